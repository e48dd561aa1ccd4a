/*
 * Holds a set of guild settings as thirteen optional fields and moves them through a Thrift
 * TProtocol: Read fills the fields from an incoming struct, and Write sends them back in field-ID
 * order. Each property setter also raises a matching flag in __isset. Read assigns through these
 * setters, so any field that was decoded is flagged. Write only emits flagged fields, so a value
 * that was never set or read is left out of the output, not sent as 0 or null. The GuidTaskCfg
 * field is a nested struct, and its own Read and Write consume and produce that part of the
 * stream.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class NewGuildCfg : TBase
{
	/// <summary>
	/// Backing fields start at 0 or null. On their own these values mean nothing; only the matching
	/// __isset flag tells Write whether to emit the field.
	/// </summary>
	private int _maxDonateDiamond;
	private int _guildIBExp;
	private int _maxDonateGold;
	private int _guildGoldExp;
	private int _guildShopRefresh;
	private int _guildSearchCooldown;
	private int _guildGoldFund;
	private int _guildOpenLvl;
	private int _guildIBFund;
	private int _recruitSpeakerID;
	private int _creatGuildFunction;
	private string _defaultGuildHead;
	private GuidTaskCfg _guidTaskCfg;

	/// <summary>
	/// Public value-type flags, one per field. Clearing a flag directly, for example
	/// __isset.guildOpenLvl = false, keeps the stored value but makes Write omit that field.
	/// </summary>
	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool maxDonateDiamond;
		public bool guildIBExp;
		public bool maxDonateGold;
		public bool guildGoldExp;
		public bool guildShopRefresh;
		public bool guildSearchCooldown;
		public bool guildGoldFund;
		public bool guildOpenLvl;
		public bool guildIBFund;
		public bool recruitSpeakerID;
		public bool creatGuildFunction;
		public bool defaultGuildHead;
		public bool guidTaskCfg;
	}

	/// <summary>
	/// Leaves every flag false, so Write on a fresh instance emits only the struct start, the stop
	/// marker and the struct end.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public NewGuildCfg()
	{
	}

	public int MaxDonateDiamond
	{
		get { return _maxDonateDiamond; }
		// The flag is set on every assignment, including 0. MaxDonateDiamond = 0 is therefore
		// written as field 1 with value 0 rather than being omitted.
		set { __isset.maxDonateDiamond = true; _maxDonateDiamond = value; }
	}

	public int GuildIBExp
	{
		get { return _guildIBExp; }
		set { __isset.guildIBExp = true; _guildIBExp = value; }
	}

	public int MaxDonateGold
	{
		get { return _maxDonateGold; }
		set { __isset.maxDonateGold = true; _maxDonateGold = value; }
	}

	public int GuildGoldExp
	{
		get { return _guildGoldExp; }
		set { __isset.guildGoldExp = true; _guildGoldExp = value; }
	}

	public int GuildShopRefresh
	{
		get { return _guildShopRefresh; }
		set { __isset.guildShopRefresh = true; _guildShopRefresh = value; }
	}

	public int GuildSearchCooldown
	{
		get { return _guildSearchCooldown; }
		set { __isset.guildSearchCooldown = true; _guildSearchCooldown = value; }
	}

	public int GuildGoldFund
	{
		get { return _guildGoldFund; }
		set { __isset.guildGoldFund = true; _guildGoldFund = value; }
	}

	public int GuildOpenLvl
	{
		get { return _guildOpenLvl; }
		set { __isset.guildOpenLvl = true; _guildOpenLvl = value; }
	}

	public int GuildIBFund
	{
		get { return _guildIBFund; }
		set { __isset.guildIBFund = true; _guildIBFund = value; }
	}

	public int RecruitSpeakerID
	{
		get { return _recruitSpeakerID; }
		set { __isset.recruitSpeakerID = true; _recruitSpeakerID = value; }
	}

	public int CreatGuildFunction
	{
		get { return _creatGuildFunction; }
		set { __isset.creatGuildFunction = true; _creatGuildFunction = value; }
	}

	public string DefaultGuildHead
	{
		get { return _defaultGuildHead; }
		set { __isset.defaultGuildHead = true; _defaultGuildHead = value; }
	}

	public GuidTaskCfg GuidTaskCfg
	{
		get { return _guidTaskCfg; }
		set { __isset.guidTaskCfg = true; _guidTaskCfg = value; }
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Read(TProtocol iprot)
	{
		TField field;
		iprot.ReadStructBegin();
		// Reads fields in whatever order the stream gives them until the stop marker. If an ID
		// repeats, the setter overwrites the earlier value, so the last one wins. Fields absent
		// from the stream keep whatever value and flag this instance already had, because nothing
		// is reset here.
		while (true)
		{
			field = iprot.ReadFieldBegin();
			// The stop marker is what Write's WriteFieldStop produces. It ends the loop before any
			// ID lookup.
			if (field.Type == TType.Stop)
			{
				break;
			}
			switch (field.ID)
			{
			case 1:
				// If an ID arrives with a different wire type, it is skipped instead of parsed.
				// For example, field 8 sent as a string leaves GuildOpenLvl at its prior value,
				// and its flag stays unchanged.
				if (field.Type == TType.I32)
				{
					MaxDonateDiamond = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 2:
				if (field.Type == TType.I32)
				{
					GuildIBExp = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 3:
				if (field.Type == TType.I32)
				{
					MaxDonateGold = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 4:
				if (field.Type == TType.I32)
				{
					GuildGoldExp = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 5:
				if (field.Type == TType.I32)
				{
					GuildShopRefresh = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 6:
				if (field.Type == TType.I32)
				{
					GuildSearchCooldown = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 7:
				if (field.Type == TType.I32)
				{
					GuildGoldFund = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 8:
				if (field.Type == TType.I32)
				{
					GuildOpenLvl = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 9:
				if (field.Type == TType.I32)
				{
					GuildIBFund = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 10:
				if (field.Type == TType.I32)
				{
					RecruitSpeakerID = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 11:
				if (field.Type == TType.I32)
				{
					CreatGuildFunction = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 12:
				if (field.Type == TType.String)
				{
					DefaultGuildHead = iprot.ReadString();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 13:
				if (field.Type == TType.Struct)
				{
					// Builds a new nested object and lets it consume its own fields from the same
					// protocol. Only then is it assigned, which also raises the guidTaskCfg flag.
					GuidTaskCfg _elem0 = new GuidTaskCfg();
					_elem0.Read(iprot);
					GuidTaskCfg = _elem0;
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			// Unknown IDs are consumed and discarded, so a stream carrying extra fields still
			// parses and the following fields stay aligned.
			default:
				TProtocolUtil.Skip(iprot, field.Type);
				break;
			}
			// Called after every field, including skipped ones, to close the field opened by
			// ReadFieldBegin.
			iprot.ReadFieldEnd();
		}
		iprot.ReadStructEnd();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Write(TProtocol oprot)
	{
		// The struct name and each field name are passed to the protocol, but Read dispatches only
		// on field ID and type.
		TStruct struc = new TStruct("NewGuildCfg");
		oprot.WriteStructBegin(struc);
		// One TField instance is reused. Name, type and ID are all overwritten before each
		// WriteFieldBegin, so no values leak from the previous field.
		TField field = new TField();
		// Integer fields are gated only by their flag. Once set, they are written even when zero.
		if (__isset.maxDonateDiamond)
		{
			field.Name = "maxDonateDiamond";
			field.Type = TType.I32;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(MaxDonateDiamond);
			oprot.WriteFieldEnd();
		}
		if (__isset.guildIBExp)
		{
			field.Name = "guildIBExp";
			field.Type = TType.I32;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(GuildIBExp);
			oprot.WriteFieldEnd();
		}
		if (__isset.maxDonateGold)
		{
			field.Name = "maxDonateGold";
			field.Type = TType.I32;
			field.ID = 3;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(MaxDonateGold);
			oprot.WriteFieldEnd();
		}
		if (__isset.guildGoldExp)
		{
			field.Name = "guildGoldExp";
			field.Type = TType.I32;
			field.ID = 4;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(GuildGoldExp);
			oprot.WriteFieldEnd();
		}
		if (__isset.guildShopRefresh)
		{
			field.Name = "guildShopRefresh";
			field.Type = TType.I32;
			field.ID = 5;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(GuildShopRefresh);
			oprot.WriteFieldEnd();
		}
		if (__isset.guildSearchCooldown)
		{
			field.Name = "guildSearchCooldown";
			field.Type = TType.I32;
			field.ID = 6;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(GuildSearchCooldown);
			oprot.WriteFieldEnd();
		}
		if (__isset.guildGoldFund)
		{
			field.Name = "guildGoldFund";
			field.Type = TType.I32;
			field.ID = 7;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(GuildGoldFund);
			oprot.WriteFieldEnd();
		}
		if (__isset.guildOpenLvl)
		{
			field.Name = "guildOpenLvl";
			field.Type = TType.I32;
			field.ID = 8;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(GuildOpenLvl);
			oprot.WriteFieldEnd();
		}
		if (__isset.guildIBFund)
		{
			field.Name = "guildIBFund";
			field.Type = TType.I32;
			field.ID = 9;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(GuildIBFund);
			oprot.WriteFieldEnd();
		}
		if (__isset.recruitSpeakerID)
		{
			field.Name = "recruitSpeakerID";
			field.Type = TType.I32;
			field.ID = 10;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(RecruitSpeakerID);
			oprot.WriteFieldEnd();
		}
		if (__isset.creatGuildFunction)
		{
			field.Name = "creatGuildFunction";
			field.Type = TType.I32;
			field.ID = 11;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(CreatGuildFunction);
			oprot.WriteFieldEnd();
		}
		// Reference fields also need a non-null value. Setting DefaultGuildHead = null raises the
		// flag, but nothing is written for field 12.
		if (DefaultGuildHead != null && __isset.defaultGuildHead)
		{
			field.Name = "defaultGuildHead";
			field.Type = TType.String;
			field.ID = 12;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(DefaultGuildHead);
			oprot.WriteFieldEnd();
		}
		if (GuidTaskCfg != null && __isset.guidTaskCfg)
		{
			field.Name = "guidTaskCfg";
			field.Type = TType.Struct;
			field.ID = 13;
			oprot.WriteFieldBegin(field);
			GuidTaskCfg.Write(oprot);
			oprot.WriteFieldEnd();
		}
		// Ends the field list. Without it, a reader looping for TType.Stop would run past this
		// struct.
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
