/*
 * Drives one cell of the guild shop grid. InitOtherUI creates the UI wrapper with every badge
 * hidden, and it must run before Update, which uses that wrapper without a null check. Update
 * stores the item record, attaches it to the click, press and buy events, and sets the price and
 * currency icon. It then calls RefreshItemLockState, which chooses between the today-sold-out
 * badge, the all-sold-out badge and a lock based on contribution or guild level. The result is
 * kept in m_isLocked and exposed through isLocked.
 */
using UnityEngine;

public class GuildShopListItem : UIGridItem
{
	public IxbeLix.GuildShopItemInfo itemInfo
	{
		get
		{
			return m_itemInfo;
		}
	}

	/// <summary>
	/// Write-only setter: the count and buy-button animations play only for unlocked items whose
	/// IsPrivateGuildItem is positive.
	/// </summary>
	public bool buyBtnVisible
	{
		set
		{
			if (m_uiData == null)
				return;

			m_uiData.shopItemBuyBtn_Active = value;

			if (m_isLocked || m_itemInfo == null || m_itemInfo.IsPrivateGuildItem <= 0)
				return;

			m_uiData.itemCountGroupAnim_Play(value);
			m_uiData.shopItemBuyBtnAnim_Play(value);
		}
	}

	public bool isLocked
	{
		get
		{
			return m_isLocked;
		}
	}
	
	protected override void InitOtherUI()
	{
		m_uiData = new GuildShopItem_UIData();
		m_uiData.Init(m_itemGO);
		m_uiData.dazheTag_Active        = false;
		m_uiData.todaySoldOut_Active    = false;
		m_uiData.allSoldOut_Active      = false;
		m_uiData.shopItemLock_Active          = false;
		m_uiData.shopItemBuyBtn_Active        = false;
		m_uiData.shopItemPriceUpArrow_Active  = false;
	}

	public void Update(IxbeLix.GuildShopItemInfo info)
	{
		if (info == null)
			return;

		m_itemInfo                            = info;
		m_uiData.shopItemPriceAnim_enabled    = false;
		// The click event carries this cell, while the press and buy events carry the item record.
		if (m_uiData.itemClickParamEvt != null)
			m_uiData.itemClickParamEvt.SetProgramParam1(this);
		if (m_uiData.itemPressParamEvt != null)
			m_uiData.itemPressParamEvt.SetProgramParam1(info);
		if (m_uiData.itemBuyParamEvt != null)
			m_uiData.itemBuyParamEvt.SetProgramParam1(info);
		if (m_uiData.shopItemContent != null)
			m_uiData.shopItemContent.Init(info.ItemId, string.Empty, IxbeLix.PrizeTypeBase.ITEMPRIZE);

		m_uiData.shopItemBuyBtn_Active  = false;
		// The remaining-count group is shown only for private guild items.
		m_uiData.itemCountGroup_Active = m_itemInfo.IsPrivateGuildItem > 0;
		m_uiData.shopItemPriceAnim_MoneySpin(m_itemInfo.Price);

		// PriceType 0 shows the guild IB icon and 1 shows the guild fund icon; any other value
		// leaves the icon unchanged.
		if (info.PriceType == 0)
				m_uiData.itemMoneyIcon_spriteName = GlobalFunction.GetMoneyAtlasIcon(IxbeLix.NumberType.GUILD_IB);
		if (info.PriceType == 1)
				m_uiData.itemMoneyIcon_spriteName = GlobalFunction.GetMoneyAtlasIcon(IxbeLix.NumberType.GUILD_FUND);

		RefreshItemLockState();

	}

	/// <summary>
	/// A positive upNum shows the price-up arrow and replays the price spin.
	/// </summary>
	public void RefreshItemLockState(int upNum = 0)
	{
		if (m_uiData == null)
			return;
		if (m_itemInfo == null)
			return;

		m_uiData.shopItemPriceUpArrow_Active = upNum > 0;
		if (upNum > 0)
			m_uiData.shopItemPriceAnim_MoneySpin(m_itemInfo.Price);

		// Today's limit is checked first: BuyTimes 3 with MaxTimesLimit 3 shows the today-sold-out
		// badge, even if stock is also gone.
		bool todaySoldOut = m_itemInfo.BuyTimes >= m_itemInfo.MaxTimesLimit;
		bool soldOut      = m_itemInfo.IsPrivateGuildItem > 0 && m_itemInfo.AmountLeft <= 0;
		bool locked       = todaySoldOut ? true : soldOut;
		m_uiData.todaySoldOut_Active = false;
		m_uiData.allSoldOut_Active   = false;
		if (todaySoldOut)
		{
			buyBtnVisible                    = false;
			m_uiData.todaySoldOut_Active     = true;
		}
		else if (soldOut)
		{
			buyBtnVisible                    = false;
			m_uiData.allSoldOut_Active       = true;
		}
		else
		{
			// If the item is not sold out, it locks when contribution is below ContributionLimit
			// or guild level is below GuildLvlLimit; when both apply, the level message wins
			// because it is assigned second. Without property or guild data it stays unlocked.
			IxbeLix.SCUpdateGuildPropertyMsg property = GuildLogicMain.Instance.MyGuildProperty;
			if (property != null && GuildLogicMain.Instance.MyGuildInfo != null)
			{
				string lockInfoStr = string.Empty;
				bool conLessLimit  = property.DonateValue < m_itemInfo.ContributionLimit;
				if (conLessLimit)
					lockInfoStr    = StringFormat.Format(MESSAGE_ID.CID_GUILD_SONGSHOP_BUYHERITAGELOCK_CON, m_itemInfo.ContributionLimit.ToString());
				bool lvLessLimit   = GuildLogicMain.Instance.MyGuildInfo.Level < m_itemInfo.GuildLvlLimit;
				if (lvLessLimit)
					lockInfoStr    = StringFormat.Format(MESSAGE_ID.CID_GUILD_SONGSHOP_BUYTIMELOCK_LV, m_itemInfo.GuildLvlLimit.ToString());

				locked = locked || conLessLimit || lvLessLimit;
				if (locked)
					m_uiData.shopItemLockInfoLabel_Text = lockInfoStr;
			}
			// The lock icon is set only in this branch; the sold-out branches leave it as it was.
			m_uiData.shopItemLock_Active = locked;
		}

		// The price group is hidden whenever the item is locked, for any reason.
		m_uiData.shopItemPriceGroup_Active   = !locked;
		m_uiData.shopItemPriceLabel_Text     = m_itemInfo.Price.ToString();
		m_uiData.buyCountLabel_Text          = m_itemInfo.AmountLeft.ToString();
		m_isLocked                   = locked;
	}

	public override void Destroy()
	{
		base.Destroy();
		m_uiData = null;
		m_itemInfo = null;
		// Resets references so a reused cell starts with no item and no lock.
		m_isLocked = false;
	}

	private GuildShopItem_UIData m_uiData;
	private IxbeLix.GuildShopItemInfo m_itemInfo;
	private bool m_isLocked;
}
