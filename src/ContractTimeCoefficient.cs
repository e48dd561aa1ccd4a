/*
 * Carries four double values through a Thrift protocol under field ids 1 to 4, each paired with a
 * flag that records whether it was set. Every property setter raises its flag, and Read assigns
 * through those setters, so any value read from a stream is also marked for writing. Write emits
 * only flagged fields, in id order, followed by a stop marker. Values that never arrive stay at 0
 * with their flags false.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class ContractTimeCoefficient : TBase
{
	private double _fBpm0_100;
	private double _fBpm100_140;
	private double _fBpm140_170;
	private double _fBpm170;

	/// <summary>
	/// A flag marks assignment, not a non-zero value, so a flagged 0 is written while an unflagged
	/// 0 is left out.
	/// </summary>
	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool fBpm0_100;
		public bool fBpm100_140;
		public bool fBpm140_170;
		public bool fBpm170;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public ContractTimeCoefficient()
	{
	}

	public double FBpm0_100
	{
		get { return _fBpm0_100; }
		set { __isset.fBpm0_100 = true; _fBpm0_100 = value; }
	}

	public double FBpm100_140
	{
		get { return _fBpm100_140; }
		set { __isset.fBpm100_140 = true; _fBpm100_140 = value; }
	}

	public double FBpm140_170
	{
		get { return _fBpm140_170; }
		set { __isset.fBpm140_170 = true; _fBpm140_170 = value; }
	}

	public double FBpm170
	{
		get { return _fBpm170; }
		set { __isset.fBpm170 = true; _fBpm170 = value; }
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Read(TProtocol iprot)
	{
		TField field;
		iprot.ReadStructBegin();
		// Fields may arrive in any order. A known id whose wire type is not Double is skipped,
		// leaving that value and its flag unchanged.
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
				if (field.Type == TType.Double)
				{
					FBpm0_100 = iprot.ReadDouble();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 2:
				if (field.Type == TType.Double)
				{
					FBpm100_140 = iprot.ReadDouble();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 3:
				if (field.Type == TType.Double)
				{
					FBpm140_170 = iprot.ReadDouble();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 4:
				if (field.Type == TType.Double)
				{
					FBpm170 = iprot.ReadDouble();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			// Ids beyond 4 are skipped according to their wire type, so input carrying extra
			// fields can still be read.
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
		TStruct struc = new TStruct("ContractTimeCoefficient");
		oprot.WriteStructBegin(struc);
		// One TField is reused for every field. Each block sets name, type and id itself before
		// WriteFieldBegin.
		TField field = new TField();
		if (__isset.fBpm0_100)
		{
			field.Name = "fBpm0_100";
			field.Type = TType.Double;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteDouble(FBpm0_100);
			oprot.WriteFieldEnd();
		}
		if (__isset.fBpm100_140)
		{
			field.Name = "fBpm100_140";
			field.Type = TType.Double;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteDouble(FBpm100_140);
			oprot.WriteFieldEnd();
		}
		if (__isset.fBpm140_170)
		{
			field.Name = "fBpm140_170";
			field.Type = TType.Double;
			field.ID = 3;
			oprot.WriteFieldBegin(field);
			oprot.WriteDouble(FBpm140_170);
			oprot.WriteFieldEnd();
		}
		if (__isset.fBpm170)
		{
			field.Name = "fBpm170";
			field.Type = TType.Double;
			field.ID = 4;
			oprot.WriteFieldBegin(field);
			oprot.WriteDouble(FBpm170);
			oprot.WriteFieldEnd();
		}
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
