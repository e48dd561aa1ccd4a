/*
 * Task window that hosts three tabs (main, daily, social) sharing one TaskUIData. OnInitMainUI
 * binds the UI data, listens for system-switch updates, loads task data and initializes each
 * panel. OnInitMainUIResources then picks a starting tab and clicks its tab object through the tab
 * control. The close button, the back key and a disabled task system all close the window through
 * TaskManager.CloseUI, and OnDestroyUI unsubscribes and destroys the three panels.
 */
using UnityEngine;

public class GUITask : GUIBase
{
    TaskUIData m_uiData = null;
    MainTaskPanel m_mainTaskPanel = new MainTaskPanel();
    public MainTaskPanel mainTaskPanel { get { return m_mainTaskPanel; } }
    DailyTaskPanel m_dailyTaskPanel = new DailyTaskPanel();
    public DailyTaskPanel dailyTaskPanel { get { return m_dailyTaskPanel; } }
    SocialTaskPanel m_socialTaskPanel = new SocialTaskPanel();
    public SocialTaskPanel GetSocialTaskPanel()
    {
        return m_socialTaskPanel;
    }

    ETaskType m_curTaskType = ETaskType.NONE;
    public ETaskType curTaskType
    {
        get { return m_curTaskType; }
        set { m_curTaskType = value; }
    }

    #region UI
    [MonoToScriptFunAttribute("GUITask.OnClickTabBtn")]
    void OnClickTabBtn(MonoToScriptBase MonoParam)
    {
        // The tab type comes from the button's first UI int parameter, which defaults to 0.
        int iTaskType = MonoParam.GetUIParam1Int(0);
        ShowTaskByType((ETaskType)iTaskType);
    }
    void ShowTaskByType(ETaskType taskType)
    {
        curTaskType = taskType;
        // The claim flag is reset on every tab switch so an unfinished daily claim does not carry
        // over to the new tab.
        DailyTaskMgr.GetInstance().IsGettingAward = false;
        // Types with no case, such as NONE, leave every panel as it was.
        switch (taskType)
        {
            case ETaskType.MAIN:
                m_dailyTaskPanel.Close();
                m_mainTaskPanel.Show();
                m_socialTaskPanel.Close();
                break;
            case ETaskType.DAILY:
                m_mainTaskPanel.Close();
                m_dailyTaskPanel.Show();
                m_socialTaskPanel.Close();
                break;
            case ETaskType.SOCIAL:
                m_mainTaskPanel.Close();
                m_dailyTaskPanel.Close();
                m_socialTaskPanel.Show();
                break;
        }
    }

    [MonoToScriptFunAttribute("GUITask.OnClickGotoBtn")]
    void OnClickGotoBtn(MonoToScriptBase MonoParam)
    {
        // The target system id comes from the button's program parameter and defaults to 0.
        int iSystemId = MonoParam.GetProgramParam1Int(0);
        GotoEventHandler.GetInstance().GoTo(iSystemId);
    }

    [MonoToScriptFunAttribute("GUITask.OnClickCloseBtn")]
    void OnClickCloseBtn(MonoToScriptBase MonoParam)
    {
        // A daily claim still in progress is finished before closing, so the manager is not left
        // in the middle of a claim.
        if (DailyTaskMgr.GetInstance().IsGettingAward)
        {
            DailyTaskMgr.GetInstance().GetAwardFinish();
        }
        TaskManager.getInstance().CloseUI();
    }

    //MSG_SwitchSystem
    void CheckSystemSwitch(object objParam)
    {
        // Does nothing while the task system is still switched on; otherwise it closes the window.
        // It passes null because OnClickCloseBtn does not read its parameter.
        if (ServerInfoMgr.Instance.GetSystemSwitch(IxbeLix.ESystemSwitch.Task))
        {
            return;
        }
        OnClickCloseBtn(null);
    }
    #endregion

    #region GUI Function
    public override void OnInitMainUI()
    {
        // The UI data object is reused when the window is set up again, and Init rebinds it to the
        // current m_UIObject.
        if (m_uiData == null)
        {
            m_uiData = new TaskUIData();
        }
        m_uiData.Init(m_UIObject);

        EventMgr.Instance.RegisterEvent(EEventType.UpdateSystemSwitch, CheckSystemSwitch);

        TaskManager.getInstance().InitData();
        m_mainTaskPanel.InitView(m_uiData);
        m_dailyTaskPanel.InitView(m_uiData);
        m_socialTaskPanel.InitView(m_uiData);
        if (m_uiData.taskTabCtrl != null)
        {
            m_uiData.taskTabCtrl.RefreshChild();
        }
        // Starts as NONE until the first tab switch sets it.
        curTaskType = ETaskType.NONE;
        DailyTaskMgr.GetInstance().IsGettingAward = false;
    }

    public override void OnInitMainUIResources()
    {
        // Priority: an appointed type (>= 0) wins, then main tasks with completions, then daily,
        // then social, with MAIN as the default. Example: appointed -1, main 0, daily 2 gives
        // DAILY.
        ETaskType taskType = ETaskType.MAIN;
        if (TaskManager.getInstance().appointedTaskType >= 0)
        {
            taskType = (ETaskType)TaskManager.getInstance().appointedTaskType;
        }
        else if (TaskManager.getInstance().taskCompleteCount > 0)
        {
            taskType = ETaskType.MAIN;
        }
        else if (DailyTaskMgr.GetInstance().GetCompleteTaskCount() > 0)
        {
            taskType = ETaskType.DAILY;
        }
        else if (TaskManager.getInstance().SocialCompleteCount > 0)
        {
            taskType = ETaskType.SOCIAL;
        }

        // If the tab control or the chosen tab object is missing, no tab is clicked here.
        if (null != m_uiData.taskTabCtrl)
        {
            if (taskType == ETaskType.MAIN && null != m_uiData.mainTaskTab)
            {
                m_uiData.taskTabCtrl.PerformClickByObject(m_uiData.mainTaskTab);
            }
            else if (taskType == ETaskType.DAILY && null != m_uiData.dailyTaskTab)
            {
                m_uiData.taskTabCtrl.PerformClickByObject(m_uiData.dailyTaskTab);
            }
            else if (taskType == ETaskType.SOCIAL && null != m_uiData.interactionTaskTab)
            {
                m_uiData.taskTabCtrl.PerformClickByObject(m_uiData.interactionTaskTab);
            }
        }
    }

    public override void OnFocus(object obj)
    {
    }

    public override void OnDestroyUI()
    {
        EventMgr.Instance.UnRegisterEvent(EEventType.UpdateSystemSwitch, CheckSystemSwitch);

        m_mainTaskPanel.Destroy();
        m_dailyTaskPanel.Destroy();
        m_socialTaskPanel.Destroy();
    }

    public GameObject GetUIItemForGuide(int iIndex)
    {
        // Guide targets come only from the main panel while it is active; otherwise null is
        // returned.
        if (m_mainTaskPanel != null && m_mainTaskPanel.IsActive()) 
        {
            return m_mainTaskPanel.GetUIItemForGuide( iIndex );
        }

        return null;
    }
    #endregion GUI Function

    #region 回调函数
    /// <summary>
    /// 系统键返回事件(Android平台系统按键事件)
    /// </summary>
    /// <returns></returns>
    public override bool OnSystemKeyReturn()
    {
        // The back key closes the window directly and, unlike the close button, does not finish a
        // pending daily claim first.
        TaskManager.getInstance().CloseUI();
        return true;
    }
    #endregion
}
