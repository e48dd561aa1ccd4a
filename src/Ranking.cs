/*
 * Two 32-bit values, WorshipTimes as field 1 and TargetWorshipPopular as field 2, moved through a
 * Thrift protocol. Each setter marks its own __isset flag. Read sets a field only when both its ID
 * and its I32 type match, and Write emits each marked field in ID order, followed by Stop. Fields
 * absent from the input keep whatever they held before Read.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class Ranking : TBase
{
	private int _worshipTimes;
	private int _targetWorshipPopular;

	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool worshipTimes;
		public bool targetWorshipPopular;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public Ranking()
	{
	}

	public int WorshipTimes
	{
		get { return _worshipTimes; }
		set { __isset.worshipTimes = true; _worshipTimes = value; }
	}

	public int TargetWorshipPopular
	{
		get { return _targetWorshipPopular; }
		set { __isset.targetWorshipPopular = true; _targetWorshipPopular = value; }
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
			// Field order on the wire does not matter, because each header is dispatched by ID; if
			// an ID repeats, the later value wins.
			switch (field.ID)
			{
			case 1:
				if (field.Type == TType.I32)
				{
					WorshipTimes = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 2:
				if (field.Type == TType.I32)
				{
					TargetWorshipPopular = iprot.ReadI32();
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
		TStruct struc = new TStruct("Ranking");
		oprot.WriteStructBegin(struc);
		// The one TField header object is reused for both fields and rewritten before each
		// WriteFieldBegin.
		TField field = new TField();
		if (__isset.worshipTimes)
		{
			field.Name = "worshipTimes";
			field.Type = TType.I32;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(WorshipTimes);
			oprot.WriteFieldEnd();
		}
		if (__isset.targetWorshipPopular)
		{
			field.Name = "targetWorshipPopular";
			field.Type = TType.I32;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(TargetWorshipPopular);
			oprot.WriteFieldEnd();
		}
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
