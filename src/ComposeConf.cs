/*
 * Holds one compose recipe record read from and written to a Thrift protocol stream, plus checks
 * that read game state for that recipe. It has fourteen fields with wire IDs 1 to 14, and each
 * property setter raises a matching __isset flag. Read assigns the IDs it knows when the wire type
 * matches and skips everything else. Write sends back only the flagged fields, in ID order, then a
 * stop marker. GetItemPrizeType maps Type to a prize kind. NewFlatState asks the SynthMgr
 * singleton for the new mark. RedState compares this recipe's money cost and materials with the
 * Bag singleton's holdings.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;
using IxbeLix;

[Serializable]
public class ComposeConf : TBase
{
	private int _compoundID;
	private int _timeType;
	private int _type;
	private List<MaterialInfo> _vForeverMaterials;
	private int _moneyCost;
	private int _moneyType;
	private int _iD;
	private int _sort;
	private int _composeTimesDay;
	private int _composeTimesAll;
	private int _title;
	private int _order;
	private int _newFlag;
	private int _newTime;

	/// <summary>
	/// Presence flags, one per field. A setter raises its flag, so a field assigned 0 is still
	/// written while a field never assigned is left out. No code shown here ever clears a flag.
	/// </summary>
	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		public bool compoundID;
		public bool timeType;
		public bool type;
		public bool vForeverMaterials;
		public bool moneyCost;
		public bool moneyType;
		public bool iD;
		public bool sort;
		public bool composeTimesDay;
		public bool composeTimesAll;
		public bool title;
		public bool order;
		public bool newFlag;
		public bool newTime;
	}

	/// <summary>
	/// A new instance has every field at 0 or null and every flag false, so Write on it emits an
	/// empty struct.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public ComposeConf()
	{
	}

	/// <summary>
	/// Every setter below follows one pattern: mark the field present, then store it. Writing the
	/// backing field directly would keep the value out of Write.
	/// </summary>
	public int CompoundID
	{
		get { return _compoundID; }
		set { __isset.compoundID = true; _compoundID = value; }
	}

	public int TimeType
	{
		get { return _timeType; }
		set { __isset.timeType = true; _timeType = value; }
	}

	public int Type
	{
		get { return _type; }
		set { __isset.type = true; _type = value; }
	}

	public List<MaterialInfo> VForeverMaterials
	{
		get { return _vForeverMaterials; }
		set { __isset.vForeverMaterials = true; _vForeverMaterials = value; }
	}

	public int MoneyCost
	{
		get { return _moneyCost; }
		set { __isset.moneyCost = true; _moneyCost = value; }
	}

	public int MoneyType
	{
		get { return _moneyType; }
		set { __isset.moneyType = true; _moneyType = value; }
	}

	public int ID
	{
		get { return _iD; }
		set { __isset.iD = true; _iD = value; }
	}

	public int Sort
	{
		get { return _sort; }
		set { __isset.sort = true; _sort = value; }
	}

	public int ComposeTimesDay
	{
		get { return _composeTimesDay; }
		set { __isset.composeTimesDay = true; _composeTimesDay = value; }
	}

	public int ComposeTimesAll
	{
		get { return _composeTimesAll; }
		set { __isset.composeTimesAll = true; _composeTimesAll = value; }
	}

	public int Title
	{
		get { return _title; }
		set { __isset.title = true; _title = value; }
	}

	public int Order
	{
		get { return _order; }
		set { __isset.order = true; _order = value; }
	}

	public int NewFlag
	{
		get { return _newFlag; }
		set { __isset.newFlag = true; _newFlag = value; }
	}

	public int NewTime
	{
		get { return _newTime; }
		set { __isset.newTime = true; _newTime = value; }
	}

	/// <summary>
	/// Consumes one struct from iprot. Fields may arrive in any order, and a repeated ID overwrites
	/// the earlier value. An unknown ID, or a known ID with an unexpected wire type, is skipped so
	/// parsing continues.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Read(TProtocol iprot)
	{
		TField field;
		iprot.ReadStructBegin();
		while (true)
		{
			field = iprot.ReadFieldBegin();
			// The stop marker ends the field sequence; only this break leaves the loop.
			if (field.Type == TType.Stop)
			{
				break;
			}
			switch (field.ID)
			{
			case 1:
				if (field.Type == TType.I32)
				{
					CompoundID = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 2:
				if (field.Type == TType.I32)
				{
					TimeType = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 3:
				if (field.Type == TType.I32)
				{
					Type = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 4:
				if (field.Type == TType.List)
				{
					// The list is built in a local and assigned once at the end, so a previously
					// held list is replaced, not appended to. The flag is raised even when the
					// incoming list has zero elements.
					List<MaterialInfo> _list0 = new List<MaterialInfo>();
					TList _tlist0 = iprot.ReadListBegin();
					for (int _i0 = 0; _i0 < _tlist0.Count; ++_i0)
					{
						// Each element is read as a nested struct by MaterialInfo's own Read,
						// consuming exactly its bytes before the next element starts.
						MaterialInfo _elem1 = new MaterialInfo();
						_elem1.Read(iprot);
						_list0.Add(_elem1);
					}
					iprot.ReadListEnd();
					VForeverMaterials = _list0;
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 5:
				if (field.Type == TType.I32)
				{
					MoneyCost = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 6:
				if (field.Type == TType.I32)
				{
					MoneyType = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 7:
				if (field.Type == TType.I32)
				{
					ID = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 8:
				if (field.Type == TType.I32)
				{
					Sort = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 9:
				if (field.Type == TType.I32)
				{
					ComposeTimesDay = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 10:
				if (field.Type == TType.I32)
				{
					ComposeTimesAll = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 11:
				if (field.Type == TType.I32)
				{
					Title = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 12:
				if (field.Type == TType.I32)
				{
					Order = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 13:
				if (field.Type == TType.I32)
				{
					NewFlag = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 14:
				if (field.Type == TType.I32)
				{
					NewTime = iprot.ReadI32();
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
			// This is called for every field, skipped ones included, to keep the protocol's field
			// framing balanced.
			iprot.ReadFieldEnd();
		}
		iprot.ReadStructEnd();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Write(TProtocol oprot)
	{
		TStruct struc = new TStruct("ComposeConf");
		oprot.WriteStructBegin(struc);
		// A single TField is reused; each block below overwrites its name, type and ID before
		// WriteFieldBegin.
		TField field = new TField();
		if (__isset.compoundID)
		{
			field.Name = "compoundID";
			field.Type = TType.I32;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(CompoundID);
			oprot.WriteFieldEnd();
		}
		if (__isset.timeType)
		{
			field.Name = "timeType";
			field.Type = TType.I32;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(TimeType);
			oprot.WriteFieldEnd();
		}
		if (__isset.type)
		{
			field.Name = "type";
			field.Type = TType.I32;
			field.ID = 3;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(Type);
			oprot.WriteFieldEnd();
		}
		// The list is written only when it is both flagged and non-null, so a list flagged but set
		// to null is omitted.
		if (VForeverMaterials != null && __isset.vForeverMaterials)
		{
			field.Name = "vForeverMaterials";
			field.Type = TType.List;
			field.ID = 4;
			oprot.WriteFieldBegin(field);
			// The header declares Struct elements and the current count; the loop must then write
			// exactly that many elements.
			oprot.WriteListBegin(new TList(TType.Struct, VForeverMaterials.Count));
			foreach (MaterialInfo _iter2 in VForeverMaterials)
			{
				_iter2.Write(oprot);
			}
			oprot.WriteListEnd();
			oprot.WriteFieldEnd();
		}
		if (__isset.moneyCost)
		{
			field.Name = "moneyCost";
			field.Type = TType.I32;
			field.ID = 5;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(MoneyCost);
			oprot.WriteFieldEnd();
		}
		if (__isset.moneyType)
		{
			field.Name = "moneyType";
			field.Type = TType.I32;
			field.ID = 6;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(MoneyType);
			oprot.WriteFieldEnd();
		}
		if (__isset.iD)
		{
			field.Name = "iD";
			field.Type = TType.I32;
			field.ID = 7;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(ID);
			oprot.WriteFieldEnd();
		}
		if (__isset.sort)
		{
			field.Name = "sort";
			field.Type = TType.I32;
			field.ID = 8;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(Sort);
			oprot.WriteFieldEnd();
		}
		if (__isset.composeTimesDay)
		{
			field.Name = "composeTimesDay";
			field.Type = TType.I32;
			field.ID = 9;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(ComposeTimesDay);
			oprot.WriteFieldEnd();
		}
		if (__isset.composeTimesAll)
		{
			field.Name = "composeTimesAll";
			field.Type = TType.I32;
			field.ID = 10;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(ComposeTimesAll);
			oprot.WriteFieldEnd();
		}
		if (__isset.title)
		{
			field.Name = "title";
			field.Type = TType.I32;
			field.ID = 11;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(Title);
			oprot.WriteFieldEnd();
		}
		if (__isset.order)
		{
			field.Name = "order";
			field.Type = TType.I32;
			field.ID = 12;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(Order);
			oprot.WriteFieldEnd();
		}
		if (__isset.newFlag)
		{
			field.Name = "newFlag";
			field.Type = TType.I32;
			field.ID = 13;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(NewFlag);
			oprot.WriteFieldEnd();
		}
		if (__isset.newTime)
		{
			field.Name = "newTime";
			field.Type = TType.I32;
			field.ID = 14;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(NewTime);
			oprot.WriteFieldEnd();
		}
		// Read's loop only ends on this stop marker, so it must follow the last field.
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}

	/// <summary>
	/// Prize kind of the compound: Type 2 is a badge, 3 a fashion, anything else an item.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public PrizeTypeBase GetItemPrizeType()
	{
		switch (Type)
		{
		case 2:
			return PrizeTypeBase.BADGEPRIZE;
		case 3:
			return PrizeTypeBase.FASHIONPRIZE;
		}
		return PrizeTypeBase.ITEMPRIZE;
	}

	/// <summary>
	/// The new mark that the synth manager keeps for this recipe (first sight when isFirst).
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public bool NewFlatState(bool isFirst)
	{
		// The lookup is keyed by ID, not CompoundID, under the COMPOSE new-flag kind.
		return SynthMgr.GetInstance().ItemIsNewFlag(isFirst, NewFlagLogic.ENewFlagType.COMPOSE, ID);
	}

	/// <summary>
	/// The red mark: the recipe has materials, and the bag holds the money (MoneyType 0 diamond,
	/// 1 gold, 2 bound diamond) and every material it needs.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public bool RedState()
	{
		// A recipe with a null or empty material list never shows the red mark, whatever money the
		// bag holds.
		if (VForeverMaterials == null || VForeverMaterials.Count == 0)
		{
			return false;
		}
		// money starts false, so a MoneyType outside 0 to 2 always yields false. Example: with
		// MoneyType 1 and MoneyCost 500, Gold 499 returns false, while Gold 500 goes on to the
		// material check.
		bool money = false;
		switch (MoneyType)
		{
		case 0:
			money = Bag.Instance.Diamond >= MoneyCost;
			break;
		case 1:
			money = Bag.Instance.Gold >= MoneyCost;
			break;
		case 2:
			money = Bag.Instance.BindDiamond >= MoneyCost;
			break;
		}
		if (!money)
		{
			return false;
		}
		// The first material the bag holds too few of ends the check. For example, needing Count 3
		// while holding 2 returns false. Null entries are passed over rather than failing the
		// check.
		foreach (MaterialInfo material in VForeverMaterials)
		{
			if (material != null && Bag.Instance.GetItemCount(material.MaterialId, false) < material.Count)
			{
				return false;
			}
		}
		return true;
	}
}
