/*
 * Drives a guild task panel as a singleton. Init binds the UI data and subscribes only to the
 * visibility event. Showing the panel subscribes to the server state messages and local events,
 * hides every state group, requests panel info and starts an online-count poll; hiding removes
 * those subscriptions and both timers. Each state message (accept, doing, complete, today's
 * statistics) first resets all groups through DisableAllBtnAndPanelAndUnRegisterTimer, then
 * enables its own group and fills labels, prize grids and progress rows. The handlers share
 * updateTimeLab and timeMsgId, which RefreshTime later uses to format a countdown, and the rank
 * list page is only built by the first doing-state message.
 */
using UnityEngine;
using IxbeLix;

/// <summary>
/// 当前任务面板
/// </summary>
public class GuildTaskPanel : Sington<GuildTaskPanel>
{
    /// <summary>
    /// Constant handed to the rank list through GetKeyFunc, so the list always asks for key 0.
    /// </summary>
    public const int key = 0;

    /// <summary>
    /// 任务面板
    /// </summary>
    private GuildTask_UIData m_UIData = new GuildTask_UIData();

    /// <summary>
    /// 左侧头像
    /// </summary>
    private BaseIconDisplay taskOwnerIcon = new BaseIconDisplay();

    /// <summary>
    /// 当前任务计时器
    /// </summary>
    private UILabel updateTimeLab = null;

    /// <summary>
    /// 时间消息id
    /// </summary>
    private MESSAGE_ID timeMsgId = MESSAGE_ID.NONE;

    /// <summary>
    /// 在线人数计时
    /// </summary>
    private int onLineNumTimerId = -1;

    /// <summary>
    /// 是否注册ui事件
    /// </summary>
    private bool isInit = false;

    /// <summary>
    /// 任务排行榜
    /// </summary>
    private CommonListPage guildTaskRankListPage = null;
    /// <summary>
    /// 用于初始化该脚本中的全部参数
    /// </summary>
    public void Init(GameObject obj)
    {
        // The icon below reads mTaskOwnerHeadIcon from the UI data, so binding the data must come
        // first.
        m_UIData.Init(obj);

        taskOwnerIcon.Init(m_UIData.mTaskOwnerHeadIcon);

        // Only visibility is subscribed here; the state messages are subscribed each time the
        // panel is shown.
        Frame.Instance.RegisterEvent<EventGuildTaskVisableTaskMainPanel>(Visible);
    }

    /// <summary>
    /// 用于销毁该脚本中建立的参数
    /// </summary>
    public void Destroy()
    {
        if (taskOwnerIcon != null)
        {
            taskOwnerIcon.Delete();
        }

        // Clearing the flag makes the next doing-state message build a fresh rank list page
        // through InitPage.
        isInit = false;

        Frame.Instance.RemoveEventCallBack<EventGuildTaskVisableTaskMainPanel>(Visible);

        // Stops the 30-second online-count poll if one is running.
        UnRegisterRefreshOnLineNumEvent();

        Sington<GuildTaskManager>.Instance.UnRegisterTimer();
    }

    /// <summary>
    /// 是否可视
    /// </summary>
    private void Visible(EventGuildTaskVisableTaskMainPanel data)
    {
        if (data == null)
        {
            return;
        }

        // The whole panel follows the event's flag before either branch runs.
        m_UIData.mTaskPanel_Active = data.isShow;
        // Hiding removes every subscription that the show branch adds and stops both the poll and
        // the manager's countdown timer, so nothing writes into the hidden panel.
        if (!data.isShow)
        {
            Frame.Instance.RemoveEventCallBack<IxbeLix.SCGuildTaskBeginAcceptInfo>(BeginPanel);
            Frame.Instance.RemoveEventCallBack<IxbeLix.SCGuildTaskDoingInfo>(GoingPanel);
            Frame.Instance.RemoveEventCallBack<IxbeLix.SCGuildTaskCompleteInfo>(CompletePanel);
            Frame.Instance.RemoveEventCallBack<IxbeLix.SCGuildTaskTodayStatistics>(FinishedPanel);
            Frame.Instance.RemoveEventCallBack<IxbeLix.SCUpdateGuildTaskProcess>(UpdateTaskProcess);
            Frame.Instance.RemoveEventCallBack<EventGuildTaskUpdateOnLineNum>(RefreshOnLineNum);
            Frame.Instance.RemoveEventCallBack<EventGuildTaskRefreshTimeLabel>(RefreshTime);
            Frame.Instance.RemoveEventCallBack<IxbeLix.SCGuildTaskContribRanks>(RefrshGuildTaskRankData);
            Frame.Instance.RemoveEventCallBack<EventGuildTaskRefreshPanel>(RefreshMainPanel);
            UnRegisterRefreshOnLineNumEvent();
            Sington<GuildTaskManager>.Instance.UnRegisterTimer();
            return;
        }

        // Each subscription here has a matching removal in the hide branch above.
        Frame.Instance.RegisterEvent<IxbeLix.SCGuildTaskBeginAcceptInfo>(BeginPanel);
        Frame.Instance.RegisterEvent<IxbeLix.SCGuildTaskDoingInfo>(GoingPanel);
        Frame.Instance.RegisterEvent<IxbeLix.SCGuildTaskCompleteInfo>(CompletePanel);
        Frame.Instance.RegisterEvent<IxbeLix.SCGuildTaskTodayStatistics>(FinishedPanel);
        Frame.Instance.RegisterEvent<IxbeLix.SCUpdateGuildTaskProcess>(UpdateTaskProcess);
        Frame.Instance.RegisterEvent<EventGuildTaskUpdateOnLineNum>(RefreshOnLineNum);
        Frame.Instance.RegisterEvent<EventGuildTaskRefreshTimeLabel>(RefreshTime);
        Frame.Instance.RegisterEvent<IxbeLix.SCGuildTaskContribRanks>(RefrshGuildTaskRankData);
        Frame.Instance.RegisterEvent<EventGuildTaskRefreshPanel>(RefreshMainPanel);

        // All state groups start hidden, so content left from an earlier showing stays out of view
        // until a state handler enables its own group.
        m_UIData.mTaskInfoGroup_Active = false;
        m_UIData.mTaskFinishGroup_Active = false;
        m_UIData.GoingGroupObj_Active = false;
        m_UIData.ReadyGrounpObj_Active = false;
        m_UIData.FinishGroupObj_Active = false;
        // Asks the manager to send or refresh the panel info request; the groups stay hidden until
        // one of the subscribed handlers runs.
        Sington<GuildTaskManager>.Instance.SendOrRefresh_CS_REQ_GUILD_TASK_PANEL_INFO();
        // Starts the periodic online-count query for as long as the panel is shown.
        RegisterRefreshOnLineNumEvent();
    }

    /// <summary>
    /// 刷新
    /// </summary>
    /// <param name="obj"></param>
    private void RefreshMainPanel(EventGuildTaskRefreshPanel obj)
    {
        // A refresh event simply asks for the panel info again, and the reply goes through the
        // same state handlers.
        Sington<GuildTaskManager>.Instance.Send_CSReqGuildTaskPanelInfo();
    }

    /// <summary>
    /// 接受界面
    /// </summary>
    /// <param name="msg"></param>
    private void BeginPanel(IxbeLix.SCGuildTaskBeginAcceptInfo msg)
    {
        if (msg == null)
        {
            return;
        }

        // Clears every group and timer from the previous state before the accept view is built.
        DisableAllBtnAndPanelAndUnRegisterTimer();
        m_UIData.mTaskInfoGroup_Active = true;

        m_UIData.ReadyGrounpObj_Active = true;
        m_UIData.TaskTimes_Active = true;
        // The countdown is used only when the optional field is set and positive; an unset field
        // or a CanAcceptTime of 0 falls through to the ready tips.
        if (msg.__isset.canAcceptTime && msg.CanAcceptTime > 0)
        {
            m_UIData.PreviewTips_Active = true;

            // Message id and label are set as a pair so RefreshTime formats the cooldown into
            // TaskStartTime.
            timeMsgId = MESSAGE_ID.Guild_TaskCDTime;
            updateTimeLab = m_UIData.TaskStartTime;

            Sington<GuildTaskManager>.Instance.StartShowCoolDownTime(msg.CanAcceptTime);
        }
        else
        {
            m_UIData.ReadyTips_Active = true;
            // The accept button appears only when the server reports the task can be accepted;
            // otherwise only the ready tips show.
            if (msg.CanAcceptTask)
            {
                m_UIData.mGuildTaskAcceptBtn_Active = true;
            }
        }

        // Passes the remaining count, not the finished count: with 5 daily tasks and 2 finished,
        // the label gets 3 and 5.
        ShowTaskCount(msg.MaxDailyTaskCount - msg.CurFinishTaskCount, msg.MaxDailyTaskCount);
        // Shows the current online members against the task's configured requirement.
        ShowNeedOnLineNum(msg.OnlineMembers, msg.GuildTaskId);
        // The accept view always passes false, so the base reward is never marked doubled here.
        ShowRightTaskInfo(msg.GuildTaskId, msg.GuildBasePrizeInfos, msg.TaskProcesses, false);
    }

    /// <summary>
    /// 执行界面
    /// </summary>
    /// <param name="msg"></param>
    private void GoingPanel(IxbeLix.SCGuildTaskDoingInfo msg)
    {
        if (msg == null)
        {
            return;
        }
        // Resets all groups and stops the old countdown before the doing view is enabled.
        DisableAllBtnAndPanelAndUnRegisterTimer();
        // ShowRightTaskInfo below sets this same flag again with the same value.
        m_UIData.GuildBaseAwardDouble_Active = msg.IsDoublePrize;

        m_UIData.mTaskInfoGroup_Active = true;
        m_UIData.GoingGroupObj_Active = true;
        m_UIData.mGuildTaskGotoBtn_Active = true;
        m_UIData.TaskTimes_Active = true;

        // The first doing message builds the rank list; later ones reload it with
        // UpdateList(true).
        if (!isInit)
        {
            InitPage();
            isInit = true;
        }
        else
        {
            RefreshPage();
        }

        // A stored id of -1 means nothing is stored; a different stored id (for example 12 while
        // ValidTaskSn is 13) clears the rank data through a null message and then resets the
        // marker, while a matching id keeps the data.
        if (Sington<GuildTaskManager>.Instance.lastSaveRankInfoTaskID != -1 && Sington<GuildTaskManager>.Instance.lastSaveRankInfoTaskID != msg.ValidTaskSn)
        {
            RefrshGuildTaskRankData(null);
            Sington<GuildTaskManager>.Instance.lastSaveRankInfoTaskID = -1;
        }

        timeMsgId = MESSAGE_ID.Guild_TaskValidTime;

        // The countdown goes into mTaskTimesLabel, the label ShowTaskCount writes in the other
        // states; GoingPanel does not call ShowTaskCount.
        updateTimeLab = m_UIData.mTaskTimesLabel;

        Sington<GuildTaskManager>.Instance.StartShowCoolDownTime(msg.TaskValidTime);

        // Uses the message's double-prize flag, so the double marker and the task info agree.
        ShowRightTaskInfo(msg.GuildTaskId, msg.GuildBasePrizeInfos, msg.TaskProcesses, msg.IsDoublePrize);
        m_UIData.mGuildTaskOwnerTitle.ResetInfo(msg.TaskReceiverInfo);

        // The receiver's head icon, title and VIP frame are all taken from the same
        // TaskReceiverInfo.
        taskOwnerIcon.SetIcon(msg.TaskReceiverInfo.HeadIcon);

        int decalId = DiamondMemberMgr.Instance.GetVipDecalId(msg.TaskReceiverInfo, IxbeLix.FashionSubType.HEAD_ICON_FRAME);
        m_UIData.mTaskOwnerVipHeadIcon.Reset(decalId);

        // The follow-owner button is hidden only when the controlled player is the task receiver;
        // it is shown when there is no controlled player or the ids differ.
        if (PlayerControl.GetInstance().ControlPlayer != null &&
            msg.TaskReceiverInfo != null &&
            PlayerControl.GetInstance().ControlPlayer.CharId == msg.TaskReceiverInfo.CharId)
        {
            m_UIData.mTaskFlowOwnerBtn_Active = false;
        }
        else
        {
            m_UIData.mTaskFlowOwnerBtn_Active = true;
        }
    }

    /// <summary>
    /// 完成界面
    /// </summary>
    /// <param name="msg"></param>
    private void CompletePanel(IxbeLix.SCGuildTaskCompleteInfo msg)
    {
        if (msg == null)
        {
            return;
        }

        // Resets all groups and stops the old countdown before the completion view is enabled.
        DisableAllBtnAndPanelAndUnRegisterTimer();
        m_UIData.GuildBaseAwardDouble_Active = msg.IsDoublePrize;
        ShowTaskCount(msg.MaxDailyTaskCount - msg.CurFinishTaskCount, msg.MaxDailyTaskCount);
        m_UIData.TaskTimes_Active = true;
        m_UIData.mTaskInfoGroup_Active = true;
        m_UIData.FinishGroupObj_Active = true;

        // The completion view reuses the Guild_TaskValidTime format, with FinishTaskStartTime
        // counting down to NextTaskStartTime.
        timeMsgId = MESSAGE_ID.Guild_TaskValidTime;

        updateTimeLab = m_UIData.FinishTaskStartTime;

        Sington<GuildTaskManager>.Instance.StartShowCoolDownTime(msg.NextTaskStartTime);

        ShowRightTaskInfo(msg.GuildTaskId, msg.GuildBasePrizeInfos, msg.TaskProcesses, msg.IsDoublePrize);

        // A rank of 0 means no rank, so the no-rank message is shown in place of the text "0".
        if (msg.SelfContribRank != 0)
        {
            m_UIData.FinishMyRankValueLabel_Text = msg.SelfContribRank.ToString();
        }
        else
        {
            m_UIData.FinishMyRankValueLabel_MsgId = (int)MESSAGE_ID.Guild_No_Task_Rank;
        }

        // Both grids get SetAwardIsDoubleUp, so every item with a marker component shows the
        // double flag from the message.
        ShowPrizeInfo(m_UIData.GuildAwardGrid, m_UIData.GuildAwardCopy.gameObject, msg.GuildBasePrizeInfos, SetAwardIsDoubleUp, msg.IsDoublePrize);
        ShowPrizeInfo(m_UIData.MyAwardGrid, m_UIData.MyAwardCopy.gameObject, msg.PersonalPrizeInfos, SetAwardIsDoubleUp, msg.IsDoublePrize);

        // The get-award button gets OnDisableState(true) when personal prizes are missing, whether
        // the field is unset or null, and false otherwise.
        if (!msg.__isset.personalPrizeInfos || msg.PersonalPrizeInfos == null)
        {
            m_UIData.FinishGetAwardBtnTab.OnDisableState(true);
        }
        else
        {
            m_UIData.FinishGetAwardBtnTab.OnDisableState(false);
        }
    }

    /// <summary>
    ///任务统计
    /// </summary>
    /// <param name="msg"></param>
    private void FinishedPanel(IxbeLix.SCGuildTaskTodayStatistics msg)
    {
        if (msg == null)
        {
            return;
        }
        
        // Resets all groups and timers, then enables only the statistics groups.
        DisableAllBtnAndPanelAndUnRegisterTimer();
        m_UIData.TodayStatGroupObj_Active = true;
        m_UIData.mTaskFinishGroup_Active = true;

        // Each label fills a localized format with one value; for example, CompleteNum 4 is placed
        // into the Guild_TaskCount message.
        m_UIData.Lab_TaskCount_Text = StringFormat.Format(DataLoader.GetInstance().GetMessageTxt(MESSAGE_ID.Guild_TaskCount), msg.CompleteNum);
        m_UIData.Lab_GuildExp_Text = StringFormat.Format(DataLoader.GetInstance().GetMessageTxt(MESSAGE_ID.Guild_TaskExp), msg.GuildGetTotalExp);
        m_UIData.Lab_GuildMoney_Text = StringFormat.Format(DataLoader.GetInstance().GetMessageTxt(MESSAGE_ID.Guild_TaskGlod), msg.GuildGetTotalFund);
        m_UIData.Lab_SelfDonate_Text = StringFormat.Format(DataLoader.GetInstance().GetMessageTxt(MESSAGE_ID.Guild_TaskContribution), msg.SelfGetTotalGuildContrib);
        m_UIData.Lab_SelfMoney_Text = StringFormat.Format(DataLoader.GetInstance().GetMessageTxt(MESSAGE_ID.Guild_TaskMoney), msg.SelfGetTotalGuildGold);
        // Wraps the item prizes in a new PrizeInfo so ShowPrizeInfo can be reused; no setFunction
        // is passed, so no double markers appear.
        PrizeInfo Info = new PrizeInfo();
        Info.ItemPrizes = msg.SelfGetItemPrizes;
        ShowPrizeInfo(m_UIData.mGuildTaskGetAwardGrid, m_UIData.mGuildGetAwardTemplate, Info);
    }

    /// <summary>
    /// 关掉所有界面
    /// </summary>
    private void DisableAllBtnAndPanelAndUnRegisterTimer()
    {
        // Turns off every group, button, tip and double marker that any state handler turns on, so
        // each handler starts from a blank panel.
        m_UIData.mGuildTaskGotoBtn_Active = false;
        m_UIData.mGuildTaskAbortBtn_Active = false;
        m_UIData.ReadyGrounpObj_Active = false;
        m_UIData.GoingGroupObj_Active = false;
        m_UIData.FinishGroupObj_Active = false;
        m_UIData.TodayStatGroupObj_Active = false;
        m_UIData.mTaskInfoGroup_Active = false;
        m_UIData.mTaskFinishGroup_Active = false;
        m_UIData.PreviewTips_Active = false;
        m_UIData.ReadyTips_Active = false;
        m_UIData.mGuildTaskAcceptBtn_Active = false;
        m_UIData.GuildBaseAwardDouble_Active = false;
        m_UIData.TaskTimes_Active = false;
        // Also stops the manager's countdown timer, so the previous state's countdown does not
        // carry over into the new view.
        Sington<GuildTaskManager>.Instance.UnRegisterTimer();
    }

    /// <summary>
    /// 设置道具是不是双倍元宝
    /// </summary>
    /// <param name="item"></param>
    private void SetAwardIsDoubleUp(UIItemContent item, bool isDouble)
    {
        // Only items that are UIItemContentMarker get a marker; null and other item types are
        // skipped.
        if (item != null && item is UIItemContentMarker)
        {
            (item as UIItemContentMarker).SetMarker(isDouble);
        }
    }

    /// <summary>
    /// 展示当前任务认数
    /// </summary>
    /// <param name="curTaskCount"></param>
    /// <param name="maxTaskCount"></param>
    private void ShowTaskCount(int curTaskCount, int maxTaskCount)
    {
        // Callers pass the remaining count as the first value and the daily maximum as the second.
        m_UIData.mTaskTimesLabel_Text = StringFormat.Format(DataLoader.GetInstance().GetMessageTxt(MESSAGE_ID.Guild_Task_Today), curTaskCount, maxTaskCount);
    }

    /// <summary>
    /// 展示任务具体信息
    /// </summary>
    /// <param name="prizeInfo"></param>
    private void ShowRightTaskInfo(int taskId, PrizeInfo prizeInfo, IxbeLix.SCUpdateGuildTaskProcess taskProcesses, bool isDoublePrize)
    {
        // Name, description and required members come from the task config, looked up by taskId.
        GuildQuest baseInfo = DataLoader.GetInstance().GetGuildTask(taskId);
        // An unknown task id returns before the name, progress and prizes are written, so these
        // keep whatever they showed before.
        if (baseInfo == null)
        {
            return;
        }

        m_UIData.mTaskInfoGroup_Active = true;
        m_UIData.GuildBaseAwardDouble_Active = isDoublePrize;
        m_UIData.mTaskName_Text = baseInfo.Name;
        m_UIData.mTaskDesc_Text = baseInfo.Content;

        // Hands the progress data to the manager; the progress rows themselves are rebuilt in
        // UpdateTaskProcess.
        Sington<GuildTaskManager>.Instance.Rec_SC_UPDATE_GUILD_TASK_PROCESS(taskProcesses);

        // No setFunction is passed, so the task prize items get no double markers; doubling shows
        // only through GuildBaseAwardDouble.
        ShowPrizeInfo(m_UIData.mGuildTaskAwardGrid, m_UIData.mGuildAwardTemplate.gameObject, prizeInfo);
    }

    /// <summary>
    /// 更新任务进度
    /// </summary>
    /// <param name="taskProcesses"></param>
    private void UpdateTaskProcess(IxbeLix.SCUpdateGuildTaskProcess taskProcesses)
    {
        if (taskProcesses == null)
        {
            return;
        }

        // The template stays hidden and is skipped in the loop below, so it survives each rebuild.
        m_UIData.mTaskProgressItemTemplate_Active = false;
        // Destroys every listed row except the template before the new rows are added.
        foreach (var item in m_UIData.mTaskProgressGrid.TransList)
        {
            if (item == null || item == m_UIData.mTaskProgressItemTemplate.transform)
            {
                continue;
            }
            GameObject.DestroyImmediate(item.gameObject);
        }

        // Incremented before each use, so the first row is numbered 1 and named item_01.
        int index = 0;
        if (taskProcesses.TaskProcesses != null)
        {
            // When TaskProcesses is null, no rows are added and the grid is left empty.
            using (var en = taskProcesses.TaskProcesses.GetEnumerator())
            {
                while (en.MoveNext())
                {
                    IxbeLix.GuildTaskProcess info = en.Current;
                    index++;
                    CreateNewProcessItem(info, index);
                }
            }
        }
        // Lays out the grid once, after all rows are added.
        m_UIData.mTaskProgressGrid_Reposition();
    }

    /// <summary>
    /// 注册刷新
    /// </summary>
    private void RegisterRefreshOnLineNumEvent()
    {
        // Registers QueryRefreshOnLineNum with TimeMgr using a 30f period argument; the returned
        // id is the only handle for removing it.
        onLineNumTimerId = TimeMgr.Instance.register(long.MaxValue, 30f, QueryRefreshOnLineNum, true);
    }

    /// <summary>
    /// 不刷新
    /// </summary>
    private void UnRegisterRefreshOnLineNumEvent()
    {
        // Unregisters only a real id, then stores -1, so calling this again does nothing.
        if (onLineNumTimerId != -1)
        {
            TimeMgr.Instance.unRegister(onLineNumTimerId);
        }
        onLineNumTimerId = -1;
    }

    /// <summary>
    /// 计时
    /// </summary>
    /// <param name="objParam"></param>
    private void QueryRefreshOnLineNum(object objParam)
    {
        // The timer argument is ignored; each tick only asks the manager for an online-member
        // update.
        Sington<GuildTaskManager>.Instance.SendUpdateOnLineNumber();
    }

    /// <summary>
    /// 刷新在线人数
    /// </summary>
    private void RefreshOnLineNum(EventGuildTaskUpdateOnLineNum data)
    {
        if (data == null)
        {
            return;
        }
        // Uses the task id carried by the event, not the one from the last state message.
        ShowNeedOnLineNum(data.onLineNum, data.taskId);
    }

    /// <summary>
    /// 最少在线人数
    /// </summary>
    /// <param name="num"></param>
    private void ShowNeedOnLineNum(int num, int taskId)
    {
        GuildQuest info = DataLoader.GetInstance().GetGuildTask(taskId);
        if (info == null)
        {
            return;
        }

        // Shows online members over the task's configured limit: 7 online with a limit of 10 gives
        // "7/10".
        m_UIData.TaskNeedPepoleCount_Text = num.ToString() + "/" + info.OpenOnlineMemberLimit;
    }

    /// <summary>
    /// 刷新时间
    /// </summary>
    /// <param name="data"></param>
    private void RefreshTime(EventGuildTaskRefreshTimeLabel data)
    {
        if (data == null)
		{
            return;
		}
        // Writes into whichever label the most recent state handler chose, using its paired
        // message id.
        RefreshTimeLabel(updateTimeLab, data.totalSeconds);
    }

    /// <summary>
    /// 进度计时
    /// </summary>
    private void RefreshTimeLabel(UILabel label, int time)
    {
        if (label == null)
        {
            return;
        }

        // Treats time as a server timestamp, converts it to local time and subtracts now, giving
        // the time remaining.
        System.TimeSpan span = MathUtility.TransSrvTimeStampToLocalTime(time) - System.DateTime.Now;
        // Only the Minutes and Seconds parts are shown, each padded to two digits; 1h 5m 9s gives
        // 05 and 09, and negative parts are clamped so past times show 00 and 00.
        label.text = StringFormat.Format(DataLoader.GetInstance().GetMessageTxt(timeMsgId), 
            Mathf.Max(0, span.Minutes).ToString("D2"), 
            Mathf.Max(0, span.Seconds).ToString("D2")
        );
    }

    /// <summary>
    /// 初始化排行榜数据
    /// </summary>
    private void InitPage()
    {
        // Wires the list to the shared rank cache, the drag and grid widgets, the key function and
        // the page and row factories below.
        guildTaskRankListPage = new CommonListPage(
            CommonDataCache.GetGuildTaskRankInstance(),
            m_UIData.DragPanel,
            m_UIData.Panel,
            m_UIData.RankPageRootCenter,
            m_UIData.RankPageRootGrid,
            m_UIData.TaskPageGrid,
            GetKeyFunc,
            CreateGuildTaskRankPageCopy,
            CreateGuildTaskRankItemCopy,
            null,
            null,
            Constants.GUILD_TASK_MEMBER_CONTRIB_RANK
            );

        // The templates are hidden after the list is created, so only clones are visible.
        m_UIData.RankItemCopy_Active = false;
        m_UIData.PageGridCopy_Active = false;
        // Loads the first data as soon as the list exists.
        guildTaskRankListPage.UpdateList(true);
    }
    
    /// <summary>
    /// 更新数据
    /// </summary>
    private void RefreshPage()
    {
        // Does nothing before InitPage has built the list.
        if(guildTaskRankListPage != null)
		{
            guildTaskRankListPage.UpdateList(true);
		}
    }

    /// <summary>
    /// 获取key
    /// </summary>
    /// <returns></returns>
    private long GetKeyFunc()
    {
        // Returns the constant key, so every request uses 0.
        return key;
    }

    /// <summary>
    /// 一个排行榜
    /// </summary>
    /// <returns></returns>
    private CommonListPageCopy CreateGuildTaskRankPageCopy()
    {
        // Returns null when the template or the root is missing, or when cloning fails.
        if (null == m_UIData.PageGridCopy)
        {
            return null;
        }

        if (null == m_UIData.RankPageRootGrid)
        {
            return null;
        }

        // Clones the page template under the page root grid.
        GameObject pageObj = NGUITools.AddCloneChild(m_UIData.RankPageRootGrid.gameObject, m_UIData.PageGridCopy.gameObject, false);
        if (null == pageObj)
        {
            return null;
        }

        GuildTaskRankPageCopy pageCopy = new GuildTaskRankPageCopy();
        // The clone is activated before Init binds its widgets.
        pageObj.SetActive(true);
        pageCopy.Init(pageObj);

        return pageCopy;
    }

    /// <summary>
    /// 一行排行榜
    /// </summary>
    /// <param name="pParentPage"></param>
    /// <param name="szName"></param>
    /// <returns></returns>
    private CommonListItemCopy CreateGuildTaskRankItemCopy(CommonListPageCopy pParentPage, string szName)
    {
        // The direct cast relies on pages coming from CreateGuildTaskRankPageCopy.
        GuildTaskRankPageCopy pPageCopy = (GuildTaskRankPageCopy)pParentPage;
        if (null == m_UIData.RankItemCopy || null == pPageCopy)
        {
            return null;
        }

        if (null == pPageCopy.PageGrid)
        {
            return null;
        }

        // Clones the row template under the parent page's grid.
        GameObject Obj = NGUITools.AddCloneChild(pPageCopy.PageGrid.gameObject, m_UIData.RankItemCopy, false);
		if(null == Obj){
			return null;
		}
		
        Obj.SetActive(true);
        // Rows take the name chosen by the list, not an index name.
        Obj.name = szName;

        GuildTaskRankItemCopy copy = new GuildTaskRankItemCopy();
        copy.Init(Obj);
        // Each row sets up its own head icon after its widgets are bound.
        copy.InitHeadIcon();
        return copy;
    }

    /// <summary>
    /// 刷新贡献榜单
    /// </summary>
    /// <param name="Msg"></param>
    private void RefrshGuildTaskRankData(IxbeLix.SCGuildTaskContribRanks Msg)
    {
        // A null message or an unset rank field shows the no-rank message.
        if (Msg != null && Msg.__isset.selfContribRank)
        {
            m_UIData.MyRankValueLabel_Text = Msg.SelfContribRank.ToString();
        }
        else
        {
            m_UIData.MyRankValueLabel_MsgId = (int)MESSAGE_ID.Guild_No_Task_Rank;
        }

        // A null message or missing page info passes null page ids, which clears the page data; 0
        // is passed in both cases.
        if (Msg != null && Msg.TaskContribPageInfos != null)
        {
            guildTaskRankListPage.OnRecvPageData(Msg.TaskContribPageInfos.PageIds, 0);
        }
        else
        {
            guildTaskRankListPage.OnRecvPageData(null, 0);
        }
    }

    /// <summary>
    /// 刷新奖品
    /// </summary>
    /// <param name="grid"></param>
    /// <param name="itemCopy"></param>
    /// <param name="prizeInfo"></param>
    /// <param name="setFunction"></param>
    /// <param name="isDouble"></param>
    public void ShowPrizeInfo(UIGrid grid, GameObject itemCopy, IxbeLix.PrizeInfo prizeInfo, System.Action<UIItemContent, bool> setFunction = null,  bool isDouble = false)
    {
        // Without a grid or a template there is nothing to fill, so the grid is left untouched.
        if (grid == null || itemCopy == null)
        {
            return;
        }

        // Hides the template so only clones show; the loop skips it, so it survives.
        itemCopy.SetActive(false);
        if (grid.TransList != null)
        {
            // Destroys every old item except the template, then clears the list of transforms.
            foreach (var item in grid.TransList)
            {
                if (item == null || item == itemCopy.transform)
                {
                    continue;
                }
                GameObject.DestroyImmediate(item.gameObject);
            }
            grid.TransList.Clear();
        }

        if (prizeInfo != null)
        {
            // One counter runs across both loops, so names continue: two number prizes and one
            // item prize become item_1, item_2 and item_3.
            int index = 0;
            if (prizeInfo.NumberPrizes != null && prizeInfo.NumberPrizes.Count > 0)
            {
                for (int i = 0, imax = prizeInfo.NumberPrizes.Count; i < imax; ++i)
                {
                    index += 1;
                    IxbeLix.NumberPrize data = prizeInfo.NumberPrizes[i];
                    GameObject item = NGUITools.AddChild(grid.gameObject, itemCopy);
                    item.SetActive(true);
                    item.name = "item_" + index;

                    UIItemContent script = item.GetComponent<UIItemContent>();
                    if (script != null)
                    {
                        script.Init(data);
                        if (setFunction != null)
                        {
                            setFunction(script, isDouble);
                        }
                    }
                }
            }
            // Item prizes come from mergeItemPrize and are added after the number prizes.
            if (prizeInfo.mergeItemPrize != null && prizeInfo.mergeItemPrize.Count > 0)
            {
                for (int i = 0, imax = prizeInfo.mergeItemPrize.Count; i < imax; ++i)
                {
                    index += 1;
                    IxbeLix.ItemPrize data = prizeInfo.mergeItemPrize[i];
                    GameObject item = NGUITools.AddChild(grid.gameObject, itemCopy);
                    item.SetActive(true);
                    item.name = "item_" + index;

                    UIItemContent script = item.GetComponent<UIItemContent>();
                    if (script != null)
                    {
                        script.Init(data);
                        if (setFunction != null)
                        {
                            setFunction(script, isDouble);
                        }
                    }
                }
            }
        }
        // Repositions even when prizeInfo is null, so an emptied grid is laid out again.
        grid.Reposition();
    }

    /// <summary>
    /// 当前进度条
    /// </summary>
    /// <param name="info"></param>
    /// <param name="index"></param>
    private void CreateNewProcessItem(IxbeLix.GuildTaskProcess info, int index)
    {
        // Keeps the template hidden, since clones copy its active state before being switched on.
        m_UIData.mTaskProgressItemTemplate_Active = false;
        GameObject item = NGUITools.AddChild(m_UIData.mTaskProgressGrid.gameObject, m_UIData.mTaskProgressItemTemplate.gameObject);
        item.SetActive(true);
        // Pads the index to two digits, so index 3 gives item_03 and names keep their order.
        item.name = "item_" + index.ToString("D2");

        TaskProgressItem itemObj = new TaskProgressItem();
        itemObj.Init(item);
        // The title is set from a message id, so it comes from the localized text.
        itemObj.TaskProgressItemTitle_MsgId = info.ProcessMsgId;
        // Shows progress as current over maximum: CurCount 2 and MaxCount 5 give "2/5".
        itemObj.TaskProgressItemValue_Text = info.CurCount.ToString() + "/" + info.MaxCount.ToString();
    }
}
