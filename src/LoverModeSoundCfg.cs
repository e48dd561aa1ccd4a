/*
 * Holds a nested random-BGM config and four integer sound IDs (choose-finished, couple round,
 * couple begin, couple end) as a Thrift struct with field IDs 1 to 5. Each setter raises a
 * presence flag. Read fills members by ID, building a fresh nested object for field 1 and reading
 * I32s for fields 2 to 5. Write emits only flagged members, the nested one only when also
 * non-null, and ends with the Stop marker.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class LoverModeSoundCfg : TBase
{
	private LoverModeRandomBgmCfg _loverModeRandomBgmCfg;
	private int _loverModeChooseFinishedSoundID;
	/// <summary>
	/// Read matches this value by ID 3, not by name, so the spelling of Ronud matters only for the
	/// name Write puts in the field header.
	/// </summary>
	private int _loverModeCoupleRonudSoundID;
	private int _loverModeCoupleBeginSoundID;
	private int _loverModeCoupleEndSoundID;

	/// <summary>
	/// Flags are raised by the setters and never lowered here. Reading into a reused instance keeps
	/// any earlier values for fields the new data omits.
	/// </summary>
	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool loverModeRandomBgmCfg;
		public bool loverModeChooseFinishedSoundID;
		public bool loverModeCoupleRonudSoundID;
		public bool loverModeCoupleBeginSoundID;
		public bool loverModeCoupleEndSoundID;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public LoverModeSoundCfg()
	{
	}

	public LoverModeRandomBgmCfg LoverModeRandomBgmCfg
	{
		get { return _loverModeRandomBgmCfg; }
		set { __isset.loverModeRandomBgmCfg = true; _loverModeRandomBgmCfg = value; }
	}

	public int LoverModeChooseFinishedSoundID
	{
		get { return _loverModeChooseFinishedSoundID; }
		set { __isset.loverModeChooseFinishedSoundID = true; _loverModeChooseFinishedSoundID = value; }
	}

	public int LoverModeCoupleRonudSoundID
	{
		get { return _loverModeCoupleRonudSoundID; }
		set { __isset.loverModeCoupleRonudSoundID = true; _loverModeCoupleRonudSoundID = value; }
	}

	public int LoverModeCoupleBeginSoundID
	{
		get { return _loverModeCoupleBeginSoundID; }
		set { __isset.loverModeCoupleBeginSoundID = true; _loverModeCoupleBeginSoundID = value; }
	}

	public int LoverModeCoupleEndSoundID
	{
		get { return _loverModeCoupleEndSoundID; }
		set { __isset.loverModeCoupleEndSoundID = true; _loverModeCoupleEndSoundID = value; }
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
			// Field 1 is the only nested struct. Its own Read consumes its bytes up to its Stop
			// marker.
			case 1:
				if (field.Type == TType.Struct)
				{
					LoverModeRandomBgmCfg _elem0 = new LoverModeRandomBgmCfg();
					_elem0.Read(iprot);
					LoverModeRandomBgmCfg = _elem0;
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 2:
				// Each integer case accepts only I32. Any other wire type is skipped and leaves
				// the property unset and 0.
				if (field.Type == TType.I32)
				{
					LoverModeChooseFinishedSoundID = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 3:
				if (field.Type == TType.I32)
				{
					LoverModeCoupleRonudSoundID = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 4:
				if (field.Type == TType.I32)
				{
					LoverModeCoupleBeginSoundID = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 5:
				if (field.Type == TType.I32)
				{
					LoverModeCoupleEndSoundID = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			// Unknown IDs are skipped by type, so extra fields in the data do not break the read.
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
		TStruct struc = new TStruct("LoverModeSoundCfg");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		// A null config assigned through the setter is marked set but still left out, because of
		// the null check.
		if (LoverModeRandomBgmCfg != null && __isset.loverModeRandomBgmCfg)
		{
			field.Name = "loverModeRandomBgmCfg";
			field.Type = TType.Struct;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			LoverModeRandomBgmCfg.Write(oprot);
			oprot.WriteFieldEnd();
		}
		// The integer IDs are written whenever flagged, 0 included, in ID order 2 to 5.
		if (__isset.loverModeChooseFinishedSoundID)
		{
			field.Name = "loverModeChooseFinishedSoundID";
			field.Type = TType.I32;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(LoverModeChooseFinishedSoundID);
			oprot.WriteFieldEnd();
		}
		if (__isset.loverModeCoupleRonudSoundID)
		{
			field.Name = "loverModeCoupleRonudSoundID";
			field.Type = TType.I32;
			field.ID = 3;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(LoverModeCoupleRonudSoundID);
			oprot.WriteFieldEnd();
		}
		if (__isset.loverModeCoupleBeginSoundID)
		{
			field.Name = "loverModeCoupleBeginSoundID";
			field.Type = TType.I32;
			field.ID = 4;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(LoverModeCoupleBeginSoundID);
			oprot.WriteFieldEnd();
		}
		if (__isset.loverModeCoupleEndSoundID)
		{
			field.Name = "loverModeCoupleEndSoundID";
			field.Type = TType.I32;
			field.ID = 5;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(LoverModeCoupleEndSoundID);
			oprot.WriteFieldEnd();
		}
		// Closes the struct with Stop, which the reading loop requires to finish.
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
