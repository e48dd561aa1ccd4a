/// <summary>
/// Choose-result UI states: HideAll 0, then ChooseMe, RandomToMe and ChooseTa (3).
/// </summary>
public enum EChooseResultUIState
{
	HideAll,
	ChooseMe,
	RandomToMe,
	ChooseTa
}
