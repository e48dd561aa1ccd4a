/// <summary>
/// Relation kinds as the touch-body reply's RelationType byte carries them, in the order of
/// IxbeLix.RelationType: friend (friendliness), close friend (intimacy), couple (sweetness).
/// </summary>
public class GameFriend
{
	public enum ERelationTypes
	{
		ERT_FRIEND,
		ERT_LOVERS,
		ERT_COUPLES,
	}
}
