/*
 * Holds one table of ActionPowerMarketInfo records keyed by int and moves it to and from a Thrift
 * protocol stream. Read walks the stream's fields until the stop marker, rebuilds the dictionary
 * from field 1 and stores it through the property, which also raises the isset flag. Write emits
 * field 1 only when the dictionary is non-null and the flag is set, then closes with a stop field
 * so that Read's loop ends.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

namespace DataTable
{
	[Serializable]
	public class ActionPowerMarketInfoArray : TBase
	{
		/// <summary>
		/// Backing store for the table. It stays null until Read finds field 1 or a caller assigns
		/// the property.
		/// </summary>
		private Dictionary<int, ActionPowerMarketInfo> _vActionPowerMarketInfo;

		public Isset __isset;
		[Serializable]
		public struct Isset
		{
			public bool vActionPowerMarketInfo;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ActionPowerMarketInfoArray()
		{
		}

		public Dictionary<int, ActionPowerMarketInfo> VActionPowerMarketInfo
		{
			get { return _vActionPowerMarketInfo; }
			set { __isset.vActionPowerMarketInfo = true; _vActionPowerMarketInfo = value; }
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
						Dictionary<int, ActionPowerMarketInfo> _map0 = new Dictionary<int, ActionPowerMarketInfo>();
						TMap _tmap0 = iprot.ReadMapBegin();
						for (int _i0 = 0; _i0 < _tmap0.Count; ++_i0)
						{
							// Each entry is an i32 key followed by the element struct. A repeated
							// key overwrites the earlier entry, so the dictionary can end up with
							// fewer entries than the header count.
							int _key0 = iprot.ReadI32();
							ActionPowerMarketInfo _elem1 = new ActionPowerMarketInfo();
							_elem1.Read(iprot);
							_map0[_key0] = _elem1;
						}
						iprot.ReadMapEnd();
						VActionPowerMarketInfo = _map0;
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
			TStruct struc = new TStruct("ActionPowerMarketInfoArray");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (VActionPowerMarketInfo != null && __isset.vActionPowerMarketInfo)
			{
				field.Name = "vActionPowerMarketInfo";
				field.Type = TType.Map;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, VActionPowerMarketInfo.Count));
				foreach (int _iter2 in VActionPowerMarketInfo.Keys)
				{
					oprot.WriteI32(_iter2);
					VActionPowerMarketInfo[_iter2].Write(oprot);
				}
				oprot.WriteMapEnd();
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
