/// <summary>
/// An enum with a single member, MONEY_FIN, whose value is 0.
/// </summary>
public enum MONEY_TYPE
{
	MONEY_FIN,
}
