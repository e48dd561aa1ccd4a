/*
 * Plays and removes the dance match's visual effects and keeps the lovers-mode team data behind
 * them. Most effects start through EffectTools.AutoPlayAndDel, which returns a unique id; that id
 * is kept in a field, a player property or a list so that the matching clear method can later pass
 * it to EffectTools.Delete. Countdown times are built once from the section data by
 * InitCountDownEffectTime and then used one at a time by UpdateCountDownEffect. Lovers-mode scores
 * are set up by InitLoverMarkInfoDate and refreshed by UpdateLoverMarkInfoDate, which only reports
 * a rank change when exactly two teams are stored.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using System.Runtime.CompilerServices;


using IxbeLix;

public partial class MusicDanceMain
{
    /// <summary>
    /// Ids of burst effects that were replaced by a later team member's effect. PlayBurstEff adds
    /// to this list and DelBurstEff deletes and clears it.
    /// </summary>
    private List<int> m_BurstMemberEffIds = new List<int>();

    //胜利特效
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void PlayWinUIEff(Transform RootTrans)
    {
        // The effect is attached to RootTrans and its id is kept in m_iBestPlayerEffUniqueId,
        // because ClearWinUIEff has no other way to find and delete it.
        EffLoadParam loadParm = new EffLoadParam(1000.0f,
                                                 false,
                                                 RootTrans,
                                                 Vector3.one,
                                                 Vector3.zero);

        m_iBestPlayerEffUniqueId = EffectTools.Instance.AutoPlayAndDel((EFFECT_ID)m_iBestPlayerEffId, loadParm);
    }

    //清楚胜利特效
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void ClearWinUIEff()
    {
        // Deletes only the id stored by the last PlayWinUIEff call. An effect from an earlier call
        // whose id was overwritten is not reached here.
        EffectTools.Instance.Delete(m_iBestPlayerEffUniqueId);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void PlaySectionRltEff(Byte bStyle, DancePlayer player)
    {
        // bStyle is compared with ECheckStrLevel values. A miss plays nothing, and any style other
        // than Combo or Perfect also ends with eEffId still at NONE, so no sound plays.
        if (null == player)
        {
            return;
        }

        if (bStyle == (byte)ECheckStrLevel.eType_CommonMiss)
        {
            return;
        }

        EFFECT_ID eEffId = EFFECT_ID.EFFECT_ID_NONE;
        if(bStyle == (byte)ECheckStrLevel.eType_Combo)
        {
            // The combo effect id comes from the base config, while the Perfect branch below uses
            // a fixed enum value.
            eEffId = (EFFECT_ID)m_ClientDataLoader.GetBaseCfg().EffectCfg.AllComboEffect;
            EffLoadParam loadParm = new EffLoadParam(1000.0f,
                                                     false,
                                                     player.transform,
                                                     Vector3.one,
                                                     Vector3.zero);

            // The id goes on the player so that ClearSectionRltEff can delete it per player later.
            player.AllPerfectEffUniqueId = EffectTools.Instance.AutoPlayAndDel(eEffId, loadParm);
        }
        else if (bStyle == (byte)ECheckStrLevel.eType_Perfect)
        {
            eEffId = EFFECT_ID.EFFECT_ID_COMMON_ATHLETICS_ALLPERFECT;
            EffLoadParam loadParm = new EffLoadParam(1000.0f,
                                                     false,
                                                     player.transform,
                                                     Vector3.one,
                                                     Vector3.zero);

            player.AllComboEffUniqueId = EffectTools.Instance.AutoPlayAndDel(eEffId, loadParm);
        }

        // Sound plays only when one of the two branches above picked an effect. Both branches use
        // the same configured AllComboSound.
        if(EFFECT_ID.EFFECT_ID_NONE != eEffId)
        {
            SoundTools.PlaySound((SOUND_ID)m_ClientDataLoader.GetBaseCfg().SoundCfg.AllComboSound, 1.0f, false);
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void ClearSectionRltEff()
    {
        // Nothing is cleared while m_PlayerControl is null, even though the loop below reads
        // players only from MatchRoom.
        if (m_PlayerControl == null)
        {
            return;
        }

        MatchRoom pRoom = MatchRoom.Instance;
        int count = MatchRoom.Instance.GetRoomPlayerCount();
        for (int i = 0; i < count; ++i)
        {
            var player = pRoom.GetRoomPlayerByIndex(i);
            if (null == player)
            {
                continue;
            }

            // A zero id means no effect was stored, so Delete is skipped for that slot. Each of
            // the two ids is checked on its own.
            if (0 != player.AllComboEffUniqueId)
            {
                EffectTools.Instance.Delete(player.AllComboEffUniqueId);
            }
            if (0 == player.AllPerfectEffUniqueId)
            {
                continue;
            }
            EffectTools.Instance.Delete(player.AllPerfectEffUniqueId);
        }
    }

    //miss特效
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void PlayMissEff(DancePlayer Player)
    {
        // A player's miss effect is a plain GameObject rather than an id-tracked effect, so it is
        // managed through Player.MissEffObj.
        if (null == Player)
            return;


        // A miss effect still on screen from an earlier miss is destroyed at once, so each player
        // shows at most one miss effect.
        if (null != Player.MissEffObj)
        {
            GameObject.DestroyImmediate(Player.MissEffObj);
        }

        Player.MissEffObj = EffectTools.Instance.CreateEffectObject(m_iMissEffUniqueId, false);
        if (null == Player.MissEffObj)
        {
            return;
        }

        Transform tran = null;
        Vector3 vOffset = Vector3.zero;

        if (Player.PlayerSex == 1)
        {
            // PlayerSex == 1 uses the "FemaleHigh" child and any other value uses "MaleHigh". Only
            // that child's local y is used, as the height offset above the foot transform. If the
            // child is missing, the offset stays zero.
            tran = Player.MissEffObj.transform.FindChild("FemaleHigh");
        }
        else
        {
            tran = Player.MissEffObj.transform.FindChild("MaleHigh");
        }

        if (null != tran)
        {
            Vector3 vpos = tran.localPosition;
            vOffset.y = vpos.y;
        }

        // The effect is parented to the player's foot-height transform. Scale and position are set
        // after parenting, so they are local to that transform.
        Player.MissEffObj.transform.parent = Player.FootTransHeight;
        Player.MissEffObj.transform.localScale = Vector3.one;
        Player.MissEffObj.transform.localPosition = vOffset;

        Player.MissEffObj.SetActive(true);

        // Removes the object after 3 seconds. If another miss comes sooner, the DestroyImmediate
        // above removes it earlier.
        GameObject.Destroy(Player.MissEffObj, 3.0f);
    }


    //go特效
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void PlayGoEff()
    {
        // The GO effect uses CommonHeader.GoEffTime and true as its second argument, unlike the
        // other effects here. Its id is not stored, so nothing in this code deletes it early.
        EffLoadParam loadParm = new EffLoadParam(CommonHeader.GoEffTime,
                                                true,
                                                m_DynamicUI.AthleticsPublicUI.ShowNowRoot,
                                                Vector3.one,
                                                Vector3.zero);

        EffectTools.Instance.AutoPlayAndDel((EFFECT_ID)m_iGoEffId, loadParm);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void PlayBurstEff()
    {
        // IsPlayBurstEff makes repeat calls do nothing until DelBurstEff resets the flag. Without
        // it, each call would stack another set of team effects.
        if (IsPlayBurstEff)
        {
            return;
        }

        IsPlayBurstEff = true;

        // BurstEffObj is created once and reused on later bursts.
        if (null == BurstEffObj)
        {
            BurstEffObj = EffectTools.Instance.CreateEffectObject(BurstEffUniqueId, true);
        }

        if (null != BurstEffObj)
        {
            BurstEffObj.transform.parent = m_DynamicUI.AthleticsPublicUI.LoversHeartEffRoot;
            BurstEffObj.transform.localPosition = Vector3.zero;
            BurstEffObj.transform.localScale = Vector3.one;
            // Turning the object off and then on again makes Unity run OnDisable/OnEnable on it,
            // so a reused object starts again instead of staying in its old state.
            BurstEffObj.SetActive(false);
            BurstEffObj.SetActive(true);
        }

        // Only the controlled player's team gets the burst lights: every member found by char id
        // gets a team-coloured light and a LVLIGHT3 light on their own transform.
        if (null != m_PlayerControl.ControlPlayer)
        {
            TeamInfo teamInfo = TeamMgr.Instace.GetTeamByCharId(m_PlayerControl.GetControlPlayerCharId());
            if (null != teamInfo && null != teamInfo.CharIds)
            {
                for (int i = 0; i < teamInfo.CharIds.Count; ++i)
                {
                    DancePlayer tmpPlayer = m_PlayerControl.GetPlayerByCharId(teamInfo.CharIds[i]);

                    if (null != tmpPlayer)
                    {
                        // TeamId 0 gets LVLIGHT01 and every other team id gets LVLIGHT02.
                        EFFECT_ID eEffId = teamInfo.TeamId == 0 ? EFFECT_ID.EFFECT_ID_COMMON_ATHLETICS_LVLIGHT01 : EFFECT_ID.EFFECT_ID_COMMON_ATHLETICS_LVLIGHT02;

                        EffLoadParam loadParm2 = new EffLoadParam(1000.0f,
                                                 false,
                                                 tmpPlayer.transform,
                                                 Vector3.one,
                                                 Vector3.zero);

                        // These ids are overwritten for each team member; the earlier members'
                        // ids are kept in m_BurstMemberEffIds for DelBurstEff to delete.
                        if (BurstFootEffUniqueId > 0)
                        {
                            m_BurstMemberEffIds.Add(BurstFootEffUniqueId);
                        }
                        BurstFootEffUniqueId = EffectTools.Instance.AutoPlayAndDel(eEffId, loadParm2);

                        EffLoadParam loadParm3 = new EffLoadParam(1000.0f,
                                                 false,
                                                 tmpPlayer.transform,
                                                 Vector3.one,
                                                 Vector3.zero);

                        if (BurstLightEffUniqueId > 0)
                        {
                            m_BurstMemberEffIds.Add(BurstLightEffUniqueId);
                        }
                        BurstLightEffUniqueId = EffectTools.Instance.AutoPlayAndDel(
                                        EFFECT_ID.EFFECT_ID_COMMON_ATHLETICS_LVLIGHT3,
                                        loadParm3);
                    }
                }
            }
        }

        // The burst text effect and the heart group are only started when the public athletics UI
        // exists. The heart group is driven with the current BeatTime.
        if (m_DynamicUI.AthleticsPublicUI != null)
        {
            if (null != m_DynamicUI.AthleticsPublicUI.LoversModeBurstFontRoot)
            {
                EffLoadParam loadParm4 = new EffLoadParam(1000.0f,
                                         true,
                                         m_DynamicUI.AthleticsPublicUI.LoversModeBurstFontRoot.transform,
                                         Vector3.one,
                                         Vector3.zero);

                BurstFontEffUniqueId = EffectTools.Instance.AutoPlayAndDel(
                                                EFFECT_ID.EFFECT_ID_COMMON_ATHLETICS_GAME01_10,
                                                loadParm4);
            }

            m_DynamicUI.AthleticsPublicUI.PlayLoversModeHeartGroup(true, BeatTime);
        }

        // This sound plays on every burst that passes the guard, even when no effect object or
        // team was found.
        SoundTools.PlaySound(SOUND_ID.SOUND_ID_LOVERSMODE_009, 1.0f, false);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void DelBurstEff()
    {
        // Cleanup runs only while a burst is active, which matches the guard in PlayBurstEff.
        // LastGasPercent is reset here too, together with the burst state.
        if (IsPlayBurstEff)
        {
            LastGasPercent = 0;
            IsPlayBurstEff = false;

            // Each of the three current ids is deleted and set to 0. The > 0 checks in
            // PlayBurstEff then treat it as empty and do not push it into m_BurstMemberEffIds on
            // the next burst.
            if (BurstFootEffUniqueId > 0)
            {
                EffectTools.Instance.Delete(BurstFootEffUniqueId);
                BurstFootEffUniqueId = 0;
            }

            if (BurstFontEffUniqueId > 0)
            {
                EffectTools.Instance.Delete(BurstFontEffUniqueId);
                BurstFontEffUniqueId = 0;
            }

            if (BurstLightEffUniqueId > 0)
            {
                EffectTools.Instance.Delete(BurstLightEffUniqueId);
                BurstLightEffUniqueId = 0;
            }

            // Deletes the ids of earlier team members that were replaced during PlayBurstEff.
            // Clearing the list afterwards stops them from being deleted twice on a later burst.
            for (int i = 0; i < m_BurstMemberEffIds.Count; ++i)
            {
                EffectTools.Instance.Delete(m_BurstMemberEffIds[i]);
            }
            m_BurstMemberEffIds.Clear();

            if (m_DynamicUI.AthleticsPublicUI != null)
            {
                // Stops the heart group. The 0.001f passed where PlayBurstEff passes BeatTime is a
                // very short value.
                m_DynamicUI.AthleticsPublicUI.PlayLoversModeHeartGroup(false, 0.001f);
            }
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool IsPlaying()
    {
        // Returns the stored flag; no playback state is checked here.
        return m_bIsPlaying;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool IsAthletic()
    {
        // Both bounds are exclusive: state 0 and state 30 and above count as not athletic. For
        // example, 1 through 29 return true.
        int nStandAtheleticsState = 0;
        int nEndAtheleticsState = 30;

        int nAtheleticsState = (int)GetAthleticsState();
        if (nAtheleticsState > nStandAtheleticsState &&
            nAtheleticsState < nEndAtheleticsState)
            return true;
        else
            return false;
    }

    //-------------------------------

    //成绩动态效果
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void LoadInputResultEffect()
    {
        // The package path is read from the ini section "CommonRes", key "playerInputResultUI",
        // with the given package name as the default. The load completes later through the
        // callback.
        string sResourcePath = DataLoader.GetInstance().GetDefaultIniString("CommonRes", "playerInputResultUI", "TraditionPlayerResult_UIPKG");
        UIAssetManager.GetInstance().LoadExtUIAsset(sResourcePath, LoadInputResultEffectCallBack, null, ParamData.Empty);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void LoadInputResultEffectCallBack(AssetInfo pInfo, ParamData paramData)
    {
        // A failed load (null info or null ResObject) returns without touching the players.
        if (null == pInfo || null == pInfo.ResObject)
        {
            return;
        }

        MatchRoom pRoom = MatchRoom.Instance;
        int count = MatchRoom.Instance.GetRoomPlayerCount();

        for (int i = 0; i < count; ++i)
        {
            // Every current room player gets the same loaded ResObject. Players who join after the
            // load finishes are not set up by this callback.
            DancePlayer player = pRoom.GetRoomPlayerByIndex(i);
            if (player != null)
            {
                player.InitInputResultEffect(pInfo.ResObject);
            }
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void InitCountDownEffectTime()
    {
        // Each countdown starts this many seconds before the first input of a section. For
        // example, a first input at nOffset 12500 ms gives 12.5 − 4.0 = 8.5 s.
        const float fDelta = 4.0f;

        // Photo mode keeps its old list and index untouched. UpdateCountDownEffect also skips
        // photo mode, so no countdown plays there.
        if (IsPhotoMode(DanceMode))
        {
            return;
        }

        m_curCountDownIndex = 0;
        m_countDownEffectTimeList.Clear();


        if (IsDynamicStyleMode(DanceMode, true))
        {
            DynInputData dynData = DynamicLogicMain.Instance.DynData;

            if (dynData != null && dynData.vSection != null)
            {
                // First pass: the first Input section in the chart gets a countdown. If it has
                // inputs, i moves past it, because break skips the loop's own ++i. If it has none,
                // nothing is added and the scan below starts at that section.
                int i = 0;
                for (; i < dynData.vSection.Length; ++i)
                {
                    if (ESectionType.ESectionType_Input == dynData.vSection[i].eType)
                    {
                        if (null != dynData.vSection[i].vInput && dynData.vSection[i].vInput.Length > 0)
                        {
                            float beginTime = dynData.vSection[i].vInput[0].nOffset * 0.001f - fDelta;
                            m_countDownEffectTimeList.Add(beginTime);
                            ++i;
                        }
                        break;
                    }
                }

                // Second pass: every ShowTime section that is directly followed by an Input
                // section adds a countdown for that following Input section. An Input section with
                // no ShowTime before it gets none here.
                for (; i < dynData.vSection.Length; ++i)
                {
                    if (ESectionType.ESectionType_ShowTime == dynData.vSection[i].eType &&
                        i + 1 < dynData.vSection.Length &&
                        ESectionType.ESectionType_Input == dynData.vSection[i + 1].eType)
                    {
                        ActiveSectionInfo nextSection = dynData.vSection[i + 1];
                        if (null != nextSection.vInput && nextSection.vInput.Length > 0)
                        {
                            float beginTime = nextSection.vInput[0].nOffset * 0.001f - fDelta;
                            m_countDownEffectTimeList.Add(beginTime);
                        }
                    }
                }
            }
        }
        //读谱
        else if (IsTraditionalStyleMode(DanceMode, true))
        {
            // Same two-pass scan as the dynamic branch, but reading the traditional chart. A mode
            // that is neither dynamic nor traditional leaves the list empty.
            TrdInputData pTrdInfo = TraditionMode.Instance.TrdtData;

            if (pTrdInfo != null && pTrdInfo.vSection != null)
            {
                int i = 0;
                for (; i < pTrdInfo.vSection.Length; ++i)
                {
                    if (pTrdInfo.vSection[i].eType == ESectionType.ESectionType_Input)
                    {
                        if (pTrdInfo.vSection[i].vInput != null && pTrdInfo.vSection[i].vInput.Length > 0)
                        {
                            float beginTime = pTrdInfo.vSection[i].vInput[0].nOffset * 0.001f - fDelta;
                            m_countDownEffectTimeList.Add(beginTime);
                            ++i;
                        }
                        break;
                    }
                }

                for (; i < pTrdInfo.vSection.Length; ++i)
                {
                    if (pTrdInfo.vSection[i].eType == ESectionType.ESectionType_ShowTime &&
                        i + 1 < pTrdInfo.vSection.Length &&
                        pTrdInfo.vSection[i + 1].eType == ESectionType.ESectionType_Input)
                    {
                        TradeSectionInfo nextSection = pTrdInfo.vSection[i + 1];
                        if (nextSection.vInput != null && nextSection.vInput.Length > 0)
                        {
                            float beginTime = nextSection.vInput[0].nOffset * 0.001f - fDelta;
                            m_countDownEffectTimeList.Add(beginTime);
                        }
                    }
                }
            }
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void UpdateCountDownEffect()
    {
        // Moves on by at most one entry per call. If the music time passes several entries at
        // once, they play on later calls, one per call, in list order.
        if (!IsPhotoMode(DanceMode) &&
            m_curCountDownIndex < m_countDownEffectTimeList.Count &&
            SpecialMuiscTime > m_countDownEffectTimeList[m_curCountDownIndex])
        {
            PlayCountDown();
            m_curCountDownIndex++;
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private float GetTrdMusicDelay(float fMusicStart)
    {
        // Returns 0 unless the mode is traditional and section 0 has at least one input. The delay
        // is taken from the first input of section 0 only.
        float fDelay = 0.0f;

        if (IsTraditionalStyleMode(m_eMusicMode, true) && TraditionMode.Instance.TrdtData != null && 
            TraditionMode.Instance.TrdtData.vSection != null && TraditionMode.Instance.TrdtData.vSection.Length > 0)
        {
            if (TraditionMode.Instance.TrdtData.vSection[0].vInput != null && TraditionMode.Instance.TrdtData.vSection[0].vInput.Length > 0)
            {
                int nFirstInputTime = TraditionMode.Instance.TrdtData.vSection[0].vInput[0].nOffset;
                int nNodeBeat = TraditionMode.Instance.TrdtData.vSection[0].vInput[0].nBPC;
                float fBpm = TraditionMode.Instance.TrdtData.vSection[0].nBPM;

                int nTrdMusicStart = (int)(fMusicStart * 1000);

                //取模保证 音乐播放的起始时间能放在乐谱的拍点上
                int nDelay = (nFirstInputTime - nTrdMusicStart) % (int)((60000.0f / fBpm) * nNodeBeat);
                fDelay = nDelay * 0.001f;
            }
        }

        return fDelay;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void ResetPhotoMusicTotalTime(bool bReset)
    {
        // Does nothing unless bReset is true and the mode is photo mode.
        if (!bReset)
        {
            return;
        }

        if (IsPhotoMode(DanceMode))
        {
            float fTotalTime = SoundTools.MusicTotalTime();
            // A total of zero keeps the earlier m_fMusicTotalTime rather than replacing it with 0.
            if (fTotalTime != 0.0f)
            {
                m_fMusicTotalTime = fTotalTime;
            }
        }
    }

    #region --LOVER MODE

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void InitLoverMarkInfoDate(List<LoverModeTeamData> teamInfo)
    {
        if (null == teamInfo)
        {
            return;
        }

        // Each team adds one entry to m_LoverMarkInfos; existing entries are kept. Scores start at
        // 0. Player data is copied only for the left and right char ids that are found in the
        // room.
        for (int i = 0; i < teamInfo.Count; i++)
        {
            LoverDanceMarkInfo info = new LoverDanceMarkInfo();
            info.m_teamID = (Byte)teamInfo[i].m_TeamID;
            info.m_Score = 0;
            info.m_charID_1 = teamInfo[i].m_CharID_Left;
            info.m_charID_2 = teamInfo[i].m_CharID_Right;

            DancePlayer player = MatchRoom.Instance.GetRoomPlayerByCharId(info.m_charID_1);
            if (null != player)
            {
                info.AddCopyDancePlayerData(player.CopyPlayerData(player));
            }

            player = MatchRoom.Instance.GetRoomPlayerByCharId(info.m_charID_2);
            if (null != player)
            {
                info.AddCopyDancePlayerData(player.CopyPlayerData(player));
            }

            m_LoverMarkInfos.Add(info);
        }

        // The lovers UI is set up after all team entries exist, so it can read them.
        m_DynamicUI.AthleticsPublicUI.InitLoversInfo();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private bool UpdateLoverMarkInfoDate(List<DanceSyncMarkInfo> marks)
    {
        if (null == marks)
        {
            return false;
        }

        bool bIsChangeRank = false;
        for (int i = 0; i < marks.Count; i++)
        {
            DanceSyncMarkInfo markInfo = marks[i];

            byte tid = 0;
            int score = 0;
            float heartPer = 0;
            byte ranking = 0;

            // Only the sync info that matches the current lovers mode is read. HeartPercent is
            // scaled by 0.0001, so 5000 becomes 0.5.
            if(IsTraditionalLoversMode(DanceMode) && null != markInfo.LoversTrdSyncMarkInfo)
            {   
                tid = markInfo.LoversTrdSyncMarkInfo.TeamId;
                score = markInfo.LoversTrdSyncMarkInfo.CurrentEnery;
                heartPer = markInfo.LoversTrdSyncMarkInfo.HeartPercent * 0.0001f;
                ranking = markInfo.LoversTrdSyncMarkInfo.Rank;
            }
            else if(IsDynamicLoversMode(DanceMode) && null != markInfo.LoversDynSyncMarkInfo)
            {
                tid = markInfo.LoversDynSyncMarkInfo.TeamId;
                score = markInfo.LoversDynSyncMarkInfo.CurrentEnery;
                heartPer = markInfo.LoversDynSyncMarkInfo.HeartPercent * 0.0001f;
                ranking = markInfo.LoversDynSyncMarkInfo.Rank;
            }

            if (null != m_LoverMarkInfos)
            {
                // Updates the first stored team whose id matches. A rank change on any team sets
                // the flag that is returned below.
                for (int j = 0; j < m_LoverMarkInfos.Count; j++)
                {
                    if (m_LoverMarkInfos[j].m_teamID == tid)
                    {
                        if (ranking != m_LoverMarkInfos[j].m_rank)
                        {
                            bIsChangeRank = true;
                        }
                        m_LoverMarkInfos[j].m_Score = score;
                        m_LoverMarkInfos[j].m_heartPer = heartPer;
                        m_LoverMarkInfos[j].m_rank = ranking;
                        break;
                    }
                }
            }
        }

        // The result depends on how many teams are stored: one or none gives false, exactly two
        // gives the rank-change flag, and anything else, including a null list, logs an error and
        // gives false.
        if (null != m_LoverMarkInfos && m_LoverMarkInfos.Count <= 1)
        {
            //有时候以为玩家退出的原因，service传回的数据不完整，这里不打印debug
            return false;	
        }
        else if (null != m_LoverMarkInfos && m_LoverMarkInfos.Count == 2)
        {
            return bIsChangeRank;
        }
        else
        {
            ClientLog.Instance.LogErrorEx("---   LoverMode SyncMarkInfo ErrorData!!!");
            return false;
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SetTraLoverInputIndex()
    {
        if (IsTraditionalLoversMode(DanceMode))
        {
            // LoversTrdInput is created on first use. It gets the counter value from before the
            // increment, so each call in traditional lovers mode gets the next index.
            if (null == LoversTrdInput)
            {
                LoversTrdInput = new LoversTrdInput();
            }
            LoversTrdInput.Index = m_LoverInputIndex;
            m_LoverInputIndex++;
        }
    }

    /// <summary>
    /// Lovers mode,player play Effect.
    /// use the effect ID to play,this effect dependent on tran Transform.
    /// </summary>
    /// <param name="tran">Tran.</param>
    /// <param name="effectID">Effect I.</param>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void LoverModePlayWinEffect(Transform tran, int effectID)
    {
        EffLoadParam loadParam = new EffLoadParam(1000.0f,
                                                  false,
                                                  tran,
                                                  Vector3.one,
                                                  Vector3.zero);
        
        
        // The id is recorded at most once, so LoverModeClearWinEffect deletes each recorded effect
        // once. If m_LvWinEffectList is null, the effect still plays but is not tracked.
        int winEffID = EffectTools.Instance.AutoPlayAndDel((EFFECT_ID)effectID, loadParam);
        if (null != m_LvWinEffectList)
        {
            if (!m_LvWinEffectList.Contains(winEffID))
                m_LvWinEffectList.Add(winEffID);
        }
    }


    /// <summary>
    /// clears the LoversMode win effect.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void LoverModeClearWinEffect()
    {
        if (null != m_LvWinEffectList)
        {
            // Deletes every recorded win effect and then empties the list, so the next call has
            // nothing left to delete.
            for (int i = 0; i < m_LvWinEffectList.Count; i++)
            {
                EffectTools.Instance.Delete(m_LvWinEffectList[i]);
            }
            m_LvWinEffectList.Clear();
        }
    }
    #endregion
}
