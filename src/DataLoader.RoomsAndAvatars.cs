/*
 * Answers lookups against configuration tables already loaded into DataLoader fields, and turns
 * note input streams into per-difficulty hash tables. Most getters check the loaded map and its
 * inner collection first. When either is missing or nothing matches, they return null, 0 or a
 * default value. Lookups are either keyed dictionary reads or linear scans that stop at the first
 * match. GetInitAvatarByModelId chains the model lookup and the per-part lookup. The Parse methods
 * keep the parsed array in a field, then copy its notes into a table array whose slots must
 * already exist.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.IO;
using System.Runtime.CompilerServices;
using DataTable;

public partial class DataLoader
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public List<int> GetRoomActionAnimationList(bool bSingleAction, bool bDoubleAction, int iSex)
    {
        // Collects distinct non-zero animation ids from every room action whose sex and type fit
        // the filters. Contains keeps each id once, so an animation shared by several actions is
        // listed a single time. Order follows the dictionary's enumeration.
        List<int> vActionAnimtions = new List<int>();
        if (null != mRoomActionMap.VRoomAction)
        {
            foreach (RoomAction action in mRoomActionMap.VRoomAction.Values)
            {
                // An ActionSex of 2 matches either sex. Any other value must equal iSex, so an
                // action with ActionSex 1 is skipped when iSex is 0.
                if (2 != action.ActionSex && iSex != action.ActionSex)
                {
                    continue;
                }

                // ActionType 0 counts as a single-player action and every other value as a double
                // action. With both flags true, all actions that pass the sex filter contribute.
                bool bSing = 0 == action.ActionType;
                if ((bSing && bSingleAction) ||
                    (!bSing && bDoubleAction))
                {
                    // A zero id means the slot has no animation. A single action may have only
                    // MainAction set, so TargetAction is checked on its own.
                    if (action.MainAction != 0 && !vActionAnimtions.Contains(action.MainAction))
                        vActionAnimtions.Add(action.MainAction);
                    if (action.TargetAction != 0 && !vActionAnimtions.Contains(action.TargetAction))
                        vActionAnimtions.Add(action.TargetAction);
                }
            }
        }

        return vActionAnimtions;
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public List<RoomAction> GetRoomActionList(bool bSinglePlayer, int iSex)
    {
        List<RoomAction> vActionAnimtions = new List<RoomAction>();
        if (null != mRoomActionMap.VRoomAction)
        {
            foreach (RoomAction action in mRoomActionMap.VRoomAction.Values)
            {
                // Actions with ActionShow 0 are hidden and never listed. This filter is absent
                // from GetRoomActionAnimationList, so hidden actions still supply their animations
                // there.
                if (0 == action.ActionShow)
                    continue;

                if (2 != action.ActionSex && iSex != action.ActionSex)
                    continue;

                // The flag picks exactly one side. True keeps only ActionType 0, and false keeps
                // only non-zero types, so no action can be returned for both modes.
                if (bSinglePlayer && action.ActionType == 0)
                    vActionAnimtions.Add(action);
                else if (!bSinglePlayer && action.ActionType != 0)
                    vActionAnimtions.Add(action);
            }
        }

        return vActionAnimtions;
    }
    #region GetChangeAvatarAction
    [MethodImpl(MethodImplOptions.NoInlining)] public int GetChangeAvatarAction(EAvatarParts ePart)
    {
        // Scans the shop's change-clothes list for the first entry whose part id equals the enum's
        // integer value. It returns 0 when no entry matches or the list is absent.
        ShopCfg Cfg = newBaseCfg.ShopCfg;
        if (null != Cfg.ChangeClothesActions)
        {
            for (int i = 0, iMax = Cfg.ChangeClothesActions.Count; i < iMax; i++)
            {
                ChangeClothesAction action = Cfg.ChangeClothesActions[i];
                if (action.ShopAvatarPartID == (int)ePart)
                    return action.ShopChangeClothesActionID;
            }
        }

        return 0;
    }
    #endregion

    [MethodImpl(MethodImplOptions.NoInlining)]
    public Lover GetLoverLevelConfByExp(int value)
    {
        if (null == mLoverLevelMap)
            return null;
        if (null == mLoverLevelMap.VLover)
            return null;

        Lover config = null;
        // Walks level keys from Count down to 1 and returns the highest level whose Exp does not
        // exceed value. For example, with levels 1..3 at Exp 0, 100 and 300 and value 150, level 3
        // fails and level 2 is returned. Keys outside 1..Count are never visited. A value below
        // every threshold gives null.
        for (int iMax = mLoverLevelMap.VLover.Count, i = iMax; i > 0; --i)
        {
            if (mLoverLevelMap.VLover.ContainsKey(i))
            {
                config = mLoverLevelMap.VLover[i];

                if (null != config && config.Exp <= value)
                    return config;
            }
        }
        return null;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public Lover GetLoverLevelConfByLevel(int level)
    {
        if (null == mLoverLevelMap)
            return null;

        if (null == mLoverLevelMap.VLover)
            return null;

        // An exact key wins. A level above Count is clamped to the entry keyed Count. For example,
        // with five levels, level 9 returns level 5. Level 0, negative levels and gaps in the keys
        // give null.
        if (mLoverLevelMap.VLover.ContainsKey(level))
            return mLoverLevelMap.VLover[level];
        else if (level > mLoverLevelMap.VLover.Count && mLoverLevelMap.VLover.ContainsKey(mLoverLevelMap.VLover.Count))
            return mLoverLevelMap.VLover[mLoverLevelMap.VLover.Count];

        return null;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public BestFriend GetCloseFriendLevelConfByExp(int value)
    {
        if (null == mCloseFriendLevelMap)
            return null;
        if (null == mCloseFriendLevelMap.VBestFriend)
            return null;

        BestFriend config = null;
        // Same descending search as the lover version. It returns the highest close-friend level
        // whose Exp is at most value, or null if none qualifies.
        for (int iMax = mCloseFriendLevelMap.VBestFriend.Count, i = iMax; i > 0; --i)
        {
            if (mCloseFriendLevelMap.VBestFriend.ContainsKey(i))
            {
                config = mCloseFriendLevelMap.VBestFriend[i];

                if (null != config && config.Exp <= value)
                    return config;
            }
        }
        return null;
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public BestFriend GetCloseFriendLevelConfByLevel(int level)
    {
        if (null == mCloseFriendLevelMap)
            return null;

        if (null == mCloseFriendLevelMap.VBestFriend)
            return null;

        // An exact match comes first. Otherwise a level past Count falls back to the entry keyed
        // Count, if that key exists.
        if (mCloseFriendLevelMap.VBestFriend.ContainsKey(level))
            return mCloseFriendLevelMap.VBestFriend[level];
        else if (level > mCloseFriendLevelMap.VBestFriend.Count && mCloseFriendLevelMap.VBestFriend.ContainsKey(mCloseFriendLevelMap.VBestFriend.Count))
            return mCloseFriendLevelMap.VBestFriend[mCloseFriendLevelMap.VBestFriend.Count];

        return null;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public Difficulty GetDifficultCfgByLevel(int level)
    {
        // A plain key lookup. A missing level gives null rather than a nearby difficulty.
        if (m_DifficultMap != null && m_DifficultMap.VDifficulty.ContainsKey(level))
        {
            return m_DifficultMap.VDifficulty[level];
        }

        return null;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public Dictionary<int, InGameExpression> GetInDanceMotionMap()
    {
        // Returns the live dictionary itself, so callers see, and can change, the loaded
        // expression entries.
        if (m_InDanceMotionMap != null)
        {
            return m_InDanceMotionMap.VInGameExpression;
        }

        return null;
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public Dictionary<int, GameAwardOrder> GetGameAwardOrderMap()
    {
        if (m_GameAwardOrderMap != null)
        {
            return m_GameAwardOrderMap.VGameAwardOrder;
        }

        return null;
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public BindPhone GetBindPhoneTips(int code)
    {

        // TryGetValue leaves bindphone null on a miss, so unknown codes and a missing map both
        // return null.
        BindPhone bindphone = null;
        if (m_BindPhoneMap != null)
            if (m_BindPhoneMap.VBindPhone != null)
                m_BindPhoneMap.VBindPhone.TryGetValue(code, out bindphone);

        return bindphone;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public List<LoversAvatar> GetLoversAvatarArray()
    {
        if (m_LoversAvatarMap != null)
            return m_LoversAvatarMap.VLoversAvatar;
        return null;
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public LoversAvatar GetLoversAvatarDataByID(int id)
    {
        if (m_LoversAvatarMap != null)
        {
            // A linear scan by ID over the list. If two entries share an ID, the first in list
            // order is returned.
            foreach (LoversAvatar data in m_LoversAvatarMap.VLoversAvatar)
            {
                if (data.ID == id)
                {
                    return data;
                }
            }
        }
        return null;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public InGameExpression GetInDanceMotionByID(int ID)
    {
        if (m_InDanceMotionMap != null && m_InDanceMotionMap.VInGameExpression.ContainsKey(ID))
        {
            return m_InDanceMotionMap.VInGameExpression[ID];
        }

        return null;
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public AnnounceShopPreviewArray GetAnnouncePreviewReward()
    {
        if (m_AnnouncePreviewRewardMap != null)
        {
            return m_AnnouncePreviewRewardMap;
        }

        return null;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public int GetSexFromBaseConfig(int iIndex)
    {
        // iIndex is a position in the novice avatar list, not a model id. An index at or beyond
        // Count gives 0.
        if (m_avtInitMap != null && null != m_avtInitMap.VNoviceAvatar && m_avtInitMap.VNoviceAvatar.Count > iIndex)
        {
            return m_avtInitMap.VNoviceAvatar[iIndex].Sex;
        }

        return 0;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public int GetModelIdFromBaseConfig(int iIndex)
    {
        if (m_avtInitMap != null && null != m_avtInitMap.VNoviceAvatar && m_avtInitMap.VNoviceAvatar.Count > iIndex)
        {
            // Returns the model id stored at that position, which GetAvtInitConf and
            // GetInitAvatarByModelId then take as their modelId.
            return m_avtInitMap.VNoviceAvatar[iIndex].ID;
        }

        return 0;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public int InitAvatarCount()
    {
        if (m_avtInitMap != null)
        {
            if (null != m_avtInitMap.VNoviceAvatar)
            {
                return m_avtInitMap.VNoviceAvatar.Count;
            }
        }

        return 0;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public NoviceAvatar GetAvtInitConf(int modelId)
    {
        if (null != m_avtInitMap)
        {
            if (null != m_avtInitMap.VNoviceAvatar)
            {
                int iMax = m_avtInitMap.VNoviceAvatar.Count;
                // Null entries are skipped, so a gap in the list does not stop the search for a
                // later matching ID.
                for (int i = 0; i < iMax; ++i)
                {
                    NoviceAvatar Avatar = m_avtInitMap.VNoviceAvatar[i];
                    if (null == Avatar)
                        continue;

                    if (Avatar.ID == modelId)
                        return Avatar;
                }
            }
        }

        return null;
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public int GetInitAvatarByModelId(int modelId, EAvatarParts ePart)
    {
        // Resolves the model first, then asks which of its starting avatar ids belongs to ePart.
        // Either step failing yields 0.
        NoviceAvatar avtInitConf = this.GetAvtInitConf(modelId);
        if (null != avtInitConf)
            return GetInitAvtIdByPart(ePart, avtInitConf);

        return 0;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public int GetInitAvtIdByPart(EAvatarParts ePart, NoviceAvatar avtInitConf)
    {
        if (null != avtInitConf && null != avtInitConf.Avatar)
        {
            int iMax = avtInitConf.Avatar.Count;
            // Each listed id is resolved through GetBaseAvatar to learn its part. Ids that do not
            // resolve are skipped, and the first id whose part equals ePart is returned.
            for (int i = 0; i < iMax; ++i)
            {
                int iId = avtInitConf.Avatar[i];
                BaseAvatar avt = this.GetBaseAvatar(iId); ;
                if (null != avt && avt.ePart == ePart)
                    return iId;
            }
        }

        return 0;
    }

    #region GroundRoom
    [MethodImpl(MethodImplOptions.NoInlining)]
    public Publicroom GetGroundRoomConf(int roomId)
    {
        if (null != m_groundRoomMap && null != m_groundRoomMap.VPublicroom)
        {
            List<Publicroom> vPublicroom = m_groundRoomMap.VPublicroom;
            // Rooms are matched on PublicRoomID rather than list position. The first non-null
            // match is returned.
            for (int i = 0; i < vPublicroom.Count; ++i)
            {
                Publicroom room = vPublicroom[i];
                if (null != room && room.PublicRoomID == roomId)
                {
                    return room;
                }
            }
        }

        return null;
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public GroundRoomCoordinate GetGroundRoomCoordinate(int coordId)
    {
        if (null != m_groundRoomCoordMap && null != m_groundRoomCoordMap.VGroundRoomCoordinate)
        {
            // Unlike rooms and boxes, coordinates are addressed by list position. coordId must lie
            // in 0..Count-1, and anything outside that range gives null.
            if (coordId >= 0 && coordId < m_groundRoomCoordMap.VGroundRoomCoordinate.Count)
            {
                return m_groundRoomCoordMap.VGroundRoomCoordinate[coordId];
            }
        }

        return null;
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public GroundRoomBox GetGroundRoomBox(int boxType)
    {
        if (null != m_groundRoomBoxMap && null != m_groundRoomBoxMap.VGroundRoomBox)
        {
            List<GroundRoomBox> vGroundRoomBox = m_groundRoomBoxMap.VGroundRoomBox;
            for (int i = 0; i < vGroundRoomBox.Count; ++i)
            {
                GroundRoomBox box = vGroundRoomBox[i];
                // boxType is compared with each box's ID, and the first match in list order wins.
                if (null != box && box.ID == boxType)
                {
                    return box;
                }
            }
        }

        return null;
    }
    #endregion

    [MethodImpl(MethodImplOptions.NoInlining)]
    public EShowRideWingType GetShowRideWingType(GUIDefines.UI_ASSET_ID UIId, int iSubType)
    {
        if (null != m_AvatarRideWingAction)
        {
            if (null != m_AvatarRideWingAction.VAvatarAction)
            {
                int iUIId = (int)UIId;
                // An entry applies only when both the UI asset id and the sub-type match. Screens
                // with no entry fall back to showing everything.
                for (int i = 0; i < m_AvatarRideWingAction.VAvatarAction.Count; ++i)
                {
                    AvatarAction Avatar = m_AvatarRideWingAction.VAvatarAction[i];
                    if (iUIId == Avatar.UIId && iSubType == Avatar.SubType)
                        return Avatar.RideWingType;
                }
            }
        }

        return EShowRideWingType.All;
    }
    /// <summary>
    /// 获取系统刷新类型的具体刷新时间，如果没有就返回空
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public RefreshTime GetRefreshTimeConf(IxbeLix.ESystemRefresh refreshType)
    {
        if (m_refreshTimeMap != null)
        {
            if (null != m_refreshTimeMap.VRefreshTime)
            {
                // The enum is cast to its integer value, because the refresh table is keyed by
                // int.
                int iType = (int)refreshType;

                if (m_refreshTimeMap.VRefreshTime.ContainsKey(iType))
                    return m_refreshTimeMap.VRefreshTime[iType];
            }
        }

        return null;
    }
    /// <summary>
    /// 获取当前简体字的繁体对应，如果简体繁体一致 或没有查询到对应的映射 则返回当前文字
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public char GetTraditionalChineseFromSimple(char szSimpleChinese)
    {
        char szTraditionlChinese;
        // A plain one-character lookup with no other fallback.
        if (m_dicSTChineseTable.TryGetValue(szSimpleChinese, out szTraditionlChinese))
            return szTraditionlChinese;
        else
            return szSimpleChinese;
    }

    #region 编辑器下加载资源
    /// <summary>
    /// 编辑器下清除动态资源，防止误加载了别的数据源
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void ClearDynInputDataForOpenMusicEdit()
    {
        // A new four-slot array replaces the old one, so entries parsed from an earlier source
        // cannot be served. Each slot gets an empty table because the fill step indexes the tables
        // directly and adds to them.
        mapDynInputData = new Hashtable[4];
        mapDynInputData[0] = new Hashtable();
        mapDynInputData[1] = new Hashtable();
        mapDynInputData[2] = new Hashtable();
        mapDynInputData[3] = new Hashtable();
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public SoundList GetSoundList_Editor(string szSoundName)
    {
        // A null or empty name returns null at once, without scanning the list.
        if (string.IsNullOrEmpty(szSoundName))
            return null;

        if (vSoundList != null && vSoundList.VSoundList != null)
            for (int i = 0; i < vSoundList.VSoundList.Count; i++)
            {
                SoundList sound = vSoundList.VSoundList[i];
                // A name matches if it equals either name field, ignoring case. So a lookup
                // succeeds with either stored name, and the first such entry is returned.
                if (String.Equals(szSoundName, sound.M_szName, System.StringComparison.OrdinalIgnoreCase) ||
                    String.Equals(szSoundName, sound.M_szName_hk, System.StringComparison.OrdinalIgnoreCase))
                    return sound;
            }

        return null;
    }
    #endregion

    #region ParseDynInputData
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void ParseDynInputData(Stream stream, bool bIsLovers)
    {
        // The flag chooses which pair of fields to fill, lovers or normal. The parsed array is
        // kept in the field, and its notes are then added to the matching hash table array.
        if (bIsLovers)
        {
            vDynLvsInputData = DynInputDataReader.ParseDynInputData(stream);
            DynInputDataReaderArray2Hash(vDynLvsInputData, ref mapDynLvsInputData);
        }
        else
        {
            vDynInputData = DynInputDataReader.ParseDynInputData(stream);
            DynInputDataReaderArray2Hash(vDynInputData, ref mapDynInputData);
        }
    }
    #endregion
    #region ParseTrdInputData
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void ParseTrdInputData(Stream stream, bool bIsLovers)
    {
        if (bIsLovers)
        {
            // Same split as the dynamic data. The lovers and normal results land in separate array
            // and hash-table fields, so loading one leaves the other untouched.
            vTrdLvsInputData = TrdInputDataReader.ParseTrdInputData(stream);
            TrdInputDataArray2Hash(vTrdLvsInputData, ref mapTrdLvsInputData);
        }
        else
        {
            vTrdInputData = TrdInputDataReader.ParseTrdInputData(stream);
            TrdInputDataArray2Hash(vTrdInputData, ref mapTrdInputData);
        }
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void TrdInputDataArray2Hash(TrdInputDataArray vInput, ref Hashtable[] mapInput)
    {
        TrdInputData inputNote;
        TrdInputData[] arrInput = vInput.vTrdInputData;
        // Each note is filed under its nLevel as a difficulty index, keyed by its nID. The table
        // at each used index must already exist.
        for (int i = 0; i < arrInput.Length; ++i)
        {
            inputNote = arrInput[i];
            int iDifficulty = inputNote.sMusicInfo.nLevel;
            // A level at or beyond the table count is dropped silently. For a repeated nID, only
            // the first note is kept. For example, two notes with nID 7 at level 1 leave just the
            // first in table 1.
            if (iDifficulty < mapInput.Length && !mapInput[iDifficulty].ContainsKey(inputNote.sMusicInfo.nID))
                mapInput[iDifficulty].Add(inputNote.sMusicInfo.nID, inputNote);
        }
    }
    #endregion
}
