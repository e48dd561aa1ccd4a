/*
 * Shows where a character stands in several rankings on a business card, with day, week and total
 * positions for each category row. Awake builds the UI data wrapper, sets the title message by
 * whether the card is the player's own, resets every row's icon to the unranked sprite, and
 * registers UpdateRank. UpdateDate sends one rank query for the current card's character. The
 * reply dictionary arrives through the event, and SetRank sends each entry to its row by ranking
 * type. Goddess and God share one row, as do female and male fashion, with the title message
 * switched; some types have no row and are ignored.
 */
using UnityEngine;
using System.Collections.Generic;

[AddComponentMenu("rrmusic/BusinessCard/GroupRankWidget")]
public class GroupRankWidget : MonoBehaviour
{
    #region
    /// <summary>
    /// Index 0 is used when no rank is positive, index 1 when at least one is.
    /// </summary>
    private string[] iconNameArr = new[]
    {
        "ModuleWidgetStateFramework_UI_BusinessCard_Letter_Board_BiaoQia_WeiPaiMing",
        "ModuleWidgetStateFramework_UI_BusinessCard_Letter_Board_BiaoQia_PaiMing"
    };
    #endregion

    private GroupRankWidget_UIData m_uiData;
    /// <summary>
    /// Text placed in any rank field whose value is not positive.
    /// </summary>
    private string m_noRankStr;

    /// <summary>
    /// Set once a reply is handled; after that UpdateDate sends nothing more until OnDestroy.
    /// </summary>
    private bool m_hasUpdate = false;

    #region
    private void Awake()
    {
        m_uiData = new GroupRankWidget_UIData();

        // Init binds the wrapper to this object's children and must run before any of its
        // properties are set below.
        m_uiData.Init(gameObject);

        if (m_uiData.titleLabel_Rank != null)
        {
            m_uiData.titleLabel_Rank.MsgId = BusinessCardMgr.Instance.isSelf ? 36147 : 36146;
        }
        
        // Every row starts with the unranked sprite, so rows the reply does not mention keep it.
        m_uiData.IBPerson_icon_spriteName = iconNameArr[0];
        m_uiData.Level_icon_spriteName = iconNameArr[0];
        m_uiData.Popularity_icon_spriteName = iconNameArr[0];
        m_uiData.StarLight_icon_spriteName = iconNameArr[0];
        m_uiData.God_icon_spriteName = iconNameArr[0];
        m_uiData.Gift_icon_spriteName = iconNameArr[0];
        m_uiData.Cup_icon_spriteName = iconNameArr[0];
        m_uiData.Lover_icon_spriteName = iconNameArr[0];
        m_uiData.Fashion_icon_spriteName = iconNameArr[0];
        m_uiData.CloseFriend_icon_spriteName = iconNameArr[0];

		EventMgr.Instance.RegisterEvent(EEventType.BusinessCardInfo_UpdateRankInfo, UpdateRank);
    }
    
	private void OnDestroy() 
	{
        m_uiData = null;

        EventMgr.Instance.UnRegisterEvent(EEventType.BusinessCardInfo_UpdateRankInfo, UpdateRank);
        
        m_hasUpdate = false;
	}
	#endregion

    /// <summary>
    /// Skips the query if a reply was already handled or no card is current. The result is not
    /// returned here; it comes back later through the event into UpdateRank.
    /// </summary>
    public void UpdateDate()
    {
        if (m_hasUpdate) return;
        if(BusinessCardMgr.Instance.CurrBusinessCardInfo == null) return;
        
        BusinessCardMgr.Instance.Send_CSQueryOnRankInfoMsg(BusinessCardMgr.Instance.CurrBusinessCardInfo.CharId);
    }

    private void UpdateRank(object param)
    {
        // The explicit cast expects this dictionary type; a null payload returns before
        // m_hasUpdate is set, so UpdateDate may still query again.
        Dictionary<byte, IxbeLix.OnRankInfo> info = (Dictionary<byte, IxbeLix.OnRankInfo>)param;
        if (info == null) return;

        m_hasUpdate = true;
        // Each byte key is cast to ERankingType; values with no matching case fall to default and
        // change nothing.
        foreach (var type in info.Keys)
        {
            SetRank((ERankingType)type, info[type]);
        }
    }

    private void SetRank(ERankingType type, IxbeLix.OnRankInfo info)
    {
        // For example, TodayRank 0, WeekRank 5 and TotalRank 0 pick the ranked sprite, write the
        // no-rank text to day and total, and write "5" to week.
        string icon = (info.TodayRank > 0 || info.WeekRank > 0 || info.TotalRank > 0) ? iconNameArr[1] : iconNameArr[0];
        switch (type)
        {
            case ERankingType.IBCostTotal:
                m_uiData.IBPerson_icon_spriteName = icon;
                m_uiData.IBPerson_dayRank_Text = info.TodayRank > 0 ? info.TodayRank.ToString() : m_noRankStr;
                m_uiData.IBPerson_weekRank_Text = info.WeekRank > 0 ? info.WeekRank.ToString() : m_noRankStr;
                m_uiData.IBPerson_totalRank_Text = info.TotalRank > 0 ? info.TotalRank.ToString() : m_noRankStr;
                break;
            case ERankingType.LevelTotal:
                m_uiData.Level_icon_spriteName = icon;
                m_uiData.Level_dayRank_Text = info.TodayRank > 0 ? info.TodayRank.ToString() : m_noRankStr;
                m_uiData.Level_weekRank_Text = info.WeekRank > 0 ? info.WeekRank.ToString() : m_noRankStr;
                m_uiData.Level_totalRank_Text = info.TotalRank > 0 ? info.TotalRank.ToString() : m_noRankStr;
                break;
            case ERankingType.PopularityTotal:
                m_uiData.Popularity_icon_spriteName = icon;
                m_uiData.Popularity_dayRank_Text = info.TodayRank > 0 ? info.TodayRank.ToString() : m_noRankStr;
                m_uiData.Popularity_weekRank_Text = info.WeekRank > 0 ? info.WeekRank.ToString() : m_noRankStr;
                m_uiData.Popularity_totalRank_Text = info.TotalRank > 0 ? info.TotalRank.ToString() : m_noRankStr;
                break;
            case ERankingType.StarValueTotal:
                m_uiData.StarLight_icon_spriteName = icon;
                m_uiData.StarLight_dayRank_Text = info.TodayRank > 0 ? info.TodayRank.ToString() : m_noRankStr;
                m_uiData.StarLight_weekRank_Text = info.WeekRank > 0 ? info.WeekRank.ToString() : m_noRankStr;
                m_uiData.StarLight_totalRank_Text = info.TotalRank > 0 ? info.TotalRank.ToString() : m_noRankStr;
                break;
            // GoddessTotal and GodTotal both write the God row, so if both keys are present,
            // whichever is handled later overwrites the other; the title message shows which one
            // it is.
            case ERankingType.GoddessTotal:
                m_uiData.God_title.MsgId = 34004;
                SetGodRank(info);
                break;
            case ERankingType.GodTotal:
                m_uiData.God_title.MsgId = 34005;
                SetGodRank(info);
                break;
            case ERankingType.GiftTotal:
                m_uiData.Gift_icon_spriteName = icon;
                m_uiData.Gift_dayRank_Text = info.TodayRank > 0 ? info.TodayRank.ToString() : m_noRankStr;
                m_uiData.Gift_weekRank_Text = info.WeekRank > 0 ? info.WeekRank.ToString() : m_noRankStr;
                m_uiData.Gift_totalRank_Text = info.TotalRank > 0 ? info.TotalRank.ToString() : m_noRankStr;
                break;
            case ERankingType.CupTotal:
                m_uiData.Cup_icon_spriteName = icon;
                m_uiData.Cup_dayRank_Text = info.TodayRank > 0 ? info.TodayRank.ToString() : m_noRankStr;
                m_uiData.Cup_weekRank_Text = info.WeekRank > 0 ? info.WeekRank.ToString() : m_noRankStr;
                m_uiData.Cup_totalRank_Text = info.TotalRank > 0 ? info.TotalRank.ToString() : m_noRankStr;
                break;
            // These types have no row in this widget, so their entries are dropped.
            case ERankingType.GuildHonorTotal:
                break;
            case ERankingType.SinglePointsTotal:
                break;
            case ERankingType.WeddingBlessTotal:
                break;
            case ERankingType.LoversTotal:
                m_uiData.Lover_icon_spriteName = icon;
                m_uiData.Lover_dayRank_Text = info.TodayRank > 0 ? info.TodayRank.ToString() : m_noRankStr;
                m_uiData.Lover_weekRank_Text = info.WeekRank > 0 ? info.WeekRank.ToString() : m_noRankStr;
                m_uiData.Lover_totalRank_Text = info.TotalRank > 0 ? info.TotalRank.ToString() : m_noRankStr;
                break;
            // Female and male fashion share the Fashion row in the same way; the later entry wins
            // and the title shows which.
            case ERankingType.FashionFemaleTotal:
                m_uiData.Fashion_title.MsgId = 34008;
                SetFashionRank(info);
                break;
            case ERankingType.FashionMaleTotal:
                m_uiData.Fashion_title.MsgId = 34009;
                SetFashionRank(info);
                break;
            case ERankingType.CloseFriendTotal:
                m_uiData.CloseFriend_icon_spriteName = icon;
                m_uiData.CloseFriend_dayRank_Text = info.TodayRank > 0 ? info.TodayRank.ToString() : m_noRankStr;
                m_uiData.CloseFriend_weekRank_Text = info.WeekRank > 0 ? info.WeekRank.ToString() : m_noRankStr;
                m_uiData.CloseFriend_totalRank_Text = info.TotalRank > 0 ? info.TotalRank.ToString() : m_noRankStr;
                break;
            case ERankingType.TeacherTotal:
                break;
            case ERankingType.GuildExpTotal:
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// Uses the same rule as SetRank: the ranked sprite if any of the three ranks is positive, and
    /// the no-rank text for each rank that is not positive.
    /// </summary>
    private void SetGodRank(IxbeLix.OnRankInfo info)
    {
        m_uiData.God_icon_spriteName = (info.TodayRank > 0 || info.WeekRank > 0 || info.TotalRank > 0) ? iconNameArr[1] : iconNameArr[0];
        m_uiData.God_dayRank_Text = info.TodayRank > 0 ? info.TodayRank.ToString() : m_noRankStr;
        m_uiData.God_weekRank_Text = info.WeekRank > 0 ? info.WeekRank.ToString() : m_noRankStr;
        m_uiData.God_totalRank_Text = info.TotalRank > 0 ? info.TotalRank.ToString() : m_noRankStr;
    }

    /// <summary>
    /// Same rule as SetGodRank, written to the Fashion row.
    /// </summary>
    private void SetFashionRank(IxbeLix.OnRankInfo info)
    {
        m_uiData.Fashion_icon_spriteName = (info.TodayRank > 0 || info.WeekRank > 0 || info.TotalRank > 0) ? iconNameArr[1] : iconNameArr[0];
        m_uiData.Fashion_dayRank_Text = info.TodayRank > 0 ? info.TodayRank.ToString() : m_noRankStr;
        m_uiData.Fashion_weekRank_Text = info.WeekRank > 0 ? info.WeekRank.ToString() : m_noRankStr;
        m_uiData.Fashion_totalRank_Text = info.TotalRank > 0 ? info.TotalRank.ToString() : m_noRankStr;
    }
}
