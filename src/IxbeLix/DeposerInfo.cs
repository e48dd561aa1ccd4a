/*
 * Describes one entry with fourteen optional fields: item identity and timing, bet counts and
 * price, a state, an attribute flag and a version. It reads or writes them over a Thrift protocol,
 * and every property setter raises its own flag in __isset. Read loops over incoming fields until
 * the stop marker, dispatching on field IDs 1 to 14 and accepting a value only when its wire type
 * matches the one expected for that ID; everything else is skipped. Write emits flagged fields in
 * ascending ID order and finishes with a stop marker, so a reader on the far side knows where the
 * struct ends.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class DeposerInfo : TBase
	{
		/// <summary>
		/// Index and ItemType are the only single-byte fields. They travel as TType.Byte, and if a
		/// sender uses a wider integer type for ID 1 or 5, that field is skipped.
		/// </summary>
		private byte _index;
		private int _itemId;
		private int _itemTimeType;
		private int _itemTime;
		private byte _itemType;
		private int _itemNumber;
		private int _betingNum;
		private int _unitPrice;
		private int _totalBetNum;
		/// <summary>
		/// PlayerBetNumber and AttributeFlag are 16-bit and travel as TType.I16. Every other
		/// numeric field apart from the two byte fields, State included, is I32.
		/// </summary>
		private short _playerBetNumber;
		private int _playerTotelBetNumber;
		private DeposerGoodsState _state;
		private short _attributeFlag;
		private int _version;
		/// <summary>
		/// Flags are never cleared here, so an instance reused for a second Read keeps any field
		/// the new input omits, along with its old flag.
		/// </summary>
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool index;
			public bool itemId;
			public bool itemTimeType;
			public bool itemTime;
			public bool itemType;
			public bool itemNumber;
			public bool betingNum;
			public bool unitPrice;
			public bool totalBetNum;
			public bool playerBetNumber;
			public bool playerTotelBetNumber;
			public bool state;
			public bool attributeFlag;
			public bool version;
		}

		/// <summary>
		/// Each setter raises the flag before storing the value. The getter returns the stored
		/// value even when unset, which is then the type's default of 0.
		/// </summary>
		public byte Index
		{
			get
			{
				return this._index;
			}
			set
			{
				this.__isset.index = true;
				this._index = value;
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

		public int ItemTimeType
		{
			get
			{
				return this._itemTimeType;
			}
			set
			{
				this.__isset.itemTimeType = true;
				this._itemTimeType = value;
			}
		}

		public int ItemTime
		{
			get
			{
				return this._itemTime;
			}
			set
			{
				this.__isset.itemTime = true;
				this._itemTime = value;
			}
		}

		public byte ItemType
		{
			get
			{
				return this._itemType;
			}
			set
			{
				this.__isset.itemType = true;
				this._itemType = value;
			}
		}

		public int ItemNumber
		{
			get
			{
				return this._itemNumber;
			}
			set
			{
				this.__isset.itemNumber = true;
				this._itemNumber = value;
			}
		}

		public int BetingNum
		{
			get
			{
				return this._betingNum;
			}
			set
			{
				this.__isset.betingNum = true;
				this._betingNum = value;
			}
		}

		public int UnitPrice
		{
			get
			{
				return this._unitPrice;
			}
			set
			{
				this.__isset.unitPrice = true;
				this._unitPrice = value;
			}
		}

		public int TotalBetNum
		{
			get
			{
				return this._totalBetNum;
			}
			set
			{
				this.__isset.totalBetNum = true;
				this._totalBetNum = value;
			}
		}

		public short PlayerBetNumber
		{
			get
			{
				return this._playerBetNumber;
			}
			set
			{
				this.__isset.playerBetNumber = true;
				this._playerBetNumber = value;
			}
		}

		public int PlayerTotelBetNumber
		{
			get
			{
				return this._playerTotelBetNumber;
			}
			set
			{
				this.__isset.playerTotelBetNumber = true;
				this._playerTotelBetNumber = value;
			}
		}

		public DeposerGoodsState State
		{
			get
			{
				return this._state;
			}
			set
			{
				this.__isset.state = true;
				this._state = value;
			}
		}

		public short AttributeFlag
		{
			get
			{
				return this._attributeFlag;
			}
			set
			{
				this.__isset.attributeFlag = true;
				this._attributeFlag = value;
			}
		}

		public int Version
		{
			get
			{
				return this._version;
			}
			set
			{
				this.__isset.version = true;
				this._version = value;
			}
		}

		public DeposerInfo()
		{
		}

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
				// Each case checks the wire type before reading. On a mismatch, Skip consumes the
				// value's bytes so that the next ReadFieldBegin lands on the following field
				// header.
				switch (field.ID)
				{
					case 1:
						if (field.Type == TType.Byte)
						{
							Index = iprot.ReadByte();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 2:
						if (field.Type == TType.I32)
						{
							ItemId = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 3:
						if (field.Type == TType.I32)
						{
							ItemTimeType = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 4:
						if (field.Type == TType.I32)
						{
							ItemTime = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 5:
						if (field.Type == TType.Byte)
						{
							ItemType = iprot.ReadByte();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 6:
						if (field.Type == TType.I32)
						{
							ItemNumber = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 7:
						if (field.Type == TType.I32)
						{
							BetingNum = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 8:
						if (field.Type == TType.I32)
						{
							UnitPrice = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 9:
						if (field.Type == TType.I32)
						{
							TotalBetNum = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 10:
						if (field.Type == TType.I16)
						{
							PlayerBetNumber = iprot.ReadI16();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 11:
						if (field.Type == TType.I32)
						{
							PlayerTotelBetNumber = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 12:
						if (field.Type == TType.I32)
						{
							// The cast accepts any I32, whether or not it matches a named
							// DeposerGoodsState member; a stored 7, for example, stays 7 and is
							// written back unchanged by Write.
							State = (DeposerGoodsState)iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 13:
						if (field.Type == TType.I16)
						{
							AttributeFlag = iprot.ReadI16();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 14:
						if (field.Type == TType.I32)
						{
							Version = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					// Unknown IDs, such as 15, are skipped the same way, so extra fields do not
					// stop the parse.
					default:
						TProtocolUtil.Skip(iprot, field.Type);
						break;
				}
				// ReadFieldEnd pairs with each ReadFieldBegin, whether the field was read or
				// skipped.
				iprot.ReadFieldEnd();
			}
			iprot.ReadStructEnd();
		}

		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("DeposerInfo");
			oprot.WriteStructBegin(struc);
			// A single TField is reused for every field. Each block overwrites its Name, Type and
			// ID before WriteFieldBegin, so a block that left one unset would carry the previous
			// field's value.
			TField field = new TField();
			// Worked example: with only ItemId = 5 and Version = 2 set, the output is field 2 (I32
			// 5), then field 14 (I32 2), then the stop marker. A fresh reader leaves the other
			// twelve fields at their defaults with their flags false.
			if (__isset.index)
			{
				field.Name = "index";
				field.Type = TType.Byte;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteByte(Index);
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
			if (__isset.itemTimeType)
			{
				field.Name = "itemTimeType";
				field.Type = TType.I32;
				field.ID = 3;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(ItemTimeType);
				oprot.WriteFieldEnd();
			}
			if (__isset.itemTime)
			{
				field.Name = "itemTime";
				field.Type = TType.I32;
				field.ID = 4;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(ItemTime);
				oprot.WriteFieldEnd();
			}
			if (__isset.itemType)
			{
				field.Name = "itemType";
				field.Type = TType.Byte;
				field.ID = 5;
				oprot.WriteFieldBegin(field);
				oprot.WriteByte(ItemType);
				oprot.WriteFieldEnd();
			}
			if (__isset.itemNumber)
			{
				field.Name = "itemNumber";
				field.Type = TType.I32;
				field.ID = 6;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(ItemNumber);
				oprot.WriteFieldEnd();
			}
			if (__isset.betingNum)
			{
				field.Name = "betingNum";
				field.Type = TType.I32;
				field.ID = 7;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(BetingNum);
				oprot.WriteFieldEnd();
			}
			if (__isset.unitPrice)
			{
				field.Name = "unitPrice";
				field.Type = TType.I32;
				field.ID = 8;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(UnitPrice);
				oprot.WriteFieldEnd();
			}
			if (__isset.totalBetNum)
			{
				field.Name = "totalBetNum";
				field.Type = TType.I32;
				field.ID = 9;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(TotalBetNum);
				oprot.WriteFieldEnd();
			}
			if (__isset.playerBetNumber)
			{
				field.Name = "playerBetNumber";
				field.Type = TType.I16;
				field.ID = 10;
				oprot.WriteFieldBegin(field);
				oprot.WriteI16(PlayerBetNumber);
				oprot.WriteFieldEnd();
			}
			if (__isset.playerTotelBetNumber)
			{
				field.Name = "playerTotelBetNumber";
				field.Type = TType.I32;
				field.ID = 11;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(PlayerTotelBetNumber);
				oprot.WriteFieldEnd();
			}
			// The enum is written as its underlying int, matching the I32 that Read casts back.
			if (__isset.state)
			{
				field.Name = "state";
				field.Type = TType.I32;
				field.ID = 12;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32((int)State);
				oprot.WriteFieldEnd();
			}
			if (__isset.attributeFlag)
			{
				field.Name = "attributeFlag";
				field.Type = TType.I16;
				field.ID = 13;
				oprot.WriteFieldBegin(field);
				oprot.WriteI16(AttributeFlag);
				oprot.WriteFieldEnd();
			}
			if (__isset.version)
			{
				field.Name = "version";
				field.Type = TType.I32;
				field.ID = 14;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(Version);
				oprot.WriteFieldEnd();
			}
			// The stop marker ends the reader's loop; without it, Read would treat the bytes that
			// follow as more fields.
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
