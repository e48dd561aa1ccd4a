/*
 * Maps a scoring table of 64 Thrift fields onto private fields with flagged properties and
 * serializes it in both directions. Fields 1–35 form the DYN set and 36–64 the TRA set, and each
 * property setter raises its own bit in the nested Isset struct. Read walks incoming fields until
 * a stop marker, dispatches by ID and skips anything whose ID is unknown or whose wire type does
 * not match; nested ComboPower and ComboRankInfo values read themselves. Write emits, in ascending
 * ID order, every field whose flag is set and whose reference, if any, is non-null, then a stop
 * marker.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

/// <summary>
/// The score table (score_txtpkg): base score per input kind, judgement powers, combo rank tiers and
/// grade thresholds for the dynamic (DYN) and traditional (TRA) modes. DynamicLogicMain, TraditionMode,
/// DynModeIntegrator and ScoreRank compute with it.
/// </summary>
[Serializable]
public class ScoreOption : TBase
{
	/// <summary>
	/// Backing fields hold values only. Whether a value counts as present is tracked separately in
	/// __isset, so a 0 here can mean either an explicit 0 or a field that was never set.
	/// </summary>
	private int _dYNStartTime;
	/// <summary>
	/// List and struct fields stay null until Read meets their field or a caller assigns them, so
	/// code using the getters must allow for null. The int-only lists are fields 2 and 7.
	/// </summary>
	private List<int> _dYNInputBase;
	/// <summary>
	/// NDYNInput0, NDYNInput1, NDYNInput2 and DYNInput4Angle are plain I32 values at fields 3, 4, 5
	/// and 6. They are read and written independently, and this class checks no relation between
	/// them or with the list at field 2.
	/// </summary>
	private int _nDYNInput0;
	private int _nDYNInput1;
	private int _nDYNInput2;
	private int _dYNInput4Angle;
	/// <summary>
	/// An I32 list at field 7. Its length and order are exactly what the stream held, and this
	/// class checks neither against the three counts at fields 8–10.
	/// </summary>
	private List<int> _dYNJudgePower;
	/// <summary>
	/// NDYNPerfect, NDYNGreat and NDYNGood are fields 8, 9 and 10. Their TRA twins sit at 38, 39
	/// and 40, thirty IDs higher.
	/// </summary>
	private int _nDYNPerfect;
	private int _nDYNGreat;
	private int _nDYNGood;
	/// <summary>
	/// Doubles travel as Thrift Double and ints as I32. The two exact-perfect bonuses (fields 11
	/// and 41) and all 24 rank rates are the only double fields in the struct.
	/// </summary>
	private double _dYNExactPerfectBonus;
	/// <summary>
	/// DYN has two ComboPower lists (fields 12 and 13), but TRA has only one (field 42, the
	/// perfect-combo list). The two sets are therefore not symmetric, and code that treats them
	/// alike must allow for the missing TRA plain combo list.
	/// </summary>
	private List<ComboPower> _dYNComboPower;
	private List<ComboPower> _dYNPerfectComboPower;
	/// <summary>
	/// Four ComboRankInfo slots per set, carried as nested structs at IDs 14–17 for DYN and 43–46
	/// for TRA. Each slot is independent, so any of them can be null while the others are filled.
	/// </summary>
	private ComboRankInfo _dYNComboRankInfo1;
	private ComboRankInfo _dYNComboRankInfo2;
	private ComboRankInfo _dYNComboRankInfo3;
	private ComboRankInfo _dYNComboRankInfo4;
	/// <summary>
	/// NDYNParam1/2 are fields 18 and 19, and NDYNPerfectComboParam1–4 are fields 20–23. All are
	/// single I32 values handled by the same check-then-read pattern.
	/// </summary>
	private int _nDYNParam1;
	private int _nDYNParam2;
	private int _nDYNPerfectComboParam1;
	private int _nDYNPerfectComboParam2;
	private int _nDYNPerfectComboParam3;
	private int _nDYNPerfectComboParam4;
	/// <summary>
	/// Six rank levels 0–5, each a perfect-rate and miss-rate pair. For DYN rank n the perfect rate
	/// is field 24+2n and the miss rate 25+2n; for example rank 3 uses fields 30 and 31, and rank 5
	/// ends the DYN range at 35.
	/// </summary>
	private double _dYNRank_0_PerfectRate;
	private double _dYNRank_0_MissRate;
	private double _dYNRank_1_PerfectRate;
	private double _dYNRank_1_MissRate;
	private double _dYNRank_2_PerfectRate;
	private double _dYNRank_2_MissRate;
	private double _dYNRank_3_PerfectRate;
	private double _dYNRank_3_MissRate;
	private double _dYNRank_4_PerfectRate;
	private double _dYNRank_4_MissRate;
	private double _dYNRank_5_PerfectRate;
	private double _dYNRank_5_MissRate;
	/// <summary>
	/// The TRA fields start at ID 36 and do not keep a fixed offset from their DYN twins.
	/// NDYNPerfect is 8 but NTRAPerfect is 38 (+30), while NDYNParam1 is 18 and NTRAParam1 is 47
	/// (+29), and the input-base lists sit at 2 and 36 (+34).
	/// </summary>
	private List<int> _tra2InputBase;
	private List<int> _tra2JudgePower;
	/// <summary>
	/// NTRAPerfect, NTRAGreat and NTRAGood are fields 38, 39 and 40. TRAExactPerfectBonus follows
	/// at 41 as a double.
	/// </summary>
	private int _nTRAPerfect;
	private int _nTRAGreat;
	private int _nTRAGood;
	private double _tRAExactPerfectBonus;
	/// <summary>
	/// The only TRA ComboPower list, field 42. Its DYN counterpart, DYNPerfectComboPower, is field
	/// 13.
	/// </summary>
	private List<ComboPower> _tra2PerfectComboPower;
	/// <summary>
	/// TRA rank-info structs at fields 43–46. Each one Read meets replaces the object stored
	/// before.
	/// </summary>
	private ComboRankInfo _tRAComboRankInfo1;
	private ComboRankInfo _tRAComboRankInfo2;
	private ComboRankInfo _tRAComboRankInfo3;
	private ComboRankInfo _tRAComboRankInfo4;
	/// <summary>
	/// NTRAParam1/2 are fields 47 and 48, and NTRAPerfectComboParam1–4 are 49–52. This is the same
	/// layout as DYN fields 18–23 moved up by 29.
	/// </summary>
	private int _nTRAParam1;
	private int _nTRAParam2;
	private int _nTRAPerfectComboParam1;
	private int _nTRAPerfectComboParam2;
	private int _nTRAPerfectComboParam3;
	private int _nTRAPerfectComboParam4;
	/// <summary>
	/// TRA rank n uses field 53+2n for the perfect rate and 54+2n for the miss rate, so rank 0 is
	/// 53/54 and rank 5 ends the struct at 63/64.
	/// </summary>
	private double _tRA2Rank_0_PerfectRate;
	private double _tRA2Rank_0_MissRate;
	private double _tRA2Rank_1_PerfectRate;
	private double _tRA2Rank_1_MissRate;
	private double _tRA2Rank_2_PerfectRate;
	private double _tRA2Rank_2_MissRate;
	private double _tRA2Rank_3_PerfectRate;
	private double _tRA2Rank_3_MissRate;
	private double _tRA2Rank_4_PerfectRate;
	private double _tRA2Rank_4_MissRate;
	private double _tRA2Rank_5_PerfectRate;
	private double _tRA2Rank_5_MissRate;

	/// <summary>
	/// Public and mutable. Setting or clearing a flag here decides whether Write emits the matching
	/// field, regardless of the stored value.
	/// </summary>
	public Isset __isset;
	[Serializable]
	public struct Isset
	{
		/// <summary>
		/// One flag per serialized field, 64 in all, named after the backing field without its
		/// underscore. All start false because a struct's bool fields default to false.
		/// </summary>
		public bool dYNStartTime;
		public bool dYNInputBase;
		public bool nDYNInput0;
		public bool nDYNInput1;
		public bool nDYNInput2;
		public bool dYNInput4Angle;
		public bool dYNJudgePower;
		public bool nDYNPerfect;
		public bool nDYNGreat;
		public bool nDYNGood;
		public bool dYNExactPerfectBonus;
		public bool dYNComboPower;
		public bool dYNPerfectComboPower;
		public bool dYNComboRankInfo1;
		public bool dYNComboRankInfo2;
		public bool dYNComboRankInfo3;
		public bool dYNComboRankInfo4;
		public bool nDYNParam1;
		public bool nDYNParam2;
		public bool nDYNPerfectComboParam1;
		public bool nDYNPerfectComboParam2;
		public bool nDYNPerfectComboParam3;
		public bool nDYNPerfectComboParam4;
		public bool dYNRank_0_PerfectRate;
		public bool dYNRank_0_MissRate;
		public bool dYNRank_1_PerfectRate;
		public bool dYNRank_1_MissRate;
		public bool dYNRank_2_PerfectRate;
		public bool dYNRank_2_MissRate;
		public bool dYNRank_3_PerfectRate;
		public bool dYNRank_3_MissRate;
		public bool dYNRank_4_PerfectRate;
		public bool dYNRank_4_MissRate;
		public bool dYNRank_5_PerfectRate;
		public bool dYNRank_5_MissRate;
		public bool tra2InputBase;
		public bool tra2JudgePower;
		public bool nTRAPerfect;
		public bool nTRAGreat;
		public bool nTRAGood;
		public bool tRAExactPerfectBonus;
		public bool tra2PerfectComboPower;
		public bool tRAComboRankInfo1;
		public bool tRAComboRankInfo2;
		public bool tRAComboRankInfo3;
		public bool tRAComboRankInfo4;
		public bool nTRAParam1;
		public bool nTRAParam2;
		public bool nTRAPerfectComboParam1;
		public bool nTRAPerfectComboParam2;
		public bool nTRAPerfectComboParam3;
		public bool nTRAPerfectComboParam4;
		public bool tRA2Rank_0_PerfectRate;
		public bool tRA2Rank_0_MissRate;
		public bool tRA2Rank_1_PerfectRate;
		public bool tRA2Rank_1_MissRate;
		public bool tRA2Rank_2_PerfectRate;
		public bool tRA2Rank_2_MissRate;
		public bool tRA2Rank_3_PerfectRate;
		public bool tRA2Rank_3_MissRate;
		public bool tRA2Rank_4_PerfectRate;
		public bool tRA2Rank_4_MissRate;
		public bool tRA2Rank_5_PerfectRate;
		public bool tRA2Rank_5_MissRate;
	}

	/// <summary>
	/// Leaves every value at its default and every flag false. Writing a fresh instance therefore
	/// produces only the struct begin, a stop marker and the struct end.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public ScoreOption()
	{
	}

	/// <summary>
	/// Each setter raises its flag and then stores the value. The properties offer no way to clear
	/// a flag again; that can only be done on __isset directly.
	/// </summary>
	public int DYNStartTime
	{
		get { return _dYNStartTime; }
		set { __isset.dYNStartTime = true; _dYNStartTime = value; }
	}

	/// <summary>
	/// The setter keeps the caller's list reference itself, not a copy. Later Add or Remove calls
	/// on that list change what Write sends.
	/// </summary>
	public List<int> DYNInputBase
	{
		get { return _dYNInputBase; }
		set { __isset.dYNInputBase = true; _dYNInputBase = value; }
	}

	/// <summary>
	/// Int properties accept any int value. Read also assigns through these setters, so reading a
	/// field marks it present exactly as a caller's assignment would.
	/// </summary>
	public int NDYNInput0
	{
		get { return _nDYNInput0; }
		set { __isset.nDYNInput0 = true; _nDYNInput0 = value; }
	}

	public int NDYNInput1
	{
		get { return _nDYNInput1; }
		set { __isset.nDYNInput1 = true; _nDYNInput1 = value; }
	}

	public int NDYNInput2
	{
		get { return _nDYNInput2; }
		set { __isset.nDYNInput2 = true; _nDYNInput2 = value; }
	}

	public int DYNInput4Angle
	{
		get { return _dYNInput4Angle; }
		set { __isset.dYNInput4Angle = true; _dYNInput4Angle = value; }
	}

	public List<int> DYNJudgePower
	{
		get { return _dYNJudgePower; }
		set { __isset.dYNJudgePower = true; _dYNJudgePower = value; }
	}

	/// <summary>
	/// Reading field 8 sets this value and its flag. If field 8 never arrives, the value stays at
	/// whatever the instance held before Read.
	/// </summary>
	public int NDYNPerfect
	{
		get { return _nDYNPerfect; }
		set { __isset.nDYNPerfect = true; _nDYNPerfect = value; }
	}

	public int NDYNGreat
	{
		get { return _nDYNGreat; }
		set { __isset.nDYNGreat = true; _nDYNGreat = value; }
	}

	public int NDYNGood
	{
		get { return _nDYNGood; }
		set { __isset.nDYNGood = true; _nDYNGood = value; }
	}

	/// <summary>
	/// Read assigns this only when field 11 arrives typed Double. A field 11 sent as I32 is
	/// skipped, leaving the value and flag unchanged.
	/// </summary>
	public double DYNExactPerfectBonus
	{
		get { return _dYNExactPerfectBonus; }
		set { __isset.dYNExactPerfectBonus = true; _dYNExactPerfectBonus = value; }
	}

	/// <summary>
	/// Assigning null sets the flag, yet Write still skips this field because it also requires a
	/// non-null list.
	/// </summary>
	public List<ComboPower> DYNComboPower
	{
		get { return _dYNComboPower; }
		set { __isset.dYNComboPower = true; _dYNComboPower = value; }
	}

	public List<ComboPower> DYNPerfectComboPower
	{
		get { return _dYNPerfectComboPower; }
		set { __isset.dYNPerfectComboPower = true; _dYNPerfectComboPower = value; }
	}

	/// <summary>
	/// Read replaces this with a new ComboRankInfo each time field 14 arrives. A reference obtained
	/// before Read then no longer points at the stored object.
	/// </summary>
	public ComboRankInfo DYNComboRankInfo1
	{
		get { return _dYNComboRankInfo1; }
		set { __isset.dYNComboRankInfo1 = true; _dYNComboRankInfo1 = value; }
	}

	public ComboRankInfo DYNComboRankInfo2
	{
		get { return _dYNComboRankInfo2; }
		set { __isset.dYNComboRankInfo2 = true; _dYNComboRankInfo2 = value; }
	}

	public ComboRankInfo DYNComboRankInfo3
	{
		get { return _dYNComboRankInfo3; }
		set { __isset.dYNComboRankInfo3 = true; _dYNComboRankInfo3 = value; }
	}

	public ComboRankInfo DYNComboRankInfo4
	{
		get { return _dYNComboRankInfo4; }
		set { __isset.dYNComboRankInfo4 = true; _dYNComboRankInfo4 = value; }
	}

	public int NDYNParam1
	{
		get { return _nDYNParam1; }
		set { __isset.nDYNParam1 = true; _nDYNParam1 = value; }
	}

	public int NDYNParam2
	{
		get { return _nDYNParam2; }
		set { __isset.nDYNParam2 = true; _nDYNParam2 = value; }
	}

	public int NDYNPerfectComboParam1
	{
		get { return _nDYNPerfectComboParam1; }
		set { __isset.nDYNPerfectComboParam1 = true; _nDYNPerfectComboParam1 = value; }
	}

	public int NDYNPerfectComboParam2
	{
		get { return _nDYNPerfectComboParam2; }
		set { __isset.nDYNPerfectComboParam2 = true; _nDYNPerfectComboParam2 = value; }
	}

	public int NDYNPerfectComboParam3
	{
		get { return _nDYNPerfectComboParam3; }
		set { __isset.nDYNPerfectComboParam3 = true; _nDYNPerfectComboParam3 = value; }
	}

	public int NDYNPerfectComboParam4
	{
		get { return _nDYNPerfectComboParam4; }
		set { __isset.nDYNPerfectComboParam4 = true; _nDYNPerfectComboParam4 = value; }
	}

	/// <summary>
	/// The rate doubles are stored exactly as read. No range or ordering check between ranks is
	/// applied here.
	/// </summary>
	public double DYNRank_0_PerfectRate
	{
		get { return _dYNRank_0_PerfectRate; }
		set { __isset.dYNRank_0_PerfectRate = true; _dYNRank_0_PerfectRate = value; }
	}

	public double DYNRank_0_MissRate
	{
		get { return _dYNRank_0_MissRate; }
		set { __isset.dYNRank_0_MissRate = true; _dYNRank_0_MissRate = value; }
	}

	public double DYNRank_1_PerfectRate
	{
		get { return _dYNRank_1_PerfectRate; }
		set { __isset.dYNRank_1_PerfectRate = true; _dYNRank_1_PerfectRate = value; }
	}

	public double DYNRank_1_MissRate
	{
		get { return _dYNRank_1_MissRate; }
		set { __isset.dYNRank_1_MissRate = true; _dYNRank_1_MissRate = value; }
	}

	public double DYNRank_2_PerfectRate
	{
		get { return _dYNRank_2_PerfectRate; }
		set { __isset.dYNRank_2_PerfectRate = true; _dYNRank_2_PerfectRate = value; }
	}

	public double DYNRank_2_MissRate
	{
		get { return _dYNRank_2_MissRate; }
		set { __isset.dYNRank_2_MissRate = true; _dYNRank_2_MissRate = value; }
	}

	public double DYNRank_3_PerfectRate
	{
		get { return _dYNRank_3_PerfectRate; }
		set { __isset.dYNRank_3_PerfectRate = true; _dYNRank_3_PerfectRate = value; }
	}

	public double DYNRank_3_MissRate
	{
		get { return _dYNRank_3_MissRate; }
		set { __isset.dYNRank_3_MissRate = true; _dYNRank_3_MissRate = value; }
	}

	public double DYNRank_4_PerfectRate
	{
		get { return _dYNRank_4_PerfectRate; }
		set { __isset.dYNRank_4_PerfectRate = true; _dYNRank_4_PerfectRate = value; }
	}

	public double DYNRank_4_MissRate
	{
		get { return _dYNRank_4_MissRate; }
		set { __isset.dYNRank_4_MissRate = true; _dYNRank_4_MissRate = value; }
	}

	public double DYNRank_5_PerfectRate
	{
		get { return _dYNRank_5_PerfectRate; }
		set { __isset.dYNRank_5_PerfectRate = true; _dYNRank_5_PerfectRate = value; }
	}

	public double DYNRank_5_MissRate
	{
		get { return _dYNRank_5_MissRate; }
		set { __isset.dYNRank_5_MissRate = true; _dYNRank_5_MissRate = value; }
	}

	/// <summary>
	/// Tra2InputBase and Tra2JudgePower correspond to the DYN lists at fields 2 and 7, but sit at
	/// fields 36 and 37.
	/// </summary>
	public List<int> Tra2InputBase
	{
		get { return _tra2InputBase; }
		set { __isset.tra2InputBase = true; _tra2InputBase = value; }
	}

	public List<int> Tra2JudgePower
	{
		get { return _tra2JudgePower; }
		set { __isset.tra2JudgePower = true; _tra2JudgePower = value; }
	}

	public int NTRAPerfect
	{
		get { return _nTRAPerfect; }
		set { __isset.nTRAPerfect = true; _nTRAPerfect = value; }
	}

	public int NTRAGreat
	{
		get { return _nTRAGreat; }
		set { __isset.nTRAGreat = true; _nTRAGreat = value; }
	}

	public int NTRAGood
	{
		get { return _nTRAGood; }
		set { __isset.nTRAGood = true; _nTRAGood = value; }
	}

	/// <summary>
	/// Field 41, read and written as a double like its DYN twin at field 11.
	/// </summary>
	public double TRAExactPerfectBonus
	{
		get { return _tRAExactPerfectBonus; }
		set { __isset.tRAExactPerfectBonus = true; _tRAExactPerfectBonus = value; }
	}

	public List<ComboPower> Tra2PerfectComboPower
	{
		get { return _tra2PerfectComboPower; }
		set { __isset.tra2PerfectComboPower = true; _tra2PerfectComboPower = value; }
	}

	public ComboRankInfo TRAComboRankInfo1
	{
		get { return _tRAComboRankInfo1; }
		set { __isset.tRAComboRankInfo1 = true; _tRAComboRankInfo1 = value; }
	}

	public ComboRankInfo TRAComboRankInfo2
	{
		get { return _tRAComboRankInfo2; }
		set { __isset.tRAComboRankInfo2 = true; _tRAComboRankInfo2 = value; }
	}

	public ComboRankInfo TRAComboRankInfo3
	{
		get { return _tRAComboRankInfo3; }
		set { __isset.tRAComboRankInfo3 = true; _tRAComboRankInfo3 = value; }
	}

	public ComboRankInfo TRAComboRankInfo4
	{
		get { return _tRAComboRankInfo4; }
		set { __isset.tRAComboRankInfo4 = true; _tRAComboRankInfo4 = value; }
	}

	public int NTRAParam1
	{
		get { return _nTRAParam1; }
		set { __isset.nTRAParam1 = true; _nTRAParam1 = value; }
	}

	public int NTRAParam2
	{
		get { return _nTRAParam2; }
		set { __isset.nTRAParam2 = true; _nTRAParam2 = value; }
	}

	public int NTRAPerfectComboParam1
	{
		get { return _nTRAPerfectComboParam1; }
		set { __isset.nTRAPerfectComboParam1 = true; _nTRAPerfectComboParam1 = value; }
	}

	public int NTRAPerfectComboParam2
	{
		get { return _nTRAPerfectComboParam2; }
		set { __isset.nTRAPerfectComboParam2 = true; _nTRAPerfectComboParam2 = value; }
	}

	public int NTRAPerfectComboParam3
	{
		get { return _nTRAPerfectComboParam3; }
		set { __isset.nTRAPerfectComboParam3 = true; _nTRAPerfectComboParam3 = value; }
	}

	public int NTRAPerfectComboParam4
	{
		get { return _nTRAPerfectComboParam4; }
		set { __isset.nTRAPerfectComboParam4 = true; _nTRAPerfectComboParam4 = value; }
	}

	/// <summary>
	/// TRA rank properties repeat the DYN rate pattern. Their flags are independent, so a perfect
	/// rate can be present while the matching miss rate is absent.
	/// </summary>
	public double TRA2Rank_0_PerfectRate
	{
		get { return _tRA2Rank_0_PerfectRate; }
		set { __isset.tRA2Rank_0_PerfectRate = true; _tRA2Rank_0_PerfectRate = value; }
	}

	public double TRA2Rank_0_MissRate
	{
		get { return _tRA2Rank_0_MissRate; }
		set { __isset.tRA2Rank_0_MissRate = true; _tRA2Rank_0_MissRate = value; }
	}

	public double TRA2Rank_1_PerfectRate
	{
		get { return _tRA2Rank_1_PerfectRate; }
		set { __isset.tRA2Rank_1_PerfectRate = true; _tRA2Rank_1_PerfectRate = value; }
	}

	public double TRA2Rank_1_MissRate
	{
		get { return _tRA2Rank_1_MissRate; }
		set { __isset.tRA2Rank_1_MissRate = true; _tRA2Rank_1_MissRate = value; }
	}

	public double TRA2Rank_2_PerfectRate
	{
		get { return _tRA2Rank_2_PerfectRate; }
		set { __isset.tRA2Rank_2_PerfectRate = true; _tRA2Rank_2_PerfectRate = value; }
	}

	public double TRA2Rank_2_MissRate
	{
		get { return _tRA2Rank_2_MissRate; }
		set { __isset.tRA2Rank_2_MissRate = true; _tRA2Rank_2_MissRate = value; }
	}

	public double TRA2Rank_3_PerfectRate
	{
		get { return _tRA2Rank_3_PerfectRate; }
		set { __isset.tRA2Rank_3_PerfectRate = true; _tRA2Rank_3_PerfectRate = value; }
	}

	public double TRA2Rank_3_MissRate
	{
		get { return _tRA2Rank_3_MissRate; }
		set { __isset.tRA2Rank_3_MissRate = true; _tRA2Rank_3_MissRate = value; }
	}

	public double TRA2Rank_4_PerfectRate
	{
		get { return _tRA2Rank_4_PerfectRate; }
		set { __isset.tRA2Rank_4_PerfectRate = true; _tRA2Rank_4_PerfectRate = value; }
	}

	public double TRA2Rank_4_MissRate
	{
		get { return _tRA2Rank_4_MissRate; }
		set { __isset.tRA2Rank_4_MissRate = true; _tRA2Rank_4_MissRate = value; }
	}

	public double TRA2Rank_5_PerfectRate
	{
		get { return _tRA2Rank_5_PerfectRate; }
		set { __isset.tRA2Rank_5_PerfectRate = true; _tRA2Rank_5_PerfectRate = value; }
	}

	public double TRA2Rank_5_MissRate
	{
		get { return _tRA2Rank_5_MissRate; }
		set { __isset.tRA2Rank_5_MissRate = true; _tRA2Rank_5_MissRate = value; }
	}

	/// <summary>
	/// Reads fields until the protocol reports a Stop type. Fields may arrive in any order, and a
	/// repeated ID overwrites the value read earlier.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Read(TProtocol iprot)
	{
		TField field;
		// Nothing is reset first. Fields absent from the stream keep whatever value and flag the
		// instance already had, so reusing an instance can mix old and new data.
		iprot.ReadStructBegin();
		while (true)
		{
			// Each pass consumes exactly one field header, and the ReadFieldEnd after the switch
			// balances it on every path, skip paths included.
			field = iprot.ReadFieldBegin();
			if (field.Type == TType.Stop)
			{
				break;
			}
			// Dispatch uses only the numeric ID. The field name in the stream is not consulted, so
			// renaming a field on either side is harmless while changing an ID is not.
			switch (field.ID)
			{
			case 1:
				// The type is checked before reading, so a field sent with a different wire type
				// is consumed by Skip instead of being misread. This keeps the stream aligned, and
				// the property and its flag stay untouched.
				if (field.Type == TType.I32)
				{
					DYNStartTime = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 2:
				if (field.Type == TType.List)
				{
					// A fresh list replaces any earlier one before elements are added. A
					// duplicated field 2 therefore keeps only the second list's contents, not a
					// merge of both.
					DYNInputBase = new List<int>();
					{
						// The element count comes from the list header. A header with Count 3
						// reads three I32 values, and Count 0 leaves an empty but non-null list
						// with the flag set.
						TList _list0 = iprot.ReadListBegin();
						for (int _i0 = 0; _i0 < _list0.Count; ++_i0)
						{
							int _elem0;
							_elem0 = iprot.ReadI32();
							DYNInputBase.Add(_elem0);
						}
						iprot.ReadListEnd();
					}
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 3:
				if (field.Type == TType.I32)
				{
					NDYNInput0 = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 4:
				if (field.Type == TType.I32)
				{
					NDYNInput1 = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 5:
				if (field.Type == TType.I32)
				{
					NDYNInput2 = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 6:
				if (field.Type == TType.I32)
				{
					DYNInput4Angle = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 7:
				if (field.Type == TType.List)
				{
					DYNJudgePower = new List<int>();
					{
						TList _list1 = iprot.ReadListBegin();
						for (int _i1 = 0; _i1 < _list1.Count; ++_i1)
						{
							int _elem1;
							_elem1 = iprot.ReadI32();
							DYNJudgePower.Add(_elem1);
						}
						iprot.ReadListEnd();
					}
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 8:
				if (field.Type == TType.I32)
				{
					NDYNPerfect = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 9:
				if (field.Type == TType.I32)
				{
					NDYNGreat = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 10:
				if (field.Type == TType.I32)
				{
					NDYNGood = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 11:
				if (field.Type == TType.Double)
				{
					DYNExactPerfectBonus = iprot.ReadDouble();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 12:
				if (field.Type == TType.List)
				{
					DYNComboPower = new List<ComboPower>();
					{
						TList _list2 = iprot.ReadListBegin();
						for (int _i2 = 0; _i2 < _list2.Count; ++_i2)
						{
							ComboPower _elem2;
							// Each element is a new ComboPower that reads its own nested struct
							// from the same protocol. The stream position advances past the whole
							// element before the next one.
							_elem2 = new ComboPower();
							_elem2.Read(iprot);
							DYNComboPower.Add(_elem2);
						}
						iprot.ReadListEnd();
					}
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 13:
				if (field.Type == TType.List)
				{
					DYNPerfectComboPower = new List<ComboPower>();
					{
						TList _list3 = iprot.ReadListBegin();
						for (int _i3 = 0; _i3 < _list3.Count; ++_i3)
						{
							ComboPower _elem3;
							_elem3 = new ComboPower();
							_elem3.Read(iprot);
							DYNPerfectComboPower.Add(_elem3);
						}
						iprot.ReadListEnd();
					}
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 14:
				if (field.Type == TType.Struct)
				{
					// The new object is stored through the property before its own Read runs, so
					// the flag is already set even if the nested read then fails.
					DYNComboRankInfo1 = new ComboRankInfo();
					DYNComboRankInfo1.Read(iprot);
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 15:
				if (field.Type == TType.Struct)
				{
					DYNComboRankInfo2 = new ComboRankInfo();
					DYNComboRankInfo2.Read(iprot);
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 16:
				if (field.Type == TType.Struct)
				{
					DYNComboRankInfo3 = new ComboRankInfo();
					DYNComboRankInfo3.Read(iprot);
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 17:
				if (field.Type == TType.Struct)
				{
					DYNComboRankInfo4 = new ComboRankInfo();
					DYNComboRankInfo4.Read(iprot);
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 18:
				if (field.Type == TType.I32)
				{
					NDYNParam1 = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 19:
				if (field.Type == TType.I32)
				{
					NDYNParam2 = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 20:
				if (field.Type == TType.I32)
				{
					NDYNPerfectComboParam1 = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 21:
				if (field.Type == TType.I32)
				{
					NDYNPerfectComboParam2 = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 22:
				if (field.Type == TType.I32)
				{
					NDYNPerfectComboParam3 = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 23:
				if (field.Type == TType.I32)
				{
					NDYNPerfectComboParam4 = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 24:
				// Rank fields alternate perfect and miss. For example, ID 24 maps to
				// DYNRank_0_PerfectRate, ID 25 to DYNRank_0_MissRate, and so on up to ID 35 for
				// rank 5's miss rate.
				if (field.Type == TType.Double)
				{
					DYNRank_0_PerfectRate = iprot.ReadDouble();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 25:
				if (field.Type == TType.Double)
				{
					DYNRank_0_MissRate = iprot.ReadDouble();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 26:
				if (field.Type == TType.Double)
				{
					DYNRank_1_PerfectRate = iprot.ReadDouble();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 27:
				if (field.Type == TType.Double)
				{
					DYNRank_1_MissRate = iprot.ReadDouble();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 28:
				if (field.Type == TType.Double)
				{
					DYNRank_2_PerfectRate = iprot.ReadDouble();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 29:
				if (field.Type == TType.Double)
				{
					DYNRank_2_MissRate = iprot.ReadDouble();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 30:
				if (field.Type == TType.Double)
				{
					DYNRank_3_PerfectRate = iprot.ReadDouble();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 31:
				if (field.Type == TType.Double)
				{
					DYNRank_3_MissRate = iprot.ReadDouble();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 32:
				if (field.Type == TType.Double)
				{
					DYNRank_4_PerfectRate = iprot.ReadDouble();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 33:
				if (field.Type == TType.Double)
				{
					DYNRank_4_MissRate = iprot.ReadDouble();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 34:
				if (field.Type == TType.Double)
				{
					DYNRank_5_PerfectRate = iprot.ReadDouble();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 35:
				if (field.Type == TType.Double)
				{
					DYNRank_5_MissRate = iprot.ReadDouble();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 36:
				// The TRA cases start here. Their list and struct cases follow the same
				// replace-then-fill pattern as the DYN ones.
				if (field.Type == TType.List)
				{
					Tra2InputBase = new List<int>();
					{
						TList _list4 = iprot.ReadListBegin();
						for (int _i4 = 0; _i4 < _list4.Count; ++_i4)
						{
							int _elem4;
							_elem4 = iprot.ReadI32();
							Tra2InputBase.Add(_elem4);
						}
						iprot.ReadListEnd();
					}
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 37:
				if (field.Type == TType.List)
				{
					Tra2JudgePower = new List<int>();
					{
						TList _list5 = iprot.ReadListBegin();
						for (int _i5 = 0; _i5 < _list5.Count; ++_i5)
						{
							int _elem5;
							_elem5 = iprot.ReadI32();
							Tra2JudgePower.Add(_elem5);
						}
						iprot.ReadListEnd();
					}
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 38:
				if (field.Type == TType.I32)
				{
					NTRAPerfect = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 39:
				if (field.Type == TType.I32)
				{
					NTRAGreat = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 40:
				if (field.Type == TType.I32)
				{
					NTRAGood = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 41:
				if (field.Type == TType.Double)
				{
					TRAExactPerfectBonus = iprot.ReadDouble();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 42:
				// Field 42 fills Tra2PerfectComboPower element by element, exactly like the DYN
				// lists at fields 12 and 13.
				if (field.Type == TType.List)
				{
					Tra2PerfectComboPower = new List<ComboPower>();
					{
						TList _list6 = iprot.ReadListBegin();
						for (int _i6 = 0; _i6 < _list6.Count; ++_i6)
						{
							ComboPower _elem6;
							_elem6 = new ComboPower();
							_elem6.Read(iprot);
							Tra2PerfectComboPower.Add(_elem6);
						}
						iprot.ReadListEnd();
					}
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 43:
				if (field.Type == TType.Struct)
				{
					TRAComboRankInfo1 = new ComboRankInfo();
					TRAComboRankInfo1.Read(iprot);
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 44:
				if (field.Type == TType.Struct)
				{
					TRAComboRankInfo2 = new ComboRankInfo();
					TRAComboRankInfo2.Read(iprot);
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 45:
				if (field.Type == TType.Struct)
				{
					TRAComboRankInfo3 = new ComboRankInfo();
					TRAComboRankInfo3.Read(iprot);
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 46:
				if (field.Type == TType.Struct)
				{
					TRAComboRankInfo4 = new ComboRankInfo();
					TRAComboRankInfo4.Read(iprot);
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 47:
				if (field.Type == TType.I32)
				{
					NTRAParam1 = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 48:
				if (field.Type == TType.I32)
				{
					NTRAParam2 = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 49:
				if (field.Type == TType.I32)
				{
					NTRAPerfectComboParam1 = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 50:
				if (field.Type == TType.I32)
				{
					NTRAPerfectComboParam2 = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 51:
				if (field.Type == TType.I32)
				{
					NTRAPerfectComboParam3 = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 52:
				if (field.Type == TType.I32)
				{
					NTRAPerfectComboParam4 = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 53:
				// ID 53 opens the TRA rank pairs, running 53/54 for rank 0 through 63/64 for rank
				// 5.
				if (field.Type == TType.Double)
				{
					TRA2Rank_0_PerfectRate = iprot.ReadDouble();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 54:
				if (field.Type == TType.Double)
				{
					TRA2Rank_0_MissRate = iprot.ReadDouble();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 55:
				if (field.Type == TType.Double)
				{
					TRA2Rank_1_PerfectRate = iprot.ReadDouble();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 56:
				if (field.Type == TType.Double)
				{
					TRA2Rank_1_MissRate = iprot.ReadDouble();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 57:
				if (field.Type == TType.Double)
				{
					TRA2Rank_2_PerfectRate = iprot.ReadDouble();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 58:
				if (field.Type == TType.Double)
				{
					TRA2Rank_2_MissRate = iprot.ReadDouble();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 59:
				if (field.Type == TType.Double)
				{
					TRA2Rank_3_PerfectRate = iprot.ReadDouble();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 60:
				if (field.Type == TType.Double)
				{
					TRA2Rank_3_MissRate = iprot.ReadDouble();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 61:
				if (field.Type == TType.Double)
				{
					TRA2Rank_4_PerfectRate = iprot.ReadDouble();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 62:
				if (field.Type == TType.Double)
				{
					TRA2Rank_4_MissRate = iprot.ReadDouble();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 63:
				if (field.Type == TType.Double)
				{
					TRA2Rank_5_PerfectRate = iprot.ReadDouble();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 64:
				if (field.Type == TType.Double)
				{
					TRA2Rank_5_MissRate = iprot.ReadDouble();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			// Any ID outside 1–64 is skipped whole, so a stream with extra fields still reads.
			// Those values are dropped, and Write will not reproduce them.
			default:
				TProtocolUtil.Skip(iprot, field.Type);
				break;
			}
			iprot.ReadFieldEnd();
		}
		// Reached only after a Stop field. A stream without a stop marker keeps the loop reading
		// past this struct's data.
		iprot.ReadStructEnd();
	}

	/// <summary>
	/// Emits fields in ascending ID order 1–64. Each block is guarded by its flag, and
	/// reference-typed fields also need a non-null value.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Write(TProtocol oprot)
	{
		TStruct struc = new TStruct("ScoreOption");
		oprot.WriteStructBegin(struc);
		// One TField instance is reused for every field. Each block overwrites Name, Type and ID
		// before WriteFieldBegin, so all three must be set in any block added.
		TField field = new TField();
		// Value-typed fields check only the flag. An explicitly set 0 is written, while an unset
		// value is left out entirely.
		if (__isset.dYNStartTime)
		{
			field.Name = "dYNStartTime";
			field.Type = TType.I32;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(DYNStartTime);
			oprot.WriteFieldEnd();
		}
		if (__isset.dYNInputBase && DYNInputBase != null)
		{
			field.Name = "dYNInputBase";
			field.Type = TType.List;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			// The list header carries element type I32 and the count at this moment. For example,
			// a list of 4 ints writes a header of 4 followed by four I32 values.
			oprot.WriteListBegin(new TList(TType.I32, DYNInputBase.Count));
			foreach (int _iter0 in DYNInputBase)
			{
				oprot.WriteI32(_iter0);
			}
			oprot.WriteListEnd();
			oprot.WriteFieldEnd();
		}
		if (__isset.nDYNInput0)
		{
			field.Name = "nDYNInput0";
			field.Type = TType.I32;
			field.ID = 3;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(NDYNInput0);
			oprot.WriteFieldEnd();
		}
		if (__isset.nDYNInput1)
		{
			field.Name = "nDYNInput1";
			field.Type = TType.I32;
			field.ID = 4;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(NDYNInput1);
			oprot.WriteFieldEnd();
		}
		if (__isset.nDYNInput2)
		{
			field.Name = "nDYNInput2";
			field.Type = TType.I32;
			field.ID = 5;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(NDYNInput2);
			oprot.WriteFieldEnd();
		}
		if (__isset.dYNInput4Angle)
		{
			field.Name = "dYNInput4Angle";
			field.Type = TType.I32;
			field.ID = 6;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(DYNInput4Angle);
			oprot.WriteFieldEnd();
		}
		if (__isset.dYNJudgePower && DYNJudgePower != null)
		{
			field.Name = "dYNJudgePower";
			field.Type = TType.List;
			field.ID = 7;
			oprot.WriteFieldBegin(field);
			oprot.WriteListBegin(new TList(TType.I32, DYNJudgePower.Count));
			foreach (int _iter1 in DYNJudgePower)
			{
				oprot.WriteI32(_iter1);
			}
			oprot.WriteListEnd();
			oprot.WriteFieldEnd();
		}
		if (__isset.nDYNPerfect)
		{
			field.Name = "nDYNPerfect";
			field.Type = TType.I32;
			field.ID = 8;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(NDYNPerfect);
			oprot.WriteFieldEnd();
		}
		if (__isset.nDYNGreat)
		{
			field.Name = "nDYNGreat";
			field.Type = TType.I32;
			field.ID = 9;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(NDYNGreat);
			oprot.WriteFieldEnd();
		}
		if (__isset.nDYNGood)
		{
			field.Name = "nDYNGood";
			field.Type = TType.I32;
			field.ID = 10;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(NDYNGood);
			oprot.WriteFieldEnd();
		}
		if (__isset.dYNExactPerfectBonus)
		{
			field.Name = "dYNExactPerfectBonus";
			field.Type = TType.Double;
			field.ID = 11;
			oprot.WriteFieldBegin(field);
			oprot.WriteDouble(DYNExactPerfectBonus);
			oprot.WriteFieldEnd();
		}
		if (__isset.dYNComboPower && DYNComboPower != null)
		{
			field.Name = "dYNComboPower";
			field.Type = TType.List;
			field.ID = 12;
			oprot.WriteFieldBegin(field);
			// Struct lists declare element type Struct and let each ComboPower serialize itself
			// through its own Write.
			oprot.WriteListBegin(new TList(TType.Struct, DYNComboPower.Count));
			foreach (ComboPower _iter2 in DYNComboPower)
			{
				_iter2.Write(oprot);
			}
			oprot.WriteListEnd();
			oprot.WriteFieldEnd();
		}
		if (__isset.dYNPerfectComboPower && DYNPerfectComboPower != null)
		{
			field.Name = "dYNPerfectComboPower";
			field.Type = TType.List;
			field.ID = 13;
			oprot.WriteFieldBegin(field);
			oprot.WriteListBegin(new TList(TType.Struct, DYNPerfectComboPower.Count));
			foreach (ComboPower _iter3 in DYNPerfectComboPower)
			{
				_iter3.Write(oprot);
			}
			oprot.WriteListEnd();
			oprot.WriteFieldEnd();
		}
		// The nested ComboRankInfo is written inline, between this field's begin and end markers,
		// by its own Write.
		if (__isset.dYNComboRankInfo1 && DYNComboRankInfo1 != null)
		{
			field.Name = "dYNComboRankInfo1";
			field.Type = TType.Struct;
			field.ID = 14;
			oprot.WriteFieldBegin(field);
			DYNComboRankInfo1.Write(oprot);
			oprot.WriteFieldEnd();
		}
		if (__isset.dYNComboRankInfo2 && DYNComboRankInfo2 != null)
		{
			field.Name = "dYNComboRankInfo2";
			field.Type = TType.Struct;
			field.ID = 15;
			oprot.WriteFieldBegin(field);
			DYNComboRankInfo2.Write(oprot);
			oprot.WriteFieldEnd();
		}
		if (__isset.dYNComboRankInfo3 && DYNComboRankInfo3 != null)
		{
			field.Name = "dYNComboRankInfo3";
			field.Type = TType.Struct;
			field.ID = 16;
			oprot.WriteFieldBegin(field);
			DYNComboRankInfo3.Write(oprot);
			oprot.WriteFieldEnd();
		}
		if (__isset.dYNComboRankInfo4 && DYNComboRankInfo4 != null)
		{
			field.Name = "dYNComboRankInfo4";
			field.Type = TType.Struct;
			field.ID = 17;
			oprot.WriteFieldBegin(field);
			DYNComboRankInfo4.Write(oprot);
			oprot.WriteFieldEnd();
		}
		if (__isset.nDYNParam1)
		{
			field.Name = "nDYNParam1";
			field.Type = TType.I32;
			field.ID = 18;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(NDYNParam1);
			oprot.WriteFieldEnd();
		}
		if (__isset.nDYNParam2)
		{
			field.Name = "nDYNParam2";
			field.Type = TType.I32;
			field.ID = 19;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(NDYNParam2);
			oprot.WriteFieldEnd();
		}
		if (__isset.nDYNPerfectComboParam1)
		{
			field.Name = "nDYNPerfectComboParam1";
			field.Type = TType.I32;
			field.ID = 20;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(NDYNPerfectComboParam1);
			oprot.WriteFieldEnd();
		}
		if (__isset.nDYNPerfectComboParam2)
		{
			field.Name = "nDYNPerfectComboParam2";
			field.Type = TType.I32;
			field.ID = 21;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(NDYNPerfectComboParam2);
			oprot.WriteFieldEnd();
		}
		if (__isset.nDYNPerfectComboParam3)
		{
			field.Name = "nDYNPerfectComboParam3";
			field.Type = TType.I32;
			field.ID = 22;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(NDYNPerfectComboParam3);
			oprot.WriteFieldEnd();
		}
		if (__isset.nDYNPerfectComboParam4)
		{
			field.Name = "nDYNPerfectComboParam4";
			field.Type = TType.I32;
			field.ID = 23;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(NDYNPerfectComboParam4);
			oprot.WriteFieldEnd();
		}
		// Rank doubles use the same ID pairing as Read, 24+2n and 25+2n for DYN rank n. The IDs
		// here and in Read must change together.
		if (__isset.dYNRank_0_PerfectRate)
		{
			field.Name = "dYNRank_0_PerfectRate";
			field.Type = TType.Double;
			field.ID = 24;
			oprot.WriteFieldBegin(field);
			oprot.WriteDouble(DYNRank_0_PerfectRate);
			oprot.WriteFieldEnd();
		}
		if (__isset.dYNRank_0_MissRate)
		{
			field.Name = "dYNRank_0_MissRate";
			field.Type = TType.Double;
			field.ID = 25;
			oprot.WriteFieldBegin(field);
			oprot.WriteDouble(DYNRank_0_MissRate);
			oprot.WriteFieldEnd();
		}
		if (__isset.dYNRank_1_PerfectRate)
		{
			field.Name = "dYNRank_1_PerfectRate";
			field.Type = TType.Double;
			field.ID = 26;
			oprot.WriteFieldBegin(field);
			oprot.WriteDouble(DYNRank_1_PerfectRate);
			oprot.WriteFieldEnd();
		}
		if (__isset.dYNRank_1_MissRate)
		{
			field.Name = "dYNRank_1_MissRate";
			field.Type = TType.Double;
			field.ID = 27;
			oprot.WriteFieldBegin(field);
			oprot.WriteDouble(DYNRank_1_MissRate);
			oprot.WriteFieldEnd();
		}
		if (__isset.dYNRank_2_PerfectRate)
		{
			field.Name = "dYNRank_2_PerfectRate";
			field.Type = TType.Double;
			field.ID = 28;
			oprot.WriteFieldBegin(field);
			oprot.WriteDouble(DYNRank_2_PerfectRate);
			oprot.WriteFieldEnd();
		}
		if (__isset.dYNRank_2_MissRate)
		{
			field.Name = "dYNRank_2_MissRate";
			field.Type = TType.Double;
			field.ID = 29;
			oprot.WriteFieldBegin(field);
			oprot.WriteDouble(DYNRank_2_MissRate);
			oprot.WriteFieldEnd();
		}
		if (__isset.dYNRank_3_PerfectRate)
		{
			field.Name = "dYNRank_3_PerfectRate";
			field.Type = TType.Double;
			field.ID = 30;
			oprot.WriteFieldBegin(field);
			oprot.WriteDouble(DYNRank_3_PerfectRate);
			oprot.WriteFieldEnd();
		}
		if (__isset.dYNRank_3_MissRate)
		{
			field.Name = "dYNRank_3_MissRate";
			field.Type = TType.Double;
			field.ID = 31;
			oprot.WriteFieldBegin(field);
			oprot.WriteDouble(DYNRank_3_MissRate);
			oprot.WriteFieldEnd();
		}
		if (__isset.dYNRank_4_PerfectRate)
		{
			field.Name = "dYNRank_4_PerfectRate";
			field.Type = TType.Double;
			field.ID = 32;
			oprot.WriteFieldBegin(field);
			oprot.WriteDouble(DYNRank_4_PerfectRate);
			oprot.WriteFieldEnd();
		}
		if (__isset.dYNRank_4_MissRate)
		{
			field.Name = "dYNRank_4_MissRate";
			field.Type = TType.Double;
			field.ID = 33;
			oprot.WriteFieldBegin(field);
			oprot.WriteDouble(DYNRank_4_MissRate);
			oprot.WriteFieldEnd();
		}
		if (__isset.dYNRank_5_PerfectRate)
		{
			field.Name = "dYNRank_5_PerfectRate";
			field.Type = TType.Double;
			field.ID = 34;
			oprot.WriteFieldBegin(field);
			oprot.WriteDouble(DYNRank_5_PerfectRate);
			oprot.WriteFieldEnd();
		}
		if (__isset.dYNRank_5_MissRate)
		{
			field.Name = "dYNRank_5_MissRate";
			field.Type = TType.Double;
			field.ID = 35;
			oprot.WriteFieldBegin(field);
			oprot.WriteDouble(DYNRank_5_MissRate);
			oprot.WriteFieldEnd();
		}
		// The TRA block starts here. Its IDs 36–64 must stay in step with the TRA cases in Read,
		// or a round trip will skip or misplace values.
		if (__isset.tra2InputBase && Tra2InputBase != null)
		{
			field.Name = "tra2InputBase";
			field.Type = TType.List;
			field.ID = 36;
			oprot.WriteFieldBegin(field);
			oprot.WriteListBegin(new TList(TType.I32, Tra2InputBase.Count));
			foreach (int _iter4 in Tra2InputBase)
			{
				oprot.WriteI32(_iter4);
			}
			oprot.WriteListEnd();
			oprot.WriteFieldEnd();
		}
		if (__isset.tra2JudgePower && Tra2JudgePower != null)
		{
			field.Name = "tra2JudgePower";
			field.Type = TType.List;
			field.ID = 37;
			oprot.WriteFieldBegin(field);
			oprot.WriteListBegin(new TList(TType.I32, Tra2JudgePower.Count));
			foreach (int _iter5 in Tra2JudgePower)
			{
				oprot.WriteI32(_iter5);
			}
			oprot.WriteListEnd();
			oprot.WriteFieldEnd();
		}
		if (__isset.nTRAPerfect)
		{
			field.Name = "nTRAPerfect";
			field.Type = TType.I32;
			field.ID = 38;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(NTRAPerfect);
			oprot.WriteFieldEnd();
		}
		if (__isset.nTRAGreat)
		{
			field.Name = "nTRAGreat";
			field.Type = TType.I32;
			field.ID = 39;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(NTRAGreat);
			oprot.WriteFieldEnd();
		}
		if (__isset.nTRAGood)
		{
			field.Name = "nTRAGood";
			field.Type = TType.I32;
			field.ID = 40;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(NTRAGood);
			oprot.WriteFieldEnd();
		}
		// Written as Double at field 41, so the reader's Double check for that ID accepts it.
		if (__isset.tRAExactPerfectBonus)
		{
			field.Name = "tRAExactPerfectBonus";
			field.Type = TType.Double;
			field.ID = 41;
			oprot.WriteFieldBegin(field);
			oprot.WriteDouble(TRAExactPerfectBonus);
			oprot.WriteFieldEnd();
		}
		if (__isset.tra2PerfectComboPower && Tra2PerfectComboPower != null)
		{
			field.Name = "tra2PerfectComboPower";
			field.Type = TType.List;
			field.ID = 42;
			oprot.WriteFieldBegin(field);
			oprot.WriteListBegin(new TList(TType.Struct, Tra2PerfectComboPower.Count));
			foreach (ComboPower _iter6 in Tra2PerfectComboPower)
			{
				_iter6.Write(oprot);
			}
			oprot.WriteListEnd();
			oprot.WriteFieldEnd();
		}
		if (__isset.tRAComboRankInfo1 && TRAComboRankInfo1 != null)
		{
			field.Name = "tRAComboRankInfo1";
			field.Type = TType.Struct;
			field.ID = 43;
			oprot.WriteFieldBegin(field);
			TRAComboRankInfo1.Write(oprot);
			oprot.WriteFieldEnd();
		}
		if (__isset.tRAComboRankInfo2 && TRAComboRankInfo2 != null)
		{
			field.Name = "tRAComboRankInfo2";
			field.Type = TType.Struct;
			field.ID = 44;
			oprot.WriteFieldBegin(field);
			TRAComboRankInfo2.Write(oprot);
			oprot.WriteFieldEnd();
		}
		if (__isset.tRAComboRankInfo3 && TRAComboRankInfo3 != null)
		{
			field.Name = "tRAComboRankInfo3";
			field.Type = TType.Struct;
			field.ID = 45;
			oprot.WriteFieldBegin(field);
			TRAComboRankInfo3.Write(oprot);
			oprot.WriteFieldEnd();
		}
		if (__isset.tRAComboRankInfo4 && TRAComboRankInfo4 != null)
		{
			field.Name = "tRAComboRankInfo4";
			field.Type = TType.Struct;
			field.ID = 46;
			oprot.WriteFieldBegin(field);
			TRAComboRankInfo4.Write(oprot);
			oprot.WriteFieldEnd();
		}
		if (__isset.nTRAParam1)
		{
			field.Name = "nTRAParam1";
			field.Type = TType.I32;
			field.ID = 47;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(NTRAParam1);
			oprot.WriteFieldEnd();
		}
		if (__isset.nTRAParam2)
		{
			field.Name = "nTRAParam2";
			field.Type = TType.I32;
			field.ID = 48;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(NTRAParam2);
			oprot.WriteFieldEnd();
		}
		if (__isset.nTRAPerfectComboParam1)
		{
			field.Name = "nTRAPerfectComboParam1";
			field.Type = TType.I32;
			field.ID = 49;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(NTRAPerfectComboParam1);
			oprot.WriteFieldEnd();
		}
		if (__isset.nTRAPerfectComboParam2)
		{
			field.Name = "nTRAPerfectComboParam2";
			field.Type = TType.I32;
			field.ID = 50;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(NTRAPerfectComboParam2);
			oprot.WriteFieldEnd();
		}
		if (__isset.nTRAPerfectComboParam3)
		{
			field.Name = "nTRAPerfectComboParam3";
			field.Type = TType.I32;
			field.ID = 51;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(NTRAPerfectComboParam3);
			oprot.WriteFieldEnd();
		}
		if (__isset.nTRAPerfectComboParam4)
		{
			field.Name = "nTRAPerfectComboParam4";
			field.Type = TType.I32;
			field.ID = 52;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(NTRAPerfectComboParam4);
			oprot.WriteFieldEnd();
		}
		if (__isset.tRA2Rank_0_PerfectRate)
		{
			field.Name = "tRA2Rank_0_PerfectRate";
			field.Type = TType.Double;
			field.ID = 53;
			oprot.WriteFieldBegin(field);
			oprot.WriteDouble(TRA2Rank_0_PerfectRate);
			oprot.WriteFieldEnd();
		}
		if (__isset.tRA2Rank_0_MissRate)
		{
			field.Name = "tRA2Rank_0_MissRate";
			field.Type = TType.Double;
			field.ID = 54;
			oprot.WriteFieldBegin(field);
			oprot.WriteDouble(TRA2Rank_0_MissRate);
			oprot.WriteFieldEnd();
		}
		if (__isset.tRA2Rank_1_PerfectRate)
		{
			field.Name = "tRA2Rank_1_PerfectRate";
			field.Type = TType.Double;
			field.ID = 55;
			oprot.WriteFieldBegin(field);
			oprot.WriteDouble(TRA2Rank_1_PerfectRate);
			oprot.WriteFieldEnd();
		}
		if (__isset.tRA2Rank_1_MissRate)
		{
			field.Name = "tRA2Rank_1_MissRate";
			field.Type = TType.Double;
			field.ID = 56;
			oprot.WriteFieldBegin(field);
			oprot.WriteDouble(TRA2Rank_1_MissRate);
			oprot.WriteFieldEnd();
		}
		if (__isset.tRA2Rank_2_PerfectRate)
		{
			field.Name = "tRA2Rank_2_PerfectRate";
			field.Type = TType.Double;
			field.ID = 57;
			oprot.WriteFieldBegin(field);
			oprot.WriteDouble(TRA2Rank_2_PerfectRate);
			oprot.WriteFieldEnd();
		}
		if (__isset.tRA2Rank_2_MissRate)
		{
			field.Name = "tRA2Rank_2_MissRate";
			field.Type = TType.Double;
			field.ID = 58;
			oprot.WriteFieldBegin(field);
			oprot.WriteDouble(TRA2Rank_2_MissRate);
			oprot.WriteFieldEnd();
		}
		if (__isset.tRA2Rank_3_PerfectRate)
		{
			field.Name = "tRA2Rank_3_PerfectRate";
			field.Type = TType.Double;
			field.ID = 59;
			oprot.WriteFieldBegin(field);
			oprot.WriteDouble(TRA2Rank_3_PerfectRate);
			oprot.WriteFieldEnd();
		}
		if (__isset.tRA2Rank_3_MissRate)
		{
			field.Name = "tRA2Rank_3_MissRate";
			field.Type = TType.Double;
			field.ID = 60;
			oprot.WriteFieldBegin(field);
			oprot.WriteDouble(TRA2Rank_3_MissRate);
			oprot.WriteFieldEnd();
		}
		if (__isset.tRA2Rank_4_PerfectRate)
		{
			field.Name = "tRA2Rank_4_PerfectRate";
			field.Type = TType.Double;
			field.ID = 61;
			oprot.WriteFieldBegin(field);
			oprot.WriteDouble(TRA2Rank_4_PerfectRate);
			oprot.WriteFieldEnd();
		}
		if (__isset.tRA2Rank_4_MissRate)
		{
			field.Name = "tRA2Rank_4_MissRate";
			field.Type = TType.Double;
			field.ID = 62;
			oprot.WriteFieldBegin(field);
			oprot.WriteDouble(TRA2Rank_4_MissRate);
			oprot.WriteFieldEnd();
		}
		if (__isset.tRA2Rank_5_PerfectRate)
		{
			field.Name = "tRA2Rank_5_PerfectRate";
			field.Type = TType.Double;
			field.ID = 63;
			oprot.WriteFieldBegin(field);
			oprot.WriteDouble(TRA2Rank_5_PerfectRate);
			oprot.WriteFieldEnd();
		}
		// Field 64 is the last one written. A new field would need an ID above 64, its own Isset
		// flag, a Read case and a Write block.
		if (__isset.tRA2Rank_5_MissRate)
		{
			field.Name = "tRA2Rank_5_MissRate";
			field.Type = TType.Double;
			field.ID = 64;
			oprot.WriteFieldBegin(field);
			oprot.WriteDouble(TRA2Rank_5_MissRate);
			oprot.WriteFieldEnd();
		}
		// The stop marker is what ends the reader's loop, so it is written even when no field was
		// emitted.
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}
}
