/// <summary>
/// Wardrobe operations a player reports to the room (CSWardrobeOperInRoomMsg.Status); 0 is
/// EWardrobeOperatorType.EWDRoomMode, opening the wardrobe in the room.
/// </summary>
public class AvatarWardrobe
{
	public class WardrobeOper
	{
		public const int ActionSelfCloseWardrobe = 1;
	}
}
