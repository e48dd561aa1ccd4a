/*
 * Runs a popup that previews what resetting an evolution costs. InitView binds the shared UI data,
 * hides the item template and subscribes OnUpdateList to the reset-material event. Show makes the
 * panel visible, builds the info label from config and message text, then asks EvolutionMgr for a
 * preview for one instance id. The reply arrives later through the event, and OnUpdateList
 * rebuilds the grid cells in m_itemList. Destroy drops the subscription. InitView must run before
 * Show, because Show writes to m_uiData directly.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// <功能描述>        进化重置面板
/// </summary>
public class EvolutionResetPanel
{
    #region 属性

    /// <summary>
    /// UI数据
    /// </summary>
    private SynthSystem_UIData m_uiData;

    /// <summary>
    /// 可见性
    /// </summary>
    private bool m_visible = false;
    public bool visible
    {
        get
        {
            return m_visible;
        }
        
        set
        {
            m_visible = value;

            // The flag is stored even when no UI is bound, so the getter still returns the last
            // value that was set.
            if (m_uiData == null) return;

            m_uiData.evoResetPanelGO_Active = value;
        }
    }

    #region 材料物品列表

    /// <summary>
    /// 物品列表
    /// </summary>
    private List<SynthGridItem> m_itemList = new List<SynthGridItem>();

    #endregion

    #endregion

    #region 外部方法

    #region 事件管理

    /// <summary>
    /// 添加事件
    /// </summary>
    private void AddEvent()
    {
        EventMgr.Instance.RegisterEvent(EEventType.Synth_UpDate_Evolution_ResetMaterialList, OnUpdateList);
    }

    /// <summary>
    /// 移除事件
    /// </summary>
    private void RemoveEvent()
    {
        EventMgr.Instance.UnRegisterEvent(EEventType.Synth_UpDate_Evolution_ResetMaterialList, OnUpdateList);
    }

    /// <summary>
    /// 事件：进化重置消耗物品列表
    /// </summary>
    /// <param name="obj"></param>
    private void OnUpdateList(System.Object obj)
    {
        // A direct cast: a payload of another type throws, while a null payload becomes null and
        // is caught by the next check.
        IxbeLix.SCReqEvolveResetPreView scReqEvolutionResetPreView = (IxbeLix.SCReqEvolveResetPreView)obj;

        if (m_uiData == null || scReqEvolutionResetPreView == null) return;

        // Cells are cloned from evoResetItemCopyGO under the grid, so both must exist; otherwise
        // the old cells stay in place.
        bool isCanShowMsgBox = (scReqEvolutionResetPreView != null) && (m_uiData.evoResetItemCopyGO != null) && (m_uiData.evoResetItemListGrid != null);

        if (isCanShowMsgBox)
        {
            //清除
            ClearItemList();

            //消耗材料
            if(scReqEvolutionResetPreView.CostMaterials != null)
            {
                // Null entries are skipped, so the cell count can be lower than
                // CostMaterials.Count.
                for(int index = 0; index < scReqEvolutionResetPreView.CostMaterials.Count; index++)
                {
                    IxbeLix.ItemObject temItemObject = scReqEvolutionResetPreView.CostMaterials[index];

                    if (temItemObject == null) continue;

                    SynthGridItem gridItem = new SynthGridItem();
                    gridItem.InitItemUI(m_uiData.evoResetItemCopyGO, m_uiData.evoResetItemListGrid.transform, true);
                    gridItem.UpdateEvoMaterialInfo(temItemObject, false);
                    m_itemList.Add(gridItem);
                    // The name gets the cell's 1-based position as a prefix. With two materials,
                    // the cells get "1" and "2" in front of their names.
                    gridItem.SetItemObjName((m_itemList.Count).ToString() + (gridItem.itemGO).name);
                }
            }

            // The money cell is always added after the materials. With three material cells it
            // gets the prefix "4".
            if (scReqEvolutionResetPreView.CostMoney != null && scReqEvolutionResetPreView.CostMoney.Count > 0)
            {
                SynthGridItem gridItem = new SynthGridItem();
                gridItem.InitItemUI(m_uiData.evoResetItemCopyGO, m_uiData.evoResetItemListGrid.transform, true);
                gridItem.UpdateEvoMoneyInfo(scReqEvolutionResetPreView.CostMoney);
                m_itemList.Add(gridItem);
                gridItem.SetItemObjName((m_itemList.Count).ToString() + (gridItem.itemGO).name);
            }

            // Runs once, after every cell is added, so the grid lays out the full list.
            m_uiData.evoResetItemListGrid_Reposition();

            if(m_uiData.evoResetItemTabCtrl != null)
            {
                m_uiData.evoResetItemTabCtrl.RefreshChild();
            }
        }
    }

    #endregion

    #region MonoToScriptBase

    /// <summary>
    /// 按钮委托：关闭按钮
    /// </summary>
    /// <param name="MonoParam"></param>
    private void OnClickCloseBtn(MonoToScriptBase MonoParam)
    {
        // Only hides the panel; the cells stay until the next preview reply clears them.
        Close();
    }

    #endregion

    /// <summary>
    /// 初始化
    /// </summary>
    /// <param name="uiData"></param>
    public void InitView(SynthSystem_UIData uiData)
    {
        // A null argument leaves the panel unbound with no event registered, so preview replies
        // are never handled.
        if (uiData == null) return;

        m_uiData = uiData;

        //初始化UI内容
        m_uiData.evoResetItemCopyGO_Active = false;
        m_uiData.evoResetPanelInfoLabel_Text = string.Empty;

        //事件
        AddEvent();

        // Goes through the setter, so the bound panel object is turned off as well.
        visible = false;
    }

    /// <summary>
    /// 显示
    /// </summary>
    public void Show(long avtInstanceId, string avtName)
    {
        //显示面板
        visible = true;
        // Cleared first, so a missing config leaves an empty label instead of the previous
        // avatar's text.
        m_uiData.evoResetPanelInfoLabel_Text = string.Empty;

        NewBaseCfg newBaseCfg_cfg = DataLoader.GetInstance().GetNewBaseCfg();

        if(newBaseCfg_cfg != null && newBaseCfg_cfg.EvolveCfg != null)
        {
            var numberType = GlobalFunction.GetNumberTypeByCostType(newBaseCfg_cfg.EvolveCfg.EvoResetRatioMoneyTypeAwardType);
            string temLosePercentAwardIconAssetName;
            string temLosePercentAwardIconAssetType;
            GlobalFunction.GetIconAssetName(numberType, out temLosePercentAwardIconAssetName, out temLosePercentAwardIconAssetType);
            // The icon name is the award-type value's text followed by the asset-type string
            // returned by GetIconAssetName.
            string temLosePercentAwardIconItemName = newBaseCfg_cfg.EvolveCfg.EvoResetRatioMoneyAwardType.ToString() + temLosePercentAwardIconAssetType;

            string temEvoResetInfo = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxtString(MESSAGE_ID.Synth_Evo_ResetInfo);

            // The icon name fills the first format slot and avtName the second. The preview
            // request below is sent even when the config is missing.
            m_uiData.evoResetPanelInfoLabel_Text = StringFormat.Format(temEvoResetInfo, temLosePercentAwardIconItemName, avtName);
        }

        //请求材料消耗列表
        EvolutionMgr.GetInstance().Send_CSReqEvolveResetPreView(avtInstanceId);
    }

    /// <summary>
    /// 关闭
    /// </summary>
    public void Close()
    {
        visible = false;
    }

    #region 物品列表更新

    /// <summary>
    /// 清除物品列表
    /// </summary>
    private void ClearItemList()
    {
        // Each non-null cell destroys its own object before the list is emptied, so the next
        // rebuild starts numbering at 1 again.
        for (int i = 0; i < m_itemList.Count; i++)
        {
            SynthGridItem gridItem = m_itemList[i];
            if (gridItem == null)
            {
                continue;
            }

            gridItem.Destroy();
        }
        m_itemList.Clear();
    }

    #endregion

    /// <summary>
    /// 释放
    /// </summary>
    public void Destroy()
    {
        // Undoes the registration made in InitView, so OnUpdateList no longer receives preview
        // replies.
        RemoveEvent();
    }

    #endregion
}
