/*
 * Describes a stage as eleven Thrift fields, including two camera lists and a map from integer
 * keys to lists of animation items, and converts it to and from a Thrift protocol. Setters raise
 * presence flags that Write checks, and reference-typed fields must also be non-null to be
 * written. Read rebuilds the lists and the map into new collections and assigns each one only once
 * it is fully read. Each element delegates to its own Read or Write. Two helpers then query the
 * loaded data: one totals the camera times of a given list, and one looks up an entry action by
 * dance mode and index.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class StageCfg : TBase
{
	private EStageType _stageType;
	private int _defaultLightMapId;
	private int _iD;
	private int _roomStatus;
	private string _icon;
	private string _name;
	private List<CameraItem> _cameraList1;
	private List<CameraItem> _cameraList2;
	private string _stageName;
	private int _mapID;
	/// <summary>
	/// Keyed by the integer value of an EDanceMode, as GetDanceEnterActionGroup looks it up; each
	/// value is an ordered list indexed by slot.
	/// </summary>
	private Dictionary<int, List<AnimatItem>> _danceEnterActionGroups;

	/// <summary>
	/// A flag can be true while the matching reference field is null, for example after Icon =
	/// null; Write checks both, so such a field is omitted.
	/// </summary>
	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool stageType;
		public bool defaultLightMapId;
		public bool iD;
		public bool roomStatus;
		public bool icon;
		public bool name;
		public bool cameraList1;
		public bool cameraList2;
		public bool stageName;
		public bool mapID;
		public bool danceEnterActionGroups;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public StageCfg()
	{
	}

	public EStageType StageType
	{
		get { return _stageType; }
		set { __isset.stageType = true; _stageType = value; }
	}

	public int DefaultLightMapId
	{
		get { return _defaultLightMapId; }
		set { __isset.defaultLightMapId = true; _defaultLightMapId = value; }
	}

	public int ID
	{
		get { return _iD; }
		set { __isset.iD = true; _iD = value; }
	}

	public int RoomStatus
	{
		get { return _roomStatus; }
		set { __isset.roomStatus = true; _roomStatus = value; }
	}

	public string Icon
	{
		get { return _icon; }
		set { __isset.icon = true; _icon = value; }
	}

	public string Name
	{
		get { return _name; }
		set { __isset.name = true; _name = value; }
	}

	public List<CameraItem> CameraList1
	{
		get { return _cameraList1; }
		set { __isset.cameraList1 = true; _cameraList1 = value; }
	}

	public List<CameraItem> CameraList2
	{
		get { return _cameraList2; }
		set { __isset.cameraList2 = true; _cameraList2 = value; }
	}

	public string StageName
	{
		get { return _stageName; }
		set { __isset.stageName = true; _stageName = value; }
	}

	public int MapID
	{
		get { return _mapID; }
		set { __isset.mapID = true; _mapID = value; }
	}

	public Dictionary<int, List<AnimatItem>> DanceEnterActionGroups
	{
		get { return _danceEnterActionGroups; }
		set { __isset.danceEnterActionGroups = true; _danceEnterActionGroups = value; }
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
				if (field.Type == TType.I32)
				{
					// The cast does not validate, so an integer with no matching EStageType member
					// is stored as it is and written back unchanged.
					StageType = (EStageType)iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 2:
				if (field.Type == TType.I32)
				{
					DefaultLightMapId = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 3:
				if (field.Type == TType.I32)
				{
					ID = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 4:
				if (field.Type == TType.I32)
				{
					RoomStatus = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 5:
				if (field.Type == TType.String)
				{
					Icon = iprot.ReadString();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 6:
				if (field.Type == TType.String)
				{
					Name = iprot.ReadString();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 7:
				if (field.Type == TType.List)
				{
					// Elements are read into a new list that replaces CameraList1 only after
					// ReadListEnd, so an earlier list is never appended to.
					List<CameraItem> _list0 = new List<CameraItem>();
					TList _tlist0 = iprot.ReadListBegin();
					// The element count comes from the list header, and each CameraItem consumes
					// its own nested struct from the stream.
					for (int _i0 = 0; _i0 < _tlist0.Count; ++_i0)
					{
						CameraItem _elem1 = new CameraItem();
						_elem1.Read(iprot);
						_list0.Add(_elem1);
					}
					iprot.ReadListEnd();
					CameraList1 = _list0;
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 8:
				if (field.Type == TType.List)
				{
					List<CameraItem> _list2 = new List<CameraItem>();
					TList _tlist2 = iprot.ReadListBegin();
					for (int _i2 = 0; _i2 < _tlist2.Count; ++_i2)
					{
						CameraItem _elem3 = new CameraItem();
						_elem3.Read(iprot);
						_list2.Add(_elem3);
					}
					iprot.ReadListEnd();
					CameraList2 = _list2;
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 9:
				if (field.Type == TType.String)
				{
					StageName = iprot.ReadString();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 10:
				if (field.Type == TType.I32)
				{
					MapID = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 11:
				if (field.Type == TType.Map)
				{
					Dictionary<int, List<AnimatItem>> _map4 = new Dictionary<int, List<AnimatItem>>();
					TMap _tmap4 = iprot.ReadMapBegin();
					for (int _i4 = 0; _i4 < _tmap4.Count; ++_i4)
					{
						// Each map entry is an I32 key followed by a list of AnimatItem structs,
						// matching the TMap(I32, List) header written by Write.
						int _key4 = iprot.ReadI32();
						List<AnimatItem> _list5 = new List<AnimatItem>();
						TList _tlist5 = iprot.ReadListBegin();
						for (int _i5 = 0; _i5 < _tlist5.Count; ++_i5)
						{
							AnimatItem _elem6 = new AnimatItem();
							_elem6.Read(iprot);
							_list5.Add(_elem6);
						}
						iprot.ReadListEnd();
						// Indexer assignment means a repeated key overwrites the earlier list
						// instead of throwing, so the last occurrence wins.
						_map4[_key4] = _list5;
					}
					iprot.ReadMapEnd();
					DanceEnterActionGroups = _map4;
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
		// Runs after the stop marker; each nested CameraItem or AnimatItem read runs its own begin
		// and end pair inside the loop above.
		iprot.ReadStructEnd();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Write(TProtocol oprot)
	{
		TStruct struc = new TStruct("StageCfg");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		if (__isset.stageType)
		{
			field.Name = "stageType";
			field.Type = TType.I32;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32((int)StageType);
			oprot.WriteFieldEnd();
		}
		if (__isset.defaultLightMapId)
		{
			field.Name = "defaultLightMapId";
			field.Type = TType.I32;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(DefaultLightMapId);
			oprot.WriteFieldEnd();
		}
		if (__isset.iD)
		{
			field.Name = "iD";
			field.Type = TType.I32;
			field.ID = 3;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(ID);
			oprot.WriteFieldEnd();
		}
		if (__isset.roomStatus)
		{
			field.Name = "roomStatus";
			field.Type = TType.I32;
			field.ID = 4;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(RoomStatus);
			oprot.WriteFieldEnd();
		}
		// Strings and collections need both a non-null value and the flag to be written, while
		// integers and the enum need only the flag.
		if (Icon != null && __isset.icon)
		{
			field.Name = "icon";
			field.Type = TType.String;
			field.ID = 5;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(Icon);
			oprot.WriteFieldEnd();
		}
		if (Name != null && __isset.name)
		{
			field.Name = "name";
			field.Type = TType.String;
			field.ID = 6;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(Name);
			oprot.WriteFieldEnd();
		}
		if (CameraList1 != null && __isset.cameraList1)
		{
			field.Name = "cameraList1";
			field.Type = TType.List;
			field.ID = 7;
			oprot.WriteFieldBegin(field);
			// The list header carries element type Struct and the count, which Read uses to know
			// how many CameraItem structs follow.
			oprot.WriteListBegin(new TList(TType.Struct, CameraList1.Count));
			foreach (CameraItem _iter7 in CameraList1)
			{
				_iter7.Write(oprot);
			}
			oprot.WriteListEnd();
			oprot.WriteFieldEnd();
		}
		if (CameraList2 != null && __isset.cameraList2)
		{
			field.Name = "cameraList2";
			field.Type = TType.List;
			field.ID = 8;
			oprot.WriteFieldBegin(field);
			oprot.WriteListBegin(new TList(TType.Struct, CameraList2.Count));
			foreach (CameraItem _iter8 in CameraList2)
			{
				_iter8.Write(oprot);
			}
			oprot.WriteListEnd();
			oprot.WriteFieldEnd();
		}
		if (StageName != null && __isset.stageName)
		{
			field.Name = "stageName";
			field.Type = TType.String;
			field.ID = 9;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(StageName);
			oprot.WriteFieldEnd();
		}
		if (__isset.mapID)
		{
			field.Name = "mapID";
			field.Type = TType.I32;
			field.ID = 10;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(MapID);
			oprot.WriteFieldEnd();
		}
		if (DanceEnterActionGroups != null && __isset.danceEnterActionGroups)
		{
			field.Name = "danceEnterActionGroups";
			field.Type = TType.Map;
			field.ID = 11;
			oprot.WriteFieldBegin(field);
			oprot.WriteMapBegin(new TMap(TType.I32, TType.List, DanceEnterActionGroups.Count));
			// Keys are written in the dictionary's enumeration order, each followed immediately by
			// its own list header and elements.
			foreach (int _iter9 in DanceEnterActionGroups.Keys)
			{
				oprot.WriteI32(_iter9);
				oprot.WriteListBegin(new TList(TType.Struct, DanceEnterActionGroups[_iter9].Count));
				foreach (AnimatItem _iter10 in DanceEnterActionGroups[_iter9])
				{
					_iter10.Write(oprot);
				}
				oprot.WriteListEnd();
			}
			oprot.WriteMapEnd();
			oprot.WriteFieldEnd();
		}
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}

	/// <summary>
	/// Length of a camera group in milliseconds: the sum of its cameras' times.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public int GetCameraGroupTime(List<CameraItem> cameraGroup)
	{
		// Works on whatever list is passed, such as CameraList1 or CameraList2; a null list or an
		// empty one yields 0.
		int time = 0;
		if (cameraGroup != null)
		{
			foreach (CameraItem item in cameraGroup)
			{
				// Null entries are skipped; for example, cameras with times 1200, null and 800
				// give 2000.
				if (item != null)
				{
					time += item.CameraTime;
				}
			}
		}
		return time;
	}

	/// <summary>
	/// Entry action of the player at slot index for a dance mode, or null when the stage has none.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public AnimatItem GetDanceEnterActionGroup(int index, EDanceMode mode)
	{
		List<AnimatItem> group;
		// Three cases find nothing and all return null: no map, no entry for the mode's integer
		// key, or an entry whose list is null.
		if (DanceEnterActionGroups == null || !DanceEnterActionGroups.TryGetValue((int)mode, out group) || group == null)
		{
			return null;
		}
		// Out-of-range slots return null rather than throwing; with a list of three items, index 2
		// gives the last one and index 3 gives null.
		if (index < 0 || index >= group.Count)
		{
			return null;
		}
		return group[index];
	}
}
