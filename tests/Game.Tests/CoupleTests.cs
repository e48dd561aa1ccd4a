using System.Collections.Generic;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	// From the lobby: the couple (lovers) round, answered from data/replies-couple.json. The room (the player
	// and Mika) is created and started as in DanceTests (the room list's create form, the room screen's start button);
	// the server starts the lovers rhythm mode (SC_LOVERS_MODE_INIT with a privity and a touch-heart game, SC_START_PREPARE_DANCE mode 4,
	// chart TxtData/dynlvsdata_1_txtpkg.bytes: an input section, then two game sections).
	public class CoupleTests
	{
		static LoverMode.LoverModeAthleticsState State
		{
			get { return LoverMode.GetInstance().GetLoverAthleticState(); }
		}

		// A lovers' choose button (SelectBtn, AgreeBtn, DisagreeBtn) of a room player's 3D name board: the name board
		// prefab's LoverChoose group, which DancePlayer.EnableNameBoard puts on the model's name-height bone, each button
		// given that player's id (PlayerOverHeadBar.ResetLoverChooseBtn); null while it is not shown.
		static GameObject LoverButton(long charId, string button)
		{
			DancePlayer player = MatchRoom.Instance.GetRoomPlayerFromId(charId);
			Transform bone = player == null ? null : System.Array.Find(player.GetComponentsInChildren<Transform>(true), t => t.name == "PlayerNameHeight");
			Transform found = bone == null ? null : bone.Find("LoverChoose/Grid/" + button);
			return found != null && found.gameObject.activeInHierarchy ? found.gameObject : null;
		}

		static string Text(GameObject root, string path)
		{
			return root.transform.Find(path).GetComponent<UILabel>().text;
		}

		// The round's show ends in CS_LOVERS_SHOW_FINISH, whose SC_LOVERS_PAIR_STEP_BEGIN starts the choose.
		// The partner's name board shows the choose button, the player's own none (no one chooses oneself); its click
		// sends CS_DANCE_LOVER_CHOOSE (by hand, type 0). The server's round 1 puts Mika kneeling before the player, and
		// Mika's board then shows the agree button: its click sends CS_DANCE_LOVER_AGREE_CHOOSE;
		// round 4 (the pair matched, team 1) leads to the dance (CS_SHOW_FINISH). The server's heart burst for team 1
		// (SC_LOVERS_DANCE_BURST, 3 s) sets the player's burst (new notes are heart notes) until its countdown ends. The
		// game section opens the privity screen: the player's question (AqIndexMap 0: the first), the three answers, and
		// the answer time of 4.5 s shown in whole seconds, truncated: 4, 3, 2, 1, 0. The answer picked sends
		// CS_LOVERS_GAME with its index, and the server's SC_LOVERS_GAME shows both answers and the score rolled to +500.
		// The burst starts the couple's dance (SC_LOVERS_MODE_INIT's RandomDanceStep 1, 2: lovermodedance rows) for both
		// partners until it ends; a second game section holds the touch-heart game.
		[Fact]
		public void Couple_ChooseAgreeAndPrivityGame()
		{
			Assert.True(Session.ToLobby("data/replies-couple.json") || Session.InLobby(30f));
			DanceTests.StartRound();
			Assert.True(Session.ServerLogged("recv CS_LOVERS_SHOW_FINISH", 30f));
			Assert.True(FrameLoop.Run(() => State == LoverMode.LoverModeAthleticsState.STATE_SELECT_LOVER, 20f));

			GameObject choose = null;
			Assert.True(FrameLoop.Run(() => (choose = LoverButton(20002, "SelectBtn")) != null, 10f));
			Assert.Null(LoverButton(PlayerControl.GetInstance().ControlPlayer.CharId, "SelectBtn"));
			Session.Click(choose);
			Assert.True(Session.ServerLogged("recv CS_DANCE_LOVER_CHOOSE { 1:20002 2:0 }", 5f));
			Assert.True(FrameLoop.Run(() => State == LoverMode.LoverModeAthleticsState.STATE_AGREE_LOVER_GROUND_1_COUNTDOWN, 20f));
			Assert.True(FrameLoop.Run(() => (choose = LoverButton(20002, "AgreeBtn")) != null, 10f));
			Session.Click(choose);
			Assert.True(Session.ServerLogged("recv CS_DANCE_LOVER_AGREE_CHOOSE { 1:20002 2:True }", 5f));
			Assert.True(Session.ServerLogged("recv CS_SHOW_FINISH", 20f));
			Assert.Equal(1, LoverMode.GetInstance().GetLoverModeMyTeamID());
			DancePlayer me = PlayerControl.GetInstance().ControlPlayer, mika = MatchRoom.Instance.GetRoomPlayerFromId(20002);
			Assert.False(me.IsPlayingLoverDoubleDance() || mika.IsPlayingLoverDoubleDance());
			Assert.True(FrameLoop.Run(() => LoverMode.GetInstance().LoverIsBurstHeart(), 10f));
			// The round shows the lovers' heart meter.
			Assert.True(Session.Find(DynamicUI.GetInstance().AthleticsPublicUI, "LeftGroup/LoverScrollBar").gameObject.activeSelf);
			// The lovers' song info (MusicInfo/Lover) shows the song, and the couple's row (LoverList/Team1) the pair, its score and
			// the own team's Selected back; the second row stays hidden (a room of two). The lovers' tip (LoverModeTips) holds the
			// choice's ask (message LOVER_AUTO_SELECT).
			GameObject round = DynamicUI.GetInstance().AthleticsPublicUI.GetUIObject();
			Assert.Equal("Give your flower to the one you choose.", Text(round, "LoverModeTips/Value"));
			Assert.Equal("Stand-in Song BPM 120", Text(round, "MusicInfo/Lover/Name") + " " + Text(round, "MusicInfo/Lover/BPM"));
			Assert.Equal("Mika Dancer 0", Text(round, "LoverList/Team1/Name1") + " " + Text(round, "LoverList/Team1/Name2") + " " + Text(round, "LoverList/Team1/Score"));
			Assert.Equal(UIStateContents.State.Selected, round.transform.Find("LoverList/Team1/RankBG").GetComponent<UIStateContents>().defaultState);
			Assert.True(round.transform.Find("LoverList/Team1").gameObject.activeSelf);
			Assert.False(round.transform.Find("LoverList/Team2").gameObject.activeSelf);
			Assert.True(FrameLoop.Run(() => me.IsPlayingLoverDoubleDance() && mika.IsPlayingLoverDoubleDance(), 5f));
			Assert.True(FrameLoop.Run(() => !LoverMode.GetInstance().LoverIsBurstHeart(), 10f));
			Assert.True(FrameLoop.Run(() => !me.IsPlayingLoverDoubleDance() && !mika.IsPlayingLoverDoubleDance(), 5f));

			GUIAthleticsGamePrivity privity = DynamicUI.GetInstance().AthleticsGamePrivityUI;
			Assert.True(FrameLoop.Run(() => privity.State == GUIAthleticsGamePrivity.EPrivityState.Answer, 30f));
			GameObject screen = privity.GetUIObject();
			Assert.Equal("Which weather do you like?", Text(screen, "Main/Question/Question/Question"));
			List<string> answers = new List<string>();
			Transform sun = null;
			for (int i = 0; i < 3; i++)
			{
				Transform slot = screen.transform.Find("Main/Question/Question/Answer" + i);
				answers.Add(Text(slot.gameObject, "Label"));
				sun = answers[i] == "Sun" ? slot : sun;
			}
			answers.Sort();
			Assert.Equal(new List<string> { "Rain", "Snow", "Sun" }, answers);

			UILabel time = screen.transform.Find("Main/Question/Number/Label").GetComponent<UILabel>();
			List<string> shown = new List<string>();
			FrameLoop.Run(() =>
			{
				if (time.gameObject.activeSelf && (shown.Count == 0 || shown[shown.Count - 1] != time.text))
				{
					shown.Add(time.text);
					if (time.text == "2")
					{
						Session.Click(sun.gameObject);
					}
				}
				return privity.State == GUIAthleticsGamePrivity.EPrivityState.EndAnswer;
			}, 15f);
			Assert.Equal(new List<string> { "4", "3", "2", "1", "0" }, shown);
			Assert.True(Session.ServerLogged("recv CS_LOVERS_GAME { 1:{ } 10:1 }", 5f));

			Assert.True(FrameLoop.Run(() => Text(screen, "Main/Stat/Score") == "+500", 10f));
			Assert.Equal("Sun", Text(screen, "Main/Stat/AnswerGroup/Answer1/Answer"));
			Assert.Equal("Sun", Text(screen, "Main/Stat/AnswerGroup/Answer2/Answer"));

			// The second game section opens the touch-heart screen (game 2: redhearttype row 2, five steps of two taps, by
			// click) with its tip. A tap before the touching starts counts nothing; five taps then fill the player's heart
			// (right) to 2 of 5, sent in CS_LOVERS_GAME (touch-heart request, index 2), and the server's partner index 4
			// (SC_SYNC_TOUCH_HEART_PROCESS) fills the partner's heart (left) to 4 of 5.
			GUIAthleticsGameTouchHeart heart = null;
			Assert.True(FrameLoop.Run(() => (heart = DynamicUI.GetInstance().AthleticsGameTouchHeart) != null && heart.State == GUIAthleticsGameTouchHeart.ETouchHeartState.Begin2, 20f));
			GameObject touch = heart.GetUIObject();
			Assert.True(touch.transform.Find("Main/Tip").gameObject.activeSelf);
			Assert.Equal("Tap the heart together to fill it!", Text(touch, "Main/Tip"));
			GameObject area = touch.transform.Find("Main").gameObject;
			Session.Click(area);
			Assert.True(FrameLoop.Run(() => heart.State == GUIAthleticsGameTouchHeart.ETouchHeartState.TouchHeart, 5f));
			for (int i = 0; i < 5; i++)
			{
				Session.Click(area);
			}
			UISlider mine = touch.transform.Find("Main/RightHeart/ProgressBar").GetComponent<UISlider>();
			UISlider partner = touch.transform.Find("Main/LeftHeart/ProgressBar").GetComponent<UISlider>();
			Assert.True(Session.ServerLogged("recv CS_LOVERS_GAME { 2:{ } 10:2 }", 5f));
			Assert.True(FrameLoop.Run(() => Mathf.Abs(mine.sliderValue - 0.4f) < 0.001f && Mathf.Abs(partner.sliderValue - 0.8f) < 0.001f, 5f));
			// The round goes on to its end and the result screen, as the server's marks lead it.
			Assert.True(Session.ServerLogged("recv CS_DANCE_FINISH", 30f));
			Assert.True(FrameLoop.Run(() => DynamicUI.GetInstance().PlayStatUI != null && DynamicUI.GetInstance().PlayStatUI.IsCreate(), 20f));
			GameObject result = DynamicUI.GetInstance().PlayStatUI.GetUIObject();
			Assert.True(FrameLoop.Run(() => result.transform.Find("LoverStateGroup").gameObject.activeSelf, 10f));
			// The lovers' result shows both teams of the server's SC_DANCE_MARK_RESULT (field 15): the winners' energy,
			// grade and couple, the other team's energy and grade; the player's team won.
			Assert.Equal(new[] { "8350", "S", "Dancer", "Mika" }, new[] { Text(result, "LoverStateGroup/Team1/Score"), Text(result, "LoverStateGroup/Team1/Grade"), Text(result, "LoverStateGroup/Team1/Player1/Title/Name"), Text(result, "LoverStateGroup/Team1/Player2/Title/Name") });
			Assert.Equal(new[] { "6120", "A" }, new[] { Text(result, "LoverStateGroup/Team2/Score"), Text(result, "LoverStateGroup/Team2/Grade") });
			Assert.True(result.transform.Find("LoverStateGroup/Win").gameObject.activeSelf);
		}
	}
}
