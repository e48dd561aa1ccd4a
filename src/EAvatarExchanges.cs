/// <summary>
/// Ten avatar exchange kinds with implicit values, from Exchange_All at 0 to Exchange_Suit at 9.
/// </summary>
public enum EAvatarExchanges
{
	Exchange_All,
	Exchange_Nothing,
	Exchange_Hair,
	Exchange_Hair_Shoes,
	Exchange_Hair_Hand,
	Exchange_Hair_Hand_Stocking_Shoes,
	Exchange_Hand_Leg_Stocking_Shoes,
	Exchange_Nothing_No_Face,
	Exchange_All_No_Hair,
	Exchange_Suit
}
