/*
 * Groups four nested configuration structs (action, effect, choose and sound) into one Thrift
 * struct with field IDs 1 to 4. Read walks the incoming fields until the Stop marker. For each
 * struct field it recognises, it builds a fresh object and lets that object's own Read consume the
 * nested bytes. Write does the reverse, calling each nested object's Write inside its field
 * header. A member is written only when its isset flag is true and it is not null, so a null
 * assigned through a setter is marked set yet still left out.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class LoverModeCfg : TBase
{
	private LoverModeActionCfg _loverModeActionCfg;
	private LoverModeEffectCfg _loverModeEffectCfg;
	private LoverChooseCfg _loverChooseCfg;
	private LoverModeSoundCfg _loverModeSoundCfg;

	/// <summary>
	/// One flag per member, raised by the property setters. Read never lowers them, so reading into
	/// a reused instance keeps earlier members for any fields absent from the new data.
	/// </summary>
	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool loverModeActionCfg;
		public bool loverModeEffectCfg;
		public bool loverChooseCfg;
		public bool loverModeSoundCfg;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public LoverModeCfg()
	{
	}

	public LoverModeActionCfg LoverModeActionCfg
	{
		get { return _loverModeActionCfg; }
		set { __isset.loverModeActionCfg = true; _loverModeActionCfg = value; }
	}

	public LoverModeEffectCfg LoverModeEffectCfg
	{
		get { return _loverModeEffectCfg; }
		set { __isset.loverModeEffectCfg = true; _loverModeEffectCfg = value; }
	}

	public LoverChooseCfg LoverChooseCfg
	{
		get { return _loverChooseCfg; }
		set { __isset.loverChooseCfg = true; _loverChooseCfg = value; }
	}

	public LoverModeSoundCfg LoverModeSoundCfg
	{
		get { return _loverModeSoundCfg; }
		set { __isset.loverModeSoundCfg = true; _loverModeSoundCfg = value; }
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
					// A new object is built for each occurrence, so if ID 1 appears twice the
					// later struct replaces the earlier one.
					LoverModeActionCfg _elem0 = new LoverModeActionCfg();
					_elem0.Read(iprot);
					LoverModeActionCfg = _elem0;
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 2:
				if (field.Type == TType.Struct)
				{
					LoverModeEffectCfg _elem1 = new LoverModeEffectCfg();
					_elem1.Read(iprot);
					LoverModeEffectCfg = _elem1;
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 3:
				if (field.Type == TType.Struct)
				{
					LoverChooseCfg _elem2 = new LoverChooseCfg();
					_elem2.Read(iprot);
					LoverChooseCfg = _elem2;
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 4:
				if (field.Type == TType.Struct)
				{
					LoverModeSoundCfg _elem3 = new LoverModeSoundCfg();
					_elem3.Read(iprot);
					LoverModeSoundCfg = _elem3;
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			// Unknown IDs are skipped whole, nested structs included, so data carrying extra
			// fields still reads without error.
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
		TStruct struc = new TStruct("LoverModeCfg");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		// Both checks are needed: with the flag alone, a null assigned through the setter would
		// reach the Write call on a null member.
		if (LoverModeActionCfg != null && __isset.loverModeActionCfg)
		{
			field.Name = "loverModeActionCfg";
			field.Type = TType.Struct;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			LoverModeActionCfg.Write(oprot);
			oprot.WriteFieldEnd();
		}
		if (LoverModeEffectCfg != null && __isset.loverModeEffectCfg)
		{
			field.Name = "loverModeEffectCfg";
			field.Type = TType.Struct;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			LoverModeEffectCfg.Write(oprot);
			oprot.WriteFieldEnd();
		}
		if (LoverChooseCfg != null && __isset.loverChooseCfg)
		{
			field.Name = "loverChooseCfg";
			field.Type = TType.Struct;
			field.ID = 3;
			oprot.WriteFieldBegin(field);
			LoverChooseCfg.Write(oprot);
			oprot.WriteFieldEnd();
		}
		if (LoverModeSoundCfg != null && __isset.loverModeSoundCfg)
		{
			field.Name = "loverModeSoundCfg";
			field.Type = TType.Struct;
			field.ID = 4;
			oprot.WriteFieldBegin(field);
			LoverModeSoundCfg.Write(oprot);
			oprot.WriteFieldEnd();
		}
		// The Stop marker ends the struct. A reader's loop runs until it meets this marker, so
		// every struct written here must close with it.
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
