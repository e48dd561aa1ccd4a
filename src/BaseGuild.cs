/*
 * Encodes a guild record as Thrift fields 1 to 4: an integer level, a list of integers, a string
 * and a list of GuildMissionData records. Setters flag presence, Read fills fields through them as
 * each one is decoded, and Write emits flagged fields in ID order, leaving out reference fields
 * that are null.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class BaseGuild : TBase
{
	private int _level;
	private List<int> _allGoods;
	private string _nameSuffix;
	private List<GuildMissionData> _allMission;

	/// <summary>
	/// Each flag becomes true on assignment and stays true. A later Read that lacks a field leaves
	/// the earlier value and flag in place.
	/// </summary>
	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool level;
		public bool allGoods;
		public bool nameSuffix;
		public bool allMission;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public BaseGuild()
	{
	}

	public int Level
	{
		get { return _level; }
		set { __isset.level = true; _level = value; }
	}

	public List<int> AllGoods
	{
		get { return _allGoods; }
		set { __isset.allGoods = true; _allGoods = value; }
	}

	public string NameSuffix
	{
		get { return _nameSuffix; }
		set { __isset.nameSuffix = true; _nameSuffix = value; }
	}

	public List<GuildMissionData> AllMission
	{
		get { return _allMission; }
		set { __isset.allMission = true; _allMission = value; }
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
					Level = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 2:
				if (field.Type == TType.List)
				{
					// Integers are read straight from the stream; a count of 4 reads exactly four
					// I32 values before ReadListEnd.
					List<int> _list0 = new List<int>();
					TList _tlist0 = iprot.ReadListBegin();
					for (int _i0 = 0; _i0 < _tlist0.Count; ++_i0)
					{
						_list0.Add(iprot.ReadI32());
					}
					iprot.ReadListEnd();
					AllGoods = _list0;
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 3:
				if (field.Type == TType.String)
				{
					NameSuffix = iprot.ReadString();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 4:
				if (field.Type == TType.List)
				{
					// Each mission is decoded by its own Read call on a fresh GuildMissionData.
					// The list is assigned only once all of them have been read.
					List<GuildMissionData> _list1 = new List<GuildMissionData>();
					TList _tlist1 = iprot.ReadListBegin();
					for (int _i1 = 0; _i1 < _tlist1.Count; ++_i1)
					{
						GuildMissionData _elem2 = new GuildMissionData();
						_elem2.Read(iprot);
						_list1.Add(_elem2);
					}
					iprot.ReadListEnd();
					AllMission = _list1;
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
		TStruct struc = new TStruct("BaseGuild");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		// Level is written whenever flagged, even when it is 0.
		if (__isset.level)
		{
			field.Name = "level";
			field.Type = TType.I32;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(Level);
			oprot.WriteFieldEnd();
		}
		if (AllGoods != null && __isset.allGoods)
		{
			field.Name = "allGoods";
			field.Type = TType.List;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteListBegin(new TList(TType.I32, AllGoods.Count));
			foreach (int _iter1 in AllGoods)
			{
				oprot.WriteI32(_iter1);
			}
			oprot.WriteListEnd();
			oprot.WriteFieldEnd();
		}
		// NameSuffix needs both the flag and a non-null value, so assigning null suppresses field
		// 3 on output.
		if (NameSuffix != null && __isset.nameSuffix)
		{
			field.Name = "nameSuffix";
			field.Type = TType.String;
			field.ID = 3;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(NameSuffix);
			oprot.WriteFieldEnd();
		}
		if (AllMission != null && __isset.allMission)
		{
			field.Name = "allMission";
			field.Type = TType.List;
			field.ID = 4;
			oprot.WriteFieldBegin(field);
			// The announced count is AllMission.Count at this moment, and the loop writes every
			// element. The list must not change while Write runs and must hold no null entries.
			oprot.WriteListBegin(new TList(TType.Struct, AllMission.Count));
			foreach (GuildMissionData _iter2 in AllMission)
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
