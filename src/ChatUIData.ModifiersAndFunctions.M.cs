/*
 * Wraps the chat UI's paste button and two parallel popup button sets, one plain and one
 * Right-named, in null-guarded properties. The properties read and write visibility, component
 * enabling and a sprite name, and trigger grid layout. Every getter falls back to false, or to
 * string.Empty for sprite names, when its reference is null. Every setter and Reposition method
 * silently does nothing in that case, so callers need no null checks of their own. Nothing is
 * cached and no call order is needed: each access goes straight to the ChatUIData field it names.
 */
using UnityEngine;
using System.Runtime.CompilerServices;

public partial class ChatUIData {
    /// <summary>
    /// The _Active getter reports the GameObject's own activeSelf flag, not activeInHierarchy, so
    /// it can return true while an inactive parent still hides the button. The setter calls
    /// SetActive, which also hides or shows every child of that GameObject. When MainPasteButton is
    /// null the getter returns false, so a false result does not separate a hidden button from an
    /// unassigned one.
    /// </summary>
    public bool MainPasteButton_Active {
        // NoInlining keeps this accessor as its own call frame instead of letting the JIT fold it
        // into the caller; every accessor and method below carries the same attribute.
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != MainPasteButton && MainPasteButton.gameObject.activeSelf; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != MainPasteButton) { MainPasteButton.gameObject.SetActive(value); } }
    }
    /// <summary>
    /// The _enabled property touches only the component's enabled flag. Setting it to false turns
    /// that component off while its GameObject, and so _Active, stays true. A Unity Behaviour acts
    /// only while it is enabled and its GameObject is active in the hierarchy, so fully showing a
    /// control may take both setters.
    /// </summary>
    public bool MainPasteButton_enabled {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != MainPasteButton && MainPasteButton.enabled; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != MainPasteButton) { MainPasteButton.enabled = value; } }
    }
    /// <summary>
    /// Every MainPopBtn member from here down has a MainPopBtnRight counterpart further on with
    /// identical guard logic. The Right set adds ShowPos and WhisperBtn members that have no left
    /// twin.
    /// </summary>
    public bool MainPopBtnAddFrndBtn_Active {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != MainPopBtnAddFrndBtn && MainPopBtnAddFrndBtn.gameObject.activeSelf; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != MainPopBtnAddFrndBtn) { MainPopBtnAddFrndBtn.gameObject.SetActive(value); } }
    }
    /// <summary>
    /// Same pattern as MainPasteButton_enabled: false when the reference is null, and a set on a
    /// null reference is dropped.
    /// </summary>
    public bool MainPopBtnAddFrndBtn_enabled {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != MainPopBtnAddFrndBtn && MainPopBtnAddFrndBtn.enabled; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != MainPopBtnAddFrndBtn) { MainPopBtnAddFrndBtn.enabled = value; } }
    }
    public bool MainPopBtnBusinesscardBtn_Active {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != MainPopBtnBusinesscardBtn && MainPopBtnBusinesscardBtn.gameObject.activeSelf; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != MainPopBtnBusinesscardBtn) { MainPopBtnBusinesscardBtn.gameObject.SetActive(value); } }
    }
    public bool MainPopBtnBusinesscardBtn_enabled {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != MainPopBtnBusinesscardBtn && MainPopBtnBusinesscardBtn.enabled; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != MainPopBtnBusinesscardBtn) { MainPopBtnBusinesscardBtn.enabled = value; } }
    }
    /// <summary>
    /// Active and enabled are independent flags; toggling one never changes the other.
    /// </summary>
    public bool MainPopBtnFollowBtn_Active {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != MainPopBtnFollowBtn && MainPopBtnFollowBtn.gameObject.activeSelf; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != MainPopBtnFollowBtn) { MainPopBtnFollowBtn.gameObject.SetActive(value); } }
    }
    public bool MainPopBtnFollowBtn_enabled {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != MainPopBtnFollowBtn && MainPopBtnFollowBtn.enabled; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != MainPopBtnFollowBtn) { MainPopBtnFollowBtn.enabled = value; } }
    }
    /// <summary>
    /// MainPopBtnHidePos is used directly as a GameObject, with activeSelf and SetActive called on
    /// it and no .gameObject hop. It has no _enabled property because a GameObject has no enabled
    /// flag.
    /// </summary>
    public bool MainPopBtnHidePos_Active {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != MainPopBtnHidePos && MainPopBtnHidePos.activeSelf; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != MainPopBtnHidePos) { MainPopBtnHidePos.SetActive(value); } }
    }
    /// <summary>
    /// MainPopBtnMenuBack gets Active, enabled and sprite-name accessors, so its look can change
    /// without replacing the object.
    /// </summary>
    public bool MainPopBtnMenuBack_Active {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != MainPopBtnMenuBack && MainPopBtnMenuBack.gameObject.activeSelf; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != MainPopBtnMenuBack) { MainPopBtnMenuBack.gameObject.SetActive(value); } }
    }
    public bool MainPopBtnMenuBack_enabled {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != MainPopBtnMenuBack && MainPopBtnMenuBack.enabled; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != MainPopBtnMenuBack) { MainPopBtnMenuBack.enabled = value; } }
    }
    /// <summary>
    /// When MainPopBtnMenuBack is null the getter returns string.Empty and a value set then is
    /// discarded, so reading back right after a set can differ from what was written. A non-null
    /// reference gets the value passed straight through, including null; no check on the name
    /// happens here.
    /// </summary>
    public string MainPopBtnMenuBack_spriteName {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != MainPopBtnMenuBack ? MainPopBtnMenuBack.spriteName : string.Empty; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != MainPopBtnMenuBack) { MainPopBtnMenuBack.spriteName = value; } }
    }
    /// <summary>
    /// Hiding the grid's GameObject also hides every button placed under it, whatever each button's
    /// own _Active flag says.
    /// </summary>
    public bool MainPopBtnMenuGrid_Active {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != MainPopBtnMenuGrid && MainPopBtnMenuGrid.gameObject.activeSelf; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != MainPopBtnMenuGrid) { MainPopBtnMenuGrid.gameObject.SetActive(value); } }
    }
    public bool MainPopBtnMenuGrid_enabled {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != MainPopBtnMenuGrid && MainPopBtnMenuGrid.enabled; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != MainPopBtnMenuGrid) { MainPopBtnMenuGrid.enabled = value; } }
    }
    /// <summary>
    /// Only forwards to the grid's own Reposition, with no layout logic here. No setter in this
    /// class calls it, so any code that toggles buttons under the grid must call it itself. With a
    /// null grid nothing happens and no error is raised.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void MainPopBtnMenuGrid_Reposition() { if (null != MainPopBtnMenuGrid) { MainPopBtnMenuGrid.Reposition(); } }
    /// <summary>
    /// MainPopBtnMenuGroup, like HidePos, is a bare GameObject and so gets only the _Active pair.
    /// </summary>
    public bool MainPopBtnMenuGroup_Active {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != MainPopBtnMenuGroup && MainPopBtnMenuGroup.activeSelf; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != MainPopBtnMenuGroup) { MainPopBtnMenuGroup.SetActive(value); } }
    }
    /// <summary>
    /// A false _enabled on the panel turns off that one component; its GameObject and children keep
    /// their active state.
    /// </summary>
    public bool MainPopBtnPanel_Active {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != MainPopBtnPanel && MainPopBtnPanel.gameObject.activeSelf; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != MainPopBtnPanel) { MainPopBtnPanel.gameObject.SetActive(value); } }
    }
    public bool MainPopBtnPanel_enabled {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != MainPopBtnPanel && MainPopBtnPanel.enabled; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != MainPopBtnPanel) { MainPopBtnPanel.enabled = value; } }
    }
    /// <summary>
    /// Present button accessors follow the same null-guarded Active and enabled pair as the other
    /// popup buttons.
    /// </summary>
    public bool MainPopBtnPresentBtn_Active {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != MainPopBtnPresentBtn && MainPopBtnPresentBtn.gameObject.activeSelf; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != MainPopBtnPresentBtn) { MainPopBtnPresentBtn.gameObject.SetActive(value); } }
    }
    public bool MainPopBtnPresentBtn_enabled {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != MainPopBtnPresentBtn && MainPopBtnPresentBtn.enabled; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != MainPopBtnPresentBtn) { MainPopBtnPresentBtn.enabled = value; } }
    }
    /// <summary>
    /// Report button accessors: false from both getters when MainPopBtnReportBtn is null.
    /// </summary>
    public bool MainPopBtnReportBtn_Active {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != MainPopBtnReportBtn && MainPopBtnReportBtn.gameObject.activeSelf; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != MainPopBtnReportBtn) { MainPopBtnReportBtn.gameObject.SetActive(value); } }
    }
    public bool MainPopBtnReportBtn_enabled {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != MainPopBtnReportBtn && MainPopBtnReportBtn.enabled; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != MainPopBtnReportBtn) { MainPopBtnReportBtn.enabled = value; } }
    }
    /// <summary>
    /// Right-side counterparts start here. They read separate fields, so setting a left property
    /// never affects its Right twin, and code that must keep both sides in step has to call both.
    /// </summary>
    public bool MainPopBtnRightAddFrndBtn_Active {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != MainPopBtnRightAddFrndBtn && MainPopBtnRightAddFrndBtn.gameObject.activeSelf; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != MainPopBtnRightAddFrndBtn) { MainPopBtnRightAddFrndBtn.gameObject.SetActive(value); } }
    }
    public bool MainPopBtnRightAddFrndBtn_enabled {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != MainPopBtnRightAddFrndBtn && MainPopBtnRightAddFrndBtn.enabled; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != MainPopBtnRightAddFrndBtn) { MainPopBtnRightAddFrndBtn.enabled = value; } }
    }
    public bool MainPopBtnRightBusinesscardBtn_Active {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != MainPopBtnRightBusinesscardBtn && MainPopBtnRightBusinesscardBtn.gameObject.activeSelf; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != MainPopBtnRightBusinesscardBtn) { MainPopBtnRightBusinesscardBtn.gameObject.SetActive(value); } }
    }
    public bool MainPopBtnRightBusinesscardBtn_enabled {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != MainPopBtnRightBusinesscardBtn && MainPopBtnRightBusinesscardBtn.enabled; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != MainPopBtnRightBusinesscardBtn) { MainPopBtnRightBusinesscardBtn.enabled = value; } }
    }
    public bool MainPopBtnRightFollowBtn_Active {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != MainPopBtnRightFollowBtn && MainPopBtnRightFollowBtn.gameObject.activeSelf; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != MainPopBtnRightFollowBtn) { MainPopBtnRightFollowBtn.gameObject.SetActive(value); } }
    }
    public bool MainPopBtnRightFollowBtn_enabled {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != MainPopBtnRightFollowBtn && MainPopBtnRightFollowBtn.enabled; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != MainPopBtnRightFollowBtn) { MainPopBtnRightFollowBtn.enabled = value; } }
    }
    /// <summary>
    /// MainPopBtnRightHidePos is a bare GameObject like its left twin, so there is no _enabled
    /// property for it.
    /// </summary>
    public bool MainPopBtnRightHidePos_Active {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != MainPopBtnRightHidePos && MainPopBtnRightHidePos.activeSelf; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != MainPopBtnRightHidePos) { MainPopBtnRightHidePos.SetActive(value); } }
    }
    public bool MainPopBtnRightMenuBack_Active {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != MainPopBtnRightMenuBack && MainPopBtnRightMenuBack.gameObject.activeSelf; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != MainPopBtnRightMenuBack) { MainPopBtnRightMenuBack.gameObject.SetActive(value); } }
    }
    /// <summary>
    /// The enabled flag on the Right menu background is separate from _Active on the same object;
    /// both default to false when the field is null.
    /// </summary>
    public bool MainPopBtnRightMenuBack_enabled {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != MainPopBtnRightMenuBack && MainPopBtnRightMenuBack.enabled; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != MainPopBtnRightMenuBack) { MainPopBtnRightMenuBack.enabled = value; } }
    }
    /// <summary>
    /// Behaves like MainPopBtnMenuBack_spriteName but on the Right background only: string.Empty
    /// when the field is null, and a set on a null field is lost.
    /// </summary>
    public string MainPopBtnRightMenuBack_spriteName {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != MainPopBtnRightMenuBack ? MainPopBtnRightMenuBack.spriteName : string.Empty; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != MainPopBtnRightMenuBack) { MainPopBtnRightMenuBack.spriteName = value; } }
    }
    public bool MainPopBtnRightMenuGrid_Active {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != MainPopBtnRightMenuGrid && MainPopBtnRightMenuGrid.gameObject.activeSelf; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != MainPopBtnRightMenuGrid) { MainPopBtnRightMenuGrid.gameObject.SetActive(value); } }
    }
    /// <summary>
    /// Turning off the grid component with _enabled keeps its children visible; only _Active hides
    /// them.
    /// </summary>
    public bool MainPopBtnRightMenuGrid_enabled {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != MainPopBtnRightMenuGrid && MainPopBtnRightMenuGrid.enabled; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != MainPopBtnRightMenuGrid) { MainPopBtnRightMenuGrid.enabled = value; } }
    }
    /// <summary>
    /// Independent of MainPopBtnMenuGrid_Reposition: each call lays out only its own side's grid,
    /// and a null Right grid makes it a no-op.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void MainPopBtnRightMenuGrid_Reposition() { if (null != MainPopBtnRightMenuGrid) { MainPopBtnRightMenuGrid.Reposition(); } }
    /// <summary>
    /// MainPopBtnRightMenuGroup is a bare GameObject, so only its own activeSelf flag is read or
    /// written.
    /// </summary>
    public bool MainPopBtnRightMenuGroup_Active {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != MainPopBtnRightMenuGroup && MainPopBtnRightMenuGroup.activeSelf; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != MainPopBtnRightMenuGroup) { MainPopBtnRightMenuGroup.SetActive(value); } }
    }
    public bool MainPopBtnRightPanel_Active {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != MainPopBtnRightPanel && MainPopBtnRightPanel.gameObject.activeSelf; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != MainPopBtnRightPanel) { MainPopBtnRightPanel.gameObject.SetActive(value); } }
    }
    public bool MainPopBtnRightPanel_enabled {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != MainPopBtnRightPanel && MainPopBtnRightPanel.enabled; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != MainPopBtnRightPanel) { MainPopBtnRightPanel.enabled = value; } }
    }
    public bool MainPopBtnRightPresentBtn_Active {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != MainPopBtnRightPresentBtn && MainPopBtnRightPresentBtn.gameObject.activeSelf; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != MainPopBtnRightPresentBtn) { MainPopBtnRightPresentBtn.gameObject.SetActive(value); } }
    }
    public bool MainPopBtnRightPresentBtn_enabled {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != MainPopBtnRightPresentBtn && MainPopBtnRightPresentBtn.enabled; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != MainPopBtnRightPresentBtn) { MainPopBtnRightPresentBtn.enabled = value; } }
    }
    public bool MainPopBtnRightReportBtn_Active {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != MainPopBtnRightReportBtn && MainPopBtnRightReportBtn.gameObject.activeSelf; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != MainPopBtnRightReportBtn) { MainPopBtnRightReportBtn.gameObject.SetActive(value); } }
    }
    public bool MainPopBtnRightReportBtn_enabled {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != MainPopBtnRightReportBtn && MainPopBtnRightReportBtn.enabled; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != MainPopBtnRightReportBtn) { MainPopBtnRightReportBtn.enabled = value; } }
    }
    /// <summary>
    /// MainPopBtnRightShowPos is a bare GameObject like the HidePos fields and has no left-side
    /// match among these properties. Its getter returns false when the field is null.
    /// </summary>
    public bool MainPopBtnRightShowPos_Active {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != MainPopBtnRightShowPos && MainPopBtnRightShowPos.activeSelf; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != MainPopBtnRightShowPos) { MainPopBtnRightShowPos.SetActive(value); } }
    }
    /// <summary>
    /// WhisperBtn gets only an _Active pair with no _enabled property, so its component flag can't
    /// be changed through these wrappers.
    /// </summary>
    public bool MainPopBtnRightWhisperBtn_Active {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != MainPopBtnRightWhisperBtn && MainPopBtnRightWhisperBtn.gameObject.activeSelf; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != MainPopBtnRightWhisperBtn) { MainPopBtnRightWhisperBtn.gameObject.SetActive(value); } }
    }
}
