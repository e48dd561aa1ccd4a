/*
 * Event payload classes for guild task state sync, main panel visibility, online count, time label
 * and panel refresh; most carry no data or a few fields.
 */
using System.Runtime.CompilerServices;

/// <summary>
/// 公会任务状态同步事件
/// </summary>
public class GuildTaskStateUpdateEvent
{
}

/// <summary>
/// 公会任务显隐事件(主任务栏使用)
/// </summary>
public class EventGuildTaskVisableTaskMainPanel
{
    public bool isShow;
}

public class EventGuildTaskUpdateOnLineNum
{
    public int taskId = 0;
    public int onLineNum;
}

public class EventGuildTaskRefreshTimeLabel
{
    public int totalSeconds = 0;
}

public class EventGuildTaskRefreshPanel
{
}
