/*
 * Decodes a Thrift struct holding one nested PrizeInfo and one bool. Read loops over field headers
 * until Stop and reads field 1 as a Struct and field 2 as a Bool. Any other ID, or a matching ID
 * with the wrong type, is skipped. Values go through the property setters, which raise the
 * matching flags in __isset. This matters most for IsReceiveAward, where false could be either a
 * sent value or the default of an absent field.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCResourceDownloadPrizeinfoMsg : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCResourceDownloadPrizeinfoMsg()
		{
		}

		private PrizeInfo _prizeInfo;
		private bool _isReceiveAward;
		public PrizeInfo PrizeInfo
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._prizeInfo;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				// Read assigns here before calling PrizeInfo.Read, so the flag is already true
				// even if the nested decode then throws.
				this.__isset.prizeInfo = true;
				this._prizeInfo = value;
			}
		}
		public bool IsReceiveAward
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._isReceiveAward;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.isReceiveAward = true;
				this._isReceiveAward = value;
			}
		}
		public SCResourceDownloadPrizeinfoMsg.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool prizeInfo;
			public bool isReceiveAward;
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
					// A new PrizeInfo is created on each field 1, so a repeated field replaces the
					// earlier object instead of merging into it.
					if (tField.Type == Thrift.Protocol.TType.Struct)
					{
						this.PrizeInfo = new PrizeInfo();
						this.PrizeInfo.Read(iprot);
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 2:
					// Only a Bool field is accepted; any other type is skipped, so IsReceiveAward
					// stays false with its flag unset.
					if (tField.Type == Thrift.Protocol.TType.Bool)
					{
						this.IsReceiveAward = iprot.ReadBool();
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
