/*
 * Displays one NoticeMsg as a row in an OptListCtrl list and handles that row's buttons.
 * OnLoadData, or assigning noticeMsg, runs SetNotification, which fills the message text, elapsed
 * time and sender photo. It also marks the message read, both locally and in NoticeSystem, and
 * picks per notification type which controls show: the single common button with a type-specific
 * sprite, the accept/refuse group, or neither. Awake must run first because SetNotification needs
 * the child widgets it caches. The button handlers act on the stored mNoticeMsg through the
 * friend, lover, guild, card and present singletons, and some of them then delete the notice or
 * refresh NoticeSystem's list.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// List row component that binds a NoticeMsg to the row's child widgets, which are found by path
/// under this GameObject.
/// </summary>
[AddComponentMenu("rrmusic/Notice/NoticeSummary")]
public class NoticeSummary : OptListCtrl.OptListSummary
{
    //--------------------------------------------------------------------------
    private UserHeadIconWidget       headIconWidget;         //头像组件
	//
    private UILabel                  m_TimeLabel;
    private UILabel                  m_DynInfoLabel;
    /// <summary>
    /// Four integer layout values read from the "Info" child: index 0 and 1 give the info label's
    /// max line count and line width when the common button shows, and index 2 and 3 give them when
    /// it is hidden.
    /// </summary>
    private UIParams                 m_LabelParam;
    private UITexture                m_PhotoTex;
	//
    private GameObject               m_CommonBtn;
    /// <summary>
    /// Its spriteName is switched per notification type so the one shared button shows a different
    /// icon.
    /// </summary>
    private UISprite                 m_CommonBtnSprite;
	//
    private GameObject               m_YesOrNoGroup;
	//
    private NoticeMsg                mNoticeMsg;

    /// <summary>
    /// "Tip" child, shown when the message was still unread at the moment it was bound to this row.
    /// </summary>
    private GameObject mTips;
	//
	public static NoticeSummary lastSelectSummary;
	//--------------------------------------------------------------------------
    public NoticeMsg noticeMsg
    {
        get { return mNoticeMsg; }
        // Assigning goes through SetNotification, so a null message, one without notify, or a call
        // made before Awake has found the widgets leaves the previous message in place.
        set { SetNotification(value); }
    }
    //--------------------------------------------------------------------------
    public long charId
    {
        // Returns 0 when no message is bound; the button handlers pass this value to the friend
        // and lover calls.
        get { return (null != mNoticeMsg) ? mNoticeMsg.charId : 0; }
    }
    //--------------------------------------------------------------------------
    public string name
    {
        get { return (null != mNoticeMsg) ? mNoticeMsg.name : string.Empty; }
    }
    //--------------------------------------------------------------------------
    public long guildId
    {
        get { return (null != mNoticeMsg) ? mNoticeMsg.guildId : 0; }
    }
    //---------------------------------------------------------------------------
    public override long UniqueId
    {
        // The list identifies this row by the bound notification's id, which is 0 while the row is
        // empty.
        get { return NotificationId; }
    }
    //---------------------------------------------------------------------------
    public long NotificationId
    {
        get { return (null != mNoticeMsg) ? mNoticeMsg.NotificationId : 0; }
    }
    //---------------------------------------------------------------------------
    public string Photo
    {
        // Write-only: ChangeUserHeadIconWidget receives the current widget and returns the one to
        // keep, which OnDestroy later releases.
        set { headIconWidget = UserHeadIconWidget.ChangeUserHeadIconWidget(headIconWidget, value, m_PhotoTex); }
    }
    //---------------------------------------------------------------------------
    public bool CommonBtnEnable
    {
        // Uses activeSelf, so the button's own flag is returned even when a parent is inactive.
        get { return (null != m_CommonBtn) ? m_CommonBtn.activeSelf : false; }
        set { if (null != m_CommonBtn) m_CommonBtn.SetActive(value); }
    }
    //---------------------------------------------------------------------------
    public bool YesOrNoGroupEnable
    {
        // Uses activeInHierarchy, so this reads false whenever any parent is inactive, even right
        // after being set to true.
        get { return (null != m_YesOrNoGroup) ? m_YesOrNoGroup.activeInHierarchy : false; }
        set { if (null != m_YesOrNoGroup) m_YesOrNoGroup.SetActive(value); }
    }

    public bool Read
    {
        // An empty row reports itself as read.
        get { return (null != mNoticeMsg) ? mNoticeMsg.read : true; }
        set 
        {
            if (null != mNoticeMsg)
            {
                mNoticeMsg.read = value;
            }
        }
    }
    
    
    private void SetNotification(NoticeMsg nNotifyMsg)
    {
        // The four required widgets come from Awake, while the time label, photo texture and
        // common button are optional and are null-checked where they are used.
        if (null == nNotifyMsg || null == nNotifyMsg.notify || null == m_DynInfoLabel || null == m_LabelParam || null == m_CommonBtnSprite)
        {
            return;
        }

        mNoticeMsg = nNotifyMsg;

        if (mTips != null)
        {
            // The tip is set from the read flag before the next line overwrites it, so it shows
            // only for messages that were unread when bound.
            mTips.SetActive(!mNoticeMsg.read);
        }

        //刷新
        mNoticeMsg.read = true;
        // Also records the read state in NoticeSystem by notification id.
        NoticeSystem.Instance.SetNoticeReadState(mNoticeMsg.NotificationId);

        VipHeadIcon headIcon = null;
        IxbeLix.Notification notify = mNoticeMsg.notify;
        MessageTxt param = null;
        string   strLang = string.Empty;
        // Default icon; every branch that turns the common button on sets its own sprite, so this
        // value is only a fallback.
        string commonSpriteName = "Common-AddFriend";
        // Both controls are reset first because rows are reused, which stops a previous message's
        // buttons from carrying over.
        YesOrNoGroupEnable = false;
        CommonBtnEnable    = false;
        //////////////////////////////////////////////////////////////////////////
        if (IxbeLix.NotificationType.ADD_FRIEND == mNoticeMsg.NotificationType)
        {     
            strLang = ClientNetwork.MakeSystemInfo(notify.LangId, notify.LangArgv, ref param);
            YesOrNoGroupEnable = false;
            // The add-friend button shows only when the sender is not already a friend, close
            // friend or lover.
            CommonBtnEnable = !FriendLogicMain.Instance.HaveThisFriend(charId)
                && !CloseFriendLogicMain.Instance.HaveThisCloseFriend(charId)
                && !LoverLogicMain.Instance.IsLover(charId);
            commonSpriteName = "Common-AddFriend";
        }
        else if (IxbeLix.NotificationType.BE_MY_LOVER == mNoticeMsg.NotificationType)
        {
            strLang = ClientNetwork.MakeSystemInfo(notify.LangId, notify.LangArgv, ref param);
            // Accept/refuse is offered only while the player has no lover.
            YesOrNoGroupEnable = !LoverLogicMain.Instance.IsHaveLover;
            CommonBtnEnable = false;
        }
        else if (IxbeLix.NotificationType.GIFT == mNoticeMsg.NotificationType)
        {
            List<string> lstArg = mNoticeMsg.notify.NotificationArgv;
            if ((null != lstArg) && (lstArg.Count >= 3) && (null != notify.LangArgv))
            {
                if (notify.LangArgv.Count > 2)
                {
                    byte nMaleID = 0;
                    byte nFeMaleID = 0;
                    byte.TryParse(lstArg[1], out nMaleID);
                    byte.TryParse(lstArg[2], out nFeMaleID);
                }
            }
           
            // The message text comes from the language id and LangArgv, filled in by
            // ClientNetwork.MakeSystemInfo, as in most branches.
            strLang = ClientNetwork.MakeSystemInfo(notify.LangId, notify.LangArgv, ref param);
            YesOrNoGroupEnable = false;
            CommonBtnEnable = true;
            commonSpriteName = "Common-SmallPresent";
        }
        else if (mNoticeMsg.NotificationType == IxbeLix.NotificationType.SELF_RANK)
        {
            strLang = ClientNetwork.MakeSystemInfo(notify.LangId, notify.LangArgv, ref param);
            YesOrNoGroupEnable = false;
            CommonBtnEnable = false;
            commonSpriteName = "Common-RefreshBtn";
        }
        else if (IxbeLix.NotificationType.PIC_LIKE == mNoticeMsg.NotificationType)
        {
            strLang = ClientNetwork.MakeSystemInfo(notify.LangId, notify.LangArgv, ref param);
            YesOrNoGroupEnable = false;
            CommonBtnEnable = !FriendLogicMain.Instance.HaveThisFriend(charId)
                && !CloseFriendLogicMain.Instance.HaveThisCloseFriend(charId)
                && !LoverLogicMain.Instance.IsLover(charId);
            commonSpriteName = "Common-SmallCard";
        }
        else if (mNoticeMsg.NotificationType == IxbeLix.NotificationType.GUILD_INVITE)
        {
            strLang = ClientNetwork.MakeSystemInfo(notify.LangId, notify.LangArgv, ref param);

            // The invite can be answered only when the player has no guild, meaning the guild info
            // is null or its GuildId is 0.
            if (null == GuildLogicMain.Instance.MyGuildInfo || GuildLogicMain.Instance.MyGuildInfo.GuildId == 0)
            {
                YesOrNoGroupEnable = true;
            }
            else
            {
                YesOrNoGroupEnable = false;
            }
            CommonBtnEnable = false;
        }
        else if (mNoticeMsg.NotificationType == IxbeLix.NotificationType.ADD_CLOSE_FRIEND)
        {
            strLang = ClientNetwork.MakeSystemInfo(notify.LangId, notify.LangArgv, ref param);

            // Accept/refuse shows only if the sender is not yet a close friend.
            YesOrNoGroupEnable = !CloseFriendLogicMain.Instance.HaveThisCloseFriend(charId);
            CommonBtnEnable = false;
        }
        else if (IxbeLix.NotificationType.DROPEGG_LOTTERY == mNoticeMsg.NotificationType)
        {
            strLang = ClientNetwork.MakeSystemInfo(notify.LangId, notify.LangArgv, ref param);
            
            YesOrNoGroupEnable = false;
            CommonBtnEnable = false;
            commonSpriteName = "Common-RefreshBtn";
        }
        else if (IxbeLix.NotificationType.CONSTELLATION_LOTTERY == mNoticeMsg.NotificationType)
        {
            strLang = ClientNetwork.MakeSystemInfo(notify.LangId, notify.LangArgv, ref param);
            
            YesOrNoGroupEnable = false;
            CommonBtnEnable = false;
            commonSpriteName = "Common-RefreshBtn";
        }
        else if (IxbeLix.NotificationType.STRANGER_VIEW_BUSINESS_CARD == mNoticeMsg.NotificationType)
        {
            strLang = ClientNetwork.MakeSystemInfo(notify.LangId, notify.LangArgv, ref param);
            
            YesOrNoGroupEnable = false;
            CommonBtnEnable = !FriendLogicMain.Instance.HaveThisFriend(charId) && !CloseFriendLogicMain.Instance.HaveThisCloseFriend(charId)
                && !LoverLogicMain.Instance.IsLover(charId);
            commonSpriteName = "Common-SmallCard";
        }
        else if (IxbeLix.NotificationType.TOUCH_FRIEND == mNoticeMsg.NotificationType)
        {
            strLang = ClientNetwork.MakeSystemInfo(notify.LangId, notify.LangArgv, ref param);

            YesOrNoGroupEnable = false;
            CommonBtnEnable = true;
            commonSpriteName = "Common-SmallCard";
        }
        else if (IxbeLix.NotificationType.GUILD_BROAD_LEVEL_UP == mNoticeMsg.NotificationType)
        {
            // This type fills the language text from NotificationArgv rather than LangArgv.
            strLang = ClientNetwork.MakeSystemInfo(notify.LangId, notify.NotificationArgv, ref param);
            YesOrNoGroupEnable = false;
            CommonBtnEnable = false;
        }
        else
        {
            strLang = ClientNetwork.MakeSystemInfo(notify.LangId, notify.LangArgv, ref param);
            YesOrNoGroupEnable = false;
            CommonBtnEnable = false;
        }

        // Reading CommonBtnEnable here returns the button's own active flag, so it follows the
        // choice made above even when the row's parent is inactive; otherwise the wider
        // no-button layout is used.
        if (CommonBtnEnable)
        {
            m_CommonBtnSprite.spriteName = commonSpriteName;
            
            // With the button shown, the text wraps using UIParams entries 0 and 1; without it,
            // entries 2 and 3 give the wider layout.
            m_DynInfoLabel.maxLineCount = m_LabelParam.GetIntParams(0);
            m_DynInfoLabel.lineWidth = m_LabelParam.GetIntParams(1);
        }
        else
        {
            m_DynInfoLabel.maxLineCount = m_LabelParam.GetIntParams(2);
            m_DynInfoLabel.lineWidth = m_LabelParam.GetIntParams(3);
        }
        
        m_DynInfoLabel.text = strLang;

        if (null != m_TimeLabel)
        {
            // Displays elapsed time since the notification's SendTime.
            m_TimeLabel.text = MathUtility.TimePastSinceTime(notify.SendTime);
        }
        
        // Goes through the Photo setter, which swaps the head icon widget on m_PhotoTex.
        Photo = notify.SenderHeadIcon;
        // The VIP frame is reset only for a positive fashion id and only if the "Photo/VipHead"
        // child exists; the assignment inside the condition keeps the found component.
        if (0 < notify.HeaderFashionId && null != (headIcon = NGUITools.FindChildComponent<VipHeadIcon>(gameObject, "Photo/VipHead")))
        {
            headIcon.Reset(notify.HeaderFashionId);
        }
    }
    //--------------------------------------------------------------------------
    void Awake()
    {
        //-----------------
        m_PhotoTex = NGUITools.FindChildComponent<UITexture>(  gameObject, "Photo/PhotoTex");
        //----------------
        m_TimeLabel        = NGUITools.FindChildComponent<UILabel>(gameObject, "Time");
        // The label and its UIParams both live on the same "Info" child.
        m_DynInfoLabel     = NGUITools.FindChildComponent<UILabel>(gameObject, "Info");
        m_LabelParam       = NGUITools.FindChildComponent<UIParams>(gameObject, "Info");

        //-----------------
        m_CommonBtn        = NGUITools.FindChild(gameObject, "CommonBtn");
        m_CommonBtnSprite  = NGUITools.FindChildComponent<UISprite>(gameObject, "CommonBtn/Sprite");

        //-----------------
        m_YesOrNoGroup     = NGUITools.FindChild(gameObject, "YesOrNoGroup");

        mTips = NGUITools.FindChild(gameObject, "Tip");

        // Both button areas start hidden until SetNotification decides which one applies.
        if (null != m_CommonBtn)
        {
            m_CommonBtn.SetActive(false);
        }

        if (null != m_YesOrNoGroup)
        {
            m_YesOrNoGroup.SetActive(false);
        }
    }
    //--------------------------------------------------------------------------
    void OnDestroy()
    {
        // Releases the head icon widget last assigned through Photo.
        UserHeadIconWidget.ReleaseUserHeadIconWidget(headIconWidget);
    }
    //--------------------------------------------------------------------------
    private void OnBtnClick()
    {
        // Sends a friend request only if the sender is not already a friend, then hides the button
        // in either case so it cannot be pressed again for this row.
        if (IxbeLix.NotificationType.ADD_FRIEND == noticeMsg.notify.Type)
        {
            if (!FriendLogicMain.Instance.HaveThisFriend(charId))
            {
                FriendLogicMain.Instance.Send_CSAddFriendMsg(charId, EAddFriendUI.Unused);
            }
            CommonBtnEnable = false;
        }
        else if (noticeMsg.notify.Type == IxbeLix.NotificationType.PIC_LIKE
            || noticeMsg.notify.Type == IxbeLix.NotificationType.STRANGER_VIEW_BUSINESS_CARD
            || noticeMsg.notify.Type == IxbeLix.NotificationType.TOUCH_FRIEND)
        {
            // These types open the sender's business card.
            BusinessCardMgr.Instance.ShowBusinessCard(charId, true);
        }
        else if (noticeMsg.notify.Type == IxbeLix.NotificationType.GIFT)
        {
            // Starts the send-present UI addressed to the sender.
            PresentSystem.Instance.ShowBeginSendPresentUI(charId);
        }
    }
	//--------------------------------------------------------------------------
    public override void OnClick()
    {
    }
	//--------------------------------------------------------------------------
    public override void OnSelectItem(bool select)
    {
    }
    //---------------------------------------------------------------------------
    public override void OnLoadData(OptListCtrl.OptListItem item)
    {
        // A null item casts to null and is ignored by the check below.
        NoticeMsg msg = (NoticeMsg)item;
        if (null == msg)
        {
            return;
        }

        SetNotification(msg);
    }
    //---------------------------------------------------------------------------
    private void OnBtnOkClick()
    {
        // Accepting a lover or close-friend request leaves the notice in place and refreshes the
        // list at the end, while any unhandled type returns without doing anything.
        if (IxbeLix.NotificationType.BE_MY_LOVER == noticeMsg.notify.Type)
        {
            LoverLogicMain.Instance.AgreeLover(charId, true, name);
        }
        else if (IxbeLix.NotificationType.GUILD_INVITE == noticeMsg.notify.Type)
        {
            // For a guild invite, 1 means accept; the notice is deleted and the list refreshed,
            // and the early return skips the shared refresh below.
            GuildLogicMain.Instance.Send_CSAgreeJoinGuildMsg(guildId, 1);
            NoticeSystem.Instance.DeleteDynamic(noticeMsg);
            NoticeSystem.Instance.RefreshDynamic();
            return;
        }
        else if (IxbeLix.NotificationType.ADD_CLOSE_FRIEND == noticeMsg.notify.Type)
        {
            CloseFriendLogicMain.Instance.AgreeCloseFriend(charId, true);
        }
        else
        {
            return;
        }
        NoticeSystem.Instance.RefreshDynamic();
    }
    //---------------------------------------------------------------------------
    private void OnBtnRefuseClick()
    {
        // Every handled refusal deletes the notice; lover refusals fall through to the shared
        // refresh at the end, and the other two refresh and return themselves.
        if (IxbeLix.NotificationType.BE_MY_LOVER == noticeMsg.notify.Type)
        {
            LoverLogicMain.Instance.AgreeLover(charId, false, name);
            NoticeSystem.Instance.DeleteDynamic(noticeMsg);
        }
        else if (IxbeLix.NotificationType.GUILD_INVITE == noticeMsg.notify.Type)
        {
            // 0 declines the guild invite.
            GuildLogicMain.Instance.Send_CSAgreeJoinGuildMsg(guildId, 0);
            NoticeSystem.Instance.DeleteDynamic(noticeMsg);
            NoticeSystem.Instance.RefreshDynamic();
            return;
        }
        else if (IxbeLix.NotificationType.ADD_CLOSE_FRIEND == noticeMsg.notify.Type)
        {
            CloseFriendLogicMain.Instance.AgreeCloseFriend(charId, false);
            NoticeSystem.Instance.DeleteDynamic(noticeMsg);
            NoticeSystem.Instance.RefreshDynamic();
            return;
        }
        else
        {
            return;
        }
        NoticeSystem.Instance.RefreshDynamic();
    }
    //--------------------------------------------------------------------------
}
