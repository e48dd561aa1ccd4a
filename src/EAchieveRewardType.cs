/// <summary>
/// Achievement reward kinds with implicit values: GOLD 0, FREE_IB 1, ITEM 2.
/// </summary>
public enum EAchieveRewardType
{
	GOLD,
	FREE_IB,
	ITEM
}
