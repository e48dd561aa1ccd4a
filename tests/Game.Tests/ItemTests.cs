using System;
using System.Collections.Generic;
using System.Linq;
using IxbeLix;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	// The lobby's item screens and the rename card, answered from data/replies-items.json.
	// The award bag adds data/replies-prizes.json (the server's waiting prize and its claim).
	public class ItemTests
	{
		// The mall asks for its version and the first pages of the selected category; the first page's two items
		// (an outfit, type 2, at 80% of 150, a plain item, type 1, at 25) are kept in the mall cache and shown in the grid
		// with their prices, names and pictures. A click on the outfit tries it on the shop's model and selects it; a click
		// on the plain item selects it and shows its details; its add button puts it in the cart; the details' buy opens
		// the buy dialog, which names and prices it (int)(discount rate × cost + 0.001) × count; the buy sends the item,
		// term and count, and the server's success takes it out of the cart.
		[Fact]
		public void Shop_BrowsesTheMallAndBuysAnItem()
		{
			Assert.True(Session.ToLobby("data/replies-items.json") || Session.InLobby(30f));
			int asked = Session.ServerLogCount("recv CS_QUERY_MALL {");
			Assert.True(Session.LobbyClick("Buildings/Shop"));
			Assert.True(Session.ServerLogged("recv CS_QUERY_MALL_VERSION { 1:False }"));
			Assert.True(FrameLoop.Run(() => Session.ServerLogCount("recv CS_QUERY_MALL {") > asked, 10f));
			GUIShopMain shop = null;
			ShopMainUIEvent[] adds = null;
			Assert.True(FrameLoop.Run(() => Session.Find(shop = DynamicUI.GetInstance().ShopMainUI, "Main") != null && (adds = shop.GetUIObject().GetComponentsInChildren<ShopMainUIEvent>(true)
				.Where(e => e.gameObject.name == "BackGround" && e.transform.parent.name == "AddButton" && e.mMallItem != null).ToArray()).Length == 4, 10f));
			ShopMainUIEvent jacketAdd = adds.Single(e => e.mMallItem.ItemId == 20001), add = adds.Single(e => e.mMallItem.ItemId == 70001);
			// Two pages: the page arrow moves the grid's centre from the first page (the jacket and the shard) to the
			// second, which holds the other two items.
			UICenterOnChild pages = Session.Find(shop, "Main/ItemSlot/Pannel/Grid").GetComponent<UICenterOnChild>();
			Assert.Equal(0, pages.CenterIndex);
			// The page label, the sex button's icon and name and the first tab (the diamond goods) show.
			Assert.Equal("1 / 2", Label(shop.GetUIObject().transform, "Main/PageInfo/PageInfo"));
			Assert.Equal(new[] { "Common-FemaleIcon", "Female" }, new[] { Session.Find(shop, "PlayerInfo/LeftButton/SexButton/Sprite").GetComponent<UISprite>().spriteName,
				Label(shop.GetUIObject().transform, "PlayerInfo/LeftButton/SexButton/Label") });
			Session.Click(Session.Find(shop, "Main/ItemSlot/PageRight").gameObject);
			Assert.True(FrameLoop.Run(() => pages.centeredObject != null && pages.centeredObject.name == "SmallPage0001", 5f));
			Assert.True(FrameLoop.Run(() => Label(shop.GetUIObject().transform, "Main/PageInfo/PageInfo") == "2 / 2", 5f));
			Assert.Equal(new[] { "20002:15", "60003:60" }, pages.centeredObject.GetComponentsInChildren<ShopMainUIEvent>(true).Where(e => adds.Contains(e))
				.Select(e => e.mMallItem.ItemId + ":" + Label(e.transform.parent.parent.parent, "MoneyArea/Label")));
			// The teddy bear's cell shows its picture (baseitem's icon) a frame or two after it is drawn.
			Transform bearIcon = adds.Single(e => e.mMallItem.ItemId == 60003).transform.parent.parent.parent.Find("Icon");
			Assert.True(FrameLoop.Run(() => Session.ShowsPicture(bearIcon, "teddybear_iconpkg"), 5f));
			Session.Press(Session.Find(shop, "Main/ItemSlot/PageLeft").gameObject);
			Assert.True(FrameLoop.Run(() => pages.centeredObject.name == "SmallPage0000", 5f));
			Assert.Same(jacketAdd.mMallItem, CommonDataCache.GetMallInstance().GetMallItemData(20001));
			Assert.Equal("150", jacketAdd.transform.parent.parent.parent.Find("MoneyArea/Label").GetComponent<UILabel>().text);
			Assert.Equal("25", add.transform.parent.parent.parent.Find("MoneyArea/Label").GetComponent<UILabel>().text);
			Transform jacket = jacketAdd.transform.parent.parent.parent, shard = add.transform.parent.parent.parent;
			Assert.Equal(new[] { "Golden Jacket", "Star shard" }, new[] { Label(jacket, "Name"), Label(shard, "Name") });
			Assert.True(FrameLoop.Run(() => Session.ShowsPicture(jacket.Find("Icon"), "goldenjacket_iconpkg") && Session.ShowsPicture(shard.Find("Icon"), "starshard_iconpkg"), 5f));
			Session.Click(jacket.Find("Back").gameObject);
			Assert.Same(jacketAdd.mMallItem, Mall.Instance.GetSelectedMallItem());
			Assert.Equal(20001, Mall.Instance.GetShopPlayer().GetShowAvatar(DataLoader.GetInstance().GetBaseAvatar(20001).ePart).nAvatarID);
			// The jacket's model loads: the shop's loading group shows, and hides once it is in, not by its 6 s timeout with tip 423.
			GameObject loading = Session.Find(shop, "PlayerInfo/PlayerBack/Loading").gameObject;
			Assert.True(loading.activeSelf);
			Assert.True(FrameLoop.Run(() => !loading.activeSelf, 8f));
			Assert.False(Session.TipShown(DataLoader.GetInstance().GetMessageTxt(MESSAGE_ID.DOWNLOAD_ASPECT_TIMEOUT)));

			// A click on the item selects it and shows its details, whose buy button opens the buy dialog.
			MallItem item = add.mMallItem;
			Session.Press(shard.Find("Back").gameObject);
			Assert.Same(item, Mall.Instance.GetSelectedMallItem());
			Assert.True(FrameLoop.Run(() => Session.Find(shop, "Main/ItemSlot/DetailInfo").gameObject.activeSelf, 10f));
			Session.Click(add.gameObject);
			Assert.Equal(1, Assert.Single(ShoppingCart.Instance.Items, i => i.MallItem.ItemId == 70001).Count);
			Session.Click(Session.Find(shop, "Main/ItemSlot/DetailInfo/BuyButton").gameObject);
			GUIBuyshopItem dialog = null;
			Assert.True(FrameLoop.Run(() => Session.Find(dialog = DynamicUI.GetInstance().GetUIBase<GUIBuyshopItem>(GUIDefines.UI_ASSET_ID.ShopBuyItem), "Main/InfoArea/BuyButton") != null, 10f));
			Assert.Equal("Star shard", Session.Find(dialog, "Main/InfoArea/ClotheInfo/ClotheButton/Name").GetComponent<UILabel>().text);
			UILabel price = Session.Find(dialog, "Main/InfoArea/ClotheInfo/MoneyArea/GoldCoin1/Label").GetComponent<UILabel>();
			Assert.Equal("25", price.text);
			// The price's currency icon: the shard costs bound diamonds.
			Assert.Equal("Common-BindDiamond", Session.Find(dialog, "Main/InfoArea/ClotheInfo/MoneyArea/GoldCoin1/GoldCoin").GetComponent<UISprite>().spriteName);
			EventMgr.Instance.FireEvent(EEventType.InputNumberAdd, null);
			EventMgr.Instance.FireEvent(EEventType.InputNumberAdd, null);
			Assert.Equal("75", price.text);

			Session.Click(Session.Find(dialog, "Main/InfoArea/BuyButton").gameObject);
			Assert.True(Session.ServerLogged("recv CS_BUY_SINGLE_ITEM { 1:4 2:70001 3:3 }"));
			Assert.True(FrameLoop.Run(() => !ShoppingCart.Instance.Items.Any(i => i.MallItem.ItemId == 70001), 10f));

			// The cart button with an empty cart only tips; its count, hidden, reads 1, then 2 as both items are added, and the
			// button then opens the cart, whose rows price each item and whose totals sum them by currency (diamonds 120, bound
			// diamonds 25). The cart's buy asks first and sends both items; the server's success empties the cart, closes it
			// and hides the count.
			GameObject cartButton = Session.Find(shop, "Main/BottomButton/ShoppingCart").gameObject;
			Session.Click(cartButton);
			Assert.True(Session.TipShown("Your cart is empty."));
			Transform cartCount = Session.Find(shop, "Main/BottomButton/BuyButton/NumBack");
			Assert.False(cartCount.gameObject.activeSelf);
			Session.Click(jacketAdd.gameObject);
			Assert.True(cartCount.gameObject.activeSelf);
			Assert.Equal("1", Label(cartCount, "Label"));
			Session.Press(add.gameObject);
			Assert.Equal("2", Label(cartCount, "Label"));
			Session.Press(cartButton);
			GUIBase cart = null;
			Assert.True(FrameLoop.Run(() => Session.Find(cart = DynamicUI.GetInstance().GetUIBase(GUIDefines.UI_ASSET_ID.SHOPPINGCART), "Main/ItemGrid") != null, 10f));
			Transform rows = Session.Find(cart, "Main/ItemGrid");
			Assert.Equal(2, rows.childCount);
			Assert.Equal("120", rows.Find("CartItem_00/Price/Price").GetComponent<UILabel>().text);
			Assert.Equal("Star shard", rows.Find("CartItem_01/Name").GetComponent<UILabel>().text);
			Assert.Equal("Common-ItemNameBack", rows.Find("CartItem_01/NameBack").GetComponent<UISprite>().spriteName);
			Assert.Equal("25", rows.Find("CartItem_01/Price/Price").GetComponent<UILabel>().text);
			// Each row counts its price in its currency as the totals do, with its icon: the jacket's diamonds, the shard's bound diamonds.
			Assert.Equal(new[] { "120", "Common-DiamondIcon", "Common-BindDiamond" }, new[] { Label(rows, "CartItem_00/TotalPrice/DiamondPrice/Price"),
				rows.Find("CartItem_00/Price/Icon/Icon").GetComponent<UISprite>().spriteName, rows.Find("CartItem_01/Price/Icon/Icon").GetComponent<UISprite>().spriteName });
			Assert.Equal("120", Session.Find(cart, "TotalPrice/DiamondPrice/Price").GetComponent<UILabel>().text);
			Assert.Equal("25", Session.Find(cart, "TotalPrice/BindDiamondPrice/Price").GetComponent<UILabel>().text);

			Session.Press(Session.Find(cart, "Main/Buy").gameObject);
			Assert.True(FrameLoop.Run(() => Session.TipShown("Buy everything in the cart?"), 5f));
			Transform box = Session.Find(DynamicUI.GetInstance().MessageBoxUI, "Main");
			Assert.True(FrameLoop.Run(() => MessageBox.Instance.IsShowingMsgBox(), 15f));
			Assert.Equal("Buy everything in the cart?", box.Find("TxtMode/Label").GetComponent<UILabel>().text);
			int bought = Session.ServerLogCount("recv CS_BUY_MULTI_ITEMS {");
			Session.Click(box.Find("OKBtn").gameObject);
			Assert.True(FrameLoop.Run(() => Session.ServerLogCount("recv CS_BUY_MULTI_ITEMS {") > bought, 10f));
			string sent = Session.ServerLog.Substring(Session.ServerLog.LastIndexOf("recv CS_BUY_MULTI_ITEMS")).Split('\n')[0];
			Assert.Contains("20001", sent);
			Assert.Contains("70001", sent);
			Assert.True(FrameLoop.Run(() => ShoppingCart.Instance.Items.Count == 0 && !cart.IsCreate(), 10f));
			Assert.False(cartCount.gameObject.activeSelf);

			// The second page's hat (week 15, month 30, permanent 40) and teddy bear (a count item, 60) in the cart: the
			// bear's plus held adds one each 0.2 s until its release, its minus held takes off down to 1 and no further;
			// the hat's term buttons price its row, and the diamond total follows. The cart's give button hides the cart
			// behind the target screen, whose close shows it again.
			Session.Press(Session.Find(shop, "Main/ItemSlot/PageRight").gameObject);
			Assert.True(FrameLoop.Run(() => pages.centeredObject.name == "SmallPage0001", 5f));
			ShopMainUIEvent hatAdd = adds.Single(e => e.mMallItem.ItemId == 20002);
			Session.Click(hatAdd.gameObject);
			Session.Click(adds.Single(e => e.mMallItem.ItemId == 60003).gameObject);
			Session.Press(cartButton);
			Assert.True(FrameLoop.Run(() => cart.IsCreate() && Session.Find(cart, "Main/ItemGrid") != null && Session.Find(cart, "Main/ItemGrid").childCount == 2, 10f));
			rows = Session.Find(cart, "Main/ItemGrid");
			Transform hat = rows.Find("CartItem_00"), bear = rows.Find("CartItem_01");
			Assert.True(FrameLoop.Run(() => Session.ShowsPicture(bear.Find("Icon"), "teddybear_iconpkg"), 5f));
			UIInput count = bear.Find("ChangeCount/Input").GetComponent<UIInput>();
			UILabel total = Session.Find(cart, "TotalPrice/DiamondPrice/Price").GetComponent<UILabel>();
			Assert.Equal(new[] { "40", "1", "100" }, new[] { Label(hat, "Price/Price"), count.text, total.text });
			GameObject plus = bear.Find("ChangeCount/Add").gameObject, minus = bear.Find("ChangeCount/Dec").gameObject;
			plus.SendMessage("OnPress", true);
			FrameLoop.Run(() => false, 0.5f);
			plus.SendMessage("OnPress", false);
			int held = int.Parse(count.text);
			Assert.True(held >= 2);
			FrameLoop.Run(() => false, 0.5f);
			Assert.Equal(new[] { held.ToString(), (40 + 60 * held).ToString() }, new[] { count.text, total.text });
			minus.SendMessage("OnPress", true);
			FrameLoop.Run(() => false, 0.2f * held + 0.6f);
			minus.SendMessage("OnPress", false);
			Assert.Equal(new[] { "1", "100" }, new[] { count.text, total.text });
			Session.Press(hat.Find("SelectTime/MidTime").gameObject);
			Assert.Equal(new[] { "30", "90" }, new[] { Label(hat, "Price/Price"), total.text });
			// The cart opened again shows the hat's month row with that term's currency icon, as a week or permanent row does.
			Session.Press(Session.Find(cart, "Main/Close").gameObject);
			Assert.True(FrameLoop.Run(() => !cart.IsCreate(), 10f));
			Session.Press(cartButton);
			Assert.True(FrameLoop.Run(() => cart.IsCreate() && Session.Find(cart, "Main/ItemGrid") != null && Session.Find(cart, "Main/ItemGrid").childCount == 2, 10f));
			hat = Session.Find(cart, "Main/ItemGrid/CartItem_00");
			total = Session.Find(cart, "TotalPrice/DiamondPrice/Price").GetComponent<UILabel>();
			Assert.Equal(new[] { "30", "Common-DiamondIcon" }, new[] { Label(hat, "Price/Price"), hat.Find("Price/Icon/Icon").GetComponent<UISprite>().spriteName });
			Session.Press(hat.Find("SelectTime/ShortTime").gameObject);
			Assert.Equal(new[] { "15", "75" }, new[] { Label(hat, "Price/Price"), total.text });
			Session.Press(Session.Find(cart, "Main/Gift").gameObject);
			GUIBase targets = DynamicUI.GetInstance().SelectTargetUI;
			Assert.True(FrameLoop.Run(() => Session.Find(targets, "Main/CloseButton") != null, 10f));
			Assert.False(cart.GetUIObject().activeSelf);
			Session.Press(Session.Find(targets, "Main/CloseButton").gameObject);
			Assert.True(FrameLoop.Run(() => cart.GetUIObject().activeSelf, 5f));
			Session.Press(Session.Find(cart, "Main/Close").gameObject);
			Assert.True(FrameLoop.Run(() => !cart.IsCreate(), 10f));

			// The hat's buy dialog opens on its shortest term (a week, 15); its term checkboxes choose a month (30) or
			// permanent (40), and the buy sends the term chosen last (EValidTimeType: 3 a month), priced in diamonds (NumberType 1,
			// its icon), the currency the cart's diamond total counts.
			Session.Click(hatAdd.transform.parent.parent.parent.Find("Back").gameObject);
			Assert.True(FrameLoop.Run(() => Session.Find(shop, "Main/ItemSlot/DetailInfo").gameObject.activeSelf, 10f));
			Session.Press(Session.Find(shop, "Main/ItemSlot/DetailInfo/BuyButton").gameObject);
			Assert.True(FrameLoop.Run(() => Session.Find(dialog = DynamicUI.GetInstance().GetUIBase<GUIBuyshopItem>(GUIDefines.UI_ASSET_ID.ShopBuyItem), "Main/InfoArea/BuyButton") != null, 10f));
			price = Session.Find(dialog, "Main/InfoArea/ClotheInfo/MoneyArea/GoldCoin1/Label").GetComponent<UILabel>();
			Assert.Equal("15", price.text);
			Session.Click(Session.Find(dialog, "Main/InfoArea/Time1/Checkbox").gameObject);
			Assert.Equal("40", price.text);
			Session.Click(Session.Find(dialog, "Main/InfoArea/Time2/Checkbox").gameObject);
			Assert.Equal("30", price.text);
			Assert.True(Session.Find(dialog, "Main/InfoArea/Time2/Checkbox/Checkmark").gameObject.activeSelf);
			Assert.False(Session.Find(dialog, "Main/InfoArea/Time3/Checkbox/Checkmark").gameObject.activeSelf);
			Assert.Equal("Common-DiamondIcon", Session.Find(dialog, "Main/InfoArea/ClotheInfo/MoneyArea/GoldCoin1/GoldCoin").GetComponent<UISprite>().spriteName);
			Session.Press(Session.Find(dialog, "Main/InfoArea/BuyButton").gameObject);
			Assert.True(Session.ServerLogged("recv CS_BUY_SINGLE_ITEM { 1:3 2:20002 3:1 }"));

			// The clothing tab shows its sub-tabs (all, hair, make-up, tops, bottoms, shoes) in the Lv3 grid.
			Session.Press(Session.Find(shop, "Main/ShopType/Lv2Buttons/Pannel/Grid/Button1").gameObject);
			Transform lv3 = Session.Find(shop, "Main/ShopType/Lv3/Grid");
			Assert.True(FrameLoop.Run(() => lv3.gameObject.activeInHierarchy && lv3.Cast<Transform>().Count(t => t.name.StartsWith("Button")) == 6, 5f));

			// The sort button reads the sort chosen: the default first; its click shows the sorts, on the diamond tab only the
			// default and the diamond ones, and a click on one (diamonds low to high) puts its words on the button, hides the
			// sorts and asks for the list in that order (sortType 2).
			UILabel sort = Session.Find(shop, "Main/BottomButton/SortArea/SortButton/Label").GetComponent<UILabel>();
			Assert.Equal("Default", sort.text);
			GameObject sortButton = Session.Find(shop, "Main/BottomButton/SortArea/SortButton").gameObject;
			Session.Press(sortButton);
			Transform sorts = Session.Find(shop, "Main/BottomButton/SortArea/SortGrid");
			Assert.True(sorts.gameObject.activeSelf);
			Func<string[]> shownSorts = () => Session.Shown(shop, "Main/BottomButton/SortArea/SortGrid/Grid").Select(t => t.name).ToArray();
			string[] three = { "Label0", "Label1", "Label2" }, seven = { "Label0", "Label1", "Label2", "Label3", "Label4", "Label5", "Label6" };
			Assert.Equal(three, shownSorts());
			Session.Press(sorts.Find("Grid/Label2").gameObject);
			Assert.Equal("Diamonds low to high", sort.text);
			Assert.False(sorts.gameObject.activeSelf);
			Assert.True(FrameLoop.Run(() => Session.ServerLog.Split('\n').Any(l => l.Contains("recv CS_QUERY_MALL {") && l.Contains(" 6:2 ")), 5f));
			// The VIP tab offers all seven sorts (gold and bound diamonds too); back on the diamond tab, its three again.
			Session.Press(Session.Find(shop, "Main/ShopType/Lv1Buttons/Button5").gameObject);
			Session.Press(sortButton);
			string[] vip = shownSorts();
			Session.Press(Session.Find(shop, "Main/ShopType/Lv1Buttons/Button0").gameObject);
			Session.Press(sortButton);
			Assert.Equal(new[] { seven, three }, new[] { vip, shownSorts() });
		}

		// The limited sale: the lobby's limited-sale button (GUIGameMain.OnClickLimitBuyMall) opens the sale screen,
		// which asks for the sale's version and page (the limit flag set); each of the page's items shows its price
		// (50% of 200 = 100) and how many are left (3; none left: sold out, without its add button). The held item's
		// details show its name, description, price and discounted price; a click on it tries it on. The cells show their
		// names and pictures; the cap's add button and the sale's cart button buy it from the sale (CS_BUY_MULTI_ITEMS 2:True).
		[Fact]
		public void LimitBuy_ShowsTheSalesItemsAndWhatIsLeft()
		{
			Assert.True(Session.ToLobby("data/replies-items.json") || Session.InLobby(30f));
			int asked = Session.ServerLogCount("recv CS_QUERY_MALL {");
			Assert.True(Session.LobbyClick("TopRight/BtnGroup/LimitBuyBtn"));
			Assert.True(Session.ServerLogged("recv CS_QUERY_MALL_VERSION { 1:True }"));
			GUIBase sale = null;
			Assert.True(FrameLoop.Run(() => Session.Find(sale = DynamicUI.GetInstance().GetUIBase(GUIDefines.UI_ASSET_ID.LimitBuyUI), "Main/ItemSlot") != null, 10f));
			Assert.True(FrameLoop.Run(() => Session.ServerLogCount("recv CS_QUERY_MALL {") > asked, 10f));
			ShopMainUIEvent[] adds = null;
			Assert.True(FrameLoop.Run(() => (adds = sale.GetUIObject().GetComponentsInChildren<ShopMainUIEvent>(true)
				.Where(e => e.gameObject.name == "BackGround" && e.transform.parent.name == "AddButton" && e.mMallItem != null).ToArray()).Length == 2, 10f));
			Transform left = adds.Single(e => e.mMallItem.ItemId == 5101).transform.parent.parent.parent;
			Transform soldOut = adds.Single(e => e.mMallItem.ItemId == 10042).transform.parent.parent.parent;
			Assert.Equal(new[] { "100", "Left:", "3" }, new[] { Label(left, "MoneyArea/Label"), Label(left, "Count/Title"), Label(left, "Count/Count") });
			Assert.True(left.Find("Add/AddButton").gameObject.activeSelf);
			Assert.Equal(new[] { "150", "Sold out", "" }, new[] { Label(soldOut, "MoneyArea/Label"), Label(soldOut, "Count/Title"), Label(soldOut, "Count/Count") });
			Assert.False(soldOut.Find("Add/AddButton").gameObject.activeSelf);
			// An item held shows its details, and its release hides them.
			GameObject back = left.Find("Back").gameObject;
			back.SendMessage("OnPress", true);
			Assert.True(FrameLoop.Run(() => Session.Find(sale, "Main/ItemSlot/DetailInfo").gameObject.activeSelf, 5f));
			Transform detail = Session.Find(sale, "Main/ItemSlot/DetailInfo");
			Assert.Equal(new[] { "Sale Cap", "A cap from the sale.", "200", "100" }, new[] { Label(detail, "ItemCopy/Name"), Label(detail, "Instruction"),
				Label(detail, "Price/Original/Price/Label"), Label(detail, "Price/Discount/Price/Label") });
			back.SendMessage("OnPress", false);
			Assert.True(FrameLoop.Run(() => !Session.Find(sale, "Main/ItemSlot/DetailInfo").gameObject.activeSelf, 5f));
			// A click on the cap (an outfit, type 2) selects it and tries it on the sale's model.
			Session.Press(back);
			Assert.Same(adds.Single(e => e.mMallItem.ItemId == 5101).mMallItem, LimitBuyMgr.Instance.GetSelectedMallItem());
			Assert.Equal(5101, LimitBuyMgr.Instance.GetShopPlayer().GetShowAvatar(DataLoader.GetInstance().GetBaseAvatar(5101).ePart).nAvatarID);
			// The model stands at the sale's model position.
			Assert.Same(Session.Find(sale, "PlayerInfo/PlayerBack/PlayerPos"), LimitBuyMgr.Instance.GetShopPlayer().transform.parent);
			Assert.Equal(new[] { "Sale Cap", "Glow Shoes" }, new[] { Label(left, "Name"), Label(soldOut, "Name") });
			Assert.True(FrameLoop.Run(() => Session.ShowsPicture(left.Find("Icon"), "salecap_iconpkg") && Session.ShowsPicture(soldOut.Find("Icon"), "glowshoes_iconpkg"), 5f));
			Session.Click(left.Find("Add/AddButton/BackGround").gameObject);
			Assert.Equal("1", Label(Session.Find(sale, "Main/BuyButton"), "NumBack/Label"));
			Session.Click(Session.Find(sale, "Main/BuyButton").gameObject);
			GUIBase cart = null;
			Assert.True(FrameLoop.Run(() => Session.Find(cart = DynamicUI.GetInstance().GetUIBase(GUIDefines.UI_ASSET_ID.SHOPPINGCART), "Main/Buy") != null, 10f));
			Session.Press(Session.Find(cart, "Main/Buy").gameObject);
			Assert.True(FrameLoop.Run(() => MessageBox.Instance.IsShowingMsgBox(), 15f));
			Session.Click(Session.Find(DynamicUI.GetInstance().MessageBoxUI, "Main/OKBtn").gameObject);
			Assert.True(Session.ServerLogged("recv CS_BUY_MULTI_ITEMS { 1:[{ 1:5101 2:1 3:4 }] 2:True }"));
			Assert.True(FrameLoop.Run(() => !cart.IsCreate(), 10f));

			// The page arrow moves to the second page, and the page label follows.
			Assert.Equal("1/2", Label(sale.GetUIObject().transform, "Main/PageInfo"));
			Session.Press(Session.Find(sale, "Main/PageRight").gameObject);
			Assert.True(FrameLoop.Run(() => Label(sale.GetUIObject().transform, "Main/PageInfo") == "2/2", 5f));
			// A drag of one page to the right on the second page's cell (the shoes) brings back the first, with the cap.
			GameObject shoes = soldOut.Find("Back").gameObject;
			Session.Drag(shoes, new Vector2(50f, 0f));
			Assert.True(FrameLoop.Run(() => Label(sale.GetUIObject().transform, "Main/PageInfo") == "1/2", 5f));
			GameObject shown = Session.Find(sale, "Main/ItemSlot/Pannel/Grid").GetComponent<UICenterOnChild>().centeredObject;
			Assert.Contains(adds.Single(e => e.mMallItem.ItemId == 5101), shown.GetComponentsInChildren<ShopMainUIEvent>(true));
			Session.Press(Session.Find(sale, "Main/Close").gameObject);
			Assert.True(FrameLoop.Run(() => !sale.IsCreate(), 10f));
			// Closed, the sale leaves none of its script functions registered (the page arrows' neither).
			System.Collections.IDictionary handlers = (System.Collections.IDictionary)typeof(MonoToScript).GetField("m_dicFunctions",
				System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(MonoToScript.GetInstance());
			Assert.DoesNotContain(handlers.Keys.Cast<string>(), name => name.StartsWith("GUILimit"));
		}

		// The lobby's exchange button (GUIGameMain.OnClickAwardExchange) opens the exchange screen, which asks for
		// the exchange list: one page of two rows, each showing its prize, its cost and how many are left, the cost row
		// what the bag holds (5 shards) and the countdown the server's time. An exchange is affordable when the bag
		// holds at least its cost: the 6-shard row's button sends nothing; the 3-shard one sends its id, and the
		// server's success takes the cost off the held count (5 - 3 = 2) and one off the exchanges left.
		[Fact]
		public void Exchange_TradesCollectedItemsItCanAfford()
		{
			Assert.True(Session.ToLobby("data/replies-items.json") || Session.InLobby(30f));
			AwardExchangMgr exchange = AwardExchangMgr.GetInstance();
			// The lobby asks for the list itself once it is set up (and its buttons registered).
			Assert.True(FrameLoop.Run(() => exchange.ChangeItemList.Count == 2, 10f));
			int asked = Session.ServerLogCount("recv CS_GET_CHANGE_ITEM_LIST");
			// The level table opens the button from level 3, the login's level.
			Assert.True(Session.LobbyClick("TopRight/BtnGroup/AwardExchangeBtn"));
			Assert.True(FrameLoop.Run(() => Session.ServerLogCount("recv CS_GET_CHANGE_ITEM_LIST") > asked, 10f));
			GUIBase screen = null;
			Assert.True(FrameLoop.Run(() => Session.Find(screen = DynamicUI.GetInstance().AwardExchangeUI, "Main/Pages/Grid") != null
				&& Session.Find(screen, "Main/Pages/Grid").childCount == 1 && Session.Find(screen, "Main/Pages/Grid").GetChild(0).Find("Grid").childCount == 2, 10f));
			Transform rows = Session.Find(screen, "Main/Pages/Grid").GetChild(0).Find("Grid");
			Transform cheap = rows.GetChild(0), dear = rows.GetChild(1);
			Assert.Equal("3", Label(cheap, "Price/Count"));
			Assert.Equal("2 of 3 left", Label(cheap, "LeftCount"));
			Assert.Equal("Rose", Label(dear, "Item/Name"));
			Assert.Equal("x2", Label(dear, "Item/Count"));
			Assert.Equal("6", Label(dear, "Price/Count"));
			Assert.Equal("1 of 1 left", Label(dear, "LeftCount"));
			Transform cost = Session.Find(screen, "Main/Cost/Grid").GetChild(0);
			Assert.Equal("Star shard", Label(cost, "Item/Name"));
			Assert.Equal("5", Label(cost, "Item/Count"));
			// The prize, price and cost cells show their pictures, and the price its item's name.
			Assert.True(FrameLoop.Run(() => Session.ShowsPicture(dear.Find("Item/Icon"), "rose_iconpkg") && Session.ShowsPicture(cheap.Find("Price/Icon"), "starshard_iconpkg")
				&& Session.ShowsPicture(cost.Find("Item/Icon"), "starshard_iconpkg"), 5f));
			Assert.Equal("Star shard", Label(cheap, "Price/Name"));
			// The countdown (3600 s) ticks each second: 3599 s left read as 59 minutes.
			Assert.True(FrameLoop.Run(() => Session.Find(screen, "Main/Time").GetComponent<UILabel>().text == "0d 0h 59m", 3f));
			Assert.Equal("1/1", Session.Find(screen, "Main/PageInfo").GetComponent<UILabel>().text);
			Assert.True(exchange.HasNotify());

			Session.Press(dear.Find("Buy").gameObject);
			Session.Press(cheap.Find("Buy").gameObject);
			Assert.True(Session.ServerLogged("recv CS_CHANGE_ITEM_CHANGE { 1:11 }"));
			Assert.Equal(1, Session.ServerLogCount("recv CS_CHANGE_ITEM_CHANGE"));
			Assert.True(FrameLoop.Run(() => Label(cost, "Item/Count") == "2", 10f));
			Assert.Equal("1 of 3 left", Label(cheap, "LeftCount"));
			Assert.False(exchange.HasNotify());

			Session.Press(Session.Find(screen, "Main/Close").gameObject);
			Assert.True(FrameLoop.Run(() => !screen.IsCreate(), 10f));
		}

		// The lobby's workshop (GUIGameMain.OnClickSynth) opens the synth screen, whose compose button asks for the
		// daily compose info; the composeconf serials are listed by order with the server's condition text, their items
		// with today's count against the daily limit. An item at its daily limit is refused with a tip; another's detail
		// lists its materials (bag count / need), its start asks first and sends the item, and the server's success
		// closes the detail and counts one more today. The activity tab lists the server's activity serials (an item of the
		// closed one is not chosen), the Other tab composeconf's other serial, the VIP tab, with no serials, its empty tip.
		[Fact]
		public void Synth_ComposesAnItemWithinItsDailyLimit()
		{
			Assert.True(Session.ToLobby("data/replies-items.json") || Session.InLobby(30f));
			int asked = Session.ServerLogCount("recv CS_REQ_COMPOSE_INFO");
			GameObject shown = DynamicUI.GetInstance().SynthUI == null ? null : DynamicUI.GetInstance().SynthUI.GetUIObject();
			Session.Click(Session.Find(DynamicUI.GetInstance().GameMainUI, "GameMainUI/Buildings/Synth").gameObject);
			GUISynth synth = null;
			// A screen shown before is destroyed and loaded anew.
			Assert.True(FrameLoop.Run(() => Session.Find(synth = DynamicUI.GetInstance().SynthUI, "Main/ComposeBtn") != null && synth.GetUIObject() != shown, 10f));
			// The compose button's red dot (an item can be composed) shows, its new mark not.
			Assert.True(Session.Find(synth, "Main/ComposeBtn/Red").gameObject.activeSelf);
			Assert.False(Session.Find(synth, "Main/ComposeBtn/New").gameObject.activeSelf);
			Session.Click(Session.Find(synth, "Main/ComposeBtn").gameObject);
			Assert.True(FrameLoop.Run(() => Session.ServerLogCount("recv CS_REQ_COMPOSE_INFO") > asked, 10f));
			Assert.StartsWith("recv CS_REQ_COMPOSE_INFO { 1:0 ", Session.ServerLog.Substring(Session.ServerLog.LastIndexOf("recv CS_REQ_COMPOSE_INFO")));
			// The daily tab's red dot shows, the activity tab's not.
			Assert.True(Session.Find(synth, "Synth/Main/Tabs/Daily/Red").gameObject.activeSelf);
			Assert.False(Session.Find(synth, "Synth/Main/Tabs/Activity/Red").gameObject.activeSelf);
			Transform groups = Session.Find(synth, "Synth/Main/List/Normal");
			Assert.True(FrameLoop.Run(() => groups.childCount == 2 && Label(groups.GetChild(0), "Limit") != "", 10f));
			Transform crafts = groups.GetChild(0), keepsakes = groups.GetChild(1);
			Assert.Equal(new[] { "Everyday crafts", "Three a day, five on weekends" }, new[] { Label(crafts, "Name"), Label(crafts, "Limit") });
			Assert.Equal(new[] { "Keepsakes", "" }, new[] { Label(keepsakes, "Name"), Label(keepsakes, "Limit") });
			Transform rose = crafts.Find("Grid").GetChild(0), chocolate = crafts.Find("Grid").GetChild(1);
			Assert.Equal(new[] { "Rose", "1/3" }, new[] { Label(rose, "Item/Name"), Label(rose, "DayLimit/Count") });
			Assert.Equal(new[] { "Chocolate", "2/2" }, new[] { Label(chocolate, "Item/Name"), Label(chocolate, "DayLimit/Count") });
			Assert.Equal("Teddy bear", Label(keepsakes.Find("Grid").GetChild(0), "Item/Name"));

			// The chocolate is at its daily limit: its compose button only tips.
			Session.Click(chocolate.gameObject);
			Session.Click(chocolate.Find("SynthBtn").gameObject);
			Assert.True(Session.TipShown("You have composed this as often as today allows."));
			Assert.False(Session.Find(synth, "Synth/Detail").gameObject.activeSelf);

			Session.Press(rose.gameObject);
			Session.Press(rose.Find("SynthBtn").gameObject);
			Transform materials = Session.Find(synth, "Synth/Detail/Grid");
			Assert.True(FrameLoop.Run(() => Session.Find(synth, "Synth/Detail").gameObject.activeSelf && materials.childCount == 1, 10f));
			Assert.Equal("Rose", Label(Session.Find(synth, "Synth/Detail"), "Target/Name"));
			Assert.Equal(new[] { "Star shard", "5/3" }, new[] { Label(materials.GetChild(0), "Name"), Label(materials.GetChild(0), "Count") });
			// The cells' UIItemContent shows the pictures: the list's rose, the detail's target and its material.
			Assert.True(FrameLoop.Run(() => Session.ShowsPicture(rose.Find("Item/Icon"), "rose_iconpkg") && Session.ShowsPicture(Session.Find(synth, "Synth/Detail/Target/Icon"), "rose_iconpkg")
				&& Session.ShowsPicture(materials.GetChild(0).Find("Icon"), "starshard_iconpkg"), 5f));
			Session.Click(Session.Find(synth, "Synth/Detail/Start").gameObject);
			Transform box = Session.Find(DynamicUI.GetInstance().MessageBoxUI, "Main");
			Assert.True(FrameLoop.Run(() => MessageBox.Instance.IsShowingMsgBox() && box.Find("TxtMode/Label").GetComponent<UILabel>().text == "Compose Rose?", 15f));
			Session.Click(box.Find("OKBtn").gameObject);
			Assert.True(Session.ServerLogged("recv CS_REQ_COMPOSE_ITEM { 1:60001 2:4 }"));
			Assert.True(FrameLoop.Run(() => Label(rose, "DayLimit/Count") == "2/3", 10f));
			Assert.False(Session.Find(synth, "Synth/Detail").gameObject.activeSelf);
			// Once the server's activity info is in, the activity tab lists its serials (the festival's name, condition, time,
			// text and its flower) and no tip; the Other tab its serial, the VIP tab none and its empty tip; the daily tab its two
			// serials and no tip.
			UILabel emptyTip = Session.Find(synth, "Synth/Main/List/Empty").GetComponent<UILabel>();
			Transform active = Session.Find(synth, "Synth/Main/List/Active");
			Session.Press(Session.Find(synth, "Synth/Main/Tabs/Activity").gameObject);
			Assert.True(Session.ServerLogged("send SC_ACTIVITY_COMPOSE_INFO"));
			Assert.True(FrameLoop.Run(() => active.childCount == 3, 10f));
			Assert.Equal(new object[] { "", 0, 3 }, new object[] { emptyTip.text, groups.childCount, active.childCount });
			Transform festival = active.GetChild(0);
			Assert.Equal(new[] { "Winter festival", "Three a day, five on weekends", "2026-12-1 ~ 2027-1-10", "Flowers for the winter dance.", "Flower" },
				new[] { Label(festival, "Name"), Label(festival, "Limit"), Label(festival, "Time"), Label(festival, "Desc"), Label(festival.Find("Grid").GetChild(0), "Item/Name") });
			// An item of the closed Autumn fair, pressed between two of the Spring fair, leaves one of them chosen.
			Transform spring = active.GetChild(1).Find("Grid"), closed = active.GetChild(2).Find("Grid").GetChild(0);
			Assert.Equal(new[] { "Spring fair", "Autumn fair" }, new[] { Label(active.GetChild(1), "Name"), Label(active.GetChild(2), "Name") });
			Session.Press(spring.GetChild(0).gameObject);
			Session.Press(closed.gameObject);
			Session.Press(spring.GetChild(1).gameObject);
			Assert.Equal(new[] { false, true, false }, new[] { spring.GetChild(0), spring.GetChild(1), closed }.Select(c => c.Find("SynthBtn").gameObject.activeSelf));
			Session.Press(Session.Find(synth, "Synth/Main/Tabs/Other").gameObject);
			Assert.Equal(new object[] { "", 1, 0 }, new object[] { emptyTip.text, groups.childCount, active.childCount });
			Assert.Equal(new[] { "Rare crafts", "Crystal heart" }, new[] { Label(groups.GetChild(0), "Name"), Label(groups.GetChild(0).Find("Grid").GetChild(0), "Item/Name") });
			Session.Press(Session.Find(synth, "Synth/Main/Tabs/VIP").gameObject);
			Assert.Equal(new object[] { "No VIP items to compose.", 0 }, new object[] { emptyTip.text, groups.childCount });
			Session.Press(Session.Find(synth, "Synth/Main/Tabs/Daily").gameObject);
			Assert.True(FrameLoop.Run(() => groups.childCount == 2, 10f));
			Assert.Equal("", emptyTip.text);

			// The back key leaves the compose panel (its lists cleared) for the screen's buttons, then the screen.
			synth.OnSystemKeyReturn();
			Assert.Equal(0, groups.childCount);
			synth.OnSystemKeyReturn();
			Assert.True(Session.InLobby(10f));
		}

		// The synth screen's evolution button opens the evolution panel; its deco tab lists the bag's evolvable
		// avatars (baseavatar's evolve level), the first one chosen with the level-1 newevolve effects its part can take,
		// and chosen still after the screen's reset button takes the model back. The evolve button shows the detail and
		// asks the server what the chosen effect costs, which the detail lists; its start asks first and sends the avatar
		// and effect, and the server's success closes the detail and shows the effect's level now and its next level's
		// config; a reset lists what the server returns and takes the avatar back to level 0.
		[Fact]
		public void Evolution_EvolvesAnAvatarAtTheServersCost()
		{
			Assert.True(Session.ToLobby("data/replies-items.json") || Session.InLobby(30f));
			GameObject shown = DynamicUI.GetInstance().SynthUI == null ? null : DynamicUI.GetInstance().SynthUI.GetUIObject();
			Session.Click(Session.Find(DynamicUI.GetInstance().GameMainUI, "GameMainUI/Buildings/Synth").gameObject);
			GUISynth synth = null;
			// A screen shown before is destroyed and loaded anew.
			Assert.True(FrameLoop.Run(() => Session.Find(synth = DynamicUI.GetInstance().SynthUI, "Main/EvolutionBtn") != null && synth.GetUIObject() != shown, 10f));
			Session.Click(Session.Find(synth, "Main/EvolutionBtn").gameObject);
			Session.Press(Session.Find(synth, "Evolution/Main/Tabs/Deco").gameObject);
			Transform avatars = Session.Find(synth, "Evolution/Main/AvtList/Grid"), effects = Session.Find(synth, "Evolution/Main/EffectList/Grid");
			Assert.True(FrameLoop.Run(() => effects.childCount == 2, 10f));
			Assert.Equal(new[] { "Star Hat", "Moon Wings" }, Enumerable.Range(0, 2).Select(i => Label(avatars.GetChild(i), "Name")));
			Assert.False(avatars.GetChild(2).gameObject.activeSelf);
			Assert.Equal(new[] { "Starlight aura", "Moonglow aura" }, Enumerable.Range(0, 2).Select(i => Label(effects.GetChild(i), "Name")));
			Session.Press(Session.Find(synth, "Main/ResetBtn").gameObject);

			Session.Click(Session.Find(synth, "Evolution/Main/Go").gameObject);
			Assert.True(Session.ServerLogged("recv CS_EVOLVE_COST_PRE_VIEW { 1:805 2:101 }"));
			Transform detail = Session.Find(synth, "Evolution/Detail");
			Assert.True(FrameLoop.Run(() => detail.gameObject.activeSelf && detail.Find("Grid").childCount == 1, 10f));
			Assert.Equal("Evolve level now: 0", Label(detail, "Info"));
			Assert.Equal(new[] { "Star shard", "5/2" }, new[] { Label(detail.Find("Grid").GetChild(0), "Name"), Label(detail.Find("Grid").GetChild(0), "Count") });
			Session.Click(detail.Find("Start").gameObject);
			Transform box = Session.Find(DynamicUI.GetInstance().MessageBoxUI, "Main");
			Assert.True(FrameLoop.Run(() => MessageBox.Instance.IsShowingMsgBox() && box.Find("TxtMode/Label").GetComponent<UILabel>().text == "Evolving binds the item.\n\nEvolve Star Hat?", 15f));
			Session.Click(box.Find("OKBtn").gameObject);
			Assert.True(Session.ServerLogged("recv CS_REQ_EVOLVE_ITEM { 1:4 2:805 3:{ 1:101 2:0 3:0 4:0 5:1 } }"));
			Transform upgrade = Session.Find(synth, "Evolution/Main/Upgrade");
			Assert.True(FrameLoop.Run(() => !detail.gameObject.activeSelf && upgrade.gameObject.activeSelf, 10f));
			Assert.Equal(new[] { "Starlight", "1", "Starlight II", "2" }, new[] { Label(upgrade, "Now/Name"), Label(upgrade, "Now/Lv"), Label(upgrade, "Next/Name"), Label(upgrade, "Next/Lv") });

			// The evolved avatar's reset button asks what a reset returns, which the reset panel lists; its start sends
			// the avatar, and the server's success takes it back to level 0: the level-1 effects show again.
			Session.Press(Session.Find(synth, "Evolution/Main/Reset").gameObject);
			Assert.True(Session.ServerLogged("recv CS_REQ_EVOLVE_RESET_PRE_VIEW { 1:805 }"));
			Transform reset = Session.Find(synth, "Evolution/ResetPanel");
			Assert.True(FrameLoop.Run(() => reset.gameObject.activeSelf && reset.Find("Grid").childCount == 1, 10f));
			Assert.Equal(new[] { "Star shard", "1" }, new[] { Label(reset.Find("Grid").GetChild(0), "Name"), Label(reset.Find("Grid").GetChild(0), "Count") });
			Session.Click(reset.Find("Start").gameObject);
			Assert.True(Session.ServerLogged("recv CS_REQ_EVOLVE_RESET { 1:805 }"));
			Assert.True(FrameLoop.Run(() => !reset.gameObject.activeSelf && !upgrade.gameObject.activeSelf && effects.gameObject.activeInHierarchy, 10f));
			Assert.Equal(0, Bag.Instance.AvatarItemList.Find(a => a.ID == 805).evoDiyData.EvoLv);
			synth.OnSystemKeyReturn();
			synth.OnSystemKeyReturn();
			Assert.True(Session.InLobby(10f));
		}

		static string Label(Transform row, string path)
		{
			return row.Find(path).GetComponent<UILabel>().text;
		}

		// The lobby's wardrobe button (MainUIButtonEvent.OnChangeCloth) opens the wardrobe; the first page's cell that
		// shows the named item.
		internal static Transform WardrobeCell(string name)
		{
			const string page = "Main/ItemSlot/Pannel/Grid/SmallPage0000/Grid";
			Assert.True(Session.LobbyClick("ScaleBtnGroup/ButtonGroup/Panel/Button/ScaleWardrobeBtn"));
			Transform cell = null;
			Assert.True(FrameLoop.Run(() => Session.Find(DynamicUI.GetInstance().WardrobeNewMainUI, page) != null
				&& (cell = Session.Shown(DynamicUI.GetInstance().WardrobeNewMainUI, page).Find(c => Label(c, "Name") == name)) != null, 10f));
			return cell;
		}

		// The gift box's cell in the wardrobe, chosen, shows its use button, whose use asks what the box holds;
		// the server's prizes are listed numbered on from the number prizes into the items, and the box screen's use
		// button uses that very bag item; the server's prizes for it are shown on the reward list (GUIRewardListPanel),
		// lightest first: the gold (money type 0, newbasecfg's gold item) and the two items.
		[Fact]
		public void GiftBox_ShowsTheBoxsPrizesAndOpensIt()
		{
			Assert.True(Session.ToLobby("data/replies-items.json"));
			int used = Session.ServerLogCount("recv CS_USE_ITEM");
			Transform box = WardrobeCell("Gift box");
			Session.Press(box.Find("Back").gameObject);
			Session.Press(box.Find("UseItem").gameObject);
			Assert.True(Session.ServerLogged("recv CS_LOOK_TREA_BOX { 1:70002 }"));
			Assert.True(FrameLoop.Run(() => Session.Find(DynamicUI.GetInstance().GiftBoxUI, "MainUI/UseButton") != null, 10f));
			List<CourseAwardItem> awards = GiftBoxMgr.Instance.GetGiftBoxAward();
			Assert.Equal(new long[] { 1, 2 }, awards.Select(a => a.UniqueId));
			Assert.Equal(new int[] { 100, 2 }, awards.Select(a => a.count));
			Assert.Equal(70001, awards[1].itemId);
			// The award list's arrows move it a cell (its grid's width) on and back.
			GUIBase boxScreen = DynamicUI.GetInstance().GiftBoxUI;
			Transform awardList = Session.Find(boxScreen, "MainUI/Preview/AwardGroup/AwardPanel");
			Session.Click(Session.Find(boxScreen, "MainUI/Preview/AwardGroup/NextButton").gameObject);
			Assert.Equal(-100f, awardList.localPosition.x);
			Session.Click(Session.Find(boxScreen, "MainUI/Preview/AwardGroup/PrevButton").gameObject);
			Assert.Equal(0f, awardList.localPosition.x);

			Session.Click(Session.Find(DynamicUI.GetInstance().GiftBoxUI, "MainUI/UseButton").gameObject);
			Assert.True(FrameLoop.Run(() => Session.ServerLogCount("recv CS_USE_ITEM") > used, 10f));
			Assert.Contains("802", Session.ServerLog.Substring(Session.ServerLog.LastIndexOf("recv CS_USE_ITEM")).Split('\n')[0]);
			// The server's prizes are listed one by one on the reward list, whose button closes it.
			GUIBase rewards = null;
			Assert.True(FrameLoop.Run(() => Session.Find(rewards = DynamicUI.GetInstance().GetUIBase(GUIDefines.UI_ASSET_ID.ItemReward), "Main/List/Grid") != null
				&& Session.Find(rewards, "Main/List/Grid").childCount == 3 && Session.Find(rewards, "Main/GetRewards").gameObject.activeSelf, 10f));
			Transform list = Session.Find(rewards, "Main/List/Grid");
			// The rows grow in in turn (their UIAnimation), each half a second after the one before.
			Assert.True(FrameLoop.Run(() => list.GetChild(0).localScale.x == 1f, 5f));
			Assert.Equal(0f, list.GetChild(2).localScale.x);
			Assert.Equal(new[] { "Gold x100", "Star shard x2", "Rose x1" }, Enumerable.Range(0, 3).Select(i => Label(list.GetChild(i), "Name") + " " + Label(list.GetChild(i), "Count")));
			// Each prize shows its picture once loaded.
			string[] icons = { "gold_iconpkg", "starshard_iconpkg", "rose_iconpkg" };
			Assert.All(Enumerable.Range(0, 3), i => Assert.Equal("Common-ItemDBack", list.GetChild(i).Find("IconDecal").GetComponent<UISprite>().spriteName));
			Assert.True(FrameLoop.Run(() => Enumerable.Range(0, 3).All(i => Session.ShowsPicture(list.GetChild(i).Find("Icon"), icons[i])), 5f));
			Session.Press(Session.Find(rewards, "Main/GetRewards").gameObject);
			Assert.True(FrameLoop.Run(() => !rewards.IsCreate(), 10f));
			Session.Press(Session.Find(DynamicUI.GetInstance().WardrobeNewMainUI, "PlayerInfo/Btn/ReturnBtn").gameObject);
			Assert.True(Session.InLobby(10f));
		}

		// A GM prize waiting on the server (its SC_USER_PRIZE_INFOS, answered here to the lobby's activity icon
		// query, data/replies-prizes.json) opens the award bag, which lists the gold first, then the avatars with their
		// term (one day, three days); its receive button claims them with the prize's type, id and param and closes,
		// and the server's avatars arrive in the bag.
		[Fact]
		public void AwardBag_ShowsTheServersPrizesAndClaimsThem()
		{
			Assert.True(Session.ToLobby("data/replies-items.json", "data/replies-prizes.json"));
			GUIBase bag = null;
			Assert.True(FrameLoop.Run(() => Session.Find(bag = DynamicUI.GetInstance().AwardBagMainUI, "ItemPanel/Grid") != null
				&& Session.Find(bag, "ItemPanel/Grid").childCount == 3, 10f));
			Transform grid = Session.Find(bag, "ItemPanel/Grid");
			Assert.Equal(new[] { "500gold", "Star HatX1\n1 day", "Moon WingsX1\n3 days" }, Enumerable.Range(0, 3).Select(i => Label(grid, i + "/AwardLabel")));
			int hats = Bag.Instance.GetAvatarCount(10011), wings = Bag.Instance.GetAvatarCount(10012);
			Session.Click(Session.Find(bag, "ReceiveButton").gameObject);
			Assert.True(Session.ServerLogged("recv CS_GET_GM_PRIZE { 1:1 2:3 3:0 }"));
			Assert.True(FrameLoop.Run(() => !bag.IsCreate() && Bag.Instance.GetAvatarCount(10011) == hats + 1 && Bag.Instance.GetAvatarCount(10012) == wings + 1, 10f));
		}

		// A number prize that is neither gold nor diamond (data/replies-prizes-exp.json: 50 experience after the
		// gold) shows its count with no currency word, not the gold's.
		[Fact]
		public void AwardBag_AnExperiencePrizeAfterTheGoldShowsNoCurrency()
		{
			Assert.True(Session.ToLobby("data/replies-items.json", "data/replies-prizes.json", "data/replies-prizes-exp.json"));
			GUIBase bag = null;
			Assert.True(FrameLoop.Run(() => Session.Find(bag = DynamicUI.GetInstance().AwardBagMainUI, "ItemPanel/Grid") != null
				&& Session.Find(bag, "ItemPanel/Grid").childCount == 3, 10f));
			Transform grid = Session.Find(bag, "ItemPanel/Grid");
			Assert.Equal(new[] { "500gold", "50", "Star HatX1\n1 day" }, Enumerable.Range(0, 3).Select(i => Label(grid, i + "/AwardLabel")));
		}

		// In the wardrobe, the decompose button (WardrobeBtnEvent.OnDecomposeBtnClick) with no cell chosen only
		// tips; on the chosen hat it opens the decompose screen, which asks what the item returns; its confirm button
		// sends that one instance, and the server's returned materials are shown as the award while the item leaves the
		// bag.
		[Fact]
		public void Decompose_BreaksAnItemIntoTheServersMaterials()
		{
			// A new login: the wardrobe keeps its chosen cell while the game runs.
			Assert.True(Session.ToLobby("data/replies-items.json") && Session.ToLoginScreen() && Session.LogIn());
			Transform hat = WardrobeCell("Old hat");
			Action decompose = () => Session.Press(Session.Find(DynamicUI.GetInstance().WardrobeNewMainUI, "Main/ItemSlot/Btn/DecomposeBtn").gameObject);
			int asked = Session.ServerLogCount("recv CS_GET_DECOMPOSE_ITEMS");
			decompose();
			Assert.True(FrameLoop.Run(() => Session.TipShown("Choose an item first."), 5f));
			Session.Press(hat.Find("Back").gameObject);
			decompose();
			Assert.True(Session.ServerLogged("recv CS_GET_DECOMPOSE_ITEMS { 1:[70003] }"));
			Assert.Equal(asked + 1, Session.ServerLogCount("recv CS_GET_DECOMPOSE_ITEMS"));
			Assert.Equal(803, DeComposeMgr.GetInstance().GetCurrentWardrobeItemData().BagItem.ID);
			// The server's fixed and random materials are listed in the screen's two grids.
			GUIBase screen = DynamicUI.GetInstance().GetUIBase<GUIDecompose>(GUIDefines.UI_ASSET_ID.DecomposeUI);
			Assert.True(FrameLoop.Run(() => Session.Find(screen, "Main/Fix/Grid") != null && Session.Find(screen, "Main/Fix/Grid").childCount == 1, 10f));
			Assert.Equal(1, Session.Find(screen, "Main/Random/Grid").childCount);
			// The chosen item (decomposeTargetItemContent) and the material cells show their names and pictures; the
			// player's stock of the fixed material is listed apart (Back_ResGrid).
			Assert.Equal("Old hat", Session.Find(screen, "Main/Target/Name").GetComponent<UILabel>().text);
			Assert.True(FrameLoop.Run(() => Session.ShowsPicture(Session.Find(screen, "Main/Fix/Grid").GetChild(0).Find("Icon"), "starshard_iconpkg"), 5f));
			Transform stock = Session.Find(screen, "Main/Back/Grid");
			Assert.Equal(1, stock.childCount);
			Assert.Equal("5", stock.GetChild(0).Find("Label").GetComponent<UILabel>().text);
			Assert.True(FrameLoop.Run(() => Session.ShowsPicture(stock.GetChild(0).Find("Icon"), "starshard_iconpkg"), 5f));

			Session.Click(Session.Find(screen, "Main/SureBtn").gameObject);
			Assert.True(Session.ServerLogged("recv CS_DECOMPOSE_ITEMS { 1:[{ 1:803 2:1 }] }"));
			Assert.True(FrameLoop.Run(() => Bag.Instance.GetPropItem(803) == null, 10f));
			Assert.True(FrameLoop.Run(() => !DynamicUI.GetInstance().IsUICreated(GUIDefines.UI_ASSET_ID.DecomposeUI), 10f));
			PublicAwardPanel panel = DynamicUI.GetInstance().PublicUI.awardPanel;
			List<CourseAwardItem> shown = (List<CourseAwardItem>)typeof(PublicAwardPanel).GetField("m_awardsDataList", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(panel);
			CourseAwardItem award = Assert.Single(shown);
			Assert.Equal(70001, award.itemId);
			Assert.Equal(2, award.count);
			Session.Press(Session.Find(DynamicUI.GetInstance().WardrobeNewMainUI, "PlayerInfo/Btn/ReturnBtn").gameObject);
			Assert.True(Session.InLobby(10f));
		}

		// The lobby's badge button (MainUIButtonEvent.OnClickBadgeBtn) opens the badge screen, which asks for the
		// worn and saved badges and lays the server's two saved ones into the bag's cells, the new one first with its
		// mark; pressing a cell shows its badge's name, description and term in the tips. The put-on with no badge chosen
		// is refused with a tip and nothing is sent; a chosen badge never worn before is put on free (no cost box, the
		// free tip 49221), its position sent, and the server's update shows it in the worn slot and leaves the other one alone in the bag. A
		// badge worn before (the Moon Badge) asks its cost first: with the Star Badge the batch's (message 49230), alone its
		// own (badge 9002: 20 gold, 20087); each box's cancel sends nothing, and a second click takes a badge off the preview. A
		// locked slot asks the server once: its refusal tip is kept for the slot and shown again without a second request.
		[Fact]
		public void Badges_WearsASavedBadge()
		{
			Assert.True(Session.ToLobby("data/replies-items.json") || Session.InLobby(30f));
			Assert.True(Session.LobbyClick("ScaleBtnGroup/ButtonGroup/Panel/Button/ScaleBadgeBtn"));
			GUIBase screen = null;
			Assert.True(FrameLoop.Run(() => Session.Find(screen = DynamicUI.GetInstance().BadgeUI, "Main/Bag/Grid") != null && Session.Find(screen, "Main/Bag/Grid").childCount > 1, 10f));
			Assert.True(Session.ServerLogged("recv CS_REQ_BADGE_BAG_INFO"));
			Transform bag = Session.Find(screen, "Main/Bag/Grid"), tips = Session.Find(screen, "Main/Tips");
			// The channel All shows all ten sub-tabs after All, their selection mark and their scroll arrow.
			Assert.Equal(12, Session.Shown(screen, "Main/SubTabs/Grid").Count);
			Assert.True(Session.Find(screen, "Main/SubTabs/Arrow").gameObject.activeSelf);
			// Its channel tab shows All chosen, the bag's page template is hidden and the player's model is in its avatar.
			Assert.Equal(UIStateContents.State.Selected, Session.Find(screen, "Main/Channels/0All").GetComponent<UITabcrtlContents>().NowState);
			Assert.False(Session.Find(screen, "Main/Bag/PageCopy").gameObject.activeSelf);
			Assert.True(FrameLoop.Run(() => Session.Find(screen, "Avatar/Offset").childCount == 1, 10f));
			Assert.True(FrameLoop.Run(() => Pressed(bag.GetChild(0).Find("Press"), tips) == "Moon Badge", 10f));
			Assert.Equal("Glows on the second slot.", Label(tips, "Desc"));
			Assert.Equal("Permanent", Label(tips, "Time"));
			Assert.True(bag.GetChild(0).Find("New").gameObject.activeSelf);
			Assert.Equal("Star Badge", Pressed(bag.GetChild(1).Find("Press"), tips));
			Assert.Equal("Shines on the first slot.", Label(tips, "Desc"));
			Assert.False(bag.GetChild(1).Find("New").gameObject.activeSelf);

			GameObject putOn = Session.Find(screen, "Main/PutOnBtn").gameObject;
			Session.Click(putOn);
			Assert.True(Session.TipShown("Choose a badge first."));
			Assert.Equal(0, Session.ServerLogCount("recv CS_PUT_ON_BADGE"));
			Session.Click(bag.GetChild(1).gameObject);
			Session.Press(bag.GetChild(0).gameObject);
			Assert.Equal("Put on 2 badges? 1 of them were worn before and cost 20 gold.", CancelledBox(putOn));
			Session.Press(bag.GetChild(1).gameObject);
			Assert.Equal("Put this badge on again for 20 gold?", CancelledBox(putOn));
			Session.Press(bag.GetChild(0).gameObject);
			Assert.Equal(0, Session.ServerLogCount("recv CS_PUT_ON_BADGE"));
			Session.Press(bag.GetChild(1).gameObject);
			Assert.Equal(UIStateContents.State.Selected, bag.GetChild(1).Find("Selected").GetComponent<UIStateContents>().NowState);
			Session.Press(putOn);
			Assert.True(Session.ServerLogged("recv CS_PUT_ON_BADGE { 1:[101] }"));
			Assert.True(Session.TipShown("A badge's first wear is free."));
			Transform worn = Session.Find(screen, "Main/NowPanel/Grid/1UpBadge1");
			Assert.True(FrameLoop.Run(() => Label(worn, "Name") == "1", 10f));
			Assert.Equal("Moon Badge", Pressed(bag.GetChild(0).Find("Press"), tips));
			Assert.NotEqual(UIStateContents.State.Selected, bag.GetChild(1).Find("Selected").GetComponent<UIStateContents>().NowState);
			Assert.True(FrameLoop.Run(() => Pressed(worn, tips) == "Star Badge", 10f));
			// The sub-tabs' selection mark (the grid's twelfth child) slides onto the slot's sub-tab.
			Transform mark = Session.Find(screen, "Main/SubTabs/Grid/SelectedAnim");
			Assert.True(FrameLoop.Run(() => mark.localPosition == Session.Find(screen, "Main/SubTabs/Grid/Button1").localPosition, 10f));
			Assert.NotEqual(Session.Find(screen, "Main/SubTabs/Grid/Button0").localPosition, mark.localPosition);

			// The worn slot's click picks its slot's sub-tab, which chooses the worn badge: the put-off asks its cost
			// (badge 9001: 10 gold; its box shows after the free tip's 2 s) and the OK sends its slot.
			Session.Press(Session.Find(screen, "Main/PutOffBtn").gameObject);
			Assert.True(FrameLoop.Run(() => MessageBox.Instance.IsShowingMsgBox(), 10f));
			Transform box = Session.Find(DynamicUI.GetInstance().MessageBoxUI, "Main");
			Assert.Equal("Take this badge off for 10 gold?", box.Find("TxtMode/Label").GetComponent<UILabel>().text);
			Session.Press(box.Find("OKBtn").gameObject);
			Assert.True(Session.ServerLogged("recv CS_PUT_OFF_BADGE { 1:1 }"));

			BadgeMgr badges = BadgeMgr.GetInstance();
			badges.CheckUnlockPostion(6);
			Assert.True(Session.ServerLogged("recv CS_REQ_BADGE_UNLOCK_INFO { 1:6 }"));
			Assert.True(FrameLoop.Run(() => Session.TipShown("This slot opens at VIP level 3."), 10f));
			badges.CheckUnlockPostion(6);
			FrameLoop.Run(() => false, 1.1f);
			Assert.Equal(1, Session.ServerLogCount("recv CS_REQ_BADGE_UNLOCK_INFO"));
			Session.Click(Session.Find(screen, "Main/CloseBtn").gameObject);
			Assert.True(FrameLoop.Run(() => !screen.IsShow(), 10f));
		}

		// The text of the box a click on the button shows, which its cancel then closes.
		static string CancelledBox(GameObject button)
		{
			Session.Press(button);
			Assert.True(FrameLoop.Run(() => MessageBox.Instance.IsShowingMsgBox(), 10f));
			Transform box = Session.Find(DynamicUI.GetInstance().MessageBoxUI, "Main");
			string text = box.Find("TxtMode/Label").GetComponent<UILabel>().text;
			Session.Press(box.Find("CancelBtn").gameObject);
			Assert.True(FrameLoop.Run(() => !MessageBox.Instance.IsShowingMsgBox(), 5f));
			return text;
		}

		// A press on a badge's object (its tips show while it is held) and the tips' title then.
		static string Pressed(Transform badge, Transform tips)
		{
			Session.Click(badge.gameObject);
			return Label(tips, "Title");
		}

		// The rename card used from the bag opens the rename popup; its random button asks the server for a name,
		// which the input shows; an empty name is refused with a tip and nothing is sent; the confirm sends the typed
		// name, and the server's success closes the popup and renames the player.
		[Fact]
		public void Rename_FromTheRenameCard_SendsTheTypedName()
		{
			Assert.True(Session.ToLobby("data/replies-items.json") || Session.InLobby(30f));
			Bag.Instance.UseItem(804, 1);
			GUIRename screen = null;
			Assert.True(FrameLoop.Run(() => Session.Find(screen = DynamicUI.GetInstance().RenameUI, "Main/Sure") != null, 10f));
			FrameLoop.Step();
			Session.Click(Session.Find(screen, "Main/Random").gameObject);
			Assert.True(Session.ServerLogged("recv CS_RAND_CHAR_NAME"));
			UIInput input = Session.Find(screen, "Main/InputName/InputName").GetComponent<UIInput>();
			Assert.True(FrameLoop.Run(() => input.text == "Starlight", 10f));

			int sent = Session.ServerLogCount("recv CS_CHANGE_CHAR_NAME");
			Session.Type(input.gameObject, "");
			Session.Click(Session.Find(screen, "Main/Sure").gameObject);
			Assert.True(Session.TipShown("This name cannot be used."));
			Session.Type(input.gameObject, "Moonlight");
			Session.Press(Session.Find(screen, "Main/Sure").gameObject);
			Assert.True(Session.ServerLogged("recv CS_CHANGE_CHAR_NAME { 1:\"Moonlight\" }"));
			Assert.Equal(sent + 1, Session.ServerLogCount("recv CS_CHANGE_CHAR_NAME"));
			Assert.True(FrameLoop.Run(() => !screen.IsCreate(), 10f));
			Assert.Equal("Moonlight", PlayerControl.GetInstance().ControlPlayer.PlayerName);
			Assert.True(Session.TipShown("Your name has been changed."));
		}
	}
}
