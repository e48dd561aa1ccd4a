/*
 * Holds two optional integers, a lover naming cost and its currency type, as Thrift I32 fields 1
 * and 2. Each setter marks its __isset flag. Read assigns through the setters and skips fields
 * with other IDs or wire types. Write emits only marked fields, followed by a stop marker.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class LoverCfg : TBase
{
	private int _loverNameCost;
	private int _loverNameCurrencyType;

	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool loverNameCost;
		public bool loverNameCurrencyType;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public LoverCfg()
	{
	}

	public int LoverNameCost
	{
		get { return _loverNameCost; }
		// Write checks only this flag, so a cost explicitly set to 0 is sent as 0, while an unset
		// cost is omitted.
		set { __isset.loverNameCost = true; _loverNameCost = value; }
	}

	public int LoverNameCurrencyType
	{
		get { return _loverNameCurrencyType; }
		set { __isset.loverNameCurrencyType = true; _loverNameCurrencyType = value; }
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
			// Fields are matched by ID, so they can arrive in either order, and unknown IDs are
			// skipped.
			switch (field.ID)
			{
			case 1:
				if (field.Type == TType.I32)
				{
					LoverNameCost = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 2:
				if (field.Type == TType.I32)
				{
					LoverNameCurrencyType = iprot.ReadI32();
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
		TStruct struc = new TStruct("LoverCfg");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		if (__isset.loverNameCost)
		{
			field.Name = "loverNameCost";
			field.Type = TType.I32;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(LoverNameCost);
			oprot.WriteFieldEnd();
		}
		if (__isset.loverNameCurrencyType)
		{
			field.Name = "loverNameCurrencyType";
			field.Type = TType.I32;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(LoverNameCurrencyType);
			oprot.WriteFieldEnd();
		}
		// The stop marker is emitted even when neither field is set, which gives an empty struct.
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
