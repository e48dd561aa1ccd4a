/// <summary>
/// Where a player report comes from; GUIReport reads it as its UI position (2: a business card).
/// </summary>
public static class ReportPlayerEnum
{
	public const int ReportBusinessCardUI = 2;
}
