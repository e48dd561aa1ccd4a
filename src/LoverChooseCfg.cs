/*
 * Holds eleven optional integer timings for the lover choosing flow, serialized as Thrift I32
 * fields 1 to 11 in declaration order. Each setter marks its __isset flag. Read loops over field
 * headers until the stop marker and assigns through the setters only when ID and wire type match.
 * Write emits the marked fields in ID order. There are no range checks here: any int, including a
 * negative one, is stored and sent.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class LoverChooseCfg : TBase
{
	private int _loverChooseTime1;
	private int _loverChooseTime2;
	private int _loverBeginShowAllTime;
	private int _loverSelectEffectTime;
	private int _stateTimeShowTeam1;
	private int _stateTimeShowTeam2;
	private int _showFlowerTime1;
	private int _showFlowerTime2;
	private int _loverModeTpisDuration;
	private int _loverChooseMsgTime1;
	private int _loverChooseMsgTime2;

	/// <summary>
	/// This is public, so a caller can clear one flag to drop that field from the next Write
	/// without changing its value.
	/// </summary>
	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool loverChooseTime1;
		public bool loverChooseTime2;
		public bool loverBeginShowAllTime;
		public bool loverSelectEffectTime;
		public bool stateTimeShowTeam1;
		public bool stateTimeShowTeam2;
		public bool showFlowerTime1;
		public bool showFlowerTime2;
		public bool loverModeTpisDuration;
		public bool loverChooseMsgTime1;
		public bool loverChooseMsgTime2;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public LoverChooseCfg()
	{
	}

	public int LoverChooseTime1
	{
		get { return _loverChooseTime1; }
		// Setting a value, even 0, marks it, and nothing in the property can unmark it.
		set { __isset.loverChooseTime1 = true; _loverChooseTime1 = value; }
	}

	public int LoverChooseTime2
	{
		get { return _loverChooseTime2; }
		set { __isset.loverChooseTime2 = true; _loverChooseTime2 = value; }
	}

	public int LoverBeginShowAllTime
	{
		get { return _loverBeginShowAllTime; }
		set { __isset.loverBeginShowAllTime = true; _loverBeginShowAllTime = value; }
	}

	public int LoverSelectEffectTime
	{
		get { return _loverSelectEffectTime; }
		set { __isset.loverSelectEffectTime = true; _loverSelectEffectTime = value; }
	}

	public int StateTimeShowTeam1
	{
		get { return _stateTimeShowTeam1; }
		set { __isset.stateTimeShowTeam1 = true; _stateTimeShowTeam1 = value; }
	}

	public int StateTimeShowTeam2
	{
		get { return _stateTimeShowTeam2; }
		set { __isset.stateTimeShowTeam2 = true; _stateTimeShowTeam2 = value; }
	}

	public int ShowFlowerTime1
	{
		get { return _showFlowerTime1; }
		set { __isset.showFlowerTime1 = true; _showFlowerTime1 = value; }
	}

	public int ShowFlowerTime2
	{
		get { return _showFlowerTime2; }
		set { __isset.showFlowerTime2 = true; _showFlowerTime2 = value; }
	}

	public int LoverModeTpisDuration
	{
		get { return _loverModeTpisDuration; }
		set { __isset.loverModeTpisDuration = true; _loverModeTpisDuration = value; }
	}

	public int LoverChooseMsgTime1
	{
		get { return _loverChooseMsgTime1; }
		set { __isset.loverChooseMsgTime1 = true; _loverChooseMsgTime1 = value; }
	}

	public int LoverChooseMsgTime2
	{
		get { return _loverChooseMsgTime2; }
		set { __isset.loverChooseMsgTime2 = true; _loverChooseMsgTime2 = value; }
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Read(TProtocol iprot)
	{
		TField field;
		// Read does not reset the instance, so reusing one for a second message keeps the fields
		// that message lacks, with their flags still set.
		iprot.ReadStructBegin();
		while (true)
		{
			field = iprot.ReadFieldBegin();
			// Stop is the only way out of the loop, so every struct on the wire must end with one,
			// as Write ensures.
			if (field.Type == TType.Stop)
			{
				break;
			}
			// Worked case: a header with ID 5 and type I32 sets StateTimeShowTeam1. ID 5 with type
			// String is skipped, and ID 12 falls to default and is skipped.
			switch (field.ID)
			{
			case 1:
				if (field.Type == TType.I32)
				{
					// Assigning through the setter, not the backing field, is what marks
					// loverChooseTime1 as received.
					LoverChooseTime1 = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 2:
				if (field.Type == TType.I32)
				{
					LoverChooseTime2 = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 3:
				if (field.Type == TType.I32)
				{
					LoverBeginShowAllTime = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 4:
				if (field.Type == TType.I32)
				{
					LoverSelectEffectTime = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 5:
				if (field.Type == TType.I32)
				{
					StateTimeShowTeam1 = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 6:
				if (field.Type == TType.I32)
				{
					StateTimeShowTeam2 = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 7:
				if (field.Type == TType.I32)
				{
					ShowFlowerTime1 = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 8:
				if (field.Type == TType.I32)
				{
					ShowFlowerTime2 = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 9:
				if (field.Type == TType.I32)
				{
					LoverModeTpisDuration = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 10:
				if (field.Type == TType.I32)
				{
					LoverChooseMsgTime1 = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 11:
				if (field.Type == TType.I32)
				{
					LoverChooseMsgTime2 = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			default:
				// Skip consumes the whole value of the given type, nested containers included, so
				// the next header read starts at the right place.
				TProtocolUtil.Skip(iprot, field.Type);
				break;
			}
			// This must follow each field, handled or skipped, to pair with the ReadFieldBegin at
			// the top of the loop.
			iprot.ReadFieldEnd();
		}
		iprot.ReadStructEnd();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Write(TProtocol oprot)
	{
		TStruct struc = new TStruct("LoverChooseCfg");
		oprot.WriteStructBegin(struc);
		// One TField serves all eleven blocks. Each block sets Name, Type and ID before
		// WriteFieldBegin, so no block inherits the previous one's header.
		TField field = new TField();
		// A fresh instance has every flag clear, so Write emits only the struct begin, the stop
		// marker and the struct end.
		if (__isset.loverChooseTime1)
		{
			field.Name = "loverChooseTime1";
			field.Type = TType.I32;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(LoverChooseTime1);
			oprot.WriteFieldEnd();
		}
		if (__isset.loverChooseTime2)
		{
			field.Name = "loverChooseTime2";
			field.Type = TType.I32;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(LoverChooseTime2);
			oprot.WriteFieldEnd();
		}
		if (__isset.loverBeginShowAllTime)
		{
			field.Name = "loverBeginShowAllTime";
			field.Type = TType.I32;
			field.ID = 3;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(LoverBeginShowAllTime);
			oprot.WriteFieldEnd();
		}
		if (__isset.loverSelectEffectTime)
		{
			field.Name = "loverSelectEffectTime";
			field.Type = TType.I32;
			field.ID = 4;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(LoverSelectEffectTime);
			oprot.WriteFieldEnd();
		}
		if (__isset.stateTimeShowTeam1)
		{
			field.Name = "stateTimeShowTeam1";
			field.Type = TType.I32;
			field.ID = 5;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(StateTimeShowTeam1);
			oprot.WriteFieldEnd();
		}
		if (__isset.stateTimeShowTeam2)
		{
			field.Name = "stateTimeShowTeam2";
			field.Type = TType.I32;
			field.ID = 6;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(StateTimeShowTeam2);
			oprot.WriteFieldEnd();
		}
		if (__isset.showFlowerTime1)
		{
			field.Name = "showFlowerTime1";
			field.Type = TType.I32;
			field.ID = 7;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(ShowFlowerTime1);
			oprot.WriteFieldEnd();
		}
		// The ID here must equal the case in Read, 8. Changing either side alone makes the value
		// land in another property or be skipped.
		if (__isset.showFlowerTime2)
		{
			field.Name = "showFlowerTime2";
			field.Type = TType.I32;
			field.ID = 8;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(ShowFlowerTime2);
			oprot.WriteFieldEnd();
		}
		// Each block is independent: with only fields 2 and 9 marked, exactly those two are
		// written, 2 before 9.
		if (__isset.loverModeTpisDuration)
		{
			field.Name = "loverModeTpisDuration";
			field.Type = TType.I32;
			field.ID = 9;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(LoverModeTpisDuration);
			oprot.WriteFieldEnd();
		}
		if (__isset.loverChooseMsgTime1)
		{
			field.Name = "loverChooseMsgTime1";
			field.Type = TType.I32;
			field.ID = 10;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(LoverChooseMsgTime1);
			oprot.WriteFieldEnd();
		}
		if (__isset.loverChooseMsgTime2)
		{
			field.Name = "loverChooseMsgTime2";
			field.Type = TType.I32;
			field.ID = 11;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(LoverChooseMsgTime2);
			oprot.WriteFieldEnd();
		}
		// The stop marker ends the loop in Read. Without it, Read would take the following bytes
		// as further field headers.
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
