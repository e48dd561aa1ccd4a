/*
 * Carries five optional doubles through a Thrift protocol as fields 1 to 5, in the order
 * FIntelligenceRatio, FMissRatio, FGoodRatio, FGreatRatio, FPerfectRatio. Setters raise their
 * __isset flags, Read assigns only IDs that arrive as Double, and Write emits only flagged fields
 * in ID order. Nothing here checks ranges or how the rates relate to each other, so values pass
 * through as read.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

/// <summary>
/// One offline robot kind: its draw threshold and its miss/good/great/perfect rates.
/// </summary>
[Serializable]
public class RobotRatio : TBase
{
	private double _fIntelligenceRatio;
	private double _fMissRatio;
	private double _fGoodRatio;
	private double _fGreatRatio;
	private double _fPerfectRatio;

	/// <summary>
	/// Flags start false. A 0.0 set through a property is still flagged and written, while an
	/// untouched value is left out.
	/// </summary>
	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool fIntelligenceRatio;
		public bool fMissRatio;
		public bool fGoodRatio;
		public bool fGreatRatio;
		public bool fPerfectRatio;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public RobotRatio()
	{
	}

	public double FIntelligenceRatio
	{
		get { return _fIntelligenceRatio; }
		set { __isset.fIntelligenceRatio = true; _fIntelligenceRatio = value; }
	}

	public double FMissRatio
	{
		get { return _fMissRatio; }
		set { __isset.fMissRatio = true; _fMissRatio = value; }
	}

	public double FGoodRatio
	{
		get { return _fGoodRatio; }
		set { __isset.fGoodRatio = true; _fGoodRatio = value; }
	}

	public double FGreatRatio
	{
		get { return _fGreatRatio; }
		set { __isset.fGreatRatio = true; _fGreatRatio = value; }
	}

	public double FPerfectRatio
	{
		get { return _fPerfectRatio; }
		set { __isset.fPerfectRatio = true; _fPerfectRatio = value; }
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
			// Each case requires TType.Double. An I32 or string under one of these IDs is skipped
			// rather than converted, leaving the property and its flag unchanged.
			switch (field.ID)
			{
			case 1:
				if (field.Type == TType.Double)
				{
					FIntelligenceRatio = iprot.ReadDouble();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 2:
				if (field.Type == TType.Double)
				{
					FMissRatio = iprot.ReadDouble();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 3:
				if (field.Type == TType.Double)
				{
					FGoodRatio = iprot.ReadDouble();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 4:
				if (field.Type == TType.Double)
				{
					FGreatRatio = iprot.ReadDouble();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 5:
				if (field.Type == TType.Double)
				{
					FPerfectRatio = iprot.ReadDouble();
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
			// ReadFieldEnd runs after every field, skipped ones included, so each ReadFieldBegin
			// is paired with an end call.
			iprot.ReadFieldEnd();
		}
		iprot.ReadStructEnd();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Write(TProtocol oprot)
	{
		TStruct struc = new TStruct("RobotRatio");
		oprot.WriteStructBegin(struc);
		// The single TField is overwritten block by block. The order of the blocks sets the order
		// of fields on the wire, 1 through 5.
		TField field = new TField();
		if (__isset.fIntelligenceRatio)
		{
			field.Name = "fIntelligenceRatio";
			field.Type = TType.Double;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteDouble(FIntelligenceRatio);
			oprot.WriteFieldEnd();
		}
		if (__isset.fMissRatio)
		{
			field.Name = "fMissRatio";
			field.Type = TType.Double;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteDouble(FMissRatio);
			oprot.WriteFieldEnd();
		}
		if (__isset.fGoodRatio)
		{
			field.Name = "fGoodRatio";
			field.Type = TType.Double;
			field.ID = 3;
			oprot.WriteFieldBegin(field);
			oprot.WriteDouble(FGoodRatio);
			oprot.WriteFieldEnd();
		}
		if (__isset.fGreatRatio)
		{
			field.Name = "fGreatRatio";
			field.Type = TType.Double;
			field.ID = 4;
			oprot.WriteFieldBegin(field);
			oprot.WriteDouble(FGreatRatio);
			oprot.WriteFieldEnd();
		}
		if (__isset.fPerfectRatio)
		{
			field.Name = "fPerfectRatio";
			field.Type = TType.Double;
			field.ID = 5;
			oprot.WriteFieldBegin(field);
			oprot.WriteDouble(FPerfectRatio);
			oprot.WriteFieldEnd();
		}
		// WriteFieldStop is written even when no flag is set, because it is the marker Read's loop
		// waits for. An all-unset instance writes a struct holding only Stop.
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
