/*
 * Adds nested types to MatchRoom for download progress, room phases and local actions, plus two
 * config lookups for opening shows. The lookups read the match's room type and tour raid id and
 * fall back to 0 whenever a config level or record is missing.
 */
using UnityEngine;
	
public partial class MatchRoom
{
	/// <summary>
	/// Pairs a player with a progress value, both set once in the constructor and read-only
	/// afterwards.
	/// </summary>
	public class PlayerDownloadInfo
	{
		DancePlayer m_Player;
		float m_fProcess;
		public DancePlayer Player{get{return m_Player;}}
		public float Process{get{return m_fProcess;}}

		public PlayerDownloadInfo(DancePlayer player, float fProcess)
		{
			m_Player = player;
			m_fProcess = fProcess;
		}
	}

	public enum ERoomState
	{
		InRoom = 0,
		StartReady,
		CountDown,				// 倒计时阶段
		Dancing,
		Max,
	}

	public enum ERoomLocalAction
	{
		Breath = 0,
		Say = 1,
	}

	/// <summary>
	/// Any missing level (base config, marry config, music config) yields 0.
	/// </summary>
	public int getWeddingStartMusic()
	{
		NewBaseCfg newbasecfg = DataLoader.GetInstance().GetNewBaseCfg();
		if(newbasecfg == null)
			return 0;

		if(newbasecfg.MarryCfg == null)
			return 0;

		MarryMusicCfg marrymusiccfg = newbasecfg.MarryCfg.MarryMusicCfg;
		if(marrymusiccfg == null)
			return 0;

		return marrymusiccfg.MarryStartMusicID;
	}
	/// <summary>
	/// CHAPTER reads the tour raid by m_iTourRaidId, ANNOUNCE reads the announce currently being
	/// played, and any other type returns 0.
	/// </summary>
	public int GetTourBossBeginShowAnim(bool bPlayer, int iPlayerIndex)
	{
		int iBossAction = 0;
		if( m_eRoomType == IxbeLix.CreateRoomType.CHAPTER)
		{
			if(m_iTourRaidId == 0)
				return 0;

			var tourData = DataLoader.GetInstance().GetTourRaid(m_iTourRaidId);
			if(tourData == null)
				return 0;

			if(bPlayer == false)
			{
				return tourData.BOSSStartActionBOSS;
			}

			// Index 0 and any index outside 1–3 keep Player1's action, so iPlayerIndex 5 gives
			// BOSSStartActionPlayer1.
			iBossAction = tourData.BOSSStartActionPlayer1;
			if(iPlayerIndex == 1)
				iBossAction = tourData.BOSSStartActionPlayer2;
			else if(iPlayerIndex == 2)
				iBossAction = tourData.BOSSStartActionPlayer3;
			else if(iPlayerIndex == 3)
				iBossAction = tourData.BOSSStartActionPlayer4;
		}
		else if(m_eRoomType == IxbeLix.CreateRoomType.ANNOUNCE)
		{
			var AnnData = AnnounceManager.getInstance().GetCurGamingAnnounceData();
			if(AnnData == null)
				return 0;

			Announce announce = DataLoader.GetInstance().GetAnnounce(AnnData.AnnounceId);
			if(announce == null)
				return 0;

			if(bPlayer == false)
			{
				return announce.BOSSStartActionBOSS;
			}

			iBossAction = announce.BOSSStartActionPlayer1;
			if(iPlayerIndex == 1)
				iBossAction = announce.BOSSStartActionPlayer2;
			else if(iPlayerIndex == 2)
				iBossAction = announce.BOSSStartActionPlayer3;
			else if(iPlayerIndex == 3)
				iBossAction = announce.BOSSStartActionPlayer4;
		}
		return iBossAction;
	}
}
