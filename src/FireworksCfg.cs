/*
 * Holds one firework display setup as a Thrift struct: four animation ids, six integer lists, five
 * counts and an interval. Each value sits in a private field with a matching flag in __isset.
 * Every property setter raises its flag, and Read fills the fields through those setters as they
 * arrive from a TProtocol. Write sends only fields whose flag is raised, so the flags decide what
 * reaches the wire. Field ids 1 to 16 tie each property to its wire slot and must match between
 * Read and Write. A new instance has every flag false, every int 0 and every list null.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class FireworksCfg : TBase
{
	/// <summary>
	/// Assigning a backing field directly does not raise its __isset flag, so Write would leave
	/// that new value out; go through the property instead.
	/// </summary>
	private int _fireworkLeftAnimID;
	private int _firework2LeftAnimID;
	private int _fireworkRightAnimID;
	private int _firework2RightAnimID;
	/// <summary>
	/// The six lists stay null until assigned; Read swaps in a newly built list rather than
	/// appending to the one already held.
	/// </summary>
	private List<int> _fireworkActPoint1s;
	private List<int> _fireworkActPoint2s;
	private List<int> _fireworkActPoint3s;
	private List<int> _fireworkActPoint4s;
	private List<int> _fireworkActPoint5s;
	private List<int> _fireworkActPoint6s;
	private int _firework1AnimCount;
	private int _firework2AnimCount;
	private int _firework3AnimCount;
	private int _firework4AnimCount;
	private int _firework5AnimCount;
	private int _fireworkAnimInterval;

	/// <summary>
	/// One flag per field, raised by the setters and never lowered by any code here; Write reads it
	/// to choose which fields to emit. Being a struct, it is copied by value if read out into a
	/// local, so changes to that copy do not reach the instance.
	/// </summary>
	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool fireworkLeftAnimID;
		public bool firework2LeftAnimID;
		public bool fireworkRightAnimID;
		public bool firework2RightAnimID;
		public bool fireworkActPoint1s;
		public bool fireworkActPoint2s;
		public bool fireworkActPoint3s;
		public bool fireworkActPoint4s;
		public bool fireworkActPoint5s;
		public bool fireworkActPoint6s;
		public bool firework1AnimCount;
		public bool firework2AnimCount;
		public bool firework3AnimCount;
		public bool firework4AnimCount;
		public bool firework5AnimCount;
		public bool fireworkAnimInterval;
	}

	/// <summary>
	/// Leaves every field at its default, so an instance that is neither read nor set writes an
	/// empty struct holding only the stop marker.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public FireworksCfg()
	{
	}

	/// <summary>
	/// Setting any value raises the flag, including 0, so a set 0 is written while a never-set 0 is
	/// not.
	/// </summary>
	public int FireworkLeftAnimID
	{
		get { return _fireworkLeftAnimID; }
		set { __isset.fireworkLeftAnimID = true; _fireworkLeftAnimID = value; }
	}

	public int Firework2LeftAnimID
	{
		get { return _firework2LeftAnimID; }
		set { __isset.firework2LeftAnimID = true; _firework2LeftAnimID = value; }
	}

	public int FireworkRightAnimID
	{
		get { return _fireworkRightAnimID; }
		set { __isset.fireworkRightAnimID = true; _fireworkRightAnimID = value; }
	}

	public int Firework2RightAnimID
	{
		get { return _firework2RightAnimID; }
		set { __isset.firework2RightAnimID = true; _firework2RightAnimID = value; }
	}

	/// <summary>
	/// The setter stores the caller's list reference itself, so later edits to that list show in
	/// the instance and in what Write sends. Assigning null still raises the flag, but Write leaves
	/// a null list out.
	/// </summary>
	public List<int> FireworkActPoint1s
	{
		get { return _fireworkActPoint1s; }
		set { __isset.fireworkActPoint1s = true; _fireworkActPoint1s = value; }
	}

	public List<int> FireworkActPoint2s
	{
		get { return _fireworkActPoint2s; }
		set { __isset.fireworkActPoint2s = true; _fireworkActPoint2s = value; }
	}

	public List<int> FireworkActPoint3s
	{
		get { return _fireworkActPoint3s; }
		set { __isset.fireworkActPoint3s = true; _fireworkActPoint3s = value; }
	}

	public List<int> FireworkActPoint4s
	{
		get { return _fireworkActPoint4s; }
		set { __isset.fireworkActPoint4s = true; _fireworkActPoint4s = value; }
	}

	public List<int> FireworkActPoint5s
	{
		get { return _fireworkActPoint5s; }
		set { __isset.fireworkActPoint5s = true; _fireworkActPoint5s = value; }
	}

	public List<int> FireworkActPoint6s
	{
		get { return _fireworkActPoint6s; }
		set { __isset.fireworkActPoint6s = true; _fireworkActPoint6s = value; }
	}

	public int Firework1AnimCount
	{
		get { return _firework1AnimCount; }
		set { __isset.firework1AnimCount = true; _firework1AnimCount = value; }
	}

	public int Firework2AnimCount
	{
		get { return _firework2AnimCount; }
		set { __isset.firework2AnimCount = true; _firework2AnimCount = value; }
	}

	public int Firework3AnimCount
	{
		get { return _firework3AnimCount; }
		set { __isset.firework3AnimCount = true; _firework3AnimCount = value; }
	}

	public int Firework4AnimCount
	{
		get { return _firework4AnimCount; }
		set { __isset.firework4AnimCount = true; _firework4AnimCount = value; }
	}

	public int Firework5AnimCount
	{
		get { return _firework5AnimCount; }
		set { __isset.firework5AnimCount = true; _firework5AnimCount = value; }
	}

	public int FireworkAnimInterval
	{
		get { return _fireworkAnimInterval; }
		set { __isset.fireworkAnimInterval = true; _fireworkAnimInterval = value; }
	}

	/// <summary>
	/// Reads fields until the Stop marker, matching each one by id and checking its wire type; a
	/// wrong type or an unknown id is skipped whole so the stream stays aligned. Nothing is reset
	/// first, so fields missing from the input keep their current values and flags, and reading
	/// into a used instance merges rather than replaces.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Read(TProtocol iprot)
	{
		TField field;
		iprot.ReadStructBegin();
		while (true)
		{
			field = iprot.ReadFieldBegin();
			// The Stop marker ends the struct and carries no field, so the loop exits here without
			// calling ReadFieldEnd.
			if (field.Type == TType.Stop)
			{
				break;
			}
			// Input order does not matter, and a repeated id simply overwrites the earlier value.
			switch (field.ID)
			{
			case 1:
				// Example: if id 1 arrives as a string, it is skipped and FireworkLeftAnimID keeps
				// its old value and flag.
				if (field.Type == TType.I32)
				{
					FireworkLeftAnimID = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 2:
				if (field.Type == TType.I32)
				{
					Firework2LeftAnimID = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 3:
				if (field.Type == TType.I32)
				{
					FireworkRightAnimID = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 4:
				if (field.Type == TType.I32)
				{
					Firework2RightAnimID = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 5:
				// List ids need a List wire type; the elements go into a new local list that is
				// assigned only after ReadListEnd, so the property and its flag change only once
				// the whole list has been read.
				if (field.Type == TType.List)
				{
					List<int> _list0 = new List<int>();
					TList _tlist0 = iprot.ReadListBegin();
					// Example: a header with Count 3 reads three I32 values into a three-item
					// list, while Count 0 gives an empty, non-null list that still raises the
					// flag.
					for (int _i0 = 0; _i0 < _tlist0.Count; ++_i0)
					{
						_list0.Add(iprot.ReadI32());
					}
					iprot.ReadListEnd();
					FireworkActPoint1s = _list0;
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 6:
				if (field.Type == TType.List)
				{
					List<int> _list1 = new List<int>();
					TList _tlist1 = iprot.ReadListBegin();
					for (int _i1 = 0; _i1 < _tlist1.Count; ++_i1)
					{
						_list1.Add(iprot.ReadI32());
					}
					iprot.ReadListEnd();
					FireworkActPoint2s = _list1;
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 7:
				if (field.Type == TType.List)
				{
					List<int> _list2 = new List<int>();
					TList _tlist2 = iprot.ReadListBegin();
					for (int _i2 = 0; _i2 < _tlist2.Count; ++_i2)
					{
						_list2.Add(iprot.ReadI32());
					}
					iprot.ReadListEnd();
					FireworkActPoint3s = _list2;
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 8:
				if (field.Type == TType.List)
				{
					List<int> _list3 = new List<int>();
					TList _tlist3 = iprot.ReadListBegin();
					for (int _i3 = 0; _i3 < _tlist3.Count; ++_i3)
					{
						_list3.Add(iprot.ReadI32());
					}
					iprot.ReadListEnd();
					FireworkActPoint4s = _list3;
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 9:
				if (field.Type == TType.List)
				{
					List<int> _list4 = new List<int>();
					TList _tlist4 = iprot.ReadListBegin();
					for (int _i4 = 0; _i4 < _tlist4.Count; ++_i4)
					{
						_list4.Add(iprot.ReadI32());
					}
					iprot.ReadListEnd();
					FireworkActPoint5s = _list4;
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 10:
				if (field.Type == TType.List)
				{
					List<int> _list5 = new List<int>();
					TList _tlist5 = iprot.ReadListBegin();
					for (int _i5 = 0; _i5 < _tlist5.Count; ++_i5)
					{
						_list5.Add(iprot.ReadI32());
					}
					iprot.ReadListEnd();
					FireworkActPoint6s = _list5;
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 11:
				if (field.Type == TType.I32)
				{
					Firework1AnimCount = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 12:
				if (field.Type == TType.I32)
				{
					Firework2AnimCount = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 13:
				if (field.Type == TType.I32)
				{
					Firework3AnimCount = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 14:
				if (field.Type == TType.I32)
				{
					Firework4AnimCount = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 15:
				if (field.Type == TType.I32)
				{
					Firework5AnimCount = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 16:
				if (field.Type == TType.I32)
				{
					FireworkAnimInterval = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			// Any id outside 1 to 16 is skipped here.
			default:
				TProtocolUtil.Skip(iprot, field.Type);
				break;
			}
			// Runs for every field handled, whether it was read or skipped, to keep the protocol's
			// field framing in step.
			iprot.ReadFieldEnd();
		}
		iprot.ReadStructEnd();
	}

	/// <summary>
	/// Writes set fields in ascending id order, then the stop marker. One TField object is reused,
	/// and each block sets its Name, Type and ID before WriteFieldBegin, so nothing carries over
	/// from the previous field.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Write(TProtocol oprot)
	{
		TStruct struc = new TStruct("FireworksCfg");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		// Int fields depend on the flag alone, so a field explicitly set to 0 is still written.
		if (__isset.fireworkLeftAnimID)
		{
			field.Name = "fireworkLeftAnimID";
			field.Type = TType.I32;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(FireworkLeftAnimID);
			oprot.WriteFieldEnd();
		}
		if (__isset.firework2LeftAnimID)
		{
			field.Name = "firework2LeftAnimID";
			field.Type = TType.I32;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(Firework2LeftAnimID);
			oprot.WriteFieldEnd();
		}
		if (__isset.fireworkRightAnimID)
		{
			field.Name = "fireworkRightAnimID";
			field.Type = TType.I32;
			field.ID = 3;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(FireworkRightAnimID);
			oprot.WriteFieldEnd();
		}
		if (__isset.firework2RightAnimID)
		{
			field.Name = "firework2RightAnimID";
			field.Type = TType.I32;
			field.ID = 4;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(Firework2RightAnimID);
			oprot.WriteFieldEnd();
		}
		// List fields need both a raised flag and a non-null list, because a setter can raise the
		// flag while storing null.
		if (FireworkActPoint1s != null && __isset.fireworkActPoint1s)
		{
			field.Name = "fireworkActPoint1s";
			field.Type = TType.List;
			field.ID = 5;
			oprot.WriteFieldBegin(field);
			// The header count is the list's Count at this moment. Example: a list of 4 values
			// writes a header of I32 and 4, then 4 I32 values.
			oprot.WriteListBegin(new TList(TType.I32, FireworkActPoint1s.Count));
			foreach (int _iter6 in FireworkActPoint1s)
			{
				oprot.WriteI32(_iter6);
			}
			oprot.WriteListEnd();
			oprot.WriteFieldEnd();
		}
		if (FireworkActPoint2s != null && __isset.fireworkActPoint2s)
		{
			field.Name = "fireworkActPoint2s";
			field.Type = TType.List;
			field.ID = 6;
			oprot.WriteFieldBegin(field);
			oprot.WriteListBegin(new TList(TType.I32, FireworkActPoint2s.Count));
			foreach (int _iter7 in FireworkActPoint2s)
			{
				oprot.WriteI32(_iter7);
			}
			oprot.WriteListEnd();
			oprot.WriteFieldEnd();
		}
		if (FireworkActPoint3s != null && __isset.fireworkActPoint3s)
		{
			field.Name = "fireworkActPoint3s";
			field.Type = TType.List;
			field.ID = 7;
			oprot.WriteFieldBegin(field);
			oprot.WriteListBegin(new TList(TType.I32, FireworkActPoint3s.Count));
			foreach (int _iter8 in FireworkActPoint3s)
			{
				oprot.WriteI32(_iter8);
			}
			oprot.WriteListEnd();
			oprot.WriteFieldEnd();
		}
		if (FireworkActPoint4s != null && __isset.fireworkActPoint4s)
		{
			field.Name = "fireworkActPoint4s";
			field.Type = TType.List;
			field.ID = 8;
			oprot.WriteFieldBegin(field);
			oprot.WriteListBegin(new TList(TType.I32, FireworkActPoint4s.Count));
			foreach (int _iter9 in FireworkActPoint4s)
			{
				oprot.WriteI32(_iter9);
			}
			oprot.WriteListEnd();
			oprot.WriteFieldEnd();
		}
		if (FireworkActPoint5s != null && __isset.fireworkActPoint5s)
		{
			field.Name = "fireworkActPoint5s";
			field.Type = TType.List;
			field.ID = 9;
			oprot.WriteFieldBegin(field);
			oprot.WriteListBegin(new TList(TType.I32, FireworkActPoint5s.Count));
			foreach (int _iter10 in FireworkActPoint5s)
			{
				oprot.WriteI32(_iter10);
			}
			oprot.WriteListEnd();
			oprot.WriteFieldEnd();
		}
		if (FireworkActPoint6s != null && __isset.fireworkActPoint6s)
		{
			field.Name = "fireworkActPoint6s";
			field.Type = TType.List;
			field.ID = 10;
			oprot.WriteFieldBegin(field);
			oprot.WriteListBegin(new TList(TType.I32, FireworkActPoint6s.Count));
			foreach (int _iter11 in FireworkActPoint6s)
			{
				oprot.WriteI32(_iter11);
			}
			oprot.WriteListEnd();
			oprot.WriteFieldEnd();
		}
		if (__isset.firework1AnimCount)
		{
			field.Name = "firework1AnimCount";
			field.Type = TType.I32;
			field.ID = 11;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(Firework1AnimCount);
			oprot.WriteFieldEnd();
		}
		if (__isset.firework2AnimCount)
		{
			field.Name = "firework2AnimCount";
			field.Type = TType.I32;
			field.ID = 12;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(Firework2AnimCount);
			oprot.WriteFieldEnd();
		}
		if (__isset.firework3AnimCount)
		{
			field.Name = "firework3AnimCount";
			field.Type = TType.I32;
			field.ID = 13;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(Firework3AnimCount);
			oprot.WriteFieldEnd();
		}
		if (__isset.firework4AnimCount)
		{
			field.Name = "firework4AnimCount";
			field.Type = TType.I32;
			field.ID = 14;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(Firework4AnimCount);
			oprot.WriteFieldEnd();
		}
		if (__isset.firework5AnimCount)
		{
			field.Name = "firework5AnimCount";
			field.Type = TType.I32;
			field.ID = 15;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(Firework5AnimCount);
			oprot.WriteFieldEnd();
		}
		if (__isset.fireworkAnimInterval)
		{
			field.Name = "fireworkAnimInterval";
			field.Type = TType.I32;
			field.ID = 16;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(FireworkAnimInterval);
			oprot.WriteFieldEnd();
		}
		// Read waits for this marker to end its loop, so it is written even when no field is set.
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
