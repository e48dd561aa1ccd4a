/// <summary>
/// Dance states; only the ready value, implicitly 0, is declared.
/// </summary>
public enum EDanceState
{
	EDS_Ready,
}
