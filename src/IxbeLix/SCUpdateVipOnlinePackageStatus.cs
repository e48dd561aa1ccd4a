/*
 * Decodes a Thrift struct holding an I32 package id under field ID 1 and a Bool under ID 2, stored
 * in OnlinePackageId and RecieveStatus. Read loops over fields until Stop and skips unknown IDs
 * and wrong wire types. Every stored value passes through a setter that raises its __isset flag.
 * Write only logs an error and writes nothing.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCUpdateVipOnlinePackageStatus : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCUpdateVipOnlinePackageStatus()
		{
		}

		private int _onlinePackageId;
		private bool _recieveStatus;
		public int OnlinePackageId
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._onlinePackageId;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.onlinePackageId = true;
				this._onlinePackageId = value;
			}
		}
		public bool RecieveStatus
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._recieveStatus;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.recieveStatus = true;
				this._recieveStatus = value;
			}
		}
		/// <summary>
		/// A bool defaults to false, so recieveStatus is the only way to tell a sent false from a
		/// missing field 2.
		/// </summary>
		public SCUpdateVipOnlinePackageStatus.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool onlinePackageId;
			public bool recieveStatus;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Read(Thrift.Protocol.TProtocol iprot)
		{
			iprot.ReadStructBegin();
			Thrift.Protocol.TField tField;
			while (true)
			{
				tField = iprot.ReadFieldBegin();
				if (tField.Type == Thrift.Protocol.TType.Stop)
				{
					break;
				}
				switch (tField.ID)
				{
				case 1:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.OnlinePackageId = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 2:
					// A repeated ID 2 overwrites the earlier value, so the last one read wins.
					if (tField.Type == Thrift.Protocol.TType.Bool)
					{
						this.RecieveStatus = iprot.ReadBool();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				default:
					Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					break;
				}
				iprot.ReadFieldEnd();
			}
			iprot.ReadStructEnd();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Write(Thrift.Protocol.TProtocol oprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}
	}
}
