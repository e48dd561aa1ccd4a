/// <summary>
/// Holds an interval and a total time as two public floats.
/// </summary>
public class FlashLightDataStruct
{
    public float mInterval;
    public float mTotalTime;
}
