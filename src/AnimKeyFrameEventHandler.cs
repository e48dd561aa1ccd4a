/*
 * Drives key-frame events for one Animation component. AddKeyFrameDataToAnimation wraps an
 * animation state and its time-sorted frames in an AnimKeyFrameState. Update, called each tick,
 * fires due frames through PlayFrameEvent, which builds the matching AnimKeyFrameBase subclass and
 * plays it. Single-key-loop frames put their state in a loop list whose elapsed time is tracked
 * until the state reports its loop finished, and they switch the DancePlayer's play state. A time
 * set by SetFrameStopDuration holds back frame dispatch until Time.time reaches it.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;

public class AnimKeyFrameEventHandler 
{
    public static AnimKeyFrameEventHandler mEditorAnimKeyFrameEventHandler;
    public static bool isInEditor = false;
    public AnimKeyFrameState.PhotoFrameCallbackFunc photoFrameCall;
    public AnimKeyFrameState.SingleKeyLoopCallbackFunc singleKeyLoopCall;
    public DancePlayer dancePlayer;

    private List<AnimKeyFrameState> m_playAnimStateList; //循环动作 当前动作 序列  最大为2
    private Animation m_anim;//对应Anim

    private List<AnimKeyFrameState> m_loopStateList;//loop 动作序列 

    private AnimationKeyFrame m_playingFrame;//此帧kf

    private CameraFrame m_lastPlayCameraFrame;

    private PhotoSingleKeyLoopFrame m_curPhotoSingleKeyLoopFrame;

    /// <summary>
    /// Holds an absolute time, Time.time plus the requested duration, not a length.
    /// </summary>
    private float m_frameStopDuration;//逐渐停止的时间
    private float m_frameLoopTime;

    private string curAnimName;
    /// <summary>
    /// Set when a loop frame fires and cleared by GetAllLoopStateTime when no unfinished loop
    /// remains, or by CheckAllStateFrameIndex.
    /// </summary>
    private bool m_canLoopTime = false;//可计算loop时间的动作  = true

    public AnimKeyFrameEventHandler(Animation anim)
    {
        m_anim = anim;
        m_playAnimStateList = new List<AnimKeyFrameState>();
        m_loopStateList = new List<AnimKeyFrameState>();
    }

    public float frameStopDuration
    {
        get
        {
            return m_frameStopDuration;
        }
    }

    /// <summary>
    /// 在指定时间循环该帧动作
    /// </summary>
    public void SetFrameStopDuration(float time)
    {
        // Example: at Time.time 10 with time 2, dispatch resumes once Time.time reaches 12. A time
        // of 0 or less clears the player's stopped flag instead.
        m_frameStopDuration = time + Time.time;
        SetPlayerPlayState(time > 0.0f);
    }

    private void SetPlayerPlayState(bool isStop)
    {
        if (dancePlayer != null)
        {
            dancePlayer.SetCurrentPlayingAnimPlayState(isStop);
        }
    }
    private void GetAllLoopStateTime()
    {
        m_canLoopTime = false;
        for(int i =  0; i < m_loopStateList.Count; i++)
        {
            AnimKeyFrameState s = m_loopStateList[i];
            // A finished state is removed from both lists and the player is unpaused; i--
            // compensates for the removal so the next state is not skipped.
            if (s.IsLoopFinish() == false)
            {
                m_canLoopTime = true;//至少一个loop state才可计算loop total time
                s.usedLoopTime = Time.time - s.startLoopTime;
            }
            else
            {
                m_loopStateList.Remove(s);
                RemoveAnimStateFromList(s);
                SetPlayerPlayState(false);
                i--;
            }
        }       
    }

    public void Update()
    {
        // Loop times keep updating during a pause, because this runs before the stop-time check.
        if (m_canLoopTime)
        {
            GetAllLoopStateTime();
        }

        if (m_frameStopDuration > Time.time)
        { return; }

        PlayKeyFrameEvent();
    }

    private void PlayKeyFrameEvent()
    {
        for (int i = 0; i < m_playAnimStateList.Count; i++)
        {
            AnimKeyFrameState state = m_playAnimStateList[i];

            // A null entry ends the whole pass, so later states get no frames this tick.
            if (state == null) return;//空的state应该在addAnimState去掉

            bool hasFrame = state.HasNextFrame();
            bool timecome = state.TimeToNextFrame();

            if (hasFrame && timecome)
            {
                m_playingFrame = state.GetNextFrame();

                if (m_playingFrame == null)
                    continue;

                PlayFrameEvent(m_playingFrame, state);//停顿时仍然应该继续rotate pos            

                // The loop length follows the same Param0-then-Param1 rule as
                // GetKeyFrameTimeLength. A length of zero or less skips the rest of this
                // iteration, including the photo check and the disabled-state removal below.
                if (m_playingFrame.Style == EKeyFrameStyle.SingleKeyLoop || m_playingFrame.Style == EKeyFrameStyle.PhotoSingleKeyLoop)
                {
                    float f = AnimKeyFrameBase.StringToFloat(m_playingFrame.Param0);
                    f = f > 0 ? f : AnimKeyFrameBase.StringToFloat(m_playingFrame.Param1, 0.0f);
                    if (f <= 0)
                        continue;

                    // A state joins the loop list at most once per animation name. Its end time
                    // uses m_frameLoopTime, which the PlayFrameEvent call above has just set, so
                    // that call must come first.
                    if (!HasTheLoopAnimState(state.animState.name))
                    {
                        state.isLoopState = true;
                        state.singleKeyLoopCall = singleKeyLoopCall;
                        state.startLoopTime = Time.time;
                        state.endLoopTime = Time.time + m_frameLoopTime;
                        state.StartLoopCallBack();
                        m_loopStateList.Add(state);
                    }

                    m_canLoopTime = true;
                }

                // The callback receives true and the absolute stop time, not a remaining duration.
                if (m_playingFrame.Style == EKeyFrameStyle.PhotoFrame && photoFrameCall != null)//为照片预留的动手接口 每个动作过程只调用一次(播放photoframe调，才会被调
                {
                    state.photoFrameCall = photoFrameCall;
                    if (photoFrameCall != null)
                    {
                        this.photoFrameCall(true, this.m_frameStopDuration);
                    }
                }
            }

            // A missing or disabled animation state is dropped; i-- keeps the index on the element
            // that shifted into this slot.
            if (state.animState == null || state.animState.enabled == false)
            {
                RemoveAnimStateFromList(state);
                i--;
            }
        }
    }

    private bool HasTheLoopAnimState(string animName)
    {
        for (int i = 0; i < m_loopStateList.Count; i++)
        {
            if (m_loopStateList[i] != null && m_loopStateList[i].animState != null && m_loopStateList[i].animState.name == animName)
            {
                return true;
            }
        }

        return false;
    }

    /// <summary>
    /// Styles not listed below create no object, so nothing plays for them. Effect, pendant, camera
    /// and avatar frames get the Animation's transform as their parent.
    /// </summary>
    public void PlayFrameEvent(AnimationKeyFrame frame, AnimKeyFrameState fState)
    {
        if (frame == null) return;

        AnimKeyFrameBase keyFrameObj = null;
        switch (frame.Style)
        {
            case EKeyFrameStyle.AnimationFrame:
                keyFrameObj = new AnimationFrame();
                break;
            case EKeyFrameStyle.EffectFrame:
                keyFrameObj = new EffectFrame();
                keyFrameObj.parentTrans = m_anim.transform;//传入组件Transform,进行设置
                break;
            case EKeyFrameStyle.PendantFrame:
                keyFrameObj = new PendantFrame();
                keyFrameObj.parentTrans = m_anim.transform;
                break;
            case EKeyFrameStyle.SoundFrame:
                keyFrameObj = new SoundFrame();
                break;
            case EKeyFrameStyle.PhotoFrame:
                keyFrameObj = new PhotoFrame();
                PhotoFrame playingPhotoFrame = (PhotoFrame)keyFrameObj;
                // A photo frame takes the most recent camera frame this handler played and
                // consumes it, so each camera frame pairs with at most one later photo frame.
                if (m_lastPlayCameraFrame != null && playingPhotoFrame != null)
                {
                    playingPhotoFrame.cameraFrame = m_lastPlayCameraFrame;
                    m_lastPlayCameraFrame = null;
                }
                break;
            case EKeyFrameStyle.SingleKeyLoop:
                keyFrameObj = new SingleKeyLoopFrame();
                break;
            case EKeyFrameStyle.CameraFrame:
                keyFrameObj = new CameraFrame();
                keyFrameObj.parentTrans = m_anim.transform;
                m_lastPlayCameraFrame = (CameraFrame)keyFrameObj;
                break;
            case EKeyFrameStyle.BlendFrame:
                keyFrameObj = new BlendFrame();
                break;
            case EKeyFrameStyle.PhotoSingleKeyLoop:
                keyFrameObj = new PhotoSingleKeyLoopFrame();
                m_curPhotoSingleKeyLoopFrame = (PhotoSingleKeyLoopFrame)keyFrameObj;
                break;
            case EKeyFrameStyle.AvatarFrame:
                keyFrameObj = new AvatarFrame();
                keyFrameObj.parentTrans = m_anim.transform;
                break;
        }

        if (keyFrameObj != null)
        {
            keyFrameObj.state = fState;
            keyFrameObj.dancePlayer = dancePlayer;
            keyFrameObj.Play(frame);//普通，loop均调Play()
            // Only the loop styles read back frameLoopTime after Play; a positive value marks the
            // player as stopped.
            if (frame.Style == EKeyFrameStyle.PhotoSingleKeyLoop || frame.Style == EKeyFrameStyle.SingleKeyLoop)
            {
                m_frameLoopTime = keyFrameObj.frameLoopTime;
                if (keyFrameObj.frameLoopTime > 0)
                {
                    SetPlayerPlayState(true);
                }
            }
        }
    }

    // The animation named by its id in the table of the given kind, with its key frames from the manager.
    public void AddKeyFrameDataToAnimation(ANIM_TAB_TYPE eType, int iAnimId)
    {
        // Returns early when the id has no name. A name with no stored array still reaches the
        // overload below, which then clears curAnimName.
        string animName = DataLoader.GetInstance().GetAnimName(eType, iAnimId);
        if (string.IsNullOrEmpty(animName))
        {
            return;
        }
        AddKeyFrameDataToAnimation(animName, AnimKeyFrameDataManager.GetInstance().GetAnimKeyFrameData(animName));
    }

    /// <summary>
    /// 组装 动作和kf
    /// </summary>
    public void AddKeyFrameDataToAnimation(string animName, KeyFrameArray arr)
    {
        // The current animation's state is broken off first, so its remaining frames play, even
        // when the new request turns out invalid.
        if (!string.IsNullOrEmpty(curAnimName))
        {
            BreakBeforAnim();
        }

        if (m_anim == null || m_anim[animName] == null || arr == null)
        {
            curAnimName = string.Empty;
            return;
        }

        curAnimName = animName;

        // Any earlier state for the same name is removed before the new state is added.
        RemoveRepeatKeyFrameData(animName);

        AnimKeyFrameState sInfo = new AnimKeyFrameState();//封一个kf结构
        sInfo.animState = m_anim[animName];
        // Sorting happens in place on arr.ListKeyFrame, so an array held by the data manager is
        // reordered as well.
        sInfo.SetAnimKeyFrameList(GetKeyFrameData(arr.ListKeyFrame));

        sInfo.KeyFrameHandler = this;
        m_playAnimStateList.Add(sInfo);
    }

    /// <summary>
    ///烤掉之前 
    /// </summary>
    private void BreakBeforAnim()
    {
        // Removing inside foreach only works because break exits right away; going on would make
        // the enumerator throw InvalidOperationException.
        foreach (AnimKeyFrameState s in m_playAnimStateList)
        {
            if (null != s.animState && s.animState.name == curAnimName)
            {
                RemoveAnimStateFromList(s);
                break;
            }
        }
    }

    private void RemoveRepeatKeyFrameData(string animName)
    {
        foreach (AnimKeyFrameState s in m_playAnimStateList)
        {            
            if (null != s.animState && s.animState.name == animName)
            {
                RemoveAnimStateFromList(s);
                break;
            }
        }
    }

    //非动作开始/结束，动作播放中强退时，播放所有帧，否则会出现剩余音效仍在播放
    private void RemoveAnimStateFromList(AnimKeyFrameState state)
    {
        if (state != null)
        {
            // Remaining frames are played before Destroy, and only then does the entry leave the
            // play list.
            state.PlayAllFrameWhenBreak();
            state.Destroy();
            m_playAnimStateList.Remove(state);
        }
    }

    private List<AnimationKeyFrame> GetKeyFrameData(List<AnimationKeyFrame> fList)
    {
        List<AnimationKeyFrame> frameList = new List<AnimationKeyFrame>();
        // The returned list is a separate list that holds the same frame objects as the sorted
        // input.
        fList.Sort(new FrameCompare());//排序
        for (int i = 0; i < fList.Count; i++)
        {
            AnimationKeyFrame data = fList[i];
            frameList.Add(fList[i]);
        }
        return frameList;
    }

    /// <summary>
    /// 清空anisList
    /// </summary>
    private void ClearAnimList(List<AnimKeyFrameState> animList)
    {
        // Only destroys the entries; Destroy clears the lists afterwards.
        for (int i = 0, count = animList.Count; i < count; i++)
        {
            AnimKeyFrameState fInfo = animList[i];
            if (fInfo != null)
            {
                fInfo.Destroy();//清理animstate
            }
        }
    }

    public  void Destroy()
    {
        dancePlayer = null;

        m_playingFrame = null;
        if (m_playAnimStateList != null)
        {
            ClearAnimList(m_playAnimStateList);
        }

        if (m_loopStateList != null)
        {
            ClearAnimList(m_loopStateList);
        }

        m_playAnimStateList.Clear();
        m_loopStateList.Clear();

        m_anim = null;
    }

    public void CheckAllStateFrameIndex()
    {
        // Stops loop-time tracking until a loop frame fires again.
        m_canLoopTime = false;

        for (int i = 0; i < m_playAnimStateList.Count; i++)
        {
            AnimKeyFrameState s = m_playAnimStateList[i];
            s.CheckPlayFrameIndex();
        }
    }

    public void ResetKeyFrameDataForDecoAnim()
    {
        m_playingFrame = null ;
    }

   /// <summary>
    /// kfframe对比
    /// </summary>
    public class FrameCompare : IComparer<AnimationKeyFrame>
    {
        /// <summary>
        /// Orders frames by ascending Time. Equal times return 0, and List.Sort is not stable, so
        /// frames with equal times may change their relative order.
        /// </summary>
        public int Compare(AnimationKeyFrame frame1, AnimationKeyFrame frame2)
        {
            if (frame1.Time > frame2.Time)
            {
                return 1;
            }
            else if (frame1.Time < frame2.Time)
            {
                return -1;
            }
            return 0;
        }
    }
}
