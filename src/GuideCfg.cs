/*
 * Carries one integer, field 1, as a Thrift struct. Read walks the fields until the Stop marker
 * and keeps field 1 only when its wire type is I32. It skips everything else, so input with extra
 * or mistyped fields still parses.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class GuideCfg : TBase
{
	private int _npcRoleID;

	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool npcRoleID;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public GuideCfg()
	{
	}

	public int NpcRoleID
	{
		get { return _npcRoleID; }
		set { __isset.npcRoleID = true; _npcRoleID = value; }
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
					NpcRoleID = iprot.ReadI32();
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
		TStruct struc = new TStruct("GuideCfg");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		// An instance whose NpcRoleID was never assigned writes no fields, only the stop marker. A
		// reader then sees the field as unset rather than as 0.
		if (__isset.npcRoleID)
		{
			field.Name = "npcRoleID";
			field.Type = TType.I32;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(NpcRoleID);
			oprot.WriteFieldEnd();
		}
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
