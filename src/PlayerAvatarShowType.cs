/// <summary>
/// Its one member takes its value from BusinessCardQueryType's Present member.
/// </summary>
public enum PlayerAvatarShowType
{
	Present = BusinessCardQueryType.Present,
}
