/*
 * Thrift struct describing a public room by an integer ID, a name and an icon string, at wire IDs
 * 1, 2 and 3. Setters raise the matching __isset flag. Read assigns a field only when its wire
 * type matches and skips the rest. Write sends the ID whenever it is flagged, and each string only
 * when it is flagged and non-null.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class Publicroom : TBase
{
	private int _publicRoomID;
	private string _publicRoomName;
	private string _publicRoomICON;

	/// <summary>
	/// All flags start false, so a new instance writes an empty struct until a property is
	/// assigned.
	/// </summary>
	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool publicRoomID;
		public bool publicRoomName;
		public bool publicRoomICON;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public Publicroom()
	{
	}

	public int PublicRoomID
	{
		get { return _publicRoomID; }
		// Assigning 0 still flags the ID, so it is sent as 0 instead of being omitted.
		set { __isset.publicRoomID = true; _publicRoomID = value; }
	}

	public string PublicRoomName
	{
		get { return _publicRoomName; }
		set { __isset.publicRoomName = true; _publicRoomName = value; }
	}

	public string PublicRoomICON
	{
		get { return _publicRoomICON; }
		set { __isset.publicRoomICON = true; _publicRoomICON = value; }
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
			// For example, ID 2 arriving as I32 is skipped, and PublicRoomName keeps its earlier
			// value and flag.
			switch (field.ID)
			{
			case 1:
				if (field.Type == TType.I32)
				{
					PublicRoomID = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 2:
				if (field.Type == TType.String)
				{
					PublicRoomName = iprot.ReadString();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 3:
				if (field.Type == TType.String)
				{
					PublicRoomICON = iprot.ReadString();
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
		TStruct struc = new TStruct("Publicroom");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		if (__isset.publicRoomID)
		{
			field.Name = "publicRoomID";
			field.Type = TType.I32;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(PublicRoomID);
			oprot.WriteFieldEnd();
		}
		// A null name with its flag set is left out, so a receiving Read never assigns
		// PublicRoomName.
		if (PublicRoomName != null && __isset.publicRoomName)
		{
			field.Name = "publicRoomName";
			field.Type = TType.String;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(PublicRoomName);
			oprot.WriteFieldEnd();
		}
		if (PublicRoomICON != null && __isset.publicRoomICON)
		{
			field.Name = "publicRoomICON";
			field.Type = TType.String;
			field.ID = 3;
			oprot.WriteFieldBegin(field);
			oprot.WriteString(PublicRoomICON);
			oprot.WriteFieldEnd();
		}
		// This closes the field list; Read's loop stops at this marker.
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
