using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using IxbeLix;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	// The tour raid, story, announcement and improvise screens, answered from data/replies-tour.json.
	public class TourTests
	{
		// The screen of the id once the game has created and shown it.
		static T Shown<T>(GUIDefines.UI_ASSET_ID id) where T : GUIBase
		{
			T screen = null;
			Assert.True(FrameLoop.Run(() => (screen = DynamicUI.GetInstance().GetUIBase(id) as T) != null && screen.IsActive(), 10f));
			return screen;
		}

		// The lobby's tour button (GUIGameMain.OnTourRaid) opens the tour raid screen, which asks for its chapters.
		static GUITourRaid OpenTourRaid()
		{
			Assert.True(Session.ToLobby("data/replies-tour.json"));
			// The chapters the game keeps until the next login (released as a relogin does), so that the screen asks.
			TourRaidMgr.GetInstance().ClearCacheData();
			Session.Press(Session.Find(DynamicUI.GetInstance().GameMainUI, "GameMainUI/Buildings/TourRaid").gameObject);
			GUITourRaid screen = Shown<GUITourRaid>(GUIDefines.UI_ASSET_ID.TOURRAID);
			Assert.True(Session.ServerLogged("recv CS_REQ_TOUR_CHAPTER_INFO { 1:0 2:[0] }"));
			return screen;
		}

		// A level icon of the screen's chapter prefab (chapter_01_uipkg), at its offset in the chapter.
		static GameObject LevelIcon(GUITourRaid screen, int offset)
		{
			Transform chapter = Session.Find(screen, "Main/Chapters/Grid/Chapter_01");
			Transform icon = null;
			Assert.True(FrameLoop.Run(() => (icon = chapter.GetComponentsInChildren<Transform>(true).FirstOrDefault(t => t.name == "Level" + offset)) != null, 10f));
			return icon.gameObject;
		}

		static string Label(GUITourRaid screen, string path)
		{
			return Session.Find(screen, path).GetComponent<UILabel>().text;
		}

		// The screen's chapter query is answered with the chapters' passed stages; the current stage is the
		// first one not passed, a stage with no record is locked, and the screen opens on the server's chapter. A
		// click on a stage asks for its details, which the screen shows with the stage's table name and song.
		[Fact]
		public void TourRaid_ChaptersStagesAndStageDetail()
		{
			GUITourRaid screen = OpenTourRaid();
			TourRaidMgr tour = TourRaidMgr.GetInstance();
			Assert.True(FrameLoop.Run(() => tour.GetTourChapterInfo(1) != null, 10f));
			Assert.Equal(102, tour.GetChapterCurrentLevelId(1));
			Assert.Equal(3, tour.GetChapterLevelRank(1, 101));
			Assert.Equal(255, tour.GetChapterLevelRank(1, 103));
			Assert.Equal(-1, tour.GetChapterCurrentLevelId(2));
			Assert.True(FrameLoop.Run(() => Label(screen, "Main/Title") == "Chapter One", 10f));

			Session.Click(LevelIcon(screen, 2));
			Assert.True(Session.ServerLogged("recv CS_REQ_TOUR_RAID_DETAIL { 1:1 2:102 }"));
			Assert.True(FrameLoop.Run(() => tour.currentTourRaidDetail != null && tour.currentTourRaidDetail.RaidId == 102, 10f));
			Assert.True(FrameLoop.Run(() => Label(screen, "Detail/Name") == "Big Stage", 10f));
			Assert.Equal("Stand-in Song", Label(screen, "Detail/Music/Name"));
			Assert.True(Session.Find(screen, "Detail").gameObject.activeSelf);
			// The detail's song: its singer and the stage's mode; the song has no hard chart, so stage 102 (hard) has no
			// stars on the bar.
			Assert.Equal("Stand-in", Label(screen, "Detail/Music/Singer"));
			Assert.Equal("Rhythm", Label(screen, "Detail/Mode"));
			Assert.Equal(0f, Session.Find(screen, "Detail/Music/Difficulty/Foreground").GetComponent<UIFilledSprite>().fillAmount);
		}

		// A drag of the chapter map by one chapter cell shows chapter 2: its name, and the map's back lines
		// (chapterback_NN, one a chapter) load beside the chapters. Chapter 2 has no playable stage, so at the release
		// the map snaps back to chapter 1, which holds the current stage, and tells chapter 2's lock message.
		[Fact]
		public void TourRaid_DragToTheNextChapterShowsIt()
		{
			GUITourRaid screen = OpenTourRaid();
			Assert.True(FrameLoop.Run(() => TourRaidMgr.GetInstance().GetTourChapterInfo(1) != null, 10f));
			Assert.True(FrameLoop.Run(() => Label(screen, "Main/Title") == "Chapter One", 10f));
			// The chapter map (chapter_01's prefab) takes drags from the frame after it is made.
			GameObject map = LevelIcon(screen, 1).transform.parent.parent.gameObject;
			FrameLoop.Step();
			map.SendMessage("OnPress", true);
			map.SendMessage("OnDrag", new Vector2(-400f, 0f));
			Assert.True(FrameLoop.Run(() => Label(screen, "Main/Title") == "Chapter Two", 10f));
			Transform lines = Session.Find(screen, "Main/BackLines");
			Assert.True(FrameLoop.Run(() => lines.childCount == 2, 10f));
			map.SendMessage("OnPress", false);
			Assert.True(Session.TipShown("Clear Chapter One first."));
			Assert.True(FrameLoop.Run(() => Label(screen, "Main/Title") == "Chapter One", 10f));
			Assert.True(FrameLoop.Run(() => Mathf.Abs(Session.Find(screen, "Main/Chapters").localPosition.x) < 0.5f, 5f));
		}

		// The map's back lines (Main/BackLines) follow the chapter map as a drag moves it.
		[Fact]
		public void TourRaid_BackLinesFollowTheDraggedMap()
		{
			GUITourRaid screen = OpenTourRaid();
			Assert.True(FrameLoop.Run(() => Label(screen, "Main/Title") == "Chapter One", 10f));
			GameObject map = LevelIcon(screen, 1).transform.parent.parent.gameObject;
			FrameLoop.Step();
			map.SendMessage("OnPress", true);
			map.SendMessage("OnDrag", new Vector2(-400f, 0f));
			Transform chapters = Session.Find(screen, "Main/Chapters"), lines = Session.Find(screen, "Main/BackLines");
			Assert.True(FrameLoop.Run(() => chapters.localPosition.x < -100f && Mathf.Abs(lines.localPosition.x - chapters.localPosition.x) < 0.5f, 5f));
			map.SendMessage("OnPress", false);
		}

		// The chapter's chest stage asks for the star prizes; the prizes are kept in the order of their stars,
		// claimed, claimable where the chapter's stars reach them and not yet reached above, and the star panel shows
		// the stars against the top prize's, a row a prize. The 9-star row's claim, not reached, is disabled (its
		// collider and button message off) and sends nothing; the 5-star row's claim button claims it: the row shows it
		// claimed.
		[Fact]
		public void TourRaid_StarsGiveStarPrizes()
		{
			GUITourRaid screen = OpenTourRaid();
			TourRaidMgr tour = TourRaidMgr.GetInstance();
			Assert.True(FrameLoop.Run(() => tour.GetTourChapterInfo(1) != null, 10f));
			Session.Click(LevelIcon(screen, 3));
			Assert.True(Session.ServerLogged("recv CS_GET_TOUR_STAR_PRIZE_STATUS { 1:0 2:1 }"));
			Assert.True(FrameLoop.Run(() => tour.GetChapterSLevelAwardList(1) != null, 10f));
			List<TourRaidMgr.TourStarAward> awards = tour.GetChapterSLevelAwardList(1);
			Assert.Equal(new int[] { 1, 3, 5, 9 }, awards.Select(a => a.Prize.Stars));
			Assert.Equal(5, tour.GetChapterStars(1));
			Assert.True(awards[0].IsReceivedAward());
			Assert.True(awards[1].CanShowAwardBtn());
			Assert.True(awards[2].CanShowAwardBtn());
			Assert.True(awards[3].CannotGetAward());
			Assert.True(FrameLoop.Run(() => Label(screen, "StarAward/Count") == "5/9", 10f));
			Assert.Equal(5f / 9f, Session.Find(screen, "StarAward/Bar").GetComponent<UIFilledSprite>().fillAmount, 3);
			Assert.Equal("Earn stars in Chapter 1 for these prizes.", Label(screen, "StarAward/Tips"));
			List<Transform> rows = Session.Shown(screen, "StarAward/Groups");
			Assert.Equal(new string[] { "x1", "x3", "x5", "x9" }, rows.Select(r => r.Find("Stars").GetComponent<UILabel>().text));
			Assert.Equal(new bool[] { true, false, false, false }, rows.Select(r => r.Find("Done").gameObject.activeSelf));

			Assert.False(rows[3].Find("Claim").GetComponent<BoxCollider>().enabled);
			Assert.True(rows[2].Find("Claim").GetComponent<BoxCollider>().enabled);
			Session.Click(rows[3].Find("Claim").gameObject);
			Session.Click(rows[2].Find("Claim").gameObject);
			Assert.True(Session.ServerLogged("recv CS_GET_TOUR_STAR_PRIZE { 1:5 2:1 }"));
			Assert.Equal(1, Session.ServerLogCount("recv CS_GET_TOUR_STAR_PRIZE {"));
			Assert.True(FrameLoop.Run(() => tour.GetTourStarAward(1, 5).IsReceivedAward(), 10f));
			Assert.True(rows[2].Find("Done").gameObject.activeSelf);
			Assert.False(rows[2].Find("Claim").gameObject.activeSelf);
			Assert.False(tour.GetAllAwardOK(1));
		}

		// With no tries left the buy button shows; its click asks for the cost of the day's first purchase
		// from the tour cost table (the box names the tries a purchase gives), and the user's OK buys: the server's new tries and stars are kept and shown.
		[Fact]
		public void TourRaid_BuysATryAtTheCostTablesPrice()
		{
			GUITourRaid screen = OpenTourRaid();
			TourRaidMgr tour = TourRaidMgr.GetInstance();
			Assert.True(FrameLoop.Run(() => tour.GetTourChapterInfo(1) != null, 10f));
			Assert.Equal(0, tour.tourLeftTimes);
			Assert.True(FrameLoop.Run(() => Label(screen, "Main/LeftTimes/Value") == "0/5", 10f));
			Assert.True(Session.Find(screen, "Main/LeftTimes/BuyTimes").gameObject.activeSelf);

			Session.Click(Session.Find(screen, "Main/LeftTimes/BuyTimes").gameObject);
			FieldInfo current = typeof(MessageBox).GetField("m_CurBox", BindingFlags.NonPublic | BindingFlags.Instance);
			object box = null;
			Assert.True(FrameLoop.Run(() => (box = current.GetValue(MessageBox.Instance)) != null && MessageBox.Instance.IsShowingMsgBox(), 10f));
			Assert.Equal("Buy 1 more try for today?", (string)box.GetType().GetField("szInfo").GetValue(box));
			Assert.Equal(20, (int)box.GetType().GetField("iMoneyCount").GetValue(box));
			Assert.Equal(NumberType.IB, (NumberType)box.GetType().GetField("eMoneyType").GetValue(box));
			Session.Click(Session.Find(DynamicUI.GetInstance().MessageBoxUI, "Main/OKBtn").gameObject);
			Assert.True(Session.ServerLogged("recv CS_REQ_BUY_TOUR_TIMES"));
			Assert.True(FrameLoop.Run(() => tour.tourLeftTimes == 1, 10f));
			Assert.Equal(1, tour.buyTourTimes);
			Assert.Equal(10, tour.GetChapterStars(1));
			Assert.Equal("1/5", Label(screen, "Main/LeftTimes/Value"));
			Assert.False(Session.Find(screen, "Main/LeftTimes/BuyTimes").gameObject.activeSelf);
		}

		// A tour stage's start button. With no tries left it starts nothing and asks to buy a try
		// first; after the OK it starts the stage (the tour room's request with the stage), answered with the
		// stage's story; the story screen shows its first line with the player's name in place of the "me" mark, the
		// user's click on the screen shows the next, whose skip button (storyinfo's SkipToSentence 3) ends the story
		// before its third line.
		[Fact]
		public void Story_PlaysTheServersStoryLineByLine()
		{
			GUITourRaid screen = OpenTourRaid();
			TourRaidMgr tour = TourRaidMgr.GetInstance();
			Assert.True(FrameLoop.Run(() => tour.GetTourChapterInfo(1) != null, 10f));
			Assert.True(FrameLoop.Run(() => Label(screen, "Main/Title") == "Chapter One", 10f));
			Session.Click(LevelIcon(screen, 1));
			Assert.True(FrameLoop.Run(() => Label(screen, "Detail/Name") == "First Stage", 10f));
			GameObject start = Session.Find(screen, "Detail/Personal/Start").gameObject;
			int rooms = Session.ServerLogCount("recv CS_CREATE_DANCE_ROOM");
			Session.Click(start);
			Assert.True(FrameLoop.Run(() => BoxText() == "Buy 1 more try for today?" && MessageBox.Instance.IsShowingMsgBox(), 10f));
			Assert.Equal(rooms, Session.ServerLogCount("recv CS_CREATE_DANCE_ROOM"));
			Session.Click(Session.Find(DynamicUI.GetInstance().MessageBoxUI, "Main/OKBtn").gameObject);
			Assert.True(FrameLoop.Run(() => tour.tourLeftTimes == 1, 10f));
			Session.Press(start);
			Assert.True(Session.ServerLogged("recv CS_CREATE_DANCE_ROOM"));
			Assert.True(Session.ServerLogged("8:2 9:101 }"));
			StoryManager story = StoryManager.GetInstance();
			GUIStory storyScreen = Shown<GUIStory>(GUIDefines.UI_ASSET_ID.StoryUI);
			Assert.True(story.IsPlayingStory());
			UILabel line = Session.Find(storyScreen, "Down/Story").GetComponent<UILabel>();
			string me = PlayerControl.GetInstance().GetControlPlayerName();
			Assert.True(FrameLoop.Run(() => line.text == me + ", the lights are on you.", 10f));
			Assert.Equal("Narrator", Session.Find(storyScreen, "Down/Name").GetComponent<UILabel>().text);

			Transform skip = Session.Find(storyScreen, "SkipGuideBtn");
			Assert.False(skip.gameObject.activeSelf);

			Session.Click(Session.Find(storyScreen, "HitBg").gameObject);
			Assert.Equal("The crowd cheers.", line.text);
			Assert.True(skip.gameObject.activeSelf);
			Session.Click(skip.gameObject);
			Assert.True(FrameLoop.Run(() => !story.IsPlayingStory(), 0.5f));
			Assert.NotEqual("The curtain falls.", line.text);
			Assert.False(DynamicUI.GetInstance().IsUICreated(GUIDefines.UI_ASSET_ID.StoryUI));
		}

		// A tour stage played to its pass (data/replies-tourround.json over the tour replies: three tries,
		// the tour room, marks with the tour pass). Stage 102's start creates the tour room, whose start plays the song;
		// the result's TourStatGroup shows the chapter and stage, the pass's two prizes and its three extra ones (exp,
		// popularity, an item; each marked Bonus), named (messages 452, 451, 455, 456, the item's row) and drawn by
		// newbasecfg's IconCfg for their kind (the item by its icon); its claim button, shown
		// once the pass's effect ends, hides when clicked and lets the result be dragged.
		[Fact]
		public void TourRaid_PassedStageShowsItsResult()
		{
			Assert.True(Session.ToLobby("data/replies-tour.json", "data/replies-tourround.json"));
			TourRaidMgr.GetInstance().ClearCacheData();
			Session.Press(Session.Find(DynamicUI.GetInstance().GameMainUI, "GameMainUI/Buildings/TourRaid").gameObject);
			GUITourRaid screen = Shown<GUITourRaid>(GUIDefines.UI_ASSET_ID.TOURRAID);
			Assert.True(FrameLoop.Run(() => TourRaidMgr.GetInstance().tourLeftTimes == 3, 10f));
			Session.Click(LevelIcon(screen, 2));
			Assert.True(FrameLoop.Run(() => Label(screen, "Detail/Name") == "Big Stage", 10f));
			Session.Press(Session.Find(screen, "Detail/Personal/Start").gameObject);
			Assert.True(Session.ServerLogged("8:2 9:102 }"));
			Transform info = PlayedRoundsResult("TourStatGroup");
			Assert.Equal("Chapter One - Big Stage", info.Find("InfoGroup/TitleInfo/ChapterAndRaidName").GetComponent<UILabel>().text);
			Transform prizes = info.Find("AwardGroup/AwardPanel/Grid");
			Assert.Equal(new string[] { "diamonds 120 ", "gold 25 ", "exp 50 Bonus", "popularity 10 Bonus", "Red dye ball 1 Bonus" }, prizes.Cast<Transform>().Select(Prize));
			string[] icons = { "diamond_iconpkg", "gold_iconpkg", "exp_iconpkg", "popularity_iconpkg", "reddyeball_iconpkg" };
			Assert.True(FrameLoop.Run(() => icons.SequenceEqual(prizes.Cast<Transform>().Select(p => p.Find("Icon").GetComponent<UITexture>().mainTexture?.name)), 10f));
			GameObject claim = info.Find("AwardBtn").gameObject;
			Assert.True(FrameLoop.Run(() => claim.activeSelf, 10f));
			Assert.False(info.GetComponent<BoxCollider>().enabled);
			Session.Click(claim);
			Assert.False(claim.activeSelf);
			Assert.True(info.GetComponent<BoxCollider>().enabled);
		}

		// A result prize row: its name, count and, for an extra prize, its Bonus mark.
		static string Prize(Transform p)
		{
			return p.Find("Name").GetComponent<UILabel>().text + " " + p.Find("Count").GetComponent<UILabel>().text + " " + (p.Find("Bonus").gameObject.activeSelf ? "Bonus" : "");
		}

		// The room's start (by its leader) plays the song; the result screen's group for the round (its page, GameResult0)
		// once the marks have shown it.
		static Transform PlayedRoundsResult(string group)
		{
			Assert.True(Session.ClickRoomStart());
			Assert.True(Session.ServerLogged("recv CS_DANCE_FINISH", 40f));
			Assert.True(FrameLoop.Run(() => DynamicUI.GetInstance().PlayStatUI != null && DynamicUI.GetInstance().PlayStatUI.IsCreate(), 20f));
			Transform result = DynamicUI.GetInstance().PlayStatUI.GetUIObject().transform.Find(group);
			Assert.True(FrameLoop.Run(() => result.gameObject.activeSelf, 10f));
			return result.Find("ResultInfoPanel/Grid/GameResult0");
		}

		// The text of the message box shown or waiting to be shown.
		static string BoxText()
		{
			FieldInfo current = typeof(MessageBox).GetField("m_CurBox", BindingFlags.NonPublic | BindingFlags.Instance);
			object box = current.GetValue(MessageBox.Instance);
			return box == null ? null : (string)box.GetType().GetField("szInfo").GetValue(box);
		}

		// The lobby's announcement button (GUIGameMain.OnClickAnnounce) opens the screen, which asks for the gigs. A screen
		// that a test before left open is left first as a user leaves it: its return button closes the detail or the
		// shop, then the screen.
		static GUIAnnounce OpenAnnounce(params string[] replies)
		{
			Assert.True(Session.ToLobby(replies.Length > 0 ? replies : new string[] { "data/replies-tour.json" }));
			GUIBase left = DynamicUI.GetInstance().GetUIBase(GUIDefines.UI_ASSET_ID.AnnounceUI);
			for (int i = 0; i < 3 && left != null && left.IsCreate(); i++)
			{
				Session.Press(Session.Find(left, "Main/Return").gameObject);
			}
			Assert.True(FrameLoop.Run(() => left == null || !left.IsCreate(), 5f));
			Session.Press(Session.Find(DynamicUI.GetInstance().GameMainUI, "GameMainUI/Buildings/Announce").gameObject);
			Assert.True(Session.ServerLogged("recv CS_REQ_ANNOUNCE_INFO"));
			GUIAnnounce screen = Shown<GUIAnnounce>(GUIDefines.UI_ASSET_ID.AnnounceUI);
			return screen;
		}

		// The lobby's announcement button opens the screen, which asks for the gigs; the plays left and the
		// refresh time (hhmm) are shown. A gig's entry opens its details: the reward percentage is picked by the gap
		// between the job level the player's level asks for and the gig's, clamped to 0..the table's largest gap,
		// and the free rooms show used/total. A refresh asks its cost, and the user's OK replaces the gig. The add-times
		// button asks the cost of a play (48010), and the user's OK buys it.
		[Fact]
		public void Announce_RewardByJobLevelGapAndRefresh()
		{
			GUIAnnounce screen = OpenAnnounce();
			AnnounceManager announce = AnnounceManager.getInstance();
			Assert.True(FrameLoop.Run(() => Session.Find(screen, "Main/Times").GetComponent<UILabel>().text == "3", 10f));
			Assert.False(Session.Find(screen, "Main/AddTimes/AddSprite").gameObject.activeSelf);
			Assert.Equal("09:30", Session.Find(screen, "Main/RefreshTime").GetComponent<UILabel>().text);
			Assert.Equal(1, announce.GetFreeCountsCreateRoom());
			UILabel title = Session.Find(screen, "Detail/Title").GetComponent<UILabel>();
			UILabel percent = Session.Find(screen, "Detail/Percent").GetComponent<UILabel>();

			// Job level 4 against 10: a gap of 6, clamped to the table's largest gap 3.
			Session.Click(screen.GetUIItemForGuide(0));
			Assert.Equal("Rooftop Show", title.text);
			Assert.Equal("40%", percent.text);
			Assert.Equal("1/3", Session.Find(screen, "Detail/FreeRooms").GetComponent<UILabel>().text);
			// Job level 9: a gap of 1.
			Session.Click(screen.GetUIItemForGuide(1));
			Assert.Equal("Mall Opening", title.text);
			Assert.Equal("80%", percent.text);

			Session.Click(screen.GetUIItemForGuide(0));
			// The Mall Opening's prizes leave with it: the Rooftop Show has none.
			Assert.Empty(Session.Shown(screen, "Detail/Panel/Awards"));
			Session.Click(Session.Find(screen, "Detail/Refresh").gameObject);
			Assert.True(Session.ServerLogged("recv CS_REFRESH_ANNOUNCE_COST { 1:0 }"));
			Assert.True(FrameLoop.Run(() => BoxText() == "Refresh for 30 coins?" && MessageBox.Instance.IsShowingMsgBox(), 10f));
			Session.Press(Session.Find(DynamicUI.GetInstance().MessageBoxUI, "Main/OKBtn").gameObject);
			Assert.True(Session.ServerLogged("recv CS_REFRESH_ANNOUNCE { 1:0 }"));
			Assert.True(FrameLoop.Run(() => title.text == "Park Concert", 10f));
			Assert.Equal("60%", percent.text);

			Session.Press(Session.Find(screen, "Main/AddTimes").gameObject);
			Assert.True(FrameLoop.Run(() => BoxText() == "Buy 1 more gig play for 40 coins?" && MessageBox.Instance.IsShowingMsgBox(), 10f));
			Session.Press(Session.Find(DynamicUI.GetInstance().MessageBoxUI, "Main/OKBtn").gameObject);
			Assert.True(Session.ServerLogged("recv CS_ADD_ANNOUNCE_TIMES"));
			Assert.True(FrameLoop.Run(() => Session.Find(screen, "Main/Times").GetComponent<UILabel>().text == "4", 10f));
		}

		// A gig taken and danced for its reward. The second gig's entry shows its job limit (a dancer of level
		// 9) and the shared-room bonus (newbasecfg's 20%); its take button creates the gig's room (the gig room type,
		// the gig's mode and level); the room's start plays the song, and the server's marks carry the gig's pass: the
		// result shows the gig's success panel with its name and its three prizes and two extra ones (gig coins, message
		// 735, and an item; marked Bonus) by name and icon.
		[Fact]
		public void Announce_TakenAndDancedForItsReward()
		{
			GUIAnnounce screen = OpenAnnounce();
			Assert.True(FrameLoop.Run(() => Session.Find(screen, "Main/Times").GetComponent<UILabel>().text == "3", 10f));
			Session.Click(screen.GetUIItemForGuide(1));
			Assert.Equal("Mall Opening", Session.Find(screen, "Detail/Title").GetComponent<UILabel>().text);
			Assert.Equal("Needs Dancer level 9", Session.Find(screen, "Detail/Limit").GetComponent<UILabel>().text);
			Assert.Equal("Play with others for 20% more prize.", Session.Find(screen, "Detail/Tips").GetComponent<UILabel>().text);
			// The gig's text and its prizes, the extra one marked Bonus.
			Assert.Equal("Open the new mall.", Session.Find(screen, "Detail/Panel/Desc").GetComponent<UILabel>().text);
			Assert.Equal(new string[] { "Blue dye ball 2 ", "Blue dye ball 1 Bonus" }, Session.Shown(screen, "Detail/Panel/Awards").Select(Prize));
			Session.Click(Session.Find(screen, "Detail/Help").gameObject);
			Assert.True(FrameLoop.Run(() => BoxText() == "Job level 9 of the 10 this gig asks: you earn 80% of its prize." && MessageBox.Instance.IsShowingMsgBox(), 10f));
			Session.Click(Session.Find(DynamicUI.GetInstance().MessageBoxUI, "Main/OKBtn").gameObject);

			Session.Click(Session.Find(screen, "Detail/Go").gameObject);
			Assert.True(Session.ServerLogged("recv CS_CREATE_DANCE_ROOM { 1:\"\" 2:1 5:1 7:\"\" 8:3 }"));
			Assert.True(FrameLoop.Run(() => MatchRoom.Instance.RoomID == 401, 10f));
			Assert.True(MatchRoom.Instance.IsAnnounceRoom());
			Transform info = PlayedRoundsResult("AnnounceSuccessGroup");
			Assert.Equal("Mall Opening", info.Find("InfoGroup/TitleInfo/ChapterAndRaidName").GetComponent<UILabel>().text);
			List<Transform> prizes = new List<Transform>();
			foreach (Transform prize in info.Find("AwardGroup/AwardPanel/Grid"))
			{
				prizes.Add(prize);
			}
			Assert.Equal(new string[] { "bound diamonds 300 ", "diamonds 15 ", "gold 40 ", "gig coins 8 Bonus", "Blue dye ball 1 Bonus" }, prizes.Select(Prize));
			string[] icons = { "bounddiamond_iconpkg", "diamond_iconpkg", "gold_iconpkg", "announcecoin_iconpkg", "bluedyeball_iconpkg" };
			Assert.True(FrameLoop.Run(() => icons.SequenceEqual(prizes.Select(p => p.Find("Icon").GetComponent<UITexture>().mainTexture?.name)), 10f));
		}

		// The announcement screen's shop button asks for the shop's items, named and priced by the shop
		// table; the screen lays them out on the shop's page as they arrive. An item's buy button asks to
		// confirm, and the OK buys it: one fewer in stock and the bought tip. A free refresh is sent at once; with
		// none left, the refresh first asks the user to confirm the server's cost.
		[Fact]
		public void AnnounceShop_ItemsBuyAndFreeThenPaidRefresh()
		{
			GUIAnnounce screen = OpenAnnounce();
			AnnounceShopManager shop = AnnounceShopManager.getInstance();
			Session.Click(Session.Find(screen, "Main/ShopBtn").gameObject);
			Assert.True(Session.ServerLogged("recv CS_REQ_ANNOUNCE_SHOP_ITEMS { 1:-1 }"));
			Assert.True(FrameLoop.Run(() => shop.mItemList.Count == 3, 10f));
			Assert.Equal(new string[] { "Star Cap", "Glow Shoes", "Neon Jacket" }, shop.mItemList.Select(i => i.itemName));
			Assert.Equal(5, shop.mItemList[0].itemCount);
			Transform pages = Session.Find(screen, "Shop/Panel/Grid");
			List<Transform> items = null;
			Assert.True(FrameLoop.Run(() => pages.childCount == 1 && (items = Session.Shown(screen, "Shop/Panel/Grid/" + pages.GetChild(0).name + "/Grid")).Count == 3, 10f));
			Assert.Equal(new string[] { "120", "80", "200" }, items.Select(i => i.Find("Price").GetComponent<UILabel>().text));
			Assert.Equal("1/1", Session.Find(screen, "Shop/Panel/PageIndex").GetComponent<UILabel>().text);
			Assert.Equal("0", Session.Find(screen, "Shop/Panel/Money").GetComponent<UILabel>().text);
			// The first open shows the server's free refreshes left, and not the cost.
			GameObject free = Session.Find(screen, "Shop/Panel/Free").gameObject, manual = Session.Find(screen, "Shop/Panel/Manual").gameObject;
			Assert.True(free.activeSelf && !manual.activeSelf);
			Assert.StartsWith("1/", free.transform.Find("FreeTimes").GetComponent<UILabel>().text);
			// Holding an item's back shows its detail, named from the avatar table; the release hides it.
			Transform detail = Session.Find(screen, "Shop/ItemDetail");
			for (int i = 0; i < 2; i++)
			{
				items[i].Find("Bg").gameObject.SendMessage("OnPress", true);
				Assert.True(FrameLoop.Run(() => detail.gameObject.activeSelf && detail.localScale == Vector3.one, 2f));
				Assert.Equal(new string[] { "Star Cap", "Glow Shoes" }[i], detail.Find("Item/Name").GetComponent<UILabel>().text);
				items[i].Find("Bg").gameObject.SendMessage("OnPress", false);
				Assert.True(FrameLoop.Run(() => !detail.gameObject.activeSelf, 2f));
			}

			Session.Click(items[1].Find("Buy").gameObject);
			Assert.True(FrameLoop.Run(() => BoxText() == "Buy this item?" && MessageBox.Instance.IsShowingMsgBox(), 10f));
			Session.Press(Session.Find(DynamicUI.GetInstance().MessageBoxUI, "Main/OKBtn").gameObject);
			Assert.True(Session.ServerLogged("recv CS_BUY_ANNOUNCE_SHOP_ITEM { 1:1 }"));
			Assert.True(FrameLoop.Run(() => Session.TipShown("Bought."), 10f));
			Assert.Equal(2, shop.mItemList[1].itemCount);

			GameObject refresh = Session.Find(screen, "Shop/Panel/Refresh").gameObject;
			Session.Click(refresh);
			Assert.True(Session.ServerLogged("recv CS_REFRESH_ANNOUNCE_SHOP"));
			Assert.True(FrameLoop.Run(() => shop.mItemList.Count == 1 && shop.mItemList[0].itemName == "Neon Jacket", 10f));
			// The last free refresh spent: the cost shows in place of the free count.
			Assert.True(manual.activeSelf && !free.activeSelf);
			Assert.Equal("50", manual.transform.Find("Cost").GetComponent<UILabel>().text);
			Assert.False(MessageBox.Instance.IsShowingMsgBox());

			// No free refresh left: the user's next click (after the button's click limit) asks to confirm the server's
			// cost first, and the OK refreshes.
			FrameLoop.Run(() => false, CommonHeader.DEFAULT_CLICK_LIMIT_TIME + 0.1f);
			Session.Click(refresh);
			Assert.True(FrameLoop.Run(() => BoxText() == "Refresh for 50 coins?" && MessageBox.Instance.IsShowingMsgBox(), 10f));
			Assert.Equal(1, Session.ServerLogCount("recv CS_REFRESH_ANNOUNCE_SHOP"));
			Session.Click(Session.Find(DynamicUI.GetInstance().MessageBoxUI, "Main/OKBtn").gameObject);
			Assert.True(FrameLoop.Run(() => Session.ServerLogCount("recv CS_REFRESH_ANNOUNCE_SHOP") == 2, 10f));

			// The preview button lists the preview table's sets for her sex, each named, with its rewards, and slides them
			// in over the shop's cells (its item detail shrunk); the shop's return button slides the preview out and the
			// cells back, then the shop out (the dresser shown with it hides) and the gig list back; the screen's shop
			// button opens it again at once, its return closes it again, and the instruction panel's close hides the
			// shop panel with it.
			Transform cells = Session.Find(screen, "Shop/Panel"), setList = Session.Find(screen, "Shop/PreviewGrid"), gigs = Session.Find(screen, "Main/TVList");
			Session.Click(Session.Find(screen, "Shop/Panel/Preview").gameObject);
			Assert.True(FrameLoop.Run(() => setList.localPosition.x == 0f && cells.localPosition.x == 2000f, 2f));
			Assert.Equal(Vector3.zero, Session.Find(screen, "Shop/PreviewDetail").localScale);
			List<Transform> sets = Session.Shown(screen, "Shop/PreviewGrid");
			Assert.Equal(new string[] { "Starry Night set", "Twin Pony look" }, sets.Select(p => p.Find("Name").GetComponent<UILabel>().text));
			Assert.Equal(new string[] { "10011", "10012" }, sets[0].Find("Grid").Cast<Transform>().Where(r => r.gameObject.activeSelf).Select(r => r.name));
			GameObject shopPanel = Session.Find(screen, "Shop").gameObject;
			GameObject dresser = Session.Find(screen, "Shop/Avatar").gameObject;
			Session.Press(Session.Find(screen, "Shop/Avatar/Return").gameObject);
			Assert.True(shop.IsOpen() && dresser.activeSelf);
			Assert.True(FrameLoop.Run(() => setList.localPosition.x == 2000f && cells.localPosition.x == 0f, 2f));
			Session.Press(Session.Find(screen, "Shop/Avatar/Return").gameObject);
			Assert.False(shop.IsOpen() || dresser.activeSelf);
			Assert.True(FrameLoop.Run(() => cells.localPosition.x == 2000f && gigs.localPosition.x == 0f, 2f));
			// Nothing of the shop stays on the gig screen: its return and preview close hide with the dresser (the preview
			// close no longer slides the cells back over the gigs), its refresh, counts and preview button are out with the cells.
			Assert.False(Session.Find(screen, "Shop/Avatar/Return").gameObject.activeInHierarchy);
			Session.Press(Session.Find(screen, "Shop/Avatar/PreviewClose").gameObject);
			Assert.False(FrameLoop.Run(() => cells.localPosition.x != 2000f, 0.5f));
			Transform root = screen.GetUIObject().transform;
			Assert.All(new string[] { "Refresh", "Free/FreeTimes", "Manual/Cost", "Preview" }, b => Assert.InRange(root.InverseTransformPoint(Session.Find(screen, "Shop/Panel/" + b).position).x, 1999f, 2001f));
			Session.Press(Session.Find(screen, "Main/ShopBtn").gameObject);
			Assert.True(shop.IsOpen() && shopPanel.activeSelf && dresser.activeSelf);
			Assert.True(FrameLoop.Run(() => cells.localPosition.x == 0f && gigs.localPosition.x == -2000f, 2f));
			Session.Press(Session.Find(screen, "Shop/Avatar/Return").gameObject);
			Assert.False(shop.IsOpen() || dresser.activeSelf);
			Session.Press(Session.Find(screen, "Main/ShopBtn").gameObject);
			Session.Press(Session.Find(screen, "Main/Help").gameObject);
			Session.Press(Session.Find(screen, "Instruction/Close").gameObject);
			Assert.False(shopPanel.activeSelf || Session.Find(screen, "Instruction").gameObject.activeSelf);

			// A player of the other sex (replies-male.json's login) is shown the set for him, its unisex watch with it.
			screen = OpenAnnounce("data/replies-tour.json", "data/replies-male.json");
			Session.Click(Session.Find(screen, "Main/ShopBtn").gameObject);
			Assert.True(FrameLoop.Run(() => shop.IsOpen() && Session.Find(screen, "Shop").gameObject.activeSelf, 10f));
			Session.Click(Session.Find(screen, "Shop/Panel/Preview").gameObject);
			sets = Session.Shown(screen, "Shop/PreviewGrid");
			Assert.Equal(new string[] { "Stage Suit set" }, sets.Select(p => p.Find("Name").GetComponent<UILabel>().text));
			Assert.Equal(new string[] { "10031", "10032" }, sets[0].Find("Grid").Cast<Transform>().Where(r => r.gameObject.activeSelf).Select(r => r.name));
		}

		// A gig still cooling down (the server's cooldown, with plays left) is not taken: its take button tells
		// the cooldown's own message and creates no room.
		[Fact]
		public void Announce_CoolingGigIsNotTaken()
		{
			GUIAnnounce screen = OpenAnnounce("data/replies-tour.json", "data/replies-gigcd.json");
			Assert.True(FrameLoop.Run(() => Session.Find(screen, "Main/Times").GetComponent<UILabel>().text == "2", 10f));
			Session.Click(screen.GetUIItemForGuide(0));
			Assert.Equal("Park Concert", Session.Find(screen, "Detail/Title").GetComponent<UILabel>().text);
			int rooms = Session.ServerLogCount("recv CS_CREATE_DANCE_ROOM");
			Session.Click(Session.Find(screen, "Detail/Go").gameObject);
			Assert.True(FrameLoop.Run(() => Session.TipShown("This gig is cooling down. Try again soon."), 5f));
			FrameLoop.Run(() => false, 1f);
			Assert.Equal(rooms, Session.ServerLogCount("recv CS_CREATE_DANCE_ROOM"));
		}

		// A gig room entered with no plays left (data/replies-gignoplays.json: the room's creation takes the last
		// one) shows its no-plays tag; the room's setting button opens the gig screen, whose add-times button buys a play
		// at the box's OK, and back in the room the tag is gone.
		[Fact]
		public void Announce_PlaysBoughtFromTheGigRoomHideItsNoPlaysTag()
		{
			GUIAnnounce screen = OpenAnnounce("data/replies-tour.json", "data/replies-gignoplays.json");
			Assert.True(FrameLoop.Run(() => Session.Find(screen, "Main/Times").GetComponent<UILabel>().text == "3", 10f));
			Session.Click(screen.GetUIItemForGuide(1));
			Session.Click(Session.Find(screen, "Detail/Go").gameObject);
			GUIMatchRoom room = Shown<GUIMatchRoom>(GUIDefines.UI_ASSET_ID.MatchRoom);
			Assert.True(MatchRoom.Instance.IsAnnounceRoom());
			GameObject tag = Session.Find(room, "Main/Bottom/ButtonGroup/GameGroup/Info/NoTimesTag").gameObject;
			Assert.True(tag.activeInHierarchy);

			Session.Click(Session.Find(room, "Main/Top/SceneSetupGroup/SetupBtn").gameObject);
			screen = Shown<GUIAnnounce>(GUIDefines.UI_ASSET_ID.AnnounceUI);
			Session.Press(Session.Find(screen, "Main/AddTimes").gameObject);
			Assert.True(FrameLoop.Run(() => BoxText() == "Buy 1 more gig play for 40 coins?" && MessageBox.Instance.IsShowingMsgBox(), 10f));
			Session.Press(Session.Find(DynamicUI.GetInstance().MessageBoxUI, "Main/OKBtn").gameObject);
			Assert.True(FrameLoop.Run(() => Session.Find(screen, "Main/Times").GetComponent<UILabel>().text == "4", 10f));
			Session.Press(Session.Find(screen, "Main/Return").gameObject);
			Assert.True(FrameLoop.Run(() => !screen.IsCreate() && room.IsActive(), 5f));
			Assert.False(tag.activeSelf);
		}

		// The lobby's improvise button (MainUIButtonEvent.OnOpenImpromptu, RandomTaskManager.openAndCloseHandler) opens
		// the screen, on the server's task info the first time; a user still on it (after the test before) goes on there.
		static GUIRandomTask OpenImprovise()
		{
			Assert.True(Session.ToLobby("data/replies-tour.json"));
			if (RandomTaskManager.getInstance().panel == null)
			{
				Assert.True(Session.LobbyClick("LeftBtnGroup/ImpromptuBtn"));
			}
			return Shown<GUIRandomTask>(GUIDefines.UI_ASSET_ID.RandomTaskUI);
		}

		// The improvise screen opens on the server's task info (plays left, coupons, the current task with
		// its table name); the skip button asks to pay the first config row's price and the user's OK passes the
		// task, leaving none (message 49021); the begin button draws the next: the reel spins (a second click while it
		// runs sends nothing) and stops on the server's task, which the screen then shows; the buy button asks the
		// server's price for more plays, and the user's OK buys them.
		[Fact]
		public void Improvise_QuickPassAtTheFirstRowsPriceAndBuyPlays()
		{
			GUIRandomTask screen = OpenImprovise();
			RandomTaskManager tasks = RandomTaskManager.getInstance();
			Assert.True(Session.ServerLogged("recv CS_REQ_IMPROVISE_INFO"));
			Assert.True(FrameLoop.Run(() => Session.Find(screen, "Main/Num").GetComponent<UILabel>().text == "2", 10f));
			Assert.Equal("150", Session.Find(screen, "Main/Coupon").GetComponent<UILabel>().text);
			Assert.Equal(2001, tasks.mCurrSelectTaskData.mCourTaskData.CourseId);
			Assert.Equal("Crowd pleaser", screen.mRandomTaskSubPanel.mName.text);
			// The player's own model stands in the screen's avatar view.
			Assert.NotNull(Session.Find(screen, "PlayerInfo/Offset").GetComponentInChildren<DancePlayer>());

			Session.Click(Session.Find(screen, "Main/QuickPass").gameObject);
			Assert.True(FrameLoop.Run(() => BoxText() == "Skip this task for 25 coins?" && MessageBox.Instance.IsShowingMsgBox(), 10f));
			Session.Press(Session.Find(DynamicUI.GetInstance().MessageBoxUI, "Main/OKBtn").gameObject);
			Assert.True(Session.ServerLogged("recv CS_QUICK_PASS_IMPROVISE_TASK"));
			Assert.True(FrameLoop.Run(() => tasks.mCurrSelectTaskData == null, 10f));
			Assert.Equal("", screen.mRandomTaskSubPanel.mName.text);
			Assert.Equal("No task yet.", screen.mRandomTaskSubPanel.mContent.text);

			Session.Press(Session.Find(screen, "Main/Begin").gameObject);
			Assert.True(Session.ServerLogged("recv CS_REQ_IMPROVISE_RAND_TASKS"));
			Assert.True(FrameLoop.Run(() => screen.isMachineRuning(), 10f));
			Session.Press(Session.Find(screen, "Main/Begin").gameObject);
			Assert.True(FrameLoop.Run(() => !screen.isMachineRuning(), 20f));
			Assert.Equal(1, Session.ServerLogCount("recv CS_REQ_IMPROVISE_RAND_TASKS"));
			Assert.Equal("Crowd pleaser", screen.mRandomTaskSubPanel.mName.text);

			Session.Click(Session.Find(screen, "Main/BuyTimes").gameObject);
			Assert.True(Session.ServerLogged("recv CS_BUY_IMPROVISE_PLAY_COUNT { 1:0 }"));
			Assert.True(FrameLoop.Run(() => BoxText() == "Buy 2 plays for 30 coins? Bought today: 1" && MessageBox.Instance.IsShowingMsgBox(), 10f));
			Session.Press(Session.Find(DynamicUI.GetInstance().MessageBoxUI, "Main/OKBtn").gameObject);
			Assert.True(Session.ServerLogged("recv CS_BUY_IMPROVISE_PLAY_COUNT { 1:1 }"));
			Assert.True(FrameLoop.Run(() => Session.Find(screen, "Main/Num").GetComponent<UILabel>().text == "4", 10f));
		}

		// The improvise screen's shop button asks for the shop, whose items are named and priced by the
		// item table; an item in stock is bought and then shows sold out, a sold-out one is not sent. The reset
		// first asks its price (status 0), the user's OK pays (status 1), and every item is back in stock.
		[Fact]
		public void ImproviseShop_BuysAnItemInStockAndResetsAtTheServersPrice()
		{
			GUIRandomTask improvise = OpenImprovise();
			Session.Click(Session.Find(improvise, "Main/Shop").gameObject);
			RandomTaskShopManager shop = RandomTaskShopManager.getInstance();
			Assert.True(Session.ServerLogged("recv CS_REQ_IMPROVISE_SHOP"));
			GUIRandomTaskShop screen = Shown<GUIRandomTaskShop>(GUIDefines.UI_ASSET_ID.RandomTaskShopUI);
			Assert.True(FrameLoop.Run(() => screen.mPanelList.Count > 0, 10f));
			Assert.Equal(new int[] { 701, 702 }, shop.mItemList.Select(i => i.mId));
			List<ShopSubItem> items = screen.mPanelList[0].mShopSubItemList;
			Assert.Equal("Spark Badge", items[0].mItemNameLabel.text);
			Assert.Equal("30", items[0].mPriceLabel.text);
			Assert.Equal("Echo Mic", items[1].mItemNameLabel.text);

			Session.Click(items[1].mEvent.gameObject);
			Session.Click(items[0].mEvent.gameObject);
			Assert.True(Session.ServerLogged("recv CS_BUY_IMPROVISE_SHOP_ITEM { 1:4 2:701 }"));
			Assert.Equal(1, Session.ServerLogCount("recv CS_BUY_IMPROVISE_SHOP_ITEM"));
			Assert.True(FrameLoop.Run(() => shop.mItemList[0].mCost == 0, 10f));

			Session.Click(Session.Find(screen, "Main/Refresh").gameObject);
			Assert.True(Session.ServerLogged("recv CS_RESET_IMPROVISE_SHOP { 1:0 }"));
			Assert.True(FrameLoop.Run(() => BoxText() == "Refresh for 70 coins?" && MessageBox.Instance.IsShowingMsgBox(), 10f));
			Session.Press(Session.Find(DynamicUI.GetInstance().MessageBoxUI, "Main/OKBtn").gameObject);
			// The shop closed before the answer comes takes it all the same: reopened, the sold-out item is bought.
			Session.Click(Session.Find(screen, "Main/Return").gameObject);
			Assert.True(Session.ServerLogged("recv CS_RESET_IMPROVISE_SHOP { 1:1 }"));
			Assert.True(FrameLoop.Run(() => shop.mItemList.All(i => i.mCost == 1), 10f));
			Session.Click(Session.Find(improvise, "Main/Shop").gameObject);
			screen = Shown<GUIRandomTaskShop>(GUIDefines.UI_ASSET_ID.RandomTaskShopUI);
			Assert.True(FrameLoop.Run(() => screen.mPanelList.Count > 0, 10f));
			Session.Click(screen.mPanelList[0].mShopSubItemList[1].mEvent.gameObject);
			Assert.True(Session.ServerLogged("recv CS_BUY_IMPROVISE_SHOP_ITEM { 1:4 2:702 }"));
		}
	}
}
