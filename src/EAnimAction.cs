/// <summary>
/// Two animation actions, numbered 0 and 1 in declaration order.
/// </summary>
public enum EAnimAction
{
	BUBBLE,
	REGION,
}
