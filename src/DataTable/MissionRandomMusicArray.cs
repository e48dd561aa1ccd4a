/*
 * Reads and writes a dictionary from int to MissionRandomMusic over Thrift. Read consumes fields
 * until Stop, rebuilding the dictionary from field 1 when it arrives as a map and skipping every
 * other field. Write produces field 1 as an i32-to-struct map when the setter has flagged it and
 * it is non-null.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

namespace DataTable
{
	[Serializable]
	public class MissionRandomMusicArray : TBase
	{
		private Dictionary<int, MissionRandomMusic> _vMissionRandomMusic;

		public Isset __isset;
		[Serializable]
		public struct Isset
		{
			/// <summary>
			/// This is Write's second condition, raised by the property setter.
			/// </summary>
			public bool vMissionRandomMusic;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public MissionRandomMusicArray()
		{
		}

		public Dictionary<int, MissionRandomMusic> VMissionRandomMusic
		{
			get { return _vMissionRandomMusic; }
			set { __isset.vMissionRandomMusic = true; _vMissionRandomMusic = value; }
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Read(TProtocol iprot)
		{
			TField field;
			iprot.ReadStructBegin();
			while (true)
			{
				field = iprot.ReadFieldBegin();
				// A Stop header ends the loop before ReadFieldEnd, which runs only for real
				// fields.
				if (field.Type == TType.Stop)
				{
					break;
				}
				switch (field.ID)
				{
				case 1:
					if (field.Type == TType.Map)
					{
						Dictionary<int, MissionRandomMusic> _map0 = new Dictionary<int, MissionRandomMusic>();
						TMap _tmap0 = iprot.ReadMapBegin();
						for (int _i0 = 0; _i0 < _tmap0.Count; ++_i0)
						{
							int _key0 = iprot.ReadI32();
							MissionRandomMusic _elem1 = new MissionRandomMusic();
							// Each value parses its own struct, so the stream position advances
							// past it before the next key.
							_elem1.Read(iprot);
							_map0[_key0] = _elem1;
						}
						iprot.ReadMapEnd();
						VMissionRandomMusic = _map0;
					}
					else
					{
						// Keeps the stream aligned when field 1 has an unexpected type.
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
			TStruct struc = new TStruct("MissionRandomMusicArray");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (VMissionRandomMusic != null && __isset.vMissionRandomMusic)
			{
				field.Name = "vMissionRandomMusic";
				field.Type = TType.Map;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, VMissionRandomMusic.Count));
				foreach (int _iter2 in VMissionRandomMusic.Keys)
				{
					oprot.WriteI32(_iter2);
					// Each value must be non-null because its Write is called directly.
					VMissionRandomMusic[_iter2].Write(oprot);
				}
				oprot.WriteMapEnd();
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
