using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	// From the lobby: the dance round from the room's start to its result, answered from
	// data/replies-dance.json. A round starts from the room screen's start button: the room created from the create
	// form of the room list that the lobby's dance-room building opens, then the leader's click on its start button
	// (GUIMatchRoom.OnClickStart: MatchRoom.Start, CS_REQ_START_ROOM_DANCE), answered with SC_BEGIN_LOAD_MUSIC and
	// SC_START_PREPARE_DANCE; the loaded song and chart open the mode's screen, whose CS_PREPARE_DANCE_FINISH the server
	// answers with SC_START_DANCE.
	public class DanceTests
	{
		const string PlayRoot = "/UI Root (2D)/UICamera/Anchor/UIRootPanel/MusicPlayUIRoot";

		// The room list as the lobby's dance-room building opens it.
		static GUIBase RoomList()
		{
			Assert.True(Session.LobbyClick("Buildings/DanceRoomList"));
			GUIBase list = null;
			Assert.True(FrameLoop.Run(() => Session.Find(list = DynamicUI.GetInstance().GetUIBase(GUIDefines.UI_ASSET_ID.ROOMLIST), "Main/CreateRoomBtn") != null, 10f));
			return list;
		}

		// The room made from the room list's create form (its create button, then the form's OK), and the leader's start.
		internal static void StartRound(int roomId = 201)
		{
			Session.Press(Session.Find(RoomList(), "Main/CreateRoomBtn").gameObject);
			Transform ok = null;
			Assert.True(FrameLoop.Run(() => (ok = Session.Find(DynamicUI.GetInstance().GetUIBase(GUIDefines.UI_ASSET_ID.CreateRoomUI), "Main/OK")) != null, 10f));
			FrameLoop.Step();
			Session.Press(ok.gameObject);
			Assert.True(FrameLoop.Run(() => MatchRoom.Instance.RoomID == roomId, 10f));
			Assert.True(Session.ClickRoomStart());
		}

		// The start, by a member: the room list's create-wedding-room button only tips, as the player has no lover
		// (SweetChurchMgr.send_ApplyWedding, message 39313). In Mika's room (joined by a click on its row of the room list,
		// CS_JOIN_DANCE_ROOM) the player is no leader, so the room screen shows the ready button and hides the start
		// button; its handler (GUIMatchRoom.OnClickStart, as the button sends it: a hidden button takes no user's click)
		// checks the leader and starts nothing.
		[Fact]
		public void Start_ByAMember_StartsNothing()
		{
			Assert.True(Session.ToLobby("data/replies-dance.json") || Session.InLobby(30f));
			GUIBase list = RoomList();
			Session.Press(Session.Find(list, "Main/CreateWeddingRoomBtn").gameObject);
			Assert.True(Session.TipShown("You need a lover to hold a wedding."));
			UILabel room = null;
			Assert.True(FrameLoop.Run(() => (room = System.Array.Find(list.GetUIObject().GetComponentsInChildren<UILabel>(), l => l.name == "Name" && l.text == "Mika's Room")) != null, 10f));
			Session.Press(room.transform.parent.gameObject);
			Assert.True(Session.ServerLogged("recv CS_JOIN_DANCE_ROOM { 1:203"));
			Assert.True(FrameLoop.Run(() => MatchRoom.Instance.RoomID == 203 && MatchRoom.Instance.IsLeader(20002), 10f));
			GUIBase screen = DynamicUI.GetInstance().GetUIBase(GUIDefines.UI_ASSET_ID.MatchRoom);
			Transform ready = null;
			Assert.True(FrameLoop.Run(() => (ready = Session.Find(screen, "Main/Bottom/ButtonGroup/ReadyButton")) != null && ready.gameObject.activeInHierarchy, 10f));
			Transform start = Session.Find(screen, "Main/Bottom/ButtonGroup/GameGroup/StartButton");
			Assert.False(start.gameObject.activeSelf);
			int starts = Session.ServerLogCount("recv CS_REQ_START_ROOM_DANCE");

			MonoToScript.GetInstance().CallFunctionNoParam("GUIMatchRoom.OnClickStart", start.GetComponent<MonoToScriptNoParamEvent>());

			FrameLoop.Run(() => false, 1f);
			Assert.Equal(starts, Session.ServerLogCount("recv CS_REQ_START_ROOM_DANCE"));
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

		// A rhythm-mode round. The judgement windows are the beat (60 / 120 BPM = 0.5 s) times the difficulty
		// row's radii / 10000 (star level 1: master perfect 0.05 s, perfect 0.15 s, great 0.3 s, good 0.4 s). Notes hit
		// on their time show Master Perfect (with the perfect-combo count from the third), note 5 hit 0.22 s late shows
		// Great; the untouched note 3 shows Miss once its good window has passed (after note 4's hit), sends
		// CS_DANCE_STATUS 0 (the player's fail) and starts the combo label (shown from 2) again. Each hit scores base
		// 1000 x the judgement's power / 1000 (great 600, master perfect 1000, plus the exact bonus 0.2): 6 x 1200 + 600
		// in the score label. The inputs go out in CS_SYNC_DANCE_INFO (kind, judgement, hit), the end in CS_DANCE_FINISH,
		// whose answer deals the prize cards (the card draw) and then opens the result screen. The round's
		// emote panel sends an emote and shows the server's; the result lists the marks' extra drops.
		[Fact]
		public void Rhythm_TapsJudgedScoredAndSent()
		{
			Assert.True(Session.ToLobby("data/replies-dance.json") || Session.InLobby(30f));
			int fails = Session.ServerLogCount("recv CS_DANCE_STATUS { 1:0 }");
			StartRound();
			Assert.True(Session.ServerLogged("recv CS_PREPARE_DANCE_FINISH", 20f));
			List<string> combos = new List<string>();

			List<string> shown = PlayTaps(new Dictionary<int, float> { { 1, 0f }, { 2, 0f }, { 4, 0f }, { 5, 0.22f }, { 6, 0f }, { 7, 0f }, { 8, 0f } }, combos);
			// The round's corner buttons, shown since the countdown: the performance button hides the stage, then the
			// players' wings as well, then shows all again. The fixed-camera button shows only at high graphics quality
			// (not this device's default), so it stays hidden.
			GameObject stage = (GameObject)typeof(StageMgr).GetField("m_StageObject", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(StageMgr.Instance);
			Transform hide = Session.Find(DynamicUI.GetInstance().AthleticsPublicUI, "RightDownCorner/PerformanceBtn");
			Assert.False(Session.Find(DynamicUI.GetInstance().AthleticsPublicUI, "RightDownCorner/CameraBtn").gameObject.activeSelf);
			Assert.True(stage.activeSelf && hide.gameObject.activeInHierarchy);
			Session.Click(hide.gameObject);
			Assert.False(stage.activeSelf);
			Session.Press(hide.gameObject);
			Assert.False(stage.activeSelf);
			Session.Press(hide.gameObject);
			Assert.True(stage.activeSelf);
			// The round's three prop slots (AthleticsPropController) stand in the rhythm modes' row (AthleticesPropsD), each
			// with the bag's count of its prop; nothing in the code fills the room's props, so the slots hold none and a
			// slot's click uses nothing (no CS_USE_ITEM).
			Transform props = Session.Find(DynamicUI.GetInstance().AthleticsPublicUI, "AthleticesPropsD/AthleticsProps/Grid");
			Assert.Equal(new[] { "0", "0", "0" }, Enumerable.Range(0, 3).Select(i => props.Find("Item" + i + "/Count").GetComponent<UILabel>().text));
			Session.Press(props.Find("Item1").gameObject);
			Assert.DoesNotContain("recv CS_USE_ITEM", Session.ServerLog);
			// The emote button opens the emote panel: a button for each open ingameexpression row (1 smile, 2 heart; 3 is
			// closed). The heart sends CS_GAMEING_EXPRESSION 2 and masks every emote for the cooldown (1 s), in which the
			// smile sends nothing; the server's SC_GAMEING_EXPRESSION (the player's heart) plays the heart's effect
			// (effectlist 3102) at the player's row of the score list (newbasecfg DanceCfg's ScorePenalExpressionSwitch 1).
			GUIAthleticsPublic round = DynamicUI.GetInstance().AthleticsPublicUI;
			int smiles = Session.ServerLogCount("recv CS_GAMEING_EXPRESSION { 1:1 }");
			Session.Click(Session.Find(round, "RightDownCorner/MotionBtn").gameObject);
			Transform grid = Session.Find(round, "RightDownCorner/MotionPanel/Grid");
			List<Transform> emotes = Enumerable.Range(0, grid.childCount).Select(i => grid.GetChild(i)).ToList();
			Assert.Equal(new[] { "expression_smile", "expression_heart" }, emotes.Select(e => e.Find("MotionItem/BG").GetComponent<UISlicedSprite>().spriteName));
			Session.Click(emotes[1].Find("MotionItem").gameObject);
			Assert.True(Session.ServerLogged("recv CS_GAMEING_EXPRESSION { 1:2 }", 5f));
			Assert.All(emotes, e => Assert.True(e.Find("MotionItem/Mark").gameObject.activeSelf));
			Session.Click(emotes[0].Find("MotionItem").gameObject);
			Transform motionPos = Session.Find(round, "PlayerInfoList/Player2/MotionPos");
			Assert.True(FrameLoop.Run(() => motionPos.Find("expression_heart_particlepkg(Clone)") != null, 5f));
			// The four room players' running marks (SC_SYNC_MARK_INFO, the answer to each CS_SYNC_DANCE_INFO) fill the
			// score list in rank order: the player second, under Mika.
			Assert.Equal(new[] { "Mika 9100", "Dancer 7800", "Toru 6500", "Aya 5200" }, Enumerable.Range(1, 4).Select(i => Session.Find(round, "PlayerInfoList/Player" + i + "/Player/Name").GetComponent<UILabel>().text
				+ " " + Session.Find(round, "PlayerInfoList/Player" + i + "/Score").GetComponent<UILabel>().text));
			// Each slot's name back is the prefab's own one (mPlayerInfoParams) for the player, the other one for the rest.
			Assert.Equal(new[] { "Athletics-NameBack", "Athletics-NameBackSelf", "Athletics-NameBack", "Athletics-NameBack" }, Enumerable.Range(1, 4).Select(i => Session.Find(round, "PlayerInfoList/Player" + i + "/NameBack").GetComponent<UISprite>().spriteName));
			// Each slot's title shows the dancer's sex mark (Mika's the female one).
			Assert.Equal(new[] { "Common-FemaleIcon", "Common-MaleIcon" }, Enumerable.Range(1, 2).Select(i => Session.Find(round, "PlayerInfoList/Player" + i + "/Player/Sex").GetComponent<UISprite>().spriteName));
			Assert.Equal(smiles, Session.ServerLogCount("recv CS_GAMEING_EXPRESSION { 1:1 }"));
			// The song info (MusicInfo/Normal) shows the song's name, singer, BPM and level.
			Assert.Equal(new[] { "Stand-in Song", "Stand-in", "BPM 120", "Easy" }, new[] { "Name", "Singer", "BPM", "Level" }.Select(p => Session.Find(round, "MusicInfo/Normal/" + p).GetComponent<UILabel>().text));
			// The lovers' team plates (LoverList/Team1, Team2) stand hidden outside the lovers' round.
			Assert.False(Session.Find(round, "LoverList/Team1").gameObject.activeSelf || Session.Find(round, "LoverList/Team2").gameObject.activeSelf);
			// The 12 s song has played past 8.5 s: under 4 s left, the bar past 0.7.
			Assert.Matches("^0:0[0-3]$", Session.Find(round, "SongTime/Label").GetComponent<UILabel>().text);
			Assert.InRange(Session.Find(round, "SongTime/Bar").GetComponent<UISlider>().sliderValue, 0.7f, 1f);

			Assert.Equal(new List<string> { "FeedMasterPerfect", "FeedMasterPerfect", "FeedMasterPerfectCombo", "FeedMiss", "FeedGreat", "FeedMasterPerfect", "FeedMasterPerfect", "FeedMasterPerfectCombo" }, shown);
			Assert.Equal(new List<string> { "2", "3", "2", "3", "4" }, combos);
			Assert.Equal("7800", DynamicUI.GetInstance().AthleticsPublicUI.GameScoreLab.text);
			Assert.Equal(fails + 1, Session.ServerLogCount("recv CS_DANCE_STATUS { 1:0 }"));
			Assert.True(Session.ServerLogged("recv CS_SYNC_DANCE_INFO { 1:[{ 1:1 2:3 3:1 }] }"));
			Assert.True(Session.ServerLogged("recv CS_DANCE_FINISH", 15f));
			// The server's marks hold five card prizes (two draws left): the card screen deals five cards, whose fly-in's
			// end (GUICrossCard.PokerFlyAniFinish) starts newbasecfg's 5 s countdown; the random button picks a card,
			// which shows its face while the others show their second back, each card its prize. A click on another
			// card then changes nothing (the pick is made), and 2 s after the pick (CardAnimationEndTime) the screen closes.
			GUICrossCard cards = null;
			Assert.True(FrameLoop.Run(() => (cards = DynamicUI.GetInstance().CrossCard) != null && Session.Find(cards, "Main/Countdown/Label") != null
				&& Session.Find(cards, "Main/Countdown/Label").GetComponent<UILabel>().text == "5", 20f));
			Assert.Equal("2", Session.Find(cards, "Main/Times/Value").GetComponent<UILabel>().text);
			Session.Click(Session.Find(cards, "Main/RandomBtn").gameObject);
			List<Transform> dealt = new List<Transform>();
			for (int i = 0; i < 5; i++)
			{
				dealt.Add(Session.Find(cards, "Main/Cards/Card" + i));
			}
			Transform picked = dealt.Find(c => c.Find("Back1").gameObject.activeSelf);
			Assert.Single(dealt, c => c.Find("Back1").gameObject.activeSelf);
			Assert.Equal(4, dealt.Count(c => c.Find("Back2").gameObject.activeSelf));
			Assert.Equal(new HashSet<string> { "Rose", "Chocolate", "Teddy bear", "Crystal heart", "Flower" },
				new HashSet<string>(dealt.Select(c => c.Find("Item/Name").GetComponent<UILabel>().text)));
			string prize = picked.Find("Item/Name").GetComponent<UILabel>().text;
			// Each card's UIItemContent shows its prize's picture (baseitem's icon) and its frame's decal.
			var prizeIcons = new Dictionary<string, string> { { "Rose", "rose_iconpkg" }, { "Chocolate", "chocolate_iconpkg" }, { "Teddy bear", "teddybear_iconpkg" }, { "Crystal heart", "crystalheart_iconpkg" }, { "Flower", "flower_iconpkg" } };
			Assert.True(FrameLoop.Run(() => dealt.All(c => Session.ShowsPicture(c.Find("Item/Icon"), prizeIcons[c.Find("Item/Name").GetComponent<UILabel>().text])), 5f));
			Assert.All(dealt, c => Assert.Equal("Common-ItemDBack", c.Find("Item/IconDecal").GetComponent<UISprite>().spriteName));
			Session.Press(dealt.Find(c => c != picked).gameObject);
			Assert.Single(dealt, c => c.Find("Back1").gameObject.activeSelf);
			Assert.Equal(prize, picked.Find("Item/Name").GetComponent<UILabel>().text);
			Assert.True(FrameLoop.Run(() => !cards.IsCreate(), 5f));
			// The server's marks (SC_DANCE_MARK_RESULT) lead the round's state machine to the result screen, which shows
			// the player's mark (matched by the dancer's name the room's start gave the round): grade 9 as S, the server's score 8350.
			Assert.True(FrameLoop.Run(() => DynamicUI.GetInstance().PlayStatUI != null && DynamicUI.GetInstance().PlayStatUI.IsCreate(), 20f));
			Transform result = DynamicUI.GetInstance().PlayStatUI.GetUIObject().transform.Find("NormalStatGroup/ResultInfoPanel/Grid");
			Assert.True(FrameLoop.Run(() => result.Find("GameResult1/Player1/Score").GetComponent<UILabel>().text == "8350", 10f));
			Assert.Equal("S", result.Find("GameResult0/GradeEffRoot/Level").GetComponent<UILabel>().text);
			// The rank page lists the four players' final marks in rank order.
			Assert.Equal(new[] { "Dancer 8350", "Mika 8120", "Toru 6900", "Aya 5600" }, Enumerable.Range(1, 4).Select(i => result.Find("GameResult1/Player" + i + "/Name").GetComponent<UILabel>().text
				+ " " + result.Find("GameResult1/Player" + i + "/Score").GetComponent<UILabel>().text));
			// Each row's grade copies its GradeSprites template (indexed SSS 0 to C 5): the others' grades 3-5 show A, B and C,
			// the player's 9 (S on the first page) is beyond the templates and stays blank. Only the own row holds the frame.
			Assert.Equal(new[] { "", "A", "B", "C" }, Enumerable.Range(1, 4).Select(i => result.Find("GameResult1/Player" + i + "/Grade").GetComponent<UILabel>().text));
			Assert.Equal(new[] { true, false, false, false }, Enumerable.Range(1, 4).Select(i => result.Find("GameResult1/Player" + i + "/SelectSliceBack")?.gameObject.activeSelf == true));
			// The marks' extra drops come first, in gameawardorder's order (row 1: prize 2, tagged Event; row 2: prize 1,
			// tagged Extra), then the trophy, exp and coupon (gold) with no tag, each named by newbasecfg's IconCfg item of
			// its kind; each shows its item's icon.
			Transform rewards = result.Find("GameResult0/Reward/Grid");
			Assert.Equal(5, rewards.childCount);
			Assert.Equal(new[] { "Bound diamond x5 Event", "Star shard x2 Extra", "Trophy x3 ", "Exp x30 ", "Gold x20 " }, rewards.Cast<Transform>().Select(r =>
				r.Find("Content/Name").GetComponent<UILabel>().text + " " + r.Find("Content/Count").GetComponent<UILabel>().text + " "
				+ (r.Find("Tag").gameObject.activeSelf ? r.Find("Tag/Value").GetComponent<UILabel>().text : "")));
			string[] icons = { "starshard_iconpkg", "trophy_iconpkg", "exp_iconpkg", "gold_iconpkg" };
			Assert.True(FrameLoop.Run(() => icons.SequenceEqual(Enumerable.Range(1, 4).Select(i => rewards.GetChild(i).Find("Content/Icon").GetComponent<UITexture>().mainTexture?.name)), 10f));
			// The player's own row offers no add-friend button. The first page's button shows the rank page and the rank
			// page's button the first page again (before the screen turns the page itself after 5 s); the row's report
			// button opens the report screen.
			Assert.False(result.Find("GameResult1/Player1/+Button").gameObject.activeSelf);
			Transform pages = result.parent;
			Session.Click(result.Find("GameResult0/PageButton").gameObject);
			Assert.True(FrameLoop.Run(() => pages.localPosition.x < -700f, 3f));
			Session.Click(result.Find("GameResult1/PageButton").gameObject);
			Assert.True(FrameLoop.Run(() => pages.localPosition.x > -100f, 3f));
			Session.Click(result.Find("GameResult1/Player1/ReportButton").gameObject);
			Assert.True(FrameLoop.Run(() => DynamicUI.GetInstance().IsUICreated(GUIDefines.UI_ASSET_ID.ReportUI), 10f));
		}

		// Plays the traditional round's ten windows (chart tramusicdata_1: 120 BPM, 4 beats an input, inputs from 1 s
		// every 2 s, so window k's beat falls at 1 + 2k s) on the keyboard, as GUIKeyboard on each key button reads it
		// from Input, one key a frame: window k's arrows from 1.4 s before its beat (the server's two-key sequences: 101
		// Left Right Left ending on the Space note, 102 Right Left Right ending on the Left-and-Right note), then the end
		// note at the beat plus the window's delay (Left, and Right a frame later, for the Left-and-Right note); a window
		// with no delay is left alone, and window 1 has a wrong key (Left for Right) after its first arrow, then its arrows
		// again. Returns the judge words the screen showed (the copies put under the judge effect root) with their labels,
		// and the notes it showed once the wrong key was taken.
		static List<string> PlayKeys(float[] delays, List<string> notesAfterWrongKey)
		{
			MusicDanceMain main = MusicDanceMain.GetInstance();
			GameObject effects = DynamicUI.GetInstance().TrdtMainUI.JudgeEffectRoot;
			Transform notes = DynamicUI.GetInstance().TrdtMainUI.GetUIObject().transform.Find("MainInfo/MainUI/ButtomGroup/BeatArea/NotesParent");
			List<string> shown = new List<string>();
			HashSet<GameObject> seen = new HashSet<GameObject>();
			List<KeyValuePair<float, KeyCode>> keys = new List<KeyValuePair<float, KeyCode>>();
			for (int k = 1; k <= delays.Length; k++)
			{
				float beat = 1f + 2f * k, at = beat - 1.4f;
				if (float.IsNaN(delays[k - 1]))
				{
					continue;
				}
				if (k == 1)
				{
					keys.Add(new KeyValuePair<float, KeyCode>(at, KeyCode.LeftArrow));
					keys.Add(new KeyValuePair<float, KeyCode>(at, KeyCode.LeftArrow));
					at = beat - 1f;
				}
				KeyCode first = k % 2 == 1 ? KeyCode.LeftArrow : KeyCode.RightArrow, second = k % 2 == 1 ? KeyCode.RightArrow : KeyCode.LeftArrow;
				KeyCode[] sequence = { first, second, first, k % 2 == 1 ? KeyCode.Space : KeyCode.LeftArrow, KeyCode.RightArrow };
				for (int i = 0; i < (k % 2 == 1 ? 4 : 5); i++)
				{
					keys.Add(new KeyValuePair<float, KeyCode>(i < 3 ? at : beat + delays[k - 1], sequence[i]));
				}
			}
			int next = 0;
			KeyCode down = KeyCode.None;
			FrameLoop.Run(() =>
			{
				if (down != KeyCode.None)
				{
					Input.SetKey(down, false);
					down = KeyCode.None;
				}
				// A key again waits for the key button's hold of a key that is not the next note's (0.1 s) to pass.
				if (next < keys.Count && main.SpecialMuiscTime >= keys[next].Key && (next == 0 || keys[next].Value != keys[next - 1].Value || main.SpecialMuiscTime > keys[next - 1].Key + 0.2f))
				{
					if (next == 2)
					{
						foreach (Transform note in notes)
						{
							if (note.gameObject.activeSelf && note.name.EndsWith("(Clone)"))
							{
								notesAfterWrongKey.Add(note.name.Replace("(Clone)", ""));
							}
						}
					}
					down = keys[next++].Value;
					Input.SetKey(down, true);
				}
				foreach (Transform child in effects.transform)
				{
					if (child.name.EndsWith("(Clone)") && seen.Add(child.gameObject))
					{
						Transform label = child.Find("Label");
						shown.Add(child.name.Replace("(Clone)", "") + (label == null ? "" : " " + label.GetComponent<UILabel>().text));
					}
				}
				return main.SpecialMuiscTime > 2f * delays.Length + 2f;
			}, 60f);
			return shown;
		}

		// A traditional round, from the room's start (replies-dance-trad.json: SC_START_PREPARE_DANCE in mode 2, the
		// screen GUITraditionMain, then SC_GENERATE_TRADITIONAL_INPUT's ten two-key sequences and SC_START_DANCE; the screen
		// takes the key mode when it opens, before the sequences set it, and hides Up and Down in the default two-key mode, so
		// four-key sequences could not be played in a first round). The end note is judged by the scan line's distance from
		// the judge mark when its key is taken: the scan line runs the bar (1000 wide) in a 2 s frame from a quarter frame
		// after the input's time, so it meets the mark (at 750) on the beat; the difficulty row's radii (star 1: 1000, 2000,
		// 3000, 4000 / 10000) add up over the mark's length 500 to 50, 150, 300 and 500, i.e. 0.1, 0.3, 0.6 and 1 s from the
		// beat. The key is taken a frame after its time (two for Left-and-Right) and the line leads by a frame, so the delays
		// below land each pair of windows in master perfect, perfect, great and good; window 9 is left alone (its miss shows
		// as window 10 starts) and window 10 is pressed out of reach (miss). Perfects show with the perfect-combo count. The
		// wrong key starts window 1's notes again. A master perfect adds the exact bonus to MasterPerfectScore (the rest of
		// the key score counts only in the lovers' round; a plain round's score is the server's): each note of the sequence
		// scores base (score table: Left 100, Right 200, Space 500, Left-and-Right 600) x perfect power 1000 / 1000 x (1000 +
		// combo bonus, 200 from a perfect combo of 2) / 1000, x 0.5: window 1 (Left Right Left Space) 450, window 2 (Right
		// Left Right Left-and-Right) 1100 x 1.2 x 0.5 = 660. Each new sequence sends the last one's judgement in
		// CS_SYNC_DANCE_INFO (the wrong key's combo break sets isMiss false, the miss isMiss true). The round's return
		// button then leaves the room for the room list.
		[Fact]
		public void Traditional_KeysJudgedScoredAndSent()
		{
			Assert.True(Session.ToLobby("data/replies-dance-trad.json") || Session.InLobby(30f));
			StartRound(202);
			Assert.True(Session.ServerLogged("send SC_START_DANCE", 20f));
			int start = Session.ServerLog.LastIndexOf("send SC_START_DANCE");
			Assert.True(FrameLoop.Run(() => DynamicUI.GetInstance().TrdtMainUI != null && DynamicUI.GetInstance().TrdtMainUI.IsCreate(), 20f));
			// The prop slots stand in the traditional modes' column (AthleticesPropsT).
			Assert.True(FrameLoop.Run(() => Session.Find(DynamicUI.GetInstance().AthleticsPublicUI, "AthleticesPropsT/AthleticsProps/Grid/Item2") != null, 5f));
			// The dancer carries the traditional result (traditionplayerresult_uipkg, put at the foot) with its ResultValue
			// label shown; nothing in the code calls DancePlayer.ShowInputResultEffect, so the label shows no text.
			UILabel value = null;
			Assert.True(FrameLoop.Run(() => (value = System.Array.Find(PlayerControl.GetInstance().ControlPlayer.GetComponentsInChildren<UILabel>(true), l => l.name == "ResultValue" && l.transform.parent.name == "traditionplayerresult_uipkg(Clone)")) != null, 10f));
			Assert.True(value.gameObject.activeInHierarchy);
			Assert.Equal("", value.text);
			List<string> notes = new List<string>();
			// The sum runs on over the rounds of a session (nothing resets it): the round's share is read.
			int exact = MusicDanceMain.GetInstance().MasterPerfectScore;

			List<string> shown = PlayKeys(new float[] { -0.06f, -0.1f, -0.27f, -0.3f, -0.52f, -0.55f, -0.87f, -0.9f, float.NaN, -1.3f }, notes);

			Assert.Equal(new List<string> { "LeftSprite", "RightSprite", "LeftSprite", "BlankGraySprite" }, notes);
			// The beat bar's level label shows the sequence's level, its count of arrows (the last: three, then the beat).
			Assert.Equal("L 3", DynamicUI.GetInstance().TrdtMainUI.GetUIObject().transform.Find("MainInfo/MainUI/ButtomGroup/BeatArea/ProgressBar/BGP/LevelLabel").GetComponent<UILabel>().text);
			Assert.Equal(new List<string> { "MPerfectCombo x1", "MPerfectCombo x2", "PerfectCombo x3", "PerfectCombo x4", "Great", "Great", "Good", "Good", "Miss", "Miss" }, shown);
			Assert.Equal(1110, MusicDanceMain.GetInstance().MasterPerfectScore - exact);
			List<string> sent = new List<string>();
			foreach (string line in Session.ServerLog.Substring(start).Split('\n'))
			{
				if (line.Contains("recv CS_SYNC_DANCE_INFO"))
				{
					sent.Add(line.Substring(line.IndexOf("{")).Trim());
				}
			}
			Assert.Equal(new List<string> { "{ }", "{ 2:{ 1:5 2:False } }", "{ 2:{ 1:5 } }", "{ 2:{ 1:4 } }", "{ 2:{ 1:4 } }", "{ 2:{ 1:3 } }", "{ 2:{ 1:3 } }", "{ 2:{ 1:2 } }", "{ 2:{ 1:2 } }", "{ 2:{ 1:1 2:True } }" }, sent);
			// The round's return button leaves it: the room is left (CS_EXIT_ROOM) and the room list opens.
			int exits = Session.ServerLogCount("recv CS_EXIT_ROOM");
			Session.Click(Session.Find(DynamicUI.GetInstance().AthleticsPublicUI, "LeftUpCorner/ReturnBtn").gameObject);
			Assert.True(FrameLoop.Run(() => Session.ServerLogCount("recv CS_EXIT_ROOM") > exits, 10f));
			Assert.True(FrameLoop.Run(() => DynamicUI.GetInstance().IsUICreated(GUIDefines.UI_ASSET_ID.ROOMLIST), 10f));
			Assert.False(MusicDanceMain.GetInstance().InDanceRoom);
		}
	}
}
