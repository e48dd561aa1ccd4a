/*
 * Holds a Thrift struct made of one effect ID and its time, each with a presence flag raised by
 * its setter. Read takes the two fields by ID and skips anything else. Write emits only the
 * flagged fields, then the stop marker. The time travels as a double on the wire but is kept as a
 * float.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class EntranceStep : TBase
{
	private int _effectID;
	private float _effectTime;

	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool effectID;
		public bool effectTime;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public EntranceStep()
	{
	}

	public int EffectID
	{
		get { return _effectID; }
		set { __isset.effectID = true; _effectID = value; }
	}

	/// <summary>
	/// The value is stored as a float, so a double read from the wire loses precision when it is
	/// assigned here.
	/// </summary>
	public float EffectTime
	{
		get { return _effectTime; }
		set { __isset.effectTime = true; _effectTime = value; }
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
					EffectID = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 2:
				if (field.Type == TType.Double)
				{
					// Narrowed to float on read. Example: the double 0.1 becomes 0.1f, and written
					// back it goes out as 0.10000000149011612.
					EffectTime = (float)iprot.ReadDouble();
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
		TStruct struc = new TStruct("EntranceStep");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		// Both fields are value types, so only the flags decide what gets written; a time
		// explicitly set to 0 is still sent.
		if (__isset.effectID)
		{
			field.Name = "effectID";
			field.Type = TType.I32;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(EffectID);
			oprot.WriteFieldEnd();
		}
		if (__isset.effectTime)
		{
			field.Name = "effectTime";
			field.Type = TType.Double;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			// The float widens to a double without loss, so reading it back yields the same float
			// value.
			oprot.WriteDouble(EffectTime);
			oprot.WriteFieldEnd();
		}
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
