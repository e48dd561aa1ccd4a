public enum EVipTaskType
{
    /// <summary>
    /// None is 0, the default, and is kept apart from NoActive.
    /// </summary>
    None = 0,
    NoActive = 1,   //未激活
    Active = 2,     //激活
    Complete = 3,   //完成
    Received = 4    //已领奖
}
