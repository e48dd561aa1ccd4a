/*
 * Pairs a StarItemState with an integer Star count as Thrift fields 1 and 2. Setters raise the
 * matching __isset flag, and Read fills the object through them. Write sends only flagged fields,
 * then closes with a Stop marker and the struct end.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class ConstellationData : TBase
	{
		private StarItemState _itemState;
		private int _star;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool itemState;
			public bool star;
		}

		public StarItemState ItemState
		{
			get
			{
				return this._itemState;
			}
			set
			{
				this.__isset.itemState = true;
				this._itemState = value;
			}
		}

		public int Star
		{
			get
			{
				return this._star;
			}
			set
			{
				this.__isset.star = true;
				this._star = value;
			}
		}

		public ConstellationData()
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
							// The enum travels as a plain I32 and the cast does not check it, so
							// any integer is stored as is, including one with no named
							// StarItemState member.
							ItemState = (StarItemState)iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 2:
						if (field.Type == TType.I32)
						{
							Star = iprot.ReadI32();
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
			TStruct struc = new TStruct("ConstellationData");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (__isset.itemState)
			{
				field.Name = "itemState";
				field.Type = TType.I32;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				// The value is cast back to int, so the peer gets exactly the number that was
				// received or assigned.
				oprot.WriteI32((int)ItemState);
				oprot.WriteFieldEnd();
			}
			if (__isset.star)
			{
				field.Name = "star";
				field.Type = TType.I32;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(Star);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
