/*
 * Shows one composition recipe: the target item, a row for each material, an extra row for any
 * money cost, and a confirm step that sends the compose request. InitView must supply the UI data
 * first; until then UpdateSynthDetail returns early and the panel reports itself hidden.
 * UpdateSynthDetail stores the recipe in m_synthconf. OnStartSynth reads that stored recipe to
 * build the confirm text, and ReqComposeItemCall reads it to send the request, so a recipe must be
 * shown first. ClearState destroys the material rows and hides the panel.
 */
using UnityEngine;
using System.Collections.Generic;

public class SynthDetailPanel
{
    //-----------------------------
    //UNITY中的数据结构
    private SynthSystem_UIData m_uiData = null;

    //-----------------------------
    //数据结构

    //是否能合成
    private bool m_canSynth = false;

    //合成配置
    private ComposeConf m_synthconf = null;

    //合成列表项
    private List<SynthGridItem> m_itemList = new List<SynthGridItem>();

    //-------------------------------
    //方法
    public SynthDetailPanel()
    {
    }

    /// <summary>
    /// A plain stored flag that this class does not read itself.
    /// </summary>
    public bool canSynth
    {
        get
        {
            return m_canSynth;
        }

        set
        {
            m_canSynth = value;
        }
    }

    /// <summary>
    /// False before InitView, because no UI data is held yet.
    /// </summary>
    public bool GetVisible()
    {
        return (null != m_uiData && m_uiData.synthDetailPanelGO_Active);
    }

    public void SetVisible(bool isVisible)
    {        
        if (null != m_uiData)
        {
            m_uiData.synthDetailPanelGO_Active = isVisible;
        }
    }

    /// <summary>
    /// Finds the material or money row built for a given GameObject; List.Find returns null when
    /// there is none.
    /// </summary>
    public SynthGridItem GetMaterialItem(GameObject go)
    {
        return m_itemList.Find(item => (item.itemGO == go));
    }    

    /// <summary>
    /// Hides the material template object and the panel; a null argument leaves the earlier UI data
    /// in place.
    /// </summary>
    public void InitView(SynthSystem_UIData uiData)
    {
        if (null != uiData)
        {
            m_uiData = uiData;

            m_uiData.synthMaterialItemCopy_Active = false;

            SetVisible(false);
        }
    }

    /// <summary>
    /// Reads the name from the badge table, the fashion table or the item table, depending on the
    /// recipe's prize type; a missing badge or fashion entry leaves the name empty.
    /// </summary>
    public void OnStartSynth()
    {
        string itemName = string.Empty;
        if (IxbeLix.PrizeTypeBase.BADGEPRIZE == m_synthconf.GetItemPrizeType())
        {
            Badge badge = DataLoader.GetInstance().GetBadge(m_synthconf.CompoundID);

            if (null != badge)
            {
                itemName = badge.Name;
            }
        }
        else if (IxbeLix.PrizeTypeBase.FASHIONPRIZE == m_synthconf.GetItemPrizeType())
        {
            FashionCenter fashion = DataLoader.GetInstance().GetFashionCenter(m_synthconf.CompoundID);

            if (null != fashion)
            {
                itemName = fashion.Name;
            }
        }
        else
        {
            itemName = Item.GetItemName(m_synthconf.CompoundID);
        }

        string msgStr = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxtString(MESSAGE_ID.SYNTH_SYNTH_CONFIRM_INFO);
        string tempStr = StringFormat.Format(msgStr, new object[] { itemName });

        // While the novice guide plays, the request goes straight through as if confirmed and no
        // message box is shown.
        if (NoviceGuideMgr.instance.IsPlayingGuide())
        {
            ReqComposeItemCall(true, null);
        }
        else
        {
            MessageBox.Instance.CreateMsgBox(tempStr, ReqComposeItemCall, null, MessageBox.MessageBoxType.None);
        }
    }

    /// <summary>
    /// Used as the message box result handler; only a positive answer with a stored recipe sends
    /// the request.
    /// </summary>
    void ReqComposeItemCall(bool bOK, object param)
    {
        if (bOK)
        {
            if (null != m_synthconf)
            {
                SynthMgr.GetInstance().Send_CSReqComposeItem(m_synthconf.CompoundID, m_synthconf.TimeType);
            }
        }        
    } 

    /// <summary>
    /// Adds rows to m_itemList without clearing it first, so ClearState has to run before showing
    /// another recipe, or the old rows stay in the grid.
    /// </summary>
    public void UpdateSynthDetail(ComposeConf conf)
    {
        IxbeLix.ItemPrize itemCell;
        
        // A null recipe or missing UI data returns before the panel is shown or m_synthconf
        // changes.
        if (null == conf || null == m_uiData)
            return; 

        SetVisible(true);

        m_synthconf = conf;

        itemCell = new IxbeLix.ItemPrize();

        itemCell.ItemId = conf.CompoundID;
        itemCell.ValidTimeType = (byte)conf.TimeType;
        itemCell.RemainTime = -1;
        itemCell.m_prizeType = conf.GetItemPrizeType();

        // Type 1 shows a count of 1, types 2 and 3 show 0, and other types keep the ItemPrize
        // default.
        switch (conf.Type)
        {
            case 1:
                itemCell.Count = 1;
                break;
            case 2:
            case 3:
                itemCell.Count = 0;
                break;
            default:
                break;
        }

        //设置下目标物品信息
        if (null != m_uiData.synthTargetItemContent)
        {
            m_uiData.synthTargetItemContent.Init(itemCell);
        }

        if (null != m_uiData.synthTargetItemParamEvt)
        {
            m_uiData.synthTargetItemParamEvt.SetProgramParam1(itemCell);
        }

        //--------------------------------------
        //显示材料清单
        if (null != m_uiData.synthMaterialItemCopy && null != m_uiData.synthMaterialListGrid)
        {
            SynthGridItem materialItem;

            if (null != m_synthconf.VForeverMaterials && m_synthconf.VForeverMaterials.Count > 0)
            {
                for (int num = 0; num < m_synthconf.VForeverMaterials.Count; num++)
                {
                    MaterialInfo material = m_synthconf.VForeverMaterials[num];                                        

                    // Null entries are skipped, so the row count can be less than the material
                    // count.
                    if(null == material)
                    {
                        continue;
                    }

                    materialItem = new SynthGridItem();
                    materialItem.InitItemUI(m_uiData.synthMaterialItemCopy, m_uiData.synthMaterialListGrid.transform, true);
                    materialItem.UpdateSynthMaterialInfo(material);

                    m_itemList.Add(materialItem);
                    // Names start with the row's position, for example rows 1, 2 and 3 for two
                    // materials plus a money cost, so the grid keeps them in build order.
                    materialItem.SetItemObjName((m_itemList.Count).ToString() + materialItem.itemGO.name);
                }
            }

            // A money row is added only for a cost above zero, after all material rows.
            if (m_synthconf.MoneyCost > 0)
            {
                materialItem = new SynthGridItem();
                materialItem.InitItemUI(m_uiData.synthMaterialItemCopy, m_uiData.synthMaterialListGrid.transform, true);
                materialItem.UpdateSynthMoneyInfo(m_synthconf.MoneyType, m_synthconf.MoneyCost);

                m_itemList.Add(materialItem);
                materialItem.SetItemObjName((m_itemList.Count).ToString() + materialItem.itemGO.name);
            }            
        }

        // The grid is repositioned even when no rows were built, for example when the template or
        // grid is missing.
        m_uiData.synthMaterialListGrid_Reposition();

        if(null != m_uiData.synthMaterialListTabCtrl)
        {
            m_uiData.synthMaterialListTabCtrl.RefreshChild();
        }
    }

    /// <summary>
    /// Destroys each row's objects before emptying the list, so no row objects stay behind.
    /// </summary>
    void ClearItem()
    {
        if (null != m_itemList)
        {
            foreach (SynthGridItem item in m_itemList)
            {
                item.Destroy();
            }

            m_itemList.Clear();
        }
    }

    public void ClearState()
    {
        // A hidden panel returns here, leaving its rows and tab control untouched.
        if (!GetVisible())
        {
            return;
        }

        if (null != m_uiData)
        {
            if (null != m_uiData.synthMaterialListTabCtrl)
            {
                m_uiData.synthMaterialListTabCtrl.Reset(true);
            }
        }

        this.ClearItem();

        SetVisible(false);
    }

    /// <summary>
    /// Clears the rows only if the panel is visible, then always drops the stored recipe.
    /// </summary>
    public void Destroy()
    {   
        //-----------------------------
        //置空数据结构
        this.ClearState();

        m_synthconf = null;
        //===============================
    }
}
