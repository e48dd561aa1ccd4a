/*
 * Fills one row of the daily task grid from a CourseTaskData record. InitOtherUI binds the
 * generated UI data to the row's object and blanks it. Update looks up the static task definition
 * by course id to set the icon, description, go-to button and progress, and rebuilds the award
 * grid from the record's prize infos. It then calls SetTaskItemState, which switches icons and
 * progress visibility by the task's state. Destroy releases the UI data and empties the award
 * lists.
 */
using UnityEngine;
using System.Collections.Generic;

public class DailyTaskItem : UIGridItem
{
	private DailyTaskItemCopy_UIData m_uiData;
	private IxbeLix.CourseTaskData m_info;
	private List<UILabel> m_awardLabelList = new List<UILabel>();
	private List<UISlicedSprite> m_awardIconSpriteList = new List<UISlicedSprite>();
	private List<GameObject> m_awardsItemList = new List<GameObject>();

	protected override void InitOtherUI() {
		m_uiData = new DailyTaskItemCopy_UIData();
		m_uiData.Init(m_itemGO);
		// Stays hidden until Update shows a task whose GoTo is above zero.
		m_uiData.dailyTaskGotoBtn_Active = false;
		if(m_uiData.IconDisplay != null) {
			m_uiData.IconDisplay.SetIcon(null);
		}
		ClearData();
	}
	
	public void Update(IxbeLix.CourseTaskData info) {
		// A null record leaves both m_info and the row unchanged.
		if(info == null) return;
		m_info = info;
		BaseTask baseTask = DataLoader.GetInstance().GetBaseTask(m_info.CourseId);
		// m_info is already stored at this point. If the UI is not bound or no definition exists
		// for CourseId, the row keeps whatever the previous call drew.
		if(m_uiData != null && baseTask != null) {		
			m_uiData.dailyTaskDescLabel_Text = string.Empty;
			m_uiData.dailyTaskProgressLabel_Text = string.Empty;
		}
		else
			return;
		if(m_uiData.IconDisplay != null) {
			m_uiData.IconDisplay.SetIcon(baseTask.TaskIcon);
		}
		// The same GoTo value is handed to the button's event as its program parameter.
		m_uiData.dailyTaskGotoBtn_Active = baseTask.GoTo > 0;
		if(m_uiData.dailyTaskGotoBtnMonoEvt != null) {
			m_uiData.dailyTaskGotoBtnMonoEvt.SetProgramParam1(baseTask.GoTo);
		}
		m_uiData.dailyTaskDescLabel_Text = baseTask.Content;
		IxbeLix.CourseTaskProcess courseTaskProcess = null;
		List<IxbeLix.CourseTaskProcess> list = m_info.CouterProcessList;
		if(list != null)
		{
			// Only the first process entry is shown, as "current / max", for example "3 / 5". A
			// null or empty list, or a null first entry, leaves the label empty as cleared above.
			if(list.Count > 0) {
				courseTaskProcess = list[0];
				if(courseTaskProcess != null) {
					m_uiData.dailyTaskProgressLabel_Text = courseTaskProcess.IntCount + " / " + courseTaskProcess.MaxIntCount;
				}
			}
		}
		UnityEngine.Transform tweenParent = null;
		UIGrid awardsGrid = m_uiData.DailyAwardGrid;
		if (awardsGrid != null)
		{
			tweenParent = awardsGrid.transform;
			// The award grid is rebuilt from the record's PrizeInfos using the copy template. This
			// is skipped when the row has no grid.
			DeComposeAwardShow.RefreshAllTypePrizeInfosHavesomeChild(m_uiData.DailyAwardCopyGo, m_uiData.DailyAwardGrid, info.PrizeInfos);
		}
		// Runs last so the state can override the go-to visibility set above: PRIZED and Complete
		// hide the button even when GoTo is above zero.
		SetTaskItemState();
	}
	
	/// <summary>
	/// Needs m_info and m_uiData set, as Update ensures. Active leaves the go-to button as Update
	/// left it. A state not listed here changes nothing.
	/// </summary>
	public void SetTaskItemState() {
		IxbeLix.CourseTaskState taskState = m_info.State;
		switch(taskState) {
		case IxbeLix.CourseTaskState.PRIZED: {
				m_uiData.dailyTaskFinishIcon_Active = true;
				m_uiData.dailyTaskGetAwardIcon_Active = false;
				m_uiData.dailyTaskGotoBtn_Active = false;
				m_uiData.dailyTaskProgressLabel_Active = false;
				// Only PRIZED puts the completion state widget in Selected; the other handled
				// states reset it to Normal.
				TaskManager.SetSelectState(m_uiData.dailyCopy_Complete_state, UIStateContents.State.Selected);
		}
			break;
		case IxbeLix.CourseTaskState.Complete: {
				m_uiData.dailyTaskFinishIcon_Active = false;
				m_uiData.dailyTaskGetAwardIcon_Active = true;
				m_uiData.dailyTaskGotoBtn_Active = false;
				m_uiData.dailyTaskProgressLabel_Active = true;
				TaskManager.SetSelectState(m_uiData.dailyCopy_Complete_state, UIStateContents.State.Normal);
		}
			break;
		case IxbeLix.CourseTaskState.Active: {
				m_uiData.dailyTaskFinishIcon_Active = false;
				m_uiData.dailyTaskGetAwardIcon_Active = false;
				m_uiData.dailyTaskProgressLabel_Active = true;
				TaskManager.SetSelectState(m_uiData.dailyCopy_Complete_state, UIStateContents.State.Normal);
		}
			break;
		}
	}
	
	protected void ClearData() {
		// Before InitOtherUI, or after Destroy, there is nothing to reset.
		if(m_uiData == null) return;
		if(m_uiData.IconDisplay != null) {
			m_uiData.IconDisplay.SetIcon(null);
		}
		m_uiData.dailyTaskDescLabel_Text = string.Empty;
		m_uiData.dailyTaskProgressLabel_Text = string.Empty;
		foreach(UISlicedSprite sp in m_awardIconSpriteList) {
			sp.spriteName = string.Empty;
		}
		foreach(UILabel lb in m_awardLabelList) {
			lb.text = string.Empty;
		}
		m_uiData.dailyTaskFinishIcon_Active = false;
		// The get-award icon is shown by default until SetTaskItemState picks the real state.
		m_uiData.dailyTaskGetAwardIcon_Active = true;
		m_uiData.dailyTaskGotoBtn_Active = false;
	}
	
	public override void Destroy () {
		if(m_uiData != null) {
			// Nulling m_uiData makes any later ClearData call return early.
			m_uiData.Delete();
			m_uiData = null;
		}
		m_awardsItemList.Clear();
		m_awardIconSpriteList.Clear();
		m_awardLabelList.Clear();
		base.Destroy ();
	}

	public IxbeLix.CourseTaskData taskData
	{
		// Returns the last non-null record passed to Update, or null before that.
		get { return m_info; }
	}
}
