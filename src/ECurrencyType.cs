/// <summary>
/// Seven currency kinds, implicitly numbered 0 to 6 in declaration order.
/// </summary>
public enum ECurrencyType
{
	eCurrencyType_Charm,
	eCurrencyType_Diamond,
	eCurrencyType_Ticket,
	exchange,
	gold,
	purchase,
	score,
}
