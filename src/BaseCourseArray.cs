/*
 * Encodes a table of BaseCourse records keyed by integer as a Thrift map in field 1. Read decodes
 * each key followed by a nested BaseCourse, and Write emits the map header and then each key and
 * value pair.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class BaseCourseArray : TBase
{
	private Dictionary<int, BaseCourse> _vBaseCourse;

	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool vBaseCourse;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public BaseCourseArray()
	{
	}

	public Dictionary<int, BaseCourse> VBaseCourse
	{
		get { return _vBaseCourse; }
		set { __isset.vBaseCourse = true; _vBaseCourse = value; }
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
					Dictionary<int, BaseCourse> _map0 = new Dictionary<int, BaseCourse>();
					TMap _tmap0 = iprot.ReadMapBegin();
					for (int _i0 = 0; _i0 < _tmap0.Count; ++_i0)
					{
						int _key0 = iprot.ReadI32();
						BaseCourse _elem1 = new BaseCourse();
						_elem1.Read(iprot);
						// Assigning through the indexer means a repeated key keeps only its last
						// course. The dictionary can therefore end up smaller than the count in
						// the map header.
						_map0[_key0] = _elem1;
					}
					iprot.ReadMapEnd();
					VBaseCourse = _map0;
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
		TStruct struc = new TStruct("BaseCourseArray");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		if (VBaseCourse != null && __isset.vBaseCourse)
		{
			field.Name = "vBaseCourse";
			field.Type = TType.Map;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			// Entries go out in the dictionary's enumeration order. With keys 5 and 9, the header
			// says I32 to Struct with count 2, followed by 5, its course, 9 and its course. Every
			// value must be non-null.
			oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, VBaseCourse.Count));
			foreach (int _iter2 in VBaseCourse.Keys)
			{
				oprot.WriteI32(_iter2);
				VBaseCourse[_iter2].Write(oprot);
			}
			oprot.WriteMapEnd();
			oprot.WriteFieldEnd();
		}
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
