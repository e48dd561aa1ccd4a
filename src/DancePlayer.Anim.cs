/*
 * Loads and unloads the player's animation sets for several scenes: the ground room, the match
 * room, the shop outfit change, a common set and a dance game. Each Setup method passes fixed ids
 * and ids read from the DataLoader config to LoadPlayerAnim. The ground room, outfit change and
 * common sets each have a Delete method that calls DeletePlayerAnim on the same ids, so the two
 * halves stay matched only while they read the same config. Both room teardown methods also delete
 * every id in m_listLoadedRoomAnimId and then clear that shared list. SetupPlayerDanceAnimation
 * chooses animations by dance mode, room kind, sing mode and lovers mode, stores the opening show
 * groups and ending ids in fields, and finishes by loading the dance's own animations.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

using Random = UnityEngine.Random;

public partial class DancePlayer : MonoBehaviour
{
    /// <summary>
    /// Loads four fixed body-layer ids, then each ground room config action id that is non-zero; a
    /// zero id counts as unset and is skipped. DeleteGroundRoomAnim walks the same ids in the same
    /// order, so an id added here must also be added there or it will stay loaded.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SetupGroundRoomAnim()
    {
        LoadPlayerAnim(303, EAnimLayer.ANIM_LAYER_BODY);
        LoadPlayerAnim(391, EAnimLayer.ANIM_LAYER_BODY);
        LoadPlayerAnim(2101, EAnimLayer.ANIM_LAYER_BODY);
        LoadPlayerAnim(2103, EAnimLayer.ANIM_LAYER_BODY);
        // The config is fetched on every call rather than cached, so the delete method finds the
        // same ids only if this config is unchanged between the two calls.
        GroundRoomCfg gpoundCfg = DataLoader.GetInstance().GetNewBaseCfg().GroundRoomCfg;
        if(gpoundCfg.GetReadyActionID != 0)
            LoadPlayerAnim(gpoundCfg.GetReadyActionID, EAnimLayer.ANIM_LAYER_BODY);
        if (gpoundCfg.StoneActionID != 0)
            LoadPlayerAnim(gpoundCfg.StoneActionID, EAnimLayer.ANIM_LAYER_BODY);
        if (gpoundCfg.ScissorsActionID != 0)
            LoadPlayerAnim(gpoundCfg.ScissorsActionID, EAnimLayer.ANIM_LAYER_BODY);
        if(gpoundCfg.ClothActionID != 0)
            LoadPlayerAnim(gpoundCfg.ClothActionID, EAnimLayer.ANIM_LAYER_BODY);
        if (gpoundCfg.LoserActionID != 0)
            LoadPlayerAnim(gpoundCfg.LoserActionID, EAnimLayer.ANIM_LAYER_BODY);
        if (gpoundCfg.WinerActionID != 0)
            LoadPlayerAnim(gpoundCfg.WinerActionID, EAnimLayer.ANIM_LAYER_BODY);
    }

    /// <summary>
    /// Unloads id 303, every id in the room random idle list and every id recorded in
    /// m_listLoadedRoomAnimId, then empties that record.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void DeleteMatchRoomAni()
    {
        // Kept in a local so the idle-list loop below can skip this same id.
        int iLoserAnim = 303;
        DeletePlayerAnim(iLoserAnim);
        List<int> listRandomIdleAnim = DataLoader.GetInstance().GetRoomRandomIdleList();
        // With no random idle list, only 303 and the recorded room ids are removed.
        if (null != listRandomIdleAnim)
        {
            for (int i = 0; i < listRandomIdleAnim.Count; ++i)
            {
                // Prevents a second delete of the id already removed above; for example, an idle
                // list of [303, 500] deletes only 500 here.
                if (listRandomIdleAnim[i] != iLoserAnim)
                    DeletePlayerAnim(listRandomIdleAnim[i]);
            }
        }
        // Removes ids that other code recorded in the shared list while the room was active.
        for (int i = 0; i < m_listLoadedRoomAnimId.Count; ++i)
        {
            DeletePlayerAnim(m_listLoadedRoomAnimId[i]);
        }
        // Clearing stops a later teardown from deleting these ids again and lets the next room
        // start with an empty record.
        m_listLoadedRoomAnimId.Clear();
    }

    /// <summary>
    /// Mirror of SetupGroundRoomAnim, with the same zero checks, plus removal of the recorded room
    /// ids. Unlike DeleteMatchRoomAni, it does not consult the random idle list.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void DeleteGroundRoomAnim()
    {
        int iLoserAnim = 303;
        DeletePlayerAnim(iLoserAnim);
        DeletePlayerAnim(391);
        DeletePlayerAnim(2101);
        DeletePlayerAnim(2103);
        GroundRoomCfg gpoundCfg = DataLoader.GetInstance().GetNewBaseCfg().GroundRoomCfg;
        if (gpoundCfg.GetReadyActionID != 0)
            DeletePlayerAnim(gpoundCfg.GetReadyActionID);
        if (gpoundCfg.StoneActionID != 0)
            DeletePlayerAnim(gpoundCfg.StoneActionID);
        if (gpoundCfg.ScissorsActionID != 0)
            DeletePlayerAnim(gpoundCfg.ScissorsActionID);
        if (gpoundCfg.ClothActionID != 0)
            DeletePlayerAnim(gpoundCfg.ClothActionID);
        if (gpoundCfg.LoserActionID != 0)
            DeletePlayerAnim(gpoundCfg.LoserActionID);
        if (gpoundCfg.WinerActionID != 0)
            DeletePlayerAnim(gpoundCfg.WinerActionID);
        for (int i = 0; i < m_listLoadedRoomAnimId.Count; ++i)
        {
            DeletePlayerAnim(m_listLoadedRoomAnimId[i]);
        }
        // Same reason as in DeleteMatchRoomAni: the record must be empty before the next room
        // fills it.
        m_listLoadedRoomAnimId.Clear();
    }

    /// <summary>
    /// Loads the outfit-change actions from the shop config, skipping zero ids and ids already
    /// seen, so each distinct id is loaded once. For example, actions with ids 5, 0, 5, 7 load 5
    /// and then 7. A null or empty action list loads nothing.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SetupChangeAvatarAni()
    {
        ShopCfg cfg = DataLoader.GetInstance().GetNewBaseCfg().ShopCfg;
        if (null != cfg.ChangeClothesActions && cfg.ChangeClothesActions.Count > 0)
        {
            // Local to this call, so duplicates are filtered only within one pass over the config.
            List<int> listShopAnim = new List<int>();
            for (int i = 0, iCount = cfg.ChangeClothesActions.Count; i < iCount; ++i)
            {
                ChangeClothesAction clothesAction = cfg.ChangeClothesActions[i];
                if (0 == clothesAction.ShopChangeClothesActionID)
                    continue;

                if (listShopAnim.Contains(clothesAction.ShopChangeClothesActionID))
                    continue;

                listShopAnim.Add(clothesAction.ShopChangeClothesActionID);
                LoadPlayerAnim(clothesAction.ShopChangeClothesActionID, EAnimLayer.ANIM_LAYER_BODY);
            }
        }
    }

    /// <summary>
    /// Walks the same shop config with the same zero and duplicate filtering as
    /// SetupChangeAvatarAni, so each distinct id is deleted once even when it is listed several
    /// times.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void DeleteChangeAvatarAni()
    {
        ShopCfg cfg = DataLoader.GetInstance().GetNewBaseCfg().ShopCfg;
        if (null != cfg.ChangeClothesActions && cfg.ChangeClothesActions.Count > 0)
        {
            List<int> listShopAnim = new List<int>();
            for (int i = 0, iCount = cfg.ChangeClothesActions.Count; i < iCount; ++i)
            {
                ChangeClothesAction clothesAction = cfg.ChangeClothesActions[i];
                if (0 == clothesAction.ShopChangeClothesActionID)
                    continue;

                if (listShopAnim.Contains(clothesAction.ShopChangeClothesActionID))
                    continue;

                listShopAnim.Add(clothesAction.ShopChangeClothesActionID);
                DeletePlayerAnim(clothesAction.ShopChangeClothesActionID);
            }
        }
    }

    /// <summary>
    /// Three fixed body-layer ids plus the shop outfit-change actions. DeletePlayerCommonAnimation
    /// removes exactly this set.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SetupPlayerCommonAnimation()
    {
        LoadPlayerAnim(1, EAnimLayer.ANIM_LAYER_BODY);
        LoadPlayerAnim(17, EAnimLayer.ANIM_LAYER_BODY);
        LoadPlayerAnim(18, EAnimLayer.ANIM_LAYER_BODY);
        SetupChangeAvatarAni();
    }

    /// <summary>
    /// Reverse of SetupPlayerCommonAnimation; it relies on the shop config being unchanged since
    /// setup.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void DeletePlayerCommonAnimation()
    {
        DeletePlayerAnim(1);
        DeletePlayerAnim(17);
        DeletePlayerAnim(18);
        DeleteChangeAvatarAni();
    }


    /// <summary>
    /// Preloads every animation a dance game may need. eType is used only by the final
    /// LoadAllDanceAnim call. Both show groups are stored in fields. The first two entries of
    /// listEndingAnim, if given, become the ending dance ids.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SetupPlayerDanceAnimation(ANIM_TAB_TYPE eType, ActionGroup _BeginShowGroup, ActionGroup _SpecialBeginShowGroup, ActiveDance[] DanceAnims
        , List<int> listEndingAnim)
    {
        // Read once and used by both photo-mode checks below.
        EDanceMode eDanceMode = MusicDanceMain.GetInstance().DanceMode;
        BaseCfg danceCfg = null;
        // 所有的动作都载入进去
        if (null != m_ClientLoader)
        {
            danceCfg = m_ClientLoader.GetBaseCfg();
        }
        // Id 123 is loaded in every case; 2000 is added only when IsRALVILORVersion returns true.
        LoadPlayerAnim(123, EAnimLayer.ANIM_LAYER_BODY);
        if (CommonDefines.IsRALVILORVersion())
        {
            LoadPlayerAnim(2000, EAnimLayer.ANIM_LAYER_BODY);
        }
        // Only one of these three result sets is loaded. Photo mode takes precedence over an
        // active announcement, and the solo config is used only when neither applies and it
        // exists.
        if (MusicDanceMain.IsPhotoMode(eDanceMode))
        {
            PhotoCfg _PhotoCfg = DataLoader.GetInstance().GetNewBaseCfg().PhotoCfg;
            LoadPlayerAnim(_PhotoCfg.PhotoWinAnim, EAnimLayer.ANIM_LAYER_BODY);
            LoadPlayerAnim(_PhotoCfg.PhotoLoseAnim, EAnimLayer.ANIM_LAYER_BODY);
            LoadPlayerAnim(_PhotoCfg.PhotoWinLoopAnim, EAnimLayer.ANIM_LAYER_BODY);
            LoadPlayerAnim(_PhotoCfg.PhotoLoseLoopAnim, EAnimLayer.ANIM_LAYER_BODY);
        }
        else if (AnnounceManager.getInstance().IsInAnnounce())
        {
            AnnouncementCfg _annoCfg = DataLoader.GetInstance().GetNewBaseCfg().AnnouncementCfg;
            LoadPlayerAnim(_annoCfg.AnnouncementWinAnim, EAnimLayer.ANIM_LAYER_BODY);
            LoadPlayerAnim(_annoCfg.AnnouncementWinLoopAnim, EAnimLayer.ANIM_LAYER_BODY);
            LoadPlayerAnim(_annoCfg.AnnouncementLoseAnim, EAnimLayer.ANIM_LAYER_BODY);
            LoadPlayerAnim(_annoCfg.AnnouncementLoseLoopAnim, EAnimLayer.ANIM_LAYER_BODY);
        }
        else if (null != danceCfg && null != danceCfg.DanceSolo)
        {
            LoadPlayerAnim(danceCfg.DanceSolo.DanceIdleId, EAnimLayer.ANIM_LAYER_BODY);
            LoadPlayerAnim(danceCfg.DanceSolo.DanceWinId, EAnimLayer.ANIM_LAYER_BODY);
            LoadPlayerAnim(danceCfg.DanceSolo.FailDismayId, EAnimLayer.ANIM_LAYER_BODY);
            LoadPlayerAnim(danceCfg.DanceSolo.FailSlapId, EAnimLayer.ANIM_LAYER_BODY);
        }

        // The win animation assets come from the current announcement or tour raid entry; when
        // that lookup returns null, nothing is loaded.
        if (MatchRoom.Instance.IsAnnounceRoom())
        {
            Announce _Announce = AnnounceManager.getInstance().GetCurGamingAnnounce();
            if (null != _Announce)
            {
                PlayStatLogic.Instance.LoadPlayerWinAnimAsset(_Announce.ActionContent, _Announce.ActionPoseContent);
            }
        }
        else if (MatchRoom.Instance.IsTourRaidRoom())
        {
            int iRoomId = MatchRoom.Instance.GetTourRaidId();
            TourRaid _TourRaid = DataLoader.GetInstance().GetTourRaid(iRoomId);
            if (null != _TourRaid)
            {
                PlayStatLogic.Instance.LoadPlayerWinAnimAsset(_TourRaid.ActionContent, _TourRaid.ActionPoseContent);
            }
        }

        // 预载入拍照模式开场动作
        if (MusicDanceMain.IsPhotoMode(eDanceMode))
        {
            PhotoCfg _PhotoCfg = DataLoader.GetInstance().GetNewBaseCfg().PhotoCfg;
            // A missing list or id list simply skips the opening actions.
            if (null != _PhotoCfg.BeginAnimList
                && null != _PhotoCfg.BeginAnimList.BeginAnimIDs)
            {
                List<int> _AnimList = _PhotoCfg.BeginAnimList.BeginAnimIDs;
                for (int i = 0, j = _AnimList.Count; i < j; ++i)
                {
                    LoadPlayerAnim(_AnimList[i], EAnimLayer.ANIM_LAYER_BODY);
                }
            }
        }
        // 预载入唱歌动作
        if (MusicDanceMain.GetInstance().IsSingPlayer())
        {
            SingCfg _SingCfg = DataLoader.GetInstance().GetNewBaseCfg().SingCfg;
            // Microphone actions go on the mic layer, not the body layer; a zero id is skipped.
            if (_SingCfg.MicActionLeftID != 0)
            {
                LoadPlayerAnim(_SingCfg.MicActionLeftID, EAnimLayer.ANIM_LAYER_MIC);
            }
            if (_SingCfg.MicActionRightID != 0)
            {
                LoadPlayerAnim(_SingCfg.MicActionRightID, EAnimLayer.ANIM_LAYER_MIC);
            }
        }
        // Both fields are overwritten on every call, including with null, so groups from an
        // earlier dance do not carry over.
        m_BeginShowGroup = _BeginShowGroup;
        m_SpecialBeginShowGroup = _SpecialBeginShowGroup;
        if (null != m_BeginShowGroup)
        {
            LoadPlayerAnim(m_BeginShowGroup.ActionID, EAnimLayer.ANIM_LAYER_BODY);
            LoadPlayerAnim(m_BeginShowGroup.IdleID, EAnimLayer.ANIM_LAYER_BODY);
        }
        if (null != m_SpecialBeginShowGroup)
        {
            LoadPlayerAnim(m_SpecialBeginShowGroup.ActionID, EAnimLayer.ANIM_LAYER_BODY);
            LoadPlayerAnim(m_SpecialBeginShowGroup.IdleID, EAnimLayer.ANIM_LAYER_BODY);
        }

        MatchRoom _MatchRoom = MatchRoom.Instance;
        // In tour raid and announce rooms with boss data present, the four boss begin-show slots
        // and the boss-time action are loaded once each. For example, slots returning 10, 10, 0,
        // 12 with a boss-time id of 12 load only 10 and 12.
        if (_MatchRoom.IsTourRaidRoom() || _MatchRoom.IsAnnounceRoom())
        {
            if (BossManager.GetInstance().GetBossData() != null)
            {
                List<int> _AnimList = new List<int>();
                int _iCurAnimID = 0;
                for (int i = 0; i < 4; i++)
                {
                    _iCurAnimID = _MatchRoom.GetTourBossBeginShowAnim(true, i);
                    if (0 != _iCurAnimID && !_AnimList.Contains(_iCurAnimID))
                    {
                        _AnimList.Add(_iCurAnimID);
                        LoadPlayerAnim(_iCurAnimID, EAnimLayer.ANIM_LAYER_BODY);
                    }
                }
                // Checked against the same list as the slots, so it is skipped when one of them
                // already loaded it.
                _iCurAnimID = DataLoader.GetInstance().GetNewBaseCfg().TourBOSSCfg.BossTimeActionPlayer;
                if (0 != _iCurAnimID && !_AnimList.Contains(_iCurAnimID))
                {
                    _AnimList.Add(_iCurAnimID);
                    LoadPlayerAnim(_iCurAnimID, EAnimLayer.ANIM_LAYER_BODY);
                }
            }
        }

        // A null list leaves the previous ending ids untouched. Otherwise both slots are reset and
        // then filled from at most the first two entries: [40] gives {40, 0} and [40, 41, 42]
        // gives {40, 41}. m_iEndingDanceAnim must hold at least two entries.
        if (null != listEndingAnim)
        {
            for (int i = 0; i < 2; ++i)
            {
                m_iEndingDanceAnim[i] = 0;
            }
            for (int i = 0; i < listEndingAnim.Count && i < 2; ++i)
            {
                m_iEndingDanceAnim[i] = listEndingAnim[i];
            }
        }
        // In lovers mode, most ids are loaded twice, once for the male and once for the female tab
        // type, so either partner can play them.
        if(MusicDanceMain.GetInstance().IsLoversMode())
        {
            NewBaseCfg newBaseCfg = DataLoader.GetInstance().GetNewBaseCfg();
            if (newBaseCfg != null && newBaseCfg.LoverModeCfg != null && newBaseCfg.LoverModeCfg.LoverModeActionCfg != null)
            {
                LoverModeActionCfg loverModeActionCfg = newBaseCfg.LoverModeCfg.LoverModeActionCfg;
                LoadPlayerAnim(loverModeActionCfg.LoverModeGameBeginAnim, EAnimLayer.ANIM_LAYER_BODY, ANIM_TAB_TYPE.ANIM_TAB_TYPE_MALE);
                LoadPlayerAnim(loverModeActionCfg.LoverModeGameBeginAnim, EAnimLayer.ANIM_LAYER_BODY, ANIM_TAB_TYPE.ANIM_TAB_TYPE_FEMALE);
                LoadPlayerAnim(loverModeActionCfg.LoverModeFinishLoseAnim, EAnimLayer.ANIM_LAYER_BODY, ANIM_TAB_TYPE.ANIM_TAB_TYPE_MALE);
                LoadPlayerAnim(loverModeActionCfg.LoverModeFinishLoseAnim, EAnimLayer.ANIM_LAYER_BODY, ANIM_TAB_TYPE.ANIM_TAB_TYPE_FEMALE);
                LoadPlayerAnim(loverModeActionCfg.LoverModeFinishWinAnim, EAnimLayer.ANIM_LAYER_BODY, ANIM_TAB_TYPE.ANIM_TAB_TYPE_MALE);
                LoadPlayerAnim(loverModeActionCfg.LoverModeFinishWinAnim, EAnimLayer.ANIM_LAYER_BODY, ANIM_TAB_TYPE.ANIM_TAB_TYPE_FEMALE);
                LoadPlayerAnim(loverModeActionCfg.LoverModeFinishLoseLoopAnim, EAnimLayer.ANIM_LAYER_BODY, ANIM_TAB_TYPE.ANIM_TAB_TYPE_MALE);
                LoadPlayerAnim(loverModeActionCfg.LoverModeFinishLoseLoopAnim, EAnimLayer.ANIM_LAYER_BODY, ANIM_TAB_TYPE.ANIM_TAB_TYPE_FEMALE);
                LoadPlayerAnim(loverModeActionCfg.LoverModeFinishWinLoopAnim, EAnimLayer.ANIM_LAYER_BODY, ANIM_TAB_TYPE.ANIM_TAB_TYPE_MALE);
                LoadPlayerAnim(loverModeActionCfg.LoverModeFinishWinLoopAnim, EAnimLayer.ANIM_LAYER_BODY, ANIM_TAB_TYPE.ANIM_TAB_TYPE_FEMALE);
                LoadPlayerAnim(loverModeActionCfg.LoverModeDanceAnimWaitingEndID, EAnimLayer.ANIM_LAYER_BODY, ANIM_TAB_TYPE.ANIM_TAB_TYPE_MALE);
                LoadPlayerAnim(loverModeActionCfg.LoverModeDanceAnimWaitingEndID, EAnimLayer.ANIM_LAYER_BODY, ANIM_TAB_TYPE.ANIM_TAB_TYPE_FEMALE);
                // Inclusive range loaded for both tab types. For example, start 100 and end 103
                // give four ids and eight calls. If start exceeds end, nothing is loaded.
                for (int i = loverModeActionCfg.LoverModeDanceAnimStartID; i <= loverModeActionCfg.LoverModeDanceAnimEndID; i++)
                {
                    LoadPlayerAnim(i, EAnimLayer.ANIM_LAYER_BODY, ANIM_TAB_TYPE.ANIM_TAB_TYPE_FEMALE);
                    LoadPlayerAnim(i, EAnimLayer.ANIM_LAYER_BODY, ANIM_TAB_TYPE.ANIM_TAB_TYPE_MALE);
                }
                // These check animations use the two-argument overload with no tab type, unlike
                // the rest of this block. Each part of the config path is null-checked first.
                if (loverModeActionCfg.LoverModeMatchAnim != null && loverModeActionCfg.LoverModeMatchAnim.LoverModeCheckAnimCfg != null)
                {
                    LoadPlayerAnim(loverModeActionCfg.LoverModeMatchAnim.LoverModeCheckAnimCfg.StandAgree, EAnimLayer.ANIM_LAYER_BODY);
                    LoadPlayerAnim(loverModeActionCfg.LoverModeMatchAnim.LoverModeCheckAnimCfg.StandAgreeLoop, EAnimLayer.ANIM_LAYER_BODY);
                    LoadPlayerAnim(loverModeActionCfg.LoverModeMatchAnim.LoverModeCheckAnimCfg.StandDisagree, EAnimLayer.ANIM_LAYER_BODY);
                    LoadPlayerAnim(loverModeActionCfg.LoverModeMatchAnim.LoverModeCheckAnimCfg.StandDisagreeLoop, EAnimLayer.ANIM_LAYER_BODY);
                    LoadPlayerAnim(loverModeActionCfg.LoverModeMatchAnim.LoverModeCheckAnimCfg.StandWaiting, EAnimLayer.ANIM_LAYER_BODY);
                    LoadPlayerAnim(loverModeActionCfg.LoverModeMatchAnim.LoverModeCheckAnimCfg.StandWaitingLoop, EAnimLayer.ANIM_LAYER_BODY);
                    LoadPlayerAnim(loverModeActionCfg.LoverModeMatchAnim.LoverModeCheckAnimCfg.KneelAgree, EAnimLayer.ANIM_LAYER_BODY);
                    LoadPlayerAnim(loverModeActionCfg.LoverModeMatchAnim.LoverModeCheckAnimCfg.KneelAgreeLoop, EAnimLayer.ANIM_LAYER_BODY);
                    LoadPlayerAnim(loverModeActionCfg.LoverModeMatchAnim.LoverModeCheckAnimCfg.KneelDisagree, EAnimLayer.ANIM_LAYER_BODY);
                    LoadPlayerAnim(loverModeActionCfg.LoverModeMatchAnim.LoverModeCheckAnimCfg.KneelDisagreeLoop, EAnimLayer.ANIM_LAYER_BODY);
                    LoadPlayerAnim(loverModeActionCfg.LoverModeMatchAnim.LoverModeCheckAnimCfg.KneelWaiting, EAnimLayer.ANIM_LAYER_BODY);
                    LoadPlayerAnim(loverModeActionCfg.LoverModeMatchAnim.LoverModeCheckAnimCfg.KneelWaitingLoop, EAnimLayer.ANIM_LAYER_BODY);
                    LoadPlayerAnim(loverModeActionCfg.LoverModeMatchAnim.LoverModeCheckAnimCfg.SingleAgree, EAnimLayer.ANIM_LAYER_BODY);
                    LoadPlayerAnim(loverModeActionCfg.LoverModeMatchAnim.LoverModeCheckAnimCfg.SingleAgreeLoop, EAnimLayer.ANIM_LAYER_BODY);
                    LoadPlayerAnim(loverModeActionCfg.LoverModeMatchAnim.LoverModeCheckAnimCfg.SingleDisagree, EAnimLayer.ANIM_LAYER_BODY);
                    LoadPlayerAnim(loverModeActionCfg.LoverModeMatchAnim.LoverModeCheckAnimCfg.SingleDisagreeLoop, EAnimLayer.ANIM_LAYER_BODY);
                    LoadPlayerAnim(loverModeActionCfg.LoverModeMatchAnim.LoverModeCheckAnimCfg.SingleWaiting, EAnimLayer.ANIM_LAYER_BODY);
                    LoadPlayerAnim(loverModeActionCfg.LoverModeMatchAnim.LoverModeCheckAnimCfg.SingleWaitingLoop, EAnimLayer.ANIM_LAYER_BODY);
                }
                // Win and lose show and loop animations, each loaded for both tab types.
                if (loverModeActionCfg.LoverModeMatchAnim != null && loverModeActionCfg.LoverModeMatchAnim.LoverModeCeleBrateAnimCfg != null)
                {
                    LoadPlayerAnim(loverModeActionCfg.LoverModeMatchAnim.LoverModeCeleBrateAnimCfg.WinShow1, EAnimLayer.ANIM_LAYER_BODY, ANIM_TAB_TYPE.ANIM_TAB_TYPE_MALE);
                    LoadPlayerAnim(loverModeActionCfg.LoverModeMatchAnim.LoverModeCeleBrateAnimCfg.WinShow1, EAnimLayer.ANIM_LAYER_BODY, ANIM_TAB_TYPE.ANIM_TAB_TYPE_FEMALE);
                    LoadPlayerAnim(loverModeActionCfg.LoverModeMatchAnim.LoverModeCeleBrateAnimCfg.WinShow2, EAnimLayer.ANIM_LAYER_BODY, ANIM_TAB_TYPE.ANIM_TAB_TYPE_MALE);
                    LoadPlayerAnim(loverModeActionCfg.LoverModeMatchAnim.LoverModeCeleBrateAnimCfg.WinShow2, EAnimLayer.ANIM_LAYER_BODY, ANIM_TAB_TYPE.ANIM_TAB_TYPE_FEMALE);
                    LoadPlayerAnim(loverModeActionCfg.LoverModeMatchAnim.LoverModeCeleBrateAnimCfg.WinLoop, EAnimLayer.ANIM_LAYER_BODY, ANIM_TAB_TYPE.ANIM_TAB_TYPE_MALE);
                    LoadPlayerAnim(loverModeActionCfg.LoverModeMatchAnim.LoverModeCeleBrateAnimCfg.WinLoop, EAnimLayer.ANIM_LAYER_BODY, ANIM_TAB_TYPE.ANIM_TAB_TYPE_FEMALE);
                    LoadPlayerAnim(loverModeActionCfg.LoverModeMatchAnim.LoverModeCeleBrateAnimCfg.LoseShow1, EAnimLayer.ANIM_LAYER_BODY, ANIM_TAB_TYPE.ANIM_TAB_TYPE_MALE);
                    LoadPlayerAnim(loverModeActionCfg.LoverModeMatchAnim.LoverModeCeleBrateAnimCfg.LoseShow1, EAnimLayer.ANIM_LAYER_BODY, ANIM_TAB_TYPE.ANIM_TAB_TYPE_FEMALE);
                    LoadPlayerAnim(loverModeActionCfg.LoverModeMatchAnim.LoverModeCeleBrateAnimCfg.LoseShow2, EAnimLayer.ANIM_LAYER_BODY, ANIM_TAB_TYPE.ANIM_TAB_TYPE_MALE);
                    LoadPlayerAnim(loverModeActionCfg.LoverModeMatchAnim.LoverModeCeleBrateAnimCfg.LoseShow2, EAnimLayer.ANIM_LAYER_BODY, ANIM_TAB_TYPE.ANIM_TAB_TYPE_FEMALE);
                    LoadPlayerAnim(loverModeActionCfg.LoverModeMatchAnim.LoverModeCeleBrateAnimCfg.LoseLoop, EAnimLayer.ANIM_LAYER_BODY, ANIM_TAB_TYPE.ANIM_TAB_TYPE_MALE);
                    LoadPlayerAnim(loverModeActionCfg.LoverModeMatchAnim.LoverModeCeleBrateAnimCfg.LoseLoop, EAnimLayer.ANIM_LAYER_BODY, ANIM_TAB_TYPE.ANIM_TAB_TYPE_FEMALE);
                }                
            }
        }
        // 载入舞蹈动作
        LoadAllDanceAnim(DanceAnims, eType);
    }
}
