/// <summary>
/// Four player indices, Player1 0 to Player4 3; Max equals 4.
/// </summary>
public enum EDanceDanceIndex
{
	Player1,
	Player2,
	Player3,
	Player4,
	Max
}
