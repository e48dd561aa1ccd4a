/*
 * Tracks how far one AnimationState has played through an ordered list of key frames, on a
 * timeline stretched by extra loop time. SetAnimKeyFrameList stores the list and sums the
 * durations of SingleKeyLoop and PhotoSingleKeyLoop frames into totalLoopTime. usedLoopTime is set
 * from outside this class, and GetAnimCurRunTime adds it to the clip's own time. The cursor
 * m_frameIndex walks the list. TimeToNextFrame checks whether the frame at the cursor is due,
 * GetNextFrame returns that frame and advances the cursor, CheckPlayFrameIndex moves the cursor to
 * match the clip time, and PlayAllFrameWhenBreak flushes the frames that remain. StartLoopCallBack
 * and IsLoopFinish report the start and end of a loop through singleKeyLoopCall.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
public class AnimKeyFrameState
{
    /// <summary>
    /// Called here with value true when a loop starts and false when it finishes, together with the
    /// current startLoopTime and endLoopTime.
    /// </summary>
    public delegate void SingleKeyLoopCallbackFunc(bool value, float startTime, float endTime);

    public delegate void PhotoFrameCallbackFunc(bool startPhotoFrame, float frameStopDuration);

    public AnimKeyFrameState.SingleKeyLoopCallbackFunc singleKeyLoopCall;

    public AnimKeyFrameState.PhotoFrameCallbackFunc photoFrameCall;

    public AnimKeyFrameEventHandler KeyFrameHandler;

    public string animName = string.Empty;

    public bool isLoopState;

    private AnimationState m_animState;

    /// <summary>
    /// Cursor that holds the index of the next frame to hand out; it equals the list's Count once
    /// every frame has been consumed.
    /// </summary>
    private int m_frameIndex;

    /// <summary>
    /// Makes IsLoopFinish fire the finishing callback only once; StartLoopCallBack and
    /// CheckPlayFrameIndex clear it.
    /// </summary>
    private bool m_hasFinishCall;

    private List<AnimationKeyFrame> m_frameList;

    private float m_totalLoopTime;

    private float m_startLoopTime;

    private float m_endLoopTime;

    /// <summary>
    /// Loop time already spent; it is added to animState.time, so frame times are measured on the
    /// extended timeline.
    /// </summary>
    private float m_usedLoopTime;

    public float totalLoopTime
    {
        get
        {
            return this.m_totalLoopTime;
        }
        set
        {
            this.m_totalLoopTime = value;
        }
    }

    public float usedLoopTime
    {
        get
        {
            return this.m_usedLoopTime;
        }
        set
        {
            this.m_usedLoopTime = value;
        }
    }

    public float startLoopTime
    {
        get
        {
            return this.m_startLoopTime;
        }
        set
        {
            this.m_startLoopTime = value;
        }
    }

    public float endLoopTime
    {
        get
        {
            return this.m_endLoopTime;
        }
        set
        {
            this.m_endLoopTime = value;
        }
    }

    public AnimationState animState
    {
        get
        {
            return this.m_animState;
        }
        set
        {
            // On null the old animName is kept, because the name is copied only from a non-null
            // state.
            this.m_animState = value;
            if (this.m_animState != null)
            {
                this.animName = this.m_animState.name;
            }
        }
    }

    /// <summary>
    /// Returns the stored list itself, so any change made through it changes this state's frames.
    /// </summary>
    public List<AnimationKeyFrame> keyFrameList
    {
        get
        {
            return this.m_frameList;
        }
    }

    public void SetAnimKeyFrameList(List<AnimationKeyFrame> frameList)
    {
        this.m_frameList = frameList;
        // Recomputing here keeps totalLoopTime in step with the list that was just set.
        this.CalculateAnimTotalTime();
    }

    /// <summary>
    /// Adds one duration for each loop-style frame and ignores every other style. Param0 is read
    /// first, and Param1 is used when Param0 gives 0. For example, a frame with Param0 "1.5" plus a
    /// frame with Param0 "0" and Param1 "2" give a total of 3.5. A null list leaves totalLoopTime
    /// untouched.
    /// </summary>
    private void CalculateAnimTotalTime()
    {
        if (this.m_frameList != null)
        {
            this.totalLoopTime = 0f;
            int i = 0;
            int count = this.m_frameList.Count;
            while (i < count)
            {
                AnimationKeyFrame animationKeyFrame = this.m_frameList[i];
                switch (animationKeyFrame.Style)
                {
                    case EKeyFrameStyle.SingleKeyLoop:
                    case EKeyFrameStyle.PhotoSingleKeyLoop:
                        {
                            float num = AnimKeyFrameBase.StringToFloat(animationKeyFrame.Param0, 0f);
                            if (num == 0f)
                            {
                                num = AnimKeyFrameBase.StringToFloat(animationKeyFrame.Param1, 0f);
                            }
                            this.totalLoopTime += num;
                            break;
                        }
                }
                i++;
            }
        }
    }

    public void StartLoopCallBack()
    {
        // Clearing the flag lets the next IsLoopFinish that reaches the end fire the false
        // callback again.
        this.m_hasFinishCall = false;
        this.DoLoopCallBack(true, this.startLoopTime, this.endLoopTime);
    }

    private void DoLoopCallBack(bool value, float startTime, float endTime)
    {
        if (this.singleKeyLoopCall != null)
        {
            this.singleKeyLoopCall(value, startTime, endTime);
        }
    }

    public bool IsLoopFinish()
    {
        // With totalLoopTime 0 this is true at once, so a state without loop frames always counts
        // as finished.
        bool flag = this.usedLoopTime >= this.totalLoopTime;
        if (flag && !this.m_hasFinishCall)
        {
            this.m_hasFinishCall = true;
            this.DoLoopCallBack(false, this.startLoopTime, this.endLoopTime);
        }
        return flag;
    }

    /// <summary>
    /// Zeroes startLoopTime and totalLoopTime, then puts the cursor on the first frame whose Time
    /// is at or after animState.time. That check leaves out usedLoopTime. For frame times 0.5, 1.0
    /// and 2.0 and a clip time of 0.8, the cursor moves to index 1. If no frame qualifies, the
    /// cursor stays where it was.
    /// </summary>
    public void CheckPlayFrameIndex()
    {
        this.startLoopTime = 0f;
        this.totalLoopTime = 0f;
        if (this.animState != null && this.m_frameList != null)
        {
            int i = 0;
            while (i < this.m_frameList.Count)
            {
                AnimationKeyFrame animationKeyFrame = this.m_frameList[i];
                if (this.animState.time <= this.m_frameList[i].Time)
                {
                    if (animationKeyFrame.Style == EKeyFrameStyle.SingleKeyLoop)
                    {
                        this.m_hasFinishCall = false;
                    }
                    else
                    {
                        if (animationKeyFrame.Style == EKeyFrameStyle.PhotoSingleKeyLoop)
                        {
                            this.m_hasFinishCall = false;
                        }
                    }
                    this.m_frameIndex = i;
                    break;
                }
                i++;
            }
        }
    }

    /// <summary>
    /// Runs from the cursor to the end of the list and plays only the frames marked PlayWhenBreak.
    /// The cursor ends at Count, so HasNextFrame returns false afterwards. Without a handler, or
    /// with the cursor out of range, nothing happens.
    /// </summary>
    public void PlayAllFrameWhenBreak()
    {
        if (this.m_frameList != null && this.KeyFrameHandler != null && this.m_frameIndex >= 0 && this.m_frameIndex < this.m_frameList.Count)
        {
            while (this.m_frameIndex < this.m_frameList.Count)
            {
                AnimationKeyFrame animationKeyFrame = this.m_frameList[this.m_frameIndex];
                if (animationKeyFrame != null && animationKeyFrame.PlayWhenBreak)
                {
                    this.KeyFrameHandler.PlayFrameEvent(animationKeyFrame, this);
                }
                this.m_frameIndex++;
            }
        }
    }

    public bool HasNextFrame()
    {
        return this.m_frameList != null && this.m_frameIndex < this.m_frameList.Count;
    }

    public AnimationKeyFrame GetNextFrame()
    {
        if (this.m_frameList != null)
        {
            if (this.m_frameIndex < this.m_frameList.Count)
            {
                AnimationKeyFrame animationKeyFrame = this.m_frameList[this.m_frameIndex];
                // A null entry returns null and leaves the cursor where it is.
                if (animationKeyFrame != null)
                {
                    this.m_frameIndex++;
                    return animationKeyFrame;
                }
            }
        }
        return null;
    }

    public bool TimeToNextFrame()
    {
        // Compares the combined run time, clip time plus usedLoopTime, with the Time of the frame
        // at the cursor.
        return this.m_frameList != null && this.m_frameIndex < this.m_frameList.Count && this.GetAnimCurRunTime() >= this.m_frameList[this.m_frameIndex].Time;
    }

    public float GetAnimCurRunTime()
    {
        float result;
        if (this.animState != null)
        {
            result = this.animState.time + this.usedLoopTime;
        }
        else
        {
            result = 0f;
        }
        return result;
    }

    /// <summary>
    /// animState must be set, because its length is read without a null check.
    /// </summary>
    public float GetAnimationTotalLength()
    {
        return this.animState.length + this.totalLoopTime;
    }

    public void Destroy()
    {
        if (this.singleKeyLoopCall != null)
        {
            this.singleKeyLoopCall = null;
        }
        this.animState = null;
        this.m_hasFinishCall = false;
        if (this.m_frameList != null)
        {
            // Clears the caller's own list, since SetAnimKeyFrameList stored the reference rather
            // than a copy.
            this.m_frameList.Clear();
        }
        this.m_frameList = null;
        this.KeyFrameHandler = null;
    }

    public int Getindex()
    {
        return this.m_frameIndex;
    }
}
