/// <summary>
/// Frame event: show or clear the red tip of one chat channel.
/// </summary>
public class EventRefreshChatRedTips
{
	public ECHAT_CHANNEL type;
	public bool isShow;
}
