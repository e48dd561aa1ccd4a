/*
 * An int RMBExchangeRate (ID 1) and a string CurrencyUnit (ID 2), carried through a Thrift
 * protocol. The setters flag __isset, Read fills each field only on a matching ID and wire type,
 * and Write sends flagged fields in ID order, then Stop.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class RechargeCfg : TBase
{
	private int _rMBExchangeRate;
	private string _currencyUnit;

	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool rMBExchangeRate;
		public bool currencyUnit;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public RechargeCfg()
	{
	}

	public int RMBExchangeRate
	{
		get { return _rMBExchangeRate; }
		set { __isset.rMBExchangeRate = true; _rMBExchangeRate = value; }
	}

	public string CurrencyUnit
	{
		get { return _currencyUnit; }
		set { __isset.currencyUnit = true; _currencyUnit = value; }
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
				// A mismatched type for field 1, such as a string, is skipped rather than
				// converted, so RMBExchangeRate keeps its earlier value.
				if (field.Type == TType.I32)
				{
					RMBExchangeRate = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 2:
				if (field.Type == TType.String)
				{
					CurrencyUnit = iprot.ReadString();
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
		TStruct struc = new TStruct("RechargeCfg");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		// The rate is sent whenever it is flagged, so an assigned 0 goes out as a real value,
		// while an unassigned rate is omitted.
		if (__isset.rMBExchangeRate)
		{
			field.Name = "rMBExchangeRate";
			field.Type = TType.I32;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(RMBExchangeRate);
			oprot.WriteFieldEnd();
		}
		// The unit needs both its flag and a non-null value; assigning null through the setter
		// flags it but still keeps it out.
		if (CurrencyUnit != null && __isset.currencyUnit)
		{
			field.Name = "currencyUnit";
			field.Type = TType.String;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(CurrencyUnit);
			oprot.WriteFieldEnd();
		}
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
