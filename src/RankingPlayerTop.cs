/*
 * Holds plain ranking data records and drives the header of a ranking list view. RankingPlayerTop
 * reads the current ranking type, music and mode from RankingsLogic once in Start. It writes the
 * rank name into labels found in Awake and, for music rankings, the music name and mode-level text
 * as well. It then listens for the my-rank event, rewrites its rank label each time that event
 * fires, and unregisters in OnDestroy.
 */
using System.Collections.Generic;
using System;
using UnityEngine;

/// <summary>
/// 最高前列玩家信息
/// </summary>
public class RankingTopOnePlayerInfo
{
    /// <summary>
    /// 角色id
    /// </summary>
    public long charId;

    /// <summary>
    /// 性别
    /// </summary>
    public byte sex;

    /// <summary>
    /// 头像资源名
    /// </summary>
    public string headIconId;

    /// <summary>
    /// 排行类型
    /// </summary>
    private int rankingType;
    /// <summary>
    /// Stored as an int behind the enum property; the getter casts it back, so any value set
    /// through the property round-trips.
    /// </summary>
    public ERankingType RankingType
    {
        get { return (ERankingType)this.rankingType; }
        set { this.rankingType = (int)value; }
    }

    public List<System.Object> listParam;
}

/// <summary>
/// 玩家信息
/// </summary>
public class RankingPlayerInfo
{
    /// <summary>
    /// 角色id
    /// </summary>
    public long charId;
    /// <summary>
    /// 排名
    /// </summary>
    public int rank;
    /// <summary>
    /// 姓名
    /// </summary>
    public string name;
    /// <summary>
    /// 头像路径
    /// </summary>
    public string photoId;

    /// <summary>
    /// 头像简图
    /// </summary>
    public string thumbnail;

    /// <summary>
    /// 响应度
    /// </summary>
    public long pop;
    /// <summary>
    /// 魅力/牵制
    /// </summary>
    public long charm;
    /// <summary>
    /// 技术
    /// </summary>
    public long point;

    public string Thumbnail
    {
        // Falls back to photoId when thumbnail is null or empty; for example, thumbnail "" with
        // photoId "p1" gives "p1".
        get { return !String.IsNullOrEmpty(this.thumbnail) ? this.thumbnail : this.photoId; }
    }
}

// 排行榜顶部玩家信息
//@创建时间: 2014-4-19
[AddComponentMenu("rrmusic/Ranking/RankingPlayerTop")]
public class RankingPlayerTop : MonoBehaviour
{
    private UILabel txtRankName;
    private UILabel txtMusicName;
    private UILabel txtModelLevel;
    private UILabel txtMyRanking;

    void Awake()
    {
        // Labels are looked up by child name. Any that are missing stay null, and the setters
        // below skip them.
        this.txtRankName = NGUITools.FindChildComponent<UILabel>(gameObject, "RankName");
        this.txtMusicName = NGUITools.FindChildComponent<UILabel>(gameObject, "MusicName");
        this.txtModelLevel = NGUITools.FindChildComponent<UILabel>(gameObject, "ModeLevel");
        this.txtMyRanking = NGUITools.FindChildComponent<UILabel>(gameObject, "MyRankVal");
    }

    void Start()
    {
        ERankingType curRankingType = RankingsLogic.Instance.CurrRankingType;

        ERankingParentType parentType = RankingsLogic.Instance.CurrRankingParentType;
        RankingTitle rankTitle = DataLoader.GetInstance().GetRankingTitle(curRankingType);

        // 设置标题
        this.MusicName = string.Empty;
        // Both music labels are cleared first, so a non-music ranking, or a music id with no data
        // row, shows them empty.
        this.MusicModelLevel = string.Empty;
        if (RankingsLogic.Instance.isMusicRanking(curRankingType))
        {
            short musicId = RankingsLogic.Instance.CurrentSelMusicId;
            EDanceMode danceMode = RankingsLogic.Instance.CurrentSelMusicMode;

            MusicListTabLine line = GlobalScriptInstanceMgr.Instance._DataLoader.GetMusicData(musicId);
            if (line != null)
            {
                this.MusicName = line.M_szName;
                // Mode text, two spaces, level text and then a fixed suffix message are joined
                // into one label.
                this.MusicModelLevel = GlobalScriptInstanceMgr.Instance._DataLoader.GetMusicModeDesc(danceMode) + "  " +
                                          GlobalScriptInstanceMgr.Instance._DataLoader.GetMusicLevelDesc(RankingsLogic.Instance.CurrentSelMusicLevel) +
                                          GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(MESSAGE_ID.MUSIC_LEVEL_DIFF_TXT);
            }
        }
        if (rankTitle != null)
        {
            // The two title parts are joined with no separator.
            this.RankName = rankTitle.RankListSprite1 + rankTitle.RankListSprite2;
        }
        // Registered after the titles are set, so the rank label keeps its scene text until the
        // first my-rank event.
        EventMgr.Instance.RegisterEvent(EEventType.Ranking_ShowMyRank, OnSetMyRank);
    }

    void OnDestroy()
    {
        EventMgr.Instance.UnRegisterEvent(EEventType.Ranking_ShowMyRank, OnSetMyRank);
    }

    /// <summary>
    /// 设置排行名字
    /// </summary>
    public string RankName
    {
        set
        {
            if (null != this.txtRankName)
            {
                this.txtRankName.text = value;
            }
        }
    }

    /// <summary>
    /// 设置我的排名
    /// </summary>
    public string MyRank
    {
        set
        {
            if (this.txtMyRanking)
            {
                this.txtMyRanking.text = value;
            }
        }
    }

    /// <summary>
    /// 排行音乐名字
    /// </summary>
    public string MusicName
    {
        set
        {
            if (this.txtMusicName)
            {
                this.txtMusicName.text = value;
            }
        }
    }

    /// <summary>
    /// 排行模式及等级
    /// </summary>
    public string MusicModelLevel
    {
        set
        {
            if (this.txtModelLevel)
            {
                this.txtModelLevel.text = value;
            }
        }
    }

    /// <summary>
    /// 设置我的排名情况
    /// </summary>
    //@创建时间: 2014-4-20
    public void OnSetMyRank(System.Object param)
    {
        // The rank comes from RankingsLogic rather than from the event parameter.
        int iRank = RankingsLogic.Instance.myRanking;
        string strV = string.Empty;
        // Zero shows the out-of-rank message; any other value, such as 12, is formatted into the
        // my-rank message.
        if (0 == iRank)
        {
            strV = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(MESSAGE_ID.RANK_OUT);
        }
        else
        {
            strV = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(MESSAGE_ID.RANK_MY_RANK);
            strV = StringFormat.Format(strV, iRank);
        }
        this.MyRank = strV;
    }
}
