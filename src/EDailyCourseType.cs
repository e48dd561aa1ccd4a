/// <summary>
/// Daily course kinds with implicit values: Normal 0, Room 1, Limit 2.
/// </summary>
public enum EDailyCourseType
{
	Normal,
	Room,
	Limit
}
