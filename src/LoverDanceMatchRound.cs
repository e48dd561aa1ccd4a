/// <summary>
/// The rounds of a lover dance match, numbered from 1 as the server's Round field counts them.
/// </summary>
public enum LoverDanceMatchRound
{
	LOVER_DANCE_MATCH_ROUND1 = 1,
	LOVER_DANCE_MATCH_ROUND2,
	LOVER_DANCE_MATCH_ROUND3,
	LOVER_DANCE_MATCH_ROUND4,
}
