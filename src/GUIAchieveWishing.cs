/*
 * Shows a wish's item list with a price total for each currency, along with the wishing player's
 * base info. On init the panel looks up its widgets and hides the row template. It subscribes to
 * two events before calling WishingSystem.Instance.OnAchieveWishingUIInit, so any of those events
 * raised during that call already reaches the handlers. Each item-list event replaces every row
 * with clones of the template and recomputes the three totals. Each player-info event updates the
 * top info block, and OnDestroyUI drops both subscriptions.
 */
using UnityEngine;
using System.Collections.Generic;
using IxbeLix;

public class GUIAchieveWishing :GUIBase {
	private UIMallItem mallItem;
	private UILabel txtTotalDiamondPrice;
	private UILabel txtTotalTiketPrice;
	private UILabel txtTotalCharmPrice;
	private UILabel txtIntimacy;
	
	private PresentEffectSummary myPesentEffectSummary;
	private PresentEffectSummary taPesentEffectSummary;
	
	private PlayerBaseInfoSummay playerBaseInfoSummary;
	private UIGrid gridItemList;
	private WishingItemSummay cboWishingItemSummayTemplate;
	/// <summary>
	/// Rows currently on screen, kept so the next refresh can destroy them; the list is created on
	/// the first refresh.
	/// </summary>
	private List<WishingItemSummay> listWishInfoSummary;

	public override void OnInitMainUI() {
		EventMgr.Instance.RegisterEvent(EEventType.Wishing_UpdateAchieveWishItemList, OnRefreshWishingList);
		EventMgr.Instance.RegisterEvent(EEventType.Wishing_PlayerInfo, OnUpdatePlayerInfo);
		
		gridItemList = NGUITools.FindChildComponent<UIGrid>(m_UIObject,"Main/WishArea/WishList/Grid");
		
		cboWishingItemSummayTemplate = NGUITools.FindChildComponent<WishingItemSummay>(m_UIObject,"Main/WishArea/WishList/Grid/Wish");
		// Hidden so the template itself never shows as a row; it stays in the grid only as the
		// source that CreateNewSummary clones.
		if(null != cboWishingItemSummayTemplate) {
			cboWishingItemSummayTemplate.gameObject.SetActive(false);
		}
		
		txtTotalDiamondPrice = NGUITools.FindChildComponent<UILabel>(m_UIObject,"Main/Bottom/MoneyArea/GoldCoin/Label");
		txtTotalTiketPrice = NGUITools.FindChildComponent<UILabel>(m_UIObject,"Main/Bottom/MoneyArea/Ticket/Label");
		txtTotalCharmPrice = NGUITools.FindChildComponent<UILabel>(m_UIObject,"Main/Bottom/MoneyArea/Charm/Label");
		txtIntimacy = NGUITools.FindChildComponent<UILabel>(m_UIObject,"Main/Bottom/Get/Get3/Close/Label");
		
		myPesentEffectSummary = NGUITools.FindChildComponent<PresentEffectSummary>(m_UIObject,"Main/Bottom/Get/Get1");
		taPesentEffectSummary = NGUITools.FindChildComponent<PresentEffectSummary>(m_UIObject,"Main/Bottom/Get/Get2");
		
		playerBaseInfoSummary = NGUITools.FindChildComponent<PlayerBaseInfoSummay>(m_UIObject,"Main/Top/Info");
		
		WishingSystem.Instance.OnAchieveWishingUIInit();
	}
	
	public override void OnDestroyUI() {
		EventMgr.Instance.UnRegisterEvent(EEventType.Wishing_UpdateAchieveWishItemList, OnRefreshWishingList);
		EventMgr.Instance.UnRegisterEvent(EEventType.Wishing_PlayerInfo, OnUpdatePlayerInfo);
	}
	
	public override void OnFocus (object obj)
	{
	}

	
	public void OnRefreshWishingList(object param)
	{
		
		// The explicit cast throws if the event carries anything other than a
		// List<SimpleMallItem>. A null or empty list returns early, so the previous rows and
		// totals stay on screen.
		List<SimpleMallItem> list_wishItemInfo = (List<SimpleMallItem>)param;
        if( null == list_wishItemInfo || list_wishItemInfo.Count == 0)
            return;
		
		int total_diamond_price = 0;
		int total_tiket_price = 0;
		int total_charm_price = 0;

		if(null == listWishInfoSummary)
			listWishInfoSummary = new List<WishingItemSummay>();
		// Old rows are destroyed before new ones are built, so repeated refreshes never accumulate
		// rows.
		foreach(WishingItemSummay oldSummary in listWishInfoSummary)
		{
			if(null != oldSummary)
				GameObject.Destroy(oldSummary.gameObject);
		}
		listWishInfoSummary.Clear();

		foreach(SimpleMallItem itemInfo in list_wishItemInfo)
		{
			EValidTimeType time_type = (EValidTimeType)(itemInfo.ValidTimeType);
			// Each item adds Price × Count to the total of its currency; for example, Price 30 and
			// Count 2 in diamonds adds 60. Items in any other currency still get a row but count
			// toward no total.
			switch(itemInfo.CurrencyType)
			{
			case (byte)ECurrencyType.eCurrencyType_Diamond:
				total_diamond_price += itemInfo.Price * itemInfo.Count;	
				break;
			case (byte)ECurrencyType.eCurrencyType_Ticket:
				total_tiket_price += itemInfo.Price * itemInfo.Count;
				break;
			case (byte)ECurrencyType.eCurrencyType_Charm:
				total_charm_price += itemInfo.Price*itemInfo.Count;
				break;
			default:
				break;
			}
			WishingItemSummay cboWishingItemSummay = CreateNewSummary();
			cboWishingItemSummay.SetItemInfo(itemInfo);
			listWishInfoSummary.Add(cboWishingItemSummay);
		}
		
		txtTotalDiamondPrice.text = total_diamond_price.ToString();
		txtTotalTiketPrice.text = total_tiket_price.ToString();
		txtTotalCharmPrice.text = total_charm_price.ToString();
		
		Wish achieve_wish = WishingSystem.Instance.AchieveWish;
	}

	private void OnUpdatePlayerInfo(object param)
	{
		// Payloads that are not a PlayerAppearanceInfo, or that have no base info, are ignored and
		// leave the current display unchanged.
		PlayerAppearanceInfo appeareance_info = param as PlayerAppearanceInfo;
		if(appeareance_info == null)
			return;

		if(appeareance_info.PlayerBaseInfo == null)
		{
			return;
		}
		
		playerBaseInfoSummary.SetBaseInfo(appeareance_info.PlayerBaseInfo.CharId, appeareance_info.PlayerBaseInfo.Name , appeareance_info.PlayerBaseInfo.Sex, appeareance_info.PlayerBaseInfo.HeadIcon);
	}
	
	private WishingItemSummay CreateNewSummary()
	{
		GameObject new_item_summary;
		WishingItemSummay ret;
		
		new_item_summary = NGUITools.AddCloneChild(gridItemList.gameObject, cboWishingItemSummayTemplate.gameObject, false);
		ret = new_item_summary.GetComponent<WishingItemSummay>();
		
		// Activating the clone here, before the caller's SetItemInfo, means Unity has run its
		// Awake by then, so the labels SetItemInfo writes to are already looked up.
		new_item_summary.SetActive(true);
		return ret;
	}
	
}
