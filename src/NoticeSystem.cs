using System.Collections.Generic;
using Thrift.Protocol;

/// <summary>
/// The notification feed (friend requests, gifts, ranks, lover/close-friend/guild requests): asks
/// the server for the list, keeps it newest first with a read flag per notice, counts the unread
/// ones for the main screen's red dot, deletes answered notices on the server, and fills the
/// notice screen (GUINotice) while it is open.
/// </summary>
public class NoticeSystem
{
	private static NoticeSystem s_Instance = null;

	private List<NoticeMsg> m_listNotice = new List<NoticeMsg>();
	private int m_iNewNoticeCount = 0;

	public static NoticeSystem Instance
	{
		get
		{
			if (s_Instance == null)
			{
				s_Instance = new NoticeSystem();
			}
			return s_Instance;
		}
	}

	public List<NoticeMsg> NoticeList
	{
		get { return m_listNotice; }
	}

	// The count the server reports at log-in, before the list itself is fetched.
	public void SetNewNoticeCount(int iCount)
	{
		m_iNewNoticeCount = iCount;
	}

	public void OpenUI()
	{
		DynamicUI.GetInstance().CreateUI(GUIDefines.UI_ASSET_ID.NoticeUI, GUIBase.EUIShowType.PopChild);
		QueryDynamicList();
	}

	public void QueryDynamicList()
	{
		IxbeLix.CSQueryNotificationListMsg msg = new IxbeLix.CSQueryNotificationListMsg();
		GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(msg);
	}

	public void OnQueryDynamicList(TBase tMsg)
	{
		IxbeLix.SCNotificationListMsg msg = tMsg as IxbeLix.SCNotificationListMsg;
		if (msg == null)
			return;

		// A notice already shown keeps its read flag when the server sends the list again.
		List<NoticeMsg> listNew = new List<NoticeMsg>();
		if (msg.NotificationList != null)
		{
			for (int i = 0; i < msg.NotificationList.Count; i++)
			{
				IxbeLix.Notification notify = msg.NotificationList[i];
				if (notify == null)
					continue;
				NoticeMsg notice = new NoticeMsg();
				notice.notify = notify;
				NoticeMsg old = GetNotice(notify.NotificationId);
				notice.read = old != null && old.read;
				listNew.Add(notice);
			}
		}
		listNew.Sort(NoticeMsg.Compare);
		m_listNotice = listNew;
		UpdateNewNoticeCount();
		RefreshDynamic();
	}

	public void SetNoticeReadState(long notificationId)
	{
		NoticeMsg notice = GetNotice(notificationId);
		if (notice == null)
			return;
		notice.read = true;
		UpdateNewNoticeCount();
	}

	// Removes the notice here and on the server.
	public void DeleteDynamic(NoticeMsg notice)
	{
		if (notice == null)
			return;
		List<long> listId = new List<long>();
		for (int i = m_listNotice.Count - 1; i >= 0; i--)
		{
			if (m_listNotice[i] == notice || m_listNotice[i].NotificationId == notice.NotificationId)
			{
				listId.Add(m_listNotice[i].NotificationId);
				m_listNotice.RemoveAt(i);
			}
		}
		SendDelete(listId);
	}

	// Removes every notice of this type about this player (an answered request), here and on the
	// server.
	public void DeleteDynamic(long charId, IxbeLix.NotificationType type)
	{
		List<long> listId = new List<long>();
		for (int i = m_listNotice.Count - 1; i >= 0; i--)
		{
			NoticeMsg notice = m_listNotice[i];
			if (notice.NotificationType == type && notice.charId == charId)
			{
				listId.Add(notice.NotificationId);
				m_listNotice.RemoveAt(i);
			}
		}
		SendDelete(listId);
		RefreshDynamic();
	}

	// Shows the current list on the notice screen, if it is open.
	public void RefreshDynamic()
	{
		UpdateNewNoticeCount();
		GUINotice ui = DynamicUI.GetInstance().NoticeUI;
		if (ui != null && ui.IsCreate())
		{
			ui.ShowNoticeList(m_listNotice);
		}
	}

	// Forgets everything (log-out / change of character).
	public void ClearCache()
	{
		m_listNotice.Clear();
		m_iNewNoticeCount = 0;
	}

	private NoticeMsg GetNotice(long notificationId)
	{
		for (int i = 0; i < m_listNotice.Count; i++)
		{
			if (m_listNotice[i].NotificationId == notificationId)
				return m_listNotice[i];
		}
		return null;
	}

	private void UpdateNewNoticeCount()
	{
		int iCount = 0;
		for (int i = 0; i < m_listNotice.Count; i++)
		{
			if (!m_listNotice[i].read)
				iCount++;
		}
		m_iNewNoticeCount = iCount;
	}

	private void SendDelete(List<long> listId)
	{
		if (listId.Count == 0)
			return;
		IxbeLix.CSDeleteNotificationMsg msg = new IxbeLix.CSDeleteNotificationMsg();
		msg.NotificationIdList = listId;
		GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(msg);
		UpdateNewNoticeCount();
	}
}
