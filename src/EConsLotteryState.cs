/// <summary>
/// Lottery states from ELotteryState_None 0 to ELotteryState_ShowGift 3; ELotteryState_Max is 4.
/// </summary>
public enum EConsLotteryState
{
	ELotteryState_None,
	ELotteryState_Init,
	ELotteryState_Roll,
	ELotteryState_ShowGift,
	ELotteryState_Max
}
