/*
 * Holds a start value and an end value, both 32-bit integers, and moves them to and from a Thrift
 * protocol as fields 1 and 2. Each property setter raises its flag in __isset. Read assigns
 * through those setters, and Write emits only the flagged fields. So a field absent from the input
 * stays unset and is left out when the object is written again.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class AnnouncementPhotoMsgIDCfg : TBase
{
	private int _announcementPhotoMsgIDStart;
	private int _announcementPhotoMsgIDEnd;

	/// <summary>
	/// Only these flags tell a field that was never set apart from one set to 0; both backing
	/// fields start at 0 either way.
	/// </summary>
	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool announcementPhotoMsgIDStart;
		public bool announcementPhotoMsgIDEnd;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public AnnouncementPhotoMsgIDCfg()
	{
	}

	public int AnnouncementPhotoMsgIDStart
	{
		get { return _announcementPhotoMsgIDStart; }
		set { __isset.announcementPhotoMsgIDStart = true; _announcementPhotoMsgIDStart = value; }
	}

	public int AnnouncementPhotoMsgIDEnd
	{
		get { return _announcementPhotoMsgIDEnd; }
		set { __isset.announcementPhotoMsgIDEnd = true; _announcementPhotoMsgIDEnd = value; }
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Read(TProtocol iprot)
	{
		TField field;
		iprot.ReadStructBegin();
		while (true)
		{
			// Fields are read in whatever order the stream holds them until the Stop marker; an
			// empty struct ends at once with both flags false.
			field = iprot.ReadFieldBegin();
			if (field.Type == TType.Stop)
			{
				break;
			}
			switch (field.ID)
			{
			case 1:
				// A field 1 of any other type is skipped, so the value and its flag stay as they
				// were.
				if (field.Type == TType.I32)
				{
					AnnouncementPhotoMsgIDStart = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 2:
				if (field.Type == TType.I32)
				{
					AnnouncementPhotoMsgIDEnd = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			// Unknown field IDs are skipped with their type, so input carrying extra fields still
			// reads.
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
		TStruct struc = new TStruct("AnnouncementPhotoMsgIDCfg");
		oprot.WriteStructBegin(struc);
		// One TField is reused; each block sets Name, Type and ID before writing its field.
		TField field = new TField();
		if (__isset.announcementPhotoMsgIDStart)
		{
			field.Name = "announcementPhotoMsgIDStart";
			field.Type = TType.I32;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(AnnouncementPhotoMsgIDStart);
			oprot.WriteFieldEnd();
		}
		if (__isset.announcementPhotoMsgIDEnd)
		{
			field.Name = "announcementPhotoMsgIDEnd";
			field.Type = TType.I32;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(AnnouncementPhotoMsgIDEnd);
			oprot.WriteFieldEnd();
		}
		// Read relies on this Stop marker to leave its loop.
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
