using System.Linq;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	// The novice guide a new character's first login starts and the feature-unlock guide by level
	// (data/replies-guide.json).
	public class GuideTests
	{
		// The first login of a level-1 character is answered with SC_CURRENT_NOVICE_GUIDE (guide 2 of
		// noviceguidelimit), which NoviceGuideMgr starts on the lobby: the guide screen's first step (noviceguide 201,
		// function 4) asks for the game lines and opens the novice line screen, which lists the server's three lines.
		// A line under maintenance is refused (nothing sent, the screen stays); the next line is asked for and the
		// guide goes on to step 202, the traditional tutorial's auto-play bar (step 8, 2 s): its slider fills with the
		// time elapsed over the step's time, and a tap on the screen (its blank back) fills it and goes on at once; step 203
		// shows the dynamic tutorial's three notes (step 4, 1 s), a press on the tap note takes it away and ends the
		// step, then the guide ends, closes both tutorials and reports it (CS_CLIENT_LOG, step type 1). The
		// server's level-up (level 3) unlocks the lobby's exchange button, which the level table locks below level 3,
		// and brings functiondirect's hint for it, whose tip shows its text; the hint's mask click opens the exchange and the hint is done.
		[Fact]
		public void NoviceGuide_ChoosesALineAndPlaysTheTutorial_ThenTheLevelUpUnlocksTheExchangeWithItsHint()
		{
			Session.Server("data/replies-login.json", "data/replies-guide.json");
			Assert.True(Session.ToLoginScreen());
			Assert.True(Session.LogIn());
			Assert.True(FrameLoop.Run(() => NoviceGuideMgr.instance.IsPlayingGuide(), 10f));
			Assert.True(Session.ServerLogged("recv CS_CLIENT_LOG { 1:{ 1:\"2\" 2:\"Lobby first steps\" 3:1 "));
			Transform exchange = DynamicUI.GetInstance().GameMainUI.GetUIObject().transform.Find("GameMainUI/TopRight/BtnGroup/AwardExchangeBtn");
			Assert.NotNull(exchange.GetComponent<NoviceNewModule>());
			Assert.True(exchange.GetComponent<UIButtonMessage>().notOpen);

			GUITutorialNoviceLine screen = null;
			Assert.True(FrameLoop.Run(() => Session.Find(screen = DynamicUI.GetInstance().TutorialNoviceLineUI, "Main/LineGrid") != null
				&& Session.Find(screen, "Main/LineGrid").childCount == 3, 10f));
			Transform lines = Session.Find(screen, "Main/LineGrid");
			Assert.Equal("Local", lines.GetChild(0).Find("LineName").GetComponent<UILabel>().text);
			Assert.Equal("Line 3", lines.GetChild(1).Find("LineName").GetComponent<UILabel>().text);
			Assert.Equal("Line 2", lines.GetChild(2).Find("LineName").GetComponent<UILabel>().text);
			// Each line's load bar shows its online ratio (35 %, 0 %, 20 %).
			Assert.Equal(new[] { 0.35, 0, 0.2 }, Enumerable.Range(0, 3).Select(i => System.Math.Round(lines.GetChild(i).Find("LineProgressSlider").GetComponent<UISlider>().sliderValue, 3)));
			Session.Click(lines.GetChild(1).gameObject);
			FrameLoop.Run(() => false, 1f);
			Assert.Equal(0, Session.ServerLogCount("recv CS_CHANGE_GAME_LINE"));
			Assert.True(screen.IsCreate());

			Session.Click(lines.GetChild(2).gameObject);
			Assert.True(Session.ServerLogged("recv CS_CHANGE_GAME_LINE { 1:\"2\" }"));
			Assert.True(FrameLoop.Run(() => !screen.IsCreate(), 5f));
			GUITutorialTradition tutorial = null;
			Assert.True(FrameLoop.Run(() => Session.Find(tutorial = DynamicUI.GetInstance().TutorialTraditionUI, "Main/A2/Slider") != null, 10f));
			UISlider bar = Session.Find(tutorial, "Main/A2/Slider").GetComponent<UISlider>();
			FrameLoop.Run(() => false, 0.5f);
			float early = bar.sliderValue;
			FrameLoop.Run(() => false, 0.5f);
			Assert.InRange(early, 0.1f, 0.6f);
			Assert.InRange(bar.sliderValue - early, 0.1f, 0.45f);
			Transform blank = Session.Find(tutorial, "Main/ClickBlankBack");
			Assert.True(blank.gameObject.activeSelf);
			Session.Click(blank.gameObject);
			Assert.Equal(1f, bar.sliderValue);
			GuiTutorialDynamic notes = null;
			Assert.True(FrameLoop.Run(() => Session.Find(notes = DynamicUI.GetInstance().TutorialDynamicUI, "Main/Hold3") != null, 0.5f));
			Assert.True(Session.Find(notes, "Main/Press1").gameObject.activeSelf);
			Assert.True(Session.Find(notes, "Main/Slide2").gameObject.activeSelf);
			Assert.True(Session.Find(notes, "Main/Hold3").gameObject.activeSelf);
			Assert.False(Session.Find(notes, "Main/Hold3/Tip").gameObject.activeSelf);
			Session.Click(Session.Find(notes, "Main/Press1/Model").gameObject);
			Assert.False(Session.Find(notes, "Main/Press1").gameObject.activeSelf);
			Assert.True(FrameLoop.Run(() => !NoviceGuideMgr.instance.IsPlayingGuide(), 5f));
			Assert.True(FrameLoop.Run(() => !tutorial.IsCreate() && !notes.IsCreate(), 5f));
			Assert.True(Session.ServerLogged("recv CS_CLIENT_LOG { 1:{ 1:\"2\" 2:\"Lobby first steps\" 3:1 "));
			Assert.Matches("recv CS_CLIENT_LOG \\{ 1:\\{ 1:\"2\" .* 7:1 ", Session.ServerLog);

			Assert.True(FrameLoop.Run(() => PlayerControl.GetInstance().ControlPlayer.Level == 3, 10f));
			Assert.False(exchange.GetComponent<UIButtonMessage>().notOpen);
			Assert.True(FrameLoop.Run(() => FunctionGuideMgr.Instance.curShowData != null, 5f));
			Assert.Same(exchange.gameObject, FunctionGuideMgr.Instance.curShowData.m_ClickTarget);
			Transform mask = Session.Find(DynamicUI.GetInstance().FunctionGuideUI, "Main/MaskGroup/MaskBg");
			Assert.True(mask.gameObject.activeSelf);
			Assert.Equal("Trade your shards here", Session.Find(DynamicUI.GetInstance().FunctionGuideUI, "Main/MsgGroup/TopTip/Label").GetComponent<UILabel>().text);
			int asked = Session.ServerLogCount("recv CS_GET_CHANGE_ITEM_LIST");
			Session.Click(mask.gameObject);
			Assert.True(FrameLoop.Run(() => Session.ServerLogCount("recv CS_GET_CHANGE_ITEM_LIST") > asked, 10f));
			Assert.True(FrameLoop.Run(() => DynamicUI.GetInstance().AwardExchangeUI != null && DynamicUI.GetInstance().AwardExchangeUI.IsCreate(), 10f));
			Assert.True(FrameLoop.Run(() => FunctionGuideMgr.Instance.curShowData == null && !mask.gameObject.activeSelf, 5f));
		}
	}
}
