/*
 * Carries one optional email string as field 1 of a Thrift struct. Write includes it only when the
 * Email setter has run with a non-null value. An assigned null leaves the struct empty, while an
 * empty string is still written.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class CSEmailCheckCodeMsg : TBase
	{
		private string _email;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool email;
		}

		public string Email
		{
			get
			{
				return this._email;
			}
			set
			{
				this.__isset.email = true;
				this._email = value;
			}
		}

		public CSEmailCheckCodeMsg()
		{
		}

		public void Read(TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}

		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("CSEmailCheckCodeMsg");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (Email != null && __isset.email)
			{
				field.Name = "email";
				field.Type = TType.String;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(Email);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
