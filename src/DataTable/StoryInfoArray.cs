/*
 * Serializes StoryInfo records held in an int-keyed dictionary through Thrift, as map field 1 of
 * the struct. The dictionary is decoded into a local first and then stored through VStoryInfo, so
 * the isset flag only turns on once a whole map has been read. Write checks that flag and the
 * reference before sending anything.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

namespace DataTable
{
	[Serializable]
	public class StoryInfoArray : TBase
	{
		private Dictionary<int, StoryInfo> _vStoryInfo;

		public Isset __isset;
		[Serializable]
		public struct Isset
		{
			public bool vStoryInfo;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public StoryInfoArray()
		{
		}

		public Dictionary<int, StoryInfo> VStoryInfo
		{
			get { return _vStoryInfo; }
			set { __isset.vStoryInfo = true; _vStoryInfo = value; }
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
						Dictionary<int, StoryInfo> _map0 = new Dictionary<int, StoryInfo>();
						TMap _tmap0 = iprot.ReadMapBegin();
						// For a header count of 0, no pairs are read and VStoryInfo becomes an
						// empty dictionary.
						for (int _i0 = 0; _i0 < _tmap0.Count; ++_i0)
						{
							int _key0 = iprot.ReadI32();
							StoryInfo _elem1 = new StoryInfo();
							_elem1.Read(iprot);
							_map0[_key0] = _elem1;
						}
						iprot.ReadMapEnd();
						VStoryInfo = _map0;
					}
					else
					{
						// A field 1 with any other wire type leaves VStoryInfo and its flag
						// untouched.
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
			TStruct struc = new TStruct("StoryInfoArray");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (VStoryInfo != null && __isset.vStoryInfo)
			{
				field.Name = "vStoryInfo";
				field.Type = TType.Map;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, VStoryInfo.Count));
				foreach (int _iter2 in VStoryInfo.Keys)
				{
					// Each key is written immediately before its record, the pairing that Read
					// expects.
					oprot.WriteI32(_iter2);
					VStoryInfo[_iter2].Write(oprot);
				}
				oprot.WriteMapEnd();
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
