/*
 * Holds an NPC id and a list of int skill ids and moves them through a Thrift protocol as fields 1
 * and 2. Each property setter raises a matching flag in __isset, and Write emits only flagged
 * fields, so a value that was never assigned is left off the wire. Read assigns through the same
 * setters, so decoded fields come back flagged.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class TourBoss : TBase
{
	private int _npcID;
	private List<int> _skillIds;

	/// <summary>
	/// Presence flags, one per field; within this class they are only set to true, by the setters,
	/// so clearing one means writing the struct member directly.
	/// </summary>
	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool npcID;
		public bool skillIds;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public TourBoss()
	{
	}

	public int NpcID
	{
		get { return _npcID; }
		set { __isset.npcID = true; _npcID = value; }
	}

	public List<int> SkillIds
	{
		get { return _skillIds; }
		set { __isset.skillIds = true; _skillIds = value; }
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
					NpcID = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 2:
				if (field.Type == TType.List)
				{
					// The list is filled completely before SkillIds is assigned, so a read that
					// fails partway leaves the previous list and its flag untouched.
					List<int> _list0 = new List<int>();
					TList _tlist0 = iprot.ReadListBegin();
					for (int _i0 = 0; _i0 < _tlist0.Count; ++_i0)
					{
						_list0.Add(iprot.ReadI32());
					}
					iprot.ReadListEnd();
					SkillIds = _list0;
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
		TStruct struc = new TStruct("TourBoss");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		if (__isset.npcID)
		{
			field.Name = "npcID";
			field.Type = TType.I32;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(NpcID);
			oprot.WriteFieldEnd();
		}
		// A null list is skipped even if flagged: SkillIds = null sets the flag, but nothing is
		// written.
		if (SkillIds != null && __isset.skillIds)
		{
			field.Name = "skillIds";
			field.Type = TType.List;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteListBegin(new TList(TType.I32, SkillIds.Count));
			foreach (int _iter1 in SkillIds)
			{
				oprot.WriteI32(_iter1);
			}
			oprot.WriteListEnd();
			oprot.WriteFieldEnd();
		}
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
