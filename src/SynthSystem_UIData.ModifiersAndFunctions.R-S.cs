/*
 * Wraps UI references held by this partial class in null-guarded properties and methods, so
 * callers can show, hide, enable, relabel or re-lay-out elements without checking each reference
 * first. When a reference is missing, each getter returns false, string.Empty or 0, and each
 * setter or method call does nothing. References used directly with SetActive get one _Active pair
 * over activeSelf. Component references get an _Active pair acting on their gameObject plus an
 * _enabled pair on the component itself, and labels add _Text and _MsgId. No member reads another,
 * so they can be called in any order.
 */
using UnityEngine;

public partial class SynthSystem_UIData
{
    /// <summary>
    /// Reports the object's own flag through activeSelf, not activeInHierarchy, so it can read true
    /// while an inactive parent still keeps the button hidden.
    /// </summary>
    public bool returnBtn_ColorDiy_Active
    {
        get
        {
            // The && short-circuits, so activeSelf is only read when the reference is present; a
            // missing button reads as inactive instead of throwing.
            return null != returnBtn_ColorDiy && returnBtn_ColorDiy.activeSelf;
        }

        // Writes are dropped when the reference is missing, so reading back right after setting
        // true can still give false.
        set
        {
            if (null != returnBtn_ColorDiy)
            {
                // SetActive changes only this object's own flag; the button shows only once every
                // ancestor is active as well.
                returnBtn_ColorDiy.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Same guarded pattern as the ColorDiy button; getter and setter agree only while
    /// returnBtn_Evo is assigned.
    /// </summary>
    public bool returnBtn_Evo_Active
    {
        get
        {
            return null != returnBtn_Evo && returnBtn_Evo.activeSelf;
        }

        set
        {
            if (null != returnBtn_Evo)
            {
                returnBtn_Evo.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Setting this to false deactivates the button's whole subtree, children included, because it
    /// deactivates the GameObject.
    /// </summary>
    public bool returnBtn_Synth_Active
    {
        get
        {
            return null != returnBtn_Synth && returnBtn_Synth.activeSelf;
        }

        set
        {
            if (null != returnBtn_Synth)
            {
                returnBtn_Synth.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Toggles the grid's whole GameObject, and with it every other component and child on that
    /// object; synthActiveGrid_enabled touches only the grid component.
    /// </summary>
    public bool synthActiveGrid_Active
    {
        get
        {
            // Reads through .gameObject, so this reflects the hosting object's active flag, not
            // whether the grid component is enabled.
            return null != synthActiveGrid && synthActiveGrid.gameObject.activeSelf;
        }

        set
        {
            if (null != synthActiveGrid)
            {
                synthActiveGrid.gameObject.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Switches only the grid component and leaves its GameObject and children as they are. The two
    /// flags are independent: this can read true while synthActiveGrid_Active reads false.
    /// </summary>
    public bool synthActiveGrid_enabled
    {
        get
        {
            return null != synthActiveGrid && synthActiveGrid.enabled;
        }

        set
        {
            if (null != synthActiveGrid)
            {
                synthActiveGrid.enabled = value;
            }
        }
    }

    /// <summary>
    /// Forwards to the grid's own Reposition when the grid exists and is skipped silently
    /// otherwise, so a caller cannot tell whether the call reached a grid.
    /// </summary>
    public void synthActiveGrid_Reposition()
    {
        if (null != synthActiveGrid)
        {
            synthActiveGrid.Reposition();
        }
    }

    /// <summary>
    /// Same GameObject pattern; a missing synthActiveGroupCopy reads false and ignores writes.
    /// </summary>
    public bool synthActiveGroupCopy_Active
    {
        get
        {
            return null != synthActiveGroupCopy && synthActiveGroupCopy.activeSelf;
        }

        set
        {
            if (null != synthActiveGroupCopy)
            {
                synthActiveGroupCopy.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Acts on the tab object itself; the tab controller has its own accessors in
    /// synthChannelTabCtrl_Active and synthChannelTabCtrl_enabled.
    /// </summary>
    public bool synthChannelTab1_Active
    {
        get
        {
            return null != synthChannelTab1 && synthChannelTab1.activeSelf;
        }

        set
        {
            if (null != synthChannelTab1)
            {
                synthChannelTab1.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Because this goes through gameObject, hiding the controller also hides anything parented
    /// under it, whereas synthChannelTabCtrl_enabled leaves the hierarchy visible.
    /// </summary>
    public bool synthChannelTabCtrl_Active
    {
        get
        {
            return null != synthChannelTabCtrl && synthChannelTabCtrl.gameObject.activeSelf;
        }

        set
        {
            if (null != synthChannelTabCtrl)
            {
                synthChannelTabCtrl.gameObject.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Independent of synthChannelTabCtrl_Active: after setting enabled true and Active false, this
    /// getter still returns true.
    /// </summary>
    public bool synthChannelTabCtrl_enabled
    {
        get
        {
            return null != synthChannelTabCtrl && synthChannelTabCtrl.enabled;
        }

        set
        {
            if (null != synthChannelTabCtrl)
            {
                synthChannelTabCtrl.enabled = value;
            }
        }
    }

    /// <summary>
    /// Changes one flag only; nothing here cascades to another accessor, so showing the group does
    /// not by itself activate or enable synthDayLimitCountLabel.
    /// </summary>
    public bool synthDayLimitCountGroup_Active
    {
        get
        {
            return null != synthDayLimitCountGroup && synthDayLimitCountGroup.activeSelf;
        }

        set
        {
            if (null != synthDayLimitCountGroup)
            {
                synthDayLimitCountGroup.SetActive(value);
            }
        }
    }

    /// <summary>
    /// One of five accessors on the same label, each guarding it separately; with the label missing
    /// they read false, false, string.Empty and 0.
    /// </summary>
    public bool synthDayLimitCountLabel_Active
    {
        get
        {
            return null != synthDayLimitCountLabel && synthDayLimitCountLabel.gameObject.activeSelf;
        }

        set
        {
            if (null != synthDayLimitCountLabel)
            {
                synthDayLimitCountLabel.gameObject.SetActive(value);
            }
        }
    }

    public bool synthDayLimitCountLabel_enabled
    {
        get
        {
            return null != synthDayLimitCountLabel && synthDayLimitCountLabel.enabled;
        }

        set
        {
            if (null != synthDayLimitCountLabel)
            {
                synthDayLimitCountLabel.enabled = value;
            }
        }
    }

    /// <summary>
    /// Returns string.Empty when the label is missing, so an empty result does not tell a missing
    /// label apart from one with no text.
    /// </summary>
    public string synthDayLimitCountLabel_Text
    {
        get
        {
            if (null != synthDayLimitCountLabel)
            {
                return synthDayLimitCountLabel.text;
            }
            return string.Empty;
        }

        // Writes text only and leaves MsgId as it was.
        set
        {
            if (null != synthDayLimitCountLabel)
            {
                synthDayLimitCountLabel.text = value;
            }
        }
    }

    /// <summary>
    /// Falls back to 0 when the label is missing, the same value returned by a present label whose
    /// MsgId is 0.
    /// </summary>
    public int synthDayLimitCountLabel_MsgId
    {
        get
        {
            if (null != synthDayLimitCountLabel)
            {
                return synthDayLimitCountLabel.MsgId;
            }
            return 0;
        }

        // Writes MsgId only and leaves text as it was; a missing label drops the value.
        set
        {
            if (null != synthDayLimitCountLabel)
            {
                synthDayLimitCountLabel.MsgId = value;
            }
        }
    }

    /// <summary>
    /// Setting false hides the panel object together with its children; a missing panel ignores the
    /// write.
    /// </summary>
    public bool synthDetailPanelGO_Active
    {
        get
        {
            return null != synthDetailPanelGO && synthDetailPanelGO.activeSelf;
        }

        set
        {
            if (null != synthDetailPanelGO)
            {
                synthDetailPanelGO.SetActive(value);
            }
        }
    }

    /// <summary>
    /// The synthEmptyTipsLabel accessors mirror the day-limit label ones one for one, with the same
    /// defaults.
    /// </summary>
    public bool synthEmptyTipsLabel_Active
    {
        get
        {
            return null != synthEmptyTipsLabel && synthEmptyTipsLabel.gameObject.activeSelf;
        }

        set
        {
            if (null != synthEmptyTipsLabel)
            {
                synthEmptyTipsLabel.gameObject.SetActive(value);
            }
        }
    }

    public bool synthEmptyTipsLabel_enabled
    {
        get
        {
            return null != synthEmptyTipsLabel && synthEmptyTipsLabel.enabled;
        }

        set
        {
            if (null != synthEmptyTipsLabel)
            {
                synthEmptyTipsLabel.enabled = value;
            }
        }
    }

    /// <summary>
    /// If the label was never assigned, setting Text to any value and then reading it returns
    /// string.Empty.
    /// </summary>
    public string synthEmptyTipsLabel_Text
    {
        get
        {
            if (null != synthEmptyTipsLabel)
            {
                return synthEmptyTipsLabel.text;
            }
            return string.Empty;
        }

        set
        {
            if (null != synthEmptyTipsLabel)
            {
                synthEmptyTipsLabel.text = value;
            }
        }
    }

    /// <summary>
    /// Returns 0 for a missing label, so callers comparing against 0 cannot rule out a missing
    /// reference.
    /// </summary>
    public int synthEmptyTipsLabel_MsgId
    {
        get
        {
            if (null != synthEmptyTipsLabel)
            {
                return synthEmptyTipsLabel.MsgId;
            }
            return 0;
        }

        set
        {
            if (null != synthEmptyTipsLabel)
            {
                synthEmptyTipsLabel.MsgId = value;
            }
        }
    }

    /// <summary>
    /// A content component: _Active goes through gameObject, while _enabled below changes only the
    /// component.
    /// </summary>
    public bool synthGroupItemContent_Active
    {
        get
        {
            return null != synthGroupItemContent && synthGroupItemContent.gameObject.activeSelf;
        }

        set
        {
            if (null != synthGroupItemContent)
            {
                synthGroupItemContent.gameObject.SetActive(value);
            }
        }
    }

    public bool synthGroupItemContent_enabled
    {
        get
        {
            return null != synthGroupItemContent && synthGroupItemContent.enabled;
        }

        set
        {
            if (null != synthGroupItemContent)
            {
                synthGroupItemContent.enabled = value;
            }
        }
    }

    /// <summary>
    /// synthGroupItemCopy is used directly as a GameObject, unlike synthGroupItemContent, so it has
    /// no _enabled counterpart.
    /// </summary>
    public bool synthGroupItemCopy_Active
    {
        get
        {
            return null != synthGroupItemCopy && synthGroupItemCopy.activeSelf;
        }

        set
        {
            if (null != synthGroupItemCopy)
            {
                synthGroupItemCopy.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Deactivating this object also deactivates every other component and child it carries, not
    /// just synthItemParamEvt.
    /// </summary>
    public bool synthItemParamEvt_Active
    {
        get
        {
            return null != synthItemParamEvt && synthItemParamEvt.gameObject.activeSelf;
        }

        set
        {
            if (null != synthItemParamEvt)
            {
                synthItemParamEvt.gameObject.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Disabling the component keeps its GameObject active, so the object stays in the hierarchy as
    /// before.
    /// </summary>
    public bool synthItemParamEvt_enabled
    {
        get
        {
            return null != synthItemParamEvt && synthItemParamEvt.enabled;
        }

        set
        {
            if (null != synthItemParamEvt)
            {
                synthItemParamEvt.enabled = value;
            }
        }
    }

    /// <summary>
    /// Affects the drag panel's whole GameObject; synthListDragPanel_enabled below is the
    /// component-only switch.
    /// </summary>
    public bool synthListDragPanel_Active
    {
        get
        {
            return null != synthListDragPanel && synthListDragPanel.gameObject.activeSelf;
        }

        set
        {
            if (null != synthListDragPanel)
            {
                synthListDragPanel.gameObject.SetActive(value);
            }
        }
    }

    public bool synthListDragPanel_enabled
    {
        get
        {
            return null != synthListDragPanel && synthListDragPanel.enabled;
        }

        set
        {
            if (null != synthListDragPanel)
            {
                synthListDragPanel.enabled = value;
            }
        }
    }

    /// <summary>
    /// Reads activeSelf, so it reflects this object's own flag even when an ancestor is inactive
    /// and the object is not shown.
    /// </summary>
    public bool synthMainGO_Active
    {
        get
        {
            return null != synthMainGO && synthMainGO.activeSelf;
        }

        set
        {
            if (null != synthMainGO)
            {
                synthMainGO.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Same component pattern as the group item content, applied to synthMaterialItemContent.
    /// </summary>
    public bool synthMaterialItemContent_Active
    {
        get
        {
            return null != synthMaterialItemContent && synthMaterialItemContent.gameObject.activeSelf;
        }

        set
        {
            if (null != synthMaterialItemContent)
            {
                synthMaterialItemContent.gameObject.SetActive(value);
            }
        }
    }

    public bool synthMaterialItemContent_enabled
    {
        get
        {
            return null != synthMaterialItemContent && synthMaterialItemContent.enabled;
        }

        set
        {
            if (null != synthMaterialItemContent)
            {
                synthMaterialItemContent.enabled = value;
            }
        }
    }

    /// <summary>
    /// GameObject-only accessor; no _enabled pair exists for synthMaterialItemCopy.
    /// </summary>
    public bool synthMaterialItemCopy_Active
    {
        get
        {
            return null != synthMaterialItemCopy && synthMaterialItemCopy.activeSelf;
        }

        set
        {
            if (null != synthMaterialItemCopy)
            {
                synthMaterialItemCopy.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Hiding the grid's GameObject does not change the grid component's enabled flag read by
    /// synthMaterialListGrid_enabled.
    /// </summary>
    public bool synthMaterialListGrid_Active
    {
        get
        {
            return null != synthMaterialListGrid && synthMaterialListGrid.gameObject.activeSelf;
        }

        set
        {
            if (null != synthMaterialListGrid)
            {
                synthMaterialListGrid.gameObject.SetActive(value);
            }
        }
    }

    public bool synthMaterialListGrid_enabled
    {
        get
        {
            return null != synthMaterialListGrid && synthMaterialListGrid.enabled;
        }

        set
        {
            if (null != synthMaterialListGrid)
            {
                synthMaterialListGrid.enabled = value;
            }
        }
    }

    /// <summary>
    /// Skipped silently when synthMaterialListGrid is missing, like the other two Reposition
    /// methods.
    /// </summary>
    public void synthMaterialListGrid_Reposition()
    {
        if (null != synthMaterialListGrid)
        {
            synthMaterialListGrid.Reposition();
        }
    }

    /// <summary>
    /// Acts on the controller's GameObject; the controller's enabled flag stays as it was.
    /// </summary>
    public bool synthMaterialListTabCtrl_Active
    {
        get
        {
            return null != synthMaterialListTabCtrl && synthMaterialListTabCtrl.gameObject.activeSelf;
        }

        set
        {
            if (null != synthMaterialListTabCtrl)
            {
                synthMaterialListTabCtrl.gameObject.SetActive(value);
            }
        }
    }

    public bool synthMaterialListTabCtrl_enabled
    {
        get
        {
            return null != synthMaterialListTabCtrl && synthMaterialListTabCtrl.enabled;
        }

        set
        {
            if (null != synthMaterialListTabCtrl)
            {
                synthMaterialListTabCtrl.enabled = value;
            }
        }
    }

    /// <summary>
    /// Same pair of switches as the other grids: this one toggles the object,
    /// synthNormalGrid_enabled toggles the component.
    /// </summary>
    public bool synthNormalGrid_Active
    {
        get
        {
            return null != synthNormalGrid && synthNormalGrid.gameObject.activeSelf;
        }

        set
        {
            if (null != synthNormalGrid)
            {
                synthNormalGrid.gameObject.SetActive(value);
            }
        }
    }

    public bool synthNormalGrid_enabled
    {
        get
        {
            return null != synthNormalGrid && synthNormalGrid.enabled;
        }

        set
        {
            if (null != synthNormalGrid)
            {
                synthNormalGrid.enabled = value;
            }
        }
    }

    /// <summary>
    /// Calls the grid's Reposition only when synthNormalGrid is assigned; nothing is returned
    /// either way.
    /// </summary>
    public void synthNormalGrid_Reposition()
    {
        if (null != synthNormalGrid)
        {
            synthNormalGrid.Reposition();
        }
    }

    /// <summary>
    /// Missing synthNormalGroupCopy reads false and ignores writes.
    /// </summary>
    public bool synthNormalGroupCopy_Active
    {
        get
        {
            return null != synthNormalGroupCopy && synthNormalGroupCopy.activeSelf;
        }

        set
        {
            if (null != synthNormalGroupCopy)
            {
                synthNormalGroupCopy.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Setting false deactivates synthPanel_GO with its whole subtree.
    /// </summary>
    public bool synthPanel_GO_Active
    {
        get
        {
            return null != synthPanel_GO && synthPanel_GO.activeSelf;
        }

        set
        {
            if (null != synthPanel_GO)
            {
                synthPanel_GO.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Acts on the sub-tab object only; its controller is switched through
    /// synthSubTabTabCtrl_Active and synthSubTabTabCtrl_enabled.
    /// </summary>
    public bool synthSubTab1_Active
    {
        get
        {
            return null != synthSubTab1 && synthSubTab1.activeSelf;
        }

        set
        {
            if (null != synthSubTab1)
            {
                synthSubTab1.SetActive(value);
            }
        }
    }

    public bool synthSubTabTabCtrl_Active
    {
        get
        {
            return null != synthSubTabTabCtrl && synthSubTabTabCtrl.gameObject.activeSelf;
        }

        set
        {
            if (null != synthSubTabTabCtrl)
            {
                synthSubTabTabCtrl.gameObject.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Changes only the controller component, so its GameObject and children stay active or
    /// inactive as before.
    /// </summary>
    public bool synthSubTabTabCtrl_enabled
    {
        get
        {
            return null != synthSubTabTabCtrl && synthSubTabTabCtrl.enabled;
        }

        set
        {
            if (null != synthSubTabTabCtrl)
            {
                synthSubTabTabCtrl.enabled = value;
            }
        }
    }

    /// <summary>
    /// Goes through gameObject, so hiding the target content also hides its children.
    /// </summary>
    public bool synthTargetItemContent_Active
    {
        get
        {
            return null != synthTargetItemContent && synthTargetItemContent.gameObject.activeSelf;
        }

        set
        {
            if (null != synthTargetItemContent)
            {
                synthTargetItemContent.gameObject.SetActive(value);
            }
        }
    }

    public bool synthTargetItemContent_enabled
    {
        get
        {
            return null != synthTargetItemContent && synthTargetItemContent.enabled;
        }

        set
        {
            if (null != synthTargetItemContent)
            {
                synthTargetItemContent.enabled = value;
            }
        }
    }

    /// <summary>
    /// Deactivates the whole object hosting synthTargetItemParamEvt, including any other components
    /// on it.
    /// </summary>
    public bool synthTargetItemParamEvt_Active
    {
        get
        {
            return null != synthTargetItemParamEvt && synthTargetItemParamEvt.gameObject.activeSelf;
        }

        set
        {
            if (null != synthTargetItemParamEvt)
            {
                synthTargetItemParamEvt.gameObject.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Component-only switch; with synthTargetItemParamEvt missing it reads false and ignores
    /// writes.
    /// </summary>
    public bool synthTargetItemParamEvt_enabled
    {
        get
        {
            return null != synthTargetItemParamEvt && synthTargetItemParamEvt.enabled;
        }

        set
        {
            if (null != synthTargetItemParamEvt)
            {
                synthTargetItemParamEvt.enabled = value;
            }
        }
    }
}
