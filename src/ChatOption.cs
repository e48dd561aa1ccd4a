/*
 * Carries five chat options over a Thrift protocol: four 32-bit integers and a notice speed that
 * travels as a double but is held in a float. Setters raise the matching __isset flag, and Write
 * sends only flagged fields and then a Stop marker. Read loops over incoming fields until Stop and
 * dispatches on field ID and wire type. Fields the input lacks keep their prior value and flag.
 */
using System;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

/// <summary>
/// The chat part of ClientCfg: how many lines a chat list keeps, the notice scroll speed and
/// repeat count, the shortest voice clip, and how many days a contact is kept.
/// </summary>
[Serializable]
public class ChatOption : TBase
{
	private int _nMaxShowMsgCount;
	/// <summary>
	/// Stored as float but exchanged as a Thrift double, so reading narrows and writing widens. A
	/// wire value of 0.1 comes back out as about 0.100000001490116, the nearest float.
	/// </summary>
	private float _fNoticeSpeed;
	private int _nMinimalRecordTime;
	private int _nNoticeRepeat;
	private int _nSaveContactDay;

	/// <summary>
	/// Setting a flag true without assigning the property sends the field's current value, which is
	/// 0 by default.
	/// </summary>
	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool nMaxShowMsgCount;
		public bool fNoticeSpeed;
		public bool nMinimalRecordTime;
		public bool nNoticeRepeat;
		public bool nSaveContactDay;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public ChatOption()
	{
	}

	public int NMaxShowMsgCount
	{
		get { return _nMaxShowMsgCount; }
		set { __isset.nMaxShowMsgCount = true; _nMaxShowMsgCount = value; }
	}

	public float FNoticeSpeed
	{
		get { return _fNoticeSpeed; }
		set { __isset.fNoticeSpeed = true; _fNoticeSpeed = value; }
	}

	public int NMinimalRecordTime
	{
		get { return _nMinimalRecordTime; }
		set { __isset.nMinimalRecordTime = true; _nMinimalRecordTime = value; }
	}

	public int NNoticeRepeat
	{
		get { return _nNoticeRepeat; }
		set { __isset.nNoticeRepeat = true; _nNoticeRepeat = value; }
	}

	public int NSaveContactDay
	{
		get { return _nSaveContactDay; }
		set { __isset.nSaveContactDay = true; _nSaveContactDay = value; }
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
			// A field is taken only when both its ID and its wire type match. A field 2 sent as
			// I32 instead of Double is skipped and leaves FNoticeSpeed as it was.
			switch (field.ID)
			{
			case 1:
				if (field.Type == TType.I32)
				{
					NMaxShowMsgCount = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 2:
				if (field.Type == TType.Double)
				{
					// The narrowing cast rounds extra digits to the nearest float, and a double
					// beyond float range becomes infinity.
					FNoticeSpeed = (float)iprot.ReadDouble();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 3:
				if (field.Type == TType.I32)
				{
					NMinimalRecordTime = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 4:
				if (field.Type == TType.I32)
				{
					NNoticeRepeat = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 5:
				if (field.Type == TType.I32)
				{
					NSaveContactDay = iprot.ReadI32();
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
			// Called after every field, matched or skipped, before the next ReadFieldBegin.
			iprot.ReadFieldEnd();
		}
		iprot.ReadStructEnd();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Write(TProtocol oprot)
	{
		TStruct struc = new TStruct("ChatOption");
		oprot.WriteStructBegin(struc);
		// One TField is reused for all five fields, and Name, Type and ID are overwritten in each
		// block before WriteFieldBegin.
		TField field = new TField();
		if (__isset.nMaxShowMsgCount)
		{
			field.Name = "nMaxShowMsgCount";
			field.Type = TType.I32;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(NMaxShowMsgCount);
			oprot.WriteFieldEnd();
		}
		if (__isset.fNoticeSpeed)
		{
			field.Name = "fNoticeSpeed";
			field.Type = TType.Double;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			// Widening float to double is exact, so writing adds no loss; only Read narrows.
			oprot.WriteDouble(FNoticeSpeed);
			oprot.WriteFieldEnd();
		}
		if (__isset.nMinimalRecordTime)
		{
			field.Name = "nMinimalRecordTime";
			field.Type = TType.I32;
			field.ID = 3;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(NMinimalRecordTime);
			oprot.WriteFieldEnd();
		}
		if (__isset.nNoticeRepeat)
		{
			field.Name = "nNoticeRepeat";
			field.Type = TType.I32;
			field.ID = 4;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(NNoticeRepeat);
			oprot.WriteFieldEnd();
		}
		if (__isset.nSaveContactDay)
		{
			field.Name = "nSaveContactDay";
			field.Type = TType.I32;
			field.ID = 5;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(NSaveContactDay);
			oprot.WriteFieldEnd();
		}
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
