/// <summary>
/// Mall item kinds numbered from 1; AvatarItem and ITEM_TYPE_AVATAR share 2, so they compare equal.
/// </summary>
public enum EMallItemType
{
	Item = 1,
	AvatarItem = 2,
	ITEM_TYPE_AVATAR = 2,
	ITEM_TYPE_TITLE = 3,
}
