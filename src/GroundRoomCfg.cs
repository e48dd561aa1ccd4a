/*
 * Holds one room configuration record and moves it to and from a Thrift protocol stream. Private
 * fields store the values, and each property setter also raises the matching flag in `__isset`.
 * `Read` fills the object through those setters, so every field it decodes is flagged as present.
 * `Write` emits only flagged fields, in ascending field-id order, so a field that was never set or
 * read is left out of the output. Fractional values are held as `float` but carried on the wire as
 * `double`, so they are narrowed on read and widened on write.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

/// <summary>
/// The attribute is on both the class and `Isset`, so .NET serialization also carries the presence
/// flags along with the private values.
/// </summary>
[Serializable]
public class GroundRoomCfg : TBase
{
	/// <summary>
	/// Backing stores for the properties below. Each one keeps its type default (0, 0f or null)
	/// until its setter runs.
	/// </summary>
	private int _getReadyActionID;
	private int _stoneActionID;
	private int _scissorsActionID;
	private int _clothActionID;
	private int _loserActionID;
	private int _winerActionID;
	/// <summary>
	/// These `float` fields travel on the wire as `TType.Double`. Reading narrows the value, so 0.1
	/// arrives as 0.1f and is later written back as roughly 0.100000001490116.
	/// </summary>
	private float _hotSpringAddExpTime;
	private float _hotSpringAddExpValue;
	private int _hotSpringAddSweetTime;
	private int _hotSpringAddSweetValue;
	private float _danceAreaAddCoinTime;
	private float _danceAreaAddCoinValue;
	private float _fingerGuessingDiceEffectTime;
	private int _springIdleActionCDTime;
	private int _publicRoomPeople;
	/// <summary>
	/// Nested struct references start out null, and `Write` skips any of them that is still null,
	/// even when its flag is set.
	/// </summary>
	private DanceAreaActionCfg _danceAreaActionCfg;
	private FireworksCfg _fireworksCfg;
	private float _minFollowDistance;
	/// <summary>
	/// Lists are assigned as whole objects: `Read` builds a fresh list, and the setter stores
	/// whatever reference it is given.
	/// </summary>
	private List<SpringCfg> _springCfgs;
	private List<ChampagneCfg> _champagneCfgs;
	private List<qxwl.danceOld.DiceCfg> _diceCfgs;
	private ChooseSongCfg _chooseSongCfg;
	private List<SpringPlayerAvatarCfg> _springPlayerAvatarCfgs;
	private SpringsFacilitiesKickingCfg _springsFacilitiesKickingCfg;
	private int _springIdleActionDefaultTime;

	/// <summary>
	/// One flag per field, kept apart from the values. `Write` checks these flags rather than
	/// comparing values with defaults, so a field explicitly set to 0 is still written. Because
	/// this is a public field of a mutable struct, the setters change this instance's flags in
	/// place, and callers can also clear or raise flags directly.
	/// </summary>
	public Isset __isset;
	/// <summary>
	/// Flag names match the wire field names used in `Write`, one per field id from 1 to 25.
	/// </summary>
	[Serializable]
	public struct Isset
	{
		public bool getReadyActionID;
		public bool stoneActionID;
		public bool scissorsActionID;
		public bool clothActionID;
		public bool loserActionID;
		public bool winerActionID;
		public bool hotSpringAddExpTime;
		public bool hotSpringAddExpValue;
		public bool hotSpringAddSweetTime;
		public bool hotSpringAddSweetValue;
		public bool danceAreaAddCoinTime;
		public bool danceAreaAddCoinValue;
		public bool fingerGuessingDiceEffectTime;
		public bool springIdleActionCDTime;
		public bool publicRoomPeople;
		public bool danceAreaActionCfg;
		public bool fireworksCfg;
		public bool minFollowDistance;
		public bool springCfgs;
		public bool champagneCfgs;
		public bool diceCfgs;
		public bool chooseSongCfg;
		public bool springPlayerAvatarCfgs;
		public bool springsFacilitiesKickingCfg;
		public bool springIdleActionDefaultTime;
	}

	/// <summary>
	/// An empty constructor leaves every flag false, so a fresh instance writes only the stop
	/// marker.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public GroundRoomCfg()
	{
	}

	/// <summary>
	/// Every property follows the same pattern: the getter returns the backing field, and the
	/// setter stores the value and marks it present. Assigning a value equal to the default still
	/// counts as present.
	/// </summary>
	public int GetReadyActionID
	{
		get { return _getReadyActionID; }
		set { __isset.getReadyActionID = true; _getReadyActionID = value; }
	}

	public int StoneActionID
	{
		get { return _stoneActionID; }
		set { __isset.stoneActionID = true; _stoneActionID = value; }
	}

	public int ScissorsActionID
	{
		get { return _scissorsActionID; }
		set { __isset.scissorsActionID = true; _scissorsActionID = value; }
	}

	public int ClothActionID
	{
		get { return _clothActionID; }
		set { __isset.clothActionID = true; _clothActionID = value; }
	}

	public int LoserActionID
	{
		get { return _loserActionID; }
		set { __isset.loserActionID = true; _loserActionID = value; }
	}

	public int WinerActionID
	{
		get { return _winerActionID; }
		set { __isset.winerActionID = true; _winerActionID = value; }
	}

	public float HotSpringAddExpTime
	{
		get { return _hotSpringAddExpTime; }
		set { __isset.hotSpringAddExpTime = true; _hotSpringAddExpTime = value; }
	}

	public float HotSpringAddExpValue
	{
		get { return _hotSpringAddExpValue; }
		set { __isset.hotSpringAddExpValue = true; _hotSpringAddExpValue = value; }
	}

	public int HotSpringAddSweetTime
	{
		get { return _hotSpringAddSweetTime; }
		set { __isset.hotSpringAddSweetTime = true; _hotSpringAddSweetTime = value; }
	}

	public int HotSpringAddSweetValue
	{
		get { return _hotSpringAddSweetValue; }
		set { __isset.hotSpringAddSweetValue = true; _hotSpringAddSweetValue = value; }
	}

	public float DanceAreaAddCoinTime
	{
		get { return _danceAreaAddCoinTime; }
		set { __isset.danceAreaAddCoinTime = true; _danceAreaAddCoinTime = value; }
	}

	public float DanceAreaAddCoinValue
	{
		get { return _danceAreaAddCoinValue; }
		set { __isset.danceAreaAddCoinValue = true; _danceAreaAddCoinValue = value; }
	}

	public float FingerGuessingDiceEffectTime
	{
		get { return _fingerGuessingDiceEffectTime; }
		set { __isset.fingerGuessingDiceEffectTime = true; _fingerGuessingDiceEffectTime = value; }
	}

	public int SpringIdleActionCDTime
	{
		get { return _springIdleActionCDTime; }
		set { __isset.springIdleActionCDTime = true; _springIdleActionCDTime = value; }
	}

	public int PublicRoomPeople
	{
		get { return _publicRoomPeople; }
		set { __isset.publicRoomPeople = true; _publicRoomPeople = value; }
	}

	/// <summary>
	/// Assigning null here still raises the flag, but `Write` omits the field because it also
	/// checks for null.
	/// </summary>
	public DanceAreaActionCfg DanceAreaActionCfg
	{
		get { return _danceAreaActionCfg; }
		set { __isset.danceAreaActionCfg = true; _danceAreaActionCfg = value; }
	}

	public FireworksCfg FireworksCfg
	{
		get { return _fireworksCfg; }
		set { __isset.fireworksCfg = true; _fireworksCfg = value; }
	}

	public float MinFollowDistance
	{
		get { return _minFollowDistance; }
		set { __isset.minFollowDistance = true; _minFollowDistance = value; }
	}

	/// <summary>
	/// The setter keeps the caller's list reference, so later changes to that list show up in what
	/// `Write` emits.
	/// </summary>
	public List<SpringCfg> SpringCfgs
	{
		get { return _springCfgs; }
		set { __isset.springCfgs = true; _springCfgs = value; }
	}

	public List<ChampagneCfg> ChampagneCfgs
	{
		get { return _champagneCfgs; }
		set { __isset.champagneCfgs = true; _champagneCfgs = value; }
	}

	public List<qxwl.danceOld.DiceCfg> DiceCfgs
	{
		get { return _diceCfgs; }
		set { __isset.diceCfgs = true; _diceCfgs = value; }
	}

	public ChooseSongCfg ChooseSongCfg
	{
		get { return _chooseSongCfg; }
		set { __isset.chooseSongCfg = true; _chooseSongCfg = value; }
	}

	public List<SpringPlayerAvatarCfg> SpringPlayerAvatarCfgs
	{
		get { return _springPlayerAvatarCfgs; }
		set { __isset.springPlayerAvatarCfgs = true; _springPlayerAvatarCfgs = value; }
	}

	public SpringsFacilitiesKickingCfg SpringsFacilitiesKickingCfg
	{
		get { return _springsFacilitiesKickingCfg; }
		set { __isset.springsFacilitiesKickingCfg = true; _springsFacilitiesKickingCfg = value; }
	}

	public int SpringIdleActionDefaultTime
	{
		get { return _springIdleActionDefaultTime; }
		set { __isset.springIdleActionDefaultTime = true; _springIdleActionDefaultTime = value; }
	}

	/// <summary>
	/// Reads fields in whatever order they appear until the stop marker, dispatching on the numeric
	/// id. A field whose wire type does not match, and any unknown id, is skipped. The previous
	/// value and flag are then left as they were. If the same id appears twice, the later value
	/// wins.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Read(TProtocol iprot)
	{
		// A single `TField` header is reused for each loop pass; only its `Type` and `ID` are
		// consulted.
		TField field;
		iprot.ReadStructBegin();
		while (true)
		{
			field = iprot.ReadFieldBegin();
			// `TType.Stop` is the only exit from the loop, so a stream without a stop marker keeps
			// reading until the protocol fails.
			if (field.Type == TType.Stop)
			{
				break;
			}
			// Field ids are fixed numbers shared with `Write`, from 1 (`getReadyActionID`) to 25
			// (`springIdleActionDefaultTime`). Changing one breaks compatibility with existing
			// data.
			switch (field.ID)
			{
			case 1:
				if (field.Type == TType.I32)
				{
					GetReadyActionID = iprot.ReadI32();
				}
				else
				{
					// `Skip` consumes the whole mismatched value, nested contents included, so the
					// stream stays aligned for the next header.
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 2:
				if (field.Type == TType.I32)
				{
					StoneActionID = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 3:
				if (field.Type == TType.I32)
				{
					ScissorsActionID = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 4:
				if (field.Type == TType.I32)
				{
					ClothActionID = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 5:
				if (field.Type == TType.I32)
				{
					LoserActionID = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 6:
				if (field.Type == TType.I32)
				{
					WinerActionID = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 7:
				if (field.Type == TType.Double)
				{
					// The wire value is a double; the cast to `float` drops precision and can turn
					// out-of-range magnitudes into infinity.
					HotSpringAddExpTime = (float)iprot.ReadDouble();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 8:
				if (field.Type == TType.Double)
				{
					HotSpringAddExpValue = (float)iprot.ReadDouble();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 9:
				if (field.Type == TType.I32)
				{
					HotSpringAddSweetTime = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 10:
				if (field.Type == TType.I32)
				{
					HotSpringAddSweetValue = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 11:
				if (field.Type == TType.Double)
				{
					DanceAreaAddCoinTime = (float)iprot.ReadDouble();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 12:
				if (field.Type == TType.Double)
				{
					DanceAreaAddCoinValue = (float)iprot.ReadDouble();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 13:
				if (field.Type == TType.Double)
				{
					FingerGuessingDiceEffectTime = (float)iprot.ReadDouble();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 14:
				if (field.Type == TType.I32)
				{
					SpringIdleActionCDTime = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 15:
				if (field.Type == TType.I32)
				{
					PublicRoomPeople = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 16:
				if (field.Type == TType.Struct)
				{
					// A new instance is always created and read, so an incoming struct replaces
					// the existing one instead of merging into it.
					DanceAreaActionCfg _elem0 = new DanceAreaActionCfg();
					_elem0.Read(iprot);
					DanceAreaActionCfg = _elem0;
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 17:
				if (field.Type == TType.Struct)
				{
					FireworksCfg _elem1 = new FireworksCfg();
					_elem1.Read(iprot);
					FireworksCfg = _elem1;
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 18:
				if (field.Type == TType.Double)
				{
					MinFollowDistance = (float)iprot.ReadDouble();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 19:
				if (field.Type == TType.List)
				{
					// Elements go into a local list that is assigned only after `ReadListEnd`. If
					// an element read throws, the property and its flag keep their old state.
					List<SpringCfg> _list2 = new List<SpringCfg>();
					TList _tlist2 = iprot.ReadListBegin();
					// The loop runs `Count` times, taken from the list header. A count of 0
					// produces an empty, non-null list that is still flagged as set.
					for (int _i2 = 0; _i2 < _tlist2.Count; ++_i2)
					{
						SpringCfg _elem3 = new SpringCfg();
						_elem3.Read(iprot);
						_list2.Add(_elem3);
					}
					iprot.ReadListEnd();
					// The setter replaces any previous list completely; earlier entries are not
					// kept.
					SpringCfgs = _list2;
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 20:
				if (field.Type == TType.List)
				{
					List<ChampagneCfg> _list4 = new List<ChampagneCfg>();
					TList _tlist4 = iprot.ReadListBegin();
					for (int _i4 = 0; _i4 < _tlist4.Count; ++_i4)
					{
						ChampagneCfg _elem5 = new ChampagneCfg();
						_elem5.Read(iprot);
						_list4.Add(_elem5);
					}
					iprot.ReadListEnd();
					ChampagneCfgs = _list4;
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 21:
				if (field.Type == TType.List)
				{
					List<qxwl.danceOld.DiceCfg> _list6 = new List<qxwl.danceOld.DiceCfg>();
					TList _tlist6 = iprot.ReadListBegin();
					for (int _i6 = 0; _i6 < _tlist6.Count; ++_i6)
					{
						qxwl.danceOld.DiceCfg _elem7 = new qxwl.danceOld.DiceCfg();
						_elem7.Read(iprot);
						_list6.Add(_elem7);
					}
					iprot.ReadListEnd();
					DiceCfgs = _list6;
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 22:
				if (field.Type == TType.Struct)
				{
					ChooseSongCfg _elem8 = new ChooseSongCfg();
					_elem8.Read(iprot);
					ChooseSongCfg = _elem8;
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 23:
				if (field.Type == TType.List)
				{
					List<SpringPlayerAvatarCfg> _list9 = new List<SpringPlayerAvatarCfg>();
					TList _tlist9 = iprot.ReadListBegin();
					for (int _i9 = 0; _i9 < _tlist9.Count; ++_i9)
					{
						SpringPlayerAvatarCfg _elem10 = new SpringPlayerAvatarCfg();
						_elem10.Read(iprot);
						_list9.Add(_elem10);
					}
					iprot.ReadListEnd();
					SpringPlayerAvatarCfgs = _list9;
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 24:
				if (field.Type == TType.Struct)
				{
					SpringsFacilitiesKickingCfg _elem11 = new SpringsFacilitiesKickingCfg();
					_elem11.Read(iprot);
					SpringsFacilitiesKickingCfg = _elem11;
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 25:
				if (field.Type == TType.I32)
				{
					SpringIdleActionDefaultTime = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			// Ids not covered by the cases are consumed and dropped, so unknown fields do not
			// survive a later `Write`.
			default:
				TProtocolUtil.Skip(iprot, field.Type);
				break;
			}
			// Each consumed field, whether read or skipped, must be closed before the next header
			// is read.
			iprot.ReadFieldEnd();
		}
		iprot.ReadStructEnd();
	}

	/// <summary>
	/// Writes the flagged fields in order of increasing id, then a stop marker. Numeric fields
	/// depend only on their flag. Struct and list fields also need a non-null reference.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Write(TProtocol oprot)
	{
		// The struct name is passed to the protocol along with the field names; binary encodings
		// use only the ids and types.
		TStruct struc = new TStruct("GroundRoomCfg");
		oprot.WriteStructBegin(struc);
		// One `TField` is reused and overwritten before each `WriteFieldBegin`, so `Name`, `Type`
		// and `ID` must all be set every time.
		TField field = new TField();
		// Only the flag controls output. A flag raised directly on `__isset` without using the
		// setter writes the current value, which is 0 for a fresh object.
		if (__isset.getReadyActionID)
		{
			field.Name = "getReadyActionID";
			field.Type = TType.I32;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(GetReadyActionID);
			oprot.WriteFieldEnd();
		}
		if (__isset.stoneActionID)
		{
			field.Name = "stoneActionID";
			field.Type = TType.I32;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(StoneActionID);
			oprot.WriteFieldEnd();
		}
		if (__isset.scissorsActionID)
		{
			field.Name = "scissorsActionID";
			field.Type = TType.I32;
			field.ID = 3;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(ScissorsActionID);
			oprot.WriteFieldEnd();
		}
		if (__isset.clothActionID)
		{
			field.Name = "clothActionID";
			field.Type = TType.I32;
			field.ID = 4;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(ClothActionID);
			oprot.WriteFieldEnd();
		}
		if (__isset.loserActionID)
		{
			field.Name = "loserActionID";
			field.Type = TType.I32;
			field.ID = 5;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(LoserActionID);
			oprot.WriteFieldEnd();
		}
		if (__isset.winerActionID)
		{
			field.Name = "winerActionID";
			field.Type = TType.I32;
			field.ID = 6;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(WinerActionID);
			oprot.WriteFieldEnd();
		}
		if (__isset.hotSpringAddExpTime)
		{
			field.Name = "hotSpringAddExpTime";
			field.Type = TType.Double;
			field.ID = 7;
			oprot.WriteFieldBegin(field);
			// The `float` is widened to `double` for the wire. Widening is exact, but it cannot
			// restore digits lost when the value was read.
			oprot.WriteDouble(HotSpringAddExpTime);
			oprot.WriteFieldEnd();
		}
		if (__isset.hotSpringAddExpValue)
		{
			field.Name = "hotSpringAddExpValue";
			field.Type = TType.Double;
			field.ID = 8;
			oprot.WriteFieldBegin(field);
			oprot.WriteDouble(HotSpringAddExpValue);
			oprot.WriteFieldEnd();
		}
		if (__isset.hotSpringAddSweetTime)
		{
			field.Name = "hotSpringAddSweetTime";
			field.Type = TType.I32;
			field.ID = 9;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(HotSpringAddSweetTime);
			oprot.WriteFieldEnd();
		}
		if (__isset.hotSpringAddSweetValue)
		{
			field.Name = "hotSpringAddSweetValue";
			field.Type = TType.I32;
			field.ID = 10;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(HotSpringAddSweetValue);
			oprot.WriteFieldEnd();
		}
		if (__isset.danceAreaAddCoinTime)
		{
			field.Name = "danceAreaAddCoinTime";
			field.Type = TType.Double;
			field.ID = 11;
			oprot.WriteFieldBegin(field);
			oprot.WriteDouble(DanceAreaAddCoinTime);
			oprot.WriteFieldEnd();
		}
		if (__isset.danceAreaAddCoinValue)
		{
			field.Name = "danceAreaAddCoinValue";
			field.Type = TType.Double;
			field.ID = 12;
			oprot.WriteFieldBegin(field);
			oprot.WriteDouble(DanceAreaAddCoinValue);
			oprot.WriteFieldEnd();
		}
		if (__isset.fingerGuessingDiceEffectTime)
		{
			field.Name = "fingerGuessingDiceEffectTime";
			field.Type = TType.Double;
			field.ID = 13;
			oprot.WriteFieldBegin(field);
			oprot.WriteDouble(FingerGuessingDiceEffectTime);
			oprot.WriteFieldEnd();
		}
		if (__isset.springIdleActionCDTime)
		{
			field.Name = "springIdleActionCDTime";
			field.Type = TType.I32;
			field.ID = 14;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(SpringIdleActionCDTime);
			oprot.WriteFieldEnd();
		}
		if (__isset.publicRoomPeople)
		{
			field.Name = "publicRoomPeople";
			field.Type = TType.I32;
			field.ID = 15;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(PublicRoomPeople);
			oprot.WriteFieldEnd();
		}
		// Requires both a non-null reference and a raised flag. A field set to null through the
		// property is flagged but silently left out.
		if (DanceAreaActionCfg != null && __isset.danceAreaActionCfg)
		{
			field.Name = "danceAreaActionCfg";
			field.Type = TType.Struct;
			field.ID = 16;
			oprot.WriteFieldBegin(field);
			DanceAreaActionCfg.Write(oprot);
			oprot.WriteFieldEnd();
		}
		if (FireworksCfg != null && __isset.fireworksCfg)
		{
			field.Name = "fireworksCfg";
			field.Type = TType.Struct;
			field.ID = 17;
			oprot.WriteFieldBegin(field);
			FireworksCfg.Write(oprot);
			oprot.WriteFieldEnd();
		}
		if (__isset.minFollowDistance)
		{
			field.Name = "minFollowDistance";
			field.Type = TType.Double;
			field.ID = 18;
			oprot.WriteFieldBegin(field);
			oprot.WriteDouble(MinFollowDistance);
			oprot.WriteFieldEnd();
		}
		if (SpringCfgs != null && __isset.springCfgs)
		{
			field.Name = "springCfgs";
			field.Type = TType.List;
			field.ID = 19;
			oprot.WriteFieldBegin(field);
			// The element count is taken from the list before iterating, and each element writes
			// its own struct body. Every entry must be non-null, because `Write` is called on each
			// of them.
			oprot.WriteListBegin(new TList(TType.Struct, SpringCfgs.Count));
			foreach (SpringCfg _iter12 in SpringCfgs)
			{
				_iter12.Write(oprot);
			}
			oprot.WriteListEnd();
			oprot.WriteFieldEnd();
		}
		if (ChampagneCfgs != null && __isset.champagneCfgs)
		{
			field.Name = "champagneCfgs";
			field.Type = TType.List;
			field.ID = 20;
			oprot.WriteFieldBegin(field);
			oprot.WriteListBegin(new TList(TType.Struct, ChampagneCfgs.Count));
			foreach (ChampagneCfg _iter13 in ChampagneCfgs)
			{
				_iter13.Write(oprot);
			}
			oprot.WriteListEnd();
			oprot.WriteFieldEnd();
		}
		if (DiceCfgs != null && __isset.diceCfgs)
		{
			field.Name = "diceCfgs";
			field.Type = TType.List;
			field.ID = 21;
			oprot.WriteFieldBegin(field);
			oprot.WriteListBegin(new TList(TType.Struct, DiceCfgs.Count));
			foreach (qxwl.danceOld.DiceCfg _iter14 in DiceCfgs)
			{
				_iter14.Write(oprot);
			}
			oprot.WriteListEnd();
			oprot.WriteFieldEnd();
		}
		if (ChooseSongCfg != null && __isset.chooseSongCfg)
		{
			field.Name = "chooseSongCfg";
			field.Type = TType.Struct;
			field.ID = 22;
			oprot.WriteFieldBegin(field);
			ChooseSongCfg.Write(oprot);
			oprot.WriteFieldEnd();
		}
		if (SpringPlayerAvatarCfgs != null && __isset.springPlayerAvatarCfgs)
		{
			field.Name = "springPlayerAvatarCfgs";
			field.Type = TType.List;
			field.ID = 23;
			oprot.WriteFieldBegin(field);
			oprot.WriteListBegin(new TList(TType.Struct, SpringPlayerAvatarCfgs.Count));
			foreach (SpringPlayerAvatarCfg _iter15 in SpringPlayerAvatarCfgs)
			{
				_iter15.Write(oprot);
			}
			oprot.WriteListEnd();
			oprot.WriteFieldEnd();
		}
		if (SpringsFacilitiesKickingCfg != null && __isset.springsFacilitiesKickingCfg)
		{
			field.Name = "springsFacilitiesKickingCfg";
			field.Type = TType.Struct;
			field.ID = 24;
			oprot.WriteFieldBegin(field);
			SpringsFacilitiesKickingCfg.Write(oprot);
			oprot.WriteFieldEnd();
		}
		if (__isset.springIdleActionDefaultTime)
		{
			field.Name = "springIdleActionDefaultTime";
			field.Type = TType.I32;
			field.ID = 25;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(SpringIdleActionDefaultTime);
			oprot.WriteFieldEnd();
		}
		// The stop marker ends the struct. `Read` depends on it to leave its loop, so it must
		// follow the last field.
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
