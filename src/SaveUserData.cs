/// <summary>
/// Bundles a user info message with server, line and login strings.
/// </summary>
public class SaveUserData
{
	public IxbeLix.SCUserInfoMsg _SaveMsg;
	public string _szServerName;
	public string _szLineName;
	public string _szLineGsId;
	public string _szAccount;
	public string _szPassword;
};
