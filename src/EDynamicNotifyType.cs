/// <summary>
/// Dynamic notify kinds with implicit values: EFriend 0, EGift 1, ERank 2, ERace 3.
/// </summary>
public enum EDynamicNotifyType
{
	EFriend,
	EGift,
	ERank,
	ERace
}
