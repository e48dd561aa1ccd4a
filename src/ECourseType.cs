/// <summary>
/// Course kinds from NONE 0 to GUILD 5; MAX is 6.
/// </summary>
public enum ECourseType
{
	NONE,
	MAIN,
	BRANCH,
	DAILY,
	EXCHANGE,
	GUILD,
	MAX
}
