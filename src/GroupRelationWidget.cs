/*
 * Shows up to three relation entries and a follower count on another player's business card.
 * SetUIData must run first: it stores the UI data, picks title and empty-tip message ids for the
 * player's own card versus another's, and builds one grid item per non-null slot object.
 * UpdateRelationInfo then reads the current card's relation list from the card manager and sorts
 * it. It toggles list, tip and slot visibility by count and feeds the first three entries to the
 * items. OnDestroy releases the items and drops the UI data.
 */
using System;
using System.Collections.Generic;
using IxbeLix;
using UnityEngine;

[AddComponentMenu("welroro/BusinessCard/GroupRelationWidget")]
public class GroupRelationWidget : MonoBehaviour
{
    private BusinessCardUIData m_uiData;

    private CardRelationGridItem m_item1;
    private CardRelationGridItem m_item2;
    private CardRelationGridItem m_item3;

    private bool m_visible;

    public void SetUIData(BusinessCardUIData UIData)
    {
        if (UIData == null)
        {
            return;
        }

        m_uiData = UIData;

        m_uiData.attentionCount_Text = string.Empty;
        m_uiData.relationMoreBtn_Active = false;

        bool isSelf = BusinessCardMgr.Instance.isSelf;

        if (null != m_uiData.noRelationTipLabel)
        {
            m_uiData.noRelationTipLabel.MsgId = !isSelf ? 36157 : 36156;
        }

        if (null != m_uiData.relationTitle)
        {
            m_uiData.relationTitle.MsgId = !isSelf ? 36114 : 36113;
        }

        if (null != m_uiData.GroupRelationItem1GO)
        {
            m_item1 = new CardRelationGridItem();
            m_item1.InitUI(m_uiData.GroupRelationItem1GO);
            m_item1.InitUIData(GUIBusinessCard.itemType.First, m_uiData);
        }
        if (null != m_uiData.GroupRelationItem2GO)
        {
            m_item2 = new CardRelationGridItem();
            m_item2.InitUI(m_uiData.GroupRelationItem2GO);
            m_item2.InitUIData(GUIBusinessCard.itemType.Second, m_uiData);
        }
        if (null != m_uiData.GroupRelationItem3GO)
        {
            m_item3 = new CardRelationGridItem();
            m_item3.InitUI(m_uiData.GroupRelationItem3GO);
            m_item3.InitUIData(GUIBusinessCard.itemType.Third, m_uiData);
        }
    }

    /// <summary>
    /// Does nothing for the player's own card, or when no card or relation list is loaded. It uses
    /// m_uiData unchecked, so SetUIData must already have run with non-null data.
    /// </summary>
    public void UpdateRelationInfo()
    {
        if (BusinessCardMgr.Instance.isSelf)
        {
            return;
        }

        if (BusinessCardMgr.Instance.CurrBusinessCardInfo == null)
        {
            return;
        }

        List<SimpleBusinessCardInfo> itemData = BusinessCardMgr.Instance.CurrBusinessCardInfo.RelationInfos;
        if (itemData == null)
        {
            return;
        }

        // Sorts the manager's list in place, so the new order also persists in the shared card
        // info.
        itemData.Sort(SortRelationInfo);

        int curCount = itemData.Count;
        bool hasUserData = curCount > 0;

        m_uiData.noRelationTip_Active = !hasUserData;
        m_uiData.relationMoreBtn_Active = hasUserData;
        m_uiData.relationList_Active = hasUserData;
        
        m_uiData.attentionCount_Text = BusinessCardMgr.Instance.CurrBusinessCardInfo.BeAddedFriends.ToString();

        // Slot one has no visibility toggle here. With curCount 2, slot three is hidden, slot two
        // is shown, and items one and two receive entries 0 and 1.
        m_uiData.GroupRelationItem3GO_Active = curCount >= 3;
        m_uiData.GroupRelationItem2GO_Active = curCount >= 2;

        if (curCount > 0)
        {
            if (m_item1 != null)
                m_item1.Update(itemData[0]);
        }
        if (curCount > 1 && m_item2 != null)
            m_item2.Update(itemData[1]);
        if (curCount > 2 && m_item3 != null)
            m_item3.Update(itemData[2]);
    }

    /// <summary>
    /// Orders by RelationType descending, then CharId ascending. For example, types 2, 1, 2 with
    /// ids 9, 5, 3 sort to (2,3), (2,9), (1,5).
    /// </summary>
    private int SortRelationInfo(SimpleBusinessCardInfo data1, SimpleBusinessCardInfo data2)
    {
        if (data1.RelationType < data2.RelationType)
            return 1;
        else if (data1.RelationType > data2.RelationType)
            return -1;
        else
        {
            if (data1.CharId > data2.CharId)
                return 1;
            else if (data1.CharId < data2.CharId)
                return -1;

            return 0;
        }

    }

    /// <summary>
    /// The setter keeps the cached flag and the GameObject's active state in step; the getter
    /// returns the cached flag, not activeSelf.
    /// </summary>
    public bool Visible
    {
        get
        {
            return m_visible;
        }
        set
        {
            m_visible = value;
            gameObject.SetActive(value);
        }
    }

    void OnDestroy()
    {
        if (null != m_item1)
        {
            m_item1.Destroy();
            m_item1 = null;
        }
        if (null != m_item2)
        {
            m_item2.Destroy();
            m_item2 = null;
        }
        if (null != m_item3)
        {
            m_item3.Destroy();
            m_item3 = null;
        }
        m_uiData = null;
    }

}
