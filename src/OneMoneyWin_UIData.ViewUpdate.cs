/*
 * Rebuilds and refreshes a scrolling list of award entries from the one-money manager's
 * dictionary, and updates the header texts for open date, diamond count and countdown. ShowList
 * deletes the old entries, clones one template child per dictionary key into the grid, repositions
 * the grid, then fills each entry by key through UpdateList. The manager's reposition flag decides
 * whether the drag panel restriction calls wrap the rebuild, and ShowList sets that flag back to
 * true when it finishes. timerUpdate derives the remaining seconds from the manager's stored left
 * time and the real time elapsed since m_timeBegin, and closes the activity window once the
 * remaining time reaches zero.
 */
using UnityEngine;
using System.Collections.Generic;

public partial class OneMoneyWin_UIData
{
	public void ClearList()
	{
		// Null slots are skipped, but the Clear below still removes them from the list.
		for (int i = 0; i < _itemList.Count; i++)
		{
			if(_itemList[i] == null)
			{
				continue;;
			}
			_itemList[i].Delete();
		}
		
		_itemList.Clear();
	}
	
	public void ShowList()
	{
		// Clearing first keeps repeated calls from stacking duplicate entries under the grid.
		ClearList();
		
		Dictionary<int, IxbeLix.DeposerInfo> dicDeposer = OneMoneyMgr.GetInstance()._oneMoneyList;
		bool bNeedReposition = OneMoneyMgr.GetInstance().BNeedReposition;
		
		// The restriction call is made with false before the rebuild and with true after it, and
		// only when there are entries and the flag is set.
		if (dicDeposer.Count > 0 && bNeedReposition)
		{
			mainDragPanel.RestrictWithoutBoundsV(false, true);
		}
		
		GameObject obj;
		AwardItem_UIData item;
		foreach (int key in dicDeposer.Keys)
		{
			// Each key gets one clone, and the entry stores only the key here; its data is filled
			// in later by UpdateList, after the grid has been repositioned.
			obj = NGUITools.AddCloneChild(mainGrid.gameObject, AwardItemTemplate, false);
			item = new AwardItem_UIData();
			item.iIndexKey = key;
			item.Init(obj);
			_itemList.Add(item);
		}

		mainGrid.Reposition();
		
		UpdateList(dicDeposer);
		
		
		if (dicDeposer.Count > 0 && bNeedReposition)
		{
			mainDragPanel.RestrictWithoutBoundsV(true, true);
		}
		
		// Resetting the flag means a false value suppresses the restriction for this one call
		// only.
		OneMoneyMgr.GetInstance().BNeedReposition = true;
	}
	
	public void UpdateList(Dictionary<int, IxbeLix.DeposerInfo> infoList)
	{
		for (int i = 0; i < _itemList.Count; i++)
		{
			AwardItem_UIData item = _itemList[i];
			// An entry whose key is missing, or whose info is null, keeps the view it already had.
			if (infoList.ContainsKey(item.iIndexKey))
			{
				IxbeLix.DeposerInfo info = infoList[item.iIndexKey];
				if (info != null)
					item.updateItemView(info);
			}
		}
	}
	
	public void updateTop()
	{
		nowDateTxt.text = OneMoneyMgr.GetInstance().FormatOpenDate(OneMoneyMgr.GetInstance()._openDate, OneMoneyMgr.GetInstance()._times, MESSAGE_ID.ONEMONEY_OPENDATE_TEXT);
	}
	
	public void updateMoney(object obj = null)
	{	
		myDiamondTxt.text = Bag.Instance.Diamond.ToString();
	}
	
	public void timerUpdate(object obj)
	{
		long left = 0;
		
		// A null argument leaves the countdown text untouched.
		if (obj != null)
		{
			// The float difference is truncated by the cast; for example, _leftTime 120 with
			// m_timeBegin 10.0 and a current time of 45.7 gives 120 - 35 = 85.
			left = OneMoneyMgr.GetInstance()._leftTime - (long)(Time.realtimeSinceStartup - this.m_timeBegin);
			if (left < 0)
				left = 0;
			
			// ENDING always shows zeros and GOING uses the cool-time message; any other state
			// counts down with the ready message.
			if (OneMoneyMgr.GetInstance().ActivityState == IxbeLix.DeposerActivityState.ENDING)
			{
				leftTimeTxt.text = StringFormat.Format(MESSAGE_ID.ONEMONEY_OPENDATE_COOL_TIME, new object[]{0, 0});
			}
			else if (OneMoneyMgr.GetInstance().ActivityState == IxbeLix.DeposerActivityState.GOING)
			{
				leftTimeTxt.text = OneMoneyMgr.GetInstance().FormatLeftTime(left, MESSAGE_ID.ONEMONEY_OPENDATE_COOL_TIME);
			}
			else
			{
				leftTimeTxt.text = OneMoneyMgr.GetInstance().FormatLeftTime(left, MESSAGE_ID.ONEMONEY_OPENDATE_READY_TIME);
			}
			
			// Because left is clamped, this check runs on every call made while the time stays at
			// zero and the window exists.
			if (left <= 0)
			{
				GUIOneMoneyActivity win = DynamicUI.GetInstance().OneMoneyActivity;
				if (win != null)
					win.OnCloseActivity(null);
			}
		}
	}
}
