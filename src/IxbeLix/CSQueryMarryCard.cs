/*
 * Wraps one optional 64-bit character ID for serialization. Assigning QueryCharId flags it, and
 * Write emits it as an I64 field with ID 1 only when flagged.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class CSQueryMarryCard : TBase
	{
		private long _queryCharId;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool queryCharId;
		}

		public long QueryCharId
		{
			get
			{
				return this._queryCharId;
			}
			set
			{
				this.__isset.queryCharId = true;
				this._queryCharId = value;
			}
		}

		public CSQueryMarryCard()
		{
		}

		public void Read(TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}

		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("CSQueryMarryCard");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			// The full 64-bit value is written with WriteI64, so IDs beyond the 32-bit range are
			// kept intact. A flagged 0 is still sent.
			if (__isset.queryCharId)
			{
				field.Name = "queryCharId";
				field.Type = TType.I64;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI64(QueryCharId);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
