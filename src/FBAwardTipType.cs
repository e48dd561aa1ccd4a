/// <summary>
/// Lists award tip types; its sole member GIFT equals zero.
/// </summary>
public enum FBAwardTipType
{
	GIFT,
}
