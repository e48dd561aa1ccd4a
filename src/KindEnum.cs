/// <summary>
/// Kinds of dance fashion kept in a member's DanceFashionIds, keyed by the fashion sub type.
/// </summary>
public static class KindEnum
{
	public enum EDanceFashionType
	{
		DJDesk = IxbeLix.FashionSubType.DJ_DESK,
	}
}
