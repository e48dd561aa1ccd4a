/*
 * Drives one reusable row of a ranking list. Awake caches the child widgets by name and puts the
 * row into an empty state through ResetSummary. SetRankingInfo stores a RankInfo and then fills
 * the score, the photo and the title, in that order. Guild rankings and player rankings share the
 * same row, and RankingsLogic.Instance.currIsGuild switches between them. The selection highlight
 * is shared across rows through the static LastSelectRank and LastSelectRankSummary. Clicking a
 * filled row opens guild or player details and fires Ranking_SelectRank.
 */
using UnityEngine;
using System.Collections.Generic;

[AddComponentMenu("welroro/Ranking/RankingSinglePlayerPhotoSummary")]
public class RankingSinglePlayerPhotoSummary : MonoBehaviour
{
	public static Color NormalColor = new Color(0, 0, 0, 0.4f);

	public static Color SelectColor = new Color(1, 0.4f, 0.4f, 0.4f);

	/// <summary>
	/// Zero-based rank of the last clicked row, shared by every row. Its starting value of 0 means
	/// the top row is highlighted before any click.
	/// </summary>
	public static int LastSelectRank = 0;

	/// <summary>
	/// The row that currently shows the highlight, kept so SetSelected can clear it when another
	/// row takes over.
	/// </summary>
	public static RankingSinglePlayerPhotoSummary LastSelectRankSummary = null;
	
	/// <summary>
	/// Rank is zero-based and the label shows rank + 1, so rank 0 displays "1". ResetSummary uses
	/// -1 to mark an empty row.
	/// </summary>
	public int Rank 
	{
		get
		{
            return rank;
		}
		set
		{
            rank = value;
            if (null != txtRank)
            {
                txtRank.text = (rank + 1).ToString();
            }
		}
	}

    private bool ShowNoRankTip
    {
        set
        {
            if (null != m_objNoRankTip)
            {
                m_objNoRankTip.SetActive(value);
            }
        }
    }

    private bool SelectedBackColor
    {
        set
        {
            if (null != spNameBack)
            {
                spNameBack.color = value ? SelectColor : NormalColor;
            }
        }
    }
    /// <summary>
    /// 排行榜基本信息
    /// </summary>
	private IxbeLix.RankInfo rankingInfo = null;
    
    /// <summary>
    /// 分数
    /// </summary>
	private UILabel txtScore = null;
	
    /// <summary>
    /// 排名
    /// </summary>
    private UILabel txtRank = null;
    
    /// <summary>
    /// 没有上榜id显示
    /// </summary>
    private GameObject m_objNoRankTip = null;
    
    /// <summary>
    /// 背景
    /// </summary>
	private UISprite spBack = null;
    
    /// <summary>
    /// 名字背景
    /// </summary>
    private UISprite spNameBack = null;
    
    /// <summary>
    /// 头像
    /// </summary>
	private UITexture imgPhotoIcon = null;
    
    /// <summary>
    /// 头像
    /// </summary>
    private UserHeadIconWidget headIconWidget = null;
    
    
    //vip
    private VipHeadIcon	vipHead = null;

    private VipName vipName = null;

    private UIPlayerTitle PlayerTitle = null;
    /// <summary>
    /// 排名
    /// </summary>
	private int rank = 0;
	
	private long m_iCharId = 0;
	
	private string m_szHeadIcon = string.Empty;
	
	public void SetRankingInfo(IxbeLix.RankInfo info)
	{
		// The char id and head icon come only from the first player entry. LoadPhoto reads them
		// later for the icon, and OnClick reads them for the detail query.
		rankingInfo = info;
		if (null != info.PlayerBaseInfos && info.PlayerBaseInfos.Count > 0)
		{
			IxbeLix.PlayerBaseInfo baseInfo = info.PlayerBaseInfos[0];
			m_iCharId = baseInfo.CharId;
			m_szHeadIcon = baseInfo.HeadIcon;
		}
		// Rank is not changed here, so its current value decides both the highlight and the photo
		// variant.
		SetNameScore();
		LoadPhoto();
		SetPlayerInfo();
    }

	public void SetNameScore()
	{
		if (null == rankingInfo)
			return;
        ShowNoRankTip = false;
		if (null != txtRank)
		{
			txtRank.gameObject.SetActive(true);
		}
		
		if (null != txtScore)
		{
			txtScore.gameObject.SetActive(true);
			// The score is written with the format string of the title for the current ranking
			// type. When no title is found, the label keeps its old text.
			RankingTitle title = DataLoader.GetInstance().GetRankingTitle(RankingsLogic.Instance.CurrRankingType);
			if (null != title)
			{
				txtScore.text = StringFormat.Format(title.Record, rankingInfo.Score);
			}
		}
		//名字背景
		if (Rank == LastSelectRank)
		{
			SetSelected();
		}
		else
		{
			SelectedBackColor = false;
		}
	}

    /// <summary>
    /// 设置头像
    /// </summary>
    public void LoadPhoto()
    {
        if (null == rankingInfo)
            return;
		// 根据获取到的图片ID更改头像
		string name = "0";
        if (RankingsLogic.Instance.currIsGuild && rankingInfo.__isset.guildInfo)
        {
            // A missing guild icon is replaced by the default and written back into rankingInfo,
            // so later calls see it filled.
            if (null == rankingInfo.GuildInfo.HeadIcon)
            {
                rankingInfo.GuildInfo.HeadIcon = DataLoader.GetInstance().GetGuildDefaultIcon();
            }
            name = rankingInfo.GuildInfo.HeadIcon;
        }
        else
        {
           string HeadName = m_szHeadIcon;
            name = HeadName;
           // The top three ranks get decorated icon names. Rank 0 uses the top-one variant, ranks
           // 1 and 2 use the second variant, and all other ranks keep the plain name.
           if (Rank == 0)
           {
               name = UserPicMgr.Instance.GetHeadIconTopOneName(HeadName);
           }
           else if (Rank == 1 || Rank == 2)
           {
               name = UserPicMgr.Instance.GetHeadIconSecondName(HeadName);
           }
        }
        imgPhotoIcon.alpha = 1;
		// The returned widget replaces the stored one, so UnloadPhoto releases whichever widget is
		// current.
		headIconWidget = UserHeadIconWidget.ChangeUserHeadIconWidget(headIconWidget, name, imgPhotoIcon);
    }

    /// <summary>
    /// 卸载头像。用于unload内存。
    /// </summary>
    public void UnloadPhoto()
    {
        UserHeadIconWidget.ReleaseUserHeadIconWidget(headIconWidget);
		if (null != imgPhotoIcon)
        {
		    // Alpha 0 hides the texture until LoadPhoto sets it back to 1.
		    imgPhotoIcon.alpha = 0;
        }
    }

	public void SetPlayerInfo()
	{
        IxbeLix.PlayerBaseInfo info=null;
        // After ResetSummary, rankingInfo is null, so info stays null and the title is reset with
        // null.
        if (null != rankingInfo)
        {
            if (null != rankingInfo.PlayerBaseInfos && rankingInfo.PlayerBaseInfos.Count > 0)
            {
                info=rankingInfo.PlayerBaseInfos[0];
            }
            else
            {
                if (RankingsLogic.Instance.currIsGuild && rankingInfo.__isset.guildInfo)
                {
                    // A guild row with no player entry gets a built entry holding the guild name
                    // plus the level suffix, for example "Name Suffix". It is stored back into
                    // rankingInfo, so the next call takes the first branch.
                    rankingInfo.PlayerBaseInfos = new List<IxbeLix.PlayerBaseInfo>();
                    rankingInfo.PlayerBaseInfos.Add(new IxbeLix.PlayerBaseInfo());
                    info = rankingInfo.PlayerBaseInfos[0];
                    info.Name = rankingInfo.GuildInfo.GuildName;
                    info.VipLevel = 0;
                    info.BaseFashionIds = null;
                    info.TagId = 0;
                    BaseGuild basenType = DataLoader.GetInstance().GetBaseGuild(rankingInfo.GuildInfo.GuildLevel);
                    if (null != basenType)
                    {
                        info.Name = info.Name + " " + basenType.NameSuffix;
                    }
                }
            }
        }
        if (null != PlayerTitle)
        {
            PlayerTitle.ResetInfo(info);
        }
	}
	/// <summary>
	/// 重设置Summary
	/// </summary>
	public void ResetSummary()
	{
		//排名
        if (Rank == -1)
            return;
		// Setting Rank to -1 writes "0" to the rank label (-1 + 1), and the label is cleared just
		// below.
		Rank = -1;
		rankingInfo = null;

        //卸载图片
        UnloadPhoto();

		// Clearing and hiding the labels here is undone by SetNameScore, which shows them again.
		NGUITools.ClearAndDeactiveLabel(txtScore);
		NGUITools.ClearAndDeactiveLabel(txtRank);

        //播放器基本信息
        SetPlayerInfo();
        //无排名
        ShowNoRankTip = true;
	}

    /// <summary>
    /// 条目是否在指定的面板区域内，用于旧/新条目切换
    /// </summary>
    /// <param name="panel">指定面板</param>
    public bool isVisibleInPanel(UIPanel panel)
    {
        if (null == panel)
            return false;

        // Visibility is judged by the background sprite against the panel's clip area.
        return panel.IsInClipRange(spBack);
    }
	
	/// <summary>
	/// Clears the previous row's colour before colouring this one, then records this row as the
	/// current one.
	/// </summary>
	private void SetSelected()
	{
		//上局的条目
        if (null != LastSelectRankSummary)
        {
            LastSelectRankSummary.SelectedBackColor = false;
        }
		SelectedBackColor = true;
		//当前条目
		LastSelectRankSummary = this;
	}
	
	void Awake()
	{
		// Child widgets are found by fixed names under this object. The setters above check for
		// null, so most of them may be absent.
		spNameBack = NGUITools.FindChildComponent<UISprite>(this.gameObject, "NameBack");
		
		txtScore = NGUITools.FindChildComponent<UILabel>(this.gameObject, "Score");
		txtRank = NGUITools.FindChildComponent<UILabel>(this.gameObject, "Rank");
        m_objNoRankTip = NGUITools.FindChild(gameObject, "Tips");
		spBack = NGUITools.FindChildComponent<UISprite>(this.gameObject, "Back");
		imgPhotoIcon = NGUITools.FindChildComponent<UITexture>(this.gameObject, "Photo");
		imgPhotoIcon.shader = Shader.Find("Unlit/Transparent Colored2");

		vipHead = NGUITools.FindChildComponent<VipHeadIcon>(this.gameObject, "VipHead");

		vipName = NGUITools.FindChildComponent<VipName>(this.gameObject, "VipName");

        PlayerTitle = NGUITools.FindChildComponent<UIPlayerTitle>(this.gameObject, "Player");

		// Rank starts at 0, so this first reset always runs and shows the no-rank tip.
		ResetSummary();
    }


	void Start () 
	{
	}

    void OnDestroy()
    {
        //卸载图片
        UnloadPhoto();
	}
	
	void OnClick()
	{
        if (null != rankingInfo)
        {
            // In guild mode a click always opens guild info. In player mode a row with char id 0
            // returns without changing the selection.
            if (RankingsLogic.Instance.currIsGuild)
            {
                DynamicUI.GetInstance().RankingDetailSingle.OnShowGuildInfo(rankingInfo.GuildInfo);
            }
            else if (m_iCharId != 0)
            {
                GUIRankingDetailSinglePlayer rankUI = DynamicUI.GetInstance().RankingDetailSingle;
                // The appearance query is sent only when the detail view is not already showing
                // this char id, so clicking the same row again sends nothing.
                if (null != rankUI && rankUI.detailCharId != m_iCharId)
                {
                    rankUI.detailCharId = m_iCharId;
                    BusinessCardMgr.Instance.Send_CSShowPlayerAppearanceInfo(m_iCharId, BusinessCardQueryType.Ranking, 0);
                }
            }
            else
            {
                return;
            }
            // Selection is recorded by rank so SetNameScore can restore the highlight when rows
            // are refilled. The background sprite travels with the event.
            LastSelectRank = Rank;
            SetSelected();
            EventMgr.Instance.FireEvent(EEventType.Ranking_SelectRank, spBack);
        }
	}
};
