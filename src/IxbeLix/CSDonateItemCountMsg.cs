/*
 * Carries a target character id (i64, field 1) and an item id (i32, field 2) in a Thrift struct.
 * Both are optional: the setters record presence in __isset, and Write skips any field whose flag
 * is off.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class CSDonateItemCountMsg : TBase
	{
		private long _targetCharId;
		private int _itemId;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool targetCharId;
			public bool itemId;
		}

		public long TargetCharId
		{
			get
			{
				return this._targetCharId;
			}
			set
			{
				this.__isset.targetCharId = true;
				this._targetCharId = value;
			}
		}

		public int ItemId
		{
			get
			{
				return this._itemId;
			}
			set
			{
				this.__isset.itemId = true;
				this._itemId = value;
			}
		}

		public CSDonateItemCountMsg()
		{
		}

		public void Read(TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}

		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("CSDonateItemCountMsg");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			// Setting only ItemId writes field 2 alone; the target id is then absent rather than
			// zero.
			if (__isset.targetCharId)
			{
				field.Name = "targetCharId";
				field.Type = TType.I64;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI64(TargetCharId);
				oprot.WriteFieldEnd();
			}
			// ItemId is an int here and is written as I32, so both ends agree on a 32-bit value.
			if (__isset.itemId)
			{
				field.Name = "itemId";
				field.Type = TType.I32;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(ItemId);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
