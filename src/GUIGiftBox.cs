/*
 * Shows a gift box's contents in a popup and switches between a contents view and an
 * award-received view. Init finds the child objects, registers three event handlers and fills the
 * award list from the reply GiftBoxMgr stored. The handlers toggle the views or scroll the list,
 * and OnDestroyUI unregisters the same three handlers.
 */
using System.Collections.Generic;
using UnityEngine;


public class GUIGiftBox : GUIBase
{
	private BaseItem itemBox;

	private GameObject objMystery;
	private GameObject objAward;
	private GameObject objAwardGet;

	private OptListCtrl listAwardCtrl;


	private bool ShowAward
	{
		set
		{
			// The preview flag picks one of the two objects: previewable shows AwardInfo,
			// otherwise AwardGroup shows. With itemBox null the flag is false, so AwardGroup
			// shows.
			if (value)
			{
				// 读取道具
				bool bCanPreview = (null != itemBox) ? PropsItem.IsAtrr(itemBox, PropsItem.EItemAttr.GiftBoxCanPreview) : false;

				// 可查看内容，不显示未知选择
				if (null != objAward)
				{
					objAward.SetActive(!bCanPreview);
				}
				if (null != objMystery)
				{
					objMystery.SetActive(bCanPreview);
				}
			}
			else
			{
				if (null != objAward)
				{
					objAward.SetActive(false);
				}
				if (null != objMystery)
				{
					objMystery.SetActive(false);
				}
			}
		}
	}

	private bool ShowAwardGet
	{
		set
		{
			if (null != objAwardGet)
			{
				objAwardGet.SetActive(value);
			}
		}
	}


	public override void OnInitMainUI()
    {
		// Without the UI object, no events are registered and the child references stay null.
		if (null == m_UIObject)
        {
            return;
        }

        // 事件
        EventMgr.Instance.RegisterEvent(EEventType.GiftBox_ShowGiftBoxAward, OnShowGiftBoxAward);
        EventMgr.Instance.RegisterEvent(EEventType.GiftBox_ShowGiftBoxAwardGet, OnShowGiftBoxAwardGet);
		EventMgr.Instance.RegisterEvent(EEventType.GiftBox_OnGiftBoxAwardDir, OnGiftBoxAwardDir);

		objMystery = NGUITools.FindChild(m_UIObject, "MainUI/Preview/AwardInfo");
		objAward = NGUITools.FindChild(m_UIObject, "MainUI/Preview/AwardGroup");
		objAwardGet = NGUITools.FindChild(m_UIObject, "MainUI/Award");
		listAwardCtrl = NGUITools.FindChildComponent<OptListCtrl>(m_UIObject, "MainUI/Preview/AwardGroup/AwardPanel");

        ShowAward = true;
		ShowAwardGet = false;

		// GiftBoxMgr stores the server reply before creating this UI, so the list can be filled at
		// once.
		OnShowGiftBoxAward(null);
    }

    public override void OnDestroyUI()
    {
		// 事件
		EventMgr.Instance.UnRegisterEvent(EEventType.GiftBox_ShowGiftBoxAward, OnShowGiftBoxAward);
        EventMgr.Instance.UnRegisterEvent(EEventType.GiftBox_ShowGiftBoxAwardGet, OnShowGiftBoxAwardGet);
		EventMgr.Instance.UnRegisterEvent(EEventType.GiftBox_OnGiftBoxAwardDir, OnGiftBoxAwardDir);
    }

    public override void OnFocus(object obj)
    {
    }

    private void OnShowGiftBoxAward(object param)
    {
        ShowAward = true;
        ShowAwardGet = false;

        if (null != listAwardCtrl)
        {
			// This list is empty rather than null when no reply or prize data exists.
			List<CourseAwardItem> listAward = GiftBoxMgr.Instance.GetGiftBoxAward();
			if (null != listAward)
			{
				// Each CourseAwardItem is returned as an OptListItem so the list control accepts
				// it.
				listAwardCtrl.UpdateItemList(listAward.ConvertAll<OptListCtrl.OptListItem>((award) => { return award; }), true);
			}
        }
    }

    private void OnShowGiftBoxAwardGet(object param)
    {
        ShowAward = false;
        ShowAwardGet = true;
    }

	private void OnGiftBoxAwardDir(object param)
	{
		// The parameter must be a boxed bool, as GiftBoxUIEvent sends. A missing or other value
		// throws here. True scrolls by +1 cell and false by -1.
		bool bPrev = (bool)param;

		if (null != listAwardCtrl)
		{
			listAwardCtrl.MoveCell((bPrev) ? (1) : (-1));
		}
	}
}
