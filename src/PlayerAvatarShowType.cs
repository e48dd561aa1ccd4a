public enum PlayerAvatarShowType
{
	Present = (int)BusinessCardQueryType.Present,
}
