/// <summary>
/// Avatar property slots; the trailing Count equals 2, the number of values before it.
/// </summary>
public enum EAvatarProperty
{
	Wing,
	Ride,
	Count,
}
