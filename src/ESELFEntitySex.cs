/// <summary>
/// The controlled player's sex as PlayerControl.GetControlPlayerSex gives it: 0 is male (1 female).
/// </summary>
public enum ESELFEntitySex
{
	ESELFEntitySex_Male = 0,
}
