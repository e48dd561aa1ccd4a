/// <summary>
/// The signed-in user of a share platform (the platform is a plain stand-in); a struct, as
/// WeiboPlatform sets it field by field.
/// </summary>
public struct PlatformUserInfo
{
	public long id;
	public string image;
	public string name;
}
