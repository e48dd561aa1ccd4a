/// <summary>
/// Shared value sets of the ground room.
/// </summary>
public static class DataDefines
{
	/// <summary>The play types of the ground room that choose how rides and wings show.</summary>
	public enum GroundActionPlayType
	{
		None = 0,
		FingerGuess = 1,
	}

	/// <summary>A finger guess choice, the index of its sprite in the ground room UI.</summary>
	public enum GroundRoomFingerGuessType
	{
		Stone = 0,
		Scissors = 1,
		Cloth = 2,
	}
}
