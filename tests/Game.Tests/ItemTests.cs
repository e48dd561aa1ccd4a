using System.Collections.Generic;
using System.Linq;
using IxbeLix;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	// The lobby's item screens (jobs 36 to 41 and 46), answered from data/replies-items.json.
	public class ItemTests
	{
		// Job 41: the mall asks for its version and the first page of the selected category; the page's item is kept in
		// the mall cache; picked and bought at once, the buy dialog prices it (int)(discount rate × cost + 0.001) ×
		// count; the buy sends the item, term and count, and the server's success takes it out of the cart.
		[Fact]
		public void Shop_BrowsesTheMallAndBuysAnItem()
		{
			Assert.True(Session.ToLobby("data/replies-items.json"));
			Mall.Instance.OpenMallUI();
			Assert.True(Session.ServerLogged("recv CS_QUERY_MALL_VERSION"));
			Assert.True(Session.ServerLogged("recv CS_QUERY_MALL {"));
			// The page's item is shown in the grid; its add button puts it in the cart and selects it.
			GUIShopMain shop = DynamicUI.GetInstance().ShopMainUI;
			ShopMainUIEvent add = null;
			Assert.True(FrameLoop.Run(() => (add = shop.GetUIObject().GetComponentsInChildren<ShopMainUIEvent>(true)
				.FirstOrDefault(e => e.gameObject.name == "BackGround" && e.mMallItem != null)) != null, 10f));
			MallItem item = add.mMallItem;
			Assert.Same(item, CommonDataCache.GetMallInstance().GetMallItemData(5001));
			Assert.Equal("150", add.transform.parent.parent.parent.Find("MoneyArea/Label").GetComponent<UILabel>().text);
			add.SendMessage("OnAdd");
			Assert.Equal(1, Assert.Single(ShoppingCart.Instance.Items, i => i.MallItem.ItemId == 5001).Count);
			Assert.Same(item, Mall.Instance.GetSelectedMallItem());

			// A click on the item shows its details, whose buy button opens the buy dialog.
			Session.Click(add.transform.parent.parent.parent.Find("Back").gameObject);
			Assert.True(FrameLoop.Run(() => Session.Find(shop, "Main/ItemSlot/DetailInfo").gameObject.activeSelf, 10f));
			Session.Click(Session.Find(shop, "Main/ItemSlot/DetailInfo/BuyButton").gameObject);
			GUIBuyshopItem dialog = null;
			Assert.True(FrameLoop.Run(() => Session.Find(dialog = DynamicUI.GetInstance().GetUIBase<GUIBuyshopItem>(GUIDefines.UI_ASSET_ID.ShopBuyItem), "Main/InfoArea/BuyButton") != null, 10f));
			UILabel price = Session.Find(dialog, "Main/InfoArea/ClotheInfo/MoneyArea/GoldCoin1/Label").GetComponent<UILabel>();
			Assert.Equal("120", price.text);
			EventMgr.Instance.FireEvent(EEventType.InputNumberAdd, null);
			EventMgr.Instance.FireEvent(EEventType.InputNumberAdd, null);
			Assert.Equal("360", price.text);

			Session.Click(Session.Find(dialog, "Main/InfoArea/BuyButton").gameObject);
			Assert.True(Session.ServerLogged("recv CS_BUY_SINGLE_ITEM { 1:4 2:5001 3:3 }"));
			Assert.True(FrameLoop.Run(() => !ShoppingCart.Instance.Items.Any(i => i.MallItem.ItemId == 5001), 10f));
		}

		// Job 46: the exchange screen asks for the exchange list; an exchange is affordable when the bag holds at least
		// its cost (5 shards: the 3-shard one is, the 6-shard one not); the exchange sends its id, and the server's
		// success takes the cost off the held count (5 - 3 = 2) and one off the exchanges left.
		[Fact]
		public void Exchange_TradesCollectedItemsItCanAfford()
		{
			Assert.True(Session.ToLobby("data/replies-items.json"));
			AwardExchangMgr exchange = AwardExchangMgr.GetInstance();
			GUIAwardExchange.ShowUI();
			Assert.True(Session.ServerLogged("recv CS_GET_CHANGE_ITEM_LIST"));
			Assert.True(FrameLoop.Run(() => exchange.ChangeItemList.Count == 2, 10f));
			Assert.Equal(3600, exchange.CountdownTime);
			ChangeItem cheap = exchange.ChangeItemList.Single(c => c.Id == 11);
			ChangeItem dear = exchange.ChangeItemList.Single(c => c.Id == 12);
			Assert.Equal(5, exchange.GetCostItemNum(70001));
			Assert.True(exchange.CanExchange(cheap));
			Assert.False(exchange.CanExchange(dear));
			Assert.True(exchange.HasNotify());

			exchange.ExchangeItem(cheap);
			Assert.True(Session.ServerLogged("recv CS_CHANGE_ITEM_CHANGE { 1:11 }"));
			Assert.True(FrameLoop.Run(() => exchange.GetCostItemNum(70001) == 2, 10f));
			Assert.Equal(1, cheap.LeftCount);
			Assert.False(exchange.CanExchange(cheap));
			Assert.False(exchange.HasNotify());
		}

		// Job 40: using a gift box from the bag asks what the box holds; the server's prizes are listed numbered on from
		// the number prizes into the items, and the box screen's use button uses that very bag item.
		[Fact]
		public void GiftBox_ShowsTheBoxsPrizesAndOpensIt()
		{
			Assert.True(Session.ToLobby("data/replies-items.json"));
			int used = Session.ServerLogCount("recv CS_USE_ITEM");
			Bag.Instance.UseItem(802, 1);
			Assert.True(Session.ServerLogged("recv CS_LOOK_TREA_BOX { 1:70002 }"));
			Assert.True(FrameLoop.Run(() => Session.Find(DynamicUI.GetInstance().GiftBoxUI, "MainUI/UseButton") != null, 10f));
			List<CourseAwardItem> awards = GiftBoxMgr.Instance.GetGiftBoxAward();
			Assert.Equal(new long[] { 1, 2 }, awards.Select(a => a.UniqueId));
			Assert.Equal(new int[] { 100, 2 }, awards.Select(a => a.count));
			Assert.Equal(70001, awards[1].itemId);

			Session.Click(Session.Find(DynamicUI.GetInstance().GiftBoxUI, "MainUI/UseButton").gameObject);
			Assert.True(FrameLoop.Run(() => Session.ServerLogCount("recv CS_USE_ITEM") > used, 10f));
			Assert.Contains("802", Session.ServerLog.Substring(Session.ServerLog.LastIndexOf("recv CS_USE_ITEM")).Split('\n')[0]);
		}

		// Job 38: from the wardrobe, the decompose button on a bag item opens the decompose screen, which asks what the
		// item returns; decomposing sends that one instance, and the server's returned materials are shown as the award
		// while the item leaves the bag.
		[Fact]
		public void Decompose_BreaksAnItemIntoTheServersMaterials()
		{
			Assert.True(Session.ToLobby("data/replies-items.json"));
			Wardrobe.Instance.open();
			WardrobeItemData hat = null;
			Assert.True(FrameLoop.Run(() => Wardrobe.Instance.WardrobeItemList != null
				&& (hat = Wardrobe.Instance.WardrobeItemList.Find(cell => cell != null && cell.BagItem != null && cell.BagItem.ID == 803)) != null, 10f));
			Wardrobe.Instance.ClickSlot(hat);
			DeComposeMgr.GetInstance().DecomposeItem(Wardrobe.Instance.SelectItem);
			Assert.True(Session.ServerLogged("recv CS_GET_DECOMPOSE_ITEMS { 1:[70003] }"));
			Assert.Same(hat, DeComposeMgr.GetInstance().GetCurrentWardrobeItemData());
			// The server's fixed and random materials are listed in the screen's two grids.
			GUIBase screen = DynamicUI.GetInstance().GetUIBase<GUIDecompose>(GUIDefines.UI_ASSET_ID.DecomposeUI);
			Assert.True(FrameLoop.Run(() => Session.Find(screen, "Main/Fix/Grid") != null && Session.Find(screen, "Main/Fix/Grid").childCount == 1, 10f));
			Assert.Equal(1, Session.Find(screen, "Main/Random/Grid").childCount);

			DeComposeMgr.GetInstance().Send_CSDecomposeItems();
			Assert.True(Session.ServerLogged("recv CS_DECOMPOSE_ITEMS { 1:[{ 1:803 2:1 }] }"));
			Assert.True(FrameLoop.Run(() => Bag.Instance.GetPropItem(803) == null, 10f));
			Assert.True(FrameLoop.Run(() => !DynamicUI.GetInstance().IsUICreated(GUIDefines.UI_ASSET_ID.DecomposeUI), 10f));
			PublicAwardPanel panel = DynamicUI.GetInstance().PublicUI.awardPanel;
			List<CourseAwardItem> shown = (List<CourseAwardItem>)typeof(PublicAwardPanel).GetField("m_awardsDataList", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(panel);
			CourseAwardItem award = Assert.Single(shown);
			Assert.Equal(70001, award.itemId);
			Assert.Equal(2, award.count);
		}

		// Job 39: the badge screen asks for the worn and saved badges; a badge never worn before is put on free (no cost
		// box), its position sent, and the server's update fills the worn slot and takes it out of the saved ones.
		[Fact]
		public void Badges_WearsASavedBadge()
		{
			Assert.True(Session.ToLobby("data/replies-items.json"));
			BadgeMgr badges = BadgeMgr.GetInstance();
			badges.ShowUI();
			Assert.True(Session.ServerLogged("recv CS_REQ_BADGE_BAG_INFO"));
			Assert.True(FrameLoop.Run(() => badges.bagBadgeInfoList != null && badges.bagBadgeInfoList.Count == 1, 10f));
			BadgeInfo saved = badges.bagBadgeInfoList[0];
			Assert.Equal(9001, saved.BadgeId);

			badges.ValidPutOnBadge(new List<BadgeInfo> { saved });
			Assert.True(Session.ServerLogged("recv CS_PUT_ON_BADGE { 1:[101] }"));
			Assert.True(FrameLoop.Run(() => badges.nowBadgeInfoList[0].BadgeId == 9001, 10f));
			Assert.Empty(badges.bagBadgeInfoList);
		}
	}
}
