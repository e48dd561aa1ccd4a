/*
 * Describes a raid with a style, a boss NPC id, action ids, three text fields, a dance mode, a
 * music level and five start-action ids, serialized as Thrift fields 1 to 14. Style, Mode and
 * Level are enums carried on the wire as I32 and cast in both directions. Every property setter
 * sets its flag in __isset. Write checks the flag before emitting a field, and also requires
 * non-null for the three strings. Read assigns matching fields through the setters and skips the
 * rest until the Stop marker.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class TourRaid : TBase
{
	private Legacy26.ERaidStyle _style;
	private int _bossNPCId;
	private int _actionContent;
	private int _actionPoseContent;
	private string _tourName;
	private string _newsContent;
	private EDanceMode _mode;
	private string _stageIntro;
	private Legacy26.EMusicLevel _level;
	private int _bOSSStartActionBOSS;
	private int _bOSSStartActionPlayer1;
	private int _bOSSStartActionPlayer2;
	private int _bOSSStartActionPlayer3;
	private int _bOSSStartActionPlayer4;

	/// <summary>
	/// One flag per field, matching the fourteen backing fields one to one; the setters turn them
	/// on and Write reads them.
	/// </summary>
	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool style;
		public bool bossNPCId;
		public bool actionContent;
		public bool actionPoseContent;
		public bool tourName;
		public bool newsContent;
		public bool mode;
		public bool stageIntro;
		public bool level;
		public bool bOSSStartActionBOSS;
		public bool bOSSStartActionPlayer1;
		public bool bOSSStartActionPlayer2;
		public bool bOSSStartActionPlayer3;
		public bool bOSSStartActionPlayer4;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public TourRaid()
	{
	}

	public Legacy26.ERaidStyle Style
	{
		get { return _style; }
		set { __isset.style = true; _style = value; }
	}

	public int BossNPCId
	{
		get { return _bossNPCId; }
		set { __isset.bossNPCId = true; _bossNPCId = value; }
	}

	public int ActionContent
	{
		get { return _actionContent; }
		set { __isset.actionContent = true; _actionContent = value; }
	}

	public int ActionPoseContent
	{
		get { return _actionPoseContent; }
		set { __isset.actionPoseContent = true; _actionPoseContent = value; }
	}

	public string TourName
	{
		get { return _tourName; }
		set { __isset.tourName = true; _tourName = value; }
	}

	public string NewsContent
	{
		get { return _newsContent; }
		set { __isset.newsContent = true; _newsContent = value; }
	}

	public EDanceMode Mode
	{
		get { return _mode; }
		set { __isset.mode = true; _mode = value; }
	}

	public string StageIntro
	{
		get { return _stageIntro; }
		set { __isset.stageIntro = true; _stageIntro = value; }
	}

	public Legacy26.EMusicLevel Level
	{
		get { return _level; }
		set { __isset.level = true; _level = value; }
	}

	public int BOSSStartActionBOSS
	{
		get { return _bOSSStartActionBOSS; }
		set { __isset.bOSSStartActionBOSS = true; _bOSSStartActionBOSS = value; }
	}

	public int BOSSStartActionPlayer1
	{
		get { return _bOSSStartActionPlayer1; }
		set { __isset.bOSSStartActionPlayer1 = true; _bOSSStartActionPlayer1 = value; }
	}

	public int BOSSStartActionPlayer2
	{
		get { return _bOSSStartActionPlayer2; }
		set { __isset.bOSSStartActionPlayer2 = true; _bOSSStartActionPlayer2 = value; }
	}

	public int BOSSStartActionPlayer3
	{
		get { return _bOSSStartActionPlayer3; }
		set { __isset.bOSSStartActionPlayer3 = true; _bOSSStartActionPlayer3 = value; }
	}

	public int BOSSStartActionPlayer4
	{
		get { return _bOSSStartActionPlayer4; }
		set { __isset.bOSSStartActionPlayer4 = true; _bOSSStartActionPlayer4 = value; }
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Read(TProtocol iprot)
	{
		// Read does not reset fields first, so decoding into a used instance merges: fields absent
		// from the input keep their prior values and flags.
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
				if (field.Type == TType.I32)
				{
					// The cast keeps any int as it is, because C# does not check that it names a
					// defined Legacy26.ERaidStyle member; an unknown value is stored and later
					// written back unchanged by the (int) cast in Write.
					Style = (Legacy26.ERaidStyle)iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			// Ids 2 to 4 and 10 to 14 are plain ints; a field with one of these ids but a non-I32
			// type is skipped and leaves the property as it was.
			case 2:
				if (field.Type == TType.I32)
				{
					BossNPCId = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 3:
				if (field.Type == TType.I32)
				{
					ActionContent = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 4:
				if (field.Type == TType.I32)
				{
					ActionPoseContent = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 5:
				if (field.Type == TType.String)
				{
					// The string is assigned as read and flagged by the setter; Write later omits
					// it only if the value has since become null.
					TourName = iprot.ReadString();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 6:
				if (field.Type == TType.String)
				{
					NewsContent = iprot.ReadString();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 7:
				if (field.Type == TType.I32)
				{
					// Mode uses EDanceMode rather than a Legacy26 enum, but goes through the same
					// unchecked int cast.
					Mode = (EDanceMode)iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 8:
				if (field.Type == TType.String)
				{
					StageIntro = iprot.ReadString();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 9:
				if (field.Type == TType.I32)
				{
					Level = (Legacy26.EMusicLevel)iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 10:
				if (field.Type == TType.I32)
				{
					BOSSStartActionBOSS = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 11:
				if (field.Type == TType.I32)
				{
					BOSSStartActionPlayer1 = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 12:
				if (field.Type == TType.I32)
				{
					BOSSStartActionPlayer2 = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 13:
				if (field.Type == TType.I32)
				{
					BOSSStartActionPlayer3 = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 14:
				if (field.Type == TType.I32)
				{
					BOSSStartActionPlayer4 = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			// Unknown ids, such as 15, go to TProtocolUtil.Skip, which consumes the value
			// according to its wire type so the next ReadFieldBegin starts at the following field.
			default:
				TProtocolUtil.Skip(iprot, field.Type);
				break;
			}
			// Runs after each handled or skipped field, keeping the protocol's field nesting
			// balanced.
			iprot.ReadFieldEnd();
		}
		iprot.ReadStructEnd();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Write(TProtocol oprot)
	{
		TStruct struc = new TStruct("TourRaid");
		oprot.WriteStructBegin(struc);
		// A single TField is reused for all fourteen fields; Name, Type and ID are rewritten
		// before each WriteFieldBegin, so any block that is moved or added must set all three.
		TField field = new TField();
		// Fields are emitted in ascending id order from 1 to 14; a struct with nothing flagged
		// produces only the field stop.
		if (__isset.style)
		{
			field.Name = "style";
			field.Type = TType.I32;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			// The enum is written as its underlying int, mirroring the cast in Read.
			oprot.WriteI32((int)Style);
			oprot.WriteFieldEnd();
		}
		if (__isset.bossNPCId)
		{
			field.Name = "bossNPCId";
			field.Type = TType.I32;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(BossNPCId);
			oprot.WriteFieldEnd();
		}
		if (__isset.actionContent)
		{
			field.Name = "actionContent";
			field.Type = TType.I32;
			field.ID = 3;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(ActionContent);
			oprot.WriteFieldEnd();
		}
		if (__isset.actionPoseContent)
		{
			field.Name = "actionPoseContent";
			field.Type = TType.I32;
			field.ID = 4;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(ActionPoseContent);
			oprot.WriteFieldEnd();
		}
		// A string is written only when it is both flagged and non-null. The private field is
		// assigned only through the setter, so a non-null TourName implies the flag unless
		// __isset.tourName is cleared from outside. The null check is what drops TourName = null.
		if (TourName != null && __isset.tourName)
		{
			field.Name = "tourName";
			field.Type = TType.String;
			field.ID = 5;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(TourName);
			oprot.WriteFieldEnd();
		}
		if (NewsContent != null && __isset.newsContent)
		{
			field.Name = "newsContent";
			field.Type = TType.String;
			field.ID = 6;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(NewsContent);
			oprot.WriteFieldEnd();
		}
		if (__isset.mode)
		{
			field.Name = "mode";
			field.Type = TType.I32;
			field.ID = 7;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32((int)Mode);
			oprot.WriteFieldEnd();
		}
		if (StageIntro != null && __isset.stageIntro)
		{
			field.Name = "stageIntro";
			field.Type = TType.String;
			field.ID = 8;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(StageIntro);
			oprot.WriteFieldEnd();
		}
		if (__isset.level)
		{
			field.Name = "level";
			field.Type = TType.I32;
			field.ID = 9;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32((int)Level);
			oprot.WriteFieldEnd();
		}
		// The five start-action ids, fields 10 to 14, are independent; setting
		// BOSSStartActionPlayer2 alone emits only field 12.
		if (__isset.bOSSStartActionBOSS)
		{
			field.Name = "bOSSStartActionBOSS";
			field.Type = TType.I32;
			field.ID = 10;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(BOSSStartActionBOSS);
			oprot.WriteFieldEnd();
		}
		if (__isset.bOSSStartActionPlayer1)
		{
			field.Name = "bOSSStartActionPlayer1";
			field.Type = TType.I32;
			field.ID = 11;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(BOSSStartActionPlayer1);
			oprot.WriteFieldEnd();
		}
		if (__isset.bOSSStartActionPlayer2)
		{
			field.Name = "bOSSStartActionPlayer2";
			field.Type = TType.I32;
			field.ID = 12;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(BOSSStartActionPlayer2);
			oprot.WriteFieldEnd();
		}
		if (__isset.bOSSStartActionPlayer3)
		{
			field.Name = "bOSSStartActionPlayer3";
			field.Type = TType.I32;
			field.ID = 13;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(BOSSStartActionPlayer3);
			oprot.WriteFieldEnd();
		}
		if (__isset.bOSSStartActionPlayer4)
		{
			field.Name = "bOSSStartActionPlayer4";
			field.Type = TType.I32;
			field.ID = 14;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(BOSSStartActionPlayer4);
			oprot.WriteFieldEnd();
		}
		// WriteFieldStop marks the end of the fields, which is what lets a reader's loop break on
		// TType.Stop.
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
