/// <summary>
/// The tid under which the search panel asks for a player's appearance; it asks as
/// BusinessCardQueryType.Friend.
/// </summary>
public static class SearchTerminalType
{
	public const short SearchPanel = (short)BusinessCardQueryType.Friend;
}
