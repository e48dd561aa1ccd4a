/*
 * Holds five integer settings for a skill's effect and moves them to and from a Thrift protocol
 * stream. Each property setter also raises the matching flag in __isset, and Write checks those
 * flags, so only fields that were assigned, either by code or by Read, go onto the wire. Read
 * walks the incoming fields until the stop marker, matches them by field ID 1 to 5 and type I32,
 * and skips anything else. The field IDs and types in Read and Write must stay paired, or a
 * written struct will not read back into the same properties.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class SkillEffect : TBase
{
	private int _skillFullPerson3d;
	private int _skillEnergyPlus;
	private int _skillReleasedUi;
	private int _skillReleasedCoupleModeUi;
	private int _skillFullPerson2d;

	/// <summary>
	/// Presence flags, one per field. They start false and nothing in this class clears them, so
	/// reading into a reused instance keeps earlier values for any fields the stream does not
	/// carry.
	/// </summary>
	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool skillFullPerson3d;
		public bool skillEnergyPlus;
		public bool skillReleasedUi;
		public bool skillReleasedCoupleModeUi;
		public bool skillFullPerson2d;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public SkillEffect()
	{
	}

	public int SkillFullPerson3d
	{
		get { return _skillFullPerson3d; }
		// Assigning 0 still marks the field present, so Write emits it. A field that was never
		// assigned also holds 0 but is left out.
		set { __isset.skillFullPerson3d = true; _skillFullPerson3d = value; }
	}

	public int SkillEnergyPlus
	{
		get { return _skillEnergyPlus; }
		set { __isset.skillEnergyPlus = true; _skillEnergyPlus = value; }
	}

	public int SkillReleasedUi
	{
		get { return _skillReleasedUi; }
		set { __isset.skillReleasedUi = true; _skillReleasedUi = value; }
	}

	public int SkillReleasedCoupleModeUi
	{
		get { return _skillReleasedCoupleModeUi; }
		set { __isset.skillReleasedCoupleModeUi = true; _skillReleasedCoupleModeUi = value; }
	}

	public int SkillFullPerson2d
	{
		get { return _skillFullPerson2d; }
		set { __isset.skillFullPerson2d = true; _skillFullPerson2d = value; }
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
			// A known ID arriving with a type other than I32 is skipped rather than read, so the
			// property and its flag stay as they were.
			switch (field.ID)
			{
			case 1:
				if (field.Type == TType.I32)
				{
					SkillFullPerson3d = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 2:
				if (field.Type == TType.I32)
				{
					SkillEnergyPlus = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 3:
				if (field.Type == TType.I32)
				{
					SkillReleasedUi = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 4:
				if (field.Type == TType.I32)
				{
					SkillReleasedCoupleModeUi = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 5:
				if (field.Type == TType.I32)
				{
					SkillFullPerson2d = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			// Unknown IDs are skipped whole, so streams that carry extra fields still parse.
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
		TStruct struc = new TStruct("SkillEffect");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		if (__isset.skillFullPerson3d)
		{
			field.Name = "skillFullPerson3d";
			field.Type = TType.I32;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(SkillFullPerson3d);
			oprot.WriteFieldEnd();
		}
		if (__isset.skillEnergyPlus)
		{
			field.Name = "skillEnergyPlus";
			field.Type = TType.I32;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(SkillEnergyPlus);
			oprot.WriteFieldEnd();
		}
		if (__isset.skillReleasedUi)
		{
			field.Name = "skillReleasedUi";
			field.Type = TType.I32;
			field.ID = 3;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(SkillReleasedUi);
			oprot.WriteFieldEnd();
		}
		if (__isset.skillReleasedCoupleModeUi)
		{
			field.Name = "skillReleasedCoupleModeUi";
			field.Type = TType.I32;
			field.ID = 4;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(SkillReleasedCoupleModeUi);
			oprot.WriteFieldEnd();
		}
		if (__isset.skillFullPerson2d)
		{
			field.Name = "skillFullPerson2d";
			field.Type = TType.I32;
			field.ID = 5;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(SkillFullPerson2d);
			oprot.WriteFieldEnd();
		}
		// The stop marker ends the struct, and the loop in Read depends on it to exit.
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
