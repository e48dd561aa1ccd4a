/// <summary>
/// Base fashion types; the single declared value is implicitly 0.
/// </summary>
public enum EBASEFashion_Type
{
	E_BASEFASHION_VIPFRAME,
}
