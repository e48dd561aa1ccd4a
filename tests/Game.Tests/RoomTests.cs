using System.Collections.Generic;
using System.Reflection;
using Legacy26;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	// Jobs 9 to 12 and 87 from the lobby: song choice, room list, invitations and the dance room, answered from
	// data/replies-rooms.json.
	public class RoomTests
	{
		// Job 9: the song screen's start asks for the lock state of the songs the music list locks (song 2: Lock 1);
		// the hot tab asks for the hot list, whose songs fill the Hot list; buying the selected locked song sends
		// its own price and currency (Tariff 100, UnLock 0 = diamonds), and the server's unlock opens it.
		[Fact]
		public void SelectMusic_LockInfo_HotList_AndBuyUnlock()
		{
			Assert.True(Session.ToLobby("data/replies-rooms.json"));
			SelectMuscMgr music = SelectMuscMgr.Instance;
			FieldInfo queried = typeof(SelectMuscMgr).GetField("m_bQueryedLockMusic", BindingFlags.NonPublic | BindingFlags.Instance);

			music.Send_QueryMusicLockInfo();
			music.InitData(EMusicType.All);

			Assert.True(Session.ServerLogged("recv CS_QUERY_MUSIC_LOCK_INFO { 1:[2] }"));
			Assert.True(FrameLoop.Run(() => (bool)queried.GetValue(music), 5f));
			Assert.False(music.IsMusicLock(1, EMusicLevel.EMusicLevel_Easy));
			Assert.True(music.IsMusicLock(2, EMusicLevel.EMusicLevel_Easy));

			music.SetMusicFilter(EMusicType.Hot);

			Assert.True(Session.ServerLogged("recv CS_QUERY_HOT_MUSIC_LIST"));
			Assert.True(FrameLoop.Run(() => music.GetMusicDataLst(EMusicType.Hot).Count == 2, 5f));
			Assert.Equal("Locked Song", music.GetMusicDataLst(EMusicType.Hot)[0].M_szName);

			music.SelectMusic(GlobalScriptInstanceMgr.Instance._DataLoader.GetMusicData(2), false);
			music.Send_BuyUnlockMusic(2);

			Assert.True(Session.ServerLogged("recv CS_BUY_UNLOCK_MUSIC { 1:2 2:0 3:100 }"));
			Assert.True(FrameLoop.Run(() => !music.IsMusicLock(2, EMusicLevel.EMusicLevel_Easy), 5f));
		}

		// Job 9's high-score list: the song screen's record query for the selected song and level (rank type 39,
		// ranks 0 to RECORD_NUM - 1, tagged for this screen) is answered with the song's ranking, which lands in that
		// song's records for the mode and level the reply names.
		[Fact]
		public void SelectMusic_RecordQuery_FillsTheSongsRanking()
		{
			Assert.True(Session.ToLobby("data/replies-rooms.json"));
			SelectMuscMgr music = SelectMuscMgr.Instance;
			music.MusicMode = EDanceMode.DANCE_MODE_DYNAMIC;
			music.InitData(EMusicType.All);

			music.SendQueryMusicRecord(1, 0, CommonHeader.RECORD_NUM - 1);

			Assert.True(Session.ServerLogged("recv CS_QUERY_RANK_LIST { 1:39 2:0 3:" + (CommonHeader.RECORD_NUM - 1) + " 4:{ 1:1 3:1 4:0 5:1 } }"));
			Assert.True(FrameLoop.Run(() => music.GetMusicExtraData(1).GetRecordInfoList(EMusicLevel.EMusicLevel_Easy) != null, 5f));
			List<IxbeLix.MusicRecordInfo> records = music.GetMusicExtraData(1).GetRecordInfoList(EMusicLevel.EMusicLevel_Easy);
			Assert.Equal(2, records.Count);
			Assert.Equal("Mika", records[0].PlayerBaseInfo.Name);
			Assert.Equal(987654, records[0].MaxScore);
		}
	}
}
