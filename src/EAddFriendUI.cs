/// <summary>
/// Add-friend UI kinds: Unused 0, FriendSearch 1, PlayStat 2, OneMoneyWin 3.
/// </summary>
public enum EAddFriendUI
{
	Unused,
	FriendSearch,
	PlayStat,
	OneMoneyWin
}
