using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using IxbeLix;
using Legacy26;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	// The lobby's mail, presents, wishes, close friends, lovers, business card, levels, super-star plan, recommend and
	// wedding, answered from data/replies-relations.json.
	public class RelationTests
	{
		// The mail screen's list rows shown, top to bottom.
		static List<MailSingleItem> MailRows(GUIMail screen)
		{
			return Session.Find(screen, "MainUI/Left/MailPanel/MailInfoPanel/Offset").GetComponentsInChildren<MailSingleItem>()
				.Where(row => row.gameObject.activeSelf).OrderBy(row => row.gameObject.name).ToList();
		}

		// With the mail switch on (data/replies-mail.json), the lobby's mail button (MainUIButtonEvent.OnClickMail:
		// MailLogic.OpenUI) opens the mail screen, whose start asks for a page (CS_QUERY_RECIVE_MAIL, the login's page
		// size 9): three rows, newest first, and the newest mail (unread) shown at once from its details (CS_SHOW_MAIL_INFO):
		// title, sender (none named: message 38315), body and the coins attachment. The other row clicked shows its
		// details; the first clicked again is drawn from the kept details without a request. The rows show their titles, senders and
		// unread, read or claimed marks, the item cell its name and count, it and the coins cell their pictures. The receive button claims the attachment
		// (CS_GET_REWARD_BY_MAIL), which marks it taken and shows Received, and the taken mails are saved to the local file
		// the next start reads. Deleting an unclaimed mail asks (232) and is refused (571); the close button leaves.
		[Fact]
		public void Mail_ScreenListsReadsAndClaimsAMail()
		{
			Assert.True(Session.ToLobby("data/replies-relations.json", "data/replies-mail.json") || Session.InLobby(30f));
			MailLogic mail = MailLogic.Instance;
			int queries = Session.ServerLogCount("recv CS_QUERY_RECIVE_MAIL { 1:0 2:9 }");

			Assert.True(Session.LobbyClick("ScaleBtnGroup/ButtonGroup/Panel/Button/ScaleMailButton"));

			GUIMail screen = null;
			Assert.True(FrameLoop.Run(() => (screen = DynamicUI.GetInstance().MailUI) != null && screen.IsCreate() && screen.IsLoaded(), 10f));
			Assert.True(FrameLoop.Run(() => Session.ServerLogCount("recv CS_QUERY_RECIVE_MAIL { 1:0 2:9 }") > queries, 10f));
			UILabel count = Session.Find(screen, "MainUI/Left/MailPanel/MailNumberGroup/FontMailAllNum").GetComponent<UILabel>();
			UILabel title = Session.Find(screen, "MainUI/Right/Top/Style").GetComponent<UILabel>();
			UILabel from = Session.Find(screen, "MainUI/Right/Info1/Label").GetComponent<UILabel>();
			UILabel body = Session.Find(screen, "MainUI/Right/Info2/Label").GetComponent<UILabel>();
			Assert.True(FrameLoop.Run(() => count.text == "3" && MailRows(screen).Count == 3 && title.text == "Welcome", 10f));
			Assert.Equal(new long[] { 502, 501, 500 }, MailRows(screen).Select(row => row.MailID));
			Assert.Equal(300f, Session.Find(screen, "MainUI/Left/MailPanel/MailInfoPanel/HugeDummyBackground").localScale.y);
			Assert.True(Session.ServerLogged("recv CS_SHOW_MAIL_INFO { 1:502 }"));
			Assert.Equal("From: System", from.text);
			Assert.Equal("Coins inside", body.text);
			Assert.Equal("x300", Session.Find(screen, "MainUI/Right/MiddleArea/GiftIcon/Grid/0/Count").GetComponent<UILabel>().text);
			Assert.Equal("Rose", Session.Find(screen, "MainUI/Right/MiddleArea/GiftIcon/Grid/60001/Name").GetComponent<UILabel>().text);
			Assert.Equal("x2", Session.Find(screen, "MainUI/Right/MiddleArea/GiftIcon/Grid/60001/Count").GetComponent<UILabel>().text);
			// The item's and the diamonds' pictures are shown, with their icons, once loaded (each drawing of the details
			// makes new cells, so they are looked up each frame).
			Assert.True(FrameLoop.Run(() => Session.ShowsPicture(Session.Find(screen, "MainUI/Right/MiddleArea/GiftIcon/Grid/60001/Icon"), "rose_iconpkg")
				&& Session.ShowsPicture(Session.Find(screen, "MainUI/Right/MiddleArea/GiftIcon/Grid/0/Icon"), "diamond_iconpkg"), 5f));
			Assert.Equal("A gift", MailRows(screen)[1].transform.Find("Title").GetComponent<UILabel>().text);
			Assert.Equal("Mika", MailRows(screen)[1].transform.Find("Sender").GetComponent<UILabel>().text);
			Assert.True(MailRows(screen)[2].transform.Find("Read").gameObject.activeSelf && !MailRows(screen)[2].transform.Find("Unread").gameObject.activeSelf);

			Session.Click(MailRows(screen)[1].gameObject);
			Assert.True(Session.ServerLogged("recv CS_SHOW_MAIL_INFO { 1:501 }"));
			Assert.True(FrameLoop.Run(() => title.text == "A gift", 10f));
			Assert.Equal("From: Mika", from.text);
			Assert.Equal("For you", body.text);
			int asked = Session.ServerLogCount("recv CS_SHOW_MAIL_INFO { 1:502 }");
			Session.Click(MailRows(screen)[0].gameObject);
			Assert.Equal("Welcome", title.text);
			FrameLoop.Run(() => false, 0.5f);
			Assert.Equal(asked, Session.ServerLogCount("recv CS_SHOW_MAIL_INFO { 1:502 }"));

			GameObject receive = Session.Find(screen, "MainUI/Right/MiddleArea/ReceiveButton").gameObject;
			Assert.True(receive.activeSelf);
			Session.Press(receive);
			Assert.True(Session.ServerLogged("recv CS_GET_REWARD_BY_MAIL { 1:502 }"));
			Assert.True(FrameLoop.Run(() => mail.GetClientMailStateById(502) == (int)MailLogic.ClientMailStateEm.READYTAKE, 10f));
			Assert.True(Session.Find(screen, "MainUI/Right/MiddleArea/Received").gameObject.activeSelf && !receive.activeSelf);
			Assert.True(MailRows(screen)[0].transform.Find("Received").gameObject.activeSelf);
			List<MailLogic.MailDataInfo> saved = mail.ReadMailDataFromConfigDB();
			Assert.Equal(new long[] { 501, 502 }, saved.Select(m => m.mailItem.MailId).OrderBy(id => id));
			Assert.Equal("Welcome", saved.Find(m => m.mailItem.MailId == 502).mailInfoItem.Title);

			mail.ReMoveMailDataInfoItem(500);
			Assert.True(FrameLoop.Run(() => BoxShows("Delete this mail?"), 10f));
			Session.Press(Session.Find(DynamicUI.GetInstance().MessageBoxUI, "Main/OKBtn").gameObject);
			Assert.True(FrameLoop.Run(() => Session.TipShown("Claim the attachment before you delete this mail."), 10f));
			Session.Press(Session.Find(screen, "MainUI/CloseBtn").gameObject);
			Assert.True(FrameLoop.Run(() => DynamicUI.GetInstance().MailUI == null || !DynamicUI.GetInstance().MailUI.IsActive(), 10f));
		}

		// Whether the message box shows this text now (tips shown before it go first).
		static bool BoxShows(string text)
		{
			Transform label = Session.Find(DynamicUI.GetInstance().MessageBoxUI, "Main/TxtMode/Label");
			return MessageBox.Instance.IsShowingMsgBox() && label != null && label.GetComponent<UILabel>().text == text;
		}

		// The wish screen's rows (one a wish, in the list's order) and what each shows: its items' names, counts and
		// line totals (Count × Price).
		static List<Transform> WishRows(GUIBase screen)
		{
			return Session.Shown(screen, "Main/WishList/Table").OrderBy(row => row.name).ToList();
		}

		static string WishText(Transform row)
		{
			return string.Join(", ", Session.Shown(DynamicUI.GetInstance().WishingUI, "Main/WishList/Table/" + row.name + "/Grid").Select(item =>
				item.Find("NewName").GetComponent<UILabel>().text + " x" + item.Find("Count/Count").GetComponent<UILabel>().text + " " + item.Find("Price/Label").GetComponent<UILabel>().text));
		}

		// The own wish screen (nothing in the first commit opens it but a wish made while it is closed, and
		// nothing calls MakeWish: the test opens it through WishingSystem) asks for the open wishes (CS_QUERY_WISH, type
		// NOT_OVER, the first 300) and draws a row for each of the three (the bundle's WishingListPanel under
		// Main/WishList), each with its item, count and line total and the delete button shown to the owner. A wish made
		// from the cart goes out as CS_MAKE_WISH and joins them as a fourth row. A row's delete button asks in a box
		// (message 218), whose OK deletes that wish (CS_DEL_WISH) and takes its row off the list. A row's achieve button
		// (WishingUIEvent.OnAchieve) opens the friend list (friendlist_uipkg) with the three friends; a friend's row
		// (FriendListUIEvent.OnButtonClick) asks that friend to help with the wish (CS_REQUEST_HELP_WISH) and closes the list.
		[Fact]
		public void Wishes_OwnListShowsItsThreeWishesAndDeletesOneByItsButton()
		{
			Assert.True(Session.ToLobby("data/replies-relations.json"));
			WishingSystem wishes = WishingSystem.Instance;
			wishes.CloseWishingUI();

			wishes.OpenWishingUI(PresentSystem.Instance.selfCharId);

			Assert.True(Session.ServerLogged("recv CS_QUERY_WISH { 1:10001 2:0 3:0 4:300 }"));
			GUIBase screen = null;
			Assert.True(FrameLoop.Run(() => (screen = DynamicUI.GetInstance().WishingUI) != null && screen.IsActive() && WishRows(screen).Count == 3, 10f));
			Assert.True(wishes.isSelf);
			Assert.Equal(new[] { "Rose x1 30", "Chocolate x2 14", "Teddy bear x1 60" }, WishRows(screen).Select(WishText));
			Assert.True(WishRows(screen).All(row => row.Find("DelButton").gameObject.activeSelf));
			// A wished item's picture is shown, with its icon, once loaded.
			Transform rose = WishRows(screen)[0].Find("Grid").GetComponentInChildren<WishingItemSummay>().transform.Find("Cloth/Texture");
			Assert.True(FrameLoop.Run(() => Session.ShowsPicture(rose, "rose_iconpkg"), 5f));

			MallItem chocolate = new MallItem();
			chocolate.ItemId = 60002;
			chocolate.Discount = 100;
			ShoppingCartItem cart = new ShoppingCartItem(chocolate);
			cart.Count = 2;
			wishes.MakeWish(new List<ShoppingCartItem> { cart });
			Assert.True(Session.ServerLogged("recv CS_MAKE_WISH { 1:[{ 1:60002 2:2 3:"));
			Assert.True(FrameLoop.Run(() => WishRows(screen).Count == 4, 10f));
			Assert.Equal(4, wishes.UnRealizedWishCount);

			Transform chocolateRow = WishRows(screen).Find(row => WishText(row) == "Chocolate x2 14");
			Session.Click(chocolateRow.Find("DelButton").gameObject);
			Assert.True(FrameLoop.Run(() => BoxShows("Delete this wish?"), 10f));
			Session.Press(Session.Find(DynamicUI.GetInstance().MessageBoxUI, "Main/OKBtn").gameObject);
			Assert.True(Session.ServerLogged("recv CS_DEL_WISH { 1:7003 }"));
			Assert.True(FrameLoop.Run(() => WishRows(screen).Count == 3, 10f));
			Assert.DoesNotContain("Chocolate x2 14", WishRows(screen).Select(WishText));

			Session.Click(WishRows(screen).Find(row => WishText(row) == "Rose x1 30").Find("Achieve/AchieveButton").gameObject);
			GUIBase list = null;
			Assert.True(FrameLoop.Run(() => (list = DynamicUI.GetInstance().FriendListUI) != null && list.IsActive() && Session.Shown(list, "Main/FriendsInfo/Offset").Count == 3, 10f));
			List<Transform> friends = Rows(list, "Main/FriendsInfo/Offset");
			Assert.Equal(new[] { "Mika", "Toru", "Yuki" }, friends.Select(row => row.Find("Player/Name").GetComponent<UILabel>().text).OrderBy(name => name));
			Session.Click(friends.Find(row => row.Find("Player/Name").GetComponent<UILabel>().text == "Toru").Find("Back").gameObject);
			Assert.True(Session.ServerLogged("recv CS_REQUEST_HELP_WISH { 1:20003 2:7001 3:\"Toru\" }"));
			Assert.True(FrameLoop.Run(() => DynamicUI.GetInstance().FriendListUI == null || !DynamicUI.GetInstance().FriendListUI.IsActive(), 5f));
			Session.Click(Session.Find(screen, "Main/CloseBtn").gameObject);
			Assert.True(FrameLoop.Run(() => DynamicUI.GetInstance().WishingUI == null || !DynamicUI.GetInstance().WishingUI.IsActive(), 5f));
		}

		// The rule: fulfilling another player's wish opens its screen with a row for each of its three items (Count ×
		// Price) and the wish's total per currency (Σ Price × Count: currency 1, diamonds, 12×3 + 7×2; currency 2, tickets,
		// 60×2; SimpleMallItem's currency is a Thrift byte) and, once the player's appearance arrives (as the player's
		// card asks for it, CS_SHOW_PLAYER_APPEARANCE_INFO), the player's name; closed and asked again while the open list
		// from that query is kept, it opens again from that list; its ensure button asks in a box (message
		// 216), whose OK fulfils it (CS_OVER_WISH), closes the screen and moves the wish to the realized list.
		[Fact]
		public void Wishes_FulfilAnothersWish_ShowsTheTotalPerCurrency()
		{
			Assert.True(Session.ToLobby("data/replies-relations.json") || Session.InLobby(30f));
			WishingSystem wishes = WishingSystem.Instance;
			wishes.CloseWishingUI();
			wishes.CloseAchieveWishingUI();

			wishes.ShowAchieveWishingUI(20002, 7101);

			Assert.True(Session.ServerLogged("recv CS_QUERY_WISH { 1:20002 2:0 3:0 4:300 }"));
			GUIAchieveWishing screen = null;
			Assert.True(FrameLoop.Run(() => (screen = DynamicUI.GetInstance().AchieveWishingUI) != null && screen.IsActive(), 10f));
			Assert.Equal(new[] { "36", "14", "120" }, Session.Shown(screen, "Main/WishArea/WishList/Grid").Select(row => row.Find("Price/Label").GetComponent<UILabel>().text));
			Assert.Equal("50", Session.Find(screen, "Main/Bottom/MoneyArea/GoldCoin/Label").GetComponent<UILabel>().text);
			Assert.Equal("120", Session.Find(screen, "Main/Bottom/MoneyArea/Ticket/Label").GetComponent<UILabel>().text);
			Assert.Equal("0", Session.Find(screen, "Main/Bottom/MoneyArea/Charm/Label").GetComponent<UILabel>().text);
			wishes.CloseAchieveWishingUI();
			Assert.True(FrameLoop.Run(() => !screen.IsActive(), 5f));
			wishes.ShowAchieveWishingUI(20002, 7101);
			Assert.True(FrameLoop.Run(() => (screen = DynamicUI.GetInstance().AchieveWishingUI) != null && screen.IsActive(), 10f));
			UILabel name = Session.Find(screen, "Main/Top/Info/Name").GetComponent<UILabel>();
			BusinessCardMgr.Instance.Send_CSShowPlayerAppearanceInfo(20002, BusinessCardQueryType.BusinessCard);
			Assert.True(Session.ServerLogged("recv CS_SHOW_PLAYER_APPEARANCE_INFO { 1:20002 2:0 "));
			Assert.True(FrameLoop.Run(() => name.text == "Mika", 10f));
			Assert.True(FrameLoop.Run(() => Session.ShowsPicture(Session.Find(screen, "Main/Top/Info/Photo/PhotoTex"), "playericon201_iconpkg"), 5f));

			Session.Click(Session.Find(screen, "Main/Bottom/Ensure").gameObject);
			Assert.True(FrameLoop.Run(() => BoxShows("Fulfil this wish?"), 10f));
			Session.Press(Session.Find(DynamicUI.GetInstance().MessageBoxUI, "Main/OKBtn").gameObject);
			Assert.True(Session.ServerLogged("recv CS_OVER_WISH { 1:20002 2:7101 }"));
			Assert.True(FrameLoop.Run(() => wishes.RealizedWishCount == 1, 10f));
			Assert.Equal(0, wishes.UnRealizedWishCount);
			Assert.False(screen.IsActive());
			Session.Click(Session.Find(DynamicUI.GetInstance().WishingUI, "Main/CloseBtn").gameObject);
			Assert.True(FrameLoop.Run(() => !DynamicUI.GetInstance().WishingUI.IsActive(), 5f));
		}

		// The active clones under a panel's grid of the friend screen, in the grid's order.
		static List<Transform> Rows(GUIBase screen, string grid)
		{
			return Session.Shown(screen, grid).OrderBy(row => row.localPosition.y * -1).ToList();
		}

		// The award popup's gifts (its cells' names and counts).
		static string AwardNames()
		{
			return string.Join(", ", Session.Shown(DynamicUI.GetInstance().PublicUI, "AwardPanel/List/Grid").Select(cell => cell.Find("Name").GetComponent<UILabel>().text + " " + cell.Find("Count").GetComponent<UILabel>().text));
		}

		// The lobby's friend button (GameMainUILogic.OpenFriend, which calls FriendLogicMain.OpenFriendUI) opens the
		// friend screen on its friends page: a row for each of the three two-way friends of the login's friend list with its
		// intimacy, online first, then by intimacy (Yuki's 8 last). A row clicked is selected and shows its delete button,
		// which asks in a box (message 73) whose OK sends CS_DELETE_FRIEND. Its close-friend tab (03CloseFriend:
		// FriendMainBtnEvent.OnClick, FriendLogicMain.ShowPage) shows the close-friend panel, which asks for the
		// player's close friends (CS_GET_CLOSE_FRIEND_INFOS): a row for each and the first one's level (bestfriend by
		// intimacy), intimacy to the next level, nicknames, words and title (Mika's sex icon). Its award button
		// (CloseFriendPanel.ShowAwardPanel) shows her level's gifts in the award popup, whose claim sends CS_GET_CLOSE_FRIEND_GIFT;
		// Toru's (level 2, levels 1 and 2 taken) previews level 3's gift with the level to reach (39433) and no claim button. A
		// row clicked asks for that friend (CS_GET_CLOSE_FRIEND_INFO) and is the only row selected (the list's tab control
		// reaches the rows' Background tabs); the shown friend clicked again sends nothing, and a
		// friend asked within the re-request interval (the ini's refreshFriendListInterval) is drawn from the cache. The own
		// words typed and saved go out as CS_SAVE_MOOD_WORDS. A third close friend is refused by the limit (newbasecfg's
		// BestFriendMax 2 with no VIP) without a request (nothing on a screen calls the add). The friends tab brings the list back.
		[Fact]
		public void CloseFriends_PanelListsShowsAndAsksAFriend()
		{
			Assert.True(Session.ToLobby("data/replies-relations.json") || Session.InLobby(30f));
			CloseFriendLogicMain close = CloseFriendLogicMain.Instance;
			Assert.True(FrameLoop.Run(() => close.HaveThisCloseFriend(20002) && close.HaveThisCloseFriend(20003), 10f));
			int lists = Session.ServerLogCount("recv CS_GET_CLOSE_FRIEND_INFOS { 1:10001 }");

			Session.Click(Session.FriendButton());
			GUIFriendMain screen = null;
			Assert.True(FrameLoop.Run(() => (screen = DynamicUI.GetInstance().FriendMainUI) != null && screen.IsCreate() && screen.IsLoaded(), 10f));
			const string friends = "MainUI/FriendPanel/FriendsInfo/Offset";
			Assert.True(FrameLoop.Run(() => Rows(screen, friends).Count == 3, 10f));
			Assert.Equal(new[] { "Mika 30", "Toru 15", "Yuki 8" }, Rows(screen, friends).Select(row => row.Find("Player/Name").GetComponent<UILabel>().text + " " + row.Find("FriendValue/Value").GetComponent<UILabel>().text));
			Transform yuki = Rows(screen, friends)[2];
			Assert.False(yuki.Find("DeleteButton").gameObject.activeSelf);
			Session.Click(yuki.Find("Back").gameObject);
			Assert.True(FrameLoop.Run(() => yuki.Find("DeleteButton").gameObject.activeSelf && !Rows(screen, friends)[0].Find("DeleteButton").gameObject.activeSelf, 5f));
			Session.Click(yuki.Find("DeleteButton").gameObject);
			Assert.True(FrameLoop.Run(() => BoxShows("Remove Yuki from your friends?"), 10f));
			Session.Press(Session.Find(DynamicUI.GetInstance().MessageBoxUI, "Main/OKBtn").gameObject);
			Assert.True(Session.ServerLogged("recv CS_DELETE_FRIEND { 1:20005 }"));
			Session.Click(Session.Find(screen, "MainUI/SelectionArea/BtnPanel/Grid/03CloseFriend").gameObject);

			const string grid = "MainUI/CloseFriendPanel/Main/List";
			Assert.True(FrameLoop.Run(() => Session.ServerLogCount("recv CS_GET_CLOSE_FRIEND_INFOS { 1:10001 }") > lists, 10f));
			Assert.True(FrameLoop.Run(() => Rows(screen, grid).Count == 2, 10f));
			Assert.Equal(new[] { "Mika", "Toru" }, Rows(screen, grid).Select(row => row.Find("Name").GetComponent<UILabel>().text));
			Assert.True(Session.Find(screen, "MainUI/CloseFriendPanel").gameObject.activeSelf);
			UILabel title = Session.Find(screen, "MainUI/CloseFriendPanel/Main/Title").GetComponent<UILabel>();
			UILabel value = Session.Find(screen, "MainUI/CloseFriendPanel/Main/Value").GetComponent<UILabel>();
			UILabel words = Session.Find(screen, "MainUI/CloseFriendPanel/Main/FriendWords").GetComponent<UILabel>();
			Assert.True(FrameLoop.Run(() => title.text == "Level 1  Pals", 10f));
			Assert.Equal("520/1000", value.text);
			Assert.Equal("Buddy", Session.Find(screen, "MainUI/CloseFriendPanel/Main/MyNick").GetComponent<UILabel>().text);
			Assert.Equal("Pal", Session.Find(screen, "MainUI/CloseFriendPanel/Main/FriendNick").GetComponent<UILabel>().text);
			Assert.Equal("Let's dance!", words.text);
			Assert.Equal("Common-FemaleIcon", Session.Find(screen, "MainUI/CloseFriendPanel/Main/InfoGroup/InfoPanel/InfoList/1RelationInfo/FriendGroup/Info/Player/Sex").GetComponent<UISprite>().spriteName);
			Session.Press(Session.Find(screen, "MainUI/CloseFriendPanel/Main/AwardBtn").gameObject);
			Assert.True(FrameLoop.Run(() => AwardNames() == "Rose x2, Chocolate x1", 5f));
			Session.Press(Session.Find(DynamicUI.GetInstance().PublicUI, "AwardPanel/GetBtn").gameObject);
			Assert.True(Session.ServerLogged("recv CS_GET_CLOSE_FRIEND_GIFT { 1:20002 2:1 }"));
			Assert.True(FrameLoop.Run(() => Session.TipShown("Close friend gift claimed."), 5f));

			FrameLoop.Run(() => false, FriendLogicMain.Instance.RefreshAttentionListTimeOffSet);
			Session.Click(Rows(screen, grid)[1].Find("Background").gameObject);
			Assert.True(Session.ServerLogged("recv CS_GET_CLOSE_FRIEND_INFO { 1:10001 2:20003 }"));
			Assert.True(FrameLoop.Run(() => title.text == "Level 2  Besties", 10f));
			Assert.Equal("1200/3000", value.text);
			Assert.Equal("See you at the plaza", words.text);
			Session.Press(Session.Find(screen, "MainUI/CloseFriendPanel/Main/AwardBtn").gameObject);
			Assert.True(FrameLoop.Run(() => AwardNames() == "Teddy bear x1", 5f));
			Assert.Equal("Reach close-friend level 3 to claim.", Session.Find(DynamicUI.GetInstance().PublicUI, "AwardPanel/Tips").GetComponent<UILabel>().text);
			Assert.False(Session.Find(DynamicUI.GetInstance().PublicUI, "AwardPanel/GetBtn").gameObject.activeSelf);
			Session.Press(Session.Find(DynamicUI.GetInstance().PublicUI, "AwardPanel/CloseBtn").gameObject);
			int toru = Session.ServerLogCount("recv CS_GET_CLOSE_FRIEND_INFO { 1:10001 2:20003 }");
			Session.Press(Rows(screen, grid)[1].Find("Background").gameObject);
			Session.Click(Rows(screen, grid)[0].Find("Background").gameObject);
			Assert.True(Session.ServerLogged("recv CS_GET_CLOSE_FRIEND_INFO { 1:10001 2:20002 }"));
			Assert.True(FrameLoop.Run(() => title.text == "Level 1  Pals", 10f));
			Assert.Equal(UIStateContents.State.Normal, Rows(screen, grid)[1].Find("Background").GetComponent<UITabcrtlContents>().NowState);
			Session.Press(Rows(screen, grid)[1].Find("Background").gameObject);
			Assert.True(FrameLoop.Run(() => title.text == "Level 2  Besties", 5f));
			Assert.Equal(toru, Session.ServerLogCount("recv CS_GET_CLOSE_FRIEND_INFO { 1:10001 2:20003 }"));

			Session.Type(Session.Find(screen, "MainUI/CloseFriendPanel/Main/MyWords").gameObject, "Dance with me");
			Session.Click(Session.Find(screen, "MainUI/CloseFriendPanel/Main/SaveGroup/Save").gameObject);
			Assert.True(Session.ServerLogged("recv CS_SAVE_MOOD_WORDS { 1:20003 2:\"Dance with me\" }"));

			close.AddCloseFriend(20004, "Rina");
			Assert.True(FrameLoop.Run(() => Session.TipShown("You cannot add more close friends."), 5f));
			Assert.Equal(0, Session.ServerLogCount("recv CS_ADD_CLOSE_FRIEND"));
			Session.Press(Session.Find(screen, "MainUI/SelectionArea/BtnPanel/Grid/01Friends").gameObject);
			Assert.True(FrameLoop.Run(() => Session.Find(screen, "MainUI/FriendPanel/FriendsInfo").gameObject.activeInHierarchy && !Session.Find(screen, "MainUI/CloseFriendPanel").gameObject.activeSelf, 5f));
			screen.OnSystemKeyReturn();
			Assert.True(Session.InLobby(10f));
		}

		// The close-friend page's nickname button (FriendDoubleFunBtnGroup.ShowEditNickNamePanel) opens the
		// nickname panel for the shown friend (Mika) with its cost (newbasecfg's BestFriendCfg, 30 diamonds): a row a bestfriend level with its name for her sex (LV1 Pal, LV2
		// Soulmate, LV3 Twin); her level 1's name is the one in use (tagged), and no row offers a use button (the levels
		// above hers are not reached). The change button with no name typed does nothing; a typed name is confirmed in a
		// box naming the cost (60142), whose OK saves it (CS_SAVE_RELATIONSHIP) and closes the panel. The page's book button opens the
		// close-friend help book on its first tab, the note table's two close-friend notes; the second tab shows the task
		// note, the third (no compose notes) none, and the book's close button hides it.
		[Fact]
		public void CloseFriends_NicknamePanelAndHelpBook()
		{
			Assert.True(Session.ToLobby("data/replies-relations.json") || Session.InLobby(30f));
			Assert.True(FrameLoop.Run(() => CloseFriendLogicMain.Instance.HaveThisCloseFriend(20002), 10f));
			Session.Click(Session.FriendButton());
			GUIFriendMain screen = null;
			Assert.True(FrameLoop.Run(() => (screen = DynamicUI.GetInstance().FriendMainUI) != null && screen.IsCreate() && screen.IsLoaded(), 10f));
			Session.Click(Session.Find(screen, "MainUI/SelectionArea/BtnPanel/Grid/03CloseFriend").gameObject);
			Assert.True(FrameLoop.Run(() => Session.Find(screen, "MainUI/CloseFriendPanel/Main/Title").GetComponent<UILabel>().text == "Level 1  Pals", 10f));
			GameObject panel = Session.Find(screen, "MainUI/CloseFriendPanel/NickName").gameObject;
			Assert.False(panel.activeSelf);

			Session.Click(Session.Find(screen, "Detail/DoubleDetail/CtrlInfo/NickNameBtn").gameObject);
			Assert.True(panel.activeSelf);
			Assert.Equal("30", Session.Find(screen, "MainUI/CloseFriendPanel/NickName/Cost").GetComponent<UILabel>().text);
			Assert.Equal("Common-DiamondIcon", Session.Find(screen, "MainUI/CloseFriendPanel/NickName/CostIcon").GetComponent<UISprite>().spriteName);
			const string grid = "MainUI/CloseFriendPanel/NickName/Grid";
			Assert.Equal(new[] { "LV1 Pal", "LV2 Soulmate", "LV3 Twin" }, Session.Shown(screen, grid).Select(row => row.Find("Level").GetComponent<UILabel>().text + " " + row.Find("Name").GetComponent<UILabel>().text));
			Assert.Equal(new[] { true, false, false }, Session.Shown(screen, grid).Select(row => row.Find("Using").gameObject.activeSelf));
			Assert.All(Session.Shown(screen, grid), row => Assert.False(row.Find("UseBtn").gameObject.activeSelf));

			GameObject change = Session.Find(screen, "MainUI/CloseFriendPanel/NickName/ChangeBtn").gameObject;
			Session.Type(Session.Find(screen, "MainUI/CloseFriendPanel/NickName/Input").gameObject, "");
			Session.Click(change);
			FrameLoop.Run(() => false, 0.5f);
			Assert.False(MessageBox.Instance.IsShowingMsgBox());
			Session.Type(Session.Find(screen, "MainUI/CloseFriendPanel/NickName/Input").gameObject, "Dance buddy");
			Session.Press(change);
			Assert.True(FrameLoop.Run(() => BoxShows("Change the nickname? It costs 30."), 10f));
			Session.Press(Session.Find(DynamicUI.GetInstance().MessageBoxUI, "Main/OKBtn").gameObject);
			Assert.True(Session.ServerLogged("recv CS_SAVE_RELATIONSHIP"));
			Assert.True(Session.ServerLog.Contains("20002") && Session.ServerLog.Contains("\"Dance buddy\""));
			Assert.False(panel.activeSelf);

			GameObject book = Session.Find(screen, "MainUI/CloseFriendPanel/HelpBook").gameObject;
			Assert.False(book.activeSelf);
			Session.Click(Session.Find(screen, "MainUI/CloseFriendPanel/Main/BookBtn").gameObject);
			Assert.True(book.activeSelf);
			const string notes = "MainUI/CloseFriendPanel/HelpBook/Grid";
			Assert.Equal(new[] { "Close friends share a level that grows with intimacy.", "Each level gives the pair new nicknames." }, Session.Shown(screen, notes).Select(note => note.Find("Label").GetComponent<UILabel>().text));
			Session.Press(Session.Find(screen, "MainUI/CloseFriendPanel/HelpBook/Tabs/Tab2").gameObject);
			Assert.Equal(new[] { "Dance together to finish close-friend tasks." }, Session.Shown(screen, notes).Select(note => note.Find("Label").GetComponent<UILabel>().text));
			Session.Press(Session.Find(screen, "MainUI/CloseFriendPanel/HelpBook/Tabs/Tab3").gameObject);
			Assert.Empty(Session.Shown(screen, notes));
			Session.Press(Session.Find(screen, "MainUI/CloseFriendPanel/HelpBook/Close").gameObject);
			Assert.False(book.activeSelf);
			screen.OnSystemKeyReturn();
			Assert.True(Session.InLobby(10f));
		}

		// With no lover, the close-friend page's lover button (FriendDoubleFunBtnGroup.OnClickAddLoverBtn) asks in a
		// box, whose OK proposes to the shown close friend (CS_BE_MY_LOVER), and the server's SC_BE_LOVERS_RESULT makes her
		// the lover. The lover page's wedding button (shown to a lover not yet married; its handler LoverPanel.GotoShopping
		// is called, as this reply file leaves the lover query unanswered: the login asks it too) finds no wedding card in
		// the bag (Bag.UseWeddingItem) and says so. A married player (data/replies-lovers.json: the login's friend type 3 and
		// the lover Rina) opens the friend screen (the lobby's friend button: GameMainUILogic.OpenFriend), whose lover
		// tab (04Lover) shows the lover panel: it asks for the lover (CS_LOVER_INFO) and shows the level of the intimacy
		// (lover's first level from the top whose Exp is at or below 450: 2), the intimacy to the next level and its bar, the level
		// nicknames by sex and the lover's words. The own words saved unchanged send nothing; typed and saved they go out as
		// CS_SAVE_MOOD_WORDS; the heart button sends a heart to the lover (CS_HEART_ADD_BY_ITEM). The couple stands in its
		// panel (public_uipkg's OtherUIMultiPlayerPos anchors); the award button (LoverPanel.ShowAwardPanel) shows level 2's
		// gift, claimed by CS_GET_LOVER_GIFT; the card button opens Rina's card with the couple in its DoubleAvatar. The login's rings mask (CS_YEARS_OF_MARRIED: 5) marks the rings of levels 1 and 3 taken (bit
		// level - 1). The break-up button's box OK'd sends CS_REQ_DELETE_CLOSE_FRIEND for the lover, and the server's result
		// leaves no lover and hides the panel.
		[Fact]
		public void Lovers_ProposeThenThePanelShowsTheLoverSavesWordsAndBreaksUp()
		{
			Assert.True(Session.ToLobby("data/replies-relations.json") || Session.InLobby(30f));
			LoverLogicMain lovers = LoverLogicMain.Instance;
			Assert.True(FrameLoop.Run(() => CloseFriendLogicMain.Instance.HaveThisCloseFriend(20002), 10f));
			Assert.False(lovers.IsHaveLover);
			Session.Click(Session.FriendButton());
			GUIFriendMain page = null;
			Assert.True(FrameLoop.Run(() => (page = DynamicUI.GetInstance().FriendMainUI) != null && page.IsCreate() && page.IsLoaded(), 10f));
			Session.Click(Session.Find(page, "MainUI/SelectionArea/BtnPanel/Grid/03CloseFriend").gameObject);
			GameObject propose = Session.Find(page, "Detail/DoubleDetail/CtrlInfo/LoverBtn").gameObject;
			Assert.True(FrameLoop.Run(() => Session.Find(page, "MainUI/CloseFriendPanel/Main/Title").GetComponent<UILabel>().text == "Level 1  Pals" && propose.activeSelf, 10f));
			Session.Click(propose);
			Assert.True(FrameLoop.Run(() => Session.TipShown("Ask Mika to be your lover?"), 5f));
			Session.Press(Session.Find(DynamicUI.GetInstance().MessageBoxUI, "Main/OKBtn").gameObject);
			Assert.True(Session.ServerLogged("recv CS_BE_MY_LOVER { 1:20002 2:\"Mika\" }"));
			Assert.True(FrameLoop.Run(() => lovers.IsLover(20002), 10f));
			MonoToScript.GetInstance().CallFunctionNoParam("LoverPanel.GotoShopping", null);
			Assert.True(FrameLoop.Run(() => Session.TipShown("You have no wedding card."), 5f));
			Session.Press(Session.Find(DynamicUI.GetInstance().MessageBoxUI, "Main/OKBtn").gameObject);
			page.OnSystemKeyReturn();
			Assert.True(Session.InLobby(10f));

			Assert.True(Session.ToLobby("data/replies-relations.json", "data/replies-lovers.json") || Session.InLobby(30f));
			Assert.True(FrameLoop.Run(() => lovers.IsLover(20004) && lovers.MyWeddingAge == 5, 10f));
			Assert.True(lovers.IsWeddingRingTake(1));
			Assert.False(lovers.IsWeddingRingTake(2));
			Assert.True(lovers.IsWeddingRingTake(3));
			int asked = Session.ServerLogCount("recv CS_LOVER_INFO { 1:10001 }");

			Session.Click(Session.FriendButton());
			GUIFriendMain screen = null;
			Assert.True(FrameLoop.Run(() => (screen = DynamicUI.GetInstance().FriendMainUI) != null && screen.IsCreate() && screen.IsLoaded(), 10f));
			Session.Click(Session.Find(screen, "MainUI/SelectionArea/BtnPanel/Grid/04Lover").gameObject);

			Assert.True(FrameLoop.Run(() => Session.ServerLogCount("recv CS_LOVER_INFO { 1:10001 }") > asked, 10f));
			UILabel level = Session.Find(screen, "MainUI/LoverPanel/Main/Level").GetComponent<UILabel>();
			Assert.True(FrameLoop.Run(() => level.text == "Level 2", 10f));
			Assert.True(Session.Find(screen, "MainUI/LoverPanel").gameObject.activeSelf);
			Assert.Equal("Newlyweds", Session.Find(screen, "MainUI/LoverPanel/Main/Title").GetComponent<UILabel>().text);
			Assert.Equal("450/1000", Session.Find(screen, "MainUI/LoverPanel/Main/Value").GetComponent<UILabel>().text);
			Assert.Equal(0.45f, Session.Find(screen, "MainUI/LoverPanel/Main/Slider").GetComponent<UISlider>().sliderValue);
			Assert.Equal("Darling", Session.Find(screen, "MainUI/LoverPanel/Main/MyNick").GetComponent<UILabel>().text);
			Assert.Equal("Sweetheart", Session.Find(screen, "MainUI/LoverPanel/Main/LoverNick").GetComponent<UILabel>().text);
			Assert.Equal("Forever yours", Session.Find(screen, "MainUI/LoverPanel/Main/LoverWords").GetComponent<UILabel>().text);

			GameObject input = Session.Find(screen, "MainUI/LoverPanel/Main/MyWords").gameObject;
			GameObject save = Session.Find(screen, "MainUI/LoverPanel/Main/SaveGroup/Save").gameObject;
			Session.Type(input, "");
			Session.Click(save);
			FrameLoop.Run(() => false, 0.5f);
			Assert.Equal(0, Session.ServerLogCount("recv CS_SAVE_MOOD_WORDS { 1:20004"));
			Session.Type(input, "See you tonight");
			Session.Press(save);
			Assert.True(Session.ServerLogged("recv CS_SAVE_MOOD_WORDS { 1:20004 2:\"See you tonight\" }"));
			Session.Click(Session.Find(screen, "MainUI/LoverPanel/Main/HeartBtn").gameObject);
			Assert.True(Session.ServerLogged("recv CS_HEART_ADD_BY_ITEM { 1:20004 }"));
			Assert.True(FrameLoop.Run(() => Session.Find(screen, "Detail/DoubleDetail/BodyPanel").GetComponentsInChildren<DancePlayer>(true).Length == 2, 5f));
			Session.Press(Session.Find(screen, "MainUI/LoverPanel/Main/AwardBtn").gameObject);
			Assert.True(FrameLoop.Run(() => AwardNames() == "Teddy bear x1", 5f));
			Session.Press(Session.Find(DynamicUI.GetInstance().PublicUI, "AwardPanel/GetBtn").gameObject);
			Assert.True(Session.ServerLogged("recv CS_GET_LOVER_GIFT { 1:20004 2:2 }"));
			Assert.True(FrameLoop.Run(() => Session.TipShown("Lover gift claimed."), 5f));
			Session.Press(Session.Find(screen, "Detail/DoubleDetail/CtrlInfo/CardBtn").gameObject);
			GUIBusinessCard card = null;
			Assert.True(FrameLoop.Run(() => (card = DynamicUI.GetInstance().BusinessCard) != null && card.IsCreate()
				&& Session.Find(card, "Main/Detail/DoubleAvatar").GetComponentsInChildren<DancePlayer>(true).Length == 2 && !Session.TipShown("Lover gift claimed."), 10f));
			card.OnSystemKeyReturn();

			Session.Click(Session.Find(screen, "Detail/DoubleDetail/CtrlInfo/DeleteBtn").gameObject);
			Assert.True(FrameLoop.Run(() => Session.TipShown("Break up with Rina?"), 5f));
			Session.Press(Session.Find(DynamicUI.GetInstance().MessageBoxUI, "Main/OKBtn").gameObject);
			Assert.True(Session.ServerLogged("recv CS_REQ_DELETE_CLOSE_FRIEND { 1:20004 }"));
			Assert.True(FrameLoop.Run(() => !lovers.IsHaveLover, 10f));
			Assert.False(Session.Find(screen, "MainUI/LoverPanel").gameObject.activeSelf);
			screen.OnSystemKeyReturn();
			Assert.True(Session.InLobby(10f));
		}

		// On the friend screen's close-friend page (opened by the lobby's friend button) the shown friend's card
		// button (FriendDoubleFunBtnGroup.OnClickCardBtn: BusinessCardMgr.ShowBusinessCard) opens the business card screen,
		// which asks for the card (CS_SHOW_BUSINESS_CARD_INFO with the cached version, 0 at first) and shows the server's
		// name, sex icon, level and mood, no add-friend button (a friend), her close-friend tag and a follow button (CS_FOLLOW_FRIEND); its report button opens the report screen, whose send reports the card with the ticked
		// reason and the typed text (CS_PICTURE_REPORT; the server's answer closes it), and its marriage button asks for
		// the marriage card (GUIBusinessCard.OnShowDetailPanel 8, CS_QUERY_MARRY_CARD). The card closed and asked again within the
		// 5 s window is drawn from the cache without a
		// request. After the card query's 2 s send limit the lobby's card button (MainUIButtonEvent.OnOpenBusinessCardUI)
		// opens the own card (the login's popularity level 1, whose popularitylevel row the card's icon reads): no follow
		// button; its popularity button opens the popularity screen at Lv 1; a mood typed in the editor and cancelled is not
		// shown. Its edit button opens the editor (the birthday, none on the card, at 2000-1-1; the city's lookup, which this
		// platform lacks, failed after 2 s), where hiding the place is refused below the VIP level that offers it (vipprivilege's VIP 2; tip, box left
		// unchecked), and the typed mood saved by the done button goes out with only the changed fields, the shown
		// birthday and its sign among them (CS_SAVE_BUSINESS_CARD_INFO); the server's OK closes the editor.
		[Fact]
		public void BusinessCard_AFriendsCardCachedAndTheOwnCardEdited()
		{
			Assert.True(Session.ToLobby("data/replies-relations.json") || Session.InLobby(30f));
			BusinessCardMgr cards = BusinessCardMgr.Instance;
			Session.Click(Session.FriendButton());
			GUIFriendMain friends = null;
			Assert.True(FrameLoop.Run(() => (friends = DynamicUI.GetInstance().FriendMainUI) != null && friends.IsCreate() && friends.IsLoaded(), 10f));
			Session.Click(Session.Find(friends, "MainUI/SelectionArea/BtnPanel/Grid/03CloseFriend").gameObject);
			Assert.True(FrameLoop.Run(() => Session.Find(friends, "MainUI/CloseFriendPanel/Main/Title").GetComponent<UILabel>().text == "Level 1  Pals", 10f));
			int asked = Session.ServerLogCount("recv CS_SHOW_BUSINESS_CARD_INFO { 1:20002");

			Session.Click(Session.Find(friends, "Detail/DoubleDetail/CtrlInfo/CardBtn").gameObject);

			GUIBusinessCard card = null;
			Assert.True(FrameLoop.Run(() => (card = DynamicUI.GetInstance().BusinessCard) != null && card.IsCreate() && card.IsLoaded(), 10f));
			Assert.True(Session.ServerLogged("recv CS_SHOW_BUSINESS_CARD_INFO { 1:20002 2:0 3:0 }"));
			UILabel mood = Session.Find(card, "Main/Card/Mood").GetComponent<UILabel>();
			Assert.True(FrameLoop.Run(() => mood.text == "Let's dance!", 10f));
			Assert.Equal("Mika", Session.Find(card, "Main/Card/Player/Name").GetComponent<UILabel>().text);
			Assert.Equal("Common-FemaleIcon", Session.Find(card, "Main/Card/Player/Sex").GetComponent<UISprite>().spriteName);
			Assert.Equal("LV12", Session.Find(card, "Main/Card/Level").GetComponent<UILabel>().text);
			Assert.Equal("Common-FrameBack050", Session.Find(card, "Main/Card/Bg").GetComponent<UISlicedSprite>().spriteName);
			Assert.Equal(4, cards.GetCardCacheData(20002).ver);
			Assert.False(Session.Find(card, "Main/Detail/AddFriendBtn").gameObject.activeSelf);
			Assert.True(Session.Find(card, "Main/Detail/RelationTag/CloseFriend").gameObject.activeSelf);
			Session.Click(Session.Find(card, "Main/Card/FollowBtn").gameObject);
			Assert.True(Session.ServerLogged("recv CS_FOLLOW_FRIEND { 1:20002 }"));
			Session.Click(Session.Find(card, "Main/Card/ReportBtn").gameObject);
			GUIReport report = null;
			Assert.True(FrameLoop.Run(() => (report = DynamicUI.GetInstance().ReportUI) != null && report.IsCreate() && report.IsLoaded(), 10f));
			Session.Click(Session.Find(report, "Main/Reasons/Cheat").gameObject);
			Session.Type(Session.Find(report, "Main/Input").gameObject, "Fake card");
			Session.Click(Session.Find(report, "Main/SendBtn").gameObject);
			Assert.True(Session.ServerLogged("recv CS_PICTURE_REPORT"));
			string sent = Session.ServerLog.Substring(Session.ServerLog.IndexOf("recv CS_PICTURE_REPORT"));
			sent = sent.Substring(0, sent.IndexOf('\n'));
			foreach (string field in new[] { " 19:[\"0\",\"3\"] ", " 20:20002 ", " 22:\"Fake card\" ", " 24:2 " })
			{
				Assert.True(sent.Contains(field), sent);
			}
			Assert.True(FrameLoop.Run(() => !report.IsCreate(), 5f));

			card.OnSystemKeyReturn();
			Assert.True(FrameLoop.Run(() => !card.IsCreate(), 5f));
			Session.Press(Session.Find(friends, "Detail/DoubleDetail/CtrlInfo/CardBtn").gameObject);
			Assert.True(FrameLoop.Run(() => card.IsCreate() && mood.text == "Let's dance!", 10f));
			Assert.Equal(asked + 1, Session.ServerLogCount("recv CS_SHOW_BUSINESS_CARD_INFO { 1:20002"));
			card.OnSystemKeyReturn();
			Assert.True(FrameLoop.Run(() => !card.IsCreate(), 5f));
			FrameLoop.Run(() => Time.realtimeSinceStartup > cards.GetCardCacheData(20002).lastReqTime, 6f);
			Session.Click(Session.Find(friends, "Detail/DoubleDetail/CtrlInfo/CardBtn").gameObject);
			Assert.True(Session.ServerLogged("recv CS_SHOW_BUSINESS_CARD_INFO { 1:20002 2:4 3:0 }"));
			Assert.True(FrameLoop.Run(() => card.IsCreate() && card.IsLoaded(), 10f));
			Session.Press(Session.Find(card, "Side/MarryBtn").gameObject);
			Assert.True(Session.ServerLogged("recv CS_QUERY_MARRY_CARD { 1:20002 }"));
			Assert.True(Session.Find(card, "LoveLicense").gameObject.activeSelf);
			card.OnSystemKeyReturn();

			friends.OnSystemKeyReturn();
			Assert.True(Session.InLobby(10f));

			FrameLoop.Run(() => false, 2f);
			Assert.True(Session.LobbyClick("PlayerInfo/PlayerIcon"));
			Assert.True(FrameLoop.Run(() => (card = DynamicUI.GetInstance().BusinessCard) != null && card.IsCreate() && card.IsLoaded(), 10f));
			mood = Session.Find(card, "Main/Card/Mood").GetComponent<UILabel>();
			Assert.True(FrameLoop.Run(() => mood.text == "Hi there", 10f));
			Assert.False(Session.Find(card, "Main/Card/FollowBtn").gameObject.activeSelf);
			Assert.False(Session.Find(card, "Main/Card/ReportBtn").gameObject.activeSelf);
			Assert.Equal("Common-FrameBack053", Session.Find(card, "Main/Card/Bg").GetComponent<UISlicedSprite>().spriteName);
			Session.Click(Session.Find(card, "Main/Card/PopBtn").gameObject);
			GUIPopularity popularity = null;
			Assert.True(FrameLoop.Run(() => (popularity = DynamicUI.GetInstance().PopularityUI) != null && popularity.IsCreate() && popularity.IsLoaded(), 10f));
			Assert.Equal("Lv 1", Session.Find(popularity, "Main/Now/Level").GetComponent<UILabel>().text);
			DynamicUI.GetInstance().DestroyUI(GUIDefines.UI_ASSET_ID.PopularityUI);
			Session.Click(Session.Find(card, "Main/Card/EditBtn").gameObject);
			Session.Type(Session.Find(card, "Edit/EditPanel/EditMood/SignName/Input").gameObject, "Not this");
			Session.Click(Session.Find(card, "Edit/EditPanel/Cancel").gameObject);
			Assert.False(Session.Find(card, "Edit/EditPanel").gameObject.activeInHierarchy);
			Assert.Equal("Hi there", mood.text);
			Session.Press(Session.Find(card, "Main/Card/EditBtn").gameObject);
			Assert.True(Session.Find(card, "Edit/EditPanel").gameObject.activeInHierarchy);
			Assert.Equal("2000", Session.Find(card, "Edit/EditPanel/BaseInfo/EditDetail/Edit2/Year").GetComponent<UIInput>().text);
			// One type row per playertag type; the tag itself (Sex 1) is filtered out for this player (Sex 0).
			Assert.Single(Session.Find(card, "Edit/EditPanel/EditMood/Tag/FriendTagPanel/TypeGrid").GetComponentsInChildren<PlayerTagTypeSummary>());
			UILabel city = Session.Find(card, "Edit/EditPanel/BaseInfo/EditDetail/Edit1/Input/CoreLocation").GetComponent<UILabel>();
			Assert.True(FrameLoop.Run(() => city.text == "Location failed", 5f));
			UICheckbox secret = Session.Find(card, "Edit/EditPanel/BaseInfo/EditDetail/Edit1/Checkbox").GetComponent<UICheckbox>();
			Session.Click(secret.gameObject);
			Assert.True(FrameLoop.Run(() => Session.TipShown("Hiding your place needs VIP 2."), 5f));
			Assert.False(secret.isChecked);
			Session.Type(Session.Find(card, "Edit/EditPanel/EditMood/SignName/Input").gameObject, "New moves");
			Session.Click(Session.Find(card, "Edit/EditPanel/Done").gameObject);
			Assert.True(Session.ServerLogged("recv CS_SAVE_BUSINESS_CARD_INFO { 1:{ 5:True 6:0 8:\"" + new System.DateTime(2000, 1, 1) + "\" 9:9 10:\"New moves\" } }"));
			Assert.True(FrameLoop.Run(() => !Session.Find(card, "Edit/EditPanel").gameObject.activeInHierarchy && mood.text == "New moves", 10f));
			card.OnSystemKeyReturn();
			Assert.True(Session.InLobby(10f));
		}

		// The lobby's star-plan button (StarPlanBtn: GUIGameMain.ClickStarPlan) opens the super-star plan screen: a tile for
		// each opensystemguide row, open from its level (the player is level 1: step 1 open, steps 2 and 3 at 10 and 20
		// locked); the first step is selected and its prize asked for (CS_REQ_SUPER_STAR_PRIZE): its name and three
		// currency prizes (bound diamonds, diamonds, gold: each shown as newbasecfg's IconCfg item for its kind) are
		// shown with the claim button. Claiming (CS_SUPER_STAR_RECIEVE_PRIZE) marks the tile finished; a second claim
		// sends nothing. A prize held (GUIStarPlan.OnShowAwardDetail, the item's hold) shows its detail with its count, a
		// plain click does not, and the release hides it (OnHideAwardDetail).
		[Fact]
		public void StarPlan_ScreenShowsTheStepsAPrizeAndClaimsIt()
		{
			Assert.True(Session.ToLobby("data/replies-relations.json") || Session.InLobby(30f));
			StarPlanMgr plan = StarPlanMgr.Instance;
			Assert.True(plan.mNewInfo());

			Session.Click(Session.Find(DynamicUI.GetInstance().GameMainUI, "GameMainUI/LeftBtnGroup/StarPlanBtn").gameObject);

			GUIStarPlan screen = null;
			Assert.True(FrameLoop.Run(() => (screen = DynamicUI.GetInstance().ChatStarPlanUI) != null && screen.IsCreate() && screen.IsLoaded(), 10f));
			List<Transform> steps = Session.Shown(screen, "Main/PlanGrid");
			Assert.Equal(3, steps.Count);
			Assert.False(steps[0].Find("Lock").gameObject.activeSelf);
			Assert.True(steps[1].Find("Lock").gameObject.activeSelf);
			Assert.Equal("Opens at level 10", steps[1].Find("Lock/Label").GetComponent<UILabel>().text);
			Assert.Equal("Opens at level 20", steps[2].Find("Lock/Label").GetComponent<UILabel>().text);
			Assert.True(Session.ServerLogged("recv CS_REQ_SUPER_STAR_PRIZE { 1:1 }"));
			Assert.True(FrameLoop.Run(() => Session.Shown(screen, "Main/awardGrid").Count == 3, 10f));
			Assert.Equal(new[] { "Bound diamond x100", "Diamond x50", "Gold x300" }, Session.Shown(screen, "Main/awardGrid").Select(item => item.Find("Name").GetComponent<UILabel>().text + " " + item.Find("Count").GetComponent<UILabel>().text));
			Assert.Equal(steps[0].Find("Name").GetComponent<UILabel>().text, Session.Find(screen, "Main/DesLabel").GetComponent<UILabel>().text);
			GameObject claim = Session.Find(screen, "Main/GetAwardBt").gameObject;
			Assert.True(claim.activeSelf);
			GameObject detail = Session.Find(screen, "Main/DetailInfo").gameObject;
			Assert.False(detail.activeSelf);
			GameObject diamonds = Session.Shown(screen, "Main/awardGrid")[1].gameObject;
			Session.Click(diamonds);
			Assert.False(detail.activeSelf);
			diamonds.SendMessage("OnPress", true);
			Assert.True(FrameLoop.Run(() => detail.activeSelf, 5f));
			Assert.Equal("x50", Session.Find(screen, "Main/DetailInfo/Item/Count").GetComponent<UILabel>().text);
			diamonds.SendMessage("OnPress", false);
			Assert.False(detail.activeSelf);

			Session.Click(claim);
			Assert.True(Session.ServerLogged("recv CS_SUPER_STAR_RECIEVE_PRIZE { 1:1 }"));
			Assert.True(FrameLoop.Run(() => Session.Shown(screen, "Main/PlanGrid").Count == 3 && Session.Shown(screen, "Main/PlanGrid")[0].Find("Finish").gameObject.activeSelf, 10f));
			Assert.True(Session.TipShown("The super-star prize is yours."));
			Assert.False(plan.mNewInfo());
			Session.Click(claim);
			FrameLoop.Run(() => false, 0.5f);
			Assert.Equal(1, Session.ServerLogCount("recv CS_SUPER_STAR_RECIEVE_PRIZE"));
			screen.OnSystemKeyReturn();
			Assert.True(Session.InLobby(10f));
		}

		// The lobby's recommend button opens the screen, whose start asks for its data (CS_REQ_RECOMMEND_INFO):
		// the player's own code is shown and, with no recommender yet, the enter-a-code group. Its OK button with no code
		// typed tips that a code has only letters and digits; a friend's code typed is named in the confirm box, whose OK
		// sends it (CS_RECOMMEND answered by SC_RECOMMEND_SUCC) and switches to the recommender group with that code.
		// The count group lists the server's three prizes (taken, claimable, in progress with its target): the unreached
		// one only previews its prize with what it takes, the taken one sends nothing, and the claimable one is claimed
		// (CS_RECOMMEND_RECEIVE_PRIZE) and shows taken.
		// The list button lists the three players the player recommended (CS_MY_RECOMMEND_PLAYER) with their levels.
		[Fact]
		public void Recommend_OwnCodeAndAFriendsCodeAccepted()
		{
			Assert.True(Session.ToLobby("data/replies-relations.json"));
			Session.Press(Session.Find(DynamicUI.GetInstance().GameMainUI, "GameMainUI/LeftBtnGroup/mEntertain").gameObject);
			GUIEntertain screen = null;
			Assert.True(FrameLoop.Run(() => (screen = DynamicUI.GetInstance().EntertainUI) != null && screen.IsActive(), 10f));
			Assert.True(Session.ServerLogged("recv CS_REQ_RECOMMEND_INFO { }"));
			UILabel code = Session.Find(screen, "Main/Before/Code").GetComponent<UILabel>();
			Assert.True(FrameLoop.Run(() => code.text == "DANCER01", 10f));
			Assert.True(Session.Find(screen, "Main/Before").gameObject.activeSelf);
			Assert.False(Session.Find(screen, "Main/After").gameObject.activeSelf);

			GameObject ok = Session.Find(screen, "Main/Before/GetBtn").gameObject;
			Session.Click(ok);
			Assert.True(FrameLoop.Run(() => Session.TipShown("A code has only letters and digits."), 5f));
			Assert.True(FrameLoop.Run(() => !Session.TipShown("A code has only letters and digits."), 5f));
			Session.Type(Session.Find(screen, "Main/Before/Input").gameObject, "MIKA0202");
			Session.Press(ok);
			Assert.True(FrameLoop.Run(() => Session.TipShown("Is MIKA0202 your friend's code?"), 5f));
			Assert.Equal(0, Session.ServerLogCount("recv CS_RECOMMEND"));
			Assert.True(FrameLoop.Run(() => MessageBox.Instance.IsShowingMsgBox(), 5f));
			Session.Press(Session.Find(DynamicUI.GetInstance().MessageBoxUI, "Main/OKBtn").gameObject);
			Assert.True(Session.ServerLogged("recv CS_RECOMMEND { 1:\"MIKA0202\" }"));
			Assert.True(FrameLoop.Run(() => Session.Find(screen, "Main/After").gameObject.activeSelf, 10f));
			Assert.False(Session.Find(screen, "Main/Before").gameObject.activeSelf);
			Assert.Equal("MIKA0202", Session.Find(screen, "Main/After/Code").GetComponent<UILabel>().text);
			// The recommender's title (UIPlayerTitle) shows Mika's sex.
			Assert.Equal("Common-FemaleIcon", Session.Find(screen, "Main/After/Player/Sex").GetComponent<UISprite>().spriteName);

			Assert.Equal("3", Session.Find(screen, "Main/CountAward/Now").GetComponent<UILabel>().text);
			List<Transform> prizes = Session.Shown(screen, "Main/CountAward/Grid");
			Assert.Equal(new[] { "x2", "x3", "x1" }, prizes.ConvertAll(p => p.Find("Count").GetComponent<UILabel>().text));
			Assert.True(FrameLoop.Run(() => prizes.ConvertAll(p => p.Find("Icon").GetComponent<UITexture>().mainTexture?.name).SequenceEqual(new[] { "rose_iconpkg", "chocolate_iconpkg", "teddybear_iconpkg" }), 5f));
			Assert.True(prizes[0].Find("Finish").gameObject.activeSelf);
			Assert.False(prizes[1].Find("Mask").gameObject.activeSelf);
			Assert.True(prizes[2].Find("Mask").gameObject.activeSelf);
			Assert.Equal("Invite 5", prizes[2].Find("Mask/Number").GetComponent<UILabel>().text);
			// The level and VIP groups list their prizes the same way (the level's reached 1 of 2, the VIP's 0 of 1), and the
			// recommender's prize row its prize (firstLimitItemContent).
			System.Func<Transform, string, string> text = (cell, path) => cell.Find(path).GetComponent<UILabel>().text;
			Assert.Equal("1", Session.Find(screen, "Main/LevelAward/Now").GetComponent<UILabel>().text);
			Transform level = Assert.Single(Session.Shown(screen, "Main/LevelAward/Grid"));
			Assert.Equal(new[] { "Crystal heart", "x1", "Invite 2" }, new[] { text(level, "Name"), text(level, "Count"), text(level, "Mask/Number") });
			Transform vip = Assert.Single(Session.Shown(screen, "Main/VipAward/Grid"));
			Assert.Equal(new[] { "0", "Flower", "x2" }, new[] { Session.Find(screen, "Main/VipAward/Now").GetComponent<UILabel>().text, text(vip, "Name"), text(vip, "Count") });
			Transform recommenderPrize = Assert.Single(Session.Shown(screen, "Main/After/Prizes"));
			Assert.Equal("Chocolate x4", text(recommenderPrize, "Item/Name") + " " + text(recommenderPrize, "Item/Count"));
			Assert.True(FrameLoop.Run(() => Session.ShowsPicture(level.Find("Icon"), "crystalheart_iconpkg") && Session.ShowsPicture(recommenderPrize.Find("Item/Icon"), "chocolate_iconpkg"), 5f));
			Session.Press(prizes[2].gameObject);
			Assert.Equal("Invite 5 friends to claim this prize", Session.Find(DynamicUI.GetInstance().PublicUI, "AwardPanel/Tips").GetComponent<UILabel>().text);
			Session.Press(prizes[0].gameObject);
			FrameLoop.Run(() => false, 0.5f);
			Assert.Equal(0, Session.ServerLogCount("recv CS_RECOMMEND_RECEIVE_PRIZE"));
			Session.Press(prizes[1].gameObject);
			Assert.True(Session.ServerLogged("recv CS_RECOMMEND_RECEIVE_PRIZE { 1:2 }"));
			Assert.True(FrameLoop.Run(() => prizes[1].Find("Finish").gameObject.activeSelf, 5f));

			Session.Click(Session.Find(screen, "Main/ListBtn").gameObject);
			Assert.True(Session.ServerLogged("recv CS_MY_RECOMMEND_PLAYER"));
			List<Transform> friends = null;
			Assert.True(FrameLoop.Run(() => (friends = Session.Shown(screen, "Main/FriendsList/Grid")).Count == 3, 5f));
			Assert.Equal(new[] { "Sora", "Hana", "Ren" }, friends.ConvertAll(f => f.Find("Player/Name").GetComponent<UILabel>().text));
			Assert.Equal(new[] { "LV 8", "LV 15", "LV 3" }, friends.ConvertAll(f => f.Find("Level").GetComponent<UILabel>().text));
			Session.Click(Session.Find(screen, "Main/FriendsList/CloseBtn").gameObject);
			Assert.False(Session.Find(screen, "Main/FriendsList").gameObject.activeSelf);
			DynamicUI.GetInstance().ReturnToRootUI();
		}
	}
}
