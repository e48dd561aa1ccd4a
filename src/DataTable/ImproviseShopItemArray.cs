using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

namespace DataTable
{
	[Serializable]
	public class ImproviseShopItemArray : TBase
	{
		private Dictionary<int, ImproviseShopItem> _vImproviseShopItem;

		public Isset __isset;
		[Serializable]
		public struct Isset
		{
			public bool vImproviseShopItem;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ImproviseShopItemArray()
		{
		}

		public Dictionary<int, ImproviseShopItem> VImproviseShopItem
		{
			get { return _vImproviseShopItem; }
			set { __isset.vImproviseShopItem = true; _vImproviseShopItem = value; }
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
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
					if (field.Type == TType.Map)
					{
						Dictionary<int, ImproviseShopItem> _map0 = new Dictionary<int, ImproviseShopItem>();
						TMap _tmap0 = iprot.ReadMapBegin();
						// With a map count of 0 the loop body never runs. The property is then set
						// to an empty dictionary and marked as set.
						for (int _i0 = 0; _i0 < _tmap0.Count; ++_i0)
						{
							int _key0 = iprot.ReadI32();
							ImproviseShopItem _elem1 = new ImproviseShopItem();
							_elem1.Read(iprot);
							// A duplicate key replaces the earlier record rather than throwing.
							_map0[_key0] = _elem1;
						}
						iprot.ReadMapEnd();
						VImproviseShopItem = _map0;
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

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("ImproviseShopItemArray");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (VImproviseShopItem != null && __isset.vImproviseShopItem)
			{
				field.Name = "vImproviseShopItem";
				field.Type = TType.Map;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, VImproviseShopItem.Count));
				// Pairs are written in the dictionary's enumeration order. Read does not depend on
				// that order.
				foreach (int _iter2 in VImproviseShopItem.Keys)
				{
					oprot.WriteI32(_iter2);
					VImproviseShopItem[_iter2].Write(oprot);
				}
				oprot.WriteMapEnd();
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
