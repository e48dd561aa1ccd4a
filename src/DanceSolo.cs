/*
 * Holds a Thrift-serialisable record of six integer ids and one integer list. Each property setter
 * marks its field in __isset. Read fills the fields through those setters as tagged fields arrive,
 * and Write emits only the flagged fields. A freshly constructed instance therefore writes an
 * empty struct, and a read-then-write round trip keeps exactly the fields the input carried.
 * Unknown ids and fields of an unexpected wire type are skipped rather than failing.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

/// <summary>
/// BaseCfg's solo dance settings: the solo idle/win/fail actions, the BPM bounds of the slow and quick
/// solo speeds and the default solo dances.
/// </summary>
[Serializable]
public class DanceSolo : TBase
{
	private int _danceIdleId;
	private int _danceWinId;
	private int _failDismayId;
	private int _failSlapId;
	private int _nDanceSoloSpeed1;
	private int _nDanceSoloSpeed2;
	private List<int> _nDefaultDanceSoloID;

	/// <summary>
	/// There is one flag per field, set only by the matching property setter. Write checks these
	/// flags, so assigning a backing field directly would leave that field out of the output.
	/// </summary>
	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool danceIdleId;
		public bool danceWinId;
		public bool failDismayId;
		public bool failSlapId;
		public bool nDanceSoloSpeed1;
		public bool nDanceSoloSpeed2;
		public bool nDefaultDanceSoloID;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public DanceSolo()
	{
	}

	public int DanceIdleId
	{
		get { return _danceIdleId; }
		// Setting even 0 marks the field as present, so it is written out even though 0 is also
		// the default.
		set { __isset.danceIdleId = true; _danceIdleId = value; }
	}

	public int DanceWinId
	{
		get { return _danceWinId; }
		set { __isset.danceWinId = true; _danceWinId = value; }
	}

	public int FailDismayId
	{
		get { return _failDismayId; }
		set { __isset.failDismayId = true; _failDismayId = value; }
	}

	public int FailSlapId
	{
		get { return _failSlapId; }
		set { __isset.failSlapId = true; _failSlapId = value; }
	}

	public int NDanceSoloSpeed1
	{
		get { return _nDanceSoloSpeed1; }
		set { __isset.nDanceSoloSpeed1 = true; _nDanceSoloSpeed1 = value; }
	}

	public int NDanceSoloSpeed2
	{
		get { return _nDanceSoloSpeed2; }
		set { __isset.nDanceSoloSpeed2 = true; _nDanceSoloSpeed2 = value; }
	}

	public List<int> NDefaultDanceSoloID
	{
		get { return _nDefaultDanceSoloID; }
		// Assigning null still sets the flag, but Write also checks for null and then skips the
		// list.
		set { __isset.nDefaultDanceSoloID = true; _nDefaultDanceSoloID = value; }
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Read(TProtocol iprot)
	{
		TField field;
		iprot.ReadStructBegin();
		// Fields may arrive in any order, and the loop ends only at the Stop marker.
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
					DanceIdleId = iprot.ReadI32();
				}
				else
				{
					// A field with the wrong type is skipped whole, so the stream stays aligned
					// for the next field.
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 2:
				if (field.Type == TType.I32)
				{
					DanceWinId = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 3:
				if (field.Type == TType.I32)
				{
					FailDismayId = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 4:
				if (field.Type == TType.I32)
				{
					FailSlapId = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 5:
				if (field.Type == TType.I32)
				{
					NDanceSoloSpeed1 = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 6:
				if (field.Type == TType.I32)
				{
					NDanceSoloSpeed2 = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 7:
				if (field.Type == TType.List)
				{
					// A new list replaces any earlier one, so if field 7 appears twice, only the
					// elements of its last occurrence are kept.
					NDefaultDanceSoloID = new List<int>();
					{
						TList _list0 = iprot.ReadListBegin();
						// The element type in the list header is not checked, and each element is
						// read as a 32-bit integer.
						for (int _i0 = 0; _i0 < _list0.Count; ++_i0)
						{
							int _elem0;
							_elem0 = iprot.ReadI32();
							NDefaultDanceSoloID.Add(_elem0);
						}
						iprot.ReadListEnd();
					}
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			// Unknown ids are skipped, so data carrying extra fields still loads.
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
		TStruct struc = new TStruct("DanceSolo");
		oprot.WriteStructBegin(struc);
		// One TField is reused for every field, and each branch overwrites its name, type and id
		// before writing.
		TField field = new TField();
		if (__isset.danceIdleId)
		{
			field.Name = "danceIdleId";
			field.Type = TType.I32;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(DanceIdleId);
			oprot.WriteFieldEnd();
		}
		if (__isset.danceWinId)
		{
			field.Name = "danceWinId";
			field.Type = TType.I32;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(DanceWinId);
			oprot.WriteFieldEnd();
		}
		if (__isset.failDismayId)
		{
			field.Name = "failDismayId";
			field.Type = TType.I32;
			field.ID = 3;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(FailDismayId);
			oprot.WriteFieldEnd();
		}
		if (__isset.failSlapId)
		{
			field.Name = "failSlapId";
			field.Type = TType.I32;
			field.ID = 4;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(FailSlapId);
			oprot.WriteFieldEnd();
		}
		if (__isset.nDanceSoloSpeed1)
		{
			field.Name = "nDanceSoloSpeed1";
			field.Type = TType.I32;
			field.ID = 5;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(NDanceSoloSpeed1);
			oprot.WriteFieldEnd();
		}
		if (__isset.nDanceSoloSpeed2)
		{
			field.Name = "nDanceSoloSpeed2";
			field.Type = TType.I32;
			field.ID = 6;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(NDanceSoloSpeed2);
			oprot.WriteFieldEnd();
		}
		if (__isset.nDefaultDanceSoloID && NDefaultDanceSoloID != null)
		{
			field.Name = "nDefaultDanceSoloID";
			field.Type = TType.List;
			field.ID = 7;
			oprot.WriteFieldBegin(field);
			oprot.WriteListBegin(new TList(TType.I32, NDefaultDanceSoloID.Count));
			foreach (int _iter0 in NDefaultDanceSoloID)
			{
				oprot.WriteI32(_iter0);
			}
			oprot.WriteListEnd();
			oprot.WriteFieldEnd();
		}
		// The Stop marker closes the field sequence, and Read relies on it to leave its loop.
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
