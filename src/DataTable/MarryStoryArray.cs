/*
 * Maps int IDs to MarryStory records and moves that map across a Thrift protocol. Read collects
 * field 1, an i32-to-struct map, and ignores every other field until Stop. Write sends the map
 * back as field 1 only when it was set and is non-null.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

namespace DataTable
{
	[Serializable]
	public class MarryStoryArray : TBase
	{
		private Dictionary<int, MarryStory> _vMarryStory;

		/// <summary>
		/// Tracks assignment of VMarryStory; Write checks it alongside the null test.
		/// </summary>
		public Isset __isset;
		[Serializable]
		public struct Isset
		{
			public bool vMarryStory;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public MarryStoryArray()
		{
		}

		public Dictionary<int, MarryStory> VMarryStory
		{
			get { return _vMarryStory; }
			set { __isset.vMarryStory = true; _vMarryStory = value; }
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
						// A fresh dictionary is built per read, so earlier contents are not merged
						// with new ones.
						Dictionary<int, MarryStory> _map0 = new Dictionary<int, MarryStory>();
						TMap _tmap0 = iprot.ReadMapBegin();
						for (int _i0 = 0; _i0 < _tmap0.Count; ++_i0)
						{
							int _key0 = iprot.ReadI32();
							MarryStory _elem1 = new MarryStory();
							_elem1.Read(iprot);
							// Later duplicates win: keys 2, 2 leave the second record.
							_map0[_key0] = _elem1;
						}
						iprot.ReadMapEnd();
						VMarryStory = _map0;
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
			TStruct struc = new TStruct("MarryStoryArray");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			// Both tests must pass, so a new instance with nothing read writes only Stop.
			if (VMarryStory != null && __isset.vMarryStory)
			{
				field.Name = "vMarryStory";
				field.Type = TType.Map;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, VMarryStory.Count));
				foreach (int _iter2 in VMarryStory.Keys)
				{
					oprot.WriteI32(_iter2);
					// Each value serializes itself, so values must be non-null.
					VMarryStory[_iter2].Write(oprot);
				}
				oprot.WriteMapEnd();
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
