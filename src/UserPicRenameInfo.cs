/// <summary>
/// Sent when an uploaded picture takes its server name: the local name, the new name, and whether it
/// is the main (head) picture.
/// </summary>
public class UserPicRenameInfo
{
	public bool bMainPic;
	public string szMainName;
	public string szNewName;
}
