/*
 * Carries four optional I32 values (a prize state, an item ID, an item type and a bet number) over
 * a Thrift protocol as fields 1 to 4. Each setter raises its own presence flag. Write sends only
 * flagged fields, in ID order, and ends with a stop marker. Read consumes fields until that
 * marker, keeping those whose ID and I32 type match and skipping the rest.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class DeposerResult : TBase
	{
		/// <summary>
		/// PrizeState is a plain int with no range check here; any I32 read is stored as it is.
		/// </summary>
		private int _prizeState;
		private int _itemId;
		private int _itemType;
		private int _betNumber;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool prizeState;
			public bool itemId;
			public bool itemType;
			public bool betNumber;
		}

		public int PrizeState
		{
			get
			{
				return this._prizeState;
			}
			set
			{
				this.__isset.prizeState = true;
				this._prizeState = value;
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

		public int ItemType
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

		public int BetNumber
		{
			get
			{
				return this._betNumber;
			}
			set
			{
				this.__isset.betNumber = true;
				this._betNumber = value;
			}
		}

		public DeposerResult()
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
				// All four fields are I32, so a field with a known ID but any other wire type is
				// skipped, leaving its property and flag untouched.
				switch (field.ID)
				{
					case 1:
						if (field.Type == TType.I32)
						{
							PrizeState = iprot.ReadI32();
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
							ItemType = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 4:
						if (field.Type == TType.I32)
						{
							BetNumber = iprot.ReadI32();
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

		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("DeposerResult");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			// Output depends on the flag only: PrizeState set to 0 is sent and an unset PrizeState
			// is not. Both read back as 0 on a fresh instance, and only the flag shows the
			// difference.
			if (__isset.prizeState)
			{
				field.Name = "prizeState";
				field.Type = TType.I32;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(PrizeState);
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
			if (__isset.itemType)
			{
				field.Name = "itemType";
				field.Type = TType.I32;
				field.ID = 3;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(ItemType);
				oprot.WriteFieldEnd();
			}
			if (__isset.betNumber)
			{
				field.Name = "betNumber";
				field.Type = TType.I32;
				field.ID = 4;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(BetNumber);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
