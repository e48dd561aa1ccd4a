/*
 * Carries an ordered list of ComposeConf records over a Thrift protocol as a struct whose only
 * field, ID 1, is a list of structs. Read builds a new list and assigns it through the
 * VComposeConf setter, marking it present, and Write emits the list only when that mark is set and
 * the list is non-null.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

namespace DataTable
{
	[Serializable]
	public class ComposeConfArray : TBase
	{
		private List<ComposeConf> _vComposeConf;

		public Isset __isset;
		[Serializable]
		public struct Isset
		{
			public bool vComposeConf;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ComposeConfArray()
		{
		}

		public List<ComposeConf> VComposeConf
		{
			get { return _vComposeConf; }
			set { __isset.vComposeConf = true; _vComposeConf = value; }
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
					// A field 1 sent with a non-list type is skipped rather than parsed.
					if (field.Type == TType.List)
					{
						List<ComposeConf> _list0 = new List<ComposeConf>();
						TList _tlist0 = iprot.ReadListBegin();
						for (int _i0 = 0; _i0 < _tlist0.Count; ++_i0)
						{
							ComposeConf _elem1 = new ComposeConf();
							_elem1.Read(iprot);
							// Add keeps wire order and keeps duplicates, unlike a dictionary,
							// which would overwrite repeated keys.
							_list0.Add(_elem1);
						}
						iprot.ReadListEnd();
						VComposeConf = _list0;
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
			TStruct struc = new TStruct("ComposeConfArray");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (VComposeConf != null && __isset.vComposeConf)
			{
				field.Name = "vComposeConf";
				field.Type = TType.List;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				// The count is taken from the list, so an empty list is written with count 0.
				oprot.WriteListBegin(new TList(TType.Struct, VComposeConf.Count));
				foreach (ComposeConf _iter2 in VComposeConf)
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
