/*
 * Holds ten optional tuning values, nine 32-bit integers and one float, and moves them through a
 * Thrift protocol as fields 1 to 10. The setters record presence in __isset. Write emits only
 * flagged fields, in ID order, followed by a stop marker. Read assigns fields through the same
 * setters as they arrive. TotalEnergy differs from the rest: it is stored as a float but carried
 * on the wire as a Double. Min and Max pairs are stored independently, with no ordering enforced
 * between them.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class TouchCfg : TBase
{
	private int _slideTimeMax;
	private int _touchReduceMin;
	private int _touchReduceMax;
	private int _slideValueMin;
	private int _slideValueMax;
	/// <summary>
	/// Kept as a float in memory but serialized as a Double. The conversion happens in Read and
	/// Write.
	/// </summary>
	private float _totalEnergy;
	private int _touchTimes;
	private int _touchValueMin;
	private int _touchValueMax;
	/// <summary>
	/// Backing fields start at 0 and 0f, so only __isset tells a set 0 apart from an untouched one.
	/// </summary>
	private int _touchDayNumericalTimes;

	/// <summary>
	/// As a public field, this lets code outside the class read or change presence directly. A flag
	/// set with no value makes Write send the default 0.
	/// </summary>
	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool slideTimeMax;
		public bool touchReduceMin;
		public bool touchReduceMax;
		public bool slideValueMin;
		public bool slideValueMax;
		public bool totalEnergy;
		public bool touchTimes;
		public bool touchValueMin;
		public bool touchValueMax;
		public bool touchDayNumericalTimes;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public TouchCfg()
	{
	}

	public int SlideTimeMax
	{
		get { return _slideTimeMax; }
		set { __isset.slideTimeMax = true; _slideTimeMax = value; }
	}

	public int TouchReduceMin
	{
		get { return _touchReduceMin; }
		set { __isset.touchReduceMin = true; _touchReduceMin = value; }
	}

	public int TouchReduceMax
	{
		get { return _touchReduceMax; }
		set { __isset.touchReduceMax = true; _touchReduceMax = value; }
	}

	public int SlideValueMin
	{
		get { return _slideValueMin; }
		set { __isset.slideValueMin = true; _slideValueMin = value; }
	}

	public int SlideValueMax
	{
		get { return _slideValueMax; }
		set { __isset.slideValueMax = true; _slideValueMax = value; }
	}

	public float TotalEnergy
	{
		get { return _totalEnergy; }
		set { __isset.totalEnergy = true; _totalEnergy = value; }
	}

	public int TouchTimes
	{
		get { return _touchTimes; }
		set { __isset.touchTimes = true; _touchTimes = value; }
	}

	public int TouchValueMin
	{
		get { return _touchValueMin; }
		set { __isset.touchValueMin = true; _touchValueMin = value; }
	}

	public int TouchValueMax
	{
		get { return _touchValueMax; }
		set { __isset.touchValueMax = true; _touchValueMax = value; }
	}

	public int TouchDayNumericalTimes
	{
		get { return _touchDayNumericalTimes; }
		set { __isset.touchDayNumericalTimes = true; _touchDayNumericalTimes = value; }
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Read(TProtocol iprot)
	{
		TField field;
		iprot.ReadStructBegin();
		// Reads fields until Stop. IDs 1 to 5 and 7 to 10 must be I32, and ID 6 must be Double.
		// Any mismatch or unknown ID is skipped whole.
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
					SlideTimeMax = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 2:
				if (field.Type == TType.I32)
				{
					TouchReduceMin = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 3:
				if (field.Type == TType.I32)
				{
					TouchReduceMax = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 4:
				if (field.Type == TType.I32)
				{
					SlideValueMin = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 5:
				if (field.Type == TType.I32)
				{
					SlideValueMax = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 6:
				if (field.Type == TType.Double)
				{
					// The double from the stream is narrowed to float, so precision beyond float
					// is lost. A sent 0.1 becomes 0.1f, which widens to about 0.10000000149011612
					// on the next Write. A double beyond float range becomes infinity under this
					// cast.
					TotalEnergy = (float)iprot.ReadDouble();
				}
				else
				{
					// A TotalEnergy sent with the wrong type, such as I32, is dropped here rather
					// than converted.
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 7:
				if (field.Type == TType.I32)
				{
					TouchTimes = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 8:
				if (field.Type == TType.I32)
				{
					TouchValueMin = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 9:
				if (field.Type == TType.I32)
				{
					TouchValueMax = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 10:
				if (field.Type == TType.I32)
				{
					TouchDayNumericalTimes = iprot.ReadI32();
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
			// Closes each field, stored or skipped, before the next ReadFieldBegin.
			iprot.ReadFieldEnd();
		}
		iprot.ReadStructEnd();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Write(TProtocol oprot)
	{
		TStruct struc = new TStruct("TouchCfg");
		oprot.WriteStructBegin(struc);
		// The one TField is refilled for each field written.
		TField field = new TField();
		// Each integer is written when its flag is set, even if the value is 0. An untouched field
		// is left out entirely.
		if (__isset.slideTimeMax)
		{
			field.Name = "slideTimeMax";
			field.Type = TType.I32;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(SlideTimeMax);
			oprot.WriteFieldEnd();
		}
		if (__isset.touchReduceMin)
		{
			field.Name = "touchReduceMin";
			field.Type = TType.I32;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(TouchReduceMin);
			oprot.WriteFieldEnd();
		}
		if (__isset.touchReduceMax)
		{
			field.Name = "touchReduceMax";
			field.Type = TType.I32;
			field.ID = 3;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(TouchReduceMax);
			oprot.WriteFieldEnd();
		}
		if (__isset.slideValueMin)
		{
			field.Name = "slideValueMin";
			field.Type = TType.I32;
			field.ID = 4;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(SlideValueMin);
			oprot.WriteFieldEnd();
		}
		if (__isset.slideValueMax)
		{
			field.Name = "slideValueMax";
			field.Type = TType.I32;
			field.ID = 5;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(SlideValueMax);
			oprot.WriteFieldEnd();
		}
		if (__isset.totalEnergy)
		{
			field.Name = "totalEnergy";
			field.Type = TType.Double;
			field.ID = 6;
			oprot.WriteFieldBegin(field);
			// The float widens to double exactly, so a value written here and read back by Read
			// returns the same float.
			oprot.WriteDouble(TotalEnergy);
			oprot.WriteFieldEnd();
		}
		if (__isset.touchTimes)
		{
			field.Name = "touchTimes";
			field.Type = TType.I32;
			field.ID = 7;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(TouchTimes);
			oprot.WriteFieldEnd();
		}
		if (__isset.touchValueMin)
		{
			field.Name = "touchValueMin";
			field.Type = TType.I32;
			field.ID = 8;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(TouchValueMin);
			oprot.WriteFieldEnd();
		}
		if (__isset.touchValueMax)
		{
			field.Name = "touchValueMax";
			field.Type = TType.I32;
			field.ID = 9;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(TouchValueMax);
			oprot.WriteFieldEnd();
		}
		if (__isset.touchDayNumericalTimes)
		{
			field.Name = "touchDayNumericalTimes";
			field.Type = TType.I32;
			field.ID = 10;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(TouchDayNumericalTimes);
			oprot.WriteFieldEnd();
		}
		// The stop marker ends Read's field loop.
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
