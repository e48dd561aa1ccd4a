/*
 * Decodes a Thrift struct with a single string field, the notice text under ID 1. Read loops until
 * Stop, stores the string through a setter that marks __isset.noticeInfo, and skips any other
 * field by its declared type.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCGameNoticeMsg : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCGameNoticeMsg()
		{
		}

		private string _noticeInfo;
		public string NoticeInfo
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._noticeInfo;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.noticeInfo = true;
				this._noticeInfo = value;
			}
		}
		public SCGameNoticeMsg.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			/// <summary>
			/// False until Read or the setter stores a value, letting a caller tell a missing
			/// notice from one that was sent.
			/// </summary>
			public bool noticeInfo;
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
					if (tField.Type == Thrift.Protocol.TType.String)
					{
						// A field 1 that is not typed String is skipped, leaving NoticeInfo null
						// and its flag false; a zero-length string from the peer still sets the
						// flag.
						this.NoticeInfo = iprot.ReadString();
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
