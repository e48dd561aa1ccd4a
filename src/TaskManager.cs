/*
 * Keeps the client's lists of main-line and social (teacher-student) course tasks, and sends daily
 * tasks on to DailyTaskMgr. It talks to the server through Thrift messages. A full-list request
 * sends the cached data version for its type. The reply either refreshes the UI from the cached
 * lists, if the version is unchanged, or rebuilds the list for that type. Single-task update,
 * delete and award-result messages then patch the lists in place. Each UI refresh first sorts a
 * list and recounts its completed tasks, which fires a TaskStateChange event. The refresh only
 * reaches the panel when that type's refresh flag is set and the task UI is open on that tab.
 */
using System;
using System.Collections.Generic;
using IxbeLix;
using Thrift.Protocol;
using UnityEngine;

public class TaskManager
{
    /// <summary>
    /// Lazily created shared instance, returned by getInstance.
    /// </summary>
    private static TaskManager mInstance = null;

    /// <summary>
    /// Completed-task counts for the main and social lists. SortDailyTaskData recomputes them on
    /// every refresh. Their setters fire a total-count event only when the value actually changes.
    /// </summary>
    private int m_iCompleteCount = 0;
    private int m_iSocialComplateCount = 0;
    /// <summary>
    /// Cached task lists that the UI panels read. Full-list replies clear and refill them.
    /// Single-task messages replace, append to or remove from them.
    /// </summary>
    private List<CourseTaskData> m_curMainTaskDataArray = new List<CourseTaskData>();
    private List<CourseTaskData> m_curSocialTaskDataArray = new List<CourseTaskData>();
    private int m_appointedTaskType = -1; //指定打开的TaskUI的二级界面  
    /// <summary>
    /// Set to realtimeSinceStartup plus two seconds when the main or social list is requested. They
    /// are not read anywhere in this class.
    /// </summary>
    private float m_reqInterval = 0;
    private float m_InteractionreqInterval = 0;

    /// <summary>
    /// Creates the instance on the first call and returns the same object afterwards.
    /// </summary>
    public static TaskManager getInstance()
    {
        if (mInstance == null)
        {
            mInstance = new TaskManager();
        }
        return mInstance;
    }

    /// <summary>
    /// Cached counter id shown on completed-line placeholders. Zero means it has not been read from
    /// config yet.
    /// </summary>
    private int m_taskLineCompleteID = 0;
    public int appointedTaskType
    {
        get { return m_appointedTaskType; }
    }
    /// <summary>
    /// The task whose award the player last claimed. The award-result handler shows its prizes only
    /// when the result's CourseId matches it.
    /// </summary>
    private CourseTaskData m_getCurrentAwardTaskData = null;

    public CourseTaskData GetCurrentGetAwardTaskData()
    {
        return m_getCurrentAwardTaskData;
    }
    public void SetCurrentGetAwardTaskData(CourseTaskData data)
    {
        m_getCurrentAwardTaskData = data;
    }

    /// <summary>
    /// Turns both refresh flags on. It is called when the task UI closes, so the next data update
    /// repaints the panels again.
    /// </summary>
    public void InitData()
    {
        m_isCanREfreshMainUI = true;
        m_isCanRefrshSocialUI = true;
    }
    /// <summary>
    /// When false, UpdateMainTask returns before sorting or repainting. Both flags start false and
    /// are cleared after a successful award claim.
    /// </summary>
    private bool m_isCanREfreshMainUI = false;
    public bool IsCanRefreshMain
    {
        get { return m_isCanREfreshMainUI; }
        set { m_isCanREfreshMainUI = value; }
    }

    private bool m_isCanRefrshSocialUI = false;
    public bool IsCanRefreshSocialUI
    {
        get { return m_isCanRefrshSocialUI; }
        set { m_isCanRefrshSocialUI = value; }
    }

    //route表（系统数据表）版本ID，变化则更新/启用新的数据（解决没有清缓存导致无法更新数据的问题）
    private int m_mainVersion = 0;
    private int m_dailyVersion = 0;
    private int m_socialVersion = 0;
    /// <summary>
    /// Stores the version that the server sent for one task type. Types other than MAIN, DAILY and
    /// SOCIAL are ignored.
    /// </summary>
    private void SetTaskDataVersion(ETaskType eType, int version)
    {
        switch (eType)
        {
            case ETaskType.MAIN:
                {
                    m_mainVersion = version;
                    break;
                }
            case ETaskType.DAILY:
                {
                    m_dailyVersion = version;
                    break;
                }
            case ETaskType.SOCIAL:
                {
                    m_socialVersion = version;
                    break;
                }
        }
    }
    /// <summary>
    /// Returns the cached version for a type, or 0 for unknown types and before any reply has been
    /// stored.
    /// </summary>
    private int GetTaskDataVersion(ETaskType eType)
    {
        int retVersionId = 0;

        switch (eType)
        {
            case ETaskType.MAIN:
                {
                    retVersionId = m_mainVersion;
                    break;
                }

            case ETaskType.DAILY:
                {
                    retVersionId = m_dailyVersion;
                    break;
                }

            case ETaskType.SOCIAL:
                {
                    retVersionId = m_socialVersion;
                    break;
                }
        }

        return retVersionId;
    }

    /// <summary>
    /// Setting the same value again does nothing. A new value triggers CheckTaskCompleteState, so a
    /// recount that finds no change fires no event.
    /// </summary>
    public int taskCompleteCount
    {
        get
        {
            return m_iCompleteCount;
        }
        set
        {
            if (m_iCompleteCount != value)
            {
                m_iCompleteCount = value;
                CheckTaskCompleteState();
            }
        }
    }
    public int SocialCompleteCount
    {
        get
        {
            return m_iSocialComplateCount;
        }
        set
        {
            if (m_iSocialComplateCount != value)
            {
                m_iSocialComplateCount = value;
                CheckTaskCompleteState();
            }
        }
    }

    /// <summary>
    /// Maps a task type to its cached list. DAILY and every other type return null, because daily
    /// tasks live in DailyTaskMgr.
    /// </summary>
    public List<CourseTaskData> GetMainTaskArray(ETaskType eType)
    {
        List<CourseTaskData> curArray = null;
        if (eType == ETaskType.MAIN)
            curArray = m_curMainTaskDataArray;
        else if (eType == ETaskType.SOCIAL)
            curArray = m_curSocialTaskDataArray;
        return curArray;
    }

    /// <summary>
    /// Removes the entry with the matching CourseId from the MAIN or SOCIAL list, then runs the
    /// normal refresh. The refresh still honours the refresh flag.
    /// </summary>
    public void DeleteOneTask(ETaskType eType, int taskID)
    {
        List<CourseTaskData> dataArray = GetMainTaskArray(eType);

        if (dataArray != null && dataArray.Count > 0)
        {
            for (int i = 0; i < dataArray.Count; i++)
            {
                CourseTaskData data = dataArray[i];
                if (data != null)
                {
                    if (data.CourseId == taskID)
                    {
                        dataArray.Remove(data);
                    }
                }
            }
        }

        if (eType == ETaskType.MAIN)
            UpdateMainTask();
        else if (eType == ETaskType.SOCIAL)
            UpdateInteractionTask();
    }

    /// <summary>
    /// Changes only the State of the first entry with this id and does not repaint. The
    /// award-result handler uses it while social refresh is switched off.
    /// </summary>
    private void UpdateOneTaskByTaskId(ETaskType eType, int taskId, CourseTaskState state)
    {
        List<CourseTaskData> dataArray = GetMainTaskArray(eType);
        if (dataArray == null)
            return;

        if (dataArray.Count > 0)
        {
            for (int i = 0; i < dataArray.Count; i++)
            {
                CourseTaskData data = dataArray[i];
                if (data == null)
                    continue;

                if (data.CourseId == taskId)
                {
                    data.State = state;
                    break;
                }
            }
        }
    }

    /// <summary>
    /// 更新/添加单个任务数据
    /// </summary>
    public void UpdateOneTask(ETaskType eType, CourseTaskData data)
    {
        // A null task is ignored and causes no UI refresh.
        if (data == null)
            return;

        // Replaces the first entry with the same CourseId in place, keeping its position until the
        // next sort. If there is no match, the task is appended.
        List<CourseTaskData> dataArray = GetMainTaskArray(eType);
        bool bSearch = true;
        if (dataArray != null)
        {
            if (dataArray.Count > 0)
            {
                for (int i = 0; i < dataArray.Count; i++)
                {
                    CourseTaskData curData = dataArray[i];
                    if (curData == null)
                        continue;

                    if (curData.CourseId == data.CourseId)
                    {
                        dataArray[i] = data;
                        bSearch = false;
                        break;
                    }
                }
            }

            if (bSearch)
            {
                dataArray.Add(data);
            }
        }
        else
        {
            // This branch runs only when GetMainTaskArray returns null. That happens for types
            // other than MAIN and SOCIAL, since those two fields are always initialised and only
            // cleared.
            dataArray = new List<CourseTaskData>();
            dataArray.Add(data);
            if (eType == ETaskType.MAIN)
                m_curMainTaskDataArray = dataArray;
            else if (eType == ETaskType.SOCIAL)
                m_curSocialTaskDataArray = dataArray;
        }

        //更新UI  
        if (eType == ETaskType.MAIN)
            UpdateMainTask();
        else if (eType == ETaskType.SOCIAL)
            UpdateInteractionTask();
    }

    /// <summary>
    /// Searches the main list first, then the social list, and returns the first entry with the
    /// given id, or null.
    /// </summary>
    public CourseTaskData GetCurTaskById(int taskId)
    {
        if (m_curMainTaskDataArray != null)
        {
            foreach (CourseTaskData data in m_curMainTaskDataArray)
            {
                if (data != null && data.CourseId == taskId)
                {
                    return data;
                }
            }
        }
        if (m_curSocialTaskDataArray != null)
        {
            foreach (CourseTaskData data in m_curSocialTaskDataArray)
            {
                if (data != null && data.CourseId == taskId)
                {
                    return data;
                }
            }
        }
        return null;
    }
    /// <summary>
    /// Adds the daily, main and social completed counts and broadcasts the sum. For example, 2
    /// daily + 1 main + 0 social fires TaskStateChange with 3.
    /// </summary>
    public void CheckTaskCompleteState()
    {
        int iDailyCompleteCount = DailyTaskMgr.GetInstance().GetCompleteTaskCount();
        int iTotalCount = iDailyCompleteCount + taskCompleteCount + SocialCompleteCount;
        EventMgr.Instance.FireEvent(EEventType.TaskStateChange, iTotalCount);
    }

    /// <summary>
    /// Destroys every open dynamic UI before creating the task UI as the main view, so only one
    /// dynamic screen stays open.
    /// </summary>
    public void ShowUI()
    {
        // close lasted dynamic ui
        DynamicUI.GetInstance().DestroyAllUI();
        DynamicUI.GetInstance().CreateUI(GUIDefines.UI_ASSET_ID.TaskUI, GUIBase.EUIShowType.Main);
    }

    /// <summary>
    /// Stores the requested sub-panel for the task UI to read through appointedTaskType. The
    /// default of -1 means no specific sub-panel.
    /// </summary>
    public void ShowUIByTaskType(int taskType = -1)
    {
        m_appointedTaskType = taskType;
        ShowUI();
    }

    /// <summary>
    /// Resets the refresh flags and the chosen sub-panel before returning to the root UI. A later
    /// ShowUI without a type then opens with no sub-panel chosen.
    /// </summary>
    public void CloseUI()
    {
        InitData();//销毁界面时重置状态

        m_appointedTaskType = -1;
        DynamicUI.GetInstance().ReturnToRootUI();
    }

    /// <summary>
    /// Sorts the list with completed tasks first, then counts entries in the Complete state and
    /// stores the count through the property setters. This happens whether or not the UI is open.
    /// </summary>
    private void SortDailyTaskData(ETaskType type)
    {
        List<CourseTaskData> dataArray = GetMainTaskArray(type);
        if (dataArray == null)
            return;
        dataArray.Sort(SortTaskData);
        short completeCount = 0;

        foreach (CourseTaskData data in dataArray)
        {
            if (data.State == CourseTaskState.Complete)
                completeCount++;
        }
        SetCompleteTaskCount(type, completeCount);
    }

    private void SetCompleteTaskCount(ETaskType type, int count)
    {
        if (type == ETaskType.MAIN)
        {
            taskCompleteCount = count;
        }
        else if (type == ETaskType.SOCIAL)
        {
            SocialCompleteCount = count;
        }
    }

    /// <summary>
    /// Complete tasks sort before all others, and ties are ordered by ascending CourseId. For
    /// example, a Complete task 7 comes before an in-progress task 3, and in-progress task 3 comes
    /// before in-progress task 9. A null on either side compares as equal.
    /// </summary>
    public int SortTaskData(CourseTaskData data1, CourseTaskData data2)
    {
        if (data1 == null || data2 == null)
            return 0;
        if (data1.State == CourseTaskState.Complete && data2.State != CourseTaskState.Complete)
            return -1;
        else if (data1.State != CourseTaskState.Complete && data2.State == CourseTaskState.Complete)
            return 1;
        return data1.CourseId.CompareTo(data2.CourseId);
    }

    /// <summary>
    /// Reads DaliyMainTaskCounterID from the random-main-task config on first use and caches it. If
    /// the config or its section is missing, it returns 0, and later calls try again.
    /// </summary>
    private int GetTaskLineCompleteID()
    {
        if (m_taskLineCompleteID != 0)
            return m_taskLineCompleteID;

        NewBaseCfg cfg = DataLoader.GetInstance().GetNewBaseCfg();
        if (cfg != null)
        {
            RandomMainTaskCfg randomMainTask = cfg.RandomMainTaskCfg;
            if (randomMainTask != null)
            {
                m_taskLineCompleteID = randomMainTask.DaliyMainTaskCounterID;
            }
        }
        return m_taskLineCompleteID;
    }

    #region 主线任务数据处理

    /// <summary>
    /// Requests the full main-task list with the cached main version. The reply arrives in
    /// Recv_SCAllCourseTasksMsg.
    /// </summary>
    public void InitMainTaskData()
    {
        m_reqInterval = Time.realtimeSinceStartup + 2;
        Send_CSReqCourseTaskInfosMsg(ETaskType.MAIN);
    }

    /// <summary>
    /// Rebuilds the main list from the reply. It keeps only tasks whose config type is MAIN, then
    /// appends one placeholder per not-yet-open line, and finally refreshes.
    /// </summary>
    private void SetMainTaskData(List<CourseTaskData> dataList, Dictionary<byte, int> notOpenDic)
    {
        DataLoader dataLoader = DataLoader.GetInstance();
        m_curMainTaskDataArray.Clear();

        if (dataList != null)
        {
            for (int i = 0; i < dataList.Count; i++)
            {
                CourseTaskData taskData = dataList[i];
                if (taskData == null)
                    continue;

                BaseTask baseTask = dataLoader.GetBaseTask(taskData.CourseId);
                if (baseTask != null && baseTask.Type == (byte)ETaskType.MAIN)
                {
                    m_curMainTaskDataArray.Add(taskData);
                }
            }
        }
        // Each pair holds a line id and a line message value. The line becomes a placeholder row
        // with m_LineType set, instead of a real task.
        if (notOpenDic != null)
        {
            foreach (var pair in notOpenDic)
            {
                CourseTaskData data = new CourseTaskData();
                data.m_LineType = true;
                data.m_Line = pair.Key;
                data.m_Lime_message = pair.Value;
                // A value of 0 marks the line as completed and replaces its message with the
                // configured completion counter id. Any other value is kept and the line stays
                // incomplete.
                if (pair.Value == 0)
                {
                    data.m_lineisComplete = true;
                    data.m_Lime_message = GetTaskLineCompleteID();
                }
                else
                    data.m_lineisComplete = false;
                // A placeholder is added only when the line has SocialTaskActive config, which
                // supplies its sprite, go-to target and icon. Lines without config are dropped.
                SocialTaskActive socialTask = dataLoader.GetSocialTaskActive(pair.Key);

                if (socialTask != null)
                {
                    data.m_inactiveSprite = socialTask.InactiveSprite;
                    data.m_goto = socialTask.InactiveGoTo;
                    data.m_icon = socialTask.InactiveIcon;
                    m_curMainTaskDataArray.Add(data);
                }

            }
        }
        UpdateMainTask();
    }

    /// <summary>
    /// Turns main refresh back on and repaints. This is the way to resume after an award claim
    /// switched refresh off.
    /// </summary>
    public void ForceUpdateMainTaskUI()
    {
        IsCanRefreshMain = true;
        UpdateMainTask();
    }

    public void ForceUpdateSocialTaskUI()
    {
        IsCanRefreshSocialUI = true;
        UpdateInteractionTask();
    }

    /// <summary>
    /// Sorting and recounting happen only when refresh is allowed. The panel is updated only if the
    /// task UI exists, is active and is showing the main tab.
    /// </summary>
    private void UpdateMainTask()
    {
        if (IsCanRefreshMain == false)
            return;
        if (m_curMainTaskDataArray == null)
            return;

        // Sorting here also updates taskCompleteCount, which can fire the total-count event even
        // when the UI is closed.
        SortDailyTaskData(ETaskType.MAIN);
        GUITask taskUI = DynamicUI.GetInstance().TaskUI;
        if (taskUI == null || !taskUI.IsActive())
            return;
        if (taskUI.curTaskType != ETaskType.MAIN)
            return;

        if (taskUI.mainTaskPanel != null)
        {
            taskUI.mainTaskPanel.UpdateMainTaskInfoArray(m_curMainTaskDataArray);
        }

    }
    #endregion  


    #region 师生任务

    /// <summary>
    /// Requests the full social-task list with the cached social version.
    /// </summary>
    public void InitInteractionTaskData()
    {
        m_InteractionreqInterval = Time.realtimeSinceStartup + 2;
        Send_CSReqCourseTaskInfosMsg(ETaskType.SOCIAL);
    }

    /// <summary>
    /// 师生任务设置数据
    /// </summary>
    /// <param name="dataList"></param>
    private void SetSocialTaskData(List<CourseTaskData> dataList, Dictionary<byte, int> notOpenDic)
    {
        // Same rebuild as SetMainTaskData, but applied to social tasks.
        m_curSocialTaskDataArray.Clear();
        DataLoader loader = DataLoader.GetInstance();
        if (dataList != null)
        {
            for (int i = 0; i < dataList.Count; i++)
            {
                CourseTaskData taskData = dataList[i];
                if (taskData == null)
                    continue;

                BaseTask baseTask = loader.GetBaseTask(taskData.CourseId);
                // Social tasks in the NotActive state are skipped, so only active and later states
                // are listed.
                if (baseTask != null && baseTask.Type == (byte)ETaskType.SOCIAL && taskData.State != CourseTaskState.NotActive)
                {
                    taskData.m_Line = baseTask.Line; //线在任务界面需用线数据，服务器只会发线ID给客户端，所以需客户端自行设置
                    m_curSocialTaskDataArray.Add(taskData);
                }
            }
        }
        if (notOpenDic != null)
        {
            foreach (var pair in notOpenDic)
            {
                CourseTaskData data = new CourseTaskData();
                data.m_LineType = true;
                data.m_Line = pair.Key;
                data.m_Lime_message = pair.Value;
                if (pair.Value == 0)
                {
                    data.m_lineisComplete = true;
                    data.m_Lime_message = GetTaskLineCompleteID();
                }
                else
                    data.m_lineisComplete = false;
                SocialTaskActive socialTask = loader.GetSocialTaskActive(pair.Key);
                if (socialTask != null)
                {
                    data.m_inactiveSprite = socialTask.InactiveSprite;
                    data.m_goto = socialTask.InactiveGoTo;
                    data.m_icon = socialTask.InactiveIcon;
                    m_curSocialTaskDataArray.Add(data);
                }

            }
        }
        UpdateInteractionTask();
    }

    private void AddCompleteLineToArray(List<CourseTaskData> taskDataArray)
    {
    }

    /// <summary>
    /// Follows the same gating as UpdateMainTask, but for the social tab and the social panel.
    /// </summary>
    private void UpdateInteractionTask()
    {
        if (IsCanRefreshSocialUI == false)
            return;
        if (m_curSocialTaskDataArray == null)
            return;
        SortDailyTaskData(ETaskType.SOCIAL);

        GUITask taskUI = DynamicUI.GetInstance().TaskUI;
        if (taskUI == null || !taskUI.IsActive())
            return;
        if (taskUI.curTaskType != ETaskType.SOCIAL)
            return;

        if (taskUI.GetSocialTaskPanel() == null)
            return;

        taskUI.GetSocialTaskPanel().UpdateMainTaskInfoArray(m_curSocialTaskDataArray);
    }
    #endregion  
    #region 释放资源和界面相关
    /// <summary>
    /// Destroys the task UI, disposes the daily manager and empties both lists. The refresh flags,
    /// the completed counts and the cached line id are left as they are.
    /// </summary>
    public void Dispose()
    {
        DynamicUI.GetInstance().DestroyUI(GUIDefines.UI_ASSET_ID.TaskUI);
        DailyTaskMgr.GetInstance().Dispose();
        if (m_curMainTaskDataArray != null)
        {
            m_curMainTaskDataArray.Clear();
        }
        if (m_curSocialTaskDataArray != null)
        {
            m_curSocialTaskDataArray.Clear();
        }
        // Versions return to 0, so the next full-list request reports no cached data.
        m_mainVersion = 0;
        m_dailyVersion = 0;
        m_socialVersion = 0;
    }
    #endregion
    #region 游戏客户端与Thrift通讯的网络接口的操作,

    /// <summary>
    /// Sends the stored version for the type so that the reply can be compared with it. After
    /// Dispose, or before any reply, the version sent is 0.
    /// </summary>
    public void Send_CSReqCourseTaskInfosMsg(ETaskType taskType)
    {
        CSReqCourseTaskInfosMsg _info = new CSReqCourseTaskInfosMsg();
        _info.TaskType = (byte)taskType;
        _info.Version = GetTaskDataVersion(taskType);
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(_info);
    }


    //通讯-----客户端接收服务器的消息  
    public void Recv_SCAllCourseTasksMsg(Thrift.Protocol.TBase _info)
    {
        SCAllCourseTasksMsg msg = (SCAllCourseTasksMsg)(_info);
        ETaskType eType = (ETaskType)msg.TaskType;
        // An unchanged version means the cached lists are still current. Only the matching UI
        // refresh runs, and the task list in the message is not processed.
        if (msg.Version == GetTaskDataVersion(eType))
        {
            if (eType == ETaskType.MAIN)
                UpdateMainTask();
            else if (eType == ETaskType.SOCIAL)
                UpdateInteractionTask();
            else if (eType == ETaskType.DAILY)
                DailyTaskMgr.GetInstance().UpdateTaskListInfo();
            return;
        }

        // Every task in the reply is sorted into a bucket by its config type, not by the type the
        // reply was sent for. Tasks without config are skipped.
        List<CourseTaskData> dailyTaskList = new List<CourseTaskData>();//日常任务
        List<CourseTaskData> mainTaskList = new List<CourseTaskData>();//主线任务
        List<CourseTaskData> socialTaskList = new List<CourseTaskData>();//师生任务
        if (msg.CourseTaskList != null)
        {
            for (int i = 0, iCount = msg.CourseTaskList.Count; i < iCount; i++)
            {
                CourseTaskData data = msg.CourseTaskList[i];
                ETaskType type = ETaskType.MAIN;
                if (data == null)
                    continue;

                BaseTask baseTask = DataLoader.GetInstance().GetBaseTask(data.CourseId);
                if (baseTask == null)
                    continue;
                // Types other than MAIN, DAILY and SOCIAL match no case below, and their tasks are
                // dropped.
                type = (ETaskType)baseTask.Type;

                switch (type)
                {
                    case ETaskType.MAIN:
                        mainTaskList.Add(data);
                        break;
                    case ETaskType.DAILY:
                        dailyTaskList.Add(data);
                        break;
                    case ETaskType.SOCIAL:
                        socialTaskList.Add(data);
                        break;
                }

            }
        }
        // The new version is stored before the lists are rebuilt. Only the bucket that matches the
        // reply's own type is applied, and the other buckets are discarded.
        SetTaskDataVersion(eType, msg.Version);

        switch (eType)
        {
            case ETaskType.MAIN:
                SetMainTaskData(mainTaskList, msg.LineMessage);
                break;
            case ETaskType.DAILY:
                // An empty daily bucket leaves DailyTaskMgr's existing data untouched.
                if (dailyTaskList.Count > 0)
                {
                    DailyTaskMgr.GetInstance().SetData(dailyTaskList);
                }
                break;
            case ETaskType.SOCIAL:
                SetSocialTaskData(socialTaskList, msg.LineMessage);
                break;
        }
    }
    /// <summary>
    /// Passes the request on to DailyTaskMgr and returns its task, or null.
    /// </summary>
    public IxbeLix.CourseTaskData GetOneTask()
    {
        CourseTaskData task = DailyTaskMgr.GetInstance().GetOneTask();
        if (task != null)
        {
            return task;
        }

        return null;
    }

    /// <summary>
    /// 完成任务  
    /// </summary>  
    public void Send_CSCompleteCourseTaskMsg(CourseTaskData sengData)
    {
        // Only a task already in the Complete state can be claimed. Null or unfinished tasks send
        // nothing.
        if (sengData == null)
            return;
        if (sengData.State != CourseTaskState.Complete)
            return;
        CSCompleteCourseTaskMsg _info = new CSCompleteCourseTaskMsg();
        _info.CourseId = sengData.CourseId;
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(_info, 2f, false);
    }

    /// <summary>
    /// 收到领奖结果数据后  
    /// </summary> 
    public void Recv_SCCompleteCourseTaskResultMsg(Thrift.Protocol.TBase _info)
    {
        // A failed claim returns at once, leaving the task lists and the award display unchanged.
        SCCompleteCourseTaskResultMsg msg = (SCCompleteCourseTaskResultMsg)(_info);
        if (!msg.Result)
        {
            return;
        }
        BaseTask task = DataLoader.GetInstance().GetBaseTask(msg.CourseId);
        if (task == null)
            return;

        ETaskType eType = (ETaskType)task.Type;
        switch (eType)
        {
            case ETaskType.SOCIAL:
                // Turning refresh off stops later social updates from repainting the panel until
                // ForceUpdateSocialTaskUI or CloseUI turns it back on. The task is then marked
                // PRIZED in the cache without a repaint.
                IsCanRefreshSocialUI = false;
                UpdateOneTaskByTaskId(ETaskType.SOCIAL, msg.CourseId, CourseTaskState.PRIZED);
                if (m_getCurrentAwardTaskData != null && msg.CourseId == m_getCurrentAwardTaskData.CourseId)
                {
                    if (m_getCurrentAwardTaskData.PrizeInfos != null)
                    {
                        PublicUIMgr.Instance.UpdateAwardsByPrizeList
                            (PublicAwardPanel.AwardsType.None,
                          m_getCurrentAwardTaskData.PrizeInfos.NumberPrizes,
                          m_getCurrentAwardTaskData.PrizeInfos.mergeItemPrize,
                          false,
                          MESSAGE_ID.MainTask_GetAwards_Success_Tips);
                    }
                }
                break;
            case ETaskType.DAILY:
                DailyTaskMgr.GetInstance().GetAwardSuccess(msg.CourseId);
                break;
            case ETaskType.MAIN:
                // Main refresh is switched off, but unlike the social case the cached task state
                // is not changed here. Later updates to the main list wait for
                // ForceUpdateMainTaskUI or CloseUI before they reach the panel.
                IsCanRefreshMain = false;
                if (m_getCurrentAwardTaskData != null && msg.CourseId == m_getCurrentAwardTaskData.CourseId)
                {
                    if (m_getCurrentAwardTaskData.PrizeInfos != null)
                    {
                        PublicUIMgr.Instance.UpdateAwardsByPrizeList
                            (PublicAwardPanel.AwardsType.None, 
                          m_getCurrentAwardTaskData.PrizeInfos.NumberPrizes,
                          m_getCurrentAwardTaskData.PrizeInfos.mergeItemPrize,
                          false,
                          MESSAGE_ID.MainTask_GetAwards_Success_Tips);
                    }
                }
                break;
        }

    }

    /// <summary> 
    /// 更新单个任务数据
    /// </summary>
    /// <param name="_info"></param>
    public void Recv_SCUpdateCourseTaskMsg(Thrift.Protocol.TBase _info)
    {
        // The task type comes from the local config for the task's CourseId. Messages with no task
        // data or an unknown id are ignored.
        SCUpdateCourseTaskMsg msg = (SCUpdateCourseTaskMsg)(_info);
        if (msg.TaskData == null)
            return;

        BaseTask task = DataLoader.GetInstance().GetBaseTask(msg.TaskData.CourseId);
        if (task == null)
            return;

        ETaskType eType = (ETaskType)task.Type;
        switch (eType)
        {
            case ETaskType.MAIN:
                UpdateOneTask(ETaskType.MAIN, msg.TaskData);
                break;
            case ETaskType.DAILY:
                DailyTaskMgr.GetInstance().UpdateTaskData(msg.TaskData);
                break;
            // Random tasks have no list in this class, so their updates are dropped.
            case ETaskType.RANDOM:
                break;
            case ETaskType.SOCIAL:
                UpdateOneTask(ETaskType.SOCIAL, msg.TaskData);
                break;
        }
    }

    /// <summary>
    /// 删除任务
    /// </summary>
    /// <param name="_info"></param>
    public void revDelTaskMsg(Thrift.Protocol.TBase _info)
    {
        // Only main and social deletions change the cached lists. Daily, random and announce
        // deletions are ignored here.
        SCDelCourseTaskMsg msg = (SCDelCourseTaskMsg)(_info);
        if (msg == null)
            return;

        BaseTask task = DataLoader.GetInstance().GetBaseTask(msg.CourseId);
        if (task == null)
            return;

        ETaskType eType = (ETaskType)task.Type;
        switch (eType)
        {
            case ETaskType.MAIN:
                DeleteOneTask(ETaskType.MAIN, msg.CourseId);
                break;
            case ETaskType.DAILY:

                break;
            case ETaskType.RANDOM:
                break;
            case ETaskType.ANNOUNCE:
                break;
            case ETaskType.SOCIAL:
                DeleteOneTask(ETaskType.SOCIAL, msg.CourseId);
                break;
        }
    }
    #endregion
    /// <summary>
    /// Destroys every child of the given transform, and does nothing when the transform is null.
    /// </summary>
    public static void DeleteTransformAllObject(Transform trans)
    {
        Transform deleteObjTransform = trans;
        if (deleteObjTransform != null)
        {
            for (int i = 0; i < deleteObjTransform.childCount; i++)
            {
                Transform childTranform = deleteObjTransform.GetChild(i);
                if (childTranform != null && childTranform.gameObject != null)
                {
                    GlobalFunction.DestroyObject(childTranform.gameObject, true);
                    // The index steps back after each destroy so that the same slot is read again.
                    // This relies on the destroyed child leaving the parent's child list at once.
                    --i;
                }
            }
        }
    }
    /// <summary>
    /// Applies the selected or normal look to a UI state container, and does nothing for a null
    /// container.
    /// </summary>
    public static void SetSelectState(UIStateContents contents, UIStateContents.State state)
    {
        if (contents != null)
        {
            switch (state)
            {
                case UIStateContents.State.Selected:
                    contents.OnSelectedState();
                    break;
                case UIStateContents.State.Normal:
                    contents.OnNormalState();
                    break;
                // The Disable state has no handler, so the container keeps its current look.
                case UIStateContents.State.Disable:
                    break;
            }
        }
    }
}
