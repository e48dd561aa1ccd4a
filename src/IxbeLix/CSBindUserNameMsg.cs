/*
 * Encodes a three-field Thrift struct: user name and password strings as fields 1 and 2, and a
 * 64-bit character id as field 3. Property setters mark __isset, and Write walks the fields in ID
 * order, skipping unset ones and, for the strings, null ones too.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class CSBindUserNameMsg : TBase
	{
		private string _userName;
		private string _pswd;
		private long _bindCharId;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool userName;
			public bool pswd;
			public bool bindCharId;
		}

		public string UserName
		{
			get
			{
				return this._userName;
			}
			set
			{
				this.__isset.userName = true;
				this._userName = value;
			}
		}

		public string Pswd
		{
			get
			{
				return this._pswd;
			}
			set
			{
				this.__isset.pswd = true;
				this._pswd = value;
			}
		}

		public long BindCharId
		{
			get
			{
				return this._bindCharId;
			}
			set
			{
				this.__isset.bindCharId = true;
				this._bindCharId = value;
			}
		}

		public CSBindUserNameMsg()
		{
		}

		public void Read(TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}

		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("CSBindUserNameMsg");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			// A null UserName with its flag raised is skipped silently, so the receiver sees field
			// 1 as absent rather than empty; an empty string, by contrast, is written.
			if (UserName != null && __isset.userName)
			{
				field.Name = "userName";
				field.Type = TType.String;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(UserName);
				oprot.WriteFieldEnd();
			}
			if (Pswd != null && __isset.pswd)
			{
				field.Name = "pswd";
				field.Type = TType.String;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(Pswd);
				oprot.WriteFieldEnd();
			}
			// No null test is needed because long is a value type; BindCharId = 0 is still written
			// once it has been assigned.
			if (__isset.bindCharId)
			{
				field.Name = "bindCharId";
				field.Type = TType.I64;
				field.ID = 3;
				oprot.WriteFieldBegin(field);
				oprot.WriteI64(BindCharId);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
