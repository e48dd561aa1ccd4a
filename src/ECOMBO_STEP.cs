/// <summary>
/// Two combo steps with implicit values: Combo1 is 0, Combo2 is 1.
/// </summary>
public enum ECOMBO_STEP
{
	Combo1,
	Combo2
}
