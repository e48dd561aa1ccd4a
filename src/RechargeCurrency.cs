/*
 * Two ints, Switch (ID 1) and Currency (ID 2), carried through a Thrift protocol. Each setter
 * flags __isset, Read assigns only on a matching ID with I32 type, and Write sends flagged fields
 * in ID order and then a Stop.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class RechargeCurrency : TBase
{
	/// <summary>
	/// Switch keeps its capital letter, and so does the wire name written for field 1.
	/// </summary>
	private int _Switch;
	private int _currency;

	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool Switch;
		public bool currency;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public RechargeCurrency()
	{
	}

	public int Switch
	{
		get { return _Switch; }
		set { __isset.Switch = true; _Switch = value; }
	}

	public int Currency
	{
		get { return _currency; }
		set { __isset.currency = true; _currency = value; }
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
					// The value goes through the setter, so the flag is set along with it.
					Switch = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 2:
				if (field.Type == TType.I32)
				{
					Currency = iprot.ReadI32();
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
		TStruct struc = new TStruct("RechargeCurrency");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		// Both fields are ints, so the flag alone decides; for example, with only Currency set to
		// 5, the output is field 2 holding 5, then Stop.
		if (__isset.Switch)
		{
			field.Name = "Switch";
			field.Type = TType.I32;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(Switch);
			oprot.WriteFieldEnd();
		}
		if (__isset.currency)
		{
			field.Name = "currency";
			field.Type = TType.I32;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(Currency);
			oprot.WriteFieldEnd();
		}
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
