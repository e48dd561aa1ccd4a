/// <summary>
/// Three award kinds with implicit values: invited 0, invitedSuccess 1, callback 2.
/// </summary>
public enum AwardType
{
	invited,
	invitedSuccess,
	callback
}
