/*
 * Wraps a single optional dictionary of FunctionDirect records keyed by 32-bit integers and
 * serializes it as Thrift field 1. Read rebuilds the dictionary from a protocol stream and
 * replaces any previous one. Write sends it back with the same ID and types, so a change to either
 * side needs the same change to the other.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

namespace DataTable
{
	[Serializable]
	public class FunctionDirectArray : TBase
	{
		private Dictionary<int, FunctionDirect> _vFunctionDirect;

		public Isset __isset;
		[Serializable]
		public struct Isset
		{
			public bool vFunctionDirect;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public FunctionDirectArray()
		{
		}

		public Dictionary<int, FunctionDirect> VFunctionDirect
		{
			get { return _vFunctionDirect; }
			set { __isset.vFunctionDirect = true; _vFunctionDirect = value; }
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
					// A field 1 of any other wire type, or any other field ID, is skipped rather
					// than failing, so the property keeps whatever it held before Read.
					if (field.Type == TType.Map)
					{
						Dictionary<int, FunctionDirect> _map0 = new Dictionary<int, FunctionDirect>();
						TMap _tmap0 = iprot.ReadMapBegin();
						for (int _i0 = 0; _i0 < _tmap0.Count; ++_i0)
						{
							int _key0 = iprot.ReadI32();
							FunctionDirect _elem1 = new FunctionDirect();
							_elem1.Read(iprot);
							// Indexer assignment lets a later duplicate key replace the earlier
							// record instead of throwing.
							_map0[_key0] = _elem1;
						}
						iprot.ReadMapEnd();
						VFunctionDirect = _map0;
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
			TStruct struc = new TStruct("FunctionDirectArray");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (VFunctionDirect != null && __isset.vFunctionDirect)
			{
				field.Name = "vFunctionDirect";
				field.Type = TType.Map;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				// The map header carries the current Count; entries follow in the dictionary's key
				// enumeration order.
				oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, VFunctionDirect.Count));
				foreach (int _iter2 in VFunctionDirect.Keys)
				{
					oprot.WriteI32(_iter2);
					VFunctionDirect[_iter2].Write(oprot);
				}
				oprot.WriteMapEnd();
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
