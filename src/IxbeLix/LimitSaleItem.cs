/*
 * Holds one int item id and moves it through a Thrift protocol as field 1. Setting ItemId flags it
 * in __isset. Write checks that flag before sending, and Read sets the value through the same
 * setter.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class LimitSaleItem : TBase
	{
		private int _itemId;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool itemId;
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

		public LimitSaleItem()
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
				switch (field.ID)
				{
					case 1:
						if (field.Type == TType.I32)
						{
							ItemId = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					// Any other field ID, or a field 1 with a non-I32 type, is skipped so that
					// unexpected fields do not derail the rest of the stream.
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
			TStruct struc = new TStruct("LimitSaleItem");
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
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
