/// <summary>
/// Badge slots, declaring only an explicit Count fixed at 10.
/// </summary>
public enum EBadgeSlot
{
	Count = 10,
}
