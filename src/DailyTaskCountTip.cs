/*
 * Keeps a count badge equal to the number of completed daily tasks. It polls the count every 5
 * seconds from Start and also refreshes when the daily task count event fires. The badge hides
 * whenever the count is zero.
 */
using UnityEngine;

[AddComponentMenu("rrmusic/Daily/DailyTaskCountTip")]
public class DailyTaskCountTip : CountTip 
{
	void Start () 
	{
		InvokeRepeating("CheckNewDailyTaskCount",0,5);
		EventMgr.Instance.RegisterEvent(EEventType.Daily_UpdateDailyTaskCount, new HandleEvent(OnUpdateDailyTaskCount));
	}

	void CheckNewDailyTaskCount()
	{
		int count = DailyTaskMgr.GetInstance().GetCompleteTaskCount();
		Count = count;
		// A zero count hides the badge.
		Visible = count > 0;
	}
	
	void OnDestroy()
	{
		EventMgr.Instance.UnRegisterEvent(EEventType.Daily_UpdateDailyTaskCount, new HandleEvent(OnUpdateDailyTaskCount));
	}
	
	void OnUpdateDailyTaskCount(object param) 
	{
		CheckNewDailyTaskCount();
	}
}
