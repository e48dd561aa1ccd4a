/*
 * Encodes ItemId as an I32 field with ID 1 and ValidTimeType as a Byte field with ID 2 into a
 * Thrift struct. Each property's setter flags it in the public __isset struct. Write emits only
 * flagged fields, in ID order, before the stop marker.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class CSReqComposeItem : TBase
	{
		private int _itemId;
		private byte _validTimeType;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool itemId;
			public bool validTimeType;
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

		public byte ValidTimeType
		{
			get
			{
				return this._validTimeType;
			}
			set
			{
				this.__isset.validTimeType = true;
				this._validTimeType = value;
			}
		}

		public CSReqComposeItem()
		{
		}

		public void Read(TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}

		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("CSReqComposeItem");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (__isset.itemId)
			{
				field.Name = "itemId";
				field.Type = TType.I32;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(ItemId);
				oprot.WriteFieldEnd();
			}
			// Example: with only ValidTimeType = 3 assigned, the output is field 2 of type Byte
			// holding 3, then the stop marker, and field 1 is left out.
			if (__isset.validTimeType)
			{
				field.Name = "validTimeType";
				field.Type = TType.Byte;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteByte(ValidTimeType);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
