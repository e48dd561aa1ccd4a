using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	// The task screen's constellation lottery and star swap (job 48), answered from data/replies-constellation.json.
	public class ConstellationTests
	{
		// The task screen as the lobby's task button opens it (GUIGameMain.OnClickTask), and the click on one of its
		// constellation buttons.
		static void FromTaskScreen(string button)
		{
			Assert.True(Session.ToLobby("data/replies-constellation.json") || Session.InLobby(30f));
			MonoToScript.GetInstance().CallFunctionNoParam("GUIGameMain.OnClickTask", null);
			Assert.True(FrameLoop.Run(() => Session.Find(DynamicUI.GetInstance().TaskUI, button) != null, 10f));
			Session.Press(Session.Find(DynamicUI.GetInstance().TaskUI, button).gameObject);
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

		// Job 48 (lottery): the task screen's lottery button asks for the open signs and the key's price; the sign
		// panel keeps the server's three open signs and turns to its current one (8), the key count and price show.
		// Three draws with one key cost (3 − 1) × 20 diamonds of the 70: the box asks, its OK starts the wheel, whose
		// auto-stop time (1 s) sends the draw, and the server's three prizes are listed. The server's charge leaves 30
		// diamonds, so the next three draws ((3 − 1) × 20 = 40) are refused with the tip and not sent.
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
			Assert.True(FrameLoop.Run(() => Bag.Instance.Diamond == 30, 5f));

			Session.Press(roll);
			Assert.True(FrameLoop.Run(() => Session.TipShown("Not enough diamonds for the keys."), 5f));
			FrameLoop.Run(() => false, 1.5f);
			Assert.Equal(1, Session.ServerLogCount("recv CS_REQ_CONSTELLATION_LOTTERY"));
			Session.Press(Session.Find(screen, "Main/CloseButton").gameObject);
			Assert.True(FrameLoop.Run(() => DynamicUI.GetInstance().TaskUI != null && DynamicUI.GetInstance().TaskUI.IsActive(), 10f));
		}
	}

}
