using System.Runtime.CompilerServices;
using UnityEngine;

public partial class SynthSystem_UIData
{
    public bool diyItemName_Active {
        #if NOT_UNITY_EDITOR
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        #else
        [MethodImpl(MethodImplOptions.NoInlining)]
        #endif
        get {
            return null != diyItemName && diyItemName.gameObject.activeSelf;
        }
        #if NOT_UNITY_EDITOR
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        #else
        [MethodImpl(MethodImplOptions.NoInlining)]
        #endif
        set { 
            if (null != diyItemName) { 
                diyItemName.gameObject.SetActive(value);
            }
        }
    }

    public bool diyItemName_enabled {
        #if NOT_UNITY_EDITOR
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        #else
        [MethodImpl(MethodImplOptions.NoInlining)]
        #endif
        get {
            return null != diyItemName && diyItemName.enabled;
        }
        #if NOT_UNITY_EDITOR
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        #else
        [MethodImpl(MethodImplOptions.NoInlining)]
        #endif
        set { 
            if (null != diyItemName) { 
                diyItemName.enabled = value;
            }
        }
    }


    public string diyItemName_Text {
        #if NOT_UNITY_EDITOR
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        #else
        [MethodImpl(MethodImplOptions.NoInlining)]
        #endif
        get {
            return null != diyItemName ? diyItemName.text : string.Empty;
        }
        #if NOT_UNITY_EDITOR
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        #else
        [MethodImpl(MethodImplOptions.NoInlining)]
        #endif
        set { 
            if (null != diyItemName) { 
                diyItemName.text = value;
            }
        }
    }

    public int diyItemName_MsgId {
        #if NOT_UNITY_EDITOR
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        #else
        [MethodImpl(MethodImplOptions.NoInlining)]
        #endif
        get {
            return null != diyItemName ? diyItemName.MsgId : 0;
        }
        #if NOT_UNITY_EDITOR
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        #else
        [MethodImpl(MethodImplOptions.NoInlining)]
        #endif
        set { 
            if (null != diyItemName) { 
                diyItemName.MsgId = value;
            }
        }
    }

    public bool eovResetGoBtn_Active {
        #if NOT_UNITY_EDITOR
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        #else
        [MethodImpl(MethodImplOptions.NoInlining)]
        #endif
        get {
            return null != eovResetGoBtn && eovResetGoBtn.activeSelf;
        }
        #if NOT_UNITY_EDITOR
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        #else
        [MethodImpl(MethodImplOptions.NoInlining)]
        #endif
        set { 
            if (null != eovResetGoBtn) { 
                eovResetGoBtn.SetActive(value);
            }
        }
    }

    public bool evoArrowGO_Active {
        #if NOT_UNITY_EDITOR
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        #else
        [MethodImpl(MethodImplOptions.NoInlining)]
        #endif
        get {
            return null != evoArrowGO && evoArrowGO.activeSelf;
        }
        #if NOT_UNITY_EDITOR
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        #else
        [MethodImpl(MethodImplOptions.NoInlining)]
        #endif
        set { 
            if (null != evoArrowGO) { 
                evoArrowGO.SetActive(value);
            }
        }
    }

    public bool evoAvtItemContent_Active {
        #if NOT_UNITY_EDITOR
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        #else
        [MethodImpl(MethodImplOptions.NoInlining)]
        #endif
        get {
            return null != evoAvtItemContent && evoAvtItemContent.gameObject.activeSelf;
        }
        #if NOT_UNITY_EDITOR
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        #else
        [MethodImpl(MethodImplOptions.NoInlining)]
        #endif
        set { 
            if (null != evoAvtItemContent) { 
                evoAvtItemContent.gameObject.SetActive(value);
            }
        }
    }

    public bool evoAvtItemContent_enabled {
        #if NOT_UNITY_EDITOR
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        #else
        [MethodImpl(MethodImplOptions.NoInlining)]
        #endif
        get {
            return null != evoAvtItemContent && evoAvtItemContent.enabled;
        }
        #if NOT_UNITY_EDITOR
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        #else
        [MethodImpl(MethodImplOptions.NoInlining)]
        #endif
        set { 
            if (null != evoAvtItemContent) { 
                evoAvtItemContent.enabled = value;
            }
        }
    }

    public bool evoAvtItemCopyGO_Active {
        #if NOT_UNITY_EDITOR
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        #else
        [MethodImpl(MethodImplOptions.NoInlining)]
        #endif
        get {
            return null != evoAvtItemCopyGO && evoAvtItemCopyGO.activeSelf;
        }
        #if NOT_UNITY_EDITOR
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        #else
        [MethodImpl(MethodImplOptions.NoInlining)]
        #endif
        set { 
            if (null != evoAvtItemCopyGO) { 
                evoAvtItemCopyGO.SetActive(value);
            }
        }
    }

    public bool evoAvtItemParamEvt_Active {
        #if NOT_UNITY_EDITOR
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        #else
        [MethodImpl(MethodImplOptions.NoInlining)]
        #endif
        get {
            return null != evoAvtItemParamEvt && evoAvtItemParamEvt.gameObject.activeSelf;
        }
        #if NOT_UNITY_EDITOR
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        #else
        [MethodImpl(MethodImplOptions.NoInlining)]
        #endif
        set { 
            if (null != evoAvtItemParamEvt) { 
                evoAvtItemParamEvt.gameObject.SetActive(value);
            }
        }
    }

    public bool evoAvtItemParamEvt_enabled {
        #if NOT_UNITY_EDITOR
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        #else
        [MethodImpl(MethodImplOptions.NoInlining)]
        #endif
        get {
            return null != evoAvtItemParamEvt && evoAvtItemParamEvt.enabled;
        }
        #if NOT_UNITY_EDITOR
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        #else
        [MethodImpl(MethodImplOptions.NoInlining)]
        #endif
        set { 
            if (null != evoAvtItemParamEvt) { 
                evoAvtItemParamEvt.enabled = value;
            }
        }
    }

    public bool evoAvtList_DragPanel_Active {
        #if NOT_UNITY_EDITOR
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        #else
        [MethodImpl(MethodImplOptions.NoInlining)]
        #endif
        get {
            return null != evoAvtList_DragPanel && evoAvtList_DragPanel.gameObject.activeSelf;
        }
        #if NOT_UNITY_EDITOR
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        #else
        [MethodImpl(MethodImplOptions.NoInlining)]
        #endif
        set { 
            if (null != evoAvtList_DragPanel) { 
                evoAvtList_DragPanel.gameObject.SetActive(value);
            }
        }
    }

    public bool evoAvtList_DragPanel_enabled {
        #if NOT_UNITY_EDITOR
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        #else
        [MethodImpl(MethodImplOptions.NoInlining)]
        #endif
        get {
            return null != evoAvtList_DragPanel && evoAvtList_DragPanel.enabled;
        }
        #if NOT_UNITY_EDITOR
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        #else
        [MethodImpl(MethodImplOptions.NoInlining)]
        #endif
        set { 
            if (null != evoAvtList_DragPanel) { 
                evoAvtList_DragPanel.enabled = value;
            }
        }
    }

    public bool evoAvtListGrid_Active {
        #if NOT_UNITY_EDITOR
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        #else
        [MethodImpl(MethodImplOptions.NoInlining)]
        #endif
        get {
            return null != evoAvtListGrid && evoAvtListGrid.gameObject.activeSelf;
        }
        #if NOT_UNITY_EDITOR
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        #else
        [MethodImpl(MethodImplOptions.NoInlining)]
        #endif
        set { 
            if (null != evoAvtListGrid) { 
                evoAvtListGrid.gameObject.SetActive(value);
            }
        }
    }

    public bool evoAvtListGrid_enabled {
        #if NOT_UNITY_EDITOR
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        #else
        [MethodImpl(MethodImplOptions.NoInlining)]
        #endif
        get {
            return null != evoAvtListGrid && evoAvtListGrid.enabled;
        }
        #if NOT_UNITY_EDITOR
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        #else
        [MethodImpl(MethodImplOptions.NoInlining)]
        #endif
        set { 
            if (null != evoAvtListGrid) { 
                evoAvtListGrid.enabled = value;
            }
        }
    }

    #if NOT_UNITY_EDITOR
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    #else
    [MethodImpl(MethodImplOptions.NoInlining)]
    #endif
    public void evoAvtListGrid_Reposition() {
        if (null != evoAvtListGrid) { 
            evoAvtListGrid.Reposition();
        }
    }

    public bool evoAvtListPanelGO_Active {
        #if NOT_UNITY_EDITOR
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        #else
        [MethodImpl(MethodImplOptions.NoInlining)]
        #endif
        get {
            return null != evoAvtListPanelGO && evoAvtListPanelGO.activeSelf;
        }
        #if NOT_UNITY_EDITOR
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        #else
        [MethodImpl(MethodImplOptions.NoInlining)]
        #endif
        set { 
            if (null != evoAvtListPanelGO) { 
                evoAvtListPanelGO.SetActive(value);
            }
        }
    }

    public bool evoAvtListTabCtrl_Active {
        #if NOT_UNITY_EDITOR
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        #else
        [MethodImpl(MethodImplOptions.NoInlining)]
        #endif
        get {
            return null != evoAvtListTabCtrl && evoAvtListTabCtrl.gameObject.activeSelf;
        }
        #if NOT_UNITY_EDITOR
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        #else
        [MethodImpl(MethodImplOptions.NoInlining)]
        #endif
        set { 
            if (null != evoAvtListTabCtrl) { 
                evoAvtListTabCtrl.gameObject.SetActive(value);
            }
        }
    }

    public bool evoAvtListTabCtrl_enabled {
        #if NOT_UNITY_EDITOR
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        #else
        [MethodImpl(MethodImplOptions.NoInlining)]
        #endif
        get {
            return null != evoAvtListTabCtrl && evoAvtListTabCtrl.enabled;
        }
        #if NOT_UNITY_EDITOR
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        #else
        [MethodImpl(MethodImplOptions.NoInlining)]
        #endif
        set { 
            if (null != evoAvtListTabCtrl) { 
                evoAvtListTabCtrl.enabled = value;
            }
        }
    }


    public bool evoBrightnessSlider_Active {
        #if NOT_UNITY_EDITOR
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        #else
        [MethodImpl(MethodImplOptions.NoInlining)]
        #endif
        get {
            return null != evoBrightnessSlider && evoBrightnessSlider.gameObject.activeSelf;
        }
        #if NOT_UNITY_EDITOR
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        #else
        [MethodImpl(MethodImplOptions.NoInlining)]
        #endif
        set { 
            if (null != evoBrightnessSlider) { 
                evoBrightnessSlider.gameObject.SetActive(value);
            }
        }
    }

    public bool evoBrightnessSlider_enabled {
        #if NOT_UNITY_EDITOR
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        #else
        [MethodImpl(MethodImplOptions.NoInlining)]
        #endif
        get {
            return null != evoBrightnessSlider && evoBrightnessSlider.enabled;
        }
        #if NOT_UNITY_EDITOR
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        #else
        [MethodImpl(MethodImplOptions.NoInlining)]
        #endif
        set { 
            if (null != evoBrightnessSlider) { 
                evoBrightnessSlider.enabled = value;
            }
        }
    }

    public float evoBrightnessSlider_sliderValue {
        #if NOT_UNITY_EDITOR
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        #else
        [MethodImpl(MethodImplOptions.NoInlining)]
        #endif
        get {
            return null != evoBrightnessSlider ? evoBrightnessSlider.sliderValue : 0f;
        }
        #if NOT_UNITY_EDITOR
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        #else
        [MethodImpl(MethodImplOptions.NoInlining)]
        #endif
        set { 
            if (null != evoBrightnessSlider) { 
                evoBrightnessSlider.sliderValue = value;
            }
        }
    }

    public bool evoChannelTab1_Active {
        #if NOT_UNITY_EDITOR
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        #else
        [MethodImpl(MethodImplOptions.NoInlining)]
        #endif
        get {
            return null != evoChannelTab1 && evoChannelTab1.activeSelf;
        }
        #if NOT_UNITY_EDITOR
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        #else
        [MethodImpl(MethodImplOptions.NoInlining)]
        #endif
        set { 
            if (null != evoChannelTab1) { 
                evoChannelTab1.SetActive(value);
            }
        }
    }

    public bool evoChannelTabCtrl_Active {
        #if NOT_UNITY_EDITOR
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        #else
        [MethodImpl(MethodImplOptions.NoInlining)]
        #endif
        get {
            return null != evoChannelTabCtrl && evoChannelTabCtrl.gameObject.activeSelf;
        }
        #if NOT_UNITY_EDITOR
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        #else
        [MethodImpl(MethodImplOptions.NoInlining)]
        #endif
        set { 
            if (null != evoChannelTabCtrl) { 
                evoChannelTabCtrl.gameObject.SetActive(value);
            }
        }
    }

    public bool evoChannelTabCtrl_enabled {
        #if NOT_UNITY_EDITOR
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        #else
        [MethodImpl(MethodImplOptions.NoInlining)]
        #endif
        get {
            return null != evoChannelTabCtrl && evoChannelTabCtrl.enabled;
        }
        #if NOT_UNITY_EDITOR
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        #else
        [MethodImpl(MethodImplOptions.NoInlining)]
        #endif
        set { 
            if (null != evoChannelTabCtrl) { 
                evoChannelTabCtrl.enabled = value;
            }
        }
    }

    public bool evoDetailInfoLabel_Active {
        #if NOT_UNITY_EDITOR
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        #else
        [MethodImpl(MethodImplOptions.NoInlining)]
        #endif
        get {
            return null != evoDetailInfoLabel && evoDetailInfoLabel.gameObject.activeSelf;
        }
        #if NOT_UNITY_EDITOR
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        #else
        [MethodImpl(MethodImplOptions.NoInlining)]
        #endif
        set { 
            if (null != evoDetailInfoLabel) { 
                evoDetailInfoLabel.gameObject.SetActive(value);
            }
        }
    }

    public bool evoDetailInfoLabel_enabled {
        #if NOT_UNITY_EDITOR
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        #else
        [MethodImpl(MethodImplOptions.NoInlining)]
        #endif
        get {
            return null != evoDetailInfoLabel && evoDetailInfoLabel.enabled;
        }
        #if NOT_UNITY_EDITOR
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        #else
        [MethodImpl(MethodImplOptions.NoInlining)]
        #endif
        set { 
            if (null != evoDetailInfoLabel) { 
                evoDetailInfoLabel.enabled = value;
            }
        }
    }


    public string evoDetailInfoLabel_Text {
        #if NOT_UNITY_EDITOR
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        #else
        [MethodImpl(MethodImplOptions.NoInlining)]
        #endif
        get {
            return null != evoDetailInfoLabel ? evoDetailInfoLabel.text : string.Empty;
        }
        #if NOT_UNITY_EDITOR
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        #else
        [MethodImpl(MethodImplOptions.NoInlining)]
        #endif
        set { 
            if (null != evoDetailInfoLabel) { 
                evoDetailInfoLabel.text = value;
            }
        }
    }

    public int evoDetailInfoLabel_MsgId {
        #if NOT_UNITY_EDITOR
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        #else
        [MethodImpl(MethodImplOptions.NoInlining)]
        #endif
        get {
            return null != evoDetailInfoLabel ? evoDetailInfoLabel.MsgId : 0;
        }
        #if NOT_UNITY_EDITOR
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        #else
        [MethodImpl(MethodImplOptions.NoInlining)]
        #endif
        set { 
            if (null != evoDetailInfoLabel) { 
                evoDetailInfoLabel.MsgId = value;
            }
        }
    }

    public bool evoDetailPanelGO_Active {
        #if NOT_UNITY_EDITOR
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        #else
        [MethodImpl(MethodImplOptions.NoInlining)]
        #endif
        get {
            return null != evoDetailPanelGO && evoDetailPanelGO.activeSelf;
        }
        #if NOT_UNITY_EDITOR
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        #else
        [MethodImpl(MethodImplOptions.NoInlining)]
        #endif
        set { 
            if (null != evoDetailPanelGO) { 
                evoDetailPanelGO.SetActive(value);
            }
        }
    }

    public bool evoeffectitem_newTag_Active {
        #if NOT_UNITY_EDITOR
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        #else
        [MethodImpl(MethodImplOptions.NoInlining)]
        #endif
        get {
            return null != evoeffectitem_newTag && evoeffectitem_newTag.activeSelf;
        }
        #if NOT_UNITY_EDITOR
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        #else
        [MethodImpl(MethodImplOptions.NoInlining)]
        #endif
        set { 
            if (null != evoeffectitem_newTag) { 
                evoeffectitem_newTag.SetActive(value);
            }
        }
    }

    public bool evoEffectItemCopy_Active {
        #if NOT_UNITY_EDITOR
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        #else
        [MethodImpl(MethodImplOptions.NoInlining)]
        #endif
        get {
            return null != evoEffectItemCopy && evoEffectItemCopy.activeSelf;
        }
        #if NOT_UNITY_EDITOR
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        #else
        [MethodImpl(MethodImplOptions.NoInlining)]
        #endif
        set { 
            if (null != evoEffectItemCopy) { 
                evoEffectItemCopy.SetActive(value);
            }
        }
    }

    public bool evoEffectItemIcon_Active {
        #if NOT_UNITY_EDITOR
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        #else
        [MethodImpl(MethodImplOptions.NoInlining)]
        #endif
        get {
            return null != evoEffectItemIcon && evoEffectItemIcon.gameObject.activeSelf;
        }
        #if NOT_UNITY_EDITOR
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        #else
        [MethodImpl(MethodImplOptions.NoInlining)]
        #endif
        set { 
            if (null != evoEffectItemIcon) { 
                evoEffectItemIcon.gameObject.SetActive(value);
            }
        }
    }

    public bool evoEffectItemIcon_enabled {
        #if NOT_UNITY_EDITOR
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        #else
        [MethodImpl(MethodImplOptions.NoInlining)]
        #endif
        get {
            return null != evoEffectItemIcon && evoEffectItemIcon.enabled;
        }
        #if NOT_UNITY_EDITOR
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        #else
        [MethodImpl(MethodImplOptions.NoInlining)]
        #endif
        set { 
            if (null != evoEffectItemIcon) { 
                evoEffectItemIcon.enabled = value;
            }
        }
    }

    public Texture evoEffectItemIcon_mainTexture {
        #if NOT_UNITY_EDITOR
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        #else
        [MethodImpl(MethodImplOptions.NoInlining)]
        #endif
        get {
            return null != evoEffectItemIcon ? evoEffectItemIcon.mainTexture : null;
        }
        #if NOT_UNITY_EDITOR
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        #else
        [MethodImpl(MethodImplOptions.NoInlining)]
        #endif
        set { 
            if (null != evoEffectItemIcon) { 
                evoEffectItemIcon.mainTexture = value;
            }
        }
    }

    public Texture evoEffectItemIcon_mainTextureAlpha {
        #if NOT_UNITY_EDITOR
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        #else
        [MethodImpl(MethodImplOptions.NoInlining)]
        #endif
        get {
            return null != evoEffectItemIcon ? evoEffectItemIcon.mainTextureAlpha : null;
        }
        #if NOT_UNITY_EDITOR
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        #else
        [MethodImpl(MethodImplOptions.NoInlining)]
        #endif
        set { 
            if (null != evoEffectItemIcon) { 
                evoEffectItemIcon.mainTextureAlpha = value;
            }
        }
    }

    public bool evoEffectItemNameLabel_Active {
        #if NOT_UNITY_EDITOR
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        #else
        [MethodImpl(MethodImplOptions.NoInlining)]
        #endif
        get {
            return null != evoEffectItemNameLabel && evoEffectItemNameLabel.gameObject.activeSelf;
        }
        #if NOT_UNITY_EDITOR
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        #else
        [MethodImpl(MethodImplOptions.NoInlining)]
        #endif
        set { 
            if (null != evoEffectItemNameLabel) { 
                evoEffectItemNameLabel.gameObject.SetActive(value);
            }
        }
    }

    public bool evoEffectItemNameLabel_enabled {
        #if NOT_UNITY_EDITOR
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        #else
        [MethodImpl(MethodImplOptions.NoInlining)]
        #endif
        get {
            return null != evoEffectItemNameLabel && evoEffectItemNameLabel.enabled;
        }
        #if NOT_UNITY_EDITOR
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        #else
        [MethodImpl(MethodImplOptions.NoInlining)]
        #endif
        set { 
            if (null != evoEffectItemNameLabel) { 
                evoEffectItemNameLabel.enabled = value;
            }
        }
    }


    public string evoEffectItemNameLabel_Text {
        #if NOT_UNITY_EDITOR
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        #else
        [MethodImpl(MethodImplOptions.NoInlining)]
        #endif
        get {
            return null != evoEffectItemNameLabel ? evoEffectItemNameLabel.text : string.Empty;
        }
        #if NOT_UNITY_EDITOR
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        #else
        [MethodImpl(MethodImplOptions.NoInlining)]
        #endif
        set { 
            if (null != evoEffectItemNameLabel) { 
                evoEffectItemNameLabel.text = value;
            }
        }
    }

    public int evoEffectItemNameLabel_MsgId {
        #if NOT_UNITY_EDITOR
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        #else
        [MethodImpl(MethodImplOptions.NoInlining)]
        #endif
        get {
            return null != evoEffectItemNameLabel ? evoEffectItemNameLabel.MsgId : 0;
        }
        #if NOT_UNITY_EDITOR
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        #else
        [MethodImpl(MethodImplOptions.NoInlining)]
        #endif
        set { 
            if (null != evoEffectItemNameLabel) { 
                evoEffectItemNameLabel.MsgId = value;
            }
        }
    }

    public bool evoEffectItemParamEvt_Active {
        #if NOT_UNITY_EDITOR
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        #else
        [MethodImpl(MethodImplOptions.NoInlining)]
        #endif
        get {
            return null != evoEffectItemParamEvt && evoEffectItemParamEvt.gameObject.activeSelf;
        }
        #if NOT_UNITY_EDITOR
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        #else
        [MethodImpl(MethodImplOptions.NoInlining)]
        #endif
        set { 
            if (null != evoEffectItemParamEvt) { 
                evoEffectItemParamEvt.gameObject.SetActive(value);
            }
        }
    }

    public bool evoEffectItemParamEvt_enabled {
        #if NOT_UNITY_EDITOR
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        #else
        [MethodImpl(MethodImplOptions.NoInlining)]
        #endif
        get {
            return null != evoEffectItemParamEvt && evoEffectItemParamEvt.enabled;
        }
        #if NOT_UNITY_EDITOR
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        #else
        [MethodImpl(MethodImplOptions.NoInlining)]
        #endif
        set { 
            if (null != evoEffectItemParamEvt) { 
                evoEffectItemParamEvt.enabled = value;
            }
        }
    }

    public bool evoEffectList_DragPanel_Active {
        #if NOT_UNITY_EDITOR
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        #else
        [MethodImpl(MethodImplOptions.NoInlining)]
        #endif
        get {
            return null != evoEffectList_DragPanel && evoEffectList_DragPanel.gameObject.activeSelf;
        }
        #if NOT_UNITY_EDITOR
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        #else
        [MethodImpl(MethodImplOptions.NoInlining)]
        #endif
        set { 
            if (null != evoEffectList_DragPanel) { 
                evoEffectList_DragPanel.gameObject.SetActive(value);
            }
        }
    }

    public bool evoEffectList_DragPanel_enabled {
        #if NOT_UNITY_EDITOR
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        #else
        [MethodImpl(MethodImplOptions.NoInlining)]
        #endif
        get {
            return null != evoEffectList_DragPanel && evoEffectList_DragPanel.enabled;
        }
        #if NOT_UNITY_EDITOR
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        #else
        [MethodImpl(MethodImplOptions.NoInlining)]
        #endif
        set { 
            if (null != evoEffectList_DragPanel) { 
                evoEffectList_DragPanel.enabled = value;
            }
        }
    }

    public bool evoEffectListGO_Active {
        #if NOT_UNITY_EDITOR
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        #else
        [MethodImpl(MethodImplOptions.NoInlining)]
        #endif
        get {
            return null != evoEffectListGO && evoEffectListGO.activeSelf;
        }
        #if NOT_UNITY_EDITOR
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        #else
        [MethodImpl(MethodImplOptions.NoInlining)]
        #endif
        set { 
            if (null != evoEffectListGO) { 
                evoEffectListGO.SetActive(value);
            }
        }
    }

    public bool evoEffectListGrid_Active {
        #if NOT_UNITY_EDITOR
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        #else
        [MethodImpl(MethodImplOptions.NoInlining)]
        #endif
        get {
            return null != evoEffectListGrid && evoEffectListGrid.gameObject.activeSelf;
        }
        #if NOT_UNITY_EDITOR
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        #else
        [MethodImpl(MethodImplOptions.NoInlining)]
        #endif
        set { 
            if (null != evoEffectListGrid) { 
                evoEffectListGrid.gameObject.SetActive(value);
            }
        }
    }

    public bool evoEffectListGrid_enabled {
        #if NOT_UNITY_EDITOR
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        #else
        [MethodImpl(MethodImplOptions.NoInlining)]
        #endif
        get {
            return null != evoEffectListGrid && evoEffectListGrid.enabled;
        }
        #if NOT_UNITY_EDITOR
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        #else
        [MethodImpl(MethodImplOptions.NoInlining)]
        #endif
        set { 
            if (null != evoEffectListGrid) { 
                evoEffectListGrid.enabled = value;
            }
        }
    }


}
