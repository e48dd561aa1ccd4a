/*
 * Serializes one optional dictionary of GDApiKeyList records keyed by strings, exchanged with a
 * Thrift protocol as field 1, a map from string to struct. Read and Write mirror each other: each
 * key is a string followed at once by the nested record. The isset flag decides whether Write
 * emits the field at all.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

namespace DataTable
{
	[Serializable]
	public class GDApiKeyListArray : TBase
	{
		private Dictionary<string, GDApiKeyList> _vGDApiKeyList;

		public Isset __isset;
		[Serializable]
		public struct Isset
		{
			public bool vGDApiKeyList;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public GDApiKeyListArray()
		{
		}

		public Dictionary<string, GDApiKeyList> VGDApiKeyList
		{
			get { return _vGDApiKeyList; }
			set { __isset.vGDApiKeyList = true; _vGDApiKeyList = value; }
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
						// A new dictionary is built and assigned only after ReadMapEnd, so the
						// property is replaced as a whole. With a count of zero it becomes an
						// empty but set dictionary.
						Dictionary<string, GDApiKeyList> _map0 = new Dictionary<string, GDApiKeyList>();
						TMap _tmap0 = iprot.ReadMapBegin();
						for (int _i0 = 0; _i0 < _tmap0.Count; ++_i0)
						{
							string _key0 = iprot.ReadString();
							GDApiKeyList _elem1 = new GDApiKeyList();
							_elem1.Read(iprot);
							_map0[_key0] = _elem1;
						}
						iprot.ReadMapEnd();
						VGDApiKeyList = _map0;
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
			TStruct struc = new TStruct("GDApiKeyListArray");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (VGDApiKeyList != null && __isset.vGDApiKeyList)
			{
				field.Name = "vGDApiKeyList";
				field.Type = TType.Map;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteMapBegin(new TMap(TType.String, TType.Struct, VGDApiKeyList.Count));
				foreach (string _iter2 in VGDApiKeyList.Keys)
				{
					oprot.WriteString(_iter2);
					// Looking each value up by its key during enumeration keeps key and value
					// paired. The dictionary must not change while this loop runs.
					VGDApiKeyList[_iter2].Write(oprot);
				}
				oprot.WriteMapEnd();
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
