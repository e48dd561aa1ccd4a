/*
 * Decodes a message with a byte under field ID 1 and a nested AnnounceData struct under ID 2,
 * assigning each through its property so __isset records which arrived. The nested struct is
 * filled by a new AnnounceData reading from the same protocol. Other IDs and mismatched wire types
 * are skipped until Stop.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCRefreshAnnounceSucc : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCRefreshAnnounceSucc()
		{
		}

		private byte _announceIndex;
		private AnnounceData _announceInfo;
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
		public AnnounceData AnnounceInfo
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._announceInfo;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.announceInfo = true;
				this._announceInfo = value;
			}
		}
		/// <summary>
		/// announceInfo false means AnnounceInfo was never received or assigned and is still null.
		/// announceIndex false means the 0 in AnnounceIndex was not sent.
		/// </summary>
		public SCRefreshAnnounceSucc.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool announceIndex;
			public bool announceInfo;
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
					if (tField.Type == Thrift.Protocol.TType.Struct)
					{
						// A new instance is made each time field 2 is read, so an AnnounceInfo
						// object obtained earlier is not modified by a later read.
						this.AnnounceInfo = new AnnounceData();
						this.AnnounceInfo.Read(iprot);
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
