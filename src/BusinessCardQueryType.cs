/// <summary>
/// Eight business-card query kinds, from BusinessCard at 0 to Ranking at 7.
/// </summary>
public enum BusinessCardQueryType
{
	BusinessCard,
	Friend,
	FriendSearch,
	Guild,
	GuildTaskOwner,
	SweetChurch,
	Present,
	Ranking
}
