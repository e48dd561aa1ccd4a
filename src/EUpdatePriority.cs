//更新回调优先级
public enum EUpdatePriority
{
    Realtime = 0,
    High = 1,
    Normal = 2,
    Low = 3,
    /// <summary>
    /// Max follows Low, so it is 4, the number of priorities.
    /// </summary>
    Max,
}
