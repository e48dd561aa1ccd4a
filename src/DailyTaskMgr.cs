/*
 * Keeps one shared cache of daily course tasks for the task UI. InitData asks TaskManager for the
 * daily list, and SetData keeps only entries whose base task type is DAILY. SetData, AcceptTask,
 * UpdateTaskData and GetAwardFinish then call UpdateTaskListInfo, which reorders the cache,
 * recounts Complete tasks for TaskManager, and pushes the list to the daily panel when the task UI
 * is active. While IsGettingAward is true, the cache is still sorted but the panel is not redrawn
 * until GetAwardFinish clears the flag.
 */
using System;
using System.Collections.Generic;
using Thrift.Protocol;
using IxbeLix;
using UnityEngine;

public class DailyTaskMgr
{
    private int                     m_iCompleteCount;
    private List<CourseTaskData>    m_taskDataCache = new List<CourseTaskData>();
    private float                   m_reqInterval;
    private bool                    m_isGettingAward;
    /// <summary>
    /// Created lazily on the first GetInstance call and shared from then on.
    /// </summary>
    private static DailyTaskMgr     m_instance;
    public DailyTaskMgr() { }

    public static DailyTaskMgr GetInstance()
    {
        if (m_instance == null)
        {
            m_instance = new DailyTaskMgr();
        }

        return m_instance;
    }

    public bool HasInit()
    {
        // An empty cache reads as not initialised, so a server list with no daily tasks also
        // returns false.
        if(m_taskDataCache == null || m_taskDataCache.Count <= 0)
            return false;

        return true;
    }

    public List<CourseTaskData> getdailytask()
    {
        return m_taskDataCache;
    }

    public CourseTaskData GetOneTask()
    {
        if (m_taskDataCache == null || m_taskDataCache.Count <= 0)
                return null;

        // The cache is sorted after SetData, AcceptTask and a matched UpdateTaskData, so this
        // returns the Active task with the lowest CourseId.
        for (int i = 0; i < m_taskDataCache.Count; i++)
        {
            if (m_taskDataCache[i].State == CourseTaskState.Active)
            {
                return m_taskDataCache[i];
            }
        }
        return null;
    }

    public int GetCompleteTaskCount()
    {
        return m_iCompleteCount;
    }

    public bool IsGettingAward
    {
        get
        {
            return m_isGettingAward;
        }
        set
        {
            m_isGettingAward = value;
        }
    }

    public void SetCompleteTaskCount(short iCount)
    {
        // Notifies TaskManager on every call, so it re-checks completion state even when the count
        // is unchanged.
        m_iCompleteCount = iCount;
        TaskManager.getInstance().CheckTaskCompleteState();
    }

    /// <summary>
    /// 打开任务UI初始化数据
    /// </summary>
    public void InitData()
    {
        // Stores a realtime mark two seconds past the moment of the request.
        m_reqInterval = Time.realtimeSinceStartup + 2;
        TaskManager.getInstance().Send_CSReqCourseTaskInfosMsg(ETaskType.DAILY);
    }
    
    public void SetData(List<CourseTaskData> dataList)
    {
        if (dataList == null)
            return;

        DataLoader dataLoader = DataLoader.GetInstance();
        BaseTask tasktype = null;

        m_taskDataCache.Clear();
        foreach (CourseTaskData tData in dataList)
        {
            // The base task definition, looked up by CourseId, decides whether the entry belongs
            // in the daily list.
            tasktype = dataLoader.GetBaseTask(tData.CourseId);
            //列表过滤至只显示日常任务
            if (tasktype.Type == (int)ETaskType.DAILY)
            {
                m_taskDataCache.Add(tData);
            }
        }
        UpdateTaskListInfo();
    }

    /// <summary>
    /// 更新任务列表
    /// </summary>
    public void UpdateTaskListInfo()
    {
        //排序
        SortDailyTaskData();

        //正在领取奖励 则不更新列表
        if (IsGettingAward)
            return;

        // The sort above has already run, so the order and count stay current even when no panel
        // is open to show them.
        GUITask guiTask = DynamicUI.GetInstance().TaskUI;
        if (guiTask == null || !guiTask.IsActive())
            return;

        if (m_taskDataCache != null){
            if (guiTask.dailyTaskPanel != null){
                guiTask.dailyTaskPanel.UpdateList(m_taskDataCache);
            }
        }
    }

    /// <summary>
    /// 下发后进行分类排序
    /// 可领取的；未完成的；已完成的
    /// 每次刷新只需要排序一次，不要每次都排序
    /// </summary>
    private void SortDailyTaskData()
    {
        if (m_taskDataCache != null)
        {
            List<CourseTaskData> taskDataFinish = new List<CourseTaskData>();
            List<CourseTaskData> taskDataUnfinish = new List<CourseTaskData>();
            List<CourseTaskData> taskDataGetAward = new List<CourseTaskData>();
            List<CourseTaskData> taskDataClosed = new List<CourseTaskData>();
            // Counts Complete tasks during the split; after a full reload this reflects the
            // claimable daily tasks sent by the server.
            short taskCompleteCount = 0;

            // Splits tasks into buckets by state, in this order: Complete, Active, PRIZED, then
            // any other state. For example, Active 5, Complete 9, PRIZED 2 and Complete 3 become
            // Complete 3, Complete 9, Active 5, PRIZED 2, with a count of 2.
            foreach (CourseTaskData tData in m_taskDataCache)
            {
                //已达成,可领取奖励  放第1
                if (tData.State == CourseTaskState.Complete)
                {
                    ++taskCompleteCount;
                    taskDataFinish.Add(tData);
                }
                //未达成  放第2
                else if (tData.State == CourseTaskState.Active)
                {
                    taskDataUnfinish.Add(tData);
                }
                //已领取奖励  放第3
                else if (tData.State == CourseTaskState.PRIZED)
                {
                    taskDataGetAward.Add(tData);
                }
                else
                {
                    taskDataClosed.Add(tData);
                }
            }
            
            taskDataFinish.Sort(SortTaskData);
            taskDataUnfinish.Sort(SortTaskData);
            taskDataGetAward.Sort(SortTaskData);
            taskDataClosed.Sort(SortTaskData);

            // The cache is rebuilt in place, so callers holding the list from getdailytask see the
            // new order.
            m_taskDataCache.Clear();
            m_taskDataCache.AddRange(taskDataFinish);
            m_taskDataCache.AddRange(taskDataUnfinish);
            m_taskDataCache.AddRange(taskDataGetAward);
            m_taskDataCache.AddRange(taskDataClosed);
            SetCompleteTaskCount(taskCompleteCount);
        }
    }

    /// <summary>
    /// Orders ascending by CourseId, returning 1, -1 or 0 from comparisons rather than by
    /// subtraction.
    /// </summary>
    public int SortTaskData(CourseTaskData data1, CourseTaskData data2)
    {
        if(data1.CourseId > data2.CourseId)
        {
            return 1;
        }else if(data1.CourseId < data2.CourseId)
        {
            return -1;
        }

        return 0;
    }
    
    /// <summary>
    /// 接收任务UI消息
    /// 接任务消息
    /// </summary>
    public void AcceptTask(CourseTaskData tData)
    {
        if(m_taskDataCache != null)
        {
            // Appends the task; the sort in UpdateTaskListInfo then moves it into its state
            // bucket.
            m_taskDataCache.Add(tData);
            UpdateTaskListInfo();
        }
    }

    /// <summary>
    /// 更新任务数据
    /// </summary>
    public void UpdateTaskData(CourseTaskData tData)
    {
        if (m_taskDataCache != null && m_taskDataCache.Count > 0)
        {
            // Replaces only the first entry with the same CourseId. If nothing matches, the update
            // is not stored, but the list is still re-sorted and refreshed.
            for (int i = 0, j = m_taskDataCache.Count; i < j; i++)
            {
                if (m_taskDataCache[i].CourseId == tData.CourseId)
                {
                    m_taskDataCache[i] = tData;
                    break;
                }
            }
            UpdateTaskListInfo();
        }
        else
        {
            // With an empty cache, the update is not stored; only a Complete state sets the count
            // to 1.
            if (tData.State == CourseTaskState.Complete)
            {
                SetCompleteTaskCount(1);
            }
        }
    }

    /// <summary>
    /// 接收奖励CD结束后 领取奖励成功
    /// </summary>
    public void GetAwardSuccess(int taskID)
    {
        GUITask guiTask = DynamicUI.GetInstance().TaskUI;
        if (guiTask != null && guiTask.dailyTaskPanel != null)
        {
            // The flag takes the result of ShowFinishTween. While it is true, UpdateTaskListInfo
            // returns before touching the panel.
            IsGettingAward = guiTask.dailyTaskPanel.ShowFinishTween(taskID);
        }
    }

    /// <summary>
    /// 领取成功后刷新列表
    /// </summary>
    public void GetAwardFinish()
    {
        // The flag is cleared first so that the following refresh is not blocked.
        IsGettingAward = false;
        UpdateTaskListInfo();
    }

    public void Dispose()
    {
        // Clears the cache and count without notifying TaskManager and leaves IsGettingAward as it
        // is.
        m_taskDataCache.Clear();
        m_iCompleteCount = 0;
    }

    /// <summary>
    /// 请求领取任务奖励
    /// </summary>
    public void Send_CSCompleteCourseTaskMsg(int taskID)
    {
        CSCompleteCourseTaskMsg csReq = new CSCompleteCourseTaskMsg();
        // The request carries only the task's CourseId.
        csReq.CourseId = taskID;
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(csReq, 2f, true);
    }
}
