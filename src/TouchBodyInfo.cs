/*
 * Holds two optional strings and two optional 32-bit counters, and serializes them through a
 * Thrift protocol as fields 1 to 4. Setters mark __isset, and Write sends only flagged fields; for
 * the strings, the value must also be non-null. Read restores values through the same setters, and
 * any field absent from the stream keeps its earlier value.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

/// <summary>
/// What the business card remembers of touching one player (saved locally in TouchBodyInfoArray): the
/// player, the day, the touches and the full touches of that day.
/// </summary>
[Serializable]
public class TouchBodyInfo : TBase
{
	private string _charID;
	private string _dateInfo;
	private int _touchCount;
	private int _touchFullCount;

	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool charID;
		public bool dateInfo;
		public bool touchCount;
		public bool touchFullCount;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public TouchBodyInfo()
	{
	}

	public string CharID
	{
		get { return _charID; }
		set { __isset.charID = true; _charID = value; }
	}

	public string DateInfo
	{
		get { return _dateInfo; }
		set { __isset.dateInfo = true; _dateInfo = value; }
	}

	public int TouchCount
	{
		get { return _touchCount; }
		set { __isset.touchCount = true; _touchCount = value; }
	}

	public int TouchFullCount
	{
		get { return _touchFullCount; }
		set { __isset.touchFullCount = true; _touchFullCount = value; }
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Read(TProtocol iprot)
	{
		TField field;
		iprot.ReadStructBegin();
		// Strings are accepted only with type String and counts only with I32. Any other pairing,
		// and any ID above 4, is skipped.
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
				if (field.Type == TType.String)
				{
					// The value comes straight from ReadString with no checks, so an empty string
					// is stored as given and its flag is set.
					CharID = iprot.ReadString();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 2:
				if (field.Type == TType.String)
				{
					DateInfo = iprot.ReadString();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 3:
				if (field.Type == TType.I32)
				{
					TouchCount = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 4:
				if (field.Type == TType.I32)
				{
					TouchFullCount = iprot.ReadI32();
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
		TStruct struc = new TStruct("TouchBodyInfo");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		// A string is sent only if its flag is set and it is non-null. Assigning null sets the
		// flag, yet the field is omitted, and a reader sees it as absent.
		if (__isset.charID && CharID != null)
		{
			field.Name = "charID";
			field.Type = TType.String;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(CharID);
			oprot.WriteFieldEnd();
		}
		if (__isset.dateInfo && DateInfo != null)
		{
			field.Name = "dateInfo";
			field.Type = TType.String;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(DateInfo);
			oprot.WriteFieldEnd();
		}
		// Counts need only the flag, so a TouchCount set to 0 is still sent.
		if (__isset.touchCount)
		{
			field.Name = "touchCount";
			field.Type = TType.I32;
			field.ID = 3;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(TouchCount);
			oprot.WriteFieldEnd();
		}
		if (__isset.touchFullCount)
		{
			field.Name = "touchFullCount";
			field.Type = TType.I32;
			field.ID = 4;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(TouchFullCount);
			oprot.WriteFieldEnd();
		}
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
