/*
 * Defines a Thrift configuration struct holding two nested structs, AnnouncementRefreshCfg and
 * Icon, and six integers, fields 1 to 8. Each setter flags its field in __isset. Read walks the
 * incoming fields until the stop marker, hands nested structs to their own Read, and assigns every
 * value through the setters. Write emits flagged fields in ID order, writes nested ones only when
 * non-null, and calls their own Write to do so, so a struct that is read and then written keeps
 * the fields that arrived.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class AnnouncementCfg : TBase
{
	/// <summary>
	/// This stays null until it is assigned or read; Write leaves it out while it is null, even if
	/// its flag is set.
	/// </summary>
	private AnnouncementRefreshCfg _announcementRefreshCfg;
	private int _announcementWinAnim;
	private int _announcementWinLoopAnim;
	private int _announcementLoseAnim;
	private int _announcementLoseLoopAnim;
	private int _freeCreateAnnounceRoomTimes;
	private Icon _icon;
	private int _mutilPlayerPrizeBonus;

	/// <summary>
	/// Being public, the flags can be read or cleared from outside; clearing one drops that field
	/// from the next Write without changing the stored value.
	/// </summary>
	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool announcementRefreshCfg;
		public bool announcementWinAnim;
		public bool announcementWinLoopAnim;
		public bool announcementLoseAnim;
		public bool announcementLoseLoopAnim;
		public bool freeCreateAnnounceRoomTimes;
		public bool icon;
		public bool mutilPlayerPrizeBonus;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public AnnouncementCfg()
	{
	}

	public AnnouncementRefreshCfg AnnouncementRefreshCfg
	{
		get { return _announcementRefreshCfg; }
		set { __isset.announcementRefreshCfg = true; _announcementRefreshCfg = value; }
	}

	public int AnnouncementWinAnim
	{
		get { return _announcementWinAnim; }
		set { __isset.announcementWinAnim = true; _announcementWinAnim = value; }
	}

	public int AnnouncementWinLoopAnim
	{
		get { return _announcementWinLoopAnim; }
		set { __isset.announcementWinLoopAnim = true; _announcementWinLoopAnim = value; }
	}

	public int AnnouncementLoseAnim
	{
		get { return _announcementLoseAnim; }
		set { __isset.announcementLoseAnim = true; _announcementLoseAnim = value; }
	}

	public int AnnouncementLoseLoopAnim
	{
		get { return _announcementLoseLoopAnim; }
		set { __isset.announcementLoseLoopAnim = true; _announcementLoseLoopAnim = value; }
	}

	public int FreeCreateAnnounceRoomTimes
	{
		get { return _freeCreateAnnounceRoomTimes; }
		set { __isset.freeCreateAnnounceRoomTimes = true; _freeCreateAnnounceRoomTimes = value; }
	}

	public Icon Icon
	{
		get { return _icon; }
		set { __isset.icon = true; _icon = value; }
	}

	public int MutilPlayerPrizeBonus
	{
		get { return _mutilPlayerPrizeBonus; }
		set { __isset.mutilPlayerPrizeBonus = true; _mutilPlayerPrizeBonus = value; }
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
				// A nested struct is read only when the field is typed Struct: a new
				// AnnouncementRefreshCfg is created, reads its own fields from the same protocol,
				// and then replaces any earlier value.
				if (field.Type == TType.Struct)
				{
					AnnouncementRefreshCfg _elem0 = new AnnouncementRefreshCfg();
					_elem0.Read(iprot);
					AnnouncementRefreshCfg = _elem0;
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 2:
				// Integer fields 2 to 6 and 8 share one rule: a value arriving with any other type
				// is skipped, and the property keeps its previous value and flag.
				if (field.Type == TType.I32)
				{
					AnnouncementWinAnim = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 3:
				if (field.Type == TType.I32)
				{
					AnnouncementWinLoopAnim = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 4:
				if (field.Type == TType.I32)
				{
					AnnouncementLoseAnim = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 5:
				if (field.Type == TType.I32)
				{
					AnnouncementLoseLoopAnim = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 6:
				if (field.Type == TType.I32)
				{
					FreeCreateAnnounceRoomTimes = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 7:
				// Icon follows the same pattern as field 1, so if field 7 repeats, only the last
				// instance read is kept.
				if (field.Type == TType.Struct)
				{
					Icon _elem1 = new Icon();
					_elem1.Read(iprot);
					Icon = _elem1;
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 8:
				if (field.Type == TType.I32)
				{
					MutilPlayerPrizeBonus = iprot.ReadI32();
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
			// ReadFieldEnd runs after every field, whether it was read or skipped, before the next
			// header is read.
			iprot.ReadFieldEnd();
		}
		iprot.ReadStructEnd();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Write(TProtocol oprot)
	{
		TStruct struc = new TStruct("AnnouncementCfg");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		// The nested struct writes its own contents between this field's begin and end calls.
		if (AnnouncementRefreshCfg != null && __isset.announcementRefreshCfg)
		{
			field.Name = "announcementRefreshCfg";
			field.Type = TType.Struct;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			AnnouncementRefreshCfg.Write(oprot);
			oprot.WriteFieldEnd();
		}
		if (__isset.announcementWinAnim)
		{
			field.Name = "announcementWinAnim";
			field.Type = TType.I32;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(AnnouncementWinAnim);
			oprot.WriteFieldEnd();
		}
		if (__isset.announcementWinLoopAnim)
		{
			field.Name = "announcementWinLoopAnim";
			field.Type = TType.I32;
			field.ID = 3;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(AnnouncementWinLoopAnim);
			oprot.WriteFieldEnd();
		}
		if (__isset.announcementLoseAnim)
		{
			field.Name = "announcementLoseAnim";
			field.Type = TType.I32;
			field.ID = 4;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(AnnouncementLoseAnim);
			oprot.WriteFieldEnd();
		}
		if (__isset.announcementLoseLoopAnim)
		{
			field.Name = "announcementLoseLoopAnim";
			field.Type = TType.I32;
			field.ID = 5;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(AnnouncementLoseLoopAnim);
			oprot.WriteFieldEnd();
		}
		if (__isset.freeCreateAnnounceRoomTimes)
		{
			field.Name = "freeCreateAnnounceRoomTimes";
			field.Type = TType.I32;
			field.ID = 6;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(FreeCreateAnnounceRoomTimes);
			oprot.WriteFieldEnd();
		}
		if (Icon != null && __isset.icon)
		{
			field.Name = "icon";
			field.Type = TType.Struct;
			field.ID = 7;
			oprot.WriteFieldBegin(field);
			Icon.Write(oprot);
			oprot.WriteFieldEnd();
		}
		// Field 8 comes last in the output, after the Icon struct, which keeps the fields in ID
		// order.
		if (__isset.mutilPlayerPrizeBonus)
		{
			field.Name = "mutilPlayerPrizeBonus";
			field.Type = TType.I32;
			field.ID = 8;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(MutilPlayerPrizeBonus);
			oprot.WriteFieldEnd();
		}
		// The stop marker closes the struct; Read here and in the other structs loops until it
		// sees this marker.
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
