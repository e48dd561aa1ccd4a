/*
 * Groups three sound-ID lists for a skill warning, each wrapped in its own struct type, and moves
 * them through a Thrift protocol. For each struct field it recognises, Read builds a fresh nested
 * object and lets that object read itself from the same stream before assigning it. Write hands
 * the protocol to each nested object between the field header and footer. A nested field is
 * written only when it is both flagged and non-null, so assigning null marks it present but still
 * leaves it out of the output.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class SkillSound : TBase
{
	private SkillWarnSoundMaleID _skillWarnSoundMaleID;
	private SkillWarnSoundFemaleID _skillWarnSoundFemaleID;
	private SkillWarnSoundAllTimeID _skillWarnSoundAllTimeID;

	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool skillWarnSoundMaleID;
		public bool skillWarnSoundFemaleID;
		public bool skillWarnSoundAllTimeID;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public SkillSound()
	{
	}

	public SkillWarnSoundMaleID SkillWarnSoundMaleID
	{
		get { return _skillWarnSoundMaleID; }
		set { __isset.skillWarnSoundMaleID = true; _skillWarnSoundMaleID = value; }
	}

	public SkillWarnSoundFemaleID SkillWarnSoundFemaleID
	{
		get { return _skillWarnSoundFemaleID; }
		set { __isset.skillWarnSoundFemaleID = true; _skillWarnSoundFemaleID = value; }
	}

	public SkillWarnSoundAllTimeID SkillWarnSoundAllTimeID
	{
		get { return _skillWarnSoundAllTimeID; }
		set { __isset.skillWarnSoundAllTimeID = true; _skillWarnSoundAllTimeID = value; }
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
			// Field 1 must arrive as a struct. A fresh SkillWarnSoundMaleID reads all of its own
			// fields, up to its own stop marker, before this loop moves on to the next outer
			// field.
			case 1:
				if (field.Type == TType.Struct)
				{
					SkillWarnSoundMaleID _elem0 = new SkillWarnSoundMaleID();
					_elem0.Read(iprot);
					// The assignment runs only after the nested read completes. If that read
					// throws, the earlier value and flag stay in place.
					SkillWarnSoundMaleID = _elem0;
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 2:
				if (field.Type == TType.Struct)
				{
					SkillWarnSoundFemaleID _elem1 = new SkillWarnSoundFemaleID();
					_elem1.Read(iprot);
					SkillWarnSoundFemaleID = _elem1;
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			// Field 3 follows the same pattern, with a SkillWarnSoundAllTimeID. A non-struct type
			// under this ID is skipped.
			case 3:
				if (field.Type == TType.Struct)
				{
					SkillWarnSoundAllTimeID _elem2 = new SkillWarnSoundAllTimeID();
					_elem2.Read(iprot);
					SkillWarnSoundAllTimeID = _elem2;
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
		TStruct struc = new TStruct("SkillSound");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		// The null check is needed because the setter raises the flag even when it is given null.
		if (SkillWarnSoundMaleID != null && __isset.skillWarnSoundMaleID)
		{
			field.Name = "skillWarnSoundMaleID";
			field.Type = TType.Struct;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			SkillWarnSoundMaleID.Write(oprot);
			oprot.WriteFieldEnd();
		}
		if (SkillWarnSoundFemaleID != null && __isset.skillWarnSoundFemaleID)
		{
			field.Name = "skillWarnSoundFemaleID";
			field.Type = TType.Struct;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			SkillWarnSoundFemaleID.Write(oprot);
			oprot.WriteFieldEnd();
		}
		if (SkillWarnSoundAllTimeID != null && __isset.skillWarnSoundAllTimeID)
		{
			field.Name = "skillWarnSoundAllTimeID";
			field.Type = TType.Struct;
			field.ID = 3;
			oprot.WriteFieldBegin(field);
			// The nested Write emits its own struct begin, fields and stop marker, so the outer
			// code only frames it with the field header and footer.
			SkillWarnSoundAllTimeID.Write(oprot);
			oprot.WriteFieldEnd();
		}
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
