using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class CSFBAuthorizeIDMsg : TBase
	{
		private string _fbId;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool fbId;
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
			if (FbId != null && __isset.fbId)
			{
				field.Name = "fbId";
				field.Type = TType.String;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(FbId);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
