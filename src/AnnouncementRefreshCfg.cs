/*
 * Holds one 32-bit integer and reads it from or writes it to a Thrift protocol as field 1.
 * Assigning the property raises its __isset flag, and Read assigns through the property. Write
 * emits the field only when the flag is set, so an object whose field was never assigned or read
 * is written as an empty struct.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class AnnouncementRefreshCfg : TBase
{
	private int _announcementFreeTimes;

	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool announcementFreeTimes;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public AnnouncementRefreshCfg()
	{
	}

	public int AnnouncementFreeTimes
	{
		get { return _announcementFreeTimes; }
		set { __isset.announcementFreeTimes = true; _announcementFreeTimes = value; }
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
				// A field 1 that is not I32 is skipped, which leaves the value and its flag
				// unchanged.
				if (field.Type == TType.I32)
				{
					AnnouncementFreeTimes = iprot.ReadI32();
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
		TStruct struc = new TStruct("AnnouncementRefreshCfg");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		if (__isset.announcementFreeTimes)
		{
			field.Name = "announcementFreeTimes";
			field.Type = TType.I32;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(AnnouncementFreeTimes);
			oprot.WriteFieldEnd();
		}
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
