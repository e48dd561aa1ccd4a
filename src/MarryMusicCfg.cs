/*
 * Holds two music IDs, one for waiting and one for the start, and moves them through a Thrift
 * protocol. Each setter flags its field, Read decodes fields 1 and 2 through those setters, and
 * Write emits each field only when flagged, in ID order.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class MarryMusicCfg : TBase
{
	private int _marryWaitMusicID;
	private int _marryStartMusicID;

	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool marryWaitMusicID;
		public bool marryStartMusicID;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public MarryMusicCfg()
	{
	}

	public int MarryWaitMusicID
	{
		get { return _marryWaitMusicID; }
		set { __isset.marryWaitMusicID = true; _marryWaitMusicID = value; }
	}

	public int MarryStartMusicID
	{
		get { return _marryStartMusicID; }
		set { __isset.marryStartMusicID = true; _marryStartMusicID = value; }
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
				// A field 1 of any type other than I32 is skipped, leaving MarryWaitMusicID and
				// its flag at their old values.
				if (field.Type == TType.I32)
				{
					MarryWaitMusicID = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 2:
				if (field.Type == TType.I32)
				{
					MarryStartMusicID = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			// IDs other than 1 and 2 are skipped whole.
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
		TStruct struc = new TStruct("MarryMusicCfg");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		if (__isset.marryWaitMusicID)
		{
			field.Name = "marryWaitMusicID";
			field.Type = TType.I32;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(MarryWaitMusicID);
			oprot.WriteFieldEnd();
		}
		// Each field is checked on its own, so one ID can be sent without the other. A reader
		// using this Read then keeps its own value for the missing one.
		if (__isset.marryStartMusicID)
		{
			field.Name = "marryStartMusicID";
			field.Type = TType.I32;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(MarryStartMusicID);
			oprot.WriteFieldEnd();
		}
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
