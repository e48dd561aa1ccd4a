/*
 * Drives the friends screen: it finds its NGUI child panels and buttons, wires event handlers, and
 * turns UI requests into visibility changes on the list, search, tag, close-friend and lover
 * panels. OnInitMainUI registers handlers through AddEvent, looks up every widget under the MainUI
 * object, and sets up the detail button groups and the close-friend and lover singletons.
 * OnDestroyUI undoes this through RemoveEvent and tells the logic singletons the UI has closed.
 * The visibility properties check each widget for null first, so a prefab without a given child is
 * skipped rather than failing. The search filters live in static fields shared by every instance,
 * and they keep their values after the UI is destroyed.
 */
using IxbeLix;
using System.Collections.Generic;
using UnityEngine;

public class GUIFriendMain : GUIBase
{
	private FriendsMainUIData m_UIData = new FriendsMainUIData();

	private GameObject cboMainUI;

	private GameObject m_doubleCtrlInfoGo;

	private Vector3 vBackgroundPos;

	private FriendMainBtnEvent btnAttentionMain;

	private FriendMainBtnEvent btnFriendMain;

	private FriendMainBtnEvent btnRelationMain;

	private FriendMainBtnEvent btnClsoeFriend;

	private FriendMainBtnEvent btnLover;

	private FriendMainBtnEvent btnSearchMain;

	private UITabCrtl btnFriendBackState;

	private GameObject btnFriendGo;

	private FriendListPanel cboFriendListPanel;

	private FriendSearchPanel cboFriendSearchPanel;

	private FriendSingleFunBtnGroup m_singleFunsBtns = new FriendSingleFunBtnGroup();

	private FriendDoubleFunBtnGroup m_doubleFunsBtns = new FriendDoubleFunBtnGroup();

	private PlayerTagSummary cboMyTag;

	private PlayerTagSelectPanel cboPlayerTagSelectPanel;

	private GameObject objNoInfoTip;

	private GameObject bgLogo;

	private UILabel txtNoInfoTip;

	private UISprite spNoInfoTip;

	/// <summary>
	/// Written only by the PlayerTagSelectTag event handler. Because it is static, the last chosen
	/// tag stays set after this UI closes and reopens.
	/// </summary>
	public static int SearchFriendTag = 0;

	/// <summary>
	/// Written only by the PlayerTagSelectSex event handler, and static in the same way as
	/// SearchFriendTag.
	/// </summary>
	public static int SearchFriendSex = 0;

	public static string SearchFriendName = null;

	/// <summary>
	/// Called first in OnInitMainUI. Every registration here has a matching removal in RemoveEvent,
	/// so handlers on this instance do not outlive the UI.
	/// </summary>
	private void AddEvent()
	{
		EventMgr.Instance.RegisterEvent(EEventType.PlayerTagSelectTag, OnSelectFriendTag);
		EventMgr.Instance.RegisterEvent(EEventType.PlayerTagSelectSex, OnSelectFriendSex);
		EventMgr.Instance.RegisterEvent(EEventType.Friend_ShowNoInfoTip, OnShowNoInfoTip);
		EventMgr.Instance.RegisterEvent(EEventType.BusinessCardInfo_UpdateSearchFriendInfo, OnUpdateSerchFriendInfo);
		ShareManager.m_Instance.RegisterAction(DisPoseScreenButtonUIState);
		// Sets the share type to friend while this screen is open, so screenshot sharing routes
		// back to DisPoseScreenButtonUIState.
		ShareManager.m_Instance.SetShareType(ShareType.Friend);
		// Fires false on open and true in RemoveEvent on close, so listeners can tell whether the
		// friends screen is showing.
		EventMgr.Instance.FireEvent(EEventType.Set_FriendsMainUIEvent, false);
		EventMgr.Instance.RegisterEvent(EEventType.UpdateSystemSwitch, CheckSystemSwitch);
		// Starts the automatic query of the attention online list. RemoveEvent stops it with the
		// same call passing false.
		FriendLogicMain.Instance.AutoQueryAttentionOnlineList(true);
		Frame.Instance.RegisterEvent<EventClass.FriendPanel_VisableBackGroundLogo>(VisableFriendBGLogo);
	}

	/// <summary>
	/// Must stay in step with AddEvent. If a removal is missing, the singletons keep a delegate to
	/// this destroyed UI and call into null widgets.
	/// </summary>
	private void RemoveEvent()
	{
		EventMgr.Instance.UnRegisterEvent(EEventType.PlayerTagSelectTag, OnSelectFriendTag);
		EventMgr.Instance.UnRegisterEvent(EEventType.PlayerTagSelectSex, OnSelectFriendSex);
		EventMgr.Instance.UnRegisterEvent(EEventType.Friend_ShowNoInfoTip, OnShowNoInfoTip);
		EventMgr.Instance.UnRegisterEvent(EEventType.BusinessCardInfo_UpdateSearchFriendInfo, OnUpdateSerchFriendInfo);
		ShareManager.m_Instance.UnRegisterAction(DisPoseScreenButtonUIState);
		EventMgr.Instance.FireEvent(EEventType.Set_FriendsMainUIEvent, true);
		EventMgr.Instance.UnRegisterEvent(EEventType.UpdateSystemSwitch, CheckSystemSwitch);
		FriendLogicMain.Instance.AutoQueryAttentionOnlineList(false);
		Frame.Instance.RemoveEventCallBack<EventClass.FriendPanel_VisableBackGroundLogo>(VisableFriendBGLogo);
	}

	private void VisableFriendBGLogo(EventClass.FriendPanel_VisableBackGroundLogo obj)
	{
		if (obj != null && bgLogo != null)
		{
			bgLogo.SetActive(obj.isShow);
		}
	}

	/// <summary>
	/// Runs on UpdateSystemSwitch and once at the end of OnInitMainUI, so the red-packet buttons
	/// follow server switches while the screen is open.
	/// </summary>
	private void CheckSystemSwitch(object objParam)
	{
		if (m_UIData != null)
		{
			this.CheckLuckyMoney();
		}
	}

	/// <summary>
	/// The global LuckyMoney switch must be on, and for the current relation type its own switch
	/// must also be on. Partner and Attention share the Playmate switch. Any other type, such as
	/// Search, uses only the global switch. For example, with LuckyMoney on, the type Friend and
	/// LuckyMoneyFriend off, both money buttons end up hidden.
	/// </summary>
	public void CheckLuckyMoney()
	{
		if (this.m_UIData == null)
		{
			return;
		}
		bool flag = ServerInfoMgr.Instance.GetSystemSwitch(ESystemSwitch.LuckyMoney, false);
		if (FriendLogicMain.Instance.CurrentFriendType == ERelationType.Friend)
		{
			flag = flag && ServerInfoMgr.Instance.GetSystemSwitch(ESystemSwitch.LuckyMoneyFriend, false);
		}
		else if (FriendLogicMain.Instance.CurrentFriendType == ERelationType.CloseFriend)
		{
			flag = flag && ServerInfoMgr.Instance.GetSystemSwitch(ESystemSwitch.LuckyMoneyClosed, false);
		}
		else if (FriendLogicMain.Instance.CurrentFriendType == ERelationType.Lover)
		{
			flag = flag && ServerInfoMgr.Instance.GetSystemSwitch(ESystemSwitch.LuckyMoneyLovers, false);
		}
		else if (FriendLogicMain.Instance.CurrentFriendType == ERelationType.Partner || FriendLogicMain.Instance.CurrentFriendType == ERelationType.Attention)
		{
			flag = flag && ServerInfoMgr.Instance.GetSystemSwitch(ESystemSwitch.LuckyMoneyPlaymate, false);
		}
		// The single and double detail views always show the same money-button state.
		this.m_UIData.MoneyButton_Single_Active = flag;
		this.m_UIData.MoneyButton_Double_Active = flag;
	}

	/// <summary>
	/// The order matters: m_UIData.Init must run before CheckSystemSwitch and mRotaSliderEvent read
	/// it, and AddEvent runs first so no event fired during setup is missed.
	/// </summary>
	public override void OnInitMainUI()
	{
		this.AddEvent();
		this.m_UIData.Init(this.m_UIObject);
		this.cboMainUI = GameObject.Find(GUIDefines.UIDefines.UIHierarchyPath + this.m_UIObject.name + "/MainUI");
		// Starts as the root UI object and is replaced by its Detail/DoubleDetail/CtrlInfo child
		// when that exists. If the child is missing, the root is what DisPoseScreenButtonUIState
		// hides during sharing.
		this.m_doubleCtrlInfoGo = GameObject.Find(GUIDefines.UIDefines.UIHierarchyPath + this.m_UIObject.name);
		if (this.m_doubleCtrlInfoGo != null)
		{
			Transform transform = this.m_doubleCtrlInfoGo.transform.Find("Detail/DoubleDetail/CtrlInfo");
			if (transform != null)
			{
				this.m_doubleCtrlInfoGo = transform.gameObject;
			}
		}
		if (null != this.cboMainUI)
		{
			// Stores the MainUI local position raised by 100 units on y. It is taken only when
			// MainUI was found.
			this.vBackgroundPos = this.cboMainUI.transform.localPosition;
			this.vBackgroundPos.y += 100f;
		}
		this.btnFriendMain = NGUITools.FindChildComponent<FriendMainBtnEvent>(this.cboMainUI, "SelectionArea/BtnPanel/Grid/01Friends");
		this.btnAttentionMain = NGUITools.FindChildComponent<FriendMainBtnEvent>(this.cboMainUI, "SelectionArea/BtnPanel/Grid/02Attention");
		this.btnClsoeFriend = NGUITools.FindChildComponent<FriendMainBtnEvent>(this.cboMainUI, "SelectionArea/BtnPanel/Grid/03CloseFriend");
		this.btnLover = NGUITools.FindChildComponent<FriendMainBtnEvent>(this.cboMainUI, "SelectionArea/BtnPanel/Grid/04Lover");
		this.btnRelationMain = NGUITools.FindChildComponent<FriendMainBtnEvent>(this.cboMainUI, "SelectionArea/BtnPanel/Grid/05Partner");
		this.btnSearchMain = NGUITools.FindChildComponent<FriendMainBtnEvent>(this.cboMainUI, "SelectionArea/BtnPanel/Grid/06Search");
		this.btnFriendBackState = NGUITools.FindChildComponent<UITabCrtl>(this.cboMainUI, "SelectionArea/BtnPanel/Grid");
		this.btnFriendGo = NGUITools.FindChild(this.cboMainUI, "SelectionArea/BtnPanel/Grid/01Friends");
		this.cboFriendListPanel = NGUITools.FindChildComponent<FriendListPanel>(this.cboMainUI, "FriendPanel");
		this.cboFriendSearchPanel = NGUITools.FindChildComponent<FriendSearchPanel>(this.cboMainUI, "SearchPanel");
		// The search panel and the tag picker start hidden. Their setters also skip the
		// search-button click and the tag refresh, because value is false.
		this.SearchPanelVisible = false;
		this.cboMyTag = NGUITools.FindChildComponent<PlayerTagSummary>(this.cboMainUI, "FriendTagPanel/MyTagGroup/Tag");
		this.cboPlayerTagSelectPanel = NGUITools.FindChildComponent<PlayerTagSelectPanel>(this.cboMainUI, "FriendTagPanel");
		this.FriendTagSelectVisible = false;
		this.objNoInfoTip = NGUITools.FindChild(this.cboMainUI, "FriendPanel/NoInfoTip");
		this.bgLogo = NGUITools.FindChild(this.cboMainUI, "FriendPanel/BGP/Logo");
		this.txtNoInfoTip = NGUITools.FindChildComponent<UILabel>(this.cboMainUI, "FriendPanel/NoInfoTip/TxtTip");
		this.spNoInfoTip = NGUITools.FindChildComponent<UISprite>(this.cboMainUI, "FriendPanel/NoInfoTip/SpriteTip");
		if (null != this.objNoInfoTip)
		{
			this.objNoInfoTip.SetActive(false);
		}
		GameObject gameObject = NGUITools.FindChild(this.m_UIObject, "Detail/SingleDetail");
		this.m_singleFunsBtns.InitView(gameObject);
		this.m_singleFunsBtns.rotationScript = this.m_UIData.mRotaSliderEvent;
		gameObject = NGUITools.FindChild(this.m_UIObject, "Detail/DoubleDetail");
		this.m_doubleFunsBtns.InitView(gameObject);
		gameObject = NGUITools.FindChild(this.cboMainUI, "CloseFriendPanel");
		CloseFriendLogicMain.Instance.InitUI(gameObject);
		gameObject = NGUITools.FindChild(this.cboMainUI, "LoverPanel");
		LoverLogicMain.Instance.InitUI(gameObject);
		// Passes null because CheckSystemSwitch ignores its parameter. This sets the money buttons
		// before any switch update arrives.
		this.CheckSystemSwitch(null);
		this.m_UIData.mRotaSliderEvent.SetFallbackToSelf(false);
		GameObject gameObject2 = NGUITools.FindChild(this.cboMainUI, "SelectionArea/BtnPanel/Grid/04Lover");
		// The lover tab is hidden when CommonDefines.IsVNVersion() returns true and the
		// VietnamCheck switch is on. In every other case its prefab state is left as it is.
		if (CommonDefines.IsVNVersion() && gameObject2 != null)
		{
			gameObject2.SetActive(!ServerInfoMgr.Instance.GetSystemSwitch(ESystemSwitch.VietnamCheck, false));
		}
		// The grid is laid out again after the lover tab's active state may have changed.
		if (this.btnFriendBackState.transform.GetComponent<UIGrid>())
		{
			this.btnFriendBackState.transform.GetComponent<UIGrid>().Reposition();
		}
	}

	public override void OnInitMainUIResources()
	{
		FriendLogicMain.Instance.OnUIInit();
	}

	public override void OnDestroyUI()
	{
		// Handlers are removed before the panels are cleared and the references dropped, so no
		// event can arrive while the fields are null.
		this.RemoveEvent();
		if (null != this.cboFriendListPanel)
		{
			this.cboFriendListPanel.ClearList();
		}
		this.cboMainUI = null;
		this.cboFriendListPanel = null;
		this.cboFriendSearchPanel = null;
		this.m_singleFunsBtns.Destroy();
		this.m_doubleFunsBtns.Destroy();
		FriendLogicMain.Instance.OnUIClose();
		LoverLogicMain.Instance.OnUIDestroy();
		CloseFriendLogicMain.Instance.OnUIDestroy();
	}

	public override bool OnSystemKeyReturn()
	{
		// Hands the back key to FriendLogicMain and always reports it as handled.
		FriendLogicMain.Instance.OnFriendUIReturn();
		return true;
	}

	public override void OnFocus(object obj)
	{
	}

	[MonoToScriptFun("GUIFriendMain.SelectListItem")]
	public void SelectListItem(MonoToScriptBase MonoParam)
	{
		// Any parameter that is not a FriendInfoSummary yields null through as, and nothing
		// happens.
		FriendInfoSummary friendInfoSummary = MonoParam.GetProgramParam1() as FriendInfoSummary;
		if (null != friendInfoSummary)
		{
			friendInfoSummary.OnClick();
		}
	}

	[MonoToScriptFun("GUIFriendMain.OnClick_LovePoutinto")]
	public void OnClick_LovePoutinto(MonoToScriptBase MonoParam)
	{
	}

	[MonoToScriptFun("GUIFriendMain.OnClickCloseLovePourintoPanel")]
	private void OnClickCloseLovePourintoPanel(MonoToScriptBase MonoParam)
	{
	}

	public bool FriendListPanelVisible
	{
		get
		{
			return !(null == this.cboFriendListPanel) && this.cboFriendListPanel.Visible;
		}
		set
		{
			if (null != this.cboFriendListPanel)
			{
				this.cboFriendListPanel.Visible = value;
			}
		}
	}

	/// <summary>
	/// Write-only. Setting it to true first clicks the Friends tab through the tab control so the
	/// tab highlight matches, then shows the list for the Friend type. Setting it to false only
	/// hides that list.
	/// </summary>
	public bool FriendListVisible
	{
		set
		{
			if (value)
			{
				if (null != this.btnFriendBackState)
				{
					this.btnFriendBackState.PerformClickByObject(this.btnFriendGo, false, false);
				}
			}
			if (null != this.cboFriendListPanel)
			{
				this.cboFriendListPanel.SetFriendListVisible(value, ERelationType.Friend);
			}
		}
	}

	/// <summary>
	/// Works like FriendListVisible, but clicks the Attention button directly instead of going
	/// through the tab control.
	/// </summary>
	public bool AttentionListVisible
	{
		set
		{
			if (value && null != this.btnAttentionMain)
			{
				this.btnAttentionMain.OnClick();
			}
			if (null != this.cboFriendListPanel)
			{
				this.cboFriendListPanel.SetFriendListVisible(value, ERelationType.Attention);
			}
		}
	}

	public bool RelationListVisible
	{
		set
		{
			if (value)
			{
				if (null != this.btnRelationMain)
				{
					this.btnRelationMain.OnClick();
				}
			}
			if (null != this.cboFriendListPanel)
			{
				this.cboFriendListPanel.SetFriendListVisible(value, ERelationType.Partner);
			}
		}
	}

	/// <summary>
	/// Has no list panel of its own. On true it opens the close-friend view for the player's own
	/// CharId, but only when the player has at least one close friend and their business card is
	/// available. On false it closes that view.
	/// </summary>
	public bool CloseFriendVisible
	{
		set
		{
			if (value)
			{
				if (null != this.btnClsoeFriend)
				{
					this.btnClsoeFriend.OnClick();
				}
				if (CloseFriendLogicMain.Instance.MyCloseFreiendCount > 0)
				{
					BusinessCardInfo selfBusinessCardInfo = PlayerControl.GetInstance().GetSelfBusinessCardInfo();
					if (selfBusinessCardInfo != null)
					{
						CloseFriendLogicMain.Instance.ShowUI(selfBusinessCardInfo.CharId);
					}
				}
			}
			else
			{
				CloseFriendLogicMain.Instance.CloseUI();
			}
		}
	}

	/// <summary>
	/// Works like CloseFriendVisible, gated on LoverLogicMain.IsHaveLover instead of a count.
	/// </summary>
	public bool LoverVisible
	{
		set
		{
			if (value)
			{
				if (null != this.btnLover)
				{
					this.btnLover.OnClick();
				}
				if (LoverLogicMain.Instance.IsHaveLover)
				{
					BusinessCardInfo selfBusinessCardInfo = PlayerControl.GetInstance().GetSelfBusinessCardInfo();
					if (selfBusinessCardInfo != null)
					{
						LoverLogicMain.Instance.ShowUI(selfBusinessCardInfo.CharId);
					}
				}
			}
			else
			{
				LoverLogicMain.Instance.CloseUI();
			}
		}
	}

	public void ResetFriendListPosition()
	{
		if (this.cboFriendListPanel != null)
		{
			this.cboFriendListPanel.ResetListPosition();
		}
	}

	/// <summary>
	/// Each setter runs its false branch, so besides hiding panels this also closes the
	/// close-friend and lover views and hides both detail groups.
	/// </summary>
	public void HideAll()
	{
		this.FriendListPanelVisible = false;
		this.AttentionListVisible = false;
		this.FriendListVisible = false;
		this.RelationListVisible = false;
		this.CloseFriendVisible = false;
		this.LoverVisible = false;
		this.singleDetailVisible = false;
		this.doubleDetailVisible = false;
	}

	/// <summary>
	/// The getter reads activeInHierarchy, so it returns false when a parent is inactive even if
	/// the panel itself is set visible.
	/// </summary>
	public bool FriendTagSelectVisible
	{
		get
		{
			return !(null == this.cboPlayerTagSelectPanel) && this.cboPlayerTagSelectPanel.gameObject.activeInHierarchy;
		}
		set
		{
			if (null != this.cboPlayerTagSelectPanel)
			{
				if (value)
				{
					// The tag panel is initialised before it is shown, so it displays current data
					// each time it opens.
					this.cboPlayerTagSelectPanel.InitTagPanel();
				}
				this.cboPlayerTagSelectPanel.Visible = value;
			}
			if (value && null != this.cboMyTag)
			{
				BusinessCardInfo selfBusinessCardInfo = PlayerControl.GetInstance().GetSelfBusinessCardInfo();
				if (selfBusinessCardInfo != null)
				{
					// A TagId of 0 hides the player's own tag summary. Any other id is looked up
					// through DataLoader and displayed.
					if (selfBusinessCardInfo.TagId == 0)
					{
						this.cboMyTag.gameObject.SetActive(false);
					}
					else
					{
						this.cboMyTag.gameObject.SetActive(true);
						PlayerTag playerTag = DataLoader.GetInstance().GetPlayerTag(selfBusinessCardInfo.TagId);
						this.cboMyTag.SetTag(playerTag, true);
					}
				}
			}
		}
	}

	public FriendSearchPanel searchPanel
	{
		get
		{
			return this.cboFriendSearchPanel;
		}
	}

	public PlayerAppearanceInfo SingleAppearanceInfo
	{
		get
		{
			if (this.m_singleFunsBtns != null)
			{
				return this.m_singleFunsBtns.AppearanceInfo;
			}
			return null;
		}
	}

	/// <summary>
	/// Setting it to true also clicks the Search button so the tab selection follows the panel.
	/// </summary>
	public bool SearchPanelVisible
	{
		get
		{
			return !(null == this.cboFriendSearchPanel) && this.cboFriendSearchPanel.gameObject.activeInHierarchy;
		}
		set
		{
			if (null != this.cboFriendSearchPanel)
			{
				this.cboFriendSearchPanel.Visible = value;
			}
			if (value && null != this.btnSearchMain)
			{
				this.btnSearchMain.OnClick();
			}
		}
	}

	public void ClearSearchPanel()
	{
		if (this.cboFriendSearchPanel != null)
		{
			this.cboFriendSearchPanel.ClearItemList();
		}
	}

	public void SetSingleDetails(PlayerAppearanceInfo detail)
	{
		if (this.m_singleFunsBtns != null)
		{
			// Both the detail and its PlayerBaseInfo must be non-null. Otherwise the call leaves
			// the red-packet target and the single detail view as they were.
			if (detail != null && detail.PlayerBaseInfo != null)
			{
				// The red-packet target is set to this player before the detail buttons update, so
				// sending money from this view goes to the player shown.
				RedPacketMgr.instance.setPersonInfo(detail.PlayerBaseInfo.CharId, detail.PlayerBaseInfo.Name);
				this.m_singleFunsBtns.Update(detail);
			}
		}
	}

	public bool singleDetailVisible
	{
		get
		{
			return this.m_singleFunsBtns != null && this.m_singleFunsBtns.visible;
		}
		set
		{
			if (this.m_singleFunsBtns != null)
			{
				this.m_singleFunsBtns.visible = value;
			}
		}
	}

	public bool doubleDetailVisible
	{
		get
		{
			return this.m_doubleFunsBtns != null && this.m_doubleFunsBtns.visible;
		}
		set
		{
			if (this.m_doubleFunsBtns != null)
			{
				this.m_doubleFunsBtns.visible = value;
			}
		}
	}

	/// <summary>
	/// A true value destroys the dummy of the double group, and false destroys the dummy of the
	/// single group.
	/// </summary>
	public void DestroyPlayerDummy(bool isSinglePlayer)
	{
		if (isSinglePlayer)
		{
			this.m_doubleFunsBtns.DestroyPlayerDummy();
		}
		else
		{
			this.m_singleFunsBtns.DestroyPlayerDummy();
		}
	}

	/// <summary>
	/// The tip object is hidden or shown first. The text is chosen only when showing. Pages not
	/// listed here keep the attention message. On the Search page the text is empty-message NONE
	/// when results exist, and the search hint when the count is 0.
	/// </summary>
	public void ShowNoInfoTip(bool show, ERelationType page)
	{
		if (null != this.objNoInfoTip)
		{
			this.objNoInfoTip.SetActive(show);
		}
		if (show)
		{
			MESSAGE_ID message_ID = MESSAGE_ID.FRIEND_NO_ATTENTION_TIP;
			if (page == ERelationType.Attention)
			{
				message_ID = MESSAGE_ID.FRIEND_NO_ATTENTION_TIP;
			}
			else if (page == ERelationType.Friend)
			{
				message_ID = MESSAGE_ID.FRIEND_NO_FRIEND_TIP;
			}
			else if (page == ERelationType.Partner)
			{
				message_ID = MESSAGE_ID.FRIEND_NO_RELATION_TIP;
			}
			else if (page == ERelationType.Search)
			{
				if (this.getSearchFriendCount() != 0)
				{
					message_ID = MESSAGE_ID.NONE;
				}
				else
				{
					message_ID = MESSAGE_ID.FRIEND_SEARCH_FRIEND_TIP;
				}
			}
			else if (page == ERelationType.CloseFriend)
			{
				message_ID = MESSAGE_ID.CLOSE_FRIEND_NO_FREIEND_TIP;
			}
			else if (page == ERelationType.Lover)
			{
				message_ID = MESSAGE_ID.LOVER_NO_FREIEND_TIP;
			}
			// The tip sprite is always hidden. Only the label carries the message.
			if (this.spNoInfoTip != null)
			{
				this.spNoInfoTip.gameObject.SetActive(false);
			}
			if (null != this.txtNoInfoTip)
			{
				this.txtNoInfoTip.text = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(message_ID);
			}
		}
	}

	/// <summary>
	/// The event parameter must be a boxed bool, or the cast throws InvalidCastException. The page
	/// comes from FriendLogicMain's current relation type.
	/// </summary>
	private void OnShowNoInfoTip(object param)
	{
		this.ShowNoInfoTip((bool)param, FriendLogicMain.Instance.CurrentFriendType);
		if ((bool)param)
		{
			this.SetSingleDetails(null);
		}
	}

	private void OnUpdateSerchFriendInfo(object param)
	{
	}

	public void DestroyFriendDetails()
	{
	}

	private void OnSelectFriendTag(object param)
	{
		// The event parameter must be a boxed int. The value is kept for later searches.
		GUIFriendMain.SearchFriendTag = (int)param;
	}

	private void OnSelectFriendSex(object param)
	{
		GUIFriendMain.SearchFriendSex = (int)param;
	}

	public int getSearchFriendCount()
	{
		if (null != this.cboFriendSearchPanel)
		{
			return this.cboFriendSearchPanel.listCharInfoCount;
		}
		return 0;
	}

	public FriendDoubleFunBtnGroup doubleDetail
	{
		get
		{
			return this.m_doubleFunsBtns;
		}
	}

	/// <summary>
	/// The search panel takes priority. The list panel is used only when the search panel is
	/// inactive. It returns null when neither panel is active in the hierarchy.
	/// </summary>
	public GameObject GetUIItemForGuide(int iIndex)
	{
		if (null != this.cboFriendSearchPanel && this.cboFriendSearchPanel.gameObject.activeInHierarchy)
		{
			return this.cboFriendSearchPanel.GetSummaryObjectByIndex(iIndex);
		}
		if (null != this.cboFriendListPanel && this.cboFriendListPanel.gameObject.activeInHierarchy)
		{
			return this.cboFriendListPanel.GetSummaryObjectByIndex(iIndex);
		}
		return null;
	}

	/// <summary>
	/// Called by ShareManager with false when sharing starts and true when it ends. On false, it
	/// records the current active state of the return button and CtrlInfo, hides them so they stay
	/// out of the shared screen, then opens the share UI. On true, it restores each one from its
	/// record.
	/// </summary>
	private void DisPoseScreenButtonUIState(bool visible)
	{
		if (this.m_UIData == null)
		{
			return;
		}
		if (visible)
		{
			if (null != this.m_UIData.returnBtn)
			{
				// Keys carry a "0" or "1" prefix so the two records cannot clash even if both
				// objects have the same name. A clash would make Dictionary.Add throw.
				this.m_UIData.returnBtn_Active = ShareManager.m_Instance.GetRecordDate("0" + this.m_UIData.returnBtn.name).isVisible;
			}
			if (this.m_doubleCtrlInfoGo != null)
			{
				this.m_doubleCtrlInfoGo.SetActive(ShareManager.m_Instance.GetRecordDate("1" + this.m_doubleCtrlInfoGo.name).isVisible);
			}
		}
		else
		{
			Dictionary<string, GameObjectStateRecordInfo> dictionary = new Dictionary<string, GameObjectStateRecordInfo>();
			if (null != this.m_UIData.returnBtn)
			{
				dictionary.Add("0" + this.m_UIData.returnBtn.name, new GameObjectStateRecordInfo("0" + this.m_UIData.returnBtn.name, this.m_UIData.returnBtn_Active));
				this.m_UIData.returnBtn_Active = false;
			}
			if (this.m_doubleCtrlInfoGo != null)
			{
				dictionary.Add("1" + this.m_doubleCtrlInfoGo.name, new GameObjectStateRecordInfo("1" + this.m_doubleCtrlInfoGo.name, this.m_doubleCtrlInfoGo.activeSelf));
				this.m_doubleCtrlInfoGo.SetActive(false);
			}
			// The records are handed to ShareManager before the share UI opens, so they exist when
			// the true call comes to restore them.
			ShareManager.m_Instance.SetRecordDate(dictionary);
			ShareManager.m_Instance.OpenShareMainUI(true);
		}
	}
}
