/*
 * Decodes a message with a byte under field ID 1 and a 32-bit integer under field ID 2, setting
 * each through its property so __isset records what arrived. Fields with other IDs or mismatched
 * wire types are skipped rather than failing the read.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCRefreshAnnounceCost : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCRefreshAnnounceCost()
		{
		}

		private byte _announceIndex;
		private int _cost;
		public byte AnnounceIndex
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._announceIndex;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.announceIndex = true;
				this._announceIndex = value;
			}
		}
		public int Cost
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._cost;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.cost = true;
				this._cost = value;
			}
		}
		/// <summary>
		/// Both values are value types, so the flags are the only way to tell a sent zero from an
		/// absent field: a stream carrying only field 2 with value 40 yields AnnounceIndex 0 with
		/// announceIndex false, and Cost 40 with cost true.
		/// </summary>
		public SCRefreshAnnounceCost.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool announceIndex;
			public bool cost;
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
					// Field 1 is read only when its wire type is Byte; if it arrives as I32, for
					// example, it is skipped and AnnounceIndex keeps its prior value.
					if (tField.Type == Thrift.Protocol.TType.Byte)
					{
						this.AnnounceIndex = iprot.ReadByte();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 2:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.Cost = iprot.ReadI32();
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
