/*
 * Carries one string value and writes it as Thrift field 1 of type String. Setting Code marks it
 * as assigned in __isset, and Write emits it only when that flag is set and the value is not null.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class CSUseActiveCodeMsg : Thrift.Protocol.TBase
	{
		private string _code;

		public Isset __isset;
		[System.Serializable]
		public struct Isset {
			public bool code;
		}

		public CSUseActiveCodeMsg() {
		}

		public string Code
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
			Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("CSUseActiveCodeMsg");
			oprot.WriteStructBegin(struc);
			Thrift.Protocol.TField field = new Thrift.Protocol.TField();
			// Both checks are needed because assigning null through the setter still raises the
			// flag. A null Code is therefore left out, and the struct holds only the stop marker.
			if (Code != null && __isset.code) {
				field.Name = "code";
				field.Type = Thrift.Protocol.TType.String;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(Code);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
