/*
 * Event payload classes for guild task updates: main panel visibility, online count per task, time
 * label refresh and panel refresh.
 */
namespace EventClass
{
    public class GuildTaskStateUpdateEvent
    {
    }

    public class EventGuildTaskVisableTaskMainPanel
    {
        public bool isShow;
    }

    public class EventGuildTaskUpdateOnLineNum
    {
        public int onLineNum;
        public int taskId;
    }

    public class EventGuildTaskRefreshTimeLabel
    {
        public int totalSeconds;
        public bool isNeedShowHour;
    }

    public class EventGuildTaskRefreshPanel
    {
    }
}
