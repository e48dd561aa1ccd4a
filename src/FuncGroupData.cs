/*
 * Holds two optional integers, function as field 1 and limit as field 2, and moves them through a
 * Thrift protocol. Each setter raises its flag in __isset. Read goes through those setters, and
 * Write emits only flagged fields, so a new instance writes an empty struct.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class FuncGroupData : TBase
{
	private int _function;
	private int _limit;

	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool function;
		public bool limit;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public FuncGroupData()
	{
	}

	public int Function
	{
		get { return _function; }
		set { __isset.function = true; _function = value; }
	}

	public int Limit
	{
		get { return _limit; }
		set { __isset.limit = true; _limit = value; }
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Read(TProtocol iprot)
	{
		TField field;
		iprot.ReadStructBegin();
		while (true)
		{
			field = iprot.ReadFieldBegin();
			// Read resets nothing first, so fields absent from the stream keep their earlier
			// values and flags.
			if (field.Type == TType.Stop)
			{
				break;
			}
			switch (field.ID)
			{
			case 1:
				if (field.Type == TType.I32)
				{
					Function = iprot.ReadI32();
				}
				else
				{
					// A known ID with a wrong wire type is skipped, and that property and its flag
					// stay unchanged.
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 2:
				if (field.Type == TType.I32)
				{
					Limit = iprot.ReadI32();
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
		TStruct struc = new TStruct("FuncGroupData");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		if (__isset.function)
		{
			field.Name = "function";
			field.Type = TType.I32;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			// A flagged integer is written even when its value is zero.
			oprot.WriteI32(Function);
			oprot.WriteFieldEnd();
		}
		if (__isset.limit)
		{
			field.Name = "limit";
			field.Type = TType.I32;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(Limit);
			oprot.WriteFieldEnd();
		}
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
