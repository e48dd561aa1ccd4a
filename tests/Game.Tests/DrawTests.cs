using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	// The lobby's draws and prize screens (jobs 47 to 54, 44, 45), answered from data/replies-draws.json.
	public class DrawTests
	{
		// Whether a message box with the text is shown or waits to be shown (MessageBox keeps them until its screen shows them).
		static bool BoxShown(string text)
		{
			MessageBox box = MessageBox.Instance;
			List<object> items = new List<object> { typeof(MessageBox).GetField("m_CurBox", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box) };
			foreach (object item in (System.Collections.IList)typeof(MessageBox).GetField("m_lstBox", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box))
			{
				items.Add(item);
			}
			return items.Exists(item => item != null && (string)item.GetType().GetField("szInfo").GetValue(item) == text);
		}

		// The lottery screen as the lobby's egg button opens it (GUIGameMain.OnClickLottery): the server's default egg
		// and its price, the egg's free draws and the draws left.
		static GUILottery OpenLottery()
		{
			Assert.True(Session.ToLobby("data/replies-draws.json"));
			int asked = Session.ServerLogCount("recv CS_GET_FREE_LOTTERY_COUNT");
			LotteryMgr.Instance.RamdonItemOpenLotteryUI();
			Assert.True(Session.ServerLogged("recv CS_QUERY_DEFAULT_LOTTERY_ID"));
			Assert.True(FrameLoop.Run(() => Session.ServerLogCount("recv CS_GET_FREE_LOTTERY_COUNT { 1:1 2:30001 }") > asked, 10f));
			Assert.True(FrameLoop.Run(() => Session.Find(DynamicUI.GetInstance().LotteryUI, "Main/EggPanel/TopGroup/FreeTimes/Label") != null, 10f));
			GUILottery screen = DynamicUI.GetInstance().LotteryUI;
			UILabel free = Session.Find(screen, "Main/EggPanel/TopGroup/FreeTimes/Label").GetComponent<UILabel>();
			Assert.True(FrameLoop.Run(() => free.text == "1", 10f));
			Assert.True(Session.Find(screen, "Main/EggPanel/TopGroup/FreeTimes").gameObject.activeSelf);
			return screen;
		}

		// Job 47: the lottery opens on the server's default egg with one free draw; the draw count's description
		// charges diamonds only for the draws the free one does not cover; a picked egg and the hit button send one
		// draw (CS_LOTTERY), and the server's prize is shown in the broken egg's place.
		[Fact]
		public void Lottery_FreeDrawBreaksTheEggAndShowsTheServersPrize()
		{
			GUILottery screen = OpenLottery();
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
			LotteryMgr.Instance.CloseLotteryUI();
		}

		// Job 47's rule: ten draws with one free draw and no eggs cost 9 × the egg's price; without those diamonds
		// the draw is refused and nothing is sent.
		[Fact]
		public void Lottery_TenDrawsWithoutTheDiamonds_AreRefused()
		{
			GUILottery screen = OpenLottery();
			Session.Click(Session.Find(screen, "Main/EggPanel/BottomGroup/SelectArea/Check0/Checkbox").gameObject);
			Session.Click(Session.Find(screen, "Main/EggPanel/Eggs/Egg1").gameObject);
			Session.Click(Session.Find(screen, "Main/EggPanel/BottomGroup/HitButton").gameObject);

			Assert.True(FrameLoop.Run(() => BoxShown("Not enough diamonds."), 5f));
			FrameLoop.Run(() => false, 1f);
			Assert.Equal(0, Session.ServerLogCount("recv CS_LOTTERY { 1:30001 2:10"));
			LotteryMgr.Instance.CloseLotteryUI();
		}
	}
}
