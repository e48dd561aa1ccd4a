/*
 * Carries three integers, RankMin, RankMax and Value, as Thrift I32 fields 1 to 3. Each setter
 * flags its field in __isset, and Write sends only the flagged fields, in ID order, followed by
 * Stop.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

/// <summary>
/// One combo range of ScoreOption's power lists: combos from RankMin to RankMax multiply by Value.
/// </summary>
[Serializable]
public class ComboPower : TBase
{
	/// <summary>
	/// Unset fields read as 0 through the getters, so only the __isset flags tell a missing bound
	/// from a zero bound.
	/// </summary>
	private int _rankMin;
	private int _rankMax;
	private int _value;

	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool rankMin;
		public bool rankMax;
		public bool value;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public ComboPower()
	{
	}

	public int RankMin
	{
		get { return _rankMin; }
		set { __isset.rankMin = true; _rankMin = value; }
	}

	public int RankMax
	{
		get { return _rankMax; }
		set { __isset.rankMax = true; _rankMax = value; }
	}

	public int Value
	{
		get { return _value; }
		set { __isset.value = true; _value = value; }
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Read(TProtocol iprot)
	{
		TField field;
		iprot.ReadStructBegin();
		// Fields may come in any order and a repeated ID keeps the last value. A field missing
		// from the stream keeps whatever the object held before Read.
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
				// An ID 1 field with a different type is skipped, which leaves RankMin and its
				// flag untouched.
				if (field.Type == TType.I32)
				{
					RankMin = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 2:
				if (field.Type == TType.I32)
				{
					RankMax = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 3:
				if (field.Type == TType.I32)
				{
					Value = iprot.ReadI32();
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
		TStruct struc = new TStruct("ComboPower");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		if (__isset.rankMin)
		{
			field.Name = "rankMin";
			field.Type = TType.I32;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(RankMin);
			oprot.WriteFieldEnd();
		}
		if (__isset.rankMax)
		{
			field.Name = "rankMax";
			field.Type = TType.I32;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(RankMax);
			oprot.WriteFieldEnd();
		}
		// Value is written only after an assignment or a successful read. A fresh ComboPower
		// written as it is produces an empty struct holding only Stop.
		if (__isset.value)
		{
			field.Name = "value";
			field.Type = TType.I32;
			field.ID = 3;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(Value);
			oprot.WriteFieldEnd();
		}
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
