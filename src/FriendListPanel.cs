/*
 * Keeps a friend or partner list control in step with friend data. Showing the panel either
 * refreshes friend data and picks a default selection, or rebuilds the partner list from chat
 * contacts. Awake finds the FriendListCtrl child named "FriendsInfo" and subscribes five handlers,
 * which OnDestroy removes again. Both list builders sort with FriendInfo.FriendListCompare, take
 * the first row's CharId as defSelId and pass a click handler. Clicks on friend rows open friend
 * details, and clicks on partner rows request a business card. Either falls back to the local
 * player's own charId.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using IxbeLix;

[AddComponentMenu("welroro/Friend/FriendListPanel")]
public class FriendListPanel : MonoBehaviour
{
    /// <summary>
    /// Set once in Awake. When no child named FriendsInfo exists it stays null, so Visible reads
    /// false and the null-checked public calls do nothing.
    /// </summary>
    private FriendListCtrl cboFriendListCtrl;
    public bool Visible
    {
        // activeInHierarchy reads false whenever a parent is inactive, even if the control itself
        // was set active.
        get { return null != cboFriendListCtrl ? cboFriendListCtrl.gameObject.activeInHierarchy : false; }
        set
        {
            if (null != cboFriendListCtrl)
                cboFriendListCtrl.gameObject.SetActive(value);
        }
    }
    /// <summary>
    /// 设置好友列表的显示
    /// </summary>
    public void SetFriendListVisible(bool show, ERelationType eType)
    {
        if (null == cboFriendListCtrl)
            return;
        cboFriendListCtrl.gameObject.SetActive(show);
        if (show)
        {
            // Registers OnMoveToTop with TimeMgr rather than calling MoveToTop directly, so the
            // reset happens in a later callback.
            TimeMgr.Instance.register(1, 0.1f, OnMoveToTop);
            if (eType == ERelationType.Friend || eType == ERelationType.Attention)
            {
                //刷新一次好友数据，后面获取的时候就不会需要从服务器上再取一次数据了
                FriendLogicMain.Instance.RefreshCurrentFriendList();

                //设置默认选中项，所有操作完成之后再来设置
                var info = FriendLogicMain.Instance.GetFirstFriendInfo(eType);
                // Falls back to 0, the same value used for an empty list, when there is no first
                // friend or it has no card.
                cboFriendListCtrl.defSelId = null != info && null != info.SimpleCardInfo ? info.SimpleCardInfo.CharId : 0;
            }
            else if (eType == ERelationType.Partner)
            {
                // Partners come from chat contacts, so the list is rebuilt here by the same
                // handler used for the online-state event, which ignores its argument.
                OnUpdateRelationOnlineState(null);
            }
        }
    }

    /// <summary>
    /// 重置listTable列表;
    /// </summary>
    public void ResetListPosition()
    {
        if (cboFriendListCtrl != null)
        {
            cboFriendListCtrl.MoveToTop();
        }
    }

    //显示好友信息的接口
    void RefreshFriendList(List<FriendInfo> listFriend)
    {
        // An empty or null list sets defSelId to 0 and fires the tip with true, but unlike the
        // partner path it is still passed to UpdateFriendList.
        bool noFriends = (null == listFriend || 0 == listFriend.Count);
        if (noFriends)
        {
            cboFriendListCtrl.defSelId = 0;
        }
        else if (listFriend.Count > 0)
        {
            // Sorts in place, so the caller's list object (such as the one inside a
            // FriendListUpdate) is reordered too. If the first sorted row has no card, the earlier
            // defSelId stays.
            listFriend.InsertionSort(FriendInfo.FriendListCompare);
            if (null != listFriend[0].SimpleCardInfo)
                cboFriendListCtrl.defSelId = listFriend[0].SimpleCardInfo.CharId;
        }
        EventMgr.Instance.FireEvent(EEventType.Friend_ShowNoInfoTip, noFriends);
        if (null != cboFriendListCtrl)
            cboFriendListCtrl.UpdateFriendList(listFriend, OnFriendClick);
    }

    /// <summary>
    /// Wraps each ChatContactInfo in a new FriendInfo, sorts the copies and binds OnPartnerClick.
    /// An empty input calls SetNoFriendState and never reaches UpdateFriendList.
    /// </summary>
    void RefreshContactList(List<ChatContactInfo> listInfo)
    {
        bool noFriends = (null == listInfo || 0 == listInfo.Count);
        if (noFriends)
        {
            cboFriendListCtrl.defSelId = 0;
            cboFriendListCtrl.SetNoFriendState();
        }
        else
        {
            // Provisional default; it is replaced by the first row after the sort below.
            cboFriendListCtrl.defSelId = listInfo[0].charId;
        }
        EventMgr.Instance.FireEvent(EEventType.Friend_ShowNoInfoTip, noFriends);
        if (null != cboFriendListCtrl && !noFriends)
        {
            List<FriendInfo> listFriend = new List<FriendInfo>();
            for (int i= 0,count=listInfo.Count; i<count; i++)
            {
                FriendInfo friendInfo = new FriendInfo(listInfo[i]); 
                listFriend.Add(friendInfo);
            }
            if (listFriend.Count > 0)
            {
                listFriend.InsertionSort(FriendInfo.FriendListCompare);
                if (null != listFriend[0].SimpleCardInfo)
                    cboFriendListCtrl.defSelId = listFriend[0].SimpleCardInfo.CharId;
            }
            cboFriendListCtrl.UpdateFriendList(listFriend, OnPartnerClick);

        }
    }


    // Use this for initialization
    void Awake()
    {
        // The other methods use the control found here. The five delegates registered below stay
        // subscribed until OnDestroy removes the same ones.
        cboFriendListCtrl = NGUITools.FindChildComponent<FriendListCtrl>(gameObject, "FriendsInfo");
        EventMgr.Instance.RegisterEvent(EEventType.UpdateFriendList, OnRefreshFriendList);
        EventMgr.Instance.RegisterEvent(EEventType.Friend_UpdateFriendInfo, OnUpdateFriendInfo);
        EventMgr.Instance.RegisterEvent(EEventType.UpdatePlayerOnlineState, OnUpdatePlayerOnlineState);
        EventMgr.Instance.RegisterEvent(EEventType.UpdatePlayerIntimacy, OnUpdatePlayerIntimacy);
        EventMgr.Instance.RegisterEvent(EEventType.Friend_Update_Relation_Online_State, OnUpdateRelationOnlineState);

    }

    void OnDestroy()
    {
        EventMgr.Instance.UnRegisterEvent(EEventType.UpdateFriendList, OnRefreshFriendList);
        EventMgr.Instance.UnRegisterEvent(EEventType.Friend_UpdateFriendInfo, OnUpdateFriendInfo);
        EventMgr.Instance.UnRegisterEvent(EEventType.UpdatePlayerOnlineState, OnUpdatePlayerOnlineState);
        EventMgr.Instance.UnRegisterEvent(EEventType.UpdatePlayerIntimacy, OnUpdatePlayerIntimacy);
        EventMgr.Instance.UnRegisterEvent(EEventType.Friend_Update_Relation_Online_State, OnUpdateRelationOnlineState);

    }

    /// <summary>
    /// Only a positive, selected charId opens that friend. A click of (42, false) requests detail
    /// for the local player's own charId, not 42.
    /// </summary>
    public void OnFriendClick(long charId, bool selected)
    {
        if (charId > 0 && selected)
        {
            FriendLogicMain.Instance.CheckoutFriendDetail(charId);
        }
        else
        {//右边打开，没选中，查看自己的信息
            charId = PlayerControl.GetInstance().GetControlPlayerCharId();
            FriendLogicMain.Instance.CheckoutFriendDetail(charId);
        }
    }
    /// <summary>
    /// Same choice as OnFriendClick, but asks BusinessCardMgr for appearance info with query type
    /// Friend.
    /// </summary>
    public void OnPartnerClick(long charId, bool selected)
    {

        if (charId > 0 && selected)
        {
            BusinessCardMgr.Instance.Send_CSShowPlayerAppearanceInfo(charId, BusinessCardQueryType.Friend);
        }
        else
        {//右边打开，没选中，查看自己的信息
            charId = PlayerControl.GetInstance().GetControlPlayerCharId();
            BusinessCardMgr.Instance.Send_CSShowPlayerAppearanceInfo(charId, BusinessCardQueryType.Friend);
        }
    }
    void OnUpdateRelationOnlineState(System.Object param)
    {
        var listInfo = ChatContactInfoMgr.Instance.GetContactInfoList(ERelationType.Partner);
        RefreshContactList(listInfo);
    }
    /// <summary>
    /// Updates for any relation type other than the current one are dropped, so reloading another
    /// list leaves the shown rows alone. A null listFriend is ignored rather than clearing rows.
    /// </summary>
    void OnRefreshFriendList(System.Object param)
    {
        if (param == null)
            return;

        var update = (FriendListUpdate)param;
        if (update != null && update.type == FriendLogicMain.Instance.CurrentFriendType)
        {
            if (update.listFriend != null)
                RefreshFriendList(update.listFriend);
        }
    }
    /// <summary>
    /// 处理好友度变化
    /// </summary>
    void OnUpdatePlayerIntimacy(System.Object param)
    {
        var intimacy = (PlayerIntimacy)param;
        // Resolves the full FriendInfo for the charId and reuses the detail handler, which returns
        // early on a null result.
        this.OnUpdateFriendInfo(FriendLogicMain.Instance.GetFriendInfo(intimacy.charId));
    }
    /// <summary>
    /// 接收处理好友详细信息的接口
    /// </summary>
    void OnUpdateFriendInfo(System.Object param)
    {
        FriendInfo info = (FriendInfo)param;
        if (info == null || info.SimpleCardInfo == null)
        {
            return;
        }

        // Only rows already in the list are updated; info for a charId without a summary adds no
        // row.
        FriendInfoSummary summary = cboFriendListCtrl.GetFriendInfoSummary(info.SimpleCardInfo.CharId);
        if (null != summary) //如果存在该好友，则添加详细信息
            summary.SetFriendInfo(info);
    }

    void OnUpdatePlayerOnlineState(System.Object param)
    {
        if (param == null)
            return;
        PlayerOnlineState info = param as PlayerOnlineState;
        if (info == null)
            return;
        // Only the matching row's Online flag changes; a param of another type is skipped by the
        // as cast.
        FriendInfoSummary summary = cboFriendListCtrl.GetFriendInfoSummary(info.charId);
        if (null != summary)
        {
            summary.Online = info.online;
        }
    }

    public GameObject GetSummaryObjectByIndex(int iIndex)
    {
        if (null != cboFriendListCtrl)
        {
            return cboFriendListCtrl.GetSummaryObjectByIndex(iIndex);
        }

        return null;
    }

    private GUIFriendMain FriendMainUI
    {
        get { return DynamicUI.GetInstance().FriendMainUI; }
    }

    public void ClearList()
    {
        if (cboFriendListCtrl != null)
        {
            cboFriendListCtrl.ClearFriendList();
        }
    }

    /// <summary>
    /// Callback registered in SetFriendListVisible; its param is unused.
    /// </summary>
    void OnMoveToTop(System.Object param)
    {
        cboFriendListCtrl.MoveToTop();
    }
}
