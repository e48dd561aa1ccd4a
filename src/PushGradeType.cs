/// <summary>
/// Thirteen named categories; members take values 0 through 12 in order.
/// </summary>
public enum PushGradeType
{
	FriendCount,
	PaintedEggWinner,
	Career,
	EquipmentBadgeCount,
	FashionCenterCount,
	FortuneCat,
	ItemEvolve,
	MusicScore,
	PlayerLevel,
	Ranking,
	SinginDayCount,
	StarLevel,
	LoginDayCount,
}
