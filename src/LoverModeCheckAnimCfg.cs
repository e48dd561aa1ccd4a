/*
 * Holds eighteen integers for three stances (stand, kneel, single). Each stance has three outcomes
 * (agree, disagree, waiting), and each outcome has a plain value and a Loop value. All of these
 * travel as one Thrift struct of I32 fields with IDs 1 to 18. Every property setter raises a
 * matching isset flag. Read fills properties by field ID and skips anything it does not recognise.
 * Write emits only the flagged fields, in ID order, and ends with the Stop marker. A value that
 * was never set therefore does not appear on the wire, and a reader of that output sees it as 0
 * with its flag false.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class LoverModeCheckAnimCfg : TBase
{
	/// <summary>
	/// Field IDs follow the declaration order. With stance s (stand 0, kneel 1, single 2), outcome
	/// o (agree 0, disagree 1, waiting 2) and loop l (plain 0, Loop 1), the ID is 6s + 2o + l + 1.
	/// For example, KneelDisagreeLoop is 6 + 2 + 1 + 1 = 10, and SingleWaitingLoop is 12 + 4 + 1 +
	/// 1 = 18.
	/// </summary>
	private int _standAgree;
	private int _standAgreeLoop;
	private int _standDisagree;
	private int _standDisagreeLoop;
	private int _standWaiting;
	private int _standWaitingLoop;
	private int _kneelAgree;
	private int _kneelAgreeLoop;
	private int _kneelDisagree;
	private int _kneelDisagreeLoop;
	private int _kneelWaiting;
	private int _kneelWaitingLoop;
	private int _singleAgree;
	private int _singleAgreeLoop;
	private int _singleDisagree;
	private int _singleDisagreeLoop;
	private int _singleWaiting;
	private int _singleWaitingLoop;

	/// <summary>
	/// One presence flag per value. Only the setters raise a flag, and nothing in this class lowers
	/// one. Once a value has been assigned, even 0, it stays part of every later Write.
	/// </summary>
	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool standAgree;
		public bool standAgreeLoop;
		public bool standDisagree;
		public bool standDisagreeLoop;
		public bool standWaiting;
		public bool standWaitingLoop;
		public bool kneelAgree;
		public bool kneelAgreeLoop;
		public bool kneelDisagree;
		public bool kneelDisagreeLoop;
		public bool kneelWaiting;
		public bool kneelWaitingLoop;
		public bool singleAgree;
		public bool singleAgreeLoop;
		public bool singleDisagree;
		public bool singleDisagreeLoop;
		public bool singleWaiting;
		public bool singleWaitingLoop;
	}

	/// <summary>
	/// All values start at 0 with every flag false, so a fresh instance writes an empty struct
	/// holding only the Stop marker.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public LoverModeCheckAnimCfg()
	{
	}

	/// <summary>
	/// Each property follows the same pattern: the getter returns the backing field, and the setter
	/// records presence before storing the value.
	/// </summary>
	public int StandAgree
	{
		get { return _standAgree; }
		set { __isset.standAgree = true; _standAgree = value; }
	}

	public int StandAgreeLoop
	{
		get { return _standAgreeLoop; }
		set { __isset.standAgreeLoop = true; _standAgreeLoop = value; }
	}

	public int StandDisagree
	{
		get { return _standDisagree; }
		set { __isset.standDisagree = true; _standDisagree = value; }
	}

	public int StandDisagreeLoop
	{
		get { return _standDisagreeLoop; }
		set { __isset.standDisagreeLoop = true; _standDisagreeLoop = value; }
	}

	public int StandWaiting
	{
		get { return _standWaiting; }
		set { __isset.standWaiting = true; _standWaiting = value; }
	}

	public int StandWaitingLoop
	{
		get { return _standWaitingLoop; }
		set { __isset.standWaitingLoop = true; _standWaitingLoop = value; }
	}

	public int KneelAgree
	{
		get { return _kneelAgree; }
		set { __isset.kneelAgree = true; _kneelAgree = value; }
	}

	public int KneelAgreeLoop
	{
		get { return _kneelAgreeLoop; }
		set { __isset.kneelAgreeLoop = true; _kneelAgreeLoop = value; }
	}

	public int KneelDisagree
	{
		get { return _kneelDisagree; }
		set { __isset.kneelDisagree = true; _kneelDisagree = value; }
	}

	public int KneelDisagreeLoop
	{
		get { return _kneelDisagreeLoop; }
		set { __isset.kneelDisagreeLoop = true; _kneelDisagreeLoop = value; }
	}

	public int KneelWaiting
	{
		get { return _kneelWaiting; }
		set { __isset.kneelWaiting = true; _kneelWaiting = value; }
	}

	public int KneelWaitingLoop
	{
		get { return _kneelWaitingLoop; }
		set { __isset.kneelWaitingLoop = true; _kneelWaitingLoop = value; }
	}

	public int SingleAgree
	{
		get { return _singleAgree; }
		set { __isset.singleAgree = true; _singleAgree = value; }
	}

	public int SingleAgreeLoop
	{
		get { return _singleAgreeLoop; }
		set { __isset.singleAgreeLoop = true; _singleAgreeLoop = value; }
	}

	public int SingleDisagree
	{
		get { return _singleDisagree; }
		set { __isset.singleDisagree = true; _singleDisagree = value; }
	}

	public int SingleDisagreeLoop
	{
		get { return _singleDisagreeLoop; }
		set { __isset.singleDisagreeLoop = true; _singleDisagreeLoop = value; }
	}

	public int SingleWaiting
	{
		get { return _singleWaiting; }
		set { __isset.singleWaiting = true; _singleWaiting = value; }
	}

	public int SingleWaitingLoop
	{
		get { return _singleWaitingLoop; }
		set { __isset.singleWaitingLoop = true; _singleWaitingLoop = value; }
	}

	/// <summary>
	/// Reads fields until the Stop marker, so the fields may arrive in any order and any may be
	/// missing. A missing field keeps whatever this instance already held. An ID that repeats
	/// leaves the last value read.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Read(TProtocol iprot)
	{
		TField field;
		iprot.ReadStructBegin();
		while (true)
		{
			field = iprot.ReadFieldBegin();
			// Stop carries no ID or payload, so the loop leaves here before ReadFieldEnd. The
			// struct is then closed once after the loop.
			if (field.Type == TType.Stop)
			{
				break;
			}
			// The switch is keyed by field ID alone. The name in the field header is not
			// consulted, so renaming a wire string here does not change how the struct is read.
			switch (field.ID)
			{
			case 1:
				// Each case also checks the wire type. A field with a known ID but a non-I32 type
				// is skipped, and the property stays unset.
				if (field.Type == TType.I32)
				{
					StandAgree = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 2:
				if (field.Type == TType.I32)
				{
					StandAgreeLoop = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 3:
				if (field.Type == TType.I32)
				{
					StandDisagree = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 4:
				if (field.Type == TType.I32)
				{
					StandDisagreeLoop = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 5:
				if (field.Type == TType.I32)
				{
					StandWaiting = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 6:
				if (field.Type == TType.I32)
				{
					StandWaitingLoop = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 7:
				if (field.Type == TType.I32)
				{
					// The kneel group starts at ID 7, right after the six stand values, as the ID
					// formula gives.
					KneelAgree = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 8:
				if (field.Type == TType.I32)
				{
					KneelAgreeLoop = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 9:
				if (field.Type == TType.I32)
				{
					KneelDisagree = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 10:
				if (field.Type == TType.I32)
				{
					KneelDisagreeLoop = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 11:
				if (field.Type == TType.I32)
				{
					KneelWaiting = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 12:
				if (field.Type == TType.I32)
				{
					KneelWaitingLoop = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 13:
				if (field.Type == TType.I32)
				{
					// The single group occupies IDs 13 to 18.
					SingleAgree = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 14:
				if (field.Type == TType.I32)
				{
					SingleAgreeLoop = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 15:
				if (field.Type == TType.I32)
				{
					SingleDisagree = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 16:
				if (field.Type == TType.I32)
				{
					SingleDisagreeLoop = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 17:
				if (field.Type == TType.I32)
				{
					SingleWaiting = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 18:
				if (field.Type == TType.I32)
				{
					SingleWaitingLoop = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			// Unknown IDs are skipped according to their wire type, so data from a wider struct
			// definition still reads without error.
			default:
				TProtocolUtil.Skip(iprot, field.Type);
				break;
			}
			// Closes each field that was read or skipped, keeping the protocol in step before the
			// next ReadFieldBegin.
			iprot.ReadFieldEnd();
		}
		iprot.ReadStructEnd();
	}

	/// <summary>
	/// Writes the flagged values in ID order, 1 through 18. Because presence depends on the flags
	/// and not on the values, a value set to 0 is written and a never-set value is not.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Write(TProtocol oprot)
	{
		TStruct struc = new TStruct("LoverModeCheckAnimCfg");
		oprot.WriteStructBegin(struc);
		// One TField is reused for every value. Name, type and ID are all overwritten before each
		// WriteFieldBegin, so nothing carries over between fields.
		TField field = new TField();
		if (__isset.standAgree)
		{
			field.Name = "standAgree";
			field.Type = TType.I32;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(StandAgree);
			oprot.WriteFieldEnd();
		}
		if (__isset.standAgreeLoop)
		{
			field.Name = "standAgreeLoop";
			field.Type = TType.I32;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(StandAgreeLoop);
			oprot.WriteFieldEnd();
		}
		if (__isset.standDisagree)
		{
			field.Name = "standDisagree";
			field.Type = TType.I32;
			field.ID = 3;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(StandDisagree);
			oprot.WriteFieldEnd();
		}
		if (__isset.standDisagreeLoop)
		{
			field.Name = "standDisagreeLoop";
			field.Type = TType.I32;
			field.ID = 4;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(StandDisagreeLoop);
			oprot.WriteFieldEnd();
		}
		if (__isset.standWaiting)
		{
			field.Name = "standWaiting";
			field.Type = TType.I32;
			field.ID = 5;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(StandWaiting);
			oprot.WriteFieldEnd();
		}
		if (__isset.standWaitingLoop)
		{
			field.Name = "standWaitingLoop";
			field.Type = TType.I32;
			field.ID = 6;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(StandWaitingLoop);
			oprot.WriteFieldEnd();
		}
		// The kneel group, IDs 7 to 12.
		if (__isset.kneelAgree)
		{
			field.Name = "kneelAgree";
			field.Type = TType.I32;
			field.ID = 7;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(KneelAgree);
			oprot.WriteFieldEnd();
		}
		if (__isset.kneelAgreeLoop)
		{
			field.Name = "kneelAgreeLoop";
			field.Type = TType.I32;
			field.ID = 8;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(KneelAgreeLoop);
			oprot.WriteFieldEnd();
		}
		if (__isset.kneelDisagree)
		{
			field.Name = "kneelDisagree";
			field.Type = TType.I32;
			field.ID = 9;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(KneelDisagree);
			oprot.WriteFieldEnd();
		}
		if (__isset.kneelDisagreeLoop)
		{
			field.Name = "kneelDisagreeLoop";
			field.Type = TType.I32;
			field.ID = 10;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(KneelDisagreeLoop);
			oprot.WriteFieldEnd();
		}
		if (__isset.kneelWaiting)
		{
			field.Name = "kneelWaiting";
			field.Type = TType.I32;
			field.ID = 11;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(KneelWaiting);
			oprot.WriteFieldEnd();
		}
		if (__isset.kneelWaitingLoop)
		{
			field.Name = "kneelWaitingLoop";
			field.Type = TType.I32;
			field.ID = 12;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(KneelWaitingLoop);
			oprot.WriteFieldEnd();
		}
		// The single group, IDs 13 to 18.
		if (__isset.singleAgree)
		{
			field.Name = "singleAgree";
			field.Type = TType.I32;
			field.ID = 13;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(SingleAgree);
			oprot.WriteFieldEnd();
		}
		if (__isset.singleAgreeLoop)
		{
			field.Name = "singleAgreeLoop";
			field.Type = TType.I32;
			field.ID = 14;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(SingleAgreeLoop);
			oprot.WriteFieldEnd();
		}
		if (__isset.singleDisagree)
		{
			field.Name = "singleDisagree";
			field.Type = TType.I32;
			field.ID = 15;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(SingleDisagree);
			oprot.WriteFieldEnd();
		}
		if (__isset.singleDisagreeLoop)
		{
			field.Name = "singleDisagreeLoop";
			field.Type = TType.I32;
			field.ID = 16;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(SingleDisagreeLoop);
			oprot.WriteFieldEnd();
		}
		if (__isset.singleWaiting)
		{
			field.Name = "singleWaiting";
			field.Type = TType.I32;
			field.ID = 17;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(SingleWaiting);
			oprot.WriteFieldEnd();
		}
		if (__isset.singleWaitingLoop)
		{
			field.Name = "singleWaitingLoop";
			field.Type = TType.I32;
			field.ID = 18;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(SingleWaitingLoop);
			oprot.WriteFieldEnd();
		}
		// Every struct ends with the Stop marker. Read's loop depends on it to know where this
		// struct's fields end.
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
