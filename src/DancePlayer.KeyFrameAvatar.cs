/*
 * Manages a dance player's animations and avatar parts. Animation names are reference-counted in
 * m_listLoadedAnims, and fixed sets of body-layer clips are loaded and released for character
 * creation and weddings. The lovers double dance is tracked by a flag, and stopping it re-syncs
 * this player's body clip to the bip player's clip. Keyframe avatar swaps are stored by parameter
 * string. Part loads waiting in m_LoadingParam are held to one per part, and each call to
 * UpdateLoadingAspect retries or drops timed-out loads.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

// just do animation that related to player (most of them should only avatar related)
public partial class DancePlayer : MonoBehaviour {

    /// <summary>
    /// check whether this animation is loaded ?
    /// </summary>
    /// <param name="szName">animation name (that will be appended to animation system)</param>
    /// <returns>bool true mean loaded</returns>
    bool IsAnimationLoaded(string szName) {
        // Registers a use of the name as well as checking it. A hit raises its count, and a miss
        // adds an entry with count 1 and returns false, so only the first caller for a name sees
        // false. Each call must be paired with a DelLoadedAnimation call.
        foreach (var aab in m_listLoadedAnims) {
            if (aab.szName.Equals(szName)) {
                aab.iRef++;
                return true;
            }
        }

        var pLoaded = new PlayerLoadedAnim();
        pLoaded.szName = szName;
        pLoaded.iRef = 1;
        m_listLoadedAnims.Add(pLoaded);

        return false;
    }

    /// <summary>
    /// 是不是加载了某个动作
    /// </summary>
    /// <param name="actionId">动作id</param>
    /// <param name="eType">动作类型</param>
    /// <returns>true 为加载完成</returns>
    public bool isAnimationLoaded(int actionId, ANIM_TAB_TYPE eType) {
        // Checks the Unity Animation component directly, not the reference list, so this reflects
        // clips actually present on the player.
        var aname = DataLoader.GetInstance().GetAnimName(eType, actionId);
        return m_PlayerAnimation[aname] != null;
    }

    /// <summary>
    /// Lowers the count for the name and returns true only when the last reference is released and
    /// the entry is dropped. An unknown name, or one still referenced, returns false. Removing
    /// inside the foreach is fine because the method returns straight after.
    /// </summary>
    bool DelLoadedAnimation(string szName) {
        foreach (var aab in m_listLoadedAnims) {
            if (aab.szName.Equals(szName)) {
                aab.iRef--;
                if (aab.iRef < 1) {
                    m_listLoadedAnims.Remove(aab);
                    return true;
                }
                return false;
            }
        }
        return false;
    }
    public bool HaveThisAnimation(int iId) {
        // Resolves the name with this player's own tab type, unlike isAnimationLoaded, which takes
        // the type from the caller.
        var aname = DataLoader.GetInstance().GetAnimName(this.GetAnimTabType(), iId);
        return HaveThisAnimation(aname);
    }
    public bool HaveThisAnimation(string szAnimPKGName) {
        // Empty names and a missing Animation component both count as not present.
        if (string.IsNullOrEmpty(szAnimPKGName) || m_PlayerAnimation == null)
            return false;
        return m_PlayerAnimation[szAnimPKGName] != null;
    }
    

    public void SetupCreatePlayerAnim() {
        // All four clips go on the body layer. DeleteCreatePlayerAnim must release the same four
        // ids to keep the load and delete calls balanced.
        LoadPlayerAnim(CreatePlayerLogic.Instance.GetCreatePlayerAnimId(ECP_AnimType.IDLE), EAnimLayer.ANIM_LAYER_BODY);
        LoadPlayerAnim(CreatePlayerLogic.Instance.GetCreatePlayerAnimId(ECP_AnimType.SHOW), EAnimLayer.ANIM_LAYER_BODY);
        LoadPlayerAnim(CreatePlayerLogic.Instance.GetCreatePlayerAnimId(ECP_AnimType.LEISURE), EAnimLayer.ANIM_LAYER_BODY);
        LoadPlayerAnim(CreatePlayerLogic.Instance.GetCreatePlayerAnimId(ECP_AnimType.STATIC), EAnimLayer.ANIM_LAYER_BODY);
    }
    public void DeleteCreatePlayerAnim() {
        DeletePlayerAnim(CreatePlayerLogic.Instance.GetCreatePlayerAnimId(ECP_AnimType.IDLE));
        DeletePlayerAnim(CreatePlayerLogic.Instance.GetCreatePlayerAnimId(ECP_AnimType.SHOW));
        DeletePlayerAnim(CreatePlayerLogic.Instance.GetCreatePlayerAnimId(ECP_AnimType.LEISURE));
        DeletePlayerAnim(CreatePlayerLogic.Instance.GetCreatePlayerAnimId(ECP_AnimType.STATIC));
    }
    public void SetupWeddingPlayAnim() {
        // Skipped when the base config has no wedding section. The delete method checks the same
        // condition, so the load and delete calls stay paired.
        var weddingCfg = GlobalScriptInstanceMgr.Instance._DataLoader.GetBaseCfg().WeddingCfg;
        if (weddingCfg == null)
            return;
        LoadPlayerAnim(543, EAnimLayer.ANIM_LAYER_BODY);
        LoadPlayerAnim(544, EAnimLayer.ANIM_LAYER_BODY);
        LoadPlayerAnim(533, EAnimLayer.ANIM_LAYER_BODY);
        LoadPlayerAnim(540, EAnimLayer.ANIM_LAYER_BODY);
    }
    public void DeleteWeddingPlayAnim() {
        var weddingCfg = GlobalScriptInstanceMgr.Instance._DataLoader.GetBaseCfg().WeddingCfg;
        if (weddingCfg == null)
            return;
        DeletePlayerAnim(543);
        DeletePlayerAnim(544);
        DeletePlayerAnim(533);
        DeletePlayerAnim(540);
    }

    public bool IsPlayingLoverDoubleDance() {
        // Both conditions are needed, because the flag can be left true by PlayLoverDoubleAni even
        // when the dance mode is not lovers mode.
        return m_PlayingLoverDoubleDanceAni &&
MusicDanceMain.GetInstance().IsLoversMode();
    }

    /// <summary>
    /// Each id becomes one queued entry with the body-layer crossfade time, and the whole list is
    /// passed to PlayAnimation in one call. A null list does nothing. An empty list still reaches
    /// PlayAnimation.
    /// </summary>
    public void PlayLoverSpecialAniList(List<int> aniList, bool isDoubleAni = false) {
        if (aniList == null) {
            return;
        }

        List<AnimPlayInfo> playList = new List<AnimPlayInfo>();

        for (int i = 0; i < aniList.Count; i++) {
            AnimPlayInfo aniPlayInfo = new AnimPlayInfo();

            aniPlayInfo.iAnimId = aniList[i];
            aniPlayInfo.mNextCrossFadeTime = GetCrossFadeTime(-1, EAnimLayer.ANIM_LAYER_BODY);
            aniPlayInfo.isDouble = isDoubleAni;

            playList.Add(aniPlayInfo);
        }

        PlayAnimation(playList);
    }

    public void PlayLoverOneOfDoubleAni(int id, ANIM_TAB_TYPE eType) {
        PlayAnimation(id, 0f, eType, null);
    }

    /// <summary>
    /// 播放双人交互动作
    /// </summary>
    public void PlayLoverDoubleAni(int id, ANIM_TAB_TYPE eType, AnimPlayFinishCallBack FinishCall = null) {
        // The flag is set before the lovers-mode check, so it stays true even when no clip is
        // played.
        m_PlayingLoverDoubleDanceAni = true;
        EDanceMode eMode = MusicDanceMain.GetInstance().DanceMode;

        if (!MusicDanceMain.GetInstance().IsLoversMode())
            return;

        PlayAnimation(id,0, eType, FinishCall);
    }

    //有bip动作 镜像动作在停止的时候，要归为
    public void StopLoverDanceAni() {
        // Clears the flag first, so IsPlayingLoverDoubleDance turns false even if the early return
        // below is taken.
        m_PlayingLoverDoubleDanceAni = false;
        if (null == m_PlayerAnimation) {
            return;
        }

        if (null != m_PlayerMeshTrans) {
            // Puts the mesh back at its stored local position, because bip and mirrored clips can
            // move it during the double dance.
            m_PlayerMeshTrans.localPosition = m_PlayerMeshPos;
        }

        var nudePlayer = MatchRoom.Instance.GetNudeBipPlayer();
        // The re-sync only runs when the bip player has an Animation component and a dance clip id
        // is recorded.
        if (null != nudePlayer && null != nudePlayer.PlayerAnimation && m_iPlayingDanceAnimId != 0) {
            var mainType = GetAnimTabType();

            if (MusicDanceMain.GetInstance().IsLoversMode()) {
                // In lovers mode, the tab type is chosen by this character's team index, so the
                // clip name matches the one used during the dance.
                mainType = GetAnimTabType(TeamMgr.Instace.GetInTeamIndex(CharId));
            }
            string szAnimName = DataLoader.GetInstance().GetAnimName(mainType,m_iPlayingDanceAnimId);
            if (!string.IsNullOrEmpty(szAnimName)) {
                var aAnim = nudePlayer.PlayerAnimation[szAnimName];
                if (null != aAnim) {
                    // Stops the body layer, then replays the same clip at the bip player's speed
                    // and jumps to its current time. For example, if the bip clip is at time 3.2
                    // with speed 1, this player resumes at 3.2 with speed 1.
                    StopPlayAnimation(EAnimLayer.ANIM_LAYER_BODY);
                    PlayAnimation(m_iPlayingDanceAnimId,aAnim.speed, 0, mainType, null, true);
                    SetAnimationTime(m_iPlayingDanceAnimId, aAnim.time);
                }
            }
        }
    }


    #region FunctionForKeyFrameChangeAvatar
    public KeyFrameChangeAvatar GetKeyFrameChangeAvatar(string szParam) {
        if (string.IsNullOrEmpty(szParam))
            return null;

        KeyFrameChangeAvatar pKFC = null;
        // TryGetValue leaves pKFC null when the key is absent, so a missing entry returns null.
        this.m_dicKeyFrameChangeAvatar.TryGetValue(szParam, out pKFC);

        return pKFC;
    }

    public void SetChangeAvatarUniqueId(string szParam, int iUniqueId) {
        if (string.IsNullOrEmpty(szParam))
            return;

        var pKFC = this.GetKeyFrameChangeAvatar(szParam);

        if (pKFC == null)
            return;

        // The unique id is not set by AddKeyFrameChangeAvatar, so it is filled in afterwards
        // through this method.
        pKFC.m_iUniqueId = iUniqueId;
    }

    public KeyFrameChangeAvatar GetChangeAvatarUniqueId(int iAvatarId) {
        // Searches by the new avatar id and returns the first match in dictionary enumeration
        // order, or null if none matches.
        foreach (var val in this.m_dicKeyFrameChangeAvatar.Values) {
            if (val.m_iNewAvatarId == iAvatarId) {
                return val;
            }
        }
        return null;
    }

    public void AddKeyFrameChangeAvatar(string szParam, int iOldAvatarId, int iNewAvatarId, IxbeLix.AvatarDiyArea pDiyArea, IxbeLix.AvatarDiyEquipSpecialEffects pDiyEffect) {
        if (string.IsNullOrEmpty(szParam))
            return;

        // Re-adding a key replaces the old entry, which drops any unique id already set on it.
        if (this.m_dicKeyFrameChangeAvatar.ContainsKey(szParam)) {
            this.m_dicKeyFrameChangeAvatar.Remove(szParam);
        }

        var pKFC = new KeyFrameChangeAvatar();

        pKFC.m_iOldAvatarId = iOldAvatarId;
        pKFC.m_iNewAvatarId = iNewAvatarId;
        pKFC.m_DiyArea = pDiyArea;
        pKFC.m_DiyEffect = pDiyEffect;

        this.m_dicKeyFrameChangeAvatar.Add(szParam, pKFC);

    }

    public void RemoveKeyFrameChangeAvatar(string szParam) {
        if (string.IsNullOrEmpty(szParam))
            return;

        this.m_dicKeyFrameChangeAvatar.Remove(szParam);
    }

    public void ChangeDancePlayerUniqueId(List<IxbeLix.AvatarItemInfo> infos) {
        if (null == infos)
            return;
        // Every aspect whose avatar id matches an item's TemplateId gets a fresh unique id. Null
        // infos and null aspects are skipped.
        foreach (var info in infos) {
            if (null == info)
                continue;
            foreach (var pat in this.m_PlayerAspects) {
                if (null == pat)
                    continue;
                if (pat.iAvatarId == info.TemplateId) {
                    pat.MakeNewUniqueId();
                }
            }
        }
    }

    /// <summary>
    /// Same matching rule as the overload above, for the other info type.
    /// </summary>
    public void ChangeDancePlayerUniqueId(List<IxbeLix.AvatarInfo> infos) {
        if (null == infos)
            return;
        foreach (var info in infos) {
            if (null == info)
                continue;
            foreach (var pat in this.m_PlayerAspects) {
                if (null == pat)
                    continue;
                if (pat.iAvatarId == info.TemplateId) {
                    pat.MakeNewUniqueId();
                }
            }
        }
    }
    #endregion FunctionForKeyFrameChangeAvatar

    #region KeyFrameLoad

    /// <summary>
    /// Indexes the aspects by part number. An avatar id of 0 means the slot has no model.
    /// </summary>
    public bool HasAspectModel(EAvatarParts ePart) {
        // for those avatar don't have any model, should not "have"
        return m_PlayerAspects[(int)ePart].iAvatarId != 0;
    }

    public bool HasAspectInLoading() {
        return m_LoadingParam.Count > 0;
    }

    public bool IsParamInLoading(LoadingPlayerParam pParam) {
        return m_LoadingParam.Contains(pParam);
    }


    public bool IsRideToOther() {
        return null != m_RideToOther;
    }

    /// <summary>
    /// Riding another player counts as on a ride. Otherwise it depends on whether the own ride
    /// aspect has a spawned RideObject.
    /// </summary>
    public bool IsSelfOnRide() {
        if (IsRideToOther())
            return true;
        PlayerAspect pAspect = GetAspect(EAvatarParts.Ride);
        if (pAspect != null)
            return null != pAspect.RideObject;
        return false;
    }

    public bool IsPlayerMeshHidden() {
        return m_listHideMeshType.Count > 0;
    }

    /// <summary>
    /// Prefers the ride avatar of the player being ridden, when its id is nonzero. Otherwise it
    /// falls back to the own ride aspect, and returns null when neither is set.
    /// </summary>
    private BaseAvatar GetRideAvatar() {
        if (IsRideToOther()) {
            if (m_RideToOther.RideAvatarId != 0) {
                return DataLoader.GetInstance().GetBaseAvatar(m_RideToOther.RideAvatarId);
            }
        }

        PlayerAspect pAspect = GetAspect(EAvatarParts.Ride);
        if (null != pAspect && pAspect.iAvatarId != 0) {
            return DataLoader.GetInstance().GetBaseAvatar(pAspect.iAvatarId);
        }

        return null;
    }

    // 添加需要loading的部件
    public void AddLoadingParam(LoadingPlayerParam pParam) {
        if (null == pParam)
            return;

        // Drops any pending load for the same part and deletes its asset, so at most one load per
        // part is queued through this method.
        RemoveLoadingParam(pParam.eLoadPart, true);

        m_LoadingParam.Add(pParam);
        pParam.StartLoadAsset();
    }
    /// <summary>
    /// Removes only the first entry for the part. The method returns right after RemoveAt, so the
    /// index shift does not matter.
    /// </summary>
    public void RemoveLoadingParam(EAvatarParts ePart, bool bDeleteAsset) {
        LoadingPlayerParam pParam;
        int iCount = m_LoadingParam.Count;
        for (int i = 0; i < iCount; i++) {
            pParam = m_LoadingParam[i];
            if (pParam.eLoadPart != ePart)
                continue;
            if (bDeleteAsset)
                pParam.DeleteLoadedAsset();
            m_LoadingParam.RemoveAt(i);
            return;
        }
    }
    public void RemoveLoadingParam(LoadingPlayerParam pParam, bool bDeleteAsset) {
        if (null == pParam)
            return;

        // The asset is deleted even when the param is not in the list.
        if (bDeleteAsset) {
            // delete the asset
            pParam.DeleteLoadedAsset();
        }
        if (m_LoadingParam.Contains(pParam)) {
            m_LoadingParam.Remove(pParam);
        }

    }

    /// <summary>
    /// TimeOut is an absolute Time.time value, and a value of 0 or less means no timeout. For
    /// example, with TimeOut 12.0 and Time.time 12.5, the load is retried. If the retry fails, the
    /// param is removed and its asset deleted.
    /// </summary>
    public void UpdateLoadingAspect() {
        if (m_LoadingParam.Count < 1)
            return;
        float fCurrentTime = Time.time;
        int i = 0;
        int iCount = m_LoadingParam.Count;

        LoadingPlayerParam pParam;
        for (; i < iCount; i++) {
            pParam = m_LoadingParam[i];
            if (pParam.TimeOut > 0 && fCurrentTime > pParam.TimeOut) {
                // timeout !
                // retry load ?
                if (!pParam.RetryLoadAsset())
                    RemoveLoadingParam(pParam, true);
                // Handles at most one timed-out load per call, which also keeps the loop from
                // reading past the list after a removal.
                break;
            }
        }
    }

    public PlayerAspect GetAspectByAvatarId(int iAvatarId) {
        var pAvatar = DataLoader.GetInstance().GetBaseAvatar(iAvatarId);
        if (pAvatar == null)
            return null;

        // Returns the aspect only if the avatar's part slot currently holds this exact id.
        // Otherwise, or when the avatar id is unknown, it returns null.
        PlayerAspect pAspect = m_PlayerAspects[(int)pAvatar.ePart];
        if (iAvatarId == pAspect.iAvatarId)
            return pAspect;

        return null;
    }

#endregion


}
