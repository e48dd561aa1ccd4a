/*
 * Holds one row of a music list: ids, flags, display text, sprite and asset names, and per-mode
 * difficulty tables, carried as a Thrift struct with field IDs 1 to 31. Every property setter also
 * marks its field in __isset, and Write sends only marked fields, with strings and lists also
 * needing a non-null value, so the output depends on which setters ran rather than on the values.
 * Read takes fields until the stop marker and assigns them through those same setters, skipping
 * unknown IDs and mismatched wire types. The query methods map a dance mode to one level list
 * using MusicDanceMain's mode predicates, index that list by the cast EMusicLevel, and treat an
 * entry whose display time is "0" as absent. EMusicLevel_Max passed to a getter is first resolved
 * to the hardest level present.
 */
using System;
using System.Text;
using System.Collections.Generic;
using Thrift;
using Thrift.Collections;
using System.Runtime.CompilerServices;
using Thrift.Protocol;
using Thrift.Transport;

/// <summary>
/// The fields hold only values; whether each was supplied is tracked separately in __isset, because
/// a stored 0, false or null cannot tell "sent as that value" from "never sent".
/// </summary>
[Serializable]
public class MusicListTabLine : TBase
{
	private short _m_wId;
	private int _offlineHideflag;
	private int _Lock;
	private int _UnLock;
	private int _Tariff;
	private short _nPri;
	private bool _m_bNewFlag;
	private string _m_szName;
	private string _m_szSinger;
	private string _m_szAlbum;
	private string _m_szStyle;
	private EMusicType _m_sFilter;
	private string _m_szDisplayBPM;
	private string _m_PrefabsName;
	private string _m_szCover;
	private string _m_szThumbCoverAtlas;
	private string _m_szThumbCoverSprite;
	private string _m_szCoverName;
	private string _m_szMusicNameSprite;
	private string _m_szSingerNameSprite;
	private string _m_szAlbumNameSprite;
	private int _m_nPreviewOffset;
	private int _PlayType;

	private int _BgMusic;

	/// <summary>
	/// Each level list is indexed by (int)EMusicLevel, so position n describes difficulty n for one
	/// mode; a list shorter than a level's value makes every lookup of that level report missing
	/// data.
	/// </summary>
	private List<MusicLevelInfo> _m_sTrd2LevelInfo;

	/// <summary>
	/// Read and written like the other tables, but only GetTrd4StarLevel, GetTrd4DisplayTime and
	/// IsTrd4HaveLevel consult it. IsHaveLevel, maxModeLevel, GetStarLev and IsHaveMusicData send
	/// traditional modes to the Trd2 list instead.
	/// </summary>
	private List<MusicLevelInfo> _m_sTrd4LevelInfo;

	private List<MusicLevelInfo> _m_sDynLevelInfo;

	private List<MusicLevelInfo> _LvsTraLevelInfo;

	private List<MusicLevelInfo> _LvsDynLevelInfo;


	/// <summary>
	/// Plain I32 lists that go through Read, Write and ToString; no method here reads their
	/// contents.
	/// </summary>
	private List<int> _DanceSoloPreferred;

	private List<int> _DanceSoloExclude;


	/// <summary>
	/// A public mutable struct field, so code can set or clear a flag directly, and Write will then
	/// send or omit that field whatever its value is.
	/// </summary>
	public Isset __isset;
	/// <summary>
	/// One flag per serialized field, named after its backing field. Setters turn flags on and
	/// nothing here turns them off, so once a property is assigned, even to null or zero, it counts
	/// as set.
	/// </summary>
	[Serializable]
	public struct Isset {
		public bool m_wId;

		public bool offlineHideflag;

		public bool Lock;

		public bool UnLock;

		public bool Tariff;

		public bool nPri;

		public bool m_bNewFlag;

		public bool m_szName;

		public bool m_szSinger;

		public bool m_szAlbum;

		public bool m_szStyle;

		public bool m_sFilter;

		public bool m_szDisplayBPM;

		public bool m_PrefabsName;

		public bool m_szCover;

		public bool m_szThumbCoverAtlas;

		public bool m_szThumbCoverSprite;

		public bool m_szCoverName;

		public bool m_szMusicNameSprite;

		public bool m_szSingerNameSprite;

		public bool m_szAlbumNameSprite;

		public bool m_nPreviewOffset;

		public bool PlayType;

		public bool BgMusic;

		public bool m_sTrd2LevelInfo;

		public bool m_sTrd4LevelInfo;

		public bool m_sDynLevelInfo;

		public bool LvsTraLevelInfo;

		public bool LvsDynLevelInfo;

		public bool DanceSoloPreferred;

		public bool DanceSoloExclude;
	}

	/// <summary>
	/// Leaves every field at its default and every flag false, so an instance written straight away
	/// carries no fields, only the stop marker inside the struct.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public MusicListTabLine() {
	}

	/// <summary>
	/// Like every property below, the setter marks the field as present before storing the value,
	/// so assigning the default 0 still makes Write send it.
	/// </summary>
	public short M_wId
	{
		get { return _m_wId; }
		set { __isset.m_wId = true; _m_wId = value; }
	}

	public int OfflineHideflag
	{
		get { return _offlineHideflag; }
		set { __isset.offlineHideflag = true; _offlineHideflag = value; }
	}

	public int Lock
	{
		get { return _Lock; }
		set { __isset.Lock = true; _Lock = value; }
	}

	public int UnLock
	{
		get { return _UnLock; }
		set { __isset.UnLock = true; _UnLock = value; }
	}

	public int Tariff
	{
		get { return _Tariff; }
		set { __isset.Tariff = true; _Tariff = value; }
	}

	public short NPri
	{
		get { return _nPri; }
		set { __isset.nPri = true; _nPri = value; }
	}

	public bool M_bNewFlag
	{
		get { return _m_bNewFlag; }
		set { __isset.m_bNewFlag = true; _m_bNewFlag = value; }
	}

	/// <summary>
	/// For string properties a null assignment still sets the flag, but Write drops null strings,
	/// so the field is left out anyway.
	/// </summary>
	public string M_szName
	{
		get { return _m_szName; }
		set { __isset.m_szName = true; _m_szName = value; }
	}

	public string M_szSinger
	{
		get { return _m_szSinger; }
		set { __isset.m_szSinger = true; _m_szSinger = value; }
	}

	public string M_szAlbum
	{
		get { return _m_szAlbum; }
		set { __isset.m_szAlbum = true; _m_szAlbum = value; }
	}

	public string M_szStyle
	{
		get { return _m_szStyle; }
		set { __isset.m_szStyle = true; _m_szStyle = value; }
	}

	public EMusicType M_sFilter
	{
		get { return _m_sFilter; }
		set { __isset.m_sFilter = true; _m_sFilter = value; }
	}

	public string M_szDisplayBPM
	{
		get { return _m_szDisplayBPM; }
		set { __isset.m_szDisplayBPM = true; _m_szDisplayBPM = value; }
	}

	public string M_PrefabsName
	{
		get { return _m_PrefabsName; }
		set { __isset.m_PrefabsName = true; _m_PrefabsName = value; }
	}

	public string M_szCover
	{
		get { return _m_szCover; }
		set { __isset.m_szCover = true; _m_szCover = value; }
	}

	public string M_szThumbCoverAtlas
	{
		get { return _m_szThumbCoverAtlas; }
		set { __isset.m_szThumbCoverAtlas = true; _m_szThumbCoverAtlas = value; }
	}

	public string M_szThumbCoverSprite
	{
		get { return _m_szThumbCoverSprite; }
		set { __isset.m_szThumbCoverSprite = true; _m_szThumbCoverSprite = value; }
	}

	public string M_szCoverName
	{
		get { return _m_szCoverName; }
		set { __isset.m_szCoverName = true; _m_szCoverName = value; }
	}

	public string M_szMusicNameSprite
	{
		get { return _m_szMusicNameSprite; }
		set { __isset.m_szMusicNameSprite = true; _m_szMusicNameSprite = value; }
	}

	public string M_szSingerNameSprite
	{
		get { return _m_szSingerNameSprite; }
		set { __isset.m_szSingerNameSprite = true; _m_szSingerNameSprite = value; }
	}

	public string M_szAlbumNameSprite
	{
		get { return _m_szAlbumNameSprite; }
		set { __isset.m_szAlbumNameSprite = true; _m_szAlbumNameSprite = value; }
	}

	public int M_nPreviewOffset
	{
		get { return _m_nPreviewOffset; }
		set { __isset.m_nPreviewOffset = true; _m_nPreviewOffset = value; }
	}

	public int PlayType
	{
		get { return _PlayType; }
		set { __isset.PlayType = true; _PlayType = value; }
	}

	public int BgMusic
	{
		get { return _BgMusic; }
		set { __isset.BgMusic = true; _BgMusic = value; }
	}

	/// <summary>
	/// List properties store the caller's reference, so later changes made through that reference
	/// show up in the getters and in Write without touching the flag.
	/// </summary>
	public List<MusicLevelInfo> M_sTrd2LevelInfo
	{
		get { return _m_sTrd2LevelInfo; }
		set { __isset.m_sTrd2LevelInfo = true; _m_sTrd2LevelInfo = value; }
	}

	public List<MusicLevelInfo> M_sTrd4LevelInfo
	{
		get { return _m_sTrd4LevelInfo; }
		set { __isset.m_sTrd4LevelInfo = true; _m_sTrd4LevelInfo = value; }
	}

	public List<MusicLevelInfo> M_sDynLevelInfo
	{
		get { return _m_sDynLevelInfo; }
		set { __isset.m_sDynLevelInfo = true; _m_sDynLevelInfo = value; }
	}

	public List<MusicLevelInfo> LvsTraLevelInfo
	{
		get { return _LvsTraLevelInfo; }
		set { __isset.LvsTraLevelInfo = true; _LvsTraLevelInfo = value; }
	}

	public List<MusicLevelInfo> LvsDynLevelInfo
	{
		get { return _LvsDynLevelInfo; }
		set { __isset.LvsDynLevelInfo = true; _LvsDynLevelInfo = value; }
	}

	public List<int> DanceSoloPreferred
	{
		get { return _DanceSoloPreferred; }
		set { __isset.DanceSoloPreferred = true; _DanceSoloPreferred = value; }
	}

	public List<int> DanceSoloExclude
	{
		get { return _DanceSoloExclude; }
		set { __isset.DanceSoloExclude = true; _DanceSoloExclude = value; }
	}

	/// <summary>
	/// Returns the star value for one difficulty of the Trd2 table. EMusicLevel_Max is first
	/// resolved to the hardest level the traditional mode has, so callers can ask for the top level
	/// without knowing which levels exist. Missing or short data gives 0 rather than an exception.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public int GetTrd2StarLevel(EMusicLevel level)
	{
		// When no level is present, maxModeLevel hands back EMusicLevel_Max itself, and the count
		// check below decides whether that value happens to be a valid index.
		if (level == EMusicLevel.EMusicLevel_Max)
		{
			level = maxModeLevel(EDanceMode.DANCE_MODE_TRADITIONAL);
		}
		// The level must not be negative: this check lets a negative value through and the list
		// indexer then throws. The "0" display-time rule is not applied here, so an entry the
		// IsHave methods treat as absent still returns its stored star value.
		if (M_sTrd2LevelInfo != null && M_sTrd2LevelInfo.Count > (int)level)
		{
			return M_sTrd2LevelInfo[(int)level].M_nStarLevel;
		}
		return 0;
	}

	/// <summary>
	/// Same lookup as GetTrd2StarLevel but returns the display string; string.Empty here means no
	/// entry, which differs from the "0" string that the IsHave methods treat as an absent level.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public string GetTrd2DisplayTime(EMusicLevel level)
	{
		if (level == EMusicLevel.EMusicLevel_Max)
		{
			level = maxModeLevel(EDanceMode.DANCE_MODE_TRADITIONAL);
		}
		if (M_sTrd2LevelInfo != null && M_sTrd2LevelInfo.Count > (int)level)
		{
			return M_sTrd2LevelInfo[(int)level].M_szDisplayTime;
		}
		return string.Empty;
	}

	/// <summary>
	/// EMusicLevel_Max is resolved with the traditional-mode rule, which maxModeLevel checks
	/// against the Trd2 list, and the resulting level then indexes the Trd4 list.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public int GetTrd4StarLevel(EMusicLevel level)
	{
		if (level == EMusicLevel.EMusicLevel_Max)
		{
			level = maxModeLevel(EDanceMode.DANCE_MODE_TRADITIONAL);
		}
		if (M_sTrd4LevelInfo != null && M_sTrd4LevelInfo.Count > (int)level)
		{
			return M_sTrd4LevelInfo[(int)level].M_nStarLevel;
		}
		return 0;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public string GetTrd4DisplayTime(EMusicLevel level)
	{
		if (level == EMusicLevel.EMusicLevel_Max)
		{
			level = maxModeLevel(EDanceMode.DANCE_MODE_TRADITIONAL);
		}
		if (M_sTrd4LevelInfo != null && M_sTrd4LevelInfo.Count > (int)level)
		{
			return M_sTrd4LevelInfo[(int)level].M_szDisplayTime;
		}
		return string.Empty;
	}

	/// <summary>
	/// Dynamic-mode counterpart of the Trd2 getters; EMusicLevel_Max resolves against
	/// M_sDynLevelInfo through maxModeLevel's dynamic branch.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public int GetDynStarLevel(EMusicLevel level)
	{
		if (level == EMusicLevel.EMusicLevel_Max)
		{
			level = maxModeLevel(EDanceMode.DANCE_MODE_DYNAMIC);
		}
		if (M_sDynLevelInfo != null && M_sDynLevelInfo.Count > (int)level)
		{
			return M_sDynLevelInfo[(int)level].M_nStarLevel;
		}
		return 0;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public string GetDynDisplayTime(EMusicLevel level)
	{
		if (level == EMusicLevel.EMusicLevel_Max)
		{
			level = maxModeLevel(EDanceMode.DANCE_MODE_DYNAMIC);
		}
		if (M_sDynLevelInfo != null && M_sDynLevelInfo.Count > (int)level)
		{
			return M_sDynLevelInfo[(int)level].M_szDisplayTime;
		}
		return string.Empty;
	}

	/// <summary>
	/// Lovers-traditional counterpart; EMusicLevel_Max resolves through the branch of maxModeLevel
	/// that checks LvsTraLevelInfo.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public int GetLvsTrdStarLevel(EMusicLevel level)
	{
		if (level == EMusicLevel.EMusicLevel_Max)
		{
			level = maxModeLevel(EDanceMode.DANCE_MODE_LOVERS_TRADITIONAL);
		}
		if (LvsTraLevelInfo != null && LvsTraLevelInfo.Count > (int)level)
		{
			return LvsTraLevelInfo[(int)level].M_nStarLevel;
		}
		return 0;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public string GetLvsTrdDisplayTime(EMusicLevel level)
	{
		if (level == EMusicLevel.EMusicLevel_Max)
		{
			level = maxModeLevel(EDanceMode.DANCE_MODE_LOVERS_TRADITIONAL);
		}
		if (LvsTraLevelInfo != null && LvsTraLevelInfo.Count > (int)level)
		{
			return LvsTraLevelInfo[(int)level].M_szDisplayTime;
		}
		return string.Empty;
	}

	/// <summary>
	/// Lovers-dynamic counterpart; EMusicLevel_Max resolves through the branch of maxModeLevel that
	/// checks LvsDynLevelInfo.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public int GetLvsDynStarLevel(EMusicLevel level)
	{
		if (level == EMusicLevel.EMusicLevel_Max)
		{
			level = maxModeLevel(EDanceMode.DANCE_MODE_LOVERS_DYNAMIC);
		}
		if (LvsDynLevelInfo != null && LvsDynLevelInfo.Count > (int)level)
		{
			return LvsDynLevelInfo[(int)level].M_nStarLevel;
		}
		return 0;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public string GetLvsDynDisplayTime(EMusicLevel level)
	{
		if (level == EMusicLevel.EMusicLevel_Max)
		{
			level = maxModeLevel(EDanceMode.DANCE_MODE_LOVERS_DYNAMIC);
		}
		if (LvsDynLevelInfo != null && LvsDynLevelInfo.Count > (int)level)
		{
			return LvsDynLevelInfo[(int)level].M_szDisplayTime;
		}
		return string.Empty;
	}

	/// <summary>
	/// A level counts as present when the list exists, reaches that index, and the entry's display
	/// time is not exactly "0". A null display time compares unequal to "0" and so counts as
	/// present, and because == on strings is ordinal, values such as "00" or " 0" count as present
	/// too.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public bool IsTrd2HaveLevel(EMusicLevel level)
	{
		return M_sTrd2LevelInfo != null && M_sTrd2LevelInfo.Count > (int)level && M_sTrd2LevelInfo[(int)level].M_szDisplayTime != "0";
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public bool IsTrd4HaveLevel(EMusicLevel level)
	{
		return M_sTrd4LevelInfo != null && M_sTrd4LevelInfo.Count > (int)level && M_sTrd4LevelInfo[(int)level].M_szDisplayTime != "0";
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public bool IsDynHaveLevel(EMusicLevel level)
	{
		return M_sDynLevelInfo != null && M_sDynLevelInfo.Count > (int)level && M_sDynLevelInfo[(int)level].M_szDisplayTime != "0";
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public bool IsLvsTrdHaveLevel(EMusicLevel level)
	{
		return LvsTraLevelInfo != null && LvsTraLevelInfo.Count > (int)level && LvsTraLevelInfo[(int)level].M_szDisplayTime != "0";
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public bool IsLvsDynHaveLevel(EMusicLevel level)
	{
		return LvsDynLevelInfo != null && LvsDynLevelInfo.Count > (int)level && LvsDynLevelInfo[(int)level].M_szDisplayTime != "0";
	}

	/// <summary>
	/// Tests the mode against the predicates in a fixed order and returns the answer from the first
	/// one that matches; a mode matching none gives false. Traditional modes use the Trd2 table,
	/// and here traditional lovers is tested before dynamic lovers, the opposite of maxModeLevel
	/// and GetStarLev, which matters only for a mode that satisfies both.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public bool IsHaveLevel(EDanceMode eMode, EMusicLevel eLevel)
	{
		bool result = false;
		// Dynamic style is tested first, so a mode accepted by more than one predicate is answered
		// from the dynamic table.
		if (MusicDanceMain.IsDynamicStyleMode(eMode, false))
		{
			result = IsDynHaveLevel(eLevel);
		}
		else if (MusicDanceMain.IsTraditionalStyleMode(eMode, false))
		{
			result = IsTrd2HaveLevel(eLevel);
		}
		else if (MusicDanceMain.IsTraditionalLoversMode(eMode))
		{
			result = IsLvsTrdHaveLevel(eLevel);
		}
		else if (MusicDanceMain.IsDynamicLoversMode(eMode))
		{
			result = IsLvsDynHaveLevel(eLevel);
		}
		return result;
	}

	/// <summary>
	/// Picks the hardest present level for the mode by testing Crazy, Hard, Normal and Easy in that
	/// order with the mode's IsHave method. Example: if the Crazy entry's display time is "0" and
	/// the Hard entry's is "2:10", the result is Hard. If the mode matches no predicate or none of
	/// the four levels is present, EMusicLevel_Max comes back, so the result is not always a real
	/// level.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public EMusicLevel maxModeLevel(EDanceMode eMode)
	{
		if (MusicDanceMain.IsDynamicStyleMode(eMode, false))
		{
			if (IsDynHaveLevel(EMusicLevel.EMusicLevel_Crazy))
			{
				return EMusicLevel.EMusicLevel_Crazy;
			}
			if (IsDynHaveLevel(EMusicLevel.EMusicLevel_Hard))
			{
				return EMusicLevel.EMusicLevel_Hard;
			}
			if (IsDynHaveLevel(EMusicLevel.EMusicLevel_Normal))
			{
				return EMusicLevel.EMusicLevel_Normal;
			}
			if (IsDynHaveLevel(EMusicLevel.EMusicLevel_Easy))
			{
				return EMusicLevel.EMusicLevel_Easy;
			}
		}
		else if (MusicDanceMain.IsTraditionalStyleMode(eMode, false))
		{
			if (IsTrd2HaveLevel(EMusicLevel.EMusicLevel_Crazy))
			{
				return EMusicLevel.EMusicLevel_Crazy;
			}
			if (IsTrd2HaveLevel(EMusicLevel.EMusicLevel_Hard))
			{
				return EMusicLevel.EMusicLevel_Hard;
			}
			if (IsTrd2HaveLevel(EMusicLevel.EMusicLevel_Normal))
			{
				return EMusicLevel.EMusicLevel_Normal;
			}
			if (IsTrd2HaveLevel(EMusicLevel.EMusicLevel_Easy))
			{
				return EMusicLevel.EMusicLevel_Easy;
			}
		}
		else if (MusicDanceMain.IsDynamicLoversMode(eMode))
		{
			if (IsLvsDynHaveLevel(EMusicLevel.EMusicLevel_Crazy))
			{
				return EMusicLevel.EMusicLevel_Crazy;
			}
			if (IsLvsDynHaveLevel(EMusicLevel.EMusicLevel_Hard))
			{
				return EMusicLevel.EMusicLevel_Hard;
			}
			if (IsLvsDynHaveLevel(EMusicLevel.EMusicLevel_Normal))
			{
				return EMusicLevel.EMusicLevel_Normal;
			}
			if (IsLvsDynHaveLevel(EMusicLevel.EMusicLevel_Easy))
			{
				return EMusicLevel.EMusicLevel_Easy;
			}
		}
		else if (MusicDanceMain.IsTraditionalLoversMode(eMode))
		{
			if (IsLvsTrdHaveLevel(EMusicLevel.EMusicLevel_Crazy))
			{
				return EMusicLevel.EMusicLevel_Crazy;
			}
			if (IsLvsTrdHaveLevel(EMusicLevel.EMusicLevel_Hard))
			{
				return EMusicLevel.EMusicLevel_Hard;
			}
			if (IsLvsTrdHaveLevel(EMusicLevel.EMusicLevel_Normal))
			{
				return EMusicLevel.EMusicLevel_Normal;
			}
			if (IsLvsTrdHaveLevel(EMusicLevel.EMusicLevel_Easy))
			{
				return EMusicLevel.EMusicLevel_Easy;
			}
		}
		// EMusicLevel_Max doubles as "nothing found"; the getters above pass it unchanged to their
		// count check.
		return EMusicLevel.EMusicLevel_Max;
	}

	/// <summary>
	/// Gives -1 when the mode matches no predicate, but 0 from the getters when the mode matches
	/// and the level is out of range, so the two failures can be told apart. Passing
	/// EMusicLevel_Max selects the hardest present level of the chosen table.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public int GetStarLev(EDanceMode eMode, EMusicLevel eDifficulty)
	{
		if (MusicDanceMain.IsDynamicStyleMode(eMode, false))
		{
			return GetDynStarLevel(eDifficulty);
		}
		if (MusicDanceMain.IsTraditionalStyleMode(eMode, false))
		{
			return GetTrd2StarLevel(eDifficulty);
		}
		if (MusicDanceMain.IsDynamicLoversMode(eMode))
		{
			return GetLvsDynStarLevel(eDifficulty);
		}
		if (MusicDanceMain.IsTraditionalLoversMode(eMode))
		{
			return GetLvsTrdStarLevel(eDifficulty);
		}
		return -1;
	}

	/// <summary>
	/// True when any of the integers 0 to 3, cast to EMusicLevel, is a present level in the mode's
	/// table; the loop stops at the first hit. Values above 3 are never examined, and a mode
	/// matching no predicate gives false.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public bool IsHaveMusicData(EDanceMode eMode)
	{
		bool result = false;
		if (MusicDanceMain.IsDynamicStyleMode(eMode, false))
		{
			// The bound 4 is fixed; it comes neither from the list length nor from the enum.
			for (int i = 0; i < 4; i++)
			{
				if (IsDynHaveLevel((EMusicLevel)i))
				{
					result = true;
					break;
				}
			}
		}
		else if (MusicDanceMain.IsTraditionalStyleMode(eMode, false))
		{
			for (int i = 0; i < 4; i++)
			{
				if (IsTrd2HaveLevel((EMusicLevel)i))
				{
					result = true;
					break;
				}
			}
		}
		else if (MusicDanceMain.IsDynamicLoversMode(eMode))
		{
			for (int i = 0; i < 4; i++)
			{
				if (IsLvsDynHaveLevel((EMusicLevel)i))
				{
					result = true;
					break;
				}
			}
		}
		else if (MusicDanceMain.IsTraditionalLoversMode(eMode))
		{
			for (int i = 0; i < 4; i++)
			{
				if (IsLvsTrdHaveLevel((EMusicLevel)i))
				{
					result = true;
					break;
				}
			}
		}
		return result;
	}

	/// <summary>
	/// Reads fields until the stop marker and assigns them through the properties, so each field
	/// read also sets its flag. Fields absent from the input keep whatever the instance already
	/// held, flags included, so reading into a reused instance can mix old and new values.
	/// </summary>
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
			// These IDs must match the ones Write uses; changing one side alone makes the other
			// skip that field.
			switch (field.ID)
			{
			// Each case reads only when the wire type matches the expected type; otherwise the
			// value is skipped and the property, flag included, keeps its earlier state.
			case 1:
				if (field.Type == TType.I16)
				{
					M_wId = iprot.ReadI16();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 2:
				if (field.Type == TType.I32)
				{
					OfflineHideflag = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 3:
				if (field.Type == TType.I32)
				{
					Lock = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 4:
				if (field.Type == TType.I32)
				{
					UnLock = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 5:
				if (field.Type == TType.I32)
				{
					Tariff = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 6:
				if (field.Type == TType.I16)
				{
					NPri = iprot.ReadI16();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 7:
				if (field.Type == TType.Bool)
				{
					M_bNewFlag = iprot.ReadBool();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 8:
				if (field.Type == TType.String)
				{
					M_szName = iprot.ReadString();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 9:
				if (field.Type == TType.String)
				{
					M_szSinger = iprot.ReadString();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 10:
				if (field.Type == TType.String)
				{
					M_szAlbum = iprot.ReadString();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 11:
				if (field.Type == TType.String)
				{
					M_szStyle = iprot.ReadString();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 12:
				if (field.Type == TType.I32)
				{
					// Any 32-bit value is accepted and stored as EMusicType, including values
					// the enum does not name. Write sends it back unchanged.
					M_sFilter = (EMusicType)iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 13:
				if (field.Type == TType.String)
				{
					M_szDisplayBPM = iprot.ReadString();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 14:
				if (field.Type == TType.String)
				{
					M_PrefabsName = iprot.ReadString();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 15:
				if (field.Type == TType.String)
				{
					M_szCover = iprot.ReadString();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 16:
				if (field.Type == TType.String)
				{
					M_szThumbCoverAtlas = iprot.ReadString();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 17:
				if (field.Type == TType.String)
				{
					M_szThumbCoverSprite = iprot.ReadString();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 18:
				if (field.Type == TType.String)
				{
					M_szCoverName = iprot.ReadString();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 19:
				if (field.Type == TType.String)
				{
					M_szMusicNameSprite = iprot.ReadString();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 20:
				if (field.Type == TType.String)
				{
					M_szSingerNameSprite = iprot.ReadString();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 21:
				if (field.Type == TType.String)
				{
					M_szAlbumNameSprite = iprot.ReadString();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 22:
				if (field.Type == TType.I32)
				{
					M_nPreviewOffset = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 23:
				if (field.Type == TType.I32)
				{
					PlayType = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 24:
				if (field.Type == TType.I32)
				{
					BgMusic = iprot.ReadI32();
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 25:
				// Each list is built new by the helper, replacing any existing list reference
				// instead of appending to it.
				if (field.Type == TType.List)
				{
					M_sTrd2LevelInfo = ReadLevelInfoList(iprot);
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 26:
				if (field.Type == TType.List)
				{
					M_sTrd4LevelInfo = ReadLevelInfoList(iprot);
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 27:
				if (field.Type == TType.List)
				{
					M_sDynLevelInfo = ReadLevelInfoList(iprot);
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 28:
				if (field.Type == TType.List)
				{
					LvsTraLevelInfo = ReadLevelInfoList(iprot);
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 29:
				if (field.Type == TType.List)
				{
					LvsDynLevelInfo = ReadLevelInfoList(iprot);
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 30:
				if (field.Type == TType.List)
				{
					DanceSoloPreferred = ReadIntList(iprot);
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			case 31:
				if (field.Type == TType.List)
				{
					DanceSoloExclude = ReadIntList(iprot);
				}
				else
				{
					TProtocolUtil.Skip(iprot, field.Type);
				}
				break;
			// Unknown IDs are skipped whole, nested structs and lists included, so input carrying
			// extra fields can still be read.
			default:
				TProtocolUtil.Skip(iprot, field.Type);
				break;
			}
			// ReadFieldEnd runs after every field, skipped or not, which keeps the protocol's
			// field bookkeeping in step.
			iprot.ReadFieldEnd();
		}
		iprot.ReadStructEnd();
	}

	/// <summary>
	/// Reads a list header and then exactly Count elements, each through MusicLevelInfo.Read,
	/// keeping wire order. An empty list gives an empty non-null List, so the getters then report
	/// missing data for every level.
	/// </summary>
	private static List<MusicLevelInfo> ReadLevelInfoList(TProtocol iprot)
	{
		List<MusicLevelInfo> result = new List<MusicLevelInfo>();
		TList list = iprot.ReadListBegin();
		for (int i = 0; i < list.Count; i++)
		{
			MusicLevelInfo elem = new MusicLevelInfo();
			elem.Read(iprot);
			result.Add(elem);
		}
		iprot.ReadListEnd();
		return result;
	}

	/// <summary>
	/// Reads Count I32 values in wire order; duplicates are kept as sent.
	/// </summary>
	private static List<int> ReadIntList(TProtocol iprot)
	{
		List<int> result = new List<int>();
		TList list = iprot.ReadListBegin();
		for (int i = 0; i < list.Count; i++)
		{
			result.Add(iprot.ReadI32());
		}
		iprot.ReadListEnd();
		return result;
	}

	/// <summary>
	/// Writes fields in ascending ID order, each only when its flag is set, with strings and lists
	/// also needing a non-null value. One TField descriptor serves all fields: every write sets its
	/// name, type and ID before WriteFieldBegin, so nothing leaks from the previous field.
	/// WriteFieldStop always closes the fields, and Read's loop relies on it to end.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Write(TProtocol oprot)
	{
		TStruct struc = new TStruct("MusicListTabLine");
		oprot.WriteStructBegin(struc);
		TField field = new TField();
		if (__isset.m_wId)
		{
			field.Name = "m_wId";
			field.Type = TType.I16;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteI16(M_wId);
			oprot.WriteFieldEnd();
		}
		if (__isset.offlineHideflag)
		{
			field.Name = "offlineHideflag";
			field.Type = TType.I32;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(OfflineHideflag);
			oprot.WriteFieldEnd();
		}
		if (__isset.Lock)
		{
			field.Name = "Lock";
			field.Type = TType.I32;
			field.ID = 3;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(Lock);
			oprot.WriteFieldEnd();
		}
		if (__isset.UnLock)
		{
			field.Name = "UnLock";
			field.Type = TType.I32;
			field.ID = 4;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(UnLock);
			oprot.WriteFieldEnd();
		}
		if (__isset.Tariff)
		{
			field.Name = "Tariff";
			field.Type = TType.I32;
			field.ID = 5;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(Tariff);
			oprot.WriteFieldEnd();
		}
		if (__isset.nPri)
		{
			field.Name = "nPri";
			field.Type = TType.I16;
			field.ID = 6;
			oprot.WriteFieldBegin(field);
			oprot.WriteI16(NPri);
			oprot.WriteFieldEnd();
		}
		if (__isset.m_bNewFlag)
		{
			field.Name = "m_bNewFlag";
			field.Type = TType.Bool;
			field.ID = 7;
			oprot.WriteFieldBegin(field);
			oprot.WriteBool(M_bNewFlag);
			oprot.WriteFieldEnd();
		}
		// The helpers take the value and its flag separately, so a string whose flag is set but
		// whose value is null is left out of the output.
		WriteStringField(oprot, ref field, M_szName, __isset.m_szName, "m_szName", 8);
		WriteStringField(oprot, ref field, M_szSinger, __isset.m_szSinger, "m_szSinger", 9);
		WriteStringField(oprot, ref field, M_szAlbum, __isset.m_szAlbum, "m_szAlbum", 10);
		WriteStringField(oprot, ref field, M_szStyle, __isset.m_szStyle, "m_szStyle", 11);
		if (__isset.m_sFilter)
		{
			field.Name = "m_sFilter";
			field.Type = TType.I32;
			field.ID = 12;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32((int)M_sFilter);
			oprot.WriteFieldEnd();
		}
		WriteStringField(oprot, ref field, M_szDisplayBPM, __isset.m_szDisplayBPM, "m_szDisplayBPM", 13);
		WriteStringField(oprot, ref field, M_PrefabsName, __isset.m_PrefabsName, "m_PrefabsName", 14);
		WriteStringField(oprot, ref field, M_szCover, __isset.m_szCover, "m_szCover", 15);
		WriteStringField(oprot, ref field, M_szThumbCoverAtlas, __isset.m_szThumbCoverAtlas, "m_szThumbCoverAtlas", 16);
		WriteStringField(oprot, ref field, M_szThumbCoverSprite, __isset.m_szThumbCoverSprite, "m_szThumbCoverSprite", 17);
		WriteStringField(oprot, ref field, M_szCoverName, __isset.m_szCoverName, "m_szCoverName", 18);
		WriteStringField(oprot, ref field, M_szMusicNameSprite, __isset.m_szMusicNameSprite, "m_szMusicNameSprite", 19);
		WriteStringField(oprot, ref field, M_szSingerNameSprite, __isset.m_szSingerNameSprite, "m_szSingerNameSprite", 20);
		WriteStringField(oprot, ref field, M_szAlbumNameSprite, __isset.m_szAlbumNameSprite, "m_szAlbumNameSprite", 21);
		if (__isset.m_nPreviewOffset)
		{
			field.Name = "m_nPreviewOffset";
			field.Type = TType.I32;
			field.ID = 22;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(M_nPreviewOffset);
			oprot.WriteFieldEnd();
		}
		if (__isset.PlayType)
		{
			field.Name = "PlayType";
			field.Type = TType.I32;
			field.ID = 23;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(PlayType);
			oprot.WriteFieldEnd();
		}
		if (__isset.BgMusic)
		{
			field.Name = "BgMusic";
			field.Type = TType.I32;
			field.ID = 24;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(BgMusic);
			oprot.WriteFieldEnd();
		}
		WriteLevelInfoField(oprot, ref field, M_sTrd2LevelInfo, __isset.m_sTrd2LevelInfo, "m_sTrd2LevelInfo", 25);
		WriteLevelInfoField(oprot, ref field, M_sTrd4LevelInfo, __isset.m_sTrd4LevelInfo, "m_sTrd4LevelInfo", 26);
		WriteLevelInfoField(oprot, ref field, M_sDynLevelInfo, __isset.m_sDynLevelInfo, "m_sDynLevelInfo", 27);
		WriteLevelInfoField(oprot, ref field, LvsTraLevelInfo, __isset.LvsTraLevelInfo, "LvsTraLevelInfo", 28);
		WriteLevelInfoField(oprot, ref field, LvsDynLevelInfo, __isset.LvsDynLevelInfo, "LvsDynLevelInfo", 29);
		WriteIntListField(oprot, ref field, DanceSoloPreferred, __isset.DanceSoloPreferred, "DanceSoloPreferred", 30);
		WriteIntListField(oprot, ref field, DanceSoloExclude, __isset.DanceSoloExclude, "DanceSoloExclude", 31);
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}

	/// <summary>
	/// Does nothing unless the value is non-null and its flag is set; otherwise writes one String
	/// field with the given name and ID. An empty string is still written, since only null is
	/// excluded.
	/// </summary>
	private static void WriteStringField(TProtocol oprot, ref TField field, string value, bool isSet, string name, short id)
	{
		if (value == null || !isSet)
		{
			return;
		}
		field.Name = name;
		field.Type = TType.String;
		field.ID = id;
		oprot.WriteFieldBegin(field);
		oprot.WriteString(value);
		oprot.WriteFieldEnd();
	}

	/// <summary>
	/// Writes a list header of Struct elements carrying value.Count, then each element through its
	/// own Write. Every element must be non-null, or elem.Write throws after the header has already
	/// announced the count.
	/// </summary>
	private static void WriteLevelInfoField(TProtocol oprot, ref TField field, List<MusicLevelInfo> value, bool isSet, string name, short id)
	{
		if (value == null || !isSet)
		{
			return;
		}
		field.Name = name;
		field.Type = TType.List;
		field.ID = id;
		oprot.WriteFieldBegin(field);
		oprot.WriteListBegin(new TList(TType.Struct, value.Count));
		foreach (MusicLevelInfo elem in value)
		{
			elem.Write(oprot);
		}
		oprot.WriteListEnd();
		oprot.WriteFieldEnd();
	}

	/// <summary>
	/// Same shape as WriteLevelInfoField with I32 elements; values are written in list order,
	/// duplicates included.
	/// </summary>
	private static void WriteIntListField(TProtocol oprot, ref TField field, List<int> value, bool isSet, string name, short id)
	{
		if (value == null || !isSet)
		{
			return;
		}
		field.Name = name;
		field.Type = TType.List;
		field.ID = id;
		oprot.WriteFieldBegin(field);
		oprot.WriteListBegin(new TList(TType.I32, value.Count));
		foreach (int elem in value)
		{
			oprot.WriteI32(elem);
		}
		oprot.WriteListEnd();
		oprot.WriteFieldEnd();
	}

	/// <summary>
	/// Prints every property whether or not its flag is set, so unset fields show their defaults.
	/// Null strings add nothing after their label, and the list fields go through object.ToString,
	/// which for List&lt;T&gt; gives the type name rather than the elements.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public override string ToString()
	{
		StringBuilder sb = new StringBuilder("MusicListTabLine(");
		sb.Append("M_wId: ");
		sb.Append(M_wId);
		sb.Append(",OfflineHideflag: ");
		sb.Append(OfflineHideflag);
		sb.Append(",Lock: ");
		sb.Append(Lock);
		sb.Append(",UnLock: ");
		sb.Append(UnLock);
		sb.Append(",Tariff: ");
		sb.Append(Tariff);
		sb.Append(",NPri: ");
		sb.Append(NPri);
		sb.Append(",M_bNewFlag: ");
		sb.Append(M_bNewFlag);
		sb.Append(",M_szName: ");
		sb.Append(M_szName);
		sb.Append(",M_szSinger: ");
		sb.Append(M_szSinger);
		sb.Append(",M_szAlbum: ");
		sb.Append(M_szAlbum);
		sb.Append(",M_szStyle: ");
		sb.Append(M_szStyle);
		sb.Append(",M_sFilter: ");
		// M_sFilter is boxed so its enum name is printed, or the plain number when the value has
		// no name.
		sb.Append((object)M_sFilter);
		sb.Append(",M_szDisplayBPM: ");
		sb.Append(M_szDisplayBPM);
		sb.Append(",M_PrefabsName: ");
		sb.Append(M_PrefabsName);
		sb.Append(",M_szCover: ");
		sb.Append(M_szCover);
		sb.Append(",M_szThumbCoverAtlas: ");
		sb.Append(M_szThumbCoverAtlas);
		sb.Append(",M_szThumbCoverSprite: ");
		sb.Append(M_szThumbCoverSprite);
		sb.Append(",M_szCoverName: ");
		sb.Append(M_szCoverName);
		sb.Append(",M_szMusicNameSprite: ");
		sb.Append(M_szMusicNameSprite);
		sb.Append(",M_szSingerNameSprite: ");
		sb.Append(M_szSingerNameSprite);
		sb.Append(",M_szAlbumNameSprite: ");
		sb.Append(M_szAlbumNameSprite);
		sb.Append(",M_nPreviewOffset: ");
		sb.Append(M_nPreviewOffset);
		sb.Append(",PlayType: ");
		sb.Append(PlayType);
		sb.Append(",BgMusic: ");
		sb.Append(BgMusic);
		sb.Append(",M_sTrd2LevelInfo: ");
		sb.Append((object)M_sTrd2LevelInfo);
		sb.Append(",M_sTrd4LevelInfo: ");
		sb.Append((object)M_sTrd4LevelInfo);
		sb.Append(",M_sDynLevelInfo: ");
		sb.Append((object)M_sDynLevelInfo);
		sb.Append(",LvsTraLevelInfo: ");
		sb.Append((object)LvsTraLevelInfo);
		sb.Append(",LvsDynLevelInfo: ");
		sb.Append((object)LvsDynLevelInfo);
		sb.Append(",DanceSoloPreferred: ");
		sb.Append((object)DanceSoloPreferred);
		sb.Append(",DanceSoloExclude: ");
		sb.Append((object)DanceSoloExclude);
		sb.Append(")");
		return sb.ToString();
	}

}
