using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The notification screen: one NoticeSummary row per notice in an OptListCtrl, newest first.
/// NoticeSystem fills it when its list arrives or changes.
/// </summary>
public class GUINotice : GUIBase
{
	private OptListCtrl m_NoticeList = null;

	public override void OnInitMainUI()
	{
		m_NoticeList = m_UIObject.GetComponentInChildren<OptListCtrl>();
		ShowNoticeList(NoticeSystem.Instance.NoticeList);
	}

	public void ShowNoticeList(List<NoticeMsg> listNotice)
	{
		if (m_NoticeList == null || listNotice == null)
		{
			return;
		}
		m_NoticeList.UpdateItemList(listNotice.ConvertAll<OptListCtrl.OptListItem>(n => n), true);
	}

	[MonoToScriptFunAttribute("GUINotice.OnClickClose")]
	private void OnClickClose(MonoToScriptBase MonoParam)
	{
		DynamicUI.GetInstance().DestroyUI(GUIDefines.UI_ASSET_ID.NoticeUI);
	}

	public override void OnDestroyUI()
	{
		m_NoticeList = null;
	}
}
