/// <summary>
/// Events of the SendEvent hub.
/// </summary>
public enum GameEvent
{
	GAME_EVENT_UPDATE_ITEMINFO,
}
