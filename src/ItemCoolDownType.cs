/// <summary>
/// 道具冷却类型
/// </summary>
public enum ItemCoolDownType
{
    /// <summary>
    /// Value 0, the default, means no cooldown.
    /// </summary>
    ItemCoolDownType_No = 0,    // 无冷却
    ItemCoolDownType_ByTime = 1,   // 系统计时冷却
    ItemCoolDownType_ByBar = 2,    // 自己偷计时冷却
}
