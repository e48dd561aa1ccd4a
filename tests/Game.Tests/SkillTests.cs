using System.Collections.Generic;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	// From the lobby: the skills of a round, answered from data/replies-skills.json. The skills that reach a
	// round in this build are the tour boss's: a boss stage (tourraid 104, style Boss) names its boss (tourboss 1,
	// npc 9001 of basenpc) and the boss's skills (tourskill 1, the trap bomb); the room's pass info
	// (SC_TOUR_DANCE_PASS_INFO) hands the round its skill list, and the chart's BOSS times trigger them.
	public class SkillTests
	{
		const string PlayRoot = "/UI Root (2D)/UICamera/Anchor/UIRootPanel/MusicPlayUIRoot";

		static string Label(GUIBase screen, string path)
		{
			return Session.Find(screen, path).GetComponent<UILabel>().text;
		}

		// A tour boss round in rhythm mode. The boss stage's details show the boss's skill; the stage's start
		// button (GUITourRaid.OnClickRaidBegin) creates the tour room, whose start button plays the song at level 1,
		// whose chart calls the boss skill at 5.0 s: warned (the boss bar twinkles) from the BOSS time less
		// newbasecfg's SkillWarningTime (500 ms), then played for the skill's Time 1000 ms x (BOSSSkillTimeBaseBPM
		// 120 / the song's 120 BPM) = 1 s, with the skill's icon on the boss bar. A tap note that appears while it
		// plays turns into a bomb when the skill's Rate (10000, in 1/10000) is at least Random 1..9999: notes 4 and 5
		// (shown at 5.27 s and 5.77 s), not the others. Note 5 left alone counts as Perfect; the user's tap on the
		// bomb note 4 (the mistake) fails it (Miss), sends CS_STEP_IN_TOUR_TRAP and breaks the combo.
		[Fact]
		public void BossTrap_TurnsNotesIntoBombs()
		{
			Assert.True(Session.ToLobby("data/replies-skills.json") || Session.InLobby(30f));
			TourRaidMgr tour = TourRaidMgr.GetInstance();
			tour.ClearCacheData();
			GUITourRaid.OpenTourRaidUI(false);
			Assert.True(Session.ServerLogged("recv CS_REQ_TOUR_CHAPTER_INFO"));
			Assert.True(FrameLoop.Run(() => tour.GetTourChapterInfo(1) != null, 10f));
			GUITourRaid screen = DynamicUI.GetInstance().GetUIBase(GUIDefines.UI_ASSET_ID.TOURRAID) as GUITourRaid;
			// The stage's details, as a stage icon's click (GUITourRaid.ClickLevel) asks for them.
			tour.Send_ReqTourRaidDetail(1, 104);
			Assert.True(FrameLoop.Run(() => Label(screen, "Detail/Name") == "Boss Stage", 10f));
			Assert.Equal("Trap Bomb", Label(screen, "Detail/Boss/Skill0/Name"));
			Assert.Equal("skill_trap", Session.Find(screen, "Detail/Boss/Skill0/Icon").GetComponent<UISlicedSprite>().spriteName);

			Session.Click(Session.Find(screen, "Detail/Personal/Start").gameObject);
			Assert.True(Session.ServerLogged("recv CS_CREATE_DANCE_ROOM"));
			Assert.True(Session.ServerLogged("8:2 9:104 }"));
			Assert.True(FrameLoop.Run(() => MatchRoom.Instance.RoomID == 301, 10f));
			Assert.Equal(9001, BossManager.GetInstance().GetBossData().NpcID);
			int traps = Session.ServerLogCount("recv CS_STEP_IN_TOUR_TRAP");
			Assert.True(Session.ClickRoomStart());
			Assert.True(Session.ServerLogged("recv CS_PREPARE_DANCE_FINISH", 20f));

			DynamicLogicMain dyn = DynamicLogicMain.Instance;
			MusicDanceMain main = MusicDanceMain.GetInstance();
			GameObject root = GameObject.Find(PlayRoot);
			AthleticsUIData ui = DynamicUI.GetInstance().AthleticsPublicUI.mUIData;
			List<string> shown = new List<string>();
			List<int> bombs = new List<int>();
			HashSet<GameObject> seen = new HashSet<GameObject>();
			HashSet<int> met = new HashSet<int>();
			bool warned = false;
			string icon = null;
			FrameLoop.Run(() =>
			{
				foreach (DynHitEvent hit in root.GetComponentsInChildren<DynHitEvent>(true))
				{
					DynamicLogicMain.HitNote note = dyn.GetDynNote(hit.gameObject) as DynamicLogicMain.HitNote;
					if (note == null || !met.Add(note.Id))
					{
						continue;
					}
					if (note.bBomb)
					{
						bombs.Add(note.Id);
					}
				}
				foreach (DynHitEvent hit in root.GetComponentsInChildren<DynHitEvent>(true))
				{
					DynamicLogicMain.BaseNote note = dyn.GetDynNote(hit.gameObject);
					if (note != null && note.Id != 5 && main.SpecialMuiscTime >= 4f + 0.5f * (note.Id - 1) && !note.bIsStop)
					{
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
				warned |= ui.TourBossPowerTwinkle_Active;
				if (BossManager.GetInstance().IsPlaying_TRAP_BOMB() && ui.TourBossSkillGroup_Active)
				{
					icon = ui.TourBossSkillIcon_spriteName;
				}
				return main.SpecialMuiscTime > 8.5f;
			}, 40f);

			Assert.Equal(new List<int> { 4, 5 }, bombs);
			// The boss bar (TourBoss) shows the boss's and the player's titles and the player's bar the boss fight's sprite
			// (the prefab's UIParams, mUIParams); the battle info (BattleInfo) named both and hid when the boss bar showed.
			GUIAthleticsPublic round = DynamicUI.GetInstance().AthleticsPublicUI;
			Assert.Equal("Boss Diva Dancer", Label(round, "TourBoss/Title/Name") + " " + Label(round, "TourBoss/Self/Title/Name"));
			Assert.Equal("Athletics-TourBarS", Session.Find(round, "TourBoss/Self/Progress/Fore").GetComponent<UIFilledSprite>().spriteName);
			Assert.Equal("Dancer Boss Diva", Label(round, "BattleInfo/SelfName") + " " + Label(round, "BattleInfo/OtherName"));
			Assert.True(Session.Find(round, "TourBoss").gameObject.activeSelf && !Session.Find(round, "BattleInfo").gameObject.activeSelf);
			Assert.Equal(new List<string> { "FeedMasterPerfect", "FeedMasterPerfect", "FeedMasterPerfectCombo", "FeedMiss", "FeedPerfect", "FeedMasterPerfect", "FeedMasterPerfectCombo", "FeedMasterPerfectCombo" }, shown);
			Assert.True(warned);
			Assert.Equal("skill_trap", icon);
			Assert.Equal(traps + 1, Session.ServerLogCount("recv CS_STEP_IN_TOUR_TRAP"));
			// The skill is over: the boss bar hides its icon.
			Assert.False(BossManager.GetInstance().IsPlaying_TRAP_BOMB());
			Assert.False(ui.TourBossSkillGroup_Active);
		}
	}
}
