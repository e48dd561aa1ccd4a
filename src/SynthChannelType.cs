/// <summary>
/// Channel kinds, numbered 0 to 3 in declared order.
/// </summary>
public enum SynthChannelType
{
	Daliy,
	Activity,
	Other,
	VIP,
}
