/// <summary>
/// The isFirstTouch value of CSTouchFriendMsg: the first touch of a body part or a repeated one.
/// </summary>
public static class TouchResultType
{
	public const int NORMAL = 0;
	public const int FIRST = 1;
}
