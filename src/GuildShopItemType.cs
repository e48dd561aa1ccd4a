public enum GuildShopItemType
{
    /// <summary>
    /// Values start at 1 and match the currency ids in the comments.
    /// </summary>
    Gold = 1, //Gold_Id = 1
    BindDiamond = 2,    //BindDiamond_Id = 2
    Avatar = 3, //服装
    Item = 4,   //道具
    /// <summary>
    /// Max is 5, one past Item.
    /// </summary>
    Max,
}
