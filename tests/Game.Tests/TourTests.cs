using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using IxbeLix;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	// The tour raid, story, announcement and improvise jobs (22 to 27), answered from data/replies-tour.json.
	public class TourTests
	{
		// The lobby's tour button (GUIGameMain.OnTourRaid) opens the tour raid screen, which asks for its chapters.
		static GUITourRaid OpenTourRaid()
		{
			Assert.True(Session.ToLobby("data/replies-tour.json"));
			GUITourRaid.OpenTourRaidUI(false);
			GUITourRaid screen = null;
			Assert.True(FrameLoop.Run(() => (screen = DynamicUI.GetInstance().TourRaidUI) != null && screen.IsActive(), 10f));
			Assert.True(Session.ServerLogged("recv CS_REQ_TOUR_CHAPTER_INFO { 1:0 2:[0] }"));
			return screen;
		}

		// A level icon of the screen's chapter prefab (chapter_01_uipkg), at its offset in the chapter.
		static GameObject LevelIcon(GUITourRaid screen, int offset)
		{
			Transform chapter = Session.Find(screen, "Main/Chapters/Grid/Chapter_01");
			Transform icon = null;
			Assert.True(FrameLoop.Run(() => (icon = chapter.GetComponentsInChildren<Transform>(true).FirstOrDefault(t => t.name == "Level" + offset)) != null, 10f));
			return icon.gameObject;
		}

		static string Label(GUITourRaid screen, string path)
		{
			return Session.Find(screen, path).GetComponent<UILabel>().text;
		}

		// Job 22: the screen's chapter query is answered with the chapters' passed stages; the current stage is the
		// first one not passed, a stage with no record is locked, and the screen opens on the server's chapter. A
		// click on a stage asks for its details, which the screen shows with the stage's table name and song.
		[Fact]
		public void TourRaid_ChaptersStagesAndStageDetail()
		{
			GUITourRaid screen = OpenTourRaid();
			TourRaidMgr tour = TourRaidMgr.GetInstance();
			Assert.True(FrameLoop.Run(() => tour.GetTourChapterInfo(1) != null, 10f));
			Assert.Equal(102, tour.GetChapterCurrentLevelId(1));
			Assert.Equal(3, tour.GetChapterLevelRank(1, 101));
			Assert.Equal(255, tour.GetChapterLevelRank(1, 103));
			Assert.Equal(-1, tour.GetChapterCurrentLevelId(2));
			Assert.True(FrameLoop.Run(() => Label(screen, "Main/Title") == "Chapter One", 10f));

			Session.Click(LevelIcon(screen, 2));
			Assert.True(Session.ServerLogged("recv CS_REQ_TOUR_RAID_DETAIL { 1:1 2:102 }"));
			Assert.True(FrameLoop.Run(() => tour.currentTourRaidDetail != null && tour.currentTourRaidDetail.RaidId == 102, 10f));
			Assert.True(FrameLoop.Run(() => Label(screen, "Detail/Name") == "Big Stage", 10f));
			Assert.Equal("Stand-in Song", Label(screen, "Detail/Music/Name"));
			Assert.True(Session.Find(screen, "Detail").gameObject.activeSelf);
		}
	}
}
