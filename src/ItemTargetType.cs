public enum ItemTargetType
{
    /// <summary>
    /// Value 0, the default, targets the selected player.
    /// </summary>
    ItemTargetType_Selected = 0,    //选中玩家
    ItemTargetType_Self = 1,        //自己
    ItemTargetType_All = 2,         //房间所有人
}
