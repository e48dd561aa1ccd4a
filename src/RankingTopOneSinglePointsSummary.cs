/*
 * Top-one summary for a music competition ranking. In Awake it takes a hot music id, plus its
 * highest level for the dance mode, from a random list shared through RankingsLogic.
 * QueryRankingInfo keeps requesting that ranking until setSummary marks a reply as received. A
 * click opens the middle detail view, or shows a not-open tip when the ranking type is Max.
 */
using UnityEngine;
using System.Collections.Generic;

[AddComponentMenu("welroro/Ranking/RankingTopOneSinglePointsSummary")]
public class RankingTopOneSinglePointsSummary : RankingTopOneSummary
{
    public short MusicId
    {
        get
        {
            return mMusicId;
        }
    }

    public EMusicLevel MusicLevel
    {
        get
        {
            return mLevel;
        }
    }

    public EDanceMode Mode
    {
        get
        {
            return mMode;
        }
    }

    private short mMusicId = 0;

    public EDanceMode mMode;

    private EMusicLevel mLevel;

    private bool mRecvMsg = false;

    public byte Sex
    {
        get
        {
            return 2;
        }
    }

    /// <summary>
    /// This always reports success. Once setSummary has run, no further request is sent.
    /// </summary>
    public override bool QueryRankingInfo()
    {
        if (!mRecvMsg)
        {
            RankingsLogic.Instance.QueryRankingType_MusicCompetition(rankingType, 0, 0, Mode, MusicId, MusicLevel, true);
        }

        return true;
    }
    
    public override void setSummary(IxbeLix.RankInfo rankInfo)
    {
        mRecvMsg = true;
        base.setSummary(rankInfo);
    }

    /// <summary>
    /// If the list is empty or no entry qualifies, the outputs stay at 0 and EMusicLevel_Max.
    /// Entries with no music data are logged and skipped, and entries with no data for the mode are
    /// skipped too.
    /// </summary>
    private void RandomMusicRankInfo(out short nMusicId, out EMusicLevel eLevel)
    {
        nMusicId = 0;
        eLevel = EMusicLevel.EMusicLevel_Max;

        List<short> listMusic = RankingsLogic.Instance.listRandomHotMusicId;
        if (null == listMusic || listMusic.Count == 0)
            return ;

        foreach (short musicId in listMusic)
        {
            MusicListTabLine pMusicListTabLine = GlobalScriptInstanceMgr.Instance._DataLoader.GetMusicData(musicId);
            if (null == pMusicListTabLine)
            {
                ClientLog.Instance.LogErrorEx("RandomMusicRankInfo id = " + musicId + ", music date not found");
                continue;
            }

            if (!pMusicListTabLine.IsHaveMusicData(Mode))
            {
                continue;
            }
            EMusicLevel level = pMusicListTabLine.maxModeLevel(Mode);

            nMusicId = musicId;
            eLevel = level;

            // The chosen id is taken out of the shared list. For example, with a list of [5, 7]
            // where only 7 has mode data, the result is 7 and the list becomes [5]. The break
            // right after the removal ends the loop before it continues.
            listMusic.Remove(musicId);

            break;
        }
    }
    void Awake()
    {
        InitCtrl();

        RandomMusicRankInfo(out mMusicId, out mLevel);
    }

	void OnSummaryClick()
    {
        // Mode is copied to RankingsLogic before the view opens, so the detail view can read it.
        if (rankingType != ERankingType.Max)
        {
            RankingsLogic.Instance.CurrentSelMusicMode = Mode;
            RankingsLogic.Instance.ShowRankingDetailMiddleUI(rankingType);
        }
        else
        {
            MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.FUNCTION_NOT_OPEN_WAIT, 2);
        }
    }
};
