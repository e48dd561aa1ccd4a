/*
 * Sorts players for lists, attaches and detaches a set of per-avatar special animations, exposes
 * badge bones and the head badge, and drives body animation playback. Playback requests resolve an
 * animation id to a clip name through DataLoader using a table type, then funnel into
 * PlayTheAnimation. A list request plays its first entry at once and keeps the rest in
 * m_listPlayAnims, which UpdateAnimation advances each frame through PlayNextAnimation. A clip
 * whose state is not yet present is remembered in the m_WaitLoad fields instead of being played,
 * and a finished beat animation falls back to idle.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

// 跳舞玩家类 
public partial class DancePlayer : MonoBehaviour
{
	/// <summary>
	/// Orders ascending by InviteRoomIndex, with a null player placed before any non-null one. For
	/// example, indexes 3 and 1 return 1, so the second player sorts first.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public static int SortCompareRoomIndex(DancePlayer player1, DancePlayer player2)
	{
		if (player1 == null && player2 == null)
			return 0;

		if (player1 != null && player2 == null)
			return 1;

		if (player1 == null && player2 != null)
			return -1;

		if (player1.InviteRoomIndex > player2.InviteRoomIndex)
			return 1;
		else if (player1.InviteRoomIndex < player2.InviteRoomIndex)
			return -1;
		else
			return 0;
	}

	/// <summary>
	/// Orders partner records ascending by PlayerBaseInfo.CharId, with null records placed before
	/// non-null ones, the same shape as the room index comparer.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public static int SortCompareCharId(IxbeLix.PartnerInfo player1, IxbeLix.PartnerInfo player2)
	{
		if (player1 == null && player2 == null)
			return 0;

		if (player1 != null && player2 == null)
			return 1;

		if (player1 == null && player2 != null)
			return -1;

		if (player1.PlayerBaseInfo.CharId > player2.PlayerBaseInfo.CharId)
			return 1;
		else if (player1.PlayerBaseInfo.CharId < player2.PlayerBaseInfo.CharId)
			return -1;
		else
			return 0;
	}

    // 玩家分数排序
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static int SortCompareScore(DancePlayer player1, DancePlayer player2)
    {
        // Unlike the two comparers above, a null player sorts after a non-null one, which fits the
        // descending score order below.
        if (player1 == null && player2 == null)
            return 0;

        if (player1 != null && player2 == null)
            return -1;

        if (player1 == null && player2 != null)
            return 1;
        
        // Score data is looked up by CharId on every comparison through the MusicDanceMain
        // singleton. A player with no data sorts after one that has data.
        MusicDanceMain.DancePlayerData player1Data = MusicDanceMain.GetInstance().GetDancePlayerDataByCharId(player1.CharId);
        MusicDanceMain.DancePlayerData player2Data = MusicDanceMain.GetInstance().GetDancePlayerDataByCharId(player2.CharId);

        if (player1Data == null && player2Data == null)
           return 0;
        
        if (player1Data != null && player2Data == null)
            return -1;
        
        if (player1Data == null && player2Data != null)
            return 1;

        // A higher Mark returns -1 so it comes first. For example, marks 900 and 700 return -1 and
        // player1 stays ahead; equal marks return 0.
        if (player1Data.MarkInfo.Mark > player2Data.MarkInfo.Mark)
            return -1;
        else if (player1Data.MarkInfo.Mark < player2Data.MarkInfo.Mark)
            return 1;
        else
            return 0;
    }

	/// <summary>
	/// Loads every special UI and scene animation named on the avatar into the body layer. The
	/// detach method below removes the same set, so the two lists must be kept in step when an
	/// entry is added.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void OnLoadSpecialAnimAttach(BaseAvatar pAvatar)
	{
        LoadPlayerAnim(pAvatar.UI_StandSingleIdle, EAnimLayer.ANIM_LAYER_BODY);
        LoadPlayerAnim(pAvatar.UI_StandSingleShow, EAnimLayer.ANIM_LAYER_BODY);
        LoadPlayerAnim(pAvatar.UI_StandDouobleSelfIdle, EAnimLayer.ANIM_LAYER_BODY);
        LoadPlayerAnim(pAvatar.UI_StandDouobleOtherIdle, EAnimLayer.ANIM_LAYER_BODY);
        LoadPlayerAnim(pAvatar.UI_StandDouobleSelfShow, EAnimLayer.ANIM_LAYER_BODY);
        LoadPlayerAnim(pAvatar.UI_StandDouobleOtherShow, EAnimLayer.ANIM_LAYER_BODY);
        LoadPlayerAnim(pAvatar.UI_ExhibitSingleIdle, EAnimLayer.ANIM_LAYER_BODY);
        LoadPlayerAnim(pAvatar.UI_ExhibitDoubleSelfIdle, EAnimLayer.ANIM_LAYER_BODY);
        LoadPlayerAnim(pAvatar.UI_ExhibitDoubleOtherIdle, EAnimLayer.ANIM_LAYER_BODY);
        LoadPlayerAnim(pAvatar.UI_ChangeClothesSingleShow, EAnimLayer.ANIM_LAYER_BODY);
        LoadPlayerAnim(pAvatar.UI_ChangeClothesDoubleSelfShow, EAnimLayer.ANIM_LAYER_BODY);
        LoadPlayerAnim(pAvatar.UI_ChangeClothesDoubleOtherShow, EAnimLayer.ANIM_LAYER_BODY);
        LoadPlayerAnim(pAvatar.Scene_StandSingleIdle, EAnimLayer.ANIM_LAYER_BODY);
        LoadPlayerAnim(pAvatar.Scene_StandSingleShow, EAnimLayer.ANIM_LAYER_BODY);
        LoadPlayerAnim(pAvatar.Scene_StandDoubleSelfIdle, EAnimLayer.ANIM_LAYER_BODY);
        LoadPlayerAnim(pAvatar.Scene_StandDoubleOtherIdle, EAnimLayer.ANIM_LAYER_BODY);
        LoadPlayerAnim(pAvatar.Scene_StandDoubleSelfShow, EAnimLayer.ANIM_LAYER_BODY);
        LoadPlayerAnim(pAvatar.Scene_StandDoubleOtherShow, EAnimLayer.ANIM_LAYER_BODY);
        LoadPlayerAnim(pAvatar.Scene_MoveSingle, EAnimLayer.ANIM_LAYER_BODY);
        LoadPlayerAnim(pAvatar.Scene_MoveSingleShow, EAnimLayer.ANIM_LAYER_BODY);
        LoadPlayerAnim(pAvatar.Scene_MoveDoubleSelf, EAnimLayer.ANIM_LAYER_BODY);
        LoadPlayerAnim(pAvatar.Scene_MoveDoubleOther, EAnimLayer.ANIM_LAYER_BODY);
        LoadPlayerAnim(pAvatar.Scene_MoveDoubleSelfShow, EAnimLayer.ANIM_LAYER_BODY);
        LoadPlayerAnim(pAvatar.Scene_MoveDoubleOtherShow, EAnimLayer.ANIM_LAYER_BODY);
        LoadPlayerAnim(pAvatar.Scene_EnterSingleIdle, EAnimLayer.ANIM_LAYER_BODY);
        LoadPlayerAnim(pAvatar.Scene_EnterSingleShow, EAnimLayer.ANIM_LAYER_BODY);
        LoadPlayerAnim(pAvatar.Scene_EnterDoubleSelfIdle, EAnimLayer.ANIM_LAYER_BODY);
        LoadPlayerAnim(pAvatar.Scene_EnterDoubleOtherIdle, EAnimLayer.ANIM_LAYER_BODY);
        LoadPlayerAnim(pAvatar.Scene_EnterDoubleSelfShow, EAnimLayer.ANIM_LAYER_BODY);
        LoadPlayerAnim(pAvatar.Scene_EnterDoubleOtherShow, EAnimLayer.ANIM_LAYER_BODY);
        LoadPlayerAnim(pAvatar.Scene_WinSingleIdle, EAnimLayer.ANIM_LAYER_BODY);
        LoadPlayerAnim(pAvatar.Scene_WinSingleShow, EAnimLayer.ANIM_LAYER_BODY);
        LoadPlayerAnim(pAvatar.Scene_WinDoubleSelfIdle, EAnimLayer.ANIM_LAYER_BODY);
        LoadPlayerAnim(pAvatar.Scene_WinDoubleOtherIdle, EAnimLayer.ANIM_LAYER_BODY);
        LoadPlayerAnim(pAvatar.Scene_WinDoubleSelfShow, EAnimLayer.ANIM_LAYER_BODY);
        LoadPlayerAnim(pAvatar.Scene_WinDoubleOtherShow, EAnimLayer.ANIM_LAYER_BODY);
	}

    /// <summary>
    /// Removes each special animation loaded by the attach method above.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void OnLeaveSpecialAnimAttach(BaseAvatar pAvatar, bool bCanResetAnim)
    {
        DeletePlayerAnim(pAvatar.UI_StandSingleIdle);
        DeletePlayerAnim(pAvatar.UI_StandSingleShow);
        DeletePlayerAnim(pAvatar.UI_StandDouobleSelfIdle);
        DeletePlayerAnim(pAvatar.UI_StandDouobleOtherIdle);
        DeletePlayerAnim(pAvatar.UI_StandDouobleSelfShow);
        DeletePlayerAnim(pAvatar.UI_StandDouobleOtherShow);
        DeletePlayerAnim(pAvatar.UI_ExhibitSingleIdle);
        DeletePlayerAnim(pAvatar.UI_ExhibitDoubleSelfIdle);
        DeletePlayerAnim(pAvatar.UI_ExhibitDoubleOtherIdle);
        DeletePlayerAnim(pAvatar.UI_ChangeClothesSingleShow);
        DeletePlayerAnim(pAvatar.UI_ChangeClothesDoubleSelfShow);
        DeletePlayerAnim(pAvatar.UI_ChangeClothesDoubleOtherShow);
        DeletePlayerAnim(pAvatar.Scene_StandSingleIdle);
        DeletePlayerAnim(pAvatar.Scene_StandSingleShow);
        DeletePlayerAnim(pAvatar.Scene_StandDoubleSelfIdle);
        DeletePlayerAnim(pAvatar.Scene_StandDoubleOtherIdle);
        DeletePlayerAnim(pAvatar.Scene_StandDoubleSelfShow);
        DeletePlayerAnim(pAvatar.Scene_StandDoubleOtherShow);
        DeletePlayerAnim(pAvatar.Scene_MoveSingle);
        DeletePlayerAnim(pAvatar.Scene_MoveSingleShow);
        DeletePlayerAnim(pAvatar.Scene_MoveDoubleSelf);
        DeletePlayerAnim(pAvatar.Scene_MoveDoubleOther);
        DeletePlayerAnim(pAvatar.Scene_MoveDoubleSelfShow);
        DeletePlayerAnim(pAvatar.Scene_MoveDoubleOtherShow);
        DeletePlayerAnim(pAvatar.Scene_EnterSingleIdle);
        DeletePlayerAnim(pAvatar.Scene_EnterSingleShow);
        DeletePlayerAnim(pAvatar.Scene_EnterDoubleSelfIdle);
        DeletePlayerAnim(pAvatar.Scene_EnterDoubleOtherIdle);
        DeletePlayerAnim(pAvatar.Scene_EnterDoubleSelfShow);
        DeletePlayerAnim(pAvatar.Scene_EnterDoubleOtherShow);
        DeletePlayerAnim(pAvatar.Scene_WinSingleIdle);
        DeletePlayerAnim(pAvatar.Scene_WinSingleShow);
        DeletePlayerAnim(pAvatar.Scene_WinDoubleSelfIdle);
        DeletePlayerAnim(pAvatar.Scene_WinDoubleOtherIdle);
        DeletePlayerAnim(pAvatar.Scene_WinDoubleSelfShow);
        DeletePlayerAnim(pAvatar.Scene_WinDoubleOtherShow);
        // Only when the caller allows it is the model height recalculated and the idle animation
        // restarted, so the avatar does not stay on a removed clip.
        if (bCanResetAnim)
        {
            ReCalcModelHigh();
            PlayIdleAnimation();
        }
    }

	/// <summary>
	/// Reads and writes m_badgeList directly, so the setter stores the list reference it is given.
	/// </summary>
	public List<IxbeLix.BadgeInfo> badgeList
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get { return m_badgeList; }
		[MethodImpl(MethodImplOptions.NoInlining)]
		set { m_badgeList = value; }
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public Transform GetBadgeBoneParent(int index)
	{
		// Any index outside m_badgeBoneArr gives null, so callers must handle a missing bone.
		if (index >= 0 && index < m_badgeBoneArr.Length)
			return m_badgeBoneArr[index];

		return null;
	}
	
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void SetHeadBadgeTransVisible(bool value)
	{
		// Does nothing when no head badge transform has been set.
		if (m_HeadBadgeTransform != null)
		{
			m_HeadBadgeTransform.gameObject.SetActive( value );
		}
	}

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void PlaySelectLoverUIEffect(EChooseResultUIState eType)
	{
        // Forwards the choose-result state to the head bar, which shows the effect.
        m_headBar.PlaySelectLoverUIEffect(eType);
	}

    [MethodImpl(MethodImplOptions.NoInlining)]							// 获取当前动作时间
    public float GetAnimationPlayTime(string szName)
    {
        // Returns 0 when the name is empty, there is no Animation component, or the clip has no
        // state.
        if (string.IsNullOrEmpty(szName) || null == m_PlayerAnimation)
            return 0f;

        AnimationState state = m_PlayerAnimation[szName];
        if (null == state)
            return 0f;
		
		float fDuration = state.length;
        // The total time is the clip length plus the extra loop time recorded for that clip name
        // by AnimKeyFrameDataManager.
        fDuration += AnimKeyFrameDataManager.GetInstance().GetAnimAllLoopTime(szName);

        // The speed is divided out only above 0.001 so a stopped or near-zero speed cannot blow up
        // the result. For example, length 2 plus loop 1 at speed 1.5 gives 2 seconds.
        if (state.speed > 0.001f)
            fDuration /= state.speed;

        return fDuration;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void UpdateAnimation()
    {
        if (null == m_PlayerAnimation)
            return;

		// Each frame runs finish callbacks, face animation and height updates before trying the
		// queue.
		CheckFinishCallback();
		CheckPlayFaceAnim();
		UpdateAnimPlayHeight();
		// When PlayNextAnimation reports true, the timing update and the idle fallback are skipped
		// for this frame.
		if (PlayNextAnimation())
            return;

        UpdateAnimPlayTimeData();

        // 跳完后，播放待机
        if (m_eAnimState == EAnimPlayState.ANIM_STATE_BEAT && !m_PlayerAnimation.isPlaying)
        {
            // Once a beat animation has stopped playing, the state returns to idle and the idle
            // animation starts.
            m_eAnimState = EAnimPlayState.ANIM_STATE_IDLE;
            PlayIdleAnimation();
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool PlayAnimation(List<AnimPlayInfo> listPlay)
	{
        // A null or empty list returns false and leaves the existing queue untouched.
        if (listPlay == null || listPlay.Count <= 0)
            return false;

        // 放进“播放队列”（从第二个开始）
        m_listPlayAnims.Clear();
        // Starts at index 1 because entry 0 plays immediately. Any previously queued entries are
        // discarded by the clear above.
        for (int i = 1; i < listPlay.Count; ++i)
        {
            m_listPlayAnims.Add(listPlay[i]);
        }

        // 播放当前第一个
        AnimPlayInfo info = listPlay[0];

        ANIM_TAB_TYPE eType = GetAnimTabType();

        // Double animations take their table type from LoverMode for this player instead of the
        // player's own table type.
        if (info.isDouble)
            eType = LoverMode.GetInstance().GetLoverAniType(this, false);

		string szAnimName = DataLoader.GetInstance().GetAnimName(eType, info.iAnimId);
		// The first entry's mNextCrossFadeTime passes through GetCrossFadeTime for the body layer.
		// The result is whether PlayTheAnimation actually started the clip.
		return PlayTheAnimation(info.iAnimId, szAnimName, info.fSpeed, GetCrossFadeTime(info.mNextCrossFadeTime, EAnimLayer.ANIM_LAYER_BODY), info.FinishCall);
	}

    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool PlayAnimation(int iAnimId, int iNextAnimId, float fCrossFadeTime)
    {
        // Builds a two-entry queue: the main animation with the caller's fade time, then the
        // follow-up animation with CommonHeader.CROSS_FADE_TIME.
        List<AnimPlayInfo> listPlay = new List<AnimPlayInfo>();

        // 主动作
        AnimPlayInfo info = new AnimPlayInfo();
        info.iAnimId = iAnimId;
        info.mNextCrossFadeTime = fCrossFadeTime;
        listPlay.Add(info);

        // 待机
        info = new AnimPlayInfo();
        info.iAnimId = iNextAnimId;
        info.mNextCrossFadeTime = CommonHeader.CROSS_FADE_TIME;
        listPlay.Add(info);

        return PlayAnimation(listPlay);
	}

    [MethodImpl(MethodImplOptions.NoInlining)]							// 播放动作
    public void PlayAnimation(int iAnimId, float fSpeed, float fCrossFadeTime, ANIM_TAB_TYPE eType, AnimPlayFinishCallBack FinishCall = null, bool bCanClearAnimList = true)
    {
        string szName = DataLoader.GetInstance().GetAnimName(eType, iAnimId);
        if (string.IsNullOrEmpty(szName) || null == m_PlayerAnimation)
            return;

        AnimationState state = m_PlayerAnimation[szName];

        // The queue is cleared only when clearing is allowed and the clip exists on the body
        // layer. Clips on other layers, or not yet present, leave queued body animations in place.
        if (bCanClearAnimList && null != state && state.layer == (int)(EAnimLayer.ANIM_LAYER_BODY))
            m_listPlayAnims.Clear();

        PlayTheAnimation(iAnimId, szName, fSpeed, fCrossFadeTime, FinishCall);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]							// 播放动作
    public void PlayAnimation(int iAnimId, float fCrossFadeTime, AnimPlayFinishCallBack FinishCall = null)
    {
        // Plays at speed 1 using the player's current table type.
        PlayAnimation(iAnimId, 1, fCrossFadeTime, GetAnimTabType(), FinishCall);
    }

	[MethodImpl(MethodImplOptions.NoInlining)]							// 播放动作
	public void PlayAnimation(int iAnimId, float fCrossFadeTime, ANIM_TAB_TYPE eType, AnimPlayFinishCallBack FinishCall = null)
    {
        // Plays at speed 1 using the caller's table type.
        PlayAnimation(iAnimId, 1, fCrossFadeTime, eType, FinishCall);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]							// 播放动作（限制的时间）
    public void PlayAnimationRestrictTime(float fTimeLength, int iAnimId, float fCrossFadeTime, ANIM_TAB_TYPE eType, AnimPlayFinishCallBack FinishCall = null)
    {
        if (null == m_PlayerAnimation)
            return;

        // The speed defaults to 1 when the name or its state is missing.
        float fAnimSpeed = 1.0f;
        string szAnimName = DataLoader.GetInstance().GetAnimName(eType, iAnimId);
        if (!string.IsNullOrEmpty(szAnimName))
        {
            if (null != m_PlayerAnimation[szAnimName])
                fAnimSpeed = m_PlayerAnimation[szAnimName].length / fTimeLength;
        }
        PlayAnimation(iAnimId, fAnimSpeed, fCrossFadeTime, eType, FinishCall);
    }

	[MethodImpl(MethodImplOptions.NoInlining)]							// 设置动作开始时间
	public void SetAnimationTime(int iAnimId, float fStartTime)
	{
		if (null == m_PlayerAnimation)
			return;
		// Id 0 is treated as no animation and ignored.
		if (iAnimId == 0)
			return;

		string szName = DataLoader.GetInstance().GetAnimName(GetAnimTabType(), iAnimId);
		if (string.IsNullOrEmpty(szName))
			return;
		AnimationState state = m_PlayerAnimation[szName];
		if (null == state)
			return;
		
		// Looping and ping-pong clips wrap the start time, so length 3 and start 7 give 1. Other
		// clips clamp at the clip length.
		if (state.wrapMode == WrapMode.Loop || state.wrapMode == WrapMode.PingPong)
			fStartTime %= state.length;
		else if (fStartTime > state.length)
			fStartTime = state.length;
		state.time = fStartTime;

		// Sample applies the pose at the new time immediately instead of waiting for the next
		// animation update.
		m_PlayerAnimation.Sample();
	}

    [MethodImpl(MethodImplOptions.NoInlining)]							// 播放动作
    private bool PlayTheAnimation(int iAnimId, string szName, float fSpeed, float fCrossFadeTime, AnimPlayFinishCallBack FinishCall)
    {
        if (string.IsNullOrEmpty(szName))
            return false;
        
        if (null == m_PlayerAnimation)
            return false;

        AnimationState state = null;
        // When the clip has no state yet, its name, fade, speed and callback are stored as the
        // pending request and false is returned. A later call overwrites the stored request, so
        // only the latest one is kept.
        if (null == (state = m_PlayerAnimation[szName]))
        {
            m_WaitLoadPlayAnim = szName;
            m_WaitLoadAnimCrossT = fCrossFadeTime;
            m_WaitLoadAnimSpeed = fSpeed;
            m_WaitLoadAnimFinishCall = FinishCall;
            return false;
        }

        // Only body-layer clips are gated by CanPlayTheAnim, and only they clear the pending
        // request once accepted.
        if (state.layer == (int)(EAnimLayer.ANIM_LAYER_BODY))
        {
            if (!CanPlayTheAnim(szName))
                return false;

            m_WaitLoadPlayAnim = string.Empty;
        }

		// A speed below 0.01 is logged as an error and replaced with 1 rather than rejected.
		if (fSpeed < 0.01f)
		{
			ClientLog.Instance.LogErrorEx("PlayAnimation, animation[" + szName + "] speed is wrong : " + fSpeed.ToString());
			fSpeed = 1.0f;
		}
		state.speed = fSpeed;
		// Rewinds the clip to its start and samples it so the play or cross-fade begins from the
		// first frame.
		state.time = 0.0f;
        m_PlayerAnimation.Sample();

		// A positive fade time cross-fades into the clip; zero or a negative value plays it
		// directly. Both paths use the key-frame variants, which receive the finish callback.
		if (fCrossFadeTime > 0.0f)
		{
			CrossFadeWithKeyFrame(iAnimId, szName, fCrossFadeTime, FinishCall);
		}
        else
		{
			PlayWithKeyFrame(iAnimId, szName, FinishCall);
		}

        return true;
    }
}

/* EOF */
