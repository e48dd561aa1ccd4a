/// <summary>
/// Three check categories, implicitly numbered 0 to 2 in declaration order.
/// </summary>
public enum ECheckStrLevel
{
	eType_Combo,
	eType_CommonMiss,
	eType_Perfect,
}
