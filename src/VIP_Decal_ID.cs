/// <summary>
/// Enum with a single member, System, which takes the value 0.
/// </summary>
public enum VIP_Decal_ID
{
	System,
}
