/*
 * Serializes a Thrift request with an int social type as field 1 and a string id as field 2. The
 * setters raise the matching __isset flags; Write writes the int whenever its flag is set and the
 * string only when its flag is set and the value is non-null.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class CSFBAuthorizeIDMsg : TBase
	{
		private int _socialType;
		private string _fbId;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool socialType;
			public bool fbId;
		}

		public int SocialType
		{
			get
			{
				return this._socialType;
			}
			set
			{
				this.__isset.socialType = true;
				this._socialType = value;
			}
		}

		public string FbId
		{
			get
			{
				return this._fbId;
			}
			set
			{
				this.__isset.fbId = true;
				this._fbId = value;
			}
		}

		public CSFBAuthorizeIDMsg()
		{
		}

		public void Read(TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}

		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("CSFBAuthorizeIDMsg");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (__isset.socialType)
			{
				field.Name = "socialType";
				field.Type = TType.I32;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(SocialType);
				oprot.WriteFieldEnd();
			}
			// Setting FbId to null raises the flag, but this null check still drops the field, so
			// no null reaches WriteString.
			if (FbId != null && __isset.fbId)
			{
				field.Name = "fbId";
				field.Type = TType.String;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(FbId);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
