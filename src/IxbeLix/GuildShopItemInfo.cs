/*
 * Holds one item record of twelve fields (eleven 32-bit integers and one string) and serializes it
 * as a Thrift struct with IDs 1 to 12. Each setter flags its field in __isset. Write emits flagged
 * fields in ascending ID order and ends with a stop marker. Read walks field headers until Stop,
 * assigns matching ones through the setters and skips any other ID or wire type.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class GuildShopItemInfo : TBase
	{
		/// <summary>
		/// Each numeric field is a plain int with no range or relation enforced here. For example,
		/// BuyTimes may exceed MaxTimesLimit and AmountLeft may be negative, because the class only
		/// stores and transports the values.
		/// </summary>
		private int _itemId;
		private int _expiry;
		private int _priceType;
		private int _price;
		private int _maxTimesLimit;
		private int _buyTimes;
		private int _id;
		private string _itemName;
		private int _amountLeft;
		/// <summary>
		/// Carried as an int32 rather than a bool, so any integer, not only 0 or 1, makes the round
		/// trip unchanged.
		/// </summary>
		private int _isPrivateGuildItem;
		private int _contributionLimit;
		private int _guildLvlLimit;
		/// <summary>
		/// Public flag set. Write reads it directly, so clearing a flag leaves that field out while
		/// its value is kept.
		/// </summary>
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool itemId;
			public bool expiry;
			public bool priceType;
			public bool price;
			public bool maxTimesLimit;
			public bool buyTimes;
			public bool id;
			public bool itemName;
			public bool amountLeft;
			public bool isPrivateGuildItem;
			public bool contributionLimit;
			public bool guildLvlLimit;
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

		public int Expiry
		{
			get
			{
				return this._expiry;
			}
			set
			{
				this.__isset.expiry = true;
				this._expiry = value;
			}
		}

		public int PriceType
		{
			get
			{
				return this._priceType;
			}
			set
			{
				this.__isset.priceType = true;
				this._priceType = value;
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

		public int MaxTimesLimit
		{
			get
			{
				return this._maxTimesLimit;
			}
			set
			{
				this.__isset.maxTimesLimit = true;
				this._maxTimesLimit = value;
			}
		}

		public int BuyTimes
		{
			get
			{
				return this._buyTimes;
			}
			set
			{
				this.__isset.buyTimes = true;
				this._buyTimes = value;
			}
		}

		public int Id
		{
			get
			{
				return this._id;
			}
			set
			{
				this.__isset.id = true;
				this._id = value;
			}
		}

		public string ItemName
		{
			get
			{
				return this._itemName;
			}
			set
			{
				this.__isset.itemName = true;
				this._itemName = value;
			}
		}

		public int AmountLeft
		{
			get
			{
				return this._amountLeft;
			}
			set
			{
				this.__isset.amountLeft = true;
				this._amountLeft = value;
			}
		}

		public int IsPrivateGuildItem
		{
			get
			{
				return this._isPrivateGuildItem;
			}
			set
			{
				this.__isset.isPrivateGuildItem = true;
				this._isPrivateGuildItem = value;
			}
		}

		public int ContributionLimit
		{
			get
			{
				return this._contributionLimit;
			}
			set
			{
				this.__isset.contributionLimit = true;
				this._contributionLimit = value;
			}
		}

		public int GuildLvlLimit
		{
			get
			{
				return this._guildLvlLimit;
			}
			set
			{
				this.__isset.guildLvlLimit = true;
				this._guildLvlLimit = value;
			}
		}

		/// <summary>
		/// Leaves all twelve flags false, so an untouched instance writes only its framing and the
		/// stop marker.
		/// </summary>
		public GuildShopItemInfo()
		{
		}

		/// <summary>
		/// Reads fields until Stop. Nothing is reset first, so values and flags from an earlier
		/// Read or from setters survive for any ID absent from this input.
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
				switch (field.ID)
				{
					case 1:
						// Every integer field requires the I32 wire type. A field 1 sent as I64,
						// for example, is skipped, and ItemId keeps its previous value.
						if (field.Type == TType.I32)
						{
							ItemId = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 2:
						if (field.Type == TType.I32)
						{
							Expiry = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 3:
						if (field.Type == TType.I32)
						{
							PriceType = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 4:
						if (field.Type == TType.I32)
						{
							Price = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 5:
						if (field.Type == TType.I32)
						{
							MaxTimesLimit = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 6:
						if (field.Type == TType.I32)
						{
							BuyTimes = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 7:
						if (field.Type == TType.I32)
						{
							// Field 7 is separate from ItemId at field 1. If two peers swapped
							// these IDs, the values would be silently exchanged, because both have
							// the same type.
							Id = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 8:
						if (field.Type == TType.String)
						{
							ItemName = iprot.ReadString();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 9:
						if (field.Type == TType.I32)
						{
							AmountLeft = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 10:
						if (field.Type == TType.I32)
						{
							IsPrivateGuildItem = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 11:
						if (field.Type == TType.I32)
						{
							ContributionLimit = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 12:
						if (field.Type == TType.I32)
						{
							GuildLvlLimit = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					// Unknown IDs are skipped by wire type, which keeps the reader aligned on the
					// fields that follow.
					default:
						TProtocolUtil.Skip(iprot, field.Type);
						break;
				}
				iprot.ReadFieldEnd();
			}
			iprot.ReadStructEnd();
		}

		/// <summary>
		/// Integer fields are written whenever they are flagged, including when they are 0.
		/// ItemName is written only when it is both flagged and non-null. The single TField is
		/// refilled before each field.
		/// </summary>
		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("GuildShopItemInfo");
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
			if (__isset.expiry)
			{
				field.Name = "expiry";
				field.Type = TType.I32;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(Expiry);
				oprot.WriteFieldEnd();
			}
			if (__isset.priceType)
			{
				field.Name = "priceType";
				field.Type = TType.I32;
				field.ID = 3;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(PriceType);
				oprot.WriteFieldEnd();
			}
			if (__isset.price)
			{
				field.Name = "price";
				field.Type = TType.I32;
				field.ID = 4;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(Price);
				oprot.WriteFieldEnd();
			}
			if (__isset.maxTimesLimit)
			{
				field.Name = "maxTimesLimit";
				field.Type = TType.I32;
				field.ID = 5;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(MaxTimesLimit);
				oprot.WriteFieldEnd();
			}
			if (__isset.buyTimes)
			{
				field.Name = "buyTimes";
				field.Type = TType.I32;
				field.ID = 6;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(BuyTimes);
				oprot.WriteFieldEnd();
			}
			if (__isset.id)
			{
				field.Name = "id";
				field.Type = TType.I32;
				field.ID = 7;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(Id);
				oprot.WriteFieldEnd();
			}
			// Example: setting ItemName = null sets the flag but fails this test, so field 8 is
			// not sent and the reader's ItemName is left as it was.
			if (ItemName != null && __isset.itemName)
			{
				field.Name = "itemName";
				field.Type = TType.String;
				field.ID = 8;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(ItemName);
				oprot.WriteFieldEnd();
			}
			if (__isset.amountLeft)
			{
				field.Name = "amountLeft";
				field.Type = TType.I32;
				field.ID = 9;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(AmountLeft);
				oprot.WriteFieldEnd();
			}
			if (__isset.isPrivateGuildItem)
			{
				field.Name = "isPrivateGuildItem";
				field.Type = TType.I32;
				field.ID = 10;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(IsPrivateGuildItem);
				oprot.WriteFieldEnd();
			}
			if (__isset.contributionLimit)
			{
				field.Name = "contributionLimit";
				field.Type = TType.I32;
				field.ID = 11;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(ContributionLimit);
				oprot.WriteFieldEnd();
			}
			if (__isset.guildLvlLimit)
			{
				field.Name = "guildLvlLimit";
				field.Type = TType.I32;
				field.ID = 12;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(GuildLvlLimit);
				oprot.WriteFieldEnd();
			}
			// The stop marker ends the field loop in Read. Without it, a reader would consume the
			// data that follows as more fields.
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
