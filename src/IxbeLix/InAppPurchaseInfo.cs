/*
 * Describes one in-app purchase offer as a Thrift struct of thirteen fields: an integer ID and
 * reward amount, a string item ID, a one-byte item type, display strings for the icon, name and
 * several descriptions, a recommend flag, two doubles and a currency type string. Every property
 * setter raises its own flag in __isset, Read fills fields through those setters, and Write emits
 * only flagged fields in ID order 1 to 13. String fields also need a non-null value to be written,
 * while numeric and boolean fields need only their flag. Read leaves fields absent from the stream
 * as they were.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class InAppPurchaseInfo : TBase
	{
		private int _id;
		private string _itemId;
		private byte _itemType;
		private int _additionReward;
		private string _icon;
		private string _name;
		private string _adviseDesc;
		private string _des;
		private string _afterByDesc;
		private bool _recommend;
		private double _currency;
		private double _ib;
		private string _currencyType;
		/// <summary>
		/// Holds thirteen flags, one per field. A new instance starts with all of them false, so a
		/// default-constructed offer writes just the Stop marker.
		/// </summary>
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool id;
			public bool itemId;
			public bool itemType;
			public bool additionReward;
			public bool icon;
			public bool name;
			public bool adviseDesc;
			public bool des;
			public bool afterByDesc;
			public bool recommend;
			public bool currency;
			public bool ib;
			public bool currencyType;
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

		public string ItemId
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

		public int AdditionReward
		{
			get
			{
				return this._additionReward;
			}
			set
			{
				this.__isset.additionReward = true;
				this._additionReward = value;
			}
		}

		public string Icon
		{
			get
			{
				return this._icon;
			}
			set
			{
				this.__isset.icon = true;
				this._icon = value;
			}
		}

		public string Name
		{
			get
			{
				return this._name;
			}
			set
			{
				this.__isset.name = true;
				this._name = value;
			}
		}

		public string AdviseDesc
		{
			get
			{
				return this._adviseDesc;
			}
			set
			{
				this.__isset.adviseDesc = true;
				this._adviseDesc = value;
			}
		}

		public string Des
		{
			get
			{
				return this._des;
			}
			set
			{
				this.__isset.des = true;
				this._des = value;
			}
		}

		public string AfterByDesc
		{
			get
			{
				return this._afterByDesc;
			}
			set
			{
				this.__isset.afterByDesc = true;
				this._afterByDesc = value;
			}
		}

		public bool Recommend
		{
			get
			{
				return this._recommend;
			}
			set
			{
				this.__isset.recommend = true;
				this._recommend = value;
			}
		}

		public double Currency
		{
			get
			{
				return this._currency;
			}
			set
			{
				this.__isset.currency = true;
				this._currency = value;
			}
		}

		public double Ib
		{
			get
			{
				return this._ib;
			}
			set
			{
				this.__isset.ib = true;
				this._ib = value;
			}
		}

		public string CurrencyType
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

		public InAppPurchaseInfo()
		{
		}

		/// <summary>
		/// Reads fields until Stop. A duplicate ID overwrites the earlier value, and each accepted
		/// value flags its field through the setter.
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
				// Each ID is matched to one wire type: 1 and 4 to I32, 3 to Byte, 10 to Bool, 11
				// and 12 to Double, and the rest to String. Any other type for a known ID is
				// skipped.
				switch (field.ID)
				{
					case 1:
						if (field.Type == TType.I32)
						{
							Id = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 2:
						if (field.Type == TType.String)
						{
							ItemId = iprot.ReadString();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					// ItemType travels as a single byte. A value sent as I32 instead is skipped,
					// not narrowed, and ItemType stays unset.
					case 3:
						if (field.Type == TType.Byte)
						{
							ItemType = iprot.ReadByte();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 4:
						if (field.Type == TType.I32)
						{
							AdditionReward = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 5:
						if (field.Type == TType.String)
						{
							Icon = iprot.ReadString();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 6:
						if (field.Type == TType.String)
						{
							Name = iprot.ReadString();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 7:
						if (field.Type == TType.String)
						{
							AdviseDesc = iprot.ReadString();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 8:
						if (field.Type == TType.String)
						{
							Des = iprot.ReadString();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 9:
						if (field.Type == TType.String)
						{
							AfterByDesc = iprot.ReadString();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					// Recommend is read only from a Bool field. Since its default is false, the
					// flag is what tells an unsent value apart from an explicit false.
					case 10:
						if (field.Type == TType.Bool)
						{
							Recommend = iprot.ReadBool();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					// Currency and Ib are both doubles and are told apart only by field ID, 11
					// versus 12, so swapping the IDs would silently swap the amounts.
					case 11:
						if (field.Type == TType.Double)
						{
							Currency = iprot.ReadDouble();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 12:
						if (field.Type == TType.Double)
						{
							Ib = iprot.ReadDouble();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 13:
						if (field.Type == TType.String)
						{
							CurrencyType = iprot.ReadString();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					// IDs above 13 or below 1 land here and are skipped without error.
					default:
						TProtocolUtil.Skip(iprot, field.Type);
						break;
				}
				iprot.ReadFieldEnd();
			}
			iprot.ReadStructEnd();
		}

		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("InAppPurchaseInfo");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			// An Id of 0 is written when flagged, because the check is on the flag, not the value.
			if (__isset.id)
			{
				field.Name = "id";
				field.Type = TType.I32;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(Id);
				oprot.WriteFieldEnd();
			}
			// Assigning null to ItemId flags it but leaves it out here, so the receiver sees no
			// item ID at all.
			if (ItemId != null && __isset.itemId)
			{
				field.Name = "itemId";
				field.Type = TType.String;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(ItemId);
				oprot.WriteFieldEnd();
			}
			if (__isset.itemType)
			{
				field.Name = "itemType";
				field.Type = TType.Byte;
				field.ID = 3;
				oprot.WriteFieldBegin(field);
				oprot.WriteByte(ItemType);
				oprot.WriteFieldEnd();
			}
			if (__isset.additionReward)
			{
				field.Name = "additionReward";
				field.Type = TType.I32;
				field.ID = 4;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(AdditionReward);
				oprot.WriteFieldEnd();
			}
			if (Icon != null && __isset.icon)
			{
				field.Name = "icon";
				field.Type = TType.String;
				field.ID = 5;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(Icon);
				oprot.WriteFieldEnd();
			}
			if (Name != null && __isset.name)
			{
				field.Name = "name";
				field.Type = TType.String;
				field.ID = 6;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(Name);
				oprot.WriteFieldEnd();
			}
			if (AdviseDesc != null && __isset.adviseDesc)
			{
				field.Name = "adviseDesc";
				field.Type = TType.String;
				field.ID = 7;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(AdviseDesc);
				oprot.WriteFieldEnd();
			}
			if (Des != null && __isset.des)
			{
				field.Name = "des";
				field.Type = TType.String;
				field.ID = 8;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(Des);
				oprot.WriteFieldEnd();
			}
			if (AfterByDesc != null && __isset.afterByDesc)
			{
				field.Name = "afterByDesc";
				field.Type = TType.String;
				field.ID = 9;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(AfterByDesc);
				oprot.WriteFieldEnd();
			}
			// A false Recommend is still written once flagged, so the receiver can tell it apart
			// from an omitted one.
			if (__isset.recommend)
			{
				field.Name = "recommend";
				field.Type = TType.Bool;
				field.ID = 10;
				oprot.WriteFieldBegin(field);
				oprot.WriteBool(Recommend);
				oprot.WriteFieldEnd();
			}
			// Currency is written whenever it is flagged, so an assigned 0.0 goes out as a real
			// value.
			if (__isset.currency)
			{
				field.Name = "currency";
				field.Type = TType.Double;
				field.ID = 11;
				oprot.WriteFieldBegin(field);
				oprot.WriteDouble(Currency);
				oprot.WriteFieldEnd();
			}
			if (__isset.ib)
			{
				field.Name = "ib";
				field.Type = TType.Double;
				field.ID = 12;
				oprot.WriteFieldBegin(field);
				oprot.WriteDouble(Ib);
				oprot.WriteFieldEnd();
			}
			// CurrencyType, the last field, follows the same null-and-flag rule as the other
			// strings.
			if (CurrencyType != null && __isset.currencyType)
			{
				field.Name = "currencyType";
				field.Type = TType.String;
				field.ID = 13;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(CurrencyType);
				oprot.WriteFieldEnd();
			}
			// The Stop marker ends the struct. Without it, a Read loop like the one above would
			// keep consuming fields.
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
