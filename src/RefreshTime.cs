/*
 * Carries one optional int, ResetTime, through a Thrift protocol. The setter marks the value
 * present in __isset. Read sets it from field 1 only when that field is an I32, and Write emits
 * field 1 only when the flag is set, so an unassigned instance writes an empty struct.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class RefreshTime : TBase
{
	private int _resetTime;

	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool resetTime;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public RefreshTime()
	{
	}

	public int ResetTime
	{
		get { return _resetTime; }
		set { __isset.resetTime = true; _resetTime = value; }
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Read(TProtocol iprot)
	{
		TField field;
		iprot.ReadStructBegin();
		// Read never clears the field first, so a reused instance keeps its old ResetTime when the
		// stream omits field 1.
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
					ResetTime = iprot.ReadI32();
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
		TStruct struc = new TStruct("RefreshTime");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		if (__isset.resetTime)
		{
			field.Name = "resetTime";
			field.Type = TType.I32;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(ResetTime);
			oprot.WriteFieldEnd();
		}
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
