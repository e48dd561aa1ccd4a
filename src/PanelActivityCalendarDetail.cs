/*
 * Fills and shows the activity detail panel: description, location, time text, icon and a grid of
 * prize items cloned from a template. InitView must receive the UI data first, and Show does
 * nothing until then. Each Show destroys the previous clones, orders the prizes with item prizes
 * first, and creates one clone per prize. It attaches the prize to the clone so a click can open
 * its description. The constructor registers the close and click callbacks with MonoToScript by
 * name, and GetInstance creates only one instance to register them.
 */
using System.Collections.Generic;
using UnityEngine;
using IxbeLix;

/// <summary>
/// Singleton for the activity detail panel.
/// </summary>
public class PanelActivityCalendarDetail
{
    /// <summary>
    /// Set by InitView; Show returns early without it and OnClose uses it directly.
    /// </summary>
    ActivityCalendar_UIData m_UIData;
    private static PanelActivityCalendarDetail m_instance;

    /// <summary>
    /// Clones made by the last Show, kept so the next Show can destroy them.
    /// </summary>
    private List<GameObject> allAwardItemObj = new List<GameObject>();

    /// <summary>
    /// Prizes in display order; clone index i shows entry i.
    /// </summary>
    List<ItemPrize> m_itemPrizeList = new List<ItemPrize>();

    public PanelActivityCalendarDetail()
    {
        MonoToScript.GetInstance().RegisterFunction("PanelActivityCalendarDetail.OnClose", OnClose);
        MonoToScript.GetInstance().RegisterFunction("PanelActivityCalendarDetail.OnClickAwardItem", OnClickAwardItem);
    }

    public static PanelActivityCalendarDetail GetInstance()
    {
        if (m_instance == null)
        {
            m_instance = new PanelActivityCalendarDetail();
        }
        return m_instance;
    }
    public void InitView(ActivityCalendar_UIData UIData)
    {
        if (null == UIData)
            return;
        m_UIData = UIData;
        // Saves the award panel's position and clip range so each Show can restore them.
        m_UIData.AwardPanel.SaveOldPosAndClipRange();
        if (null != m_UIData.activityCalendarDetailPanelGo)
        {
            // The panel stays hidden until Show activates it.
            m_UIData.activityCalendarDetailPanelGo_Active = false;
        }
    }
    //-------------------------------------------------------------
    public void Show(ActiveTimeDetailData activitTimeDetailData, string timeSpanStr, string content, Texture2D texture2D)
    {
        if (null == m_UIData)
            return;
        // Restoring first means a list scrolled during an earlier Show opens from the saved
        // position again.
        m_UIData.AwardPanel.ResetPosAndClipRange();
        ClearActivityCalendarItem();
        m_itemPrizeList.Clear();
        PrizeInfo tPrizeInfo;
        if (null != m_UIData.activityCalendarDetailPanelGo)
        {
            m_UIData.activityCalendarDetailPanelGo_Active = true;
        }

        // The panel is already active here, so missing detail data or a missing template leaves it
        // shown with the old items cleared and none added.
        if (null == activitTimeDetailData
            || null == m_UIData.awardListGrid.gameObject
            || null == m_UIData.awardItemCopy
            || null == m_UIData.awardItemMono)
            return;

        tPrizeInfo = activitTimeDetailData.PrizeInfo;
        // The template stays hidden; only its clones appear in the grid.
        m_UIData.awardItemCopy.gameObject.SetActive(false);
        string detailText = content;
        string locationText = activitTimeDetailData.ActivityScene;
        m_UIData.activityDetailContent_Text = detailText;
        m_UIData.activityDetailLocation_Text = locationText;

        //  标题图标
        m_UIData.activityDetailTime_Text = timeSpanStr;
        UITexture tActivityCalendarIcon = m_UIData.activityDetailIcon;
        Texture2D tTextureFromDB = null;

        // Without a caller texture the unknown icon from PlayerControl is used.
        if (null != texture2D)
        {
            tTextureFromDB = texture2D;
        }
        else
        {
            tTextureFromDB = PlayerControl.GetInstance().GetUnknownIconTex();
        }

        if (null != tActivityCalendarIcon)
        {
            if (null != tTextureFromDB)
            {
                tActivityCalendarIcon.mainTexture = tTextureFromDB;
                tActivityCalendarIcon.MarkAsChanged();
                // The off-and-on toggle runs only when the icon is active and enabled, so a hidden
                // or disabled icon is left as it is.
                if (tActivityCalendarIcon.gameObject.activeInHierarchy == true && tActivityCalendarIcon.enabled == true)
                {
                    tActivityCalendarIcon.enabled = false;
                    tActivityCalendarIcon.enabled = true;
                }
            }
        }

        int i ;
        int count;
        // Example: prizes typed other, ITEMPRIZE, other, ITEMPRIZE at positions 0 to 3 end up in
        // the order 1, 3, 0, 2.
        if (null != tPrizeInfo && null != tPrizeInfo.mergeNumBadgeFashionPrize)
        {
            // There are two passes so that ITEMPRIZE prizes come first, followed by all
            // other prizes in their original order.
            for (i = 0, count = tPrizeInfo.mergeNumBadgeFashionPrize.Count; i < count; i++)
            {
                if (tPrizeInfo.mergeNumBadgeFashionPrize[i].m_prizeType == PrizeTypeBase.ITEMPRIZE)
                {
                    m_itemPrizeList.Add(tPrizeInfo.mergeNumBadgeFashionPrize[i]);
                }
            }

            for (i = 0, count = tPrizeInfo.mergeNumBadgeFashionPrize.Count; i < count; i++)
            {
                if (tPrizeInfo.mergeNumBadgeFashionPrize[i].m_prizeType == PrizeTypeBase.ITEMPRIZE)
                {
                    continue;
                }
                m_itemPrizeList.Add(tPrizeInfo.mergeNumBadgeFashionPrize[i]);
            }
        }

        int listCount = m_itemPrizeList.Count;
        for (int index = 0 ; index < listCount; index ++)
        {
            GameObject go = NGUITools.AddChild(m_UIData.awardListGrid.gameObject, m_UIData.awardItemCopy.gameObject);
            if (go == null)
            {
                continue;
            }
            go.SetActive(true);
            // D2 pads the index to two digits: index 3 gives DetailPanelItem_03, index 12 gives
            // DetailPanelItem_12.
            go.name = "DetailPanelItem_" + index.ToString("D2");

            DetailPanelItemCopy_UIData tDetailPanelItemData = new DetailPanelItemCopy_UIData();
            tDetailPanelItemData.Init(go);
            if (null == tDetailPanelItemData || null == tDetailPanelItemData.awardItemCopy) continue;

            ItemPrize tItemPrize = m_itemPrizeList[index];
            if (null != tDetailPanelItemData.awardItemMono)
            {
                // The prize stored here is what OnClickAwardItem reads back when this clone is
                // clicked.
                tDetailPanelItemData.awardItemMono.SetProgramParam1(tItemPrize);
            }
            // An ItemId of 0 is changed to 1 on the prize object itself before the clone is
            // initialised.
            if (tItemPrize.ItemId == 0)
            {
                tItemPrize.ItemId += 1;
            }
            tDetailPanelItemData.awardItemCopy.Init(tItemPrize.ItemId, tItemPrize.Count.ToString(),tItemPrize.m_prizeType);
               
            // The next ClearActivityCalendarItem call destroys only clones tracked here.
            allAwardItemObj.Add(go);
        }

        if (null != m_UIData.awardListTabCrtl)
        {
            // Refreshes the tab control's children, then the grid is laid out with the new clones.
            m_UIData.awardListTabCrtl.RefreshChild();
        }
        
        m_UIData.awardListGrid_Reposition();
    }

    //-------------------------------------------------------------
    // CustomMethod
    //清空列表里数据
    private void ClearActivityCalendarItem()
    {
        int count = allAwardItemObj.Count;
        for (int index = 0; index < count; ++index)
        {
            GameObject go = allAwardItemObj[index];
            if (null == go)
                continue;
            // DestroyImmediate removes each clone at once rather than at the end of the frame, so
            // the old clones are gone before Show adds new ones in the same call.
            GameObject.DestroyImmediate(go);
        }
        this.allAwardItemObj.Clear();
    }

    private void OnClickAwardItem(MonoToScriptBase MonoParam)
    {
        if (null == MonoParam)
            return;
        // The parameter is cast to MonoToScriptParam1Event; a stored value that is not an
        // ItemPrize gives null, and the click is ignored.
        ItemPrize tItemPrize = ((MonoToScriptParam1Event)MonoParam).GetProgramParam1() as ItemPrize;
        if (tItemPrize == null )
        {
            return;
        }
        PublicUIMgr.Instance.ShowItemDescPanel(tItemPrize);
    }

    private void OnClose(MonoToScriptBase MonoParam)
    {
        if (null == MonoParam) return;
        // Only hides the panel; the clones stay until the next Show clears them.
        m_UIData.activityCalendarDetailPanelGo_Active = false;
    }
}
