/// <summary>
/// Camera focus kinds: Self 0, Player1 to Player4 (1–4), then winners, Crown, Shit 8.
/// </summary>
public enum ECameraFocusType
{
	Self,
	Player1,
	Player2,
	Player3,
	Player4,
	Winner_Single,
	Winner_Multi,
	Crown,
	Shit
}
