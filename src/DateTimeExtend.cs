/// <summary>
/// Date and time helpers.
/// </summary>
public static class DateTimeExtend
{
	/// <summary>The ordering value of a time stamp sent by the server (already a count of time).</summary>
	public static long GetDateTimeValue(long time)
	{
		return time;
	}
}
