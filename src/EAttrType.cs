/// <summary>
/// Ten attribute kinds from Coin 0 to Largesse 9; Max is 10.
/// </summary>
public enum EAttrType
{
	Coin,
	Diamond,
	Popular,
	Exp,
	Point,
	BindDiamond,
	Jewels,
	VipLiveness,
	Charm,
	Largesse,
	Max
}
