/*
 * Fills a wardrobe item's detail panel. Init finds the panel's labels, item view and tag objects
 * by child path and hides all three tags. SetDetailInfo then writes the validity text, the
 * description plus conditions, the icon and the tag visibility for one WardrobeItemData. Init must
 * run first, or every reference stays null and each setter does nothing. The write-only properties
 * hold the null checks so callers can assign freely, while Charm and Pupularity accept values and
 * discard them.
 */
using System;
using UnityEngine;

public class UIWardrobeItemDetail
{
    //----------数据----------//
    private GameObject mPanel = null;

    private UILabel m_InfoLabel = null;
    
    private UILabel m_ValiedLabel = null;

    private UIGrid  m_tagGrid = null;
    private GameObject m_usingTag = null;
    private GameObject m_giftTag = null;
    private GameObject m_evolutionTag = null;
    private UIItemContent m_uiDetailContent = null;


    //-----这些数据咱没有----//
    private string Charm
    {
        set
        {
             
        }
    }
    private string Pupularity
    {
        set
        {
             
        }
    }
    
   
    private string Info
    {
        set
        {
            if (null != m_InfoLabel)
            {
                m_InfoLabel.text = value;
            }
        }
    }
    private string Valied
    {
        set
        {
            if (null != m_ValiedLabel)
            {
                m_ValiedLabel.text = value;
            }
        }
    }

    //-----------【方法】---------//
    /// <summary>
    /// 初始化
    /// </summary>
    public void Init(GameObject _panel)
    {
        mPanel = _panel;

        // With a null panel every reference stays null, so the setters and the content view block
        // in SetDetailInfo skip their UI writes.
        if(mPanel == null)
        {
            return;
        }

        m_InfoLabel = NGUITools.FindChildComponent<UILabel>(_panel, "Instruction");
        m_ValiedLabel = NGUITools.FindChildComponent<UILabel>(_panel, "Time/Valied");
        m_uiDetailContent = NGUITools.FindChildComponent<UIItemContent>(_panel, "ItemCopy");

        // The tags are looked up under the grid so it can be laid out again after their visibility
        // changes.
        m_tagGrid = NGUITools.FindChildComponent<UIGrid>(_panel, "ItemCopy/TagGrid");
        m_usingTag = NGUITools.FindChild(_panel, "ItemCopy/TagGrid/1Using");
        m_giftTag = NGUITools.FindChild(_panel, "ItemCopy/TagGrid/2Gift");
        m_evolutionTag = NGUITools.FindChild(_panel, "ItemCopy/TagGrid/3Evolution");
        // All tags start hidden, and SetDetailInfo turns on the ones that apply.
        usingTagVisible = false;
        giftTagVisible = false;
        evolutionTagVisible = false;
    }

    public bool usingTagVisible
    {
        set
        {
            if (m_usingTag != null)
            {
                m_usingTag.SetActive(value);
            }
        }
    }

    public bool giftTagVisible
    {
        set
        {
            if (m_giftTag != null)
            {
                m_giftTag.SetActive(value);
            }
        }
    }

    public bool evolutionTagVisible
    {
        set
        {
            if (m_evolutionTag != null)
            {
                m_evolutionTag.SetActive(value);
            }
        }
    }

    /// <summary>
    /// 销毁
    /// </summary>
    public void Destory()
    {
        
    }

    /// <summary>
    /// 设置名称 和 描述
    /// </summary>
    public void SetDetailInfo(WardrobeItemData item, string szConditions)
    {
        string strValidDay = string.Empty;
        PropsItem props = null;

        //有效期
        if (null == item || null == item.BagItem)
        {
            // With no item or bag entry nothing is updated, so the panel keeps the previous item's
            // text and tags.
            return;
        }

        // The expiry check comes before the -1 check, so an expired item shows the timeout text. A
        // ValidTime of -1 shows the forever text, and any other value is formatted from the table
        // id, type and time.
        if (item.IsOverDue)
        {
            strValidDay = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(MESSAGE_ID.ITEM_TIMEOUT);
            Valied = strValidDay;
        }
        else if (  item.BagItem.ValidTime == -1  )
        {
            Valied = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(MESSAGE_ID.FOREVER_TEST);
        }
        else
        {
            Valied = GlobalFunction.GetItemRemainTimeInfo(item.BagItem.ItemTableID, 
                item.BagItem.Type, 
                item.BagItem.ValidTime);
        }

        // Only base items and avatars set Info, and other types leave it unchanged. The text is
        // the description, a newline, then szConditions, so "Red coat" and "Lv 10" give "Red
        // coat\nLv 10".
        switch (item.BagItem.Type)
        {
            case EBagItemType.EBagItemType_BaseItem:
             
                // A failed cast or a missing table entry also leaves Info unchanged.
                props = item.BagItem as PropsItem;
             
                if (null != props && props.ItemBase != null)
                {
                    Charm = string.Empty;
                    Pupularity = string.Empty;
                    Info = props.ItemBase.SzDescription  + "\n" + szConditions;
                }
             

                break;

            case EBagItemType.EBagItemType_BaseAvatar:
                //名称
                AvatarItem Avatar = item.BagItem as AvatarItem;
             
                if (null != Avatar && Avatar.AvatarBase != null)
                {
                    Charm = string.Empty;
                    Pupularity = string.Empty;
                    Info = Avatar.AvatarBase.szDescription + "\n" + szConditions;
                }
             

                break;
        }
        //显示信息
        if (m_uiDetailContent != null)
        {
            // The icon is refreshed from the table id. A non-empty custom picture id replaces it
            // at the CustomPicScale from Item_Config, which defaults to 1.0.
            m_uiDetailContent.Init(item.BagItem.ItemTableID, string.Empty, IxbeLix.PrizeTypeBase.ITEMPRIZE);
            string customPicId = item.BagItem.GetCustomPicId();
            if(!string.IsNullOrEmpty(customPicId))
            {
                m_uiDetailContent.SetMatIconForOther(customPicId, DataLoader.GetInstance().GetDefaultIniFloat("Item_Config", "CustomPicScale",1.0f));
            }
        }
        // The tag flags are applied on every call, even when the content view is missing.
        usingTagVisible = item.IsEquipedUsingKey;

        giftTagVisible = item.IsGiftKey;
        evolutionTagVisible = item.CanEvolution;
        
        // Reposition runs after all three visibility changes so the grid lays out the current set
        // of tags.
        if (m_tagGrid != null)
        {
            m_tagGrid.Reposition();
        }
        
    }
}
