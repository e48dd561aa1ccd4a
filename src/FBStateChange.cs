/// <summary>
/// Value of the FBStateChange event: the main screen shows its FB warning sign for a value above 0.
/// </summary>
public enum FBStateChange
{
	Idle,
	NewBonus,
}
