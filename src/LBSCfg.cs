/*
 * Holds one i32 setting, LBSRefreshTime, as Thrift field 1. The setter flags it in __isset. Read
 * assigns it only when field 1 arrives with type I32 and skips everything else, and Write sends it
 * only when flagged.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class LBSCfg : TBase
{
	private int _lBSRefreshTime;

	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool lBSRefreshTime;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public LBSCfg()
	{
	}

	public int LBSRefreshTime
	{
		get { return _lBSRefreshTime; }
		set { __isset.lBSRefreshTime = true; _lBSRefreshTime = value; }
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
					LBSRefreshTime = iprot.ReadI32();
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
		TStruct struc = new TStruct("LBSCfg");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		// Unset means absent from the output, not 0. A fresh LBSCfg writes just the stop marker,
		// while LBSRefreshTime = 0 writes field 1 with the value 0.
		if (__isset.lBSRefreshTime)
		{
			field.Name = "lBSRefreshTime";
			field.Type = TType.I32;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(LBSRefreshTime);
			oprot.WriteFieldEnd();
		}
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
