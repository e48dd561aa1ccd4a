/*
 * Serializes one optional 64-bit selected character id as Thrift field 1. The value is written
 * only after the SelectCharId setter has run, and the struct always ends with a field-stop marker.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class CSSelectCharMsg : TBase
	{
		private long _selectCharId;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool selectCharId;
		}

		public long SelectCharId
		{
			get
			{
				return this._selectCharId;
			}
			set
			{
				this.__isset.selectCharId = true;
				this._selectCharId = value;
			}
		}

		public CSSelectCharMsg()
		{
		}

		public void Read(TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}

		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("CSSelectCharMsg");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			// Presence is tracked separately because a long defaults to 0, which could not
			// otherwise be told apart from an assigned 0.
			if (__isset.selectCharId)
			{
				field.Name = "selectCharId";
				field.Type = TType.I64;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI64(SelectCharId);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
