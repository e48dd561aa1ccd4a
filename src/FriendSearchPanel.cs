using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The search tab of the friend screen: the players a search found, shown in the same list control
/// as the friend list (each card wrapped in a FriendInfo); clicking a row shows that player's
/// details.
/// </summary>
public class FriendSearchPanel : MonoBehaviour
{
	private FriendListCtrl cboFriendListCtrl;
	private List<IxbeLix.FriendInfo> listCharInfo = new List<IxbeLix.FriendInfo>();

	public bool Visible
	{
		get { return gameObject.activeInHierarchy; }
		set { gameObject.SetActive(value); }
	}

	public int listCharInfoCount
	{
		get { return listCharInfo.Count; }
	}

	void Awake()
	{
		cboFriendListCtrl = NGUITools.FindChildComponent<FriendListCtrl>(gameObject, "FriendsInfo");
	}

	// canDrag: whether the list may be dragged; needSort: online players first.
	public void RefreshSearchFriend(List<IxbeLix.SimpleBusinessCardInfo> cardInfos, bool canDrag, bool needSort)
	{
		listCharInfo = new List<IxbeLix.FriendInfo>();
		if (cardInfos != null)
		{
			for (int i = 0; i < cardInfos.Count; i++)
			{
				if (cardInfos[i] == null)
					continue;
				IxbeLix.FriendInfo info = new IxbeLix.FriendInfo();
				info.SimpleCardInfo = cardInfos[i];
				info.Online = cardInfos[i].IsOnline;
				listCharInfo.Add(info);
			}
		}
		if (needSort && listCharInfo.Count > 1)
		{
			NGUITools.InsertionSort<IxbeLix.FriendInfo>(listCharInfo, IxbeLix.FriendInfo.FriendListCompare);
		}
		if (null == cboFriendListCtrl)
		{
			return;
		}
		UIDraggablePanel dragPanel = cboFriendListCtrl.GetComponent<UIDraggablePanel>();
		if (null != dragPanel)
		{
			dragPanel.enabled = canDrag;
		}
		cboFriendListCtrl.defSelId = listCharInfo.Count > 0 ? listCharInfo[0].SimpleCardInfo.CharId : 0;
		cboFriendListCtrl.UpdateFriendList(listCharInfo, OnSearchPlayerClick);
	}

	private void OnSearchPlayerClick(long charId, bool selected)
	{
		if (charId > 0 && selected)
		{
			FriendLogicMain.Instance.CheckoutFriendDetail(charId);
		}
	}

	public void ClearItemList()
	{
		listCharInfo.Clear();
		if (null != cboFriendListCtrl)
		{
			cboFriendListCtrl.ClearFriendList();
		}
	}

	public GameObject GetSummaryObjectByIndex(int iIndex)
	{
		return null != cboFriendListCtrl ? cboFriendListCtrl.GetSummaryObjectByIndex(iIndex) : null;
	}
}
