/// <summary>
/// Tutorial room player slots 0 and 1; Max, 2, counts them.
/// </summary>
public enum ETutoRoomIndex
{
    Player1,
    Player2,
    Max,
}
