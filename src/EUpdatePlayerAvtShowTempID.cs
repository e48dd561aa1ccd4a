/// <summary>
/// The tid under which the single-player ranking detail asks for the player's appearance; it asks
/// as BusinessCardQueryType.Ranking (RankingSinglePlayerPhotoSummary).
/// </summary>
public static class EUpdatePlayerAvtShowTempID
{
	public const short DETAIL = (short)BusinessCardQueryType.Ranking;
}
