using System;
using System.Collections.Generic;
using UnityEngine;

public partial class MusicDanceMain
{
    /// <summary>
    /// Returns the first room dancer whose mark name matches exactly, or null for an empty name, no
    /// room or no match. Null slots are skipped.
    /// </summary>
    public DancePlayerData GetDancePlayerDataByName(string szName)
    {
        MatchRoom instance = MatchRoom.Instance;
        if (null == instance || string.IsNullOrEmpty(szName))
        {
            return null;
        }
        int roomPlayerCount = instance.GetRoomPlayerCount();
        for (int i = 0; i < roomPlayerCount; i++)
        {
            DancePlayer roomPlayerByIndex = instance.GetRoomPlayerByIndex(i);
            if (!(roomPlayerByIndex == null))
            {
                if (!(roomPlayerByIndex.GetDancePlayerDataBase().MarkInfo.Name != szName))
                {
                    return roomPlayerByIndex.GetDancePlayerDataBase();
                }
            }
        }
        return null;
    }

    /// <summary>
    /// Returns null for any index outside 0 to count minus 1, for a missing room, or for an empty
    /// slot.
    /// </summary>
    public DancePlayerData GetDancePlayerDataByIndex(int iIndex)
    {
        MatchRoom instance = MatchRoom.Instance;
        if (null == instance)
        {
            return null;
        }
        int roomPlayerCount = instance.GetRoomPlayerCount();
        if (iIndex < 0 || iIndex >= roomPlayerCount)
        {
            return null;
        }
        DancePlayer roomPlayerByIndex = instance.GetRoomPlayerByIndex(iIndex);
        if (roomPlayerByIndex == null)
        {
            return null;
        }
        return roomPlayerByIndex.GetDancePlayerDataBase();
    }

    /// <summary>
    /// Looks up the locally controlled dancer by char id, or returns null if there is no controller
    /// or no controlled dancer yet.
    /// </summary>
    public DancePlayerData GetDancePlayerDataSelf()
    {
        if (m_PlayerControl == null || null == m_PlayerControl.ControlPlayer)
        {
            return null;
        }
        return GetDancePlayerDataByCharId(m_PlayerControl.ControlPlayer.CharId);
    }

    /// <summary>
    /// Shows per-hit feedback on the dancer with this char id; nothing happens if that dancer is
    /// not in the room. The extra perfect-combo effect is only for other dancers, never the local
    /// one.
    /// </summary>
    private void PlayResultEffect(long lCharId, EInputResult eKeyRlt, bool bCombo, short iPerfectCombo)
    {
        DancePlayer playerByCharId = m_PlayerControl.GetPlayerByCharId(lCharId, false);
        if (null != playerByCharId)
        {
            if (IsDynamicStyleMode(DanceMode, true))
            {
                if (lCharId != Player.ControlPlayer.CharId && 0 < iPerfectCombo)
                {
                    var instance = DataLoader.GetInstance();
                    // Dynamic rounds fire on every multiple of the configured count, so a count of
                    // 10 fires at 10, 20, 30 and so on. Traditional rounds below fire on every hit
                    // once the streak reaches the count. A zero unique id turns the effect off.
                    if (iPerfectCombo % instance.GetDynamicPlayerEffectPerfectComboCount() == 0 &&
                        DynamicLogicMain.Instance.PerfectComboPlayerEffectUniqueId != 0)
                    {
                        GameObject gameObject =
                            EffectTools.Instance.CreateEffectObject(
                                DynamicLogicMain.Instance.PerfectComboPlayerEffectUniqueId, true);
                        if (gameObject != null)
                        {
                            // The effect is attached to the foot point at zero offset and unit
                            // scale so it follows the dancer, and it is destroyed after one
                            // second.
                            gameObject.transform.parent = playerByCharId.FootTransHeight;
                            gameObject.transform.localPosition = Vector3.zero;
                            gameObject.transform.localScale = Vector3.one;
                            UnityEngine.Object.Destroy(gameObject, 1f);
                        }
                    }
                }
                if (eKeyRlt == EInputResult.EInputResult_Miss)
                {
                    PlayMissEff(playerByCharId);
                }
            }
            else if (IsTraditionalStyleMode(DanceMode, true))
            {
                playerByCharId.SetHeadInputResult(eKeyRlt, bCombo);
                if (lCharId != Player.ControlPlayer.CharId &&
                    iPerfectCombo >= DataLoader.GetInstance().GetTraditionPlayerEffectPerfectComboCount() &&
                    TraditionMode.Instance.PerfectComboPlayerEffectUniqueId != 0)
                {
                    GameObject gameObject2 =
                        EffectTools.Instance.CreateEffectObject(
                            TraditionMode.Instance.PerfectComboPlayerEffectUniqueId, true);
                    if (gameObject2 != null)
                    {
                        gameObject2.transform.parent = playerByCharId.FootTransHeight;
                        gameObject2.transform.localPosition = Vector3.zero;
                        gameObject2.transform.localScale = Vector3.one;
                        UnityEngine.Object.Destroy(gameObject2, 1f);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Maps tempo to solo speed using two thresholds from base config. For example, with thresholds
    /// 100 and 140, 90 gives slow, 120 gives middle and 140 gives quick. Returns false with slow
    /// when config is missing.
    /// </summary>
    public static bool CalcMusicSoloSpeed(float fBpm, out EDanceSoloSpeed eSpeed)
    {
        eSpeed = EDanceSoloSpeed.DANCE_SOLO_SPEED_SLOW;
        BaseCfg baseCfg = GlobalScriptInstanceMgr.Instance._DataLoader.GetBaseCfg();
        if (baseCfg == null)
        {
            return false;
        }
        if (fBpm < baseCfg.DanceSolo.NDanceSoloSpeed1)
        {
            eSpeed = EDanceSoloSpeed.DANCE_SOLO_SPEED_SLOW;
        }
        else if (fBpm >= baseCfg.DanceSolo.NDanceSoloSpeed2)
        {
            eSpeed = EDanceSoloSpeed.DANCE_SOLO_SPEED_QUICK;
        }
        else
        {
            eSpeed = EDanceSoloSpeed.DANCE_SOLO_SPEED_MIDDLE;
        }
        return true;
    }

    /// <summary>
    /// Builds the ordered dancer list that StageMgr.SetStartPos maps onto stage points, so list
    /// order decides who stands where. Group modes start from room order; lovers modes append pairs
    /// after that, so a mode that is both group and lovers style would hold each dancer twice.
    /// </summary>
    public void ChangePlayerPos(EDanceMode eDanceMode, EPointType eType, float fTweenPos, float fTweenRot, DancePlayer MiddlePlayer, bool bFaceToFace, bool isShowTime = false)
    {
        List<DancePlayer> list = new List<DancePlayer>();
        DancePlayer roomPlayerByIndex = null;
        if (IsDynamicStyleMode(eDanceMode, false) || IsTraditionalStyleMode(eDanceMode, false))
        {
            MatchRoom instance = MatchRoom.Instance;
            int roomPlayerCount = MatchRoom.Instance.GetRoomPlayerCount();
            for (int j = 0; j < roomPlayerCount; j++)
            {
                roomPlayerByIndex = instance.GetRoomPlayerByIndex(j);
                list.Add(roomPlayerByIndex);
            }
            // Only reorders when the middle dancer is actually in the room and there is more than
            // one dancer. Showtime puts that dancer at slot 0, other rounds at slot 1; removing
            // and breaking at once keeps the foreach from touching a changed list.
            if (null != MiddlePlayer && list.Count > 1 && list.Contains(MiddlePlayer))
            {
                if (isShowTime)
                {
                    foreach (DancePlayer current in list)
                    {
                        if (current != null && current.CharId == MiddlePlayer.CharId)
                        {
                            list.Remove(current);
                            list.Insert(0, current);
                            break;
                        }
                    }
                }
                else
                {
                    foreach (DancePlayer current2 in list)
                    {
                        if (current2 != null && current2.CharId == MiddlePlayer.CharId)
                        {
                            list.Remove(current2);
                            list.Insert(1, current2);
                            break;
                        }
                    }
                }
            }
        }
        EStageType sType = EStageType.Dance;
        if (IsPhotoMode(eDanceMode))
        {
            sType = EStageType.Photo;
            // Photo rounds move the locally controlled dancer to slot 0 so the local player takes
            // the first photo point. The loop breaks right after RemoveAt and Insert because the
            // indices shift.
            if (list.Count > 1)
            {
                for (int m = 0; m < list.Count; m++)
                {
                    DancePlayer dancePlayer = list[m];
                    if (dancePlayer != null && dancePlayer.IsControlPlayer())
                    {
                        list.RemoveAt(m);
                        list.Insert(0, dancePlayer);
                        break;
                    }
                }
            }
        }
        if (IsDynamicLoversMode(eDanceMode) || IsTraditionalLoversMode(eDanceMode))
        {
            // Lovers rounds always ignore the caller's face-to-face flag.
            bFaceToFace = false;
            if (eType == EPointType.EPointType_Dance || eType == EPointType.EPointType_Start)
            {
                int roomPlayerCount2 = MatchRoom.Instance.GetRoomPlayerCount();
                for (int n = 0; n < roomPlayerCount2; n++)
                {
                    roomPlayerByIndex = MatchRoom.Instance.GetRoomPlayerByIndex(n);
                    if (roomPlayerByIndex != null)
                    {
                        list.Add(roomPlayerByIndex);
                    }
                }
            }
            else if (m_LoverMarkInfos != null)
            {
                // At the first end point pairs go in by rank: every rank 0 pair first, then every
                // rank 1 pair, two dancers per pair. Pairs with any other rank are left out, so
                // for example three pairs ranked 0, 1, 2 give four dancers.
                if (eType == EPointType.EPointType_End1)
                {
                    for (int num = 0; num < m_LoverMarkInfos.Count; num++)
                    {
                        if (m_LoverMarkInfos[num].m_rank == 0)
                        {
                            // GetRoomPlayerFromId results are added even when null, which keeps
                            // each pair in two adjacent slots.
                            roomPlayerByIndex = MatchRoom.Instance.GetRoomPlayerFromId(m_LoverMarkInfos[num].m_charID_1);
                            list.Add(roomPlayerByIndex);
                            roomPlayerByIndex = MatchRoom.Instance.GetRoomPlayerFromId(m_LoverMarkInfos[num].m_charID_2);
                            list.Add(roomPlayerByIndex);
                        }
                    }
                    for (int k = 0; k < m_LoverMarkInfos.Count; k++)
                    {
                        if (m_LoverMarkInfos[k].m_rank == 1)
                        {
                            roomPlayerByIndex = MatchRoom.Instance.GetRoomPlayerFromId(m_LoverMarkInfos[k].m_charID_1);
                            list.Add(roomPlayerByIndex);
                            roomPlayerByIndex = MatchRoom.Instance.GetRoomPlayerFromId(m_LoverMarkInfos[k].m_charID_2);
                            list.Add(roomPlayerByIndex);
                        }
                    }
                }
                else
                {
                    for (int l = 0; l < m_LoverMarkInfos.Count; l++)
                    {
                        roomPlayerByIndex = MatchRoom.Instance.GetRoomPlayerFromId(m_LoverMarkInfos[l].m_charID_1);
                        list.Add(roomPlayerByIndex);
                        roomPlayerByIndex = MatchRoom.Instance.GetRoomPlayerFromId(m_LoverMarkInfos[l].m_charID_2);
                        list.Add(roomPlayerByIndex);
                    }
                }
            }
            // Lovers rounds have no showtime or end layouts of their own, so these are mapped onto
            // the lovers point types after the list is built.
            if (eType == EPointType.EPointType_ShowTime1 || eType == EPointType.EPointType_ShowTime2)
            {
                eType = EPointType.EPointType_Lovers6;
            }
            else if (eType == EPointType.EPointType_End1)
            {
                eType = EPointType.EPointType_Lovers7;
            }
        }
        else
        {
            // Non-lovers lists are handed to MatchRoom to reorder before placement, which runs
            // after the middle and photo reordering above.
            MatchRoom.Instance.RepositionPlayerList(list);
        }
        StageMgr.Instance.SetStartPos(sType, eDanceMode, bFaceToFace, eType, list, fTweenPos, fTweenRot, null);
    }

    /// <summary>
    /// Boss layout. When bLeaderMiddle is set the room leader is moved to slot 0; if several
    /// dancers count as leader, the last one found wins. Lovers rounds hand placement to LoverMode
    /// instead.
    /// </summary>
    public void ChangePlayerPos_Boss(EPointType eType, bool bLeaderMiddle = false)
    {
        MatchRoom instance = MatchRoom.Instance;
        int roomPlayerCount = instance.GetRoomPlayerCount();
        DancePlayer dancePlayer = null;
        List<DancePlayer> list = new List<DancePlayer>();
        for (int i = 0; i < roomPlayerCount; i++)
        {
            DancePlayer roomPlayerByIndex = instance.GetRoomPlayerByIndex(i);
            list.Add(roomPlayerByIndex);
            if (bLeaderMiddle && roomPlayerByIndex != null && instance.IsLeader(roomPlayerByIndex.CharId))
            {
                dancePlayer = roomPlayerByIndex;
            }
        }
        if (bLeaderMiddle && null != dancePlayer)
        {
            list.Remove(dancePlayer);
            list.Insert(0, dancePlayer);
        }
        if (!IsLoversMode())
        {
            StageMgr.Instance.SetStartPos(EStageType.Dance_Boss, DanceMode, false, eType, list, 0f, 0f, instance.GetBossNPC());
        }
        else
        {
            LoverMode.GetInstance().SetLoverPostion_BOSS();
        }
    }

    /// <summary>
    /// Only Combo1 and Combo2 have effects. Other steps leave the current combo effect playing,
    /// while a valid step replaces it.
    /// </summary>
    public void PlayComboEffect(ECOMBO_STEP eStep)
    {
        int num = 0;
        switch (eStep)
        {
            case ECOMBO_STEP.Combo1:
                num = m_iCombo1EffId;
                break;
            case ECOMBO_STEP.Combo2:
                num = m_iCombo2EffId;
                break;
        }
        if (num != 0)
        {
            ClearComboEffect();
            if (m_PlayerControl != null)
            {
                if (!(null == m_PlayerControl.ControlPlayer))
                {
                    EffLoadParam effParam = new EffLoadParam(1000.0f, false, m_PlayerControl.ControlPlayer.FootTransHeight, UnityEngine.Vector3.one, UnityEngine.Vector3.zero, false, null);
                    m_iCurrComboUniqueId = EffectTools.Instance.AutoPlayAndDel((EFFECT_ID)num, effParam);
                }
            }
        }
    }

    public void ClearComboEffect()
    {
        // Zero means no combo effect is tracked. The id is not reset after deletion, so a later
        // call deletes the same id again.
        if (m_iCurrComboUniqueId != 0)
        {
            EffectTools.Instance.Delete(m_iCurrComboUniqueId);
        }
    }

    /// <summary>
    /// Starts the on-screen countdown from 3 only when the whole UI chain exists, and plays the
    /// countdown sound separately so either one can run without the other.
    /// </summary>
    public void PlayCountDown()
    {
        if (m_DynamicUI != null && m_DynamicUI.AthleticsPublicUI != null &&
            m_DynamicUI.AthleticsPublicUI.mUIData != null &&
            m_DynamicUI.AthleticsPublicUI.mUIData.LabAutoCountDown != null)
        {
            m_DynamicUI.AthleticsPublicUI.mUIData.LabAutoCountDown.Play(3);
        }
        if (null != m_ClientDataLoader)
        {
            SoundCfg soundCfg = m_ClientDataLoader.soundCfg;
            if (soundCfg != null)
            {
                SoundTools.PlaySound((SOUND_ID)soundCfg.Countdown, 1f, false, null);
            }
        }
    }

    /// <summary>
    /// Lovers rounds light only the first rank 0 pair: a glow on each partner and a showtime effect
    /// on their team's foot centre, then stop. Other rounds play every configured showtime effect
    /// on the middle dancer, or with no parent when there is none.
    /// </summary>
    public void PlayShowTimeSceneEff()
    {
        Transform parent = null;
        if (this.m_iShowTimeEffLst == null)
        {
            return;
        }
        if (IsLoversMode())
        {
            if (this.m_LoverMarkInfos != null)
            {
                for (int i = 0; i < this.m_LoverMarkInfos.Count; i++)
                {
                    MusicDanceMain.LoverDanceMarkInfo loverDanceMarkInfo = this.m_LoverMarkInfos[i];
                    if (loverDanceMarkInfo.m_rank != 0)
                    {
                        continue;
                    }
                    // The list is cleared only when a pair gets lit, so if no rank 0 pair exists,
                    // earlier ids stay in it.
                    this.m_iShowTimeEffUniqueIdLst.Clear();
                    DancePlayer roomPlayerFromId = MatchRoom.Instance.GetRoomPlayerFromId(loverDanceMarkInfo.m_charID_1);
                    if (null != roomPlayerFromId)
                    {
                        EffLoadParam effParam1 = new EffLoadParam(1000f, false, roomPlayerFromId.transform, Vector3.one, Vector3.zero);
                        int num = EffectTools.Instance.AutoPlayAndDel(this.m_LvLightEffect_Particle, effParam1);
                        this.m_iShowTimeEffUniqueIdLst.Add(num);
                    }
                    roomPlayerFromId = MatchRoom.Instance.GetRoomPlayerFromId(loverDanceMarkInfo.m_charID_2);
                    if (null != roomPlayerFromId)
                    {
                        EffLoadParam effParam2 = new EffLoadParam(1000f, false, roomPlayerFromId.transform, Vector3.one, Vector3.zero);
                        int item = EffectTools.Instance.AutoPlayAndDel(this.m_LvLightEffect_Particle, effParam2);
                        this.m_iShowTimeEffUniqueIdLst.Add(item);
                    }
                    GameObject gameObject = LoverModeSpecialEffect.GetInstance().FootCenterObj(loverDanceMarkInfo.m_teamID);
                    if (gameObject != null)
                    {
                        EffLoadParam effParam = new EffLoadParam(1000f, false, gameObject.transform, Vector3.one, Vector3.zero);
                        int item2 = EffectTools.Instance.AutoPlayAndDel(this.m_LvLightEffect_ShowTime, effParam);
                        this.m_iShowTimeEffUniqueIdLst.Add(item2);
                    }
                    break;
                }
            }
        }
        else
        {
            parent = null;
            DancePlayer middlePlayer = MatchRoom.Instance.GetMiddlePlayer(true);
            if (null != middlePlayer)
            {
                parent = middlePlayer.transform;
            }
            this.m_iShowTimeEffUniqueIdLst.Clear();
            for (int j = 0; j < this.m_iShowTimeEffLst.Count; j++)
            {
                EffLoadParam effParam3 = new EffLoadParam(1000f, false, parent, Vector3.one, Vector3.zero);
                int num2 = EffectTools.Instance.AutoPlayAndDel((EFFECT_ID)this.m_iShowTimeEffLst[j], effParam3);
                this.m_iShowTimeEffUniqueIdLst.Add(num2);
            }
        }
    }

    public void ClearShowTimeSceneEff()
    {
        // Deletes every tracked showtime effect but keeps the ids, so the list is replaced only by
        // the next play call.
        if (this.m_iShowTimeEffUniqueIdLst == null || this.m_iShowTimeEffUniqueIdLst.Count < 1)
        {
            return;
        }
        for (int i = 0; i < this.m_iShowTimeEffUniqueIdLst.Count; i++)
        {
            EffectTools.Instance.Delete(this.m_iShowTimeEffUniqueIdLst[i]);
        }
    }

    public void PlayShowTimeUIEff(Transform RootTrans)
    {
        // The second argument is true here for the UI effects, while scene effects pass false.
        EffLoadParam effParam = new EffLoadParam(1000f, true, RootTrans, Vector3.one, Vector3.zero);
        m_iShowTimeUIEffUniqueId = EffectTools.Instance.AutoPlayAndDel(EFFECT_ID.EFFECT_ID_COMMON_ATHLETICS_SHOWTIME, effParam);
    }

    public void PlayBossTimeUIEff(Transform RootTrans)
    {
        EffLoadParam effParam = new EffLoadParam(1000.0f, true, RootTrans, Vector3.one, Vector3.zero);
        m_iBossTimeUIEffUniqueId = EffectTools.Instance.AutoPlayAndDel(EFFECT_ID.EFFECT_ID_COMMON_ATHLETICS_BOSSTIME, effParam);
    }

    public void ClearShowTimeUIEff()
    {
        // Zero means no showtime UI effect is tracked.
        if (m_iShowTimeUIEffUniqueId != 0)
        {
            EffectTools.Instance.Delete(m_iShowTimeUIEffUniqueId);
        }
    }

    public void ClearBossTimeUIEff()
    {
        if (m_iBossTimeUIEffUniqueId != 0)
        {
            EffectTools.Instance.Delete(m_iBossTimeUIEffUniqueId);
        }
    }

    /// <summary>
    /// Plays the main win effect and then every extra one on the same root. None of their ids are
    /// kept, so they cannot be cleared early.
    /// </summary>
    public void PlayWinEff(Transform RootTrans)
    {
        EffLoadParam effParam = new EffLoadParam(1000f, false, RootTrans, Vector3.one, Vector3.zero);
        EffectTools.Instance.AutoPlayAndDel((EFFECT_ID)m_iWinEffId, effParam);
        if (m_iWinEffLst != null)
        {
            for (int i = 0; i < m_iWinEffLst.Count; i++)
            {
                effParam = new EffLoadParam(1000f, false, RootTrans, Vector3.one, Vector3.zero);
                EffectTools.Instance.AutoPlayAndDel((EFFECT_ID)m_iWinEffLst[i], effParam);
            }
        }
    }
}
