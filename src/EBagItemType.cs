/// <summary>
/// Bag item kinds start at 1: BaseItem is 1, BaseAvatar is 2.
/// </summary>
public enum EBagItemType
{
	EBagItemType_BaseItem = 1,
	EBagItemType_BaseAvatar
}
