public enum GuildUIShowType
{
    /// <summary>
    /// Values are implicit from 0 in this order.
    /// </summary>
    GuildList = 0,//公会列表
    GuildMemList,//成员列表
    GuildDetail,//公会详情
    GuildCreate,//创建公会
    GuildDonate,//贡献提升
    GuildTask,//公会任务
    GuildShop, //公会商店
    /// <summary>
    /// Max counts the screens and must stay last.
    /// </summary>
    Max
}
