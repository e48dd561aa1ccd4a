using System.Collections.Generic;
using System.Linq;
using IxbeLix;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	// The wardrobe and the item screens from it, answered from data/replies-wardrobe.json: the login
	// there brings a bag of three clothes (instances 501, the white shirt, expired; 502 and 503, red dresses), three
	// flowers (601) and a love letter (602), 30 of 100 cells open.
	public class WardrobeTests
	{
		// After a new login (the bag as the reply file gives it), the lobby's wardrobe button
		// (MainUIButtonEvent.OnChangeCloth) opens the wardrobe screen, whose first page is laid out a frame later
		// (GUIWardrobeNew.OnInitMainUIResources): six cells, the bag's items newest first, then the locked cells up to
		// the bag's maximum.
		static GUIWardrobeNew OpenWardrobe()
		{
			Assert.True(Session.ToLobby("data/replies-wardrobe.json") && Session.ToLoginScreen() && Session.LogIn());
			Assert.True(Session.LobbyClick("ScaleBtnGroup/ButtonGroup/Panel/Button/ScaleWardrobeBtn"));
			Assert.True(FrameLoop.Run(() => Cells().Count == 6, 10f));
			return DynamicUI.GetInstance().WardrobeNewMainUI;
		}

		const string Page = "Main/ItemSlot/Pannel/Grid/SmallPage0000/Grid";

		// The wardrobe's first page of cells as shown.
		static List<Transform> Cells()
		{
			GUIBase screen = DynamicUI.GetInstance().WardrobeNewMainUI;
			return Session.Find(screen, Page) == null ? new List<Transform>() : Session.Shown(screen, Page);
		}

		// What a cell shows: its name and count, or that it is locked.
		static string CellText(Transform cell)
		{
			if (cell.Find("Lock").gameObject.activeSelf)
			{
				return "locked";
			}
			string count = cell.Find("Count").GetComponent<UILabel>().text;
			return cell.Find("Name").GetComponent<UILabel>().text + (count.Length > 0 ? " " + count : "");
		}

		static string[] Showing()
		{
			return Cells().ConvertAll(CellText).ToArray();
		}

		// Whether the first page comes to show these cells.
		static bool Showing(params string[] cells)
		{
			return FrameLoop.Run(() => Showing().SequenceEqual(cells), 10f);
		}

		// A click on a wardrobe button or on a cell's part.
		static void Click(string path)
		{
			Session.Press(Session.Find(DynamicUI.GetInstance().WardrobeNewMainUI, path).gameObject);
		}

		static void Click(Transform cell, string part)
		{
			Session.Press(cell.Find(part).gameObject);
		}

		// The wardrobe's return button closes it back to the lobby.
		static void CloseWardrobe()
		{
			Click("PlayerInfo/Btn/ReturnBtn");
			Assert.True(Session.InLobby(10f));
		}

		// The message box's text once it shows one.
		static string BoxText()
		{
			Assert.True(FrameLoop.Run(() => MessageBox.Instance.IsShowingMsgBox(), 10f));
			return Session.Find(DynamicUI.GetInstance().MessageBoxUI, "Main/TxtMode/Label").GetComponent<UILabel>().text;
		}

		// Whether the message box's label shows the text (a tip box is shown in it too, after the tips before it).
		static bool Shows(string text)
		{
			return FrameLoop.Run(() => Session.Find(DynamicUI.GetInstance().MessageBoxUI, "Main/TxtMode/Label") != null
				&& Session.Find(DynamicUI.GetInstance().MessageBoxUI, "Main/TxtMode/Label").GetComponent<UILabel>().text == text, 12f);
		}

		// A label's text on a screen, or null while the screen or the label is not there.
		static string Text(GUIBase screen, string path)
		{
			Transform label = Session.Find(screen, path);
			return label == null ? null : label.GetComponent<UILabel>().text;
		}

		// The training screen's level, limit, cost and experience labels of a job.
		static string[] Job(GUIBase screen, string job)
		{
			return new[] { Text(screen, "Main/" + job + "/Lv"), Text(screen, "Main/" + job + "/Limit"), Text(screen, "Main/" + job + "/Cost"), Text(screen, "Main/" + job + "/Exp") };
		}

		// The fashion center list's items: each frame's name and time left.
		static string[] Frames(Transform grid)
		{
			List<string> frames = new List<string>();
			foreach (Transform item in grid)
			{
				frames.Add(item.Find("Name").GetComponent<UILabel>().text + " " + item.Find("Date").GetComponent<UILabel>().text);
			}
			return frames.ToArray();
		}

		// The target screen's rows shown (the list's active copies of its template).
		static List<Transform> Targets(GUIBase screen)
		{
			List<Transform> rows = new List<Transform>();
			Transform list = Session.Find(screen, "Main/Panel/Offset");
			if (list != null)
			{
				foreach (Transform row in list)
				{
					if (row.gameObject.activeSelf)
					{
						rows.Add(row);
					}
				}
			}
			return rows;
		}

		// The user's OK on the message box; the OK button takes no second click within its click limit (UIButtonMessage),
		// and a user's next OK (a box that follows a box) never comes sooner.
		static void ClickOK()
		{
			Session.Press(Session.Find(DynamicUI.GetInstance().MessageBoxUI, "Main/OKBtn").gameObject);
			Assert.True(FrameLoop.Run(() => !MessageBox.Instance.IsShowingMsgBox(), 5f));
		}

		// The wardrobe shows the bag, the locked cells after it and the page count; sell with no cell chosen is
		// refused with a tip. A click on a dress selects its cell; the sell button asks the server's price and shows it
		// in a box, whose OK sells the dress, and the page shows the bag without it.
		[Fact]
		public void Wardrobe_SellsAnItemAtTheServersPrice()
		{
			GUIWardrobeNew screen = OpenWardrobe();
			Assert.Equal(new[] { "Love letter x1", "Flower x3", "Red Dress", "Red Dress", "White Shirt", "locked" }, Showing());
			Assert.Equal("1 / 13", Text(screen, "Main/PageInfo/PageInfo"));
			// The flowers' cell shows their picture (baseitem's icon) a frame or two after it is drawn.
			Transform flowers = Cells()[1].Find("Icon");
			Assert.True(FrameLoop.Run(() => Session.ShowsPicture(flowers, "flower_iconpkg"), 5f));
			Click("Main/ItemSlot/Btn/SellBtn");
			Assert.True(Shows("Choose an item first."));
			Assert.Equal(0, Session.ServerLogCount("recv CS_QUERY_SELL_ITEM_PRICE"));

			Transform dress = Cells()[3];
			Click(dress, "Back");
			Assert.True(dress.Find("SelectedBack").gameObject.activeSelf);
			Assert.False(Cells()[2].Find("SelectedBack").gameObject.activeSelf);
			Click("Main/ItemSlot/Btn/SellBtn");
			Assert.True(Session.ServerLogged("recv CS_QUERY_SELL_ITEM_PRICE { 1:502 }"));
			Assert.Equal("Sell Red Dress for 120 diamonds?", BoxText());
			ClickOK();
			Assert.True(Session.ServerLogged("recv CS_SELL_ITEM { 1:502 }"));
			Assert.True(Showing("Love letter x1", "Flower x3", "Red Dress", "White Shirt", "locked", "locked"));
			Assert.Null(Bag.Instance.FindItem(502L));
			CloseWardrobe();
		}

		// The white shirt's table row doesn't allow deleting, so the delete button only tips (no box, nothing
		// sent), nor giving (the give button, WardrobeBtnEvent.OnClickSendGiftBtn, tips). A red dress (baseavatar's gift
		// flag) is given: the target screen lists the friends of the dress's sex (male: Toru, not Mika), the friend's OK
		// opens the send screen, whose send asks how many were given today (CS_DONATE_ITEM_COUNT), and the answer's box
		// OK gives it (CS_DONATE_ITEM: count 1, the bag instance, the friend). The dress is deleted after the box's OK and
		// leaves the page.
		[Fact]
		public void Wardrobe_GivesAndDeletesOnlyWhatItsRowAllows()
		{
			OpenWardrobe();
			Click(Cells()[4], "Back");
			Click("Main/ItemSlot/Btn/DelBtn");
			Assert.True(Shows("This item cannot be deleted."));
			Assert.False(MessageBox.Instance.IsShowingMsgBox());
			Click("Main/ItemSlot/Btn/SendGiftBtn");
			Assert.True(Shows("This item can't be given."));
			Click(Cells()[2], "Back");
			Click("Main/ItemSlot/Btn/SendGiftBtn");
			GUISelectTarget targets = DynamicUI.GetInstance().SelectTargetUI;
			Assert.True(FrameLoop.Run(() => Targets(targets).Count == 1, 10f));
			Assert.Equal("Toru", Targets(targets)[0].Find("Player/Name").GetComponent<UILabel>().text);
			Session.Click(Targets(targets)[0].Find("FrameBack").gameObject);
			Session.Click(Session.Find(targets, "Main/OKButton").gameObject);
			GUICommonSendPresent send = null;
			Assert.True(FrameLoop.Run(() => Session.Find(send = DynamicUI.GetInstance().CommonSendPresentUI, "Main/InfoArea/SendButton") != null, 10f));
			Session.Press(Session.Find(send, "Main/InfoArea/SendButton").gameObject);
			Assert.True(Session.ServerLogged("recv CS_DONATE_ITEM_COUNT { 1:20003 2:10002 }"));
			Assert.Equal("Present 3 of 5 to Toru today.", BoxText());
			ClickOK();
			Assert.True(Session.ServerLogged("recv CS_DONATE_ITEM { 1:1 2:503 3:20003"));
			Click("Main/ItemSlot/Btn/DelBtn");
			Assert.Equal("Delete this item?", BoxText());
			ClickOK();
			Assert.True(Session.ServerLogged("recv CS_DELETE_ITEM { 1:503 }"));
			Assert.Equal(0, Session.ServerLogCount("recv CS_DELETE_ITEM { 1:501 }"));
			Assert.True(Showing("Love letter x1", "Flower x3", "Red Dress", "White Shirt", "locked", "locked"));
			Assert.Null(Bag.Instance.FindItem(503L));
			CloseWardrobe();
		}

		// A click on the first locked cell offers the unlock at the basecfg price; the OK asks for one cell more,
		// and the server's count is the bag's size: no cell is locked any more and the bag fits on one page. A red dress
		// tried on (unbound, giftable) makes the return ask first (message 30047) whether to take it off: its OK closes the
		// wardrobe without wearing it (nothing sent), and the Cancel of the next visit wears it (CS_CHANGE_AVATAR).
		[Fact]
		public void Wardrobe_ExpandsTheBagByOneCell()
		{
			GUIWardrobeNew screen = OpenWardrobe();
			Assert.Equal(30, Bag.Instance.CellCount);
			Click(Cells()[5], "Back");
			Assert.Equal("Unlock a bag cell for 20 diamonds?", BoxText());
			ClickOK();
			Assert.True(Session.ServerLogged("recv CS_EXPAND_BAG { 1:31 }"));
			Assert.True(Showing("Love letter x1", "Flower x3", "Red Dress", "Red Dress", "White Shirt"));
			Assert.Equal(31, Bag.Instance.CellCount);
			Assert.Equal("1 / 1", Text(screen, "Main/PageInfo/PageInfo"));
			const string leave = "Your outfit has items you can still give away; wearing them binds them to you. Take them off?";
			int changes = Session.ServerLogCount("recv CS_CHANGE_AVATAR");
			Click(Cells()[2], "Back");
			Click("PlayerInfo/Btn/ReturnBtn");
			Assert.Equal(leave, BoxText());
			ClickOK();
			Assert.True(Session.InLobby(10f));
			Assert.Equal(changes, Session.ServerLogCount("recv CS_CHANGE_AVATAR"));
			Assert.True(Session.LobbyClick("ScaleBtnGroup/ButtonGroup/Panel/Button/ScaleWardrobeBtn"));
			Assert.True(FrameLoop.Run(() => Cells().Count == 5, 10f));
			Click(Cells()[2], "Back");
			Click("PlayerInfo/Btn/ReturnBtn");
			Assert.Equal(leave, BoxText());
			Session.Press(Session.Find(DynamicUI.GetInstance().MessageBoxUI, "Main/CancelBtn").gameObject);
			Assert.True(Session.InLobby(10f));
			Assert.True(Session.ServerLogged("recv CS_CHANGE_AVATAR { 1:[503] }"));
		}

		// The page buttons (Wardrobe:OnLeftPageBtn, Wardrobe:OnRightPageBtn) move the page list's centre
		// (UICenterOnChild, whose settling tells WardrobeBtnEvent.OnMovePage): the right button shows the second page's
		// six locked cells and the page label 2 / 13, the left button the first page again; a left click on the first page
		// stays there. A cell held (its back's hold, GUIWardrobeNew::ShowDetailPanel) asks for the item's use condition
		// (CS_USE_ITEM_CONDITION), whose answer opens the detail; the release hides it (HideDetailPanel; no answer here).
		// The item tab (WardrobeBtnEvent.OnClickLv1) lists the two items and brings its sub-tabs into the Lv3 bar, whose
		// consumables tab (OnClickLv3, baseitem's third type 13) lists the flowers alone. The clothes tab's tops tab
		// (baseavatar's third type 3) lists the dresses and the shirt, its hair tab nothing; the accessories tab has
		// none of them.
		[Fact]
		public void Wardrobe_PageButtonsTurnThePages()
		{
			GUIWardrobeNew screen = OpenWardrobe();
			const string second = "Main/ItemSlot/Pannel/Grid/SmallPage0001/Grid";
			// The VIP tip holds its message, hidden outside the VIP tab, where the top buttons show.
			Assert.Equal(DataLoader.GetInstance().GetMessageTxt(MESSAGE_ID.VIP_WARDROBE_TIP), Text(screen, "Main/VIPTip"));
			Assert.False(Session.Find(screen, "Main/VIPTip").gameObject.activeSelf);
			Assert.True(Session.Find(screen, "Main/TopBtn").gameObject.activeSelf);
			Click("Main/ItemSlot/Btn/LeftPage");
			FrameLoop.Run(() => false, 1f);
			Assert.Equal("1 / 13", Text(screen, "Main/PageInfo/PageInfo"));
			Click("Main/ItemSlot/Btn/RightPage");
			Assert.True(FrameLoop.Run(() => Text(screen, "Main/PageInfo/PageInfo") == "2 / 13", 10f));
			Assert.Equal(1, Wardrobe.Instance.CurrShowSmallPage);
			Assert.True(FrameLoop.Run(() => Session.Find(screen, second) != null && Session.Shown(screen, second).Count == 6, 10f));
			Assert.All(Session.Shown(screen, second), cell => Assert.Equal("locked", CellText(cell)));
			Click("Main/ItemSlot/Btn/LeftPage");
			Assert.True(FrameLoop.Run(() => Text(screen, "Main/PageInfo/PageInfo") == "1 / 13", 10f));
			Assert.Equal(new[] { "Love letter x1", "Flower x3", "Red Dress", "Red Dress", "White Shirt", "locked" }, Showing());
			GameObject flowers = Cells()[1].Find("Back").gameObject;
			flowers.SendMessage("OnPress", true);
			Assert.True(Session.ServerLogged("recv CS_USE_ITEM_CONDITION"));
			// The held cell's details name the flowers, which never expire.
			Assert.True(FrameLoop.Run(() => Session.Find(screen, "Main/ItemSlot/DetailInfo").gameObject.activeSelf, 10f));
			Assert.Equal(new[] { "Flower", DataLoader.GetInstance().GetMessageTxt(MESSAGE_ID.FOREVER_TEST) },
				new[] { Text(screen, "Main/ItemSlot/DetailInfo/ItemCopy/Name"), Text(screen, "Main/ItemSlot/DetailInfo/Time/Valied") });
			flowers.SendMessage("OnPress", false);
			Click("Main/ShopType/Lv1/Item");
			Assert.True(Showing("Love letter x1", "Flower x3", "locked", "locked", "locked", "locked"));
			Assert.Equal(new[] { "SelectedAnim", "Button0", "Button13", "Button14", "Button15", "Button16" }, Session.Shown(screen, "Main/ShopType/Lv3/Grid").Select(tab => tab.name));
			Click("Main/ShopType/Lv3/Grid/Button13");
			Assert.True(Showing("Flower x3", "locked", "locked", "locked", "locked", "locked"));
			Click("Main/ShopType/Lv1/Avatar");
			Assert.Equal(new[] { "SelectedAnim", "Button0", "Button1", "Button2", "Button3", "Button4", "Button5" }, Session.Shown(screen, "Main/ShopType/Lv3/Grid").Select(tab => tab.name));
			Click("Main/ShopType/Lv3/Grid/Button3");
			Assert.True(Showing("Red Dress", "Red Dress", "White Shirt", "locked", "locked", "locked"));
			Click("Main/ShopType/Lv3/Grid/Button1");
			Assert.True(Showing("locked", "locked", "locked", "locked", "locked", "locked"));
			Click("Main/ShopType/Lv1/Accessories");
			Assert.True(Showing("locked", "locked", "locked", "locked", "locked", "locked"));
			CloseWardrobe();
		}

		// A click on the flowers (three owned) shows the cell's use button, which opens the count input; its
		// plus button stops at min(newbasecfg's batch limit 2, owned 3); the OK sends that count and the cell shows the
		// one left. The love letter is used on another player: its use opens the target screen, whose friend tab lists
		// the server's two friends (the online one first); OK with no one chosen is refused with a tip, the chosen
		// friend's OK sends the letter to that friend and the server's removal takes it off the page.
		[Fact]
		public void UseItem_CapsTheCountAtTheBatchLimitAndSendsIt()
		{
			OpenWardrobe();
			Transform flowers = Cells()[1];
			Assert.False(flowers.Find("UseItem").gameObject.activeSelf);
			Click(flowers, "Back");
			Assert.True(flowers.Find("UseItem").gameObject.activeSelf);
			Click(flowers, "UseItem");
			Assert.True(FrameLoop.Run(() => Session.Find(DynamicUI.GetInstance().GetUIBase(GUIDefines.UI_ASSET_ID.InputNumber), "Main/OKBtn") != null, 10f));
			GUIBase input = DynamicUI.GetInstance().GetUIBase(GUIDefines.UI_ASSET_ID.InputNumber);
			UILabel count = Session.Find(input, "Main/InfoArea/Number/Number/Input/Label").GetComponent<UILabel>();
			Assert.Equal("1", count.text);
			for (int i = 0; i < 3; i++)
			{
				Session.Click(Session.Find(input, "Main/InfoArea/Number/Number/Add").gameObject);
				FrameLoop.Step();
			}
			Assert.Equal("2", count.text);
			Session.Click(Session.Find(input, "Main/OKBtn").gameObject);
			Assert.True(Session.ServerLogged("recv CS_USE_ITEM { 1:601"));
			Assert.Contains("4:2 }", Session.ServerLog.Substring(Session.ServerLog.IndexOf("recv CS_USE_ITEM { 1:601")));
			Assert.True(Showing("Love letter x1", "Flower x1", "Red Dress", "Red Dress", "White Shirt", "locked"));
			Assert.True(Shows("Item used."));

			Click(Cells()[0], "Back");
			Click(Cells()[0], "UseItem");
			GUISelectTarget targets = DynamicUI.GetInstance().SelectTargetUI;
			Assert.True(FrameLoop.Run(() => Targets(targets).Count == 2, 10f));
			Assert.Equal(new[] { "Mika", "Toru" }, Targets(targets).ConvertAll(row => row.Find("Player/Name").GetComponent<UILabel>().text));
			Assert.Equal("Common-FemaleIcon", Targets(targets)[0].Find("Player/Sex").GetComponent<UISprite>().spriteName);
			Assert.Equal("VIP2", Targets(targets)[0].Find("Player/VipLevel").GetComponent<UISprite>().spriteName);
			Assert.Equal("Starlight", Targets(targets)[0].Find("Player/GuildName").GetComponent<UILabel>().text);
			Assert.Equal(new[] { false, true }, Targets(targets).ConvertAll(row => row.Find("OfflineBack").gameObject.activeSelf));
			Assert.Equal(new[] { false, false }, Targets(targets).ConvertAll(row => row.Find("SelectedBack").GetComponent<UISprite>().enabled));
			Session.Click(Session.Find(targets, "Main/OKButton").gameObject);
			Assert.True(Shows("Choose a player first."));
			Session.Click(Targets(targets)[0].Find("FrameBack").gameObject);
			Assert.Equal(20002L, targets.SelectPlayerCharId);
			Session.Click(Session.Find(targets, "Main/OKButton").gameObject);
			Assert.True(Session.ServerLogged("recv CS_USE_ITEM { 1:602"));
			string sent = Session.ServerLog.Substring(Session.ServerLog.IndexOf("recv CS_USE_ITEM { 1:602"));
			Assert.Contains("[20002] 4:1 }", sent.Substring(0, sent.IndexOf('\n')));
			Assert.True(Showing("Flower x1", "Red Dress", "Red Dress", "White Shirt", "locked", "locked"));
			Assert.Null(Bag.Instance.FindItem(602L));
			Assert.False(targets.IsCreate());
			CloseWardrobe();
		}

		// The wardrobe's suit button opens the suit panel, which asks for the suit slots: five rows, the third
		// locked with the server's message. Save with no slot chosen is refused. The dress tried on from its cell is
		// saved in slot 1, whose row then shows it; the use button's box wears slot 1 (the row's in-use mark), and the
		// delete button, shown while the panel is open, drops the suit after its box.
		[Fact]
		public void Suits_SaveWearAndDropASuit()
		{
			GUIWardrobeNew screen = OpenWardrobe();
			Click(Cells()[3], "Back");
			Assert.False(Session.Find(screen, "PlayerInfo/Btn/DelBtn").gameObject.activeSelf);
			Click("PlayerInfo/Btn/SuitSwitchButton");
			Assert.True(Session.ServerLogged("recv CS_REQ_AVATAR_SUIT"));
			Assert.True(FrameLoop.Run(() => SuitMgr.GetInstance().suitInfosDic.Count == 2, 10f));
			List<Transform> rows = Session.Shown(screen, "Suit/Grid");
			Assert.Equal(new[] { "1.", "2.", "3.", "4.", "5." }, rows.ConvertAll(row => row.Find("Index").GetComponent<UILabel>().text));
			Assert.True(rows[2].Find("Lock").gameObject.activeSelf);
			Assert.Equal("Reach VIP 3 to unlock.", rows[2].Find("Lock/Tips").GetComponent<UILabel>().text);
			Assert.False(rows[0].Find("Lock").gameObject.activeSelf);
			Assert.True(Session.Find(screen, "PlayerInfo/Btn/DelBtn").gameObject.activeSelf);

			Click("Suit/SaveBtn");
			Assert.Equal("Choose a suit slot first.", BoxText());
			ClickOK();
			Session.Press(rows[0].gameObject);
			Click("Suit/SaveBtn");
			Assert.True(Session.ServerLogged("recv CS_SAVE_AVATAR_SUIT { 1:1 2:[502] }"));
			Assert.True(FrameLoop.Run(() => rows[0].Find("AvtList/Grid").childCount == 1, 10f));
			Assert.Equal(10002, Assert.Single(SuitMgr.GetInstance().suitInfosDic[1].SuitItems).ItemId);

			Click("Suit/UseBtn");
			Assert.Equal("Wear this suit?", BoxText());
			ClickOK();
			Assert.True(Session.ServerLogged("recv CS_PUT_ON_AVATAR_SUIT { 1:1 }"));
			Assert.True(FrameLoop.Run(() => rows[0].Find("Using").gameObject.activeSelf, 10f));
			Assert.False(rows[1].Find("Using").gameObject.activeSelf);

			Click("PlayerInfo/Btn/DelBtn");
			Assert.Equal("Delete suit 1?", BoxText());
			ClickOK();
			Assert.True(Session.ServerLogged("recv CS_DROP_AVATAR_SUIT { 1:1 }"));
			Assert.True(FrameLoop.Run(() => rows[0].Find("AvtList/Grid").childCount == 0, 10f));
			Assert.False(SuitMgr.GetInstance().hasSuitAvt(1));
			Click("PlayerInfo/Btn/SuitSwitchButton");
			CloseWardrobe();
		}

		// The lobby's exchange button (GUIGameMain.OnClickAwardExchange) opens the exchange screen with the
		// server's two prizes; a click on the cloth prize opens the preview, which names and describes it (its baseavatar
		// row) with the exchange's term, dresses its model in the suit, evolved or not by the tab, and lists its suit's two
		// pieces, the cloth first and chosen. Choosing the other piece shows that piece and hides the term, which is the
		// prize's only. Close closes the preview.
		[Fact]
		public void Preview_ShowsAnExchangePrizeAndItsSuit()
		{
			Assert.True(Session.ToLobby("data/replies-wardrobe.json") || Session.InLobby(30f));
			Assert.True(Session.LobbyClick("TopRight/BtnGroup/AwardExchangeBtn"));
			GUIBase exchange = null;
			Assert.True(FrameLoop.Run(() => Session.Find(exchange = DynamicUI.GetInstance().AwardExchangeUI, "Main/Pages/Grid") != null
				&& Session.Find(exchange, "Main/Pages/Grid").childCount == 1 && Session.Find(exchange, "Main/Pages/Grid").GetChild(0).Find("Grid").childCount == 2, 10f));
			Transform prize = Session.Find(exchange, "Main/Pages/Grid").GetChild(0).Find("Grid").GetChild(0).Find("Item");
			Assert.Equal("White Shirt", prize.Find("Name").GetComponent<UILabel>().text);
			Session.Click(prize.gameObject);
			GUIPreview preview = DynamicUI.GetInstance().PreviewUI;
			Assert.True(FrameLoop.Run(() => Text(preview, "Main/Detail/Item/Name") == "White Shirt", 10f));
			Assert.Equal("A plain cotton shirt.", Text(preview, "Main/Detail/Desc"));
			// The item cell and the suit's cells show their name backs.
			Assert.Equal("Common-ItemNameBack", Session.Find(preview, "Main/Detail/Item/NameBack").GetComponent<UISprite>().spriteName);
			Assert.Equal("3 days", Text(preview, "Main/Detail/Time/Label"));
			Assert.True(Session.Find(preview, "Main/Detail/Time").gameObject.activeSelf);
			// The shirt has a special evolution, so the evolved and normal tabs show; the one clicked shows selected. The
			// model wears the suit (the dress, put on last, in the shirt's part), evolved, and each tab dresses it anew.
			UITabcrtlContents evo = Session.Find(preview, "Main/Tab/Evo").GetComponent<UITabcrtlContents>(), normal = Session.Find(preview, "Main/Tab/Normal").GetComponent<UITabcrtlContents>();
			Assert.True(evo.gameObject.activeInHierarchy);
			DancePlayer model = Session.Find(preview, "Avatar").GetComponent<PlayerAvatarBodyCtrl>().AvatarPlayer;
			Assert.Equal(Session.Find(preview, "Avatar/Offset"), model.transform.parent);
			Assert.NotNull(model.ShowAvatars.First(a => a.nAvatarID == 10002).evolutionData);
			Session.Click(normal.gameObject);
			Assert.Equal(UIStateContents.State.Selected, normal.NowState);
			Assert.Null(model.ShowAvatars.First(a => a.nAvatarID == 10002).evolutionData);
			Session.Press(evo.gameObject);
			Assert.Equal(new[] { UIStateContents.State.Selected, UIStateContents.State.Normal }, new[] { evo.NowState, normal.NowState });
			Assert.NotNull(model.ShowAvatars.First(a => a.nAvatarID == 10002).evolutionData);
			Transform suit = Session.Find(preview, "Main/Suit/Grid");
			Assert.Equal(new[] { "White Shirt", "Red Dress" }, new[] { suit.GetChild(0).Find("Name").GetComponent<UILabel>().text, suit.GetChild(1).Find("Name").GetComponent<UILabel>().text });
			Assert.True(suit.GetChild(0).Find("Select").gameObject.activeSelf);
			Assert.Equal("Common-ItemNameBack", suit.GetChild(1).Find("NameBack").GetComponent<UISprite>().spriteName);

			Session.Click(suit.GetChild(1).gameObject);
			Assert.Equal("Red Dress", Text(preview, "Main/Detail/Item/Name"));
			Assert.Equal("An evening dress in red.", Text(preview, "Main/Detail/Desc"));
			Assert.False(Session.Find(preview, "Main/Detail/Time").gameObject.activeSelf);
			Assert.True(suit.GetChild(1).Find("Select").gameObject.activeSelf);
			Assert.False(suit.GetChild(0).Find("Select").gameObject.activeSelf);
			Session.Click(Session.Find(preview, "Main/Close").gameObject);
			Assert.True(FrameLoop.Run(() => !preview.IsCreate(), 10f));
			DynamicUI.GetInstance().ReturnToRootUI();
		}

		// The lobby's training button (GUIGameMain.OnClickTraining) opens the training screen, whose info request
		// fills the star level, the day's trainings and the server's three jobs' levels, limits (the next star level's),
		// costs and experience. The singer at its limit is refused with a tip and nothing is sent; a dancer training takes
		// the result's level and star level, and once the star level's animation ends every job's limit is the new next
		// star level's (3); a model training spends the last one, so the buy button shows, and its box's OK buys
		// trainings. Opened again, the screen's request carries the server's version.
		[Fact]
		public void Training_TrainsAJobAndBuysATraining()
		{
			Assert.True(Session.ToLobby("data/replies-wardrobe.json") || Session.InLobby(30f));
			Assert.True(Session.LobbyClick("Buildings/Training"));
			Assert.True(Session.ServerLogged("recv CS_REQ_TRAIN_INFO { 1:"));
			GUITraining screen = DynamicUI.GetInstance().TrainingUI;
			Assert.True(FrameLoop.Run(() => Text(screen, "Main/Times/Label") == "2/5", 10f));
			Assert.Equal("1", Text(screen, "Main/StarLight/Level"));
			Assert.Equal("1000", Text(screen, "Main/Money/Num"));
			Assert.Equal(new[] { "Lv5", "5/5", "500", "0.0%" }, Job(screen, "Singer"));
			Assert.Equal(new[] { "Lv3", "3/5", "300", "20.0%" }, Job(screen, "Dancer"));
			Assert.Equal(new[] { "Lv1", "1/5", "100", "0.0%" }, Job(screen, "Model"));
			Assert.False(Session.Find(screen, "Main/Times/BuyBtn").gameObject.activeSelf);
			// The player's avatar stands in the screen's avatar view; the dancer's experience bar at its 20 %.
			Assert.True(FrameLoop.Run(() => Session.Find(screen, "Avatar/Offset").childCount == 1, 10f));
			UISlider dancerExp = Session.Find(screen, "Main/Dancer/ExpBar").GetComponent<UISlider>();
			Assert.Equal(0.2f, dancerExp.sliderValue, 3);

			Session.Click(Session.Find(screen, "Main/Singer/TrainBtn").gameObject);
			Assert.True(Shows("Raise your star level to train this job further."));
			Session.Click(Session.Find(screen, "Main/Dancer/TrainBtn").gameObject);
			Assert.True(Session.ServerLogged("recv CS_REQ_START_TRAIN { 1:1 }"));
			Assert.True(FrameLoop.Run(() => Text(screen, "Main/Times/Label") == "1/5" && Text(screen, "Main/Dancer/Lv") == "Lv4", 10f));
			Assert.Equal("40.0%", Text(screen, "Main/Dancer/Exp"));
			Assert.Equal(0.4f, dancerExp.sliderValue, 3);
			Assert.Equal("2", Text(screen, "Main/StarLight/Level"));
			Assert.Equal(2, PlayerControl.GetInstance().ControlPlayer.GetStarLightLevel());
			Assert.True(FrameLoop.Run(() => Text(screen, "Main/Singer/Limit") == "5/10", 5f));
			Assert.Equal("4/10", Text(screen, "Main/Dancer/Limit"));
			Assert.Equal("1/10", Text(screen, "Main/Model/Limit"));
			Assert.Equal(0, Session.ServerLogCount("recv CS_REQ_START_TRAIN { 1:0 }"));

			Session.Click(Session.Find(screen, "Main/Model/TrainBtn").gameObject);
			Assert.True(Session.ServerLogged("recv CS_REQ_START_TRAIN { 1:2 }"));
			Assert.True(FrameLoop.Run(() => Text(screen, "Main/Times/Label") == "0/5", 10f));
			Assert.Equal("20.0%", Text(screen, "Main/Model/Exp"));
			Assert.True(Session.Find(screen, "Main/Times/BuyBtn").gameObject.activeSelf);
			Session.Click(Session.Find(screen, "Main/Times/BuyBtn").gameObject);
			Assert.Equal("Buy 2 trainings for diamonds20?", BoxText());
			ClickOK();
			Assert.True(Session.ServerLogged("recv CS_BUY_TRAIN_COUNT"));
			Assert.True(FrameLoop.Run(() => Text(screen, "Main/Times/Label") == "2/5", 10f));
			Assert.False(Session.Find(screen, "Main/Times/BuyBtn").gameObject.activeSelf);
			Assert.Equal(1, TrainingMgr.GetInstance().buyTimes);

			Session.Click(Session.Find(screen, "Main/CloseBtn").gameObject);
			Assert.True(FrameLoop.Run(() => !screen.IsCreate(), 10f));
			Assert.True(Session.LobbyClick("Buildings/Training"));
			Assert.True(Session.ServerLogged("recv CS_REQ_TRAIN_INFO { 1:7 }"));
			Assert.True(FrameLoop.Run(() => Text(screen, "Main/Times/Label") == "2/5", 10f));
			Session.Click(Session.Find(screen, "Main/CloseBtn").gameObject);
			Assert.True(FrameLoop.Run(() => !screen.IsCreate(), 10f));
		}

		// The lobby's fashion button (GUIGameMain.OnClickFashion) opens the fashion center; its card-frame tab asks
		// for the style's bag and lists the style's three frames with the time left from the server's clock (the owned
		// one 2 days 2 hours: "2 days left", the expired one, the locked one with no end time). Applying the locked one is
		// refused with a box and nothing is sent; the owned one is deleted (the chat tab chosen before the reply) and leaves
		// the card frames; the expired one's rebuy opens the renew panel at the week's price, whose renew and OK send the
		// renewal, and the tab shows the new time.
		[Fact]
		public void FashionCenter_ShowsTimeLeftDeletesAndRenews()
		{
			Assert.True(Session.ToLobby("data/replies-wardrobe.json") || Session.InLobby(30f));
			Assert.True(Session.LobbyClick("Buildings/Fashion"));
			GuiFashionCenter screen = DynamicUI.GetInstance().FashionCenterUI;
			Assert.True(FrameLoop.Run(() => Session.Find(screen, "Main/Tabs/CardFrame") != null, 10f));
			Session.Click(Session.Find(screen, "Main/Tabs/CardFrame").gameObject);
			Assert.True(Session.ServerLogged("recv CS_REQ_FASHION_BAG_INFO { 1:3 }"));
			Transform grid = Session.Find(screen, "Main/Resource/Grid");
			Assert.True(FrameLoop.Run(() => grid.childCount == 3, 10f));
			Assert.Equal("Card Frames", Text(screen, "Main/Resource/Title"));
			Assert.Equal(new[] { "Gold Frame 2 days left", "Silver Frame Expired", "Pink Frame Permanent" }, Frames(grid));
			// A frame held shows its details, and its release hides them.
			GameObject pink = grid.GetChild(2).gameObject;
			pink.SendMessage("OnPress", true);
			Assert.True(FrameLoop.Run(() => Session.Find(screen, "Main/Detail").gameObject.activeSelf, 5f));
			Assert.Equal("Pink Frame", Text(screen, "Main/Detail/Info/Title"));
			Assert.Equal("Permanent", Text(screen, "Main/Detail/Info/Date"));
			pink.SendMessage("OnPress", false);
			Assert.False(Session.Find(screen, "Main/Detail").gameObject.activeSelf);

			Session.Click(grid.GetChild(2).gameObject);
			Session.Click(Session.Find(screen, "Main/ApplyBtn").gameObject);
			Assert.Equal("Unlock this fashion first.", BoxText());
			ClickOK();
			Assert.Equal(0, Session.ServerLogCount("recv CS_APPLY_FASHION_INFO"));

			Session.Click(grid.GetChild(0).gameObject);
			Session.Click(Session.Find(screen, "Main/DelBtn").gameObject);
			Session.Click(Session.Find(screen, "Main/Tabs1/Chat").gameObject);
			Assert.True(Session.ServerLogged("recv CS_DEL_FASHION_INFO { 1:301 }"));
			Session.Press(Session.Find(screen, "Main/Tabs/CardFrame").gameObject);
			Assert.True(FrameLoop.Run(() => grid.childCount == 2, 10f));
			Assert.Equal(new[] { "Silver Frame Expired", "Pink Frame Permanent" }, Frames(grid));

			Transform silver = grid.GetChild(0);
			Assert.False(silver.Find("Rebuy").gameObject.activeSelf);
			Session.Click(silver.gameObject);
			Assert.True(silver.Find("Rebuy").gameObject.activeSelf);
			Session.Click(silver.Find("Rebuy").gameObject);
			GUIRenew renew = DynamicUI.GetInstance().RenewUI;
			Assert.True(FrameLoop.Run(() => Text(renew, "Main/Money/Count") == "10", 10f));
			Session.Click(Session.Find(renew, "Main/RenewBtn").gameObject);
			Assert.Equal("Renew this item?", BoxText());
			ClickOK();
			Assert.True(Session.ServerLogged("recv CS_RENEW_FASHION_INFO { 1:302 2:" + (int)EValidTimeType.WEEK + " }"));
			Assert.Equal("Renewed.", BoxText());
			ClickOK();
			Session.Click(Session.Find(screen, "Main/Tabs/CardFrame").gameObject);
			Assert.True(FrameLoop.Run(() => grid.childCount == 2 && Frames(grid)[0] == "Silver Frame 7 days left", 10f));
			Session.Click(Session.Find(screen, "Main/WardrobeBtn").gameObject);
			Assert.True(FrameLoop.Run(() => !screen.IsCreate() && Cells().Count > 0, 10f));
			CloseWardrobe();
		}

		// Dyeing (data/replies-dye.json: the wardrobe's bag with five red and three green dye balls, no blue, and three
		// dye patterns): the lobby's workshop opens the synth screen, whose dye button opens the dye panel. It lists the
		// bag's dyeable clothes, the two red dresses (the expired white shirt is left out), its ball tips hidden, tries the first on, and once
		// its model is loaded, the model's material shows two colour areas (all the area tabs take clicks); the dye box
		// holds avatardiy's three colours (ids up to 500), and the dress costs 200 gold and one of the three patterns. A
		// colour of blue balls (two a ball times the dress's dye level 2) is refused at the change button: the bag has
		// none. The scarlet's four red balls are shown against the bag's five, its detail lists the cost, and its start
		// asks first (a save binds the dress) and sends the dress with both areas in the scarlet at the brightness and
		// alpha set by the sliders' minus and plus buttons (a step of 1 with no ini brightregulate: brightness 0, alpha 1,
		// a second plus stops at 1; the green ball's button shows its item, words and picture in the ball tips, the pattern's
		// button the pattern's, closed by their close button); the server's refusal shows its message and closes the detail. The list row's item cell shows the dress's count
		// and the cost its balls' pictures (the cost's UIParams). Tried again a step brighter, the server accepts: the
		// detail's ball animations end, the detail closes and the dress keeps the scarlet (no cost left, and the
		// scarlet, now the dress's own colour, costs nothing); a dye is sent at most every 3 s (Send_CSDiyAvatarMsg).
		[Fact]
		public void Dye_SendsTheChangedAreasAndShowsTheServersRefusalThenKeepsTheAcceptedColours()
		{
			Assert.True(Session.ToLobby("data/replies-dye.json"));
			GameObject shown = DynamicUI.GetInstance().SynthUI == null ? null : DynamicUI.GetInstance().SynthUI.GetUIObject();
			Session.Click(Session.Find(DynamicUI.GetInstance().GameMainUI, "GameMainUI/Buildings/Synth").gameObject);
			GUISynth synth = null;
			Assert.True(FrameLoop.Run(() => Session.Find(synth = DynamicUI.GetInstance().SynthUI, "Main/ColorDIYBtn") != null && synth.GetUIObject() != shown, 10f));
			Session.Press(Session.Find(synth, "Main/ColorDIYBtn").gameObject);
			const string Dye = "ColorDIY/Main/";
			UITabCrtl areas = Session.Find(synth, Dye + "Area").GetComponent<UITabCrtl>();
			Assert.True(FrameLoop.Run(() => Session.Shown(synth, Dye + "AvtList/Grid").Count == 2 && areas.CurSelected != null, 10f));
			Assert.Equal("All", areas.CurSelected.name);
			Transform ballInfo = Session.Find(synth, "ColorDIY/BallInfo");
			Assert.False(ballInfo.gameObject.activeInHierarchy);
			Assert.NotEqual(UIStateContents.State.Disable, areas.transform.Find("Area2").GetComponent<UITabcrtlContents>().NowState);
			Assert.Equal(new[] { "Red Dress", "Red Dress" }, Session.Shown(synth, Dye + "AvtList/Grid").ConvertAll(d => d.Find("Name").GetComponent<UILabel>().text));
			Assert.Equal("x1", Session.Shown(synth, Dye + "AvtList/Grid")[0].Find("Count").GetComponent<UILabel>().text);
			Assert.True(FrameLoop.Run(() => Session.ShowsPicture(Session.Find(synth, Dye + "Cost/RedBall/Icon"), "reddyeball_iconpkg"), 5f));
			List<Transform> colours = Session.Shown(synth, Dye + "ColorBox/Grid");
			Assert.Equal(new[] { "0001", "0002", "0003" }, colours.ConvertAll(c => c.name));
			Assert.Equal(new[] { "200", "3/1" }, new[] { Text(synth, Dye + "Cost/Money"), Text(synth, Dye + "Cost/Pattern") });

			Session.Press(colours[2].gameObject);
			Assert.Equal(new[] { "5/0", "3/0", "0/4" }, Balls(synth, Dye + "Cost/"));
			Session.Press(Session.Find(synth, Dye + "ChangeBtn").gameObject);
			Assert.True(FrameLoop.Run(() => Session.TipShown("Not enough dye balls for this colour."), 5f));
			Transform detail = Session.Find(synth, "ColorDIY/Detail");
			Assert.False(detail.gameObject.activeSelf);

			Session.Press(colours[0].gameObject);
			Assert.Equal(new[] { "5/4", "3/0", "0/0" }, Balls(synth, Dye + "Cost/"));
			UISlider brightness = Session.Find(synth, Dye + "Brightness").GetComponent<UISlider>();
			UISlider alpha = Session.Find(synth, Dye + "Alpha").GetComponent<UISlider>();
			Session.Press(Session.Find(synth, Dye + "Brightness/Minus").gameObject);
			Session.Press(Session.Find(synth, Dye + "Alpha/Plus").gameObject);
			Assert.Equal(new[] { 0f, 1f }, new[] { brightness.sliderValue, alpha.sliderValue });
			Session.Press(Session.Find(synth, Dye + "Alpha/Plus").gameObject);
			Assert.Equal(1f, alpha.sliderValue);
			Session.Press(Session.Find(synth, Dye + "Cost/GreenBall").gameObject);
			Assert.True(ballInfo.gameObject.activeSelf);
			Assert.Equal("Green dye ball", Text(synth, "ColorDIY/BallInfo/Item/Name"));
			Assert.Equal("Dyes clothes green.", Text(synth, "ColorDIY/BallInfo/Desc"));
			Assert.True(FrameLoop.Run(() => Session.ShowsPicture(ballInfo.Find("Item/Icon"), "greendyeball_iconpkg"), 5f));
			Session.Press(Session.Find(synth, Dye + "Cost/PatternBall").gameObject);
			Assert.Equal("Lays a dye's colours on clothes.", Text(synth, "ColorDIY/BallInfo/Desc"));
			Assert.True(FrameLoop.Run(() => Session.ShowsPicture(ballInfo.Find("Item/Icon"), "dyepattern_iconpkg"), 5f));
			Session.Press(Session.Find(synth, "ColorDIY/BallInfo/Close").gameObject);
			Assert.False(ballInfo.gameObject.activeSelf);
			Session.Press(Session.Find(synth, Dye + "ChangeBtn").gameObject);
			Assert.True(detail.gameObject.activeSelf);
			Assert.Equal(new[] { "4", "0", "0", "1", "200" }, Balls(synth, "ColorDIY/Detail/").Concat(new[] { Text(synth, "ColorDIY/Detail/Pattern"), Text(synth, "ColorDIY/Detail/Money") }));
			Session.Press(detail.Find("Start").gameObject);
			Assert.Equal("Evolving binds the item.", BoxText());
			ClickOK();
			float sent = Time.realtimeSinceStartup;
			Assert.True(Session.ServerLogged("recv CS_DIY_AVATAR { 1:502 2:{ 2:[{ 1:1 2:1 3:1 4:0 },{ 1:2 2:1 3:1 4:0 }] } }"));
			Assert.True(Shows("Not enough gold, recharge?"));
			Assert.False(detail.gameObject.activeSelf);

			Session.Press(Session.Find(synth, Dye + "Brightness/Plus").gameObject);
			Session.Press(Session.Find(synth, Dye + "ChangeBtn").gameObject);
			FrameLoop.Run(() => Time.realtimeSinceStartup > sent + 3f, 4f);
			Session.Press(detail.Find("Start").gameObject);
			Assert.Equal("Evolving binds the item.", BoxText());
			ClickOK();
			Assert.True(Session.ServerLogged("recv CS_DIY_AVATAR { 1:502 2:{ 2:[{ 1:1 2:1 3:1 4:1 },{ 1:2 2:1 3:1 4:1 }] } }"));
			Assert.True(FrameLoop.Run(() => !detail.gameObject.activeSelf, 5f));
			Assert.Equal(new[] { "5/0", "3/0", "0/0" }, Balls(synth, Dye + "Cost/"));
			Session.Press(colours[0].gameObject);
			Assert.Equal(new[] { "5/0", "3/0", "0/0" }, Balls(synth, Dye + "Cost/"));
			synth.OnSystemKeyReturn();
			synth.OnSystemKeyReturn();
			Assert.True(Session.InLobby(10f));
		}

		// The red, green and blue ball labels under a path.
		static string[] Balls(GUIBase screen, string path)
		{
			return new[] { Text(screen, path + "Red"), Text(screen, path + "Green"), Text(screen, path + "Blue") };
		}

		// Opening the wardrobe tips that an item has expired; the expired white shirt's cell (its expired tag)
		// shows its renew button once chosen. The renew panel asks the mall for the shirt's term prices, and once they
		// are in, it picks the first priced term (a week) at its price and offers no permanent term, which the mall
		// gives no price. The 30-day term shows its price; chosen a second time it is let go (no renew button); the
		// week shows its price again, and with the 30-day term chosen again the panel's renew and its box send the
		// renewal.
		[Fact]
		public void Renew_OffersThePricedTermsAndSendsTheChosenOne()
		{
			OpenWardrobe();
			Assert.True(Session.TipShown("Some items have expired."));
			Transform shirt = Cells()[4];
			Assert.True(shirt.Find("TagGrid/4Overdue").gameObject.activeSelf);
			Assert.False(Cells()[3].Find("TagGrid/4Overdue").gameObject.activeSelf);
			Click(shirt, "Back");
			Assert.True(shirt.Find("Renew").gameObject.activeSelf);
			Click(shirt, "Renew");
			Assert.True(Session.ServerLogged("recv CS_QUERY_MALL_BY_IDS"));
			GUIRenew renew = DynamicUI.GetInstance().RenewUI;
			Assert.True(FrameLoop.Run(() => Text(renew, "Main/Money/Count") == "10", 10f));
			// The renewed item's cell names the shirt; the price's currency icon shows; the item tips are hidden.
			Assert.Equal("White Shirt", Text(renew, "Main/Item/Name"));
			Assert.Equal(GlobalFunction.GetMoneyIcon((int)IxbeLix.NumberType.IB), Session.Find(renew, "Main/Money/Icon").GetComponent<UISprite>().spriteName);
			Assert.False(Session.Find(renew, "Main/ItemTips").gameObject.activeSelf);
			Assert.True(Session.Find(renew, "Main/Time7/Mark").gameObject.activeSelf);
			Assert.True(Session.Find(renew, "Main/Time30").gameObject.activeSelf);
			Assert.False(Session.Find(renew, "Main/TimeForever").gameObject.activeSelf);

			Session.Press(Session.Find(renew, "Main/Time30").gameObject);
			Assert.Equal("30", Text(renew, "Main/Money/Count"));
			Assert.True(Session.Find(renew, "Main/Time30/Mark").gameObject.activeSelf);
			Assert.False(Session.Find(renew, "Main/Time7/Mark").gameObject.activeSelf);
			Session.Press(Session.Find(renew, "Main/Time30").gameObject);
			Assert.False(Session.Find(renew, "Main/RenewBtn").gameObject.activeSelf);
			Assert.False(Session.Find(renew, "Main/Time30/Mark").gameObject.activeSelf);
			Session.Press(Session.Find(renew, "Main/Time7").gameObject);
			Assert.Equal("10", Text(renew, "Main/Money/Count"));
			Session.Press(Session.Find(renew, "Main/Time30").gameObject);
			Assert.Equal("30", Text(renew, "Main/Money/Count"));
			Session.Press(Session.Find(renew, "Main/RenewBtn").gameObject);
			Assert.Equal("Renew this item?", BoxText());
			ClickOK();
			Assert.True(Session.ServerLogged("recv CS_ITEM_RENEW { 1:501 2:" + (int)EValidTimeType.MONTH + " }"));
			Assert.Equal(0, Session.ServerLogCount("recv CS_ITEM_RENEW { 1:501 2:" + (int)EValidTimeType.WEEK + " }"));
			CloseWardrobe();
		}
	}
}
