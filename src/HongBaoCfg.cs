/*
 * Thrift struct of eleven settings: a nested ThanksWord struct, nine ints and one string. Every
 * setter raises the matching __isset flag, and Read fills fields only through those setters. Write
 * emits flagged fields in ID order 1 to 11 and leaves out ThanksWord and Background when they are
 * null. Fields a stream lacks keep their defaults, 0 or null, with their flags down, so Write does
 * not send them back out.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class HongBaoCfg : TBase
{
	/// <summary>
	/// Read makes a new ThanksWord each time field 1 arrives instead of reading into the existing
	/// one.
	/// </summary>
	private ThanksWord _thanksWord;
	private int _severHongBaoMinIB;
	private int _guideHongBaoMinIB;
	private int _hongBaoItemID;
	private int _guideHongBaoNumber;
	private int _guideHongBaoUserNumber;
	private int _roomHongBaoNumber;
	private int _roomOnLineUserNumber;
	private int _groundRoomHongBaoNumbe;
	private int _groundRoomBaoOnLineUserNumber;
	private string _background;

	/// <summary>
	/// One flag per field, raised only by the setters; Write tests the flags, not the values, so an
	/// int set to 0 is still sent.
	/// </summary>
	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool thanksWord;
		public bool severHongBaoMinIB;
		public bool guideHongBaoMinIB;
		public bool hongBaoItemID;
		public bool guideHongBaoNumber;
		public bool guideHongBaoUserNumber;
		public bool roomHongBaoNumber;
		public bool roomOnLineUserNumber;
		public bool groundRoomHongBaoNumbe;
		public bool groundRoomBaoOnLineUserNumber;
		public bool background;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public HongBaoCfg()
	{
	}

	public ThanksWord ThanksWord
	{
		get { return _thanksWord; }
		set { __isset.thanksWord = true; _thanksWord = value; }
	}

	public int SeverHongBaoMinIB
	{
		get { return _severHongBaoMinIB; }
		set { __isset.severHongBaoMinIB = true; _severHongBaoMinIB = value; }
	}

	public int GuideHongBaoMinIB
	{
		get { return _guideHongBaoMinIB; }
		set { __isset.guideHongBaoMinIB = true; _guideHongBaoMinIB = value; }
	}

	public int HongBaoItemID
	{
		get { return _hongBaoItemID; }
		set { __isset.hongBaoItemID = true; _hongBaoItemID = value; }
	}

	public int GuideHongBaoNumber
	{
		get { return _guideHongBaoNumber; }
		set { __isset.guideHongBaoNumber = true; _guideHongBaoNumber = value; }
	}

	public int GuideHongBaoUserNumber
	{
		get { return _guideHongBaoUserNumber; }
		set { __isset.guideHongBaoUserNumber = true; _guideHongBaoUserNumber = value; }
	}

	public int RoomHongBaoNumber
	{
		get { return _roomHongBaoNumber; }
		set { __isset.roomHongBaoNumber = true; _roomHongBaoNumber = value; }
	}

	public int RoomOnLineUserNumber
	{
		get { return _roomOnLineUserNumber; }
		set { __isset.roomOnLineUserNumber = true; _roomOnLineUserNumber = value; }
	}

	public int GroundRoomHongBaoNumbe
	{
		get { return _groundRoomHongBaoNumbe; }
		set { __isset.groundRoomHongBaoNumbe = true; _groundRoomHongBaoNumbe = value; }
	}

	public int GroundRoomBaoOnLineUserNumber
	{
		get { return _groundRoomBaoOnLineUserNumber; }
		set { __isset.groundRoomBaoOnLineUserNumber = true; _groundRoomBaoOnLineUserNumber = value; }
	}

	public string Background
	{
		get { return _background; }
		set { __isset.background = true; _background = value; }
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
			// IDs 1 to 11 map to properties when the wire type matches; any other ID, or a known
			// ID with the wrong type, is skipped by type so the stream stays aligned.
			switch (field.ID)
			{
			case 1:
				// The nested struct is handed to ThanksWord.Read, which must consume the whole
				// nested struct before ReadFieldEnd runs here.
				if (field.Type == TType.Struct)
				{
					ThanksWord _elem0 = new ThanksWord();
					_elem0.Read(iprot);
					// The property is assigned only after a full read, so a read that throws
					// midway leaves the previous ThanksWord and its flag unchanged.
					ThanksWord = _elem0;
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 2:
				if (field.Type == TType.I32)
				{
					SeverHongBaoMinIB = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 3:
				if (field.Type == TType.I32)
				{
					GuideHongBaoMinIB = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 4:
				if (field.Type == TType.I32)
				{
					HongBaoItemID = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 5:
				if (field.Type == TType.I32)
				{
					GuideHongBaoNumber = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 6:
				if (field.Type == TType.I32)
				{
					GuideHongBaoUserNumber = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 7:
				if (field.Type == TType.I32)
				{
					RoomHongBaoNumber = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 8:
				if (field.Type == TType.I32)
				{
					RoomOnLineUserNumber = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 9:
				if (field.Type == TType.I32)
				{
					GroundRoomHongBaoNumbe = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 10:
				if (field.Type == TType.I32)
				{
					GroundRoomBaoOnLineUserNumber = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 11:
				if (field.Type == TType.String)
				{
					Background = iprot.ReadString();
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
			// ReadFieldEnd runs after every case, skipped fields included, so begin and end calls
			// stay paired.
			iprot.ReadFieldEnd();
		}
		iprot.ReadStructEnd();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Write(TProtocol oprot)
	{
		// Field IDs, not the names written here, decide how Read dispatches each field.
		TStruct struc = new TStruct("HongBaoCfg");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		// Field 1 is written only when it is both flagged and non-null; assigning null raises the
		// flag but writes nothing.
		if (ThanksWord != null && __isset.thanksWord)
		{
			field.Name = "thanksWord";
			field.Type = TType.Struct;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			// ThanksWord.Write fills the body of field 1, so it must produce a complete struct for
			// the reader's ThanksWord.Read to match.
			ThanksWord.Write(oprot);
			oprot.WriteFieldEnd();
		}
		// Value fields need only their flag: a SeverHongBaoMinIB that was never set is omitted,
		// and one set to 0 goes out as 0.
		if (__isset.severHongBaoMinIB)
		{
			field.Name = "severHongBaoMinIB";
			field.Type = TType.I32;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(SeverHongBaoMinIB);
			oprot.WriteFieldEnd();
		}
		if (__isset.guideHongBaoMinIB)
		{
			field.Name = "guideHongBaoMinIB";
			field.Type = TType.I32;
			field.ID = 3;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(GuideHongBaoMinIB);
			oprot.WriteFieldEnd();
		}
		if (__isset.hongBaoItemID)
		{
			field.Name = "hongBaoItemID";
			field.Type = TType.I32;
			field.ID = 4;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(HongBaoItemID);
			oprot.WriteFieldEnd();
		}
		if (__isset.guideHongBaoNumber)
		{
			field.Name = "guideHongBaoNumber";
			field.Type = TType.I32;
			field.ID = 5;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(GuideHongBaoNumber);
			oprot.WriteFieldEnd();
		}
		if (__isset.guideHongBaoUserNumber)
		{
			field.Name = "guideHongBaoUserNumber";
			field.Type = TType.I32;
			field.ID = 6;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(GuideHongBaoUserNumber);
			oprot.WriteFieldEnd();
		}
		if (__isset.roomHongBaoNumber)
		{
			field.Name = "roomHongBaoNumber";
			field.Type = TType.I32;
			field.ID = 7;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(RoomHongBaoNumber);
			oprot.WriteFieldEnd();
		}
		if (__isset.roomOnLineUserNumber)
		{
			field.Name = "roomOnLineUserNumber";
			field.Type = TType.I32;
			field.ID = 8;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(RoomOnLineUserNumber);
			oprot.WriteFieldEnd();
		}
		// The ID and type here must match Read's case 9 and the sender; changing either makes the
		// other side skip this field as unknown.
		if (__isset.groundRoomHongBaoNumbe)
		{
			field.Name = "groundRoomHongBaoNumbe";
			field.Type = TType.I32;
			field.ID = 9;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(GroundRoomHongBaoNumbe);
			oprot.WriteFieldEnd();
		}
		if (__isset.groundRoomBaoOnLineUserNumber)
		{
			field.Name = "groundRoomBaoOnLineUserNumber";
			field.Type = TType.I32;
			field.ID = 10;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(GroundRoomBaoOnLineUserNumber);
			oprot.WriteFieldEnd();
		}
		// Background is the other reference field, so like ThanksWord it needs a non-null value as
		// well as its flag.
		if (Background != null && __isset.background)
		{
			field.Name = "background";
			field.Type = TType.String;
			field.ID = 11;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(Background);
			oprot.WriteFieldEnd();
		}
		// WriteFieldStop closes the field list; it is the marker Read's loop waits for before
		// ReadStructEnd.
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
