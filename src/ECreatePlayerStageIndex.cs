/// <summary>
/// Four create-player stage indices, 0 to 3; Max equals 4, their count.
/// </summary>
public enum ECreatePlayerStageIndex
{
	CreatPlayer1,
	CreatPlayer2,
	CreatPlayer3,
	CreatPlayer4,
	Max
}
