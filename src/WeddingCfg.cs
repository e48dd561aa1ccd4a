/*
 * Thrift struct with three optional fields: witness money, guest money and an entrance step. Each
 * property setter also raises its flag in __isset. Read fills the fields through those setters,
 * and Write emits only flagged fields, so a value that was read in is written back and an unset
 * one is left out.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class WeddingCfg : TBase
{
	private int _witnessMoney;
	private int _guestMoney;
	private EntranceStep _entranceStep;

	/// <summary>
	/// All flags start false, so a new instance writes an empty struct until properties are
	/// assigned.
	/// </summary>
	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool witnessMoney;
		public bool guestMoney;
		public bool entranceStep;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public WeddingCfg()
	{
	}

	public int WitnessMoney
	{
		get { return _witnessMoney; }
		set { __isset.witnessMoney = true; _witnessMoney = value; }
	}

	public int GuestMoney
	{
		get { return _guestMoney; }
		set { __isset.guestMoney = true; _guestMoney = value; }
	}

	public EntranceStep EntranceStep
	{
		get { return _entranceStep; }
		set { __isset.entranceStep = true; _entranceStep = value; }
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
			// Unknown ids and fields of an unexpected type are skipped rather than rejected, so
			// data carrying other fields still reads.
			switch (field.ID)
			{
			case 1:
				if (field.Type == TType.I32)
				{
					WitnessMoney = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 2:
				if (field.Type == TType.I32)
				{
					GuestMoney = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 3:
				if (field.Type == TType.Struct)
				{
					// The nested struct reads itself from the same protocol and is then assigned
					// through the property, which flags it.
					EntranceStep _elem0 = new EntranceStep();
					_elem0.Read(iprot);
					EntranceStep = _elem0;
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
		TStruct struc = new TStruct("WeddingCfg");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		if (__isset.witnessMoney)
		{
			field.Name = "witnessMoney";
			field.Type = TType.I32;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(WitnessMoney);
			oprot.WriteFieldEnd();
		}
		if (__isset.guestMoney)
		{
			field.Name = "guestMoney";
			field.Type = TType.I32;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(GuestMoney);
			oprot.WriteFieldEnd();
		}
		// The entrance step also needs a non-null value, because assigning null through the setter
		// still sets its flag.
		if (EntranceStep != null && __isset.entranceStep)
		{
			field.Name = "entranceStep";
			field.Type = TType.Struct;
			field.ID = 3;
			oprot.WriteFieldBegin(field);
			EntranceStep.Write(oprot);
			oprot.WriteFieldEnd();
		}
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
