using System.Collections.Generic;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	// Jobs 13 to 19 from the lobby: the dance round from the room's start to its result, answered from
	// data/replies-dance.json. A round starts as the room screen's start button starts it: the room created through
	// RoomListMgrNew (the room list's create), then MatchRoom.Start (CS_REQ_START_ROOM_DANCE), answered with
	// SC_BEGIN_LOAD_MUSIC and SC_START_PREPARE_DANCE; the loaded song and chart open the mode's screen, whose
	// CS_PREPARE_DANCE_FINISH the server answers with SC_START_DANCE.
	public class DanceTests
	{
		const string PlayRoot = "/UI Root (2D)/UICamera/Anchor/UIRootPanel/MusicPlayUIRoot";

		static MatchRoom StartRound()
		{
			RoomListMgrNew.Instance.InitCreateRoom();
			RoomListMgrNew.Instance.SureCreateRoom();
			MatchRoom room = MatchRoom.Instance;
			Assert.True(FrameLoop.Run(() => room.RoomID == 201, 10f));
			// The start is refused in the 8 s after the last round's end (MatchEndTime, 0 before the first round).
			FrameLoop.Run(() => Time.realtimeSinceStartup - room.MatchEndTime > 8.1f, 10f);
			room.Start();
			return room;
		}

		// Plays the rhythm round's tap notes (chart dynamicmusicdata_1, level 0: notes 1 to 8 at 4.0 s to 7.5 s of the
		// song, 0.5 s apart) as a finger on the screen does: a note is pressed and released when the song's time has
		// passed its chart time by the given delay; a note with no delay is left alone. Returns each judgement the
		// screen showed (the feedback panels put under the play root) and the combo label's texts in order.
		static List<string> PlayTaps(Dictionary<int, float> delays, List<string> combos)
		{
			DynamicLogicMain dyn = DynamicLogicMain.Instance;
			MusicDanceMain main = MusicDanceMain.GetInstance();
			GameObject root = GameObject.Find(PlayRoot);
			List<string> shown = new List<string>();
			HashSet<GameObject> seen = new HashSet<GameObject>();
			HashSet<int> pressed = new HashSet<int>();
			UILabel combo = DynamicUI.GetInstance().DynamicMainUI.GetDynComboLabel().GetComponent<UILabel>();
			FrameLoop.Run(() =>
			{
				foreach (DynHitEvent hit in root.GetComponentsInChildren<DynHitEvent>(true))
				{
					DynamicLogicMain.BaseNote note = dyn.GetDynNote(hit.gameObject);
					if (note != null && delays.ContainsKey(note.Id) && !pressed.Contains(note.Id)
						&& main.SpecialMuiscTime >= 4f + 0.5f * (note.Id - 1) + delays[note.Id])
					{
						pressed.Add(note.Id);
						hit.gameObject.SendMessage("OnPress", true);
						hit.gameObject.SendMessage("OnPress", false);
					}
				}
				for (int i = 0; i < root.transform.childCount; i++)
				{
					GameObject child = root.transform.GetChild(i).gameObject;
					if (child.name.StartsWith("Feed") && seen.Add(child))
					{
						shown.Add(child.name.Replace("Panel(Clone)", ""));
					}
				}
				if (combo.gameObject.activeSelf && (combos.Count == 0 || combos[combos.Count - 1] != combo.text))
				{
					combos.Add(combo.text);
				}
				return main.SpecialMuiscTime > 8.5f;
			}, 40f);
			return shown;
		}

		// Job 13: a rhythm-mode round. The judgement windows are the beat (60 / 120 BPM = 0.5 s) times the difficulty
		// row's radii / 10000 (star level 1: master perfect 0.05 s, perfect 0.15 s, great 0.3 s, good 0.4 s). Notes hit
		// on their time show Master Perfect (with the perfect-combo count from the third), note 5 hit 0.22 s late shows
		// Great; the untouched note 3 shows Miss once its good window has passed (after note 4's hit), sends
		// CS_DANCE_STATUS 0 (the player's fail) and starts the combo label (shown from 2) again. Each hit scores base
		// 1000 x the judgement's power / 1000 (great 600, master perfect 1000, plus the exact bonus 0.2): 6 x 1200 + 600
		// in the score label. The inputs go out in CS_SYNC_DANCE_INFO (kind, judgement, hit), the end in CS_DANCE_FINISH,
		// whose answer opens the result screen.
		[Fact]
		public void Rhythm_TapsJudgedScoredAndSent()
		{
			Assert.True(Session.ToLobby("data/replies-dance.json") || Session.InLobby(30f));
			int fails = Session.ServerLogCount("recv CS_DANCE_STATUS { 1:0 }");
			StartRound();
			Assert.True(Session.ServerLogged("recv CS_PREPARE_DANCE_FINISH", 20f));
			List<string> combos = new List<string>();

			List<string> shown = PlayTaps(new Dictionary<int, float> { { 1, 0f }, { 2, 0f }, { 4, 0f }, { 5, 0.22f }, { 6, 0f }, { 7, 0f }, { 8, 0f } }, combos);

			Assert.Equal(new List<string> { "FeedMasterPerfect", "FeedMasterPerfect", "FeedMasterPerfectCombo", "FeedMiss", "FeedGreat", "FeedMasterPerfect", "FeedMasterPerfect", "FeedMasterPerfectCombo" }, shown);
			Assert.Equal(new List<string> { "2", "3", "2", "3", "4" }, combos);
			Assert.Equal("7800", DynamicUI.GetInstance().AthleticsPublicUI.GameScoreLab.text);
			Assert.Equal(fails + 1, Session.ServerLogCount("recv CS_DANCE_STATUS { 1:0 }"));
			Assert.True(Session.ServerLogged("recv CS_SYNC_DANCE_INFO { 1:[{ 1:1 2:3 3:1 }] }"));
			Assert.True(Session.ServerLogged("recv CS_DANCE_FINISH", 15f));
			// The server's marks (SC_DANCE_MARK_RESULT) lead the round's state machine to the result screen, which shows
			// the player's mark (matched by the dancer's name the room's start gave the round): grade 9 as S, the server's score 8350.
			Assert.True(FrameLoop.Run(() => DynamicUI.GetInstance().PlayStatUI != null && DynamicUI.GetInstance().PlayStatUI.IsCreate(), 20f));
			Transform result = DynamicUI.GetInstance().PlayStatUI.GetUIObject().transform.Find("NormalStatGroup/ResultInfoPanel/Grid");
			Assert.True(FrameLoop.Run(() => result.Find("GameResult1/Player1/Score").GetComponent<UILabel>().text == "8350", 10f));
			Assert.Equal("S", result.Find("GameResult0/GradeEffRoot/Level").GetComponent<UILabel>().text);
			Assert.Equal("Dancer", result.Find("GameResult1/Player1/Name").GetComponent<UILabel>().text);
		}
	}
}
