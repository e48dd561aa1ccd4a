/*
 * Carries ten optional 32-bit integers and exchanges them with a Thrift protocol under field IDs 1
 * to 10. Each setter records presence in __isset. Write emits a field only when its flag is set,
 * and Read sets the flags by going through the same setters. IDs do not follow the start, loop,
 * end order of the names: end values take IDs 1 and 2, start values 5 and 6, and loop values 7 and
 * 8. Read never clears anything, so a field missing from the stream keeps whatever the instance
 * held before.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class TouchAnimationSlide : TBase
{
	/// <summary>
	/// Backing fields start at 0, so only __isset can tell whether a 0 was actually set.
	/// </summary>
	private int _maleAnimEnd;
	private int _femaleAnimEnd;
	private int _maleTouchRevoltAnimID;
	private int _femaleTouchRevoltAnimID;
	private int _maleAnimStart;
	private int _femaleAnimStart;
	private int _maleAnimLoop;
	private int _femaleAnimLoop;
	private int _maleWin;
	private int _femaleWin;

	/// <summary>
	/// Flags default to false, so a fresh instance writes an empty struct that holds only the stop
	/// marker.
	/// </summary>
	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool maleAnimEnd;
		public bool femaleAnimEnd;
		public bool maleTouchRevoltAnimID;
		public bool femaleTouchRevoltAnimID;
		public bool maleAnimStart;
		public bool femaleAnimStart;
		public bool maleAnimLoop;
		public bool femaleAnimLoop;
		public bool maleWin;
		public bool femaleWin;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public TouchAnimationSlide()
	{
	}

	/// <summary>
	/// Each property here follows one pattern: the getter returns the backing field, and the setter
	/// sets the matching __isset flag before storing the value.
	/// </summary>
	public int MaleAnimEnd
	{
		get { return _maleAnimEnd; }
		set { __isset.maleAnimEnd = true; _maleAnimEnd = value; }
	}

	public int FemaleAnimEnd
	{
		get { return _femaleAnimEnd; }
		set { __isset.femaleAnimEnd = true; _femaleAnimEnd = value; }
	}

	public int MaleTouchRevoltAnimID
	{
		get { return _maleTouchRevoltAnimID; }
		set { __isset.maleTouchRevoltAnimID = true; _maleTouchRevoltAnimID = value; }
	}

	public int FemaleTouchRevoltAnimID
	{
		get { return _femaleTouchRevoltAnimID; }
		set { __isset.femaleTouchRevoltAnimID = true; _femaleTouchRevoltAnimID = value; }
	}

	public int MaleAnimStart
	{
		get { return _maleAnimStart; }
		set { __isset.maleAnimStart = true; _maleAnimStart = value; }
	}

	public int FemaleAnimStart
	{
		get { return _femaleAnimStart; }
		set { __isset.femaleAnimStart = true; _femaleAnimStart = value; }
	}

	public int MaleAnimLoop
	{
		get { return _maleAnimLoop; }
		set { __isset.maleAnimLoop = true; _maleAnimLoop = value; }
	}

	public int FemaleAnimLoop
	{
		get { return _femaleAnimLoop; }
		set { __isset.femaleAnimLoop = true; _femaleAnimLoop = value; }
	}

	public int MaleWin
	{
		get { return _maleWin; }
		set { __isset.maleWin = true; _maleWin = value; }
	}

	public int FemaleWin
	{
		get { return _femaleWin; }
		set { __isset.femaleWin = true; _femaleWin = value; }
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Read(TProtocol iprot)
	{
		TField field;
		iprot.ReadStructBegin();
		// Reads until a Stop field. Each ID from 1 to 10 accepts only I32, and a wrong type or
		// unknown ID is skipped with TProtocolUtil.Skip so the stream stays aligned for the next
		// field.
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
					// Assigning through the property rather than the backing field is what marks
					// the field as present for a later Write.
					MaleAnimEnd = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 2:
				if (field.Type == TType.I32)
				{
					FemaleAnimEnd = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 3:
				if (field.Type == TType.I32)
				{
					MaleTouchRevoltAnimID = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 4:
				if (field.Type == TType.I32)
				{
					FemaleTouchRevoltAnimID = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 5:
				if (field.Type == TType.I32)
				{
					MaleAnimStart = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 6:
				if (field.Type == TType.I32)
				{
					FemaleAnimStart = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 7:
				if (field.Type == TType.I32)
				{
					MaleAnimLoop = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 8:
				if (field.Type == TType.I32)
				{
					FemaleAnimLoop = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 9:
				if (field.Type == TType.I32)
				{
					MaleWin = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 10:
				if (field.Type == TType.I32)
				{
					FemaleWin = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			// An ID this class does not handle, such as 11, is consumed and ignored rather than
			// raising an error.
			default:
				TProtocolUtil.Skip(iprot, field.Type);
				break;
			}
			// Closes every field, whether it was stored or skipped.
			iprot.ReadFieldEnd();
		}
		iprot.ReadStructEnd();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Write(TProtocol oprot)
	{
		TStruct struc = new TStruct("TouchAnimationSlide");
		oprot.WriteStructBegin(struc);
		// The single TField is refilled for each written field, and only the values set just
		// before each WriteFieldBegin matter.
		TField field = new TField();
		// Presence is decided by the flag, not the value. Setting MaleAnimEnd to 0 writes field 1
		// with 0, while never setting it writes nothing.
		if (__isset.maleAnimEnd)
		{
			field.Name = "maleAnimEnd";
			field.Type = TType.I32;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(MaleAnimEnd);
			oprot.WriteFieldEnd();
		}
		if (__isset.femaleAnimEnd)
		{
			field.Name = "femaleAnimEnd";
			field.Type = TType.I32;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(FemaleAnimEnd);
			oprot.WriteFieldEnd();
		}
		if (__isset.maleTouchRevoltAnimID)
		{
			field.Name = "maleTouchRevoltAnimID";
			field.Type = TType.I32;
			field.ID = 3;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(MaleTouchRevoltAnimID);
			oprot.WriteFieldEnd();
		}
		if (__isset.femaleTouchRevoltAnimID)
		{
			field.Name = "femaleTouchRevoltAnimID";
			field.Type = TType.I32;
			field.ID = 4;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(FemaleTouchRevoltAnimID);
			oprot.WriteFieldEnd();
		}
		if (__isset.maleAnimStart)
		{
			field.Name = "maleAnimStart";
			field.Type = TType.I32;
			field.ID = 5;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(MaleAnimStart);
			oprot.WriteFieldEnd();
		}
		if (__isset.femaleAnimStart)
		{
			field.Name = "femaleAnimStart";
			field.Type = TType.I32;
			field.ID = 6;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(FemaleAnimStart);
			oprot.WriteFieldEnd();
		}
		if (__isset.maleAnimLoop)
		{
			field.Name = "maleAnimLoop";
			field.Type = TType.I32;
			field.ID = 7;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(MaleAnimLoop);
			oprot.WriteFieldEnd();
		}
		if (__isset.femaleAnimLoop)
		{
			field.Name = "femaleAnimLoop";
			field.Type = TType.I32;
			field.ID = 8;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(FemaleAnimLoop);
			oprot.WriteFieldEnd();
		}
		// Fields are emitted in ascending ID order, so maleWin (9) and femaleWin (10) come last
		// before the stop marker.
		if (__isset.maleWin)
		{
			field.Name = "maleWin";
			field.Type = TType.I32;
			field.ID = 9;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(MaleWin);
			oprot.WriteFieldEnd();
		}
		if (__isset.femaleWin)
		{
			field.Name = "femaleWin";
			field.Type = TType.I32;
			field.ID = 10;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(FemaleWin);
			oprot.WriteFieldEnd();
		}
		// Read relies on this stop marker to leave its loop.
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
