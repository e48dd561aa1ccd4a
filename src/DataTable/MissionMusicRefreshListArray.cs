/*
 * Stores MissionMusicRefreshList records under int keys and moves them through Thrift. Read
 * consumes fields until Stop. A field 1 of map type becomes a new dictionary, built key then
 * value, with each value reading its own struct, and any other field is skipped. Write sends the
 * dictionary back as field 1 only when it was set and is non-null.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

namespace DataTable
{
	[Serializable]
	public class MissionMusicRefreshListArray : TBase
	{
		private Dictionary<int, MissionMusicRefreshList> _vMissionMusicRefreshList;

		public Isset __isset;
		[Serializable]
		public struct Isset
		{
			/// <summary>
			/// Raised by the property setter, including when Read assigns through it.
			/// </summary>
			public bool vMissionMusicRefreshList;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public MissionMusicRefreshListArray()
		{
		}

		public Dictionary<int, MissionMusicRefreshList> VMissionMusicRefreshList
		{
			get { return _vMissionMusicRefreshList; }
			set { __isset.vMissionMusicRefreshList = true; _vMissionMusicRefreshList = value; }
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
					// Stop marks the struct's end; ReadStructEnd follows outside the loop.
					break;
				}
				switch (field.ID)
				{
				case 1:
					if (field.Type == TType.Map)
					{
						Dictionary<int, MissionMusicRefreshList> _map0 = new Dictionary<int, MissionMusicRefreshList>();
						TMap _tmap0 = iprot.ReadMapBegin();
						for (int _i0 = 0; _i0 < _tmap0.Count; ++_i0)
						{
							int _key0 = iprot.ReadI32();
							MissionMusicRefreshList _elem1 = new MissionMusicRefreshList();
							_elem1.Read(iprot);
							// Keys 7, 7 in the stream leave one entry, holding the later record.
							_map0[_key0] = _elem1;
						}
						iprot.ReadMapEnd();
						VMissionMusicRefreshList = _map0;
					}
					else
					{
						// A mistyped field 1 is skipped, not converted.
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
			TStruct struc = new TStruct("MissionMusicRefreshListArray");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (VMissionMusicRefreshList != null && __isset.vMissionMusicRefreshList)
			{
				field.Name = "vMissionMusicRefreshList";
				field.Type = TType.Map;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, VMissionMusicRefreshList.Count));
				foreach (int _iter2 in VMissionMusicRefreshList.Keys)
				{
					oprot.WriteI32(_iter2);
					// Values follow the dictionary's key order, and each must be non-null.
					VMissionMusicRefreshList[_iter2].Write(oprot);
				}
				oprot.WriteMapEnd();
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
