/*
 * Partial-class members that expose the dance game's run-time state and drive its in-game UI. Play
 * counters and song settings are plain accessors over private fields. Room-wide result totals read
 * and write through m_GameResultData, and fall back to defaults when it is null. The remaining
 * helpers build and tear down the play-screen UI, turn a member's cheer value into a percentage,
 * keep the game value under a random offset, compute the Perfect rate, and play judgement sounds
 * from a name table built lazily on first use.
 */
using UnityEngine;
using IxbeLix;
using System.Collections.Generic;


public partial class MusicDanceMain
{
    #region 公共属性
    /// <summary>
    /// Shows or tears down the play-screen UI. The main screen is TRADITION_MAIN unless the current
    /// mode counts as dynamic style. When both dynamic and traditional checks fail, it stays
    /// TRADITION_MAIN.
    /// </summary>
    public void ShowPlayingMainUI(bool bShow)
    {
        GUIDefines.UI_ASSET_ID LoadUIID = GUIDefines.UI_ASSET_ID.TRADITION_MAIN;
        if (IsDynamicStyleMode(DanceMode, true))
        {
            LoadUIID = GUIDefines.UI_ASSET_ID.DYNAMIC;
        }
        else if (IsTraditionalStyleMode(DanceMode, true))
        {
            LoadUIID = GUIDefines.UI_ASSET_ID.TRADITION_MAIN;
        }
        // Show order: lovers-mode game UIs first, then the shared athletics UI, then the main
        // screen. The first two are created as Child and the main screen as Athletics. Every
        // created UI gets the same AutoCloseParam instance.
        if (bShow)
        {
            ParamData AutoCloseParam = new ParamData(true);//show ui need destroy ui
            // Lovers mode adds one child UI per distinct game type in GameList. Null entries, UI
            // ids already created in this pass, and the Max id are skipped. For example, game
            // types mapping to A, A, Max, B create only A and B.
            if (IsLoversMode() && null != LoversModeInit && null != LoversModeInit.GameList)
            {
                List<GUIDefines.UI_ASSET_ID> ShowUIDs = new List<GUIDefines.UI_ASSET_ID>();
                for (int i = 0; i < LoversModeInit.GameList.Count; ++i )
                {
                    if (null == LoversModeInit.GameList[i])
                    {
                        continue;
                    }
                    GUIDefines.UI_ASSET_ID tmpLoadUIID = AthleticsGameMgr.Instance.GetUIAssetId((EAthleticsGameType)LoversModeInit.GameList[i].GameType);
                    if (ShowUIDs.Contains(tmpLoadUIID) || tmpLoadUIID == GUIDefines.UI_ASSET_ID.Max)
                    {
                        continue;
                    }
                    GUIBase.EUIShowType eShowType = GUIBase.EUIShowType.Child;
                    DynamicUI.GetInstance().CreateUIEx(tmpLoadUIID, AutoCloseParam, eShowType);
                    ShowUIDs.Add(tmpLoadUIID);
                }
            }
            DynamicUI.GetInstance().CreateUIEx(GUIDefines.UI_ASSET_ID.AthleticsPublicUI, AutoCloseParam, GUIBase.EUIShowType.Child);
            DynamicUI.GetInstance().CreateUIEx(LoadUIID, AutoCloseParam, GUIBase.EUIShowType.Athletics);
        }
        else
        {
            // Hiding destroys every UI held by the DynamicUI singleton, not only the ones created
            // above.
            DynamicUI.GetInstance().DestroyAllUI();
        }
    }
    /// <summary>
    /// Creates or destroys the play statistics UI through m_DynamicUI. ShowPlayingMainUI goes
    /// through DynamicUI.GetInstance() instead.
    /// </summary>
    public void ShowStatUI(bool bShow)
    {
        if (bShow)
        {
            m_DynamicUI.CreateUI(GUIDefines.UI_ASSET_ID.PLAYSTAT, GUIBase.EUIShowType.Main);
        }
        else
        {
            m_DynamicUI.DestroyUI(GUIDefines.UI_ASSET_ID.PLAYSTAT);
        }
    }
    //音乐游戏UI的管理类
    public DynamicUI DynamicUI
    {
        get
        {
            return m_DynamicUI;
        }
    }


    //音乐游戏的UI根结点
    public GameObject MusicUIRoot
    {
        get
        {
            return MusicPlayUIRoot;
        }
    }

    //音乐游戏的粒子特效根结点
    public GameObject MusicParticleRoot
    {
        get
        {
            return MusicUIParticleRoot;
        }
    }

    //客户端数据加载器
    public ClientDataLoader ClientLoader
    {
        get
        {
            return m_ClientDataLoader;
        }
    }

    //歌曲的总时间
    public float MusicTotalTime
    {
        get
        {
            return m_fMusicTotalTime;
        }
        set
        {
            m_fMusicTotalTime = value;
        }
    }

    //当前歌曲的游戏时间
    public float MusicCurTime
    {
        get
        {
            return m_fMusicCurTime;
        }
    }

    //完美打击积分
    public int PerfectCombo
    {
        get
        {
            return m_iPerfectCombo;
        }
        set
        {
            m_iPerfectCombo = value;
        }
    }

    //歌曲的Id
    public int SongId
    {
        get
        {
            return m_iDanceSongId;
        }
        set
        {
            m_iDanceSongId = value;
        }
    }
    /// <summary>
    /// 歌曲难度。
    /// </summary>
    public EMusicLevel SongLevel
    {
        get
        {
            return (EMusicLevel)m_iSongLevel;
        }

        set
        {
            m_iSongLevel = (int)value;
        }
    }

    //歌曲的游戏模式
    public EDanceMode DanceMode
    {
        get
        {
            return m_eMusicMode;
        }
        set
        {
            m_eMusicMode = value;
        }
    }

    //控制的角色
    public PlayerControl Player
    {
        get
        {
            return m_PlayerControl;
        }
    }

    //当前连击数
    public int ComboCount
    {
        get
        {
            return m_iComboCount;
        }
        set
        {
            m_iComboCount = value;
        }
    }

    //附加Coupon
    public short AppendGameCoupon
    {
        get
        {
            if (m_GameResultData != null)
            {
                return m_GameResultData._appendCoupon;
            }
            else    // 单机模式
            {
                return 0;
            }
        }
        set
        {
            if (m_GameResultData != null)
            {
                m_GameResultData._appendCoupon = value;
            }
        }
    }

    //附加Exp
    public short AppendGameExp
    {
        get
        {
            if (m_GameResultData != null)
            {
                return m_GameResultData._appendExp;
            }
            else    // 单机模式
            {
                return 0;
            }
        }
        set
        {
            if (m_GameResultData != null)
            {
                m_GameResultData._appendExp = value;
            }
        }
    }

    //残局Coupon
    public short CurrGameCoupon
    {
        get
        {
            if (m_GameResultData != null)
            {
                return m_GameResultData._coupon;
            }
            else    // 单机模式
            {
                return 0;
            }
        }
        set
        {
            if (m_GameResultData != null)
            {
                m_GameResultData._coupon = value;
            }
        }
    }

    //当前游戏得到的优胜点
    public short CurrGameCup
    {
        get
        {
            if (m_GameResultData != null)
            {
                return m_GameResultData._cup;
            }
            else    // 单机模式
            {
                return 0;
            }
        }
        set
        {
            if (m_GameResultData != null)
            {
                m_GameResultData._cup = value;
            }
        }
    }

    //当前游戏得到的经验点
    public short CurrGameExp
    {
        get
        {
            if (m_GameResultData != null)
            {
                return m_GameResultData._exp;
            }
            else    // 单机模式
            {
                return 0;
            }
        }
        set
        {
            if (m_GameResultData != null)
            {
                m_GameResultData._exp = value;
            }
        }
    }

    //当前游戏全员总计Perfect数
    public int CurrGameRoomTotalPerfect
    {
        get
        {
            if (m_GameResultData != null)
            {
                return m_GameResultData._totalPerfect;
            }
            else    // 单机模式
            {
                return 0;
            }
        }
        set
        {
            if (m_GameResultData != null)
            {
                m_GameResultData._totalPerfect = value;
            }
        }
    }

    //当前游戏全员总计Great数
    public int CurrGameRoomTotalGreat
    {
        get
        {
            if (m_GameResultData != null)
            {
                return m_GameResultData._totalGreat;
            }
            else    // 单机模式
            {
                return 0;
            }
        }
        set
        {
            if (m_GameResultData != null)
            {
                m_GameResultData._totalGreat = value;
            }
        }
    }

    //当前游戏全员总计Good数
    public int CurrGameRoomTotalGood
    {
        get
        {
            if (m_GameResultData != null)
            {
                return m_GameResultData._totalGood;
            }
            else    // 单机模式
            {
                return 0;
            }
        }
        set
        {
            if (m_GameResultData != null)
            {
                m_GameResultData._totalGood = value;
            }
        }
    }

    //当前游戏全员总计Miss数
    public int CurrGameRoomTotalMiss
    {
        get
        {
            if (m_GameResultData != null)
            {
                return m_GameResultData._totalMiss;
            }
            else    // 单机模式
            {
                return 0;
            }
        }
        set
        {
            if (m_GameResultData != null)
            {
                m_GameResultData._totalMiss = value;
            }
        }
    }

    //当前游戏全员总计Mark数
    public int CurrGameRoomTotalMark
    {
        get
        {
            if (m_GameResultData != null)
            {
                return m_GameResultData._totalMark;
            }
            else    // 单机模式
            {
                return 0;
            }
        }
        set
        {
            if (m_GameResultData != null)
            {
                m_GameResultData._totalMark = value;
            }
        }
    }

    //当前游戏全员总计间断性最大的完美数
    public int CurrGameRoomTotalMaxPerfectCombo
    {
        get
        {
            if (m_GameResultData != null)
            {
                return m_GameResultData._totalMaxPefectCombo;
            }
            else    // 单机模式
            {
                return 0;
            }
        }
        set
        {
            if (m_GameResultData != null)
            {
                m_GameResultData._totalMaxPefectCombo = value;
            }
        }
    }

    //当前游戏全员总计最大的连击数
    public int CurrGameRoomTotalMaxCombo
    {
        get
        {
            if (m_GameResultData != null)
            {
                return m_GameResultData._totalMaxCombo;
            }
            else    // 单机模式
            {
                return 0;
            }
        }
        set
        {
            if (m_GameResultData != null)
            {
                m_GameResultData._totalMaxCombo = value;
            }
        }
    }

    //当前游戏全员总计mark率
    public int CurrGameRoomTotalMarkRate
    {
        get
        {
            if (m_GameResultData != null)
            {
                return m_GameResultData._totalMarkRate;
            }
            else    // 单机模式
            {
                return 0;
            }
        }
        set
        {
            if (m_GameResultData != null)
            {
                m_GameResultData._totalMarkRate = value;
            }
        }
    }

    //当前游戏全员MasterPerfect率
    public int CurrGameRoomTotalMasterPerfectRate
    {
        get
        {
            if (m_GameResultData != null)
            {
                return m_GameResultData._totalMasterPerfectRate;
            }
            else    // 单机模式
            {
                return 0;
            }
        }
        set
        {
            if (m_GameResultData != null)
            {
                m_GameResultData._totalMasterPerfectRate = value;
            }
        }
    }

    //当前游戏全员平均评级
    public EScoreRank CurrGameRoomAvgGrade
    {
        get
        {
            if (m_GameResultData != null)
            {
                return m_GameResultData._avgGrade;
            }
            else    // 单机模式
            {
                return EScoreRank.EScoreRank_SSS;
            }
        }
        set
        {
            if (m_GameResultData != null)
            {
                m_GameResultData._avgGrade = value;
            }
        }
    }
    #endregion

    #region 公共接口



    // 获取跑盘游戏结果
    public TourDancePassResult GetTourResultData()
    {
        return m_TourResultData;
    }

    // 跑盘游戏是否已达到Miss次数限制
    public bool CanPassTour()
    {
        if (null != m_TourResultData)
        {
            return m_TourResultData.CanPassTour;
        }

        return false;
    }

    /// <summary>
    /// 获取跑盘队友助阵数据
    /// </summary>
    public string GetTourCheerPercent(long CharId)
    {
        float cheerval = 0f;
        float maxscore = 0f;

        if (MatchRoom.Instance.IsTourRaidRoom())
        {
            // Only positive cheer values count, both toward the total and as this member's share.
            // If CharId appears more than once, the last positive entry wins. A CharId of 0 yields
            // "0.0%".
            if (CharId != 0 && m_TourResultData != null && m_TourResultData.CheerValResults != null)
            {
                for (int i = 0; i < m_TourResultData.CheerValResults.Count; ++i)
                {
                    DanceCheerValResult itrElem = m_TourResultData.CheerValResults[i];
                    maxscore += (itrElem.CheerVal <= 0) ? (0) : (itrElem.CheerVal);
                    if (CharId == itrElem.CharId)
                    {
                        if (itrElem.CheerVal > 0)
                        {
                            cheerval = itrElem.CheerVal;
                        }
                    }
                }
            }
        }

        if (MatchRoom.Instance.IsAnnounceRoom())
        {
            AnnouncePassInfo passInfo = AnnounceManager.getInstance().GetAnnouncePassInfo();

            if (CharId != 0 && passInfo != null && passInfo.CheerValResults != null)
            {
                int CheerCount = passInfo.CheerValResults.Count;
                for (int i = 0; i < CheerCount; ++i)
                {
                    DanceCheerValResult itrElem = passInfo.CheerValResults[i];
                    maxscore += (itrElem.CheerVal <= 0) ? (0) : (itrElem.CheerVal);
                    if (CharId == itrElem.CharId)
                    {
                        if (itrElem.CheerVal > 0)
                        {
                            cheerval = itrElem.CheerVal;
                        }
                    }
                }
            }
        }

        // When the base config has a tour MaxScore, the divisor becomes the larger of the summed
        // total and that MaxScore. Example: values 30, 50, -5 with CharId at 50 sum to 80. With
        // MaxScore 200 the result is 50/200*100 = "25.0%"; without a config it is 50/80*100 =
        // "62.5%".
        float cfgMaxScore = maxscore;
        BaseCfg baseCfg = DataLoader.GetInstance().GetBaseCfg();
        if (baseCfg != null && baseCfg.TourCfg != null)
        {
            cfgMaxScore = baseCfg.TourCfg.MaxScore;
        }
        maxscore = Mathf.Max(maxscore, cfgMaxScore);

        // Non-positive total or share gives 0, so an empty list or an unmatched CharId never
        // divides by zero.
        if (maxscore > 0 && cheerval > 0)
        {
            cheerval = cheerval / maxscore * 100;
        }
        else
        {
            cheerval = 0;
        }

        return cheerval.ToString("f1") + "%";
    }

    // 设置游戏值
    public void IncGameValue(int iValue)
    {
        if (0 != m_iGameValueDelta)
        {
            // Example: real 50 with delta 300 is stored as 350. IncGameValue(10) gives 350-300 =
            // 50, then with a new delta of 7000 stores 7060, and GetGameValue returns 60.
            m_iGameValue -= m_iGameValueDelta;
        }
        m_iGameValueDelta = Random.Range(0, 1000000);
        m_iGameValue = m_iGameValue + m_iGameValueDelta + iValue;
    }

    //设置游戏值
    public void DecGameValue(int iValue)
    {
        if (0 != m_iGameValueDelta)
        {
            m_iGameValue -= m_iGameValueDelta;
        }
        m_iGameValue -= iValue;
        m_iGameValueDelta = Random.Range(0, 1000000);
        m_iGameValue += m_iGameValueDelta;
    }

    // 设置游戏值
    public void SetGameValue(int iValue)
    {
        m_iGameValue = iValue;
        m_iGameValueDelta = Random.Range(0, 1000000);
        m_iGameValue += m_iGameValueDelta;
    }

    // 获取游戏值
    public int GetGameValue()
    {
        return m_iGameValue - m_iGameValueDelta;
    }

    // Miss总数
    public int MissTotal
    {
        get
        {
            return m_iMissTotal;
        }
        set
        {
            m_iMissTotal = value;
        }
    }

    // Master Perfect总数
    public int MasterPerfectTotal
    {
        get
        {
            return m_iMasterPerfectTotal;
        }
        set
        {
            m_iMasterPerfectTotal = value;
        }
    }

    /// <summary>
    /// Plain accessor with no comment of its own; MasterPerfectTotal counts the hits, and this
    /// holds a separate score value.
    /// </summary>
    public int MasterPerfectScore
    {
        get
        {
            return m_iMasterPerfectScore;
        }
        set
        {
            m_iMasterPerfectScore = value;
        }
    }
    // Perfect总数
    public int PerfectTotal
    {
        get
        {
            return m_iPerfectTotal;
        }
        set
        {
            m_iPerfectTotal = value;
        }
    }

    // 最大间断性Perfect数
    public int PerfectMaxCombo
    {
        get
        {
            return m_iMaxPerfectCombo;
        }
        set
        {
            m_iMaxPerfectCombo = value;
        }
    }

    // Great总数
    public int GreatTotal
    {
        get
        {
            return m_iGreatTotal;
        }
        set
        {
            m_iGreatTotal = value;
        }
    }

    // Good总数
    public int GoodTotal
    {
        get
        {
            return m_iGoodTotal;
        }
        set
        {
            m_iGoodTotal = value;
        }
    }

    // 最大Combo
    public int MaxTotal
    {
        get
        {
            return m_iMaxCombo;
        }
        set
        {
            m_iMaxCombo = value;
        }
    }

    // Input输入总数
    public int InputTotal
    {
        get
        {
            return m_iMasterPerfectTotal + m_iPerfectTotal + m_iGreatTotal + m_iGoodTotal + m_iMissTotal;
        }
    }


    // 获取Perfect计数器所占比率
    public float GetPerfectCounterRate()
    {
        if (m_iTotalPerfectCounter > m_iSongTotalInputCount)
        {
            return 100.0f;
        }
        else if (m_iSongTotalInputCount > 0)
        {
            return m_iTotalPerfectCounter / (float)m_iSongTotalInputCount * 100.0f;
        }
        else
        {
            return 0.0f;
        }
    }

    // Perfect计数器加1
    public void AddTotalPerfectCounter()
    {
        ++m_iTotalPerfectCounter;
    }

    // 设置当前歌曲的输入总数
    public void SetSongTotalInputCount(int iValue)
    {

        m_iSongTotalInputCount = iValue;
    }

    // 获取评级
    public EScoreRank SelfGrade
    {
        get
        {
            DancePlayerData pData = GetDancePlayerDataSelf();
            if (null == pData || null == pData.MarkInfo)
            {
                return EScoreRank.EScoreRank_NONE;
            }

            return (EScoreRank)pData.MarkInfo.Grade;
        }
    }

    // 播放节奏指示音效
    public void PlayBeatSound(int iBeatSound)
    {
        // The flag is set before loading, so the table is built at most once. If the loader tests
        // false on that first call, the table is not built here and later calls do not retry.
        if (false == m_bIsInitSoundName)
        {
            m_bIsInitSoundName = true;
            if (m_ClientDataLoader)
            {
                BeatSoundName = new string[19] {
                    m_ClientDataLoader.GetSoundName(SOUND_ID.SOUND_ID_TRADI_PERFECT_1),
                    m_ClientDataLoader.GetSoundName(SOUND_ID.SOUND_ID_TRADI_PERFECT_2),
                    m_ClientDataLoader.GetSoundName(SOUND_ID.SOUND_ID_TRADI_PERFECT_3),
                    m_ClientDataLoader.GetSoundName(SOUND_ID.SOUND_ID_TRADI_PERFECT_4),
                    m_ClientDataLoader.GetSoundName(SOUND_ID.SOUND_ID_TRADI_PERFECT_5),
                    m_ClientDataLoader.GetSoundName(SOUND_ID.SOUND_ID_ATHLETICS_COMMON_LAST_BINGO),
                    m_ClientDataLoader.GetSoundName(SOUND_ID.SOUND_ID_TRADI_MISS),
                    m_ClientDataLoader.GetSoundName(SOUND_ID.SOUND_ID_ATHLETICS_COMMON_COMBO_BINGO),
                    m_ClientDataLoader.GetSoundName(SOUND_ID.SOUND_ID_ATHLETICS_COMMON_COMBO_BREAK),
                    m_ClientDataLoader.GetSoundName(SOUND_ID.SOUND_ID_ATHLETICS_COMMON_READY),
                    m_ClientDataLoader.GetSoundName(SOUND_ID.SOUND_ID_ATHLETICS_COMMON_GO),
                    m_ClientDataLoader.GetSoundName(SOUND_ID.SOUND_ID_ATHLETICS_COMMON_FIRE1S),
                    m_ClientDataLoader.GetSoundName(SOUND_ID.SOUND_ID_ATHLETICS_COMMON_COMBO_30),
                    m_ClientDataLoader.GetSoundName(SOUND_ID.SOUND_ID_ATHLETICS_COMMON_COMBO_60),
                    m_ClientDataLoader.GetSoundName(SOUND_ID.SOUND_ID_ATHLETICS_COMMON_COMBO_100),
                    m_ClientDataLoader.GetSoundName(SOUND_ID.SOUND_ID_TRADI_GOOD),
                    m_ClientDataLoader.GetSoundName(SOUND_ID.SOUND_ID_TRADI_GREAT),
                    m_ClientDataLoader.GetSoundName(SOUND_ID.SOUND_ID_TRADI_NOTE_SUCCEED),
                    m_ClientDataLoader.GetSoundName(SOUND_ID.SOUND_ID_TRADI_NOTE_FAILED)
                };
            }
        }
        // Out-of-range indexes, measured against Sound_Style_Max, and empty sound names are
        // silently ignored. Each accepted sound plays at volume 1.0 with the last argument false.
        if (iBeatSound < 0 || iBeatSound >= Sound_Style_Max)
            return;
        if (BeatSoundName[iBeatSound].Length < 1)
            return;
        SoundTools.PlaySound(BeatSoundName[iBeatSound], 1.0f, false);
    }
#endregion
}
