/*
 * Drives the main task list panel: it binds to widgets from a TaskUIData, builds one item per
 * CourseTaskData and handles the goto, tips and award buttons. Button callbacks are registered by
 * name with MonoToScript in the constructor. Claiming an award sends a completion message and
 * remembers the clicked item; when the shared award panel later closes, that item plays its scale
 * tween, and after a timer the pending task is cleared and the list refreshed. Show and Close
 * subscribe and unsubscribe the award-panel-close event, so the animation only follows while the
 * panel is shown.
 */
using System;
using System.Collections.Generic;
using IxbeLix;
using UnityEngine;

public class MainTaskPanel
{
	private GameObject m_panelGO;
	private TaskUIData m_uiData;
	private List<GroupUpTaskItemCopy_UIData> m_TaskItemArray;
	private GameObject m_getAwardGo;
	private int m_scaleUID;

	/// <summary>
	/// The string keys are how button clicks reach these handlers; each handler receives the
	/// clicked MonoToScriptBase.
	/// </summary>
	public MainTaskPanel()
	{
		MonoToScript.GetInstance().RegisterFunction("MainTaskPanel.ClickGetAwardBtn", OnClickGetAwardBtn);
		MonoToScript.GetInstance().RegisterFunction("GUITask.ClickGotoBtn", OnGoToBtnClick);
		MonoToScript.GetInstance().RegisterFunction("GUITask.ClicktipsBtn", OnClickTipsBtn);
		MonoToScript.GetInstance().RegisterFunction("GUITask.ClosetipsBtn", OnCloseTipsBtn);
	}

	/// <summary>
	/// Unregistering happens only when the garbage collector finalizes this object, not in Close or
	/// Destroy.
	/// </summary>
	~MainTaskPanel()
	{
		MonoToScript.GetInstance().UnregisterFunction("MainTaskPanel.ClickGetAwardBtn");
		MonoToScript.GetInstance().UnregisterFunction("GUITask.ClickGotoBtn");
		MonoToScript.GetInstance().UnregisterFunction("GUITask.ClicktipsBtn");
		MonoToScript.GetInstance().UnregisterFunction("GUITask.ClosetipsBtn");
	}

	public bool IsActive()
	{
		return this.m_panelGO != null && this.m_panelGO.activeInHierarchy;
	}

	private void OnGoToBtnClick(MonoToScriptBase monoParam)
	{
		if (monoParam == null)
		{
			return;
		}
        // The button's first int parameter is the goto id; level checks and routing happen in
        // GotoEventHandler.GoTo.
        int id = monoParam.GetProgramParam1Int(0);

		GotoEventHandler.GetInstance().GoTo(id);
	}

	private void OnClickGetAwardBtn(MonoToScriptBase MonoParam)
	{
		if (MonoParam == null)
			return;
		// The button's parent is the list item; it is kept so OnPublicAwardPanelClose can animate
		// it after the reward is shown.
		if (MonoParam.transform != null && MonoParam.transform.parent != null)
			m_getAwardGo = MonoParam.transform.parent.gameObject;

		CourseTaskData taskData = (CourseTaskData)MonoParam.GetProgramParam1();
		// Storing the task before sending lets OnPublicAwardPanelClose know an award is pending.
		TaskManager.getInstance().SetCurrentGetAwardTaskData(taskData);
		TaskManager.getInstance().Send_CSCompleteCourseTaskMsg(taskData);
	}

	private void OnClickTipsBtn(MonoToScriptBase monoParam)
	{
		if (monoParam == null)
		{
			return;
		}

        BaseTask task = monoParam.GetProgramParam1() as BaseTask;
        if (task == null)
        {
            return;
        }

		Transform trans = monoParam.transform;
		if (trans == null)
		{
			return;
		}
		
		Vector3 pos = trans.position;
        string tip = task.Tips;
		
		this.ShowTips(true, tip, pos);
	}

	private void OnCloseTipsBtn(MonoToScriptBase monoParam)
	{
		this.ShowTips(false);
	}

	/// <summary>
	/// Until this runs m_uiData is null, so ShowTips, Show, Close and list updates skip all widget
	/// work.
	/// </summary>
	public void InitView(TaskUIData uiData)
	{
		if (uiData == null)
		{
			return;
		}
		
		this.m_panelGO = uiData.groupUpTaskPanelGO;
		this.m_uiData = uiData;

		// The tip, item template and award copy start hidden; items are produced from the template
		// through the grid.
		this.m_uiData.groupUpTipsgo_Active = false;
		this.m_uiData.groupUpTaskItemGO_Active = false;
		this.m_uiData.groupUpAwardCopyGo_Active = false;
	}

	private void AddEvent()
	{
		// Added in Show and removed in Close.
		EventMgr.Instance.RegisterEvent(EEventType.PublicUI_AwardPanel_Close, new HandleEvent(this.OnPublicAwardPanelClose));
	}

	private void RemoveEvent()
	{
		EventMgr.Instance.UnRegisterEvent(EEventType.PublicUI_AwardPanel_Close, new HandleEvent(this.OnPublicAwardPanelClose));
	}

	private void OnPublicAwardPanelClose(object obj)
	{
		CourseTaskData data = TaskManager.getInstance().GetCurrentGetAwardTaskData();
        // No pending award means the panel closed for another reason, so nothing animates.
        if (data == null)
        {
            return;
        }
        
		TweenScale scale = null;
		if (null != m_getAwardGo && null != (scale = m_getAwardGo.GetComponent<TweenScale>()))
        {
            // Plays the item's TweenScale and continues in TweenFinishCall once it ends.
            scale.Play(true, TweenFinishCall);            
		}
	}

    void TweenFinishCall(UITweener tweener)
    {
        if (null == tweener)
            return;

        // Defers the refresh through TimeMgr rather than running it directly; the returned id is
        // kept in m_scaleUID.
        this.m_scaleUID = TimeMgr.Instance.register(1, 0.1f, UpdateFinishTaskData);
    }

	void UpdateFinishTaskData(object objParam)
	{
		// Clearing the pending task first keeps a later award-panel close from replaying the
		// animation.
		TaskManager.getInstance().SetCurrentGetAwardTaskData(null);
		TaskManager.getInstance().ForceUpdateMainTaskUI();
		if (this.m_uiData != null && this.m_uiData.groupUpListDragPanel != null)
		{
            this.m_uiData.groupUpListDragPanel.RestrictWithoutBoundsV(false, true);
		}

	}

	/// <summary>
	/// Hiding ignores tip and pos; showing moves the tip box and sets its label.
	/// </summary>
	private void ShowTips(bool visible, string tip = "", Vector3 pos = default(Vector3))
	{
		if (m_uiData == null)
			return;

        m_uiData.groupUpTipsgo_Active = visible;
        
		if (visible)
		{
			if (this.m_uiData.groupUpTipsgo != null)
			{
				// Only the vertical position follows the clicked button; the tip keeps its own x
				// and z.
				Vector3 v = this.m_uiData.groupUpTipsgo.transform.position;
				v.y = pos.y;
				this.m_uiData.groupUpTipsgo.transform.position = v;

				UILabel uiLabel = this.m_uiData.groupUpTipsgo.GetComponentInChildren<UILabel>();
				if (uiLabel != null)
					uiLabel.text = tip;
			}
		}
	}

	/// <summary>
	/// Deletes every non-null item and empties the list but keeps the list object.
	/// </summary>
	private void ClearList()
	{
		if (this.m_TaskItemArray == null)
		{
			return;
		}
		if (this.m_TaskItemArray.Count > 0)
		{
			for (int i = 0; i < this.m_TaskItemArray.Count; i++)
			{
				GroupUpTaskItemCopy_UIData item = this.m_TaskItemArray[i];
				if (item == null)
				{
					continue;
				}
				item.Delete();
			}
			this.m_TaskItemArray.Clear();
		}
	}

	/// <summary>
	/// Returns null when iIndex is out of range or the list is not built yet.
	/// </summary>
	public GameObject GetUIItemForGuide(int iIndex)
	{
		if (this.m_TaskItemArray == null || iIndex < 0 || this.m_TaskItemArray.Count <= iIndex)
		{
			return null;
		}
		GroupUpTaskItemCopy_UIData item = this.m_TaskItemArray[iIndex];
		if (item != null)
		{
			return item.GetObj();
		}
		return null;
	}

	/// <summary>
	/// The grid slot used is the input index, so a null entry at index 1 of 3 leaves slot 1
	/// untouched while slots 0 and 2 are filled, and m_TaskItemArray then holds 2 items whose
	/// positions no longer match grid slots.
	/// </summary>
	public void UpdateMainTaskInfoArray(List<CourseTaskData> taskDataArray)
	{
		if (taskDataArray == null)
		{
			return;
		}
		// Old items are cleared even when the widgets checked next are missing, leaving an empty
		// list.
		this.ClearList();
		if (this.m_uiData == null || this.m_uiData.groupUpTaskItemGO == null || this.m_uiData.groupUpTaskItemsGrid == null)
		{
			return;
		}
        this.m_TaskItemArray = new List<GroupUpTaskItemCopy_UIData>();
		for (int i = 0; i < taskDataArray.Count; i++)
		{
			CourseTaskData currTextInfo = taskDataArray[i];
			if (currTextInfo == null)
			{
				continue;
			}
            GroupUpTaskItemCopy_UIData taskItemUi = new GroupUpTaskItemCopy_UIData();
			GameObject taskItemGo = SocialTaskPanel.GetOneGameobjectFromGrid(i, this.m_uiData.groupUpTaskItemsGrid.gameObject, this.m_uiData.groupUpTaskItemGO);

			// The GameObject is renamed after the task's CourseId.
			taskItemGo.name = currTextInfo.CourseId.ToString();
			taskItemGo.SetActive(true);
            
			taskItemUi.Init(taskItemGo);
			taskItemUi.SetObj(taskItemGo);

			taskItemUi.UpdateTaskData(currTextInfo);

			this.m_TaskItemArray.Add(taskItemUi);
		}
		// Grid children beyond taskDataArray.Count remain from earlier, longer lists and are
		// hidden here.
		SocialTaskPanel.HideTargetGridExcessGameobject(taskDataArray.Count, this.m_uiData.groupUpTaskItemsGrid.gameObject);
		this.m_uiData.groupUpTaskItemsGrid_Reposition();
	}

	public void Close()
	{
		this.RemoveEvent();
		if (this.m_uiData == null)
		{
			return;
		}
		this.m_uiData.groupUpTaskPanelGO_Active = false;
	}

	public void Show()
	{
		this.AddEvent();
		if (this.m_uiData != null)
		{
			this.m_uiData.groupUpTaskPanelGO_Active = true;
		}
        // Requests task data on every Show, even when m_uiData is null.
        TaskManager.getInstance().InitMainTaskData();
	}

	/// <summary>
	/// The award-panel event is not removed here; only Close does that.
	/// </summary>
	public void Destroy()
	{
        this.ClearList();
		this.m_panelGO = null;
	}
}
