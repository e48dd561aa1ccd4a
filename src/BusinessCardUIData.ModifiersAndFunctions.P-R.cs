/*
 * Wraps UI references of this partial class in null-guarded properties, so callers can read and
 * write each one's active flag, enabled flag, text or MsgId, or reposition a grid, without first
 * checking that the reference is assigned. When a reference is null, each getter returns false,
 * string.Empty or 0, and each setter does nothing. A missing reference therefore never throws
 * here, but it is also never reported. The properties share no state apart from the referenced
 * objects themselves, and no call order is needed between them. Every accessor carries NoInlining,
 * so the JIT keeps it as its own call instead of folding it into callers.
 */
using UnityEngine;
using System.Runtime.CompilerServices;

public partial class BusinessCardUIData {

#region CS_API
    /// <summary>
    /// Passes text through to Popularity_totalRank. With the reference unset the getter yields
    /// string.Empty, which a caller cannot tell apart from a label whose text really is empty.
    /// </summary>
    public string Popularity_totalRank_Text {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            // The check comes first so that reading .text on an unassigned reference cannot raise
            // a NullReferenceException. If the field is a UnityEngine.Object, its overloaded
            // comparison also treats a destroyed object as null.
            if (null != Popularity_totalRank) {
                return Popularity_totalRank.text;
            }
            return string.Empty;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if (null != Popularity_totalRank) {
                // The value goes through unchanged, null included. Any handling of a null or empty
                // string is left to the field's own type.
                Popularity_totalRank.text =value;
            }
        }
    }
    /// <summary>
    /// Exposes the MsgId of the same reference as the text property above. In this code the two are
    /// written independently, so setting one does not touch the other. The getter returns 0 when
    /// the reference is unset, so 0 also serves as the "no reference" answer.
    /// </summary>
    public int Popularity_totalRank_MsgId {
    [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            if (null != Popularity_totalRank) {
                return Popularity_totalRank.MsgId;
            }
            return 0;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if (null != Popularity_totalRank) {
                Popularity_totalRank.MsgId = value;
            }
        }
    }
    /// <summary>
    /// Reports activeSelf, the object's own active flag. It can therefore be true while a parent is
    /// inactive and nothing is drawn. For example, with Popularity_weekRank null, the &amp;&amp;
    /// stops before .gameObject is read and the getter returns false.
    /// </summary>
    public bool Popularity_weekRank_Active {
    [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            return null != Popularity_weekRank && Popularity_weekRank.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if (null != Popularity_weekRank) {
                // SetActive switches the whole GameObject the component sits on, together with its
                // other components and its children. The enabled property below touches only the
                // one component.
                Popularity_weekRank.gameObject.SetActive(value);
            }
        }
    }
    /// <summary>
    /// Toggles only this component's enabled flag; the GameObject and its other components stay
    /// active. So Popularity_weekRank_Active can read true while this reads false, and the other
    /// way round.
    /// </summary>
    public bool Popularity_weekRank_enabled {
    [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            return null != Popularity_weekRank && Popularity_weekRank.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if (null != Popularity_weekRank) {
                Popularity_weekRank.enabled = value;
            }
        }
    }
    /// <summary>
    /// Same contract as Popularity_totalRank_Text: string.Empty on an unset reference, and a write
    /// is ignored in that case.
    /// </summary>
    public string Popularity_weekRank_Text {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            if (null != Popularity_weekRank) {
                return Popularity_weekRank.text;
            }
            return string.Empty;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if (null != Popularity_weekRank) {
                Popularity_weekRank.text =value;
            }
        }
    }
    /// <summary>
    /// MsgId counterpart for Popularity_weekRank; it reads 0 and drops writes when the reference is
    /// unset.
    /// </summary>
    public int Popularity_weekRank_MsgId {
    [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            if (null != Popularity_weekRank) {
                return Popularity_weekRank.MsgId;
            }
            return 0;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if (null != Popularity_weekRank) {
                Popularity_weekRank.MsgId = value;
            }
        }
    }
    /// <summary>
    /// pos1 through pos6 are used directly with activeSelf and SetActive rather than through
    /// .gameObject, so each of these six properties toggles the referenced object itself. A null
    /// reference reads as false and ignores writes.
    /// </summary>
    public bool pos1_Active {
    [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            return null != pos1 && pos1.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if (null != pos1) {
                // Setting true does not make pos1 visible if a parent is inactive, because
                // SetActive changes only the local flag.
                pos1.SetActive(value);
            }
        }
    }
    public bool pos2_Active {
    [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            return null != pos2 && pos2.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if (null != pos2) {
                pos2.SetActive(value);
            }
        }
    }
    /// <summary>
    /// Works like pos1_Active. Nothing links the six pos properties, so switching one slot does not
    /// affect the others.
    /// </summary>
    public bool pos3_Active {
    [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            return null != pos3 && pos3.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if (null != pos3) {
                pos3.SetActive(value);
            }
        }
    }
    public bool pos4_Active {
    [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            return null != pos4 && pos4.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if (null != pos4) {
                pos4.SetActive(value);
            }
        }
    }
    public bool pos5_Active {
    [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            return null != pos5 && pos5.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if (null != pos5) {
                pos5.SetActive(value);
            }
        }
    }
    /// <summary>
    /// The last of the six pos toggles; a caller that shows one slot must hide the rest itself if
    /// only one should be visible.
    /// </summary>
    public bool pos6_Active {
    [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            return null != pos6 && pos6.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if (null != pos6) {
                pos6.SetActive(value);
            }
        }
    }
    /// <summary>
    /// presentPanelBg is toggled as an object itself, like pos1. An unassigned reference reads
    /// false.
    /// </summary>
    public bool presentPanelBg_Active {
    [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            return null != presentPanelBg && presentPanelBg.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if (null != presentPanelBg) {
                presentPanelBg.SetActive(value);
            }
        }
    }
    /// <summary>
    /// Reads the active flag of the GameObject that carries presentPanelCtrl, not the component's
    /// enabled flag. So this getter can return true while presentPanelCtrl_enabled returns false.
    /// </summary>
    public bool presentPanelCtrl_Active {
    [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            return null != presentPanelCtrl && presentPanelCtrl.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if (null != presentPanelCtrl) {
                presentPanelCtrl.gameObject.SetActive(value);
            }
        }
    }
    /// <summary>
    /// Switches only the presentPanelCtrl component. Its GameObject stays in whatever active state
    /// it already had.
    /// </summary>
    public bool presentPanelCtrl_enabled {
    [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            return null != presentPanelCtrl && presentPanelCtrl.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if (null != presentPanelCtrl) {
                presentPanelCtrl.enabled = value;
            }
        }
    }
    /// <summary>
    /// presentPanelGO is handled as the object itself, so it has only an Active accessor and no
    /// enabled switch.
    /// </summary>
    public bool presentPanelGO_Active {
    [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            return null != presentPanelGO && presentPanelGO.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if (null != presentPanelGO) {
                presentPanelGO.SetActive(value);
            }
        }
    }
    /// <summary>
    /// Setting this to false hides the rankGroupWidget GameObject and all its children. Clearing
    /// rankGroupWidget_enabled instead leaves the GameObject and children active.
    /// </summary>
    public bool rankGroupWidget_Active {
    [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            return null != rankGroupWidget && rankGroupWidget.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if (null != rankGroupWidget) {
                rankGroupWidget.gameObject.SetActive(value);
            }
        }
    }
    /// <summary>
    /// Separate from rankGroupWidget_Active: with the reference assigned, any of the four
    /// combinations of the two flags can be set.
    /// </summary>
    public bool rankGroupWidget_enabled {
    [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            return null != rankGroupWidget && rankGroupWidget.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if (null != rankGroupWidget) {
                rankGroupWidget.enabled = value;
            }
        }
    }
    /// <summary>
    /// recuitBtn is toggled as the object itself. When the reference is null, setting it has no
    /// effect and reading it gives false.
    /// </summary>
    public bool recuitBtn_Active {
    [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            return null != recuitBtn && recuitBtn.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if (null != recuitBtn) {
                recuitBtn.SetActive(value);
            }
        }
    }
    /// <summary>
    /// recvGift1Summary, recvGift2Summary and recvGift3Summary each get an identical Active and
    /// enabled pair. Nothing here ties the three together, so a caller showing fewer than three
    /// summaries must hide the unused ones explicitly.
    /// </summary>
    public bool recvGift1Summary_Active {
    [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            return null != recvGift1Summary && recvGift1Summary.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if (null != recvGift1Summary) {
                recvGift1Summary.gameObject.SetActive(value);
            }
        }
    }
    /// <summary>
    /// Only the component flag changes; the summary's GameObject keeps its current active state.
    /// </summary>
    public bool recvGift1Summary_enabled {
    [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            return null != recvGift1Summary && recvGift1Summary.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if (null != recvGift1Summary) {
                recvGift1Summary.enabled = value;
            }
        }
    }
    /// <summary>
    /// Second summary, same guard. A false result may mean an unassigned reference or an inactive
    /// object.
    /// </summary>
    public bool recvGift2Summary_Active {
    [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            return null != recvGift2Summary && recvGift2Summary.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if (null != recvGift2Summary) {
                recvGift2Summary.gameObject.SetActive(value);
            }
        }
    }
    public bool recvGift2Summary_enabled {
    [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            return null != recvGift2Summary && recvGift2Summary.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if (null != recvGift2Summary) {
                recvGift2Summary.enabled = value;
            }
        }
    }
    /// <summary>
    /// Third summary. The getters give false for an unassigned reference, so a false from either
    /// accessor does not prove that the object exists.
    /// </summary>
    public bool recvGift3Summary_Active {
    [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            return null != recvGift3Summary && recvGift3Summary.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if (null != recvGift3Summary) {
                recvGift3Summary.gameObject.SetActive(value);
            }
        }
    }
    public bool recvGift3Summary_enabled {
    [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            return null != recvGift3Summary && recvGift3Summary.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if (null != recvGift3Summary) {
                recvGift3Summary.enabled = value;
            }
        }
    }
    /// <summary>
    /// recvGiftCount is the only recvGift reference here with all four accessors: Active, enabled,
    /// Text and MsgId.
    /// </summary>
    public bool recvGiftCount_Active {
    [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            return null != recvGiftCount && recvGiftCount.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if (null != recvGiftCount) {
                recvGiftCount.gameObject.SetActive(value);
            }
        }
    }
    public bool recvGiftCount_enabled {
    [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            return null != recvGiftCount && recvGiftCount.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if (null != recvGiftCount) {
                recvGiftCount.enabled = value;
            }
        }
    }
    /// <summary>
    /// The property takes a string, so a count must be formatted first. For example, a count of 3
    /// is assigned as "3"; with recvGiftCount unset, that write is dropped without error.
    /// </summary>
    public string recvGiftCount_Text {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            if (null != recvGiftCount) {
                return recvGiftCount.text;
            }
            return string.Empty;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if (null != recvGiftCount) {
                recvGiftCount.text =value;
            }
        }
    }
    /// <summary>
    /// Reads 0 for an unassigned recvGiftCount. A caller that uses 0 as a real id cannot tell the
    /// two cases apart.
    /// </summary>
    public int recvGiftCount_MsgId {
    [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            if (null != recvGiftCount) {
                return recvGiftCount.MsgId;
            }
            return 0;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if (null != recvGiftCount) {
                recvGiftCount.MsgId = value;
            }
        }
    }
    /// <summary>
    /// Setting this to false deactivates the group's GameObject together with everything parented
    /// under it.
    /// </summary>
    public bool recvGiftGroupWidget_Active {
    [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            return null != recvGiftGroupWidget && recvGiftGroupWidget.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if (null != recvGiftGroupWidget) {
                recvGiftGroupWidget.gameObject.SetActive(value);
            }
        }
    }
    public bool recvGiftGroupWidget_enabled {
    [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            return null != recvGiftGroupWidget && recvGiftGroupWidget.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if (null != recvGiftGroupWidget) {
                recvGiftGroupWidget.enabled = value;
            }
        }
    }
    /// <summary>
    /// recvGiftList is handled as the object itself, so only an Active accessor is defined for it.
    /// </summary>
    public bool recvGiftList_Active {
    [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            return null != recvGiftList && recvGiftList.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if (null != recvGiftList) {
                recvGiftList.SetActive(value);
            }
        }
    }
    /// <summary>
    /// recvGiftMoreBtn is handled like recvGiftList, with Active as its only accessor.
    /// </summary>
    public bool recvGiftMoreBtn_Active {
    [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            return null != recvGiftMoreBtn && recvGiftMoreBtn.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if (null != recvGiftMoreBtn) {
                recvGiftMoreBtn.SetActive(value);
            }
        }
    }
    /// <summary>
    /// The title label has the full set of four accessors; Active works on its GameObject, while
    /// enabled below works on the component alone.
    /// </summary>
    public bool recvGiftTitleLabel_Active {
    [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            return null != recvGiftTitleLabel && recvGiftTitleLabel.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if (null != recvGiftTitleLabel) {
                recvGiftTitleLabel.gameObject.SetActive(value);
            }
        }
    }
    public bool recvGiftTitleLabel_enabled {
    [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            return null != recvGiftTitleLabel && recvGiftTitleLabel.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if (null != recvGiftTitleLabel) {
                recvGiftTitleLabel.enabled = value;
            }
        }
    }
    /// <summary>
    /// Returns string.Empty when recvGiftTitleLabel is unset, so an empty title and a missing label
    /// look the same to a caller.
    /// </summary>
    public string recvGiftTitleLabel_Text {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            if (null != recvGiftTitleLabel) {
                return recvGiftTitleLabel.text;
            }
            return string.Empty;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if (null != recvGiftTitleLabel) {
                recvGiftTitleLabel.text =value;
            }
        }
    }
    /// <summary>
    /// MsgId of the title label, kept apart from its Text property: writing an id here does not
    /// change the text field through this code.
    /// </summary>
    public int recvGiftTitleLabel_MsgId {
    [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            if (null != recvGiftTitleLabel) {
                return recvGiftTitleLabel.MsgId;
            }
            return 0;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if (null != recvGiftTitleLabel) {
                recvGiftTitleLabel.MsgId = value;
            }
        }
    }
    /// <summary>
    /// Active goes through relationCopyItemMonoEvt.gameObject, so it switches that whole object and
    /// not just this component.
    /// </summary>
    public bool relationCopyItemMonoEvt_Active {
    [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            return null != relationCopyItemMonoEvt && relationCopyItemMonoEvt.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if (null != relationCopyItemMonoEvt) {
                relationCopyItemMonoEvt.gameObject.SetActive(value);
            }
        }
    }
    /// <summary>
    /// Disabling relationCopyItemMonoEvt leaves its GameObject active; only the component's own
    /// enabled flag changes.
    /// </summary>
    public bool relationCopyItemMonoEvt_enabled {
    [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            return null != relationCopyItemMonoEvt && relationCopyItemMonoEvt.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if (null != relationCopyItemMonoEvt) {
                relationCopyItemMonoEvt.enabled = value;
            }
        }
    }
    /// <summary>
    /// relationCountLabel has the same four-accessor set as recvGiftCount; this one works on its
    /// GameObject.
    /// </summary>
    public bool relationCountLabel_Active {
    [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            return null != relationCountLabel && relationCountLabel.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if (null != relationCountLabel) {
                relationCountLabel.gameObject.SetActive(value);
            }
        }
    }
    public bool relationCountLabel_enabled {
    [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            return null != relationCountLabel && relationCountLabel.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if (null != relationCountLabel) {
                relationCountLabel.enabled = value;
            }
        }
    }
    /// <summary>
    /// A number must be formatted as a string before it is written here. The write is ignored when
    /// relationCountLabel is unset.
    /// </summary>
    public string relationCountLabel_Text {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            if (null != relationCountLabel) {
                return relationCountLabel.text;
            }
            return string.Empty;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if (null != relationCountLabel) {
                relationCountLabel.text =value;
            }
        }
    }
    /// <summary>
    /// Reads 0 when relationCountLabel is unset, as the other MsgId getters do.
    /// </summary>
    public int relationCountLabel_MsgId {
    [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            if (null != relationCountLabel) {
                return relationCountLabel.MsgId;
            }
            return 0;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if (null != relationCountLabel) {
                relationCountLabel.MsgId = value;
            }
        }
    }
    /// <summary>
    /// Deactivating relationGrid's GameObject also deactivates every child placed under it.
    /// </summary>
    public bool relationGrid_Active {
    [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            return null != relationGrid && relationGrid.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if (null != relationGrid) {
                relationGrid.gameObject.SetActive(value);
            }
        }
    }
    /// <summary>
    /// Clearing enabled switches off only the grid component; its GameObject and children stay
    /// active.
    /// </summary>
    public bool relationGrid_enabled {
    [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            return null != relationGrid && relationGrid.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if (null != relationGrid) {
                relationGrid.enabled = value;
            }
        }
    }
    /// <summary>
    /// Calls Reposition on relationGrid only when the reference is assigned; otherwise nothing
    /// happens and the caller gets no signal.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void relationGrid_Reposition() {
        // Neither relationGrid_Active nor relationGrid_enabled is checked before the call. So
        // Reposition runs even on an inactive or disabled grid, and what it does then depends on
        // the grid's own type.
        if (null != relationGrid ) {
            relationGrid.Reposition();
        }
    }
    /// <summary>
    /// relationGroupWidget has the usual Active and enabled pair, working on its GameObject and on
    /// the component respectively.
    /// </summary>
    public bool relationGroupWidget_Active {
    [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            return null != relationGroupWidget && relationGroupWidget.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if (null != relationGroupWidget) {
                relationGroupWidget.gameObject.SetActive(value);
            }
        }
    }
    public bool relationGroupWidget_enabled {
    [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            return null != relationGroupWidget && relationGroupWidget.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if (null != relationGroupWidget) {
                relationGroupWidget.enabled = value;
            }
        }
    }
    /// <summary>
    /// Only an Active accessor is defined for relationIcon_R, and it goes through the reference's
    /// gameObject. No enabled, text or id accessor exists for it.
    /// </summary>
    public bool relationIcon_R_Active {
    [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            return null != relationIcon_R && relationIcon_R.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if (null != relationIcon_R) {
                relationIcon_R.gameObject.SetActive(value);
            }
        }
    }
#endregion
}
