/*
 * Serialises an ordered list of ImproviseConf records through a Thrift protocol. Read and Write
 * both use one field, ID 1, of list type with struct elements. Read decodes that field into a new
 * list and stores it through the property, which sets the __isset flag. Write emits the list only
 * when the flag is set and the list is not null, and it ends the struct with a stop marker in
 * every case.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

namespace DataTable
{
	[Serializable]
	public class ImproviseConfArray : TBase
	{
		private List<ImproviseConf> _vImproviseConf;

		public Isset __isset;
		[Serializable]
		public struct Isset
		{
			public bool vImproviseConf;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ImproviseConfArray()
		{
		}

		public List<ImproviseConf> VImproviseConf
		{
			get { return _vImproviseConf; }
			set { __isset.vImproviseConf = true; _vImproviseConf = value; }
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
					// A field 1 whose type is not a list is skipped rather than decoded, so its
					// contents are discarded.
					if (field.Type == TType.List)
					{
						List<ImproviseConf> _list0 = new List<ImproviseConf>();
						TList _tlist0 = iprot.ReadListBegin();
						for (int _i0 = 0; _i0 < _tlist0.Count; ++_i0)
						{
							// Elements are appended in stream order, so order and duplicate
							// entries both survive a round trip through Read and Write.
							ImproviseConf _elem1 = new ImproviseConf();
							_elem1.Read(iprot);
							_list0.Add(_elem1);
						}
						iprot.ReadListEnd();
						VImproviseConf = _list0;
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
			TStruct struc = new TStruct("ImproviseConfArray");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (VImproviseConf != null && __isset.vImproviseConf)
			{
				field.Name = "vImproviseConf";
				field.Type = TType.List;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				// A set but empty list still writes a field header and a list header with count 0.
				// Read turns that back into an empty, non-null list.
				oprot.WriteListBegin(new TList(TType.Struct, VImproviseConf.Count));
				foreach (ImproviseConf _iter2 in VImproviseConf)
				{
					_iter2.Write(oprot);
				}
				oprot.WriteListEnd();
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
