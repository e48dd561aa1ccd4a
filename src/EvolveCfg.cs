/*
 * Stores two integer settings as a Thrift struct that reads and writes itself through a TProtocol.
 * Each property setter raises its matching Isset flag. Read assigns through those setters for
 * every field it recognises. Write emits only the flagged fields and ends with a stop marker.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class EvolveCfg : TBase
{
	private int _evoResetRatioMoneyTypeAwardType;
	private int _evoResetRatioMoneyAwardType;

	/// <summary>
	/// Write checks these flags, not the values, so a field set to 0 is still written. Because this
	/// is a public field, clearing a flag on it directly drops that field from the next Write.
	/// </summary>
	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool evoResetRatioMoneyTypeAwardType;
		public bool evoResetRatioMoneyAwardType;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public EvolveCfg()
	{
	}

	public int EvoResetRatioMoneyTypeAwardType
	{
		get { return _evoResetRatioMoneyTypeAwardType; }
		set { __isset.evoResetRatioMoneyTypeAwardType = true; _evoResetRatioMoneyTypeAwardType = value; }
	}

	public int EvoResetRatioMoneyAwardType
	{
		get { return _evoResetRatioMoneyAwardType; }
		set { __isset.evoResetRatioMoneyAwardType = true; _evoResetRatioMoneyAwardType = value; }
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
			// Fields are matched only by ID and wire type. An unknown ID, or a non-I32 value under
			// ID 1 or 2, is skipped. A field absent from the input keeps its earlier value and
			// flag.
			switch (field.ID)
			{
			case 1:
				if (field.Type == TType.I32)
				{
					EvoResetRatioMoneyTypeAwardType = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 2:
				if (field.Type == TType.I32)
				{
					EvoResetRatioMoneyAwardType = iprot.ReadI32();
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
		TStruct struc = new TStruct("EvolveCfg");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		if (__isset.evoResetRatioMoneyTypeAwardType)
		{
			field.Name = "evoResetRatioMoneyTypeAwardType";
			field.Type = TType.I32;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(EvoResetRatioMoneyTypeAwardType);
			oprot.WriteFieldEnd();
		}
		if (__isset.evoResetRatioMoneyAwardType)
		{
			field.Name = "evoResetRatioMoneyAwardType";
			field.Type = TType.I32;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(EvoResetRatioMoneyAwardType);
			oprot.WriteFieldEnd();
		}
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
