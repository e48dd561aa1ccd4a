/*
 * Holds eye and mouth animation settings as a Thrift struct: a nested config plus a minimum and
 * maximum time for each. Setters raise Isset flags. Read walks the fields until the stop marker
 * and builds the nested configs through their own Read. Write emits the flagged fields in ID order
 * 1 to 6 and hands the nested configs to their own Write. Read never clears flags, so reading into
 * a reused instance keeps the old values of fields the input lacks.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class ExpressionAnimCfg : TBase
{
	private EyeAnimCfg _eyeAnimCfg;
	private int _eyeAnimTimeMin;
	private int _eyeAnimTimeMax;
	private MouthAnimCfg _mouthAnimCfg;
	private int _mouthAnimTimeMin;
	private int _mouthAnimTimeMax;

	/// <summary>
	/// A flag records that a setter ran, not that the value can be written. Setting EyeAnimCfg to
	/// null raises its flag, but the null test in Write still leaves field 1 out.
	/// </summary>
	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool eyeAnimCfg;
		public bool eyeAnimTimeMin;
		public bool eyeAnimTimeMax;
		public bool mouthAnimCfg;
		public bool mouthAnimTimeMin;
		public bool mouthAnimTimeMax;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public ExpressionAnimCfg()
	{
	}

	public EyeAnimCfg EyeAnimCfg
	{
		get { return _eyeAnimCfg; }
		set { __isset.eyeAnimCfg = true; _eyeAnimCfg = value; }
	}

	public int EyeAnimTimeMin
	{
		get { return _eyeAnimTimeMin; }
		set { __isset.eyeAnimTimeMin = true; _eyeAnimTimeMin = value; }
	}

	public int EyeAnimTimeMax
	{
		get { return _eyeAnimTimeMax; }
		set { __isset.eyeAnimTimeMax = true; _eyeAnimTimeMax = value; }
	}

	public MouthAnimCfg MouthAnimCfg
	{
		get { return _mouthAnimCfg; }
		set { __isset.mouthAnimCfg = true; _mouthAnimCfg = value; }
	}

	public int MouthAnimTimeMin
	{
		get { return _mouthAnimTimeMin; }
		set { __isset.mouthAnimTimeMin = true; _mouthAnimTimeMin = value; }
	}

	public int MouthAnimTimeMax
	{
		get { return _mouthAnimTimeMax; }
		set { __isset.mouthAnimTimeMax = true; _mouthAnimTimeMax = value; }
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
				if (field.Type == TType.Struct)
				{
					// A fresh EyeAnimCfg is filled and then assigned, so any earlier nested object
					// is replaced, not merged. The nested Read consumes its fields up to its own
					// stop marker and calls ReadStructEnd before ReadFieldEnd runs here.
					EyeAnimCfg _elem0 = new EyeAnimCfg();
					_elem0.Read(iprot);
					EyeAnimCfg = _elem0;
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 2:
				if (field.Type == TType.I32)
				{
					// No range or ordering check links the minimum and maximum times. For example,
					// a min of 500 and a max of 100 read in and write back out unchanged.
					EyeAnimTimeMin = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 3:
				if (field.Type == TType.I32)
				{
					EyeAnimTimeMax = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 4:
				if (field.Type == TType.Struct)
				{
					MouthAnimCfg _elem1 = new MouthAnimCfg();
					_elem1.Read(iprot);
					MouthAnimCfg = _elem1;
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 5:
				if (field.Type == TType.I32)
				{
					MouthAnimTimeMin = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 6:
				if (field.Type == TType.I32)
				{
					MouthAnimTimeMax = iprot.ReadI32();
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
			// ReadFieldEnd runs after every field, skipped ones included, so the protocol is
			// positioned for the next ReadFieldBegin.
			iprot.ReadFieldEnd();
		}
		iprot.ReadStructEnd();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Write(TProtocol oprot)
	{
		TStruct struc = new TStruct("ExpressionAnimCfg");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		// Nested structs are written inline between WriteFieldBegin and WriteFieldEnd. The same
		// TField instance is reused for every field, so Name, Type and ID are all reset before
		// each WriteFieldBegin.
		if (EyeAnimCfg != null && __isset.eyeAnimCfg)
		{
			field.Name = "eyeAnimCfg";
			field.Type = TType.Struct;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			EyeAnimCfg.Write(oprot);
			oprot.WriteFieldEnd();
		}
		if (__isset.eyeAnimTimeMin)
		{
			field.Name = "eyeAnimTimeMin";
			field.Type = TType.I32;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(EyeAnimTimeMin);
			oprot.WriteFieldEnd();
		}
		if (__isset.eyeAnimTimeMax)
		{
			field.Name = "eyeAnimTimeMax";
			field.Type = TType.I32;
			field.ID = 3;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(EyeAnimTimeMax);
			oprot.WriteFieldEnd();
		}
		if (MouthAnimCfg != null && __isset.mouthAnimCfg)
		{
			field.Name = "mouthAnimCfg";
			field.Type = TType.Struct;
			field.ID = 4;
			oprot.WriteFieldBegin(field);
			MouthAnimCfg.Write(oprot);
			oprot.WriteFieldEnd();
		}
		if (__isset.mouthAnimTimeMin)
		{
			field.Name = "mouthAnimTimeMin";
			field.Type = TType.I32;
			field.ID = 5;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(MouthAnimTimeMin);
			oprot.WriteFieldEnd();
		}
		if (__isset.mouthAnimTimeMax)
		{
			field.Name = "mouthAnimTimeMax";
			field.Type = TType.I32;
			field.ID = 6;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(MouthAnimTimeMax);
			oprot.WriteFieldEnd();
		}
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
