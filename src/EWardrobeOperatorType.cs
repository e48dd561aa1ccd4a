/// <summary>
/// One wardrobe operator type, EWDRoomMode, which has the value 0.
/// </summary>
public enum EWardrobeOperatorType
{
	EWDRoomMode,
}
