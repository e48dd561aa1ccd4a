/*
 * Loads and unloads the animations a DancePlayer needs for a dance session, and tracks which dance
 * animation each requested ID actually plays. Dance animations loaded through LoadAllDanceAnim or
 * copied from another player are recorded in m_listDanceAnim; each entry maps a requested ID
 * (iDataId) to the ID really loaded (iActualId), which is a default when the requested one is
 * missing locally. DeletePlayerDanceAnim unloads the mode-specific performance animations chosen
 * from the same configs and flags used when loading, then calls DeleteAllDanceAnim to unload every
 * recorded entry and empty the list. GetActualDanceAnimId reads that list so playback can use the
 * substituted ID.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public partial class DancePlayer : MonoBehaviour
{
    public void DeletePlayerDanceAnimation()
    {
        // 单人、合唱的开始表演，结束表演动作、
        EDanceMode eMode = MusicDanceMain.GetInstance().DanceMode;
        // Stays null when there is no client loader, so the solo branch below is skipped in that
        // case.
        BaseCfg tCfg = null;
        if (null != m_ClientLoader)
        {
            tCfg = m_ClientLoader.GetBaseCfg();
        }

        // In this version an extra fixed ID, 2000, is deleted on top of whatever the mode-specific
        // steps remove.
        if (CommonDefines.IsRALVILORVersion())
        {
            DeletePlayerAnim(2000);
        }

        // The three branches are exclusive: photo mode takes priority over an announcement, and
        // the solo set is removed only when neither applies.
        if (MusicDanceMain.IsPhotoMode(eMode))
        {
            PhotoCfg tPhotoCfg = DataLoader.GetInstance().GetNewBaseCfg().PhotoCfg;
            DeletePlayerAnim(tPhotoCfg.PhotoWinAnim);
            DeletePlayerAnim(tPhotoCfg.PhotoLoseAnim);
            DeletePlayerAnim(tPhotoCfg.PhotoWinLoopAnim);
            DeletePlayerAnim(tPhotoCfg.PhotoLoseLoopAnim);
        }
        else if (AnnounceManager.getInstance().IsInAnnounce())
        {
            AnnouncementCfg tAnnouncementCfg = DataLoader.GetInstance().GetNewBaseCfg().AnnouncementCfg;
            DeletePlayerAnim(tAnnouncementCfg.AnnouncementWinAnim);
            DeletePlayerAnim(tAnnouncementCfg.AnnouncementWinLoopAnim);
            DeletePlayerAnim(tAnnouncementCfg.AnnouncementLoseAnim);
            DeletePlayerAnim(tAnnouncementCfg.AnnouncementLoseLoopAnim);
        }
        else
        {
            // Both the base config and its DanceSolo section may be missing; then no solo
            // animations are deleted.
            if (tCfg != null && tCfg.DanceSolo != null)
            {
                DeletePlayerAnim(tCfg.DanceSolo.DanceIdleId);
                DeletePlayerAnim(tCfg.DanceSolo.DanceWinId);
                DeletePlayerAnim(tCfg.DanceSolo.FailDismayId);
                DeletePlayerAnim(tCfg.DanceSolo.FailSlapId);
            }
        }

        // 相片开始表演动作
        if (MusicDanceMain.IsPhotoMode(eMode))
        {
            // The photo begin animations are handled apart from the win/lose set above; either
            // level of the list may be null, in which case nothing is deleted.
            PhotoCfg tPhotoCfg = DataLoader.GetInstance().GetNewBaseCfg().PhotoCfg;
            if (tPhotoCfg.BeginAnimList != null && tPhotoCfg.BeginAnimList.BeginAnimIDs != null)
            {
                List<int> beginAnimIDs = tPhotoCfg.BeginAnimList.BeginAnimIDs;
                for (int i = 0, count = beginAnimIDs.Count; i < count; i++)
                {
                    DeletePlayerAnim(beginAnimIDs[i]);
                }
            }
        }

        // 唱歌模式(卡拉拉OK)，和舞蹈没关系，单独判断
        if (MusicDanceMain.GetInstance().IsSingPlayer())
        {
            //卡拉OK专用动作
            SingCfg tSingCfg = DataLoader.GetInstance().GetNewBaseCfg().SingCfg;
            // An ID of 0 means the slot is not configured, so it is skipped rather than passed to
            // DeletePlayerAnim.
            if (tSingCfg.MicActionLeftID != 0)
            {
                DeletePlayerAnim(tSingCfg.MicActionLeftID);
            }

            if (tSingCfg.MicActionRightID != 0)
            {
                DeletePlayerAnim(tSingCfg.MicActionRightID);
            }
        }

        //单机补充机器舞蹈动作
        DeletePlayerAnim(123);

        // Both show groups are optional; each contributes its action and its idle animation.
        if (m_BeginShowGroup != null)
        {
            DeletePlayerAnim(m_BeginShowGroup.ActionID); // 成名
            DeletePlayerAnim(m_BeginShowGroup.IdleID); // 成名的休闲动作
        }

        if (m_SpecialBeginShowGroup != null)
        {
            DeletePlayerAnim(m_SpecialBeginShowGroup.ActionID); // 特殊成名的动作
            DeletePlayerAnim(m_SpecialBeginShowGroup.IdleID); // 特殊成名的休闲动作
        }

        // Clearing the groups after their animations are deleted means a second call to this
        // method does not delete them again.
        m_BeginShowGroup = null;
        m_SpecialBeginShowGroup = null;

        MatchRoom tMatchRoom = MatchRoom.Instance;
        // Boss animations are deleted only in a tour raid room that also has boss data.
        if (tMatchRoom.IsTourRaidRoom() && BossManager.GetInstance().GetBossData() != null)
        {
            // Collects the IDs already deleted in this block. For example, if slots 0 and 2 both
            // return 5001 and the boss-time action is also 5001, DeletePlayerAnim(5001) runs only
            // once.
            List<int> lastDeleteActionList = new List<int>();
            int nBossBeginShowAnim = 0;

            //删除比赛开始动作
            for (int i = 0; i < 4; i++)
            {
                // The first argument is always true here; each of the four slots is queried and a
                // result of 0 is ignored.
                nBossBeginShowAnim = tMatchRoom.GetTourBossBeginShowAnim(true, i);
                if (nBossBeginShowAnim != 0 && !lastDeleteActionList.Contains(nBossBeginShowAnim))
                {
                    lastDeleteActionList.Add(nBossBeginShowAnim);
                    DeletePlayerAnim(nBossBeginShowAnim);
                }
            }

            //删除比赛打boss动作
            nBossBeginShowAnim = DataLoader.GetInstance().GetNewBaseCfg().TourBOSSCfg.BossTimeActionPlayer;
            if (nBossBeginShowAnim != 0 && !lastDeleteActionList.Contains(nBossBeginShowAnim))
            {
                lastDeleteActionList.Add(nBossBeginShowAnim);
                DeletePlayerAnim(nBossBeginShowAnim);
            }
        }

        // 情侣模式动作，男女动作都要删除
        if (MusicDanceMain.GetInstance().IsLoversMode())
        {
            // Any missing link in the config chain skips all lover-mode deletions.
            NewBaseCfg tNewBaseCfg = DataLoader.GetInstance().GetNewBaseCfg();
            if (tNewBaseCfg != null && tNewBaseCfg.LoverModeCfg != null && tNewBaseCfg.LoverModeCfg.LoverModeActionCfg != null)
            {
                LoverModeActionCfg tLoverCfg = tNewBaseCfg.LoverModeCfg.LoverModeActionCfg;
                // Each lover-mode animation is deleted from both the male and female tables, since
                // either partner's version may have been loaded.
                DeletePlayerAnim(tLoverCfg.LoverModeGameBeginAnim, ANIM_TAB_TYPE.ANIM_TAB_TYPE_MALE);
                DeletePlayerAnim(tLoverCfg.LoverModeGameBeginAnim, ANIM_TAB_TYPE.ANIM_TAB_TYPE_FEMALE);
                DeletePlayerAnim(tLoverCfg.LoverModeFinishLoseAnim, ANIM_TAB_TYPE.ANIM_TAB_TYPE_MALE);
                DeletePlayerAnim(tLoverCfg.LoverModeFinishLoseAnim, ANIM_TAB_TYPE.ANIM_TAB_TYPE_FEMALE);
                DeletePlayerAnim(tLoverCfg.LoverModeFinishWinAnim, ANIM_TAB_TYPE.ANIM_TAB_TYPE_MALE);
                DeletePlayerAnim(tLoverCfg.LoverModeFinishWinAnim, ANIM_TAB_TYPE.ANIM_TAB_TYPE_FEMALE);
                DeletePlayerAnim(tLoverCfg.LoverModeFinishLoseLoopAnim, ANIM_TAB_TYPE.ANIM_TAB_TYPE_MALE);
                DeletePlayerAnim(tLoverCfg.LoverModeFinishLoseLoopAnim, ANIM_TAB_TYPE.ANIM_TAB_TYPE_FEMALE);
                DeletePlayerAnim(tLoverCfg.LoverModeFinishWinLoopAnim, ANIM_TAB_TYPE.ANIM_TAB_TYPE_MALE);
                DeletePlayerAnim(tLoverCfg.LoverModeFinishWinLoopAnim, ANIM_TAB_TYPE.ANIM_TAB_TYPE_FEMALE);
                DeletePlayerAnim(tLoverCfg.LoverModeDanceAnimWaitingEndID, ANIM_TAB_TYPE.ANIM_TAB_TYPE_MALE);
                DeletePlayerAnim(tLoverCfg.LoverModeDanceAnimWaitingEndID, ANIM_TAB_TYPE.ANIM_TAB_TYPE_FEMALE);

                // The range is inclusive at both ends: with start 10 and end 12, IDs 10, 11 and 12
                // are each deleted for both tables, six calls in all; if end is below start,
                // nothing is deleted.
                for (int iAnim = tLoverCfg.LoverModeDanceAnimStartID; iAnim <= tLoverCfg.LoverModeDanceAnimEndID; iAnim++)
                {
                    DeletePlayerAnim(iAnim, ANIM_TAB_TYPE.ANIM_TAB_TYPE_FEMALE);
                    DeletePlayerAnim(iAnim, ANIM_TAB_TYPE.ANIM_TAB_TYPE_MALE);
                }

                // The match-animation section is optional; its check and celebrate parts are each
                // null-checked separately.
                if (tLoverCfg.LoverModeMatchAnim != null)
                {
                    // 配对确认动作
                    var tCheckCfg = tLoverCfg.LoverModeMatchAnim.LoverModeCheckAnimCfg;
                    if (tCheckCfg != null)
                    {
                        // These check animations use the overload without a table type, unlike the
                        // celebrate animations below, which are deleted from both tables.
                        DeletePlayerAnim(tCheckCfg.StandAgree);
                        DeletePlayerAnim(tCheckCfg.StandAgreeLoop);
                        DeletePlayerAnim(tCheckCfg.StandDisagree);
                        DeletePlayerAnim(tCheckCfg.StandDisagreeLoop);
                        DeletePlayerAnim(tCheckCfg.StandWaiting);
                        DeletePlayerAnim(tCheckCfg.StandWaitingLoop);
                        DeletePlayerAnim(tCheckCfg.KneelAgree);
                        DeletePlayerAnim(tCheckCfg.KneelAgreeLoop);
                        DeletePlayerAnim(tCheckCfg.KneelDisagree);
                        DeletePlayerAnim(tCheckCfg.KneelDisagreeLoop);
                        DeletePlayerAnim(tCheckCfg.KneelWaiting);
                        DeletePlayerAnim(tCheckCfg.KneelWaitingLoop);
                        DeletePlayerAnim(tCheckCfg.SingleAgree);
                        DeletePlayerAnim(tCheckCfg.SingleAgreeLoop);
                        DeletePlayerAnim(tCheckCfg.SingleDisagree);
                        DeletePlayerAnim(tCheckCfg.SingleDisagreeLoop);
                        DeletePlayerAnim(tCheckCfg.SingleWaiting);
                        DeletePlayerAnim(tCheckCfg.SingleWaitingLoop);
                    }

                    // 庆祝动作
                    var tCelebrateCfg = tLoverCfg.LoverModeMatchAnim.LoverModeCeleBrateAnimCfg;
                    if (tCelebrateCfg != null)
                    {
                        DeletePlayerAnim(tCelebrateCfg.WinShow1, ANIM_TAB_TYPE.ANIM_TAB_TYPE_MALE);
                        DeletePlayerAnim(tCelebrateCfg.WinShow1, ANIM_TAB_TYPE.ANIM_TAB_TYPE_FEMALE);
                        DeletePlayerAnim(tCelebrateCfg.WinShow2, ANIM_TAB_TYPE.ANIM_TAB_TYPE_MALE);
                        DeletePlayerAnim(tCelebrateCfg.WinShow2, ANIM_TAB_TYPE.ANIM_TAB_TYPE_FEMALE);
                        DeletePlayerAnim(tCelebrateCfg.WinLoop, ANIM_TAB_TYPE.ANIM_TAB_TYPE_MALE);
                        DeletePlayerAnim(tCelebrateCfg.WinLoop, ANIM_TAB_TYPE.ANIM_TAB_TYPE_FEMALE);
                        DeletePlayerAnim(tCelebrateCfg.LoseShow1, ANIM_TAB_TYPE.ANIM_TAB_TYPE_MALE);
                        DeletePlayerAnim(tCelebrateCfg.LoseShow1, ANIM_TAB_TYPE.ANIM_TAB_TYPE_FEMALE);
                        DeletePlayerAnim(tCelebrateCfg.LoseShow2, ANIM_TAB_TYPE.ANIM_TAB_TYPE_MALE);
                        DeletePlayerAnim(tCelebrateCfg.LoseShow2, ANIM_TAB_TYPE.ANIM_TAB_TYPE_FEMALE);
                        DeletePlayerAnim(tCelebrateCfg.LoseLoop, ANIM_TAB_TYPE.ANIM_TAB_TYPE_MALE);
                        DeletePlayerAnim(tCelebrateCfg.LoseLoop, ANIM_TAB_TYPE.ANIM_TAB_TYPE_FEMALE);
                    }
                }
            }
        }

        // Runs last and also empties m_listDanceAnim, so the tracked dance animations are released
        // and the next load starts from an empty list.
        DeleteAllDanceAnim();
    }

    /// <summary>
    /// 加载酒吧跟练（必跳舞蹈）动作
    /// </summary>
    /// <param name="DanceAnims"></param>
    public void LoadGroundRoomAllDanceAnim(ActiveDance[] DanceAnims)
    {
        // Uses this player's own table type; LoadAllDanceAnim first deletes any previously
        // recorded dance animations.
        LoadAllDanceAnim(DanceAnims, GetAnimTabType());
    }

    /// <summary>
    /// 删除所有必跳舞蹈资源
    /// </summary>
    public void DeleteGroundRoomAllDanceAnim()
    {
        // Frees only the tracked dance animations, not the mode-specific performance animations
        // that DeletePlayerDanceAnim handles.
        DeleteAllDanceAnim();
    }

    /// <summary>
    /// Makes this player load the dance animations another player already resolved, optionally the
    /// mode's common performance animations, and any extra IDs given by the caller.
    /// </summary>
    public void CopyPlayerDanceAnim(DancePlayer pSrcPlayer, bool bLoadCommonDanceAnim, params int[] ExtraLoadAnim)
    {
        // Fixed animation 10 is loaded on the body layer before anything else.
        LoadPlayerAnim(10, EAnimLayer.ANIM_LAYER_BODY);

        // 必跳等的舞蹈动作
        List<DanceAnimInfo> DanceAnimList = pSrcPlayer.m_listDanceAnim;

        // The source's DanceAnimInfo objects are appended, not copied, so both lists hold the same
        // entries; the loaded ID is iActualId, which is the substituted default whenever the
        // source fell back. Nothing is cleared first, so entries add to any already in this
        // player's list.
        for (int i = 0, icount = DanceAnimList.Count; i < icount; ++ i )
        {
            DanceAnimInfo DanceAnim = DanceAnimList[i];
            this.LoadPlayerAnim(DanceAnim.iActualId, EAnimLayer.ANIM_LAYER_BODY);
            this.m_listDanceAnim.Add(DanceAnim);
        }

        if (bLoadCommonDanceAnim)
        {
            // 所有的其它模式的开始表演，结束表演动作、
            EDanceMode eMode = MusicDanceMain.GetInstance().DanceMode;
            // The solo config comes from DataLoader here, whereas DeletePlayerDanceAnim reads it
            // through m_ClientLoader.
            DanceSolo tDanceSolo = DataLoader.GetInstance().GetBaseCfg().DanceSolo;
            // Same exclusive choice as in DeletePlayerDanceAnim: photo, then announcement, then
            // solo.
            if (MusicDanceMain.IsPhotoMode(eMode))
            {
                // 相片开始结束表演
                PhotoCfg tPhotoCfg = DataLoader.GetInstance().GetNewBaseCfg().PhotoCfg;
                LoadPlayerAnim(tPhotoCfg.PhotoWinAnim, EAnimLayer.ANIM_LAYER_BODY);
                LoadPlayerAnim(tPhotoCfg.PhotoLoseAnim, EAnimLayer.ANIM_LAYER_BODY);
                LoadPlayerAnim(tPhotoCfg.PhotoWinLoopAnim, EAnimLayer.ANIM_LAYER_BODY);
                LoadPlayerAnim(tPhotoCfg.PhotoLoseLoopAnim, EAnimLayer.ANIM_LAYER_BODY);
            }
            else if (AnnounceManager.getInstance().IsInAnnounce())
            {
                AnnouncementCfg tAnnouncementCfg = DataLoader.GetInstance().GetNewBaseCfg().AnnouncementCfg;
                LoadPlayerAnim(tAnnouncementCfg.AnnouncementWinAnim, EAnimLayer.ANIM_LAYER_BODY);
                LoadPlayerAnim(tAnnouncementCfg.AnnouncementWinLoopAnim, EAnimLayer.ANIM_LAYER_BODY);
                LoadPlayerAnim(tAnnouncementCfg.AnnouncementLoseAnim, EAnimLayer.ANIM_LAYER_BODY);
                LoadPlayerAnim(tAnnouncementCfg.AnnouncementLoseLoopAnim, EAnimLayer.ANIM_LAYER_BODY);
            }
            else if (tDanceSolo != null)
            {
                // "单人模式下(含练习室单人练习模式)跳舞动作(休闲,赢、失败)"
                LoadPlayerAnim(tDanceSolo.DanceIdleId, EAnimLayer.ANIM_LAYER_BODY);
                LoadPlayerAnim(tDanceSolo.DanceWinId, EAnimLayer.ANIM_LAYER_BODY);
                LoadPlayerAnim(tDanceSolo.FailDismayId, EAnimLayer.ANIM_LAYER_BODY);
                LoadPlayerAnim(tDanceSolo.FailSlapId, EAnimLayer.ANIM_LAYER_BODY);
            }

            // 相片开始表演动作
            if (MusicDanceMain.IsPhotoMode(eMode))
            {
                PhotoCfg tPhotoCfg = DataLoader.GetInstance().GetNewBaseCfg().PhotoCfg;
                // Both the list object and its ID list are null-checked before iterating.
                if (tPhotoCfg.BeginAnimList != null && tPhotoCfg.BeginAnimList.BeginAnimIDs != null)
                {
                    List<int> beginAnimIDs = tPhotoCfg.BeginAnimList.BeginAnimIDs;
                    for (int i = 0, iBeginAnimIDsCount = beginAnimIDs.Count; i < iBeginAnimIDsCount; i++)
                    {
                        LoadPlayerAnim(beginAnimIDs[i], EAnimLayer.ANIM_LAYER_BODY);
                    }
                }
            }

            // 卡拉拉OK动作
            if (MusicDanceMain.GetInstance().IsSingPlayer())
            {
                //卡拉OK专用动作
                SingCfg tCfg = DataLoader.GetInstance().GetNewBaseCfg().SingCfg;
                if (tCfg.MicActionLeftID != 0)
                {
                    // Karaoke microphone animations go on the mic layer; every other load in this
                    // method uses the body layer.
                    LoadPlayerAnim(tCfg.MicActionLeftID, EAnimLayer.ANIM_LAYER_MIC);
                }

                if (tCfg.MicActionRightID != 0)
                {
                    LoadPlayerAnim(tCfg.MicActionRightID, EAnimLayer.ANIM_LAYER_MIC);
                }
            }
        }

        // Extra IDs are loaded whether or not bLoadCommonDanceAnim is set; zero entries are
        // skipped.
        if (ExtraLoadAnim != null && ExtraLoadAnim.Length > 0)
        {
            for (int i = 0, count = ExtraLoadAnim.Length; i < count; i++)
            {
                int iAnimID = ExtraLoadAnim[i];
                if (iAnimID == 0)
                {
                    continue;
                }
                LoadPlayerAnim(iAnimID, EAnimLayer.ANIM_LAYER_BODY);
            }
        }
    }

    /// <summary>
    /// 加载所有舞蹈动作(通过从服下发或服务器下载)
    /// </summary>
    /// <param name="DanceAnims"></param>
    /// <param name="eDanceAnimType"></param>
    private void LoadAllDanceAnim(ActiveDance[] DanceAnims, ANIM_TAB_TYPE eDanceAnimType)
    {
        // Deletion happens before the null check, so passing null still unloads and forgets all
        // previously recorded dance animations.
        DeleteAllDanceAnim();

        // 记录，防止两次加载相同动作
        List<int> tLoadedAnimIDs = new List<int>();

        if (DanceAnims == null)
        {
            return;
        }

        foreach (ActiveDance tAD in DanceAnims)
        {
            // Entries with ID 0 are empty slots and are skipped.
            if (tAD.nId == 0)
                continue;

            // A nonzero result means the ID was newly recorded and is missing locally, so it still
            // needs downloading; 0 means it was already recorded or exists locally.
            int iAnimID = DoLoadDanceAnim(tAD.nId, eDanceAnimType);
            if (iAnimID == 0)
                continue;

            if (tLoadedAnimIDs.Contains(iAnimID))
            {
                continue;
            }
            tLoadedAnimIDs.Add(iAnimID);
        }

        int iEnd;
        // Only two ending slots are read; a slot holding 0 is unused.
        for (iEnd = 0; iEnd < 2; ++iEnd)
        {
            if (m_iEndingDanceAnim[iEnd] == 0)
            {
                continue;
            }

            // This overload resolves the table type with GetAnimTabType() rather than taking
            // eDanceAnimType.
            int iAnimID = DoLoadDanceAnim(m_iEndingDanceAnim[iEnd]);
            if (iAnimID == 0)
            {
                continue;
            }

            // 已经添加的动作，不重复加载
            if (tLoadedAnimIDs.Contains(iAnimID))
            {
                continue;
            }
            tLoadedAnimIDs.Add(iAnimID);
        }

        {
            foreach (int iAnimID in tLoadedAnimIDs)
            {
                // Only the missing IDs collected above are downloaded, each once; their recorded
                // entries keep the default as iActualId.
                PlayerAssetMgr.DownloadPlayerAnim(eDanceAnimType, iAnimID, null, ParamData.Empty);
            }
        }
    }


    /// <summary>
    /// 真正对舞蹈动作进行加载处理
    /// 如果本地不存在该动作，用默认动作代替
    /// </summary>
    /// <param name="iAnimId"></param>
    /// <returns>如果本地不存在该动作,返回传入的动作ID，否则返回0</returns>
    private int DoLoadDanceAnim(int iAnimId)
    {
        return DoLoadDanceAnim(iAnimId, GetAnimTabType());
    }

    /// <summary>
    /// A requested ID already recorded is ignored and returns 0. Otherwise a new entry is created;
    /// if the animation is not on disk, the client loader supplies a default to play and the
    /// requested ID is returned so the caller can fetch it. Example: requesting 7001 when it is
    /// absent locally and the default for it is 300 records {7001 → 300}, loads 300 and returns
    /// 7001.
    /// </summary>
    private int DoLoadDanceAnim(int iAnimId, ANIM_TAB_TYPE eType)
    {
        int iRet = 0;
        DanceAnimInfo tInfo = GetDanceAnimInfo(iAnimId);
        if (tInfo != null)
        {
            return iRet;
        }

        tInfo = new DanceAnimInfo();
        tInfo.iDataId = iAnimId;
        tInfo.eTabType = eType;

        // 本地不存在该动作时，使用默认舞蹈动作
        if (! PlayerAssetMgr.IsAnimExistLocal(eType, iAnimId))
        {
            // m_ClientLoader is used here without a null check, unlike in DeletePlayerDanceAnim.
            tInfo.iActualId = m_ClientLoader.GetDefaultDanceAnim(iAnimId);
            iRet = iAnimId;
        }
        else
        {
            tInfo.iActualId = iAnimId;
        }

        // 同样的动作不重复加载
        if (!AlreadyLoadTheDanceAnim(tInfo.iActualId))
        {
            // Several requested IDs can share one actual ID, e.g. two missing animations that both
            // fall back to the same default; the body-layer load then happens only for the first
            // of them.
            LoadPlayerAnim(tInfo.iActualId, EAnimLayer.ANIM_LAYER_BODY, true, eType);
        }
        // The entry is recorded even when the load was skipped, so GetActualDanceAnimId resolves
        // every requested ID, including ones that share an actual animation.
        m_listDanceAnim.Add(tInfo);

        return iRet;
    }

    private void DeleteAllDanceAnim()
    {
        // Each recorded entry triggers one delete using its own table type, so entries sharing an
        // actual ID each issue a delete call.
        foreach (DanceAnimInfo info in m_listDanceAnim)
        {
            DeletePlayerAnim(info.iActualId, info.eTabType);
        }
        m_listDanceAnim.Clear();
    }

    private DanceAnimInfo GetDanceAnimInfo(int iAnimId)
    {
        // Linear search by requested ID; the first match is returned, or null if the ID was never
        // recorded.
        foreach (DanceAnimInfo info in m_listDanceAnim)
        {
            if (info.iDataId == iAnimId)
            {
                return info;
            }
        }

        return null;
    }

    // 判断是否已经加载了该舞蹈动作信息
    private bool AlreadyLoadTheDanceAnim(int iAnimId)
    {
        // Matches on the actual loaded ID, not the requested one, which is what lets fallbacks to
        // the same default share a single load.
        foreach (DanceAnimInfo info in m_listDanceAnim)
        {
            if (info.iActualId == iAnimId)
            {
                return true;
            }
        }

        return false;
    }

    /// <summary>
    /// 根据动作ID返回实际播放动作ID
    /// </summary>
    /// <param name="iAnimId"></param>
    /// <returns></returns>
    public int GetActualDanceAnimId(int iAnimId)
    {
        // An ID that was never recorded is returned unchanged, so callers can pass any ID and
        // receive either its substitute or the ID itself.
        foreach (DanceAnimInfo info in m_listDanceAnim)
        {
            if (info.iDataId == iAnimId)
            {
                return info.iActualId;
            }
        }
        return iAnimId;
    }
}
