/*
 * Keeps a client-side cache of one character's unrealized and realized wish lists and drives the
 * wishing and achieve-wishing popups from it. Opening the UI for a new character clears the cache.
 * Each page then either replays its cached list through EventMgr events or sends a CSQueryWishMsg.
 * Server replies come back through the Recv methods, which fill the lists via AddWish and fire
 * update events. The query flags record which list has arrived, and achieveWishId holds a wish to
 * show in the achieve popup once the unrealized list holds it. Player appearance comes from
 * BusinessCardMgr's cache or the Friend_UpdatePlayerAvatarShow event, and is kept only if it
 * matches currShowCharId.
 */
using System;
using System.Collections.Generic;
using Thrift.Protocol;
using IxbeLix;
using System.Runtime.CompilerServices;

public class WishingSystem
{
    /// <summary>
    /// Chooses which list the wishing UI shows. UnRealized is the default page of
    /// OpenWishingUI(long) and maps to WishType.NOT_OVER in queries.
    /// </summary>
    public enum EWishUIPage
    {
        Realized,
        UnRealized,
    }

    static WishingSystem mInstance;
    /// <summary>
    /// Created lazily with no locking; the first access also runs the constructor's event
    /// registration.
    /// </summary>
    public static WishingSystem Instance { [MethodImpl(MethodImplOptions.NoInlining)] get { if(mInstance == null)mInstance = new WishingSystem(); return mInstance; } }
    [MethodImpl(MethodImplOptions.NoInlining)]
    WishingSystem()
    {
        // Keeps player info current as avatar data arrives; the handler drops data for any
        // character other than currShowCharId.
        EventMgr.Instance.RegisterEvent(EEventType.Friend_UpdatePlayerAvatarShow, OnUpdatePlayerAvatarShow);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    ~WishingSystem()
    {
        EventMgr.Instance.UnRegisterEvent(EEventType.Friend_UpdatePlayerAvatarShow, OnUpdatePlayerAvatarShow);
    }

    /// <summary>
    /// The character whose wishes are cached; switching it through OpenWishingUI clears both lists.
    /// </summary>
    long currShowCharId;
    PlayerAppearanceInfo currPlayerShowInfo;
    /// <summary>
    /// Set only when a reply contains at least one wish of that kind. While set,
    /// ChangeWishingUIPage replays the cache instead of querying, so an empty reply leaves the page
    /// to be queried again.
    /// </summary>
    bool isQueryRealized;
    bool isQueryUnRealized;
    /// <summary>
    /// Wish waiting to be shown in the achieve popup. While nonzero, each wish-list reply retries
    /// OnShowAchieveWishingUI; zero means none is pending.
    /// </summary>
    long achieveWishId;
    /// <summary>
    /// Stored by ShowInviteAchieveWishingUI and read by InviteAchieveWishing once a friend is
    /// picked.
    /// </summary>
    long inviteAchieveWishId;
    EWishUIPage currPage;
    Wish achieveWish;
    List<Wish> listRealizedWishing = new List<Wish>();
    List<Wish> listUnRealizedWishing = new List<Wish>();

    public long CurrShowCharId { [MethodImpl(MethodImplOptions.NoInlining)] get { return currShowCharId; } }
    /// <summary>
    /// Compares against the controlled player's id, which is read afresh on each access.
    /// </summary>
    public bool isSelf { [MethodImpl(MethodImplOptions.NoInlining)] get { return currShowCharId == selfCharId; } }
    public PlayerAppearanceInfo CurPlayerShowInfo { [MethodImpl(MethodImplOptions.NoInlining)] get { return currPlayerShowInfo; } }
    public int UnRealizedWishCount { [MethodImpl(MethodImplOptions.NoInlining)] get { return listUnRealizedWishing.Count; } }
    public long RealizedWishCount { [MethodImpl(MethodImplOptions.NoInlining)] get { return listRealizedWishing.Count; } }
    public long AchieveWishId { [MethodImpl(MethodImplOptions.NoInlining)] get { return achieveWishId; } }
    public Wish AchieveWish { [MethodImpl(MethodImplOptions.NoInlining)] get { return achieveWish; } }
    public long InviteAchieveWishId { [MethodImpl(MethodImplOptions.NoInlining)] get { return inviteAchieveWishId; } }

    [MethodImpl(MethodImplOptions.NoInlining)]
    void ClearWishingData()
    {
        // Resetting the flags makes the next page change query the server again.
        isQueryRealized = false;
        isQueryUnRealized = false;
        listRealizedWishing.Clear();
        listUnRealizedWishing.Clear();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void OpenWishingUI(long charId)
    {
        OpenWishingUI(charId, EWishUIPage.UnRealized);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void OpenWishingUI(long charId, EWishUIPage page)
    {
        // For the same character the cache is kept, so pages already loaded are not queried again.
        if (currShowCharId != charId)
            ClearWishingData();
        currShowCharId = charId;
        // The page is set and data requested before the UI exists. If cached, the events fire
        // early, and OnWishingUIInit replays the unrealized list once the UI is built.
        ChangeWishingUIPage(page);
        // An already active UI only switches page instead of being created a second time.
        if (!isWishingUIActive)
        {
            DynamicUI.GetInstance().CreateUI(GUIDefines.UI_ASSET_ID.WishingUI, GUIBase.EUIShowType.PopMain);
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void ChangeWishingUIPage(EWishUIPage page)
    {
        currPage = page;
        // Example: asking for Realized with isQueryRealized true replays listRealizedWishing and
        // returns; otherwise control falls through to the server query.
        if (page == EWishUIPage.Realized && isQueryRealized)
        {
            RefreshWishingList(true);
            return;
        }
        if (page == EWishUIPage.UnRealized && isQueryUnRealized)
        {
            RefreshWishingList(false);
            return;
        }
        QueryWishingAndPlayerInfo(currShowCharId, page);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    void QueryWishingAndPlayerInfo(long charId, EWishUIPage page)
    {
        PlayerAppearanceInfo info = BusinessCardMgr.Instance.GetPlayerAvtShowInfo(charId);
        // Cached appearance goes through the same handler as the event, so Wishing_PlayerInfo
        // fires at once. The wish query below is sent in either case.
        if (info != null && info.PlayerBaseInfo != null && info.PlayerBaseInfo.CharId == currShowCharId)
        {
            UpdatePlayerAvtShowData data = new UpdatePlayerAvtShowData();
            data.infoList = new List<PlayerAppearanceInfo> { info };
            OnUpdatePlayerAvatarShow(data);
        }
        QueryWishingMsg(charId, page);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void CloseWishingUI()
    {
        // Data is cleared before the UI is destroyed, so reopening for the same character queries
        // anew.
        ClearWishingData();
        if (isWishingUIActive)
        {
            DynamicUI.GetInstance().DestroyUI(GUIDefines.UI_ASSET_ID.WishingUI);
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void OnWishingUIInit()
    {
        RefreshWishingList(false);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void RefreshWishingList(bool realized)
    {
        // The first event tells the UI which page style to use; the second passes the list object
        // itself.
        EventMgr.Instance.FireEvent(EEventType.Wishing_ShowWishTypeRealized, realized);
        EventMgr.Instance.FireEvent(EEventType.Wishing_UpdateWishingList, realized ? listRealizedWishing : listUnRealizedWishing);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void ShowInviteAchieveWishingUI(long wishId)
    {
        // Opens the friend list with usage Wishing; choosing a friend then leads to
        // InviteAchieveWishing with this id.
        inviteAchieveWishId = wishId;
        FriendLogicMain.Instance.ShowFriendListUI(EFriendListUsage.Wishing);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void ShowAchieveWishingUI(long charId, long wishId)
    {
        // Non-positive ids are ignored and leave any pending id unchanged.
        if (charId <= 0)
            return;
        if (wishId <= 0)
            return;
        // Set before OpenWishingUI so that a later reply for this character resolves it in
        // RecvQueryWishingMsg.
        achieveWishId = wishId;
        OpenWishingUI(charId);
        // An open list already cached sends no query, so the pending id is resolved from it here.
        if (isQueryUnRealized)
            OnShowAchieveWishingUI(wishId);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void OnShowAchieveWishingUI(long wishId)
    {
        // Only unrealized wishes can be achieved. An unknown id clears the pending id, so later
        // replies stop retrying it.
        Wish wish = GetUnRealizedWish(wishId);
        if (wish == null)
        {
            achieveWishId = 0;
            return;
        }
        achieveWishId = wishId;
        // Kept for OnAchieveWishingUIInit, which reads its Items.
        achieveWish = wish;
        // If the popup is already up, only the stored wish changes and no refresh event fires
        // here.
        if (isAchieveWishingUIActive)
            return;
        DynamicUI.GetInstance().CreateUI(GUIDefines.UI_ASSET_ID.AchieveWishingUI, GUIBase.EUIShowType.PopChild);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void OnUpdatePlayerAvatarShow(System.Object param)
    {
        // The cast throws on any other type, while a null param passes the cast and is rejected
        // below.
        UpdatePlayerAvtShowData res = (UpdatePlayerAvtShowData)param;
        if (res == null)
            return;
        // Only data with tid 0 is handled.
        if (res.tid != 0)
            return;
        List<PlayerAppearanceInfo> list = res.infoList;
        if (list == null || list.Count <= 0)
            return;
        // Only the first entry is examined.
        PlayerAppearanceInfo info = list[0];
        if (info == null || info.PlayerBaseInfo == null || info.PlayerBaseInfo.CharId != CurrShowCharId)
            return;
        currPlayerShowInfo = info;
        // Stored even when no UI is open, so OnAchieveWishingUIInit can resend it later.
        EventMgr.Instance.FireEvent(EEventType.Wishing_PlayerInfo, CurPlayerShowInfo);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void CloseAchieveWishingUI()
    {
        achieveWishId = 0;
        achieveWish = null;
        if (isAchieveWishingUIActive)
        {
            DynamicUI.GetInstance().DestroyUI(GUIDefines.UI_ASSET_ID.AchieveWishingUI);
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void OnAchieveWishingUIInit()
    {
        if (CurPlayerShowInfo != null)
        {
            EventMgr.Instance.FireEvent(EEventType.Wishing_PlayerInfo, CurPlayerShowInfo);
        }
        // Precondition: achieveWish is non-null. OnShowAchieveWishingUI sets it before creating
        // this popup.
        EventMgr.Instance.FireEvent(EEventType.Wishing_UpdateAchieveWishItemList, achieveWish.Items);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void QueryWishingMsg(long charId, EWishUIPage page)
    {
        CSQueryWishMsg msg = new CSQueryWishMsg();
        // The Realized page maps to WishType.OVER.
        msg.Type = page == EWishUIPage.UnRealized ? WishType.NOT_OVER : WishType.OVER;
        msg.CharId = charId;
        // Asks for one batch from index 0 of at most 300 wishes; nothing in this class requests
        // later indices.
        msg.StartIndex = 0;
        msg.Size = 300;
        clientNetwork.StartSendMsg(msg);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void RecvQueryWishingMsg(TBase _msg)
    {
        SCWishListMsg msg = (SCWishListMsg)_msg;
        if (msg == null)
            return;
        // DONATE replies arrive in the same message type and go to PresentSystem before the
        // character check.
        if (msg.Type == WishType.DONATE)
        {
            PresentSystem.Instance.RecvMyDonateDetailMsg(msg);
            return;
        }
        // Drops late replies, e.g. after switching from character 5 to 7, a reply for 5 is
        // discarded.
        if (msg.CharId != currShowCharId)
            return;

        if (msg.Wishes != null && msg.Wishes.Count > 0)
        {
            foreach (Wish wish in msg.Wishes)
            {
                // The flags follow each wish's own isOver rather than the requested page, so one
                // reply can mark either or both lists loaded.
                if (wish.isOver)
                    isQueryRealized = true;
                else
                    isQueryUnRealized = true;
                // AddWish skips ids already cached, so repeated replies add no duplicates.
                AddWish(wish);
            }
        }
        if (isWishingUIActive)
        {
            // Refreshes the current page whichever page the reply was for.
            RefreshWishingList(currPage != EWishUIPage.UnRealized);
        }
        if (achieveWishId != 0)
            OnShowAchieveWishingUI(achieveWishId);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void MakeWish(List<ShoppingCartItem> listWishItem)
    {
        CSMakeWishMsg msg = new CSMakeWishMsg();
        msg.Items = new List<BuyItemInfo>();
        // Each cart item becomes one BuyItemInfo, with SelectTime narrowed by a byte cast.
        foreach (ShoppingCartItem item in listWishItem)
        {
            BuyItemInfo itemInfo = new BuyItemInfo();
            itemInfo.ItemId = item.MallItem.ItemId;
            itemInfo.ValidTimeType = (byte)item.SelectTime;
            itemInfo.Count = item.Count;
            msg.Items.Add(itemInfo);
        }
        clientNetwork.StartSendMsg(msg);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void RecvMakeWishMsg(TBase _msg)
    {
        SCMakeWishOkMsg msg = (SCMakeWishOkMsg)_msg;
        ShoppingCart.Instance.CloseMenu();
        // The new wish goes into whichever character's cache is current.
        AddWish(msg.Wish);
        // An open UI gets the unrealized list pushed directly; otherwise the UI opens for self on
        // the default unrealized page.
        if (isWishingUIActive)
            EventMgr.Instance.FireEvent(EEventType.Wishing_UpdateWishingList, listUnRealizedWishing);
        else
            OpenWishingUI(selfCharId);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void DelWishing(long wishId)
    {
        // Deletion is only sent while viewing one's own wishes.
        if (currShowCharId != selfCharId)
            return;
        CSDelWishMsg msg = new CSDelWishMsg();
        msg.WishId = wishId;
        clientNetwork.StartSendMsg(msg);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void RecvDelWishingMsg(TBase _msg)
    {
        SCDelWishOkMsg msg = (SCDelWishOkMsg)_msg;
        // DelWish searches the realized list first, then the unrealized one; an unknown id changes
        // nothing.
        DelWish(msg.WishId);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void InviteAchieveWishing(long charId, string charName)
    {
        // Inviting oneself is skipped. The wish id sent is the one last stored by
        // ShowInviteAchieveWishingUI, or 0 if none was.
        if (charId == selfCharId)
            return;
        CSRequestHelpWishMsg msg = new CSRequestHelpWishMsg();
        msg.CharId = charId;
        msg.WishId = inviteAchieveWishId;
        msg.CharName = charName;
        clientNetwork.StartSendMsg(msg);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void AchieveWishing(long charId, long wishId)
    {
        // Achieving one's own wish is not sent.
        if (charId == selfCharId)
            return;
        CSOverWishMsg msg = new CSOverWishMsg();
        msg.CharId = charId;
        msg.WishId = wishId;
        clientNetwork.StartSendMsg(msg);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void RecvAchieveWishing(TBase _msg)
    {
        SCOverWishOkMsg msg = (SCOverWishOkMsg)_msg;
        // The wish moves between the local lists before the event and tip fire.
        RealizeWish(msg.WishId);
        EventMgr.Instance.FireEvent(EEventType.Wishing_WishingAchieved, msg.WishId);
        MessageTxt msgTxt = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxtData(MESSAGE_ID.YOU_HELP_OTHER_REALIZE_WISH);
        if (msgTxt != null)
        {
            string szTxt = msgTxt.SzMessage;
            // Precondition: CurPlayerShowInfo and its PlayerBaseInfo are non-null, since the shown
            // player's name is formatted into the tip.
            szTxt = StringFormat.Format(szTxt, CurPlayerShowInfo.PlayerBaseInfo.Name);
            MessageBox.Instance.CreateTipBox(szTxt, msgTxt);
        }
    }

    /// <summary>
    /// Resolved on every access rather than cached.
    /// </summary>
    ClientNetwork clientNetwork { [MethodImpl(MethodImplOptions.NoInlining)] get { return GlobalScriptInstanceMgr.Instance._NetWork; } }

    bool isWishingUIActive
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            DynamicUI dynUI = DynamicUI.GetInstance();
            // Null when the wishing UI was never created, which counts as inactive.
            return (dynUI.WishingUI != null && dynUI.WishingUI.IsActive());
        }
    }

    bool isAchieveWishingUIActive
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            GUIAchieveWishing ui = DynamicUI.GetInstance().AchieveWishingUI;
            return (ui != null && ui.IsActive());
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    Wish GetRealizedWish(long wishId)
    {
        foreach (Wish wish in listRealizedWishing)
        {
            if (wish.WishId == wishId)
                return wish;
        }
        return null;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    Wish GetUnRealizedWish(long wishId)
    {
        foreach (Wish wish in listUnRealizedWishing)
        {
            if (wish.WishId == wishId)
                return wish;
        }
        return null;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    void RealizeWish(long wishId)
    {
        // An id not in the unrealized list, such as one already moved, is ignored.
        Wish wish = GetUnRealizedWish(wishId);
        if (wish == null)
            return;
        // Achiever fields are filled from the local player's business card, and OverTime from the
        // local timestamp.
        BusinessCardInfo info = PlayerControl.GetInstance().ControlPlayer.selfBusinessCardInfo;
        wish.OverCharId = info.CharId;
        wish.OverCharName = info.Name;
        wish.OverHeadIconId = info.HeadIconId;
        wish.OverSex = info.Sex;
        wish.OverTime = MathUtility.GetTimeStamp();
        listUnRealizedWishing.Remove(wish);
        listRealizedWishing.Add(wish);
        // Fires the unrealized list even when the realized page is shown.
        EventMgr.Instance.FireEvent(EEventType.Wishing_UpdateWishingList, listUnRealizedWishing);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    void AddWish(Wish wish)
    {
        // Duplicates are checked by WishId only within the list matching the wish's isOver.
        if (!wish.isOver)
        {
            if (GetUnRealizedWish(wish.WishId) == null)
                listUnRealizedWishing.Add(wish);
        }
        else
        {
            if (GetRealizedWish(wish.WishId) == null)
                listRealizedWishing.Add(wish);
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    void DelWish(long wishId)
    {
        // At most one list is changed and one event fired, with the realized list checked first.
        Wish wish = GetRealizedWish(wishId);
        if (wish != null)
        {
            listRealizedWishing.Remove(wish);
            EventMgr.Instance.FireEvent(EEventType.Wishing_UpdateWishingList, listRealizedWishing);
            return;
        }
        wish = GetUnRealizedWish(wishId);
        if (wish != null)
        {
            listUnRealizedWishing.Remove(wish);
            EventMgr.Instance.FireEvent(EEventType.Wishing_UpdateWishingList, listUnRealizedWishing);
        }

    }

    /// <summary>
    /// Read from PlayerControl on each access.
    /// </summary>
    long selfCharId { [MethodImpl(MethodImplOptions.NoInlining)] get { return PlayerControl.GetInstance().GetControlPlayerCharId(); } }
}
