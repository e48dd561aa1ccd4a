/// <summary>
/// Enum with a single member, KEEP_ONLINE, which has the value 0.
/// </summary>
public enum ActivityTaskType
{
	KEEP_ONLINE,
}
