public enum PlayerAvatarShowType
{
	Present,
}
