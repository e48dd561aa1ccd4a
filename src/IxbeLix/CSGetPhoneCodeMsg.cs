/*
 * Serializes a Thrift request with one string as field 1. The setter raises __isset.phoneNum, and
 * Write writes the string only when that flag is set and the value is not null.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class CSGetPhoneCodeMsg : TBase
	{
		private string _phoneNum;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool phoneNum;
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

		public CSGetPhoneCodeMsg()
		{
		}

		public void Read(TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}

		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("CSGetPhoneCodeMsg");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			// An empty string passes both checks and is sent as a zero-length string.
			if (PhoneNum != null && __isset.phoneNum)
			{
				field.Name = "phoneNum";
				field.Type = TType.String;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(PhoneNum);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
