/*
 * Caches the current guild task state by holding at most one of four server info objects. Each
 * setter clears all four, stores the new value and, when it is not null, sets state to the
 * matching status. Setting null clears every cache but leaves state unchanged.
 */
using IxbeLix;

/// <summary>
/// 公会任务信息缓存
/// </summary>
public class GuildTaskCacheInfo
{
    private SCGuildTaskBeginAcceptInfo beginAcceptInfo;
    public SCGuildTaskBeginAcceptInfo BeginAcceptInfo
    {
        set
        {
            // Clearing first keeps one state object at a time; for example, setting DoingInfo
            // after BeginAcceptInfo makes BeginAcceptInfo return null.
            ClearStateCache();
            beginAcceptInfo = value;
            if (beginAcceptInfo != null)
            {
                state = GuildTaskStatus.BeginAccept;
            }
        }
        get { return beginAcceptInfo; }
    }

    private SCGuildTaskDoingInfo doingInfo;
    public SCGuildTaskDoingInfo DoingInfo
    {
        set
        {
            ClearStateCache();
            doingInfo = value;
            if (doingInfo != null)
            {
                state = GuildTaskStatus.Doing;
            }
        }
        get { return doingInfo; }
    }

    private SCGuildTaskCompleteInfo completeInfo;
    public SCGuildTaskCompleteInfo CompleteInfo
    {
        set
        {
            ClearStateCache();
            completeInfo = value;
            if (completeInfo != null)
            {
                state = GuildTaskStatus.CompleteAndPrize;
            }
        }
        get { return completeInfo; }
    }

    private SCGuildTaskTodayStatistics todayStatistics;
    public SCGuildTaskTodayStatistics TodayStatistics
    {
        set
        {
            ClearStateCache();
            todayStatistics = value;
            if (todayStatistics != null)
            {
                state = GuildTaskStatus.TodayAllFinished;
            }
        }
        get { return todayStatistics; }
    }

    public GuildTaskStatus state;
    public SCGuildTaskContribRankPrizes rankPrizeInfo;
    /// <summary>
    /// Stays -1 until a rank prize task id is assigned; the setters never touch it or
    /// rankPrizeInfo.
    /// </summary>
    public int rankPrizeInfoTaskId = -1;

    /// <summary>
    /// 清除剩余状态的缓存
    /// </summary>
    private void ClearStateCache()
    {
        beginAcceptInfo = null;
        doingInfo = null;
        completeInfo = null;
        todayStatistics = null;
    }
}
