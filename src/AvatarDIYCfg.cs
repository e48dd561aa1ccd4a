/*
 * Holds four integer IDs, three ball IDs and a low pattern ID, as a Thrift struct with field IDs 1
 * to 4. Assigning a property flags it in __isset. Write emits flagged fields only, and Read fills
 * properties through those setters until the stop marker. Input fields are matched by both ID and
 * I32 type, and anything else is skipped.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class AvatarDIYCfg : TBase
{
	private int _redBallID;
	private int _greenBallID;
	private int _blueBallID;
	private int _patternLowID;

	/// <summary>
	/// This class only raises flags and never lowers them. An instance read twice keeps values from
	/// the first read for fields the second read omits.
	/// </summary>
	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool redBallID;
		public bool greenBallID;
		public bool blueBallID;
		public bool patternLowID;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public AvatarDIYCfg()
	{
	}

	public int RedBallID
	{
		get { return _redBallID; }
		set { __isset.redBallID = true; _redBallID = value; }
	}

	public int GreenBallID
	{
		get { return _greenBallID; }
		set { __isset.greenBallID = true; _greenBallID = value; }
	}

	public int BlueBallID
	{
		get { return _blueBallID; }
		set { __isset.blueBallID = true; _blueBallID = value; }
	}

	public int PatternLowID
	{
		get { return _patternLowID; }
		set { __isset.patternLowID = true; _patternLowID = value; }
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
			// Example: a field with ID 4 and type I32 sets PatternLowID. ID 4 with any other type,
			// or an ID such as 9, is skipped without an error.
			switch (field.ID)
			{
			case 1:
				if (field.Type == TType.I32)
				{
					RedBallID = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 2:
				if (field.Type == TType.I32)
				{
					GreenBallID = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 3:
				if (field.Type == TType.I32)
				{
					BlueBallID = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 4:
				if (field.Type == TType.I32)
				{
					PatternLowID = iprot.ReadI32();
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
		TStruct struc = new TStruct("AvatarDIYCfg");
		oprot.WriteStructBegin(struc);
		// One header object is reused for every field. Read matches values by the ID set in each
		// block, not by the order in which they are written.
		TField field = new TField();
		if (__isset.redBallID)
		{
			field.Name = "redBallID";
			field.Type = TType.I32;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(RedBallID);
			oprot.WriteFieldEnd();
		}
		if (__isset.greenBallID)
		{
			field.Name = "greenBallID";
			field.Type = TType.I32;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(GreenBallID);
			oprot.WriteFieldEnd();
		}
		if (__isset.blueBallID)
		{
			field.Name = "blueBallID";
			field.Type = TType.I32;
			field.ID = 3;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(BlueBallID);
			oprot.WriteFieldEnd();
		}
		if (__isset.patternLowID)
		{
			field.Name = "patternLowID";
			field.Type = TType.I32;
			field.ID = 4;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(PatternLowID);
			oprot.WriteFieldEnd();
		}
		// Without the stop marker a reader's field loop would run past the struct.
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
