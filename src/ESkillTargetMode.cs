/// <summary>
/// 变奏和传统技能选择模式：
/// Tradition：取消人数计算，选择目标->目标气泡出现技能生效
/// Dynamic：目标气泡出现 -> 人数加1 -> 选择目标人数减1
/// </summary>
public enum ESkillTargetMode
{
    /// <summary>
    /// Tradition skips the count; Dynamic adds one when a target bubble appears and subtracts one
    /// once a target is chosen.
    /// </summary>
    Tradition,
    Dynamic
}
