/*
 * Builds and drives a weekly activity calendar panel. On opening it takes today's weekday from the
 * local clock, highlights it and asks ActivityCalendarMgr for calendar data. ShowActivityCalendar
 * then rebuilds the item list for one weekday from a dictionary of per-day activity lists, and can
 * store those lists, sorted, in m_activeTimeDataDic for the day-navigation handlers to reuse. Each
 * shown item starts an icon download whose callback allows one retry before falling back to a
 * shared unknown icon. preNextDayOfWeek holds the day being viewed and is read by the navigation,
 * highlight and open-state code, and items are torn down before every rebuild and when the panel
 * is destroyed.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

public class GUIActivityCalendar : GUIBase
{
	/// <summary>
	/// Bound to the panel's UI object in OnInitMainUI; every other method reads its controls
	/// through it, so that init must run first.
	/// </summary>
	private ActivityCalendar_UIData m_UIData = new ActivityCalendar_UIData();
	/// <summary>
	/// Every GameObject made by ShowActivityCalendar, including ones left inactive for lacking an
	/// icon name, so ClearActivityCalendarItem can destroy them all.
	/// </summary>
	private List<GameObject> allActivityItemObjList = new List<GameObject>();
	/// <summary>
	/// Item wrappers keyed by activity id; DownLoadCallback finds items here, so a callback
	/// arriving after a clear finds nothing.
	/// </summary>
	private Dictionary<int, ActivityCalendarItemCopy_UIData> allActivityItemCopyDic = new Dictionary<int, ActivityCalendarItemCopy_UIData>();
	/// <summary>
	/// Per-weekday lists kept by UpdateActivityItemDic, so day navigation can redraw without new
	/// data.
	/// </summary>
	private Dictionary<int, List<IxbeLix.ActivityTimeWeekData>> m_activeTimeDataDic = new Dictionary<int, List<IxbeLix.ActivityTimeWeekData>>();
	/// <summary>
	/// Download retries left per activity id; it starts at 1, allowing one retry after a failed
	/// download.
	/// </summary>
	private Dictionary<int, int> m_downLoadCount = new Dictionary<int, int>();
	/// <summary>
	/// Weekday of the local clock at init, used as the fallback day and as the reference for other
	/// days' open state.
	/// </summary>
	private int todayOfWeek = 1;
	private int preNextDayOfWeek = 1;


	/// <summary>
	/// Hides the item template so only the copies show, passes the UI data to the detail panel,
	/// then sets the arrows and highlight for today's local weekday.
	/// </summary>
	public override void OnInitMainUI ()
	{
		m_UIData.Init (m_UIObject);

		m_UIData.activityItemGO_Active = false;
		PanelActivityCalendarDetail.GetInstance ().InitView (m_UIData);


		DateTime cSDateTime = DateTime.Now;
		todayOfWeek = (int)ChangeSystemWeekToMyWeek (cSDateTime.DayOfWeek);
		CheckLeftRightBtnStatus (todayOfWeek);
		MarkTodayHighlightTag (todayOfWeek);
	}


	/// <summary>
	/// Only requests the data; the item list is built by ShowActivityCalendar, not here.
	/// </summary>
	public override void OnInitMainUIResources ()
	{
		ActivityCalendarMgr.GetInstance ().Send_CSReqActivityCalendarInfoMsg (); 
	}

	#region 
	/// <summary>
	/// Resets the viewed day to the given day, moves the today marker and selects its tab. A
	/// server-time call whose day equals todayOfWeek does nothing, so the current view is kept; a
	/// local call always applies. Values outside Sunday..Saturday are ignored.
	/// </summary>
	public void MarkTodayHighlightTag(int today, bool isServertime = false)
	{
		if (!isServertime || todayOfWeek != today)
		{
			if(today >= (int)EWeek.Sunday && today <= (int)EWeek.Saturday)
			{
				preNextDayOfWeek = today;
				MarkTodayTag (today);
				MarkWeekHighlightTag (today);
			}
		}
	}
	/// <summary>
	/// Moves the today marker onto the matching weekday tab's position; does nothing if the tab or
	/// the marker is missing.
	/// </summary>
	private void MarkTodayTag(int today)
	{
		WeekEnumForGameObject weekGameObj = GetEnumObjByWeek (today);
		
		
		if (weekGameObj == null)
		{
			return;
		}
		
		if (m_UIData.todayTag == null)
		{
			return;
		}
		
		m_UIData.todayTag.transform.position = weekGameObj.transform.position;
	}

	/// <summary>
	/// Selects the weekday tab in the week tab control so the tab bar matches the viewed day.
	/// </summary>
	private void MarkWeekHighlightTag(int dayOfWeek)
	{
		WeekEnumForGameObject weekGameObj = GetEnumObjByWeek (dayOfWeek);
		
		if (weekGameObj == null)
		{
			return;
		}
		
		UITabcrtlContents cntrl = weekGameObj.GetComponent<UITabcrtlContents>();
		if(cntrl == null || m_UIData.weekTab == null)
		{return;}
		
		m_UIData.weekTab.Select(cntrl);
	}

	/// <summary>
	/// Scans the week grid's children for the WeekEnumForGameObject whose week equals
	/// preNextDayOfWeek. Every caller either passes preNextDayOfWeek or sets it to its argument
	/// first, so the match follows the requested day. Returns null when the grid or a match is
	/// missing.
	/// </summary>
	private WeekEnumForGameObject GetEnumObjByWeek(int todayWeek)
	{
		if(m_UIData.weekGrid == null)
		{return null;}
		WeekEnumForGameObject[] components = m_UIData.weekGrid.GetComponentsInChildren<WeekEnumForGameObject> ();
		if (components == null)
		{return null;}
		if(components.Length <= 0)
		{return null;}
		for (int i = 0, max = components.Length; i < max; i++)
		{
			if(components[i] == null)continue;
			if ((int)components [i].week == preNextDayOfWeek)
			{
				return components [i];
			}
		}
		return null;
	}
	#endregion
	#region


	/// <summary>
	/// Passes the clicked item's id, two strings and texture to ActivityCalendarMgr to request
	/// details. The event is cast to MonoToScriptParam1Event, so any other event type throws
	/// InvalidCastException.
	/// </summary>
	[MonoToScriptFunAttribute("GUIActivityCalendar.OnClickActivityItem")]
	private void OnClickActivityItem(MonoToScriptBase MonoParam)
	{
		int IParam = 0;
		string szName = string.Empty;
		string szText1 = string.Empty;
		Texture2D icon = null;
		if (MonoParam == null)
		{
			return;
		}
		else
		{
			//get param
			MonoToScriptParam1Event mts1 = (MonoToScriptParam1Event)MonoParam;
			//get param
			IParam = mts1.GetProgramParam1Int (0);
			szName = mts1.GetProgramParam2String();
			szText1 = mts1.GetProgramParam3String();
			icon = (Texture2D)mts1.GetProgramParam4();

		}

		ActivityCalendarMgr.GetInstance().Send_CSReqGetActiveTimeDetailMsg(IParam, szName, szText1,icon);
	}
	/// <summary>
	/// The week runs Monday to Sunday on screen: Monday has no previous day, Sunday steps back to
	/// Saturday and other days step back by one. Arrows, tab and list are then redrawn from the
	/// stored data.
	/// </summary>
	[MonoToScriptFunAttribute("GUIActivityCalendar.OnClickPreDay")]
	private void OnClickPreDay(MonoToScriptBase MonoParam)
	{
		if (preNextDayOfWeek <= (int)EWeek.Monday && preNextDayOfWeek != (int)EWeek.Sunday)
			return;

		preNextDayOfWeek = (preNextDayOfWeek == (int)EWeek.Sunday) ? (int)EWeek.Saturday : preNextDayOfWeek - 1;

		CheckLeftRightBtnStatus (preNextDayOfWeek);
		MarkWeekHighlightTag (preNextDayOfWeek);
		ShowActivityCalendar (preNextDayOfWeek, m_activeTimeDataDic);
	}
	/// <summary>
	/// Mirror of OnClickPreDay: Sunday, last on screen, has no next day, Saturday advances to
	/// Sunday and other days advance by one; values above Saturday are rejected too.
	/// </summary>
	[MonoToScriptFunAttribute("GUIActivityCalendar.OnClickNextDay")]
	private void OnClickNextDay(MonoToScriptBase MonoParam)
	{
		if (preNextDayOfWeek <= (int)EWeek.Sunday)
			return;
		if (preNextDayOfWeek > (int)EWeek.Saturday)
			return;

		preNextDayOfWeek = (preNextDayOfWeek == (int)EWeek.Saturday) ? (int)EWeek.Sunday : preNextDayOfWeek + 1;
		
		CheckLeftRightBtnStatus (preNextDayOfWeek);
		MarkWeekHighlightTag (preNextDayOfWeek);
        ShowActivityCalendar(preNextDayOfWeek, m_activeTimeDataDic);
	}
	/// <summary>
	/// Takes the day from the tapped object's WeekEnumForGameObject, then redraws the arrows and
	/// the list.
	/// </summary>
	[MonoToScriptFunAttribute("GUIActivityCalendar.OnClickWeek")]
	private void OnClickWeek(MonoToScriptBase MonoParam)
	{
		if (MonoParam == null)
			return;
		WeekEnumForGameObject week = MonoParam.gameObject.GetComponent<WeekEnumForGameObject>();
		if (week == null)
			return;
		preNextDayOfWeek = (int)week.week;
		CheckLeftRightBtnStatus (preNextDayOfWeek);
        	ShowActivityCalendar(preNextDayOfWeek, m_activeTimeDataDic);
	}
	#endregion
	/// <summary>
	/// Rebuilds the list for one weekday. If a template part or the data is missing it returns
	/// before clearing, so the previous items stay shown. With isNeedUpdate the given lists are
	/// sorted and stored for later navigation. A day outside Sunday..Saturday falls back to
	/// todayOfWeek, and a day with no entries leaves the list empty without repositioning the grid.
	/// </summary>
	public void ShowActivityCalendar(int dayInWeek, Dictionary<int, List<IxbeLix.ActivityTimeWeekData>> activeTimeDataDic,bool isNeedUpdate=false)
	{
		if (m_UIData.activityListGrid.gameObject == null ||
			m_UIData.activityItemGO == null ||
		    m_UIData.activityItemMono == null ||
		    activeTimeDataDic.Count == 0)
		{
			return;
		}

		ClearActivityCalendarItem ();
		if (isNeedUpdate) {
			UpdateActivityItemDic(activeTimeDataDic);
		}
		
		if (dayInWeek < (int)EWeek.Sunday || dayInWeek > (int)EWeek.Saturday) {
			dayInWeek = todayOfWeek;
		}

		if (!activeTimeDataDic.ContainsKey (dayInWeek) ||
		    (activeTimeDataDic.ContainsKey (dayInWeek) && activeTimeDataDic [dayInWeek].Count == 0)) {
			return;		               
		}

		List<IxbeLix.ActivityTimeWeekData> list = activeTimeDataDic [dayInWeek];
		for (int i = 0, max = list.Count; i < max; i++) {
			IxbeLix.ActivityTimeWeekData actTimeData = list [i];
				
			int id = actTimeData.ActiviyId;
			string name = actTimeData.ActivityName;
			string content = actTimeData.Content;
			int GotoUI = actTimeData.GotoUI;
			int GotoChildUI = actTimeData.GotoChildUI;
			
			string iconName = actTimeData.IconName;
			// Reduced to 1 or 0, which SetRecommendHotTag maps to the recommend tag or no tag.
			int recommend = actTimeData.Recommend? 1:0;
			int joinTimes = actTimeData.JoinedTimes;
			int totalTimes = actTimeData.TotalTimes;
			
			string timeDes = GetStartAndEndTimeDes(actTimeData.StartTime, actTimeData.EndTime);
			// 0 running, 1 not started, 2 ended by the server clock; SetOpenState may override it
			// for days other than today.
			byte state = GetActivityState(actTimeData.StartTime, actTimeData.EndTime);
				
			GameObject itemGameObj = NGUITools.AddChild (m_UIData.activityListGrid.gameObject, m_UIData.activityItemGO);
			if (itemGameObj != null)
			{
				allActivityItemObjList.Add(itemGameObj);
			}
			// Items without an icon name are still created as children but are not activated. They
			// are tracked for later cleanup like every other item.
			if (itemGameObj != null && !string.IsNullOrEmpty(iconName))
			{
				itemGameObj.SetActive(true);
				itemGameObj.name = "ActivityCalendarItem_" + i.ToString ("D2");
				ActivityCalendarItemCopy_UIData itemCopy = new ActivityCalendarItemCopy_UIData ();
				itemCopy.Init (itemGameObj);
				if (itemCopy != null &&
					itemCopy.activityItemTime != null &&
					itemCopy.activityItemBtn != null &&
					itemCopy.activityItemMono != null)
				{
					SetRecommendHotTag(recommend, itemCopy);
					SetOpenState(state, itemCopy);

					itemCopy.activityItemTime_Text = timeDes;

					// A negative join count or a non-positive total shows the no-limit message;
					// otherwise 3 of 5 reads "3/5".
					if(joinTimes < 0 || totalTimes <= 0)
					{
						itemCopy.activityItemCount_Text = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(MESSAGE_ID.ACTIVITYCALENDAR_NOT_LIMIT);
					}
					else
					{
						itemCopy.activityItemCount_Text =  joinTimes.ToString () + "/" + totalTimes.ToString ();
					}
                    
					// Stored as "GotoUI:GotoChildUI", for example "33:2", which OnGotoActivity
					// splits again.
					itemCopy.activityItemBtn.SetProgramParam1(GotoUI.ToString() + ":" + GotoChildUI.ToString());
					itemCopy.activityItemMono.SetProgramParam1(id);
					itemCopy.activityItemMono.SetProgramParam2(timeDes);
					itemCopy.activityItemMono.SetProgramParam3(content);

					// If two entries share an id, only the first copy is registered, and download
					// callbacks update that one.
					if (!allActivityItemCopyDic.ContainsKey (id)) {
						allActivityItemCopyDic.Add (id, itemCopy);
					}
					if (!m_downLoadCount.ContainsKey (id)) {
						m_downLoadCount.Add (id, 1);
					}

					UserPicMgr.Instance.LoadThirdPicFullURL (iconName, DownLoadCallback, new ParamData (id,iconName), string.Empty);
				}
			}
		}
		if (m_UIData.activityListTabCtrl != null) {
			m_UIData.activityListTabCtrl.RefreshChild();
		}
		m_UIData.activityListGrid_Reposition ();
	}

	#region
	/// <summary>
	/// Times are seconds since midnight. For 34200 and 41400: 34200/3600 = 9 hours and 1800/60 = 30
	/// minutes, giving "09:30-11:30". Leftover seconds are dropped.
	/// </summary>
	private string GetStartAndEndTimeDes(int startTime, int endTime)
	{
		string timeDes = "{0}:{1}-{2}:{3}";
		int startHour = (startTime / 3600);
		int startMin = (startTime % 3600 / 60);
		int endHour = (endTime/ 3600);
		int endMin = (endTime % 3600 / 60);
		return StringFormat.Format(timeDes, GetCalculateTime(startHour),GetCalculateTime(startMin),GetCalculateTime(endHour),GetCalculateTime(endMin));
	}
	/// <summary>
	/// Pads values below 10 with one zero, so 5 becomes "05".
	/// </summary>
	private string GetCalculateTime(int time)
	{
		if (time < 10)
			return "0"+time.ToString();
		return time.ToString ();
	}
	
	/// <summary>
	/// Compares seconds elapsed since midnight of the server time with the window, inclusive at
	/// both ends. At 10:00 (36000) a 34200 to 41400 window gives 0; before 34200 gives 1, after
	/// 41400 gives 2.
	/// </summary>
	private byte GetActivityState(int startTime, int endTime)
	{
		DateTime dt1 = GlobalValue.ServerSysDateTime;
		DateTime dt2 = new DateTime(dt1.Year,dt1.Month,dt1.Day);
		double totleSecond = (dt1 - dt2).TotalSeconds;
		if (totleSecond < startTime)//not begin
		{
			return 1;
		}
		else if (totleSecond > endTime)//end
		{
			return 2;
		}
		else
		{
			return 0;
		}
	}
	#endregion

	/// <summary>
	/// On success uses the downloaded texture, or the unknown icon if none, but only while the id
	/// is still registered. A failure spends the retry: the count drops from 1 to 0 and the load
	/// restarts; a second failure drops it to -1 and the unknown icon is used. After a clear no
	/// count or item is found, so nothing is applied.
	/// </summary>
	private void DownLoadCallback (WWW www, ParamData paramData, bool bDownload)
	{
		if (paramData != null) {
			Texture2D tex = null;
			int actId = paramData.iParam;
			string szIconName = paramData.szParam;
			if(www != null && www.error == null && www.bytes != null && www.bytes.Length >= 1)
			{				
				if (allActivityItemCopyDic == null || !allActivityItemCopyDic.ContainsKey(actId))
				{
					return;
				}
				tex = www.texture;
				if(tex == null)
				{					
					tex = PlayerControl.GetInstance().GetUnknownIconTex();
				}
			}
			else
			{
				if(m_downLoadCount.ContainsKey(actId))
				{
					int times = m_downLoadCount[actId];
					m_downLoadCount[actId] = times - 1;
					if(m_downLoadCount[actId] >= 0)
					{
						UserPicMgr.Instance.LoadThirdPicFullURL (szIconName, DownLoadCallback, new ParamData (actId,szIconName), string.Empty);
					}
					else
					{
						tex = PlayerControl.GetInstance().GetUnknownIconTex();
					}
				}				
			}
						
			// The texture is also stored as the item's fourth parameter; while a retry is pending
			// this is null.
			if (allActivityItemCopyDic != null && allActivityItemCopyDic.ContainsKey(actId) && 
			    allActivityItemCopyDic[actId].activityItemMono != null)
			{
				allActivityItemCopyDic[actId].activityItemMono.SetProgramParam4(tex);
				UITexture itemTexture = allActivityItemCopyDic[actId].activityItemIcon;
				
				if (itemTexture == null)
				{
					return;
				}
				if (tex != null)
				{
					itemTexture.mainTexture = tex;
					itemTexture.MarkAsChanged();
					// Turning enabled off and on runs the widget's OnDisable and OnEnable so it
					// refreshes with the new texture.
					if (itemTexture.gameObject.activeInHierarchy && itemTexture.enabled)
					{
						itemTexture.enabled = false;
						itemTexture.enabled = true;
					}
				}
			}
		}
	}

	/// <summary>
	/// Replaces the stored lists with the given ones. Each day's list is sorted in place, and the
	/// recommend term is doubled so it outweighs the start-time term: recommended entries come
	/// first, each group ordered by start time. The stored dictionary holds the same list objects;
	/// null or empty input leaves it empty.
	/// </summary>
	private void UpdateActivityItemDic(Dictionary<int, List<IxbeLix.ActivityTimeWeekData>> activeTimeDataDic)
	{
		m_activeTimeDataDic.Clear ();
		if (activeTimeDataDic == null || activeTimeDataDic.Count <= 0) {
			return;
		}
		
		foreach(KeyValuePair<int,List<IxbeLix.ActivityTimeWeekData>> kvp in activeTimeDataDic)
		{			
			if (kvp.Value != null && kvp.Value.Count > 0) {
				kvp.Value.Sort((a,b) => {return a.StartTime.CompareTo(b.StartTime) + (-a.Recommend.CompareTo(b.Recommend)*2);});
			}
			if (!m_activeTimeDataDic.ContainsKey (kvp.Key)) {
				m_activeTimeDataDic.Add (kvp.Key, kvp.Value);
			}
		}
	}
	/// <summary>
	/// 1 shows the recommend tag, 2 the hot tag, anything else neither; skipped when either tag is
	/// missing.
	/// </summary>
	private void SetRecommendHotTag(int recommend, ActivityCalendarItemCopy_UIData itemCopy)
	{
		if (itemCopy == null)
			return;
		if (itemCopy.activityItemRecommondTag == null || itemCopy.activityItemHotTag == null)
			return;
		if (recommend == 1)
		{
			itemCopy.activityItemRecommondTag_Active = true;
			itemCopy.activityItemHotTag_Active = false;
		}
		else if (recommend == 2)
		{
			itemCopy.activityItemRecommondTag_Active =false;
			itemCopy.activityItemHotTag_Active = true;
		}
		else
		{
			itemCopy.activityItemRecommondTag_Active =false;
			itemCopy.activityItemHotTag_Active = false;
		}
	}
	/// <summary>
	/// Ranks days in screen order, Monday to Sunday. Viewing today keeps the time-based state.
	/// Otherwise a later day is 1 and an earlier one is 2; Sunday counts as last, so viewing Sunday
	/// from another day gives 1 and any day viewed on a Sunday gives 2. For example, today
	/// Wednesday and viewing Friday gives 1.
	/// </summary>
	private void SetOpenState(int openState, ActivityCalendarItemCopy_UIData itemCopy)
	{
		if (itemCopy == null)
			return;
		if (itemCopy.activityItemClock == null || itemCopy.activityItemState == null)
			return;

		if (todayOfWeek == (int)EWeek.Sunday && preNextDayOfWeek != (int)EWeek.Sunday) {
			openState = 2;
		} else if (todayOfWeek != (int)EWeek.Sunday && preNextDayOfWeek == (int)EWeek.Sunday) {
			openState = 1;
		} else if(todayOfWeek != preNextDayOfWeek) {
			openState = (preNextDayOfWeek - todayOfWeek > 0)?1:2;
		} 

		
		if (openState == 0) {
			itemCopy.activityItemTab.OnDisableState (false);
			itemCopy.activityItemClock_spriteName = "ClockDoing";
			itemCopy.activityItemState_Text = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(MESSAGE_ID.ACTIVITYCALENDAR_DOING);
		} else if(openState == 1) {
			itemCopy.activityItemTab.OnDisableState (true);
			itemCopy.activityItemTab.DisableMsgId = 28372;
			itemCopy.activityItemClock_spriteName = "ClockReady";
			itemCopy.activityItemState_Text = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(MESSAGE_ID.ACTIVITYCALENDAR_ALREADY);
		} else if(openState == 2) {
			itemCopy.activityItemTab.OnDisableState (true);
			itemCopy.activityItemTab.DisableMsgId = 28371;
			itemCopy.activityItemClock_spriteName = "ClockDone";
			itemCopy.activityItemState_Text = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(MESSAGE_ID.ACTIVITYCALENDAR_DONE);
		} else {
			itemCopy.activityItemTab.OnDisableState (true);
			itemCopy.activityItemClock_Active = false;
			itemCopy.activityItemState_Active = false;
			itemCopy.activityItemTime_Active = false;
		}
	}

	#region
	/// <summary>
	/// Monday hides the left arrow, Sunday hides the right and any other day shows both, matching
	/// the limits in OnClickPreDay and OnClickNextDay.
	/// </summary>
	private void CheckLeftRightBtnStatus(int preNextDayInWeek)
	{
		if (m_UIData.leftBtn == null || m_UIData.rightBtn == null)
		{
			return;
		}

		if(preNextDayInWeek == (int)EWeek.Monday)
		{
			m_UIData.leftBtn_Active = false;
			m_UIData.rightBtn_Active = true;	
			return;
		}
		if(preNextDayInWeek == (int)EWeek.Sunday)
		{
			m_UIData.leftBtn_Active = true;
			m_UIData.rightBtn_Active = false;
			return;
		}

		m_UIData.leftBtn_Active = true;
		m_UIData.rightBtn_Active = true;

	}
	#endregion
	/// <summary>
	/// Destroys downloaded icon textures but not the shared unknown icon, then the wrappers and
	/// GameObjects, and empties the tracking collections. Emptying m_downLoadCount and
	/// allActivityItemCopyDic makes late download callbacks do nothing.
	/// </summary>
	private void ClearActivityCalendarItem()
	{
		foreach (KeyValuePair<int, ActivityCalendarItemCopy_UIData> allItemKvp in allActivityItemCopyDic)
		{
			if (allItemKvp.Value != null)
			{
				Texture iconTex = allItemKvp.Value.activityItemIcon_mainTexture;
				if(null != iconTex && iconTex != PlayerControl.GetInstance().GetUnknownIconTex())
				{
					UnityEngine.Object.Destroy(iconTex);
				}				
				allItemKvp.Value.Delete();
			}
		}
		for(int i =0, max = allActivityItemObjList.Count; i < max; i++)
		{
			GameObject allItemObj = allActivityItemObjList[i];
			if(null != allItemObj)
			{
				UnityEngine.Object.DestroyImmediate(allItemObj);
			}
		}
		
		allActivityItemObjList.Clear();
		allActivityItemCopyDic.Clear ();
		m_downLoadCount.Clear ();
	}

	#region
	// System to MyWeek
	private EWeek ChangeSystemWeekToMyWeek(DayOfWeek dayOfWeek)
	{
		// Maps DayOfWeek to EWeek by name; the default only catches values outside the named days.
		switch (dayOfWeek) 
		{
		case DayOfWeek.Sunday:
			return EWeek.Sunday;
		case DayOfWeek.Monday:
			return EWeek.Monday;
		case DayOfWeek.Tuesday:
			return EWeek.Tuesday;
		case DayOfWeek.Wednesday:
			return EWeek.Wednesday;
		case DayOfWeek.Thursday:
			return EWeek.Thursday;
		case DayOfWeek.Friday:
			return EWeek.Friday;
		case DayOfWeek.Saturday:
			return EWeek.Saturday;
		default:
			return EWeek.Sunday;
		}
		
	}
	#endregion


	/// <summary>
	/// Reads the "GotoUI:GotoChildUI" text set in ShowActivityCalendar, so "33:2" gives UI id 33
	/// and point 2; text without a colon does nothing. All UI is destroyed before the target opens
	/// as PopMain.
	/// </summary>
	[MonoToScriptFunAttribute("GUIActivityCalendar.OnGotoActivity")]
	private void OnGotoActivity(MonoToScriptBase MonoParam)
	{		
		if (MonoParam == null) {
			return;
		}
		string uiTxt = ((MonoToScriptParam1Event)MonoParam).GetProgramParam1String ();
		if (string.IsNullOrEmpty (uiTxt) || !uiTxt.Contains (":")) {
			return;
		}
		string[] uiTxtArray = uiTxt.Split (':');
		int m_swithUIid = 0;
		int m_swithUIPoint = 0;
		if (uiTxtArray.Length >= 2) {
			m_swithUIid = GlobalFunction.ParseInt(uiTxt.Split (':') [0]);
			m_swithUIPoint = GlobalFunction.ParseInt(uiTxt.Split (':') [1]);
		}
		
		DynamicUI.GetInstance ().DestroyAllUI ();
		
		// For id 33 the point goes through GUIActivity.m_switchId, set before CreateUI so it is
		// ready when that UI is created.
		if (m_swithUIid == 33)
		{
			GUIActivity.m_switchId = m_swithUIPoint;
		}
		
		DynamicUI.GetInstance ().CreateUI ((GUIDefines.UI_ASSET_ID)m_swithUIid, GUIBase.EUIShowType.PopMain);
		
		ClientLog.Instance.LogError ("======>>>>m_uiTxtRKG  m_swithUIPoint: " + m_swithUIid + " : " + m_swithUIPoint);
	}

	/// <summary>
	/// Frees items and icon textures, saves status through the manager and resets the calendar
	/// button state, including on the main UI when it exists.
	/// </summary>
	public override void OnDestroyUI ()
	{
		ClearActivityCalendarItem ();

		ActivityCalendarMgr.GetInstance ().SaveActivityCalendarIdStatus ();
		ActivityCalendarMgr.GetInstance ().SetMainUIActivityCalendarBtnStatus (false);

		GUIGameMain gg = DynamicUI.GetInstance ().GameMainUI;
		if(gg != null)
		{
			gg.RefreshActivityCalendarBtnStatus(false);
		}
	}

	[MonoToScriptFunAttribute("GUIActivityCalendar.OnClickClose")]
	private void OnClickClose(MonoToScriptBase MonoParam)
	{
		DynamicUI.GetInstance ().ReturnToRootUI ();
	}
}
