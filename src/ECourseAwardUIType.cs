/// <summary>
/// Course award UI kinds with implicit values: Current is 0, Next is 1.
/// </summary>
public enum ECourseAwardUIType
{
	Current,
	Next
}
