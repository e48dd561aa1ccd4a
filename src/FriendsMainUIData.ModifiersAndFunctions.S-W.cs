/*
 * Wraps the UI references held by this class (shown here for members named S through W) in
 * properties that read or write one flag or value on them. Every accessor first checks its
 * reference for null. A missing reference makes getters return false, string.Empty, 0 or 0.0F and
 * makes setters and SingleRightButtonGrid_Reposition do nothing. Properties ending in _Active show
 * or hide a whole object through SetActive. Properties ending in _enabled flip only the
 * component's enabled flag. Text, MsgId and sliderValue pass straight through to the referenced
 * component. No state is kept here beyond those references, so the properties can be called in any
 * order.
 */
using System;

public partial class FriendsMainUIData
{
    /// <summary>
    /// Reads and writes only the component's enabled flag, not its object's active state. A null
    /// selfVipHead reads as false, so a caller cannot tell a missing reference from a disabled one.
    /// </summary>
    public bool selfVipHead_enabled {
        // Every accessor in this file carries NoInlining, which stops the JIT from inlining it
        // into callers, so new wrappers added beside these follow the same form.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get {
            return null != this.selfVipHead && this.selfVipHead.enabled;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set {
            // When selfVipHead is null the write is dropped without error, and nothing is stored
            // for later. A value set before the reference is assigned has to be set again
            // afterwards.
            if (null != this.selfVipHead) {
                this.selfVipHead.enabled = value;
            }
        }
    }

    /// <summary>
    /// shareBtn is toggled directly with SetActive and activeSelf, with no .gameObject hop, unlike
    /// the component-typed fields further down.
    /// </summary>
    public bool shareBtn_Active {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get {
            // The && short-circuits, so activeSelf is only read once the null check has passed. A
            // null shareBtn yields false instead of throwing.
            return null != this.shareBtn && this.shareBtn.activeSelf;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set {
            if (null != this.shareBtn) {
                this.shareBtn.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Same direct SetActive/activeSelf pattern as shareBtn, here for singleFunBtnsGO.
    /// </summary>
    public bool singleFunBtnsGO_Active {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get {
            return null != this.singleFunBtnsGO && this.singleFunBtnsGO.activeSelf;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set {
            if (null != this.singleFunBtnsGO) {
                this.singleFunBtnsGO.SetActive(value);
            }
        }
    }

    /// <summary>
    /// SingleRightButtonGrid is reached through .gameObject here, so this property hides or shows
    /// the grid's whole object. SingleRightButtonGrid_enabled below flips only the component.
    /// </summary>
    public bool SingleRightButtonGrid_Active {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get {
            // The result reflects the object's own active flag as read through activeSelf.
            return null != this.SingleRightButtonGrid && this.SingleRightButtonGrid.gameObject.activeSelf;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set {
            if (null != this.SingleRightButtonGrid) {
                this.SingleRightButtonGrid.gameObject.SetActive(value);
            }
        }
    }

    /// <summary>
    /// The two grid flags are independent. With _Active true and _enabled false, the object stays
    /// shown while the grid component itself is switched off.
    /// </summary>
    public bool SingleRightButtonGrid_enabled {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get {
            return null != this.SingleRightButtonGrid && this.SingleRightButtonGrid.enabled;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set {
            if (null != this.SingleRightButtonGrid) {
                this.SingleRightButtonGrid.enabled = value;
            }
        }
    }

    /// <summary>
    /// Forwards to the grid's own Reposition. When SingleRightButtonGrid is null the call returns
    /// at once, and no repositioning is queued for later.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void SingleRightButtonGrid_Reposition() {
        if (null != this.SingleRightButtonGrid) {
            this.SingleRightButtonGrid.Reposition();
        }
    }

    /// <summary>
    /// Same direct SetActive pattern, for socialActionPanelGO.
    /// </summary>
    public bool socialActionPanelGO_Active {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get {
            return null != this.socialActionPanelGO && this.socialActionPanelGO.activeSelf;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set {
            if (null != this.socialActionPanelGO) {
                this.socialActionPanelGO.SetActive(value);
            }
        }
    }

    /// <summary>
    /// sweetLevel has four wrappers over the one reference: object active state, component enabled
    /// flag, Text and MsgId. All four fall back together when the reference is null.
    /// </summary>
    public bool sweetLevel_Active {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get {
            return null != this.sweetLevel && this.sweetLevel.gameObject.activeSelf;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set {
            if (null != this.sweetLevel) {
                this.sweetLevel.gameObject.SetActive(value);
            }
        }
    }

    public bool sweetLevel_enabled {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get {
            // Reads the component flag, not the object's active state, so this can be true while
            // sweetLevel_Active is false.
            return null != this.sweetLevel && this.sweetLevel.enabled;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set {
            if (null != this.sweetLevel) {
                this.sweetLevel.enabled = value;
            }
        }
    }

    /// <summary>
    /// On a null sweetLevel the getter returns string.Empty rather than null, so callers can use
    /// the result without their own null check.
    /// </summary>
    public string sweetLevel_Text {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get {
            if (null != this.sweetLevel) {
                return this.sweetLevel.text;
            }

            return string.Empty;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set {
            if (null != this.sweetLevel) {
                // The value is assigned as given, so a null string reaches the component's text
                // unchanged.
                this.sweetLevel.text = value;
            }
        }
    }

    /// <summary>
    /// The fallback is 0. For example, with sweetLevel null, setting sweetLevel_MsgId = 5 is
    /// ignored and reading it back gives 0, not 5.
    /// </summary>
    public int sweetLevel_MsgId {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get {
            if (null != this.sweetLevel) {
                return this.sweetLevel.MsgId;
            }

            return 0;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set {
            if (null != this.sweetLevel) {
                this.sweetLevel.MsgId = value;
            }
        }
    }

    /// <summary>
    /// sweetSlider follows the same layout as sweetLevel but exposes sliderValue in place of Text
    /// and MsgId.
    /// </summary>
    public bool sweetSlider_Active {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get {
            return null != this.sweetSlider && this.sweetSlider.gameObject.activeSelf;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set {
            if (null != this.sweetSlider) {
                this.sweetSlider.gameObject.SetActive(value);
            }
        }
    }

    public bool sweetSlider_enabled {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get {
            return null != this.sweetSlider && this.sweetSlider.enabled;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set {
            if (null != this.sweetSlider) {
                this.sweetSlider.enabled = value;
            }
        }
    }

    /// <summary>
    /// A null sweetSlider reads as 0.0F, the same as a slider actually at zero, so the getter alone
    /// cannot tell the two apart.
    /// </summary>
    public float sweetSlider_sliderValue {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get {
            if (null != this.sweetSlider) {
                return this.sweetSlider.sliderValue;
            }

            return 0.0F;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set {
            if (null != this.sweetSlider) {
                // The float goes through unchanged, with no range check here. Any clamping would
                // have to happen inside the slider component.
                this.sweetSlider.sliderValue = value;
            }
        }
    }

    /// <summary>
    /// sweetTitle mirrors the sweetLevel set: active state, enabled flag, Text and MsgId, each
    /// guarded by its own null check.
    /// </summary>
    public bool sweetTitle_Active {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get {
            return null != this.sweetTitle && this.sweetTitle.gameObject.activeSelf;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set {
            if (null != this.sweetTitle) {
                this.sweetTitle.gameObject.SetActive(value);
            }
        }
    }

    public bool sweetTitle_enabled {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get {
            return null != this.sweetTitle && this.sweetTitle.enabled;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set {
            if (null != this.sweetTitle) {
                this.sweetTitle.enabled = value;
            }
        }
    }

    /// <summary>
    /// Returns string.Empty when sweetTitle is null. Writes to a null sweetTitle are discarded.
    /// </summary>
    public string sweetTitle_Text {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get {
            if (null != this.sweetTitle) {
                return this.sweetTitle.text;
            }

            return string.Empty;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set {
            if (null != this.sweetTitle) {
                this.sweetTitle.text = value;
            }
        }
    }

    /// <summary>
    /// Falls back to 0 on a null sweetTitle, the same way sweetLevel_MsgId does.
    /// </summary>
    public int sweetTitle_MsgId {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get {
            if (null != this.sweetTitle) {
                return this.sweetTitle.MsgId;
            }

            return 0;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set {
            if (null != this.sweetTitle) {
                this.sweetTitle.MsgId = value;
            }
        }
    }

    /// <summary>
    /// sweetValue repeats the same four-property pattern as sweetLevel and sweetTitle.
    /// </summary>
    public bool sweetValue_Active {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get {
            return null != this.sweetValue && this.sweetValue.gameObject.activeSelf;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set {
            if (null != this.sweetValue) {
                this.sweetValue.gameObject.SetActive(value);
            }
        }
    }

    public bool sweetValue_enabled {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get {
            return null != this.sweetValue && this.sweetValue.enabled;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set {
            if (null != this.sweetValue) {
                this.sweetValue.enabled = value;
            }
        }
    }

    /// <summary>
    /// Text read from a missing sweetValue is string.Empty. Writing text to a missing one has no
    /// effect.
    /// </summary>
    public string sweetValue_Text {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get {
            if (null != this.sweetValue) {
                return this.sweetValue.text;
            }

            return string.Empty;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set {
            if (null != this.sweetValue) {
                this.sweetValue.text = value;
            }
        }
    }

    /// <summary>
    /// Reads 0 when sweetValue is null, so a stored 0 and a missing reference look the same to
    /// callers.
    /// </summary>
    public int sweetValue_MsgId {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get {
            if (null != this.sweetValue) {
                return this.sweetValue.MsgId;
            }

            return 0;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set {
            if (null != this.sweetValue) {
                this.sweetValue.MsgId = value;
            }
        }
    }

    /// <summary>
    /// UITabCtrl_cf is reached through .gameObject, so this toggles its whole object.
    /// UITabCtrl_cf_enabled below touches only the component.
    /// </summary>
    public bool UITabCtrl_cf_Active {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get {
            return null != this.UITabCtrl_cf && this.UITabCtrl_cf.gameObject.activeSelf;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set {
            if (null != this.UITabCtrl_cf) {
                this.UITabCtrl_cf.gameObject.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Independent of UITabCtrl_cf_Active. Setting one does not change the other.
    /// </summary>
    public bool UITabCtrl_cf_enabled {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get {
            return null != this.UITabCtrl_cf && this.UITabCtrl_cf.enabled;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set {
            if (null != this.UITabCtrl_cf) {
                this.UITabCtrl_cf.enabled = value;
            }
        }
    }

    /// <summary>
    /// usingTag_cf is toggled directly with SetActive and activeSelf, like shareBtn.
    /// </summary>
    public bool usingTag_cf_Active {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get {
            return null != this.usingTag_cf && this.usingTag_cf.activeSelf;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set {
            if (null != this.usingTag_cf) {
                this.usingTag_cf.SetActive(value);
            }
        }
    }

    /// <summary>
    /// voiceGroup_cf and voiceGroup_lover below each check only their own reference. Showing one
    /// does not hide the other.
    /// </summary>
    public bool voiceGroup_cf_Active {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get {
            return null != this.voiceGroup_cf && this.voiceGroup_cf.activeSelf;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set {
            if (null != this.voiceGroup_cf) {
                this.voiceGroup_cf.SetActive(value);
            }
        }
    }

    public bool voiceGroup_lover_Active {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get {
            return null != this.voiceGroup_lover && this.voiceGroup_lover.activeSelf;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set {
            if (null != this.voiceGroup_lover) {
                this.voiceGroup_lover.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Direct SetActive wrapper for weddingBtn. The write is ignored when the reference is null.
    /// </summary>
    public bool weddingBtn_Active {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get {
            return null != this.weddingBtn && this.weddingBtn.activeSelf;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set {
            if (null != this.weddingBtn) {
                this.weddingBtn.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Direct SetActive wrapper for weddingIcon. It reads false when weddingIcon is null.
    /// </summary>
    public bool weddingIcon_Active {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get {
            return null != this.weddingIcon && this.weddingIcon.activeSelf;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set {
            if (null != this.weddingIcon) {
                this.weddingIcon.SetActive(value);
            }
        }
    }
}
