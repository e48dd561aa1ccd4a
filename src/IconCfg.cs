/*
 * Holds one record of icon names and item ids as 26 optional Thrift fields: ids 1–11 and 24–26 are
 * strings, and 12–23 are 32-bit integers. Every property setter raises the matching flag in
 * __isset, and Write checks that flag, so a value reaches the wire only after it was set in code
 * or read from input. Read walks the incoming fields until the stop marker and routes each one by
 * id through the setters. Write emits the present fields in id order, then the stop marker.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class IconCfg : TBase
{
	/// <summary>
	/// The backing fields hold the values. An unset string stays null and an unset int stays 0, and
	/// only __isset tells that 0 apart from a real 0.
	/// </summary>
	private string _checkIcon;
	private string _iBIcon;
	private string _freeIBIcon;
	private string _miniInstallIcon;
	private string _guildCoinIcon;
	private string _guildDonateIcon;
	private string _dynamicModeIcon;
	private string _trdModeIcon;
	private string _battleModeIcon;
	private string _loverDynamicModeIcon;
	private string _loverTrdModeIcon;
	/// <summary>
	/// The int ids start here. Unlike the strings they have no null to fall back on, so their
	/// presence rests on __isset alone.
	/// </summary>
	private int _goldItemId;
	private int _bindDiamondItemId;
	private int _diamondItemId;
	private int _announceCoinItemId;
	private int _guildExpId;
	private int _guildFundId;
	private int _loverExpId;
	private int _trophyId;
	private int _expItemId;
	private int _popItemId;
	private int _guildDonateId;
	private int _guildCoinItemId;
	private string _announceIcon;
	private string _expIcon;
	private string _popIcon;

	/// <summary>
	/// The flags are public, so callers can read or clear one directly. Clearing a flag drops that
	/// field from the next Write while its value stays in the backing field.
	/// </summary>
	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		/// <summary>
		/// There is one flag per field, and all are false on a new instance, so Write on a fresh
		/// IconCfg emits nothing but the stop marker.
		/// </summary>
		public bool checkIcon;
		public bool iBIcon;
		public bool freeIBIcon;
		public bool miniInstallIcon;
		public bool guildCoinIcon;
		public bool guildDonateIcon;
		public bool dynamicModeIcon;
		public bool trdModeIcon;
		public bool battleModeIcon;
		public bool loverDynamicModeIcon;
		public bool loverTrdModeIcon;
		public bool goldItemId;
		public bool bindDiamondItemId;
		public bool diamondItemId;
		public bool announceCoinItemId;
		public bool guildExpId;
		public bool guildFundId;
		public bool loverExpId;
		public bool trophyId;
		public bool expItemId;
		public bool popItemId;
		public bool guildDonateId;
		public bool guildCoinItemId;
		public bool announceIcon;
		public bool expIcon;
		public bool popIcon;
	}

	/// <summary>
	/// Leaves all 26 fields unset; there are no defaults to fill in.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public IconCfg()
	{
	}

	public string CheckIcon
	{
		get { return _checkIcon; }
		// Every setter below has this shape: the flag is raised before the value is stored, and no
		// setter ever lowers it, so only code that writes to __isset can unmark a field.
		set { __isset.checkIcon = true; _checkIcon = value; }
	}

	public string IBIcon
	{
		get { return _iBIcon; }
		set { __isset.iBIcon = true; _iBIcon = value; }
	}

	public string FreeIBIcon
	{
		get { return _freeIBIcon; }
		set { __isset.freeIBIcon = true; _freeIBIcon = value; }
	}

	public string MiniInstallIcon
	{
		get { return _miniInstallIcon; }
		set { __isset.miniInstallIcon = true; _miniInstallIcon = value; }
	}

	public string GuildCoinIcon
	{
		get { return _guildCoinIcon; }
		set { __isset.guildCoinIcon = true; _guildCoinIcon = value; }
	}

	public string GuildDonateIcon
	{
		get { return _guildDonateIcon; }
		set { __isset.guildDonateIcon = true; _guildDonateIcon = value; }
	}

	public string DynamicModeIcon
	{
		get { return _dynamicModeIcon; }
		set { __isset.dynamicModeIcon = true; _dynamicModeIcon = value; }
	}

	public string TrdModeIcon
	{
		get { return _trdModeIcon; }
		set { __isset.trdModeIcon = true; _trdModeIcon = value; }
	}

	public string BattleModeIcon
	{
		get { return _battleModeIcon; }
		// No setter validates its value: any non-null string, an empty one included, is stored and
		// later written, because Write tests only for null.
		set { __isset.battleModeIcon = true; _battleModeIcon = value; }
	}

	public string LoverDynamicModeIcon
	{
		get { return _loverDynamicModeIcon; }
		set { __isset.loverDynamicModeIcon = true; _loverDynamicModeIcon = value; }
	}

	public string LoverTrdModeIcon
	{
		get { return _loverTrdModeIcon; }
		set { __isset.loverTrdModeIcon = true; _loverTrdModeIcon = value; }
	}

	public int GoldItemId
	{
		get { return _goldItemId; }
		set { __isset.goldItemId = true; _goldItemId = value; }
	}

	public int BindDiamondItemId
	{
		get { return _bindDiamondItemId; }
		set { __isset.bindDiamondItemId = true; _bindDiamondItemId = value; }
	}

	public int DiamondItemId
	{
		get { return _diamondItemId; }
		set { __isset.diamondItemId = true; _diamondItemId = value; }
	}

	public int AnnounceCoinItemId
	{
		get { return _announceCoinItemId; }
		set { __isset.announceCoinItemId = true; _announceCoinItemId = value; }
	}

	public int GuildExpId
	{
		get { return _guildExpId; }
		set { __isset.guildExpId = true; _guildExpId = value; }
	}

	public int GuildFundId
	{
		get { return _guildFundId; }
		set { __isset.guildFundId = true; _guildFundId = value; }
	}

	public int LoverExpId
	{
		get { return _loverExpId; }
		set { __isset.loverExpId = true; _loverExpId = value; }
	}

	public int TrophyId
	{
		get { return _trophyId; }
		set { __isset.trophyId = true; _trophyId = value; }
	}

	public int ExpItemId
	{
		get { return _expItemId; }
		set { __isset.expItemId = true; _expItemId = value; }
	}

	public int PopItemId
	{
		get { return _popItemId; }
		set { __isset.popItemId = true; _popItemId = value; }
	}

	public int GuildDonateId
	{
		get { return _guildDonateId; }
		set { __isset.guildDonateId = true; _guildDonateId = value; }
	}

	public int GuildCoinItemId
	{
		get { return _guildCoinItemId; }
		set { __isset.guildCoinItemId = true; _guildCoinItemId = value; }
	}

	public string AnnounceIcon
	{
		get { return _announceIcon; }
		set { __isset.announceIcon = true; _announceIcon = value; }
	}

	public string ExpIcon
	{
		get { return _expIcon; }
		set { __isset.expIcon = true; _expIcon = value; }
	}

	public string PopIcon
	{
		get { return _popIcon; }
		set { __isset.popIcon = true; _popIcon = value; }
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Read(TProtocol iprot)
	{
		// The field header read each pass decides, through its Type and ID, both which property is
		// filled and whether the value is read or skipped.
		TField field;
		iprot.ReadStructBegin();
		// Fields may arrive in any order and in any subset. The loop ends only when a field of
		// type Stop arrives.
		while (true)
		{
			field = iprot.ReadFieldBegin();
			if (field.Type == TType.Stop)
			{
				break;
			}
			// Ids are matched to properties by number alone; the Name in the TField header is not
			// consulted.
			switch (field.ID)
			{
			case 1:
				// The type is checked before reading. For example, an id 1 that arrives as I32 is
				// skipped whole, so CheckIcon keeps its prior value and this field does not raise
				// its flag.
				if (field.Type == TType.String)
				{
					CheckIcon = iprot.ReadString();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 2:
				if (field.Type == TType.String)
				{
					IBIcon = iprot.ReadString();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 3:
				if (field.Type == TType.String)
				{
					FreeIBIcon = iprot.ReadString();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 4:
				if (field.Type == TType.String)
				{
					MiniInstallIcon = iprot.ReadString();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 5:
				if (field.Type == TType.String)
				{
					GuildCoinIcon = iprot.ReadString();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 6:
				if (field.Type == TType.String)
				{
					GuildDonateIcon = iprot.ReadString();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			// The mapping from id to property is fixed both here and in Write. Changing an id in
			// one place and not the other breaks round trips.
			case 7:
				if (field.Type == TType.String)
				{
					DynamicModeIcon = iprot.ReadString();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 8:
				if (field.Type == TType.String)
				{
					TrdModeIcon = iprot.ReadString();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 9:
				if (field.Type == TType.String)
				{
					BattleModeIcon = iprot.ReadString();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 10:
				if (field.Type == TType.String)
				{
					LoverDynamicModeIcon = iprot.ReadString();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 11:
				if (field.Type == TType.String)
				{
					LoverTrdModeIcon = iprot.ReadString();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 12:
				// Id 12 opens the integer block that runs to 23. A string sent under any of these
				// ids is skipped rather than parsed as a number.
				if (field.Type == TType.I32)
				{
					GoldItemId = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 13:
				if (field.Type == TType.I32)
				{
					BindDiamondItemId = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 14:
				if (field.Type == TType.I32)
				{
					DiamondItemId = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 15:
				if (field.Type == TType.I32)
				{
					AnnounceCoinItemId = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 16:
				if (field.Type == TType.I32)
				{
					// A negative or zero id read from the wire is stored as it is; Read does no
					// range check on any integer.
					GuildExpId = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 17:
				if (field.Type == TType.I32)
				{
					GuildFundId = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 18:
				if (field.Type == TType.I32)
				{
					LoverExpId = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 19:
				if (field.Type == TType.I32)
				{
					TrophyId = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 20:
				if (field.Type == TType.I32)
				{
					ExpItemId = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 21:
				if (field.Type == TType.I32)
				{
					// If an id shows up twice in one input, the later value wins, since each case
					// just assigns through the setter.
					PopItemId = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 22:
				if (field.Type == TType.I32)
				{
					GuildDonateId = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 23:
				if (field.Type == TType.I32)
				{
					GuildCoinItemId = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			// Ids 24 to 26 are strings again, after the integer block, so the types do not follow
			// a single run by id.
			case 24:
				if (field.Type == TType.String)
				{
					AnnounceIcon = iprot.ReadString();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 25:
				if (field.Type == TType.String)
				{
					ExpIcon = iprot.ReadString();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 26:
				if (field.Type == TType.String)
				{
					PopIcon = iprot.ReadString();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			// Any id outside 1–26, such as 27, is skipped whole, so the fields after it still read
			// correctly.
			default:
				TProtocolUtil.Skip(iprot, field.Type);
				break;
			}
			// This is called after every field, whether read or skipped, so each ReadFieldBegin
			// has its matching end.
			iprot.ReadFieldEnd();
		}
		// Read never clears flags. Fields absent from this input keep the value and flag the
		// object had before, so reading into a reused IconCfg can mix old and new data.
		iprot.ReadStructEnd();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Write(TProtocol oprot)
	{
		// The struct name is passed to the protocol. The order of fields on output is fixed by the
		// sequence of blocks below, ids 1 to 26.
		TStruct struc = new TStruct("IconCfg");
		oprot.WriteStructBegin(struc);
		// One TField value is refilled for every emitted field, so each block must set Name, Type
		// and ID before WriteFieldBegin.
		TField field = new TField();
		// A string needs both a raised flag and a non-null value. A CheckIcon set to null is
		// marked present yet left out, and it reads back as unset.
		if (CheckIcon != null && __isset.checkIcon)
		{
			field.Name = "checkIcon";
			field.Type = TType.String;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(CheckIcon);
			oprot.WriteFieldEnd();
		}
		if (IBIcon != null && __isset.iBIcon)
		{
			field.Name = "iBIcon";
			field.Type = TType.String;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(IBIcon);
			oprot.WriteFieldEnd();
		}
		if (FreeIBIcon != null && __isset.freeIBIcon)
		{
			field.Name = "freeIBIcon";
			field.Type = TType.String;
			field.ID = 3;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(FreeIBIcon);
			oprot.WriteFieldEnd();
		}
		if (MiniInstallIcon != null && __isset.miniInstallIcon)
		{
			field.Name = "miniInstallIcon";
			field.Type = TType.String;
			field.ID = 4;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(MiniInstallIcon);
			oprot.WriteFieldEnd();
		}
		if (GuildCoinIcon != null && __isset.guildCoinIcon)
		{
			field.Name = "guildCoinIcon";
			field.Type = TType.String;
			field.ID = 5;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(GuildCoinIcon);
			oprot.WriteFieldEnd();
		}
		if (GuildDonateIcon != null && __isset.guildDonateIcon)
		{
			field.Name = "guildDonateIcon";
			field.Type = TType.String;
			field.ID = 6;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(GuildDonateIcon);
			oprot.WriteFieldEnd();
		}
		if (DynamicModeIcon != null && __isset.dynamicModeIcon)
		{
			field.Name = "dynamicModeIcon";
			field.Type = TType.String;
			field.ID = 7;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(DynamicModeIcon);
			oprot.WriteFieldEnd();
		}
		if (TrdModeIcon != null && __isset.trdModeIcon)
		{
			field.Name = "trdModeIcon";
			field.Type = TType.String;
			field.ID = 8;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(TrdModeIcon);
			oprot.WriteFieldEnd();
		}
		if (BattleModeIcon != null && __isset.battleModeIcon)
		{
			field.Name = "battleModeIcon";
			field.Type = TType.String;
			field.ID = 9;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(BattleModeIcon);
			oprot.WriteFieldEnd();
		}
		if (LoverDynamicModeIcon != null && __isset.loverDynamicModeIcon)
		{
			field.Name = "loverDynamicModeIcon";
			field.Type = TType.String;
			field.ID = 10;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(LoverDynamicModeIcon);
			oprot.WriteFieldEnd();
		}
		if (LoverTrdModeIcon != null && __isset.loverTrdModeIcon)
		{
			field.Name = "loverTrdModeIcon";
			field.Type = TType.String;
			field.ID = 11;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(LoverTrdModeIcon);
			oprot.WriteFieldEnd();
		}
		// Integers are gated on the flag alone, so a 0 that was set is still written. For example,
		// GoldItemId = 0 produces field 12 with the value 0.
		if (__isset.goldItemId)
		{
			field.Name = "goldItemId";
			field.Type = TType.I32;
			field.ID = 12;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(GoldItemId);
			oprot.WriteFieldEnd();
		}
		if (__isset.bindDiamondItemId)
		{
			field.Name = "bindDiamondItemId";
			field.Type = TType.I32;
			field.ID = 13;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(BindDiamondItemId);
			oprot.WriteFieldEnd();
		}
		if (__isset.diamondItemId)
		{
			field.Name = "diamondItemId";
			field.Type = TType.I32;
			field.ID = 14;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(DiamondItemId);
			oprot.WriteFieldEnd();
		}
		if (__isset.announceCoinItemId)
		{
			field.Name = "announceCoinItemId";
			field.Type = TType.I32;
			field.ID = 15;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(AnnounceCoinItemId);
			oprot.WriteFieldEnd();
		}
		// The Type here must match what Read expects for id 16, which is I32, or the value will be
		// skipped on the way back in.
		if (__isset.guildExpId)
		{
			field.Name = "guildExpId";
			field.Type = TType.I32;
			field.ID = 16;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(GuildExpId);
			oprot.WriteFieldEnd();
		}
		if (__isset.guildFundId)
		{
			field.Name = "guildFundId";
			field.Type = TType.I32;
			field.ID = 17;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(GuildFundId);
			oprot.WriteFieldEnd();
		}
		if (__isset.loverExpId)
		{
			field.Name = "loverExpId";
			field.Type = TType.I32;
			field.ID = 18;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(LoverExpId);
			oprot.WriteFieldEnd();
		}
		if (__isset.trophyId)
		{
			field.Name = "trophyId";
			field.Type = TType.I32;
			field.ID = 19;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(TrophyId);
			oprot.WriteFieldEnd();
		}
		if (__isset.expItemId)
		{
			field.Name = "expItemId";
			field.Type = TType.I32;
			field.ID = 20;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(ExpItemId);
			oprot.WriteFieldEnd();
		}
		// As with every integer block, clearing __isset.popItemId after a read removes field 21
		// from the output, while PopItemId still returns the value that was read.
		if (__isset.popItemId)
		{
			field.Name = "popItemId";
			field.Type = TType.I32;
			field.ID = 21;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(PopItemId);
			oprot.WriteFieldEnd();
		}
		if (__isset.guildDonateId)
		{
			field.Name = "guildDonateId";
			field.Type = TType.I32;
			field.ID = 22;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(GuildDonateId);
			oprot.WriteFieldEnd();
		}
		if (__isset.guildCoinItemId)
		{
			field.Name = "guildCoinItemId";
			field.Type = TType.I32;
			field.ID = 23;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(GuildCoinItemId);
			oprot.WriteFieldEnd();
		}
		// These are string fields again: as with ids 1–11, an AnnounceIcon that was set to null is
		// left out.
		if (AnnounceIcon != null && __isset.announceIcon)
		{
			field.Name = "announceIcon";
			field.Type = TType.String;
			field.ID = 24;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(AnnounceIcon);
			oprot.WriteFieldEnd();
		}
		if (ExpIcon != null && __isset.expIcon)
		{
			field.Name = "expIcon";
			field.Type = TType.String;
			field.ID = 25;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(ExpIcon);
			oprot.WriteFieldEnd();
		}
		// PopIcon, id 26, is the highest id written. A field added after it needs a matching case
		// in Read, a flag in Isset and a block here.
		if (PopIcon != null && __isset.popIcon)
		{
			field.Name = "popIcon";
			field.Type = TType.String;
			field.ID = 26;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(PopIcon);
			oprot.WriteFieldEnd();
		}
		// The stop marker ends the struct, and Read's loop needs it to finish.
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
