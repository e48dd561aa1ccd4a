/// <summary>
/// The SocialType byte of the FB/Zalo messages: 0 for Facebook, 1 for Zalo (as GUIFBInvite writes them).
/// </summary>
public static class SocialTypeMsg
{
	public const byte Facebook = 0;
	public const byte Zalo = 1;
}
