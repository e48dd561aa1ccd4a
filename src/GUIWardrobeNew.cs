/*
 * Drives the wardrobe screen. OnInitMainUI wires UI callbacks and event handlers, and OnDestroyUI
 * removes the same set. In between, it shows item pages, category tabs, an item detail popup, a
 * suit panel and a player preview. Most changes arrive as events from the Wardrobe singleton
 * (UpdateLv1/2/3, InitGrid, UpdateGrid, UpdateSelect and others), and the handlers here only
 * reflect that state in the widgets. InitGrid creates one empty UIWardrobeSmallPage per page, and
 * UpdateGrid fills them lazily, keeping only the current page and two on each side loaded. Lookups
 * by index, ID or data scan loaded pages only, so count, lock, expiry and selection updates do not
 * reach items on unloaded pages.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using ProtoBuf;

public class GUIWardrobeNew : GUIBase
{
	/// <summary>
	/// Holds the looked-up widgets of the screen; its Init call in OnInitMainUI fills them, so it
	/// must run before any of its fields are read.
	/// </summary>
	private GUIWardrobeNewData mGUIWardrobeNewData = new GUIWardrobeNewData();
	/// <summary>
	/// Suit selection view, toggled by ShowSuitPanel; on destroy its HasPutOn decides whether the
	/// avatar change goes through SuitMgr or Wardrobe.
	/// </summary>
	private SuitPanel m_suitPanel = new SuitPanel();
	GameObject m_shopBtn;
	private GameObject m_returnBtn;

	/// <summary>
	/// Button-group animations that ShowSuitPanel plays in sequence, the second delayed by the
	/// first one's Duration.
	/// </summary>
	private UIAnimation m_bagBtnAnim;
	private UIAnimation m_suitBtnAnim;

	/// <summary>
	/// Default list panel position and clip range, captured in OnInitMainUI; ResetListPanelPosition
	/// restores them whenever the category changes.
	/// </summary>
	private Vector3 m_defaultPos;

	private Vector4 m_defaultClipRange;

	/// <summary>
	/// Same pair for the third-level tab panel, restored by ResetLv3Pos.
	/// </summary>
	private Vector3 m_Lv3_DefaultPos;

	private Vector4 m_Lv3_DefaultClipRange;

	/// <summary>
	/// Set true once LoadSmallPage places its first item and mirrored into dragBG_Active;
	/// ResetListPanelPosition sets it back to false.
	/// </summary>
	bool m_canDragPanel = false;

	/// <summary>
	/// Real-time stamp of the last expiry check in Update; starting at 0 means the first Update
	/// rechecks at once if more than 30 seconds have passed since startup.
	/// </summary>
	float m_fLaseUpdateTime = 0.0f;

	//UI Elements
	private GameObject m_objItemDetail;
	/// <summary>
	/// Detail popup content, initialised on the DetailInfo node and refreshed by UpdateItemDetail.
	/// </summary>
	private UIWardrobeItemDetail m_UIMallItemDetail = new UIWardrobeItemDetail();
	private UIGrid m_CategoryLv2Grid;

	//the grid in the panel of third level category, to arrange the tab
	private UIGrid m_WardrobeItemCategoryLv3Grid;

	//the SelectedAnim under the third level category tab
	private GameObject m_WardrobeItemLv3SelectedAnim;

	//UI Elements
	private GameObject m_objUIMallItem;
	/// <summary>
	/// Grid that gets one child per small page from InitNormalGrid; its UIGrid and UICenterOnChild
	/// are cached in m_SmallPageGrid and m_UICenterChild.
	/// </summary>
	private GameObject m_objUIGridItemParent;

	//Util
	private UICenterOnChild m_UICenterChild = null;
	private PlayerRotationSliderEvent m_RotaScript = null;
	private GameObject m_objPlayerParent;

	//UI Page
	private UIDraggablePanel m_PageDragPanel;
	string[] m_strStyle;

	/// <summary>
	/// Hidden template cloned once per small page; its inner Grid, m_PageCopyGrid, is passed to
	/// CalculateVirtualBounds.
	/// </summary>
	private GameObject m_objSmallPageCopy;
	private UIGrid m_SmallPageGrid = null;
	private UIGrid m_PageCopyGrid;
	GameObject m_objFar;
	/// <summary>
	/// Item whose highlight is currently shown; UpdateSelect sets it, and HideLastSelectMallItem
	/// hides it without clearing the reference.
	/// </summary>
	WardrobeItemBase m_LastSelectMallItem;
	/// <summary>
	/// Third-level tab buttons are moved into this grid while shown and back under m_objFar while
	/// hidden.
	/// </summary>
	GameObject m_objLv3Parent;
	GameObject m_objFarLv3;
	bool m_bShowStype = false;

	//由于表现问题，预览人物设计需要临时换一下父节点
	Vector3 m_OldPos;

	Vector3 m_OldScale;

	Quaternion m_OldRota;

	Transform m_OldTrans;

	ELayer m_OldLayer;

	Vector3 m_DetailUpShowPos;
	Vector3 m_DetailDownShowPos;

	private UILabel m_PageInfoLabel;

	//Select lv2 animation
	private GameObject m_objSelectLv2Pos = null;
	private GameObject m_objSelectLv2Parent = null;

	//Original lv2 category button
	private GameObject m_objLv2Group = null;

	private GameObject m_objLv2TpyeClone = null;

	private GameObject m_ojReturn = null;

	/// <summary>
	/// Indexed by Lv1Type values 0 to 3; OnInitMainUI fills slots 0, 1 and 3 from the data object.
	/// </summary>
	private GameObject[] m_lv1Group = new GameObject[4];
	/// <summary>
	/// Seventeen third-level tab buttons, indexed by the int value of each Lv3List entry; m_Lv3Back
	/// holds each button's Sprite child.
	/// </summary>
	private GameObject[] m_Lv3Group = new GameObject[17];

	private UISprite[] m_Lv3Back = new UISprite[17];

	private GameObject m_MaleRota = null;
	private GameObject m_FemalRoto = null;

	/// <summary>
	/// One entry per small page in page order, so list index equals page index; entries exist for
	/// every page, but only those with IsLoaded true hold item widgets.
	/// </summary>
	List<UIWardrobeSmallPage> m_lstCachePage = new List<UIWardrobeSmallPage>();

	/// <summary>
	/// ShowVipTip switches between these two, keeping exactly one of them active.
	/// </summary>
	GameObject m_NormalTop = null;
	GameObject m_vipTop = null;

	//======================================================================================

	public override void OnInitMainUI()
	{
		// Every step below depends on the root object, so without it the whole setup is skipped.
		if (null == m_UIObject)
		{
			return;
		}

		// Init must come first because every mGUIWardrobeNewData field read below is filled by it.
		mGUIWardrobeNewData.Init(m_UIObject);

		mGUIWardrobeNewData.fashionBtn_Active = true;
		mGUIWardrobeNewData.delBtn_Active = false;

		// Each name and event registered here is unregistered in OnDestroyUI; adding one needs the
		// matching removal there.
		MonoToScript.GetInstance().RegisterFunction("GUIWardrobeNew::OnSelectItem", OnSelectItem);
		MonoToScript.GetInstance().RegisterFunction("GUIWardrobeNew::ShowDetailPanel", ShowDetailPanel);
		MonoToScript.GetInstance().RegisterFunction("GUIWardrobeNew::HideDetailPanel", HideDetailPanel);
		MonoToScript.GetInstance().RegisterFunction("Wardrobe:OnReturn", OnClickReturnButton);

		MonoToScript.GetInstance().RegisterFunction("Wardrobe:OnLeftPageBtn", OnRoomLeftBtn);
		MonoToScript.GetInstance().RegisterFunction("Wardrobe:OnRightPageBtn", OnRoomRightBtn);

		{
			EventMgr.Instance.RegisterEvent(EEventType.Wardrobe_ShowVipTip, ShowVipTip);
			EventMgr.Instance.RegisterEvent(EEventType.Wardrobe_ShowDetail, ShowMallItemDetail);
			EventMgr.Instance.RegisterEvent(EEventType.Wardrobe_UpdateSelect, UpdateSelect);
			EventMgr.Instance.RegisterEvent(EEventType.Wardrobe_UpdateLv1, UpdateLv1);
			EventMgr.Instance.RegisterEvent(EEventType.Wardrobe_UpdateLv2, UpdateLv2);
			EventMgr.Instance.RegisterEvent(EEventType.Wardrobe_UpdateLv3, UpdateLv3);
			EventMgr.Instance.RegisterEvent(EEventType.Wardrobe_UpdateGrid, UpdateGrid);
			EventMgr.Instance.RegisterEvent(EEventType.Wardrobe_ShowLoading, ShowLoading);
			EventMgr.Instance.RegisterEvent(EEventType.Wardrobe_InitGrid, InitGrid);
			EventMgr.Instance.RegisterEvent(EEventType.Wardrobe_UpdateDataInfo, UpDataDataInfo);
			EventMgr.Instance.RegisterEvent(EEventType.Wardrobe_UpdatePageInfo, UpdatePageInfo);
			EventMgr.Instance.RegisterEvent(EEventType.Wardrobe_ResetGridPos, ResetGridPos);
			EventMgr.Instance.RegisterEvent(EEventType.Wardrobe_MoveGrid, MoveGrid);
			EventMgr.Instance.RegisterEvent(EEventType.Wardrobe_UpdateLockIcon, UpdateLockIcon);
			EventMgr.Instance.RegisterEvent(EEventType.Wardrobe_UpdateItemNew, UpdateItemRenew);
			EventMgr.Instance.RegisterEvent(EEventType.UpdateItemCount, UpdateItemCount);
			EventMgr.Instance.RegisterEvent(EEventType.UpdatePageMaxValueShow, UpdatePackageMaxValue);
		}

		EventMgr.Instance.RegisterEvent(EEventType.ResetWardrobeFirstType, ResetWardrobeFirstTab);

		// Captured before anything moves the panels, so the reset methods return them to the
		// layout as built in the scene.
		if (null != mGUIWardrobeNewData.itemListPanelGO)
		{
			m_defaultPos = mGUIWardrobeNewData.itemListPanelGO.transform.localPosition;
		}

		if (null != mGUIWardrobeNewData.itemListUIPanel)
		{
			m_defaultClipRange = mGUIWardrobeNewData.itemListUIPanel.clipRange;
		}

		if (null != mGUIWardrobeNewData.lv3Panel)
		{
			m_Lv3_DefaultPos = mGUIWardrobeNewData.lv3Panel.transform.localPosition;
			m_Lv3_DefaultClipRange = mGUIWardrobeNewData.lv3Panel.clipRange;
		}

		//create UI elements in uipanel
		GameObject parent = NGUITools.FindChild(m_UIObject, "Main/ItemSlot/DetailInfo");
		m_UIMallItemDetail.Init(parent);

		m_objItemDetail = GameObject.Find(m_strUIRoot + "/Main/ItemSlot/DetailInfo");
		m_objUIMallItem = GameObject.Find(m_strUIRoot + "/Main/ItemSlot/Pannel/ItemCopy");
		m_objUIGridItemParent = GameObject.Find(m_strUIRoot + "/Main/ItemSlot/Pannel/Grid");

		m_PageDragPanel = NGUITools.FindChildComponent<UIDraggablePanel>(m_UIObject, "Main/ItemSlot/Pannel");
		m_objPlayerParent = GameObject.Find(m_strUIRoot + "/PlayerInfo/PlayerBack/PlayerPos");

		m_objSmallPageCopy = GameObject.Find(m_strUIRoot + "/Main/ItemSlot/Pannel/ItemPage");
		m_PageCopyGrid = NGUITools.FindChildComponent<UIGrid>(m_objSmallPageCopy, "Grid");

		m_objFar = GameObject.Find(m_strUIRoot + "/Far");
		m_objLv3Parent = GameObject.Find(m_strUIRoot + "/Main/ShopType/Lv3/Grid");
		m_objFarLv3 = GameObject.Find(m_strUIRoot + "/Far/Lv2");

		m_MaleRota = GameObject.Find(m_strUIRoot + "/PlayerInfo/PlayerBack/PlayerBackMale");
		m_FemalRoto = GameObject.Find(m_strUIRoot + "/PlayerInfo/PlayerBack/PlayerBackFeMale");

		m_NormalTop = GameObject.Find(m_strUIRoot + "/Main/TopBtn");
		m_vipTop = GameObject.Find(m_strUIRoot + "/Main/VIPTip");

		m_shopBtn = GameObject.Find(m_strUIRoot + "/PlayerInfo/Btn/MallButton");
		m_returnBtn = GameObject.Find(m_strUIRoot + "/PlayerInfo/Btn/ReturnBtn");

		// Both button groups are optional; a missing node leaves its animation null.
		GameObject bag = GameObject.Find(m_strUIRoot + "/PlayerInfo/Btn/SuitSwitchButton/WardrobeGroup");
		if (bag != null)
		{
			m_bagBtnAnim = bag.GetComponent<UIAnimation>();
		}

		bag = GameObject.Find(m_strUIRoot + "/PlayerInfo/Btn/SuitSwitchButton/SuitGroup");
		if (bag != null)
		{
			m_suitBtnAnim = bag.GetComponent<UIAnimation>();
		}

		if (null != m_vipTop)
		{
			UILabel label = m_vipTop.GetComponent<UILabel>();
			if (null != label)
			{
				string temp = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(MESSAGE_ID.VIP_WARDROBE_TIP);

				// A null or empty message shows as an empty label rather than a null text.
				if (string.IsNullOrEmpty(temp))
				{
					label.text = string.Empty;
				}
				else
				{
					label.text = temp;
				}
			}
		}

		if (null != m_objItemDetail)
		{
			m_objItemDetail.SetActive(false);
		}

		// The page and item templates are hidden; only their clones made in InitNormalGrid and
		// LoadSmallPage are shown.
		if (null != m_objSmallPageCopy)
		{
			m_objSmallPageCopy.SetActive(false);
		}

		if (null != m_objUIGridItemParent)
		{
			m_SmallPageGrid = m_objUIGridItemParent.GetComponent<UIGrid>();
			m_UICenterChild = m_objUIGridItemParent.GetComponent<UICenterOnChild>();
		}

		//初始化当前容器
		if (null != m_objUIMallItem)
		{
			m_objUIMallItem.SetActive(false);
		}

		parent = GameObject.Find(m_strUIRoot + "/Main/ShopType/Lv3/Grid");
		if (null != parent)
		{
			m_WardrobeItemCategoryLv3Grid = parent.GetComponent<UIGrid>();
		}

		//the dummy item used to select
		m_WardrobeItemLv3SelectedAnim = GameObject.Find(m_strUIRoot + "/Main/ShopType/Lv3/Grid/SelectedAnim");

		// m_Lv3Group is not filled yet at this point, so this call only hides the Lv3 grid parent
		// and the selection effect, refreshes the tab control and hands ShowFar to the event
		// manager.
		ResetLv3();

		parent = GameObject.Find(m_strUIRoot + "/PlayerInfo/BGP/Rota");
		if (null != parent)
		{
			m_RotaScript = parent.GetComponent<PlayerRotationSliderEvent>();
		}

		parent = GameObject.Find(m_strUIRoot + "/Main/ItemSlot/DetailUp");
		if (null != parent)
		{
			m_DetailUpShowPos = parent.transform.localPosition;
		}

		parent = GameObject.Find(m_strUIRoot + "/Main/ItemSlot/DetailDown");
		if (null != parent)
		{
			m_DetailDownShowPos = parent.transform.localPosition;
		}

		//page info
		parent = GameObject.Find(m_strUIRoot + "/Main/PageInfo/PageInfo");
		if (null != parent)
		{
			m_PageInfoLabel = parent.GetComponent<UILabel>();
		}

		// The lv2 selection marker starts hidden; UpdateLv2 returns early if it or its parent is
		// missing.
		m_objSelectLv2Pos = GameObject.Find(m_strUIRoot + "/Main/ShopType/Lv2Buttons/Lv2Pos");
		if (null != m_objSelectLv2Pos)
		{
			m_objSelectLv2Pos.SetActive(false);
		}

		m_objSelectLv2Parent = GameObject.Find(m_strUIRoot + "/Main/ShopType/Lv2Buttons");
		m_objLv2Group = GameObject.Find(m_strUIRoot + "/Main/ShopType/Lv2Buttons/Pannel/Grid");
		m_ojReturn = GameObject.Find(m_strUIRoot + "/Main/ShopType/Lv2Buttons/RButton");
		if (null != m_ojReturn)
		{
			m_ojReturn.SetActive(false);
		}

		m_lv1Group[0] = mGUIWardrobeNewData.mFirstCategoryAllButton;
		m_lv1Group[1] = mGUIWardrobeNewData.mFirstCategoryAvatarButton;
		m_lv1Group[3] = mGUIWardrobeNewData.mFirstCategoryItemButton;

		m_Lv3Group[0] = GameObject.Find(m_strUIRoot + "/Far/Lv2/Button0");
		m_Lv3Group[1] = GameObject.Find(m_strUIRoot + "/Far/Lv2/Button1");
		m_Lv3Group[2] = GameObject.Find(m_strUIRoot + "/Far/Lv2/Button2");
		m_Lv3Group[3] = GameObject.Find(m_strUIRoot + "/Far/Lv2/Button3");
		m_Lv3Group[4] = GameObject.Find(m_strUIRoot + "/Far/Lv2/Button4");
		m_Lv3Group[5] = GameObject.Find(m_strUIRoot + "/Far/Lv2/Button5");
		m_Lv3Group[6] = GameObject.Find(m_strUIRoot + "/Far/Lv2/Button6");
		m_Lv3Group[7] = GameObject.Find(m_strUIRoot + "/Far/Lv2/Button7");
		m_Lv3Group[8] = GameObject.Find(m_strUIRoot + "/Far/Lv2/Button8");
		m_Lv3Group[9] = GameObject.Find(m_strUIRoot + "/Far/Lv2/Button9");
		m_Lv3Group[10] = GameObject.Find(m_strUIRoot + "/Far/Lv2/Button10");
		m_Lv3Group[11] = GameObject.Find(m_strUIRoot + "/Far/Lv2/Button11");
		m_Lv3Group[12] = GameObject.Find(m_strUIRoot + "/Far/Lv2/Button12");
		m_Lv3Group[13] = GameObject.Find(m_strUIRoot + "/Far/Lv2/Button13");
		m_Lv3Group[14] = GameObject.Find(m_strUIRoot + "/Far/Lv2/Button14");
		m_Lv3Group[15] = GameObject.Find(m_strUIRoot + "/Far/Lv2/Button15");
		m_Lv3Group[16] = GameObject.Find(m_strUIRoot + "/Far/Lv2/Button16");
		// Looked up once; a missing button leaves both its slot and its sprite null, and the loops
		// over m_Lv3Group skip null slots.
		for (int i = 0; i < 17; ++i)
		{
			if (null == m_Lv3Group[i])
				continue;

			m_Lv3Back[i] = NGUITools.FindChildComponent<UISprite>(m_Lv3Group[i], "Sprite");
		}

		// Manual bounds mode lets InitNormalGrid set scroll limits from the page count instead of
		// from the children actually loaded.
		if (null != m_PageDragPanel)
		{
			m_PageDragPanel.SetBoundsCalcManual(true);
		}

		CheckItemValidTime();

		// Do wardrobe operations on entering the panel.
		Wardrobe.Instance.panel = this;
		// panel is set before OnEnterWardrobe so the singleton can reach this instance while
		// entering; OnDestroyUI clears it as its last step.
		Wardrobe.Instance.OnEnterWardrobe();

		//检查==用户过期背包物品
		Wardrobe.Instance.CheckOverdueItemByAll();

		m_suitPanel.InitView(mGUIWardrobeNewData.suitPanelGO, mGUIWardrobeNewData);

		EventMgr.Instance.FireEvent(EEventType.UpdatePageMaxValueShow, null);

		// The invite room gets 1 when the wardrobe opens; OnDestroyUI sends 0 when it closes.
		if (MatchRoom.Instance.InInviteRoom)
		{
			MatchRoom.Instance.SendWardrobeOperMsg(1);
		}

		// Defaults to keeping the current avatar on leaving; ReturnCallBack may turn this off.
		Bag.Instance.isStoreCurrentAvatar = true;

		// The preview is rebuilt from the controlled player's current look before the dance player
		// is attached and the wardrobe data is initialised.
		ResetWardrobeAvt();
		m_suitPanel.SetDancePlayer();
		Wardrobe.Instance.InitData();

		if (null != mGUIWardrobeNewData.playerAvtCtrl)
		{
			mGUIWardrobeNewData.playerAvtCtrl.SetPlayerShowRideWingType(DataLoader.GetInstance().GetShowRideWingType(GUIDefines.UI_ASSET_ID.WARDROBE_MENU_NEW, 1));
		}
	}

	public override void OnInitMainUIResources()
	{
		// Chooses the wardrobe type, then the All second-level category, then the default
		// first-level tab, in that order.
		Wardrobe.Instance.InitSelectWardrobeType();

		Wardrobe.Instance.SelectLv2(EWardrobeSecondCategory.All);

		mGUIWardrobeNewData.Lv1TabCtrl.SelectDefault(false);
	}

	public override void OnDestroyUI()
	{
		// The avatar change is sent along one path only: through SuitMgr when a suit is on,
		// otherwise through Wardrobe, which also covers a null suit panel.
		if (null != m_suitPanel && m_suitPanel.HasPutOn())
		{
			SuitMgr.GetInstance().SendChangeAvatar();
		}
		else
		{
			Wardrobe.Instance.SendChangeAvatar();
		}

		// Pages are cleared with Clear(true) before the wardrobe leaves and resets its data;
		// everywhere else pages are cleared with Clear(false).
		ClearGrid();

		Wardrobe.Instance.OnLeaveWardrobe();
		Wardrobe.Instance.sureClose();
		Wardrobe.Instance.ResetData();
		m_LastSelectMallItem = null;
		m_bShowStype = false;

		if (m_UIMallItemDetail != null)
		{
			m_UIMallItemDetail.Destory();
		}

		// Destroy the suit panel
		m_suitPanel.Destroy();

		EventMgr.Instance.UnRegisterEvent(EEventType.Wardrobe_ShowVipTip, ShowVipTip);
		EventMgr.Instance.UnRegisterEvent(EEventType.Wardrobe_ShowDetail, ShowMallItemDetail);
		EventMgr.Instance.UnRegisterEvent(EEventType.Wardrobe_UpdateSelect, UpdateSelect);
		EventMgr.Instance.UnRegisterEvent(EEventType.Wardrobe_UpdateLv1, UpdateLv1);
		EventMgr.Instance.UnRegisterEvent(EEventType.Wardrobe_UpdateLv2, UpdateLv2);
		EventMgr.Instance.UnRegisterEvent(EEventType.Wardrobe_UpdateLv3, UpdateLv3);
		EventMgr.Instance.UnRegisterEvent(EEventType.Wardrobe_UpdateGrid, UpdateGrid);
		EventMgr.Instance.UnRegisterEvent(EEventType.Wardrobe_ShowLoading, ShowLoading);
		EventMgr.Instance.UnRegisterEvent(EEventType.Wardrobe_InitGrid, InitGrid);
		EventMgr.Instance.UnRegisterEvent(EEventType.Wardrobe_UpdateDataInfo, UpDataDataInfo);
		EventMgr.Instance.UnRegisterEvent(EEventType.Wardrobe_UpdatePageInfo, UpdatePageInfo);
		EventMgr.Instance.UnRegisterEvent(EEventType.Wardrobe_ResetGridPos, ResetGridPos);
		EventMgr.Instance.UnRegisterEvent(EEventType.Wardrobe_MoveGrid, MoveGrid);
		EventMgr.Instance.UnRegisterEvent(EEventType.Wardrobe_UpdateLockIcon, UpdateLockIcon);
		EventMgr.Instance.UnRegisterEvent(EEventType.Wardrobe_UpdateItemNew, UpdateItemRenew);
		EventMgr.Instance.UnRegisterEvent(EEventType.UpdateItemCount, UpdateItemCount);
		EventMgr.Instance.UnRegisterEvent(EEventType.UpdatePageMaxValueShow, UpdatePackageMaxValue);
		EventMgr.Instance.UnRegisterEvent(EEventType.ResetWardrobeFirstType, ResetWardrobeFirstTab);
		MonoToScript.GetInstance().UnregisterFunction("GUIWardrobeNew::OnSelectItem");
		MonoToScript.GetInstance().UnregisterFunction("GUIWardrobeNew::ShowDetailPanel");
		MonoToScript.GetInstance().UnregisterFunction("GUIWardrobeNew::HideDetailPanel");
		MonoToScript.GetInstance().UnregisterFunction("Wardrobe:OnReturn");
		MonoToScript.GetInstance().UnregisterFunction("Wardrobe:OnLeftPageBtn");
		MonoToScript.GetInstance().UnregisterFunction("Wardrobe:OnRightPageBtn");

		// The invite room gets 0 to match the 1 sent at init; outside it, a ground room is told
		// the wardrobe closed.
		if (MatchRoom.Instance.InInviteRoom)
		{
			MatchRoom.Instance.SendWardrobeOperMsg(0);
		}
		else if (GroundRoom.GetInstance().IsInGroundRoom())
		{
			GroundRoom.GetInstance().SelfCloseWardrobe();
		}

		Wardrobe.Instance.panel = null;
	}

	/// <summary>
	/// The system back key takes the same path as the return button, including the confirmation for
	/// non-bound avatars, and returns true.
	/// </summary>
	public override bool OnSystemKeyReturn()
	{
		OnClickReturnButton(null);
		return true;
	}

	public override void Update()
	{
		// Expiry is rechecked at most once per 30 seconds of real time, which does not follow the
		// time scale; sell-item timeouts are polled every frame.
		if (Time.realtimeSinceStartup - m_fLaseUpdateTime > 30.0f)
		{
			CheckItemValidTime();

			m_fLaseUpdateTime = Time.realtimeSinceStartup;
		}

		Wardrobe.Instance.QuerySellItem.UpdateSellItemTimeOut();
	}

	public void OnSelectItem(MonoToScriptBase MonoParam)
	{
		ClientLog.Instance.LogEx("GUIWardrobeNew::OnSelectItem");

		// Param1 must be a WardrobeItemData; any other value is ignored.
		WardrobeItemData Data = MonoParam.GetProgramParam1() as WardrobeItemData;
		if (Data != null)
		{
			Wardrobe.Instance.ClickSlot(Data);
		}
	}

	public void ShowDetailPanel(MonoToScriptBase MonoParam)
	{
		ClientLog.Instance.LogEx("GUIWardrobeNew::ShowDetailPanel");

		WardrobeItemData Data = MonoParam.GetProgramParam1() as WardrobeItemData;
		if (Data != null)
		{
			// The detail is shown even when no item comes in, using whatever mSelectDetailItem
			// held before.
			Wardrobe.Instance.mSelectDetailItem = Data;
		}
		bool bEquiped = MonoParam.GetProgramParam2Bool();
		Wardrobe.Instance.ShowDetail(true);
	}

	public void HideDetailPanel(MonoToScriptBase MonoParam)
	{
		ClientLog.Instance.LogEx("GUIWardrobeNew::HideDetailPanel");

		WardrobeItemData Data = MonoParam.GetProgramParam1() as WardrobeItemData;
		if (Data != null)
		{
			// The selection is cleared only when an item is passed, but the detail is hidden in
			// every case.
			Wardrobe.Instance.mSelectDetailItem = null;
		}
		bool bEquiped = MonoParam.GetProgramParam2Bool();
		Wardrobe.Instance.ShowDetail(false);
	}

	/// <summary>
	/// Exactly one of the male and female rotation backgrounds ends up active, chosen by bMale.
	/// </summary>
	private void ProcessRoto(bool bMale)
	{
		if (null != m_MaleRota)
		{
			m_MaleRota.SetActive(bMale);
		}

		if (null != m_FemalRoto)
		{
			m_FemalRoto.SetActive(!bMale);
		}
	}

	/// <summary>
	/// A null payload leaves both tops unchanged; otherwise obj must be a boxed bool for the cast
	/// below.
	/// </summary>
	private void ShowVipTip(object obj)
	{
		if (obj == null)
		{
			return;
		}
		bool show = (bool)obj;

		if (null != m_vipTop)
		{
			m_vipTop.SetActive(show);
		}
		if (null != m_NormalTop)
		{
			m_NormalTop.SetActive(!show);
		}
	}

	/// <summary>
	/// Clears the overdue flag on items with no time limit or whose stamp lies after now, and
	/// refreshes their loaded widgets; items still past their stamp keep their flag. It then redoes
	/// selection and hides the shown detail.
	/// </summary>
	private void UpdateItemRenew(object obj)
	{
		if (Wardrobe.Instance.IsVipWardrobe)
		{
			return;
		}

		int tempDateTime = 0;
		{
			DateTime time = GlobalValue.ServerSysDateTime;
			// Packs server time as yyMMddHHmm digits so that a plain int comparison orders times.
			// For example, year%100 of 19, month 7, day 3, hour 9 and minute 5 give 1907030905.
			// CheckItemValidTime uses the same encoding, and ValidTime is compared against it.
			tempDateTime = time.Minute + time.Hour * 100 + time.Day * 10000 + time.Month * 1000000 + time.Year % 100 * 100000000; ;
		}

		List<WardrobeItemData> lst = Wardrobe.Instance.WardrobeItemList;
		if (lst != null)
		{
			foreach (WardrobeItemData d in lst)
			{
				if (d != null)
				{
					if (d.BagItem == null)
					{
						continue;
					}

					{
						// -1 marks an item with no time limit; such an item is never overdue.
						if (d.BagItem.ValidTime == -1)
						{
							d.IsOverDue = false;
							UIWardrobePageItem Data = GetItemFromLoaded(d);
							if (null != Data)
							{
								Data.SetOverDue(d.IsOverDue);
							}

							continue;
						}

						// A stamp at or before now leaves IsOverDue as it was.
						if (d.BagItem.ValidTime <= tempDateTime)
						{
							continue;
						}
						else
						{
							d.IsOverDue = false;
						}
					}

					UIWardrobePageItem ui = GetItemFromLoaded(d);

					if (null != ui)
					{
						ui.SetOverDue(d.IsOverDue);
					}
				}
			}
		}

		UpdateSelect(obj);
		HideLastSelectMallItem();
	}

	/// <summary>
	/// 检查并设置物品过期图片
	/// </summary>
	void CheckItemValidTime()
	{
		// The VIP wardrobe is never checked. Otherwise this only ever sets IsOverDue to true, and
		// clearing it is left to UpdateItemRenew.
		if (Wardrobe.Instance.IsVipWardrobe)
		{
			return;
		}

		int tempDateTime = 0;
		{
			DateTime time = GlobalValue.ServerSysDateTime;
			tempDateTime = time.Minute + time.Hour * 100 + time.Day * 10000 + time.Month * 1000000 + time.Year % 100 * 100000000;
		}

		List<WardrobeItemData> lst = Wardrobe.Instance.WardrobeItemList;
		if (lst == null)
		{
			return;
		}

		foreach (WardrobeItemData d in lst)
		{
			if (d == null)
			{
				continue;
			}

			if (d.BagItem == null)
			{
				continue;
			}

			if (d.BagItem.ValidTime == -1)
			{
				continue;
			}

			// Equal counts as expired: a ValidTime of 1907030905 checked at 1907030905 marks the
			// item overdue.
			if (d.BagItem.ValidTime <= tempDateTime)
			{
				d.IsOverDue = true;

				UIWardrobePageItem ui = GetItemFromLoaded(d);

				if (null != ui)
				{
					ui.SetOverDue(d.IsOverDue);
				}
			}
		}
	}

	/// <summary>
	/// param is a boxed int index into m_lv1Group; the tab click happens only while the Lv1 tab
	/// control is enabled.
	/// </summary>
	private void ResetWardrobeFirstTab(object param)
	{
		if (param == null)
		{
			return;
		}

		int iType = (int)param;

		if (mGUIWardrobeNewData == null)
		{
			return;
		}

		if (!mGUIWardrobeNewData.Lv1TabCtrl_enabled)
		{
			return;
		}

		mGUIWardrobeNewData.Lv1TabCtrl.PerformClickByName(m_lv1Group[iType].name, false, false);
	}

	/// <summary>
	/// Builds "count/max" for the item list. max is the base package size at VIP level 0 and the
	/// level's MaxPackage above it, so 25 items at a level allowing 60 give "25/60". A null or
	/// empty list produces nothing, and the text goes only to the error log.
	/// </summary>
	private void UpdatePackageMaxValue(object obj)
	{
		int iCount = 0;
		int iMax = 10;

		List<WardrobeItemData> aryItem = Wardrobe.Instance.WardrobeItemList;
		if (aryItem == null || aryItem.Count == 0)
		{
			return;
		}

		iCount = aryItem.Count;

		int iVipLevel = PlayerControl.GetInstance().ControlPlayer.VipLvl;
		if (0 == iVipLevel)
		{
			iMax = DataLoader.GetInstance().GetBaseCfg().Pkg.DefaultSize;
		}
		else
		{
			iMax = DataLoader.GetInstance().GetVIPRight(iVipLevel).MaxPackage;
		}

		string str = iCount + "/" + iMax;

		ClientLog.Instance.LogErrorEx(str);
	}

	/// <summary>
	/// obj is a zero-based page index shown one-based, so index 1 of 5 pages reads "2 / 5"; with no
	/// pages the label reads "0 / 0". Without the label nothing is read or set.
	/// </summary>
	private void UpdatePageInfo(object obj)
	{
		int iCurrentPage = 0;
		int iTotalPage = 0;

		if (null != m_PageInfoLabel)
		{
			iCurrentPage = (int)obj;
			iCurrentPage++;

			iTotalPage = Wardrobe.Instance.TotalSmallPageCount;
			if (iTotalPage == 0)
			{
				iCurrentPage = 0;
			}

			m_PageInfoLabel.text = iCurrentPage.ToString() + " / " + iTotalPage.ToString();
			return;
		}
	}

	private void VisiableLv2(bool bVisialbe)
	{
		if (null == m_objLv2Group)
		{
			return;
		}

		m_objLv2Group.SetActive(bVisialbe);
	}

	private void VisiableReturn(bool bVisiable)
	{
		if (null != m_ojReturn)
		{
			m_ojReturn.SetActive(bVisiable);
		}
	}

	/// <summary>
	/// Destroys the lv2 clone if there is one, shows the lv2 buttons again, hides the return button
	/// and empties the Lv3 tabs; obj is not used.
	/// </summary>
	public void ReturnFormLv2(object obj)
	{
		if (null != m_objLv2TpyeClone)
		{
			GameObject.DestroyImmediate(m_objLv2TpyeClone);

			m_objLv2TpyeClone = null;
		}

		VisiableLv2(true);

		VisiableReturn(false);

		ResetLv3();
	}

	private void ResetLv2()
	{
		ClientLog.Instance.LogError("this function is on use");
	}

	/// <summary>
	/// Parks every Lv3 button under m_objFar at unit scale and zero position, then hides the Lv3
	/// grid's parent and the selection effect; it does nothing unless both m_objFarLv3 and
	/// m_objLv3Parent exist.
	/// </summary>
	private void ResetLv3()
	{
		if (null == m_objFarLv3)
		{
			return;
		}

		if (null == m_objLv3Parent)
		{
			return;
		}

		//遍历LV3按钮父节点下的所有按钮
		for (int i = 0; i < m_Lv3Group.Length; i++)
		{
			if (null == m_Lv3Group[i])
				continue;

			m_Lv3Group[i].transform.parent = m_objFar.transform;
			m_Lv3Group[i].transform.localScale = Vector3.one;
			m_Lv3Group[i].transform.localPosition = Vector3.zero;
		}

		//将装载第三类型的父节点隐藏
		m_objLv3Parent.transform.parent.gameObject.SetActive(false);

		//隐藏动画
		if (null != m_WardrobeItemLv3SelectedAnim)
		{
			m_WardrobeItemLv3SelectedAnim.SetActive(false);
		}

		if (null != mGUIWardrobeNewData.mLv3TabCtrl)
		{
			mGUIWardrobeNewData.mLv3TabCtrl.RefreshChild();
		}

		//点击第二类后附界面重新冻结
		EventMgr.Instance.PushEvent(ShowFar);
	}

	private void ShowFar(object obj)
	{
		if (null != m_objLv3Parent)
		{
			m_objLv3Parent.transform.parent.gameObject.SetActive(true);
		}
	}

	/// <summary>
	/// Rebuilds the Lv3 tabs from Wardrobe.Instance.Lv3List. Everything is reset first, then only
	/// the listed buttons move into the grid, the grid is repositioned and the tab control selects
	/// its default. An empty list leaves the tabs empty; tween is not read, and UpdateLv2 passes
	/// null.
	/// </summary>
	private void OnFinished(UITweener tween)
	{
		//隐藏其他
		VisiableReturn(false);

		//清素子节点
		ResetLv3();

		if (Wardrobe.Instance.Lv3List.Count <= 0)
		{
			return;
		}

		//重置节点位置，只有在有子节点的情况下才显示
		if ((null != m_objFarLv3) && (null != m_objLv3Parent))
		{
			//遍历LV3按钮父节点下的所有按钮
			//不可显示在远处隐藏的节点，会使不可见的界面（拖动区展示）
			for (int i = 0; i < Wardrobe.Instance.Lv3List.Count; ++i)
			{
				// Each Lv3List value, cast to int, must lie in 0 to 16 to index m_Lv3Group.
				if (null == m_Lv3Group[(int)Wardrobe.Instance.Lv3List[i]])
				{
					continue;
				}

				m_Lv3Group[(int)Wardrobe.Instance.Lv3List[i]].transform.parent = m_objLv3Parent.transform;
				m_Lv3Group[(int)Wardrobe.Instance.Lv3List[i]].transform.localScale = Vector3.one;
				m_Lv3Group[(int)Wardrobe.Instance.Lv3List[i]].transform.localPosition = Vector3.zero;
			}
		}

		//排序
		if (null != m_WardrobeItemCategoryLv3Grid)
		{
			// Asks the grid to lay out the moved buttons, which otherwise all sit at zero
			// position.
			m_WardrobeItemCategoryLv3Grid.repositionNow = true;
		}

		if (null != m_WardrobeItemLv3SelectedAnim)
		{
			m_WardrobeItemLv3SelectedAnim.SetActive(true);
			m_WardrobeItemLv3SelectedAnim.transform.localPosition = Vector3.zero;
		}

		if (null != mGUIWardrobeNewData.mLv3TabCtrl)
		{
			mGUIWardrobeNewData.mLv3TabCtrl.RefreshChild();
		}

		if (null != mGUIWardrobeNewData.mLv3TabCtrl)
		{
			mGUIWardrobeNewData.mLv3TabCtrl.SelectDefault(false);
		}
	}

	/// <summary>
	/// Only Lv1Type values 0 to 3 are handled. A first-level change clicks the matching tab,
	/// restores the lv2 buttons, empties the Lv3 tabs and resets the list panel.
	/// </summary>
	private void UpdateLv1(object obj)
	{
		int nIndex = Wardrobe.Instance.Lv1Type;

		if ((nIndex < 0) || (nIndex >= 4))
		{
			return;
		}

		if (mGUIWardrobeNewData.Lv1TabCtrl_enabled)
		{
			mGUIWardrobeNewData.Lv1TabCtrl.PerformClickByName(m_lv1Group[nIndex].name, false, false);
		}

		ReturnFormLv2(0);

		ResetLv2();

		//repos the position of second-level grid since it is a new page
		if (mGUIWardrobeNewData.mCategoryLv2Grid != null)
		{
			mGUIWardrobeNewData.mCategoryLv2Grid.repositionNow = true;
		}

		ResetListPanelPosition();
	}

	private void UpdateLv2(object obj)
	{
		// The list panel is reset on every call. The Lv3 tabs are rebuilt only when no lv2 clone
		// exists, both lv2 nodes are present, Lv2Type is 0 to 3 and ThirdType is 0.
		ResetListPanelPosition();

		int nLv2 = (int)Wardrobe.Instance.ThirdType;

		if (null != m_objLv2TpyeClone)
			return;

		if (null == m_objSelectLv2Parent || null == m_objSelectLv2Pos)
		{
			return;
		}

		if (Wardrobe.Instance.Lv2Type < 0 || Wardrobe.Instance.Lv2Type >= 4)
		{
			return;
		}

		if (0 != nLv2)
		{
			return;
		}

		VisiableLv2(false);

		OnFinished(null);
	}

	private void UpdateLv3(object obj)
	{
		// Third-level changes take the same path as second-level ones.
		UpdateLv2(obj);
		return;
	}

	/// <summary>
	/// Finish callback of the detail tween: a true flag in mUserParam keeps the popup active at
	/// full scale, and false deactivates it after it shrinks. Without a flag or a popup nothing
	/// changes.
	/// </summary>
	public void OnShowMallItemDetailFinished(UITweener tween)
	{
		if (null == tween)
		{
			return;
		}

		if (null == tween.mUserParam || null == m_objItemDetail)
		{
			return;
		}

		bool bActive = (bool)tween.mUserParam;

		if (bActive)
		{
			m_objItemDetail.transform.localScale = Vector3.one;
		}

		m_objItemDetail.SetActive(bActive);
	}

	private void ShowMallItemDetail(object obj)
	{
		if (null == m_objItemDetail)
		{
			return;
		}

		if (null == obj)
		{
			return;
		}

		bool bShowDetail = (bool)obj;

		if (bShowDetail)
		{
			// An already visible popup returns here, so repeated show requests neither replay the
			// tween nor refresh the content.
			if (!m_objItemDetail.activeSelf)
			{
				m_objItemDetail.SetActive(true);
			}
			else
			{
				return;
			}

			// Grows to full scale over 0.2 seconds; the content is filled straight away, not when
			// the tween ends.
			TweenScale.Begin(m_objItemDetail, 0.2f, Vector3.one, OnShowMallItemDetailFinished, true);

			UpdateItemDetail();
		}
		else
		{
			// Hiding shrinks the popup to zero, and the finish callback then deactivates it.
			TweenScale.Begin(m_objItemDetail, 0.2f, Vector3.zero, OnShowMallItemDetailFinished, false);
		}
	}

	private void UpdateItemDetail()
	{
		if (m_UIMallItemDetail == null)
		{
			return;
		}

		// Built from the item set by ShowDetailPanel and from the wardrobe's use condition.
		m_UIMallItemDetail.SetDetailInfo(Wardrobe.Instance.mSelectDetailItem, Wardrobe.Instance.UseItemCondition);
	}


	/////////////////////////////////////////////////////////////////////////
	public void HideLastSelectMallItem()
	{
		// Hides the item's own highlight and, through Wardrobe_ShowDetail, the detail popup;
		// m_LastSelectMallItem keeps its value.
		if (m_LastSelectMallItem == null)
		{
			return;
		}
		m_LastSelectMallItem.ShowDetail(false);

		EventMgr.Instance.FireEvent(EEventType.Wardrobe_ShowDetail, false);
	}

	private void UpDataDataInfo(object obj)
	{
		// Refreshes the widget of the WardrobeItemData passed in obj if it sits on a loaded page;
		// the VIP wardrobe is skipped.
		if (Wardrobe.Instance.IsVipWardrobe)
		{
			return;
		}

		WardrobeItemData itemData = obj as WardrobeItemData;

		UIWardrobePageItem data = GetItemFromLoaded(itemData);
		if (data != null)
		{
			data.SetInfo();
		}
	}

	//用于VIP衣橱数据--宝可梦--
	private VipWardrobeItem GetVipItemFromLoaded(int nId)
	{
		// Returns the first VipWardrobeItem with id nId on a loaded page, or null.
		int nAt = 0;
		UIWardrobeSmallPage Data;
		for (nAt = 0; nAt < m_lstCachePage.Count; nAt++)
		{
			Data = m_lstCachePage[nAt];
			if (null == Data)
			{
				continue;
			}

			if (!Data.IsLoaded)
			{
				continue;
			}

			VipWardrobeItem vipItem = Data.GetVipItemByID(nId);

			if (null != vipItem)
			{
				return vipItem;
			}
		}
		return null;
	}

	//获取已加载的物品，第一版使用循环查询
	private UIWardrobePageItem GetItemFromLoaded(int nIndex)
	{
		// Asks each loaded page in turn and returns its first match; unloaded pages are skipped,
		// so items outside the loaded window give null.
		if (null == m_lstCachePage)
			return null;

		int nAt = 0;


		for (nAt = 0; nAt < m_lstCachePage.Count; ++nAt)
		{
			UIWardrobeSmallPage Data = m_lstCachePage[nAt];
			if (null == Data)
			{
				continue;
			}

			if (!Data.IsLoaded)
			{
				continue;
			}

			UIWardrobePageItem item = Data.GetUIItemByIndex(nIndex);
			if (null == item)
			{
				continue;
			}

			return item;
		}

		return null;
	}

	/// <summary>
	///  use id to get the item in ui
	/// </summary>
	/// <param name="id"></param>
	/// <returns></returns>
	private UIWardrobePageItem GetItemFromLoaded(long id)
	{
		int nAt = 0;

		for (nAt = 0; nAt < m_lstCachePage.Count; ++nAt)
		{
			UIWardrobeSmallPage Data = m_lstCachePage[nAt];
			if (null == Data)
			{
				continue;
			}

			if (!Data.IsLoaded)
			{
				continue;
			}

			UIWardrobePageItem item = Data.GetUIItemByID(id);
			if (null == item)
			{
				continue;
			}

			return item;
		}

		return null;
	}

	/// <summary>
	///  use id to get the item in ui
	/// </summary>
	/// <param name="id"></param>
	/// <returns></returns>
	private UIWardrobePageItem GetItemFromLoadedByBaseItemId(int id)
	{
		int nAt = 0;

		for (nAt = 0; nAt < m_lstCachePage.Count; ++nAt)
		{
			UIWardrobeSmallPage Data = m_lstCachePage[nAt];
			if (null == Data)
			{
				continue;
			}

			if (!Data.IsLoaded)
			{
				continue;
			}

			UIWardrobePageItem item = Data.GetUIItemByBaseItemId(id);
			if (null == item)
			{
				continue;
			}

			return item;
		}

		return null;
	}

	/// <summary>
	/// Same scan by index, but returns the widget's root object for callers outside this class.
	/// </summary>
	public GameObject GetItemFromLoadedByIndex(int index)
	{
		int nAt = 0;

		for (nAt = 0; nAt < m_lstCachePage.Count; ++nAt)
		{
			UIWardrobeSmallPage Data = m_lstCachePage[nAt];
			if (null == Data)
			{
				continue;
			}

			if (!Data.IsLoaded)
			{
				continue;
			}

			UIWardrobePageItem item = Data.GetUIItemInfoByIndex(index);
			if (null == item)
			{
				continue;
			}

			return item.GetItemRootObject();
		}

		return null;
	}

	/// <summary>
	/// 使用数据获取衣橱格子中的 UI
	/// </summary>
	/// <param name="Data"></param>
	/// <returns></returns>
	private UIWardrobePageItem GetItemFromLoaded(WardrobeItemData Data)
	{
		if (Data == null)
		{
			return null;
		}

		if (Data.BagItem == null)
		{
			return null;
		}
		int nAt = 0;

		for (; nAt < m_lstCachePage.Count; ++nAt)
		{
			UIWardrobeSmallPage Data1 = m_lstCachePage[nAt];
			if (null == Data1)
			{
				continue;
			}

			if (!Data1.IsLoaded)
			{
				continue;
			}

			UIWardrobePageItem item = Data1.GetUIItemByID(Data.BagItem.ID);
			if (null == item)
			{
				continue;
			}

			return item;
		}

		return null;
	}

	/// <summary>
	/// Every item widget on a loaded page refreshes its equipped mark against the current wardrobe
	/// state.
	/// </summary>
	private void UpdateTry()
	{
		int nAt = 0;
		for (; nAt < m_lstCachePage.Count; ++nAt)
		{
			UIWardrobeSmallPage cache = m_lstCachePage[nAt];
			if (cache == null)
			{
				continue;
			}
			if (!cache.IsLoaded)
			{
				continue;
			}

			List<WardrobeItemBase> ItemList = cache.ItemList;
			if (ItemList == null)
			{
				continue;
			}

			for (int index = 0; index < ItemList.Count; index++)
			{
				if (ItemList[index] == null)
				{
					continue;
				}
				ItemList[index].UpdateEquiped();
				continue;
			}
		}
	}

	/// <summary>
	/// Hides the previous highlight when the selection moved or was cleared, refreshes the equipped
	/// marks, then highlights the new selection if its widget is loaded. A selection on an unloaded
	/// page gets no highlight, and m_LastSelectMallItem keeps its old value.
	/// </summary>
	private void UpdateSelect(object obj)
	{
		UIWardrobePageItem item = GetItemFromLoaded(Wardrobe.Instance.SelectItem);

		if ((item != m_LastSelectMallItem)
			|| (Wardrobe.Instance.SelectItem == null))
		{
			HideLastSelectMallItem();
		}
		UpdateTry();

		if (null == m_lstCachePage)
		{
			return;
		}

		if (Wardrobe.Instance.SelectItem == null)
		{
			return;
		}

		if (item == null)
		{
			return;
		}

		item.ShowDetail(true);
		m_LastSelectMallItem = item;
	}

	private void ShowLoading(object obj)
	{
	}

	/// <summary>
	/// Clears each page with Clear(true) and then drops every entry; lookups find nothing until
	/// InitNormalGrid recreates the pages.
	/// </summary>
	private void ClearGrid()
	{
		if (null == m_lstCachePage)
		{
			return;
		}

		foreach (var cache in m_lstCachePage)
		{
			if (cache == null)
			{
				continue;
			}

			cache.Clear(true);
		}

		m_lstCachePage.Clear();
	}

	/// <summary>
	/// Creates one empty page per TotalSmallPageCount, each given its page index, and sets the
	/// scroll limits for that count. With zero pages nothing is created and the label reads "1 /
	/// 1".
	/// </summary>
	private void InitNormalGrid(int nCurrPage)
	{
		int nStart = 0;
		int nEnd = 0;

		UIWardrobeSmallPage SmallPage = null;
		//创建UI添加到cache中


		int iTotalCount = Wardrobe.Instance.TotalSmallPageCount;
		if (iTotalCount == 0)
		{
			if (null != m_PageInfoLabel)
			{
				m_PageInfoLabel.text = "1 / 1";
			}
		}

		for (nEnd = iTotalCount; nStart < nEnd; nStart++)
		{
			SmallPage = new UIWardrobeSmallPage();
			SmallPage.CreateSmallPage(m_objSmallPageCopy, m_objUIGridItemParent,
									  m_objUIMallItem, m_strUIRoot + "/Main/ItemSlot/Pannel/Grid", nStart);
			m_lstCachePage.Add(SmallPage);
		}

		if (null != m_SmallPageGrid)
		{
			if (null != m_PageDragPanel)
			{
				m_SmallPageGrid.SetChildShowInViewLeftCount(nEnd, 1);

				Vector3 lb, rt;
				// Bounds come from the page count rather than from loaded children, since pages
				// outside the loaded window hold no items.
				m_SmallPageGrid.CalculateVirtualBounds(nEnd, 6, out lb, out rt, m_PageCopyGrid);

				m_PageDragPanel.SetBoundsManual(lb, rt);
			}
		}
	}

	/// <summary>
	/// Full rebuild for a new item list, where obj is a boxed int page to show. An out-of-range
	/// page falls back to 0, so page 7 with 3 pages becomes 0. For page 0 the scroll position is
	/// also reset before the grid update loads pages around it.
	/// </summary>
	private void InitGrid(object obj)
	{
		if (obj == null)
		{
			return;
		}

		int nCurrPage = (int)obj;

		HideLastSelectMallItem();

		ClearGrid();

		InitNormalGrid(nCurrPage);

		if (m_SmallPageGrid != null)
		{
			m_SmallPageGrid.Reposition();
		}

		if ((nCurrPage < 0) || (nCurrPage >= m_lstCachePage.Count))
		{
			nCurrPage = 0;
		}

		if (nCurrPage == 0)
		{
			EventMgr.Instance.PushEvent(EEventType.Wardrobe_ResetGridPos, null);
		}

		EventMgr.Instance.PushEvent(EEventType.Wardrobe_UpdateGrid, nCurrPage);
	}

	/// <summary>
	/// Centres the page at the boxed int index; ResetGridPos does the same for page 0.
	/// </summary>
	private void MoveGrid(object obj)
	{
		if (obj == null)
		{
			return;
		}

		int nIndex = (int)obj;
		if (m_UICenterChild != null)
		{
			m_UICenterChild.MoveIndex(nIndex);
		}
	}

	private void ResetGridPos(object obj)
	{
		if (m_UICenterChild != null)
		{
			m_UICenterChild.MoveIndex(0);
		}
	}

	/// <summary>
	/// Clears one page and refills it from Wardrobe's page data, cloning the item template once per
	/// non-null entry; an index outside the list returns at once.
	/// </summary>
	private void LoadSmallPage(int nIndex)
	{
		if (null == m_lstCachePage)
			return;

		if (nIndex < 0)
		{
			return;
		}

		if (nIndex >= m_lstCachePage.Count)
		{
			return;
		}

		UIWardrobeSmallPage cachePage = m_lstCachePage[nIndex];
		if (null != cachePage)
		{
			cachePage.Clear(false);
		}

		WardrobeSmallPageData data = Wardrobe.Instance.GetSmallPageData(nIndex);

		if (data == null || data.ItemList == null || null == cachePage.ObjSmallPage)
		{
			return;
		}

		GameObject obj1 = cachePage.ObjSmallPage;
		UIGrid grid = NGUITools.FindChildComponent<UIGrid>(obj1, "Grid");
		for (int i = 0; i < data.ItemList.Count; i++)
		{
			WardrobeItemData d = data.ItemList[i];

			if (d == null)
			{
				continue;
			}

			GameObject item = GameObject.Instantiate(m_objUIMallItem) as GameObject;

			if (item == null)
			{
				continue;
			}

			item.SetActive(true);

			if (grid != null)
			{
				item.transform.parent = grid.transform;
			}

			item.transform.localScale = Vector3.one;
			item.transform.localPosition = Vector3.zero;
			// Names are zero-padded to four digits, so i = 7 gives Item0007, and the name becomes
			// part of the path handed to the item control.
			item.name = "Item" + i.ToString().PadLeft(4, '0');

			//UI中的节点的路径
			string path = m_strUIRoot + "/Main/ItemSlot/Pannel/Grid/" + obj1.name + "/Grid/" + item.name;

			//将三维数据和UI数据传入控件中
			UIWardrobePageItem itemctrl = new UIWardrobePageItem();
			itemctrl.Init(item, d, path, (i >= 3));
			cachePage.ItemList.Add(itemctrl);

			// Only the first item placed turns the drag flag on; later items skip this.
			if (m_canDragPanel)
			{
				continue;
			}

			//可以拖动页
			m_canDragPanel = true;
			mGUIWardrobeNewData.dragBG_Active = m_canDragPanel;
		}

		//防止没有物品时出错
		cachePage.IsLoaded = true;

		if (grid != null)
		{
			grid.repositionNow = true;
		}
	}

	private void UpdateGrid(object obj)
	{
		const int nBeforeAfterCount = 2; //多加载的页面数量 <-(2 cur page) (2)-> 
		if (m_lstCachePage == null)
		{
			return;
		}
		CheckItemValidTime();

		// With nBeforeAfterCount 2 and current page 5, pages 3 to 7 stay or become loaded, and
		// every other page is cleared with Clear(false). The expiry check and page info run before
		// any page loads.
		int nCurrPage = (int)obj;

		//do page info
		EventMgr.Instance.FireEvent(EEventType.Wardrobe_UpdatePageInfo, nCurrPage);

		//do item pages
		for (int i = 0; i < m_lstCachePage.Count; i++)
		{
			if (m_lstCachePage[i] == null)
			{
				continue;
			}

			if (i < (nCurrPage - nBeforeAfterCount))
			{
				m_lstCachePage[i].Clear(false);
				continue;
			}

			if (i > (nCurrPage + nBeforeAfterCount))
			{
				m_lstCachePage[i].Clear(false);
				continue;
			}

			if (m_lstCachePage[i].IsLoaded == false)
			{
				LoadSmallPage(i);
			}
		}
	}

	//获取公用道具
	public GameObject GetUIItemForGuide(int iItemId)
	{
		// Gives the root object of the loaded widget for a base item id, or null when no loaded
		// page holds it.
		UIWardrobePageItem ItemData = GetItemFromLoadedByBaseItemId(iItemId);
		if (ItemData != null)
		{
			return ItemData.GetItemRootObject();
		}

		return null;
	}

	private void UpdateItemCount(object obj)
	{
		if (Wardrobe.Instance.IsVipWardrobe)
		{
			return;
		}

		if (obj == null)
		{
			return;
		}
		// obj is a boxed long bag item ID; only a loaded widget refreshes its count.
		long ItemID = (long)obj;
		UIWardrobePageItem itemData = GetItemFromLoaded(ItemID);
		if (itemData != null)
		{
			itemData.UpdateCount();
		}
	}

	private void UpdateLockIcon(object obj)
	{
		//是宝可梦衣橱的 不需要检测拖动解锁物品问题
		if (Wardrobe.Instance.IsVipWardrobe)
		{
			return;
		}

		// obj is a boxed int count of newly unlocked slots; zero or less changes nothing.
		int count = (int)obj;
		if (count <= 0)
		{
			return;
		}

		if (Wardrobe.Instance.IsVipWardrobe)
		{
			return;
		}

		// Newly unlocked slots sit directly before the first locked index: if GetFirstLockIndex
		// returns 10 and count is 3, indexes 7, 8 and 9 lose their lock icon. Only widgets on
		// loaded pages change.
		int beforeCount = Wardrobe.Instance.GetFirstLockIndex();
		beforeCount = beforeCount - count;

		for (int i = 0; i < count; ++i)
		{
			UIWardrobePageItem item = GetItemFromLoaded(beforeCount + i);
			if (item == null)
				continue;
			item.ShowLock(false);
		}
	}

	/// <summary>
	/// Static entry for download progress; it passes the name and progress on only while the
	/// wardrobe UI exists and is shown.
	/// </summary>
	public static void AssetDownloadProgress(string szName, float fProgress, bool bBeginDown)
	{
		GUIWardrobeNew mainUI = DynamicUI.GetInstance().WardrobeNewMainUI;
		if (mainUI == null || !mainUI.IsShow())
		{
			return;
		}
		mainUI.UpdateMallItemLoadedProgress(szName, fProgress);
	}

	/// <summary>
	/// Update the loading progress of UI item image.
	/// </summary>
	/// <param name="strName">Name of the file being downloaded.</param>
	/// <param name="fProgress">Progress value.</param>
	public void UpdateMallItemLoadedProgress(string strName, float fProgress)
	{
		// Every loaded page receives the progress; unloaded pages are skipped.
		int nAt = 0;
		for (; nAt < m_lstCachePage.Count; nAt++)
		{
			UIWardrobeSmallPage Data = m_lstCachePage[nAt];
			if (null == Data)
			{
				continue;
			}

			if (!Data.IsLoaded)
			{
				continue;
			}

			Data.UpdateItemDownloadProgress(strName, fProgress);
		}
	}

	//---------------------------------------------------------------------
	// 相关功能
	///////////////////////////////////////////////////////////////////////

	//--------------------------------------------------------功能向函数
	void ResetListPanelPosition()
	{
		//if it has been moved to limit, move it back
		if (mGUIWardrobeNewData.itemListPanelGO != null)
		{
			// Runs at the start of UpdateLv2 and at the end of UpdateLv1, so each new list starts
			// at the captured position with no drag background.
			mGUIWardrobeNewData.itemListPanelGO.transform.localPosition = m_defaultPos;
		}

		//reset clip region
		if (mGUIWardrobeNewData.itemListUIPanel != null)
		{
			mGUIWardrobeNewData.itemListUIPanel.clipRange = m_defaultClipRange;
		}

		//不能拖动页
		m_canDragPanel = false;

		//hide drag bg
		mGUIWardrobeNewData.dragBG_Active = m_canDragPanel;
	}

	//----------------------------------
	public void ResetLv3Pos()
	{
		// Restores the position and clip range captured in OnInitMainUI; nothing happens without
		// the panel.
		if (mGUIWardrobeNewData.lv3Panel != null)
		{
			mGUIWardrobeNewData.lv3Panel.transform.localPosition = m_Lv3_DefaultPos;
			mGUIWardrobeNewData.lv3Panel.clipRange = m_Lv3_DefaultClipRange;
		}
	}

	//------------------------
	public void ResetLv3TabState()
	{
		// Resets the Lv3 tab control and hides the selection effect at zero position;
		// ShowLv3SelectEffect turns the effect back on.
		if (mGUIWardrobeNewData != null)
		{
			if (mGUIWardrobeNewData.mLv3TabCtrl != null)
				mGUIWardrobeNewData.mLv3TabCtrl.Reset(true);
		}

		if (null != m_WardrobeItemLv3SelectedAnim)
		{
			m_WardrobeItemLv3SelectedAnim.transform.localPosition = Vector3.zero;
			m_WardrobeItemLv3SelectedAnim.SetActive(false);
		}
	}

	public void ShowLv3SelectEffect()
	{
		if (null != m_WardrobeItemLv3SelectedAnim)
		{
			m_WardrobeItemLv3SelectedAnim.SetActive(true);
		}
	}

	/// <summary>
	/// Write-only; without the shop button the value is ignored.
	/// </summary>
	bool shopBtnVisible
	{
		set
		{
			if (null != m_shopBtn)
			{
				m_shopBtn.SetActive(value);
			}
		}
	}

	/// <summary>
	/// Toggles on hasShow. Showing hides the shop and fashion buttons, shows the delete button and
	/// plays the main panel tween at once. The suit panel appears over that tween's duration, then
	/// the bag group plays with false, followed by the suit group after the bag animation's
	/// Duration. Hiding shows the suit panel's hide at once and plays the main panel tween after
	/// UIAnimDelay. The suit group then plays with true, followed by the bag group after the suit
	/// animation's Duration.
	/// </summary>
	public void ShowSuitPanel()
	{
		bool show = !m_suitPanel.hasShow;
		shopBtnVisible = !show;

		mGUIWardrobeNewData.fashionBtn_Active = !show;
		mGUIWardrobeNewData.delBtn_Active = show;

		if (show)
		{
			if (mGUIWardrobeNewData.TweenPosition_mainPanel != null)
			{
				mGUIWardrobeNewData.TweenPosition_mainPanel.delay = 0.0f;
				mGUIWardrobeNewData.TweenPosition_mainPanel.Play(show);
			}

			m_suitPanel.Show(show, mGUIWardrobeNewData.TweenPosition_mainPanel.duration);

			if (m_bagBtnAnim != null)
			{
				m_bagBtnAnim.Delay = 0.0f;
				m_bagBtnAnim.Play(false);
			}

			if (m_suitBtnAnim != null)
			{
				m_suitBtnAnim.Delay = m_bagBtnAnim.Duration;
				m_suitBtnAnim.Play(false);
			}
		}
		else
		{
			m_suitPanel.Show(show, 0.0f);

			if (mGUIWardrobeNewData.TweenPosition_mainPanel != null)
			{
				mGUIWardrobeNewData.TweenPosition_mainPanel.delay = m_suitPanel.UIAnimDelay;
				mGUIWardrobeNewData.TweenPosition_mainPanel.Play(show);
			}
			if (m_suitBtnAnim != null)
			{
				m_suitBtnAnim.Delay = 0.0f;
				m_suitBtnAnim.Play(!show);
			}
			if (m_bagBtnAnim != null)
			{
				m_bagBtnAnim.Delay = m_suitBtnAnim.Duration;
				m_bagBtnAnim.Play(!show);
			}
		}
	}

	/// <summary>
	/// Rebuilds the preview from the controlled player's sex, model, shown avatar list, stature,
	/// VIP avatars, char id and badges, with 0 as the third argument.
	/// </summary>
	public void ResetWardrobeAvt()
	{
		ControlPlayer ctrlPlayer = PlayerControl.GetInstance().ControlPlayer;

		if (null != mGUIWardrobeNewData.playerAvtCtrl)
		{
			//设置人物模型,添加外观件坐骑,翅膀等外形件
			//需要判定不同类型的坐骑和翅膀类型
			mGUIWardrobeNewData.playerAvtCtrl.RefreshAvatar(ctrlPlayer.PlayerSex
				, ctrlPlayer.ModelId
				, 0
				, ctrlPlayer.GetShowAvatarInfoList(true)
				, ctrlPlayer.StatureStage
				, ctrlPlayer.GetVipAvatarInfoList()
				, ctrlPlayer.CharId
				, ctrlPlayer.badgeList);
		}
	}

	public PlayerAvatarBodyCtrl GetPlayerAvtCtrl()
	{
		// Null when the data object or its avatar controller is missing; GetDancePlayer follows
		// the same rule.
		if (mGUIWardrobeNewData != null && mGUIWardrobeNewData.playerAvtCtrl != null)
		{
			return mGUIWardrobeNewData.playerAvtCtrl;
		}

		return null;
	}

	/// <summary>
	/// 获得舞蹈控制器
	/// </summary>
	/// <returns></returns>
	public DancePlayer GetDancePlayer()
	{
		if (null != mGUIWardrobeNewData && null != mGUIWardrobeNewData.playerAvtCtrl)
		{
			return mGUIWardrobeNewData.playerAvtCtrl.AvatarPlayer;
		}
		return null;
	}

	/// <summary>
	/// 获取套装选择UI对象
	/// </summary>
	public SuitPanel SuitPanelUI
	{
		get
		{
			return m_suitPanel;
		}
	}

	//换页功能
	void OnRoomLeftBtn(MonoToScriptBase MonoParam)
	{
		// Steps the centred page back by one; OnRoomRightBtn steps it forward through
		// MovePageNext.
		if (mGUIWardrobeNewData.wardrobeCenterOnChild != null)
		{
			mGUIWardrobeNewData.wardrobeCenterOnChild.MovePagePrevious();
		}
	}

	//换页功能
	void OnRoomRightBtn(MonoToScriptBase MonoParam)
	{
		if (mGUIWardrobeNewData.wardrobeCenterOnChild != null)
		{
			mGUIWardrobeNewData.wardrobeCenterOnChild.MovePageNext();
		}
	}

	public void OnClickReturnButton(MonoToScriptBase mono)
	{
		// Records in Bag whether out-of-date items exist, then closes at once unless a non-bound
		// avatar exists. In that case a message box asks first, and ReturnCallBack closes after
		// either answer.
		bool bNoBindAvatar = Wardrobe.Instance.isHaveNoBindAvatar();

		//设置背包是否有过期时装
		Bag.Instance.isStoreItemHasOutOfDateItem = Wardrobe.Instance.isHasOutOfDateItem();

		if (bNoBindAvatar)
		{
			MessageTxt data_msg = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxtData(30047);
			string str_msg = data_msg != null ? data_msg.SzMessage : string.Empty;

			MessageBox.Instance.CreateMsgBox(str_msg, ReturnCallBack);
		}
		else
		{
			CloseCurrentPanelToMainPanel();
		}
	}

	/// <summary>
	/// Confirming sets isStoreCurrentAvatar to false and clears isStoreItemHasOutOfDateItem, and
	/// declining keeps isStoreCurrentAvatar true; the panel closes in both cases.
	/// </summary>
	private void ReturnCallBack(bool ok, object obj)
	{
		if (ok)
		{
			Bag.Instance.isStoreCurrentAvatar = false;
			Bag.Instance.isStoreItemHasOutOfDateItem = false;
		}
		else
		{
			Bag.Instance.isStoreCurrentAvatar = true;
		}

		CloseCurrentPanelToMainPanel();
	}

	/// <summary>
	/// Closes by calling Unity's SendMessage with "OnReturn" on the return button's GameObject;
	/// nothing happens if the button or its PublicUIEvent is missing.
	/// </summary>
	private void CloseCurrentPanelToMainPanel()
	{
		if (null == m_returnBtn)
		{
			return;
		}

		PublicUIEvent PUI = m_returnBtn.GetComponent<PublicUIEvent>();
		if (PUI == null)
		{
			return;
		}

		PUI.SendMessage("OnReturn");
	}
}
