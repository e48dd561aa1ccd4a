public enum EMallItemType
{
	AvatarItem,
	ITEM_TYPE_AVATAR,
	ITEM_TYPE_TITLE,
	Item,
}
