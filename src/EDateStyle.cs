/// <summary>
/// Nine date styles: Today 0, Sun to Sat 1 to 7, Tomorrow 8.
/// </summary>
public enum EDateStyle
{
	Today,
	Sun,
	Mon,
	Tue,
	Wen,
	Thu,
	Fri,
	Sat,
	Tomorrow
}
