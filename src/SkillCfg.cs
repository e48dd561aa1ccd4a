/*
 * Thrift record of skill settings: six 32-bit values plus three nested structs, SkillIcon,
 * SkillSound and SkillEffect, at field IDs 3, 5 and 6. Every setter raises its __isset flag, and
 * Read decodes fields through the setters, handing each nested struct to that type's own Read.
 * Write sends back only flagged fields in ID order 1 to 9, skipping nested ones that are null.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class SkillCfg : TBase
{
	/// <summary>
	/// Backing fields; assigning them directly bypasses the __isset flags, so Write would leave
	/// such a value out.
	/// </summary>
	private int _skillDefaultSwitch;
	private int _skillSuperposition;
	private SkillIcon _skillIcon;
	private int _skillWarningTime;
	private SkillSound _skillSound;
	private SkillEffect _skillEffect;
	private int _skillEnergyPlusRadMin;
	private int _skillEnergyPlusRadMax;
	private int _skillEnergyPlusSpeed;

	/// <summary>
	/// One flag per field, raised only by the property setters and tested by Write.
	/// </summary>
	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool skillDefaultSwitch;
		public bool skillSuperposition;
		public bool skillIcon;
		public bool skillWarningTime;
		public bool skillSound;
		public bool skillEffect;
		public bool skillEnergyPlusRadMin;
		public bool skillEnergyPlusRadMax;
		public bool skillEnergyPlusSpeed;
	}

	/// <summary>
	/// Nothing is set here: all integers start at 0, the nested structs at null and all flags down,
	/// so a fresh SkillCfg writes only the Stop marker.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public SkillCfg()
	{
	}

	public int SkillDefaultSwitch
	{
		get { return _skillDefaultSwitch; }
		set { __isset.skillDefaultSwitch = true; _skillDefaultSwitch = value; }
	}

	public int SkillSuperposition
	{
		get { return _skillSuperposition; }
		set { __isset.skillSuperposition = true; _skillSuperposition = value; }
	}

	/// <summary>
	/// The setter keeps the reference it gets, so later changes to that SkillIcon are seen by
	/// Write.
	/// </summary>
	public SkillIcon SkillIcon
	{
		get { return _skillIcon; }
		set { __isset.skillIcon = true; _skillIcon = value; }
	}

	public int SkillWarningTime
	{
		get { return _skillWarningTime; }
		set { __isset.skillWarningTime = true; _skillWarningTime = value; }
	}

	public SkillSound SkillSound
	{
		get { return _skillSound; }
		set { __isset.skillSound = true; _skillSound = value; }
	}

	public SkillEffect SkillEffect
	{
		get { return _skillEffect; }
		set { __isset.skillEffect = true; _skillEffect = value; }
	}

	public int SkillEnergyPlusRadMin
	{
		get { return _skillEnergyPlusRadMin; }
		set { __isset.skillEnergyPlusRadMin = true; _skillEnergyPlusRadMin = value; }
	}

	public int SkillEnergyPlusRadMax
	{
		get { return _skillEnergyPlusRadMax; }
		set { __isset.skillEnergyPlusRadMax = true; _skillEnergyPlusRadMax = value; }
	}

	public int SkillEnergyPlusSpeed
	{
		get { return _skillEnergyPlusSpeed; }
		set { __isset.skillEnergyPlusSpeed = true; _skillEnergyPlusSpeed = value; }
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Read(TProtocol iprot)
	{
		TField field;
		iprot.ReadStructBegin();
		// Loops over the incoming fields in any order until Stop; a field absent from the input
		// keeps its earlier value and flag.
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
					SkillDefaultSwitch = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 2:
				if (field.Type == TType.I32)
				{
					SkillSuperposition = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 3:
				// A nested struct is read into a new object and assigned only once its whole field
				// list has been consumed; any other wire type for ID 3 is skipped.
				if (field.Type == TType.Struct)
				{
					SkillIcon _elem0 = new SkillIcon();
					_elem0.Read(iprot);
					SkillIcon = _elem0;
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 4:
				if (field.Type == TType.I32)
				{
					SkillWarningTime = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 5:
				if (field.Type == TType.Struct)
				{
					SkillSound _elem1 = new SkillSound();
					_elem1.Read(iprot);
					SkillSound = _elem1;
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 6:
				if (field.Type == TType.Struct)
				{
					SkillEffect _elem2 = new SkillEffect();
					_elem2.Read(iprot);
					SkillEffect = _elem2;
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 7:
				if (field.Type == TType.I32)
				{
					SkillEnergyPlusRadMin = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 8:
				if (field.Type == TType.I32)
				{
					SkillEnergyPlusRadMax = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 9:
				if (field.Type == TType.I32)
				{
					SkillEnergyPlusSpeed = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			// IDs outside 1 to 9 are skipped by their wire type.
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
		TStruct struc = new TStruct("SkillCfg");
		oprot.WriteStructBegin(struc);
		// The one TField is reused; every block sets Name, Type and ID afresh before
		// WriteFieldBegin.
		TField field = new TField();
		if (__isset.skillDefaultSwitch)
		{
			field.Name = "skillDefaultSwitch";
			field.Type = TType.I32;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(SkillDefaultSwitch);
			oprot.WriteFieldEnd();
		}
		if (__isset.skillSuperposition)
		{
			field.Name = "skillSuperposition";
			field.Type = TType.I32;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(SkillSuperposition);
			oprot.WriteFieldEnd();
		}
		// A nested struct needs both a flag and a non-null value; e.g. SkillIcon = null raises the
		// flag but writes nothing for ID 3.
		if (SkillIcon != null && __isset.skillIcon)
		{
			field.Name = "skillIcon";
			field.Type = TType.Struct;
			field.ID = 3;
			oprot.WriteFieldBegin(field);
			SkillIcon.Write(oprot);
			oprot.WriteFieldEnd();
		}
		// With only SkillSuperposition, SkillWarningTime and SkillEffect set, for example, the
		// output is field 2, field 4, field 6, then Stop.
		if (__isset.skillWarningTime)
		{
			field.Name = "skillWarningTime";
			field.Type = TType.I32;
			field.ID = 4;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(SkillWarningTime);
			oprot.WriteFieldEnd();
		}
		if (SkillSound != null && __isset.skillSound)
		{
			field.Name = "skillSound";
			field.Type = TType.Struct;
			field.ID = 5;
			oprot.WriteFieldBegin(field);
			SkillSound.Write(oprot);
			oprot.WriteFieldEnd();
		}
		if (SkillEffect != null && __isset.skillEffect)
		{
			field.Name = "skillEffect";
			field.Type = TType.Struct;
			field.ID = 6;
			oprot.WriteFieldBegin(field);
			SkillEffect.Write(oprot);
			oprot.WriteFieldEnd();
		}
		if (__isset.skillEnergyPlusRadMin)
		{
			field.Name = "skillEnergyPlusRadMin";
			field.Type = TType.I32;
			field.ID = 7;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(SkillEnergyPlusRadMin);
			oprot.WriteFieldEnd();
		}
		if (__isset.skillEnergyPlusRadMax)
		{
			field.Name = "skillEnergyPlusRadMax";
			field.Type = TType.I32;
			field.ID = 8;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(SkillEnergyPlusRadMax);
			oprot.WriteFieldEnd();
		}
		if (__isset.skillEnergyPlusSpeed)
		{
			field.Name = "skillEnergyPlusSpeed";
			field.Type = TType.I32;
			field.ID = 9;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(SkillEnergyPlusSpeed);
			oprot.WriteFieldEnd();
		}
		// The Stop marker is what Read, here or in a parent struct, loops until.
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
