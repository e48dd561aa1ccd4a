/*
 * Encodes a four-field Thrift struct: a byte (field 1), a 32-bit item id (field 2), a 16-bit count
 * (field 3) and a nested AvatarDiyArea struct (field 4). Setters mark __isset, and Write emits the
 * flagged fields in ID order. The nested struct is written by its own Write between this struct's
 * field begin and field end calls.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class CSBuySingleItemMsg : TBase
	{
		private byte _validTimeType;
		private int _itemId;
		private short _count;
		private AvatarDiyArea _diyareas;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool validTimeType;
			public bool itemId;
			public bool count;
			public bool diyareas;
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

		public short Count
		{
			get
			{
				return this._count;
			}
			set
			{
				this.__isset.count = true;
				this._count = value;
			}
		}

		public AvatarDiyArea Diyareas
		{
			get
			{
				return this._diyareas;
			}
			set
			{
				this.__isset.diyareas = true;
				this._diyareas = value;
			}
		}

		public CSBuySingleItemMsg()
		{
		}

		public void Read(TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}

		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("CSBuySingleItemMsg");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (__isset.validTimeType)
			{
				field.Name = "validTimeType";
				field.Type = TType.Byte;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteByte(ValidTimeType);
				oprot.WriteFieldEnd();
			}
			if (__isset.itemId)
			{
				field.Name = "itemId";
				field.Type = TType.I32;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(ItemId);
				oprot.WriteFieldEnd();
			}
			// Count is a short, so it holds at most 32767; callers assigning from an int must
			// cast, and in an unchecked context an out-of-range value wraps, e.g. 40000 becomes
			// -25536.
			if (__isset.count)
			{
				field.Name = "count";
				field.Type = TType.I16;
				field.ID = 3;
				oprot.WriteFieldBegin(field);
				oprot.WriteI16(Count);
				oprot.WriteFieldEnd();
			}
			// A nested struct field must be non-null as well as flagged, so assigning Diyareas =
			// null leaves field 4 out.
			if (Diyareas != null && __isset.diyareas)
			{
				field.Name = "diyareas";
				field.Type = TType.Struct;
				field.ID = 4;
				oprot.WriteFieldBegin(field);
				Diyareas.Write(oprot);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
