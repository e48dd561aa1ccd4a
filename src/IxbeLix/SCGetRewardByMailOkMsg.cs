/*
 * Decodes a Thrift struct whose only known field, ID 1, is a 64-bit integer stored in MailId. Read
 * assigns it through the setter, which sets __isset.mailId, and skips every other field until the
 * Stop marker.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCGetRewardByMailOkMsg : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCGetRewardByMailOkMsg()
		{
		}

		private long _mailId;
		public long MailId
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._mailId;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				// The flag is set even when the value is 0, so __isset.mailId rather than MailId
				// shows whether field 1 arrived.
				this.__isset.mailId = true;
				this._mailId = value;
			}
		}
		public SCGetRewardByMailOkMsg.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool mailId;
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
					// A field 1 of any type other than I64 is skipped, leaving MailId at 0 and its
					// flag false.
					if (tField.Type == Thrift.Protocol.TType.I64)
					{
						this.MailId = iprot.ReadI64();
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
				// Closes each field, read or skipped, before the next header.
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
