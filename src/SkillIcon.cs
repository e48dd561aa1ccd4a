/*
 * Wraps a single integer, SkillIconChangeTime, for Thrift transfer. Read accepts it only as field
 * 1 of type I32, and Write emits it only once it has been assigned.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class SkillIcon : TBase
{
	private int _skillIconChangeTime;

	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool skillIconChangeTime;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public SkillIcon()
	{
	}

	public int SkillIconChangeTime
	{
		get { return _skillIconChangeTime; }
		// Write checks this flag, so a 0 set here is sent, while a default 0 that was never set is
		// not.
		set { __isset.skillIconChangeTime = true; _skillIconChangeTime = value; }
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
				// If field 1 arrives with another type, it is skipped without touching the
				// property or its flag. Other IDs fall through to the default skip.
				if (field.Type == TType.I32)
				{
					SkillIconChangeTime = iprot.ReadI32();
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
		TStruct struc = new TStruct("SkillIcon");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		if (__isset.skillIconChangeTime)
		{
			field.Name = "skillIconChangeTime";
			field.Type = TType.I32;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(SkillIconChangeTime);
			oprot.WriteFieldEnd();
		}
		// With the flag unset, the output is just an empty struct closed by the stop marker.
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
