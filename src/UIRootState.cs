/// <summary>
/// Enumeration with a single member, RootUIState_Three, whose value is 0.
/// </summary>
public enum UIRootState
{
	RootUIState_Three,
}
