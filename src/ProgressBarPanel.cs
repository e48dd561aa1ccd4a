/*
 * Drives a countdown progress bar found by path. ShowProgress positions and shows it with a
 * duration and box id, and Update fills it each frame. Completion or cancellation hides it and
 * reports through the caller's delegate: completion passes the box id, and Cancleprogress passes
 * -1.
 */
using System;
using UnityEngine;

public class ProgressBarPanel
{
    public delegate void OnProgressBarOver(int id);

    /// <summary>
    /// Carried boxed as an object into ShowProgress; mPTimes is the duration in seconds, and mBoxId
    /// is echoed back on completion.
    /// </summary>
    public struct ProgressBarParam
    {
        public ProgressBarParam(Vector3 vPos, float times, int iBoxId, OnProgressBarOver barDelegate)
        {
            mVPos = vPos;
            mPTimes = times;
            mBoxId = iBoxId;
            DelegateProgressBarOver = barDelegate;
        }

        public Vector3 mVPos;
        public float mPTimes;
        public int mBoxId;
        public OnProgressBarOver DelegateProgressBarOver;
    }

    GameObject mBarObj = null;
    UILabel mLabelTips = null;
    UIFilledSprite mProgressBar = null;
    float mCooldownTime = 5;    //根据DT来算倒数时间
    float mFillAmount = 0;
    bool mIsShow = false;
    float mCurentTime = 0;
    ProgressBarParam mParams;
    public void Init(string strRoot)
    {
        GameObject goObj = null;

        mBarObj = GameObject.Find(strRoot);

        if (null != (goObj = GameObject.Find(strRoot + "/Tips")))
        {
            mLabelTips = goObj.GetComponent<UILabel>();
            if (null != mLabelTips)
            {
                mLabelTips.text = string.Empty;
            }
        }
        if (null != (goObj = GameObject.Find(strRoot + "/ProgressBar/Fore")))
        {
            mProgressBar = goObj.GetComponent<UIFilledSprite>();
        }
    }

    public void Update()
    {
        if (!mIsShow) 
            return;

        // Checked before advancing, so the callback fires on the Update after the fill reaches 1;
        // for example, with mPTimes 2 the fill is 0.5 after 1 s of frames and completes once
        // elapsed time reaches 2 s.
        if (mFillAmount >= 1)
        {
            Visiable(false);
            if (null != mParams.DelegateProgressBarOver)
            {
                mParams.DelegateProgressBarOver(mParams.mBoxId);
            }
            return;
        }

        mCurentTime += Time.deltaTime;
        mFillAmount = mCurentTime / mCooldownTime;
        if (null != mProgressBar)
        { 
            mProgressBar.fillAmount = mFillAmount;
        }

    }

    public void Visiable(bool bVisible)
    {
        if (mBarObj != null )
        {
            mBarObj.SetActive(bVisible);
            // mIsShow follows only when the root exists, so with no bar object Update never runs.
            mIsShow = bVisible;
        }
    }

    public void SetPosotion(Vector3 vPos)
    {
        if (mBarObj != null)
            mBarObj.transform.localPosition = vPos;
    }
    public void ShowProgress(System.Object obj)
    {
        // Throws InvalidCastException if obj is not a boxed ProgressBarParam.
        mParams = (ProgressBarParam)obj;
        mCooldownTime = mParams.mPTimes;
        SetPosotion(mParams.mVPos);
 
        mCurentTime = 0;
        // Without the fill sprite the bar is positioned but never shown, so no callback fires.
        if (null == mProgressBar)
            return;
        Visiable(true);
        mFillAmount = 0;
    }

    public void Cancleprogress()
    {
        if (mIsShow)
        { 
            Visiable(false);
            if (null != mParams.DelegateProgressBarOver)
            {
                mParams.DelegateProgressBarOver(-1);
            }
        }
    }
    public void Destory()
    {
    }
}
