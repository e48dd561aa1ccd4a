/*
 * Holds the client-side state of the guild task feature and connects server messages, UI button
 * callbacks and UI events. Each incoming stage message (begin-accept, doing, complete, daily
 * statistics) is cast, stored in the shared cache object, has its main version and usually its
 * task id copied into fields, and is then re-dispatched through Frame for the panel to draw.
 * Outgoing requests carry the main and process versions kept from those replies, and the button
 * handlers act on the last cached task id. A tip flag plus a task number saved in ConfigDB decide
 * whether the new-task tip shows, and a timer counts down to the accept time. Init registers the
 * handlers that OnDestroy removes, and ClearCache resets the versions and the cache.
 */
using Thrift.Protocol;
using IxbeLix;
using UnityEngine;

public class GuildTaskManager : Sington<GuildTaskManager>
{
    /// <summary>
    /// One slot per server message kind; the receive methods fill slots but none of them empties
    /// one, so only ClearCache drops old stage data.
    /// </summary>
    GuildTaskCacheInfo cacheMsgInfo = new GuildTaskCacheInfo();
    /// <summary>
    /// Server timestamp at which the task can be accepted; IsTimeOver turns it into local time
    /// before comparing.
    /// </summary>
    int canAcceptTime = 0;
    /// <summary>
    /// -1 means no countdown timer is registered; UnRegisterTimer relies on this to skip the
    /// unregister call.
    /// </summary>
    int timerID = -1;
    /// <summary>
    /// Zero means no task is known, and the accept, goto and award handlers then do nothing.
    /// </summary>
    int taskId = 0;//只是用来临时记录当前任务
    public int mainVer = 0;
    int processorVer = 0;

    /// <summary>
    /// Task number of the tip currently shown; null means there is no open tip, and
    /// CloseGuildTaskTips then does nothing.
    /// </summary>
    int? taskVerID = null;
    //玩家是否登录加载进游戏后看到过Task tip
    public bool isShowGuildTaskTips = false;
    //记录上一次打开技能面板存储的任务ID
    public int lastSaveRankInfoTaskID = 0;

    /// <summary>
    /// Stores the valid task number of the doing stage, or leaves the old value when no doing info
    /// is cached.
    /// </summary>
    public void SaveDoingTaskVer()
    {
        if (cacheMsgInfo != null && cacheMsgInfo.DoingInfo != null)
        {
            lastSaveRankInfoTaskID = cacheMsgInfo.DoingInfo.ValidTaskSn;
        }
    }

    public void Visible(bool isShow)
    {
        EventGuildTaskVisableTaskMainPanel e = new EventGuildTaskVisableTaskMainPanel();
        e.isShow = isShow;
        Frame.Instance.DispatchEvent<EventGuildTaskVisableTaskMainPanel>(e);
    }

    /// <summary>
    /// The string names passed here must match the ones in OnDestroy exactly, or the callbacks stay
    /// registered after the manager is torn down.
    /// </summary>
    public void Init(GameObject obj)
    {
        Sington<GuildTaskPanel>.Instance.Init(obj);
        MonoToScript.GetInstance().RegisterFunction("GuildTaskManager.OnGuildTaskAcceptClick", OnGuildTaskAcceptClick);
        MonoToScript.GetInstance().RegisterFunction("GuildTaskManager.OnClickGetAwardBtn", OnClickGetAwardBtn);
        MonoToScript.GetInstance().RegisterFunction("GuildTaskManager.OnGuildTaskGotoClick", OnGuildTaskGotoClick);
        MonoToScript.GetInstance().RegisterFunction("GuildTaskManager.OnFlowTaskOwner", OnFlowTaskOwner);
        EventMgr.Instance.RegisterEvent(EEventType.GuildTaskRank, RefrshGuildTaskRankData);
    }

    public void OnDestroy()
    {
        Sington<GuildTaskPanel>.Instance.Destroy();
        MonoToScript.GetInstance().UnregisterFunction("GuildTaskManager.OnGuildTaskAcceptClick");
        MonoToScript.GetInstance().UnregisterFunction("GuildTaskManager.OnClickGetAwardBtn");
        MonoToScript.GetInstance().UnregisterFunction("GuildTaskManager.OnGuildTaskGotoClick");
        MonoToScript.GetInstance().UnregisterFunction("GuildTaskManager.OnFlowTaskOwner");
        EventMgr.Instance.UnRegisterEvent(EEventType.GuildTaskRank, RefrshGuildTaskRankData);
    }

    /// <summary>
    /// Versions return to zero, so the next panel request carries 0 for both, and the rank prize
    /// cache inside the replaced object is dropped too.
    /// </summary>
    public void ClearCache()
    {
        processorVer = 0;
        mainVer = 0;
        taskId = 0;
        canAcceptTime = 0;
        cacheMsgInfo = new GuildTaskCacheInfo();
    }

    //协议走控制面板
    public void Rec_SC_GUILD_TASK_REFRESH_NOTICE(TBase _msg)
    {
        SCGuildTaskRefreshNotice msg = (SCGuildTaskRefreshNotice)_msg;
        //聊天框显示
        if (msg.__isset.refreshInfo)
        {
            try
            {
                string[] paramArray = null;
                // Argv may be absent; paramArray then stays null and is passed on as null.
                if (null != msg.RefreshInfo.Argv)
                {
                    paramArray = msg.RefreshInfo.Argv.ToArray();
                }
                GlobalScriptInstanceMgr.Instance._NetWork.Recv_SystemInfo(msg.RefreshInfo.TipId, paramArray);
            }
            catch (System.Exception ex)
            {
                ClientLog.Instance.Log(ex.Message);
            }
        }
        if (msg.__isset.taskStatus)
        {
            // 打开Tips
            if (msg.__isset.validTaskSn)
            {
                OpenGuildTaskTips(msg.ValidTaskSn);

                //当开始接取任务时,检查面板是否在显示
                if (msg.TaskStatus == GuildTaskStatus.Doing)
                {
                    if (IsCurShowTaskPanel())
                    {
                        CloseGuildTaskTips();
                    }
                }
                else
                {
                    CloseGuildTaskTips();
                }
            }

            //状态变化,刷新任务界面
            if (cacheMsgInfo.state != msg.TaskStatus)
            {
                Frame.Instance.DispatchEvent<EventGuildTaskRefreshPanel>(null);
            }
        }
    }

    public void OpenGuildTaskTips(int taskSn)
    {
        // A task number already saved by CloseGuildTaskTips is not shown again.
        if (ConfigDB.GetDoingGuildTaskID() == taskSn)
        {
            return;
        }

        taskVerID = taskSn;
        isShowGuildTaskTips = true;
        Frame.Instance.DispatchEvent<GuildTaskStateUpdateEvent>(null);
    }

    public void CloseGuildTaskTips()
    {
        if (taskVerID != null)
        {
            // Saving the number here is what stops OpenGuildTaskTips from reopening the tip for
            // the same task.
            ConfigDB.SetDoingGuildTaskID(taskVerID.Value);
        }
        else
        {
            return;
        }

        isShowGuildTaskTips = false;
        Frame.Instance.DispatchEvent<GuildTaskStateUpdateEvent>(null);
        taskVerID = null;
    }
    //协议走控制面板
    public void SendOrRefresh_CS_REQ_GUILD_TASK_PANEL_INFO()
    {
        CSReqGuildTaskPanelInfo msg = new CSReqGuildTaskPanelInfo();
        msg.MainVersion = mainVer;
        msg.ProcessVersion = processorVer;
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(msg);
        // Right after sending, the cached message for the current state is dispatched so listeners
        // get the last known data. A state outside these four cases dispatches nothing.
        switch (cacheMsgInfo.state)
        {
            case GuildTaskStatus.BeginAccept:
                {
                    Frame.Instance.DispatchEvent<SCGuildTaskBeginAcceptInfo>(cacheMsgInfo.BeginAcceptInfo);
                }
                break;
            case GuildTaskStatus.Doing:
                {
                    Frame.Instance.DispatchEvent<SCGuildTaskDoingInfo>(cacheMsgInfo.DoingInfo);
                }
                break;
            case GuildTaskStatus.CompleteAndPrize:
                {
                    Frame.Instance.DispatchEvent<SCGuildTaskCompleteInfo>(cacheMsgInfo.CompleteInfo);
                }
                break;
            case GuildTaskStatus.TodayAllFinished:
                {
                    Frame.Instance.DispatchEvent<SCGuildTaskTodayStatistics>(cacheMsgInfo.TodayStatistics);
                }
                break;
        }
    }

    /// <summary>
    /// Same request as SendOrRefresh_CS_REQ_GUILD_TASK_PANEL_INFO but with no redispatch of cached
    /// data.
    /// </summary>
    public void Send_CSReqGuildTaskPanelInfo()
    {
        CSReqGuildTaskPanelInfo msg = new CSReqGuildTaskPanelInfo();
        msg.MainVersion = mainVer;
        msg.ProcessVersion = processorVer;
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(msg);
    }
    /// <summary>
    /// 协议走主流程
    /// </summary>
    /// <param name="tMsg"></param>    
    public void Recv_SCGuildTaskBeginAcceptInfo(TBase tMsg)
    {

        SCGuildTaskBeginAcceptInfo msg = (SCGuildTaskBeginAcceptInfo)tMsg;
        if (msg == null) return;
        cacheMsgInfo.BeginAcceptInfo = msg;
        mainVer = msg.MainVersion;
        taskId = msg.GuildTaskId;

        Frame.Instance.DispatchEvent<SCGuildTaskBeginAcceptInfo>(cacheMsgInfo.BeginAcceptInfo);
    }
    /// <summary>
    /// 协议走主流程
    /// </summary>
    /// <param name="tMsg"></param>    
    public void Recv_SCGuildTaskDoingInfo(TBase tMsg)
    {
        SCGuildTaskDoingInfo msg = (SCGuildTaskDoingInfo)tMsg;
        if (msg == null) return;
        cacheMsgInfo.DoingInfo = msg;
        mainVer = msg.MainVersion;
        taskId = msg.GuildTaskId;

        Frame.Instance.DispatchEvent<SCGuildTaskDoingInfo>(cacheMsgInfo.DoingInfo);
    }
    /// <summary>
    /// 协议走控制面板
    /// </summary>
    /// <param name="tMsg"></param>
    public void Recv_SCGuildTaskCompleteInfo(TBase tMsg)
    {
        SCGuildTaskCompleteInfo msg = (SCGuildTaskCompleteInfo)tMsg;
        if (msg == null) return;
        cacheMsgInfo.CompleteInfo = msg;
        mainVer = msg.MainVersion;
        taskId = msg.GuildTaskId;

        Frame.Instance.DispatchEvent<SCGuildTaskCompleteInfo>(cacheMsgInfo.CompleteInfo);
    }

    /// <summary>
    /// 协议走控制面板
    /// </summary>
    /// <param name="tMsg"></param>
    public void Recv_SCGuildTaskTodayStatistics(TBase tMsg)
    {
        // Unlike the other stage receivers, this one leaves taskId unchanged.
        SCGuildTaskTodayStatistics msg = (SCGuildTaskTodayStatistics)tMsg;
        if (msg == null) return;
        cacheMsgInfo.TodayStatistics = msg;
        mainVer = msg.MainVersion;

        Frame.Instance.DispatchEvent<SCGuildTaskTodayStatistics>(cacheMsgInfo.TodayStatistics);
    }
    public void Rec_SC_UPDATE_GUILD_TASK_PROCESS(TBase _msg)
    {
        SCUpdateGuildTaskProcess msg = (SCUpdateGuildTaskProcess)_msg;
        if (msg == null) return;

        // Only the first cached slot in this order gets the progress: begin-accept, then doing,
        // then complete. processorVer is taken from the message even when no slot is set.
        if (cacheMsgInfo.BeginAcceptInfo != null)
        {
            cacheMsgInfo.BeginAcceptInfo.TaskProcesses = msg;
        }
        else if (cacheMsgInfo.DoingInfo != null)
        {
            cacheMsgInfo.DoingInfo.TaskProcesses = msg;
        }
        else if (cacheMsgInfo.CompleteInfo != null)
        {
            cacheMsgInfo.CompleteInfo.TaskProcesses = msg;
        }
        processorVer = msg.ProcessVersion;

        Frame.Instance.DispatchEvent<SCUpdateGuildTaskProcess>(msg);
    }
    //协议走非主面板协议控制面板上的在线人数
    public void SendUpdateOnLineNumber()
    {
        // The count is only asked for while begin-accept info is cached.
        if (cacheMsgInfo.BeginAcceptInfo == null) return;
        CSQueryGuildOnlineNum msg = new CSQueryGuildOnlineNum();
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(msg);
    }
    public void Rec_SCGuildOnLinePeopleCount(TBase _msg)
    {
        SCGuildOnlineNum msg = (SCGuildOnlineNum)_msg;
        if (msg == null) return;
        // The stored count is updated only in the begin-accept slot, but the event is dispatched
        // in every case, carrying the current taskId.
        if (cacheMsgInfo.BeginAcceptInfo != null)
        {
            cacheMsgInfo.BeginAcceptInfo.OnlineMembers = msg.OnlineNum;
        }

        EventGuildTaskUpdateOnLineNum arg = new EventGuildTaskUpdateOnLineNum();
        arg.onLineNum = msg.OnlineNum;
        arg.taskId = taskId;
        Frame.Instance.DispatchEvent<EventGuildTaskUpdateOnLineNum>(arg);
    }
    public void Send_CS_ACCEPT_GUILD_TASK(int pTaskID, bool isUseItem)
    {
        CSAcceptGuildTask msg = new CSAcceptGuildTask();
        msg.TaskId = pTaskID;
        msg.UseDoublePrizeCard = isUseItem;
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(msg);
    }
    //协议走主流程
    public void Send_CSGuildTaskContribRankPrizes() //继续请求
    {
        // Rank prizes are cached against the task id they were requested for. Example: prizes
        // cached for task 7 are dispatched again while taskId is 7; once taskId becomes 8 the key
        // is set to 8, the data cleared and a new request sent.
        if (cacheMsgInfo.rankPrizeInfo != null && cacheMsgInfo.rankPrizeInfoTaskId == this.taskId)
        {
            Frame.Instance.DispatchEvent<SCGuildTaskContribRankPrizes>(cacheMsgInfo.rankPrizeInfo);
        }
        else
        {
            //强制清空当前缓存数据
            cacheMsgInfo.rankPrizeInfoTaskId = this.taskId;
            cacheMsgInfo.rankPrizeInfo = null;
            CSQueryGuildTaskContribRankPrizes msg = new CSQueryGuildTaskContribRankPrizes();
            // The request is tagged with the main version, not with the task id.
            msg.TaskVersion = mainVer;
            GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(msg);
        }
    }
    //协议走主流程
    public void Recv_SCGuildTaskContribRankPrizes(TBase tMsg)
    {
        // A message of another type becomes null here and is cached as null, so the next call to
        // Send_CSGuildTaskContribRankPrizes requests again.
        SCGuildTaskContribRankPrizes msg = tMsg as SCGuildTaskContribRankPrizes;
        cacheMsgInfo.rankPrizeInfo = msg;
        Frame.Instance.DispatchEvent<SCGuildTaskContribRankPrizes>(msg);
    }
    public void OnGuildTaskAcceptClick(MonoToScriptBase mono)
    {
        if (taskId != 0)
        {
            // Holding at least one lucky card means the player is first asked whether to use it;
            // with none, the accept is sent straight away without the card.
            int itemCount = Bag.Instance.GetItemCount(DataLoader.GetInstance().GetNewBaseCfg().NewGuildCfg.GuidTaskCfg.GuildLuckyCardID, false);
            if (itemCount > 0)
            {
                MessageBox.Instance.CreateMessageIdBox(MESSAGE_ID.Guild_TaskUseItem, UseItemCallBack, null);
            }
            else
            {
                Send_CS_ACCEPT_GUILD_TASK(this.taskId, false);
            }
        }

    }

    void UseItemCallBack(bool bOK, object param)
    {
        // Uses taskId as it is when the box answers, not when it was opened; bOK becomes the
        // double prize card flag.
        Send_CS_ACCEPT_GUILD_TASK(taskId, bOK);
    }

    public void OnGuildTaskGotoClick(MonoToScriptBase mono)
    {
        if (taskId != 0)
        {
            GuildQuest cfg = DataLoader.GetInstance().GetGuildTask(taskId);
            if (cfg != null)
            {
                GotoEventHandler.GetInstance().GoTo(cfg.GoTo);
            }
        }
    }
    public void OnFlowTaskOwner(MonoToScriptBase mono)
    {
        // Nothing happens until a doing stage with a receiver is cached.
        if (cacheMsgInfo.DoingInfo == null) return;
        if (cacheMsgInfo.DoingInfo.TaskReceiverInfo == null) return;
        // When the receiver is already in the player's room, a tip with their name is shown for
        // 2.0 and no follow is attempted.
        if (MatchRoom.Instance.TargetWithMeInOneRoom(cacheMsgInfo.DoingInfo.TaskReceiverInfo.CharId))
        {
            MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.FOLLOWTARGET_INSAMEROOM_TIP, 2.0f, cacheMsgInfo.DoingInfo.TaskReceiverInfo.Name);
            return;
        }

        FriendLogicMain.Instance.FollowFriendRoom(cacheMsgInfo.DoingInfo.TaskReceiverInfo.CharId);
    }
    /// <summary>
    /// The member prize was given: the panel info is asked for again so the claimed state shows.
    /// </summary>
    public void Recv_SCGetGuildTaskMemberPrize(TBase tMsg)
    {
        Send_CSReqGuildTaskPanelInfo();
    }
    public void OnClickGetAwardBtn(MonoToScriptBase MonoParam)
    {
        if (taskId != 0)
        {
            CSGetGuildTaskMemberPrize cs = new CSGetGuildTaskMemberPrize();
            cs.TaskId = this.taskId;
            GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(cs);
        }
    }
    public void StartShowCoolDownTime(int canAcceptTime)
    {
        UnRegisterTimer();
        this.canAcceptTime = canAcceptTime;
        // Any earlier timer is removed first, so only one countdown runs; UpdateCoolTime keeps
        // running until IsTimeOver stops it.
        timerID = TimeMgr.Instance.register(int.MaxValue, 1f, UpdateCoolTime, true);
    }
    public void UnRegisterTimer()
    {
        if (timerID != -1)
        {
            TimeMgr.Instance.unRegister(timerID);
            timerID = -1;
        }
    }

    void UpdateCoolTime(System.Object obj)
    {
        // The label event is sent on every tick, including the last one, before the time check.
        EventGuildTaskRefreshTimeLabel arg = new EventGuildTaskRefreshTimeLabel();
        arg.totalSeconds = canAcceptTime;
        Frame.Instance.DispatchEvent<EventGuildTaskRefreshTimeLabel>(arg);
        if (IsTimeOver(canAcceptTime))
        {
            UnRegisterTimer();
            Frame.Instance.DispatchEvent<EventGuildTaskRefreshPanel>(null);
        }
    }

    bool IsTimeOver(int time)
    {
        System.DateTime dt = MathUtility.TransSrvTimeStampToLocalTime(time);
        System.TimeSpan ts = dt - System.DateTime.Now;
        // Zero or less counts as over. Example: an accept time that converts to the current moment
        // gives 0 ms and returns true.
        if (ts.TotalMilliseconds <= 0)
        {
            return true;
        }
        return false;
    }
    //让面朋重刷
    public void ResetMainVersion()
    {
        // Zeroing the main version means the next panel request carries version 0, as it does
        // after ClearCache.
        mainVer = 0;
        Frame.Instance.DispatchEvent<EventGuildTaskRefreshPanel>(null);
    }
    /// <summary>
    /// Forwards rank data received through EventMgr to Frame listeners; the object must be an
    /// SCGuildTaskContribRanks or the cast throws.
    /// </summary>
    public void RefrshGuildTaskRankData(System.Object obj)
    {
        SCGuildTaskContribRanks rankMsg = (SCGuildTaskContribRanks)obj;
        Frame.Instance.DispatchEvent<SCGuildTaskContribRanks>(rankMsg);
    }
    //是否当前显示是任务面板
    public bool IsCurShowTaskPanel()
    {
        // True only when the guild main UI exists, is shown and is on the task tab; any missing
        // condition returns false.
        if (DynamicUI.GetInstance().GuildMainUI != null && DynamicUI.GetInstance().GuildMainUI.IsShow() && DynamicUI.GetInstance().GuildMainUI.ShowGuildType == GuildUIShowType.GuildTask)
        {
            return true;
        }
        return false;
    }
}
