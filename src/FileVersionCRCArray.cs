/*
 * Carries one map from string keys to s_VersionCRC structs as Thrift field 1. Read fills a local
 * Dictionary and assigns it only after ReadMapEnd, so the property changes only once the whole map
 * has been read. Write sends the entry count, then each key followed by its value's own serialized
 * form.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class FileVersionCRCArray : TBase
{
	private Dictionary<string, s_VersionCRC> _mapVersionCRC;

	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool mapVersionCRC;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public FileVersionCRCArray()
	{
	}

	public Dictionary<string, s_VersionCRC> MapVersionCRC
	{
		get { return _mapVersionCRC; }
		set { __isset.mapVersionCRC = true; _mapVersionCRC = value; }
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
					Dictionary<string, s_VersionCRC> _map0 = new Dictionary<string, s_VersionCRC>();
					TMap _tmap0 = iprot.ReadMapBegin();
					// The loop runs for the count given in the map header; a key that repeats
					// overwrites its earlier entry, so the dictionary can end with fewer entries
					// than that count.
					for (int _i0 = 0; _i0 < _tmap0.Count; ++_i0)
					{
						string _key0 = iprot.ReadString();
						s_VersionCRC _val0 = new s_VersionCRC();
						_val0.Read(iprot);
						_map0[_key0] = _val0;
					}
					iprot.ReadMapEnd();
					MapVersionCRC = _map0;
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
		TStruct struc = new TStruct("FileVersionCRCArray");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		if (MapVersionCRC != null && __isset.mapVersionCRC)
		{
			field.Name = "mapVersionCRC";
			field.Type = TType.Map;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			// The header count comes from the dictionary itself, and each key is written once, so
			// the count and the entries that follow agree.
			oprot.WriteMapBegin(new TMap(TType.String, TType.Struct, MapVersionCRC.Count));
			foreach (string _iter1 in MapVersionCRC.Keys)
			{
				oprot.WriteString(_iter1);
				MapVersionCRC[_iter1].Write(oprot);
			}
			oprot.WriteMapEnd();
			oprot.WriteFieldEnd();
		}
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
