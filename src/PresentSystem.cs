/*
 * Client-side gifting for a single player, kept in one eagerly created singleton. It queries the
 * server in pages for three lists (gifts received, donors, donate details) about the character
 * shown in the present UI, merges each reply into a cached list, and fires EventMgr events so the
 * UI redraws the current page. Sending runs in three steps: fetch the receiver's appearance and
 * open the mall in donate mode; open the send dialog for the chosen item; then a count query whose
 * reply opens a confirm box that sends the gift. Incoming gift broadcasts run the item's send-gift
 * function, post chat notices and play sound or screen effects, tracking the last ids so the next
 * effect can stop them. State shared across calls includes currShowCharId, currShowPage and
 * mPresentReciverInfo, reset by ClearData and CloseBeginSendPresentUI.
 */
using Thrift.Protocol;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using IxbeLix;

public partial class PresentSystem
{
	#region base info

	/// <summary>
	/// Created when the type is first used, so the constructor and its event registration run
	/// exactly once.
	/// </summary>
	private static readonly PresentSystem s_Instance = new PresentSystem();
	public static PresentSystem Instance
	{
		get { return s_Instance; }
	}

	/// <summary>
	/// Registers for appearance updates so that data requested by ShowBeginSendPresentUI(long)
	/// reaches OnUpdatePlayerAvatarShow.
	/// </summary>
	PresentSystem()
	{
		EventMgr.Instance.RegisterEvent(EEventType.Friend_UpdatePlayerAvatarShow, OnUpdatePlayerAvatarShow);
	}

	/// <summary>
	/// Runs only if the singleton is ever finalized, and removes the handlers from EventMgr.
	/// </summary>
	~PresentSystem()
	{
		EventMgr.Instance.UnRegisterEvent(EEventType.Friend_UpdatePlayerAvatarShow, OnUpdatePlayerAvatarShow);
		EventMgr.Instance.UnRegisterEvent(EEventType.Present_ClosePresentEffect, OnClosePresentEffect);
	}

	// query config
	private int startIndexDonate = 0;
	/// <summary>
	/// These page sizes are only defaults; ShowPresentUI reloads all three from the "Present" ini
	/// section, falling back to 100 each.
	/// </summary>
	private int querySizeDonate = 20;

	private int startIndexPresent = 0;
	private int querySizePresent = 3000;		// 最多发3000

	private int startIndexPresentDetail = 0;
	private int querySizePresentDetail = 20;

	// info
	private long currShowCharId = 0;
	private EPresentUIPage currShowPage = EPresentUIPage.Gift;

	/// <summary>
	/// Id requested in step 1. OnUpdatePlayerAvatarShow accepts appearance data only when it
	/// matches this id.
	/// </summary>
	private long mPresentReciverCharId;
	/// <summary>
	/// Receiver snapshot for the send flow. It is null between flows and replaced whole by
	/// SetPresentPlayerInfo.
	/// </summary>
	private PresentReciverInfo mPresentReciverInfo;

	// data
	private List<Wish> listMyGifts = new List<Wish>();
	/// <summary>
	/// Donors hold one entry per CharId because AddDonate sums repeats. The gift and detail lists
	/// are deduplicated by WishId. Each list's Count is the StartIndex of its next query, so
	/// clearing a list restarts paging at 0.
	/// </summary>
	private List<Donate> listMyDonates = new List<Donate>();
	private List<Wish> listMyDonatesDetail = new List<Wish>();

	/// <summary>
	/// These return the cached list instances themselves, so holders see later appends and
	/// ClearData.
	/// </summary>
	public List<Wish> myGiftList { get { return listMyGifts; } }
	public List<Donate> myDonateList { get { return listMyDonates; } }
	public List<Wish> myDonateDetailList { get { return listMyDonatesDetail; } }
	/// <summary>
	/// Read from PlayerControl on every access rather than cached.
	/// </summary>
	public long selfCharId { get { return PlayerControl.GetInstance().GetControlPlayerCharId(); } }
	public EPresentUIPage CurrShowPage { get { return currShowPage; } }
	public bool isSelf { get { return currShowCharId == selfCharId; } }

	/// <summary>
	/// True when any cached donor entry has this CharId.
	/// </summary>
	public bool HaveDonate(long charId)
	{
		return (null != GetMyDonate(charId));
	}

	/// <summary>
	/// Linear scan that returns the first match or null. RecvMyGiftsMsg calls it once per incoming
	/// wish to skip duplicates.
	/// </summary>
	public Wish GetGift(long wishId)
	{
		foreach (var i in listMyGifts)
		{
			if (i.WishId == wishId)
			{
				return i;
			}
		}

		return null;
	}

	public Donate GetMyDonate(long charId)
	{
		foreach (var i in listMyDonates)
		{
			if (i.CharId == charId)
			{
				return i;
			}
		}

		return null;
	}

	public Wish GetMyDonateDetail(long wishId)
	{
		foreach (var i in listMyDonatesDetail)
		{
			if (i.WishId == wishId)
			{
				return i;
			}
		}

		return null;
	}

	#endregion

	#region present ui

	public void ShowPresentUI(long charId)
	{
		ShowPresentUI(charId, EPresentUIPage.Gift);
	}

	/// <summary>
	/// Page sizes must be loaded before ChangeUIPage, because ChangeUIPage sends its query at once.
	/// The lists are not cleared here, so paging resumes from their current counts. Calling this
	/// while the UI is open only switches the character and page and does not create a second UI.
	/// </summary>
	public void ShowPresentUI(long charId, EPresentUIPage defPage)
	{
		querySizeDonate = DataLoader.GetInstance().GetDefaultIniInt("Present", "QuerySizeDonate", 100);
		querySizePresent = DataLoader.GetInstance().GetDefaultIniInt("Present", "QuerySizePresent", 100);
		querySizePresentDetail = DataLoader.GetInstance().GetDefaultIniInt("Present", "QuerySizePresentDetail", 100);

		currShowCharId = charId;
		ChangeUIPage(defPage);
		if (!isPresentUIActive)
			DynamicUI.GetInstance().CreateUI(GUIDefines.UI_ASSET_ID.PresentUI, GUIBase.EUIShowType.PopMain);
	}

	/// <summary>
	/// Sends a query for the chosen page and then refreshes at once with the cached data. The reply
	/// refreshes again later through the Recv methods. A page value outside the three listed only
	/// refreshes.
	/// </summary>
	public void ChangeUIPage(EPresentUIPage page)
	{
		currShowPage = page;

		if (page == EPresentUIPage.Donate)
		{
			QueryMyDonatesMsg(currShowCharId);
		}
		else if (page == EPresentUIPage.Gift)
		{
			QueryMyGiftsMsg(currShowCharId);
		}
		else if (page == EPresentUIPage.DonateDetail)
		{
			QueryMyDonateDetailMsg(currShowCharId);
		}

		UpdatePresentUIPage();
	}

	/// <summary>
	/// Clears the cached lists and the shown character even when the UI is not open.
	/// </summary>
	public void ClosePresentUI()
	{
		ClearData();

		if (isPresentUIActive)
		{
			DynamicUI.GetInstance().DestroyUI(GUIDefines.UI_ASSET_ID.PresentUI);
		}
	}

	public bool isPresentUIActive
	{
		get
		{
			return DynamicUI.GetInstance().IsUIShow(GUIDefines.UI_ASSET_ID.PresentUI);
		}
	}

	#endregion

	#region send present ui step1

	/// <summary>
	/// Receiver snapshot built in step 1. presentItem is filled in step 2 by ShowSendPresentUI or
	/// SetPresentItem and read when the gift is sent.
	/// </summary>
	public class PresentReciverInfo
	{
		public long charId;
		public long guildID;
		public string name;
		public byte sex;
		public int iModelId;
		public string headIconId;
		public MallItem presentItem;             // 被赠送的物品信息

		public List<AvatarEquip> _avatarList;
		public List<AvatarInfo> VipAvatarList;

		public List<BadgeInfo> PutOnBadges;
	}
	public PresentReciverInfo presentReciverInfo { get { return mPresentReciverInfo; } }
	/// <summary>
	/// Looked up through GlobalScriptInstanceMgr on every send.
	/// </summary>
	private ClientNetwork clientNetwork  {get{ return GlobalScriptInstanceMgr.Instance._NetWork; }}

	/// <summary>
	/// Builds a new object, so any presentItem chosen earlier for a previous receiver is dropped.
	/// </summary>
	public void SetPresentPlayerInfo(long charId, long guildID, string name, byte sex, int iModelId, string headIconId,
														List<AvatarEquip> avatarList, List<AvatarInfo> vipList, List<BadgeInfo> putOnBadges)
	{
		mPresentReciverInfo = new PresentReciverInfo();
		mPresentReciverInfo.charId = charId;
		mPresentReciverInfo.name = name;
		mPresentReciverInfo.guildID = guildID;
		mPresentReciverInfo.sex = sex;
		mPresentReciverInfo.iModelId = iModelId;
		mPresentReciverInfo.headIconId = headIconId;
		mPresentReciverInfo._avatarList = avatarList;

		mPresentReciverInfo.PutOnBadges = putOnBadges;
	}

	/// <summary>
	/// Step 1 entry. Clearing mPresentReciverInfo lets the duplicate guard in the other overloads
	/// pass for this id. The appearance query is tagged BusinessCardQueryType.Present.
	/// </summary>
	public void ShowBeginSendPresentUI(long charId)
	{
		mPresentReciverCharId = charId;
		mPresentReciverInfo = null;
		BusinessCardMgr.Instance.Send_CSShowPlayerAppearanceInfo(charId, BusinessCardQueryType.Present, 0);
	}

	/// <summary>
	/// Ignores null data. It also ignores data for a receiver that is already set, so repeated
	/// pushes do not reopen the mall.
	/// </summary>
	public void ShowBeginSendPresentUI(PlayerAppearanceInfo avtShowInfo)
	{
		if (avtShowInfo != null && avtShowInfo.PlayerBaseInfo != null) 
		{
			if(mPresentReciverInfo != null && mPresentReciverInfo.charId == avtShowInfo.PlayerBaseInfo.CharId)		//防止重复拉取
			{
				return ;
			}
			Instance.ShowBeginSendPresentUI(
				avtShowInfo.PlayerBaseInfo.CharId,
				avtShowInfo.PlayerBaseInfo.GuildId,
				avtShowInfo.PlayerBaseInfo.Name,
				avtShowInfo.PlayerBaseInfo.Sex,
				avtShowInfo.ModelId,
				avtShowInfo.PlayerBaseInfo.HeadIcon,
				AvatarEquip.CreateInstanceByList(avtShowInfo.AvatarInfos),
				null,
                avtShowInfo.PutOnBadges);
		}
	}

	/// <summary>
	/// Same duplicate guard as the appearance overload, fed from a business card. The vip list is
	/// passed as null.
	/// </summary>
	public void ShowBeginSendPresentUI(BusinessCardInfo cardInfo)
	{
		if (cardInfo != null)
		{
			// 防止重复拉取
			if (mPresentReciverInfo != null && mPresentReciverInfo.charId == cardInfo.CharId)
			{
				return;
			}

			Instance.ShowBeginSendPresentUI(
				cardInfo.CharId,
				cardInfo.GuildId,
				cardInfo.Name,
				cardInfo.Sex,
				cardInfo.ModelId,
				cardInfo.HeadIconId,
				AvatarEquip.CreateInstanceByList(cardInfo.AvatarList),
				null,
				cardInfo.PutOnBadges);
		}
	}

	/// <summary>
	/// Hides every UI, sets the mall's sex to the receiver's, then opens the mall in Donate usage.
	/// CloseBeginSendPresentUI shows the UI again.
	/// </summary>
	public void ShowBeginSendPresentUI(long charId, long guildID, string name, byte sex, int iModelId, string headIconId,
									List<AvatarEquip> avatarList, List<AvatarInfo> vipList, List<BadgeInfo> putOnBadges)
	{
		Instance.SetPresentPlayerInfo(charId, guildID, name, sex, iModelId, headIconId, avatarList, vipList, putOnBadges);

		DynamicUI.GetInstance().VisibleAllUI(false);

		Mall.Instance.SetMallSex(sex);
		Mall.Instance.OpenMallUI(EShopUsage.Donate);
	}

	/// <summary>
	/// Undoes step 1. With the receiver cleared, the next step 1 for the same character fetches its
	/// data again.
	/// </summary>
	public void CloseBeginSendPresentUI()
	{
		mPresentReciverCharId = 0;
		mPresentReciverInfo = null;

		DynamicUI.GetInstance().VisibleAllUI(true);
	}

	#endregion

	#region send present ui step2

	/// <summary>
	/// Step 2. The item is stored before the open check, so choosing another item while the dialog
	/// is open only swaps the item. This requires step 1 to have set mPresentReciverInfo. A null
	/// item shows a tip and changes nothing.
	/// </summary>
	public void ShowSendPresentUI(MallItem item)
	{
		int maxSendCount = 0;
		GUICommonSendPresent.PresentItem gPresent = null;

		if (item == null) 
		{
			MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.SHOPPINGCART_NO_DONATE, 1.5f);
			return;
		}

		mPresentReciverInfo.presentItem = item;

		if (isSendPresentUIActive)
		{
			// already open
			return;
		}

		// Per-send quantity cap from the ini file, 999 if unset.
		maxSendCount = DataLoader.GetInstance().GetDefaultIniInt("Present", "MaxSendCount", 999);
		gPresent = new GUICommonSendPresent.PresentItem();

		{
			gPresent.m_nID = item.ItemId;
			gPresent.m_nMaxCount = maxSendCount;
			gPresent.m_eType = GUICommonSendPresent.ESendPresentType.Mall;
			gPresent.m_MallItem = item;

			GUICommonSendPresent.CreateUI(gPresent);
		}
	}

    /// <summary>
    /// Unlike ShowSendPresentUI, this does nothing when no receiver is set.
    /// </summary>
    public void SetPresentItem(MallItem item)
    {
        if (mPresentReciverInfo != null)
        {
            mPresentReciverInfo.presentItem = item;
        }
    }

	/// <summary>
	/// ClearData also wipes the present UI lists and resets the shown character, not only the
	/// dialog.
	/// </summary>
	public void CloseSendPresentUI()
	{
		ClearData();

		if (isSendPresentUIActive)
		{
			GUICommonSendPresent.Destory();
		}
	}

	private bool isSendPresentUIActive
	{
		get
		{
			DynamicUI dyUI = DynamicUI.GetInstance();
			return (dyUI.CommonSendPresentUI != null && dyUI.CommonSendPresentUI.IsActive());
		}
	}

	#endregion

	#region send present ui step3

	/// <summary>
	/// A count of 0 shows an error tip and sends nothing. item is dereferenced, so it must not be
	/// null. The message always carries exactly one BuyItemInfo. When the version check holds, a
	/// consumption lock is set here and committed in RecvSendPresentOk.
	/// </summary>
	public void SendPresent(
		long charId, long guildID, MallItem item, int count,
		EValidTimeType timeType, string content, bool isGirtmarket)
	{
		if (count == 0)
		{
			MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.ACCOUNT_ERROR, 2f);
			return;
		}

		CSDonateMsg msg = new CSDonateMsg();
		msg.DonateItems = new List<BuyItemInfo>();

		var buyInfo = new BuyItemInfo();
		buyInfo.ItemId = item.ItemId;
		buyInfo.ValidTimeType = (byte)timeType;
		buyInfo.Count = count;

		msg.DonateItems.Add(buyInfo);
		msg.TargetCharId = charId;
        msg.TargetGuildId = guildID;
		msg.IsGiftMarket = isGirtmarket;
		msg.Content = content;
        
		clientNetwork.StartSendMsg(msg);
		if (CommonDefines.IsRALVILORVersion())
		{
			RalvilorEventTrackMgr.Instance.SetConsumptionLock();
		}
	}

	/// <summary>
	/// On the server's success reply, shows a tip, fires DeleteShoppingCart so the cart drops the
	/// sent items, and commits the tracking event taken in SendPresent.
	/// </summary>
	public void RecvSendPresentOk(TBase _msg)
	{
		SCDonateOkMsg msg = (SCDonateOkMsg)_msg;

		MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.SEND_PRESENT_OK, 2f);

		// 物品已经被送出, 直接删除购物车
		EventMgr.Instance.FireEvent(EEventType.DeleteShoppingCart, null);

		if (CommonDefines.IsRALVILORVersion())
		{
			RalvilorEventTrackMgr.Instance.CommitConsumptionEvent(false, false);
		}
	}

	#endregion

	#region show my donate

	/// <summary>
	/// StartIndex is the cached donor count, so each call asks for the next page. For example, with
	/// 100 cached and a size of 100, the request covers entries 100 to 199.
	/// </summary>
	public void QueryMyDonatesMsg(long charId)
	{
		CSMyDonatesMsg msg = new CSMyDonatesMsg();

		msg.CharId = charId;
		msg.StartIndex = listMyDonates.Count;
		msg.Size = querySizeDonate;

		clientNetwork.StartSendMsg(msg);
	}

	/// <summary>
	/// A null message or null Donates list is ignored. Unlike the gift and detail replies, there is
	/// no check on CharId, so donors are merged into the current cache whoever they belong to.
	/// </summary>
	public void RecvMyDonatesMsg(TBase _msg)
	{
		SCMyDonatesMsg msg = (SCMyDonatesMsg)_msg;

		if (msg == null || msg.Donates == null)
		{
			return ;
		}

		msg.Donates.ForEach((donate) => {	AddDonate(donate);	});

		UpdatePresentUIPage();
	}

	#endregion

	#region show my gifts

	// charId : query player info, config in config table
	public void QueryMyGiftsMsg(long charId)
	{
		// Pages forward from the cached gift count, with the size loaded by ShowPresentUI.
		QueryPresentMsg(charId, listMyGifts.Count, querySizePresent);
	}

	/// <summary>
	/// Also usable with an explicit start and size, for example to query another player's gifts.
	/// </summary>
	public void QueryPresentMsg(long charId, int startIndex, int count)
	{
		CSMyGiftsMsg msg = new CSMyGiftsMsg();

		msg.CharId = charId;		// 查询的玩家
		msg.StartIndex = startIndex;
		msg.Size = count;

		clientNetwork.StartSendMsg(msg);
	}

	/// <summary>
	/// Replies for another character go to the business card UI untouched. For the shown character,
	/// new wishes are appended unless their WishId is already cached. For example, cached ids 1, 2,
	/// 3 plus reply ids 3, 4 give 1, 2, 3, 4.
	/// </summary>
	public void RecvMyGiftsMsg(TBase _msg)
	{
		SCMyGiftsMsg msg = (SCMyGiftsMsg)_msg;

		if (msg.CharId != currShowCharId)
		{
			EventMgr.Instance.FireEvent(EEventType.BusinessCardInfo_ShowPresentList, msg);
			return ;
		}

		// add new
		if (msg.Datas != null)
		{
			foreach (var i in msg.Datas)
			{
				if (GetGift(i.WishId) != null)
				{
					continue;
				}

				listMyGifts.Add(i);
			}
		}

		// all gifts
		msg.Datas = listMyGifts;

		if (msg.Datas == null)
		{
			msg.Datas = new List<Wish>();
		}

		UpdatePresentUIPage();

		{
			EventMgr.Instance.FireEvent(EEventType.BusinessCardInfo_ShowPresentList, msg);
		}
	}

	#endregion

	#region show my donate detail

	public void QueryMyDonateDetailMsg(long charId)
	{
		QueryMyDonateDetailMsg(charId, listMyDonatesDetail.Count, querySizePresentDetail);
	}

	/// <summary>
	/// The same wish query serves other wish types. Type DONATE is what lets RecvMyDonateDetailMsg
	/// accept the reply.
	/// </summary>
	public void QueryMyDonateDetailMsg(long charId, int startIndex, int count)
	{
		CSQueryWishMsg msg = new CSQueryWishMsg();

		msg.CharId = charId;
		msg.StartIndex = startIndex;
		msg.Size = count;
		msg.Type = WishType.DONATE;

		clientNetwork.StartSendMsg(msg);
	}

	/// <summary>
	/// Drops null replies and replies of any other wish type. It then follows the same
	/// forward-or-merge rule as RecvMyGiftsMsg, deduplicating by WishId.
	/// </summary>
	public void RecvMyDonateDetailMsg(SCWishListMsg msg)
	{
		if (msg == null || msg.Type != WishType.DONATE) 
		{
			return ;
		}

		if (msg.CharId != currShowCharId) 
		{
			EventMgr.Instance.FireEvent(EEventType.BusinessCardInfo_ShowSendPresentList, msg);
			return ;
		}

		if (msg.Wishes == null)
		{
			msg.Wishes = new List<Wish>();
		}

		foreach (var i in msg.Wishes)
		{
			if (GetMyDonateDetail(i.WishId) != null)
			{
				continue;
			}

			listMyDonatesDetail.Add(i);
		}
		
		// As with gifts, the event carries the whole cached list by reference.
		msg.Wishes = listMyDonatesDetail;

		UpdatePresentUIPage();

		{
			EventMgr.Instance.FireEvent(EEventType.BusinessCardInfo_ShowSendPresentList, msg);
		}
	}

	#endregion

	#region step1 gifts send detail

    /// <summary>
    /// Asks the server how often the target has been gifted, for the item in the open send dialog.
    /// Mall sends take the target and item from mPresentReciverInfo. Wardrobe sends take them from
    /// the dialog's own item. Nothing is sent when no dialog item exists or the type is neither.
    /// </summary>
    public void Send_CSDonateItemCountMsg()
    {
        CSDonateItemCountMsg csMsg = null;
        if (GUICommonSendPresent.m_gPresent != null)
        {
            if (GUICommonSendPresent.m_gPresent.m_eType == GUICommonSendPresent.ESendPresentType.Mall)
            {
				// 商城赠送相可查逻辑

				if (NoviceGuideMgr.instance.IsPlayingGuide()) 
				{
					OnSendConfirmCallBack(true, null);
					return;
				}
				else 
				{
	                if (presentReciverInfo == null || presentReciverInfo.presentItem == null)
	                {
	                    return;
	                }
	                csMsg = new CSDonateItemCountMsg();
	                csMsg.TargetCharId = presentReciverInfo.charId;
	                csMsg.ItemId = presentReciverInfo.presentItem.ItemId;
				}
            }
            else if (GUICommonSendPresent.m_gPresent.m_eType == GUICommonSendPresent.ESendPresentType.Wardrobe)
            {
                csMsg = new CSDonateItemCountMsg();
				csMsg.TargetCharId = GUICommonSendPresent.m_gPresent.m_lTargetID;
				csMsg.ItemId = GUICommonSendPresent.m_gPresent.m_nID;
            }
        }

        if (csMsg != null)
		{
			clientNetwork.StartSendMsg(csMsg, 2, true);
		}
    }

    /// <summary>
    /// Replies must match the current dialog's target and item, or they are dropped as stale. name
    /// is taken from the matching source for the message box.
    /// </summary>
    public void Recv_SCDonateItemCountMsg(TBase BaseMsg)
    {
        SCDonateItemCountMsg _msg = (SCDonateItemCountMsg)BaseMsg;

        if (GUICommonSendPresent.m_gPresent == null)
        {
            return;
        }

		// 商城赠送相应检查逻辑
        string name = string.Empty;

		if (GUICommonSendPresent.m_gPresent.m_eType == GUICommonSendPresent.ESendPresentType.Mall)
		{
			if (presentReciverInfo == null || presentReciverInfo.presentItem == null ||
				_msg.TargetCharId != presentReciverInfo.charId)
			{
				return ;
			}

			if (_msg.ItemId != presentReciverInfo.presentItem.ItemId)
			{
				return ;
			}

			name = presentReciverInfo.name;
		}
		else if (GUICommonSendPresent.m_gPresent.m_eType == GUICommonSendPresent.ESendPresentType.Wardrobe)
		{
			if (_msg.TargetCharId != GUICommonSendPresent.m_gPresent.m_lTargetID ||
				_msg.ItemId != GUICommonSendPresent.m_gPresent.m_nID)
			{
				return ;
			}

			name = GUICommonSendPresent.m_gPresent.m_TargetName;
		}

        // A GiftTimes of 0xff shows the plain donate confirm, or during the guide confirms at
        // once. Any other value shows the count tip.
        if (_msg.GiftTimes == 0xff)
        {
			if (NoviceGuideMgr.instance.IsPlayingGuide()) 
			{
				OnSendConfirmCallBack(true, null);
			}
			else 
			{
            	MessageBox.Instance.CreateMessageIdBox(MESSAGE_ID.DONATE_CONFIRM, OnSendConfirmCallBack);
			}
        }
        else
        {
            string relationship = DataLoader.GetInstance().GetMessageTxt(_msg.AddRelationValLangType);
            // Shows the next count. For example, GiftTimes 2 with MaxGiftCount 5 displays 3 of 5.
            // At or over the maximum, the out-of-times box is shown, and its confirm still calls
            // OnSendConfirmCallBack.
            if (_msg.GiftTimes < _msg.MaxGiftCount)
            {
                MessageBox.Instance.CreateMessageIdBox(MESSAGE_ID.DONATE_TIMES_TIP, OnSendConfirmCallBack,
                    null, _msg.GiftTimes + 1, name, _msg.MaxGiftCount, relationship);
            }
            else
            {
                MessageBox.Instance.CreateMessageIdBox(MESSAGE_ID.DONATE_OUT_OF_TIMES, OnSendConfirmCallBack,
                    null, name, _msg.MaxGiftCount, relationship);
            }
        }
    }

	/// <summary>
	/// Does nothing on cancel. With the send dialog open, it checks the text where required, sends
	/// by dialog type, and closes the dialog. With no dialog open but a receiver set, a Mall
	/// confirm is handed to the shopping cart's one-key gift callback.
	/// </summary>
	private void OnSendConfirmCallBack(bool ok, object param)
	{
		if (!ok)
		{
			return;
		}

		GUICommonSendPresent gPresent = null;
		if (GUICommonSendPresent.m_gPresent != null)
		{
			gPresent = DynamicUI.GetInstance().CommonSendPresentUI;
			if (gPresent != null && gPresent.IsActive())
			{
				// The text check runs only on builds that pass one of the two version checks and
				// when ISEnvironmentOpen holds. It sends the player level, the whisper channel
				// name and the message text, and reads the result as JSON.
				if (CommonDefines.isZenvalorAndroidVersion() || CommonDefines.IsZENVALORIOSVersion())
				{
					if (CommonDefines.ISEnvironmentOpen())
					{
						short level = PlayerControl.GetInstance().ControlPlayer.Level;
                        string str = ChannelSdkController.zenvalor_reviewWords(level.ToString(), ECHAT_CHANNEL.CHAT_CHANNEL_WHISPER.ToString()
							, gPresent.Desc);
						try
						{
							object obj = MiniJSON.jsonDecode(str);
							if(obj != null)
							{
								if(obj.GetType() == typeof(Hashtable))
								{
									Hashtable obj2 = obj as Hashtable;
									if(obj2 != null)
									{
										int code = 0;
										if(obj2.ContainsKey("code"))
										{
											// code stays 0 when the key is missing or not numeric,
											// so the text is kept.
											int.TryParse(obj2["code"].ToString(), out code);
										}
										// On code 201 or 202 the message text is emptied and a tip
										// shown, but the gift is still sent below, now without
										// text. A parse error is only logged and the send also
										// continues.
										if(code == 202 || code == 201)
										{
											gPresent.Desc = string.Empty;
											MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.ONEMONEY_ECHAT_NOT_RIGHT, 2f);
										}
									}
								}
							}
						}
						catch (Exception e)
						{
							ClientLog.Instance.Log("jsonStr err: " + e.Message);
						}
						
					}
				}

				// pay
				if (GUICommonSendPresent.m_gPresent.m_eType == GUICommonSendPresent.ESendPresentType.Mall)
				{
					if (presentReciverInfo == null)
					{
						return;
					}
					//Vip 赠送
                    bool bIfShowVip = Mall.Instance.GetShopUsage() == EShopUsage.Donate;
                    if(Mall.Instance.GetLv1Type() == (int)EFirstCategory.VIP)
                    {
                        bIfShowVip = true;
                    } else {
                        bIfShowVip = false;
                    }
					SendPresent(
						presentReciverInfo.charId,
                        presentReciverInfo.guildID, 
						presentReciverInfo.presentItem,
						gPresent.Count,
						gPresent.SelectBuyTime,
						gPresent.Desc,
                        bIfShowVip);
				}
				else if (GUICommonSendPresent.m_gPresent.m_eType == GUICommonSendPresent.ESendPresentType.Wardrobe)
				{
					Wardrobe.Instance.SendPresent(
						GUICommonSendPresent.m_gPresent.m_lTargetID,
						GUICommonSendPresent.m_gPresent.m_guildID,
						GUICommonSendPresent.m_gPresent.m_lPresentID,
						gPresent.Count,
						gPresent.Desc);
				}

				// ClearData inside clears the present lists but keeps mPresentReciverInfo, so the
				// mall can still send again to the same receiver.
				CloseSendPresentUI();
			}
			else 
			{
				if (presentReciverInfo != null)
				{
					if (GUICommonSendPresent.m_gPresent.m_eType == GUICommonSendPresent.ESendPresentType.Mall)
					{
						ShoppingCart.Instance.OneKeyGiftCallBack(ok, new GiftPlayerInfo{charid = presentReciverInfo.charId, guildid = presentReciverInfo.guildID});
					}
				}
			}
		}
	}
	#endregion

	#region common func
	/// <summary>
	/// Sums into an existing donor entry. For example, a cached Coupon 10, Ib 5, Point 0 plus a new
	/// 3, 2, 1 gives 13, 7, 1. A new donor's message object is stored itself, and later merges
	/// change it.
	/// </summary>
	void AddDonate(Donate newDonate)
	{
		var findDonate = GetMyDonate(newDonate.CharId);
		if (findDonate != null)
		{
			findDonate.Coupon += newDonate.Coupon;
			findDonate.Ib += newDonate.Ib;
			findDonate.Point += newDonate.Point;
		}
		else
		{
			listMyDonates.Add(newDonate);
		}
	}
	#endregion

	#region present ui
	/// <summary>
	/// Called when the UI opens, so the Gift page is queried again and refreshed.
	/// </summary>
	public void OnPresentUIInit()
	{
		ChangeUIPage(EPresentUIPage.Gift);
	}

	/// <summary>
	/// Fires the page-switch event first, then the list event for the current page only, carrying
	/// the cached list by reference.
	/// </summary>
	void UpdatePresentUIPage()
	{
		// update
		EventMgr.Instance.FireEvent(EEventType.Present_ShowRecvPresentList, currShowPage);

		if (currShowPage == EPresentUIPage.Donate)
		{
			EventMgr.Instance.FireEvent(EEventType.Present_UpdatePresentSendList, myDonateList);
		}
		else if (currShowPage == EPresentUIPage.Gift)
		{
			EventMgr.Instance.FireEvent(EEventType.Present_UpdatePresentRecvList, listMyGifts);
		}
		else if (currShowPage == EPresentUIPage.DonateDetail)
		{
			EventMgr.Instance.FireEvent(EEventType.Present_UpdateDonatesDetailList, listMyDonatesDetail);
		}
	}

	/// <summary>
	/// Resets only the present UI state. The receiver info and effect tracking are left unchanged.
	/// </summary>
	void ClearData()
	{
		currShowCharId = 0;

		currShowPage = EPresentUIPage.Gift;	
		listMyGifts.Clear();
		listMyDonates.Clear();
		listMyDonatesDetail.Clear();
	}

	#endregion

	#region present effect

	/// <summary>
	/// Handles a gift broadcast. The checks run in order: no controlled player, a running wedding,
	/// and the guide blocking display each stop it. A gift from someone else then needs the social
	/// or stranger option on. A stranger's gift still plays when this player is the receiver. A
	/// gift sent by this player skips the option checks.
	/// </summary>
	public void RecvSendPresentEffect(TBase _msg)
	{
		SCDonteGiftMsg msg = (SCDonteGiftMsg)_msg;

		if (null == PlayerControl.GetInstance().ControlPlayer)
		{
			return ;
		}

		int itemId = msg.ItemId;
		long sendCharId = msg.SendCharId;
		long recvCharId = msg.RecvCharId;

		// Stored before the checks, so PlayPresentEffect can append this text to its chat notice
		// even when this method returns early.
		szGiftMessage = msg.Content;
		if (MatchRoom.Instance.IsWeddingRoom() && WeddingProcessLogic.Instance.bStart)
		{
			return ;
		}

		if(!NoviceGuideMgr.instance.IsGuideCanShow())
		{
			return ;
		}

		if (msg.SendCharId != PlayerControl.GetInstance().ControlPlayer.CharId)
		{
			if(ChatContactInfoMgr.Instance.IsSocial(msg.SendCharId, msg.GuildId) == true)
			{
				bool switchstate = Sington<SysHighLvSettingMgr>.Instance.GetOptionSetByType(IxbeLix.OptionsType.SOCIAL_GIFT_SPEAKER);
				if (switchstate == false)
				{
					return ;
				}

			}
			else
			{
				bool switchstate = Sington<SysHighLvSettingMgr>.Instance.GetOptionSetByType(IxbeLix.OptionsType.STRANGER_GIFT_EFFECT);
				if (switchstate == false && !PlayerControl.GetInstance().IsControlPlayer(msg.RecvCharId))
				{
					return ;
				}

			}
		}

		// Clears any previous gift message text before a new one is shown at the end.
		if (null != publicUI)
		{
			publicUI.PlayPresentMsgText(string.Empty);
		}


		PlayerControl pctrl = PlayerControl.GetInstance();

		// get from to player
		DancePlayer fromPlayer = (sendCharId == selfCharId) ? pctrl.ControlPlayer : pctrl.GetPlayerByCharId(sendCharId);
		DancePlayer toPlayer = (recvCharId == selfCharId) ? pctrl.ControlPlayer : pctrl.GetPlayerByCharId(recvCharId);
		HandleTarget handler = new HandleTarget(fromPlayer, new List<DancePlayer>{ toPlayer } );

		// Avatars and ordinary items live in separate tables. Either way, the item's SendGiftFunc
		// runs with the server-provided parameters, and an unknown id runs nothing.
		if (Item.GetBagType(itemId) == EBagItemType.EBagItemType_BaseAvatar)
		{
			BaseAvatar baseAvatar = DataLoader.GetInstance().GetBaseAvatar(itemId);

			if (baseAvatar != null)
			{
				FuncMethods.HandleFuncExec(handler, baseAvatar.SendGiftFunc, msg.FuncRespParamList);
			}
		}
		else 
		{ 
			BaseItem baseItem = DataLoader.GetInstance().GetBaseItem(itemId);

			if (null != baseItem)
			{
				// for test
				if(CommonDefines.IsDevVersion())
				{
					// In dev builds, the first parameter's bytes are logged as Base64.
					if (msg.FuncRespParamList != null && msg.FuncRespParamList.Count > 0)
					{
						string decompress = System.Convert.ToBase64String(msg.FuncRespParamList[0].Param);
						ClientLog.Instance.Log(decompress);
					}
				}

				FuncMethods.HandleFuncExec(handler, baseItem.SendGiftFunc, msg.FuncRespParamList);
			}
		}

		// Shows the sender's text with the PRESENT_TXT prefix. Empty text shows nothing.
		PlayPresentMsgEffect(msg.Content, MESSAGE_ID.PRESENT_TXT);

	}

	/// <summary>
	/// Same effect path as RecvSendPresentEffect for data the caller already has. Only the guide
	/// check applies, and the text uses the wedding thanks template.
	/// </summary>
	public void showGiftEffect(long fromID, long targetID, int itemID, string giftContent, List<FuncParam> funcRespParamList)
	{
		if (NoviceGuideMgr.instance.IsPlayingGuide ())
		{
			return;
		}
		
		publicUI.PlayPresentMsgText(string.Empty);
		
		PlayerControl pctrl = PlayerControl.GetInstance();
		
		// get from to player
		DancePlayer fromPlayer = (fromID == selfCharId) ? pctrl.ControlPlayer : pctrl.GetPlayerByCharId(fromID);
		DancePlayer toPlayer = (targetID == selfCharId) ? pctrl.ControlPlayer : pctrl.GetPlayerByCharId(targetID);
		HandleTarget handler = new HandleTarget(fromPlayer, new List<DancePlayer>{ toPlayer } );
		
		if (Item.GetBagType(itemID) == EBagItemType.EBagItemType_BaseAvatar)
		{
			BaseAvatar baseAvatar = DataLoader.GetInstance().GetBaseAvatar(itemID);
			
			if (baseAvatar != null)
			{
				FuncMethods.HandleFuncExec(handler, baseAvatar.SendGiftFunc, funcRespParamList);
			}
		}
		else 
		{ 
			BaseItem baseItem = DataLoader.GetInstance().GetBaseItem(itemID);
			
			if (null != baseItem)
			{
				FuncMethods.HandleFuncExec(handler, baseItem.SendGiftFunc, funcRespParamList);
			}
		}
			
		PlayPresentMsgEffect(giftContent, MESSAGE_ID.WEDDING_THANKSTEXT);
	}

	/// <summary>
	/// Stops the last sound and effect and zeroes their ids so a repeat call skips them, then
	/// blanks every present text, the texture and the effect group.
	/// </summary>
	void StopPresentEffect()
	{
		if (lastPlaySoundId != 0)
		{
			SoundTools.StopSound((SOUND_ID)lastPlaySoundId);
			lastPlaySoundId = 0;
		}

		if (lastPlayEffectUniqueId != 0)
		{
			EffectTools.Instance.Delete(lastPlayEffectUniqueId);
			lastPlayEffectUniqueId = 0;
		}

		publicUI.PlayPresentText(string.Empty);
		publicUI.PlayPresentName(string.Empty);
		publicUI.ClosePresentTexture();
		publicUI.ShowPresentEffectGroup(false);
	}

	/// <summary>
	/// Stops any running present effect first, then builds the notice from the item's name. Chat
	/// notices are posted even when the screen effect is later skipped during dancing or watching.
	/// An item missing from both tables aborts before anything is shown.
	/// </summary>
	public void PlayPresentEffect(string fromName, string toName, byte fromSex, byte toSex, ItemPrize item, 
	                              int effectId, int soundId, int soundDownMS)
	{
		if (null == publicUI)
		{
			return ;
		}

		if (item == null)
		{
			return ;
		}

		StopPresentEffect();
		ScreenUIEffectMgr.GetInstance().StopPresentEffectForRed();

		bool bVipType = false;
		string itemName = null;
		string itemIcon = null;
		bool bWorld = false;

		if (Item.GetBagType(item.ItemId) == EBagItemType.EBagItemType_BaseAvatar)
		{
			BaseAvatar baseAvatar = DataLoader.GetInstance().GetBaseAvatar(item.ItemId);
			if (baseAvatar == null)
			{
				return;
			}

			bVipType = baseAvatar.CanBroadcast;
			itemName = baseAvatar.szName;
			itemIcon = baseAvatar.szIcon;
			bWorld = baseAvatar.CanBroadcast;
		}
		else
		{
			BaseItem baseItem = DataLoader.GetInstance().GetBaseItem(item.ItemId);
			if (null == baseItem)
			{
				return;
			}

			bVipType = baseItem.CanBroadcast;
			itemName = baseItem.SzName;
			itemIcon = baseItem.SzIcon;
		}

		Color fromColor = GlobalScriptInstanceMgr.Instance._DataLoader.GetPlayerNameColor(fromSex);
		Color toColor = GlobalScriptInstanceMgr.Instance._DataLoader.GetPlayerNameColor(toSex);

        // During a running wedding, the receiver's name is replaced by the wedding thank-you text.
        if (MatchRoom.Instance.IsWeddingRoom() && WeddingProcessLogic.Instance.bStart)
        {
        	toName = DataLoader.GetInstance().GetMessageTxt(MESSAGE_ID.WEDDING_THANK_YOU);
        }

		string content = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(MESSAGE_ID.PRESENT_EFFECT_TEXT);
		// Each name is wrapped in an NGUI color tag, such as "[" + hex + "]name[-]", using the
		// color for that player's sex.
		string strFromName = "[" + NGUITools.EncodeColor(fromColor) + "]" + fromName + "[-]";
		string strToName = "[" + NGUITools.EncodeColor(toColor) + "]" + toName + "[-]";
		content = StringFormat.Format(content, strFromName, strToName, item.Count, itemName);
		string tempContent = content;
		// Only the chat copy gets the sender's message appended. The on-screen text below uses
		// content without it.
		if (!string.IsNullOrEmpty(szGiftMessage))
		{
			string strMessage = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(MESSAGE_ID.SEND_GIFT_MESSAGE_PREFIX);
			strMessage = StringFormat.Format(strMessage, szGiftMessage);
			tempContent = tempContent + ", " + strMessage;
		}

		ECHAT_CHANNEL chatChannel = PlayerChat.Instance.ChatChannel;
		// In the room channel, the notice appears only when this player is the sender or receiver,
		// matched by name. The system and guild channels get nothing here. Every other current
		// channel gets the notice.
		if (chatChannel == ECHAT_CHANNEL.CHAT_CHANNEL_ROOM)
		{
			if (PlayerControl.GetInstance().GetControlPlayerName() == fromName ||
				PlayerControl.GetInstance().GetControlPlayerName() == toName)
			{
				PlayerChat.Instance.AddNoticeToChatMsg(chatChannel, tempContent);
			} 
		}
		else if (chatChannel != ECHAT_CHANNEL.CHAT_CHANNEL_SYSTEM && chatChannel != ECHAT_CHANNEL.CHAT_CHANNEL_GUILD)
		{
			PlayerChat.Instance.AddNoticeToChatMsg(chatChannel, tempContent);
		}

		// The world channel always gets a copy, skipped here only when it is already the current
		// channel so it is not posted twice.
		if (chatChannel != ECHAT_CHANNEL.CHAT_CHANNEL_WORLD)
		{
			PlayerChat.Instance.AddNoticeToChatMsg(ECHAT_CHANNEL.CHAT_CHANNEL_WORLD, tempContent);
		}

		PlayerChat.Instance.AddSystemMsg(tempContent);

		if (MusicDanceMain.GetInstance().isDancing || MusicDanceMain.GetInstance().isWatching)
		{
			return ;
		}
		
		// VIP items default to 5 seconds and others to 3, each overridable by its own ini key.
		float showtime = bVipType ? 5.0f : 3.0f;
		string timeName = bVipType ? "GlobalTipShowTime" : "NormalTipShowTime";
		float time = DataLoader.GetInstance().GetDefaultIniFloat("Present", timeName, showtime);

		publicUI.ShowPresentEffectGroup(time);

		PlaySound(soundId, soundDownMS);
		publicUI.PlayPresentText(content);

		// An effectId of 0 shows the item's texture and name instead of a particle effect.
		if (0 == effectId)
		{
			publicUI.visablePresentEffect(true);
			publicUI.PlayPresentTexture(item.ItemId);
			publicUI.PlayPresentName(itemName);

		}
		else 
		{
			publicUI.visablePresentEffect(false);
			PlayEffect(effectId, time);
		}
	}

	/// <summary>
	/// Empty text does nothing. For WEDDING_THANKSTEXT the text is formatted into the template. Any
	/// other id is used as a plain prefix, so a prefix "P" and text "hi" give "Phi".
	/// </summary>
	public void PlayPresentMsgEffect(string msg, MESSAGE_ID id)
	{
		if (string.IsNullOrEmpty(msg))
		{
			return ;
		}

		string content = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(id);

		if (MESSAGE_ID.WEDDING_THANKSTEXT == id)
		{
			msg = StringFormat.Format(content, msg);
		}
		else 
		{
			msg = content + msg;
		}

		publicUI.PlayPresentMsgText(msg);
	}

	/// <summary>
	/// The previous sound id is handed to SounDownDelay before being replaced, so that sound can be
	/// stopped when the new one's handler runs.
	/// </summary>
	void PlaySound(int soundId, int timeMS)
	{
		if (soundId == 0)
		{
			return ;
		}

		if(null == publicUI)
		{
			return ;
		}
		SoundTools.PlaySound(soundId, 1.0f, false, new SounDownDelay(timeMS, lastPlaySoundId));
		lastPlaySoundId = soundId;
	}


	/// <summary>
	/// Deletes the previous effect before playing, keeping at most one tracked present effect, and
	/// stores the new unique id for StopPresentEffect.
	/// </summary>
	void PlayEffect(int effectId, float time)
	{
		if (null == publicUI)
		{
			return ;
		}

		if (effectId == 0)
		{
			return ;
		}
		
		if(lastPlayEffectUniqueId != 0)
		{
			ClientLog.Instance.LogEx("lastPlayEffectUniqueId = " + lastPlayEffectUniqueId);
			EffectTools.Instance.Delete(lastPlayEffectUniqueId);
		}

		lastPlayEffectUniqueId = publicUI.PlayPresentEffect(effectId, time);
	}

	private int lastPlaySoundId=0;
	private int lastPlayEffectUniqueId = 0;

	private string szGiftMessage;

	private partial class SounDownDelay : BaseLoadParam
	{
		/// <summary>
		/// The wait in milliseconds before music volume is restored, and the sound to stop.
		/// </summary>
		private int timeMS = 0;
		private int lastPlaySoundId = 0;

		public SounDownDelay(int timeMS, int lastPlaySoundId)
		{
			this.timeMS = timeMS;
			this.lastPlaySoundId = lastPlaySoundId;
		}
	
		/// <summary>
		/// Stops the earlier gift sound, lowers the music for the screen UI effect, and schedules
		/// RestoreSoundVol after timeMS.
		/// </summary>
		public override void Handle()
		{
			if(lastPlaySoundId != 0)
			{
				SoundTools.StopSound((SOUND_ID)lastPlaySoundId);
			}
			
			SoundTools.TweenMusicVolume(SoundTools.EMusicVolumeType.ScreenUIEffect, true, true);
			
			EventMgr.Instance.PushTimeEvent(RestoreSoundVol, null, timeMS);
		}
	}
	// for push event
	static void RestoreSoundVol(object param)
	{
		// Raises the screen UI effect music volume back up, reversing the change made in Handle.
		SoundTools.TweenMusicVolume(SoundTools.EMusicVolumeType.ScreenUIEffect, false, false);
	}
	
	private float origSoundVol;
	private bool isSoundVolChange;

	/// <summary>
	/// Accepts only Present-type updates. Only the first info entry is used, and only when it
	/// belongs to the receiver requested in step 1.
	/// </summary>
	void OnUpdatePlayerAvatarShow(object param)
	{
		var avtShowData = (UpdatePlayerAvtShowData)param;
		if (avtShowData == null)
		{
			return;
		}

		if (avtShowData.tid == (int)PlayerAvatarShowType.Present)
		{
			var infoList = avtShowData.infoList;
			if (infoList != null && infoList.Count > 0)
			{
				var avtShowInfo = infoList[0];
				if (avtShowInfo != null && avtShowInfo.PlayerBaseInfo != null && avtShowInfo.PlayerBaseInfo.CharId == mPresentReciverCharId)
				{
					ShowBeginSendPresentUI(avtShowInfo);
				}
			}
		}
	}

	/// <summary>
	/// Fetched from DynamicUI on every use and may be null. Most callers check it first.
	/// </summary>
	GUIPublic publicUI {get { return DynamicUI.GetInstance().PublicUI; }}

	/// <summary>
	/// Stops the current present sound, effect and texts when Present_ClosePresentEffect fires.
	/// </summary>
	void OnClosePresentEffect(object param)
	{
		StopPresentEffect();
	}


	#endregion
}
