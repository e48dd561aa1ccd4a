/*
 * Writes a Thrift struct of two strings, a check code as field 1 and an email as field 2. Each is
 * written only if its setter has run and the value is not null; if neither is, the output is just
 * the struct begin, the field stop and the struct end.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class CSBindEmailMsg : TBase
	{
		private string _checkCode;
		private string _email;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool checkCode;
			public bool email;
		}

		public string CheckCode
		{
			get
			{
				return this._checkCode;
			}
			set
			{
				this.__isset.checkCode = true;
				this._checkCode = value;
			}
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

		public CSBindEmailMsg()
		{
		}

		public void Read(TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}

		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("CSBindEmailMsg");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (CheckCode != null && __isset.checkCode)
			{
				field.Name = "checkCode";
				field.Type = TType.String;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(CheckCode);
				oprot.WriteFieldEnd();
			}
			// Checked independently of field 1, so an email can be sent without a check code and
			// vice versa.
			if (Email != null && __isset.email)
			{
				field.Name = "email";
				field.Type = TType.String;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(Email);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
