/*
 * Serializes a request with two 64-bit character ids and a 16-bit Tid as a Thrift struct. Each
 * property setter raises its own __isset flag. Write emits only the flagged fields, in id order 1,
 * 2, 3, between WriteStructBegin and a closing field stop.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class CSShowPlayerAppearanceInfo : TBase
	{
		private long _firstCharId;
		private short _tid;
		private long _secCharId;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool firstCharId;
			public bool tid;
			public bool secCharId;
		}

		public long FirstCharId
		{
			get
			{
				return this._firstCharId;
			}
			set
			{
				this.__isset.firstCharId = true;
				this._firstCharId = value;
			}
		}

		public short Tid
		{
			get
			{
				return this._tid;
			}
			set
			{
				this.__isset.tid = true;
				this._tid = value;
			}
		}

		public long SecCharId
		{
			get
			{
				return this._secCharId;
			}
			set
			{
				this.__isset.secCharId = true;
				this._secCharId = value;
			}
		}

		public CSShowPlayerAppearanceInfo()
		{
		}

		public void Read(TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}

		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("CSShowPlayerAppearanceInfo");
			oprot.WriteStructBegin(struc);
			// One TField is reused for every field. Each block resets Name, Type and ID before
			// WriteFieldBegin, so nothing carries over from the previous field.
			TField field = new TField();
			if (__isset.firstCharId)
			{
				field.Name = "firstCharId";
				field.Type = TType.I64;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI64(FirstCharId);
				oprot.WriteFieldEnd();
			}
			// With only FirstCharId and SecCharId set, the output holds fields 1 and 3 and no
			// field 2.
			if (__isset.tid)
			{
				field.Name = "tid";
				field.Type = TType.I16;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteI16(Tid);
				oprot.WriteFieldEnd();
			}
			if (__isset.secCharId)
			{
				field.Name = "secCharId";
				field.Type = TType.I64;
				field.ID = 3;
				oprot.WriteFieldBegin(field);
				oprot.WriteI64(SecCharId);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
