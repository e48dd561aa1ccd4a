/*
 * Builds and shows a list of reward rows. InitView binds the UI data to a panel object, hides the
 * template row and the panel, and registers the close and item-click callbacks with MonoToScript
 * under string keys. SetRewards destroys the rows from the previous call and keeps the non-empty
 * prizes. It clones one row per prize under the grid and attaches that prize to the row, so a
 * click hands it back to OnClickAwardItem. Closing hides the panel and destroys the rows. Destroy
 * also releases the UI data and unregisters both keys.
 */
using System.Collections.Generic;
using IxbeLix;
using UnityEngine;

/// <summary>
/// 额外奖励界面
/// </summary>
public class JigsawAwardPanel
{
    private jigsawAward_UIData m_uiData = new jigsawAward_UIData();
    private GameObject m_panelGO = null;
    private List<GameObject> allAwardItemObj = new List<GameObject>();                    // 动态生成的奖励物品列表。
    /// <summary>
    /// Prizes kept by the last SetRewards; the row created at index i is filled from entry i.
    /// </summary>
    private List<ItemPrize> m_itemPrizeList = new List<ItemPrize>();

    /// <summary>
    /// The value is cached even before InitView, but a panel object is only shown or hidden once
    /// one is bound.
    /// </summary>
    public bool visible { 
        get { return m_visible; }
        set { 
            m_visible = value;
            if (m_panelGO != null)
                m_panelGO.SetActive(value);
        }
    }
    private bool m_visible = false;

    public void InitView(GameObject panelGO)
    {
        if (panelGO == null) return;
        m_panelGO = panelGO;
        m_uiData.Init(m_panelGO);
        // The template row is switched off; each clone is switched on individually in SetRewards.
        m_uiData.itemGO_award_Active = false;
        visible = false;
        MonoToScript.GetInstance().RegisterFunction("JigsawAwardPanel.OnClose", OnClose);
        MonoToScript.GetInstance().RegisterFunction("JigsawAwardPanel.OnClickAwardItem", OnClickAwardItem);
    }

    public void SetRewards(PrizeInfo pInfo)
    {
        ClearAllAwardItems();

        if (pInfo != null)
        {
            // The list is only cleared for a non-null pInfo; a null pInfo still shows the panel,
            // empty because the rows were destroyed above.
            m_itemPrizeList.Clear();

            if (pInfo.mergeNumBadgeFashionPrize != null)
            {
                for (int i = 0; i < pInfo.mergeNumBadgeFashionPrize.Count; i++)
                {
                    ItemPrize vPrize = pInfo.mergeNumBadgeFashionPrize[i];
                    // Null entries and entries of type NONE are dropped, so three entries with one
                    // NONE give two rows.
                    if (vPrize != null && vPrize.m_prizeType != PrizeTypeBase.NONE)
                        m_itemPrizeList.Add(vPrize);
                }
            }

            for (int i = 0; i < m_itemPrizeList.Count; i++)
            {
                GameObject newGO = NGUITools.AddChild(m_uiData.grid_award.gameObject, m_uiData.itemGO_award);

                if (newGO != null)
                {
                    newGO.SetActive(true);
                    // "D2" zero-pads the index: i = 3 gives AwardPanelItem_03.
                    newGO.name = "AwardPanelItem_" + i.ToString("D2");

                    UIItemContent itemContent = newGO.GetComponent<UIItemContent>();

                    if (itemContent != null)
                        itemContent.Init(m_itemPrizeList[i]);

                    MonoToScriptParam1Event mono2sParam = newGO.GetComponent<MonoToScriptParam1Event>();
                    if (mono2sParam != null)
                        mono2sParam.SetProgramParam1(m_itemPrizeList[i]);

                    allAwardItemObj.Add(newGO);
                }
            }

            // Sets the grid's flag so it lays the new rows out on its next update rather than at
            // once.
            m_uiData.grid_award.repositionNow = true;
        }

        visible = true;
    }

    private void ClearAllAwardItems()
    {
        for (int i = 0; i < allAwardItemObj.Count; ++i)
        {
            GameObject obj = allAwardItemObj[i];

            if (obj != null)
            {
                // Immediate destruction removes old rows before new ones are added under the same
                // grid.
                GameObject.DestroyImmediate(obj);
            }
        }

        allAwardItemObj.Clear();
    }

    private void OnClose(MonoToScriptBase pMonoParam)
    {
        visible = false;
        ClearAllAwardItems();
    }

    private void OnClickAwardItem(MonoToScriptBase pMonoParam)
    {
        // A click with no parameter or no attached prize does nothing; otherwise the prize opens
        // the item description panel.
        if (pMonoParam != null)
            if (pMonoParam.GetProgramParam1() != null)
            PublicUIMgr.Instance.ShowItemDescPanel((IxbeLix.ItemPrize)pMonoParam.GetProgramParam1());
    }

    public void Destroy()
    {
        ClearAllAwardItems();
        m_uiData.Delete();
        m_panelGO = null;
        MonoToScript.GetInstance().UnregisterFunction("JigsawAwardPanel.OnClose");
        MonoToScript.GetInstance().UnregisterFunction("JigsawAwardPanel.OnClickAwardItem");
    }
}
