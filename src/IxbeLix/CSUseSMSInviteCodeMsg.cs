/*
 * Carries one 64-bit code and writes it as Thrift field 1 of type I64. Because the value is a
 * long, only the __isset flag gates it, and no null check applies.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class CSUseSMSInviteCodeMsg : Thrift.Protocol.TBase
	{
		private long _code;
		public Isset __isset;
		[System.Serializable]
		public struct Isset {
			public bool code;
		}

		public CSUseSMSInviteCodeMsg() {
		}

		public long Code
		{
			get
			{
				return _code;
			}
			set
			{
				__isset.code = true;
				this._code = value;
			}
		}

		public void Read (Thrift.Protocol.TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
        }

		public void Write(Thrift.Protocol.TProtocol oprot) {
			Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("CSUseSMSInviteCodeMsg");
			oprot.WriteStructBegin(struc);
			Thrift.Protocol.TField field = new Thrift.Protocol.TField();
			// A Code of 0 is written if it was assigned through the setter, and left out if it was
			// not.
			if (__isset.code) {
				field.Name = "code";
				field.Type = Thrift.Protocol.TType.I64;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI64(Code);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
