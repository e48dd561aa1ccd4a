/*
 * Runs a church screen with two views: a paged list of wedding notices and a paged list of wedding
 * rooms. Each list is a CommonListPage that calls back here for its page key, page and item
 * clones, and page label. Selecting a notice or room highlights its item and calls queryInfo,
 * which stores the couple's IDs and sends appearance and newlyweds queries. The appearance reply
 * arrives through an event in OnUpdatePlayerAvatarShow, which fills the male and female slots and
 * then calls UpdateInfo to draw labels, icons and avatars. OnInitMainUI must run first, while the
 * room list is built lazily on the first OnEnterChurch.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using IxbeLix;

public class GUISweetChurch : GUIBase
{
	public enum WeddingState
	{
		ready = 0,
		wedding = 1,
		finised = 2,
	}

	/// <summary>
	/// Widget bindings and show/text setters; Init in OnInitMainUI binds them to m_UIObject before
	/// any other member touches widgets.
	/// </summary>
	private SweetChurchUIData m_UIData = new SweetChurchUIData();

	/// <summary>
	/// The couple passed to the last queryInfo call; MessageCallback sends the bless for these IDs,
	/// so the bless goes to whoever was selected most recently.
	/// </summary>
	private long m_maleID;
	private long m_femaleID;
	/// <summary>
	/// Filled by OnUpdatePlayerAvatarShow and reset to null by queryInfo; UpdateInfo draws no icons
	/// while either one is null.
	/// </summary>
	private IxbeLix.PlayerAppearanceInfo m_maleAvtShowInfo;
	private IxbeLix.PlayerAppearanceInfo m_femaleAvtShowInfo;
	/// <summary>
	/// Bound to the photo widgets in OnInitMainUI and deleted in OnDestroyUI.
	/// </summary>
	private BaseIconDisplay m_maleHeadIconWidget = new BaseIconDisplay();
	private BaseIconDisplay m_femaleHeadIconWidget = new BaseIconDisplay();

	#region SweetChurch
	/// <summary>
	/// Notice list, created in OnInitMainUI; MoveToTargetIndex and RefrshData use it without a null
	/// check, so they need OnInitMainUI to have run.
	/// </summary>
	CommonListPage sweetPageList;
	#endregion
	#region WeddingRoomList
	/// <summary>
	/// Room list, built only on the first OnEnterChurch; isWeddingInit guards that one-time build
	/// and event registration, and OnDestroyUI resets it so the next opening rebuilds.
	/// </summary>
	CommonListPage weddingPageList;
	bool isWeddingInit = false;

	/// <summary>
	/// Set by OnSelectWeddingRoom and cleared by UnSelectWedding; OnEnterOtherRoom joins this
	/// room's RoomId.
	/// </summary>
	IxbeLix.WeddingRoomInfo selWeddingRoom_Info = null;
	WeddingInfoItem selWeddingRoom_Item = null;
	#endregion
	#region DynamicList
	/// <summary>
	/// The selected notice and its list item, set by OnSelectDynamic and cleared by
	/// UnSelectDynamic.
	/// </summary>
	IxbeLix.WeddingNotice selDynamic_Info = null;
	ChurchItem selDynamic_Item = null;
	#endregion  

	/// <summary>
	/// True only while OnInitMainUI calls OnReturnChurch, so the first fill of the notice list
	/// waits until OnInitMainUIResources.
	/// </summary>
	private bool isNeedDelayShowRoomList;
	/// <summary>
	/// True while the notice view is shown and false in the room view.
	/// </summary>
	public bool isSweet;


	#region WeddingRoomList

	/// <summary>
	/// Drops the item's selected look first, then forgets both the item and its data; a null item
	/// is tolerated.
	/// </summary>
	void UnSelectWedding()
	{
		if (selWeddingRoom_Item != null)
		{
			selWeddingRoom_Item.UnSelectWedding();
		}

		selWeddingRoom_Item = null;
		selWeddingRoom_Info = null;
	}

    /// <summary>
    /// Acts as a toggle. If the notice view is hidden, it switches from the room view back to
    /// notices and clears the room selection. If the notice view is already shown, it leaves for
    /// the main scene. MonoParam is never read, so OnInitMainUI and OnSystemKeyReturn pass null.
    /// </summary>
    [MessageHandle(GUISweetChurchMsgID.ON_RETURN_CHURCH)]
    [MonoToScriptFunAttribute("GUISweetChurch.OnReturnChurch")]
    void OnReturnChurch(MonoToScriptBase MonoParam)
	{
        if (m_UIData != null)
        {
            if (!m_UIData.SweetChurchObj_Active)
            {
                ClearRoomInfo();
                isSweet = true;
                m_UIData.SweetChurchObj_Active = true;
                m_UIData.WeddingEntryObj_Active = false;
				refreshMySweetProveBtn();
				if (isNeedDelayShowRoomList)
				{
					// pz is stored rather than run, so the notice list is filled from
					// OnInitMainUIResources.
					onInitCreateRoomList = pz;
				}
				else
				{
					if (sweetPageList != null)
						sweetPageList.UpdateList(true);
				}
            }
            else
            {
                DynamicUI.GetInstance().EnterGameMainScene();
            }
        }
	}

    /// <summary>
    /// Resets the previously selected item to its normal state before reading the new selection. If
    /// either parameter is null, both selection fields end up null and no query is sent.
    /// </summary>
    [MessageHandle(GUISweetChurchMsgID.ON_SELECT_WEDING_ROO)]
    [MonoToScriptFunAttribute("GUISweetChurch.OnSelectWeddingRoom")]
    void OnSelectWeddingRoom(MonoToScriptBase MonoParam)
	{
		if (selWeddingRoom_Item != null)
		{
			selWeddingRoom_Item.WeddingItemTabCtrl.OnNormalState();
		}

		// Parameter 1 carries the room data and parameter 2 carries the list item; a value of
		// another type makes the cast throw.
		selWeddingRoom_Info = (IxbeLix.WeddingRoomInfo)MonoParam.GetProgramParam1();
		selWeddingRoom_Item = (WeddingInfoItem)MonoParam.GetProgramParam2();

		if (selWeddingRoom_Info == null || selWeddingRoom_Item == null)
			return;

		selWeddingRoom_Item.WeddingItemTabCtrl.OnSelectedState();


		queryInfo(selWeddingRoom_Info.BridegroomId, selWeddingRoom_Info.BrideId);
	}

	/// <summary>
	/// Selects the offered item only when no room is selected yet, so an existing choice survives a
	/// list refresh.
	/// </summary>
	public void SelectFirstWeddingItem(object obj1, object obj2)
	{
		if (selWeddingRoom_Info == null)
		{
			MonoToScriptBase param = new MonoToScriptBase();
			param.SetProgramParam1(obj1);
			param.SetProgramParam2(obj2);
			OnSelectWeddingRoom(param);
		}
	}
	#endregion

	#region DynamicList

	/// <summary>
	/// Same pattern as UnSelectWedding, for the notice list.
	/// </summary>
	void UnSelectDynamic()
	{
		if (selDynamic_Item != null)
		{
			selDynamic_Item.UnSelectSweet();
		}

		selDynamic_Item = null;
		selDynamic_Info = null;
	}

    /// <summary>
    /// Unlike the room handler, null parameters leave the previous selection fields in place,
    /// although that item has already been reset to its normal state.
    /// </summary>
    [MessageHandle(GUISweetChurchMsgID.ON_SELECT_DYNAMIC)]
    [MonoToScriptFunAttribute("GUISweetChurch.OnSelectDynamic")]
    void OnSelectDynamic(MonoToScriptBase MonoParam)
	{
		if (selDynamic_Item != null && selDynamic_Item.ChurchItemBtnSelected != null)
		{
			selDynamic_Item.ChurchItemTabCtrl.OnNormalState();
		}

		IxbeLix.WeddingNotice info = (IxbeLix.WeddingNotice)MonoParam.GetProgramParam1();
		ChurchItem item = (ChurchItem)MonoParam.GetProgramParam2();
		if(info == null) return;
		if (item == null) return;

		selDynamic_Info = info;
		selDynamic_Item = item;
		selDynamic_Item.ChurchItemTabCtrl.OnSelectedState();

		queryInfo(info.BridegroomId, info.BrideId);
	}

	/// <summary>
	/// Runs in two modes. While isNeedSelectMySweet is set, only a notice naming the controlled
	/// player as bride or groom is selected; the flag is then cleared, and every other item is
	/// ignored. Otherwise, the offered item is selected unless a different item is already
	/// selected. For example, if A is selected, offering B does nothing, but offering A again
	/// re-selects it and sends a new query.
	/// </summary>
	public void SelectFirstDynamicItem(IxbeLix.WeddingNotice obj1, ChurchItem obj2)
	{
		if (SweetChurchMgr.instance.isNeedSelectMySweet)
		{
			if (obj1 != null)
			{
				if (PlayerControl.GetInstance().ControlPlayer != null)
				{
					if (obj1.BrideId == PlayerControl.GetInstance().ControlPlayer.CharId || 
						obj1.BridegroomId == PlayerControl.GetInstance().ControlPlayer.CharId)
					{
						MonoToScriptBase mySweetParam = new MonoToScriptBase();
						mySweetParam.SetProgramParam1(obj1);
						mySweetParam.SetProgramParam2(obj2);
						OnSelectDynamic(mySweetParam);
						SweetChurchMgr.instance.isNeedSelectMySweet = false;
					}
				}
			}
			return;
		}
		else
		{
			if(selDynamic_Item != null && obj2 != selDynamic_Item)
			return;
		}
		MonoToScriptBase param = new MonoToScriptBase();
		param.SetProgramParam1(obj1);
		param.SetProgramParam2(obj2);
		OnSelectDynamic(param);
	}

	/// <summary>
	/// Shows exactly one of the create-wedding and my-sweet-info buttons; a married player gets the
	/// info button even without a notice.
	/// </summary>
	void refreshMySweetProveBtn()
	{
		bool isHasNotice = SweetChurchMgr.instance.IsHasWeddingNotice;
		if (isMarryed())
		{
			isHasNotice = true;
		}

		m_UIData.CreateWeddingBtn_Active = !isHasNotice;
		m_UIData.MySweetInfoBtn_Active = isHasNotice;
	}

	/// <summary>
	/// Updates only the bless value label, using BlessVal from a bless-success message.
	/// </summary>
	public void UPdateSingleWeddingList(IxbeLix.SCDynamicWeddingBlessSucc msg)
	{
		if (msg != null)
		{
			if (m_UIData != null)
				m_UIData.InfoBlessLabel_Text = msg.BlessVal.ToString();
		}
	}

	/// <summary>
	/// Forgets the selected notice without resetting its item's look, then refreshes the room list
	/// with UpdateList(false) and re-evaluates the two buttons.
	/// </summary>
	public void UpdateWeddingList()
	{
		selDynamic_Info = null;
		selDynamic_Item = null;
		if (weddingPageList != null)
		{
			weddingPageList.UpdateList(false);
		}
		refreshMySweetProveBtn();
	}
	#endregion


	#region Info

    /// <summary>
    /// Returns false when there is no controlled player; otherwise returns true if the player's
    /// char ID matches either partner.
    /// </summary>
    private bool isMySweet(long maleID, long femaleID)
    {
        if (null == PlayerControl.GetInstance().ControlPlayer)
        {
            return false;
        }

        long curID = PlayerControl.GetInstance().GetControlPlayerCharId();

        if (curID == maleID)
        {
            return true;
        }

        return curID == femaleID;
    }

    /// <summary>
    /// Returns false when there is no controlled player.
    /// </summary>
    bool isMarryed()
    {
        ControlPlayer player = PlayerControl.GetInstance().ControlPlayer;

        if (null == player)
        {
            return false;
        }
        return player.isMarryed;
    }

    /// <summary>
    /// Fills the cost-tip message with three configured bless values as strings; confirming it runs
    /// MessageCallback.
    /// </summary>
    [MessageHandle(GUISweetChurchMsgID.ON_WISH_BTN_CLICK)]
    [MonoToScriptFunAttribute("GUISweetChurch.OnWish")]
    void OnWish(MonoToScriptBase MonoParam)
	{
		string blessCost = WeddingProcessLogic.Instance.getBlessCostCfg().ToString();
		string blessValue = WeddingProcessLogic.Instance.getBlessValueCfg().ToString();
		string blessItemCount = WeddingProcessLogic.Instance.getBlessItemCountCfg().ToString();

		MessageBox.Instance.CreateMessageIdBox(MESSAGE_ID.WEDDING_BLESS_COSTTIP,
			MessageCallback, null,
			blessCost , blessValue, blessItemCount);
	}
    /// <summary>
    /// Asks the server to pin the player's own notice; queryInfo shows this button only for the
    /// player's own couple.
    /// </summary>
    [MessageHandle(GUISweetChurchMsgID.ON_TOPMOST_BTN_CLICK)]
    [MonoToScriptFunAttribute("GUISweetChurch.OnTopmost")]
    void OnTopmost(MonoToScriptBase MonoParam)
    {
        SweetChurchMgr.instance.sendCSReqTopSelfWeddingNotice();
    }
    [MessageHandle(GUISweetChurchMsgID.ON_WEDDING_INFO)]
    [MonoToScriptFunAttribute("GUISweetChurch.OnWeddingInfo")]
    void OnWeddingInfo(MonoToScriptBase MonoParam)
    {
		if (m_UIData != null)
		{
			m_UIData.WeddingInfoObj_Active = true;
		}
    }
    /// <summary>
    /// Registers BackFromRank as the return callback before opening the ranking UI, so leaving the
    /// ranking reopens the church.
    /// </summary>
    [MessageHandle(GUISweetChurchMsgID.ON_BLESS_RANKING)]
    [MonoToScriptFunAttribute("GUISweetChurch.OnBlessRanking")]
    void OnBlessRanking(MonoToScriptBase MonoParam)
    {
        PublicUIMgr.Instance.SetPublicUIParam(new PublicUIMgr.Return(BackFromRank));
        ERankingType curRankType = ERankingType.WeddingBlessTotal;
        RankingsLogic.Instance.ShowRankingDetailMiddleUI(curRankType);
    }
    void BackFromRank()
    {
        // Clears the callback first, so it fires once per ranking visit.
        PublicUIMgr.Instance.FunReturn = null;
        SweetChurchMgr.instance.OpenSweetChurch();
    }

	/// <summary>
	/// With a notice, this requests the player's own notice page. Without one, a married player
	/// gets a tip and an unmarried player uses the wedding item from the bag.
	/// </summary>
	[MessageHandle(GUISweetChurchMsgID.ON_MY_WEDDING_INFO)]
	[MonoToScriptFunAttribute("GUISweetChurch.OnMySweetProve")]
    void OnMySweetProve(MonoToScriptBase MonoParam)
	{
		if (SweetChurchMgr.instance.IsHasWeddingNotice)
		{
			IxbeLix.CSSelfWeddingNoticePageInfo msg = new IxbeLix.CSSelfWeddingNoticePageInfo();
			GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(msg);
		}
		else
		{
			if (SweetChurchMgr.instance.isMarry)
			{
				string tipStr = DataLoader.GetInstance().GetMessageTxt(MESSAGE_ID.WEDDING_MYROOM_ISMARRIED);
				MessageBox.Instance.CreateTipBox(tipStr);
			}
			else
			{
				Bag.Instance.UseWeddingItem();
			}
		}
	}

	#endregion

    /// <summary>
    /// The first call builds the room list with its page size, registers the RoomList_Wedding event
    /// and hides the templates. Every call switches to the room view, clears the notice selection
    /// and forces a list update.
    /// </summary>
    [MessageHandle(GUISweetChurchMsgID.ON_ENTER_CHURCH)]
    [MonoToScriptFunAttribute("GUISweetChurch.OnEnterChurch")]
    void OnEnterChurch(MonoToScriptBase MonoParam)
	{
		if (!isWeddingInit)
		{
			isWeddingInit = true;
			weddingPageList = new CommonListPage(
				CommonDataCache.GetWeddingInstance(),
				m_UIData.RoomDraggablePanel, m_UIData.RoomPanel,
				m_UIData.WeddingInfoCenterOnChild,
				m_UIData.WeddingInfoGrid, m_UIData.weddingGrid,
				GetWeddingRoomPageKey, CreateWeddingRoomPageCopy, CreateWeddingRoomItemCopy, null, RefrshWeddingRoomPage, IxbeLix.Constants.PAGE_SIZE_WEDDING_ROOM);
			EventMgr.Instance.RegisterEvent(EEventType.RoomList_Wedding, RefrshWeddingRoomData);
			m_UIData.weddingGrid_Active = false;
			m_UIData.WeddingInfoItemTemplate_Active = false; 
		}

		isSweet = false;
		ClearSweetInfo();
		m_UIData.SweetChurchObj_Active = false;
		m_UIData.WeddingEntryObj_Active = true;
		m_UIData.ChurchReturnBtn_Active = true;
		if (weddingPageList != null)
		{
			weddingPageList.UpdateList(true);
		}
	}

    /// <summary>
    /// The four arrow handlers page their centred list by one page, and do nothing when the
    /// centring component is missing.
    /// </summary>
    [MessageHandle(GUISweetChurchMsgID.ON_SWEET_LEFT_BTN_CLICK)]
    [MonoToScriptFunAttribute("GUISweetChurch.OnSweetLeftBtn")]
    void OnSweetLeftBtn(MonoToScriptBase MonoParam)
	{
		if (m_UIData.ChurchListCenterOnChild != null)
		{
			m_UIData.ChurchListCenterOnChild.MovePagePrevious();
		}
	}

    [MessageHandle(GUISweetChurchMsgID.ON_SWEET_RIGHT_BTN_CLICK)]
    [MonoToScriptFunAttribute("GUISweetChurch.OnSweetRightBtn")]
    void OnSweetRightBtn(MonoToScriptBase MonoParam)
	{
		if (m_UIData.ChurchListCenterOnChild != null)
		{
			m_UIData.ChurchListCenterOnChild.MovePageNext();
		}
	}

    [MessageHandle(GUISweetChurchMsgID.ON_WEDDING_LEFT_BTN_CLICK)]
    [MonoToScriptFunAttribute("GUISweetChurch.OnWeddingLeftBtn")]
    void OnWeddingLeftBtn(MonoToScriptBase MonoParam)
	{
		if (m_UIData.WeddingInfoCenterOnChild != null)
		{
			m_UIData.WeddingInfoCenterOnChild.MovePagePrevious();
		}
	}

    /// <summary>
    /// Reads the char ID that UpdateInfo stored on the clicked icon, the groom's on iconMono1 and
    /// the bride's on iconMono2.
    /// </summary>
    [MessageHandle(GUISweetChurchMsgID.ON_HEAD_ICON_CLICK)]
    [MonoToScriptFunAttribute("GUISweetChurch.OnClickHeadIcon")]
    void OnClickHeadIcon(MonoToScriptBase MonoParam)
    {
        if (MonoParam == null)
        {
            return;
        }
        long curCharId = MonoParam.GetProgramParam1Long();
        BusinessCardMgr.Instance.ShowBusinessCard(curCharId, true);
    }

    [MessageHandle(GUISweetChurchMsgID.ON_WEDDING_RIGHT_BTN_CLICK)]
    [MonoToScriptFunAttribute("GUISweetChurch.OnWeddingRightBtn")]
    void OnWeddingRightBtn(MonoToScriptBase MonoParam)
	{
		if (m_UIData.WeddingInfoCenterOnChild != null)
		{
			m_UIData.WeddingInfoCenterOnChild.MovePageNext();
		}
	}

	/// <summary>
	/// RefrshData calls this with the player's own notice index while isNeedSelectMySweet is set.
	/// </summary>
	public void MoveToTargetIndex(int index)
	{
		sweetPageList.MoveToTargetIndex(index);
	}

    

	/// <summary>
	/// Clears the old appearances so that UpdateInfo cannot draw the previous couple's icons. It
	/// shows the set-top button for the player's own couple and the bless button for any other
	/// couple. Replies to the two requests come back through OnUpdatePlayerAvatarShow and
	/// UpdateInfo.
	/// </summary>
	void queryInfo(long maleID, long femaleID)
	{
		m_maleID = maleID;
		m_femaleID = femaleID;
		m_maleAvtShowInfo = null;
		m_femaleAvtShowInfo = null;
		if (m_UIData != null)
		{
			m_UIData.SetTopButton_Active = isMySweet(maleID, femaleID);
			m_UIData.BlessButton_Active = !m_UIData.SetTopButton_Active;
		}
		BusinessCardMgr.Instance.Send_CSShowPlayerAppearanceInfo(maleID, BusinessCardQueryType.SweetChurch, femaleID);
		SweetChurchMgr.instance.send_CSQueryNewlyWedsInfo(maleID, femaleID);
	}

    /// <summary>
    /// Shows the panel and writes the bless value and rank as text even before the appearances
    /// arrive. For example, a Weddingbless of 120 shows as "120". Icons and the char IDs for clicks
    /// are set only once both appearances are stored.
    /// </summary>
    public void UpdateInfo(IxbeLix.SCNewlyWedsInfo info)
    {
        if (null == info)
        {
            return;
        }

		if (m_UIData == null)
        {
            return;
        }

		m_UIData.WeddingInfoObj_Active = true;

        m_UIData.InfoBlessLabel_Text = string.Empty + info.Weddingbless;
        m_UIData.InfoBlessRankLabel_Text = string.Empty + info.WeddingblessRank;

        if (null == m_maleAvtShowInfo)
        {
            return;
        }

        if (null == m_femaleAvtShowInfo)
        {
            return;
        }

		// Each partner's icon and frame come from their own appearance base info.
		setIcon(m_maleAvtShowInfo.PlayerBaseInfo, m_maleHeadIconWidget, m_UIData.InfoMaleVipHead);
		setIcon(m_femaleAvtShowInfo.PlayerBaseInfo, m_femaleHeadIconWidget, m_UIData.InfoFemaleVipHead);

        m_UIData.iconMono1.SetProgramParam1(info.BridegroomId);
        m_UIData.iconMono2.SetProgramParam1(info.BrideId);
    }

	/// <summary>
	/// 设置头像
	/// </summary>
	/// <param name="pPlayerInfo"></param>
	/// <param name="pBaseIcon"></param>
	/// <param name="pVipHeadIcon"></param>
	private void setIcon(IxbeLix.PlayerBaseInfo pPlayerInfo, BaseIconDisplay pBaseIcon, VipHeadIcon pVipHeadIcon)
	{
		// Does nothing when any of the three arguments is null.
		if (null == pPlayerInfo)
		{
			return;
		}
		if (null == pBaseIcon)
		{
			return;
		}
		if (null == pVipHeadIcon)
			return;

		// Resets the frame only when the player has a head-frame fashion entry, converting the
		// long value through longTo2int; otherwise the frame keeps its previous state.
		if (null != pPlayerInfo.BaseFashionIds && pPlayerInfo.BaseFashionIds.ContainsKey((byte)FashionSubType.HEAD_ICON_FRAME))
		{
			long func = pPlayerInfo.BaseFashionIds[(byte)FashionSubType.HEAD_ICON_FRAME];
			int funcId = FashionCenterMgr.longTo2int(func);

			pVipHeadIcon.Reset(funcId);
		}

		pBaseIcon.SetIcon(pPlayerInfo.HeadIcon);
	}

	/// <summary>
	/// Showing affects only the panel and the avatars, leaving the button states to queryInfo.
	/// Hiding also hides the info, bless and set-top buttons.
	/// </summary>
	private void SetPlayerInfoState(bool isShow)
	{
		m_UIData.WeddingInfoObj_Active = isShow;
		m_UIData.players_Active = isShow;

		if (isShow == false)
		{
			m_UIData.InfoBtn_Active = isShow;
			m_UIData.BlessButton_Active = isShow;
			m_UIData.SetTopButton_Active = isShow;
		}
	}

    /// <summary>
    /// Event handler for appearance replies. It ignores replies while the church UI is absent,
    /// while nothing is selected, or when the query type is not the church query.
    /// </summary>
    void OnUpdatePlayerAvatarShow(object param)
    {
        if (null == DynamicUI.GetInstance().SweetChurchUI)
        {
            return;
        }
        if (null == m_UIData)
        {
            return;
        }
        if (selWeddingRoom_Info == null && selDynamic_Item == null)
        {
            return;
        }
        SetPlayerInfoState(true);
        UpdatePlayerAvtShowData data = (UpdatePlayerAvtShowData)param;
        if (null != data)
        {
            if (data.tid != (int)IxbeLix.EPlayerAppearanceQueryType.SweetChurch_Query)
            {
                return;
            }
            List<IxbeLix.PlayerAppearanceInfo> list = data.infoList;
            if (null != list)
            {
				m_maleAvtShowInfo = null;
				m_femaleAvtShowInfo = null;

				// Finds whether two entries share a sex. The first entry records its sex, entries
				// with a different sex are skipped, and the first match sets sameSex. Sexes [0,0]
				// give true and [0,1] give false.
				bool sameSex = false;
				int lastSex = -1;

				foreach (IxbeLix.PlayerAppearanceInfo info in list)
				{
					if (lastSex == -1)
					{
						lastSex = info.PlayerBaseInfo.Sex;
						continue;
					}
					else
						if (lastSex != info.PlayerBaseInfo.Sex)
						{
							continue;
						}

					sameSex = true;
					break;
				}

				if (sameSex)
				{
					// For a same-sex pair, the lower CharId fills the male slot. For example,
					// CharIds 500 and 300 put 300 in the male slot. sameSex can only be true with
					// at least two entries, so list[1] exists here.
					if (list[0].PlayerBaseInfo.CharId < list[1].PlayerBaseInfo.CharId)
					{
						m_maleAvtShowInfo = list[0];
						m_femaleAvtShowInfo = list[1];
					}
					else
					{
						m_maleAvtShowInfo = list[1];
						m_femaleAvtShowInfo = list[0];
					}
				}
				else
				{
					// Sex 0 fills the male slot and any other value fills the female slot; a later
					// entry of the same kind overwrites an earlier one, and null entries are
					// skipped.
					for (int i = 0, max = list.Count; i < max; ++i)
					{
						IxbeLix.PlayerAppearanceInfo info = list[i];
						if (null == info || null == info.PlayerBaseInfo)
						{
							continue;
						}

						if (info.PlayerBaseInfo.Sex == 0)
						{
							m_maleAvtShowInfo = info;
						}
						else
						{
							m_femaleAvtShowInfo = info;
						}
					}
				}
            }
            // Draws nothing unless both slots hold base info, for example when the reply holds
            // only one player.
            if (null == m_maleAvtShowInfo || null == m_maleAvtShowInfo.PlayerBaseInfo || null == m_femaleAvtShowInfo || null == m_femaleAvtShowInfo.PlayerBaseInfo)
            {
                return;
            }
            if (null == m_UIData.players)
            {
                return;
            }
            // The pose ID picks an animation for each side, with true for the male side and false
            // for the female side.
            int maleSlideAnimationId = DataLoader.GetInstance().GetLoverSocialAnimationIdByPoseId(data.posId, true);
            int femaleSlideAnimationId = DataLoader.GetInstance().GetLoverSocialAnimationIdByPoseId(data.posId, false);
            RedPacketMgr.instance.setWeddingName(m_maleAvtShowInfo.PlayerBaseInfo.Name, m_femaleAvtShowInfo.PlayerBaseInfo.Name);

			// Both appearances are stored by now, so this call also draws the icons and sets the
			// click IDs.
			UpdateInfo(SweetChurchMgr.instance.ChooseSCNewlyWedsInfo);

			// Passes each player's sex, model, avatar data, char ID, animation and badges, male
			// first and then female.
			m_UIData.players.RefreshAvatar(m_maleAvtShowInfo.PlayerBaseInfo.Sex,
								m_maleAvtShowInfo.ModelId,
								0,
								m_maleAvtShowInfo.AvatarInfos,
								0,
								m_maleAvtShowInfo.AvatarInfos,
								m_maleAvtShowInfo.PlayerBaseInfo.CharId,
								maleSlideAnimationId,
								m_maleAvtShowInfo.PutOnBadges,
								m_femaleAvtShowInfo.PlayerBaseInfo.Sex,
								m_femaleAvtShowInfo.ModelId,
								0,
								m_femaleAvtShowInfo.AvatarInfos,
								0,
								m_femaleAvtShowInfo.AvatarInfos,
								m_femaleAvtShowInfo.PlayerBaseInfo.CharId,
								femaleSlideAnimationId,
								m_femaleAvtShowInfo.PutOnBadges);
            m_UIData.players.SetPlayerShowRideWingType(DataLoader.GetInstance().GetShowRideWingType(GUIDefines.UI_ASSET_ID.SweetChurch, 1));
            //AddEffect
            Sington<LoverEffect>.Instance.Show2DLoverEffect(m_UIData.players, data.effectId, data.effectTemplateId);
		}
    }

    /// <summary>
    /// A room ID of 0 means the player has no room, and the tip then depends on marriage. This
    /// branch needs a controlled player, because ControlPlayer is read without a check.
    /// </summary>
    [MessageHandle(GUISweetChurchMsgID.ON_ENTER_MY_CHURCH)]
    [MonoToScriptFunAttribute("GUISweetChurch.OnEnterMyRoom")]
    void OnEnterMyRoom(MonoToScriptBase MonoParam)
    {
        if (SweetChurchMgr.instance.myWeddingRoomID != 0)
        {
            SweetChurchMgr.instance.JoinRoom(SweetChurchMgr.instance.myWeddingRoomID, string.Empty);
        }
		else
		{
			bool isMarried = PlayerControl.GetInstance().ControlPlayer.isMarryed;
			if (isMarried)
			{
				string tipStr = DataLoader.GetInstance().GetMessageTxt(MESSAGE_ID.WEDDING_MYROOM_ISMARRIED);
				MessageBox.Instance.CreateTipBox(tipStr);
			}
			else
			{
				string tipStr = DataLoader.GetInstance().GetMessageTxt(MESSAGE_ID.WEDDING_MYROOM_NOLOVER);
				MessageBox.Instance.CreateTipBox(tipStr);
			}
		}
    }

    [MessageHandle(GUISweetChurchMsgID.ON_ENTER_OTHER_CHURCH)]
    [MonoToScriptFunAttribute("GUISweetChurch.OnEnterOtherRoom")]
    void OnEnterOtherRoom(MonoToScriptBase MonoParam)
    {
        // Does nothing until a room has been selected.
        if (selWeddingRoom_Info == null)
        {
            return;
        }

        SweetChurchMgr.instance.JoinRoom(selWeddingRoom_Info.RoomId, string.Empty);
    }

	/// <summary>
	/// Set to pz only during OnInitMainUI and never cleared here, so each OnInitMainUIResources
	/// call runs it again.
	/// </summary>
	Action onInitCreateRoomList;
	/// <summary>
	/// Suffix for notice page object names, giving page_0, page_1 and so on; it keeps counting for
	/// the life of this instance.
	/// </summary>
	int count = 0;

    /// <summary>
    /// Binds the widgets, builds the notice list, binds the head icons, hides the templates and
    /// panels, and registers the two events. It then enters the notice view through OnReturnChurch,
    /// with the fill deferred.
    /// </summary>
    public override void OnInitMainUI()
    {
        m_UIData.Init(m_UIObject);

		sweetPageList = new CommonListPage(
				CommonDataCache.GetSweetInstance(),
		m_UIData.NoticeDraggablePanel, m_UIData.NoticePanel,
			m_UIData.ChurchListCenterOnChild,
			m_UIData.ChurchListGrid, m_UIData.pageGrid,
			GetPageKey, CreatePageCopy, CreateItemCopy, null, RefrshPage, IxbeLix.Constants.PAGE_SIZE_WEDDING_NOTICE);
       
        isSweet = true;

        //Icon
		m_maleHeadIconWidget.Init(m_UIData.InfoMalePhoto);
		m_femaleHeadIconWidget.Init(m_UIData.InfoFemalePhoto);

        m_UIData.ChurchItemTemplate_Active = false;
		m_UIData.pageGrid.gameObject.SetActive(false);

        m_UIData.WeddingEntryObj_Active = false;
        m_UIData.WeddingInfoItemTemplate_Active = false;
        m_UIData.WeddingEntryObj_Active = false;
        m_UIData.WeddingInfoObj_Active = false;
        m_UIData.InfoBtn_Active = false;
        m_UIData.SetTopButton_Active = false;

        m_UIData.ChurchReturnBtn_Active = false;
		m_UIData.BlessButton_Active = false;
		m_UIData.SweetChurchObj_Active = false;
		m_UIData.ChurchReturnBtn_Active = true;

		m_UIData.MySweetInfoBtn_Active = false;
		m_UIData.CreateWeddingBtn_Active = false;
		EventMgr.Instance.RegisterEvent(EEventType.Friend_UpdatePlayerAvatarShow, OnUpdatePlayerAvatarShow);
		EventMgr.Instance.RegisterEvent(EEventType.RoomList_Sweet, RefrshData);
		// This flag brackets the call, so only this call defers the list fill.
		isNeedDelayShowRoomList = true;
		OnReturnChurch(null);
		isNeedDelayShowRoomList = false;
    }

	/// <summary>
	/// Runs the fill deferred during OnInitMainUI, if one was stored.
	/// </summary>
	public override void OnInitMainUIResources()
	{
		if (onInitCreateRoomList != null)
		{
			onInitCreateRoomList();
		}
	}

    /// <summary>
    /// Undoes OnInitMainUI and OnEnterChurch. The room event is unregistered only if the room list
    /// was built, matching where it was registered. Resetting the flags and selections makes the
    /// next opening rebuild the lists from scratch.
    /// </summary>
    public override void OnDestroyUI()
    {
        m_UIData.players.DestroyAllPlayerDummy();
		EventMgr.Instance.UnRegisterEvent(EEventType.Friend_UpdatePlayerAvatarShow, OnUpdatePlayerAvatarShow);
		if (m_maleHeadIconWidget != null)
			m_maleHeadIconWidget.Delete();
		if (m_femaleHeadIconWidget != null)
			m_femaleHeadIconWidget.Delete();
		if (sweetPageList != null)
			sweetPageList.Delete();
        sweetPageList = null;
		EventMgr.Instance.UnRegisterEvent(EEventType.RoomList_Sweet, RefrshData);
        if (weddingPageList != null)
        { 
            weddingPageList.Delete();
            EventMgr.Instance.UnRegisterEvent(EEventType.RoomList_Wedding, RefrshWeddingRoomData);
        }
        weddingPageList = null;
        isWeddingInit = false;
        selWeddingRoom_Info = null;
        selWeddingRoom_Item = null;
        selDynamic_Item = null;
        selDynamic_Info = null;
    }


    /// <summary>
    /// The back key behaves like the return button, and this always returns true.
    /// </summary>
    public override bool OnSystemKeyReturn()
    {
        OnReturnChurch(null);
        return true;
    }
	



	public long GetPageKey()
	{
		return SweetChurchMgr.sweetPageKey;
	}

	/// <summary>
	/// Clones the page template under ChurchListGrid and returns null if either widget is missing
	/// or the clone fails.
	/// </summary>
	public CommonListPageCopy CreatePageCopy()
	{
		if (null == m_UIData.ChurchListGrid)
			return null;
		if (null == m_UIData.pageGrid)
			return null;

		GameObject pageObject = NGUITools.AddCloneChild(m_UIData.ChurchListGrid.gameObject, m_UIData.pageGrid.gameObject);
		if (null == pageObject)
			return null;
		SweetPageCopy copyObj = new SweetPageCopy();
		pageObject.name = "page_" + count++;
		pageObject.SetActive(true);

		copyObj.Init(pageObject);

		return copyObj;
	}

	/// <summary>
	/// The parent must be a SweetPageCopy, or the cast throws; the notice template is cloned into
	/// that page's grid under the given name.
	/// </summary>
	public CommonListItemCopy CreateItemCopy(CommonListPageCopy pParentPage, string szName)
	{
		if (null == m_UIData.ChurchItemTemplate)
			return null;
		if (null == pParentPage)
			return null;
		SweetPageCopy parent = (SweetPageCopy)pParentPage;
		if (null == parent.pageGrid)
			return null;
		GameObject itemObject = NGUITools.AddCloneChild(parent.pageGrid.gameObject, m_UIData.ChurchItemTemplate);
		if (null == itemObject)
			return null;

		itemObject.SetActive(true);
		itemObject.name = szName;
		ChurchItem item = new ChurchItem();
		item.Init(itemObject);

		return item;
	}

	/// <summary>
	/// Writes "index / max" with index clamped to max; index 7 with max 5 gives "5 / 5". The label
	/// is left unchanged when the grid is missing.
	/// </summary>
	public void RefrshPage()
	{
		if (m_UIData == null)
			return;
		int index = 0, max = 0;
		if (m_UIData.ChurchListGrid != null)
		{
			index = m_UIData.ChurchListGrid.GetCurPageIndex();
			max = SweetChurchMgr.instance.maxDynamicPageCount;

			if (index > max)
				index = max;
			m_UIData.sweetPageLabel_Text = index.ToString() + " / " + (max).ToString();
		}
	}

	/// <summary>
	/// Predicate for IsHasSpecifyData that matches by RoomId; it needs selWeddingRoom_Info, which
	/// RefrshWeddingRoomData checks before using it.
	/// </summary>
	bool CheckData(Thrift.Protocol.TBase data)
	{
		IxbeLix.WeddingRoomInfo info = data as IxbeLix.WeddingRoomInfo;
		if (info == null)
			return false;
		if (info.RoomId != selWeddingRoom_Info.RoomId)
			return false;
		return true;
	}

	/// <summary>
	/// Matches notices by BridegroomId only; it needs selDynamic_Info, which RefrshData checks
	/// before using it.
	/// </summary>
	bool CheckSweetDataIsSame(Thrift.Protocol.TBase data)
	{
		IxbeLix.WeddingNotice info = data as IxbeLix.WeddingNotice;
		if (info == null)
			return false;
		if(info.BridegroomId != selDynamic_Info.BridegroomId)
			return false;
		return true;
	}

	/// <summary>
	/// Handler for RoomList_Sweet page data. The notice selection is cleared when the selected
	/// notice is in the cache but the reply has no page IDs or the list cannot find it.
	/// </summary>
	public void RefrshData(object obj)
	{
		IxbeLix.CommonDataPageInfos ids = (IxbeLix.CommonDataPageInfos)obj;
		if (selDynamic_Info != null && sweetPageList.GetCellDataById(selDynamic_Info.BridegroomId) != null)
		{
			if (ids == null || ids.PageIds == null || (ids.PageIds != null && !sweetPageList.IsHasSpecifyData(GetPageKey(), CheckSweetDataIsSame)))
			{
				ClearSweetInfo();
			}
		}

		refreshMySweetProveBtn();

		if (SweetChurchMgr.instance.isNeedSelectMySweet)
		{
			// In this branch the received page IDs are not passed to the list.
			MoveToTargetIndex(SweetChurchMgr.instance.myWeddingIndex);
		}
		else
		{
			sweetPageList.OnRecvPageData(ids != null ? ids.PageIds : null, 0);
		}
	}

	#region RoomList

	/// <summary>
	/// <typeparam name="GetPageKeyFunc">制定页码数据传输的Key</typeparam>
	/// </summary>
	/// <returns></returns>
	public long GetWeddingRoomPageKey()
	{
		return SweetChurchMgr.weddingPageKey;
	}
	/// <summary>
	/// 创建一个页面copy,需要实现CommonListPageCopy
	/// </summary>
	/// <returns></returns>
	public CommonListPageCopy CreateWeddingRoomPageCopy()
	{
		// Unlike notice pages, room pages keep the cloned template's name.
		if (null == m_UIData.WeddingInfoGrid)
			return null;

		if (null == m_UIData.weddingGrid)
			return null;

		GameObject pageObject = NGUITools.AddCloneChild(m_UIData.WeddingInfoGrid.gameObject, m_UIData.weddingGrid.gameObject);
		if (null == pageObject)
			return null;
		WeddingPageCopy copyObj = new WeddingPageCopy();

		pageObject.SetActive(true);

		copyObj.Init(pageObject);

		return copyObj;
	}

	/// <summary>
	/// 创建一个数据copy
	/// </summary>
	/// <returns></returns>
	public CommonListItemCopy CreateWeddingRoomItemCopy(CommonListPageCopy pParentPage, string szName)
	{
		// The parent must be a WeddingPageCopy; the room template is cloned into its grid under
		// the given name.
		if (null == m_UIData.WeddingInfoItemTemplate)
			return null;
		if (null == pParentPage)
			return null;
		WeddingPageCopy parent = (WeddingPageCopy)pParentPage;
		if (null == parent.weddingGrid)
			return null;
		GameObject itemObject = NGUITools.AddCloneChild(parent.weddingGrid.gameObject, m_UIData.WeddingInfoItemTemplate);
		if (null == itemObject)
			return null;

		itemObject.SetActive(true);
		itemObject.name = szName;

		WeddingInfoItem item = new WeddingInfoItem();
		item.Init(itemObject);

		return item;
	}

	/// <summary>
	/// 刷新页面
	/// </summary>
	public void RefrshWeddingRoomPage()
	{
		// Uses the same clamped "index / max" label as RefrshPage, but with the room page count.
		if (m_UIData != null)
		{
			int index = 0, max = 0;
			if (m_UIData.WeddingInfoGrid != null)
			{
				index = m_UIData.WeddingInfoGrid.GetCurPageIndex();
				max = SweetChurchMgr.instance.maxWeddingPageCount;

				if (index > max)
					index = max;
				m_UIData.weddingPageLabel_Text = index.ToString() + " / " + (max).ToString();
			}
		}
	}

	/// <summary>
	/// Keeps the room selection only when the reply has page IDs and the list still finds the
	/// selected RoomId. This handler is registered only after weddingPageList is built, so the list
	/// is set when the event calls it.
	/// </summary>
	public void RefrshWeddingRoomData(object obj)
	{
		IxbeLix.CommonDataPageInfos ids = (IxbeLix.CommonDataPageInfos)obj;
		if (selWeddingRoom_Info != null)
		{
			bool isSame = false;
			if (ids != null && ids.PageIds != null)
			{
				if (weddingPageList.IsHasSpecifyData(GetWeddingRoomPageKey(), CheckData))
				{
					isSame = true;
				}
			}

			if (isSame == false)
			{
				ClearRoomInfo();
			}
		}
		refreshMySweetProveBtn();
		weddingPageList.OnRecvPageData(ids != null ? ids.PageIds : null, 0);
	}

	/// <summary>
	/// Refreshes the room list with UpdateList(false), whereas the view switches pass true.
	/// </summary>
	public void RefrshWeddingRoom()
	{
		if (weddingPageList != null)
		{
			weddingPageList.UpdateList(false);
		}
	}

	/// <summary>
	/// Refreshes the notice list with UpdateList(false).
	/// </summary>
	public void RefrshSweetRoom()
	{
		if (sweetPageList != null)
		{
			sweetPageList.UpdateList(false);
		}
	}
	#endregion



	/// <summary>
	/// Clears the selection and hides the couple panel together, so no stale couple stays on
	/// screen.
	/// </summary>
	private void ClearSweetInfo()
	{
		UnSelectDynamic();
		SetPlayerInfoState(false);
	}

	private void ClearRoomInfo()
	{
		UnSelectWedding();
		SetPlayerInfoState(false);
	}

	/// <summary>
	/// The deferred first fill of the notice list, stored by OnReturnChurch during init.
	/// </summary>
	void pz()
	{
		if (sweetPageList != null)
			sweetPageList.UpdateList(true);
	}

	/// <summary>
	/// On confirm, this sends the bless for the couple from the last queryInfo call; cancel sends
	/// nothing.
	/// </summary>
	void MessageCallback(bool bOK, object param)
	{
		if (bOK)
		{
			SweetChurchMgr.instance.sendCSReqWedingBless(m_maleID, m_femaleID);
		}
	}

}
