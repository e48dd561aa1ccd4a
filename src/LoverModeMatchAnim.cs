/*
 * Bundles a check-animation config, a celebrate-animation config and one integer,
 * LoverModePrimaryAnim, as a Thrift struct with field IDs 1 to 3. Read hands the bytes of fields 1
 * and 2 to fresh nested objects, whose own Read consumes them, and reads field 3 directly. Write
 * mirrors this and emits only flagged members; the two nested ones must also be non-null.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class LoverModeMatchAnim : TBase
{
	private LoverModeCheckAnimCfg _loverModeCheckAnimCfg;
	private LoverModeCeleBrateAnimCfg _loverModeCeleBrateAnimCfg;
	/// <summary>
	/// Stays 0 with its flag false until set. A missing field 3 leaves it that way.
	/// </summary>
	private int _loverModePrimaryAnim;

	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool loverModeCheckAnimCfg;
		public bool loverModeCeleBrateAnimCfg;
		public bool loverModePrimaryAnim;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public LoverModeMatchAnim()
	{
	}

	public LoverModeCheckAnimCfg LoverModeCheckAnimCfg
	{
		get { return _loverModeCheckAnimCfg; }
		set { __isset.loverModeCheckAnimCfg = true; _loverModeCheckAnimCfg = value; }
	}

	public LoverModeCeleBrateAnimCfg LoverModeCeleBrateAnimCfg
	{
		get { return _loverModeCeleBrateAnimCfg; }
		set { __isset.loverModeCeleBrateAnimCfg = true; _loverModeCeleBrateAnimCfg = value; }
	}

	public int LoverModePrimaryAnim
	{
		get { return _loverModePrimaryAnim; }
		set { __isset.loverModePrimaryAnim = true; _loverModePrimaryAnim = value; }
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
				if (field.Type == TType.Struct)
				{
					// The nested Read consumes the inner struct up to its own Stop marker, so this
					// loop resumes at the next outer field.
					LoverModeCheckAnimCfg _elem0 = new LoverModeCheckAnimCfg();
					_elem0.Read(iprot);
					LoverModeCheckAnimCfg = _elem0;
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 2:
				if (field.Type == TType.Struct)
				{
					LoverModeCeleBrateAnimCfg _elem1 = new LoverModeCeleBrateAnimCfg();
					_elem1.Read(iprot);
					LoverModeCeleBrateAnimCfg = _elem1;
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 3:
				// A field 3 with any type other than I32 is skipped, leaving LoverModePrimaryAnim
				// unset.
				if (field.Type == TType.I32)
				{
					LoverModePrimaryAnim = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			// Unknown IDs are skipped whole, including any nested struct they carry.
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
		TStruct struc = new TStruct("LoverModeMatchAnim");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		if (LoverModeCheckAnimCfg != null && __isset.loverModeCheckAnimCfg)
		{
			field.Name = "loverModeCheckAnimCfg";
			field.Type = TType.Struct;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			LoverModeCheckAnimCfg.Write(oprot);
			oprot.WriteFieldEnd();
		}
		if (LoverModeCeleBrateAnimCfg != null && __isset.loverModeCeleBrateAnimCfg)
		{
			field.Name = "loverModeCeleBrateAnimCfg";
			field.Type = TType.Struct;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			LoverModeCeleBrateAnimCfg.Write(oprot);
			oprot.WriteFieldEnd();
		}
		// Unlike the struct members, this has no null check. The flag alone decides, so a value
		// explicitly set to 0 is still written.
		if (__isset.loverModePrimaryAnim)
		{
			field.Name = "loverModePrimaryAnim";
			field.Type = TType.I32;
			field.ID = 3;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(LoverModePrimaryAnim);
			oprot.WriteFieldEnd();
		}
		// The Stop marker closes the struct, which a reader's field loop needs in order to return.
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
