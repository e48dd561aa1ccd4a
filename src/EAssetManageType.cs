/// <summary>
/// Two asset management modes with implicit values: Auto 0 and UI 1.
/// </summary>
public enum EAssetManageType
{
	Auto,
	UI
}
