/// <summary>
/// 表白方式类型
/// </summary>
public enum ETouchHeartType
{
    /// <summary>
    /// Values are implicit from 0, so reordering changes the stored numbers.
    /// </summary>
    Horizontal_Slider,
    Vertical_Slider,
    Click,
    Cricle,
    Shake
}
