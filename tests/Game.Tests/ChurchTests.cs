using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	// The wedding church from the lobby's wedding-hall building, answered from data/replies-church.json. The
	// tests run in the order they are declared: the first expects a church never shown before (one opened again stands on
	// the old screen until the new one replaces it).
	[TestCaseOrderer("Game.Tests.DeclarationOrderer", "Game.Tests")]
	public class ChurchTests
	{
		// The shown rows (a row holds a Btn) under a list's grid, in page order.
		static List<Transform> Rows(GUIBase screen, string grid)
		{
			return Session.Find(screen, grid).GetComponentsInChildren<Transform>()
				.Where(row => row.gameObject.activeInHierarchy && row.Find("Btn") != null).ToList();
		}

		// The lobby's wedding-hall building (GUIGameMain.OnClickWeddingHall: SweetChurchMgr.OpenSweetChurch) opens the
		// church, whose notice list asks for its first pages (CS_QUERY_WEDDING_NOTICES) and shows the three couples. The
		// first, the player's own, is chosen at once: its card asks for the newlyweds (CS_QUERY_NEWLY_WEDS_INFO, groom then
		// bride), shows their bless count and rank and offers the pin, whose cost box (newbasecfg's top cost) confirmed
		// sends CS_REQ_TOP_SELF_WEDDING_NOTICE and the server's OK is told. Another couple's row clicked offers the bless
		// instead; its cost box confirmed sends CS_REQ_WEDING_BLESS for that couple and the card shows the new count. The
		// enter button lists the weddings going on (CS_QUERY_WEDDING_ROOMS), whose join is limited to one each 2 s.
		[Fact]
		public void Church_ListsNoticesBlessesAndJoinsAWedding()
		{
			Assert.True(Session.ToLobby("data/replies-church.json") || Session.InLobby(30f));
			Session.Click(Session.Find(DynamicUI.GetInstance().GameMainUI, "GameMainUI/Buildings/WeddingHall").gameObject);

			GUISweetChurch screen = null;
			Assert.True(FrameLoop.Run(() => (screen = DynamicUI.GetInstance().SweetChurchUI) != null && screen.IsCreate() && screen.IsLoaded(), 10f));
			Assert.True(Session.ServerLogged("recv CS_QUERY_WEDDING_NOTICES { 1:{ 1:[0,7,14] } }"));
			Assert.True(FrameLoop.Run(() => Rows(screen, "Main/Notice/Panel/Grid").Count == 3, 10f));
			List<Transform> rows = Rows(screen, "Main/Notice/Panel/Grid");
			Assert.Equal("Dancer", rows[0].Find("Male").GetComponent<UILabel>().text);
			Assert.Equal("Aki", rows[0].Find("Female").GetComponent<UILabel>().text);
			Assert.Equal("Mika", rows[1].Find("Male").GetComponent<UILabel>().text);
			Assert.Equal("Rina", rows[1].Find("Female").GetComponent<UILabel>().text);
			Assert.Equal("Kenji", rows[2].Find("Male").GetComponent<UILabel>().text);
			Assert.Equal("Yuki", rows[2].Find("Female").GetComponent<UILabel>().text);

			Assert.True(Session.ServerLogged("recv CS_QUERY_NEWLY_WEDS_INFO { 1:10001 2:20010 }"));
			UILabel bless = Session.Find(screen, "Main/Info/Bless").GetComponent<UILabel>();
			Assert.True(FrameLoop.Run(() => bless.text == "40", 10f));
			Assert.Equal("20", Session.Find(screen, "Main/Info/BlessRank").GetComponent<UILabel>().text);
			Assert.False(Session.Find(screen, "Main/Info/BlessBtn").gameObject.activeSelf);
			Session.Click(Session.Find(screen, "Main/Info/SetTopBtn").gameObject);
			GUIMessageBox box = null;
			Assert.True(FrameLoop.Run(() => (box = DynamicUI.GetInstance().MessageBoxUI) != null && box.GetUIObject() != null && box.GetUIObject().activeSelf, 5f));
			UILabel text = box.GetUIObject().transform.Find("Main/TxtMode/Label").GetComponent<UILabel>();
			Assert.Equal("Pin your wedding notice to the top? It costs 30.", text.text);
			Session.Click(box.GetUIObject().transform.Find("Main/OKBtn").gameObject);
			Assert.True(Session.ServerLogged("recv CS_REQ_TOP_SELF_WEDDING_NOTICE { }"));
			Assert.True(FrameLoop.Run(() => Session.TipShown("Your wedding notice is pinned."), 5f));

			Session.Click(rows[1].Find("Btn").gameObject);
			Assert.True(Session.ServerLogged("recv CS_QUERY_NEWLY_WEDS_INFO { 1:20002 2:20004 }"));
			Assert.True(FrameLoop.Run(() => bless.text == "77", 10f));
			Assert.Equal("5", Session.Find(screen, "Main/Info/BlessRank").GetComponent<UILabel>().text);
			Assert.True(Session.Find(screen, "Main/Info/BlessBtn").gameObject.activeSelf);
			Session.Click(Session.Find(screen, "Main/Info/BlessBtn").gameObject);
			Assert.True(FrameLoop.Run(() => box.GetUIObject().activeSelf && text.text.StartsWith("Bless"), 5f));
			Assert.Equal("Bless this couple for 10 gold? They gain 5 bless points and you 3 thank-you gifts.", text.text);
			Session.Press(box.GetUIObject().transform.Find("Main/OKBtn").gameObject);
			Assert.True(Session.ServerLogged("recv CS_REQ_WEDING_BLESS { 1:20002 2:20004 }"));
			Assert.True(FrameLoop.Run(() => bless.text == "82", 10f));
			// With the couple's looks in (SC_SHOW_PLAYER_APPEARANCE_INFO), the bride's head asks for her card (CS_SHOW_BUSINESS_CARD_INFO).
			Session.Press(Session.Find(screen, "Main/Info/FemaleHead").gameObject);
			Assert.True(Session.ServerLogged("recv CS_SHOW_BUSINESS_CARD_INFO { 1:20004"));
			GUIBusinessCard card = null;
			Assert.True(FrameLoop.Run(() => (card = DynamicUI.GetInstance().BusinessCard) != null && card.IsCreate(), 10f));
			card.OnSystemKeyReturn();

			// The church's rooms: three weddings going on, the first chosen; return goes back to the notices.
			Session.Press(Session.Find(screen, "Main/Notice/EnterChurchBtn").gameObject);
			Assert.True(Session.ServerLogged("recv CS_QUERY_WEDDING_ROOMS"));
			Assert.True(FrameLoop.Run(() => Rows(screen, "Main/Rooms/Panel/Grid").Count == 3, 10f));
			rows = Rows(screen, "Main/Rooms/Panel/Grid");
			Assert.Equal("Mika & Rina", rows[0].Find("Name").GetComponent<UILabel>().text);
			Assert.Equal("5002", rows[1].Find("ID").GetComponent<UILabel>().text);
			Session.Press(Session.Find(screen, "Main/Rooms/EnterMyRoomBtn").gameObject);
			Assert.True(FrameLoop.Run(() => Session.TipShown("You have no wedding room of your own: book a wedding with your lover first."), 5f));
			Session.Click(Session.Find(screen, "Main/ReturnBtn").gameObject);
			Assert.True(Session.Find(screen, "Main/Notice").gameObject.activeSelf);

			// Entered again, the first wedding's join (CS_JOIN_DANCE_ROOM on the wedding channel) clicked twice within
			// 2 s is sent once, and the server seats the guest at Mika and Rina's wedding.
			Session.Press(Session.Find(screen, "Main/Notice/EnterChurchBtn").gameObject);
			Assert.True(FrameLoop.Run(() => Rows(screen, "Main/Rooms/Panel/Grid").Count == 3, 10f));
			int joins = Session.ServerLogCount("recv CS_JOIN_DANCE_ROOM");
			Session.Click(Session.Find(screen, "Main/Rooms/EnterOtherRoomBtn").gameObject);
			Assert.True(Session.ServerLogged("recv CS_JOIN_DANCE_ROOM { 1:5001 2:\"\" 3:1 }"));
			Session.Press(Session.Find(screen, "Main/Rooms/EnterOtherRoomBtn").gameObject);
			FrameLoop.Run(() => false, 0.5f);
			Assert.Equal(joins + 1, Session.ServerLogCount("recv CS_JOIN_DANCE_ROOM"));

			// The wedding room: a guest's gold fireworks (marryfirework's 500 gold) are asked for (CS_REQ_WED_FIREWORKS)
			// and the server's SC_WED_FIREWORKS tells who set them off and adds its bless points to the count.
			GUIBase room = null;
			Assert.True(FrameLoop.Run(() => Session.Find(room = DynamicUI.GetInstance().GetUIBase(GUIDefines.UI_ASSET_ID.MatchRoom), "Main/Top/RoomName") != null, 10f));
			Assert.Equal("Mika & Rina", Session.Find(room, "Main/Top/RoomName").GetComponent<UILabel>().text);
			Assert.True(MatchRoom.Instance.IsWeddingRoom());
			Transform gold = Session.Find(room, "Main/Bottom/ButtonGroup/WeddingGroup/GoldFireBtn");
			Assert.Equal("500", gold.Find("Cost").GetComponent<UILabel>().text);
			UILabel count = Session.Find(room, "Main/Bottom/ButtonGroup/WeddingGroup/Bless/Count").GetComponent<UILabel>();
			int before = int.Parse(count.text);
			Session.Press(gold.gameObject);
			Assert.True(Session.ServerLogged("recv CS_REQ_WED_FIREWORKS { 1:1 }"));
			Assert.True(FrameLoop.Run(() => Session.TipShown("Dancer set off fireworks for the couple: bless +6."), 5f));
			Assert.Equal((before + 6).ToString(), count.text);

			// A guest sees no thanks or photo group before those steps; the bless object, its collider on for a guest, offers
			// the bless (its box: the text alone, the "don't ask again" box shown unticked; CS_REQ_WEDING_BLESS for the
			// couple). Not ticked, the next bless asks again; ticked and confirmed, the one after is sent unasked.
			Assert.False(Session.Find(room, "Main/WeddingGroup/ThankGuest").gameObject.activeInHierarchy);
			Assert.False(Session.Find(room, "Main/WeddingGroup/StepPhoto").gameObject.activeInHierarchy);
			Transform blessObj = Session.Find(room, "Main/Bottom/ButtonGroup/WeddingGroup/Bless");
			Assert.True(blessObj.GetComponent<BoxCollider>().enabled);
			Transform check = box.GetUIObject().transform.Find("Main/CheckBox");
			for (int blessed = 2; blessed <= 3; blessed++)
			{
				Session.Press(blessObj.gameObject);
				Assert.True(FrameLoop.Run(() => box.GetUIObject().activeSelf && text.text.StartsWith("Bless"), 5f));
				Assert.True(check.gameObject.activeSelf && box.GetUIObject().transform.Find("Main/TxtMode").gameObject.activeSelf);
				Assert.False(box.GetUIObject().transform.Find("Main/MoneyMode").gameObject.activeSelf);
				Assert.False(check.GetComponent<UICheckbox>().isChecked);
				if (blessed == 3)
				{
					Session.Click(check.gameObject);
					Assert.True(check.GetComponent<UICheckbox>().isChecked);
				}
				Session.Press(box.GetUIObject().transform.Find("Main/OKBtn").gameObject);
				Assert.True(FrameLoop.Run(() => Session.ServerLogCount("recv CS_REQ_WEDING_BLESS { 1:20002 2:20004 }") == blessed, 5f));
			}
			Session.Press(blessObj.gameObject);
			Assert.True(FrameLoop.Run(() => Session.ServerLogCount("recv CS_REQ_WEDING_BLESS { 1:20002 2:20004 }") == 4, 5f));
			Assert.False(box.GetUIObject().activeSelf);

			// The room's return (the one it gives the public screen) leaves the wedding for the church, and the church's
			// return goes to the lobby.
			Session.PublicReturn();
			Assert.True(Session.ServerLogged("recv CS_EXIT_ROOM"));
			Assert.True(FrameLoop.Run(() => (screen = DynamicUI.GetInstance().SweetChurchUI) != null && screen.IsCreate() && Session.Find(screen, "Main/ReturnBtn") != null, 10f));
			// The bless ranking (rankingtitle row 24) opens the two-player ranking screen; its return comes back to the church.
			System.IO.TextWriter stderr = System.Console.Error;
			System.IO.StringWriter logged = new System.IO.StringWriter();
			System.Console.SetError(logged);
			Session.Press(Session.Find(screen, "Main/Notice/BlessRankBtn").gameObject);
			GUIBase pairs = null;
			Assert.True(FrameLoop.Run(() => (pairs = DynamicUI.GetInstance().GetUIBase(GUIDefines.UI_ASSET_ID.RankingDetailDouble)) != null, 10f));
			// Its list asks for the first page (CS_QUERY_RANK_LIST) and shows the server's three couples; the third chosen asks
			// for the couple's looks (CS_SHOW_PLAYER_APPEARANCE_INFO, ranking kind 7), whose answer shows the pair's buttons.
			Assert.True(Session.ServerLogged("recv CS_QUERY_RANK_LIST { 1:24 2:0 "));
			Transform third = Session.Find(pairs, "Main/ShowArea/NormalPhotoShow/Third");
			Assert.True(FrameLoop.Run(() => third.Find("Score").GetComponent<UILabel>().text == "12 pts", 5f));
			Assert.Equal("Mika", Session.Find(pairs, "Main/ShowArea/NormalPhotoShow/First/Player1/Name").GetComponent<UILabel>().text);
			Assert.Equal("Aki", third.Find("Player2/Name").GetComponent<UILabel>().text);
			Session.Click(third.gameObject);
			Assert.True(Session.ServerLogged("recv CS_SHOW_PLAYER_APPEARANCE_INFO { 1:20006 2:7 3:20008 }"));
			Assert.True(FrameLoop.Run(() => Session.Find(pairs, "Main/PlayArea/BtnGroup/FuncBtn").gameObject.activeSelf, 5f));
			System.Console.SetError(stderr);
			Assert.DoesNotContain("Exception", logged.ToString());
			Session.PublicReturn();
			Assert.True(FrameLoop.Run(() => (screen = DynamicUI.GetInstance().SweetChurchUI) != null && screen.IsCreate() && screen.IsLoaded()
				&& Rows(screen, "Main/Notice/Panel/Grid").Count == 3, 10f));
			Session.Press(Session.Find(screen, "Main/ReturnBtn").gameObject);
			Assert.True(Session.InLobby(10f));
		}

		// The own wedding: the rooms' third row, the player's wedding with Aki, seats him as the groom and leader. The
		// wedding's start button asks to go on (box 39410) and sends CS_NEXT_WEDDING_STEP once, as the server's steps (start to
		// thanks, SC_WEDDING_STEP) come before the 2 s resend; they bring the couple's thanks panel: marrythanking's three gifts with their diamond costs,
		// the chosen gift's candy count and the guests (the room's four less the couple).
		// The 30-diamond gift is refused with the recharge tip (the player has no diamonds), the free one is sent
		// (CS_WEDDING_THANK), closing the panel, and the server's thanks is told with its item.
		[Fact]
		public void Church_OwnWeddingThanksTheGuests()
		{
			Assert.True(Session.ToLobby("data/replies-church.json") || Session.InLobby(30f));
			// A church shown before (the first test's) stands until the new one replaces it.
			GameObject before = DynamicUI.GetInstance().SweetChurchUI == null ? null : DynamicUI.GetInstance().SweetChurchUI.GetUIObject();
			Session.Click(Session.Find(DynamicUI.GetInstance().GameMainUI, "GameMainUI/Buildings/WeddingHall").gameObject);
			GUISweetChurch screen = null;
			Assert.True(FrameLoop.Run(() => (screen = DynamicUI.GetInstance().SweetChurchUI) != null && screen.IsCreate() && screen.IsLoaded()
				&& screen.GetUIObject() != before && Rows(screen, "Main/Notice/Panel/Grid").Count == 3, 10f));
			Session.Press(Session.Find(screen, "Main/Notice/EnterChurchBtn").gameObject);
			Assert.True(FrameLoop.Run(() => Rows(screen, "Main/Rooms/Panel/Grid").Count == 3, 10f));
			Transform own = Rows(screen, "Main/Rooms/Panel/Grid")[2];
			Assert.Equal("Dancer & Aki", own.Find("Name").GetComponent<UILabel>().text);
			FrameLoop.Run(() => false, 2.1f);
			Session.Press(own.Find("Btn").gameObject);
			Session.Press(Session.Find(screen, "Main/Rooms/EnterOtherRoomBtn").gameObject);
			Assert.True(Session.ServerLogged("recv CS_JOIN_DANCE_ROOM { 1:5003 "));

			GUIBase room = null;
			Assert.True(FrameLoop.Run(() => Session.Find(room = DynamicUI.GetInstance().GetUIBase(GUIDefines.UI_ASSET_ID.MatchRoom), "Main/Top/RoomName") != null
				&& Session.Find(room, "Main/Top/RoomName").GetComponent<UILabel>().text == "Dancer & Aki", 10f));
			Transform start = Session.Find(room, "Main/Bottom/ButtonGroup/WeddingGroup/StartButton");
			Assert.True(FrameLoop.Run(() => start.gameObject.activeInHierarchy, 5f));
			// The join answer gives no valid time (field 26), so the wedding's time has come: its title tells it started.
			Assert.Equal("Wedding started", Session.Find(room, "Main/Top/WeddingWaitTime/Title").GetComponent<UILabel>().text);
			Session.Press(start.gameObject);
			GUIMessageBox box = null;
			Assert.True(FrameLoop.Run(() => (box = DynamicUI.GetInstance().MessageBoxUI) != null && box.GetUIObject() != null && box.GetUIObject().activeSelf, 5f));
			Assert.Equal("Go on to the next step: Start the wedding?", box.GetUIObject().transform.Find("Main/TxtMode/Label").GetComponent<UILabel>().text);
			int asked = Session.ServerLogCount("recv CS_NEXT_WEDDING_STEP ");
			Session.Press(box.GetUIObject().transform.Find("Main/OKBtn").gameObject);
			Assert.True(Session.ServerLogged("recv CS_NEXT_WEDDING_STEP { 1:1 }"));
			Transform thanks = Session.Find(room, "Main/WeddingGroup/ThankGuest");
			Assert.True(FrameLoop.Run(() => thanks.gameObject.activeInHierarchy, 10f));
			Assert.Equal(asked + 1, Session.ServerLogCount("recv CS_NEXT_WEDDING_STEP "));
			Assert.Equal(new List<string> { "0", "10", "30" }, new List<string> { "Item1", "Item2", "Item3" }.ConvertAll(item => thanks.Find("Items/" + item + "/Cost").GetComponent<UILabel>().text));
			Assert.Equal("2 guests came to your wedding.", thanks.Find("GuestCount").GetComponent<UILabel>().text);
			Assert.Equal("Thank the guests", start.Find("Label1").GetComponent<UILabel>().text);
			Assert.Equal("1", thanks.Find("Count").GetComponent<UILabel>().text);
			Session.Press(thanks.Find("Items/Item3").gameObject);
			Assert.Equal("30", thanks.Find("Price").GetComponent<UILabel>().text);
			Assert.Equal("20", thanks.Find("Count").GetComponent<UILabel>().text);
			Session.Press(thanks.Find("OKBtn").gameObject);
			Assert.True(Session.TipShown("Not enough diamonds, recharge?"));
			FrameLoop.Run(() => false, 0.5f);
			Assert.Equal(0, Session.ServerLogCount("recv CS_WEDDING_THANK"));
			Assert.True(thanks.gameObject.activeSelf);
			Session.Press(thanks.Find("Items/Item1").gameObject);
			Session.Press(thanks.Find("OKBtn").gameObject);
			Assert.True(Session.ServerLogged("recv CS_WEDDING_THANK { 1:1 2:\"Thank you all for coming to our wedding!\" }"));
			Assert.False(thanks.gameObject.activeSelf);
			// The thanker's name comes from the wedding stage's players (WeddingData.ManName), which no stage here sets up.
			Assert.True(FrameLoop.Run(() => Session.TipShown(" thanked the guests with Rose."), 5f));
			Session.PublicReturn();
			Assert.True(Session.ServerLogged("recv CS_EXIT_ROOM"));
			Assert.True(FrameLoop.Run(() => (screen = DynamicUI.GetInstance().SweetChurchUI) != null && screen.IsCreate() && screen.IsLoaded()
				&& Rows(screen, "Main/Notice/Panel/Grid").Count == 3, 10f));
			Session.Press(Session.Find(screen, "Main/ReturnBtn").gameObject);
			Assert.True(Session.InLobby(10f));
		}
	}
}
