/*
 * Drives one entry in a business card relation display, either as a grid item built from a copied
 * UI template or as one of three fixed slots (First, Second, Third) on a shared
 * BusinessCardUIData. One of the two Init methods must run before Update, since Update picks its
 * UI target from the type they store and skips drawing when that target is null. Update caches the
 * card info, picks a relation icon sprite from the target's string parameters, swaps in a head
 * icon widget and shows or hides the relation icon. Destroy releases every head icon widget kept
 * along the way.
 */
using UnityEngine;
using IxbeLix;

public class CardRelationGridItem : UIGridItem
{
    /// <summary>
    /// Selects which UI target Update writes to: GridItem uses m_copyUIData, the slot types use
    /// m_itemUIData.
    /// </summary>
    private GUIBusinessCard.itemType m_curType;

    private relationItemCopy_UIData m_copyUIData;
    private UserHeadIconWidget m_headIconWidget;
    private BusinessCardUIData m_itemUIData;

    /// <summary>
    /// Update assigns only the widget matching m_curType, but Destroy releases whichever of these
    /// are set.
    /// </summary>
    private UserHeadIconWidget m_iconWidget1;
    private UserHeadIconWidget m_iconWidget2;
    private UserHeadIconWidget m_iconWidget3;

    /// <summary>
    /// Last card passed to Update; GetRelationIcon reads its RelationType, so it must be set before
    /// that call.
    /// </summary>
    private IxbeLix.SimpleBusinessCardInfo m_cardInfo = null;

    public void InitCopyItemUIData()
    {
        m_curType = GUIBusinessCard.itemType.GridItem;
        m_copyUIData = new relationItemCopy_UIData();
        // Builds the copy's UI bindings over m_itemGO and hides the relation icon until Update has
        // a card to show.
        m_copyUIData.Init(m_itemGO);
        m_copyUIData.relationIcon_R_Active = false;
    }
    public void InitUIData(GUIBusinessCard.itemType type, BusinessCardUIData itemUIData)
    {
        // A null data object leaves the item untouched, so neither the type nor the data is
        // changed.
        if (itemUIData == null)
        {
            return;
        }
        this.m_curType = type;
        m_itemUIData = itemUIData;

        // All three slot icons start hidden; Update only reveals the one for this item's slot.
        m_itemUIData.relationTypeIcon1_Active = false;
        m_itemUIData.relationTypeIcon2_Active = false;
        m_itemUIData.relationTypeIcon3_Active = false;
    }
    public void Update(IxbeLix.SimpleBusinessCardInfo cardInfo)
    {
        string iconName = string.Empty;
        bool isActive = false;

        if (cardInfo == null)
        {
            return;
        }

        // Stored before the icon lookup because GetRelationIcon reads RelationType from this
        // field.
        m_cardInfo = cardInfo;
        iconName = string.Empty;

        if (m_curType == GUIBusinessCard.itemType.GridItem)
        {
            if (m_copyUIData != null) iconName = GetRelationIcon(m_copyUIData.relationIcon_UIParam_R);
        }
        else if (m_itemUIData != null)
        {
            iconName = GetRelationIcon(m_itemUIData.relationIcon_UIParam_R);
        }

        // The icon shows only for a positive relation type with a resolved sprite name; for
        // example RelationType 1 with a single string parameter yields an empty name and stays
        // hidden.
        if (m_cardInfo.RelationType > 0)
        {
            isActive = !string.IsNullOrEmpty(iconName);
        }

        if (m_curType == GUIBusinessCard.itemType.Second)
        {
            if (m_itemUIData != null)
            {
                // ChangeUserHeadIconWidget returns the widget to keep, stored so the next Update
                // passes it back and Destroy can release it.
                m_iconWidget2 = UserHeadIconWidget.ChangeUserHeadIconWidget(m_iconWidget2, m_cardInfo.HeadIconId, m_itemUIData.relationPhotoIcon2);
                m_itemUIData.relationTypeIcon2_Active = isActive;
                m_itemUIData.relationTypeIcon2_spriteName = iconName;
            }
        }
        else if (m_curType == GUIBusinessCard.itemType.GridItem)
        {
            if (m_copyUIData != null)
            {
                m_headIconWidget = UserHeadIconWidget.ChangeUserHeadIconWidget(m_headIconWidget, m_cardInfo.HeadIconId, m_copyUIData.headIcon);
                m_copyUIData.relationIcon_R_Active = isActive;
                m_copyUIData.relationIcon_R_spriteName = iconName;
                if (m_copyUIData.relationCopyItemMonoEvt != null)
                {
                    // Passes the card's character id to the item's event component when one is
                    // bound.
                    m_copyUIData.relationCopyItemMonoEvt.SetProgramParam1(m_cardInfo.CharId);
                }
            }
        }
        else if (m_curType == GUIBusinessCard.itemType.First)
        {
            if (m_itemUIData == null) return;
            m_iconWidget1 = UserHeadIconWidget.ChangeUserHeadIconWidget(m_iconWidget1, m_cardInfo.HeadIconId, m_itemUIData.relationPhotoIcon1);
            m_itemUIData.relationTypeIcon1_Active = isActive;
            m_itemUIData.relationTypeIcon1_spriteName = iconName;
        }
        else if (m_curType == GUIBusinessCard.itemType.Third)
        {
            if (m_itemUIData == null) return;

            m_iconWidget3 = UserHeadIconWidget.ChangeUserHeadIconWidget(m_iconWidget3, m_cardInfo.HeadIconId, m_itemUIData.relationPhotoIcon3);
            m_itemUIData.relationTypeIcon3_Active = isActive;
            m_itemUIData.relationTypeIcon3_spriteName = iconName;
        }
    }

    private string GetRelationIcon(UIParams iconParam)
    {
        string sretIcon = string.Empty;
        if (iconParam != null && iconParam.StringParams != null)
        {
            // Type 1 takes the second string parameter, types 2 and 3 the first; any other type, a
            // missing array or a too-short array gives an empty string.
            if (m_cardInfo.RelationType == 1)
            {
                if (iconParam.StringParams.Length > 1)
                    sretIcon = iconParam.StringParams[1];
            }
            else if (m_cardInfo.RelationType == 2)
            {
                if (iconParam.StringParams.Length > 0)
                    sretIcon = iconParam.StringParams[0];
            }
            else if (m_cardInfo.RelationType == 3)
                if (iconParam.StringParams.Length > 0)
                    sretIcon = iconParam.StringParams[0];
        }
        return sretIcon;
    }

    public void Destroy()
    {
        // base.Destroy runs only for items that had copy UI data, that is after
        // InitCopyItemUIData.
        if (m_copyUIData != null)
        {
            m_copyUIData.Delete();
            m_copyUIData = null;
            base.Destroy();
        }

        if (m_headIconWidget != null)
        {
            UserHeadIconWidget.ReleaseUserHeadIconWidget(m_headIconWidget);
            m_headIconWidget = null;
        }


        // Slot widgets are released independently, so any mix set by earlier Updates is freed.
        if (m_iconWidget1 != null)
        {
            UserHeadIconWidget.ReleaseUserHeadIconWidget(m_iconWidget1);
            m_iconWidget1 = null;
        }
        if (m_iconWidget2 != null)
        {
            UserHeadIconWidget.ReleaseUserHeadIconWidget(m_iconWidget2);
            m_iconWidget2 = null;
        }
        if (m_iconWidget3 != null)
        {
            UserHeadIconWidget.ReleaseUserHeadIconWidget(m_iconWidget3);
            m_iconWidget3 = null;
        }

        m_itemGO = null;
        m_itemUIData = null;
    }

    public SimpleBusinessCardInfo simpleCardInfo
    {
        get
        {
            return m_cardInfo;
        }
    }

    public long GetItemCharId()
    {
        if (m_cardInfo == null)
        {
            // 0 means no card has been passed to Update yet.
            return 0;
        }
        return m_cardInfo.CharId;
    }
}
