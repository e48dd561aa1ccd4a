/// <summary>
/// Ways a shop purchase is used; BUY, value 0, is the only member.
/// </summary>
public enum ShopUsage
{
	BUY = 0,
}
