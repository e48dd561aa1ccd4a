/*
 * Holds five integer fields of a dance solo entry and reads and writes them as a Thrift struct
 * with field IDs 1 to 5. Each property setter raises its flag in __isset, and Write sends only
 * flagged fields, so a field never assigned, directly or through Read, is left out of the output.
 * Read assigns through the same properties, so a read followed by a write keeps the same set of
 * fields.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class DanceSoloList : TBase
{
	private int _eDanceSoloType;
	private EDanceSoloSpeed _eDanceSoloSpeed;
	private int _nDanceSoloID;
	private int _nDanceSoloJoinID;
	private int _nDanceID;

	/// <summary>
	/// Flags are raised only by the property setters and never cleared here. Write reads them to
	/// decide which fields to send.
	/// </summary>
	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool eDanceSoloType;
		public bool eDanceSoloSpeed;
		public bool nDanceSoloID;
		public bool nDanceSoloJoinID;
		public bool nDanceID;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public DanceSoloList()
	{
	}

	public int EDanceSoloType
	{
		get { return _eDanceSoloType; }
		set { __isset.eDanceSoloType = true; _eDanceSoloType = value; }
	}

	public EDanceSoloSpeed EDanceSoloSpeed
	{
		get { return _eDanceSoloSpeed; }
		set { __isset.eDanceSoloSpeed = true; _eDanceSoloSpeed = value; }
	}

	public int NDanceSoloID
	{
		get { return _nDanceSoloID; }
		set { __isset.nDanceSoloID = true; _nDanceSoloID = value; }
	}

	public int NDanceSoloJoinID
	{
		get { return _nDanceSoloJoinID; }
		set { __isset.nDanceSoloJoinID = true; _nDanceSoloJoinID = value; }
	}

	public int NDanceID
	{
		get { return _nDanceID; }
		set { __isset.nDanceID = true; _nDanceID = value; }
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Read(TProtocol iprot)
	{
		TField field;
		iprot.ReadStructBegin();
		// Fields may arrive in any order until the Stop field. A repeated ID overwrites the
		// earlier value.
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
				// A known ID with the wrong wire type is skipped rather than throwing, and that
				// field's flag stays unset.
				if (field.Type == TType.I32)
				{
					EDanceSoloType = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 2:
				if (field.Type == TType.I32)
				{
					// The int is cast to the enum with no range check, so a value with no matching
					// member is kept as it is.
					EDanceSoloSpeed = (EDanceSoloSpeed)iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 3:
				if (field.Type == TType.I32)
				{
					NDanceSoloID = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 4:
				if (field.Type == TType.I32)
				{
					NDanceSoloJoinID = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 5:
				if (field.Type == TType.I32)
				{
					NDanceID = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			// Unknown IDs are skipped, so extra fields from the sender are ignored.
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
		TStruct struc = new TStruct("DanceSoloList");
		oprot.WriteStructBegin(struc);
		// One TField is reused for every field. Each block sets Name, Type and ID before
		// WriteFieldBegin.
		TField field = new TField();
		if (__isset.eDanceSoloType)
		{
			field.Name = "eDanceSoloType";
			field.Type = TType.I32;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(EDanceSoloType);
			oprot.WriteFieldEnd();
		}
		if (__isset.eDanceSoloSpeed)
		{
			field.Name = "eDanceSoloSpeed";
			field.Type = TType.I32;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32((int)EDanceSoloSpeed);
			oprot.WriteFieldEnd();
		}
		if (__isset.nDanceSoloID)
		{
			field.Name = "nDanceSoloID";
			field.Type = TType.I32;
			field.ID = 3;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(NDanceSoloID);
			oprot.WriteFieldEnd();
		}
		if (__isset.nDanceSoloJoinID)
		{
			field.Name = "nDanceSoloJoinID";
			field.Type = TType.I32;
			field.ID = 4;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(NDanceSoloJoinID);
			oprot.WriteFieldEnd();
		}
		if (__isset.nDanceID)
		{
			field.Name = "nDanceID";
			field.Type = TType.I32;
			field.ID = 5;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(NDanceID);
			oprot.WriteFieldEnd();
		}
		// The Stop marker is what ends Read's loop on the other side.
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
