/*
 * Carries one optional 32-bit share ID in a Thrift struct. The ShareId setter marks it present,
 * and Write sends it as field 1 only when marked.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class CSRalvilorShareSucc : TBase
	{
		private int _shareId;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool shareId;
		}

		public int ShareId
		{
			get
			{
				return this._shareId;
			}
			set
			{
				this.__isset.shareId = true;
				this._shareId = value;
			}
		}

		public CSRalvilorShareSucc()
		{
		}

		public void Read(TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}

		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("CSRalvilorShareSucc");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			// Any assigned value, including 0 or a negative number, is written as a 32-bit
			// integer.
			if (__isset.shareId)
			{
				field.Name = "shareId";
				field.Type = TType.I32;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(ShareId);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
