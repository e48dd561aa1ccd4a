/*
 * Prepares the dance room and records per-round input for a music dance match. SetupEnterDanceRoom
 * resets every room player's data, then chooses an entrance action for each seat (a random pick
 * from the single-player config, otherwise the stage config for that seat and mode). It passes
 * that action, an optional special show action and the dance animations to each player, then
 * refills the player's data from the room member info. LoadPlayEffect picks effect ID lists by
 * dance mode and loads some effect assets; ReleasePlayEffect clears them again. The input methods
 * add dynamic or traditional results to different containers depending on DanceMode, and the
 * lookup helpers walk MatchRoom players by index.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using IxbeLix;

public partial class MusicDanceMain
{
    //投送主界面、舞姿秀界面动画
    public void SetupEnterDanceRoom(EDanceMode eDanceMode, ActiveDance[] DanceAnims, List<int> listEndingAnim)
    {
        // The room is read once here; the per-seat player-data step further down fetches
        // MatchRoom.Instance again.
        MatchRoom Room = MatchRoom.Instance;

        //读配置 投送界面动画ID
        StageCfg stageCfg = DataLoader.GetInstance().GetStageCfg(m_iCurrStageId);

        // Every room player's data is cleared before the loop, so a seat skipped below keeps the
        // state Clear() leaves.
        ClearPlayerData();
        // The idle ID is never changed from 0, so an entrance group built from the single-player
        // list always has IdleID 0.
        int iEnterActionId = 0;
        int iEnterIdleId = 0;
        bool bSingPlay = IsSingPlayer();
        if (bSingPlay)
        {
            //单人模式时，进入投送的时候，随机在配置个动作中选一个
            SingCfg SingCfg = DataLoader.GetInstance().GetNewBaseCfg().SingCfg;
            // When the opening list is missing or empty, iEnterActionId stays 0 and each seat
            // falls back to the stage config.
            if (SingCfg.SingOpeningActionList != null &&
                SingCfg.SingOpeningActionList.SingOpeningActionIDs != null &&
                SingCfg.SingOpeningActionList.SingOpeningActionIDs.Count > 0)
            {
                // The int overload of Random.Range excludes the maximum, so with Count 3 the index
                // is 0, 1 or 2.
                int iRamIndex = UnityEngine.Random.Range(0, SingCfg.SingOpeningActionList.SingOpeningActionIDs.Count);
                iEnterActionId = SingCfg.SingOpeningActionList.SingOpeningActionIDs[iRamIndex];
            }
        }

        int iPlayerCount = Room.GetRoomPlayerCount();
        // At most the first four seats are handled, even when the room reports more players.
        for (int i = 0; i < iPlayerCount && i < 4; ++i)
        {
            RoomPlayerInfo RoomPlayerInfo = null;
            RoomPlayerInfo = Room.GetRoomPlayerInfoByIndex(i);
            // A slot without member info or a player object is skipped, and no entrance animation
            // is sent for it.
            if (RoomPlayerInfo == null || RoomPlayerInfo.MemInfo == null || null == RoomPlayerInfo.Player) { continue; }

            RoomMemberInfo MemInfo = RoomPlayerInfo.MemInfo;
            // This is null unless the member is a VIP who has no body-part avatar; see
            // GetSpecialShowAction.
            ActionGroup SpecialAG = GetSpecialShowAction(RoomPlayerInfo.MemInfo);
            ActionGroup EnterAG = null;
            // A single-player pick is shared by every seat. Otherwise the stage config is asked
            // per seat index and mode. If neither yields an item, EnterAG stays null.
            if (iEnterActionId != 0)
            {
                EnterAG = new ActionGroup();
                EnterAG.ActionID = iEnterActionId;
                EnterAG.IdleID = iEnterIdleId;
            }
            else if (stageCfg != null)
            {
                AnimatItem item = stageCfg.GetDanceEnterActionGroup(i, eDanceMode);
                if (item != null)
                {
                    EnterAG = new ActionGroup();
                    EnterAG.ActionID = item.ActionId;
                    EnterAG.IdleID = item.IdleId;
                }
            }

            ANIM_TAB_TYPE type = RoomPlayerInfo.Player.GetAnimTabType();
            //1. 表演模式特殊动作    2. 投送界面   3. 舞姿秀
            RoomPlayerInfo.Player.OnEnterDanceRoom(type, EnterAG, SpecialAG, DanceAnims, listEndingAnim);


            //初始化玩家信息
            MatchRoom Room2 = MatchRoom.Instance;
            // A missing room or player here returns from the whole method, so later seats are not
            // filled in.
            if (Room2 == null) { return; }
            DancePlayer tDancePlayer = Room2.GetRoomPlayerByIndex(i);
            if (tDancePlayer == null) { return; }
            DancePlayerData tPlayerData = tDancePlayer.GetDancePlayerDataBase();
            PlayerBaseInfo BaseInfo = MemInfo.PlayerBaseInfo;
            // Name, sex, icon and char ID are copied only when base info exists, while IsRobot and
            // HistoryRank are reset in every case.
            if (BaseInfo != null)
            {
                tPlayerData.CharId = BaseInfo.CharId;
                tPlayerData.MarkInfo.Name = BaseInfo.Name;
                tPlayerData.MarkInfo.PlayerBaseInfo = BaseInfo;
                tPlayerData.Sex = BaseInfo.Sex;
                tPlayerData.IconPerfabId = BaseInfo.HeadIcon;
                tPlayerData.RobotFinalyMark = 0;              
            }
            tPlayerData.IsRobot = false;
            tPlayerData.HistoryRank = 0;

            // Base fashion IDs are applied before the member's dance fashion IDs, which are always
            // applied.
            if (BaseInfo != null)
            {
                tPlayerData.SetFinishCenterInfo(BaseInfo.BaseFashionIds);
            }
            tPlayerData.SetFinishCenterInfo(MemInfo.DanceFashionIds);
        }
    }

    //获取特殊动作表演（VIP）
    public ActionGroup GetSpecialShowAction(RoomMemberInfo Info)
    {
        // A null member or avatar list means no special action.
        if (Info == null)
        {
            return null;
        }
        if (Info.AvatarInfos == null)
        {
            return null;
        }
        //动作表演
        DataLoader DataLoader = DataLoader.GetInstance();
        int iLength = Info.AvatarInfos.Count;
        // Any avatar whose template resolves to the Body part cancels the special action, even for
        // a VIP.
        for (int i = 0; i < iLength; i++)
        {
            if (Info.AvatarInfos[i] == null) { continue; }

            BaseAvatar avatar = DataLoader.GetBaseAvatar(Info.AvatarInfos[i].TemplateId);
            if (avatar == null) { continue; }
            if (avatar.ePart == EAvatarParts.Body)		// 身体
            {
                //参赛玩家已经选择了身体部位
                return null;
            }
        }

        // VIP members get a fixed action and idle pair, built as a new ActionGroup on each call.
        if (m_PlayerControl.IsVip(Info.PlayerBaseInfo))
        {
            ActionGroup AG = new ActionGroup();
            AG.ActionID = 108;
            AG.IdleID = 109;
            return AG;
        }
        return null;
    }

    // 载入特效
    public void LoadPlayEffect(EDanceMode eMode)
    {
        // Every use of baseCfg is null-guarded, so a missing config leaves the effect ID fields as
        // they were.
        BaseCfg baseCfg = m_ClientDataLoader.GetBaseCfg();

        // The dynamic check runs before the traditional one, and only the traditional branch also
        // loads the input result effects.
        if (IsDynamicStyleMode(eMode, true))
        {
            DynamicLogicMain.Instance.LoadCommonEffect();
            if (baseCfg != null && baseCfg.EffectCfg != null)
            {
                m_iEnterEffLst = baseCfg.EffectCfg.DynEnterEffectID;
                m_iShowTimeEffLst = baseCfg.EffectCfg.DynShowTimeEffectID;
            }
        }
        else if (IsTraditionalStyleMode(eMode, true))
        {
            TraditionMode.Instance.LoadCommonEffect();
            if (baseCfg != null && baseCfg.EffectCfg != null)
            {
                m_iEnterEffLst = baseCfg.EffectCfg.TraEnterEffectID;
                m_iShowTimeEffLst = baseCfg.EffectCfg.TraShowTimeEffectID;
            }
            LoadInputResultEffect();
        }

        // Lovers mode is checked separately from the style branches, so its enter-effect list
        // replaces one set above.
        if (IsLoversMode())
        {
            //特效Id可以通过下载更新，需要加载数据
            if (baseCfg != null && baseCfg.EffectCfg != null)
            {
                m_iEnterEffLst = baseCfg.EffectCfg.PartnerEnterEffectID;
            }

            //动画情侣模式炫光效果
            NewBaseCfg newBaseCfg = DataLoader.GetInstance().GetNewBaseCfg();
            if (newBaseCfg != null && newBaseCfg.LoverModeCfg != null && newBaseCfg.LoverModeCfg.LoverModeEffectCfg != null)
            {
                m_LvLightEffect_ShowTime = newBaseCfg.LoverModeCfg.LoverModeEffectCfg.LoverModeEffectShowTimeCoupleLight;
                m_LvLightEffect_Particle = newBaseCfg.LoverModeCfg.LoverModeEffectCfg.LoverModeEffectShowTimeSelfGrain;
                m_LvLightEffect_Result = newBaseCfg.LoverModeCfg.LoverModeEffectCfg.LoverModeEffectEndCoupleShowLight;
            }
        }

        // A sex value of 1 selects the female self-mark effect; any other value selects the male
        // one.
        if (baseCfg != null && baseCfg.EffectCfg != null)
        {
            //头像animator名字动态赋值
            if (m_PlayerControl.GetControlPlayerSex() == 1)     // female
            {
                m_iSelfEffId = baseCfg.EffectCfg.SelfMarkEffectFID;
            }
            else
            {
                m_iSelfEffId = baseCfg.EffectCfg.SelfMarkEffectMID;
            }

            m_iShowNowEffId = baseCfg.EffectCfg.ShownowAppearEffectID;
            m_iCountDownEffId = baseCfg.EffectCfg.CountDownEffectID;
            m_iCombo1EffId = baseCfg.EffectCfg.SelfMarkEffectCombo1ID;
            m_iCombo2EffId = baseCfg.EffectCfg.SelfMarkEffectCombo2ID;
            m_iWinEffId = baseCfg.EffectCfg.WinfeatureEffectID;
            m_iWinEffLst = baseCfg.EffectCfg.WinEffectID;
            m_iBestPlayerEffId = baseCfg.EffectCfg.GamePlayBestID;
            m_iGoEffId = baseCfg.EffectCfg.GoEffect;
        }


        EffectList newItemWork = null;
        // This asset is loaded in every mode, and its unique ID is kept in the miss-effect field.
        newItemWork = DataLoader.GetInstance().GetEffectList(632);
        if (newItemWork != null)
        {
            m_iMissEffUniqueId = EffectTools.Instance.LoadAsset(newItemWork.M_szPKGName, (EFFECT_ID)newItemWork.M_wId, newItemWork.M_szName);
        }

        // The following effects are loaded only in lovers mode.
        if (true == IsLoversMode())
        {
            newItemWork = DataLoader.GetInstance().GetEffectList(634);
            newItemWork = DataLoader.GetInstance().GetEffectList(649);
            if (newItemWork != null)
            {
                //增加气队菲林光特效(爆炸飞舞菲林)
                AddGasFlyEffUniqueId = EffectTools.Instance.LoadAsset(newItemWork.M_szPKGName, (EFFECT_ID)newItemWork.M_wId, newItemWork.M_szName);
            }

            EffectList ItemWork = null;
            // The loaded asset's unique ID is stored in BurstEffUniqueId.
            ItemWork = DataLoader.GetInstance().GetEffectList(635);
            if (ItemWork != null)
            {
                BurstEffUniqueId = EffectTools.Instance.LoadAsset(ItemWork.M_szPKGName, (EFFECT_ID)ItemWork.M_wId, ItemWork.M_szName);
            }

            ItemWork = DataLoader.GetInstance().GetEffectList(635);
            if (ItemWork != null)
            {
                BurstEffUniqueId = EffectTools.Instance.LoadAsset(ItemWork.M_szPKGName, (EFFECT_ID)ItemWork.M_wId, ItemWork.M_szName);
            }
        }
    }

    public void ReleasePlayEffect()
    {
        // Rank effect IDs are dropped first, then EffectTools is cleared, then the common effect
        // IDs held by both mode singletons.
        m_iRankEffUniqueIdLst.Clear();

        EffectTools.Instance.Clear(false);

        TraditionMode.Instance.ClearCommonEffectUniqueId();

        DynamicLogicMain.Instance.ClearCommonEffectUniqueId();

        // DestroyImmediate removes the object in the current frame, and the field is nulled so a
        // repeated call skips it.
        if (null != AddGasEffObj)
        {
            UnityEngine.Object.DestroyImmediate(AddGasEffObj);
            AddGasEffObj = null;
        }

        if (null != BurstEffObj)
        {
            UnityEngine.Object.DestroyImmediate(BurstEffObj);
            BurstEffObj = null;
        }

        DelBurstEff();
    }

    #region Dance逻辑----------
    /// <summary>
    /// The period type, index and game type are packed into one message.
    /// </summary>
    public void Send_DancePeriod(byte bType, byte bIndex, byte bAthleticsGameType)
    {
        CSDancePeriodMsg netMsg = new CSDancePeriodMsg();
        netMsg.Period = bType;
        netMsg.Index = bIndex;
        netMsg.GameType = bAthleticsGameType;

        // The message is sent only when the network reference is set, but the log line below is
        // written either way.
        if (m_ClientNetwork)
        {
            m_ClientNetwork.StartSendMsg(netMsg);
        }
        ClientLog.Instance.LogEx("SectionType:" + bType + " GameIndex:" + bIndex);
    }
    #endregion

    #region private FUNCTIONS----------

    public bool IsMale()
    {
        // A SELECTED_SEX of 0 counts as male; any other value returns false.
        if (SELECTED_SEX == 0) { return true; }
        else
        {
            return false;
        }
    }

    /// <summary>
    /// Keeps a local best record per mode, song, character and level, and writes it only when the
    /// current game value beats the stored score.
    /// </summary>
    void SaveMusicRecord()
    {
        int iSelfBestScore = 0;
        bool bIsTradition = false;
        EScoreRank eRrank = EScoreRank.EScoreRank_C;
        // A missing UserInfo makes both the read and the save use character ID 0.
        long x64SelfCharId = ControlPlayer.UserInfo == null ? 0 :
            ControlPlayer.UserInfo.CharId;
        ConfigDB.ReadSelfBestData(
             (int)DanceMode, m_iDanceSongId, x64SelfCharId, m_iSongLevel,
             ref iSelfBestScore, ref bIsTradition, ref eRrank);

        // Equal scores also return here, so a tie never overwrites the stored record.
        if (iSelfBestScore >= GetGameValue()) { return; } // 服务器已经保存了更好的成绩

        // Song level 0 always saves the tradition flag as true.
        if (m_iSongLevel == 0) { bIsTradition = true; }

        // The saved rank is whichever of the stored rank and the current grade has the smaller
        // enum value.
        if ((int)SelfGrade < (int)eRrank)
        {
            eRrank = SelfGrade;
        }

        ConfigDB.SaveSelfBestData(
            (int)DanceMode, m_iDanceSongId, m_iSongLevel, ControlPlayer.UserInfo == null ?
            0 : ControlPlayer.UserInfo.CharId,
            GetGameValue(), bIsTradition, eRrank);
    }

    /// <summary>
    /// Appends to the caller's list, which must not be null, and keeps entries already there. It
    /// adds only IDs of 1000 or more that differ from iFristId and are not yet in the list.
    /// </summary>
    public void GetAllDanceAnimExceptFirstId(ref List<int> listId, int iFristId)
    {
        var vAD = GetDanceData();
        if (null != vAD)
        {
            for (int i = 0; i < vAD.Length; i++)
            {
                if (null != vAD[i])
                {
                    int id = vAD[i].nId;
                    if (id >= 1000 &&
                       id != iFristId &&
                       !listId.Contains(id))
                    {
                        listId.Add(id);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Music is randomised everywhere except in an invite room.
    /// </summary>
    public bool IsNeedRandomMusic()
    {
        if (MatchRoom.Instance.InInviteRoom)
        {
            return false;
        }
        return true;
    }

    //获取结束舞姿的动作时间
    public float GetEndingDanceAnimTime(short iAnimId)
    {
        // Stays 0 when the mode is neither style, the mode data is null, or no ending dance has
        // the given ID.
        float fTime = 0f;
        ActiveDance[] vED = null;

        if (IsDynamicStyleMode(DanceMode, true))
        {
            if (DynamicLogicMain.Instance.DynData != null)
            {
                vED = DynamicLogicMain.Instance.DynData.vEndingDance;
            }
        }
        else if (IsTraditionalStyleMode(DanceMode, true))
        {
            if (TraditionMode.Instance.TrdtData != null)
            {
               vED = TraditionMode.Instance.TrdtData.vEndingDance;
            }
        }

        if (vED != null)
        {
            for (int i = 0; i < vED.Length; i++)
            {
                if (vED[i] == null)
                {
                    continue;
                }

                if (vED[i].nId == iAnimId)
                {
                    // The stored time is scaled by 0.001, so 2500 becomes 2.5; the first match
                    // wins.
                    fTime = vED[i].nTime * 0.001f;
                    break;
                }
            }                   
        }
        return fTime;
    }

    /// <summary>
    /// The list is created lazily and only ever appended to here.
    /// </summary>
    public void AddSyncScore(int iScore)
    {
        if (m_SyncScoreLst == null)
        {
            m_SyncScoreLst = new List<int>();
        }
        m_SyncScoreLst.Add(iScore);
    }

    /// <summary>
    /// Null list and out-of-range indices return 0, which looks the same as a stored score of 0.
    /// </summary>
    public int GetSyncScore(int iIndex)
    {
        if (m_SyncScoreLst == null)
        {
            return 0;
        }
        if (iIndex < 0)
        {
            return 0;
        }
        if (iIndex >= m_SyncScoreLst.Count)
        {
            return 0;
        }

        return m_SyncScoreLst[iIndex];
    }

    public int GetSyncScoreLength()
    {
        if (m_SyncScoreLst == null)
        {
            return 0;
        }
        return m_SyncScoreLst.Count;
    }

    //加入动态环节KEY值
    public void AddDynInputResult(EActiveInputType eType, EInputResult eResult, byte bCombo = 0)
    {
        // Dynamic style adds a plain entry per input, and dynamic lovers mode adds an indexed
        // entry; other modes record nothing.
        if (IsDynamicStyleMode(DanceMode, false))
        {
            if (DynInputResultLst == null)
            {
                DynInputResultLst = new List<DynamicInputInfo>();
            }
            DynamicInputInfo info = new DynamicInputInfo();
            info.InputType = (byte)eType;
            info.Result = (byte)eResult;
            info.Combo = bCombo;
            DynInputResultLst.Add(info);
        }
        else if (IsDynamicLoversMode(DanceMode))
        {
            if (LoversDynInput == null) { LoversDynInput = new LoversDynInput(); }
            if (LoversDynInput.InputInfoList == null) { LoversDynInput.InputInfoList = new List<LoversDynInputInfo>(); }
            LoversDynInputInfo info = new LoversDynInputInfo();
            info.InputType = (byte)eType;
            info.Result = (byte)eResult;
            info.Combo = bCombo;
            // Each lovers input takes the current counter value and then increments it, so entries
            // carry consecutive indices; the counter is not reset here.
            info.Index = m_LoverInputIndex;
            m_LoverInputIndex 
                ++;
            LoversDynInput.InputInfoList.Add(info);
        }
    }
    //动态环节输入序列队列
    public List<DynamicInputInfo> DynInputResultLst
    {
        get { return m_DynInputLst; }
        set { m_DynInputLst = value; }
    }

    //传统环节输入结果
    public void SetTraInputResult(EInputResult eResult)
    {
        // The traditional result is a single record overwritten on each call, not a list, despite
        // the property name.
        if (IsTraditionalStyleMode(DanceMode, false))
        {
            if (TraInputResultLst == null)
            {
                TraInputResultLst = new TraditionalInput();
            }
            TraInputResultLst.Result = (byte)eResult;
        }
        else if (IsTraditionalLoversMode(DanceMode))
        {
            if (LoversTrdInput == null) { LoversTrdInput = new LoversTrdInput(); }
            LoversTrdInput.Result = (byte)eResult;
        }
    }
    //传统环节是否丢失
    public void SetTraInputIsMiss(bool bMiss)
    {
        // IsMiss is set on the same object as Result, and whichever setter runs first creates it.
        if (IsTraditionalStyleMode(DanceMode, false))
        {
            if (TraInputResultLst == null)
            {
                TraInputResultLst = new TraditionalInput();
            }
            TraInputResultLst.IsMiss = bMiss;
        }
        else if (IsTraditionalLoversMode(DanceMode))
        {
            if (LoversTrdInput == null) { LoversTrdInput = new LoversTrdInput(); }
            LoversTrdInput.IsMiss = bMiss;
        }
    }

    public TraditionalInput TraInputResultLst
    {
        get { return m_TraditionInput; }
        set { m_TraditionInput = value; }
    }
    public LoversDynInput LoversDynInput
    {
        get { return m_LoversDynInput; }
        set { m_LoversDynInput = value; }
    }
    public LoversTrdInput LoversTrdInput
    {
        get { return m_LoversTrdInput; }
        set { m_LoversTrdInput = value; }
    }

    /// <summary>
    /// Clears the data of every room player, skipping null slots; it is a no-op without a room.
    /// </summary>
    public void ClearPlayerData()
    {
        MatchRoom curRoom = MatchRoom.Instance;
        if (curRoom == null) { return; }
        int iPlayerCount = curRoom.GetRoomPlayerCount();
        for (int i = 0; i < iPlayerCount; i++)
        {
            DancePlayer currPlayer = curRoom.GetRoomPlayerByIndex(i);
            if (currPlayer == null) { continue; }
            currPlayer.GetDancePlayerDataBase().Clear();
        }
    }

    /// <summary>
    /// Only the first player with this character ID is cleared, and nothing happens when none
    /// matches.
    /// </summary>
    public void ClearPlayerData(long lCharId)
    {
        DancePlayerData Data = GetDancePlayerDataByCharId(lCharId);
        if (Data == null) { return; }
        Data.Clear();
    }

    //获取指定排名的玩家DancePlayerData
    public DancePlayerData GetDancePlayerDatabyRank(int iRank)
    {
        MatchRoom curRoom = MatchRoom.Instance;
        if (curRoom == null) { return null; }
        int iPlayerCount = curRoom.GetRoomPlayerCount();
        for (int i = 0; i < iPlayerCount; i++)
        {
            DancePlayer currPlayer = curRoom.GetRoomPlayerByIndex(i);
            if (currPlayer == null) { continue; }
            if (currPlayer.GetDancePlayerDataBase().MarkInfo.Rank != iRank) { continue; }
            return currPlayer.GetDancePlayerDataBase();
        }
        return null;
    }

    //获取指定角色id的玩家DancePlayerData
    public DancePlayerData GetDancePlayerDataByCharId(long lCharId)
    {
        MatchRoom curRoom = MatchRoom.Instance;
        if (curRoom == null) { return null; }
        int iPlayerCount = curRoom.GetRoomPlayerCount();
        for (int i = 0; i < iPlayerCount; i++)
        {
            DancePlayer currPlayer = curRoom.GetRoomPlayerByIndex(i);
            if (currPlayer == null) { continue; }
            if (currPlayer.GetDancePlayerDataBase().CharId != lCharId) { continue; }
            return currPlayer.GetDancePlayerDataBase();
        }
        return null;
    }
    #endregion
}
