/*
 * Serializes two strings, a code and a phone number, as fields 1 and 2 of a Thrift struct. Each
 * setter raises its __isset flag.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class CSVerifyPhoneCodeMsg : TBase
	{
		private string _code;
		private string _phoneNum;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool code;
			public bool phoneNum;
		}

		public string Code
		{
			get
			{
				return this._code;
			}
			set
			{
				this.__isset.code = true;
				this._code = value;
			}
		}

		public string PhoneNum
		{
			get
			{
				return this._phoneNum;
			}
			set
			{
				this.__isset.phoneNum = true;
				this._phoneNum = value;
			}
		}

		public CSVerifyPhoneCodeMsg()
		{
		}

		public void Read(TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}

		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("CSVerifyPhoneCodeMsg");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			// A string is written only if it is both flagged and non-null. An assigned null raises
			// the flag but is skipped, while an empty string is sent as an empty field.
			if (Code != null && __isset.code)
			{
				field.Name = "code";
				field.Type = TType.String;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(Code);
				oprot.WriteFieldEnd();
			}
			// Either field may be sent alone. The strings go out as given, with no trimming or
			// format check.
			if (PhoneNum != null && __isset.phoneNum)
			{
				field.Name = "phoneNum";
				field.Type = TType.String;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(PhoneNum);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
