/// <summary>
/// One timed note: its start, duration, current time and the sign it wraps.
/// </summary>
public class FrameNoteData
{
    public float mCurrTime;
    public float mStartTime;
    public float mContinueTime;
    public FashionShowSign mFashionShowSign;
}
