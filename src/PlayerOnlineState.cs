/// <summary>
/// The event parameter of UpdatePlayerOnlineState: whose state changed and whether they are online.
/// </summary>
public class PlayerOnlineState
{
	public long charId;
	public bool online;

	public PlayerOnlineState(long charId, bool online)
	{
		this.charId = charId;
		this.online = online;
	}
}
