/*
 * Describes a room card, made of an ID, two scene IDs and two UI strings, and moves it through a
 * Thrift protocol. Setters raise a flag for each field. Read decodes fields 1 to 5 through those
 * setters and skips anything with an unexpected type or an unknown ID. Write emits the flagged
 * fields in ID order. The two strings are written only when flagged and not null, while the three
 * integers need only their flag.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class MarryRoomCard : TBase
{
	private string _activityUI;
	private int _iD;
	private int _roomSceneID;
	private int _marrySceneID;
	private string _roomUI;

	/// <summary>
	/// Setting a string to null still raises its flag here, yet Write leaves that string out.
	/// </summary>
	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool activityUI;
		public bool iD;
		public bool roomSceneID;
		public bool marrySceneID;
		public bool roomUI;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public MarryRoomCard()
	{
	}

	public string ActivityUI
	{
		get { return _activityUI; }
		set { __isset.activityUI = true; _activityUI = value; }
	}

	public int ID
	{
		get { return _iD; }
		set { __isset.iD = true; _iD = value; }
	}

	public int RoomSceneID
	{
		get { return _roomSceneID; }
		set { __isset.roomSceneID = true; _roomSceneID = value; }
	}

	public int MarrySceneID
	{
		get { return _marrySceneID; }
		set { __isset.marrySceneID = true; _marrySceneID = value; }
	}

	public string RoomUI
	{
		get { return _roomUI; }
		set { __isset.roomUI = true; _roomUI = value; }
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
			switch (field.ID)
			{
			case 1:
				// Strings must arrive typed as String; anything else is skipped and ActivityUI
				// stays as it was.
				if (field.Type == TType.String)
				{
					ActivityUI = iprot.ReadString();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 2:
				if (field.Type == TType.I32)
				{
					ID = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 3:
				if (field.Type == TType.I32)
				{
					RoomSceneID = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 4:
				if (field.Type == TType.I32)
				{
					MarrySceneID = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 5:
				if (field.Type == TType.String)
				{
					RoomUI = iprot.ReadString();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			default:
				// Unknown IDs are skipped, whatever their type.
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
		TStruct struc = new TStruct("MarryRoomCard");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		// Because of the null check, a flagged string that was set to null is left out rather than
		// written.
		if (ActivityUI != null && __isset.activityUI)
		{
			field.Name = "activityUI";
			field.Type = TType.String;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(ActivityUI);
			oprot.WriteFieldEnd();
		}
		// The integer fields are written whenever flagged, so an ID set to 0 goes out as 0, while
		// an ID never set does not go out at all.
		if (__isset.iD)
		{
			field.Name = "iD";
			field.Type = TType.I32;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(ID);
			oprot.WriteFieldEnd();
		}
		if (__isset.roomSceneID)
		{
			field.Name = "roomSceneID";
			field.Type = TType.I32;
			field.ID = 3;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(RoomSceneID);
			oprot.WriteFieldEnd();
		}
		if (__isset.marrySceneID)
		{
			field.Name = "marrySceneID";
			field.Type = TType.I32;
			field.ID = 4;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(MarrySceneID);
			oprot.WriteFieldEnd();
		}
		if (RoomUI != null && __isset.roomUI)
		{
			field.Name = "roomUI";
			field.Type = TType.String;
			field.ID = 5;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(RoomUI);
			oprot.WriteFieldEnd();
		}
		// The stop marker closes the struct, and Read's loop relies on it to end.
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
