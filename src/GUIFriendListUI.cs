using UnityEngine;

/// <summary>
/// The pop-up friend list (used to pick a friend, e.g. for a wish): its FriendListPanel fills from
/// the UpdateFriendList event that FriendLogicMain posts when the screen comes up; a row's button
/// (FriendListUIEvent) acts on the friend and closes it.
/// </summary>
public class GUIFriendListUI : GUIBase
{
	private FriendListPanel m_FriendListPanel = null;

	public override void OnInitMainUI()
	{
		m_FriendListPanel = m_UIObject.GetComponentInChildren<FriendListPanel>();
		FriendLogicMain.Instance.OnFriendListUIInit();
	}

	public override void OnDestroyUI()
	{
		if (null != m_FriendListPanel)
		{
			m_FriendListPanel.ClearList();
		}
		m_FriendListPanel = null;
	}
}
