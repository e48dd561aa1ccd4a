/*
 * Keeps a table of TraditionNoteData records keyed by int and moves it through a Thrift protocol
 * as field 1, an I32-to-struct map. Read walks the struct's fields until the stop marker, rebuilds
 * the table from field 1 and assigns it through VTraditionNoteData, whose setter raises the Isset
 * flag. Write decides from that flag and a non-null check whether to emit the table, then writes
 * the stop marker.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

namespace DataTable
{
	[Serializable]
	public class TraditionNoteDataArray : TBase
	{
		private Dictionary<int, TraditionNoteData> _vTraditionNoteData;

		public Isset __isset;
		[Serializable]
		public struct Isset
		{
			public bool vTraditionNoteData;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public TraditionNoteDataArray()
		{
		}

		public Dictionary<int, TraditionNoteData> VTraditionNoteData
		{
			get { return _vTraditionNoteData; }
			set { __isset.vTraditionNoteData = true; _vTraditionNoteData = value; }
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
						// A new dictionary is made each time, so a second Read replaces the old
						// table instead of merging into it.
						Dictionary<int, TraditionNoteData> _map0 = new Dictionary<int, TraditionNoteData>();
						TMap _tmap0 = iprot.ReadMapBegin();
						for (int _i0 = 0; _i0 < _tmap0.Count; ++_i0)
						{
							int _key0 = iprot.ReadI32();
							TraditionNoteData _elem1 = new TraditionNoteData();
							_elem1.Read(iprot);
							_map0[_key0] = _elem1;
						}
						iprot.ReadMapEnd();
						VTraditionNoteData = _map0;
					}
					else
					{
						TProtocolUtil.Skip(iprot, field.Type);
					}
					break;
				default:
					// Unrecognised ids are skipped whole so that the next ReadFieldBegin starts on
					// a field header.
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
			TStruct struc = new TStruct("TraditionNoteDataArray");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			// A table left unassigned, or assigned null, produces an empty struct.
			if (VTraditionNoteData != null && __isset.vTraditionNoteData)
			{
				field.Name = "vTraditionNoteData";
				field.Type = TType.Map;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, VTraditionNoteData.Count));
				foreach (int _iter2 in VTraditionNoteData.Keys)
				{
					oprot.WriteI32(_iter2);
					VTraditionNoteData[_iter2].Write(oprot);
				}
				oprot.WriteMapEnd();
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
