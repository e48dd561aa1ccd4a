/*
 * Finds a room dancer's data by name or index, places dancers on stage for the normal, photo,
 * lovers and boss layouts, and plays or clears combo, show-time, boss-time, win and hit-result
 * effects. Every lookup reads the live player list of MatchRoom.Instance, so results follow the
 * room's current order and membership. Stage layout works by building an ordered DancePlayer list,
 * moving special players to set slots, and passing the list to StageMgr.SetStartPos. Effects that
 * can be cleared later store the unique id returned by EffectTools in a field or list that the
 * matching Clear method deletes, so each Play must run before its Clear for that Clear to have
 * anything to delete.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public partial class MusicDanceMain
{
    public DancePlayerData GetDancePlayerDataByName(string szName)
    {
        // Scans the room in index order and returns the first dancer whose MarkInfo.Name equals
        // szName exactly; a null room or an empty name returns null at once.
        MatchRoom room = MatchRoom.Instance;
        if (null == room || string.IsNullOrEmpty(szName))
        {
            return null;
        }
        int roomPlayerCount = room.GetRoomPlayerCount();
        for (int i = 0; i < roomPlayerCount; i++)
        {
            DancePlayer dancer = room.GetRoomPlayerByIndex(i);
            // Empty room slots come back as null and are skipped.
            if (!(dancer == null))
            {
                if (!(dancer.GetDancePlayerDataBase().MarkInfo.Name != szName))
                {
                    return dancer.GetDancePlayerDataBase();
                }
            }
        }
        return null;
    }

    public DancePlayerData GetDancePlayerDataByIndex(int iIndex)
    {
        MatchRoom room = MatchRoom.Instance;
        if (null == room)
        {
            return null;
        }
        int roomPlayerCount = room.GetRoomPlayerCount();
        // A negative or too-large index returns null instead of reading outside the room list.
        if (iIndex < 0 || iIndex >= roomPlayerCount)
        {
            return null;
        }
        DancePlayer dancer = room.GetRoomPlayerByIndex(iIndex);
        if (dancer == null)
        {
            return null;
        }
        return dancer.GetDancePlayerDataBase();
    }

    public DancePlayerData GetDancePlayerDataSelf()
    {
        // Without a control player there is no own char id to look up, so null is returned.
        if (m_PlayerControl == null || null == m_PlayerControl.ControlPlayer)
        {
            return null;
        }
        return GetDancePlayerDataByCharId(m_PlayerControl.ControlPlayer.CharId);
    }

    /// <summary>
    /// Shows per-hit feedback on the dancer with lCharId; an unknown char id does nothing.
    /// Perfect-combo effects appear only on other players, never on the local control player.
    /// </summary>
    private void PlayResultEffect(long lCharId, EInputResult eKeyRlt, bool bCombo, short iPerfectCombo)
    {
        DancePlayer dancer = m_PlayerControl.GetPlayerByCharId(lCharId, false);
        if (null != dancer)
        {
            if (IsDynamicStyleMode(DanceMode, true))
            {
                // Dynamic style fires the effect on exact multiples of the configured count: with
                // a count of 10, perfect combos 10, 20 and 30 trigger it and 11 to 19 do not. A
                // zero effect id turns the effect off.
                if (lCharId != Player.ControlPlayer.CharId && 0 < iPerfectCombo)
                {
                    var dataLoader = DataLoader.GetInstance();
                    if (iPerfectCombo % dataLoader.GetDynamicPlayerEffectPerfectComboCount() == 0 &&
                        DynamicLogicMain.Instance.PerfectComboPlayerEffectUniqueId != 0)
                    {
                        GameObject effectObject =
                            EffectTools.Instance.CreateEffectObject(
                                DynamicLogicMain.Instance.PerfectComboPlayerEffectUniqueId, true);
                        if (effectObject != null)
                        {
                            // The effect is parented to the dancer's foot-height transform with
                            // zero offset and unit scale so it follows the dancer, and is
                            // destroyed after one second.
                            effectObject.transform.parent = dancer.FootTransHeight;
                            effectObject.transform.localPosition = Vector3.zero;
                            effectObject.transform.localScale = Vector3.one;
                            UnityEngine.Object.Destroy(effectObject, 1f);
                        }
                    }
                }
                // The miss effect is shown for every dancer, the local player included.
                if (eKeyRlt == EInputResult.EInputResult_Miss)
                {
                    PlayMissEff(dancer);
                }
            }
            else if (IsTraditionalStyleMode(DanceMode, true))
            {
                // Traditional style shows the hit result above the dancer's head for every player
                // before the combo check.
                dancer.SetHeadInputResult(eKeyRlt, bCombo);
                // Unlike dynamic style this is a threshold, not a multiple: with a threshold of
                // 10, every result from perfect combo 10 upward plays the effect again.
                if (lCharId != Player.ControlPlayer.CharId &&
                    iPerfectCombo >= DataLoader.GetInstance().GetTraditionPlayerEffectPerfectComboCount() &&
                    TraditionMode.Instance.PerfectComboPlayerEffectUniqueId != 0)
                {
                    GameObject effectObject =
                        EffectTools.Instance.CreateEffectObject(
                            TraditionMode.Instance.PerfectComboPlayerEffectUniqueId, true);
                    if (effectObject != null)
                    {
                        effectObject.transform.parent = dancer.FootTransHeight;
                        effectObject.transform.localPosition = Vector3.zero;
                        effectObject.transform.localScale = Vector3.one;
                        UnityEngine.Object.Destroy(effectObject, 1f);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Sorts a song's BPM into three solo speeds using two config limits. With limits 100 and 140,
    /// a BPM of 90 gives SLOW, 120 gives MIDDLE, and 140 or more gives QUICK. If the base config is
    /// missing it returns false and leaves eSpeed at SLOW.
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
    /// Builds the ordered list of dancers for a stage point and hands it to StageMgr.SetStartPos;
    /// the list order decides which dancer takes which stage slot.
    /// </summary>
    public void ChangePlayerPos(EDanceMode eDanceMode, EPointType eType, float fTweenPos, float fTweenRot, DancePlayer MiddlePlayer, bool bFaceToFace, bool isShowTime = false)
    {
        List<DancePlayer> dancers = new List<DancePlayer>();
        DancePlayer dancer = null;
        // Room slots are added as they are, nulls included, so list positions still match room
        // indices.
        if (IsDynamicStyleMode(eDanceMode, false) || IsTraditionalStyleMode(eDanceMode, false))
        {
            MatchRoom room = MatchRoom.Instance;
            int roomPlayerCount = MatchRoom.Instance.GetRoomPlayerCount();
            for (int j = 0; j < roomPlayerCount; j++)
            {
                dancer = room.GetRoomPlayerByIndex(j);
                dancers.Add(dancer);
            }
            // A middle player is moved only when there are at least two dancers and it is in the
            // room list. Show time puts it at index 0; otherwise it goes to index 1.
            if (null != MiddlePlayer && dancers.Count > 1 && dancers.Contains(MiddlePlayer))
            {
                if (isShowTime)
                {
                    foreach (DancePlayer middleDancer in dancers)
                    {
                        if (middleDancer != null && middleDancer.CharId == MiddlePlayer.CharId)
                        {
                            // The loop breaks straight after changing the list, which stops the
                            // foreach from enumerating a list that has just been modified.
                            dancers.Remove(middleDancer);
                            dancers.Insert(0, middleDancer);
                            break;
                        }
                    }
                }
                else
                {
                    foreach (DancePlayer middleDancer in dancers)
                    {
                        if (middleDancer != null && middleDancer.CharId == MiddlePlayer.CharId)
                        {
                            dancers.Remove(middleDancer);
                            dancers.Insert(1, middleDancer);
                            break;
                        }
                    }
                }
            }
        }
        EStageType sType = EStageType.Dance;
        // Photo mode uses the photo stage and moves the local control player to index 0, so it
        // takes the first slot.
        if (IsPhotoMode(eDanceMode))
        {
            sType = EStageType.Photo;
            if (dancers.Count > 1)
            {
                for (int m = 0; m < dancers.Count; m++)
                {
                    DancePlayer localDancer = dancers[m];
                    if (localDancer != null && localDancer.IsControlPlayer())
                    {
                        dancers.RemoveAt(m);
                        dancers.Insert(0, localDancer);
                        break;
                    }
                }
            }
        }
        // Lovers modes never face each other. At dance and start points the room players are
        // appended in room order, skipping empty slots; at other points the pairs come from
        // m_LoverMarkInfos, two players per entry.
        if (IsDynamicLoversMode(eDanceMode) || IsTraditionalLoversMode(eDanceMode))
        {
            bFaceToFace = false;
            if (eType == EPointType.EPointType_Dance || eType == EPointType.EPointType_Start)
            {
                int roomPlayerCount = MatchRoom.Instance.GetRoomPlayerCount();
                for (int n = 0; n < roomPlayerCount; n++)
                {
                    dancer = MatchRoom.Instance.GetRoomPlayerByIndex(n);
                    if (dancer != null)
                    {
                        dancers.Add(dancer);
                    }
                }
            }
            else if (m_LoverMarkInfos != null)
            {
                // At End1 the rank-0 pair is listed first and the rank-1 pairs follow, so the top
                // couple gets the first two slots.
                if (eType == EPointType.EPointType_End1)
                {
                    for (int i = 0; i < m_LoverMarkInfos.Count; i++)
                    {
                        if (m_LoverMarkInfos[i].m_rank == 0)
                        {
                            dancer = MatchRoom.Instance.GetRoomPlayerFromId(m_LoverMarkInfos[i].m_charID_1);
                            dancers.Add(dancer);
                            dancer = MatchRoom.Instance.GetRoomPlayerFromId(m_LoverMarkInfos[i].m_charID_2);
                            dancers.Add(dancer);
                        }
                    }
                    for (int k = 0; k < m_LoverMarkInfos.Count; k++)
                    {
                        if (m_LoverMarkInfos[k].m_rank == 1)
                        {
                            dancer = MatchRoom.Instance.GetRoomPlayerFromId(m_LoverMarkInfos[k].m_charID_1);
                            dancers.Add(dancer);
                            dancer = MatchRoom.Instance.GetRoomPlayerFromId(m_LoverMarkInfos[k].m_charID_2);
                            dancers.Add(dancer);
                        }
                    }
                }
                else
                {
                    for (int l = 0; l < m_LoverMarkInfos.Count; l++)
                    {
                        dancer = MatchRoom.Instance.GetRoomPlayerFromId(m_LoverMarkInfos[l].m_charID_1);
                        dancers.Add(dancer);
                        dancer = MatchRoom.Instance.GetRoomPlayerFromId(m_LoverMarkInfos[l].m_charID_2);
                        dancers.Add(dancer);
                    }
                }
            }
            // The point type is remapped only after the list is built, because building the list
            // still checks for End1: show-time points use Lovers6 and End1 uses Lovers7.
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
            // Other modes let MatchRoom reorder the list before it is placed.
            MatchRoom.Instance.RepositionPlayerList(dancers);
        }
        StageMgr.Instance.SetStartPos(sType, eDanceMode, bFaceToFace, eType, dancers, fTweenPos, fTweenRot, null);
    }

    /// <summary>
    /// Places the room's dancers for a boss stage. When bLeaderMiddle is set and a room leader is
    /// found, the leader is moved to index 0; if several dancers are leaders, the last one found is
    /// used.
    /// </summary>
    public void ChangePlayerPos_Boss(EPointType eType, bool bLeaderMiddle = false)
    {
        MatchRoom room = MatchRoom.Instance;
        int roomPlayerCount = room.GetRoomPlayerCount();
        DancePlayer leader = null;
        List<DancePlayer> dancers = new List<DancePlayer>();
        for (int i = 0; i < roomPlayerCount; i++)
        {
            DancePlayer dancer = room.GetRoomPlayerByIndex(i);
            dancers.Add(dancer);
            if (bLeaderMiddle && dancer != null && room.IsLeader(dancer.CharId))
            {
                leader = dancer;
            }
        }
        if (bLeaderMiddle && null != leader)
        {
            dancers.Remove(leader);
            dancers.Insert(0, leader);
        }
        // Lovers mode ignores the built list and lets LoverMode place the players for the boss.
        if (!IsLoversMode())
        {
            StageMgr.Instance.SetStartPos(EStageType.Dance_Boss, DanceMode, false, eType, dancers, 0f, 0f, room.GetBossNPC());
        }
        else
        {
            LoverMode.GetInstance().SetLoverPostion_BOSS();
        }
    }

    /// <summary>
    /// Only Combo1 and Combo2 map to an effect; any other step, or a mapped id of zero, leaves the
    /// current combo effect in place.
    /// </summary>
    public void PlayComboEffect(ECOMBO_STEP eStep)
    {
        int effectId = 0;
        switch (eStep)
        {
            case ECOMBO_STEP.Combo1:
                effectId = m_iCombo1EffId;
                break;
            case ECOMBO_STEP.Combo2:
                effectId = m_iCombo2EffId;
                break;
        }
        if (effectId != 0)
        {
            // The previous combo effect is deleted first, so at most one tracked combo effect
            // stays on the control player's feet.
            ClearComboEffect();
            if (m_PlayerControl != null)
            {
                if (!(null == m_PlayerControl.ControlPlayer))
                {
                    EffLoadParam effParam = new EffLoadParam(1000.0f, false, m_PlayerControl.ControlPlayer.FootTransHeight, UnityEngine.Vector3.one, UnityEngine.Vector3.zero, false, null);
                    // The returned unique id is kept so that ClearComboEffect can delete this
                    // effect later.
                    m_iCurrComboUniqueId = EffectTools.Instance.AutoPlayAndDel((EFFECT_ID)effectId, effParam);
                }
            }
        }
    }

    public void ClearComboEffect()
    {
        if (m_iCurrComboUniqueId != 0)
        {
            EffectTools.Instance.Delete(m_iCurrComboUniqueId);
        }
    }

    public void PlayCountDown()
    {
        // Each step of the UI chain is checked, so the label countdown is skipped when any of its
        // parts is missing, while the sound below can still play.
        if (m_DynamicUI != null && m_DynamicUI.AthleticsPublicUI != null &&
            m_DynamicUI.AthleticsPublicUI.mUIData != null &&
            m_DynamicUI.AthleticsPublicUI.mUIData.LabAutoCountDown != null)
        {
            // Starts the automatic countdown label from 3.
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
    /// Plays the show-time scene effects and records their unique ids for ClearShowTimeSceneEff. A
    /// null m_iShowTimeEffLst stops the method in every mode, lovers mode included, even though
    /// lovers mode does not use that list.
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
                // Only the first entry with rank 0 is used, because the loop breaks after handling
                // it.
                for (int i = 0; i < this.m_LoverMarkInfos.Count; i++)
                {
                    MusicDanceMain.LoverDanceMarkInfo loverDanceMarkInfo = this.m_LoverMarkInfos[i];
                    if (loverDanceMarkInfo.m_rank != 0)
                    {
                        continue;
                    }
                    // Clearing the id list forgets ids from an earlier call without deleting those
                    // effects.
                    this.m_iShowTimeEffUniqueIdLst.Clear();
                    DancePlayer partner = MatchRoom.Instance.GetRoomPlayerFromId(loverDanceMarkInfo.m_charID_1);
                    if (null != partner)
                    {
                        EffLoadParam effParam1 = new EffLoadParam(1000f, false, partner.transform, Vector3.one, Vector3.zero);
                        int firstGlowId = EffectTools.Instance.AutoPlayAndDel(this.m_LvLightEffect_Particle, effParam1);
                        this.m_iShowTimeEffUniqueIdLst.Add(firstGlowId);
                    }
                    partner = MatchRoom.Instance.GetRoomPlayerFromId(loverDanceMarkInfo.m_charID_2);
                    if (null != partner)
                    {
                        EffLoadParam effParam2 = new EffLoadParam(1000f, false, partner.transform, Vector3.one, Vector3.zero);
                        int secondGlowId = EffectTools.Instance.AutoPlayAndDel(this.m_LvLightEffect_Particle, effParam2);
                        this.m_iShowTimeEffUniqueIdLst.Add(secondGlowId);
                    }
                    // Apart from a glow on each partner that is found, a show-time effect is
                    // placed at the foot-center object of the pair's team, if that object exists.
                    GameObject footCenter = LoverModeSpecialEffect.GetInstance().FootCenterObj(loverDanceMarkInfo.m_teamID);
                    if (footCenter != null)
                    {
                        EffLoadParam effParam = new EffLoadParam(1000f, false, footCenter.transform, Vector3.one, Vector3.zero);
                        int showTimeId = EffectTools.Instance.AutoPlayAndDel(this.m_LvLightEffect_ShowTime, effParam);
                        this.m_iShowTimeEffUniqueIdLst.Add(showTimeId);
                    }
                    break;
                }
            }
        }
        else
        {
            parent = null;
            // Every configured effect is attached to the middle player; if there is none the
            // parent stays null.
            DancePlayer middlePlayer = MatchRoom.Instance.GetMiddlePlayer(true);
            if (null != middlePlayer)
            {
                parent = middlePlayer.transform;
            }
            this.m_iShowTimeEffUniqueIdLst.Clear();
            for (int j = 0; j < this.m_iShowTimeEffLst.Count; j++)
            {
                EffLoadParam effParam3 = new EffLoadParam(1000f, false, parent, Vector3.one, Vector3.zero);
                int effectUniqueId = EffectTools.Instance.AutoPlayAndDel((EFFECT_ID)this.m_iShowTimeEffLst[j], effParam3);
                this.m_iShowTimeEffUniqueIdLst.Add(effectUniqueId);
            }
        }
    }

    /// <summary>
    /// Deletes every tracked show-time scene effect. The id list itself is left as it is until the
    /// next PlayShowTimeSceneEff clears it.
    /// </summary>
    public void ClearShowTimeSceneEff()
    {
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
        // The id is stored so that ClearShowTimeUIEff can delete this effect.
        EffLoadParam effParam = new EffLoadParam(1000f, true, RootTrans, Vector3.one, Vector3.zero);
        m_iShowTimeUIEffUniqueId = EffectTools.Instance.AutoPlayAndDel(EFFECT_ID.EFFECT_ID_COMMON_ATHLETICS_SHOWTIME, effParam);
    }

    public void PlayBossTimeUIEff(Transform RootTrans)
    {
        EffLoadParam effParam = new EffLoadParam(1000.0f, true, RootTrans, Vector3.one, Vector3.zero);
        // The id is stored so that ClearBossTimeUIEff can delete this effect.
        m_iBossTimeUIEffUniqueId = EffectTools.Instance.AutoPlayAndDel(EFFECT_ID.EFFECT_ID_COMMON_ATHLETICS_BOSSTIME, effParam);
    }

    public void ClearShowTimeUIEff()
    {
        // A zero id means nothing has been recorded, so no delete is issued.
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

    public void PlayWinEff(Transform RootTrans)
    {
        // Win effect ids are not stored, so none of the Clear methods can remove them.
        EffLoadParam effParam = new EffLoadParam(1000f, false, RootTrans, Vector3.one, Vector3.zero);
        EffectTools.Instance.AutoPlayAndDel((EFFECT_ID)m_iWinEffId, effParam);
        // Each extra id in m_iWinEffLst is played on the same root as the main win effect.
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
