/*
 * Carries nine integer values for a colour recipe (three ball values, an ID, three measures, a
 * flag and a time) and converts them to and from Thrift field IDs 1 through 9. Setters mark each
 * value present in __isset. Write sends only present values, in ID order, and reuses one TField
 * header. Read assigns through the setters, so decoded values become present. NewFlatState ties
 * the record to the synth manager, keyed by ID.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class AvatarDIY : TBase
{
	private int _redBall;
	private int _greenBall;
	private int _blueBall;
	private int _iD;
	private int _rMeasure;
	private int _gMeasure;
	private int _bMeasure;
	private int _newFlag;
	private int _newTime;

	/// <summary>
	/// Flags default to false, so a zero set through a property is still sent, while a zero never
	/// set is omitted.
	/// </summary>
	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool redBall;
		public bool greenBall;
		public bool blueBall;
		public bool iD;
		public bool rMeasure;
		public bool gMeasure;
		public bool bMeasure;
		public bool newFlag;
		public bool newTime;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public AvatarDIY()
	{
	}

	public int RedBall
	{
		get { return _redBall; }
		set { __isset.redBall = true; _redBall = value; }
	}

	public int GreenBall
	{
		get { return _greenBall; }
		set { __isset.greenBall = true; _greenBall = value; }
	}

	public int BlueBall
	{
		get { return _blueBall; }
		set { __isset.blueBall = true; _blueBall = value; }
	}

	public int ID
	{
		get { return _iD; }
		set { __isset.iD = true; _iD = value; }
	}

	public int RMeasure
	{
		get { return _rMeasure; }
		set { __isset.rMeasure = true; _rMeasure = value; }
	}

	public int GMeasure
	{
		get { return _gMeasure; }
		set { __isset.gMeasure = true; _gMeasure = value; }
	}

	public int BMeasure
	{
		get { return _bMeasure; }
		set { __isset.bMeasure = true; _bMeasure = value; }
	}

	public int NewFlag
	{
		get { return _newFlag; }
		set { __isset.newFlag = true; _newFlag = value; }
	}

	public int NewTime
	{
		get { return _newTime; }
		set { __isset.newTime = true; _newTime = value; }
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Read(TProtocol iprot)
	{
		// Read never resets __isset, so reusing an instance keeps earlier values for fields absent
		// from this input.
		TField field;
		iprot.ReadStructBegin();
		while (true)
		{
			field = iprot.ReadFieldBegin();
			if (field.Type == TType.Stop)
			{
				break;
			}
			// These case labels must match the IDs Write assigns. A field whose ID matches but
			// whose wire type is not I32 is skipped rather than read, leaving the property unset.
			switch (field.ID)
			{
			case 1:
				if (field.Type == TType.I32)
				{
					RedBall = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 2:
				if (field.Type == TType.I32)
				{
					GreenBall = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 3:
				if (field.Type == TType.I32)
				{
					BlueBall = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 4:
				if (field.Type == TType.I32)
				{
					ID = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 5:
				if (field.Type == TType.I32)
				{
					RMeasure = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 6:
				if (field.Type == TType.I32)
				{
					GMeasure = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 7:
				if (field.Type == TType.I32)
				{
					BMeasure = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 8:
				if (field.Type == TType.I32)
				{
					NewFlag = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 9:
				if (field.Type == TType.I32)
				{
					NewTime = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			// Unknown IDs are skipped, so data from a peer with extra fields still reads.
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
		TStruct struc = new TStruct("AvatarDIY");
		oprot.WriteStructBegin(struc);
		// One TField is reused for all nine headers. Each block overwrites Name, Type and ID
		// before WriteFieldBegin, so no stale value carries over between fields; for example,
		// RedBall = 5 yields field 1 with value 5.
		TField field = new TField();
		if (__isset.redBall)
		{
			field.Name = "redBall";
			field.Type = TType.I32;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(RedBall);
			oprot.WriteFieldEnd();
		}
		if (__isset.greenBall)
		{
			field.Name = "greenBall";
			field.Type = TType.I32;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(GreenBall);
			oprot.WriteFieldEnd();
		}
		if (__isset.blueBall)
		{
			field.Name = "blueBall";
			field.Type = TType.I32;
			field.ID = 3;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(BlueBall);
			oprot.WriteFieldEnd();
		}
		if (__isset.iD)
		{
			field.Name = "iD";
			field.Type = TType.I32;
			field.ID = 4;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(ID);
			oprot.WriteFieldEnd();
		}
		if (__isset.rMeasure)
		{
			field.Name = "rMeasure";
			field.Type = TType.I32;
			field.ID = 5;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(RMeasure);
			oprot.WriteFieldEnd();
		}
		if (__isset.gMeasure)
		{
			field.Name = "gMeasure";
			field.Type = TType.I32;
			field.ID = 6;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(GMeasure);
			oprot.WriteFieldEnd();
		}
		if (__isset.bMeasure)
		{
			field.Name = "bMeasure";
			field.Type = TType.I32;
			field.ID = 7;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(BMeasure);
			oprot.WriteFieldEnd();
		}
		if (__isset.newFlag)
		{
			field.Name = "newFlag";
			field.Type = TType.I32;
			field.ID = 8;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(NewFlag);
			oprot.WriteFieldEnd();
		}
		if (__isset.newTime)
		{
			field.Name = "newTime";
			field.Type = TType.I32;
			field.ID = 9;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(NewTime);
			oprot.WriteFieldEnd();
		}
		// The stop marker ends the field list; a reader's loop runs until it sees it.
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}

	/// <summary>
	/// The new mark that the synth manager keeps for this colour recipe (first sight when isFirst).
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public bool NewFlatState(bool isFirst)
	{
		// Passes ID as stored even when iD was never set, in which case the lookup uses 0. The
		// result comes straight from ItemIsNewFlag.
		return SynthMgr.GetInstance().ItemIsNewFlag(isFirst, NewFlagLogic.ENewFlagType.COLORDIY, ID);
	}
}
