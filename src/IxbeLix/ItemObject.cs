/*
 * Pairs an int item id with an int count and encodes both as Thrift fields 1 and 2. Setters record
 * assignment in __isset, and Read fills fields through those setters and skips anything unknown or
 * mistyped. Write sends only the flagged fields, followed by a stop marker.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class ItemObject : TBase
	{
		private int _itemId;
		private int _count;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool itemId;
			public bool count;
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

		public ItemObject()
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
				// Dispatch is by ID, so fields may arrive in any order; a stream with count before
				// itemId decodes the same.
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
					case 2:
						if (field.Type == TType.I32)
						{
							Count = iprot.ReadI32();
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
			TStruct struc = new TStruct("ItemObject");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			// An unassigned ItemId defaults to 0 but is not sent, so the reader sees the field as
			// absent rather than as 0.
			if (__isset.itemId)
			{
				field.Name = "itemId";
				field.Type = TType.I32;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(ItemId);
				oprot.WriteFieldEnd();
			}
			if (__isset.count)
			{
				field.Name = "count";
				field.Type = TType.I32;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(Count);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
