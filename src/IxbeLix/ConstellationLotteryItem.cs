/*
 * Four 32-bit integers, ItemId, Count, ValidTime and Rare, are mapped to Thrift field IDs 1
 * through 4. Assigning any property raises its __isset flag, and Write checks each flag in ID
 * order. For example, an item where only ItemId and Count were set writes fields 1 and 2 and then
 * the Stop marker. Read takes incoming fields in whatever order they arrive, dispatches on the ID,
 * and skips IDs above 4 and fields whose type is not I32.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class ConstellationLotteryItem : TBase
	{
		private int _itemId;
		private int _count;
		private int _validTime;
		private int _rare;
		/// <summary>
		/// Flags stay raised after Read. A second Read into the same item only overwrites the
		/// fields present in the new stream.
		/// </summary>
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool itemId;
			public bool count;
			public bool validTime;
			public bool rare;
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

		public int ValidTime
		{
			get
			{
				return this._validTime;
			}
			set
			{
				this.__isset.validTime = true;
				this._validTime = value;
			}
		}

		public int Rare
		{
			get
			{
				return this._rare;
			}
			set
			{
				this.__isset.rare = true;
				this._rare = value;
			}
		}

		public ConstellationLotteryItem()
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
				// Matching is by ID, not by position: a stream carrying field 4 before field 1
				// still fills Rare and ItemId correctly.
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
					case 3:
						if (field.Type == TType.I32)
						{
							ValidTime = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 4:
						if (field.Type == TType.I32)
						{
							Rare = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					// Unknown IDs are consumed with Skip, so the reader stays aligned with the
					// next field header instead of misreading the leftover bytes.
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
			TStruct struc = new TStruct("ConstellationLotteryItem");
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
			if (__isset.count)
			{
				field.Name = "count";
				field.Type = TType.I32;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(Count);
				oprot.WriteFieldEnd();
			}
			if (__isset.validTime)
			{
				field.Name = "validTime";
				field.Type = TType.I32;
				field.ID = 3;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(ValidTime);
				oprot.WriteFieldEnd();
			}
			if (__isset.rare)
			{
				field.Name = "rare";
				field.Type = TType.I32;
				field.ID = 4;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(Rare);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
