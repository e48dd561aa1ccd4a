/*
 * Handles a dance player's reactions in the dance room and keeps its displayed-avatar slots. A
 * missed input plays a timed fail animation, and when it ends the player rejoins the dance clip at
 * the same time and speed as the nude-bip reference player. Each beat stores the dance animation
 * id and plays it with cross-fades chosen by fusion-cut flags. In sing mode, arm bones get a "_1"
 * suffix and a microphone avatar is put on; on the way out the suffix is stripped and the avatar
 * recorded in OnEnterDanceRoom is restored. ChangeShowAvatar rebuilds the shared put-on and
 * take-off lists that the two getters return, so read them after that call and before the next
 * one.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Object = UnityEngine.Object;

public partial class DancePlayer : MonoBehaviour
{
	[MethodImpl(MethodImplOptions.NoInlining)]
	public bool PlayInputFail()
	{
		// Returns false and plays nothing in photo or T-show modes, while the lover burst-heart is
		// on in lovers mode, while IsInFailState is true, or with no animation component. True
		// means the fail animation has started.
		EDanceMode eDanceMode = MusicDanceMain.GetInstance().DanceMode;
		if (MusicDanceMain.IsPhotoMode(eDanceMode) || MusicDanceMain.IsTShowMode(eDanceMode))
		{
			return false;
		}

		if (MusicDanceMain.GetInstance().IsLoversMode() && LoverMode.GetInstance().LoverIsBurstHeart())
		{
			return false;
		}

		if (IsInFailState() || null == m_PlayerAnimation)
		{
			return false;
		}

		// Six seconds is used only when the dance config is missing. For example, a call at
		// Time.time 10 with no config sets the fail end time to 16.
		float failInterval = 6.0f;

		DanceCfg cfg = DataLoader.GetInstance().GetNewBaseCfg().DanceCfg;
		if (null != cfg)
		{
			failInterval = cfg.FailActionIntervalTimes;
		}

		m_fInputFailTime = Time.time + failInterval;
		m_bPlayingFailAnim = true;

		// The mesh is shifted by how far the root bone has moved from m_PlayerBipPos. For example,
		// a root at z 1.0 with a bip position at z 0.2 and a mesh position at z 0 puts the mesh at
		// z 0.8. PlayFailFinishCallback moves it back to m_PlayerMeshPos.
		if (null != m_PlayerMeshTrans && null != m_RootBone)
		{
			m_InputFailBipOffset = m_RootBone.localPosition - m_PlayerBipPos;
			m_PlayerMeshTrans.localPosition = m_InputFailBipOffset + m_PlayerMeshPos;
		}

		// The body layer is stopped before the fail clip starts. The clip is given
		// PlayFailFinishCallback to run when it finishes.
		StopPlayAnimation(EAnimLayer.ANIM_LAYER_BODY);
		PlayAnimation(123, 0, PlayFailFinishCallback);

        return true;
	}

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void PlayFailFinishCallback(DancePlayer pPlayer, bool bPlayBreak)
    {
        // The flag is cleared before the null check, so a missing animation component still ends
        // the fail animation state.
        m_bPlayingFailAnim = false;

		if (null == m_PlayerAnimation)
		{
			return;
		}

		if (null != m_PlayerMeshTrans)
		{
			m_PlayerMeshTrans.localPosition = m_PlayerMeshPos;
		}

		// Rejoins the current dance clip at the reference player's clip time and speed, so this
		// player is back in step. This needs that player, its animation and a nonzero dance id;
		// otherwise the player is left as is after the fail clip.
		DancePlayer nudePlayer = MatchRoom.Instance.GetNudeBipPlayer();
		if (null != nudePlayer && null != nudePlayer.PlayerAnimation && m_iPlayingDanceAnimId != 0)
		{
            ANIM_TAB_TYPE eType = GetAnimTabType();
            // In lovers mode the animation table type depends on this character's index in its
            // team.
            if (MusicDanceMain.GetInstance().IsLoversMode())
            {
                eType = GetAnimTabType(TeamMgr.Instace.GetInTeamIndex(CharId));
            }
            string strAnimName = DataLoader.GetInstance().GetAnimName(eType, m_iPlayingDanceAnimId);
			
            if (!string.IsNullOrEmpty(strAnimName))
			{
				AnimationState clip = nudePlayer.PlayerAnimation[strAnimName];
				if (null != clip)
				{
					StopPlayAnimation(EAnimLayer.ANIM_LAYER_BODY);
					// The clip restarts with no cross-fade and is then moved to the reference
					// clip's time. The time can only be set once the clip is playing.
					PlayAnimation(m_iPlayingDanceAnimId, clip.speed, 0, eType, null, true);
					SetAnimationTime(m_iPlayingDanceAnimId, clip.time);
				}
			}
		}
	}

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void PlayShowOtherTeamAnim(int iAnimId)
    {
        PlayAnimation(iAnimId, GetCrossFadeTime(-1, EAnimLayer.ANIM_LAYER_BODY), PlayShowOtherTeamFinishCallback);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void PlayShowOtherTeamFinishCallback(DancePlayer pPlayer, bool bPlayBreak)
    {
		// Only the controlled player or the boss NPC reports the finish to MusicDanceMain. Every
		// player still resyncs below.
		if (pPlayer.IsControlPlayer() || MatchRoom.Instance.GetBossNPC() == pPlayer)
		{
			MusicDanceMain.GetInstance().OnShowOtherTeamAnimFinished(pPlayer);
		}

		DancePlayer nudePlayer = MatchRoom.Instance.GetNudeBipPlayer();
		// Same resync as PlayFailFinishCallback, except the body layer is not stopped first and a
		// cross-fade is used.
		if (null != nudePlayer && null != nudePlayer.PlayerAnimation && 0 != m_iPlayingDanceAnimId)
		{
			ANIM_TAB_TYPE eType = GetAnimTabType();
			
			if (MusicDanceMain.GetInstance().IsLoversMode())
			{
				eType = GetAnimTabType(TeamMgr.Instace.GetInTeamIndex(CharId));
			}

			string strAnimName = DataLoader.GetInstance().GetAnimName(eType, m_iPlayingDanceAnimId);
			if (!string.IsNullOrEmpty(strAnimName))
			{
                AnimationState clip = nudePlayer.PlayerAnimation[strAnimName];
				if (null != clip)
				{
					PlayAnimation(m_iPlayingDanceAnimId, clip.speed, GetCrossFadeTime(-1, EAnimLayer.ANIM_LAYER_BODY), eType, null, true);
                    SetAnimationTime(m_iPlayingDanceAnimId, clip.time);
				}
			}
		}
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void ToNextBeat(ANIM_TAB_TYPE eType, float fBeatTime, int iCurAnimId, int iNextAnimId, int nCurDanceBlendingTime, int nNextDanceBlendingTime)
	{
        // The id is stored before the early returns. This way, once a fail animation or a lover
        // double dance ends, the finish callbacks resync to the newest beat's animation.
        m_iPlayingDanceAnimId = GetActualDanceAnimId(iCurAnimId);

        if (IsPlayingFailAnim())
        {
            return;
        }

        if (IsPlayingLoverDoubleDance())
        {
            return;
        }

        m_eAnimState = EAnimPlayState.ANIM_STATE_BEAT;

        bool bCutCurAnim = true;
        bool bCutNextAnim = true;

        // If the current animation is cut, it cross-fades in; otherwise it switches at once. If
        // the next one is cut, the play time grows by the reset fade plus 0.05 s. For example, a
        // beat of 0.5 s with a fade of 0.2 s gives 0.75 s.
        m_ClientLoader.GetAnimFusionCut(iCurAnimId, out bCutCurAnim);
        m_ClientLoader.GetAnimFusionCut(iNextAnimId, out bCutNextAnim);

        //过渡动作 切换到当前动作的过度方式
        float fCrossTime = bCutCurAnim ? GetCrossFadeTime(-1, EAnimLayer.ANIM_LAYER_BODY) : 0.0f;
        //下一个动作 切换回当前动作的过度方式
        float fResetCrossTime = bCutNextAnim ? CommonHeader.CROSS_FADE_TIME : 0.0f;

        float fTime = fBeatTime;
        if (bCutNextAnim)
        {
            fTime += (fResetCrossTime + 0.05f);
        }

		// 由于点击开始和动作时间相隔较久, 播放前需要再次判断唱歌表情所用的动作
		CheckSingPlayerAnim();

        PlayAnimationRestrictTime(fTime, m_iPlayingDanceAnimId, fCrossTime, eType, null);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void CheckSingPlayerAnim()
    {
        // Nothing happens outside sing mode or on the nude-bip reference player itself.
        if (!MusicDanceMain.GetInstance().IsSingPlayer())
        {
            return;
        }

        if (MatchRoom.Instance.GetNudeBipPlayer() == this)
        {
            return;
        }

        AnimListTabLine animData = DataLoader.GetInstance().GetAnimData((short)m_iPlayingDanceAnimId);
        if (null == animData)
        {
            return;
        }

        ActiveDance curAnim = MusicDanceMain.GetInstance().GetCurDanceData();
        // Nothing changes while both the animation's mic hand and the hold-mic flag match what is
        // already playing.
        if (null == curAnim || (m_iPlayingSingMicHand == animData.MicHand && curAnim.bHoldMIC == m_iHoldMIC))
        {
            return;
        }

        m_iHoldMIC = curAnim.bHoldMIC;
        // The previous mic animation is undone first. Its mic avatar is removed only when the new
        // animation uses no mic hand (MicHand 0).
        StopSingPlayerAnim(0 == animData.MicHand);

        bool bHoldMic = (curAnim.bHoldMIC == 1);
        SingCfg singCfg = DataLoader.GetInstance().GetNewBaseCfg().SingCfg;
        // MicHand 1 uses the left clavicle and left mic config, 2 the right. Each does the bone
        // rename, an object toggle and an animation reset before playing the mic clip.
        // StopSingPlayerAnim undoes this in the same order. Any other value sets nothing up but is
        // still stored.
        if (animData.MicHand == 1)
        {
            ChangeBoneNameForMicAnim(m_SingStartBoneL, bHoldMic);

            gameObject.SetActive(false);
            gameObject.SetActive(true);

            ResetPlayerAnimations();
            PlayAnimation(singCfg.MicActionLeftID, 0.0f, null);
        }
        else if (animData.MicHand == 2)
        {
            ChangeBoneNameForMicAnim(m_SingStartBoneR, bHoldMic);

            gameObject.SetActive(false);
            gameObject.SetActive(true);

            ResetPlayerAnimations();
            PlayAnimation(singCfg.MicActionRightID, 0.0f, null);
        }

        // The hand is stored before the mic avatar goes on, because StopSingPlayerAnim reads it to
        // know which side to undo.
        m_iPlayingSingMicHand = animData.MicHand;
        if (m_iPlayingSingMicHand == 1)
        {
            PlayerControl.GetInstance().PutOnAvatar(this, singCfg.MicLeftAvatarID, null, null);
        }
        else if (m_iPlayingSingMicHand == 2)
        {
            PlayerControl.GetInstance().PutOnAvatar(this, singCfg.MicRightAvatarID, null, null);
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void StopSingPlayerAnim(bool bDeleteMic)
    {
        // With no mic hand playing there is nothing to undo, so bDeleteMic is ignored.
        if (m_iPlayingSingMicHand == 0)
        {
            return;
        }

        SingCfg singCfg = DataLoader.GetInstance().GetNewBaseCfg().SingCfg;

        if (m_iPlayingSingMicHand == 1)
        {
            StopPlayAnimation(singCfg.MicActionLeftID);
            ChangeBoneNameForMicAnim(m_SingStartBoneL, false);

            gameObject.SetActive(false);
            gameObject.SetActive(true);

            ResetPlayerAnimations();
        }
        else if (m_iPlayingSingMicHand == 2)
        {
            StopPlayAnimation(singCfg.MicActionRightID);
            ChangeBoneNameForMicAnim(m_SingStartBoneR, false);

            gameObject.SetActive(false);
            gameObject.SetActive(true);

            ResetPlayerAnimations();
        }

        // The piece recorded for that hand's slot in OnEnterDanceRoom is put back. If none was
        // recorded (0), the mic avatar's part is taken off instead.
        if (bDeleteMic)
        {
            int iReplaceId;
            if (m_iPlayingSingMicHand == 1)
            {
                iReplaceId = m_iChangeMicAvatarLeft;
            }
            else
            {
                iReplaceId = m_iChangeMicAvatarRight;
            }
            
            if (iReplaceId != 0)
            {
                PlayerControl.GetInstance().PutOnAvatar(this, iReplaceId, null, null);
            }
            else
            {
                int iMicAvatar = m_iPlayingSingMicHand == 1 ? singCfg.MicLeftAvatarID : singCfg.MicRightAvatarID;
                BaseAvatar baseAvatar = DataLoader.GetInstance().GetBaseAvatar(iMicAvatar);
                if (null != baseAvatar)
                {
                    PlayerControl.GetInstance().TakeOffAvatar(this, baseAvatar.ePart);
                }
            }
        }
        // The hand is reset on every path past the first check, so a repeated call returns at
        // once.
        m_iPlayingSingMicHand = 0;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void ChangeBoneNameForMicAnim(Transform TransParent, bool bAddExt)
    {
        // Walks the bone and all of its descendants. It adds "_1" only where a name lacks it and
        // strips a single trailing "_1" otherwise, so repeated calls never stack suffixes. For
        // example, "Bip01 L Clavicle" becomes "Bip01 L Clavicle_1" and then goes back. Empty names
        // are skipped, but their children are still visited.
        if (null == TransParent)
        {
            return;
        }

        if (!string.IsNullOrEmpty(TransParent.name))
        {
            if (bAddExt)
            {
                if (!TransParent.name.EndsWith("_1"))
                {
                    TransParent.name += "_1";
                }
            }
            else
            {
                if (TransParent.name.EndsWith("_1"))
                {
                    TransParent.name = TransParent.name.Substring(0, TransParent.name.Length - 2);
                }
            }
        }

		for (int i = 0; i < TransParent.childCount; i++)
		{
			Transform trans = TransParent.GetChild(i);
			ChangeBoneNameForMicAnim(trans, bAddExt);
		}
        
    }

    #region AnimInterface
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void OnEnterDanceRoom(ANIM_TAB_TYPE eType, ActionGroup _BeginShowGroup, ActionGroup _SpecialBeginShowGroup, ActiveDance[] DanceAnims, List<int> listEndingAnim)
    {
        // In sing mode, records the ids currently in the slots that the left and right mic avatars
        // occupy, or 0 if a slot or config entry is missing. StopSingPlayerAnim restores these.
        if (MusicDanceMain.GetInstance().IsSingPlayer())
        {
            m_iChangeMicAvatarLeft = 0;
            m_iChangeMicAvatarRight = 0;
            SingCfg singCfg = DataLoader.GetInstance().GetNewBaseCfg().SingCfg;
            BaseAvatar baseAvatar = DataLoader.GetInstance().GetBaseAvatar(singCfg.MicLeftAvatarID);
            if (null != baseAvatar)
            {
                AvatarEquip ShowAvatar = GetShowAvatar(baseAvatar.ePart);
                if(null != ShowAvatar)
                {
                    m_iChangeMicAvatarLeft = ShowAvatar.nAvatarID;
                }
            }
            baseAvatar = DataLoader.GetInstance().GetBaseAvatar(singCfg.MicRightAvatarID);
            if (null != baseAvatar)
            {
                AvatarEquip ShowAvatar = GetShowAvatar(baseAvatar.ePart);
                if (null != ShowAvatar)
                {
                    m_iChangeMicAvatarRight = ShowAvatar.nAvatarID;
                }
            }
        }

        // Common animations are removed before the dance set is built. OnExitDanceRoom does the
        // reverse and returns to idle.
        DeletePlayerCommonAnimation();

        SetupPlayerDanceAnimation(eType, _BeginShowGroup, _SpecialBeginShowGroup, DanceAnims, listEndingAnim);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void OnExitDanceRoom()
    {
        DeletePlayerDanceAnimation();

        SetupPlayerCommonAnimation();
        m_eAnimState = EAnimPlayState.ANIM_STATE_IDLE;
        PlayIdleAnimation();
    }
    #endregion

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SetUseDynamicLight(bool bDynamic)
    {
    }
    #region Avatar 基本值    
    //得到AvatarID
    public AvatarEquip[] ShowAvatars
    {
        // Returns the live slot array, not a copy, so writes through it change this player's
        // slots.
        [MethodImpl(MethodImplOptions.NoInlining)]
        get{ return m_ShowAvatarEquip; }
    }
    //获取
    [MethodImpl(MethodImplOptions.NoInlining)]
    public List<AvatarEquip> GetShowAvatarEquipList()
    {
        // Skips null slots and empty ones (id 0). The list holds the same AvatarEquip objects as
        // the slots.
        List<AvatarEquip> curShowAvatarEquipList = new List<AvatarEquip>();
        if (m_ShowAvatarEquip != null)
        {
            for (int i = 0; i < m_ShowAvatarEquip.Length; i++)
            {
                AvatarEquip mAvatar = m_ShowAvatarEquip[i];
                if (mAvatar == null || mAvatar.nAvatarID == 0)
                {
                    continue;
                } 
                curShowAvatarEquipList.Add(mAvatar);
            }
        }
        return curShowAvatarEquipList;
    }

    //获取当前需要替换的物
    [MethodImpl(MethodImplOptions.NoInlining)]
    public List<int> GetAvatarChangePutOn()
    {
        // Returns the field itself. ChangeShowAvatar clears and refills it, so a reference kept by
        // a caller changes with the next call.
        return m_listPutOn;
    }
    //获取当前需要替换的物
    [MethodImpl(MethodImplOptions.NoInlining)]
    public List<int> GetAvatarChangeTakeOff()
    {
        return m_listTakeOff;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public AvatarEquip GetShowAvatar(EAvatarParts ePart)
    {
        // ePart is cast and used as the index directly, with no bounds check; a null slot is
        // returned as null.
        return m_ShowAvatarEquip[(int)ePart];
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public List<IxbeLix.AvatarInfo> GetVipAvatarInfoList()
    {
		List<IxbeLix.AvatarInfo> avatarList = new List<IxbeLix.AvatarInfo>();

		foreach(AvatarEquip vipSingleAvatar in Bag.Instance.VipAvatars)
		{
			if (null == vipSingleAvatar) continue;
			// Null entries and ids of zero or below are left out.
			if (vipSingleAvatar.nAvatarID <= 0) continue;

			IxbeLix.AvatarInfo mAvatarInfo = new IxbeLix.AvatarInfo();
			mAvatarInfo.TemplateId = vipSingleAvatar.nAvatarID;
			mAvatarInfo.DiyAreas = vipSingleAvatar.colorDiyData;
			mAvatarInfo.DiyEffects = vipSingleAvatar.evolutionData;

			avatarList.Add(mAvatarInfo);
		}
       
        return avatarList;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public List<IxbeLix.AvatarInfo> GetShowAvatarInfoList(bool changeFaceToEquip)
    {
        if (changeFaceToEquip)
        {
            return GlobalFunction.ChangeFaceToDefaule(GetShowAvatarInfoList());
        }
        else
        {
            return GetShowAvatarInfoList();
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public List<IxbeLix.AvatarInfo> GetShowAvatarInfoList()
    {
        List<IxbeLix.AvatarInfo> avatarList = new List<IxbeLix.AvatarInfo>();
        // Unlike GetShowAvatarEquipList, this keeps slots whose id is 0 and skips only null slots.
        for (int i = 0; i < 52; i++)
        {
            AvatarEquip e = GetShowAvatar((EAvatarParts)i);
            if (null == e) continue;
            IxbeLix.AvatarInfo avatarInfo = new IxbeLix.AvatarInfo(e.nAvatarID);
            avatarInfo.DiyAreas = e.colorDiyData;
            avatarInfo.DiyEffects = e.evolutionData;
            avatarList.Add(avatarInfo);
        }
        return avatarList;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SetShowAvatar(EAvatarParts ePart, int iId, IxbeLix.AvatarDiyArea DiyData, IxbeLix.AvatarDiyEquipSpecialEffects evoData)
    {
        // Writes the slot directly, without resetting the change lists or checking conflicts;
        // ChangeShowAvatar does both.
        m_ShowAvatarEquip[(int)ePart].nAvatarID = iId;
        m_ShowAvatarEquip[(int)ePart].colorDiyData = DiyData;
        m_ShowAvatarEquip[(int)ePart].evolutionData = evoData;
    }
    //换装具体实施
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void ChangeShowAvatar(EAvatarParts ePart,int iId, IxbeLix.AvatarDiyArea DiyData, IxbeLix.AvatarDiyEquipSpecialEffects evoData)
    {
		//脱之前的缓存
        int preAvatar = m_ShowAvatarEquip[(int)ePart].nAvatarID;
        m_ShowAvatarEquip[(int)ePart].nAvatarID = iId;
        m_ShowAvatarEquip[(int)ePart].colorDiyData = DiyData;
        m_ShowAvatarEquip[(int)ePart].evolutionData = evoData;
        // The lists are reset to this one change. For example, swapping hair 101 for 205 gives
        // put-on [205] and take-off [101]. A 0 on either side is left out, so taking a piece off
        // (iId 0) lists only the old id.
        m_listPutOn.Clear();
        m_listTakeOff.Clear();
        if (0 != iId)
        {
			m_listPutOn.Add(iId);
        }
        if(0 != preAvatar)
        {
            m_listTakeOff.Add(preAvatar);
		}
        // Only parts accepted by IsNeedProcessConflict go on to CheckAvatarConflictReplace, which
        // can add ids to both lists and change other slots.
        if (!GlobalFunction.IsNeedProcessConflict(ePart))
        {
            return;
        }
        CheckAvatarConflictReplace(ePart, iId, m_listPutOn, m_listTakeOff);
    }

    #endregion
}
