/*
 * Keeps the song-selection screen's state and turns user choices into data loads, UI events and
 * server messages. InitData builds per-category song lists from the loader's table, keeping only
 * songs that have chart data in the current dance mode, adds the saved favorites, sorts every list
 * and applies a filter. SetMusicFilter either points the shown list at a built category or, for
 * Hot and Activity, asks the server and arms a timeout tick. Selecting a song or difficulty
 * recomputes a start style (start, download or locked) from per-mode extra data, local file
 * presence and unlock flags, and StartByStage acts on that style. Server replies for rankings, hot
 * songs, lock info and unlocks flow back into the same dictionaries and are announced through
 * EventMgr. MusicMode must be set before InitData, because both the chart filter and the extra
 * data are taken for that mode.
 */
using System.Collections.Generic;
using System;
using System.Runtime.CompilerServices;
using Thrift.Protocol;
/// <summary>
/// Singleton that owns the song-selection state: per-category song lists, the current mode,
/// difficulty and song, per-mode extra data (best rank, rankings) and the per-song unlock flags.
/// </summary>
public class SelectMuscMgr
{
    /// <summary>
    /// The constructor is private, so the static s_Instance is the only object and
    /// OnMusicRecordInfo is registered once, when the type is first used.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    SelectMuscMgr()
    {
        EventMgr.Instance.RegisterEvent(EEventType.SelectMusic_ShowRankingList, OnMusicRecordInfo);
    }

    /// <summary>
    /// The finalizer removes the ranking-list handler that the constructor added.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    ~SelectMuscMgr()
    {
        EventMgr.Instance.UnRegisterEvent(EEventType.SelectMusic_ShowRankingList, OnMusicRecordInfo);
    }

    #region MemberFiled
    /// <summary>
    /// Maps each category to its song list. InitData creates one list for every type from Chn up to
    /// Max, and Hot and Activity are filled later by server replies. The same MusicListTabLine
    /// object can sit in several lists at once: its own category, New, All and Favorite.
    /// </summary>
    Dictionary<EMusicType, List<MusicListTabLine>> m_DicMusicData = new Dictionary<EMusicType, List<MusicListTabLine>>();
    /// <summary>
    /// Holds a reference to one of the dictionary's lists, not a copy. Changes made to that list,
    /// such as AddDelFavorite on Favorite, show through immediately.
    /// </summary>
    List<MusicListTabLine> m_lstShowMusicData;
    EMusicType m_eType;
    EMusicLevel m_eDifficulty;
    EDanceMode m_eMusicMode;
    MusicListTabLine m_SelectMusicData;
    /// <summary>
    /// There is one extra-data dictionary per dance mode, keyed by song ID and chosen by
    /// GetExtraDataDic. InitMusicExtraData fills only the dictionary for the current mode.
    /// </summary>
    Dictionary<int, MusicExtraData> m_dicTradMusicExtraData = new Dictionary<int, MusicExtraData>();
    Dictionary<int, MusicExtraData> m_dicDynaMusicExtraData = new Dictionary<int, MusicExtraData>();
    Dictionary<int, MusicExtraData> m_dicBattleMusicExtraData = new Dictionary<int, MusicExtraData>();
    Dictionary<int, MusicExtraData> m_dicTradLoversMusicExtraData = new Dictionary<int, MusicExtraData>();
    Dictionary<int, MusicExtraData> m_dicDynaLoversMusicExtraData = new Dictionary<int, MusicExtraData>();
    /// <summary>
    /// Unlock flag per song ID, where 0 means locked and any other value means unlocked (see
    /// IsMusicLock). The flags are merged from ConfigDB, the table's Lock column and server
    /// replies.
    /// </summary>
    Dictionary<Int16, byte> m_dicMusicUnlockData = new Dictionary<Int16, byte>();
    /// <summary>
    /// Recomputed by UpdateMusicStyle whenever the song, difficulty or unlock data changes.
    /// StartByStage branches on it.
    /// </summary>
    ESelectMusic_StartStyle m_eCurSelectMusicStyle;
    /// <summary>
    /// Songs whose table Lock is 0. Send_QueryMusicLockInfo rebuilds this list and sorts it by
    /// priority.
    /// </summary>
    List<MusicListTabLine> m_lstDefauleUnlockMusic = new List<MusicListTabLine>();
    /// <summary>
    /// Prefab names of downloads still in flight. DownloadMusic adds a name and OnDownloadMusicEnd
    /// removes it, which stops a second download of the same song from starting meanwhile.
    /// </summary>
    List<string> m_lstDownloadingMusic = new List<string>();
    /// <summary>
    /// Deadline for the Hot or Activity loading tick, in realtimeSinceStartup seconds. A value of 0
    /// means the tick is disarmed.
    /// </summary>
    float m_fTickLoadingMusicLstEndTime;
    /// <summary>
    /// Set when the lock-info reply arrives. From then on Send_QueryMusicLockInfo returns at once.
    /// The shown code only ever sets it to true.
    /// </summary>
    bool m_bQueryedLockMusic;
    /// <summary>
    /// One object is reused for every download progress event and its fields are overwritten on
    /// each callback. Listeners therefore see the same instance every time.
    /// </summary>
    DownloadMusicCallbackData DownCallbackData = new DownloadMusicCallbackData();

    public static bool NewUI = true;

    #endregion
    #region Manager Single
    /// <summary>
    /// Created during type initialization, which runs the constructor and its event registration.
    /// </summary>
    static readonly SelectMuscMgr s_Instance = new SelectMuscMgr();
    public static SelectMuscMgr Instance
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return s_Instance; }
    }
    #endregion

    #region


    /// <summary>
    /// Rebuilds every category from scratch for the current m_eMusicMode and finally applies
    /// DefaultFilter. The current song selection is kept and is sent with the InitListPos event.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void InitData(EMusicType DefaultFilter = EMusicType.All)
    {
        if (m_DicMusicData == null)
            return;

        // Extra data for the mode is built first, because UpdateMusicStyle and the rank queries
        // read it once a song is selected.
        InitMusicExtraData();
        m_DicMusicData.Clear();
        // Creates an empty list for each value from Chn up to, but not including, Max.
        // IsHaveThisType and SetMusicFilter accept only types that got a list here.
        for (EMusicType eListType = EMusicType.Chn; eListType < EMusicType.Max; ++eListType)
        {
            m_DicMusicData.Add(eListType, new List<MusicListTabLine>());
        }

        DataLoader loader = DataLoader.GetInstance();

        int nCount = loader.GetMusicListCount();
        for (int i = 0; i < nCount; i++)
        {
            MusicListTabLine data = loader.GetMusicListByIndex(i);
            if (data == null)
                continue;
            // Entries with a nonzero BgMusic never enter any list, not even All.
            if (data.BgMusic != 0)
                continue;

            EMusicType eType = data.M_sFilter;
            // An entry whose filter is negative or at least Max is dropped entirely. It is not
            // added to New or All either.
            if ((int)eType < 0 || eType >= EMusicType.Max)
                continue;

            bool bFind = false;
            // A song is kept if any difficulty from Easy up to Max has chart data in the current
            // mode. For example, a song with only one chart in the traditional mode still appears
            // there, while a song with none is left out of every list.
            for (EMusicLevel eLevel = EMusicLevel.EMusicLevel_Easy; eLevel < EMusicLevel.EMusicLevel_Max;++eLevel )
            {
                if (MusicDanceMain.GetInstance().HasMusicData(m_eMusicMode, data.M_wId, eLevel))
                {
                    bFind = true;
                    break;
                }
            }
            if (!bFind)
                continue;

            // The same object goes into its own category, into New when flagged, and into All.
            AddMusicDataToListByFilterType(eType, data);
            if (data.M_bNewFlag)
                AddMusicDataToListByFilterType(EMusicType.New, data);

            AddMusicDataToListByFilterType(EMusicType.All, data);
        }


        // Favorites are stored per character ID, and 0 is used when no user info is loaded.
        long lCharId = ControlPlayer.UserInfo == null ? 0 : ControlPlayer.UserInfo.CharId;
        string strFav = ConfigDB.GetFavoriteMusic(lCharId);
        char[] separators = {','};
        if (!string.IsNullOrEmpty(strFav))
        {
            // DestoryData writes IDs with a trailing comma. RemoveEmptyEntries drops the empty
            // last piece, so "12,40," becomes "12" and "40".
            string[] arrayFav = strFav.Split(separators, StringSplitOptions.RemoveEmptyEntries);
            foreach (string strFavItem in arrayFav)
            {
                if (string.IsNullOrEmpty(strFavItem))
                    continue;

                int nFav = 0;
                // If parsing fails, nFav stays 0 and song 0 is looked up. Favorites skip the
                // chart-data and BgMusic checks that the other categories go through.
                int.TryParse(strFavItem, out nFav);

                MusicListTabLine data = GlobalScriptInstanceMgr.Instance._DataLoader.GetMusicData(nFav);
                if (data != null)
                    AddMusicDataToListByFilterType(EMusicType.Favorite, data);
            }
        }

        // Each list is sorted by descending NPri. Hot and Activity are still empty at this point
        // and are not sorted when their replies arrive.
        for (EMusicType eType = EMusicType.Chn; eType < EMusicType.Max; ++eType)
        {
            m_DicMusicData[eType].Sort(SortMusicListPri);
        }

        // SetMusicFilter needs the lists built above, so it must come after the sort. The
        // InitListPos event carries the selection, which may be null.
        SetMusicFilter(DefaultFilter);
        EventMgr.Instance.FireEvent(EEventType.SelectMusic_InitListPos, m_SelectMusicData);
    }

    /// <summary>
    /// Persists the Favorite list and then clears all state. Afterwards GetMusicDataLst returns
    /// null until InitData runs again.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void DestoryData()
    {
        if (m_DicMusicData != null && m_DicMusicData.ContainsKey(EMusicType.Favorite))
        {
            string strFav = string.Empty;
            // Writes each ID followed by a comma. For example, favorites 12 and 40 become
            // "12,40,", which InitData parses back.
            foreach (MusicListTabLine MusicLineData in m_DicMusicData[EMusicType.Favorite])
            {
                if (MusicLineData == null)
                    continue;
                strFav += MusicLineData.M_wId.ToString() + ",";
            }

            long lCharId = 0;
            if (ControlPlayer.UserInfo != null)
                lCharId = ControlPlayer.UserInfo.CharId;
            ConfigDB.SaveFavoriteMusic(lCharId, ref strFav);
        }

        ResetData();
    }

    /// <summary>
    /// If IndexOf already finds the entry, it is replaced in place rather than appended. Repeated
    /// calls, such as a second Hot reply, therefore do not duplicate songs. Types without a list
    /// are ignored.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void AddMusicDataToListByFilterType(EMusicType eType, MusicListTabLine data)
    {
        if (m_DicMusicData == null || !IsHaveThisType(eType) || data == null)
            return;
        int nIndex = m_DicMusicData[eType].IndexOf(data);
        if (nIndex >= 0)
        {
            m_DicMusicData[eType][nIndex] = data;
        }
        else
        {
            m_DicMusicData[eType].Add(data);
        }
    }

    /// <summary>
    /// Returns the live list rather than a copy. It returns null for a type with no list, which is
    /// the case for every type before InitData or after ResetData.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public List<MusicListTabLine> GetMusicDataLst(EMusicType eType)
    {
        if (m_DicMusicData == null || !IsHaveThisType(eType))
            return null;
        return m_DicMusicData[eType];
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    private bool IsHaveThisType(EMusicType eType)
    {
        if (m_DicMusicData == null)
            return false;
        return m_DicMusicData.ContainsKey(eType);
    }

    /// <summary>
    /// Exposes the live default-unlocked list, which Send_QueryMusicLockInfo rebuilds.
    /// </summary>
    public List<MusicListTabLine> DefauleUnlockMusic { [MethodImpl(MethodImplOptions.NoInlining)] get { return m_lstDefauleUnlockMusic; } }

    /// <summary>
    /// 重置数据
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void ResetData()
    {
        // Each list is emptied before the dictionary is cleared. Any holder of a list reference,
        // such as m_lstShowMusicData, therefore sees an empty list.
        if (m_DicMusicData != null)
        {
            foreach (var pair in m_DicMusicData)
                pair.Value.Clear();

            m_DicMusicData.Clear();
        }

        // ClearTemporaryData runs on every entry before the dictionary drops it. The same steps
        // repeat for each of the five mode dictionaries.
        if (m_dicTradMusicExtraData != null)
        {
            foreach (var pair in m_dicTradMusicExtraData)
                pair.Value.ClearTemporaryData();

            m_dicTradMusicExtraData.Clear();
        }

        if (m_dicDynaMusicExtraData != null)
        {
            foreach (var pair in m_dicDynaMusicExtraData)
                pair.Value.ClearTemporaryData();

            m_dicDynaMusicExtraData.Clear();
        }

        if (m_dicBattleMusicExtraData != null)
        {
            foreach (var pair in m_dicBattleMusicExtraData)
                pair.Value.ClearTemporaryData();

            m_dicBattleMusicExtraData.Clear();
        }

        if (m_dicTradLoversMusicExtraData != null)
        {
            foreach (var pair in m_dicTradLoversMusicExtraData)
                pair.Value.ClearTemporaryData();

            m_dicTradLoversMusicExtraData.Clear();
        }

        if (m_dicDynaLoversMusicExtraData != null)
        {
            foreach (var pair in m_dicDynaLoversMusicExtraData)
                pair.Value.ClearTemporaryData();

            m_dicDynaLoversMusicExtraData.Clear();
        }

        // After a reset the difficulty goes back to Easy and no song is selected. The loading-list
        // timer is disarmed and its update handler removed.
        m_eDifficulty = EMusicLevel.EMusicLevel_Easy;
        m_SelectMusicData = null;
        m_fTickLoadingMusicLstEndTime = 0;
        // Also stops a pending Hot or Activity timeout, so OnUpdate does not fire after the reset.
        MainLoopScript.DelUpdateHandler(OnUpdate);
    }

    /// <summary>
    /// Any mode outside these five gets null. Callers treat that as having no extra data:
    /// GetMusicExtraData returns null, InitMusicExtraData does nothing, and UpdateMusicStyle falls
    /// back to START.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private Dictionary<int, MusicExtraData> GetExtraDataDic(EDanceMode eMode)
    {
        switch (eMode)
        {
            case EDanceMode.DANCE_MODE_DYNAMIC:
                return m_dicDynaMusicExtraData;
            case EDanceMode.DANCE_MODE_TRADITIONAL:
                return m_dicTradMusicExtraData;
            case EDanceMode.DANCE_MODE_BATTLE:
                return m_dicBattleMusicExtraData;
            case EDanceMode.DANCE_MODE_LOVERS_DYNAMIC:
                return m_dicDynaLoversMusicExtraData;
            case EDanceMode.DANCE_MODE_LOVERS_TRADITIONAL:
                return m_dicTradLoversMusicExtraData;
        }
        return null;
    }

    /// <summary>
    /// Scans the All list linearly, so only songs that passed InitData's filters for the current
    /// mode count.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool IsHasThisMusic(int musicID)
    {
        if (m_DicMusicData == null || !m_DicMusicData.ContainsKey(EMusicType.All))
            return false;

        List<MusicListTabLine> allMusic = m_DicMusicData[EMusicType.All];
        if (null == allMusic)
            return false;

        bool bRet = false;
        foreach (MusicListTabLine item in allMusic)
        {
            if (null == item)
                continue;

            if (item.M_wId == musicID)
            {
                bRet = true;
                break;
            }
        }
        return bRet;
    }

    /// <summary>
    /// 但前模式下的 音乐数据
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public MusicExtraData GetMusicExtraData(int nID)
    {
        // Looks up the current mode only. It returns null when the mode has no dictionary or the
        // ID was never loaded.
        Dictionary<int, MusicExtraData> dic = GetExtraDataDic(m_eMusicMode);
        if (dic == null)
            return null;

        if (!dic.ContainsKey(nID))
        {
            return null;
        }

        MusicExtraData data = dic[nID];
        return data;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public EScoreRank GetMusicBestRank(int iId)
    {
        // Without extra data the rank is EScoreRank_NONE.
        MusicExtraData data = GetMusicExtraData(iId);
        if (data == null)
            return EScoreRank.EScoreRank_NONE;
        return data.GetBestRank();
    }

    /// <summary>
    /// 初始化附加音乐数据
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void InitMusicExtraData()
    {
        // Creates a fresh MusicExtraData for every non-null table entry, including those that
        // InitData leaves out of the lists. An existing entry is replaced, so re-running it
        // discards the rankings cached for that mode.
        Dictionary<int, MusicExtraData> dic = GetExtraDataDic(m_eMusicMode);
        if (dic == null)
            return;
        int nCount = DataLoader.GetInstance().GetMusicListCount();
        for (int i = 0; i < nCount; i++)
        {
            MusicListTabLine data = GlobalScriptInstanceMgr.Instance._DataLoader.GetMusicDataByIndex(i);
            if (data == null)
                continue;
            MusicExtraData extraData = new MusicExtraData(m_eMusicMode, data);
            if (dic.ContainsKey(data.M_wId))
            {
                dic[data.M_wId] = extraData;
                continue;
            }

            dic.Add(data.M_wId, extraData);
        }
    }
    #endregion

    #region Methods

    public EMusicType MusicFilterType { [MethodImpl(MethodImplOptions.NoInlining)] get { return m_eType; } [MethodImpl(MethodImplOptions.NoInlining)] set { m_eType = value; } }

    public MusicListTabLine SelectMusicData { [MethodImpl(MethodImplOptions.NoInlining)] get { return m_SelectMusicData; } }

    /// <summary>
    /// The setter only stores the mode. OnSelectMode is the path that also rebuilds the lists and
    /// extra data.
    /// </summary>
    public EDanceMode MusicMode { [MethodImpl(MethodImplOptions.NoInlining)] get { return m_eMusicMode; } [MethodImpl(MethodImplOptions.NoInlining)] set { m_eMusicMode = value; } }
    public List<MusicListTabLine> ShowMusicDataList { [MethodImpl(MethodImplOptions.NoInlining)] get { return m_lstShowMusicData; } }
    /// <summary>
    /// EMusicLevel_Max is accepted and handled elsewhere as the song's highest level for the mode
    /// (see SelectMusic and SendQueryMusicRecord).
    /// </summary>
    public EMusicLevel MusicDifficulty { [MethodImpl(MethodImplOptions.NoInlining)] get { return m_eDifficulty; } [MethodImpl(MethodImplOptions.NoInlining)] set { m_eDifficulty = value; } }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void InitMusicList(EMusicType eType)
    {
        // For a type with no list the shown list becomes null, and the event is still fired.
        m_lstShowMusicData = GetMusicDataLst(eType);
        EventMgr.Instance.FireEvent(EEventType.SelectMusic_InitMusicLst, eType);
    }
    #endregion

    #region event method
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void OnUpdate(float fTime)
    {
        // OnUpdate is registered only while a Hot or Activity load is pending. Once the deadline
        // passes, the tick ends with the "no music of this type" tip.
        if (this.m_fTickLoadingMusicLstEndTime > 0 && m_fTickLoadingMusicLstEndTime <= UnityEngine.Time.realtimeSinceStartup)
        {
            EndLoadingMusicLstTick(true);
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SetMusicFilter(EMusicType eType)
    {
        // An unknown type shows a tip and leaves the current filter unchanged.
        if (!IsHaveThisType(eType))
        {
            MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.DONT_HAVE_THIS_TYPE_OF_MUSIC, 1);
            return;
        }

        this.MusicFilterType = eType;
        // The listed local types show their list at once. Hot and Activity send a query and arm
        // the timeout, and the list is shown when the reply arrives while the filter still
        // matches. Any other type that has a list only updates the stored filter and sends the
        // filter-group event.
        switch (MusicFilterType)
        {
            case EMusicType.Chn:
            case EMusicType.EurUsa:
            case EMusicType.JpKor:
            case EMusicType.Ele:
            case EMusicType.All:
			case EMusicType.Favorite:
            case EMusicType.New: InitMusicList(eType); break;
            case EMusicType.Hot: Send_QueryHotMusicLst(); StartLoadingMusicLstTick(); break;
            case EMusicType.Activity: Send_QueryMusicActivity(); StartLoadingMusicLstTick(); break;
        }

        EventMgr.Instance.FireEvent(EEventType.SelectMusic_UpdateFilterGroup, eType);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void OnSelectMode(EDanceMode _Mode)
    {
        // Does nothing if the mode is unchanged. InitData(All) overwrites the filter, so the old
        // filter is saved first and restored at the end.
        if (MusicMode != _Mode)
        {
            EMusicType savedFilter = this.MusicFilterType;
            MusicMode = _Mode;
            InitData(EMusicType.All);
            EventMgr.Instance.FireEvent(EEventType.SelectMusic_SelectMode, MusicMode);

            bool bNeedInitListPos = true;
            // When the screen is open, SwitchModeSelectMusic decides whether the list position is
            // reset. If it is not, the current difficulty is reapplied so that style and records
            // refresh for the new mode. SelectDifficulty ignores a level the song lacks in that
            // mode.
            if (DynamicUI.GetInstance().SelectMusciUI.IsShow())
            {
                bNeedInitListPos = DynamicUI.GetInstance().SelectMusciUI.SwitchModeSelectMusic();
            }

            if (!bNeedInitListPos)
                SelectDifficulty(MusicDifficulty);

            // Restoring Hot or Activity here sends a new server query.
            SetMusicFilter(savedFilter);
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SelectMusic(MusicListTabLine MusicData, bool bUpdateDetailUI = true)
    {
        if (null == MusicData)
        {
            return;
        }

        // The style is computed before the load, so the detail UI reads a current start style.
        m_SelectMusicData = MusicData;
        UpdateMusicStyle();
        EMusicLevel eLevel = MusicDifficulty;
        // With difficulty Max, the song's highest level in the mode is loaded, and MusicDifficulty
        // itself stays Max.
        if (MusicDifficulty == EMusicLevel.EMusicLevel_Max)
            eLevel = m_SelectMusicData.maxModeLevel(m_eMusicMode);

        LoadMusicData(m_eMusicMode, m_SelectMusicData.M_wId, eLevel, null);
        // The preview plays only when the music file already exists locally.
        if (MusicMgr.Instance.IsExistMusic(m_SelectMusicData.M_wId))
            SoundTools.PlayMusic(m_SelectMusicData.M_wId, m_SelectMusicData.M_nPreviewOffset, true, SoundTools.EMusicPlayType.Audition, true);

        if (bUpdateDetailUI)
        {
            EventMgr.Instance.FireEvent(EEventType.SelectMusic_InitMusicInfo, m_SelectMusicData);
        }
    }

    /// <summary>
    /// 选择随机音乐
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void OnSelectRandomMusic()
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SelectDifficulty(EMusicLevel eLevel)
    {       
        if (m_SelectMusicData == null)
            return;
        // A level the song does not have in the current mode is ignored completely: no state
        // changes and no events.
        if (m_SelectMusicData.IsHaveLevel(m_eMusicMode, eLevel))
        {
            MusicDifficulty = eLevel;
        }
        else
        {
            return;
        }
        UpdateMusicStyle();
        EventMgr.Instance.FireEvent(EEventType.SelectMusic_UpdateDifficulty, m_SelectMusicData);
        // Records are checked after the difficulty changes, because they are cached per level.
        CheckRecord(m_SelectMusicData);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void UpdateMusicStyle()
    {
        if (m_SelectMusicData == null)
        {
            return;
        }

        // The checks are ordered: no extra data gives START, a missing file gives DOWNLOAD, and a
        // lock gives LOCKED, otherwise START. Because download is checked first, a locked song
        // that is not downloaded shows DOWNLOAD.
        MusicExtraData extraData = GetMusicExtraData(m_SelectMusicData.M_wId);
        if (extraData == null)
        {
            m_eCurSelectMusicStyle = ESelectMusic_StartStyle.START;
            return;
        }

        // Also stores the download need on the extra data, which OnDownloadMusicEnd clears after a
        // successful download.
        extraData.IsNeedDownload = !MusicMgr.Instance.IsExistMusic(m_SelectMusicData.M_wId);

        if (extraData.IsNeedDownload)
        {
            m_eCurSelectMusicStyle = ESelectMusic_StartStyle.DOWNLOAD;
            return;
        }

        if (Instance.IsMusicLock(m_SelectMusicData.M_wId, MusicDifficulty))
        {
            m_eCurSelectMusicStyle = ESelectMusic_StartStyle.LOCKED;
            return;
        }

        m_eCurSelectMusicStyle = ESelectMusic_StartStyle.START;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void CheckRecord(MusicListTabLine SelectData)
    {
        if (SelectData == null)
            return;
        MusicExtraData data = GetMusicExtraData(SelectData.M_wId);

        if (data == null)
            return;
        ClientLog.Instance.LogEx("CheckRecord 0: ");
        // Rankings are cached per difficulty on the extra data. If none are cached, the record UI
        // is reset and ranks 0 to RECORD_NUM-1 are requested (0 to 9 if RECORD_NUM were 10). The
        // reply is handled in OnMusicRecordInfo.
        if (data.GetRecordInfoList(MusicDifficulty) == null)
        {
            EventMgr.Instance.FireEvent(EEventType.SelectMusic_InitRecord, SelectData);
            SendQueryMusicRecord(SelectData.M_wId, 0, CommonHeader.RECORD_NUM - 1);
        }
        else
        {
            EventMgr.Instance.FireEvent(EEventType.SelectMusic_UpdateRecord, SelectData);

        }
    }


    int SelectMusicID
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // 0 when no song is selected.
            if (m_SelectMusicData == null)
                return 0;
            return m_SelectMusicData.M_wId;
        }
    }

    string SelectMusicPrefabName
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // An empty string when no song is selected.
            if (m_SelectMusicData == null)
                return string.Empty;
            return m_SelectMusicData.M_PrefabsName;
        }
    }

    /// <summary>
    /// ORs bit nBit into nValue. For example, nValue 1 with nBit 2 gives mask 4 and result 5. It is
    /// meant for nBit 0 through 7, the bits of a byte.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static byte SetFlag(byte nValue, int nBit, byte flag)
    {
        byte nResult;
        byte nMask = (byte)(1 << nBit);
        nResult = (byte)(nValue | nMask);
        return nResult;
    }

    /// <summary>
    /// True when bit nBit is set. For example, 5 with bit 2 gives 5 &amp; 4 = 4, so true, and with
    /// bit 1 gives 0, so false.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static bool GetFlag(byte nValue, int nBit)
    {
        byte nMask = (byte)(1 << nBit);
        if ((nValue & nMask) == nMask)
            return true;
        return false;
    }


    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Start()
    {
        // Starts with stage -1.
        StartByStage(-1);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void StartByStage(int nStage)
    {
        // With no selection nothing starts. Inside an invite room the UI returns to the root
        // screen.
        if (m_SelectMusicData == null)
        {
            if (MatchRoom.Instance.InInviteRoom)
                DynamicUI.GetInstance().ReturnToRootUI();
            return;
        }

        // A locked song is not started. The price and currency are shown in a confirmation box,
        // and OnSendUnlockMsg sends the purchase on OK.
        if (ESelectMusic_StartStyle.LOCKED == m_eCurSelectMusicStyle)
        {
            string szFormat = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(MESSAGE_ID.UNLOCK_MUSIC);
            // If the message text is missing, the price and currency are simply joined together.
            if (string.IsNullOrEmpty(szFormat))
                szFormat = "{0}{1}";

            string szCurrency = string.Empty;
            // UnLock 0 uses the diamond text and 1 the gold text. Any other value leaves the
            // currency empty.
            switch (m_SelectMusicData.UnLock)
            {
                case 0:
                    szCurrency = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(MESSAGE_ID.GAME_DIAMOND);
                    break;
                case 1:
                    szCurrency = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(MESSAGE_ID.Game_Gold);
                    break;
            }

            int nDiscount;
            float fRate = PlayerControl.GetInstance().ControlPlayer.GetSongUnlockRate(out nDiscount);
            // The price is truncated after the rate. For example, Tariff 99 at rate 0.8 gives 79,
            // and with nDiscount 80 the text is "79(-20%)".
            int nCount = (int)(m_SelectMusicData.Tariff * fRate);

            string szPrice = string.Empty;
            if (fRate < 1)
            {
                szPrice = nCount.ToString() + "(-" + (100 - nDiscount) + "%)";
            }
            else
            {
                szPrice = nCount.ToString();
            }

            string szNeed = StringFormat.Format(szFormat, szPrice, szCurrency);
            if (!string.IsNullOrEmpty(szNeed))
                MessageBox.Instance.CreateMsgBox(szNeed, OnSendUnlockMsg);
            SoundTools.PlaySound(SOUND_ID.SOUND_ID_UI_COMMON_MUSIC_LOCK_WARNING);
            return;
        }

        // A download is started when the style is DOWNLOAD, and the checks below still run.
        if (m_eCurSelectMusicStyle == ESelectMusic_StartStyle.DOWNLOAD)
            DownloadMusic(m_SelectMusicData);

        // Without chart data for this mode and level, a tip is shown and the song is not started.
        bool hasData = MusicDanceMain.GetInstance().HasMusicData(m_eMusicMode, m_SelectMusicData.M_wId, MusicDifficulty);
        if (!hasData)
        {
            MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.DONT_HAVE_THIS_MUSICDATA, 2f);
            return;
        }    

        // Song and level are set on MusicDanceMain before branching, so the offline, invite-room
        // and matchmaking paths all see them.
        MusicDanceMain.GetInstance().SongId = m_SelectMusicData.M_wId;

        MusicDanceMain.GetInstance().SongLevel = MusicDifficulty;
        IxbeLix.CSQuickStartMsg Msg = new IxbeLix.CSQuickStartMsg();
        Msg.Mode = (byte)m_eMusicMode;
        Msg.SongId = m_SelectMusicData.M_wId;
        Msg.SongLevel = (byte)MusicDifficulty;
        byte config = 6;
        Msg.QuickStartConfig = config;
        // Stops the audition preview before leaving the screen.
        SoundTools.StopMusic();
        // Offline play and invite rooms both send the choice to the room and return to the root
        // UI. Otherwise a random-match list is requested, the quick-start message is sent and a
        // waiting box is shown.
        if (OfflinePlay.GetInstance().IsOfflinePlay())
        {
            OfflineModePlay(Msg, nStage);
            return;
        }
        else
        {
            if (MatchRoom.Instance.InInviteRoom)
            {
                RoomListMgrNew.Instance.CreateRoomData.SetDefauleMusicInfo(m_SelectMusicData.M_wId, MusicDifficulty, m_eMusicMode);
                MatchRoom.Instance.SendMusicID(m_SelectMusicData.M_wId, (int)MusicDifficulty, m_eMusicMode);
                RandSelectMusic.Instance.Reset();
                DynamicUI.GetInstance().ReturnToRootUI();
                return;
            }

            RandMatchPlayer.Instance.SendReqRandList();
            GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(Msg);
            string szText = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(MESSAGE_ID.WAITING_PLAYER_JOIN);
            PlayWait.Instance.CreateWithSexInfo(szText);
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OfflineModePlay(IxbeLix.CSQuickStartMsg Msg, int nStage)
    {

        // Does the same as the invite-room branch of StartByStage: it stores the default room
        // music, sends it to the room and returns to the root UI.
        RoomListMgrNew.Instance.CreateRoomData.SetDefauleMusicInfo(m_SelectMusicData.M_wId, MusicDifficulty, m_eMusicMode);
		MatchRoom.Instance.SendMusicID(m_SelectMusicData.M_wId, (int)MusicDifficulty, m_eMusicMode);
        RandSelectMusic.Instance.Reset();
        DynamicUI.GetInstance().ReturnToRootUI();
        return;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static bool IsEnglishName(string szName)
    {
        // True only if every character is an ASCII letter. Digits, spaces and non-Latin letters
        // give false, and an empty string gives true because the loop never runs.
        bool bRet = true;
        for (int i = 0; i < szName.Length; ++i)
        {
            char ch = szName[i];
            if ((ch >= 'a' && ch <= 'z') || (ch >= 'A' && ch <= 'Z'))
                continue;
            bRet = false;
            break;

        }
        return bRet;
    }


    /// <summary>
    /// 异步加载每一首音乐需要的数据
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void LoadMusicData(EDanceMode eMode, int nMusicID, EMusicLevel eLev, BaseLoadParam param)
    {
        // Loads nothing when there is no chart data, or when the mode is neither dynamic nor
        // traditional style. Otherwise it starts the matching input-data load.
        if (MusicDanceMain.GetInstance().HasMusicData(eMode, nMusicID, eLev))
        {
            if (MusicDanceMain.IsDynamicStyleMode(eMode, true))
            {
                GlobalScriptInstanceMgr.Instance._DataLoader.LoadDynInputData(nMusicID, eLev, param, eMode);
            }
            else if (MusicDanceMain.IsTraditionalStyleMode(eMode, true))
            {
                GlobalScriptInstanceMgr.Instance._DataLoader.LoadTrdInputData(nMusicID, eLev, param, eMode);
            }
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static bool IsInputDataLoadDone(EDanceMode eMode, int nMusicID, EMusicLevel eLev, bool randKey)
    {
        // True once the loader returns non-null input data for this song, level and mode. It is
        // false when there is no chart data or the mode is neither style.
        if (MusicDanceMain.GetInstance().HasMusicData(eMode, nMusicID, eLev))
        {
            if (MusicDanceMain.IsDynamicStyleMode(eMode, true))
            {
                return null != GlobalScriptInstanceMgr.Instance._DataLoader.GetDynInputData(nMusicID, eLev, eMode);
            }
            else if (MusicDanceMain.IsTraditionalStyleMode(eMode, true))
            {
                return null != GlobalScriptInstanceMgr.Instance._DataLoader.GetTrdInputData(nMusicID, eLev, eMode);
            }
        }
        return false;
    }


    #region Favorite

    [MethodImpl(MethodImplOptions.NoInlining)]
    public MusicListTabLine GetFavoriteData(int nID, ref int nIndex)
    {
        // Linear scan. nIndex is written only when a match is found, so callers preset it
        // (AddDelFavorite uses -1).
        List<MusicListTabLine> lstData = GetMusicDataLst(EMusicType.Favorite);

        if (null == lstData)
            return null;

        for (int i = 0; i < lstData.Count; ++i)
        {
            if (nID == lstData[i].M_wId)
            {
                nIndex = i;
                return lstData[i];
            }
        }
        return null;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool IsFavoriteMusic(int nID)
    {
        // Same scan as GetFavoriteData, without the index.
        List<MusicListTabLine> lstData = GetMusicDataLst(EMusicType.Favorite);

        if (null == lstData)
            return false;

        for (int i = 0; i < lstData.Count; ++i)
        {
            if (nID == lstData[i].M_wId)
            {
                return true;
            }
        }
        return false;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void AddDelFavorite(MusicListTabLine MusicData)
    {
        List<MusicListTabLine> lstData = GetMusicDataLst(EMusicType.Favorite);

        if (null == lstData || null == MusicData)
            return;

        int nIndex = -1;
        // Toggles: a present favorite is removed at its index, and an absent one is appended at
        // the end without re-sorting. The change stays in memory until DestoryData saves it.
        MusicListTabLine DelData = GetFavoriteData(MusicData.M_wId, ref nIndex);
        if (DelData != null)
        {
            lstData.RemoveAt(nIndex);
        }
        else
        {
            lstData.Add(MusicData);
        }

        EventMgr.Instance.FireEvent(EEventType.SelectMusic_UpdateFavorite, MusicData);

        // The shown list aliases the Favorite list, so it already holds the change. The event only
        // asks the UI to redraw.
        if (this.MusicFilterType == EMusicType.Favorite)
            EventMgr.Instance.FireEvent(EEventType.SelectMusic_InitMusicLst, this.MusicFilterType);
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    private static int SortMusicListPri(MusicListTabLine item1, MusicListTabLine item2)
    {
        // Nulls sort first: null against non-null returns -1.
        if (item1 == null && item2 == null)
        {
            return 0;
        }
        else if (item1 != null && item2 == null)
        {
            return 1;
        }
        else if (item1 == null && item2 != null)
        {
            return -1;
        }

        // The values are swapped to give descending priority. For example, NPri 5 against 9 gives
        // nValue1 9 and nValue2 5, so the result is 1 and the 9 sorts first.
        int nValue1 = item2.NPri;
        int nValue2 = item1.NPri;
        if (nValue1 < nValue2)
        {
            return -1;
        }
        else if (nValue1 > nValue2)
        {
            return 1;
        }
        else
        {
            return 0;
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private static int SortMusicListByID(MusicListTabLine item1, MusicListTabLine item2)
    {
        // Ascending song ID with nulls first. For example, 3 against 7 returns -1.
        if (item1 == null && item2 == null)
        {
            return 0;
        }
        else if (item1 != null && item2 == null)
        {
            return 1;
        }
        else if (item1 == null && item2 != null)
        {
            return -1;
        }

        if (item1.M_wId > item2.M_wId)
        {
            return 1;
        }
        else if (item1.M_wId < item2.M_wId)
        {
            return -1;
        }
        return 0;
    }
    #endregion

    #region 下载音乐

    public ESelectMusic_StartStyle CurSelectMusicStartStyle { [MethodImpl(MethodImplOptions.NoInlining)]get { return m_eCurSelectMusicStyle; } }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private bool IsDownload(string strMusic)
    {
        bool bRet = false;
        // Exact, case-sensitive match against the names in flight.
        foreach (string downloadingName in m_lstDownloadingMusic)
        {
            if (strMusic == downloadingName)
            {
                bRet = true;
                break;
            }
        }
        return bRet;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void DownloadMusic(MusicListTabLine _MusicData)
    {
        if (null == _MusicData)
            return;

        // A second request for the same prefab while one is in flight only shows a tip. The name
        // is recorded before the download starts, so the end callback can remove it.
        if (IsDownload(_MusicData.M_PrefabsName))
        {
            MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.MUSIC_IS_DOWNLOAD, 1);
            return;
        }
        else
        {
            m_lstDownloadingMusic.Add(_MusicData.M_PrefabsName);
        }

        // The download info is shown only when the download is for the selected song.
        if (m_SelectMusicData == _MusicData)
        {
            EventMgr.Instance.FireEvent(EEventType.SelectMusic_VisbleDownLoadInfo, _MusicData.M_PrefabsName);
        }
        MusicMgr.Instance.DownloadMusic(_MusicData.M_wId, OnDownloadMusicEnd, DownloadMusicCallBack, 1);
        MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.DOWNLOAD_MUSIC_START, 2);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void OnDownloadMusicEnd(bool bDownloadError, ParamData Param)
    {

        if (null != Param)
        {
            // The name is removed even if the screen has closed, so a later retry is not refused.
            m_lstDownloadingMusic.Remove(Param.szAssetName);
        }

        // With the select screen hidden, no tips or events are sent.
        if ((null == DynamicUI.GetInstance().SelectMusciUI) || (!DynamicUI.GetInstance().SelectMusciUI.IsShow()))
        {
            return;
        }

        if (bDownloadError)
        {
            MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.DOWNLOAD_MUSIC_FAILD, 2);
        }
        else
        {
            MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.DOWNLOAD_MUSIC_SUCC, 2);
            // After a successful download of the selected song, its extra data stops needing a
            // download and the server is told the song now exists locally.
            if (m_SelectMusicData != null && m_SelectMusicData.M_PrefabsName == Param.szAssetName)
            {
                MusicExtraData data = GetMusicExtraData(m_SelectMusicData.M_wId);
                if (data != null)
                    data.IsNeedDownload = false;

                List<short> lstID = new List<short>();
                lstID.Add(m_SelectMusicData.M_wId);
                SendAppendMusicList(lstID);
            }

            EventMgr.Instance.FireEvent(EEventType.SelectMusic_DownloadMusicEnd, Param.szAssetName);
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void DownloadMusicCallBack(string szName, float fProgress, bool bBeginDown)
    {
        // Progress updates are dropped while the screen is hidden or the name is empty.
        if ((null == DynamicUI.GetInstance().SelectMusciUI) || (!DynamicUI.GetInstance().SelectMusciUI.IsShow()))
        {
            return;
        }

        if (string.IsNullOrEmpty(szName))
            return;

        if (null != m_SelectMusicData)
        {
            if (m_SelectMusicData.M_PrefabsName == szName)
            {
                EventMgr.Instance.FireEvent(EEventType.SelectMusic_VisbleDownLoadInfo, szName);
            }
        }

        // The shared callback object is overwritten and sent with every progress update.
        DownCallbackData._szAssetName = szName;
        DownCallbackData._fProgress = fProgress;

        EventMgr.Instance.FireEvent(EEventType.SelectMusic_UpdateDownLoadProgressValue, DownCallbackData);
    }
    #endregion

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void OpenSelectMusicUI(int iMusicId, EDanceMode eMode, EMusicLevel eLevel)
    {
        // Stores song, mode and difficulty directly, without the list rebuild that OnSelectMode
        // does and without recomputing the style, and then reopens the select screen as the only
        // UI.
        m_SelectMusicData = DataLoader.GetInstance().GetMusicList((short)iMusicId);
        m_eMusicMode = eMode;
        MusicDifficulty = eLevel;
        DynamicUI.GetInstance().DestroyAllUI();
        DynamicUI.GetInstance().CreateUI(GUIDefines.UI_ASSET_ID.SELECT_MUSIC, GUIBase.EUIShowType.Main);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SendQueryHighestScore(int nMusicID)
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void RecvHighestScore(TBase _msg)
    {
        IxbeLix.SCMusicHighScoreMsg msg = (IxbeLix.SCMusicHighScoreMsg)_msg;
    }

    // 排行榜 ；
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SendQueryMusicRecord(int nMusicID, int iStartIndex, int iEndIndex)
    {
        ClientLog.Instance.LogEx("SendQueryMusicRecord 0: " + nMusicID.ToString());

        // When disconnected, nothing is sent. CheckRecord has already reset the record UI, and no
        // reply follows.
        if (GlobalScriptInstanceMgr.Instance._NetWork.IsConnected() == false)
        {
            return;
        }

        MusicListTabLine data = GlobalScriptInstanceMgr.Instance._DataLoader.GetMusicData(nMusicID);
        if (data == null)
            return;

        ClientLog.Instance.LogEx("SendQueryMusicRecord 1: " + nMusicID.ToString());

        EMusicLevel eLevel = this.MusicDifficulty;
        // As in SelectMusic, difficulty Max is replaced by the song's highest level for the mode.
        if (MusicDifficulty == EMusicLevel.EMusicLevel_Max)
            eLevel = data.maxModeLevel(MusicMode);

        IxbeLix.RankMusicQueryParam queryParam = new IxbeLix.RankMusicQueryParam();
        queryParam.Mode = (byte)m_eMusicMode;
        queryParam.MusicId = (Int16)nMusicID;
        queryParam.Level = (byte)eLevel;
        queryParam.ClientParam = 1;

        IxbeLix.CSQueryRankListMsg msg = new IxbeLix.CSQueryRankListMsg();
        msg.RankType = 39;
        msg.StartRank = (Int16)iStartIndex;
        msg.EndRank = (Int16)iEndIndex;
        msg.MuiscQueryParam = queryParam;
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(msg);
        
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void OnMusicRecordInfo(object objParam)
    {
        // The cache slot is taken from the mode, song and level echoed in the reply, not from
        // current state. A reply that arrives after a mode or song change still fills the right
        // entry.
        IxbeLix.SCRankListMsg msg = (IxbeLix.SCRankListMsg)objParam;
        if (msg == null || msg.MuiscQueryParam == null)
            return;

        IxbeLix.RankMusicQueryParam queryParam = msg.MuiscQueryParam;

        Dictionary<int, MusicExtraData> dictExtraData = GetExtraDataDic((EDanceMode)queryParam.Mode);
        if (dictExtraData == null)
            return;
        if (!dictExtraData.ContainsKey(queryParam.MusicId))
            return;

        MusicExtraData extraData = dictExtraData[queryParam.MusicId];
        if (extraData == null)
            return;

        extraData.SetRecordInfoList((EMusicLevel)queryParam.Level, msg.RankInfoList);

        // The UI is refreshed only if the reply is for the song still selected.
        if (m_SelectMusicData != null && m_SelectMusicData.M_wId == queryParam.MusicId)
            EventMgr.Instance.FireEvent(EEventType.SelectMusic_UpdateRecord, m_SelectMusicData);
    }

    #region Send AddDel members.. name :SendAppendMusicList  ... 
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void SendAppendMusicList(List<short> lstID)
    {
        if (null == lstID || lstID.Count < 0)
            return;
        // Sends the given song IDs with Type 0.
        IxbeLix.CSExistMusicListMsg req = new IxbeLix.CSExistMusicListMsg();
        req.Type = 0;
        req.ExistMusicList = lstID;
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(req);
    }

    #endregion

    #region 音乐锁定信息
    /// <summary>
    /// 获取是否锁定
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool IsMusicLock(int nMusicID, EMusicLevel eLevel)
    {
        if (null == m_dicMusicUnlockData)
            return true;
        byte nValue = 0;
        // A song missing from the flag dictionary keeps nValue 0 and counts as locked, and so does
        // a song unknown to the loader.
        m_dicMusicUnlockData.TryGetValue((short)nMusicID, out nValue);


        MusicListTabLine data = GlobalScriptInstanceMgr.Instance._DataLoader.GetMusicData(nMusicID);
        if (data == null)
            return true;

        // At the level whose value is 0, a song with UnLock 1 is always playable. For example,
        // with flag 0 it returns false at that level but true at any other level.
        if( eLevel ==0 && data.UnLock == 1)
            return false;

        return (0 == nValue);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnSendUnlockMsg(bool bOk, object obj)
    {       
        if (m_SelectMusicData != null && bOk)
            Send_BuyUnlockMusic(m_SelectMusicData.M_wId);
    }

    /// <summary>
    /// 发送查询音乐锁定信息
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Send_QueryMusicLockInfo()
    {           
        // After the reply has arrived, this does nothing. Until then, each call rebuilds the flags
        // and sends a new query.
        if (m_bQueryedLockMusic)        
            return;
        m_lstDefauleUnlockMusic.Clear();
        m_dicMusicUnlockData.Clear();
        IxbeLix.CSQueryMusicLockInfoMsg Msg = new IxbeLix.CSQueryMusicLockInfoMsg();
        Msg.Ids = new List<Int16>();
        long lCharId = ControlPlayer.UserInfo == null ? 0 : ControlPlayer.UserInfo.CharId;
        Dictionary<short, byte> dicLockData = ConfigDB.ReadMusicLockInfo(lCharId);
        // Saved flags are loaded first and then adjusted against the table below.
        SetUnlockMusicData(dicLockData);

        int nCount = DataLoader.GetInstance().GetMusicListCount();

        for (int i = 0; i < nCount; i++)
        {
            MusicListTabLine data = GlobalScriptInstanceMgr.Instance._DataLoader.GetMusicDataByIndex(i);
            if (data == null)
                continue;

            byte nFirstVal = 0;
            if (m_dicMusicUnlockData.TryGetValue(data.M_wId, out nFirstVal))
            {
                // A saved nonzero flag is kept, so an earlier unlock is not lost. A missing or
                // zero flag is derived from Lock: Lock 0 gives 1 (unlocked) and any other value
                // gives 0.
                if(nFirstVal < 1)
                    m_dicMusicUnlockData[data.M_wId] = (byte)((data.Lock == 0) ? 1 : 0);
            }
            else
            {
                m_dicMusicUnlockData.Add(data.M_wId, (byte)((data.Lock == 0) ? 1 : 0));
            }
            // Songs with Lock above 0 are queried from the server even when unlocked locally.
            // Songs with Lock 0 go to the default-unlocked list.
            if (data.Lock > 0)
            {
                Msg.Ids.Add(data.M_wId);
            }
            else
            {
                m_lstDefauleUnlockMusic.Add(data);
            }
        }

        m_lstDefauleUnlockMusic.Sort(SortMusicListPri);
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(Msg);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Recv_QueryMusicLockInfo(TBase _msg)
    {
        // Marked as queried even if the reply carries no data, which stops further queries.
        m_bQueryedLockMusic = true;
        IxbeLix.SCMusicLockInfoMsg Msg = (IxbeLix.SCMusicLockInfoMsg)_msg;
        if (Msg == null || Msg.Data == null)
            return;
        SetUnlockMusicData(Msg.Data);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Send_QueryMusicActivity()
    {
        // Passed to RankingsLogic. The result is handled by Recv_QueryMusicActivity.
        RankingsLogic.Instance.QueryMusicActivity();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Recv_QueryMusicActivity(IxbeLix.SCQueryMusicActivityMsg msg)
    {
        if(msg == null || null == msg.MusicIdList)
        {
            return;
        }

        // Unknown IDs are skipped, and known ones are added to Activity without duplicates or
        // sorting.
        foreach(var musicId in msg.MusicIdList)
        {
            MusicListTabLine data = GlobalScriptInstanceMgr.Instance._DataLoader.GetMusicData(musicId);
            if(data != null)
                AddMusicDataToListByFilterType(EMusicType.Activity, data);
        }

        // The shown list is refreshed only if the user is still on the Activity filter.
        if (this.MusicFilterType == EMusicType.Activity)
            InitMusicList(EMusicType.Activity);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void SetUnlockMusicData(Dictionary<short, byte> dic)
    {
        if (null == m_dicMusicUnlockData || null == dic)
            return;
        // Incoming values win: each key is overwritten or added.
        foreach (var pair in dic)
        {
            byte nFirstVal = 0;
            if( m_dicMusicUnlockData.TryGetValue(pair.Key,out nFirstVal))
                m_dicMusicUnlockData[pair.Key] = pair.Value;
            else
            m_dicMusicUnlockData.Add(pair.Key, pair.Value);
        }
    }

    /// <summary>
    /// 购买音乐解锁
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Send_BuyUnlockMusic(Int16 iMusicId)
    {
        if (m_SelectMusicData == null)
            return;

        if (!GlobalScriptInstanceMgr.Instance._NetWork.IsConnected())
        {
            MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.OFFLINE_CANT_BUY_UNLOCK_MUSIC, 2);
            return;
        }

        // No purchase is sent if the song is already unlocked at the current difficulty.
        if (!IsMusicLock(iMusicId, MusicDifficulty))
            return;

        IxbeLix.CSBuyUnlockMusicMsg Msg = new IxbeLix.CSBuyUnlockMusicMsg();
        Msg.MusicId = iMusicId;
        // Currency and count come from the selected song, so callers pass that song's ID.
        Msg.CurrencyType = (byte)m_SelectMusicData.UnLock;
        Msg.Count = m_SelectMusicData.Tariff;

        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(Msg);
    }

    /// <summary>
    /// 发送应用解锁音乐
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SendApplyUnlockMusic()
    {
        IxbeLix.CSApplyUnlockMusicMsg Msg = new IxbeLix.CSApplyUnlockMusicMsg();

        Msg.Musices = new List<short>();
        // Collects every song whose flag is 0. An empty list is still sent.
        foreach (var pair in m_dicMusicUnlockData)
        {
            if (pair.Value > 0)
                continue;
            Msg.Musices.Add(pair.Key);
        }
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(Msg);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Recv_UnLockMusic(TBase _msg)
    {
        IxbeLix.SCUnlockMusicMsg Msg = (IxbeLix.SCUnlockMusicMsg)_msg;
        if (Msg == null || Msg.UnlockMusices == null)
            return;

        // The server flags are merged, the style is recomputed, and the whole flag table is saved
        // for this character so the next Send_QueryMusicLockInfo reads it back.
        SetUnlockMusicData(Msg.UnlockMusices);
        UpdateMusicStyle();

        long lCharId = ControlPlayer.UserInfo == null ? 0 : ControlPlayer.UserInfo.CharId;
        ConfigDB.SaveMusicLockInfo(lCharId, m_dicMusicUnlockData);
        EventMgr.Instance.FireEvent(EEventType.SelectMusic_UpdateDifficulty, m_SelectMusicData);
    }
    #endregion

    #region 热门歌曲

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Send_QueryHotMusicLst()
    {
        // Returns silently without a network or connection. The loading tick armed by
        // SetMusicFilter then times out and shows its tip.
        if (null == GlobalScriptInstanceMgr.Instance._NetWork)
        {
            return;
        }
        if (!GlobalScriptInstanceMgr.Instance._NetWork.IsConnected())
            return;
        IxbeLix.CSQueryHotMusicListMsg Msg = new IxbeLix.CSQueryHotMusicListMsg();

        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(Msg);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Recv_QueryHotMusicLst(TBase _msg)
    {
        IxbeLix.SCHotMusicListMsg Msg = (IxbeLix.SCHotMusicListMsg)_msg;
        if (Msg == null)
            return;

        if (null == Msg.HotMusicList)
            return;

        // Entries are added to the existing Hot list, which only ResetData empties. Duplicates are
        // replaced in place and unknown IDs are skipped.
        foreach (var musicId in Msg.HotMusicList)
        {
            MusicListTabLine data = GlobalScriptInstanceMgr.Instance._DataLoader.GetMusicData(musicId);
            if (data == null)
                continue;
            AddMusicDataToListByFilterType(EMusicType.Hot, data);
        }

        // The shown list is refreshed only if the Hot filter is still selected.
        if (this.MusicFilterType == EMusicType.Hot)
            InitMusicList(EMusicType.Hot);
    }
    #endregion

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void StartTrainMusicPlay(int nMusicId, EDanceMode mode, EMusicLevel difficulty, int nStage)
    {
    }



    [MethodImpl(MethodImplOptions.NoInlining)]
    public EMusicTag GetMusciTag(EMusicType eType, MusicListTabLine MusicData)
    {
        // The Hot category takes precedence over the New flag. A new song shows Hot in the Hot
        // list and New in All.
        if (null == MusicData)
            return EMusicTag.None;
        if (eType == EMusicType.Hot)
            return EMusicTag.Hot;
        else if (MusicData.M_bNewFlag)
            return EMusicTag.New;
        return EMusicTag.None;
    }


    #endregion

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void StartLoadingMusicLstTick()
    {
        // The deadline is the current real time plus the tick constant, for example 50.0 + 5 =
        // 55.0 if the constant were 5. OnUpdate compares against it every frame.
        m_fTickLoadingMusicLstEndTime = UnityEngine.Time.realtimeSinceStartup + CommonHeader.MUSICLIST_LOADING_TICK_TIME;
        MainLoopScript.AddUpdateHandler(EUpdatePriority.High, OnUpdate);
        // The old list is cleared and the loading indicator is shown until the reply or the
        // timeout.
        EventMgr.Instance.FireEvent(EEventType.SelectMusic_ClearMusicList, null);
        EventMgr.Instance.FireEvent(EEventType.SelectMusic_VisbleMusicLstLoading, true);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void EndLoadingMusicLstTick(bool bTip)
    {
        // Disarms the deadline first, so a late OnUpdate cannot end the tick twice. bTip is true
        // when OnUpdate ends it on timeout.
        m_fTickLoadingMusicLstEndTime = 0;

        MainLoopScript.DelUpdateHandler(OnUpdate);
        EventMgr.Instance.FireEvent(EEventType.SelectMusic_VisbleMusicLstLoading, false);
        if (bTip)
        {
            MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.DONT_HAVE_THIS_TYPE_OF_MUSIC, 1);
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void OnMoveMusicList(bool bLeft)
    {
        // Passed on to the list UI as an event.
        EventMgr.Instance.FireEvent(EEventType.SelectMusic_MoveMusicList, bLeft);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void OnMoveFilterUp(bool bUp)
    {
        // Passed on to the filter UI as an event.
        EventMgr.Instance.FireEvent(EEventType.SelectMusic_MoveFilter, bUp);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public MusicListTabLine SearchMusicByName(string szMusicName)
    {
        if (null == m_DicMusicData || string.IsNullOrEmpty(szMusicName))
        {
            return null;
        }
        // Case-insensitive substring match, so "abc" finds "xAbCy". It returns the first hit while
        // walking the category lists, and a null or empty query returns null.
        string lowerName = szMusicName.ToLower();
        foreach(var pair in m_DicMusicData)
        {
            if (pair.Value == null || pair.Value.Count <= 0)
                continue;

            for (int iIndex = 0; iIndex < pair.Value.Count; ++iIndex)
            {
                if (pair.Value[iIndex] == null)
                    continue;

                string lowerMusicName = pair.Value[iIndex].M_szName.ToLower();
                if (lowerMusicName.Contains(lowerName))
                    return pair.Value[iIndex];
            }
        }


        return null;
    }
}
