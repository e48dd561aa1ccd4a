/// <summary>
/// When an item takes effect: immediately (0) or on race (1).
/// </summary>
public enum ItemActionType
{
    ItemActionType_Immediately = 0,     //立即生效，如果是在比赛中，则立即生效，比赛外，则等比赛开始时立即生效，如点亮相关特效等
    ItemActionType_OnRace = 1,          //比赛中生效，比赛开始时比赛道具生效，但新道具是否需要等到下一次比赛开始才生效
}
