/// <summary>
/// Entry types of ground room entries named for the player's trigger check.
/// </summary>
public static class EnumEntryType
{
	public const EGroundEntryType EntryType_None = EGroundEntryType.None;
}
