/// <summary>
/// The result of a finger guess (rock-paper-scissors) round in SCFingerGuessResult.Result, as GroundRoom reads it:
/// 1 is a win, 0 a loss (the opponent attacks) and 2 a draw.
/// </summary>
public enum FingerGuessResult
{
	Result_Lose = 0,
	Result_Win = 1,
	Result_Draw = 2,
}
