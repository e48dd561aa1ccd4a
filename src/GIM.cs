/// <summary>
/// GUI input message ids that MessageHandler methods of the screens answer.
/// </summary>
public enum GIM : ushort
{
	NONE = 0,
	LOOK_SELECT_MUSIC,
	SELECT_MUSIC_ITEM,
	BTN_BUY_UI_CLOSE,
	SELECT_MUSIC_PANEL_DIFFICULT,
}
