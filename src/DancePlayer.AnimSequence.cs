/*
 * Drives the player's legacy Animation component by starting clips with or without a cross-fade,
 * polling one-shot clips to fire finish callbacks, and blending a vertical play height over the
 * fade. It also starts queued follow-up moves when the body clip nears its end, plays random eye
 * and mouth clips on timers, and fills timed action lists. For layer-1 clips, PlayWithKeyFrame and
 * CrossFadeWithKeyFrame record m_LastPlayAnim and set the height targets that UpdateAnimPlayHeight
 * moves toward, counting down by Time.deltaTime on each call. Both then register callbacks in
 * m_listFinishCallAnim, which CheckFinishCallback drains. m_LastPlayAnim links these paths,
 * because IsPlayingAnim and the callback flag both compare against it.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using UnityEngine;

public partial class DancePlayer : MonoBehaviour
{
    /// <summary>
    /// Starts a clip with no blend. For layer-1 clips it zeroes every blend timer and applies the
    /// table height at once, with FlyHeight scaled by 0.001 (1500 becomes 1.5). A missing table row
    /// gives height 0.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    void PlayWithKeyFrame(int iAnimId, string szName, AnimPlayFinishCallBack FinishCall)
    {
        AnimationState state = m_PlayerAnimation[szName];
        // An unknown name returns before anything changes, so the callback is neither registered
        // nor invoked.
        if (null == state)
        {
            return;
        }
        if (state.layer == 1)
        {
            m_LastPlayAnim = szName;
            if (null != m_PlayerMeshTrans && 0 != iAnimId)
            {
                m_fAnimCrossHeightTime = 0f;
                m_fAnimCrossTargetTime = 0f;
                m_fAnimTargetHeight = 0f;
                m_fAnimCurHeight = 0f;
                AnimListTabLine pAnimData = DataLoader.GetInstance().GetAnimData((short)iAnimId);
                if (null != pAnimData)
                {
                    m_fAnimTargetHeight = pAnimData.FlyHeight * 0.001f;
                }
                SetAnimPlayHeight(m_fAnimTargetHeight);
            }
        }
        if (state.layer == 1)
        {
            // Only layer-1 clips get keyframe event data attached; other layers play without it.
            m_animKeyFrameEvt.AddKeyFrameDataToAnimation(szName, AnimKeyFrameDataManager.GetInstance().GetAnimKeyFrameData(szName));
        }
        m_PlayerAnimation.Play(szName);
        // Registered after the clip starts. AddFinishCallback drops callbacks for looping clips
        // without calling them.
        AddFinishCallback(szName, FinishCall);
    }

    /// <summary>
    /// Same flow as PlayWithKeyFrame, but the height is not set here. Both timers get the fade
    /// time, and UpdateAnimPlayHeight moves the height from the current value to the target.
    /// Example: fade 0.3 s, current 0, FlyHeight 1000, so the height reaches 1.0 after 0.3 s.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    void CrossFadeWithKeyFrame(int iAnimId, string szName, float fCrossFadeTime, AnimPlayFinishCallBack FinishCall)
    {
        AnimationState state = m_PlayerAnimation[szName];
        if (null == state)
        {
            return;
        }
        if (state.layer == 1)
        {
            m_LastPlayAnim = szName;
            if (null != m_PlayerMeshTrans && 0 != iAnimId)
            {
                m_fAnimCrossHeightTime = fCrossFadeTime;
                m_fAnimCrossTargetTime = fCrossFadeTime;
                // The blend starts from the height that is applied now, so a fade that interrupts
                // another fade continues smoothly.
                m_fAnimCurHeight = m_fAnimPlayHeight;
                AnimListTabLine pAnimData = DataLoader.GetInstance().GetAnimData((short)iAnimId);
                if (null != pAnimData)
                {
                    m_fAnimTargetHeight = pAnimData.FlyHeight * 0.001f;
                }
                else
                {
                    // Reset here because, unlike PlayWithKeyFrame, the target was not zeroed
                    // beforehand.
                    m_fAnimTargetHeight = 0f;
                }
            }
        }
        if (state.layer == 1)
        {
            m_animKeyFrameEvt.AddKeyFrameDataToAnimation(szName, AnimKeyFrameDataManager.GetInstance().GetAnimKeyFrameData(szName));
        }
        m_PlayerAnimation.CrossFade(szName, fCrossFadeTime);
        AddFinishCallback(szName, FinishCall);
    }

    /// <summary>
    /// Only one-shot clips are tracked. The entry keeps the AnimationState so later polls can read
    /// its time. Registering the same name twice adds two entries, and each one is called.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    void AddFinishCallback(string szName, AnimPlayFinishCallBack FinishCall)
    {
        if (null == FinishCall)
        {
            return;
        }
        AnimationState state = m_PlayerAnimation[szName];
        if (null == state)
        {
            return;
        }
        // 不是单次
        if (state.wrapMode == WrapMode.Loop || state.wrapMode == WrapMode.PingPong)
        {
            return;
        }
        AnimPlayCallBackInfo pInfo = new AnimPlayCallBackInfo();
        pInfo.AnimState = state;
        pInfo.Callback = FinishCall;
        pInfo.szName = szName;
        m_listFinishCallAnim.Add(pInfo);
    }

    /// <summary>
    /// The index advances only when an entry is kept, because removal shifts the remaining entries
    /// down.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    void CheckFinishCallback()
    {
        if (m_listFinishCallAnim.Count < 1)
        {
            return;
        }
        for (int i = 0; i < m_listFinishCallAnim.Count; )
        {
            AnimPlayCallBackInfo pCheckInfo = m_listFinishCallAnim[i];
            // A missing state is reported with flag true and dropped.
            if (null == pCheckInfo.AnimState)
            {
                pCheckInfo.Callback(this, true);
                m_listFinishCallAnim.Remove(pCheckInfo);
                continue;
            }
            // An entry is settled once its state is disabled or at least 99% through.
            if (!pCheckInfo.AnimState.enabled || pCheckInfo.AnimState.normalizedTime >= 0.99f)
            {
                // Removed before the callback runs, so a callback that plays another clip and
                // registers again does not meet this entry.
                m_listFinishCallAnim.Remove(pCheckInfo);
                // Flag false for a clip that reached 0.99, or for a disabled state at time 0 whose
                // name is still m_LastPlayAnim. Any other disabled state, for example one stopped
                // at 0.4, gets true.
                if (pCheckInfo.AnimState.normalizedTime >= 0.99f ||
                    (0f == pCheckInfo.AnimState.normalizedTime && pCheckInfo.szName == m_LastPlayAnim))
                {
                    pCheckInfo.Callback(this, false);
                }
                else
                {
                    pCheckInfo.Callback(this, true);
                }
                continue;
            }
            ++i;
        }
    }

    /// <summary>
    /// Linear blend from m_fAnimCurHeight to m_fAnimTargetHeight. Example: cur 0, target 1, fade
    /// 0.4 s with 0.1 s remaining gives progress 0.25, so the height is 0.75.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    void UpdateAnimPlayHeight()
    {
        if (m_fAnimCrossHeightTime <= 0f)
        {
            return;
        }
        // Once the height equals the target, the timer stops counting down.
        if (m_fAnimPlayHeight == m_fAnimTargetHeight)
        {
            return;
        }
        m_fAnimCrossHeightTime -= Time.deltaTime;
        if (m_fAnimCrossHeightTime <= 0f)
        {
            // The last step snaps exactly to the target instead of interpolating.
            SetAnimPlayHeight(m_fAnimTargetHeight);
        }
        else
        {
            float fProgress = m_fAnimCrossHeightTime / m_fAnimCrossTargetTime;
            float fHeightDelta = m_fAnimCurHeight * fProgress + m_fAnimTargetHeight * (1.0f - fProgress);
            SetAnimPlayHeight(fHeightDelta);
        }
    }

    /// <summary>
    /// Returns false only when the queue is empty. While the current body clip still has time left,
    /// it returns true and leaves the queue alone.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    bool PlayNextAnimation()
    {
        if (m_listPlayAnims.Count < 1)
        {
            return false;
        }
        AnimPlayInfo pInfo = m_listPlayAnims[0];
        bool bFinish = false;
        // A negative per-entry fade means the default CROSS_FADE_TIME, matching what
        // GetCrossFadeTime returns for the actual fade.
        if (pInfo.mNextCrossFadeTime < 0f)
        {
            bFinish = IsAnimWillFinish(CommonHeader.CROSS_FADE_TIME, EAnimLayer.ANIM_LAYER_BODY);
        }
        else
        {
            bFinish = IsAnimWillFinish(pInfo.mNextCrossFadeTime, EAnimLayer.ANIM_LAYER_BODY);
        }
        if (!bFinish)
        {
            return true;
        }
        // Dequeued only once the switch is certain.
        m_listPlayAnims.RemoveAt(0);
        var eAnimTabType = GetAnimTabType();
        // Double entries look their name up in the lover animation table instead of the player's
        // own.
        if (pInfo.isDouble)
        {
            eAnimTabType = LoverMode.GetInstance().GetLoverAniType(this, false);
        }
        PlayTheAnimation(pInfo.iAnimId, DataLoader.GetInstance().GetAnimName(eAnimTabType, pInfo.iAnimId),
                        pInfo.fSpeed, GetCrossFadeTime(pInfo.mNextCrossFadeTime, EAnimLayer.ANIM_LAYER_BODY), pInfo.FinishCall);
        return true;
    }

    /// <summary>
    /// Eye and mouth timers run independently. The face avatar's flag gates which clip plays: 0
    /// allows both, 1 only eyes, 2 only mouth, and anything else neither.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    void CheckPlayFaceAnim()
    {
        NewBaseCfg pBase = DataLoader.GetInstance().GetNewBaseCfg();
        if (null == pBase)
        {
            return;
        }
        float fTime = Time.time;
        if (fTime >= m_fEyeAnimTime)
        {
            ExpressionAnimCfg pAnimCfg = pBase.ExpressionAnimCfg;
            if (null != pAnimCfg)
            {
                int iFlag = GetFaceExpressionFlag();
                if (0 == iFlag || 1 == iFlag)
                {
                    if (null != pAnimCfg.EyeAnimCfg && null != pAnimCfg.EyeAnimCfg.EyeAnimIDs &&
                        pAnimCfg.EyeAnimCfg.EyeAnimIDs.Count > 0)
                    {
                        // The integer Random.Range excludes Count, so the index stays valid. An id
                        // of 0 plays nothing but still uses up this turn.
                        int fPlayAnim = pAnimCfg.EyeAnimCfg.EyeAnimIDs[Random.Range(0, pAnimCfg.EyeAnimCfg.EyeAnimIDs.Count)];
                        if (0 != fPlayAnim)
                        {
                            PlayAnimation(fPlayAnim, 0f, null);
                        }
                    }
                }
                // Rescheduled even when the flag blocked the clip. The config values are
                // milliseconds: min 2000 and max 5000 give the next try 2 to 5 s from now.
                m_fEyeAnimTime = fTime + Random.Range(pAnimCfg.EyeAnimTimeMin, pAnimCfg.EyeAnimTimeMax) * 0.001f;
            }
        }
        if (fTime >= m_fMouthAnimTime)
        {
            ExpressionAnimCfg pAnimCfg = pBase.ExpressionAnimCfg;
            if (null != pAnimCfg)
            {
                int iFlag = GetFaceExpressionFlag();
                if (0 == iFlag || 2 == iFlag)
                {
                    if (null != pAnimCfg.MouthAnimCfg && null != pAnimCfg.MouthAnimCfg.MouthAnimIDs &&
                        pAnimCfg.MouthAnimCfg.MouthAnimIDs.Count > 0)
                    {
                        int fPlayAnim = pAnimCfg.MouthAnimCfg.MouthAnimIDs[Random.Range(0, pAnimCfg.MouthAnimCfg.MouthAnimIDs.Count)];
                        if (0 != fPlayAnim)
                        {
                            PlayAnimation(fPlayAnim, 0f, null);
                        }
                    }
                }
                m_fMouthAnimTime = fTime + Random.Range(pAnimCfg.MouthAnimTimeMin, pAnimCfg.MouthAnimTimeMax) * 0.001f;
            }
        }
    }

    /// <summary>
    /// Returns 0 when no face avatar is shown or its table row is missing, which allows both eye
    /// and mouth clips.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    int GetFaceExpressionFlag()
    {
        AvatarEquip pEquip = GetShowAvatar(EAvatarParts.Face);
        if (null == pEquip || 0 == pEquip.nAvatarID)
        {
            return 0;
        }
        BaseAvatar pInfo = DataLoader.GetInstance().GetBaseAvatar(pEquip.nAvatarID);
        if (null != pInfo)
        {
            return pInfo.ExpressionAnim;
        }
        return 0;
    }

    /// <summary>
    /// Resolves the id in the current table type; an unknown name or missing state does nothing.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void StopPlayAnimation(int iAnimId)
    {
        if (null == m_PlayerAnimation)
        {
            return;
        }
        string szAnimName = DataLoader.GetInstance().GetAnimName(GetAnimTabType(), iAnimId);
        if (string.IsNullOrEmpty(szAnimName))
        {
            return;
        }
        if (null != m_PlayerAnimation[szAnimName])
        {
            m_PlayerAnimation.Stop(szAnimName);
        }
    }

    /// <summary>
    /// Picks the enabled, non-looping state on the layer with the largest remaining fraction,
    /// meaning the one least far along. It answers whether that state ends within the fade time.
    /// Example: length 2, time 1.8, fade 0.25 gives 2.05, which is at least 2, so true.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool IsAnimWillFinish(float fCrossFadeTime, EAnimLayer eLayer = EAnimLayer.ANIM_LAYER_BODY)
    {
        if ((null == m_PlayerAnimation))
        {
            return false;
        }
        // A near-zero fade reduces to whether nothing is playing at all.
        if (fCrossFadeTime < 0.0001f)
        {
            return !m_PlayerAnimation.isPlaying;
        }
        AnimationState state = null;
        // Starting at -1 lets the first qualifying state always be chosen.
        float lastPlayPercent = -1f;
        foreach (AnimationState pAni in m_PlayerAnimation)
        {
            if (!pAni.enabled)
            {
                continue;
            }
            if (pAni.layer != (int)eLayer)
            {
                continue;
            }
            if (pAni.wrapMode == WrapMode.Loop || pAni.wrapMode == WrapMode.PingPong)
            {
                continue;
            }
            float fNowPercent = Mathf.Abs(pAni.length - pAni.time) / pAni.length;
            if (fNowPercent > lastPlayPercent)
            {
                state = pAni;
                lastPlayPercent = fNowPercent;
            }
        }
        // If only looping clips are on the layer, or the chosen state has speed at or below 0.01,
        // the answer is false. Time is compared without scaling by speed.
        if (null != state && state.speed > 0.01f)
        {
            return state.time + fCrossFadeTime >= state.length;
        }
        return false;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool IsAnimWillFinish()
    {
        return IsAnimWillFinish(CommonHeader.CROSS_FADE_TIME, EAnimLayer.ANIM_LAYER_BODY);
    }

    // A negative time asks for the default fade; with nothing playing on the layer there is nothing to fade from.
    public float GetCrossFadeTime(float fCrossFadeTime = -1f, EAnimLayer eLayer = EAnimLayer.ANIM_LAYER_BODY)
    {
        if (null == m_PlayerAnimation || !m_PlayerAnimation.isPlaying)
        {
            return 0f;
        }
        return fCrossFadeTime < 0f ? CommonHeader.CROSS_FADE_TIME : fCrossFadeTime;
    }

    public void StopPlayAnimation(EAnimLayer eLayer)
    {
        if (null == m_PlayerAnimation)
        {
            return;
        }
        foreach (AnimationState pAni in m_PlayerAnimation)
        {
            if (pAni.enabled && pAni.layer == (int)eLayer)
            {
                m_PlayerAnimation.Stop(pAni.name);
            }
        }
    }

    // Seconds left of the move now playing on the layer (the one with the most left, as IsAnimWillFinish takes it).
    public float GetCurrActionLeftTime(EAnimLayer eLayer)
    {
        if (null == m_PlayerAnimation)
        {
            return 0f;
        }
        float fLeft = 0f;
        foreach (AnimationState pAni in m_PlayerAnimation)
        {
            // Speeds below 0.01 are skipped, which keeps the division below from producing huge or
            // negative times.
            if (!pAni.enabled || pAni.layer != (int)eLayer || pAni.speed < 0.01f)
            {
                continue;
            }
            if (pAni.wrapMode == WrapMode.Loop || pAni.wrapMode == WrapMode.PingPong)
            {
                continue;
            }
            // Clip time is divided by speed: 1 s of clip left at speed 2 gives 0.5 s.
            fLeft = Mathf.Max(fLeft, (pAni.length - pAni.time) / pAni.speed);
        }
        return fLeft;
    }

    /// <summary>
    /// The per-id check answers true whenever nothing can hold the switch back: no component,
    /// nothing playing, an unknown name, or a missing or disabled state. Loops and stalled clips
    /// answer false.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool IsAnimWillFinish(int iAnimId, float fCrossFadeTime)
    {
        if (null == m_PlayerAnimation)
        {
            return true;
        }
        // 暂停时
        if (!m_PlayerAnimation.isPlaying)
        {
            return true;
        }
        // 替换动作时会收到之前的动作的结束事件，当动作表里没有的时候应该直接返回就好
        string szAnimName = DataLoader.GetInstance().GetAnimName(GetAnimTabType(), iAnimId);
        if (string.IsNullOrEmpty(szAnimName))
        {
            return true;
        }
        AnimationState pAnimState = m_PlayerAnimation[szAnimName];
        if (null == pAnimState)
        {
            return true;
        }
        if (!pAnimState.enabled)
        {
            return true;
        }
        if (WrapMode.Loop == pAnimState.wrapMode || WrapMode.PingPong == pAnimState.wrapMode || pAnimState.speed < 0.01f)
        {
            return false;
        }
        // A negative fade is clamped to 0, so the test becomes time >= length.
        if (fCrossFadeTime < 0f)
        {
            fCrossFadeTime = 0f;
        }
        return pAnimState.time + fCrossFadeTime >= pAnimState.length;
    }

    /// <summary>
    /// Non-body layers count as playing when merely enabled. A layer-1 clip must also be
    /// m_LastPlayAnim, so an older clip still enabled while it fades out does not count.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool IsPlayingAnim(int iAnimId)
    {
        if (null != m_PlayerAnimation && m_PlayerAnimation.isPlaying)
        {
            string szAnimName = DataLoader.GetInstance().GetAnimName(GetAnimTabType(), iAnimId);
            if (string.IsNullOrEmpty(szAnimName))
            {
                return false;
            }
            AnimationState pAniState = m_PlayerAnimation[szAnimName];
            if (null == pAniState)
            {
                return false;
            }
            if (pAniState.layer != 1)
            {
                return pAniState.enabled;
            }
            if (pAniState.enabled)
            {
                if (m_LastPlayAnim == szAnimName)
                {
                    return true;
                }
            }
        }
        return false;
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool IsAnimationPlaying()
    {
        if (null != m_PlayerAnimation)
        {
            return m_PlayerAnimation.isPlaying;
        }
        return false;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool IsLoopAnimation(int iAnimId)
    {
        string szAnimName = DataLoader.GetInstance().GetAnimName(GetAnimTabType(), iAnimId);
        if (string.IsNullOrEmpty(szAnimName))
        {
            return false;
        }
        AnimationState pAniState = m_PlayerAnimation[szAnimName];
        if (null == pAniState)
        {
            return false;
        }
        if (pAniState.wrapMode == WrapMode.Loop || pAniState.wrapMode == WrapMode.PingPong)
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// Replaces the timed list and clears the playing flag without starting anything. Each move
    /// gets a random cross move from listCrossAnim, with repeats possible, or 0 when that list is
    /// empty.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SetupAnimPlayTimeData(List<int> listAnims, List<int> listCrossAnim)
    {
        m_bAnimTimeDataPlaying = false;
        m_listAnimPlayTimeData.Clear();
        if (null == listAnims || listAnims.Count < 1)
        {
            return;
        }
        int iCrossCount = (null == listCrossAnim || listCrossAnim.Count <= 0) ? 0 : listCrossAnim.Count;
        for (int i = 0, iSize = listAnims.Count; i < iSize; i++)
        {
            int iCrossAnim = iCrossCount <= 0 ? 0 : listCrossAnim[Random.Range(0, iCrossCount)];
            AnimPlayTimeData pData = new AnimPlayTimeData(listAnims[i], iCrossAnim, true, -1f);
            m_listAnimPlayTimeData.Add(pData);
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void FinishAnimPlayTimeData()
    {
        m_bAnimTimeDataPlaying = false;
        m_listAnimPlayTimeData.Clear();
    }

    /// <summary>
    /// iIndex must lie between 0 and Count. With bPlay, the list is marked playing and the entry
    /// starts at once.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void InsertAnimPlayTimeData(AnimPlayTimeData pData, int iIndex, bool bPlay = false)
    {
        m_listAnimPlayTimeData.Insert(iIndex, pData);
        if (bPlay)
        {
            m_bAnimTimeDataPlaying = true;
            pData.PlayTimeData(this);
        }
    }
    /// <summary>
    /// 到拍照阶段的时候，有个插入空白时间
    /// </summary>
    /// <param name="iPlayAnim">播放的最后一次动作</param>
    /// <param name="fTimeLen">时长</param>
    /// <param name="bFirstStart">false一组动作之后在播插入时间，true 一组史动作之前插入时间（拍照的时候当前的idle动作时长太久不自然，这个是刚开始判断太久没拍照直接就播idle动作的时候用这个）</param>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void InsertIdleAnimPlayTimeData(int iPlayAnim, float fTimeLen, bool bFirstStart)
    {
        // 找到最后一个动作将时间交给它，
        if (fTimeLen <= 0.0001f)
        {
            // A near-zero length on a looping clip becomes 0.5 s. A one-shot clip keeps the given
            // value.
            if (IsLoopAnimation(iPlayAnim))
            {
                fTimeLen = 0.5f;
            }
        }
        AnimPlayTimeData pData = new AnimPlayTimeData(iPlayAnim, 0, bFirstStart ? true : false, fTimeLen);
        // Always goes to the front of the list, whether it opens a group or follows one.
        m_listAnimPlayTimeData.Insert(0, pData);
        if (bFirstStart)
        {
            m_bAnimTimeDataPlaying = true;
            pData.PlayTimeData(this);
        }
    }
    /// <summary>
    /// 将boss演出相关的动作插到各玩家的动作列表里边
    /// </summary>
    /// <param name="iType">0 开始时；1 瞬间变化时；</param>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SetupBossShowTimeAnim(int iType)
    {
        // iType 1 uses ShowTimeAnimNumber; any other value uses RestTimeAnimNumber.
        PhotoCfg pCfg = DataLoader.GetInstance().GetNewBaseCfg().PhotoCfg;
        PhotoModeLogic logic = PhotoModeLogic.GetInstance();
        MatchRoom mRoom = MatchRoom.Instance;
        DancePlayer boss = mRoom.GetBossNPC();
        int iCount = mRoom.GetRoomPlayerCount();
        int iAnimCount = iType == 1 ? pCfg.ShowTimeAnimNumber : pCfg.RestTimeAnimNumber;
        int iCrossAnim = logic.GetBossShowTimeChangeAnimId();
        // Both ids come from the same call, so the cross move and the change move can be the same
        // id.
        int iChangeAnim = logic.GetBossShowTimeChangeAnimId();

        if (0 == iCrossAnim || 0 == iChangeAnim || null == boss)
        {
            return;
        }
        // Boss的动作一次设置 因为这次演出没有动作显示了
        List<int> listAnims = new List<int>();
        // Ids of 0 are dropped, so the list can be shorter than the configured count. Every player
        // and the boss share this one list.
        for (int i = 0; i < iAnimCount; i++)
        {
            int iAnimId = logic.GetBossShowTimeAnimId();
            if (0 != iAnimId)
            {
                listAnims.Add(iAnimId);
            }
        }
        // The extra iteration, where i equals iCount, handles the boss.
        for (int i = 0; i <= iCount; i++)
        {
            DancePlayer pPlayer = (i == iCount) ? boss : mRoom.GetRoomPlayerByIndex(i);
            if (null == pPlayer)
            {
                continue;
            }
            // Each insert goes to index 0, so the final order is reversed. With moves [A, B], the
            // list becomes cross, B, A, change, followed by the old contents.
            AnimPlayTimeData pData = new AnimPlayTimeData(iChangeAnim, 0, true, -1f);
            pPlayer.InsertAnimPlayTimeData(pData, 0);
            for (int j = 0, iAnimSize = listAnims.Count; j < iAnimSize; j++)
            {
                pData = new AnimPlayTimeData(listAnims[j], 0, false, -1f);
                pPlayer.InsertAnimPlayTimeData(pData, 0);
            }
            pData = new AnimPlayTimeData(iCrossAnim, 0, false, -1f);
            // Only the last insert starts playback, and only for players that are not the control
            // player. The control player just has the sequence queued.
            pPlayer.InsertAnimPlayTimeData(pData, 0, !pPlayer.IsControlPlayer());
        }
    }
}
