/*
 * Encodes an SDKShareType value as field 1 of a Thrift struct. It is written as an i32 holding the
 * enum's underlying number, and only when the ShareType setter has flagged it.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class CSDrawSharedAwardMsg : TBase
	{
		private SDKShareType _shareType;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool shareType;
		}

		public SDKShareType ShareType
		{
			get
			{
				return this._shareType;
			}
			set
			{
				this.__isset.shareType = true;
				this._shareType = value;
			}
		}

		public CSDrawSharedAwardMsg()
		{
		}

		public void Read(TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}

		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("CSDrawSharedAwardMsg");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (__isset.shareType)
			{
				field.Name = "shareType";
				field.Type = TType.I32;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				// The cast sends the numeric member value, so renumbering SDKShareType changes
				// what the receiver sees.
				oprot.WriteI32((int)ShareType);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
