/// <summary>
/// The result of a finger guess (rock-paper-scissors) round in SCFingerGuessResult.Result; 1 is a
/// win, as the ground room UI reads it.
/// </summary>
public enum FingerGuessResult
{
	Result_Draw = 0,
	Result_Win = 1,
	Result_Lose = 2,
}
