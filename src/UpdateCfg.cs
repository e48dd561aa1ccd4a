/*
 * Holds one integer, ShowUpdateDay, as Thrift field 1. Its setter marks the isset flag. Read uses
 * the setter when it finds an I32 field 1, and Write emits the field only when the flag is set, so
 * an unset value is left out rather than written as 0.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class UpdateCfg : TBase
{
	private int _showUpdateDay;

	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool showUpdateDay;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public UpdateCfg()
	{
	}

	public int ShowUpdateDay
	{
		get { return _showUpdateDay; }
		set { __isset.showUpdateDay = true; _showUpdateDay = value; }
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
				// A field 1 with another wire type is skipped and leaves the value and its flag
				// untouched.
				if (field.Type == TType.I32)
				{
					ShowUpdateDay = iprot.ReadI32();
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
		TStruct struc = new TStruct("UpdateCfg");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		// An int cannot be null, so the flag alone decides. A value explicitly set to 0 is still
		// written.
		if (__isset.showUpdateDay)
		{
			field.Name = "showUpdateDay";
			field.Type = TType.I32;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(ShowUpdateDay);
			oprot.WriteFieldEnd();
		}
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
