/*
 * Builds and fills one Facebook ranking row from a cloned template. The constructor clones the
 * template under the parent and binds the row's widgets. UpdateInfo is the normal entry point: it
 * stores the rank data and then fills the score text, friend name, head icon and rank label. It
 * fills them only when the data and its user info are both present. DestoryGo hides the row,
 * detaches it and destroys it.
 */
using UnityEngine;

/// <summary>
/// Fb rank item.
/// </summary>
public class FBRankItem
{
    private RankItem_UIData m_uiData;

    private GameObject m_itemGo;
    
    private bool isFBInfo;

    public FBRankInfo MyRankInfo;

    public FBRankItem(GameObject itemCopyGo, Transform parent)
    {
        m_itemGo = NGUITools.AddCloneChild(parent.gameObject, itemCopyGo, true);
        m_uiData = new RankItem_UIData();
        m_uiData.Init(m_itemGo);
    }

    /// <summary>
    /// 设置好友名.
    /// </summary>
    /// <param name="name">Name.</param>
    public void SetFriendName(string name)
    {
        // An empty name leaves whatever text the label already shows.
        if (name != string.Empty)
        {
            if (m_uiData.m_friendName != null)
            {
                m_uiData.m_friendName.text = name;
            }
        }
    }

    public void SetRankCount(string rank)
    {
        if (m_uiData.m_lblRank != null)
        {
            m_uiData.m_lblRank.text = rank;
        }
    }

    public void SetRankValue(ERankingType rankType, long score)
    {
        string spritename;
        switch (rankType)
        {
            case ERankingType.LevelTotal:
                spritename="Common-ExpIcon";
                break;
            case ERankingType.GodTotal:
                spritename="Card-CharmIcon";
                break;
            case ERankingType.PopularityTotal:
                spritename="Card-PopularityIcon";
                break;
            default:
                spritename = "Card-CharmIcon";
                break;
        }
        if (m_uiData.m_value != null)
        {
            // The shown value uses the ranking type's title format with the score. If no title is
            // found for the type, the old text stays.
            RankingTitle tittle = DataLoader.GetInstance().GetRankingTitle(rankType);
            if (tittle != null)
            {
                m_uiData.m_value_Text = StringFormat.Format(tittle.Record, score);
            }
        }
    }

    public void UpdateInfo(FBRankInfo rankInfo)
    {
        if (rankInfo != null)
        {
            MyRankInfo = rankInfo;
            if (rankInfo.userInfo != null)
            {
                // SetFBInfo is called on the rank data before the setters below read from it.
                rankInfo.SetFBInfo(rankInfo.userInfo);
                SetRankValue(rankInfo.rankType,rankInfo.Score);
                SetFriendName(rankInfo.userInfo.ralvilor_fb_name);
                SetHeadIcon(rankInfo.userInfo.ralvilor_fb_icon_uri, rankInfo.userInfo.ralvilor_fbid);
                // The numeric rank is shown as plain text, so rank 3 becomes "3".
                SetRankCount(rankInfo.rank.ToString());
            }
        }
    }

    /// <summary>
    /// Sets the head icon.设置头像
    /// </summary>
    /// <param name="url">URL.</param>
    public void SetHeadIcon(string url, string saveName)
    {
        if (m_uiData.m_rankHeadIcon != null)
        {
            // The icon is only switched on here and is never hidden, so a row reused with an empty
            // URL keeps its earlier state.
            if (!string.IsNullOrEmpty(url))
            {
                m_uiData.m_rankHeadIcon_Active = true;
            }
        }
    } 

    /// <summary>
    /// 销毁.
    /// </summary>
    public void DestoryGo()
    {
        if (m_itemGo != null)
        {
            m_itemGo.SetActive(false);
            m_itemGo.transform.parent = null;
            GameObject.Destroy(m_itemGo);
        }
        // Clearing the reference makes repeated calls do nothing.
        m_itemGo = null;
    }
}
