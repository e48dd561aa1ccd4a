using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

namespace DataTable
{
	[Serializable]
	public class LevelCourseArray : TBase
	{
		private Dictionary<int, LevelCourse> _vLevelCourse;

		public Isset __isset;
		[Serializable]
		public struct Isset
		{
			public bool vLevelCourse;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public LevelCourseArray()
		{
		}

		public Dictionary<int, LevelCourse> VLevelCourse
		{
			get { return _vLevelCourse; }
			set { __isset.vLevelCourse = true; _vLevelCourse = value; }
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
					// The declared type is checked before decoding, so a field 1 sent as another
					// type is skipped rather than misread.
					if (field.Type == TType.Map)
					{
						Dictionary<int, LevelCourse> _map0 = new Dictionary<int, LevelCourse>();
						TMap _tmap0 = iprot.ReadMapBegin();
						for (int _i0 = 0; _i0 < _tmap0.Count; ++_i0)
						{
							// Each key is read before its struct, matching the order in which
							// Write emits them.
							int _key0 = iprot.ReadI32();
							LevelCourse _elem1 = new LevelCourse();
							_elem1.Read(iprot);
							_map0[_key0] = _elem1;
						}
						iprot.ReadMapEnd();
						VLevelCourse = _map0;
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
			TStruct struc = new TStruct("LevelCourseArray");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (VLevelCourse != null && __isset.vLevelCourse)
			{
				field.Name = "vLevelCourse";
				field.Type = TType.Map;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, VLevelCourse.Count));
				foreach (int _iter2 in VLevelCourse.Keys)
				{
					oprot.WriteI32(_iter2);
					// Every value must be non-null, because the value's own Write is called on
					// each entry.
					VLevelCourse[_iter2].Write(oprot);
				}
				oprot.WriteMapEnd();
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
