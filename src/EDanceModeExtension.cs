/// <summary>
/// Calls on EDanceMode values.
/// </summary>
public static class EDanceModeExtension
{
	// A played mode lies between the default (no mode) and DANCE_MODE_MAX; the wedding mode after MAX is not one.
	public static bool isGame(this EDanceMode eMode)
	{
		return eMode > EDanceMode.DANCE_MODE_DEFAULT && eMode < EDanceMode.DANCE_MODE_MAX;
	}
}
