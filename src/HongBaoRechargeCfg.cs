/*
 * Thrift struct of two ints, with GradeIB as field 1 and GradeRMB as field 2. Setters raise their
 * __isset flags. Read sets only fields that arrive with type I32, and Write emits only flagged
 * ones, so an empty or partial stream round-trips without inventing the missing field.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class HongBaoRechargeCfg : TBase
{
	private int _gradeIB;
	private int _gradeRMB;

	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool gradeIB;
		public bool gradeRMB;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public HongBaoRechargeCfg()
	{
	}

	public int GradeIB
	{
		get { return _gradeIB; }
		set { __isset.gradeIB = true; _gradeIB = value; }
	}

	public int GradeRMB
	{
		get { return _gradeRMB; }
		set { __isset.gradeRMB = true; _gradeRMB = value; }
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
			// A field 1 or 2 sent with another type, such as a string, is skipped, and that
			// property stays at 0 and unflagged.
			switch (field.ID)
			{
			case 1:
				if (field.Type == TType.I32)
				{
					GradeIB = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 2:
				if (field.Type == TType.I32)
				{
					GradeRMB = iprot.ReadI32();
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
		TStruct struc = new TStruct("HongBaoRechargeCfg");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		// Both fields are plain ints, so there is no null check: the flag alone decides, and a
		// GradeRMB set to 0 is still written.
		if (__isset.gradeIB)
		{
			field.Name = "gradeIB";
			field.Type = TType.I32;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(GradeIB);
			oprot.WriteFieldEnd();
		}
		if (__isset.gradeRMB)
		{
			field.Name = "gradeRMB";
			field.Type = TType.I32;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(GradeRMB);
			oprot.WriteFieldEnd();
		}
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
