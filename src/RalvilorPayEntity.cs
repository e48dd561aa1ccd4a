/// <summary>
/// A payment handed to the Ralvilor channel SDK (ChannelSdkController.ralvilor_pay): who pays, on
/// which server, for which product, with the game's order id as the remark.
/// </summary>
public class RalvilorPayEntity
{
	public string ralvilor_userid;
	public string ralvilor_serverCode;
	public string ralvilor_roleId;
	public string ralvilor_roleLevel;
	public string ralvilor_roleName;
	public string ralvilor_remark;
	public string ralvilor_productId;
}
