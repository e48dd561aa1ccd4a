/*
 * Holds one song's best score and rank for each of four difficulty slots, plus per-difficulty
 * record lists. The constructor reads the saved best data of the controlled character from
 * ConfigDB for slots 0 to 3. The getters then serve from those fixed arrays, giving 0 or
 * EScoreRank_NONE outside that range. SetRecordInfoList fills the record lists from RankInfo
 * entries, and ClearTemporaryData empties them while leaving scores and ranks in place. The
 * download flag is only stored here for callers.
 */
using System;
using System.Collections.Generic;

/// <summary>ÕâÊÇÒ»¸öÌØµÄMusicDataÓÃÓÚ±£´æÆÀ¼¶ºÍ¼ÇÂ¼ÐÅÏ¢,ÔÚÒôÀÖÑ¡Ôñ½çÃæ³öÏÖ
/// 	!! NOTE !!
/// 	¶îÍâÆÀ¼¶ÐÅÏ¢´æ·ÅÓÚ¾Ö²¿ÄÚ´æ£¬²»ÊÇ´óÍ³Òì²½Ïî£¬×¢ÒâÇø·Ö£º
/// 	¾ÖºÖÅÐ/player_%dÖÐ»á´æÓÐÒ»ÄÚ´æÆÀ¼¶ÐÅÏ¢£»
///     MusicExtraData½Ó¿ÚÔÚÕû½Ú¿ªÊ¼»ñÈ¡Ò»´Î£¬±íÊ¾ÆÀ¼¶ÐÅÏ¢£¬ÇÒ²»½öÎª×¼±¸Íæ¼Ò£¬ÒàÓ¦¾ÖºÖÅÐ³¡¾°
///     ËÙÂÞÊÇÕæÒì²½µÄ£¬ÓÅ»¯³É¾Ö²¿ÄÚ´æ£¬´Ë²¿·Ö±¸×¢Çå³þ */

public enum EScoreRank
{
    /// <summary>
    /// GetBestRank compares these by numeric value, so a later member always beats an earlier one:
    /// Fail (1) beats NONE, and B (7) beats Master_Great (5).
    /// </summary>
    EScoreRank_NONE   = 0,   
    EScoreRank_Fail   = 1,          //Ê§°Ü 
    EScoreRank_Cpmplete = 2,        //Practice
    EScoreRank_Good = 3,            //±È½Ïºá
    EScoreRank_Master_Perfect = 4,  //Perhect Master
    EScoreRank_Master_Great = 5,    //Great Master
    EScoreRank_C = 6,
    EScoreRank_B = 7,
    EScoreRank_A = 8,
    EScoreRank_S = 9,
    EScoreRank_SS = 10,
    EScoreRank_SSS = 11,
}

public class MusicExtraData
{
    public MusicExtraData(EDanceMode eMode, MusicListTabLine data)
    {
        m_DicRecordInfo = new Dictionary<EMusicLevel, List<IxbeLix.MusicRecordInfo>>();

        // The best score and rank of each level come from the records saved after each dance.
        long lCharId = PlayerControl.GetInstance().GetControlPlayerCharId();
        for (int i = 0; i < 4; i++)
        {
            // Each slot i fills m_nMaxScore[i] and m_eRank[i] by ref; the unlock flag read with
            // them is discarded.
            bool bIsUnlock = false;
            ConfigDB.ReadSelfBestData((int)eMode, data.M_wId, lCharId, i, ref m_nMaxScore[i], ref bIsUnlock, ref m_eRank[i]);
        }
    }

    public bool IsNeedDownload
    {
        get
        {
            return m_bNeedDownload;
        }
        set
        {
            m_bNeedDownload = value;
        }
    }


    //»ñÈ¡¶ÔÓ¦ÄÑ¶ÈµÄ¼ÇÂ¼¼ÇÂ¼±í
    public List<IxbeLix.MusicRecordInfo> GetRecordInfoList(EMusicLevel eLevel)
    {
        // Null until SetRecordInfoList has stored a list for the level.
        if(m_DicRecordInfo == null)
        {
            return null;
        }

        if(m_DicRecordInfo.ContainsKey(eLevel))
        {
            return m_DicRecordInfo[eLevel];
        }
        return null;
    }

    public void SetRecordInfoList(EMusicLevel eLevel, List<IxbeLix.RankInfo> lst)
    {
        if(m_DicRecordInfo == null || lst == null)
        {
            return;
        }
        List<IxbeLix.MusicRecordInfo> listTemp = new List<IxbeLix.MusicRecordInfo>();
        for(int i = 0; i < lst.Count; i++)
        {
            IxbeLix.RankInfo info = lst[i];
            IxbeLix.MusicRecordInfo Info = new IxbeLix.MusicRecordInfo();

            // An entry with no player infos keeps a null PlayerBaseInfo; otherwise only the first
            // player info is kept.
            if (info.PlayerBaseInfos == null || info.PlayerBaseInfos.Count <= 0)
            {
                Info.PlayerBaseInfo = null;
            }
            else
            {
                Info.PlayerBaseInfo = info.PlayerBaseInfos[0];
            }

            Info.MaxScore = (int)info.Score;
            listTemp.Add(Info);
        }

        // A list already stored for the level is replaced, not merged.
        if(m_DicRecordInfo.ContainsKey(eLevel) )
        {
            m_DicRecordInfo[eLevel] = listTemp;
        }
        else
        {
            m_DicRecordInfo.Add(eLevel, listTemp);
        }
    }

    //»ñÈ¡¶ÔÓ¦ÄÑ¶ÈµÄµÃ·Ö
    public int GetMaxScore(EMusicLevel eLevel)
    {
        // Levels outside 0 to 3 give 0 instead of indexing past the four-slot array.
        if((int)eLevel >= 0 && (int)eLevel < 4)
        {
            return m_nMaxScore[(int)eLevel];
        }
        return 0;
    }

    //»ñÈ¡¶ÔÓ¦ÄÑ¶ÈµÄµÃ·ÖÀà±ð
    public EScoreRank GetRank(EMusicLevel eLevel)
    {
        if((int)eLevel >= 0 && (int)eLevel < 4)
        {
            return m_eRank[(int)eLevel];
        }
        return EScoreRank.EScoreRank_NONE;
    }

    //»ñÈ¡ÒôÀÖ×î¸ßµÃ·Ö¼¶±ð
    public EScoreRank GetBestRank()
    {
        EScoreRank rank = EScoreRank.EScoreRank_NONE;
        EScoreRank nTempRank = EScoreRank.EScoreRank_NONE;
        // Walks level values upward from Easy while below 4 and keeps the numerically highest
        // rank; for ranks A (8), NONE, S (9) and NONE the result is S.
        for(EMusicLevel LevelTemp = EMusicLevel.EMusicLevel_Easy; (int)LevelTemp < 4; LevelTemp++)
        {
            nTempRank = GetRank(LevelTemp);
            if(nTempRank > rank)
            {
                rank = nTempRank;
            }
        }

        return rank;
    }

    //Çåï¿½ï¿½ï¿½Ê±ï¿½ï¿½ï¿½ï¿½
    public void ClearTemporaryData()
    {
        // Only the record lists go; best scores and ranks read in the constructor stay.
        if(m_DicRecordInfo != null)
        {
            m_DicRecordInfo.Clear();
        }
    }

    private bool m_bNeedDownload = false;                      //ÊÇ·ñÐèÒªÏÂÔØ
    private Dictionary<EMusicLevel, List<IxbeLix.MusicRecordInfo>> m_DicRecordInfo = null;  //¼ÇÂ¼ÐÅÏ¢ÁÐ±í

    private int[]   m_nMaxScore  = new int[4];      //¼¸ÖÖÄÑ¶ÈµÄ×î¸ßµÃ·Ö
    private EScoreRank[] m_eRank = new EScoreRank[4];  //¼¸ÖÖÄÑ¶ÈµÄÆÀ¼¶
}
