/// <summary>
/// Two shared sentinel constants, each -1, marking an invalid value.
/// </summary>
public static class INDEX_CONST
{
	public const int INDEX_INVALID = -1;
	public const int INVALID_DYNAMIC_UI_EFFECT_ID = -1;
}
