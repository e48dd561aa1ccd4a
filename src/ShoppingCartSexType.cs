/// <summary>
/// Which sex a cart's avatars fit, as picked by the cart's GetShoppingSexType.
/// </summary>
public enum ShoppingCartSexType
{
	None,
	Male,
	Female,
	MaleAndFemale,
}
