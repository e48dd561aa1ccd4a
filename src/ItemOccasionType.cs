/// <summary>
/// Scenes where an item triggers: all (0), in races (1), outside races (2).
/// </summary>
public enum ItemOccasionType
{
    ItemOccasionType_All = 0,       //任何场景都触发，任何场景都需要判定条件
    ItemOccasionType_OnRace = 1,    //比赛场景会触发:表演，比赛ready，边走边跳，ban人，踢人，休息
    ItemOccasionType_OffRace = 2,   //准备场景不触发，除了比赛ready，唯一邀请好友邀请加入房间时，邀请方需要倒计时获取房主角色id给被邀请方传递过去
}
