using System.Collections.Generic;
using IxbeLix;
using Legacy26;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	// Jobs 74 to 80 and 69, 73 from the lobby (rankings, guild, guild shop and tasks, red packets, notices, photo
	// album, social invites and share), the server answering from data/replies-guild.json.
	public class GuildTests
	{
		// Job 74: a ranking page as the list panel asks for it goes out as CS_QUERY_RANK_LIST; the server's page is
		// the board's list with the player's own rank. The cheer screens' worship info query and a cheer: the
		// remaining cheers are newbasecfg's Ranking.WorshipTimes (3) less those done today, and the cheered
		// player counts as done.
		[Fact]
		public void Rankings_PageAndWorship_ListTheBoardAndCountTheCheers()
		{
			Assert.True(Session.ToLobby("data/replies-guild.json"));
			RankingsLogic rankings = RankingsLogic.Instance;

			rankings.QueryRankingType_NoParam(ERankingType.PopularityWeek, 0, 19);

			Assert.True(Session.ServerLogged("recv CS_QUERY_RANK_LIST { 1:2 2:0 3:19 }"));
			Assert.True(FrameLoop.Run(() => rankings.GetRankList(ERankingType.PopularityWeek) != null, 5f));
			List<RankInfo> board = rankings.GetRankList(ERankingType.PopularityWeek);
			Assert.Equal(2, board.Count);
			Assert.Equal("Mika", board[0].PlayerBaseInfos[0].Name);
			Assert.Equal(1200L, board[0].Score);
			Assert.Equal(20003L, board[1].PlayerBaseInfos[0].CharId);
			Assert.Equal(7, rankings.myRanking);
			Assert.Equal(300L, rankings.myRankScore);

			rankings.Send_QueryWorshipOnRankInfo();
			Assert.True(FrameLoop.Run(() => rankings.IsWorshipedToday(20003), 5f));
			int left = rankings.GetWorshipRemainingTimes();
			Assert.True(left > 0);

			Assert.True(rankings.Send_WorshipOnRankMsg(20002));

			Assert.True(Session.ServerLogged("recv CS_WORSHIP_ON_RANK"));
			Assert.True(FrameLoop.Run(() => rankings.IsWorshipedToday(20002), 5f));
			Assert.Equal(left - 1, rankings.GetWorshipRemainingTimes());
		}

		// Job 74's rule: with cheers left, a player already cheered today and the player himself are not cheered
		// (nothing is sent).
		[Fact]
		public void Rankings_WorshipOfSelfOrOfOneCheeredToday_IsNotSent()
		{
			Assert.True(Session.ToLobby("data/replies-guild.json"));
			RankingsLogic rankings = RankingsLogic.Instance;
			rankings.Send_QueryWorshipOnRankInfo();
			Assert.True(FrameLoop.Run(() => rankings.IsWorshipedToday(20003), 5f));
			Assert.True(rankings.GetWorshipRemainingTimes() > 0);
			int sent = Session.ServerLogCount("recv CS_WORSHIP_ON_RANK ");

			Assert.False(rankings.Send_WorshipOnRankMsg(20003));
			Assert.False(rankings.Send_WorshipOnRankMsg(PlayerControl.GetInstance().GetControlPlayerCharId()));
			FrameLoop.Run(() => false, 0.5f);

			Assert.Equal(sent, Session.ServerLogCount("recv CS_WORSHIP_ON_RANK "));
		}
	}
}
