using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	// The task screen's constellation lottery and star swap, answered from data/replies-constellation.json.
	public class ConstellationTests
	{
		// The task screen as the lobby's task button opens it (its click sent to GUIGameMain.OnClickTask), and the click on one of its
		// constellation buttons.
		static void FromTaskScreen(string button)
		{
			Assert.True(Session.ToLobby("data/replies-constellation.json") || Session.InLobby(30f));
			Assert.True(Session.LobbyClick("TopRight/BtnGroup/TaskBtn"));
			Assert.True(FrameLoop.Run(() => Session.Find(DynamicUI.GetInstance().TaskUI, button) != null, 10f));
			Session.Press(Session.Find(DynamicUI.GetInstance().TaskUI, button).gameObject);
		}

		// The close of the constellation screen goes back to the task screen, whose close goes back to the lobby.
		static void BackToLobby()
		{
			Assert.True(FrameLoop.Run(() => Session.Find(DynamicUI.GetInstance().TaskUI, "Main/CloseBtn") != null, 10f));
			Session.Press(Session.Find(DynamicUI.GetInstance().TaskUI, "Main/CloseBtn").gameObject);
			Assert.True(FrameLoop.Run(() => !DynamicUI.GetInstance().TaskUI.IsActive() && Session.InLobby(), 10f));
		}

		// The labels of the given name under each child of a list.
		static List<string> Labels(Transform list, string label)
		{
			List<string> texts = new List<string>();
			foreach (Transform row in list)
			{
				texts.Add(row.Find(label).GetComponent<UILabel>().text);
			}
			return texts;
		}

		// The lottery: the task screen's lottery button asks for the open signs and the key's price; the sign
		// panel keeps the server's three open signs and turns to its current one (8), the key count and price show,
		// and the player's model (at the public screen's anchor for the player's sex) previews the prize on show
		// (awardshow group 1 of lottery 40001: the Red Dress, named and worn). Three draws with one key cost (3 − 1) ×
		// 20 diamonds of the 70: the box asks, its OK starts the wheel, whose auto-stop time (1 s) sends the draw, and
		// the server's three prizes are listed with their terms (0: one day, 2: a week). The server's charge leaves 30
		// diamonds and takes the key (its count shows 0), so the next three draws (3 × 20 = 60) are refused with the tip and not sent.
		[Fact]
		public void Lottery_ShowsTheOpenSignsDrawsThreePrizesAndRefusesWithoutTheDiamonds()
		{
			FromTaskScreen("Main/ConsLotteryBtn");
			Assert.True(Session.ServerLogged("recv CS_GET_CONSTELLATION_IDS"));
			Assert.True(Session.ServerLogged("recv CS_QUERY_MALL_BY_IDS"));
			GUIConstellatioLottery screen = null;
			Assert.True(FrameLoop.Run(() => Session.Find(screen = DynamicUI.GetInstance().ConstellationLotteryUI, "Main/RightSelectArea/Panel/Grid/Cons8") != null, 10f));
			Transform signs = Session.Find(screen, "Main/RightSelectArea/Panel/Grid");
			Assert.Equal(new[] { "Cons7", "Cons8", "Cons9" }, signs.Cast<Transform>().Select(t => t.name));
			Assert.Equal(0, Session.Find(screen, "Main/RightSelectArea/Panel/Contains").childCount);
			Assert.True(FrameLoop.Run(() => ConstellationLotteryLogicMain.Instance.CurrentConstellation == IxbeLix.Constellation.SAGITTARIUS, 5f));
			Assert.Equal("1", Session.Find(screen, "Main/Leave/Number").GetComponent<UILabel>().text);
			Assert.Equal("Key: 20 diamonds", Session.Find(screen, "Main/PayLabel").GetComponent<UILabel>().text);
			Assert.True(FrameLoop.Run(() => Session.Find(screen, "Main/NameLabel").GetComponent<UILabel>().text == "Red Dress", 5f));
			ControlPlayer model = PlayerControl.GetInstance().ControlPlayer;
			Assert.Equal(10002, model.GetShowAvatar(DataLoader.GetInstance().GetBaseAvatar(10002).ePart).nAvatarID);
			// The rotation slider (Main/Rota) turns this model, and the other sex's backdrop is hidden.
			Assert.Same(model, Session.Find(screen, "Main/Rota").GetComponent<PlayerRotationSliderEvent>().player);
			Assert.False(Session.Find(screen, model.PlayerSex != 0 ? "Main/PlayerBack/PlayerBackMale" : "Main/PlayerBack/PlayerBackFemale").gameObject.activeSelf);
			Assert.True(Session.Find(screen, model.PlayerSex != 0 ? "Main/PlayerBack/PlayerBackFemale" : "Main/PlayerBack/PlayerBackMale").gameObject.activeSelf);
			// The preview's left arrow steps back from the first of the lottery's outfits (awardshow group 1) to the last,
			// which the model wears; the right arrow steps forward to the first again.
			Session.Press(Session.Find(screen, "Main/PlayerBack/LeftBtn").gameObject);
			Assert.Equal("White Shirt", Session.Find(screen, "Main/NameLabel").GetComponent<UILabel>().text);
			Assert.Equal(10001, model.GetShowAvatar(DataLoader.GetInstance().GetBaseAvatar(10001).ePart).nAvatarID);
			Session.Press(Session.Find(screen, "Main/PlayerBack/RightBtn").gameObject);
			Assert.Equal("Red Dress", Session.Find(screen, "Main/NameLabel").GetComponent<UILabel>().text);

			Session.Click(Session.Find(screen, "Main/Checkbox").gameObject);
			GameObject roll = Session.Find(screen, "Main/OpenButton").gameObject;
			Session.Click(roll);
			Assert.True(FrameLoop.Run(() => MessageBox.Instance.IsShowingMsgBox(), 5f));
			Transform box = Session.Find(DynamicUI.GetInstance().MessageBoxUI, "Main");
			Assert.Equal("Not enough keys: pay the rest in diamonds?", box.Find("TxtMode/Label").GetComponent<UILabel>().text);
			Session.Press(box.Find("OKBtn").gameObject);
			float rolled = Time.realtimeSinceStartup;
			Assert.True(Session.ServerLogged("recv CS_REQ_CONSTELLATION_LOTTERY { 1:8 2:3 }"));
			Assert.True(Time.realtimeSinceStartup - rolled > 0.9f);

			Transform prizes = Session.Find(screen, "Main/StarAward/AwardPanel/Grid");
			Assert.True(FrameLoop.Run(() => prizes.childCount == 3, 10f));
			Assert.True(Session.Find(screen, "Main/StarAward").gameObject.activeSelf);
			Assert.Equal(new[] { "Rose", "Chocolate", "Red Dress" }, Labels(prizes, "NewName"));
			Assert.Equal(new[] { "X 1", "X 2", "X 1" }, Labels(prizes, "CountLabel"));
			Assert.Equal(new[] { "1 day", "1 day", "7 days" }, Labels(prizes, "TimeLabel"));
			Assert.True(FrameLoop.Run(() => Bag.Instance.Diamond == 30, 5f));
			Assert.Equal("0", Session.Find(screen, "Main/Leave/Number").GetComponent<UILabel>().text);

			Session.Press(roll);
			Assert.True(FrameLoop.Run(() => Session.TipShown("Not enough diamonds for the keys."), 5f));
			FrameLoop.Run(() => false, 1.5f);
			Assert.Equal(1, Session.ServerLogCount("recv CS_REQ_CONSTELLATION_LOTTERY"));
			Session.Press(Session.Find(screen, "Main/CloseButton").gameObject);
			BackToLobby();
		}
		// The swap: the task screen's swap button opens the star swap on the server's current sign (8, from its
		// time) with one sign on each side, asking for each sign's stars; sign 8's exchangeable star shows lit and
		// the other grey. A click on the lit star lists its two male goods (constellationswapline 8/0) with their
		// counts and the first's price; the second picked shows its price, and the receive button sends the swap of
		// sign 8, star 0, goods 2 for the player (CS_CONSTELLATION_SWAP_ITEM).
		[Fact]
		public void Swap_ListsTheSignsStarsAndSendsTheChosenGoods()
		{
			FromTaskScreen("Main/ConsSwapBtn");
			Assert.True(Session.ServerLogged("recv CS_REQ_CONSTELLATION_ITEMS { 1:7 }"));
			Assert.True(Session.ServerLogged("recv CS_REQ_CONSTELLATION_ITEMS { 1:8 }"));
			Assert.True(Session.ServerLogged("recv CS_REQ_CONSTELLATION_ITEMS { 1:9 }"));
			GUIConstellationSwap screen = DynamicUI.GetInstance().ConstellationSwapUI;
			Transform sign = Session.Find(screen, "Main/StarInfo/Grid/StarGroup8");
			Assert.NotNull(sign);
			Assert.Equal(3, Session.Find(screen, "Main/StarInfo/Grid").childCount);
			UISlicedSprite lit = sign.Find("Item0/StarButton/Background").GetComponent<UISlicedSprite>();
			Assert.True(FrameLoop.Run(() => lit.spriteName == "Star", 10f));
			Assert.Equal("GrayStar", sign.Find("Item1/StarButton/Background").GetComponent<UISlicedSprite>().spriteName);
			Assert.False(Session.Find(screen, "Main/Tip").gameObject.activeSelf);
			// The player's model is the rotation slider's (Main/PlayerInfo/Rota), and the other sex's backdrop is hidden.
			ControlPlayer model = PlayerControl.GetInstance().ControlPlayer;
			Assert.Same(model, Session.Find(screen, "Main/PlayerInfo/Rota").GetComponent<PlayerRotationSliderEvent>().player);
			Assert.False(Session.Find(screen, model.PlayerSex == 0 ? "Main/PlayerInfo/PlayerBack/PlayerBackFemale" : "Main/PlayerInfo/PlayerBack/PlayerBackMale").gameObject.activeSelf);

			Session.Click(sign.Find("Item0/StarButton").gameObject);
			Assert.True(Session.Find(screen, "Main/Tip").gameObject.activeSelf);
			Transform goods = Session.Find(screen, "Main/Tip/ItemPanel/Grid");
			Assert.Equal(new[] { "White Shirt", "Chocolate" }, Labels(goods, "NewName"));
			Assert.Equal(new[] { "X 1", "X 5" }, Labels(goods, "CountLabel"));
			UILabel price = Session.Find(screen, "Main/Tip/Consume/Number").GetComponent<UILabel>();
			Assert.Equal("30", price.text);
			Session.Click(goods.GetChild(1).gameObject);
			Assert.Equal("10", price.text);

			Session.Click(Session.Find(screen, "Main/Tip/Button").gameObject);
			Assert.True(Session.ServerLogged("recv CS_CONSTELLATION_SWAP_ITEM { 1:8 2:0 3:0 4:2 5:0 }"));
			Session.Press(Session.Find(screen, "Main/Button").gameObject);
			BackToLobby();
		}

		// The swap: the star swap opens on the server's current sign (8), the middle of the three; its list jumps
		// to that sign and settles there, so sign 8 sits in the middle of the list's visible window.
		[Fact]
		public void Swap_OpensWithTheCurrentSignInTheMiddleOfTheList()
		{
			FromTaskScreen("Main/ConsSwapBtn");
			GUIConstellationSwap screen = DynamicUI.GetInstance().ConstellationSwapUI;
			Transform sign = null;
			Assert.True(FrameLoop.Run(() => (sign = Session.Find(screen, "Main/StarInfo/Grid/StarGroup8")) != null, 10f));
			Transform list = Session.Find(screen, "Main/StarInfo");
			UIPanel panel = list.GetComponent<UIPanel>();
			Assert.True(FrameLoop.Run(() => Mathf.Abs(list.InverseTransformPoint(sign.position).x - panel.clipRange.x) < 0.5f, 5f));
			Session.Press(Session.Find(screen, "Main/Button").gameObject);
			BackToLobby();
		}
	}
}
