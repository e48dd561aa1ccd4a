/*
 * Pairs an int cost with an int item id and encodes them as Thrift fields 1 and 2. Each setter
 * flags its field in __isset, and Read fills both through the setters when the wire types are I32.
 * Write emits only the flagged ones before the stop marker.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class LotteryItemInfo : TBase
	{
		private int _cost;
		private int _itemId;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool cost;
			public bool itemId;
		}

		public int Cost
		{
			get
			{
				return this._cost;
			}
			set
			{
				this.__isset.cost = true;
				this._cost = value;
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

		public LotteryItemInfo()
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
				// Read never clears earlier state, so decoding into a reused instance from a
				// stream that lacks field 2 keeps the previous ItemId and its flag.
				switch (field.ID)
				{
					case 1:
						if (field.Type == TType.I32)
						{
							Cost = iprot.ReadI32();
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
			TStruct struc = new TStruct("LotteryItemInfo");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			// Cost set to 0 is still written, because only the flag is checked.
			if (__isset.cost)
			{
				field.Name = "cost";
				field.Type = TType.I32;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(Cost);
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
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
