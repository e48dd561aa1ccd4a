/*
 * Carries a single optional integer, BadgeBagCount, as Thrift field 1. The setter flags it, Read
 * sets it only when field 1 arrives as I32, and Write emits it only when flagged, so an unset
 * value is absent rather than 0.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class BadgeCfg : TBase
{
	private int _badgeBagCount;

	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool badgeBagCount;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public BadgeCfg()
	{
	}

	public int BadgeBagCount
	{
		get { return _badgeBagCount; }
		set { __isset.badgeBagCount = true; _badgeBagCount = value; }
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
				if (field.Type == TType.I32)
				{
					BadgeBagCount = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			// Any other field ID, or no field at all, leaves BadgeBagCount and its flag as they
			// were.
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
		TStruct struc = new TStruct("BadgeCfg");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		// A flagged value of 0 is still written; only the flag decides.
		if (__isset.badgeBagCount)
		{
			field.Name = "badgeBagCount";
			field.Type = TType.I32;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(BadgeBagCount);
			oprot.WriteFieldEnd();
		}
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
