/// <summary>
/// Days of the week, numbered from 0 for Sunday to 6 for Saturday.
/// </summary>
public enum EWeek
{
	Sunday = 0,
	Monday = 1,
	Tuesday = 2,
	Wednesday = 3,
	Thursday = 4,
	Friday = 5,
	Saturday = 6,
}
