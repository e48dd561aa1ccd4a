/*
 * Drives a social task panel by laying out one grid row per course task and handling the row
 * buttons, which reach it through MonoToScript under string names. Grid children are reused by
 * index, new ones are added from the item prefab, and surplus ones are hidden. Claiming an award
 * records the task with TaskManager as pending and sends a completion message. When the shared
 * award panel closes, the clicked row's parent plays a TweenScale, then a TimeMgr timer clears the
 * pending task, hides that row, forces a UI refresh and re-clamps the drag panel. InitView must
 * run before UpdateMainTaskInfoArray, and Show and Close register and remove the award-close event
 * in pairs.
 */
using System.Collections.Generic;
using IxbeLix;
using UnityEngine;

//专门处理任务面板
public class SocialTaskPanel
{
    GameObject m_panelGO;
    TaskUIData m_uiData;
    List<InteractionTaskItemCopy_UIData> m_TaskItemArray;

    int m_scaleUID;
    GameObject m_getAwardGo;

    public SocialTaskPanel()
    {
        MonoToScript.GetInstance().RegisterFunction("InteractionTaskPanel.ClickGetAwardBtn", OnClickGetAwardBtn);
        MonoToScript.GetInstance().RegisterFunction("InteractionTask.ClickGotoBtn", OnGoToBtnClick);
    }

    /// <summary>
    /// As a finalizer this only runs when the garbage collector collects the object, removing the
    /// two names the constructor registered.
    /// </summary>
    ~SocialTaskPanel()
    {
        MonoToScript.GetInstance().UnregisterFunction("InteractionTaskPanel.ClickGetAwardBtn");
        MonoToScript.GetInstance().UnregisterFunction("InteractionTask.ClickGotoBtn");
    }

    void AddEvent()
    {
        EventMgr.Instance.RegisterEvent(EEventType.PublicUI_AwardPanel_Close, OnPublicAwardPanelClose);
    }

    void RemoveEvent()
    {
        EventMgr.Instance.UnRegisterEvent(EEventType.PublicUI_AwardPanel_Close, OnPublicAwardPanelClose);
    }

    //收到领奖界面关闭事件
    void OnPublicAwardPanelClose(object obj)
    {
        // With no pending award task the method returns early, so an award panel closed for
        // another reason hides no row.
        CourseTaskData courseData = TaskManager.getInstance().GetCurrentGetAwardTaskData();
        if (courseData == null)
            return;

        TweenScale tweener = null;

        // m_getAwardGo is the parent of the award button last clicked, stored by
        // OnClickGetAwardBtn.
        if (m_getAwardGo != null)
        {
            if (null != (tweener = m_getAwardGo.GetComponent<TweenScale>()))
            {
                tweener.Play(true, TweenFinishCall);
            }
        }
    }

    //动画播放完毕后事件
    void TweenFinishCall(UITweener tweener)
    {
        if (null == tweener)
            return;

        // The timer id is kept so Destroy can unregister a timer that has not fired yet.
        m_scaleUID = TimeMgr.Instance.register(1, 0.1f, UpdateFinishTaskData, false);
    }

    void UpdateFinishTaskData(object objParam)
    {
        // The pending task is cleared first, so a later award-close event returns early in
        // OnPublicAwardPanelClose.
        TaskManager.getInstance().SetCurrentGetAwardTaskData(null);

        if (m_getAwardGo != null)
        {
            m_getAwardGo.SetActive(false);
        }

        TaskManager.getInstance().ForceUpdateSocialTaskUI();

        if(m_uiData== null)
        return;
        
        if(m_uiData.InteractionlistDragPanel!=null)
        {
            m_uiData.InteractionlistDragPanel.RestrictWithoutBoundsV(false, true);
        }
    }
    
    void OnGoToBtnClick(MonoToScriptBase monoParam)
    {
        if (monoParam == null)
            return;
        
        int unitID = monoParam.GetProgramParam1Int(0);
        
        GotoEventHandler.GetInstance().GoTo(unitID);
    }

    void OnClickGetAwardBtn(MonoToScriptBase MonoParam)
    {
        if (MonoParam == null)
            return;
        
        // A direct cast throws if the parameter is a different type; a null parameter passes
        // through as null.
        CourseTaskData courseData = (CourseTaskData) MonoParam.GetProgramParam1();

        if (MonoParam.transform!= null)
        {
            if(MonoParam.transform.parent!= null)
            m_getAwardGo = MonoParam.transform.parent.gameObject;
        }
        
        // Recorded as pending before the message is sent; OnPublicAwardPanelClose reads it back
        // later.
        TaskManager.getInstance().SetCurrentGetAwardTaskData(courseData);
        TaskManager.getInstance().Send_CSCompleteCourseTaskMsg(courseData);
    }
    
    public void InitView(TaskUIData uiData)
    {
        if (uiData == null)
            return;

        m_uiData = uiData;
        // The row template and award copy objects start hidden; rows are shown one by one as they
        // are filled.
        m_uiData.interactionTaskItemGO_Active = false;
        m_uiData.InteractionAwardCopyGO_Active = false;
    }
    
	private void ClearList()
    {
		if ((object)m_TaskItemArray == null || m_TaskItemArray.Count <= 0)
			return;

		for(int i=0; i<m_TaskItemArray.Count; i++)
		{
            InteractionTaskItemCopy_UIData obj = m_TaskItemArray [i];
			if(obj == null)
				continue;
			
			obj.Delete();
		}
		
		m_TaskItemArray.Clear();
	}
    
    public void UpdateMainTaskInfoArray(List<CourseTaskData> taskDataArray)
    {
		if((object)taskDataArray == null)
			return;
        
	    if(m_uiData == null || m_uiData.interactionTaskItemGO == null || m_uiData.interactionTaskItemsGrid == null)
	        return;
        
        m_TaskItemArray = new List<InteractionTaskItemCopy_UIData>();
	
	    for (int i = 0; i < taskDataArray.Count; i++)
	    {
	        CourseTaskData courseInfo = taskDataArray[i];
	        if (courseInfo == null)
	            continue;
		
		    InteractionTaskItemCopy_UIData taskItem = new InteractionTaskItemCopy_UIData();

		    // With 3 existing children and 5 tasks, indexes 0 to 2 reuse children and 3 and 4 get
		    // new prefab copies; a null task still uses up its index.
		    GameObject taskItemGO = GetOneGameobjectFromGrid(i, m_uiData.interactionTaskItemsGrid.gameObject, m_uiData.interactionTaskItemGO);
		    // Each row is renamed to its course id.
		    taskItemGO.name = courseInfo.CourseId.ToString();
		
		    taskItem.Init(taskItemGO);
		    taskItemGO.SetActive(true);
		    taskItem.UpdateTaskData(courseInfo);
	    }
	
	    // With 5 children and 3 tasks, children 3 and 4 are deactivated rather than destroyed.
	    HideTargetGridExcessGameobject(taskDataArray.Count, m_uiData.interactionTaskItemsGrid.gameObject);	
	    m_uiData.interactionTaskItemsGrid_Reposition();
    }
	    
	public static GameObject GetOneGameobjectFromGrid(int index, GameObject parent, GameObject prefab)
	{
		if (parent == null || prefab == null)
			return null;
		
		Transform curTrans;
		Transform parentTrans = parent.transform;
		int childCount = parentTrans.childCount;
		if (index < childCount)
		{
			curTrans = parentTrans.GetChild(index);
		}
		else
		{
			return NGUITools.AddChild(parent, prefab);
		}
		
		if (curTrans == null)
			return null;
		
		// Only reused children get their scale reset to one; the AddChild branch returns before
		// this line.
		curTrans.localScale = Vector3.one;
		GameObject destObj = curTrans.gameObject;
		return destObj;
	}
	
    public static void HideTargetGridExcessGameobject(int totalCount, GameObject parent)
	{
		if (parent == null)
			return;
		
		Transform parentTrans = parent.transform;
		int childCount = parentTrans.childCount;
		// Starting at totalCount leaves the first totalCount children untouched; if totalCount is
		// at least childCount, nothing is hidden.
		for (int i = totalCount; i < childCount; i++)
		{
			Transform trans = parentTrans.GetChild(i);
			if (trans == null)
				continue;
			
			GameObject go = trans.gameObject;
			if (go != null)
			{
				go.SetActive(false);
			}
		}
	}
    
    public void Close()
    {
        // The event is removed even when no UI data was set.
        RemoveEvent();
        if (m_uiData == null)
            return;
        m_uiData.InterctioniGroupTaskPanelGO_Active = false;
    }
    
    public void Show()
    {
        AddEvent();

        if (m_uiData != null)
            m_uiData.InterctioniGroupTaskPanelGO_Active = true;
        TaskManager.getInstance().InitInteractionTaskData();
    }
    
    public void Destroy()
    {
		ClearList();
        // Rows are deleted before the pending tween timer is unregistered.
        TimeMgr.Instance.unRegister(m_scaleUID);
    }
}
