/// <summary>
/// The Type column of the marrystory table: whether a row maps an action id or a story (voice) id.
/// </summary>
public enum WeddingDataType
{
	ActionId,
	StoryId,
}
