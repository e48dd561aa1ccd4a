/*
 * Raises Sound_playComplete for a named sound, either after the sound's length once Handle runs or
 * after a max wait if Handle has not run by then. The constructor arms the max-wait timer; Handle
 * cancels it and arms a completion timer instead.
 */
#region using

#endregion

class SoundCompleteParam : BaseLoadParam
{

    #region Public
    public override void Handle()
    {
        // Repeated calls return early, so only the first call starts a completion timer.
        if (mIsPlay)
        {
            return;
        }

        float time = SoundTools.GetSoundLength(mSoundName);
        mIsPlay = true;
        // The max-wait callback would also see mIsPlay set and stay silent, but cancelling stops
        // it from running at all.
        TimeMgr.Instance.unRegister(mMaxWaitTimeID);

        TimeMgr.Instance.register(1, time, OnComplete, false);
    }

    #endregion

    #region Private
    private string mSoundName;
    private int mMaxWaitTime;
    private bool mIsPlay;
    private int mMaxWaitTimeID;

    public SoundCompleteParam(string soundName, int maxWaitTime)
    {
        mSoundName = soundName;
        mMaxWaitTime = maxWaitTime;
        // Should the sound never start, the completion event still fires after the max wait.
        mMaxWaitTimeID = TimeMgr.Instance.register(1, mMaxWaitTime, OnMaxWait, false);
    }

    private void OnMaxWait(object obj)
    {
        if (!mIsPlay)
        {
            EventMgr.Instance.FireEvent(EEventType.Sound_playComplete, mSoundName);
        }
    }

    private void OnComplete(object obj)
    {
        EventMgr.Instance.FireEvent(EEventType.Sound_playComplete, mSoundName);
    }

    #endregion
}
