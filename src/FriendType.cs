/// <summary>
/// Friend entry types: invite 0, gift 1, award 2, callBack 3.
/// </summary>
public enum FriendType
{
    invite = 0,
    gift = 1,
    award = 2,
    callBack = 3,
}
