/// <summary>
/// Whether the app-store rating prompt was pushed today; the default value means not read yet.
/// </summary>
public enum PushState
{
	Unknown = 0,
	IsPushed,
	NotPushed,
}
