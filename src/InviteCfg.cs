/*
 * Carries one optional integer through a Thrift protocol. Setting InviteOpenLvl marks
 * __isset.inviteOpenLvl, and Read sets it through that property when field 1 arrives as an I32.
 * Write emits field 1 only when the flag is set; otherwise it writes an empty struct.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class InviteCfg : TBase
{
	private int _inviteOpenLvl;

	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool inviteOpenLvl;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public InviteCfg()
	{
	}

	public int InviteOpenLvl
	{
		get { return _inviteOpenLvl; }
		set { __isset.inviteOpenLvl = true; _inviteOpenLvl = value; }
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
					InviteOpenLvl = iprot.ReadI32();
				}
				else
				{
					// Field 1 with another wire type is skipped, so the flag stays false and a
					// later Write leaves the field out.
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
		TStruct struc = new TStruct("InviteCfg");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		if (__isset.inviteOpenLvl)
		{
			field.Name = "inviteOpenLvl";
			field.Type = TType.I32;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(InviteOpenLvl);
			oprot.WriteFieldEnd();
		}
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
