/*
 * Holds two 32-bit counts and moves them to and from a Thrift protocol as fields 1 and 2. Each
 * setter raises its __isset flag, and Read goes through the setters. Write emits just the flagged
 * fields, so reading and then writing keeps only the fields that were present in the input.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class Athletics : TBase
{
	private int _traditionPlayerEffectPerfectComboCount;
	private int _dynamicPlayerEffectPerfectComboCount;

	/// <summary>
	/// A count left at 0 because it was never set differs from a count set to 0 only in these
	/// flags.
	/// </summary>
	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool traditionPlayerEffectPerfectComboCount;
		public bool dynamicPlayerEffectPerfectComboCount;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public Athletics()
	{
	}

	public int TraditionPlayerEffectPerfectComboCount
	{
		get { return _traditionPlayerEffectPerfectComboCount; }
		set { __isset.traditionPlayerEffectPerfectComboCount = true; _traditionPlayerEffectPerfectComboCount = value; }
	}

	public int DynamicPlayerEffectPerfectComboCount
	{
		get { return _dynamicPlayerEffectPerfectComboCount; }
		set { __isset.dynamicPlayerEffectPerfectComboCount = true; _dynamicPlayerEffectPerfectComboCount = value; }
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Read(TProtocol iprot)
	{
		TField field;
		iprot.ReadStructBegin();
		while (true)
		{
			// Fields may arrive in any order; each is matched by ID, and the loop ends at the Stop
			// marker.
			field = iprot.ReadFieldBegin();
			if (field.Type == TType.Stop)
			{
				break;
			}
			switch (field.ID)
			{
			case 1:
				// A field 1 of another type is skipped, leaving the count and its flag as they
				// were; field 2 below works the same way.
				if (field.Type == TType.I32)
				{
					TraditionPlayerEffectPerfectComboCount = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 2:
				if (field.Type == TType.I32)
				{
					DynamicPlayerEffectPerfectComboCount = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			// Unknown IDs are skipped with their type, so input carrying extra fields still reads.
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
		TStruct struc = new TStruct("Athletics");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		// An unset count is left out of the output entirely rather than written as 0.
		if (__isset.traditionPlayerEffectPerfectComboCount)
		{
			field.Name = "traditionPlayerEffectPerfectComboCount";
			field.Type = TType.I32;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(TraditionPlayerEffectPerfectComboCount);
			oprot.WriteFieldEnd();
		}
		if (__isset.dynamicPlayerEffectPerfectComboCount)
		{
			field.Name = "dynamicPlayerEffectPerfectComboCount";
			field.Type = TType.I32;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(DynamicPlayerEffectPerfectComboCount);
			oprot.WriteFieldEnd();
		}
		// The Stop marker is what ends Read's loop on the other side.
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
