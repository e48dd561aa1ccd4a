/// <summary>
/// Speaker roles: Self is 0, Other 1, and OtherNoInv 2.
/// </summary>
public enum ESpeakerType
{
    Self = 0,
    Other = 1,
    OtherNoInv = 2,
}
