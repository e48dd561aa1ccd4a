/// <summary>
/// Guild experience types; the single normal value is implicitly 0.
/// </summary>
public enum EGuildExpType
{
	ExpType_Normal,
}
