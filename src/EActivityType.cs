/// <summary>
/// Activity kinds start at 1 with CheckIn, so Body ends up at 8.
/// </summary>
public enum EActivityType
{
	CheckIn = 1,
	OfflinePlay,
	DanceTalent,
	ComboTalent,
	TimeMachineGift,
	Liar,
	Champion,
	Body
}
