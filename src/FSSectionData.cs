/// <summary>
/// Time span tagged with an integer type; FashionShowSign.GetStartTime fills mType with 0 or 1 and
/// sets mStartTime.
/// </summary>
public class FSSectionData
{
    public int mType;
    public float mStartTime;
    public float mEndTime;
}
