/// <summary>
/// Two room states, None and InRoom, with the values 0 and 1.
/// </summary>
public enum ERoomLocalState
{
	None,
	InRoom,
}
