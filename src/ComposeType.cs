/// <summary>
/// Compose categories Normal 0, Guild 1 and All 2; Max is 3, their count.
/// </summary>
public enum ComposeType
{
	Normal,
	Guild,
	All,
	Max
}
