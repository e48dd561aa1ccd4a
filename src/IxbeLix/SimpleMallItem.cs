/*
 * Holds one purchasable entry as five optional values (validity type, currency, price, count and
 * item id) and moves it to and from a Thrift protocol. Each property setter stores the value and
 * raises the matching flag in `__isset`. `Read` fills the object through those setters, so every
 * field found on the wire is marked as present. `Write` emits only the flagged fields, in field-id
 * order 1 to 5, and then a stop marker.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class SimpleMallItem : TBase
	{
		private int _validTimeType;
		private byte _currencyType;
		private int _price;
		private int _count;
		private int _itemId;
		/// <summary>
		/// One flag per field. The setters raise a flag and nothing here lowers it. A caller can
		/// clear a flag by hand to leave that field out of `Write` while keeping its value in
		/// memory.
		/// </summary>
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool validTimeType;
			public bool currencyType;
			public bool price;
			public bool count;
			public bool itemId;
		}

		public int ValidTimeType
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

		public byte CurrencyType
		{
			get
			{
				return this._currencyType;
			}
			set
			{
				this.__isset.currencyType = true;
				this._currencyType = value;
			}
		}

		public int Price
		{
			get
			{
				return this._price;
			}
			set
			{
				this.__isset.price = true;
				this._price = value;
			}
		}

		public int Count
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

		public SimpleMallItem()
		{
		}

		/// <summary>
		/// Reads field headers until the protocol returns a `Stop` type. Flags are never reset
		/// here, so reusing an object keeps earlier values for any field the new data lacks.
		/// </summary>
		public void Read(TProtocol iprot)
		{
			TField field;
			iprot.ReadStructBegin();
			while (true)
			{
				field = iprot.ReadFieldBegin();
				if (field.Type == TType.Stop)
				{
					break;
				}
				// Fields are matched by numeric id, not by name. An unknown id, such as 6 from a
				// newer schema, is skipped whole and reading goes on.
				switch (field.ID)
				{
					case 1:
						if (field.Type == TType.I32)
						{
							ValidTimeType = iprot.ReadI32();
						}
						else
						{
							// A known id that arrives with an unexpected wire type is skipped, not
							// coerced. The property keeps its old value and its flag.
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 2:
						if (field.Type == TType.Byte)
						{
							CurrencyType = iprot.ReadByte();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 3:
						if (field.Type == TType.I32)
						{
							Price = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 4:
						if (field.Type == TType.I32)
						{
							Count = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 5:
						if (field.Type == TType.I32)
						{
							ItemId = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					default:
						TProtocolUtil.Skip(iprot, field.Type);
						break;
				}
				iprot.ReadFieldEnd();
			}
			iprot.ReadStructEnd();
		}

		/// <summary>
		/// A fresh object writes only the header and the stop marker. With only `Price` = 100 set,
		/// the binary protocol gives a 3-byte field header (type and id 3), 4 value bytes and a
		/// 1-byte stop, 8 bytes in all.
		/// </summary>
		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("SimpleMallItem");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (__isset.validTimeType)
			{
				field.Name = "validTimeType";
				field.Type = TType.I32;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(ValidTimeType);
				oprot.WriteFieldEnd();
			}
			if (__isset.currencyType)
			{
				field.Name = "currencyType";
				field.Type = TType.Byte;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteByte(CurrencyType);
				oprot.WriteFieldEnd();
			}
			if (__isset.price)
			{
				field.Name = "price";
				field.Type = TType.I32;
				field.ID = 3;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(Price);
				oprot.WriteFieldEnd();
			}
			if (__isset.count)
			{
				field.Name = "count";
				field.Type = TType.I32;
				field.ID = 4;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(Count);
				oprot.WriteFieldEnd();
			}
			if (__isset.itemId)
			{
				field.Name = "itemId";
				field.Type = TType.I32;
				field.ID = 5;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(ItemId);
				oprot.WriteFieldEnd();
			}
			// The stop marker is what ends the field loop in `Read` on the receiving side. Without
			// it, the reader would run into the next bytes.
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
