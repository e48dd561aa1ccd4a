/*
 * Runs the avatar dyeing panel. It builds dye boxes from the AvatarDIY table and a list of dyeable
 * worn and bagged avatar items. The player picks an item, a colour-area tab (All, Area1 or Area2),
 * a dye, and brightness and alpha values. Edits are previewed on the dance player through
 * SetEquipColor slots 0 and 1. Ball and pattern costs are tallied against bag counts. UI clicks
 * arrive through MonoToScript names registered in InitView, and aspect reloads through the
 * UpdatePlayerAspect event. Each item keeps its editable state in editDiyData, which
 * GetEditDiyData builds from the server-side colorDiyData. Saving compares that state with the
 * server data into m_saveNewDiyArea and sends it through ColorDIYManager; after the cost
 * animation, OnSaveColorDiyDataOK writes it back to the item and to its equipped copy.
 * SetDancePlayer has to be called before Show(true), because GetEditDiyData returns null while no
 * dance player is set.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using IxbeLix;

/// <summary>
/// 染色主面板相关方法
/// </summary>
public partial class ColorDIYPanel
{
    /// <summary>
    /// 面板是否可见
    /// </summary>
    private bool m_visible;
    /// <summary>
    /// 染色面板组件管理
    /// </summary>
    private ColorDIY_UIData m_uiData = new ColorDIY_UIData();
    /// <summary>
    /// 染色试穿舞者对象 
    /// </summary>
    private DancePlayer m_dancePlayer;
    /// <summary>
    /// 试穿管理器
    /// </summary>
    private AvatarTryOn m_avtTryOn;
    /// <summary>
    /// 染色细节面板
    /// </summary>
    private ColorDIYDetailPanel m_detailPanel = new ColorDIYDetailPanel();
    /// <summary>
    /// 染色道具提示面板
    /// </summary>
    private ColorBallInfoTips m_colorBallInfoTips;
    /// <summary>
    /// 染色盒子物品链表
    /// </summary>
    private List<ColorBoxItem> m_colorItemList = new List<ColorBoxItem>();
    /// <summary>
    /// 染色物品链表
    /// </summary>
    private List<ColorDIYAvtItem> m_diyAvtItemList = new List<ColorDIYAvtItem>();
    /// <summary>
    /// 选中的染色物品
    /// </summary>
    private ColorDIYAvtItem m_selectAvtItem;
    /// <summary>
    /// 选中的染料
    /// </summary>
    private ColorBoxItem m_selectColorItem;
    /// <summary>
    /// 存储保存染色相关数据
    /// </summary>
    private AvatarDiyArea m_saveNewDiyArea;
    /// <summary>
    ///消耗图标模型
    /// </summary>
    private BaseIconDisplay m_patternIcon;
    /// <summary>
    /// Green and blue share this pattern: each icon is created in InitView only when its UI slot
    /// exists, and is released and nulled in Destroy.
    /// </summary>
    private BaseIconDisplay m_redBallIcon;
    private BaseIconDisplay m_greenBallIcon;
    private BaseIconDisplay m_blueBallIcon;
    /// <summary>
    /// 道具不足的时候文本颜色
    /// </summary>
    private Color m_noFullColor;
    /// <summary>
    /// 道具足够的时候文本颜色
    /// </summary>
    private Color m_fullColor;
    /// <summary>
    /// 亮度和透明的拖动步长
    /// </summary>
    private float m_sliderStep;
    /// <summary>
    /// 染色需要消耗的道具数量
    /// </summary>
    private ColorBallCost m_colorBallCost = new ColorBallCost();
    /// <summary>
    /// 玩家身上拥有的彩球数量
    /// </summary>
    private int m_redBalls;
    /// <summary>
    /// These counts are only as fresh as the last GetBagColorBalls call (InitView and
    /// OnSaveColorDiyDataOK). SetColorBallCostShow and CanColorDIY compare ColorBallCost against
    /// these cached values rather than querying the bag.
    /// </summary>
    private int m_greenBalls;
    private int m_blueBalls;
    /// <summary>
    /// 染色花费的道具是否足够
    /// </summary>
    private bool m_isPropEnough;
    /// <summary>
    /// Besides the paths the comment in SendColorDiyReq names, Destroy also resets this to false.
    /// </summary>
    private bool m_isSavingColorData;
    /// <summary>
    /// 默认亮度
    /// </summary>
    public static float Default_Brightness = 0.5f;
    /// <summary>
    /// 默认透明度
    /// </summary>
    public static float Default_Alpha = 0.5f;

    /// <summary>
    /// 获得面板显示状态
    /// </summary>
    /// <returns>面板显示状态</returns>
    public bool GetVisible()
    {
        return m_visible;
    }
    /// <summary>
    /// 主面板显示状态
    /// </summary>
    public bool ActiveMainPanel
    {
        // This property is write-only, and a write is dropped while m_uiData is null; Show sets it
        // together with ActiveReturnBtn.
        set
        {
            if (m_uiData != null)
            {
                m_uiData.colorDiyMainGO_Active = value;
            }
        }
    }
    /// <summary>
    /// 染色返回按钮显示状态
    /// </summary>
    public bool ActiveReturnBtn
    {
        set
        {
            if (m_uiData != null)
            {
                m_uiData.returnBtn_ColorDiy_Active = value;
            }
        }
    }
    /// <summary>
    /// 添加消息
    /// </summary>
    private void AddEvent()
    {
        // Registration happens before InitView checks the config, so these handlers exist even
        // when InitView returns early. Each string must match its counterpart in RemoveEvent
        // exactly, or the unregister silently misses it.
        EventMgr.Instance.RegisterEvent(EEventType.UpdatePlayerAspect, OnPlayerAspectLoadOK);
        MonoToScript.GetInstance().RegisterFunction("ColorDIYPanel.OnSelectAvtItem", OnSelectAvtItem);
        MonoToScript.GetInstance().RegisterFunction("ColorDIYPanel.SelectColor", SelectColor);
        MonoToScript.GetInstance().RegisterFunction("ColorDIYPanel.OnClickColorAreaTab", OnClickColorAreaTab);
        MonoToScript.GetInstance().RegisterFunction("ColorDIYPanel.ShowColorDetailPanel", ShowColorDetailPanel);
        MonoToScript.GetInstance().RegisterFunction("ColorDIYPanel.CloseColorDetailPanel", CloseColorDetailPanel);
        MonoToScript.GetInstance().RegisterFunction("ColorDIYPanel.ShowColorBallInfo", ShowColorBallInfo);
        MonoToScript.GetInstance().RegisterFunction("ColorDIYPanel.CloseColorBallInfo", CloseColorBallInfo);
        MonoToScript.GetInstance().RegisterFunction("ColorDIYPanel.OnStartDIYColor", OnStartDIYColor);
        MonoToScript.GetInstance().RegisterFunction("ColorDIYPanel.OnReduceBrightness", OnReduceBrightness);
        MonoToScript.GetInstance().RegisterFunction("ColorDIYPanel.OnAddBrightness", OnAddBrightness);
        MonoToScript.GetInstance().RegisterFunction("ColorDIYPanel.OnReduceAlpha", OnReduceAlpha);
        MonoToScript.GetInstance().RegisterFunction("ColorDIYPanel.OnAddAlpha", OnAddAlpha);
    }
    /// <summary>
    /// 移除消息
    /// </summary>
    private void RemoveEvent()
    {
        // Called only from Destroy, this mirrors AddEvent name for name so no callback reaches the
        // panel after its UI data is deleted.
        EventMgr.Instance.UnRegisterEvent(EEventType.UpdatePlayerAspect, OnPlayerAspectLoadOK);
        MonoToScript.GetInstance().UnregisterFunction("ColorDIYPanel.OnSelectAvtItem");
        MonoToScript.GetInstance().UnregisterFunction("ColorDIYPanel.SelectColor");
        MonoToScript.GetInstance().UnregisterFunction("ColorDIYPanel.OnClickColorAreaTab");
        MonoToScript.GetInstance().UnregisterFunction("ColorDIYPanel.ShowColorDetailPanel");
        MonoToScript.GetInstance().UnregisterFunction("ColorDIYPanel.CloseColorDetailPanel");
        MonoToScript.GetInstance().UnregisterFunction("ColorDIYPanel.ShowColorBallInfo");
        MonoToScript.GetInstance().UnregisterFunction("ColorDIYPanel.CloseColorBallInfo");
        MonoToScript.GetInstance().UnregisterFunction("ColorDIYPanel.OnStartDIYColor");
        MonoToScript.GetInstance().UnregisterFunction("ColorDIYPanel.OnReduceBrightness");
        MonoToScript.GetInstance().UnregisterFunction("ColorDIYPanel.OnAddBrightness");
        MonoToScript.GetInstance().UnregisterFunction("ColorDIYPanel.OnReduceAlpha");
        MonoToScript.GetInstance().UnregisterFunction("ColorDIYPanel.OnAddAlpha");
    }
    /// <summary>
    /// 玩家外形加载成功
    /// </summary>
    /// <param name="param"></param>
    private void OnPlayerAspectLoadOK(object param)
    {
        // Aspect reloads that arrive while the panel is hidden are ignored entirely, so nothing
        // here runs against the list that Show(false) emptied.
        if (!m_visible)
        {
            return;
        }
        // A null try-on object means SetDancePlayer was never called, and the list refresh below
        // needs it.
        if (m_avtTryOn == null || m_diyAvtItemList == null || m_isSavingColorData)
        {
            return;
        }
        // This hides the waiting indicator that SetSelectAvtItem shows for items whose area count
        // was still 0 when they were selected.
        SetAvtCtrlLoadingVisible(false);
        if (m_selectAvtItem != null)
        {
            // An area count of 0 means the model was not loaded when the item was selected, so the
            // dance player is asked again now that the aspect has arrived.
            if (m_selectAvtItem.editDiyData != null && m_selectAvtItem.editDiyData.colorAreaCount == 0)
            {
                m_dancePlayer.GetColorAreaCount(m_selectAvtItem.avtData.AvatarBase.nId, m_selectAvtItem.editDiyData);
            }
            // The edit data is rebuilt from the item's saved avtData, so any unsaved edits on the
            // selected item are replaced by the server state and the tab type it implies.
            m_selectAvtItem.editDiyData = GetEditDiyData(m_selectAvtItem.avtData);
            SetAreaTabEnableState(m_selectAvtItem);
            UpdateDIYColorAvt();
            //195的设计师颜色设置，就需要根据设计师的颜色设置染色页面的源颜色
            SetColorBallCostSourceColor();
        }
        // Each part index from 0 to num - 1 is cast to EAvatarParts and asked for the worn item on
        // that part; parts with nothing worn are skipped.
        int num = 52; //装备部分数量
        for (int j = 0; j < num; j++)
        {
            var itemData = m_avtTryOn.GetWardrobePlayerEquipByPart((EAvatarParts)j);
            if (itemData == null)
            {
                continue;
            }
            // Every list entry whose avtData ID matches the worn item is repainted from its own
            // edit data, not only the first match.
            for (int i = 0, imax = m_diyAvtItemList.Count; i < imax; ++i)
            {
                var item = m_diyAvtItemList[i];
                if (item.avtData != null && item.avtData.ID == itemData.ID)
                {
                    UpdateByEditData(item); //自动更新外部编辑外观
                }
            }
        }
    }
    /// <summary>
    /// 点击头像选择染色物品回调
    /// </summary>
    /// <param name="MonoParam">穿戴物品索引</param>
    private void OnSelectAvtItem(MonoToScriptBase MonoParam)
    {
        // The waiting indicator is hidden before the index is checked, so even an out-of-range
        // click clears it.
        SetAvtCtrlLoadingVisible(false);
        // The index comes from the click's first program parameter, defaulting to 0, and must be a
        // position in m_diyAvtItemList; InitAvtBag assigns item indexes in that same order.
        int itemIndex = MonoParam.GetProgramParam1Int(0);
        if (itemIndex < 0 || itemIndex >= m_diyAvtItemList.Count)
        {
            return;
        }
        SetSelectAvtItem(m_diyAvtItemList[itemIndex]);
    }
    /// <summary>
    /// 设置选中穿戴物品
    /// </summary>
    /// <param name="avtItem">穿戴物品</param>
    private void SetSelectAvtItem(ColorDIYAvtItem avtItem)
    {
        // Reselecting the item whose itemIndex is already selected returns at once, keeping its
        // dye selection, costs and edits.
        if (avtItem == null)
        {
            return;
        }
        if (m_selectAvtItem != null && avtItem != null && m_selectAvtItem.itemIndex == avtItem.itemIndex)
        {
            return;
        }
        if (m_selectAvtItem != null)
        {
            m_selectAvtItem.Selected = false;
        }
        // The dye-box highlight and every area's ball cost are cleared before the new item takes
        // over, so costs from the previous item never carry across.
        ResetColorBox();
        avtItem.Selected = true;
        m_selectAvtItem = avtItem;
        // The pattern label switches to the new item's DIYItem and DIYItemCount, and this updates
        // m_isPropEnough, which CanColorDIY reads.
        SetSelectedColorPatternCostShow();
        if (m_selectAvtItem.avtData != null && m_selectAvtItem.avtData.AvatarBase != null)
        {
            m_uiData.mainMoneyCost_Label_Text = m_selectAvtItem.avtData.AvatarBase.DIYGoldCost.ToString();
            // times and moneyCost come from the item's DIYLevel and DIYGoldCost; when AvatarBase
            // is null both keep the previous item's values.
            m_colorBallCost.times = m_selectAvtItem.avtData.AvatarBase.DIYLevel;
            m_colorBallCost.moneyCost = m_selectAvtItem.avtData.AvatarBase.DIYGoldCost;
        }
        // Source colours are zeroed here; SetColorBallCostSourceColor fills them from saved data
        // once OnPlayerAspectLoadOK runs for this item.
        m_colorBallCost.sourceColor1 = 0;
        m_colorBallCost.sourceColor2 = 0;
        m_colorBallCost.ResetAllAreaData();
        SetColorBallCostShow();
        // With no known area count, the waiting indicator stays up until OnPlayerAspectLoadOK
        // hides it.
        if (m_selectAvtItem.editDiyData != null && m_selectAvtItem.editDiyData.colorAreaCount == 0)
        {
            SetAvtCtrlLoadingVisible(true);
        }
        if (m_avtTryOn != null)
        {
            // The try-on object dresses the preview model in the newly selected item.
            m_avtTryOn.TryOnAvtInstance(m_selectAvtItem.avtData);
        }
    }
    /// <summary>
    /// //195的设计师颜色设置，就需要根据设计师的颜色设置染色页面的源颜色
    /// </summary>
    private void SetColorBallCostSourceColor()
    {
        if (m_selectAvtItem == null)
        {
            return;
        }
        if (m_selectAvtItem.editDiyData == null || m_selectAvtItem.avtData == null)
        {
            return;
        }
        ColorDIYManager colorManager = ColorDIYManager.GetInstance();
        // Source colours come from the item's saved server data (avtData.colorDiyData), not from
        // the edits. Area 1 needs at least one area and area 2 at least two; a missing area keeps
        // whatever source value was already set.
        int aCount = m_selectAvtItem.editDiyData.colorAreaCount;
        if (aCount > 0)
        {
            //源1的颜色设置
            var area1 = colorManager.GetAvtItemAreaDataById(m_selectAvtItem.avtData.colorDiyData, 1);
            if (area1 != null)
            {
                m_colorBallCost.sourceColor1 = area1.ColorId;
            }
        }
        if (aCount > 1)
        {
            //源2的颜色设置
            var area2 = colorManager.GetAvtItemAreaDataById(m_selectAvtItem.avtData.colorDiyData, 2);
            if (area2 != null)
            {
                m_colorBallCost.sourceColor2 = area2.ColorId;
            }
        }
    }

    /// <summary>
    /// 点击颜色回调
    /// </summary>
    /// <param name="MonoParam">穿戴物品索引,染色物品</param>
    private void SelectColor(MonoToScriptBase MonoParam)
    {
        // A dye click is ignored until an item with edit data is selected.
        if (m_selectAvtItem == null || m_selectAvtItem.editDiyData == null)
        {
            return;
        }
        // The parameter is a position in m_colorItemList, which matches the index each
        // ColorBoxItem was given in InitColorBox.
        int itemIndex = MonoParam.GetProgramParam1Int(0);
        if (itemIndex < 0 || itemIndex >= m_colorItemList.Count)
        {
            return;
        }
        ColorBoxItem item = m_colorItemList[itemIndex];
        m_selectColorItem = item;
        ColorDIYData editData = m_selectAvtItem.editDiyData;
        ColorAreaData allAreaData = editData.GetAreaDataByType(ColorDIYAreaType.All);
        ColorAreaData area1Data = editData.GetAreaDataByType(ColorDIYAreaType.Area1);
        ColorAreaData area2Data = editData.GetAreaDataByType(ColorDIYAreaType.Area2);
        switch (editData.colorAreaType)
        {
            // On the All tab the dye goes to the all-area and to area 1, and to area 2 only when
            // the item has two areas. Both areas also take the all-area's alpha and brightness, so
            // switching to a split tab afterwards shows the same values.
            case ColorDIYAreaType.All:
                allAreaData.colorId = item.colorDiyConf.ID;
                allAreaData.colorData.Set(item.colorData.r, item.colorData.g, item.colorData.b, item.colorData.a);
                area1Data.colorId = item.colorDiyConf.ID;
                area1Data.colorData.Set(item.colorData.r, item.colorData.g, item.colorData.b, item.colorData.a);
                area1Data.alpha = allAreaData.alpha;
                area1Data.brightness = allAreaData.brightness;
                if (editData.colorAreaCount == 2)
                {
                    area2Data.colorId = item.colorDiyConf.ID;
                    area2Data.colorData.Set(item.colorData.r, item.colorData.g, item.colorData.b, item.colorData.a);
                    area2Data.alpha = allAreaData.alpha;
                    area2Data.brightness = allAreaData.brightness;
                }
                break;
            // Only area 1's dye changes; its alpha and brightness stay as they were.
            case ColorDIYAreaType.Area1:
                area1Data.colorId = item.colorDiyConf.ID;
                area1Data.colorData.Set(item.colorData.r, item.colorData.g, item.colorData.b, item.colorData.a);
                break;
            case ColorDIYAreaType.Area2:
                // Clearing the all-area first makes the All-tab paths that test
                // allAreaData.colorId (cost in SetCurSelectEquipColorBallCost, saving in
                // GetSaveColorDiyAreaData) fall back to the per-area values.
                allAreaData.Reset();
                area2Data.colorId = item.colorDiyConf.ID;
                area2Data.colorData.Set(item.colorData.r, item.colorData.g, item.colorData.b, item.colorData.a);
                break;
        }
        // The order is: recompute ball costs from the new colour ids, move the sliders to the
        // current area's values, then repaint the preview.
        SetCurSelectEquipColorBallCost();
        UpdateUI(m_selectAvtItem);
        UpdateDIYColorAvt();
    }
    /// <summary>
    /// 更新染色面板
    /// </summary>
    /// <param name="diyAvtitem">染色物品</param>
    private void UpdateUI(ColorDIYAvtItem diyAvtitem)
    {
        // Nothing happens unless the item has a current area entry to read.
        if ((diyAvtitem == null) || (diyAvtitem.editDiyData == null) || (diyAvtitem.editDiyData.curColorAreaData == null))
        {
            return;
        }
        // An area whose alpha and brightness are both exactly 0 counts as never set and gets the
        // 0.5 defaults written into the data. An area with alpha 0 and brightness 0.3 keeps its
        // values.
        if (diyAvtitem.editDiyData.curColorAreaData.alpha == 0 && diyAvtitem.editDiyData.curColorAreaData.brightness == 0)
        {
            diyAvtitem.editDiyData.curColorAreaData.alpha = Default_Alpha;
            diyAvtitem.editDiyData.curColorAreaData.brightness = Default_Brightness;
        }
        SetBrightness(diyAvtitem.editDiyData.curColorAreaData.brightness);
        SetAlpha(diyAvtitem.editDiyData.curColorAreaData.alpha);
    }
    /// <summary>
    /// 更具染色数据设置染色物品分区标签按钮可用状态
    /// </summary>
    /// <param name="avtitem">染色物品</param>
    private void SetAreaTabEnableState(ColorDIYAvtItem avtitem)
    {
        // Without the area tab control there is nothing to configure.
        if (m_uiData.colorArea_UITabCtrl == null)
        {
            return;
        }
        int colorAreaCount = 0;
        ColorDIYAreaType areaType = ColorDIYAreaType.All;
        if (avtitem != null)
        {
            colorAreaCount = avtitem.editDiyData.colorAreaCount;
            areaType = avtitem.editDiyData.colorAreaType;
        }
        // The area count decides the tab setup: 0 calls DisableAll(true), 1 calls DisableByObject
        // on each of the three tabs (the last with true), and 2 calls DisableAll(false). Any other
        // count leaves the tabs as they were.
        switch (colorAreaCount)
        {
            case 0://染色物品没有分区,最小染色分区必须为1,1为全部1区
                m_uiData.colorArea_UITabCtrl.DisableAll(true);
                break;
            case 1:
                m_uiData.colorArea_UITabCtrl.DisableByObject(m_uiData.allAreaTab_GO);
                m_uiData.colorArea_UITabCtrl.DisableByObject(m_uiData.area1Tab_GO);
                m_uiData.colorArea_UITabCtrl.DisableByObject(m_uiData.area2Tab_GO,true);
                break;
            case 2:
                m_uiData.colorArea_UITabCtrl.DisableAll(false);
                break;
        }
        // With zero areas no tab is clicked, so no area selection is applied.
        if (colorAreaCount == 0)
        {
            return;
        }
        // The tab matching the item's current colorAreaType is clicked. The Area2 tab is clicked
        // only when the item really has two areas.
        switch (areaType)
        {
            case ColorDIYAreaType.All:
                if (colorAreaCount != 0)
                {
                    m_uiData.colorArea_UITabCtrl.PerformClickByObject(m_uiData.allAreaTab_GO);
                }
                break;
            case ColorDIYAreaType.Area1:
                if (colorAreaCount != 0)
                {
                    m_uiData.colorArea_UITabCtrl.PerformClickByObject(m_uiData.area1Tab_GO);
                }
                break;
            case ColorDIYAreaType.Area2:
                if (colorAreaCount == 2)
                {
                    m_uiData.colorArea_UITabCtrl.PerformClickByObject(m_uiData.area2Tab_GO);
                }
                break;
        }
    }
    /// <summary>
    /// 更新染色物品穿戴外形
    /// </summary>
    private void UpdateDIYColorAvt()
    {
        // This repaints only the selected item; OnPlayerAspectLoadOK calls UpdateByEditData
        // directly to repaint other worn items.
        if (m_selectAvtItem != null)
        {
            UpdateByEditData(m_selectAvtItem);
        }
    }
    /// <summary>
    /// 更新染色物品穿戴外形
    /// </summary>
    /// <param name="diyAvtItem">染色物品</param>
    private void UpdateByEditData(ColorDIYAvtItem diyAvtItem)
    {
        // Each dyeable item has two paint slots on the dance player, 0 and 1. Each call passes
        // colour, alpha and brightness for one slot.
        if (m_dancePlayer == null)
        {
            return;
        }
        if (diyAvtItem == null || diyAvtItem.avtData == null || diyAvtItem.editDiyData == null)
        {
            return;
        }
        int nId = diyAvtItem.avtData.AvatarBase.nId;
        ColorDIYAreaType areaType = diyAvtItem.editDiyData.colorAreaType;
        switch (areaType)
        {
            // Both split tabs paint each slot from its own area data.
            case ColorDIYAreaType.Area1:
            case ColorDIYAreaType.Area2:
                UpdateTwoDifferentColorArea(diyAvtItem, nId);
                break;
            case ColorDIYAreaType.All:
                {
                    // Area1Data here holds the All-area entry, not area 1.
                    ColorAreaData Area1Data = diyAvtItem.editDiyData.GetAreaDataByType(ColorDIYAreaType.All);
                    // When the current area carries a dye, both slots get the all-area colour with
                    // the current area's alpha and brightness.
                    if (diyAvtItem.editDiyData.curColorAreaData.colorId != 0)
                    {
                        float Alpha = diyAvtItem.editDiyData.curColorAreaData.alpha;
                        float Brightness = diyAvtItem.editDiyData.curColorAreaData.brightness;
                        m_dancePlayer.SetEquipColor(nId, 0, Area1Data.colorData, Alpha, Brightness);
                        m_dancePlayer.SetEquipColor(nId, 1, Area1Data.colorData, Alpha, Brightness);
                    }
                    else if (TwoColorAreaDifferent())
                    {
                        // With no whole-item dye but areas that differ, each slot is painted from
                        // its own area. Otherwise both slots get 0 alpha and 0 brightness, the
                        // same call used for an undyed area below.
                        UpdateTwoDifferentColorArea(diyAvtItem, nId);
                    }
                    else
                    {
                        m_dancePlayer.SetEquipColor(nId, 0, Area1Data.colorData, 0, 0);
                        m_dancePlayer.SetEquipColor(nId, 1, Area1Data.colorData, 0, 0);
                    }
                    break;
                }
        }
    }
    /// <summary>
    /// 更新两个不同分区的染色
    /// </summary>
    /// <param name="diyAvtItem">染色物品</param>
    /// <param name="nId">染色物品nid</param>
    private void UpdateTwoDifferentColorArea(ColorDIYAvtItem diyAvtItem, int nId)
    {
        // A colorId of 0 means the area has no dye; that slot is still sent its colour vector, but
        // with alpha and brightness 0.
        if (diyAvtItem == null)
        {
            return;
        }
        ColorAreaData Area1Data = diyAvtItem.editDiyData.GetAreaDataByType(ColorDIYAreaType.Area1);
        ColorAreaData Area2Data = diyAvtItem.editDiyData.GetAreaDataByType(ColorDIYAreaType.Area2);
        if (Area1Data.colorId != 0)
        {
            m_dancePlayer.SetEquipColor(nId, 0, Area1Data.colorData, Area1Data.alpha, Area1Data.brightness);
        }
        else
        {
            m_dancePlayer.SetEquipColor(nId, 0, Area1Data.colorData, 0, 0);
        }
        if (Area2Data.colorId != 0)
        {
            m_dancePlayer.SetEquipColor(nId, 1, Area2Data.colorData, Area2Data.alpha, Area2Data.brightness);
        }
        else
        {
            m_dancePlayer.SetEquipColor(nId, 1, Area2Data.colorData, 0, 0);
        }
    }

    /// <summary>
    /// 显示染色详细面板
    /// </summary>
    /// <param name="MonoParam">MonoToScriptBase对象</param>
    private void ShowColorDetailPanel(MonoToScriptBase MonoParam)
    {
        if (m_colorBallCost == null)
        {
            return;
        }
        // The panel proceeds only when NoSelectColor() returns false. Otherwise a tip appears for
        // 2 seconds and nothing opens.
        if (!(m_colorBallCost.NoSelectColor() == false))
        {
            MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.COLOR_DIY_NO_SELECT_COLOR, 2f);
            return;
        }
        // CanColorDIY checks the cached ball counts and m_isPropEnough; gold is checked later, in
        // OnStartDIYColor.
        if (!CanColorDIY())
        {
            MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.COLOR_DIY_NO_BALL, 2f);
            return;
        }
        // The detail panel receives the live cost object, not a copy, along with the selected
        // item's base data.
        if (m_detailPanel != null && m_selectAvtItem != null && m_selectAvtItem.avtData != null)
        {
            m_detailPanel.Show(m_colorBallCost, m_selectAvtItem.avtData.AvatarBase);
        }
    }
    /// <summary>
    /// 关闭染色详细面板
    /// </summary>
    /// <param name="MonoParam">MonoToScriptBase对象</param>
    public void CloseColorDetailPanel(MonoToScriptBase MonoParam)
    {
        if (m_detailPanel != null)
        {
            m_detailPanel.Close();
        }
    }
    /// <summary>
    /// This map is static, built once on first use and shared by every panel instance. It turns a
    /// button's Param1 name into a case index for the switch below.
    /// </summary>
    private static Dictionary<string, int> boxBallDic;
    /// <summary>
    /// 展示彩球信息
    /// </summary>
    /// <param name="MonoParam">参数</param>
    private void ShowColorBallInfo(MonoToScriptBase MonoParam)
    {
        if (m_colorBallInfoTips == null)
        {
            return;
        }
        // Ball item ids come from AvatarDIYCfg, so without that config no tip can be built.
        NewBaseCfg newBaseCfg = DataLoader.GetInstance().GetNewBaseCfg();
        if (newBaseCfg == null || newBaseCfg.AvatarDIYCfg == null)
        {
            return;
        }
        // itemID stays 0 when Param1 is null, is not a known name, or is "pattern" with no item
        // selected; the lookup below then uses id 0, and a null result shows nothing.
        int itemID = 0;
        string param1 = MonoParam.Param1;
        if (param1 != null)
        {
            if (boxBallDic == null)
            {
                boxBallDic = new Dictionary<string, int>(4);
                boxBallDic.Add("red", 0);
                boxBallDic.Add("green", 1);
                boxBallDic.Add("blue", 2);
                boxBallDic.Add("pattern", 3);
            }
            int num;
            if (boxBallDic.TryGetValue(param1, out num))
            {
                switch (num)
                {
                    case 0:
                        itemID = newBaseCfg.AvatarDIYCfg.RedBallID;
                        break;
                    case 1:
                        itemID = newBaseCfg.AvatarDIYCfg.GreenBallID;
                        break;
                    case 2:
                        itemID = newBaseCfg.AvatarDIYCfg.BlueBallID;
                        break;
                    case 3:
                        {
                            // The pattern entry uses the selected item's DIYItem, the same id
                            // SetSelectedColorPatternCostShow counts in the bag.
                            if (m_selectAvtItem != null)
                            {
                                BaseAvatar avatarbase = m_selectAvtItem.avtData.AvatarBase;
                                itemID = avatarbase.DIYItem;
                            }
                            break;
                        }
                }
            }
        }
        BaseItem baseItem = DataLoader.GetInstance().GetBaseItem(itemID);
        if (baseItem == null)
        {
            return;
        }
        m_colorBallInfoTips.Show(baseItem, true);
    }
    /// <summary>
    /// 关闭染色彩球信息按钮
    /// </summary>
    /// <param name="MonoParam">参数</param>
    private void CloseColorBallInfo(MonoToScriptBase MonoParam)
    {
        // Passing null with false hides the tip.
        if (m_colorBallInfoTips != null)
        {
            m_colorBallInfoTips.Show(null, false);
        }
    }
    /// <summary>
    /// 开始染色回调
    /// </summary>
    /// <param name="MonoParam">不确定参数</param>
    private void OnStartDIYColor(MonoToScriptBase MonoParam)
    {
        if (m_colorBallCost == null)
        {
            return;
        }
        // Gold equal to the cost is enough: with 100 gold and a moneyCost of 100 the request goes
        // ahead. moneyCost is the value SetSelectAvtItem copied from DIYGoldCost.
        if (!(Bag.Instance.Gold >= m_colorBallCost.moneyCost))
        {
            MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.POINT_RECHARGE, 2f);
        }
        else
        {
            //195的设计师颜色设置，需要判断选择的颜色与原来的颜色相差多少，相差询问玩家是否保存，不想保存过滤颜色
            m_saveNewDiyArea = GetSaveColorDiyAreaData();
            // GetSaveColorDiyAreaData always creates its list, so an empty list here means no area
            // differs from the saved data; a tip appears and nothing is sent.
            if (m_saveNewDiyArea.DiyAreas != null && m_saveNewDiyArea.DiyAreas.Count == 0)
            {
                MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.Color_DIY_Color_Same_Tips, 2f);
            }
            else
            {
                // Items with BindState 0 need a confirmation first, and BindingItemConfirm sends
                // only when it is accepted. Any other BindState sends at once.
                if (m_selectAvtItem != null && m_selectAvtItem.avtData != null && m_selectAvtItem.avtData.BindState == 0)
                {
                    string txt = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxtString(MESSAGE_ID.Synth_Evo_Binding_Tips);
                    MessageBox.Instance.CreateMsgBox(txt, BindingItemConfirm, null);
                }
                else
                {
                    SendColorDiyReq();
                }
            }
        }
    }
    //绑定提示回调
    private void BindingItemConfirm(bool bOK, object param)
    {
        // A declined confirmation drops the request; m_saveNewDiyArea stays set until Show(false)
        // or a later OnStartDIYColor replaces it.
        if (bOK)
        {
            SendColorDiyReq();
        }
    }
    //发送染色请求
    private void SendColorDiyReq()
    {
        // m_saveNewDiyArea must already hold the diff built in OnStartDIYColor; this method does
        // not rebuild it.
        if (m_selectAvtItem == null || m_selectAvtItem.avtData == null || m_saveNewDiyArea == null)
        {
            return;
        }
        if (m_detailPanel == null)
        {
            return;
        }
        // An empty diff sends nothing and leaves m_isSavingColorData false.
        if (m_saveNewDiyArea.DiyAreas != null && m_saveNewDiyArea.DiyAreas.Count > 0)
        {
            // This flag stays set until OnSaveColorDiyDataOK clears it or the panel is hidden. While it is set,
            // OnPlayerAspectLoadOK ignores aspect reloads, so the edit data is not rebuilt
            // mid-save.
            m_isSavingColorData = true;
            ColorDIYManager.GetInstance().Send_CSDiyAvatarMsg(m_selectAvtItem.avtData.ID, m_saveNewDiyArea);
        }
    }

    /// <summary>
    /// 点击染料分区按钮回调
    /// </summary>
    /// <param name="MonoParam">参数</param>
    private void OnClickColorAreaTab(MonoToScriptBase MonoParam)
    {
        // The tab's first UI parameter is cast straight to ColorDIYAreaType, so the values set on
        // the tab objects must match the enum.
        int areaType = MonoParam.GetUIParam1Int(0);
        SetAreaTabSelectState((ColorDIYAreaType)areaType);
    }
    /// <summary>
    /// 设置染色分区标签选中状态
    /// </summary>
    /// <param name="areaType">分区类型</param>
    private void SetAreaTabSelectState(ColorDIYAreaType areaType)
    {
        // Without a selected item or its edit data a tab click changes nothing.
        if (m_selectAvtItem == null)
        {
            return;
        }
        if (m_selectAvtItem.editDiyData == null)
        {
            return;
        }
        ColorDIYData editData = m_selectAvtItem.editDiyData;
        ColorAreaData allAreaData = editData.GetAreaDataByType(ColorDIYAreaType.All);
        ColorAreaData Area1Data = editData.GetAreaDataByType(ColorDIYAreaType.Area1);
        ColorAreaData Area2Data = editData.GetAreaDataByType(ColorDIYAreaType.Area2);
        // colorAreaType changes before anything else, so UpdateUI and later slider moves act on
        // the new tab.
        editData.colorAreaType = areaType;
        int colorId = 0;
        switch (areaType)
        {
            case ColorDIYAreaType.All:
                // On the All tab of a two-area item whose areas differ, colorId stays 0, so no
                // single dye box is highlighted.
                if (editData.colorAreaCount > 1)
                {
                    if (TwoColorAreaDifferent())
                    {
                        break;
                    }
                    colorId = allAreaData.colorId;
                }
                else
                {
                    colorId = allAreaData.colorId;
                }
                break;
            case ColorDIYAreaType.Area1:
                colorId = Area1Data.colorId;
                break;
            case ColorDIYAreaType.Area2:
                colorId = Area2Data.colorId;
                break;
        }
        // The dye box is highlighted first, then the sliders move to the area's stored values.
        SetColorBoxItemSelectedState(colorId);
        UpdateUI(m_selectAvtItem);
    }
    /// <summary>
    /// 判断染色物品的两个分区染色是否相同
    /// </summary>
    /// <returns>是否相同</returns>
    private bool TwoColorAreaDifferent()
    {
        // The result is true only for items with more than one area whose two areas differ in
        // colorId, or in alpha or brightness by more than 0.01. For example, alphas of 0.50 and
        // 0.505 count as equal, while 0.50 and 0.52 differ. With no selection the result is false.
        if (m_selectAvtItem == null)
        {
            return false;
        }
        ColorDIYData editData = m_selectAvtItem.editDiyData;
        if (editData.colorAreaCount > 1)
        {
            ColorAreaData allDiyColorAreaData = editData.GetAreaDataByType(ColorDIYAreaType.All);
            ColorAreaData Area1Color = editData.GetAreaDataByType(ColorDIYAreaType.Area1);
            ColorAreaData Area2Color = editData.GetAreaDataByType(ColorDIYAreaType.Area2);
            if (Area1Color.colorId != Area2Color.colorId || Mathf.Abs(Area1Color.alpha - Area2Color.alpha) > 0.01f)
            {
                return true;
            }
            if (Mathf.Abs(Area1Color.brightness - Area2Color.brightness) > 0.01f)
            {
                return true;
            }
        }
        return false;
    }
    /// <summary>
    /// 设置染色物品面板各物品选中状态(同时将面板滚动到可视区域)
    /// </summary>
    /// <param name="colorId">颜色Id</param>
    private void SetColorBoxItemSelectedState(int colorId)
    {
        // Every dye box is deselected first; a colorId of 0 then leaves none highlighted.
        if (m_uiData.colorBox_UITabCtrl != null)
        {
            m_uiData.colorBox_UITabCtrl.Reset(true);
        }
        if (colorId == 0)
        {
            return;
        }
        for (int i = 0, imax = m_colorItemList.Count; i < imax; ++i)
        {
            var item = m_colorItemList[i];
            if (item != null)
            {
                // Each box whose config ID matches is clicked through the tab control, passing
                // false for both extra arguments.
                if (item.colorDiyConf.ID == colorId)
                {
                    m_uiData.colorBox_UITabCtrl.PerformClickByObject(item.GetUITabCtrlContent(), false, false);
                }
            }
        }
    }
    /// <summary>
    /// 点击亮度按钮-
    /// </summary>
    /// <param name="MonoParam">参数</param>
    private void OnReduceBrightness(MonoToScriptBase MonoParam)
    {
        if (m_uiData != null)
        {
            // The step is subtracted and clamped at 0: with a step of 0.1 and a slider at 0.05 the
            // new value is 0.
            float newValue = m_uiData.brightness_Slider_sliderValue - m_sliderStep;
            if (newValue < 0)
            {
                newValue = 0;
            }
            SetBrightness(newValue);
        }
    }
    /// <summary>
    /// 点击亮度按钮+
    /// </summary>
    /// <param name="MonoParam">参数</param>
    private void OnAddBrightness(MonoToScriptBase MonoParam)
    {
        if (m_uiData != null)
        {
            // The value is clamped at 1: 0.95 plus a step of 0.1 gives 1.05, which becomes 1.
            float newValue = m_uiData.brightness_Slider_sliderValue + m_sliderStep;
            if (newValue > 1)
            {
                newValue = 1;
            }
            SetBrightness(newValue);
        }
    }
    /// <summary>
    /// 点击透明度按钮-
    /// </summary>
    /// <param name="MonoParam">参数</param>
    private void OnReduceAlpha(MonoToScriptBase MonoParam)
    {
        if (m_uiData != null)
        {
            // The alpha slider uses the same step and clamps at 0.
            float newValue = m_uiData.percent_Slider_sliderValue - m_sliderStep;
            if (newValue < 0)
            {
                newValue = 0;
            }
            SetAlpha(newValue);
        }
    }
    /// <summary>
    /// 点击透明度按钮+
    /// </summary>
    /// <param name="MonoParam">参数</param>
    private void OnAddAlpha(MonoToScriptBase MonoParam)
    {
        if (m_uiData != null)
        {
            // The alpha slider is clamped at 1, the same way as brightness.
            float newValue = m_uiData.percent_Slider_sliderValue + m_sliderStep;
            if (newValue > 1)
            {
                newValue = 1;
            }
            SetAlpha(newValue);
        }
    }
    /// <summary>
    /// 初始化视图
    /// </summary>
    /// <param name="panelGO">面板节点</param>
    public void InitView(GameObject panelGO)
    {
        if (panelGO == null)
        {
            return;
        }
        // Events are registered before the config check below, so an early return still leaves
        // them registered until Destroy.
        AddEvent();
        // The step is one divided by the ini value brightregulate, floored at 1. A value of 10
        // gives a step of 0.1, while 0 or a negative value gives 1, so one click jumps the slider
        // to an end.
        m_sliderStep = 1 / (float)Mathf.Max(1, DataLoader.GetInstance().GetDefaultIniInt("AvatarDIY", "brightregulate", 1));
        NewBaseCfg baseCfg = DataLoader.GetInstance().GetNewBaseCfg();
        if (baseCfg == null || baseCfg.AvatarDIYCfg == null)
        {
            return;
        }
        GetBagColorBalls();
        if (m_uiData != null)
        {
            // Init binds the panel's widgets; the icon slots, labels and sliders read below come
            // from it.
            m_uiData.Init(panelGO);
        }
        if (m_uiData.redBallIcon != null)
        {
            // The three ball icons take sprite names from CostPatternSpriteNameParams at indexes
            // 3, 4 and 5, in red, green, blue order.
            m_uiData.redBallIcon.alpha = 1;
            m_redBallIcon = new BaseIconDisplay();
            m_redBallIcon.Init(m_uiData.redBallIcon);
            m_redBallIcon.SetIcon(m_uiData.CostPatternSpriteNameParams.GetStringParams(3));
        }
        if (m_uiData.greenBallIcon != null)
        {
            m_greenBallIcon = new BaseIconDisplay();
            m_greenBallIcon.Init(m_uiData.greenBallIcon);
            m_greenBallIcon.SetIcon(m_uiData.CostPatternSpriteNameParams.GetStringParams(4));
        }
        if (m_uiData.blueBallIcon != null)
        {
            m_blueBallIcon = new BaseIconDisplay();
            m_blueBallIcon.Init(m_uiData.blueBallIcon);
            m_blueBallIcon.SetIcon(m_uiData.CostPatternSpriteNameParams.GetStringParams(5));
        }
        if (m_uiData.patternIcon != null)
        {
            m_patternIcon = new BaseIconDisplay();
            m_patternIcon.Init(m_uiData.patternIcon);
            // The pattern label starts from PatternLowID with a requirement of 0, so it reads
            // owned/0 until an item is selected.
            SetColorPatternCostShow(baseCfg.AvatarDIYCfg.PatternLowID, 0);
        }

        m_uiData.noItemTips_ColorDiy_Active = false;
        m_uiData.colorBoxItem_GO_Active = false;
        m_uiData.avtItem_GO_Active = false;
        m_uiData.mainMoneyCost_Label_Text = string.Empty;
        // Both sliders report changes through ChangeBrightness_Alpha, which writes into the
        // selected item's edit data and repaints the preview.
        if (m_uiData.brightness_Slider != null)
        {
            m_uiData.brightness_Slider.onValueChange = OnBrightnessValueChange;
        }
        //colorBox界面
        {
            if (m_uiData.percent_Slider != null)
            {
                m_uiData.percent_Slider.onValueChange = OnAlphaValueChange;
            }
            if (m_uiData.colorArea_UITabCtrl != null)
            {
                m_uiData.colorArea_UITabCtrl.RefreshChild();
            }
            // Dye boxes are built once here and destroyed only in Destroy, while the avatar list
            // is rebuilt on every Show(true).
            InitColorBox();
        }
        GetBagColorBalls();
        m_colorBallInfoTips = new ColorBallInfoTips(m_uiData.colorBallInfoTips_GO);
        m_detailPanel.initView(m_uiData.colorDiyDetailPanel_GO, m_uiData);
        // The panel starts hidden; Show(false) also clears selection and save state.
        Show(false);
        // This panel is handed to ColorDIYManager through its uiPanel field.
        ColorDIYManager.GetInstance().uiPanel = this;
    }
    /// <summary>
    /// 初始化染料盒子
    /// </summary>
    private void InitColorBox()
    {
        // Boxes are created in the order the table dictionary enumerates its values.
        Dictionary<int, AvatarDIY> avatarDIYDic = DataLoader.GetInstance().mAvatarDIYMap.VAvatarDIY;
        foreach (AvatarDIY diyProto in avatarDIYDic.Values)
        {
            // Only entries with an ID of at most 500 become dye boxes.
            if (diyProto.ID <= 500)
            {
                ColorBoxItem item = new ColorBoxItem();
                item.InitUI(m_uiData.colorBoxItem_GO, m_uiData.colorBox_Grid.gameObject, true);
                // Each box's index equals its list position, which is what SelectColor's parameter
                // indexes into.
                item.SetItemIndex(m_colorItemList.Count);
                item.Update(diyProto);
                m_colorItemList.Add(item);
            }
        }
        // The grid is repositioned once all boxes exist, and then the tab control picks up the new
        // children.
        m_uiData.colorBox_Grid_Reposition();
        if (m_uiData.colorBox_UITabCtrl != null)
        {
            m_uiData.colorBox_UITabCtrl.RefreshChild();
        }
    }
    /// <summary>
    /// 初始化面板穿戴物品列表
    /// </summary>
    private void InitAvtBag()
    {
        //身上穿戴的物品
        AvatarItem[] equipArray = Bag.Instance.EquipsAvatar;
        // Worn items come first, then bag items, and indexes run on without a gap, so an item's
        // index is always its list position.
        for (int i = 0, imax = equipArray.Length; i < imax; ++i)
        {
            AvatarItem avtItem = equipArray[i];
            if (avtItem == null || avtItem.AvatarBase == null)
            {
                continue;
            }
            BaseAvatar avtBase = avtItem.AvatarBase;
            if (avtBase.DIYStatus == 0)  //不可染色的穿戴物品
            {
                continue;
            }
            ColorDIYAvtItem diyAvtItem = new ColorDIYAvtItem();
            diyAvtItem.InitUI(m_uiData.avtItem_GO, m_uiData.avtPanel_Grid.gameObject, true);
            diyAvtItem.SetItemIndex(m_diyAvtItemList.Count);
            // The edit data is built before Update, and is null when no dance player has been set.
            diyAvtItem.editDiyData = GetEditDiyData(avtItem);
            diyAvtItem.Update(avtItem);
            m_diyAvtItemList.Add(diyAvtItem);
        }
        //背包中的物品
        List<AvatarItem> avatarItemList = Bag.Instance.AvatarItemList;
        for (int i = 0, imax = avatarItemList.Count; i < imax; ++i)
        {
            AvatarItem avtItem = avatarItemList[i];
            if (avtItem == null || avtItem.AvatarBase == null)
            {
                continue;
            }
            BaseAvatar avtBase = avtItem.AvatarBase;
            // Unlike worn items, bag items are also skipped when Bag reports them overdue.
            if (Bag.Instance.CheckOverdue(avtItem) || avtBase.DIYStatus == 0)  //过期或不可染色的穿戴物品
            {
                continue;
            }
            ColorDIYAvtItem diyAvtItem = new ColorDIYAvtItem();
            diyAvtItem.InitUI(m_uiData.avtItem_GO, m_uiData.avtPanel_Grid.gameObject, true);
            diyAvtItem.SetItemIndex(m_diyAvtItemList.Count);
            diyAvtItem.editDiyData = GetEditDiyData(avtItem);
            diyAvtItem.Update(avtItem);
            m_diyAvtItemList.Add(diyAvtItem);
        }
        // After all entries are added, the grid is repositioned and the tab control refreshed.
        m_uiData.avtPanel_Grid_Reposition();
        if (m_uiData.avtPanel_UITabCtrl != null)
        {
            m_uiData.avtPanel_UITabCtrl.RefreshChild();
        }
        SetChangeColorBtnVisible(m_diyAvtItemList.Count > 0);  //控制道具不足提示显示状态
        if (m_diyAvtItemList.Count > 0)
        {
            if (m_uiData.avtPanel_UITabCtrl != null)
            {
                // The selection is reset first, then the first entry's tab content is clicked.
                m_uiData.avtPanel_UITabCtrl.Reset(true);
                GameObject itemObj = m_diyAvtItemList[0].GetUITabCtrlContent();    //默认选中第一个
                m_uiData.avtPanel_UITabCtrl.PerformClickByObject(itemObj);
            }
        }
        else
        {
            // With no dyeable items, the area tabs get the zero-area setup.
            SetAreaTabEnableState(null);
        }
    }
    /// <summary>
    /// 获得穿戴物品对应的编辑染色数据
    /// </summary>
    /// <param name="avtItem">穿戴物品</param>
    /// <returns>染色数据</returns>
    private ColorDIYData GetEditDiyData(AvatarItem avtItem)
    {
        // A null result here leaves the caller's editDiyData null, and most edit paths then return
        // early.
        if (m_dancePlayer == null)
        {
            return null;
        }
        if (avtItem == null)
        {
            return null;
        }
        ColorDIYManager colorManager = ColorDIYManager.GetInstance();
        BaseAvatar avtBase = avtItem.AvatarBase;
        ColorDIYData colorData = new ColorDIYData();
        // The area count comes from the loaded model through the dance player, not from saved
        // data.
        m_dancePlayer.GetColorAreaCount(avtBase.NId, colorData);
        if (avtItem.colorDiyData != null && avtItem.colorDiyData.DiyAreas != null)
        {
            // An item with an empty saved-area list keeps the fresh defaults.
            if (avtItem.colorDiyData.DiyAreas.Count <= 0)
            {
                return colorData;
            }
            AvatarDiyAreaItem Area1Data = colorManager.GetAvtItemAreaDataById(avtItem.colorDiyData, 1);
            AvatarDiyAreaItem Area2Data = colorManager.GetAvtItemAreaDataById(avtItem.colorDiyData, 2);
            ColorAreaData allColorAreaData = colorData.GetAreaDataByType(ColorDIYAreaType.All);
            ColorAreaData Area1ColorAreaData = colorData.GetAreaDataByType(ColorDIYAreaType.Area1);
            ColorAreaData Area2ColorAreaData = colorData.GetAreaDataByType(ColorDIYAreaType.Area2);
            // The All entry is always cleared here; areas 1 and 2 are filled from saved area ids 1
            // and 2, and are reset when absent.
            CopyToEditAreaData(null, allColorAreaData);
            CopyToEditAreaData(Area1Data, Area1ColorAreaData);
            CopyToEditAreaData(Area2Data, Area2ColorAreaData);
            // A two-area item opens on Area1 if saved area 1 exists, otherwise on Area2. A
            // single-area item opens on All, with saved area 1 also copied into the All entry. For
            // example, area 1 with colorId 9 and alpha 0.6 gives All colorId 9 and alpha 0.6.
            if (colorData.colorAreaCount > 1)
            {
                if (Area1Data != null)
                {
                    colorData.colorAreaType = ColorDIYAreaType.Area1;
                }
                else
                {
                    colorData.colorAreaType = ColorDIYAreaType.Area2;
                }
            }
            else
            {
                colorData.colorAreaType = ColorDIYAreaType.All;
                if (colorData.colorAreaCount > 0)
                {
                    CopyToEditAreaData(Area1Data, allColorAreaData);
                }
            }
        }
        // When the item has no saved data at all, colorAreaType is whatever a new ColorDIYData
        // starts with.
        return colorData;
    }
    /// <summary>
    /// The dye's colour as the dye boxes show it: the table's 0 to 255 components scaled to 0 to 1,
    /// opaque. An unknown id leaves colorData as it was.
    /// </summary>
    private void GetColorDataById(int colorId, ref Vector4 colorData)
    {
        AvatarDIY colorDiyConf = DataLoader.GetInstance().GetAvatarDIY(colorId);
        if (colorDiyConf == null)
        {
            return;
        }
        colorData.Set(colorDiyConf.RMeasure / 255.0f, colorDiyConf.GMeasure / 255.0f, colorDiyConf.BMeasure / 255.0f, 1.0f);
    }
    /// <summary>
    /// 从服务器端数据拷贝到客户端染色数据
    /// </summary>
    /// <param name="sourceAreaItemData">服务端染色数据</param>
    /// <param name="copyAreaData">客户端染色数据</param>
    private void CopyToEditAreaData(AvatarDiyAreaItem sourceAreaItemData, ColorAreaData copyAreaData)
    {
        // A null source clears the target. Otherwise the stored alpha (field Aplha), brightness
        // and colorId are copied.
        if (copyAreaData == null)
        {
            return;
        }
        if (sourceAreaItemData == null)
        {
            copyAreaData.Reset();
        }
        else
        {
            copyAreaData.alpha = sourceAreaItemData.Aplha;
            copyAreaData.brightness = sourceAreaItemData.Brightness;
            copyAreaData.colorId = sourceAreaItemData.ColorId;
            // The colour vector is looked up only for a positive colorId; with 0 the existing
            // vector is left untouched.
            if (copyAreaData.colorId > 0)
            {
                GetColorDataById(copyAreaData.colorId, ref copyAreaData.colorData);
            }
        }
    }
    /// <summary>
    /// 统计玩家身上的彩球数量
    /// </summary>
    private void GetBagColorBalls()
    {
        // Without AvatarDIYCfg the three cached counts keep their previous values.
        NewBaseCfg baseCfg = DataLoader.GetInstance().GetNewBaseCfg();
        if (baseCfg == null || baseCfg.AvatarDIYCfg == null)
        {
            return;
        }
        m_redBalls = Bag.Instance.GetItemCount(baseCfg.AvatarDIYCfg.RedBallID);
        m_greenBalls = Bag.Instance.GetItemCount(baseCfg.AvatarDIYCfg.GreenBallID);
        m_blueBalls = Bag.Instance.GetItemCount(baseCfg.AvatarDIYCfg.BlueBallID);
    }
    /// <summary>
    /// 设置染色花费文本提示状态
    /// </summary>
    /// <param name="rFull">红球足够显示是true，否则是false</param>
    /// <param name="gFull">绿球足够显示是true，否则是false</param>
    /// <param name="bFull">蓝球足够显示是true，否则是false</param>
    public void SetCostLabelStateColor(bool rFull, bool gFull, bool bFull)
    {
        if (m_uiData == null)
        {
            return;
        }
        if (m_uiData.redBallNum_Label != null)
        {
            // Each label's bottom gradient switches between the not-enough and enough colours.
            m_uiData.redBallNum_Label.gradientBottom = rFull == false ? m_noFullColor : m_fullColor;
        }
        if (m_uiData.greenBallNum_Label != null)
        {
            m_uiData.greenBallNum_Label.gradientBottom = gFull == false ? m_noFullColor : m_fullColor;
        }
        if (m_uiData.blueBallNum_Label != null)
        {
            m_uiData.blueBallNum_Label.gradientBottom = bFull == false ? m_noFullColor : m_fullColor;
        }
    }
    /// <summary>
    /// 设置染色花费提示
    /// </summary>
    /// <param name="rCost">红球花费提示</param>
    /// <param name="gCost">绿球花费提示</param>
    /// <param name="bCost">蓝球花费提示</param>
    private void SetColorBallCostLabel(string rCost, string gCost, string bCost)
    {
        m_uiData.redBallNum_Label_Text = rCost;
        m_uiData.greenBallNum_Label_Text = gCost;
        m_uiData.blueBallNum_Label_Text = bCost;
    }
    /// <summary>
    /// 设置当前选择染料后的颜色球的染色花费
    /// </summary>
    private void SetCurSelectEquipColorBallCost()
    {
        // Both split tabs push area 1's and area 2's own colour ids. The All tab pushes its dye to
        // both areas when it has one, and otherwise falls back to the per-area ids.
        if (m_selectAvtItem != null && m_selectAvtItem.editDiyData != null)
        {
            ColorAreaData area1Data = m_selectAvtItem.editDiyData.GetAreaDataByType(ColorDIYAreaType.Area1);
            ColorAreaData area2Data = m_selectAvtItem.editDiyData.GetAreaDataByType(ColorDIYAreaType.Area2);
            ColorAreaData allAreaData = m_selectAvtItem.editDiyData.GetAreaDataByType(ColorDIYAreaType.All);
            switch (m_selectAvtItem.editDiyData.colorAreaType)
            {
                case ColorDIYAreaType.Area1:
                case ColorDIYAreaType.Area2:
                    m_colorBallCost.SetArea1Color(area1Data.colorId);
                    m_colorBallCost.SetArea2Color(area2Data.colorId);
                    break;
                case ColorDIYAreaType.All:
                    if (allAreaData.colorId != 0)
                    {
                        m_colorBallCost.SetArea1Color(allAreaData.colorId);
                        m_colorBallCost.SetArea2Color(allAreaData.colorId);
                    }
                    else
                    {
                        m_colorBallCost.SetArea1Color(area1Data.colorId);
                        m_colorBallCost.SetArea2Color(area2Data.colorId);
                    }
                    break;
            }
        }
        // The labels are refreshed even when nothing is selected.
        SetColorBallCostShow();
    }
    /// <summary>
    /// 设置颜色球染色花费显示状态
    /// </summary>
    private void SetColorBallCostShow()
    {
        // Each label reads owned/needed. Owning 3 red balls with 5 needed shows 3/5 in the
        // not-enough colour; owning 5 with 5 needed counts as enough.
        int redCost = m_colorBallCost.GetRedBallCost();
        int greenCost = m_colorBallCost.GetGreenBallCost();
        int blueCost = m_colorBallCost.GetBlueBallCost();
        string rCost = m_redBalls + "/" + redCost;
        string gCost = m_greenBalls + "/" + greenCost;
        string bCost = m_blueBalls + "/" + blueCost;
        bool rFull = redCost <= m_redBalls;
        bool gFull = greenCost <= m_greenBalls;
        bool bFull = blueCost <= m_blueBalls;
        SetColorBallCostLabel(rCost, gCost, bCost);
        SetCostLabelStateColor(rFull, gFull, bFull);
    }
    /// <summary>
    /// 设置选中的染色物品染料消耗显示状态
    /// </summary>
    private void SetSelectedColorPatternCostShow()
    {
        // The pattern label is refreshed only when the selection has item data.
        if (m_selectAvtItem == null)
        {
            return;
        }
        if (m_selectAvtItem.avtData == null)
        {
            return;
        }
        BaseAvatar avatarBase = m_selectAvtItem.avtData.AvatarBase;
        SetColorPatternCostShow(avatarBase.DIYItem, avatarBase.DIYItemCount);
    }
    /// <summary>
    /// 设置染料消耗显示状态
    /// </summary>
    /// <param name="patternId">染料ID</param>
    /// <param name="patternNum">染料数量</param>
    private void SetColorPatternCostShow(int patternId, int patternNum)
    {
        // This also sets m_isPropEnough: owning 2 patterns with 3 needed shows 2/3 and blocks
        // CanColorDIY.
        int patternCount = Bag.Instance.GetItemCount(patternId);
        string iconPath = Item.GetItemIcon(patternId);
        m_patternIcon.SetIcon(iconPath);
        m_isPropEnough = patternNum <= patternCount;
        if (m_uiData.costPatternNum_Label != null)
        {
            m_uiData.costPatternNum_Label.gradientBottom = m_isPropEnough == false ? m_noFullColor : m_fullColor;
        }
        m_uiData.costPatternNum_Label_Text = patternCount + "/" + patternNum;
    }
    /// <summary>
    /// 判断是否足够进行染色
    /// </summary>
    /// <returns></returns>
    private bool CanColorDIY()
    {
        // Every ball colour must be affordable from the cached counts, and the last pattern check
        // must have passed.
        if (m_colorBallCost == null)
        {
            return false;
        }
        if (m_colorBallCost.GetRedBallCost() > m_redBalls)
        {
            return false;
        }
        if (m_colorBallCost.GetGreenBallCost() > m_greenBalls)
        {
            return false;
        }
        if (m_colorBallCost.GetBlueBallCost() > m_blueBalls)
        {
            return false;
        }
        if (m_isPropEnough == false)
        {
            return false;
        }
        return true;
    }
    /// <summary>
    /// 设置染料不足提示显示状态
    /// </summary>
    /// <param name="isShow">是否显示</param>
    private void SetChangeColorBtnVisible(bool isShow)
    {
        if (m_uiData == null)
        {
            return;
        }
        // The dye button and the no-item tip are always shown in opposite states.
        m_uiData.changeColorBtn_Active = isShow;
        m_uiData.noItemTips_ColorDiy_Active = !isShow;
    }
    /// <summary>
    /// 设置面板显示状态
    /// </summary>
    /// <param name="isShow">是否显示</param>
    public void Show(bool isShow)
    {
        // The visibility flag is set first, so aspect events received during the rebuild are not
        // ignored.
        m_visible = isShow;
        ActiveMainPanel = isShow;
        ActiveReturnBtn = isShow;

        if (isShow)
        {
            // The avatar list is rebuilt on every show. Ball counts are not re-read here, so the
            // labels use the counts from the last GetBagColorBalls.
            InitAvtBag();
            //reset
            ResetColorBox();
            SetColorBallCostShow();
        }
        else
        {
            // Hiding destroys the avatar list entries and drops the selection, any pending diff
            // and the saving flag.
            ClearAvtBag();
            m_isPropEnough = false;
            m_selectAvtItem = null;
            m_selectColorItem = null;
            m_saveNewDiyArea = null;
            m_isSavingColorData = false;
        }
    }
    /// <summary>
    /// 重置染色盒子
    /// </summary>
    private void ResetColorBox()
    {
        // This clears the dye-box highlight and every area's ball cost; the labels are not
        // refreshed until SetColorBallCostShow runs.
        if (m_uiData.colorBox_UITabCtrl != null)
        {
            m_uiData.colorBox_UITabCtrl.Reset(true);
        }
        m_colorBallCost.ResetAllAreaData();
    }
    /// <summary>
    /// 重置亮度和透明度的slider位置
    /// </summary>
    private void ResetBrightnessBar()
    {
        // Both sliders go back to 0.5; like SetBrightness, this does nothing while no item is
        // selected.
        SetBrightness(Default_Brightness);
        SetAlpha(Default_Alpha);
    }
    /// <summary>
    /// 亮度Slider事件回调
    /// </summary>
    /// <param name="value">亮度数值</param>
    private void OnBrightnessValueChange(float value)
    {
        // This is the brightness path into ChangeBrightness_Alpha.
        ChangeBrightness_Alpha(value, false);
    }
    /// <summary>
    /// 透明度Slider事件回调
    /// </summary>
    /// <param name="value">透明度数值</param>
    private void OnAlphaValueChange(float value)
    {
        // This is the alpha path into ChangeBrightness_Alpha.
        ChangeBrightness_Alpha(value, true);
    }
    /// <summary>
    /// 根据亮度盒透明度数值改变染色物品颜色数据
    /// </summary>
    /// <param name="value">亮度或透明度数值</param>
    /// <param name="isAlpha">是否是透明度</param>
    private void ChangeBrightness_Alpha(float value, bool isAlpha)
    {
        if (m_selectAvtItem == null)
        {
            return;
        }
        ColorDIYData editData = m_selectAvtItem.editDiyData;
        ColorAreaData allDiyColorAreaData = editData.GetAreaDataByType(ColorDIYAreaType.All);
        ColorAreaData Area1Color = editData.GetAreaDataByType(ColorDIYAreaType.Area1);
        ColorAreaData Area2Color = editData.GetAreaDataByType(ColorDIYAreaType.Area2);
        ColorDIYAreaType colorAreaType = editData.colorAreaType;
        //设置选中的染料分区为指定的颜色
        switch (colorAreaType)
        {
            // On the All tab the value is always stored on the all-area. It reaches area 1, and
            // area 2 when there are two areas, only if the all-area has a dye and the two areas do
            // not already differ. For example, with differing areas only the all-area value
            // changes.
            case ColorDIYAreaType.All:
                if (isAlpha)
                {
                    allDiyColorAreaData.alpha = value;
                }
                else
                {
                    allDiyColorAreaData.brightness = value;
                }
                if (allDiyColorAreaData.colorId != 0)
                {
                    if (!TwoColorAreaDifferent())
                    {
                        if (isAlpha)
                        {
                            Area1Color.alpha = value;
                            if (editData.colorAreaCount == 2)
                            {
                                Area2Color.alpha = value;
                            }
                        }
                        else
                        {
                            Area1Color.brightness = value;
                            if (editData.colorAreaCount == 2)
                            {
                                Area2Color.brightness = value;
                            }
                        }
                    }
                }
                break;
            case ColorDIYAreaType.Area1:
                if (isAlpha)
                {
                    Area1Color.alpha = value;
                }
                else
                {
                    Area1Color.brightness = value;
                }
                break;
            case ColorDIYAreaType.Area2:
                // As in SelectColor, editing on the Area2 tab clears the all-area entry before
                // storing the value.
                allDiyColorAreaData.Reset();
                if (isAlpha)
                {
                    Area2Color.alpha = value;
                }
                else
                {
                    Area2Color.brightness = value;
                }
                break;
        }
        //更新染色物品
        UpdateDIYColorAvt();
    }
    /// <summary>
    /// 清空染色物品面板
    /// </summary>
    private void ClearColorBox()
    {
        // Called only from Destroy, because dye boxes outlive individual shows.
        if (m_colorItemList == null)
        {
            return;
        }
        for (int i = 0, imax = m_colorItemList.Count; i < imax; ++i)
        {
            ColorBoxItem item = m_colorItemList[i];
            item.Destroy();
        }
        m_colorItemList.Clear();
    }
    /// <summary>
    /// 清空穿戴物品背包面板
    /// </summary>
    private void ClearAvtBag()
    {
        // Only the entries are destroyed here; Show clears m_selectAvtItem separately.
        if (m_diyAvtItemList == null)
        {
            return;
        }
        for (int i = 0, imax = m_diyAvtItemList.Count; i < imax; ++i)
        {
            ColorDIYAvtItem item = m_diyAvtItemList[i];
            item.Destroy();
        }
        m_diyAvtItemList.Clear();
    }
    /// <summary>
    /// 重置染色
    /// </summary>
    public void ResetDIYColor()
    {
        // Only the current tab's edits are rolled back to the item's saved server data; nothing is
        // sent to the server.
        if (m_selectAvtItem == null)
        {
            return;
        }
        ColorDIYManager colorManager = ColorDIYManager.GetInstance();
        ColorDIYData colorData = m_selectAvtItem.editDiyData;
        if (colorData == null)
        {
            return;
        }
        if (colorData.colorAreaCount <= 0)
        {
            return;
        }
        //重置编辑的染色数据
        AvatarDiyAreaItem Area1Data = null;
        AvatarDiyAreaItem Area2Data = null;
        // Saved areas are looked up only when the saved list is non-empty; otherwise both stay
        // null and the branches below clear.
        if (m_selectAvtItem.avtData.colorDiyData != null && m_selectAvtItem.avtData.colorDiyData.DiyAreas != null && m_selectAvtItem.avtData.colorDiyData.DiyAreas.Count > 0)
        {
            Area1Data = colorManager.GetAvtItemAreaDataById(m_selectAvtItem.avtData.colorDiyData, 1);
            Area2Data = colorManager.GetAvtItemAreaDataById(m_selectAvtItem.avtData.colorDiyData, 2);
        }
        ColorAreaData allColorAreaData = colorData.GetAreaDataByType(ColorDIYAreaType.All);
        ColorAreaData Area1ColorAreaData = colorData.GetAreaDataByType(ColorDIYAreaType.Area1);
        ColorAreaData Area2ColorAreaData = colorData.GetAreaDataByType(ColorDIYAreaType.Area2);
        ColorDIYAreaType areaType = m_selectAvtItem.editDiyData.colorAreaType;
        switch (areaType)
        {
            case ColorDIYAreaType.All:
                // With no saved data, all three entries are cleared. A two-area item, or one whose
                // areas differ, gets its areas restored separately with All cleared; a single-area
                // item copies saved area 1 into all three entries.
                if (m_selectAvtItem.avtData.colorDiyData == null)
                {
                    allColorAreaData.Reset();
                    Area1ColorAreaData.Reset();
                    Area2ColorAreaData.Reset();
                }
                else
                {
                    if (TwoColorAreaDifferent())
                    {
                        CopyToEditAreaData(null, allColorAreaData);
                        CopyToEditAreaData(Area1Data, Area1ColorAreaData);
                        CopyToEditAreaData(Area2Data, Area2ColorAreaData);
                    }
                    else if (m_selectAvtItem.editDiyData.colorAreaCount > 1)
                    {
                        CopyToEditAreaData(null, allColorAreaData);
                        CopyToEditAreaData(Area1Data, Area1ColorAreaData);
                        CopyToEditAreaData(Area2Data, Area2ColorAreaData);
                    }
                    else
                    {
                        CopyToEditAreaData(Area1Data, allColorAreaData);
                        CopyToEditAreaData(Area1Data, Area1ColorAreaData);
                        CopyToEditAreaData(Area1Data, Area2ColorAreaData);
                    }
                }
                break;
            case ColorDIYAreaType.Area1:
                if (Area1Data == null)
                {
                    Area1ColorAreaData.Reset();
                }
                else
                {
                    CopyToEditAreaData(Area1Data, Area1ColorAreaData);
                }
                // Resetting one area also resets that area's ball cost, before
                // SetCurSelectEquipColorBallCost recomputes the costs.
                m_colorBallCost.ResetArea1ColorBall();
                break;
            case ColorDIYAreaType.Area2:
                if (Area2Data == null)
                {
                    Area2ColorAreaData.Reset();
                }
                else
                {
                    CopyToEditAreaData(Area2Data, Area2ColorAreaData);
                }
                m_colorBallCost.ResetArea2ColorBall();
                break;
        }
        // After the restore, costs are recomputed, the preview repainted, and the tab reapplied,
        // which rehighlights the matching dye box and moves the sliders.
        SetCurSelectEquipColorBallCost();
        UpdateDIYColorAvt();
        SetAreaTabSelectState(m_selectAvtItem.editDiyData.colorAreaType);
    }
    /// <summary>
    /// 播放染色消耗道具动画
    /// </summary>
    public void PlaySaveColorDiyAnim()
    {
        // Finishing the animation leads to OnColorDiyAnimFinishedCall and then
        // OnSaveColorDiyDataOK.
        m_detailPanel.SetDyeingCostAnimation(true, OnColorDiyAnimFinishedCall);
    }
    /// <summary>
    /// 染色道具消耗道具动画结束回调
    /// </summary>
    /// <param name="Owner">动画Owner</param>
    private void OnColorDiyAnimFinishedCall(UIAnimation Owner)
    {
        // The completion entry is queued before the saved state is applied.
        LevUpMgr.Instance.AddItem(ELevKind.ChangeColorComplete, null);
        OnSaveColorDiyDataOK();
    }
    /// <summary>
    /// 染色坐标服务端染色物品数据保存成功
    /// </summary>
    private void OnSaveColorDiyDataOK()
    {
        // The item-side updates run only when a diff is pending. A BindState of 0 becomes 1,
        // matching the confirmation OnStartDIYColor asked for.
        if (m_selectAvtItem != null && m_selectAvtItem.avtData != null && m_saveNewDiyArea != null)
        {
            if (m_selectAvtItem.avtData.BindState == 0)
            {
                m_selectAvtItem.avtData.BindState = 1;
            }
            if (m_selectAvtItem.avtData.colorDiyData == null)
            {
                m_selectAvtItem.avtData.colorDiyData = new AvatarDiyArea();
                m_selectAvtItem.avtData.colorDiyData.DiyAreas = new List<AvatarDiyAreaItem>();
            }
            m_selectAvtItem.avtData.colorDiyData.DiyAreas.Clear();
            // The item's saved data becomes the object sent to the server, which lists only the
            // areas GetSaveColorDiyAreaData found changed.
            m_selectAvtItem.avtData.colorDiyData = m_saveNewDiyArea;
            // Source colours are re-read only after the saved data is replaced, so they reflect
            // the new values.
            SetColorBallCostSourceColor();
            ControlPlayer controlPlayer = PlayerControl.GetInstance().ControlPlayer;
            // If the item is worn, the equipped copy gets the same data and the player's whole
            // aspect is reapplied from the bag's equipment.
            AvatarItem equipItem = Bag.Instance.GetEquipItem(m_selectAvtItem.avtData.ID);
            if (equipItem != null && controlPlayer != null)
            {
                //同步更新身上穿戴的外形
                equipItem.colorDiyData = m_saveNewDiyArea;
                PlayerControl.GetInstance().ChangePlayerAllAspect(controlPlayer, Bag.Instance.GetAvatarEquip());
            }
            m_saveNewDiyArea = null;
            m_isSavingColorData = false;
        }
        // The steps below run even without a pending diff: the detail panel closes, balls are
        // recounted, costs are cleared, and the pattern label is refreshed.
        if (m_detailPanel != null)
        {
            m_detailPanel.Close();
        }
        GetBagColorBalls();
        m_colorBallCost.ResetAllAreaData();
        SetColorBallCostShow();
        SetSelectedColorPatternCostShow();
    }
    /// <summary>
    /// 从染色对象 派生当前染色数据保留区域
    /// </summary>
    /// <returns>染色数据</returns>
    private AvatarDiyArea GetSaveColorDiyAreaData()
    {
        // The diff compares edit data with saved data area by area. List position 0 maps to saved
        // area id 1 and position 1 to id 2.
        AvatarDiyArea avtDiyArea = new AvatarDiyArea();
        avtDiyArea.DiyAreas = new List<AvatarDiyAreaItem>();
        ColorDIYData colorData = m_selectAvtItem.editDiyData;
        ColorAreaData allAreaData = colorData.GetAreaDataByType(ColorDIYAreaType.All);
        ColorAreaData Area1Data = colorData.GetAreaDataByType(ColorDIYAreaType.Area1);
        ColorAreaData Area2Data = colorData.GetAreaDataByType(ColorDIYAreaType.Area2);
        ColorAreaData excludeData = null;
        ColorAreaData saveData = null;
        switch (colorData.colorAreaType)
        {
            // On the All tab with a dye, both positions hold the all-area entry, so each saved
            // area is compared with the whole-item values. Otherwise positions 0 and 1 hold area 1
            // and area 2.
            case ColorDIYAreaType.All:
                if (allAreaData.colorId == 0)
                {
                    excludeData = Area1Data;
                    saveData = Area2Data;
                }
                else
                {
                    excludeData = allAreaData;
                    saveData = allAreaData;
                }
                break;
            case ColorDIYAreaType.Area1:
            case ColorDIYAreaType.Area2:
                excludeData = Area1Data;
                saveData = Area2Data;
                break;
        }
        List<ColorAreaData> colorDataList = new List<ColorAreaData>();
        colorDataList.Add(excludeData);
        colorDataList.Add(saveData);
        ColorDIYManager colorManager = ColorDIYManager.GetInstance();
        //195的设计师颜色设置，在这些颜色和服务器上返回来的颜色对比，没有改动的话，就过滤掉
        bool addToList = false;
        // The loop runs colorAreaCount times; a count of 0 yields an empty list, which
        // OnStartDIYColor reports as unchanged.
        for (int i = 0, imax = colorData.colorAreaCount; i < imax; ++i)
        {
            AvatarDiyAreaItem avtSaveItem = new AvatarDiyAreaItem();
            ColorAreaData csAreaData = colorDataList[i];
            AvatarDiyAreaItem csAreaDataItem = colorManager.GetAvtItemAreaDataById(m_selectAvtItem.avtData.colorDiyData, i + 1);
            addToList = false;
            // An existing saved area starts from its saved values, and each field that changed is
            // overwritten. Alpha and brightness count as changed only when they differ by more
            // than 0.01, so a saved alpha of 0.5 against an edited 0.505 is left out.
            if (csAreaDataItem != null)
            {
                avtSaveItem.Area = csAreaDataItem.Area;
                avtSaveItem.ColorId = csAreaDataItem.ColorId;
                avtSaveItem.Aplha = csAreaDataItem.Aplha;
                avtSaveItem.Brightness = csAreaDataItem.Brightness;
                if (csAreaData != null)
                {
                    if (csAreaDataItem.ColorId != csAreaData.colorId)
                    {
                        addToList = true;
                        avtSaveItem.ColorId = csAreaData.colorId;
                    }
                    float diffAlpha = csAreaDataItem.Aplha - csAreaData.alpha;
                    if (Mathf.Abs(diffAlpha) > 0.01f)
                    {
                        addToList = true;
                        avtSaveItem.Aplha = csAreaData.alpha;
                    }
                    if (Mathf.Abs(csAreaDataItem.Brightness - csAreaData.brightness) > 0.01f)
                    {
                        addToList = true;
                        avtSaveItem.Brightness = csAreaData.brightness;
                    }
                }
            }
            else
            {
                //try add the disply area data msg
                if (csAreaData.colorId != 0)
                {
                    addToList = true;
                    avtSaveItem.Area = (byte)(i + 1);
                    avtSaveItem.ColorId = csAreaData.colorId;
                    avtSaveItem.Aplha = csAreaData.alpha;
                    avtSaveItem.Brightness = csAreaData.brightness;
                }
            }
            if (addToList)
            {
                avtDiyArea.DiyAreas.Add(avtSaveItem);
            }
        }
        return avtDiyArea;
    }
    /// <summary>
    /// 释放染色系统资源
    /// </summary>
    public void Destroy()
    {
        // Events are removed first, so no callback reaches the lists and UI data cleared below.
        RemoveEvent();
        ClearColorBox();
        ClearAvtBag();
        m_isPropEnough = false;
        m_isSavingColorData = false;
        m_colorBallCost.ResetAllAreaData();
        m_uiData.Delete();
        m_detailPanel.Destroy();
        if (m_colorBallInfoTips != null)
        {
            m_colorBallInfoTips.Destroy();
        }
        // Only the reference to the try-on object is dropped here; the object itself is not
        // destroyed.
        m_avtTryOn = null;
        if (m_patternIcon != null)
        {
            m_patternIcon.Delete();
            m_patternIcon = null;
        }
        if (m_redBallIcon != null)
        {
            m_redBallIcon.Delete();
            m_redBallIcon = null;
        }
        if (m_greenBallIcon != null)
        {
            m_greenBallIcon.Delete();
            m_greenBallIcon = null;
        }
        if (m_blueBallIcon != null)
        {
            m_blueBallIcon.Delete();
            m_blueBallIcon = null;
        }
    }
    /// <summary>
    /// 设置染色穿戴物品加载状态显示模式
    /// </summary>
    /// <param name="value">是否显示</param>
    private void SetAvtCtrlLoadingVisible(bool value)
    {
        if (m_avtTryOn != null)
        {
            m_avtTryOn.SetWaitLoadingVisible(value);
        }
    }
    /// <summary>
    /// 设置染色试衣对象
    /// </summary>
    /// <param name="tryOnAvt">试衣器</param>
    public void SetDancePlayer(AvatarTryOn tryOnAvt)
    {
        // A null argument is ignored and the previous try-on object is kept; the dance player is
        // always taken from the try-on object.
        if (tryOnAvt == null)
        {
            return;
        }
        m_avtTryOn = tryOnAvt;
        m_dancePlayer = tryOnAvt.getDancePlayer();
    }
    /// <summary>
    /// 设置亮度面板拖动位置
    /// </summary>
    /// <param name="value">拖到的位置的值</param>
    public void SetBrightness(float value)
    {
        // This only moves the slider, and does nothing while no item is selected.
        if (m_uiData == null)
        {
            return;
        }
        if (m_selectAvtItem == null)
        {
            return;
        }
        m_uiData.brightness_Slider_sliderValue = value;
    }
    /// <summary>
    /// 设置透明度面板拖动位置
    /// </summary>
    /// <param name="value">拖到的位置的值</param>
    public void SetAlpha(float value)
    {
        if (m_uiData == null)
        {
            return;
        }
        if (m_selectAvtItem == null)
        {
            return;
        }
        // This only moves the alpha slider, under the same selection check as SetBrightness.
        m_uiData.percent_Slider_sliderValue = value;
    }
}
