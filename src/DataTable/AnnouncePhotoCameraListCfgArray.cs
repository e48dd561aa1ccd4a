/*
 * Holds the AnnouncePhotoCameraListCfg entries as an ordered list and moves them through a Thrift
 * protocol. Unlike the keyed tables, field 1 here is a Thrift list of structs, so Read appends
 * elements in stream order and Write emits them in list order. Both sides depend on the shared
 * field ID and on the isset flag that the property setter raises.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

namespace DataTable
{
	[Serializable]
	public class AnnouncePhotoCameraListCfgArray : TBase
	{
		private List<AnnouncePhotoCameraListCfg> _vAnnouncePhotoCameraListCfg;

		public Isset __isset;
		[Serializable]
		public struct Isset
		{
			public bool vAnnouncePhotoCameraListCfg;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public AnnouncePhotoCameraListCfgArray()
		{
		}

		public List<AnnouncePhotoCameraListCfg> VAnnouncePhotoCameraListCfg
		{
			get { return _vAnnouncePhotoCameraListCfg; }
			set { __isset.vAnnouncePhotoCameraListCfg = true; _vAnnouncePhotoCameraListCfg = value; }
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
					if (field.Type == TType.List)
					{
						List<AnnouncePhotoCameraListCfg> _list0 = new List<AnnouncePhotoCameraListCfg>();
						// The list header gives the element count and type, and exactly that many
						// structs are read. Duplicates are all kept, since nothing is keyed.
						TList _tlist0 = iprot.ReadListBegin();
						for (int _i0 = 0; _i0 < _tlist0.Count; ++_i0)
						{
							AnnouncePhotoCameraListCfg _elem1 = new AnnouncePhotoCameraListCfg();
							_elem1.Read(iprot);
							_list0.Add(_elem1);
						}
						iprot.ReadListEnd();
						VAnnouncePhotoCameraListCfg = _list0;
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
			TStruct struc = new TStruct("AnnouncePhotoCameraListCfgArray");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (VAnnouncePhotoCameraListCfg != null && __isset.vAnnouncePhotoCameraListCfg)
			{
				field.Name = "vAnnouncePhotoCameraListCfg";
				field.Type = TType.List;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				// The element type is declared as struct with the current Count, which matches
				// what Read's list branch expects.
				oprot.WriteListBegin(new TList(TType.Struct, VAnnouncePhotoCameraListCfg.Count));
				foreach (AnnouncePhotoCameraListCfg _iter2 in VAnnouncePhotoCameraListCfg)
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
