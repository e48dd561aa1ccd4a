/// <summary>
/// The tid under which the ranking compare form asks for the two players' appearance; it asks as
/// BusinessCardQueryType.Ranking.
/// </summary>
public static class ShowForm
{
	public const short UI_COMPARE = (short)BusinessCardQueryType.Ranking;
}
