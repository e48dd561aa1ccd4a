/*
 * Holds a Thrift struct of effect IDs, some single 32-bit values and some lists of them, with one
 * presence flag per field in __isset. Every property setter raises its flag, so both code that
 * fills the object and Read mark what was given. Write emits only flagged fields, and a list field
 * also needs a non-null list; it then ends with the stop marker. Read takes fields in any order
 * until that marker. A field that was never set stays out of the output, while one explicitly set
 * to 0 is written.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

[Serializable]
public class EffectCfg : TBase
{
	/// <summary>
	/// The lists stay null until set or read, and Read stores a fresh list each time rather than
	/// adding to one already held.
	/// </summary>
	private List<int> _dynEnterEffectID;
	private List<int> _dynShowTimeEffectID;
	private List<int> _traEnterEffectID;
	private List<int> _traShowTimeEffectID;
	private List<int> _partnerEnterEffectID;
	private int _selfMarkEffectFID;
	private int _selfMarkEffectMID;
	private int _shownowAppearEffectID;
	private int _countDownEffectID;
	private int _selfMarkEffectCombo1ID;
	private int _selfMarkEffectCombo2ID;
	private int _winfeatureEffectID;
	private List<int> _winEffectID;
	private int _gamePlayBestID;
	private int _goEffect;
	private int _allComboEffect;

	/// <summary>
	/// One flag per field, raised by the matching property setter and tested by Write; lowering a
	/// flag here leaves the value in place but drops the field from the next Write.
	/// </summary>
	public Isset __isset;
	/// <summary>
	/// Being a struct held by value, __isset starts with every flag false on a new EffectCfg.
	/// </summary>
	[Serializable]
	public struct Isset
	{
		public bool dynEnterEffectID;
		public bool dynShowTimeEffectID;
		public bool traEnterEffectID;
		public bool traShowTimeEffectID;
		public bool partnerEnterEffectID;
		public bool selfMarkEffectFID;
		public bool selfMarkEffectMID;
		public bool shownowAppearEffectID;
		public bool countDownEffectID;
		public bool selfMarkEffectCombo1ID;
		public bool selfMarkEffectCombo2ID;
		public bool winfeatureEffectID;
		public bool winEffectID;
		public bool gamePlayBestID;
		public bool goEffect;
		public bool allComboEffect;
	}

	/// <summary>
	/// Leaves every value at its default and every flag false, so a fresh EffectCfg writes only the
	/// struct header and the stop marker.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public EffectCfg()
	{
	}

	/// <summary>
	/// Assigning null still raises the flag, but Write checks for null as well, so a null list is
	/// left out of the output.
	/// </summary>
	public List<int> DynEnterEffectID
	{
		get { return _dynEnterEffectID; }
		set { __isset.dynEnterEffectID = true; _dynEnterEffectID = value; }
	}

	public List<int> DynShowTimeEffectID
	{
		get { return _dynShowTimeEffectID; }
		set { __isset.dynShowTimeEffectID = true; _dynShowTimeEffectID = value; }
	}

	public List<int> TraEnterEffectID
	{
		get { return _traEnterEffectID; }
		set { __isset.traEnterEffectID = true; _traEnterEffectID = value; }
	}

	public List<int> TraShowTimeEffectID
	{
		get { return _traShowTimeEffectID; }
		set { __isset.traShowTimeEffectID = true; _traShowTimeEffectID = value; }
	}

	public List<int> PartnerEnterEffectID
	{
		get { return _partnerEnterEffectID; }
		set { __isset.partnerEnterEffectID = true; _partnerEnterEffectID = value; }
	}

	/// <summary>
	/// An int field has no null state, so its flag alone decides whether Write emits it; a value
	/// explicitly set to 0 is sent, while one never set is not.
	/// </summary>
	public int SelfMarkEffectFID
	{
		get { return _selfMarkEffectFID; }
		set { __isset.selfMarkEffectFID = true; _selfMarkEffectFID = value; }
	}

	public int SelfMarkEffectMID
	{
		get { return _selfMarkEffectMID; }
		set { __isset.selfMarkEffectMID = true; _selfMarkEffectMID = value; }
	}

	public int ShownowAppearEffectID
	{
		get { return _shownowAppearEffectID; }
		set { __isset.shownowAppearEffectID = true; _shownowAppearEffectID = value; }
	}

	public int CountDownEffectID
	{
		get { return _countDownEffectID; }
		set { __isset.countDownEffectID = true; _countDownEffectID = value; }
	}

	public int SelfMarkEffectCombo1ID
	{
		get { return _selfMarkEffectCombo1ID; }
		set { __isset.selfMarkEffectCombo1ID = true; _selfMarkEffectCombo1ID = value; }
	}

	public int SelfMarkEffectCombo2ID
	{
		get { return _selfMarkEffectCombo2ID; }
		set { __isset.selfMarkEffectCombo2ID = true; _selfMarkEffectCombo2ID = value; }
	}

	public int WinfeatureEffectID
	{
		get { return _winfeatureEffectID; }
		set { __isset.winfeatureEffectID = true; _winfeatureEffectID = value; }
	}

	/// <summary>
	/// Field 13 is a list although it sits among single IDs, so Read expects TType.List for it
	/// rather than TType.I32.
	/// </summary>
	public List<int> WinEffectID
	{
		get { return _winEffectID; }
		set { __isset.winEffectID = true; _winEffectID = value; }
	}

	public int GamePlayBestID
	{
		get { return _gamePlayBestID; }
		set { __isset.gamePlayBestID = true; _gamePlayBestID = value; }
	}

	public int GoEffect
	{
		get { return _goEffect; }
		set { __isset.goEffect = true; _goEffect = value; }
	}

	public int AllComboEffect
	{
		get { return _allComboEffect; }
		set { __isset.allComboEffect = true; _allComboEffect = value; }
	}

	/// <summary>
	/// Fills the object from iprot one field at a time until the stop marker, choosing by numeric
	/// field ID rather than by name. A field whose wire type differs from the expected one, or
	/// whose ID is unknown, is passed to TProtocolUtil.Skip so that the stream stays aligned.
	/// Fields absent from the input keep their current values and flags, and a field that appears
	/// twice keeps its last value.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Read(TProtocol iprot)
	{
		TField field;
		iprot.ReadStructBegin();
		while (true)
		{
			// Each pass reads one field header, and ReadFieldEnd below runs for every header,
			// including skipped ones.
			field = iprot.ReadFieldBegin();
			if (field.Type == TType.Stop)
			{
				break;
			}
			switch (field.ID)
			{
			case 1:
				// Example: a list header with count 3 followed by 5, 9 and 12 yields [5, 9, 12]. A
				// count of 0 yields an empty list that is not null, which still raises the flag
				// and is written back as an empty list.
				if (field.Type == TType.List)
				{
					List<int> _list0 = new List<int>();
					TList _tlist0 = iprot.ReadListBegin();
					for (int _i0 = 0; _i0 < _tlist0.Count; ++_i0)
					{
						_list0.Add(iprot.ReadI32());
					}
					iprot.ReadListEnd();
					// The value is assigned through the property rather than the backing field,
					// because only the setter raises the flag.
					DynEnterEffectID = _list0;
				}
				else
				{
					// Skip consumes the whole value of the given type, so the next ReadFieldBegin
					// starts at the next field header.
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 2:
				if (field.Type == TType.List)
				{
					List<int> _list1 = new List<int>();
					TList _tlist1 = iprot.ReadListBegin();
					for (int _i1 = 0; _i1 < _tlist1.Count; ++_i1)
					{
						_list1.Add(iprot.ReadI32());
					}
					iprot.ReadListEnd();
					DynShowTimeEffectID = _list1;
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 3:
				if (field.Type == TType.List)
				{
					List<int> _list2 = new List<int>();
					TList _tlist2 = iprot.ReadListBegin();
					for (int _i2 = 0; _i2 < _tlist2.Count; ++_i2)
					{
						_list2.Add(iprot.ReadI32());
					}
					iprot.ReadListEnd();
					TraEnterEffectID = _list2;
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 4:
				if (field.Type == TType.List)
				{
					List<int> _list3 = new List<int>();
					TList _tlist3 = iprot.ReadListBegin();
					for (int _i3 = 0; _i3 < _tlist3.Count; ++_i3)
					{
						_list3.Add(iprot.ReadI32());
					}
					iprot.ReadListEnd();
					TraShowTimeEffectID = _list3;
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 5:
				if (field.Type == TType.List)
				{
					List<int> _list4 = new List<int>();
					TList _tlist4 = iprot.ReadListBegin();
					for (int _i4 = 0; _i4 < _tlist4.Count; ++_i4)
					{
						_list4.Add(iprot.ReadI32());
					}
					iprot.ReadListEnd();
					PartnerEnterEffectID = _list4;
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			// Fields 6 to 12 and 14 to 16 are single I32 values, and each one follows the same
			// rule: read it on a type match, otherwise skip it.
			case 6:
				if (field.Type == TType.I32)
				{
					SelfMarkEffectFID = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 7:
				if (field.Type == TType.I32)
				{
					SelfMarkEffectMID = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 8:
				if (field.Type == TType.I32)
				{
					ShownowAppearEffectID = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 9:
				if (field.Type == TType.I32)
				{
					CountDownEffectID = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 10:
				if (field.Type == TType.I32)
				{
					SelfMarkEffectCombo1ID = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 11:
				if (field.Type == TType.I32)
				{
					SelfMarkEffectCombo2ID = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 12:
				if (field.Type == TType.I32)
				{
					WinfeatureEffectID = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			// This is the one list field placed after the single values; its elements are read one
			// ReadI32 at a time, as in cases 1 to 5.
			case 13:
				if (field.Type == TType.List)
				{
					List<int> _list5 = new List<int>();
					TList _tlist5 = iprot.ReadListBegin();
					for (int _i5 = 0; _i5 < _tlist5.Count; ++_i5)
					{
						_list5.Add(iprot.ReadI32());
					}
					iprot.ReadListEnd();
					WinEffectID = _list5;
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 14:
				if (field.Type == TType.I32)
				{
					GamePlayBestID = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 15:
				if (field.Type == TType.I32)
				{
					GoEffect = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 16:
				if (field.Type == TType.I32)
				{
					AllComboEffect = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			// IDs outside 1 to 16 are skipped, so input that carries extra fields still reads.
			default:
				TProtocolUtil.Skip(iprot, field.Type);
				break;
			}
			// Closes the field whether it was read, skipped or unknown, keeping begin and end
			// calls paired.
			iprot.ReadFieldEnd();
		}
		iprot.ReadStructEnd();
	}

	/// <summary>
	/// Writes the struct header, then each flagged field with its name, type and ID, then the stop
	/// marker that Read looks for. Fields go out in ID order from 1 to 16, although Read accepts
	/// them in any order.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Write(TProtocol oprot)
	{
		TStruct struc = new TStruct("EffectCfg");
		oprot.WriteStructBegin(struc);
		// A single TField is reused, and each block overwrites Name, Type and ID before
		// WriteFieldBegin, so every block must set all three.
		TField field = new TField();
		if (DynEnterEffectID != null && __isset.dynEnterEffectID)
		{
			field.Name = "dynEnterEffectID";
			field.Type = TType.List;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			// The list header carries the element type and a count taken before the loop. Example:
			// [4, 8] goes out as a header of I32 with count 2, then 4, then 8. Changing the list
			// while the foreach runs makes its enumerator throw.
			oprot.WriteListBegin(new TList(TType.I32, DynEnterEffectID.Count));
			foreach (int _iter6 in DynEnterEffectID)
			{
				oprot.WriteI32(_iter6);
			}
			oprot.WriteListEnd();
			oprot.WriteFieldEnd();
		}
		if (DynShowTimeEffectID != null && __isset.dynShowTimeEffectID)
		{
			field.Name = "dynShowTimeEffectID";
			field.Type = TType.List;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteListBegin(new TList(TType.I32, DynShowTimeEffectID.Count));
			foreach (int _iter7 in DynShowTimeEffectID)
			{
				oprot.WriteI32(_iter7);
			}
			oprot.WriteListEnd();
			oprot.WriteFieldEnd();
		}
		if (TraEnterEffectID != null && __isset.traEnterEffectID)
		{
			field.Name = "traEnterEffectID";
			field.Type = TType.List;
			field.ID = 3;
			oprot.WriteFieldBegin(field);
			oprot.WriteListBegin(new TList(TType.I32, TraEnterEffectID.Count));
			foreach (int _iter8 in TraEnterEffectID)
			{
				oprot.WriteI32(_iter8);
			}
			oprot.WriteListEnd();
			oprot.WriteFieldEnd();
		}
		if (TraShowTimeEffectID != null && __isset.traShowTimeEffectID)
		{
			field.Name = "traShowTimeEffectID";
			field.Type = TType.List;
			field.ID = 4;
			oprot.WriteFieldBegin(field);
			oprot.WriteListBegin(new TList(TType.I32, TraShowTimeEffectID.Count));
			foreach (int _iter9 in TraShowTimeEffectID)
			{
				oprot.WriteI32(_iter9);
			}
			oprot.WriteListEnd();
			oprot.WriteFieldEnd();
		}
		if (PartnerEnterEffectID != null && __isset.partnerEnterEffectID)
		{
			field.Name = "partnerEnterEffectID";
			field.Type = TType.List;
			field.ID = 5;
			oprot.WriteFieldBegin(field);
			oprot.WriteListBegin(new TList(TType.I32, PartnerEnterEffectID.Count));
			foreach (int _iter10 in PartnerEnterEffectID)
			{
				oprot.WriteI32(_iter10);
			}
			oprot.WriteListEnd();
			oprot.WriteFieldEnd();
		}
		// Int fields are tested by flag only, with no null check.
		if (__isset.selfMarkEffectFID)
		{
			field.Name = "selfMarkEffectFID";
			field.Type = TType.I32;
			field.ID = 6;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(SelfMarkEffectFID);
			oprot.WriteFieldEnd();
		}
		if (__isset.selfMarkEffectMID)
		{
			field.Name = "selfMarkEffectMID";
			field.Type = TType.I32;
			field.ID = 7;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(SelfMarkEffectMID);
			oprot.WriteFieldEnd();
		}
		if (__isset.shownowAppearEffectID)
		{
			field.Name = "shownowAppearEffectID";
			field.Type = TType.I32;
			field.ID = 8;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(ShownowAppearEffectID);
			oprot.WriteFieldEnd();
		}
		if (__isset.countDownEffectID)
		{
			field.Name = "countDownEffectID";
			field.Type = TType.I32;
			field.ID = 9;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(CountDownEffectID);
			oprot.WriteFieldEnd();
		}
		if (__isset.selfMarkEffectCombo1ID)
		{
			field.Name = "selfMarkEffectCombo1ID";
			field.Type = TType.I32;
			field.ID = 10;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(SelfMarkEffectCombo1ID);
			oprot.WriteFieldEnd();
		}
		if (__isset.selfMarkEffectCombo2ID)
		{
			field.Name = "selfMarkEffectCombo2ID";
			field.Type = TType.I32;
			field.ID = 11;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(SelfMarkEffectCombo2ID);
			oprot.WriteFieldEnd();
		}
		if (__isset.winfeatureEffectID)
		{
			field.Name = "winfeatureEffectID";
			field.Type = TType.I32;
			field.ID = 12;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(WinfeatureEffectID);
			oprot.WriteFieldEnd();
		}
		// winEffectID is written between the single values 12 and 14 to keep the ID order.
		if (WinEffectID != null && __isset.winEffectID)
		{
			field.Name = "winEffectID";
			field.Type = TType.List;
			field.ID = 13;
			oprot.WriteFieldBegin(field);
			oprot.WriteListBegin(new TList(TType.I32, WinEffectID.Count));
			foreach (int _iter11 in WinEffectID)
			{
				oprot.WriteI32(_iter11);
			}
			oprot.WriteListEnd();
			oprot.WriteFieldEnd();
		}
		if (__isset.gamePlayBestID)
		{
			field.Name = "gamePlayBestID";
			field.Type = TType.I32;
			field.ID = 14;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(GamePlayBestID);
			oprot.WriteFieldEnd();
		}
		if (__isset.goEffect)
		{
			field.Name = "goEffect";
			field.Type = TType.I32;
			field.ID = 15;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(GoEffect);
			oprot.WriteFieldEnd();
		}
		if (__isset.allComboEffect)
		{
			field.Name = "allComboEffect";
			field.Type = TType.I32;
			field.ID = 16;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(AllComboEffect);
			oprot.WriteFieldEnd();
		}
		// Without the stop marker, Read would keep asking for field headers past the end of the
		// struct.
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
