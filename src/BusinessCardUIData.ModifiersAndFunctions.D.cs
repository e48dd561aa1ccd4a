/*
 * Wraps each UI reference held by BusinessCardUIData in null-guarded accessors, so callers can
 * show, hide, enable, relabel or change the sprite of an element without first checking that it is
 * assigned. Every property reads or writes one field: _Active goes through the GameObject's own
 * active flag, _enabled through the component's enabled flag, and _Text, _spriteName and _MsgId
 * through the matching member of that field. When the field is null, getters fall back to false, 0
 * or string.Empty and setters do nothing, so the members can be called in any order. The two
 * _Reposition methods forward to their grid in the same guarded way.
 */
using UnityEngine;

public partial class BusinessCardUIData
{
    /// <summary>
    /// Reads activeSelf, the object's own flag, so it can return true while a parent is inactive
    /// and nothing is drawn. A missing doublePlayerAvtCtrl reads as false, the same as a hidden
    /// one.
    /// </summary>
    public bool doublePlayerAvtCtrl_Active
    {
        // NoInlining keeps this accessor as its own method call at runtime instead of letting the
        // JIT fold it into the caller; each accessor and method in this class carries the same
        // attribute.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get { return (null == doublePlayerAvtCtrl ? false : doublePlayerAvtCtrl.gameObject.activeSelf); }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set { if (null != doublePlayerAvtCtrl) { doublePlayerAvtCtrl.gameObject.SetActive(value); } }
    }
    /// <summary>
    /// Toggles only the component's enabled flag; the GameObject stays active and its other
    /// components keep running. After setting this to false, reading doublePlayerAvtCtrl_Active
    /// still gives true.
    /// </summary>
    public  bool doublePlayerAvtCtrl_enabled
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get { return (null == doublePlayerAvtCtrl ? false : doublePlayerAvtCtrl.enabled); }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set { if (null != doublePlayerAvtCtrl) { doublePlayerAvtCtrl.enabled = value; } }
    }

    /// <summary>
    /// _Active and _enabled on dragPanel_J are independent: hiding the GameObject does not clear
    /// the enabled flag, so after setting dragPanel_J_Active to false, dragPanel_J_enabled can
    /// still read true.
    /// </summary>
    public bool dragPanel_J_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get { return (null == dragPanel_J ? false : dragPanel_J.gameObject.activeSelf); }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set { if (null != dragPanel_J) { dragPanel_J.gameObject.SetActive(value); } }
    }
    /// <summary>
    /// A write while dragPanel_J is null is dropped without error. Writing true and then reading
    /// back gives false, so only the field itself shows whether a write took effect.
    /// </summary>
    public  bool dragPanel_J_enabled
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get { return (null == dragPanel_J ? false : dragPanel_J.enabled); }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set { if (null != dragPanel_J) { dragPanel_J.enabled = value; } }
    }

    /// <summary>
    /// Same guarded pattern as dragPanel_J_Active, but over dragPanel_R; the two accessors share no
    /// state, so toggling one never changes the other's result.
    /// </summary>
    public bool dragPanel_R_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get { return (null == dragPanel_R ? false : dragPanel_R.gameObject.activeSelf); }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set { if (null != dragPanel_R) { dragPanel_R.gameObject.SetActive(value); } }
    }
    /// <summary>
    /// Returns false both when dragPanel_R is unassigned and when it is assigned but disabled, so
    /// false alone does not tell which case holds.
    /// </summary>
    public  bool dragPanel_R_enabled
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get { return (null == dragPanel_R ? false : dragPanel_R.enabled); }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set { if (null != dragPanel_R) { dragPanel_R.enabled = value; } }
    }

    /// <summary>
    /// editBtn is used directly as the object with activeSelf and SetActive, with no .gameObject
    /// step, unlike the component-backed properties above.
    /// </summary>
    public bool editBtn_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get { return (null == editBtn ? false : editBtn.activeSelf); }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set { if (null != editBtn) { editBtn.SetActive(value); } }
    }

    /// <summary>
    /// EditBtn differs from editBtn only by letter case and is a separate field with its own
    /// property; writing EditBtn_Active leaves editBtn_Active unchanged unless both fields hold the
    /// same object.
    /// </summary>
    public bool EditBtn_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get { return (null == EditBtn ? false : EditBtn.activeSelf); }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set { if (null != EditBtn) { EditBtn.SetActive(value); } }
    }

    /// <summary>
    /// SetActive on effectRoot switches its whole subtree, but children keep their own activeSelf
    /// values, so they return in their earlier state when the root is reactivated.
    /// </summary>
    public bool effectRoot_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get { return (null == effectRoot ? false : effectRoot.activeSelf); }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set { if (null != effectRoot) { effectRoot.SetActive(value); } }
    }

    /// <summary>
    /// Distinct from effectRoot only by case; each property touches only its own field, so showing
    /// one root and hiding the other takes two separate writes.
    /// </summary>
    public bool EffectRoot_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get { return (null == EffectRoot ? false : EffectRoot.activeSelf); }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set { if (null != EffectRoot) { EffectRoot.SetActive(value); } }
    }

    /// <summary>
    /// Guards on EffectDiyPanelGrid, the same field that EffectDiyPanelGrid_Reposition forwards to,
    /// so a null grid turns all three grid members into no-ops together.
    /// </summary>
    public bool EffectDiyPanelGrid_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get { return (null == EffectDiyPanelGrid ? false : EffectDiyPanelGrid.gameObject.activeSelf); }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set { if (null != EffectDiyPanelGrid) { EffectDiyPanelGrid.gameObject.SetActive(value); } }
    }
    /// <summary>
    /// Turning off only the grid component's flag leaves its GameObject and children visible;
    /// hiding those is what EffectDiyPanelGrid_Active controls.
    /// </summary>
    public  bool EffectDiyPanelGrid_enabled
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get { return (null == EffectDiyPanelGrid ? false : EffectDiyPanelGrid.enabled); }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set { if (null != EffectDiyPanelGrid) { EffectDiyPanelGrid.enabled = value; } }
    }
    /// <summary>
    /// Forwards to the grid's own Reposition method and returns nothing. When EffectDiyPanelGrid is
    /// null the call is skipped silently, so the caller gets no sign of whether repositioning
    /// happened.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public void EffectDiyPanelGrid_Reposition()
	{
        if(null != EffectDiyPanelGrid){ EffectDiyPanelGrid.Reposition(); }
	}

    /// <summary>
    /// Works on a separate field from EffectDiyPanelGrid, so hiding this object affects the grid
    /// only if the grid sits below it in the hierarchy.
    /// </summary>
    public bool EffectDiyPanelObj_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get { return (null == EffectDiyPanelObj ? false : EffectDiyPanelObj.activeSelf); }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set { if (null != EffectDiyPanelObj) { EffectDiyPanelObj.SetActive(value); } }
    }

    /// <summary>
    /// Reads and writes only EffectItemCopy's own active flag; as with every _Active getter here,
    /// false covers both an unassigned field and an inactive object.
    /// </summary>
    public bool EffectItemCopy_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get { return (null == EffectItemCopy ? false : EffectItemCopy.activeSelf); }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set { if (null != EffectItemCopy) { EffectItemCopy.SetActive(value); } }
    }

    /// <summary>
    /// Returns 0 when distanceLabel is null, so a result of 0 cannot be told apart from a label
    /// whose MsgId really is 0. Writing 5 to a missing label and reading it back yields 0.
    /// </summary>
    public int distanceLabel_MsgId
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get { if (null != distanceLabel) { return distanceLabel.MsgId; } return 0; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set { if (null != distanceLabel) { distanceLabel.MsgId = value; } }
    }
    /// <summary>
    /// Shares distanceLabel with the MsgId, enabled and Text properties; assigning that field once
    /// makes all four live together, and a null field turns all four into defaults.
    /// </summary>
    public bool distanceLabel_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get { return (null == distanceLabel ? false : distanceLabel.gameObject.activeSelf); }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set { if (null != distanceLabel) { distanceLabel.gameObject.SetActive(value); } }
    }
    /// <summary>
    /// Reads the component's own enabled flag, not whether it is active in the scene; an enabled
    /// label on an inactive GameObject still reports true.
    /// </summary>
    public  bool distanceLabel_enabled
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get { return (null == distanceLabel ? false : distanceLabel.enabled); }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set { if (null != distanceLabel) { distanceLabel.enabled = value; } }
    }
    /// <summary>
    /// Returns string.Empty rather than null when distanceLabel is missing. The setter writes
    /// straight to the label's text and does not touch MsgId, just as the MsgId setter does not
    /// touch text.
    /// </summary>
    public string distanceLabel_Text
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get { return null== distanceLabel ? string.Empty : distanceLabel.text; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set { if (null != distanceLabel) { distanceLabel.text = value; } }
    }

    /// <summary>
    /// DirSprite_Active and DirSprite_enabled change different flags; after setting this to false,
    /// enabling the component still leaves it hidden.
    /// </summary>
    public bool DirSprite_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get { return (null == DirSprite ? false : DirSprite.gameObject.activeSelf); }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set { if (null != DirSprite) { DirSprite.gameObject.SetActive(value); } }
    }
    /// <summary>
    /// A write of false only disables the DirSprite component; its GameObject, and so
    /// DirSprite_Active, stays as it was.
    /// </summary>
    public  bool DirSprite_enabled
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get { return (null == DirSprite ? false : DirSprite.enabled); }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set { if (null != DirSprite) { DirSprite.enabled = value; } }
    }
    /// <summary>
    /// Passes the name unchanged to DirSprite's spriteName. A missing DirSprite reads as
    /// string.Empty, which any code comparing sprite names has to allow for.
    /// </summary>
    public string DirSprite_spriteName
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get { return null== DirSprite ? string.Empty : DirSprite.spriteName; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set { if (null != DirSprite) { DirSprite.spriteName = value; } }
    }

    /// <summary>
    /// DiyDetailPanel is handled as the object itself, and its state is independent of the
    /// DiyDetailUIItem flags further down.
    /// </summary>
    public bool DiyDetailPanel_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get { return (null == DiyDetailPanel ? false : DiyDetailPanel.activeSelf); }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set { if (null != DiyDetailPanel) { DiyDetailPanel.SetActive(value); } }
    }

    /// <summary>
    /// Only DiyPanel's own flag changes; DiyPanelTabCtrl and the other Diy fields each keep
    /// whatever state their own properties last set.
    /// </summary>
    public bool DiyPanel_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get { return (null == DiyPanel ? false : DiyPanel.activeSelf); }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set { if (null != DiyPanel) { DiyPanel.SetActive(value); } }
    }

    /// <summary>
    /// Targets the GameObject that carries DiyPanelTabCtrl, so false hides that object and all of
    /// its children.
    /// </summary>
    public bool DiyPanelTabCtrl_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get { return (null == DiyPanelTabCtrl ? false : DiyPanelTabCtrl.gameObject.activeSelf); }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set { if (null != DiyPanelTabCtrl) { DiyPanelTabCtrl.gameObject.SetActive(value); } }
    }
    /// <summary>
    /// Flips just the component's flag and leaves DiyPanelTabCtrl_Active untouched; reading this
    /// returns false when the field is unassigned.
    /// </summary>
    public  bool DiyPanelTabCtrl_enabled
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get { return (null == DiyPanelTabCtrl ? false : DiyPanelTabCtrl.enabled); }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set { if (null != DiyPanelTabCtrl) { DiyPanelTabCtrl.enabled = value; } }
    }

    /// <summary>
    /// Only MsgId is exposed for CurUseNumberLab here, with no _Active or _Text wrapper for it, and
    /// a null field reads as 0.
    /// </summary>
    public int CurUseNumberLab_MsgId
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get { if (null != CurUseNumberLab) { return CurUseNumberLab.MsgId; } return 0; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set { if (null != CurUseNumberLab) { CurUseNumberLab.MsgId = value; } }
    }

    /// <summary>
    /// This setter writes nothing but the active flag, so DiyNumberInput's enabled flag and text
    /// keep their values while it is hidden and shown again.
    /// </summary>
    public bool DiyNumberInput_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get { return (null == DiyNumberInput ? false : DiyNumberInput.gameObject.activeSelf); }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set { if (null != DiyNumberInput) { DiyNumberInput.gameObject.SetActive(value); } }
    }
    /// <summary>
    /// Disables only the input component; DiyNumberInput_Text can still read and write text while
    /// it is disabled, since neither accessor checks enabled.
    /// </summary>
    public  bool DiyNumberInput_enabled
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get { return (null == DiyNumberInput ? false : DiyNumberInput.enabled); }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set { if (null != DiyNumberInput) { DiyNumberInput.enabled = value; } }
    }
    /// <summary>
    /// Writes the value straight to the input's text, so a null value is passed on unchanged, while
    /// the getter turns a missing input into string.Empty.
    /// </summary>
    public string DiyNumberInput_Text
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get { return null== DiyNumberInput ? string.Empty : DiyNumberInput.text; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set { if (null != DiyNumberInput) { DiyNumberInput.text = value; } }
    }

    /// <summary>
    /// DiyFontMenu is a separate field from DiyFontBack and DiyFontGrid; hiding it reaches them
    /// only if they sit under it in the hierarchy.
    /// </summary>
    public bool DiyFontMenu_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get { return (null == DiyFontMenu ? false : DiyFontMenu.activeSelf); }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set { if (null != DiyFontMenu) { DiyFontMenu.SetActive(value); } }
    }

    /// <summary>
    /// Acts on DiyFontBack's GameObject, which also carries the sprite named by
    /// DiyFontBack_spriteName; false hides that sprite whatever its name.
    /// </summary>
    public bool DiyFontBack_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get { return (null == DiyFontBack ? false : DiyFontBack.gameObject.activeSelf); }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set { if (null != DiyFontBack) { DiyFontBack.gameObject.SetActive(value); } }
    }
    /// <summary>
    /// Disabling the component still lets DiyFontBack_spriteName read and write the name, because
    /// that accessor checks only for null.
    /// </summary>
    public  bool DiyFontBack_enabled
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get { return (null == DiyFontBack ? false : DiyFontBack.enabled); }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set { if (null != DiyFontBack) { DiyFontBack.enabled = value; } }
    }
    /// <summary>
    /// The getter returns string.Empty for a missing DiyFontBack; the setter passes the name on
    /// unchanged, with no check that it is non-empty.
    /// </summary>
    public string DiyFontBack_spriteName
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get { return null== DiyFontBack ? string.Empty : DiyFontBack.spriteName; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set { if (null != DiyFontBack) { DiyFontBack.spriteName = value; } }
    }

    /// <summary>
    /// Uses the same DiyFontGrid field as DiyFontGrid_Reposition, so assigning it makes show/hide,
    /// enable and reposition work together.
    /// </summary>
    public bool DiyFontGrid_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get { return (null == DiyFontGrid ? false : DiyFontGrid.gameObject.activeSelf); }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set { if (null != DiyFontGrid) { DiyFontGrid.gameObject.SetActive(value); } }
    }
    /// <summary>
    /// Component-level switch for DiyFontGrid; its GameObject and children stay active, as
    /// DiyFontGrid_Active goes on reporting.
    /// </summary>
    public  bool DiyFontGrid_enabled
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get { return (null == DiyFontGrid ? false : DiyFontGrid.enabled); }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set { if (null != DiyFontGrid) { DiyFontGrid.enabled = value; } }
    }
    /// <summary>
    /// Calls the grid's Reposition once per invocation; when DiyFontGrid is null nothing runs and
    /// no error is raised, matching EffectDiyPanelGrid_Reposition.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public void DiyFontGrid_Reposition()
	{
        if(null != DiyFontGrid){ DiyFontGrid.Reposition(); }
	}

    /// <summary>
    /// Works on the GameObject behind DiyNumberTab; a missing tab reads as false, the same value an
    /// inactive one gives.
    /// </summary>
    public bool DiyNumberTab_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get { return (null == DiyNumberTab ? false : DiyNumberTab.gameObject.activeSelf); }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set { if (null != DiyNumberTab) { DiyNumberTab.gameObject.SetActive(value); } }
    }
    /// <summary>
    /// Only the DiyNumberTab component's flag changes; its GameObject keeps whatever
    /// DiyNumberTab_Active last set.
    /// </summary>
    public  bool DiyNumberTab_enabled
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get { return (null == DiyNumberTab ? false : DiyNumberTab.enabled); }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set { if (null != DiyNumberTab) { DiyNumberTab.enabled = value; } }
    }

    /// <summary>
    /// MsgId and text have separate setters on DiyNumberSelectLab: writing MsgId here does not
    /// write text, and writing text does not change MsgId. A missing label yields 0.
    /// </summary>
    public int DiyNumberSelectLab_MsgId
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get { if (null != DiyNumberSelectLab) { return DiyNumberSelectLab.MsgId; } return 0; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set { if (null != DiyNumberSelectLab) { DiyNumberSelectLab.MsgId = value; } }
    }
    /// <summary>
    /// Shows or hides DiyNumberSelectLab's GameObject without touching its MsgId, text or enabled
    /// flag.
    /// </summary>
    public bool DiyNumberSelectLab_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get { return (null == DiyNumberSelectLab ? false : DiyNumberSelectLab.gameObject.activeSelf); }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set { if (null != DiyNumberSelectLab) { DiyNumberSelectLab.gameObject.SetActive(value); } }
    }
    /// <summary>
    /// Reads the label component's flag; true here does not mean the label is on screen, since its
    /// GameObject may be inactive.
    /// </summary>
    public  bool DiyNumberSelectLab_enabled
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get { return (null == DiyNumberSelectLab ? false : DiyNumberSelectLab.enabled); }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set { if (null != DiyNumberSelectLab) { DiyNumberSelectLab.enabled = value; } }
    }
    /// <summary>
    /// The getter falls back to string.Empty. Setting the text to 12 on a present label writes 12
    /// to its text; on a missing label the value is lost.
    /// </summary>
    public string DiyNumberSelectLab_Text
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get { return null== DiyNumberSelectLab ? string.Empty : DiyNumberSelectLab.text; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set { if (null != DiyNumberSelectLab) { DiyNumberSelectLab.text = value; } }
    }

    /// <summary>
    /// Same shape as DiyNumberSelectLab_MsgId but over DiyNumberPreviewLab, so the select and
    /// preview labels can carry different ids; 0 stands for a missing label.
    /// </summary>
    public int DiyNumberPreviewLab_MsgId
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get { if (null != DiyNumberPreviewLab) { return DiyNumberPreviewLab.MsgId; } return 0; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set { if (null != DiyNumberPreviewLab) { DiyNumberPreviewLab.MsgId = value; } }
    }
    /// <summary>
    /// Toggles DiyNumberPreviewLab's GameObject apart from DiyNumberSelectLab, even though the two
    /// labels have matching accessor sets.
    /// </summary>
    public bool DiyNumberPreviewLab_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get { return (null == DiyNumberPreviewLab ? false : DiyNumberPreviewLab.gameObject.activeSelf); }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set { if (null != DiyNumberPreviewLab) { DiyNumberPreviewLab.gameObject.SetActive(value); } }
    }
    /// <summary>
    /// Reports false both for an unassigned DiyNumberPreviewLab and for a disabled one.
    /// </summary>
    public  bool DiyNumberPreviewLab_enabled
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get { return (null == DiyNumberPreviewLab ? false : DiyNumberPreviewLab.enabled); }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set { if (null != DiyNumberPreviewLab) { DiyNumberPreviewLab.enabled = value; } }
    }
    /// <summary>
    /// Text writes go straight to DiyNumberPreviewLab.text. Reading back gives whatever a present
    /// label now holds, or string.Empty when the label is missing.
    /// </summary>
    public string DiyNumberPreviewLab_Text
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get { return null== DiyNumberPreviewLab ? string.Empty : DiyNumberPreviewLab.text; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set { if (null != DiyNumberPreviewLab) { DiyNumberPreviewLab.text = value; } }
    }

    /// <summary>
    /// Acts on DiyDetailUIItem's GameObject. Its flag is separate from DiyDetailPanel_Active, so
    /// setting one does not change the other's activeSelf.
    /// </summary>
    public bool DiyDetailUIItem_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get { return (null == DiyDetailUIItem ? false : DiyDetailUIItem.gameObject.activeSelf); }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set { if (null != DiyDetailUIItem) { DiyDetailUIItem.gameObject.SetActive(value); } }
    }
    /// <summary>
    /// Flips only DiyDetailUIItem's component flag, returns false when the field is null, and
    /// leaves DiyDetailUIItem_Active as it was.
    /// </summary>
    public  bool DiyDetailUIItem_enabled
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get { return (null == DiyDetailUIItem ? false : DiyDetailUIItem.enabled); }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set { if (null != DiyDetailUIItem) { DiyDetailUIItem.enabled = value; } }
    }
}
