/*
 * Serializes an int item id and a byte count as fields 1 and 2 of a Thrift struct. Each setter
 * raises its __isset flag, and Write skips any field whose flag is still false.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class CSSlotDoDrawMsg : TBase
	{
		private int _itemId;
		/// <summary>
		/// As a byte, Times holds 0 to 255. A larger count can only be assigned through a cast,
		/// which wraps in an unchecked context, so 256 becomes 0.
		/// </summary>
		private byte _times;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool itemId;
			public bool times;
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

		public byte Times
		{
			get
			{
				return this._times;
			}
			set
			{
				this.__isset.times = true;
				this._times = value;
			}
		}

		public CSSlotDoDrawMsg()
		{
		}

		public void Read(TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}

		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("CSSlotDoDrawMsg");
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
			if (__isset.times)
			{
				field.Name = "times";
				field.Type = TType.Byte;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteByte(Times);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
