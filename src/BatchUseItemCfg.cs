/*
 * Holds one 32-bit limit under Thrift field ID 1. Setting BatchUseItemLimit flags it, and Write
 * sends it only when flagged. Read restores it when the stream carries field 1 as I32 and skips
 * anything else.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class BatchUseItemCfg : TBase
{
	private int _batchUseItemLimit;

	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool batchUseItemLimit;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public BatchUseItemCfg()
	{
	}

	public int BatchUseItemLimit
	{
		get { return _batchUseItemLimit; }
		set { __isset.batchUseItemLimit = true; _batchUseItemLimit = value; }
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
				// If field 1 arrives with another type, e.g. as a String, it is skipped, and the
				// limit stays at 0 with its flag false.
				if (field.Type == TType.I32)
				{
					BatchUseItemLimit = iprot.ReadI32();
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
		TStruct struc = new TStruct("BatchUseItemCfg");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		// An unflagged limit is left out rather than written as 0, so a reader can tell an unset
		// limit from a zero one.
		if (__isset.batchUseItemLimit)
		{
			field.Name = "batchUseItemLimit";
			field.Type = TType.I32;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(BatchUseItemLimit);
			oprot.WriteFieldEnd();
		}
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
