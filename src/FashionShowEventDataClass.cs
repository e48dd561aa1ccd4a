/// <summary>
/// Pairs a fashion show event type with an integer id.
/// </summary>
public class FashionShowEventDataClass
{
    public EFashionShowEventType mType;
    public int mId;
}
