/// <summary>
/// Event tip kinds with implicit values: Mail is 0, GuildTask is 1.
/// </summary>
public enum EEventTipsType
{
	Mail,
	GuildTask
}
