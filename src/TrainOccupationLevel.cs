/*
 * Wraps a single integer, NExp, as a Thrift struct field with ID 1. Read assigns it through the
 * property, which marks it present, and Write sends it only when marked, so an instance never
 * given a value serializes as an empty struct.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class TrainOccupationLevel : TBase
{
	private int _nExp;

	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool nExp;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public TrainOccupationLevel()
	{
	}

	public int NExp
	{
		get { return _nExp; }
		set { __isset.nExp = true; _nExp = value; }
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
					NExp = iprot.ReadI32();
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
		TStruct struc = new TStruct("TrainOccupationLevel");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		// An NExp of 0 assigned explicitly is still written, because this check tests the flag,
		// not the value.
		if (__isset.nExp)
		{
			field.Name = "nExp";
			field.Type = TType.I32;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(NExp);
			oprot.WriteFieldEnd();
		}
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
