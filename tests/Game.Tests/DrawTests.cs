using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using com.zenvalor.brivorix.unisdk4UnityPlugin;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	// The lobby's draws and prize screens (the one-coin raffle among them), the top-up and the top-up offers, answered from data/replies-draws.json;
	// the VIP prizes and packages and the point shop from data/replies-vip.json after the top-up group's replies.
	public class DrawTests
	{
		// The lottery screen as the lobby's egg button opens it (GUIGameMain.OnClickLottery): the server's default egg
		// and its price, the egg's free draws and the draws left.
		static GUILottery OpenLottery()
		{
			Assert.True(Session.ToLobby("data/replies-draws.json"));
			int asked = Session.ServerLogCount("recv CS_GET_FREE_LOTTERY_COUNT { 1:1 2:30001 }");
			Assert.True(Session.LobbyClick("TopRight/BtnGroup/EggBtn"));
			Assert.True(Session.ServerLogged("recv CS_QUERY_DEFAULT_LOTTERY_ID"));
			Assert.True(FrameLoop.Run(() => Session.ServerLogCount("recv CS_GET_FREE_LOTTERY_COUNT { 1:1 2:30001 }") > asked, 10f));
			Assert.True(FrameLoop.Run(() => Session.Find(DynamicUI.GetInstance().LotteryUI, "Main/EggPanel/TopGroup/FreeTimes/Label") != null, 10f));
			GUILottery screen = DynamicUI.GetInstance().LotteryUI;
			UILabel free = Session.Find(screen, "Main/EggPanel/TopGroup/FreeTimes/Label").GetComponent<UILabel>();
			Assert.True(FrameLoop.Run(() => free.text == "1", 10f));
			Assert.True(Session.Find(screen, "Main/EggPanel/TopGroup/FreeTimes").gameObject.activeSelf);
			return screen;
		}


		// The lottery opens on the server's default egg with one free draw; the draw count's description
		// charges diamonds only for the draws the free one does not cover; a picked egg and the hit button send one
		// draw (CS_LOTTERY), and the server's prize is shown in the broken egg's place (its name, count and picture); the
		// prize pool's cell is selected and used, and held it shows the prize's detail.
		[Fact]
		public void Lottery_FreeDrawBreaksTheEggAndShowsTheServersPrize()
		{
			GUILottery screen = OpenLottery();
			// The draws left (SC_LOTTERY_UPDATE_REST_TIMES, leftTimesGo and leftTimesLabel).
			UILabel left = Session.Find(screen, "Main/EggPanel/TopGroup/LeftTimes/Label").GetComponent<UILabel>();
			Assert.True(FrameLoop.Run(() => left.text == "20" && left.gameObject.activeInHierarchy, 10f));
			UILabel description = Session.Find(screen, "Main/EggPanel/BottomGroup/Descript").GetComponent<UILabel>();
			GameObject tenDraws = Session.Find(screen, "Main/EggPanel/BottomGroup/SelectArea/Check0/Checkbox").gameObject;
			Session.Click(tenDraws);
			Assert.Equal("Diamonds only: 450", description.text);
			Session.Click(tenDraws);
			Assert.Equal("Diamonds only: 0", description.text);

			Session.Click(Session.Find(screen, "Main/EggPanel/Eggs/Egg2").gameObject);
			Session.Click(Session.Find(screen, "Main/EggPanel/BottomGroup/HitButton").gameObject);

			Assert.True(Session.ServerLogged("recv CS_LOTTERY { 1:30001 2:1 3:1 }"));
			GameObject prize = Session.Find(screen, "Main/EggPanel/Rewards/Reward2").gameObject;
			Assert.True(FrameLoop.Run(() => prize.activeSelf, 10f));
			Assert.Equal(20001, Assert.Single(LotteryMgr.Instance.lastResult.ItemList).ItemId);
			Assert.True(Session.Find(screen, "Main/EggPanel/Eggs/Egg2/BreakIcon").gameObject.activeSelf);
			Assert.False(Session.Find(screen, "Main/EggPanel/Eggs/Egg2/Icon").gameObject.activeSelf);
			// The prize's place (Reward2's UIItemContent) names it and its count and shows its picture.
			Assert.Equal("Golden Jacket", prize.transform.Find("Name").GetComponent<UILabel>().text);
			Assert.Equal("X 1", prize.transform.Find("Count").GetComponent<UILabel>().text);
			Assert.True(FrameLoop.Run(() => Session.ShowsPicture(prize.transform.Find("Icon"), "goldenjacket_iconpkg"), 5f));
			Assert.Equal("Common-ItemDBack", prize.transform.Find("IconDecal").GetComponent<UISprite>().spriteName);
			// The other four eggs show prizes picked at random from the egg's pool (ShowOtherLotteryGift fills
			// Main/EggPanel/ShowRewards/Reward0 to Reward4, all but the broken egg's): each a pool prize's name, count and
			// picture, the Golden Jacket X 1 or the Golden Cap X 5.
			int[] others = { 0, 1, 3, 4 };
			Assert.True(FrameLoop.Run(() => others.All(i => Session.Find(screen, "Main/EggPanel/ShowRewards/Reward" + i).gameObject.activeSelf), 5f));
			Assert.False(Session.Find(screen, "Main/EggPanel/ShowRewards/Reward2").gameObject.activeSelf);
			var pool = new Dictionary<string, string[]> { { "Golden Jacket", new[] { "X 1", "goldenjacket_iconpkg" } }, { "Golden Cap", new[] { "X 5", "goldencap_iconpkg" } } };
			foreach (Transform other in others.Select(i => Session.Find(screen, "Main/EggPanel/ShowRewards/Reward" + i)))
			{
				string[] shown = pool[other.Find("Name").GetComponent<UILabel>().text];
				Assert.Equal(shown[0], other.Find("Count").GetComponent<UILabel>().text);
				Assert.True(FrameLoop.Run(() => Session.ShowsPicture(other.Find("Icon"), shown[1]), 5f));
			}

			// The prize pool (awardshow group 2) lists the egg's prize in a cell the screen builds; the cell's click
			// selects it (shows its use button), whose click uses the item and asks its free draws.
			Session.Click(Session.Find(screen, "Main/EggPanel/BottomGroup/ViewBtn").gameObject);
			Transform prop = null;
			Assert.True(FrameLoop.Run(() => (prop = Session.Find(screen, "Main/CheckPanel/Main/Award/Grid/Award0/Grid/20001/Prop")) != null && prop.gameObject.activeInHierarchy, 10f));
			// The egg's preview (awardshow group 4) dresses the model in the prize, baseavatar's Golden Jacket, and names it.
			DancePlayer model = Session.Find(screen, "Main/CheckPanel/PlayerBack/BGP/Back").GetComponent<PlayerAvatarBodyCtrl>().AvatarPlayer;
			Assert.Equal("Golden Jacket", Session.Find(screen, "Main/CheckPanel/PlayerBack/NameLabel").GetComponent<UILabel>().text);
			Assert.Equal(20001, model.GetShowAvatar(DataLoader.GetInstance().GetBaseAvatar(20001).ePart).nAvatarID);
			// The cell's UIItemContent names the prize and its count.
			Assert.Equal("Golden Jacket", prop.parent.Find("Name").GetComponent<UILabel>().text);
			Assert.Equal("X 1", prop.parent.Find("Count").GetComponent<UILabel>().text);
			// Holding the cell (GUILottery.OnClickItemHold) opens the prize's detail, with its name, picture, description
			// and term; letting go closes it.
			Transform detail = Session.Find(screen, "Main/DetailPanel");
			Assert.False(detail.gameObject.activeSelf);
			prop.parent.gameObject.SendMessage("OnPress", true);
			Assert.True(FrameLoop.Run(() => detail.gameObject.activeSelf && detail.localScale == Vector3.one
				&& detail.Find("Info/Item/Name")?.GetComponent<UILabel>().text == "Golden Jacket", 2f));
			Assert.Equal(new[] { "A jacket from the golden egg.", "Permanent" }, new[] { "Info/Content", "Info/Date" }.Select(l => detail.Find(l).GetComponent<UILabel>().text));
			Assert.True(FrameLoop.Run(() => Session.ShowsPicture(detail.Find("Info/Item/Icon"), "goldenjacket_iconpkg"), 5f));
			prop.parent.gameObject.SendMessage("OnPress", false);
			Assert.False(detail.gameObject.activeSelf);
			Assert.False(prop.Find("Button").gameObject.activeSelf);
			Session.Click(prop.gameObject);
			Assert.True(prop.Find("Button").gameObject.activeSelf);
			Session.Click(prop.Find("Button").gameObject);
			Assert.True(Session.ServerLogged("recv CS_GET_FREE_LOTTERY_COUNT { 1:1 2:20001 }"));
			// The pool's close button (LotteryUIEvent.CloseViewPool) hides it and shows the eggs again.
			Session.Click(Session.Find(screen, "Main/CheckPanel/Close").gameObject);
			Assert.False(Session.Find(screen, "Main/CheckPanel").gameObject.activeSelf);
			Assert.True(Session.Find(screen, "Main/EggPanel").gameObject.activeSelf);
			Session.Click(Session.Find(screen, "Main/ReturnBtn").gameObject);
			Assert.True(FrameLoop.Run(() => !screen.IsCreate(), 5f));
		}

		// The rule: ten draws with one free draw and no eggs cost 9 × the egg's price; without those diamonds
		// the draw is refused and nothing is sent.
		[Fact]
		public void Lottery_TenDrawsWithoutTheDiamonds_AreRefused()
		{
			GUILottery screen = OpenLottery();
			Session.Click(Session.Find(screen, "Main/EggPanel/BottomGroup/SelectArea/Check0/Checkbox").gameObject);
			Session.Click(Session.Find(screen, "Main/EggPanel/Eggs/Egg1").gameObject);
			Session.Click(Session.Find(screen, "Main/EggPanel/BottomGroup/HitButton").gameObject);

			Assert.True(FrameLoop.Run(() => Session.TipShown("Not enough diamonds."), 5f));
			FrameLoop.Run(() => false, 1f);
			Assert.Equal(0, Session.ServerLogCount("recv CS_LOTTERY { 1:30001 2:10"));
			Session.Click(Session.Find(screen, "Main/ReturnBtn").gameObject);
			Assert.True(FrameLoop.Run(() => !screen.IsCreate(), 5f));
		}

		// The egg choice: the buy-egg button opens the choice panel, which lists the server's usable eggs by name (the
		// first, the current egg, picked); its close button hides it. The OK on the current egg changes nothing; a
		// picked other egg and the OK switch the lottery to it, ask its free draws and show the eggs the bag holds;
		// its ten-draw names the eggs and diamonds, and its draw sends its lottery id and shows the prize with its term.
		[Fact]
		public void Lottery_EggChoicePanelSwitchesTheEgg()
		{
			GUILottery screen = OpenLottery();
			GameObject buy = Session.Find(screen, "Main/EggPanel/BottomGroup/BuyEgg").gameObject;
			GameObject panel = Session.Find(screen, "Main/SelectPanel").gameObject;
			int queries = Session.ServerLogCount("recv CS_QUERY_CAN_USE_LOTTERY_ITEMS");
			int counts = Session.ServerLogCount("recv CS_GET_FREE_LOTTERY_COUNT");
			Session.Click(buy);
			Assert.True(panel.activeSelf);
			Session.Click(Session.Find(screen, "Main/SelectPanel/Close").gameObject);
			Assert.False(panel.activeSelf);

			Session.Press(buy);
			Assert.True(FrameLoop.Run(() => Session.ServerLogCount("recv CS_QUERY_CAN_USE_LOTTERY_ITEMS") > queries + 1, 10f));
			List<Transform> eggs = null;
			Assert.True(FrameLoop.Run(() => (eggs = Session.Shown(screen, "Main/SelectPanel/Grid")).Count == 2, 10f));
			Assert.Equal(new string[] { "30001", "40001" }, eggs.Select(e => e.name));
			Assert.Equal(new string[] { "Golden egg", "Silver egg" }, eggs.Select(e => e.Find("Name").GetComponent<UILabel>().text));
			Assert.Equal(30001, LotteryMgr.Instance.SelectEggID);
			// The golden egg's box tells its price a draw (its lottery row's cost, the server's price of the egg).
			Assert.Equal("50 diamonds each", Session.Find(screen, "Main/EggPanel/BottomGroup/BoxInfo").GetComponent<UILabel>().text);
			Session.Click(Session.Find(screen, "Main/SelectPanel/OK").gameObject);
			Assert.False(panel.activeSelf);
			Assert.Equal(counts, Session.ServerLogCount("recv CS_GET_FREE_LOTTERY_COUNT"));

			List<Transform> before = eggs;
			Session.Press(buy);
			// The reopened panel lists the server's eggs again, in new cells.
			Assert.True(FrameLoop.Run(() => (eggs = Session.Shown(screen, "Main/SelectPanel/Grid")).Count == 2 && !eggs.Intersect(before).Any(), 10f));
			Session.Click(eggs[1].Find("Egg").gameObject);
			Session.Press(Session.Find(screen, "Main/SelectPanel/OK").gameObject);
			Assert.True(Session.ServerLogged("recv CS_GET_FREE_LOTTERY_COUNT { 1:1 2:40001 }"));
			Assert.True(FrameLoop.Run(() => Session.Find(screen, "Main/EggPanel/TopGroup/FreeTimes/Label").GetComponent<UILabel>().text == "2", 10f));
			Assert.False(panel.activeSelf);
			// The picked egg shows the bag's three silver eggs; ten draws, which they cover in part, name the eggs and
			// the diamonds for the rest ((10 - 3 eggs - 2 free) × 80).
			Assert.Equal("Silver egg", Session.Find(screen, "Main/EggPanel/TopGroup/EggName").GetComponent<UILabel>().text);
			Assert.Equal("3 left", Session.Find(screen, "Main/EggPanel/TopGroup/Number/Num").GetComponent<UILabel>().text);
			GameObject tenDraws = Session.Find(screen, "Main/EggPanel/BottomGroup/SelectArea/Check0/Checkbox").gameObject;
			Session.Click(tenDraws);
			Assert.Equal("Eggs: 3 of 10, diamonds: 400", Session.Find(screen, "Main/EggPanel/BottomGroup/Descript").GetComponent<UILabel>().text);
			Session.Click(tenDraws);
			// A draw of the picked egg sends its lottery id (the lottery row's ItemID), and its prize, a White Shirt
			// for 3 days, takes the egg's place with its term.
			Session.Click(Session.Find(screen, "Main/EggPanel/Eggs/Egg1").gameObject);
			Session.Click(Session.Find(screen, "Main/EggPanel/BottomGroup/HitButton").gameObject);
			Assert.True(Session.ServerLogged("recv CS_LOTTERY { 1:40001 2:1 3:1 }"));
			Transform prize = Session.Find(screen, "Main/EggPanel/Rewards/Reward1");
			Assert.True(FrameLoop.Run(() => prize.gameObject.activeSelf, 10f));
			Assert.Equal(10001, Assert.Single(LotteryMgr.Instance.lastResult.ItemList).ItemId);
			Assert.Equal(new[] { "White Shirt", "3 days" }, new[] { "Name", "Time" }.Select(l => prize.Find(l).GetComponent<UILabel>().text));
			// The server's item update for the used egg lowers the count shown.
			Assert.Equal("2 left", Session.Find(screen, "Main/EggPanel/TopGroup/Number/Num").GetComponent<UILabel>().text);
			// The picked egg's pool lists its two prizes (awardshow group 3) with their pictures; its preview dresses a model in the egg's first
			// outfit (group 1) and names it, and the arrows step through the outfits both ways, wrapping at the end.
			Session.Click(Session.Find(screen, "Main/EggPanel/BottomGroup/ViewBtn").gameObject);
			List<Transform> awards = Session.Shown(screen, "Main/CheckPanel/Main/Award/Grid");
			Assert.Equal(new[] { "Flowers", "Clothes" }, awards.Select(a => a.Find("Name").GetComponent<UILabel>().text));
			Assert.Equal(new[] { "60001", "10001" }, awards.Select(a => a.Find("Grid").GetChild(0).name));
			Assert.Equal(new[] { "Rose X 1", "White Shirt X 1" }, awards.Select(a => a.Find("Grid").GetChild(0)).Select(c => c.Find("Name").GetComponent<UILabel>().text + " " + c.Find("Count").GetComponent<UILabel>().text));
			Assert.True(FrameLoop.Run(() => Session.ShowsPicture(awards[0].Find("Grid").GetChild(0).Find("Icon"), "rose_iconpkg"), 5f));
			UILabel outfit = Session.Find(screen, "Main/CheckPanel/PlayerBack/NameLabel").GetComponent<UILabel>();
			DancePlayer model = Session.Find(screen, "Main/CheckPanel/PlayerBack/BGP/Back").GetComponent<PlayerAvatarBodyCtrl>().AvatarPlayer;
			Assert.Equal("Red Dress", outfit.text);
			Assert.Same(Session.Find(screen, "Main/CheckPanel/PlayerBack/PlayerPos"), model.transform.parent);
			Assert.Equal(10002, model.GetShowAvatar(DataLoader.GetInstance().GetBaseAvatar(10002).ePart).nAvatarID);
			GameObject right = Session.Find(screen, "Main/CheckPanel/PlayerBack/RightBtn").gameObject;
			Session.Press(right);
			Assert.Equal("White Shirt", outfit.text);
			Assert.Equal(10001, model.GetShowAvatar(DataLoader.GetInstance().GetBaseAvatar(10001).ePart).nAvatarID);
			Session.Press(right);
			Assert.Equal("Red Dress", outfit.text);
			Session.Press(Session.Find(screen, "Main/CheckPanel/PlayerBack/LeftBtn").gameObject);
			Assert.Equal("White Shirt", outfit.text);
			Session.Click(Session.Find(screen, "Main/ReturnBtn").gameObject);
			Assert.True(FrameLoop.Run(() => !screen.IsCreate(), 5f));
		}

		// The lobby's lucky cat asks for its panel; the server's price, prize range, calls left (total −
		// used), winners and end time (server seconds less the real time since the reply) are shown; a call sends the
		// draw's id (CS_DRAW_MONEY), the won diamonds spin onto the counter digit by digit and a box tells the sum.
		[Fact]
		public void LuckyCat_ShowsThePanelAndSpinsTheWonDiamonds()
		{
			Assert.True(Session.ToLobby("data/replies-draws.json"));
			int asked = Session.ServerLogCount("recv CS_LUCK_CAT_PANEL");
			Assert.True(Session.LobbyClick("TopRight/BtnGroup/LuckyCatBtn"));
			Assert.True(FrameLoop.Run(() => Session.ServerLogCount("recv CS_LUCK_CAT_PANEL") > asked, 10f));
			Assert.True(FrameLoop.Run(() => DynamicUI.GetInstance().GetUIObj(GUIDefines.UI_ASSET_ID.CatUI) != null, 10f));
			Transform screen = DynamicUI.GetInstance().GetUIObj(GUIDefines.UI_ASSET_ID.CatUI).transform;
			UILabel cost = screen.Find("Main/Cost").GetComponent<UILabel>();
			Assert.True(FrameLoop.Run(() => cost.text == "20", 10f));
			Assert.Equal("10 - 200", screen.Find("Main/GetRange").GetComponent<UILabel>().text);
			Assert.Equal("Calls left: 3", screen.Find("Main/CallCnt").GetComponent<UILabel>().text);
			Assert.Equal("1h 23m", screen.Find("Main/TimeLeft").GetComponent<UILabel>().text);
			Assert.Equal("Star paid 30, got 90", screen.Find("Main/Log/Grid/item0/Log").GetComponent<UILabel>().text);

			Session.Click(screen.Find("Main/CallButton").gameObject);

			Assert.True(Session.ServerLogged("recv CS_DRAW_MONEY { 1:7 }"));
			Assert.True(FrameLoop.Run(() => Session.TipShown("You got 123 diamonds!"), 10f));
			string[] digits = new string[5];
			for (int i = 0; i < 5; i++)
			{
				digits[i] = screen.Find("Main/Number/num" + i).GetComponent<UISprite>().spriteName;
			}
			Assert.Equal(new[] { "3", "2", "1", "0", "0" }, digits);
			Assert.Equal(2, CatMgr.GetInstance().m_leftCnt);
			Assert.Equal(8, CatMgr.GetInstance().m_curId);
			Session.Click(screen.Find("Main/CloseButton").gameObject);
		}

		// The lobby's jigsaw button (its prize mark on: the bag holds the second puzzle's pieces) opens the puzzle
		// screen, which asks for the puzzles; the server's two
		// puzzles are listed by name (the first row from the first template, the second from the odd rows' one) and
		// the first one's (clicked) end (server milliseconds) is counted down in days, hours and minutes from the server's
		// time; the view button asks for the puzzle's reward (CS_PUZZLE_REWARD_INFO) and the award panel
		// lists the server's prize. A click on the second puzzle's row chooses it: its own end (two days sooner) is
		// counted down, its board (the puzzle's UiName, UI/jigsawboard_001_uipkg.bytes) shows its title, text and three
		// pieces with the bag's counts, a piece's click shows that piece's detail (closed by its background), the view
		// lists its two prizes, and the exchange asks for its reward (CS_GET_PUZZLE_REWARD): the server deletes the pieces, which
		// takes the lobby's mark off, and the reward list shows the prize.
		[Fact]
		public void Jigsaw_ListsThePuzzleWithItsCountdownAndShowsItsReward()
		{
			Assert.True(Session.ToLobby("data/replies-draws.json") || Session.InLobby(30f));
			Transform mark = Session.Find(DynamicUI.GetInstance().GameMainUI, "GameMainUI/TopRight/BtnGroup/JigsawBtn/Tips");
			Assert.True(FrameLoop.Run(() => mark.gameObject.activeSelf, 10f));
			int asked = Session.ServerLogCount("recv CS_GET_ALL_PUZZLE_INFO");
			Assert.True(Session.LobbyClick("TopRight/BtnGroup/JigsawBtn"));
			Assert.True(FrameLoop.Run(() => Session.ServerLogCount("recv CS_GET_ALL_PUZZLE_INFO") > asked, 10f));
			Assert.True(FrameLoop.Run(() => Session.Find(DynamicUI.GetInstance().JigsawUI, "Main/Left/Grid/Index000/Label") != null, 10f));
			Transform screen = DynamicUI.GetInstance().JigsawUI.GetUIObject().transform;
			Assert.Equal("Star puzzle", screen.Find("Main/Left/Grid/Index000/Label").GetComponent<UILabel>().text);
			Assert.False(screen.Find("Main/Left/Grid/Index000/Tips").gameObject.activeSelf);
			Assert.Equal("Moon puzzle", screen.Find("Main/Left/Grid/Index001/Label").GetComponent<UILabel>().text);
			Session.Press(screen.Find("Main/Left/Grid/Index000").gameObject);
			UILabel time = screen.Find("Main/Time").GetComponent<UILabel>();
			Assert.True(FrameLoop.Run(() => time.text.StartsWith("3652d "), 5f));
			Assert.Matches("^3652d 5h [0-5]?[0-9]m$", time.text);

			Session.Click(screen.Find("Main/ViewBtn").gameObject);

			Assert.True(Session.ServerLogged("recv CS_PUZZLE_REWARD_INFO { 1:3 }"));
			Assert.True(FrameLoop.Run(() => screen.Find("Main/Award/Grid/AwardPanelItem_00") != null, 10f));
			Assert.True(screen.Find("Main/Award").gameObject.activeSelf);
			Assert.Null(screen.Find("Main/Award/Grid/AwardPanelItem_01"));

			// The moon puzzle, whose pieces the bag holds, was shown first; its board is loaded anew.
			Transform opened = screen.Find("Main/Board").GetChild(0), board = null;
			Session.Click(screen.Find("Main/Left/Grid/Index001").gameObject);
			Assert.True(FrameLoop.Run(() => time.text.StartsWith("3650d 5h "), 5f));
			Assert.True(FrameLoop.Run(() => screen.Find("Main/Board").childCount == 1 && (board = screen.Find("Main/Board").GetChild(0)) != opened, 10f));
			Func<Transform, string, string> text = (parent, path) => parent.Find(path).GetComponent<UILabel>().text;
			Assert.Equal("Moon puzzle: Gather the moon's three pieces.", text(board, "Title") + ": " + text(board, "Content"));
			Assert.Equal(new[] { "2/2", "1/1", "3/3" }, Enumerable.Range(1, 3).Select(i => text(board, "Pieces/Piece00" + i + "/Num")));
			Transform detail = screen.Find("Main/Detail");
			Assert.False(detail.gameObject.activeSelf);
			foreach (string piece in new[] { "Piece002", "Piece003" })
			{
				Session.Press(board.Find("Pieces/" + piece).gameObject);
				Assert.True(detail.gameObject.activeSelf);
				Assert.Equal(piece == "Piece002" ? "Moon piece (middle): The moon puzzle's middle piece.\n" : "Moon piece (right): The moon puzzle's right piece.\n",
					text(detail, "ItemCopy/Name") + ": " + text(detail, "Instruction"));
				Assert.Equal("Common-ItemDBack", detail.Find("ItemCopy/IconDecal").GetComponent<UISprite>().spriteName);
				Session.Press(detail.Find("BG").gameObject);
				Assert.True(FrameLoop.Run(() => !detail.gameObject.activeSelf, 5f));
			}
			Session.Press(screen.Find("Main/ViewBtn").gameObject);
			Assert.True(Session.ServerLogged("recv CS_PUZZLE_REWARD_INFO { 1:4 }"));
			Assert.True(FrameLoop.Run(() => screen.Find("Main/Award/Grid/AwardPanelItem_01") != null, 10f));
			Func<string, string> prize = item => screen.Find("Main/Award/Grid/" + item + "/Name").GetComponent<UILabel>().text + " " + screen.Find("Main/Award/Grid/" + item + "/Count").GetComponent<UILabel>().text;
			Assert.Equal(new[] { "Rose x1", "Chocolate x2" }, new[] { prize("AwardPanelItem_00"), prize("AwardPanelItem_01") });
			Assert.True(FrameLoop.Run(() => Session.ShowsPicture(screen.Find("Main/Award/Grid/AwardPanelItem_00/Icon"), "rose_iconpkg")
				&& Session.ShowsPicture(screen.Find("Main/Award/Grid/AwardPanelItem_01/Icon"), "chocolate_iconpkg"), 5f));
			Session.Click(screen.Find("Main/ExchangeBtn").gameObject);
			Assert.True(Session.ServerLogged("recv CS_GET_PUZZLE_REWARD { 1:4 }"));
			Assert.True(FrameLoop.Run(() => !mark.gameObject.activeSelf, 5f));
			GUIBase rewards = null;
			Assert.True(FrameLoop.Run(() => Session.Find(rewards = DynamicUI.GetInstance().GetUIBase(GUIDefines.UI_ASSET_ID.ItemReward), "Main/List/Grid") != null
				&& Session.Find(rewards, "Main/List/Grid").childCount == 1 && Session.Find(rewards, "Main/GetRewards").gameObject.activeSelf, 10f));
			Transform reward = Session.Find(rewards, "Main/List/Grid").GetChild(0);
			Assert.Equal("Teddy bear x1", reward.Find("Name").GetComponent<UILabel>().text + " " + reward.Find("Count").GetComponent<UILabel>().text);
			Session.Press(Session.Find(rewards, "Main/GetRewards").gameObject);
			Assert.True(FrameLoop.Run(() => !rewards.IsCreate(), 10f));
			Session.Click(screen.Find("Main/CloseBtn").gameObject);
		}

		// The lobby's calendar button opens the week's activities (CS_GET_ALL_ACTIVE_TIME); the server's day
		// (Wednesday) lists its activity with the time window (seconds of the day as hh:mm) and the joins of the
		// total; the next day's button shows Thursday's, whose unlimited joins read as such; the previous day's button
		// goes back to Wednesday, the week row's Thursday shows Thursday's again, whose click shows its details with the
		// server's prizes, text, place, time and picture, and its Monday (no activity) none. The rows show their pictures
		// and the shown day is marked.
		[Fact]
		public void ActivityCalendar_ListsTheServersDayAndTheNextOne()
		{
			Assert.True(Session.ToLobby("data/replies-draws.json"));
			int asked = Session.ServerLogCount("recv CS_GET_ALL_ACTIVE_TIME");
			Assert.True(Session.LobbyClick("LeftBtnGroup/ActivityCalendarBtn"));
			Assert.True(FrameLoop.Run(() => Session.ServerLogCount("recv CS_GET_ALL_ACTIVE_TIME") > asked, 10f));
			Assert.True(FrameLoop.Run(() => Session.Find(DynamicUI.GetInstance().ActivityCalendarUI, "Main/List/Grid/ActivityCalendarItem_00") != null, 10f));
			Transform grid = DynamicUI.GetInstance().ActivityCalendarUI.GetUIObject().transform.Find("Main/List/Grid");
			Assert.Equal("08:30-10:30", grid.Find("ActivityCalendarItem_00/Time").GetComponent<UILabel>().text);
			Assert.Equal("2/5", grid.Find("ActivityCalendarItem_00/Count").GetComponent<UILabel>().text);
			Assert.Null(grid.Find("ActivityCalendarItem_01"));
			Transform week = grid.parent.parent.Find("Week");
			Assert.True(week.Find("TodayTag").position == week.Find("Day3").position);
			Assert.Equal(UIStateContents.State.Selected, week.Find("Day3").GetComponent<UITabcrtlContents>().NowState);
			Assert.True(FrameLoop.Run(() => Session.ShowsPicture(grid.Find("ActivityCalendarItem_00/Icon"), "act_gold"), 5f));

			Session.Click(grid.parent.parent.Find("NextBtn").gameObject);

			Transform item = grid.Find("ActivityCalendarItem_00");
			Assert.Equal(UIStateContents.State.Selected, week.Find("Day4").GetComponent<UITabcrtlContents>().NowState);
			Assert.Equal("20:00-22:00", item.Find("Time").GetComponent<UILabel>().text);
			Assert.True(FrameLoop.Run(() => Session.ShowsPicture(item.Find("Icon"), "act_night"), 5f));
			Assert.Equal("No limit", item.Find("Count").GetComponent<UILabel>().text);
			// A later day's activity shows its clock and state, and its go button only tips.
			Assert.Equal("ClockReady Not started", item.Find("Clock").GetComponent<UISlicedSprite>().spriteName + " " + item.Find("State").GetComponent<UILabel>().text);
			Session.Click(item.Find("GoBtn").gameObject);
			Assert.True(FrameLoop.Run(() => Session.TipShown("This activity has not started yet."), 5f));
			Session.Click(grid.parent.parent.Find("PreBtn").gameObject);
			Assert.Equal("08:30-10:30", grid.Find("ActivityCalendarItem_00/Time").GetComponent<UILabel>().text);
			Session.Click(grid.parent.parent.Find("Week/Day4").gameObject);
			Assert.Equal("20:00-22:00", grid.Find("ActivityCalendarItem_00/Time").GetComponent<UILabel>().text);
			Assert.True(FrameLoop.Run(() => Session.ShowsPicture(grid.Find("ActivityCalendarItem_00/Icon"), "act_night"), 5f));
			// The activity's click asks its details: the server's prizes, a row each with the item's name and count.
			Session.Click(grid.Find("ActivityCalendarItem_00").gameObject);
			Assert.True(Session.ServerLogged("recv CS_GET_ACTIVE_TIME_DETAIL { 1:12"));
			Transform awards = grid.parent.parent.Find("Detail/Award/Grid");
			Assert.True(FrameLoop.Run(() => awards.childCount == 2, 10f));
			Assert.Equal(new[] { "Rose 3", "Chocolate 1" }, awards.Cast<Transform>().Select(a => a.Find("Name").GetComponent<UILabel>().text + " " + a.Find("Count").GetComponent<UILabel>().text));
			Assert.True(FrameLoop.Run(() => Session.ShowsPicture(awards.GetChild(0).Find("Icon"), "rose_iconpkg"), 5f));
			Transform detail = grid.parent.parent.Find("Detail");
			Assert.Equal("Dance all night with friends. Main stage 20:00-22:00", string.Join(" ", new[] { "Content", "Location", "Time" }.Select(l => detail.Find(l).GetComponent<UILabel>().text)));
			Assert.True(Session.ShowsPicture(detail.Find("Icon"), "act_night"));
			// A prize's click shows its tip (the public screen's DescribePanel).
			Session.Click(awards.GetChild(1).gameObject);
			Transform tip = Session.Find(DynamicUI.GetInstance().PublicUI, "DescribePanel");
			Assert.True(tip.gameObject.activeSelf);
			Assert.Equal("Chocolate x1", tip.Find("BigIcon/Item/Name").GetComponent<UILabel>().text + " " + tip.Find("BigIcon/Item/Count").GetComponent<UILabel>().text);
			Session.Click(grid.parent.parent.Find("Detail/CloseBtn").gameObject);
			Session.Click(week.Find("Day1").gameObject);
			Assert.Null(grid.Find("ActivityCalendarItem_00"));
			// Monday has no day before it: its day is marked and the previous day's arrow hides; Sunday hides the next.
			Assert.Equal(UIStateContents.State.Selected, week.Find("Day1").GetComponent<UITabcrtlContents>().NowState);
			Assert.Equal(new[] { false, true }, new[] { "PreBtn", "NextBtn" }.Select(b => grid.parent.parent.Find(b).gameObject.activeSelf));
			Session.Click(week.Find("Day0").gameObject);
			Assert.Equal(new[] { true, false }, new[] { "PreBtn", "NextBtn" }.Select(b => grid.parent.parent.Find(b).gameObject.activeSelf));
			Session.Click(grid.parent.parent.Find("CloseBtn").gameObject);
		}

		// The lobby's first top-up button (shown with the server's RechargeAward switch) opens the gift screen,
		// which asks for the offer and lists the server's two gifts and text; topped up but not yet claimed, the
		// screen offers the claim (not the top-up), whose reply hides it; a second claim is refused unsent.
		[Fact]
		public void FirstRecharge_ListsTheGiftsAndClaimsThemOnce()
		{
			Assert.True(Session.ToLobby("data/replies-draws.json") || Session.InLobby(30f));
			int asked = Session.ServerLogCount("recv CS_GET_FIRST_RECHARGE_INFO");
			Assert.True(Session.LobbyClick("TopRight/BtnGroup/FirstRechargeBtn"));
			Assert.True(FrameLoop.Run(() => Session.ServerLogCount("recv CS_GET_FIRST_RECHARGE_INFO") > asked, 10f));
			GUIBase screen = DynamicUI.GetInstance().GetUIBase(GUIDefines.UI_ASSET_ID.FirstRechargeUI);
			Assert.True(FrameLoop.Run(() => Session.Find(screen, "Main/AwardGrid") != null && Session.Find(screen, "Main/AwardGrid").childCount == 2, 10f));
			Assert.Equal("Your first top-up's gifts", Session.Find(screen, "Main/Explain").GetComponent<UILabel>().text);
			GameObject claim = Session.Find(screen, "Main/AwardBtn").gameObject;
			Assert.True(claim.activeSelf);
			Assert.False(Session.Find(screen, "Main/RechargeBtn").gameObject.activeSelf);

			Session.Click(claim);

			Assert.True(Session.ServerLogged("recv CS_FIRST_RECHARGE_AWARD"));
			Assert.True(FrameLoop.Run(() => !claim.activeSelf, 10f));
			Session.Press(claim);
			FrameLoop.Run(() => false, 1f);
			Assert.Equal(1, Session.ServerLogCount("recv CS_FIRST_RECHARGE_AWARD"));
			Session.Click(Session.Find(screen, "Main/CloseBtn").gameObject);
			Assert.True(FrameLoop.Run(() => !screen.IsCreate(), 5f));
		}

		// The login's limited offer (SC_LIMIT_SHOP, shown only by the lobby's button) opens on the lobby's
		// button with the server's prices, the discount shown as Discount / 10 (85 as 8), the time left from the
		// server's end as DD:HH:MM:SS, and its two gifts; the buy's confirmation goes to the store only with top-up
		// open: the server has it closed, so the tip tells so and no order is asked for.
		[Fact]
		public void LimitRecharge_ShowsTheOfferAndRefusesTheBuyWhileTopUpIsClosed()
		{
			Assert.True(Session.ToLobby("data/replies-draws.json") || Session.InLobby(30f));
			// Boxes still open from earlier (the lucky cat's win) are closed first, as the user does; an OK click
			// waits for the button's click limit (the ini's default, 0.5 s).
			for (int i = 0; i < 5 && FrameLoop.Run(() => MessageBox.Instance.IsShowingMsgBox(), 1f); i++)
			{
				Session.Press(Session.Find(DynamicUI.GetInstance().MessageBoxUI, "Main/OKBtn").gameObject);
			}
			Assert.True(Session.LobbyClick("LeftBtnGroup/limitRechargeBtn"));
			GUIBase screen = DynamicUI.GetInstance().GetUIBase(GUIDefines.UI_ASSET_ID.LimitRechargeUI);
			Assert.True(FrameLoop.Run(() => Session.Find(screen, "Main/AwardGrid/LimitRechargeItem_01") != null, 10f));
			Assert.NotNull(Session.Find(screen, "Main/AwardGrid/LimitRechargeItem_00"));
			Assert.Equal("6.99", Session.Find(screen, "Main/CurrentPrice").GetComponent<UILabel>().text);
			Assert.Equal("49.99", Session.Find(screen, "Main/OriginPrice").GetComponent<UILabel>().text);
			Assert.Equal("8", Session.Find(screen, "Main/Discount").GetComponent<UISlicedSprite>().spriteName);
			UILabel time = Session.Find(screen, "Main/Time").GetComponent<UILabel>();
			Assert.True(FrameLoop.Run(() => time.text != "", 5f));
			Assert.Matches("^3652:05:[0-5][0-9]:[0-5][0-9]$", time.text);
			// A prize held shows its details (the second prize, 60 diamonds), and its release hides them.
			GameObject prize = Session.Find(screen, "Main/AwardGrid/LimitRechargeItem_01/Item").gameObject;
			prize.SendMessage("OnPress", true);
			Assert.True(Session.Find(screen, "Main/Detail").gameObject.activeSelf);
			Assert.Equal("60", Session.Find(screen, "Main/Detail/Item/Count").GetComponent<UILabel>().text);
			prize.SendMessage("OnPress", false);
			Assert.False(Session.Find(screen, "Main/Detail").gameObject.activeSelf);

			Session.Click(Session.Find(screen, "Main/BuyBtn").gameObject);
			Assert.True(FrameLoop.Run(() => MessageBox.Instance.IsShowingMsgBox(), 5f));
			Transform box = Session.Find(DynamicUI.GetInstance().MessageBoxUI, "Main");
			UILabel question = box.Find("TxtMode/Label").GetComponent<UILabel>();
			Assert.Equal("Buy this limited offer?", question.text);
			Session.Press(box.Find("OKBtn").gameObject);

			Assert.True(FrameLoop.Run(() => Session.TipShown("Top-up is not open."), 5f));
			FrameLoop.Run(() => false, 1f);
			Assert.Equal(0, Session.ServerLogCount("recv CS_GENERATE_ORDER"));
			Session.Click(Session.Find(screen, "Main/CloseBtn").gameObject);
			Assert.True(FrameLoop.Run(() => !screen.IsCreate(), 5f));
		}

		// The user of this VN build signs in with the SDK's start button (the channel login, whose
		// SC_USER_INFO data/replies-recharge.json answers with top-up open); the lobby's top-up button opens the
		// screen; its top-up tab lists at once (no click on the tab) the server's products (SC_APP_PURCHASE_INFOS at
		// login: name, price, diamonds; the first top-up's recommended product its tag with its title, the other none)
		// and shows the player's VIP level (3); a product's buy asks the server for an
		// order (CS_GENERATE_ORDER) and hands it to the pay SDK (VNChannelLogic.Recharge_TrytoPay with the SDK's
		// user), which never pays: the record tab lists the order as still purchasing and nothing asks the server to
		// grant it; the order's row copies its number and its check button asks the server to check it, the row
		// reading "Checking" until the server's SC_RECHARGE_RESULT (failed) shows.
		[Fact]
		public void Recharge_ListsTheServersProductsAndLeavesTheOrderUnpaid()
		{
			Session.Server("data/replies-login.json", "data/replies-draws.json", "data/replies-recharge.json");
			Assert.True(Session.ToLoginScreen());
			DynamicUI.GetInstance().LoginUI.SwitchGroup(GUIDefines.GUILogin.GROUP_TYPE.GROUP_TYPE_START);
			Session.Click(DynamicUI.GetInstance().GetUIObj(GUIDefines.UI_ASSET_ID.LOGINMAIN).transform.Find("Main/Start/StartButton").gameObject);
			Assert.True(Session.SelectServer() && Session.InLobby(30f));
			VNSDK.PendingPay = null;
			Assert.True(Session.LobbyClick("TopRight/BtnGroup/RechargeBtn"));
			GUIBase screen = DynamicUI.GetInstance().RechargeMainUI;
			Assert.True(FrameLoop.Run(() => Session.Find(screen, "Main/Recharge/Grid") != null && Session.Find(screen, "Main/Recharge/Grid").childCount == 2, 10f));
			Transform grid = Session.Find(screen, "Main/Recharge/Grid");
			string[] rows = new string[2];
			for (int i = 0; i < 2; i++)
			{
				Transform row = grid.GetChild(i);
				rows[i] = row.Find("Name").GetComponent<UILabel>().text + " " + row.Find("Money").GetComponent<UILabel>().text + " " + row.Find("Diamonds").GetComponent<UILabel>().text;
			}
			Assert.Equal(new[] { "60 diamonds 6 60", "300 diamonds 30 300" }, rows);
			Assert.Equal("A chest of diamonds", grid.GetChild(1).Find("Desc").GetComponent<UILabel>().text);
			Assert.Equal("A pouch of diamonds (first top-up doubled)", grid.GetChild(0).Find("Desc").GetComponent<UILabel>().text);
			Assert.True(grid.GetChild(0).Find("Tag").gameObject.activeSelf);
			Assert.Equal("Double diamonds", grid.GetChild(0).Find("Tag/Label").GetComponent<UILabel>().text);
			Assert.False(grid.GetChild(1).Find("Tag").gameObject.activeSelf);
			Assert.Equal("VIP3", Session.Find(screen, "Main/VipInfo/VipLv").GetComponent<UISlicedSprite>().spriteName);
			Assert.Equal("Your VIP level", Session.Find(screen, "Main/VipInfo/Label").GetComponent<UILabel>().text);

			Session.Click(grid.GetChild(1).gameObject);

			Assert.True(Session.ServerLogged("recv CS_GENERATE_ORDER { 1:2"));
			Assert.True(FrameLoop.Run(() => RechargeSystem.Instance.ReadTransactionInfo().DicInfo.Exists(order => order.TransactionIdentfier == "ORD20261213000042"), 10f));
			Assert.Contains("\"appTransID\":\"ORD20261213000042\"", VNSDK.PendingPay);
			Assert.Contains("\"userID\":\"10001\"", VNSDK.PendingPay);
			Session.Click(Session.Find(screen, "Main/Tabs/Record").gameObject);
			Transform record = Session.Find(screen, "Main/Record/Grid");
			Assert.True(FrameLoop.Run(() => record.childCount > 0, 5f));
			Transform newest = record.GetChild(0);
			Assert.Equal("ORD202612130...", newest.Find("Order").GetComponent<UILabel>().text);
			Assert.Equal("30", newest.Find("Money").GetComponent<UILabel>().text);
			Assert.Equal("Purchasing", newest.Find("State").GetComponent<UILabel>().text);
			Assert.Equal(0, Session.ServerLogCount("recv CS_CHECK_RECHARGE_RESULT"));
			// The row's copy button copies its order number (the tip), its check button asks the server to check it.
			Session.Click(newest.Find("Copy").gameObject);
			Assert.True(Session.TipShown("Order number copied."));
			Assert.True(newest.Find("Check").gameObject.activeSelf);
			Session.Click(newest.Find("Check").gameObject);
			Assert.Equal("Checking", newest.Find("State").GetComponent<UILabel>().text);
			Assert.False(newest.Find("Check").gameObject.activeSelf);
			Assert.True(Session.ServerLogged("recv CS_CHECK_RECHARGE_RESULT { 1:\"ORD20261213000042\" 2:2"));
			Assert.True(FrameLoop.Run(() => newest.Find("State").GetComponent<UILabel>().text == "Failed", 5f));
			Assert.True(newest.Find("Check").gameObject.activeSelf);
			Session.Click(Session.Find(screen, "Main/CloseBtn").gameObject);
			Assert.True(FrameLoop.Run(() => !screen.IsCreate(), 5f));
		}

		// The top-up screen as the lobby's VIP button opens it (GUIGameMain.OnClickVipBtn: the VIP tab chosen), with
		// data/replies-vip.json answering the VIP messages after the top-up group's replies.
		static GUIBase OpenVip()
		{
			Assert.True(Session.ToLobby("data/replies-recharge.json", "data/replies-vip.json") || Session.InLobby(30f));
			Session.Click(DynamicUI.GetInstance().GameMainUI.GetUIObject().transform.Find("GameMainUI/TopRight/BtnGroup/VIPBtn").gameObject);
			GUIBase screen = DynamicUI.GetInstance().RechargeMainUI;
			Assert.True(FrameLoop.Run(() => Session.Find(screen, "Main/Tabs/Vip") != null, 10f));
			return screen;
		}

		// The names and counts of a grid's items, in order.
		static string[] Items(Transform grid)
		{
			List<string> items = new List<string>();
			for (int i = 0; i < grid.childCount; i++)
			{
				Transform item = grid.GetChild(i);
				if (item.gameObject.activeSelf)
				{
					items.Add(item.Find("Name").GetComponent<UILabel>().text + " " + item.Find("Count").GetComponent<UILabel>().text);
				}
			}
			return items.ToArray();
		}

		// The level prizes: the VIP tab, as the screen opens on it, asks for the prizes of the player's level
		// (CS_VIP_LEVEL_PRIZE, VIP 3) and lists the server's two with their pictures; the level is in the login's
		// claimable list (SC_VIP_PRIZE_UPDATE), so the claim sends CS_GET_VIP_LEVEL_PRIZE and the server's result is
		// told, the button then reading "Claimed". The next level's prizes are asked for and shown, but VIP 4 is not
		// reached: its claim button is disabled and sends nothing.
		[Fact]
		public void VipLevelPrize_ListsTheLevelsPrizesAndClaimsOnlyAReachedLevel()
		{
			GUIBase screen = OpenVip();
			Assert.True(Session.ServerLogged("recv CS_VIP_LEVEL_PRIZE { 1:3 }"));
			Transform grid = Session.Find(screen, "Main/Vip/Awards/Grid");
			Assert.True(FrameLoop.Run(() => Items(grid).Length == 2, 10f));
			Assert.Equal(new[] { "VIP crown x1", "VIP chest x2" }, Items(grid));
			Assert.True(FrameLoop.Run(() => Session.ShowsPicture(grid.GetChild(0).Find("Icon"), "vipcrown_iconpkg")
				&& Session.ShowsPicture(grid.GetChild(1).Find("Icon"), "vipchest_iconpkg"), 5f));
			Assert.Equal("Common-ItemNameBack", grid.GetChild(0).Find("NameBack").GetComponent<UISprite>().spriteName);
			Assert.Equal("VIP3", Session.Find(screen, "Main/Vip/Level").GetComponent<UISprite>().spriteName);
			Transform claim = Session.Find(screen, "Main/Vip/GetBtn");
			Assert.Equal("Claim", claim.Find("Label").GetComponent<UILabel>().text);

			Session.Click(claim.gameObject);

			Assert.True(Session.ServerLogged("recv CS_GET_VIP_LEVEL_PRIZE { 1:3 }"));
			Assert.True(FrameLoop.Run(() => Session.TipShown("Prize claimed!"), 10f));
			Assert.Equal("Claimed", claim.Find("Label").GetComponent<UILabel>().text);

			Session.Click(Session.Find(screen, "Main/Vip/NextBtn").gameObject);
			Assert.True(Session.ServerLogged("recv CS_VIP_LEVEL_PRIZE { 1:4 }"));
			Assert.True(FrameLoop.Run(() => Items(grid).Length == 2 && Items(grid)[0] == "VIP crown x3", 10f));
			Assert.Equal("VIP4", Session.Find(screen, "Main/Vip/Level").GetComponent<UISprite>().spriteName);
			Assert.Equal(UIStateContents.State.Disable, claim.GetComponent<UITabcrtlContents>().NowState);
			Session.Press(claim.gameObject);
			FrameLoop.Run(() => false, 1f);
			Assert.Equal(0, Session.ServerLogCount("recv CS_GET_VIP_LEVEL_PRIZE { 1:4 }"));
			Session.Click(Session.Find(screen, "Main/CloseBtn").gameObject);
			Assert.True(FrameLoop.Run(() => !screen.IsCreate(), 5f));
		}

		// The online and day packages: the VIP-award tab asks for the online packages (CS_VIP_ONLINE_PACKAGE) and
		// for the day package of the player's level and today's weekday (CS_REQ_VIP_DAY_PACKAGE: VIP 3, weekday, no
		// cached version). With 45 minutes online (TotalTime ms) the 10-minute package shows taken, the 30-minute one
		// its claim button, the 60-minute one the 15 minutes left (NeedOnlineMin × 60000 − TotalTime) and the VIP 5 one
		// its level; the claim sends the package's id and the server's status marks it taken. The day package lists
		// its two prizes at today's discount (300 at 80 %: 240, shown as 20 % off); the buy asks first, then sends the
		// package's id and version, and the server's status shows it bought. VIP 4's package is not for sale at VIP 3.
		[Fact]
		public void VipPackages_ClaimsTheOnlinePackageAndBuysTodaysDayPackage()
		{
			GUIBase screen = OpenVip();
			int asked = Session.ServerLogCount("recv CS_VIP_ONLINE_PACKAGE");
			Session.Press(Session.Find(screen, "Main/Tabs/VipAward").gameObject);
			Assert.True(FrameLoop.Run(() => Session.ServerLogCount("recv CS_VIP_ONLINE_PACKAGE") > asked, 10f));
			Assert.True(Session.ServerLogged("recv CS_REQ_VIP_DAY_PACKAGE { 1:3 2:" + (int)System.DateTime.Now.DayOfWeek + " 3:-1 }"));
			Transform online = Session.Find(screen, "Main/VipAward/Online/Grid");
			Assert.True(FrameLoop.Run(() => online.childCount == 4, 10f));
			string[] states = new string[4];
			for (int i = 0; i < 4; i++)
			{
				Transform item = online.Find("Item_0" + i);
				states[i] = item.Find("Need").GetComponent<UILabel>().text + ":";
				foreach (string state in new[] { "Finish", "GetBtn", "CoolDown", "Limit" })
				{
					states[i] += item.Find(state).gameObject.activeSelf ? " " + state : "";
				}
			}
			Assert.Equal(new[] { "10 min online: Finish", "30 min online: GetBtn", "60 min online: CoolDown", "90 min online: Limit" }, states);
			Assert.Matches("^1[45]:[0-5][0-9]$", online.Find("Item_02/CoolDown/Label").GetComponent<UILabel>().text);
			Assert.Equal("VIP5", online.Find("Item_03/Limit/Level").GetComponent<UISlicedSprite>().spriteName);
			Assert.Equal("VIP chest x2", online.Find("Item_01/Content/Name").GetComponent<UILabel>().text + " " + online.Find("Item_01/Content/Count").GetComponent<UILabel>().text);

			Session.Click(online.Find("Item_01/GetBtn").gameObject);

			Assert.True(Session.ServerLogged("recv CS_RECIEVE_VIP_ONLINE_PACKAGE { 1:2 }"));
			Assert.True(FrameLoop.Run(() => online.Find("Item_01/Finish").gameObject.activeSelf && !online.Find("Item_01/GetBtn").gameObject.activeSelf, 10f));

			Transform day = Session.Find(screen, "Main/VipAward/Day");
			Assert.True(FrameLoop.Run(() => Items(day.Find("Panel/Grid")).Length == 2, 10f));
			Assert.Equal(new[] { "VIP crown x2", "VIP chest x1" }, Items(day.Find("Panel/Grid")));
			Assert.Equal("300", day.Find("OldPrice").GetComponent<UILabel>().text);
			Assert.Equal("240", day.Find("NewPrice").GetComponent<UILabel>().text);
			Assert.Equal("20% off", day.Find("Discount").GetComponent<UILabel>().text);
			Assert.False(day.Find("AlreadyBuy").gameObject.activeSelf);
			Session.Click(day.Find("BuyBtn").gameObject);
			Assert.True(FrameLoop.Run(() => MessageBox.Instance.IsShowingMsgBox(), 5f));
			Session.Press(Session.Find(DynamicUI.GetInstance().MessageBoxUI, "Main/OKBtn").gameObject);

			Assert.True(Session.ServerLogged("recv CS_BUY_VIP_DAY_PACKAGE { 1:103 2:7 }"));
			Assert.True(FrameLoop.Run(() => day.Find("AlreadyBuy").gameObject.activeSelf, 10f));
			Assert.False(day.Find("BuyBtn").gameObject.activeSelf);

			Session.Click(day.Find("RightBtn").gameObject);
			Assert.True(Session.ServerLogged("recv CS_REQ_VIP_DAY_PACKAGE { 1:4 2:3 3:-1 }"));
			Assert.True(FrameLoop.Run(() => day.Find("Title").GetComponent<UISlicedSprite>().spriteName == "VIP4", 10f));
			Assert.Equal("400", day.Find("OldPrice").GetComponent<UILabel>().text);
			Assert.False(day.Find("BuyBtn").gameObject.activeSelf);
			Assert.False(day.Find("AlreadyBuy").gameObject.activeSelf);
			Session.Click(Session.Find(screen, "Main/CloseBtn").gameObject);
			Assert.True(FrameLoop.Run(() => !screen.IsCreate(), 5f));
		}

		// The point shop: the mall (GUIGameMain.OnShop) and its point tab (ShopMainUIEvent.OnClickLv1, first category
		// 3) ask for the point goods and list the server's two at their point prices. The order button opens the order
		// screen (GUIOrderCheck), which asks for the orders (CS_QUERY_POINT_ORDER) and lists the server's two by number,
		// points and state; the failed one's appeal sends its id (CS_POINT_ORDER_APPEAL) and the server's status shows it
		// appealing. The e-mail button opens the bind screen: an address without a domain is refused and nothing sent; a
		// right one asks for a code (CS_EMAIL_CHECK_CODE) and the code button counts the ini's 120 s down by one each
		// real second; the bind button, locked for 3 s after opening, sends the typed code and the address
		// (CS_BIND_EMAIL), and the server's success closes the screen. A click on a good's cell selects it; the exchange
		// button of the 800-point good is refused (500 points), that of the 200-point one opens the exchange screen,
		// whose OK sends the good (CS_BUY_POINT_ITEM), confirms the server's order (CS_POINT_ORDER_CHECK, no check
		// code) and the server's success closes the screen.
		[Fact]
		public void PointShop_ListsTheOrdersAppealsOneAndBindsTheEmail()
		{
			Assert.True(Session.ToLobby("data/replies-recharge.json", "data/replies-vip.json") || Session.InLobby(30f));
			ShopMainUIEvent[] goods = OpenPointGoods();
			GUIBase shop = DynamicUI.GetInstance().ShopMainUI;
			Assert.Equal(new[] { "200", "800" }, goods.OrderBy(e => e.mMallItem.ItemId).Select(e => e.transform.parent.parent.parent.Find("MoneyArea/Label").GetComponent<UILabel>().text).ToArray());

			Session.Click(Session.Find(shop, "Main/BottomButton/OrderInfo").gameObject);
			Assert.True(Session.ServerLogged("recv CS_QUERY_POINT_ORDER"));
			GUIBase orders = null;
			UIOrderCheckInfo[] rows = null;
			Assert.True(FrameLoop.Run(() => Session.Find(orders = DynamicUI.GetInstance().GetUIBase(GUIDefines.UI_ASSET_ID.Score_Mall_OrderaInfo), "Main/Panel") != null && (rows = Session.Find(orders, "Main/Panel").GetComponentsInChildren<UIOrderCheckInfo>()).Length == 2, 10f));
			Func<UIOrderCheckInfo, string> row = r => r.transform.Find("InfoGroup/Number").GetComponent<UILabel>().text + " " + r.transform.Find("InfoGroup/Price").GetComponent<UILabel>().text
				+ " " + r.transform.Find("InfoGroup/State").GetComponent<UILabel>().text + (r.transform.Find("RechargeAgainBtn").gameObject.activeSelf ? " appeal" : "");
			Assert.Equal(new[] { "2001 200 Done", "2002 800 Failed appeal" }, rows.Select(row).OrderBy(t => t).ToArray());
			// The list's background spans its two rows (the drag panel's bounds).
			Assert.Equal(200f, Session.Find(orders, "Main/Panel/HugeDummyBackground").localScale.y);
			Session.Click(rows.Single(r => row(r).StartsWith("2002")).transform.Find("RechargeAgainBtn/Button").gameObject);
			Assert.True(Session.ServerLogged("recv CS_POINT_ORDER_APPEAL { 1:2002 }"));
			Assert.True(FrameLoop.Run(() => Session.Find(orders, "Main/Panel").GetComponentsInChildren<UIOrderCheckInfo>().Select(row).Contains("2002 800 Appealing"), 10f));
			Session.Click(Session.Find(orders, "Main/CloseButton").gameObject);
			Assert.True(FrameLoop.Run(() => !orders.IsCreate(), 5f));

			Session.Press(Session.Find(shop, "Main/BottomButton/MailButton").gameObject);
			GUIBase bind = null;
			Assert.True(FrameLoop.Run(() => Session.Find(bind = DynamicUI.GetInstance().GetUIBase(GUIDefines.UI_ASSET_ID.Score_Mall_BindMail), "Main/Mail/CodeBtn") != null, 10f));
			GameObject mail = Session.Find(bind, "Main/Mail/MailInput/Input").gameObject, codeButton = Session.Find(bind, "Main/Mail/CodeBtn").gameObject;
			Session.Type(mail, "dancer");
			Session.Click(codeButton);
			Assert.True(FrameLoop.Run(() => Session.TipShown("Please enter a valid e-mail address."), 5f));
			Session.Type(mail, "dancer@example.com");
			Session.Press(codeButton);
			Assert.True(Session.ServerLogged("recv CS_EMAIL_CHECK_CODE { 1:\"dancer@example.com\" }"));
			Assert.Equal(1, Session.ServerLogCount("recv CS_EMAIL_CHECK_CODE"));
			UILabel countdown = Session.Find(bind, "Main/Mail/CodeBtn/Tips").GetComponent<UILabel>();
			Assert.Equal("120", countdown.text);
			Assert.True(FrameLoop.Run(() => countdown.text == "119", 3f));
			Assert.False(codeButton.GetComponent<BoxCollider>().enabled);

			Session.Type(Session.Find(bind, "Main/Mail/CodeInput/Input").gameObject, "4321");
			GameObject bindButton = Session.Find(bind, "Main/OKButton").gameObject;
			Assert.True(FrameLoop.Run(() => bindButton.GetComponent<BoxCollider>().enabled, 5f));
			Session.Click(bindButton);
			Assert.True(Session.ServerLogged("recv CS_BIND_EMAIL { 1:\"4321\" 2:\"dancer@example.com\" }"));
			Assert.True(FrameLoop.Run(() => !bind.IsCreate(), 10f));

			Session.Click(goods[1].transform.parent.parent.parent.Find("Back").gameObject);
			Session.Click(goods[1].gameObject);
			Assert.True(FrameLoop.Run(() => Session.TipShown("Not enough points."), 5f));
			Session.Click(goods[0].transform.parent.parent.parent.Find("Back").gameObject);
			Session.Click(goods[0].gameObject);
			GUIBase exchange = null;
			Assert.True(FrameLoop.Run(() => Session.Find(exchange = DynamicUI.GetInstance().GetUIBase(GUIDefines.UI_ASSET_ID.Score_Mall_Exchange), "Main/OKButton") != null, 10f));
			Session.Click(Session.Find(exchange, "Main/OKButton").gameObject);
			Assert.True(Session.ServerLogged("recv CS_BUY_POINT_ITEM { 1:70010 }"));
			Assert.True(FrameLoop.Run(() => Session.ServerLogged("recv CS_POINT_ORDER_CHECK { 1:2003 ") && !exchange.IsCreate(), 10f));
			DynamicUI.GetInstance().ReturnToRootUI();
		}

		// The mall's point tab from the lobby: the point goods asked for (category 3), their exchange buttons by good.
		static ShopMainUIEvent[] OpenPointGoods()
		{
			int asked = Session.ServerLogCount("recv CS_QUERY_MALL {");
			Assert.True(Session.LobbyClick("Buildings/Shop"));
			Assert.True(FrameLoop.Run(() => Session.ServerLogCount("recv CS_QUERY_MALL {") > asked, 10f));
			GUIBase shop = DynamicUI.GetInstance().ShopMainUI;
			Session.Click(Session.Find(shop, "Main/ShopType/Lv1Buttons/Button3").gameObject);
			Assert.True(FrameLoop.Run(() => Session.ServerLog.Split('\n').Any(l => l.Contains("recv CS_QUERY_MALL {") && l.Contains(" 2:False 3:3 ")), 10f));
			ShopMainUIEvent[] goods = null;
			Assert.True(FrameLoop.Run(() => (goods = shop.GetUIObject().GetComponentsInChildren<ShopMainUIEvent>(true)
				.Where(e => e.gameObject.name == "BackGround" && e.transform.parent.name == "ExchangeButton" && e.mMallItem != null).OrderBy(e => e.mMallItem.ItemId).ToArray()).Length == 2, 10f));
			return goods;
		}

		// The point shop with the server's ScoreMallCheckCode switch on (replies-pointcode.json's login, with the bound
		// address): the exchange screen shows the address, the code group and its OK locked; the code button asks for the order (CS_BUY_POINT_ITEM), counts the
		// ini's 30 s down on its label and is locked meanwhile, and the server's order unlocks the OK. An OK with no
		// code is refused with a tip and sends nothing; with the typed code it confirms the order (CS_POINT_ORDER_CHECK)
		// and the server's success closes the screen.
		[Fact]
		public void PointShop_ExchangeCodeCountsDownAndConfirmsTheOrder()
		{
			Assert.True(Session.ToLobby("data/replies-recharge.json", "data/replies-vip.json", "data/replies-pointcode.json") || Session.InLobby(30f));
			ShopMainUIEvent[] goods = OpenPointGoods();
			Session.Click(goods[0].transform.parent.parent.parent.Find("Back").gameObject);
			Session.Click(goods[0].gameObject);
			GUIBase exchange = null;
			Assert.True(FrameLoop.Run(() => Session.Find(exchange = DynamicUI.GetInstance().GetUIBase(GUIDefines.UI_ASSET_ID.Score_Mall_Exchange), "Main/Code/Button") != null, 10f));
			GameObject code = Session.Find(exchange, "Main/Code/Button").gameObject, ok = Session.Find(exchange, "Main/OKButton").gameObject;
			Assert.Equal("dancer@example.com", Session.Find(exchange, "Main/Mail/Input/Input/Label").GetComponent<UILabel>().text);
			Assert.True(code.transform.parent.gameObject.activeSelf);
			Assert.False(ok.GetComponent<BoxCollider>().enabled);

			Session.Click(code);
			Assert.True(Session.ServerLogged("recv CS_BUY_POINT_ITEM { 1:70010 }"));
			UILabel countdown = Session.Find(exchange, "Main/Code/Button/Tips").GetComponent<UILabel>();
			Assert.Equal("30", countdown.text);
			Assert.False(code.GetComponent<BoxCollider>().enabled);
			Assert.True(FrameLoop.Run(() => countdown.text == "29" && ok.GetComponent<BoxCollider>().enabled, 3f));
			Assert.False(code.GetComponent<BoxCollider>().enabled);

			Session.Click(ok);
			Assert.True(FrameLoop.Run(() => Session.TipShown("Please enter the check code."), 5f));
			Session.Type(Session.Find(exchange, "Main/Code/Input/Input").gameObject, "8642");
			Session.Press(ok);
			Assert.True(FrameLoop.Run(() => Session.ServerLogged("recv CS_POINT_ORDER_CHECK { 1:2003 2:\"8642\" }") && !exchange.IsCreate(), 10f));
			Assert.Equal(1, Session.ServerLogCount("recv CS_POINT_ORDER_CHECK"));
			DynamicUI.GetInstance().ReturnToRootUI();
		}

		// The lobby's one-coin raffle button opens the raffle, which asks for its panel (CS_OPEN_DEPOSER_PANEL);
		// each of the server's two items shows the diamonds the player has put in and may still put in (shares × unit
		// price) and the shares sold of all in diamonds; an item's buy opens the buy panel at one share, the plus
		// button adds a share up to the player's limit and once more is refused with a box naming the next VIP level
		// (vipprivilege has levels above the player's), the minus button takes one off, and the buy sends the shares
		// (CS_DEPOSER: position, count, period); the server's result is told and the item's row updated. The help
		// button lists the note table's three raffle notes (its close clears them), the rank button asks for the
		// lucky ones (CS_DEPOSER_LUCK_RANK), listed with their prizes and the open dates and rounds (28216). A row shows
		// its prize's cell (Golden Jacket and its picture) and progress bar (60 of 200), the buy panel the prize's cell,
		// a rank row its winner's title (Mika, VIP2) and head picture. The top shows the period's open date and the
		// countdown to its draw; the buy panel the player's spent diamonds, the pool and the diamonds held, and a typed
		// count is used (within the player's allowance). A second rank answer replaces the lucky rows, and the server's
		// end of the raffle shows nothing once the raffle is closed.
		[Fact]
		public void OneMoneyRaffle_ListsTheItemsAndBuysSharesUpToTheLimit()
		{
			Assert.True(Session.ToLobby("data/replies-draws.json") || Session.InLobby(30f));
			int asked = Session.ServerLogCount("recv CS_OPEN_DEPOSER_PANEL");
			Assert.True(Session.LobbyClick("TopRight/BtnGroup/OneMoneyWinBtn"));
			Assert.True(FrameLoop.Run(() => Session.ServerLogCount("recv CS_OPEN_DEPOSER_PANEL") > asked, 10f));
			GUIBase screen = DynamicUI.GetInstance().OneMoneyActivity;
			Assert.True(FrameLoop.Run(() => Session.Find(screen, "Main/List/Grid") != null && Session.Find(screen, "Main/List/Grid").childCount == 2, 10f));
			Transform grid = Session.Find(screen, "Main/List/Grid");
			string[] rows = new string[2];
			for (int i = 0; i < 2; i++)
			{
				Transform row = grid.GetChild(i);
				rows[i] = row.Find("Bought").GetComponent<UILabel>().text + ", " + row.Find("Left").GetComponent<UILabel>().text + ", " + row.Find("Shares").GetComponent<UILabel>().text;
			}
			Assert.Equal(new[] { "0 diamonds, 4 diamonds, 60/200", "5 diamonds, 15 diamonds, 50/250" }, rows);
			Transform prize = grid.GetChild(0).Find("Icon/Item");
			Assert.Equal("Golden Jacket", prize.Find("Name").GetComponent<UILabel>().text);
			Assert.True(FrameLoop.Run(() => Session.ShowsPicture(prize.Find("Icon"), "goldenjacket_iconpkg"), 5f));
			Assert.Equal(0.3f, grid.GetChild(0).Find("Progress").GetComponent<UIFilledSprite>().fillAmount, 3);
			Assert.Equal("10", Session.Find(screen, "Main/Diamonds").GetComponent<UILabel>().text);
			Assert.Equal(new[] { "13/12/2026, round 12", "Draw in 1h 0m" }, new[] { "Main/Date", "Main/LeftTime" }.Select(l => Session.Find(screen, l).GetComponent<UILabel>().text));
			// The second row's prize held shows its tip with the item's text; the release hides it.
			GameObject held = grid.GetChild(1).Find("Icon").gameObject;
			held.SendMessage("OnPress", true);
			Assert.True(FrameLoop.Run(() => Session.Find(screen, "Main/AwardTip").gameObject.activeSelf, 2f));
			Assert.Equal("A heart of crystal.", Session.Find(screen, "Main/AwardTip/Text").GetComponent<UILabel>().text);
			held.SendMessage("OnPress", false);
			Assert.False(Session.Find(screen, "Main/AwardTip").gameObject.activeSelf);

			Session.Click(grid.GetChild(0).Find("BuyBtn").gameObject);
			Transform buy = Session.Find(screen, "Main/BuyPanel");
			Assert.True(buy.gameObject.activeSelf);
			Assert.Equal("1 shares", buy.Find("Count").GetComponent<UILabel>().text);
			Assert.Equal("2", buy.Find("Price").GetComponent<UILabel>().text);
			Assert.Equal("Golden Jacket", buy.Find("Item/Name").GetComponent<UILabel>().text);
			Assert.Equal(new[] { "0 diamonds", "60/200", "10" }, new[] { "Spent", "Pool", "Diamonds" }.Select(l => buy.Find(l).GetComponent<UILabel>().text));
			Session.Click(buy.Find("AddBtn").gameObject);
			Assert.Equal("2 shares", buy.Find("Count").GetComponent<UILabel>().text);
			Assert.Equal("4", buy.Find("Price").GetComponent<UILabel>().text);
			Session.Click(buy.Find("AddBtn").gameObject);
			Assert.True(FrameLoop.Run(() => Session.TipShown("You hold 2 shares; VIP1 may buy more."), 5f));
			Assert.Equal("2 shares", buy.Find("Count").GetComponent<UILabel>().text);
			Session.Click(buy.Find("DecBtn").gameObject);
			Assert.Equal("1 shares", buy.Find("Count").GetComponent<UILabel>().text);
			Assert.Equal("2", buy.Find("Price").GetComponent<UILabel>().text);
			Session.Type(buy.Find("Input").gameObject, "2\n");
			Assert.Equal(new[] { "2 shares", "4" }, new[] { "Count", "Price" }.Select(l => buy.Find(l).GetComponent<UILabel>().text));

			Session.Click(buy.Find("BuyBtn").gameObject);

			Assert.True(Session.ServerLogged("recv CS_DEPOSER { 1:0 2:2 3:12 }"));
			Assert.True(FrameLoop.Run(() => Session.TipShown("You spent 4 diamonds."), 10f));
			Assert.False(buy.gameObject.activeSelf);
			Assert.True(FrameLoop.Run(() => grid.childCount == 2 && grid.GetChild(0).Find("Shares").GetComponent<UILabel>().text == "64/200", 5f));
			Assert.Equal("4 diamonds", grid.GetChild(0).Find("Bought").GetComponent<UILabel>().text);
			Assert.Equal("0 diamonds", grid.GetChild(0).Find("Left").GetComponent<UILabel>().text);

			Session.Press(Session.Find(screen, "Main/HelpBtn").gameObject);
			Transform help = Session.Find(screen, "Main/TipPanel");
			Assert.True(help.gameObject.activeSelf);
			List<string> notes = Session.Shown(screen, "Main/TipPanel/Grid").Select(note => note.Find("Label").GetComponent<UILabel>().text).ToList();
			Assert.Equal(new List<string> { "Each share costs the item's unit price in diamonds.", "Your VIP level sets how many shares you may buy.",
				"When all shares are sold, one buyer wins the item by mail." }, notes);
			Session.Press(help.Find("CloseBtn").gameObject);
			Assert.False(help.gameObject.activeSelf);
			Assert.Empty(Session.Shown(screen, "Main/TipPanel/Grid"));
			int ranks = Session.ServerLogCount("recv CS_DEPOSER_LUCK_RANK");
			Session.Press(Session.Find(screen, "Main/RankBtn").gameObject);
			Assert.True(Session.ServerLogged("recv CS_DEPOSER_LUCK_RANK"));
			List<Transform> lucky = null;
			Assert.True(FrameLoop.Run(() => (lucky = Session.Shown(screen, "Main/RankPanel/Grid")).Count == 2, 10f));
			Assert.Equal(new[] { "Rose 13/12/2026, round 3", "Chocolate 11/12/2026, round 2" }, lucky.Select(r => r.Find("Name").GetComponent<UILabel>().text + " " + r.Find("Date").GetComponent<UILabel>().text));
			Assert.Equal("Mika", lucky[0].Find("Player/Name").GetComponent<UILabel>().text);
			Assert.Equal("VIP2", lucky[0].Find("Player/VipLevel").GetComponent<UISprite>().spriteName);
			Assert.True(FrameLoop.Run(() => Session.ShowsPicture(lucky[0].Find("Photo"), "playericon201_iconpkg"), 5f));
			// Asked again while shown, the lucky rows take the place of the old ones.
			Session.Press(Session.Find(screen, "Main/RankBtn").gameObject);
			Assert.True(FrameLoop.Run(() => Session.ServerLogCount("recv CS_DEPOSER_LUCK_RANK") == ranks + 2, 5f));
			Assert.False(FrameLoop.Run(() => Session.Shown(screen, "Main/RankPanel/Grid").Count != 2, 2f));
			// The detail's bettors (8, 7 a page): a drag of one page on a bettor's row shows the second page.
			Session.Click(grid.GetChild(0).Find("DetailBtn").gameObject);
			UILabel page = Session.Find(screen, "Main/Detail/Page").GetComponent<UILabel>();
			Assert.True(FrameLoop.Run(() => page.text == "1 / 2", 10f));
			GameObject bettor = Session.Find(screen, "Main/Detail/Panel/Grid/ListPage0000/Grid/ListItem00").gameObject;
			FrameLoop.Step();
			Session.Drag(bettor, new Vector2(-50f, 0f));
			UICenterOnChild pages = Session.Find(screen, "Main/Detail/Panel/Grid").GetComponent<UICenterOnChild>();
			Assert.True(FrameLoop.Run(() => page.text == "2 / 2", 5f));
			Assert.Equal("Hana", pages.centeredObject.transform.Find("Grid/ListItem00/Name").GetComponent<UILabel>().text);
			Session.Click(Session.Find(screen, "Main/CloseBtn").gameObject);
			Assert.True(FrameLoop.Run(() => !screen.IsCreate(), 5f));
			// Opened again, the server's answer to the echoed version carries no items: the kept rows show.
			Assert.True(Session.LobbyClick("TopRight/BtnGroup/OneMoneyWinBtn"));
			Assert.True(Session.ServerLogged("recv CS_OPEN_DEPOSER_PANEL { 1:12 3:1 }"));
			Assert.True(FrameLoop.Run(() => screen.IsCreate() && Session.Find(screen, "Main/List/Grid").childCount == 2
				&& Session.Find(screen, "Main/List/Grid").GetChild(0).Find("Shares").GetComponent<UILabel>().text == "64/200", 10f));
			Session.Click(Session.Find(screen, "Main/CloseBtn").gameObject);
			Assert.True(FrameLoop.Run(() => !screen.IsCreate(), 5f));
			// The server's end of the raffle (the handler ClientNetwork registers for SC_DEPOSER_ACTIVITY_END) does not
			// reach the closed screen: no end notice shows.
			OneMoneyMgr.GetInstance().Reve_SCActivityEnd(new IxbeLix.SCDeposerActivityEndMsg());
			Assert.False(Session.TipShown("This activity has ended."));
		}

		// The fruit slot machine as a fruit token from the bag opens it (the token's cell in the wardrobe, chosen, and its
		// use button, Wardrobe.UseItem, which uses it through Bag.UseItem; the token's CanUse flag lets it on to
		// FruitSlotsMgr.UseItemOpenUI): the token's free draws and the prize pools are asked for and shown; the login may
		// be another (replies-male.json's sex-1 player).
		static Transform OpenFruitSlots(params string[] login)
		{
			Assert.True(Session.ToLobby(new[] { "data/replies-draws.json" }.Concat(login).ToArray()) || Session.InLobby(30f));
			int asked = Session.ServerLogCount("recv CS_SLOT_PRIZE_POOL");
			Transform token = ItemTests.WardrobeCell("Fruit token");
			Session.Press(token.Find("Back").gameObject);
			Session.Press(token.Find("UseItem").gameObject);
			Assert.True(Session.ServerLogged("recv CS_GET_FREE_LOTTERY_COUNT { 1:0 2:50001 }"));
			Assert.True(FrameLoop.Run(() => Session.ServerLogCount("recv CS_SLOT_PRIZE_POOL") > asked, 10f));
			Assert.True(FrameLoop.Run(() => Session.Find(DynamicUI.GetInstance().FruitSlotsUI, "Main/RightArea/AwardArea/Award1/Label") != null, 10f));
			Transform screen = DynamicUI.GetInstance().FruitSlotsUI.GetUIObject().transform;
			UILabel diamonds = screen.Find("Main/RightArea/AwardArea/Award1/Label").GetComponent<UILabel>();
			Assert.True(FrameLoop.Run(() => diamonds.text == "5000", 10f));
			Assert.Equal("800", screen.Find("Main/RightArea/AwardArea/Award2/Label").GetComponent<UILabel>().text);
			UILabel free = screen.Find("Main/RightArea/Select/LabelTimesObj/LabelTimes").GetComponent<UILabel>();
			Assert.True(FrameLoop.Run(() => free.text == "1", 10f));
			return screen;
		}

		// The outfit cell of basefruitslots 50001 (Icon03) as clicked: its name, shown while lit, and the outfit its click
		// puts on the player, the male item for sex 0 and the female for sex 1.
		static void ClickOutfitCell(Transform screen, string name, int avatar)
		{
			Session.Click(screen.Find("Main/RightArea/IconArea/Grid/Icon03").gameObject);
			Assert.Equal(name, screen.Find("Main/RightArea/IconArea/Grid/Icon03/Name").GetComponent<UILabel>().text);
			Assert.Equal(avatar, PlayerControl.GetInstance().ControlPlayer.GetShowAvatar(DataLoader.GetInstance().GetBaseAvatar(avatar).ePart).nAvatarID);
		}

		// The table's prizes fill their cells (picture, count, term): diamonds, bound diamonds, the outfit and five
		// roses; a prize cell's click (FruitSlotsUIEvent.OnItemClick) lights it in place of the first; the fruit-type
		// button (OpenSelectFruit) lists the bag's fruit tokens, the token with its count, and the list's close
		// (CloseSelectProp) hides it. With two fruit tokens a roll starts (the machine's start button,
		// FruitSlotsUIEvent.StartSlotClick) and after the spin-up asks the server (CS_SLOT_DO_DRAW, token and one
		// roll); the light runs round until it stops on the server's slot, which then stays lit, and the prize is taken
		// (CS_TAKE_SLOT_PRIZE); the token the server takes leaves one shown.
		[Fact]
		public void FruitSlots_RollStopsOnTheServersSlotAndTakesThePrize()
		{
			Transform screen = OpenFruitSlots();
			int taken = Session.ServerLogCount("recv CS_TAKE_SLOT_PRIZE");
			// The token's picture at the top, and the player's model in the machine's avatar view.
			Assert.True(FrameLoop.Run(() => Session.ShowsPicture(screen.Find("Main/Top/IconName/ItemImage"), "fruittoken_iconpkg"), 5f));
			Assert.Same(screen.Find("Main/PlayerBack/PlayerPos"), PlayerControl.GetInstance().ControlPlayer.transform.parent);
			Transform grid = screen.Find("Main/RightArea/IconArea/Grid");
			Assert.True(FrameLoop.Run(() => Session.ShowsPicture(grid.Find("Icon00/ItemImage"), "diamond_iconpkg") && Session.ShowsPicture(grid.Find("Icon06/ItemImage"), "bounddiamond_iconpkg")
				&& Session.ShowsPicture(grid.Find("Icon09/ItemImage"), "rose_iconpkg"), 5f));
			Assert.Equal(new[] { "Diamonds", "X 1", "3 days", "X 5" }, new[] { "Icon00/Name", "Icon03/Num", "Icon03/Time", "Icon09/Num" }.Select(n => grid.Find(n).GetComponent<UILabel>().text));
			ClickOutfitCell(screen, "White Shirt", 10001);
			Assert.Equal("SliceBack_2", screen.Find("Main/RightArea/IconArea/Grid/Icon03/SliceBack").GetComponent<UISprite>().spriteName);
			Assert.Equal("SliceBack_1", screen.Find("Main/RightArea/IconArea/Grid/Icon00/SliceBack").GetComponent<UISprite>().spriteName);
			Assert.True(screen.Find("Main/RightArea/IconArea/Grid/Icon03/Name").gameObject.activeSelf);

			Session.Click(screen.Find("Main/Top/SelectBtn").gameObject);
			Transform list = screen.Find("Main/SelectPanel");
			Assert.True(list.gameObject.activeSelf);
			Assert.Equal(new[] { "Fruit token X 2" }, list.Find("Award/Grid").Cast<Transform>().Select(e => e.Find("Name").GetComponent<UILabel>().text + " " + e.Find("Num").GetComponent<UILabel>().text));
			Session.Click(list.Find("Close").gameObject);
			Assert.False(list.gameObject.activeSelf);

			Session.Click(screen.Find("Main/RightArea/StartBtn").gameObject);

			Assert.True(Session.ServerLogged("recv CS_SLOT_DO_DRAW { 1:50001 2:1 }"));
			Assert.True(FrameLoop.Run(() => Session.ServerLogCount("recv CS_TAKE_SLOT_PRIZE") > taken, 15f));
			Assert.Equal("SliceBack_2", screen.Find("Main/RightArea/IconArea/Grid/Icon05/SliceBack").GetComponent<UISprite>().spriteName);
			Assert.Equal("1 left", screen.Find("Main/Top/Number/Num").GetComponent<UILabel>().text);
			DynamicUI.GetInstance().ReturnToRootUI();
		}

		// For the sex-1 player the outfit cell names the female item and its click puts it on.
		[Fact]
		public void FruitSlots_OutfitCellOfTheSex1Player_IsTheFemaleItem()
		{
			ClickOutfitCell(OpenFruitSlots("data/replies-male.json"), "Stage Suit", 10031);
			DynamicUI.GetInstance().ReturnToRootUI();
		}

		// The rule: ten rolls need ten tokens or free draws; two tokens and one free draw are refused (the
		// buy-tokens box) and nothing is sent. The box's OK opens the mall (FruitSlotsMgr.BuyFruitSlot; the
		// login's market and diamond-mall switches are on) with no other box, and the mall's return opens the machine
		// again on the bag's token.
		[Fact]
		public void FruitSlots_TenRollsWithThreeDraws_AreRefused()
		{
			Transform screen = OpenFruitSlots();
			int rolls = Session.ServerLogCount("recv CS_SLOT_DO_DRAW");
			// Boxes still open from earlier (the lucky cat's win) are closed first, as the user does.
			for (int i = 0; i < 5 && FrameLoop.Run(() => MessageBox.Instance.IsShowingMsgBox(), 1f); i++)
			{
				Session.Press(Session.Find(DynamicUI.GetInstance().MessageBoxUI, "Main/OKBtn").gameObject);
			}
			Session.Click(screen.Find("Main/RightArea/Select/Checkbox").gameObject);

			Session.Click(screen.Find("Main/RightArea/StartBtn").gameObject);

			Assert.True(FrameLoop.Run(() => Session.TipShown("Not enough fruit tokens."), 5f));
			FrameLoop.Run(() => false, 3f);
			Assert.Equal(rolls, Session.ServerLogCount("recv CS_SLOT_DO_DRAW"));

			Transform box = Session.Find(DynamicUI.GetInstance().MessageBoxUI, "Main");
			Assert.True(MessageBox.Instance.IsShowingMsgBox());
			Assert.Equal("Not enough fruit tokens.", box.Find("TxtMode/Label").GetComponent<UILabel>().text);
			Session.Press(box.Find("OKBtn").gameObject);
			Assert.True(FrameLoop.Run(() => Session.Find(DynamicUI.GetInstance().ShopMainUI, "Main") != null, 10f));
			Assert.False(FrameLoop.Run(() => MessageBox.Instance.IsShowingMsgBox(), 2f));
			int pools = Session.ServerLogCount("recv CS_SLOT_PRIZE_POOL");
			Session.PublicReturn();
			Assert.True(FrameLoop.Run(() => Session.Find(DynamicUI.GetInstance().FruitSlotsUI, "Main/RightArea/StartBtn") != null, 10f));
			Assert.False(DynamicUI.GetInstance().ShopMainUI.IsCreate());
			Assert.True(FrameLoop.Run(() => Session.ServerLogCount("recv CS_SLOT_PRIZE_POOL") > pools, 10f));
			DynamicUI.GetInstance().ReturnToRootUI();
		}
	}
}
