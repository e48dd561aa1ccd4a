/*
 * Holds one announcement record as a Thrift struct with fourteen fields. Each field has a property
 * whose setter also raises the matching flag in __isset. Read walks the incoming fields by ID
 * until a Stop marker and assigns them through those properties, so every field received is
 * flagged as set; it skips unknown IDs and mismatched types. Write emits only the flagged fields,
 * and for strings only non-null ones, in ID order 1 to 14. A field never assigned is therefore
 * left out of the output rather than written as its default.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class Announce : TBase
{
	/// <summary>
	/// The backing fields hold only values. Whether a value was assigned is tracked separately in
	/// __isset, because an int left at 0 and an int set to 0 look the same here.
	/// </summary>
	private string _name;
	private string _content;
	private int _bossID;
	private string _resource;
	private int _actionContent;
	private int _actionPoseContent;
	private int _occupation;
	private string _newsContent;
	private string _playerContent;
	private int _bOSSStartActionBOSS;
	private int _bOSSStartActionPlayer1;
	private int _bOSSStartActionPlayer2;
	private int _bOSSStartActionPlayer3;
	private int _bOSSStartActionPlayer4;

	/// <summary>
	/// Holds one presence flag per field. Property setters raise a flag and nothing in this class
	/// lowers one, so once a field is assigned or read, Write keeps emitting it. The struct is
	/// public, so a caller can clear a flag directly to drop that field from the output.
	/// </summary>
	public Isset __isset;
	/// <summary>
	/// As a value type stored in a field, the flags live inside each Announce instance and all
	/// start false.
	/// </summary>
	[Serializable]
	public struct Isset
	{
		public bool name;
		public bool content;
		public bool bossID;
		public bool resource;
		public bool actionContent;
		public bool actionPoseContent;
		public bool occupation;
		public bool newsContent;
		public bool playerContent;
		public bool bOSSStartActionBOSS;
		public bool bOSSStartActionPlayer1;
		public bool bOSSStartActionPlayer2;
		public bool bOSSStartActionPlayer3;
		public bool bOSSStartActionPlayer4;
	}

	/// <summary>
	/// Leaves every field at its default with no flag raised, so a fresh instance writes only the
	/// struct frame and the Stop marker until properties are assigned.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public Announce()
	{
	}

	/// <summary>
	/// Every setter raises its flag before storing. Assigning null or the value already held still
	/// marks the field present; for string fields, Write still skips a null.
	/// </summary>
	public string Name
	{
		get { return _name; }
		set { __isset.name = true; _name = value; }
	}

	public string Content
	{
		get { return _content; }
		set { __isset.content = true; _content = value; }
	}

	public int BossID
	{
		get { return _bossID; }
		set { __isset.bossID = true; _bossID = value; }
	}

	public string Resource
	{
		get { return _resource; }
		set { __isset.resource = true; _resource = value; }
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

	public int Occupation
	{
		get { return _occupation; }
		set { __isset.occupation = true; _occupation = value; }
	}

	public string NewsContent
	{
		get { return _newsContent; }
		set { __isset.newsContent = true; _newsContent = value; }
	}

	public string PlayerContent
	{
		get { return _playerContent; }
		set { __isset.playerContent = true; _playerContent = value; }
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

	/// <summary>
	/// Reads one struct from iprot starting at its beginning. Fields may arrive in any order, and a
	/// repeated ID overwrites the earlier value. Fields missing from the input keep the value and
	/// flag this instance already had, so reading into a reused object merges with its old contents
	/// rather than resetting them.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Read(TProtocol iprot)
	{
		TField field;
		iprot.ReadStructBegin();
		while (true)
		{
			field = iprot.ReadFieldBegin();
			// The type is tested for Stop before the switch on ID, so the end marker is never
			// mistaken for a real field.
			if (field.Type == TType.Stop)
			{
				break;
			}
			switch (field.ID)
			{
			case 1:
				// When a known ID arrives with the wrong wire type, the whole field is skipped
				// rather than misread. For example, ID 1 arriving as I32 is discarded and Name
				// keeps its previous value and flag.
				if (field.Type == TType.String)
				{
					Name = iprot.ReadString();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 2:
				if (field.Type == TType.String)
				{
					Content = iprot.ReadString();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 3:
				if (field.Type == TType.I32)
				{
					BossID = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 4:
				if (field.Type == TType.String)
				{
					Resource = iprot.ReadString();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 5:
				if (field.Type == TType.I32)
				{
					ActionContent = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 6:
				if (field.Type == TType.I32)
				{
					ActionPoseContent = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 7:
				if (field.Type == TType.I32)
				{
					Occupation = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 8:
				if (field.Type == TType.String)
				{
					NewsContent = iprot.ReadString();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 9:
				if (field.Type == TType.String)
				{
					PlayerContent = iprot.ReadString();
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
			// Unknown IDs are consumed and discarded, so the reader stays aligned on the next
			// field and the rest of the struct still parses.
			default:
				TProtocolUtil.Skip(iprot, field.Type);
				break;
			}
			// Every ReadFieldBegin other than the Stop one is paired with a ReadFieldEnd,
			// including fields that were skipped.
			iprot.ReadFieldEnd();
		}
		iprot.ReadStructEnd();
	}

	/// <summary>
	/// Writes in the order begin struct, flagged fields, field Stop, end struct, which is the shape
	/// Read consumes.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Write(TProtocol oprot)
	{
		TStruct struc = new TStruct("Announce");
		oprot.WriteStructBegin(struc);
		// One TField is reused for every field. Each block sets its name, type and ID before
		// WriteFieldBegin, so nothing carries over from the previous field.
		TField field = new TField();
		// A string needs both its flag and a non-null value. A Name set to null is flagged but
		// omitted, so a reader sees it as absent.
		if (Name != null && __isset.name)
		{
			field.Name = "name";
			field.Type = TType.String;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(Name);
			oprot.WriteFieldEnd();
		}
		if (Content != null && __isset.content)
		{
			field.Name = "content";
			field.Type = TType.String;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(Content);
			oprot.WriteFieldEnd();
		}
		// Int fields depend only on the flag, so an explicitly assigned 0 is written, while an
		// unassigned 0 is not.
		if (__isset.bossID)
		{
			field.Name = "bossID";
			field.Type = TType.I32;
			field.ID = 3;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(BossID);
			oprot.WriteFieldEnd();
		}
		if (Resource != null && __isset.resource)
		{
			field.Name = "resource";
			field.Type = TType.String;
			field.ID = 4;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(Resource);
			oprot.WriteFieldEnd();
		}
		if (__isset.actionContent)
		{
			field.Name = "actionContent";
			field.Type = TType.I32;
			field.ID = 5;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(ActionContent);
			oprot.WriteFieldEnd();
		}
		if (__isset.actionPoseContent)
		{
			field.Name = "actionPoseContent";
			field.Type = TType.I32;
			field.ID = 6;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(ActionPoseContent);
			oprot.WriteFieldEnd();
		}
		if (__isset.occupation)
		{
			field.Name = "occupation";
			field.Type = TType.I32;
			field.ID = 7;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(Occupation);
			oprot.WriteFieldEnd();
		}
		if (NewsContent != null && __isset.newsContent)
		{
			field.Name = "newsContent";
			field.Type = TType.String;
			field.ID = 8;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(NewsContent);
			oprot.WriteFieldEnd();
		}
		if (PlayerContent != null && __isset.playerContent)
		{
			field.Name = "playerContent";
			field.Type = TType.String;
			field.ID = 9;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(PlayerContent);
			oprot.WriteFieldEnd();
		}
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
		// Terminates the field list. Without it, Read would keep calling ReadFieldBegin past the
		// end of this struct.
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
