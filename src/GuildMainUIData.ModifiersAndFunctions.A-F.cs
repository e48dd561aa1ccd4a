/*
 * Wraps each UI reference held by the class in properties that read or write its active flag, its
 * component enabled flag, its displayed text or its MsgId, plus one method that forwards a
 * Reposition call to a grid. Every accessor checks its reference against null first. When the
 * reference is missing, getters fall back to false, string.Empty or 0, and setters and the method
 * do nothing, so callers can drive the view without checking which references are assigned. The
 * accessors share no state beyond the referenced objects, and none of them depends on another
 * having been called first. Every accessor carries NoInlining.
 */
using System.Runtime.CompilerServices;
using UnityEngine;

public partial class GuildMainUIData
{
    /// <summary>
    /// Reads and sets the object's own active flag (activeSelf), not whether it is visible in the
    /// scene. A true result can still be hidden by an inactive parent, and setting true does not
    /// activate any parent.
    /// </summary>
    public bool allSoldOut_Active
    {
        // NoInlining stops the JIT from folding this getter into its callers, so it stays a
        // separate call that shows up in stack traces. The same attribute sits on every accessor
        // and on the Reposition method in this class.
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != allSoldOut && allSoldOut.activeSelf; }
        // With no reference the setter silently does nothing, so a write need not stick. For
        // example, with allSoldOut unassigned, setting true is skipped and reading back still
        // gives false.
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            // For a UnityEngine object this comparison uses Unity's overloaded operator, so an
            // object that has already been destroyed also counts as missing and SetActive is not
            // called on it.
            if (null != allSoldOut)
            {
                allSoldOut.SetActive(value);
            }
        }
    }

    /// <summary>
    /// This reference is a component, not a GameObject, so activation goes through its gameObject.
    /// Toggling it shows or hides the whole object, including every other component on it.
    /// </summary>
    public bool ApplyJoinEvent_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != ApplyJoinEvent && ApplyJoinEvent.gameObject.activeSelf; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != ApplyJoinEvent)
            {
                ApplyJoinEvent.gameObject.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Unlike the _Active pair above, this changes only the component's enabled flag. The
    /// GameObject stays active and its other components keep running. A false result can mean a
    /// disabled component or no reference at all.
    /// </summary>
    public bool ApplyJoinEvent_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != ApplyJoinEvent && ApplyJoinEvent.enabled; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != ApplyJoinEvent)
            {
                ApplyJoinEvent.enabled = value;
            }
        }
    }

    /// <summary>
    /// Same GameObject pattern as allSoldOut_Active. The getter gives false both when the object is
    /// inactive and when the reference is unset, so false alone does not tell a caller which case
    /// it is.
    /// </summary>
    public bool ApplyTipsObj_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != ApplyTipsObj && ApplyTipsObj.activeSelf; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != ApplyTipsObj)
            {
                ApplyTipsObj.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Deactivating this object takes its whole child hierarchy out of the scene. The children's
    /// own activeSelf flags are left as they were, so they return in their previous state when this
    /// object is reactivated.
    /// </summary>
    public bool avtParent_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != avtParent && avtParent.activeSelf; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != avtParent)
            {
                avtParent.SetActive(value);
            }
        }
    }

    public bool AwardCopy_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != AwardCopy && AwardCopy.activeSelf; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != AwardCopy)
            {
                AwardCopy.SetActive(value);
            }
        }
    }

    /// <summary>
    /// The _Active and _enabled pairs act on different levels of the same grid. The first switches
    /// the grid's whole GameObject, and the second only the grid component. Hiding the object also
    /// stops the component, whatever its enabled flag says.
    /// </summary>
    public bool AwardGrid_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != AwardGrid && AwardGrid.gameObject.activeSelf; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != AwardGrid)
            {
                AwardGrid.gameObject.SetActive(value);
            }
        }
    }

    public bool AwardGrid_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != AwardGrid && AwardGrid.enabled; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != AwardGrid)
            {
                AwardGrid.enabled = value;
            }
        }
    }

    /// <summary>
    /// Forwards to the grid's own Reposition only when the reference is set. With no grid the call
    /// returns quietly, so a caller gets no sign that nothing was laid out.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void AwardGrid_Reposition()
    {
        if (null != AwardGrid)
        {
            AwardGrid.Reposition();
        }
    }

    public bool buyCountLabel_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != buyCountLabel && buyCountLabel.gameObject.activeSelf; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != buyCountLabel)
            {
                buyCountLabel.gameObject.SetActive(value);
            }
        }
    }

    public bool buyCountLabel_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != buyCountLabel && buyCountLabel.enabled; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != buyCountLabel)
            {
                buyCountLabel.enabled = value;
            }
        }
    }

    /// <summary>
    /// The getter yields string.Empty, never null, when the label is missing, so callers can
    /// compare or concatenate the result without a null check. The setter passes its value through
    /// unchanged, null included.
    /// </summary>
    public string buyCountLabel_Text
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != buyCountLabel)
            {
                return buyCountLabel.text;
            }
            return string.Empty;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != buyCountLabel)
            {
                // Only the label's text member is written here. Its MsgId is left as it was, and
                // the MsgId setter below likewise leaves the text alone.
                buyCountLabel.text = value;
            }
        }
    }

    /// <summary>
    /// Returns 0 for a missing label, so a caller cannot tell an unset label from one whose MsgId
    /// is 0. The setter stores any int as given, with no range check.
    /// </summary>
    public int buyCountLabel_MsgId
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != buyCountLabel)
            {
                return buyCountLabel.MsgId;
            }
            return 0;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != buyCountLabel)
            {
                buyCountLabel.MsgId = value;
            }
        }
    }

    /// <summary>
    /// This pair mirrors the ApplyJoinEvent pair but uses a separate reference. Showing one does
    /// not hide the other, so a caller that wants only one of them visible has to set both.
    /// </summary>
    public bool CancelJoinEvent_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != CancelJoinEvent && CancelJoinEvent.gameObject.activeSelf; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != CancelJoinEvent)
            {
                CancelJoinEvent.gameObject.SetActive(value);
            }
        }
    }

    public bool CancelJoinEvent_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != CancelJoinEvent && CancelJoinEvent.enabled; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != CancelJoinEvent)
            {
                CancelJoinEvent.enabled = value;
            }
        }
    }

    /// <summary>
    /// Plain GameObject reference, toggled directly rather than through a component.
    /// </summary>
    public bool dazheTag_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != dazheTag && dazheTag.activeSelf; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != dazheTag)
            {
                dazheTag.SetActive(value);
            }
        }
    }

    /// <summary>
    /// The four donate1Label accessors each wrap one member of the same label: object activation,
    /// component enabled flag, text and MsgId. A write through one leaves the other three
    /// untouched.
    /// </summary>
    public bool donate1Label_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != donate1Label && donate1Label.gameObject.activeSelf; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != donate1Label)
            {
                donate1Label.gameObject.SetActive(value);
            }
        }
    }

    public bool donate1Label_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != donate1Label && donate1Label.enabled; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != donate1Label)
            {
                donate1Label.enabled = value;
            }
        }
    }

    public string donate1Label_Text
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != donate1Label)
            {
                return donate1Label.text;
            }
            return string.Empty;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != donate1Label)
            {
                donate1Label.text = value;
            }
        }
    }

    public int donate1Label_MsgId
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != donate1Label)
            {
                return donate1Label.MsgId;
            }
            return 0;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != donate1Label)
            {
                donate1Label.MsgId = value;
            }
        }
    }

    /// <summary>
    /// Separate reference from donate1Label, with the same four accessors. Changing one label never
    /// changes the other.
    /// </summary>
    public bool donate1MaxLabel_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != donate1MaxLabel && donate1MaxLabel.gameObject.activeSelf; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != donate1MaxLabel)
            {
                donate1MaxLabel.gameObject.SetActive(value);
            }
        }
    }

    public bool donate1MaxLabel_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != donate1MaxLabel && donate1MaxLabel.enabled; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != donate1MaxLabel)
            {
                donate1MaxLabel.enabled = value;
            }
        }
    }

    public string donate1MaxLabel_Text
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != donate1MaxLabel)
            {
                return donate1MaxLabel.text;
            }
            return string.Empty;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != donate1MaxLabel)
            {
                donate1MaxLabel.text = value;
            }
        }
    }

    public int donate1MaxLabel_MsgId
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != donate1MaxLabel)
            {
                return donate1MaxLabel.MsgId;
            }
            return 0;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != donate1MaxLabel)
            {
                donate1MaxLabel.MsgId = value;
            }
        }
    }

    /// <summary>
    /// Same four-accessor layout as the donate1 labels, applied to a separate label reference.
    /// </summary>
    public bool donate2Label_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != donate2Label && donate2Label.gameObject.activeSelf; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != donate2Label)
            {
                donate2Label.gameObject.SetActive(value);
            }
        }
    }

    public bool donate2Label_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != donate2Label && donate2Label.enabled; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != donate2Label)
            {
                donate2Label.enabled = value;
            }
        }
    }

    public string donate2Label_Text
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != donate2Label)
            {
                return donate2Label.text;
            }
            return string.Empty;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != donate2Label)
            {
                donate2Label.text = value;
            }
        }
    }

    public int donate2Label_MsgId
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != donate2Label)
            {
                return donate2Label.MsgId;
            }
            return 0;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != donate2Label)
            {
                donate2Label.MsgId = value;
            }
        }
    }

    /// <summary>
    /// Same four-accessor layout, applied to its own reference, so it can be shown, hidden or
    /// relabelled independently of donate2Label.
    /// </summary>
    public bool donate2MaxLabel_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != donate2MaxLabel && donate2MaxLabel.gameObject.activeSelf; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != donate2MaxLabel)
            {
                donate2MaxLabel.gameObject.SetActive(value);
            }
        }
    }

    public bool donate2MaxLabel_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != donate2MaxLabel && donate2MaxLabel.enabled; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != donate2MaxLabel)
            {
                donate2MaxLabel.enabled = value;
            }
        }
    }

    public string donate2MaxLabel_Text
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != donate2MaxLabel)
            {
                return donate2MaxLabel.text;
            }
            return string.Empty;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != donate2MaxLabel)
            {
                donate2MaxLabel.text = value;
            }
        }
    }

    public int donate2MaxLabel_MsgId
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != donate2MaxLabel)
            {
                return donate2MaxLabel.MsgId;
            }
            return 0;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != donate2MaxLabel)
            {
                donate2MaxLabel.MsgId = value;
            }
        }
    }

    public bool DonateDiamondInput_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != DonateDiamondInput && DonateDiamondInput.gameObject.activeSelf; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != DonateDiamondInput)
            {
                DonateDiamondInput.gameObject.SetActive(value);
            }
        }
    }

    public bool DonateDiamondInput_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != DonateDiamondInput && DonateDiamondInput.enabled; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != DonateDiamondInput)
            {
                DonateDiamondInput.enabled = value;
            }
        }
    }

    /// <summary>
    /// Reading gives string.Empty both for a field whose text is empty and for a missing field, so
    /// an empty result alone does not show that the field exists.
    /// </summary>
    public string DonateDiamondInput_Text
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != DonateDiamondInput)
            {
                // The text is returned exactly as held, with no trimming and no number parsing.
                // Any conversion to a number is left to the caller.
                return DonateDiamondInput.text;
            }
            return string.Empty;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != DonateDiamondInput)
            {
                // Writing replaces the whole text. When the reference is missing the value is
                // dropped and nothing reports it.
                DonateDiamondInput.text = value;
            }
        }
    }

    /// <summary>
    /// Mirrors the DonateDiamondInput accessors on a separate reference. It offers no MsgId
    /// property, only activation, enabled flag and text.
    /// </summary>
    public bool DonateGoldInput_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != DonateGoldInput && DonateGoldInput.gameObject.activeSelf; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != DonateGoldInput)
            {
                DonateGoldInput.gameObject.SetActive(value);
            }
        }
    }

    public bool DonateGoldInput_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != DonateGoldInput && DonateGoldInput.enabled; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != DonateGoldInput)
            {
                DonateGoldInput.enabled = value;
            }
        }
    }

    public string DonateGoldInput_Text
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != DonateGoldInput)
            {
                return DonateGoldInput.text;
            }
            return string.Empty;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != DonateGoldInput)
            {
                DonateGoldInput.text = value;
            }
        }
    }

    public bool DragPanel_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != DragPanel && DragPanel.gameObject.activeSelf; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != DragPanel)
            {
                DragPanel.gameObject.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Disabling this component leaves the object and its children active and visible. Only the
    /// component's own behaviour is switched off.
    /// </summary>
    public bool DragPanel_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != DragPanel && DragPanel.enabled; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != DragPanel)
            {
                DragPanel.enabled = value;
            }
        }
    }

    /// <summary>
    /// Object-level and component-level switches for the same reference. Setting _enabled to true
    /// has no visible effect while _Active is false.
    /// </summary>
    public bool FinishGetAwardBtnTab_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != FinishGetAwardBtnTab && FinishGetAwardBtnTab.gameObject.activeSelf; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != FinishGetAwardBtnTab)
            {
                FinishGetAwardBtnTab.gameObject.SetActive(value);
            }
        }
    }

    public bool FinishGetAwardBtnTab_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != FinishGetAwardBtnTab && FinishGetAwardBtnTab.enabled; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != FinishGetAwardBtnTab)
            {
                FinishGetAwardBtnTab.enabled = value;
            }
        }
    }

    /// <summary>
    /// Plain GameObject toggle. Deactivating it also takes every child out of the scene, while
    /// keeping each child's own flag.
    /// </summary>
    public bool FinishGroupObj_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != FinishGroupObj && FinishGroupObj.activeSelf; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != FinishGroupObj)
            {
                FinishGroupObj.SetActive(value);
            }
        }
    }

    public bool FinishMyRankValueLabel_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != FinishMyRankValueLabel && FinishMyRankValueLabel.gameObject.activeSelf; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != FinishMyRankValueLabel)
            {
                FinishMyRankValueLabel.gameObject.SetActive(value);
            }
        }
    }

    public bool FinishMyRankValueLabel_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != FinishMyRankValueLabel && FinishMyRankValueLabel.enabled; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != FinishMyRankValueLabel)
            {
                FinishMyRankValueLabel.enabled = value;
            }
        }
    }

    public string FinishMyRankValueLabel_Text
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != FinishMyRankValueLabel)
            {
                return FinishMyRankValueLabel.text;
            }
            return string.Empty;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != FinishMyRankValueLabel)
            {
                FinishMyRankValueLabel.text = value;
            }
        }
    }

    /// <summary>
    /// As with the other MsgId wrappers, 0 comes back both for a missing label and for a stored 0.
    /// </summary>
    public int FinishMyRankValueLabel_MsgId
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != FinishMyRankValueLabel)
            {
                return FinishMyRankValueLabel.MsgId;
            }
            return 0;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != FinishMyRankValueLabel)
            {
                FinishMyRankValueLabel.MsgId = value;
            }
        }
    }

    /// <summary>
    /// Plain GameObject reference. The getter reports only this object's own flag, not whether a
    /// parent hides it.
    /// </summary>
    public bool FinishPreviewTips_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != FinishPreviewTips && FinishPreviewTips.activeSelf; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != FinishPreviewTips)
            {
                FinishPreviewTips.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Component reference reached through gameObject. Only its activation is wrapped here, with no
    /// enabled, text or MsgId accessor for it.
    /// </summary>
    public bool FinishTaskStartTime_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != FinishTaskStartTime && FinishTaskStartTime.gameObject.activeSelf; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != FinishTaskStartTime)
            {
                FinishTaskStartTime.gameObject.SetActive(value);
            }
        }
    }
}
