using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	// The level-up screen and the popularity levels and prizes, answered from data/replies-level.json.
	public class LevelTests
	{
		// The server's popularity level-up (SC_POPULARITY_LEVEL_UP, 1 to 2, sent with the login of a player of
		// popularity level 2) queues the level-up screen (LevUpWithUIMgr, GUILevUp): its popularity view shows the level's
		// title and the level reached. Its award button (GUILevUp.OnClickPopAwardBtn) closes it and opens the popularity
		// screen: the player's level and popularity, a row for each popularitylevel row; the claimed prizes asked for
		// (CS_POP_LEVEL_PRIZED_STATUS: 1) show finished, level 2 its claim button, level 3 (not reached) neither. The
		// claim (CS_GET_POP_LEVEL_PRIZE) granted shows it finished; a claimed level's button sends nothing.
		[Fact]
		public void LevelUp_PopularityLevelUpOpensThePopularityScreenAndClaimsAPrize()
		{
			Assert.True(Session.ToLobby("data/replies-level.json") || Session.InLobby(30f));
			GUILevUp levUp = null;
			Assert.True(FrameLoop.Run(() => (levUp = LevUpWithUIMgr.Instance.panel) != null && levUp.IsCreate() && levUp.IsLoaded(), 10f));
			Assert.True(Session.Find(levUp, "PopView").gameObject.activeSelf);
			Assert.False(Session.Find(levUp, "LevUpView").gameObject.activeSelf);
			Assert.Equal("Local idol", Session.Find(levUp, "PopView/PopularityTitle").GetComponent<UILabel>().text);
			Assert.Equal("Popularity level 2 reached!", Session.Find(levUp, "PopView/LevelTips").GetComponent<UILabel>().text);
			// The VIP liveness level-up sent with it (SC_ACTIVE_LEVEL_UP, level 3) shows in the public screen's LevUp group
			// (LevUpMgr, its effect then its level); a click on the group closes it before its 10 s.
			Transform tip = Session.Find(DynamicUI.GetInstance().PublicUI, "LevUp");
			Assert.True(FrameLoop.Run(() => tip.gameObject.activeSelf && tip.Find("LevUp").GetComponent<UILabel>().text == "Lv 3", 8f));
			Session.Click(tip.gameObject);
			Assert.True(FrameLoop.Run(() => !tip.gameObject.activeSelf, 1f));
			Assert.Equal("", tip.Find("LevUp").GetComponent<UILabel>().text);
			int asked = Session.ServerLogCount("recv CS_POP_LEVEL_PRIZED_STATUS { }");

			Session.Click(Session.Find(levUp, "PopView/AwardButton").gameObject);

			GUIPopularity screen = null;
			Assert.True(FrameLoop.Run(() => (screen = DynamicUI.GetInstance().PopularityUI) != null && screen.IsCreate() && screen.IsLoaded(), 10f));
			Assert.False(LevUpWithUIMgr.Instance.isOpen());
			Assert.False(DynamicUI.GetInstance().IsUICreated(GUIDefines.UI_ASSET_ID.LEV_UP));
			Assert.Equal("Lv 2", Session.Find(screen, "Main/Now/Level").GetComponent<UILabel>().text);
			Assert.Equal("400", Session.Find(screen, "Main/Now/Value").GetComponent<UILabel>().text);
			Assert.True(FrameLoop.Run(() => Session.ServerLogCount("recv CS_POP_LEVEL_PRIZED_STATUS { }") > asked, 10f));
			List<Transform> rows = Session.Shown(screen, "Main/List/Grid");
			Assert.Equal(new[] { "1", "2", "3" }, rows.Select(row => row.Find("Level").GetComponent<UILabel>().text));
			Assert.Equal("Dance king", rows[2].Find("Title").GetComponent<UILabel>().text);
			// Only the next level's row (3) shows the progress from level 2 (300) to 3 (600) at 400 popularity; the
			// others show their level's popularity.
			Assert.True(rows[2].Find("Progress").gameObject.activeSelf);
			Assert.False(rows[2].Find("Value").gameObject.activeSelf);
			Assert.Equal(1f / 3f, rows[2].Find("Progress/Bar").GetComponent<UIFilledSprite>().fillAmount, 3);
			// "33.3 %" in the invariant culture; the screen formats with the current one ({0:P1}).
			Assert.Equal((1f / 3f).ToString("P1"), rows[2].Find("Progress/Percent").GetComponent<UILabel>().text);
			Assert.Equal("pop3", rows[2].Find("Icon").GetComponent<UISprite>().spriteName);
			Assert.False(rows[0].Find("Progress").gameObject.activeSelf || rows[1].Find("Progress").gameObject.activeSelf);
			Assert.True(FrameLoop.Run(() => rows[0].Find("Finish").gameObject.activeSelf, 10f));
			Assert.True(rows[1].Find("GetAward").gameObject.activeSelf);
			Assert.False(rows[2].Find("GetAward").gameObject.activeSelf || rows[2].Find("Finish").gameObject.activeSelf);
			// The unclaimed level 2's receive mark shows with its level's icon; the claimed level 1's is hidden.
			Assert.True(rows[1].Find("RecvAward").gameObject.activeSelf);
			Assert.Equal("pop2", rows[1].Find("RecvAward/Icon").GetComponent<UISprite>().spriteName);
			Assert.False(rows[0].Find("RecvAward").gameObject.activeSelf);

			Session.Click(rows[1].Find("GetAward").gameObject);
			Assert.True(Session.ServerLogged("recv CS_GET_POP_LEVEL_PRIZE { 1:2 }"));
			Assert.True(FrameLoop.Run(() => rows[1].Find("Finish").gameObject.activeSelf, 10f));
			Assert.False(rows[1].Find("GetAward").gameObject.activeSelf);
			// The claim's property update (popularity 450, flags: UpdateChatProperty) moves the next level's bar to half.
			Assert.True(FrameLoop.Run(() => rows[2].Find("Progress/Bar").GetComponent<UIFilledSprite>().fillAmount == 0.5f, 10f));
			Session.Click(rows[0].Find("GetAward").gameObject);
			FrameLoop.Run(() => false, 0.5f);
			Assert.Equal(0, Session.ServerLogCount("recv CS_GET_POP_LEVEL_PRIZE { 1:1 }"));
			DynamicUI.GetInstance().DestroyUI(GUIDefines.UI_ASSET_ID.PopularityUI);
		}
	}
}
