/// <summary>
/// Two reconnect panel requests: ShowPanel is 0 and ClosePanel is 1.
/// </summary>
public enum EShowReconnectType
{
	ShowPanel,
	ClosePanel,
}
