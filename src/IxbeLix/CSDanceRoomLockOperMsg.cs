/*
 * Sends one optional password string as field 1 of a Thrift struct. Write includes it only when
 * the Password setter has run and the value is non-null; otherwise the struct carries no fields.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class CSDanceRoomLockOperMsg : TBase
	{
		private string _password;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool password;
		}

		public string Password
		{
			get
			{
				return this._password;
			}
			set
			{
				this.__isset.password = true;
				this._password = value;
			}
		}

		public CSDanceRoomLockOperMsg()
		{
		}

		public void Read(TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}

		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("CSDanceRoomLockOperMsg");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			// An empty string passes this test and is written; only null is skipped.
			if (Password != null && __isset.password)
			{
				field.Name = "password";
				field.Type = TType.String;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(Password);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
