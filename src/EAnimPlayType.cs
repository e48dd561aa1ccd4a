/// <summary>
/// Seven animation play kinds: two UI kinds, Change_Clothes, then four Scene kinds.
/// </summary>
public enum EAnimPlayType
{
	UI,
	UI_Exhibit,
	Change_Clothes,
	Scene_Stand,
	Scene_Move,
	Scene_Enter,
	Scene_Win
}
