/*
 * Wraps each UI element held by RedPacketUIData (labels, panels, a grid, two arrow animations and
 * a head icon) in properties and methods that forward to the element only when its reference is
 * non-null. Setters and forwarding methods quietly do nothing when the element is missing, and
 * getters fall back to a neutral value: an empty string, 0, null or false. An element gets an
 * _Active pair that toggles its GameObject, may get an _enabled pair for the component itself, and
 * labels add _Text and _MsgId. The element fields are the only state these members read or write,
 * and no call order is required between them.
 */
using System.Runtime.CompilerServices;
using UnityEngine;

public partial class RedPacketUIData
{
    /// <summary>
    /// Reads and writes the label's text. If the label reference is null, a write is dropped
    /// without an exception, so reading back afterwards gives the fallback rather than the written
    /// value.
    /// </summary>
    public string ReadyPanelTitleLabel_Text
    {
        // NoInlining tells the JIT to keep this accessor as its own method rather than folding it
        // into callers, and every accessor and method below carries the same attribute.
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            // The guard is written as null != field. When the field's type derives from
            // UnityEngine.Object, Unity's overloaded equality also counts a destroyed object as
            // null, so a destroyed label is skipped the same way as an unassigned one.
            if (null != ReadyPanelTitleLabel)
            {
                ReadyPanelTitleLabel.text = value;
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != ReadyPanelTitleLabel)
            {
                return ReadyPanelTitleLabel.text;
            }
            // An empty string is returned both for a missing label and for a label whose text
            // really is empty, so callers cannot tell the two apart from this value.
            return string.Empty;
        }
    }
    /// <summary>
    /// Message id of the same label, written and read separately from the text. Setting one here
    /// does not touch the other, and which of them ends up displayed is decided inside the label
    /// type.
    /// </summary>
    public int ReadyPanelTitleLabel_MsgId
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != ReadyPanelTitleLabel)
            {
                ReadyPanelTitleLabel.MsgId = value;
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != ReadyPanelTitleLabel)
            {
                return ReadyPanelTitleLabel.MsgId;
            }
            // Zero is the fallback, so a missing label reads the same as a label whose MsgId is 0.
            return 0;
        }
    }
    /// <summary>
    /// Toggles the label's whole GameObject through gameObject.SetActive. That hides or shows every
    /// component and child on it, unlike _enabled below, which only flips the label component.
    /// </summary>
    public bool ReadyPanelWordsLabel_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != ReadyPanelWordsLabel)
            {
                ReadyPanelWordsLabel.gameObject.SetActive(value);
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // The && short-circuits, so gameObject is never read on a null label. activeSelf
            // reports only the object's own flag: it can be true while an inactive parent still
            // keeps the label hidden.
            return null != ReadyPanelWordsLabel && ReadyPanelWordsLabel.gameObject.activeSelf;
        }
    }
    /// <summary>
    /// Flips only the component's enabled flag and leaves the GameObject's active state alone. A
    /// label can therefore be active yet disabled, or enabled on an inactive object.
    /// </summary>
    public bool ReadyPanelWordsLabel_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != ReadyPanelWordsLabel)
            {
                ReadyPanelWordsLabel.enabled = value;
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != ReadyPanelWordsLabel && ReadyPanelWordsLabel.enabled;
        }
    }
    public string ReadyPanelWordsLabel_Text
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != ReadyPanelWordsLabel)
            {
                ReadyPanelWordsLabel.text = value;
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != ReadyPanelWordsLabel)
            {
                return ReadyPanelWordsLabel.text;
            }
            return string.Empty;
        }
    }
    public int ReadyPanelWordsLabel_MsgId
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != ReadyPanelWordsLabel)
            {
                ReadyPanelWordsLabel.MsgId = value;
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != ReadyPanelWordsLabel)
            {
                return ReadyPanelWordsLabel.MsgId;
            }
            return 0;
        }
    }
    /// <summary>
    /// SetActive is called on the field itself rather than on a .gameObject, so this element has an
    /// _Active pair only and no _enabled, text or message-id wrappers.
    /// </summary>
    public bool RedPackageLvTemplate_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != RedPackageLvTemplate)
            {
                RedPackageLvTemplate.SetActive(value);
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Same rule as the other getters: a null reference reads as false, the same result as
            // an object that exists but is inactive.
            return null != RedPackageLvTemplate && RedPackageLvTemplate.activeSelf;
        }
    }
    /// <summary>
    /// The lower-case name is used as it stands. The wrapper follows the same direct SetActive
    /// pattern as the template above.
    /// </summary>
    public bool redpacketMask_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != redpacketMask)
            {
                redpacketMask.SetActive(value);
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != redpacketMask && redpacketMask.activeSelf;
        }
    }
    /// <summary>
    /// Panel-level switch. Deactivating it hides everything under that GameObject, including
    /// children that have their own _Active wrappers, yet their getters can still return true
    /// because they read activeSelf.
    /// </summary>
    public bool SendPanel_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != SendPanel)
            {
                SendPanel.SetActive(value);
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != SendPanel && SendPanel.activeSelf;
        }
    }
    /// <summary>
    /// The grid exposes both faces. _Active goes through gameObject, while _enabled below sets the
    /// grid component's own enabled flag.
    /// </summary>
    public bool SendPanelGrid_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != SendPanelGrid)
            {
                SendPanelGrid.gameObject.SetActive(value);
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != SendPanelGrid && SendPanelGrid.gameObject.activeSelf;
        }
    }
    public bool SendPanelGrid_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != SendPanelGrid)
            {
                SendPanelGrid.enabled = value;
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != SendPanelGrid && SendPanelGrid.enabled;
        }
    }
    /// <summary>
    /// Forwards to the grid's Reposition with no argument and no return value. When the grid is
    /// null nothing happens, and the caller gets no signal that the call was skipped.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SendPanelGrid_Reposition()
    {
        if (null != SendPanelGrid)
        {
            SendPanelGrid.Reposition();
        }
    }
    /// <summary>
    /// Direct SetActive on the field, like the panel wrappers, with false returned by the getter
    /// when the reference is null.
    /// </summary>
    public bool SendPanelPopTargetBtn_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != SendPanelPopTargetBtn)
            {
                SendPanelPopTargetBtn.SetActive(value);
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != SendPanelPopTargetBtn && SendPanelPopTargetBtn.activeSelf;
        }
    }
    /// <summary>
    /// Another direct-GameObject element: only an _Active pair, and a null reference reads as
    /// inactive.
    /// </summary>
    public bool SendPanelTargetBg_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != SendPanelTargetBg)
            {
                SendPanelTargetBg.SetActive(value);
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != SendPanelTargetBg && SendPanelTargetBg.activeSelf;
        }
    }
    /// <summary>
    /// Send-panel title label, with the full set of four faces. _Active and _enabled act on
    /// different objects: the GameObject and the component respectively.
    /// </summary>
    public bool SendPanelTitleLabel_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != SendPanelTitleLabel)
            {
                SendPanelTitleLabel.gameObject.SetActive(value);
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != SendPanelTitleLabel && SendPanelTitleLabel.gameObject.activeSelf;
        }
    }
    public bool SendPanelTitleLabel_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != SendPanelTitleLabel)
            {
                SendPanelTitleLabel.enabled = value;
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != SendPanelTitleLabel && SendPanelTitleLabel.enabled;
        }
    }
    public string SendPanelTitleLabel_Text
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != SendPanelTitleLabel)
            {
                SendPanelTitleLabel.text = value;
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != SendPanelTitleLabel)
            {
                return SendPanelTitleLabel.text;
            }
            // As with the ready-panel labels, a missing title label reads as an empty string.
            return string.Empty;
        }
    }
    public int SendPanelTitleLabel_MsgId
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != SendPanelTitleLabel)
            {
                SendPanelTitleLabel.MsgId = value;
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != SendPanelTitleLabel)
            {
                return SendPanelTitleLabel.MsgId;
            }
            // A missing title label reads as message id 0.
            return 0;
        }
    }
    /// <summary>
    /// Arrow animation on the target button. _Active switches its GameObject, which is separate
    /// from starting or reversing the animation through the Play methods below.
    /// </summary>
    public bool SendTargetBtnArrowAnim_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != SendTargetBtnArrowAnim)
            {
                SendTargetBtnArrowAnim.gameObject.SetActive(value);
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != SendTargetBtnArrowAnim && SendTargetBtnArrowAnim.gameObject.activeSelf;
        }
    }
    public bool SendTargetBtnArrowAnim_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != SendTargetBtnArrowAnim)
            {
                SendTargetBtnArrowAnim.enabled = value;
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != SendTargetBtnArrowAnim && SendTargetBtnArrowAnim.enabled;
        }
    }
    /// <summary>
    /// Single-argument overload. It passes bForward through unchanged, so its meaning and defaults
    /// come entirely from the animation type's own Play(bool).
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SendTargetBtnArrowAnim_Play(bool bForward)
    {
        if (null != SendTargetBtnArrowAnim)
        {
            SendTargetBtnArrowAnim.Play(bForward);
        }
    }
    /// <summary>
    /// PlaySprite is a separate forwarded method, not an overload of Play. Both take one bool, so
    /// the name alone chooses which one runs.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SendTargetBtnArrowAnim_PlaySprite(bool bForward)
    {
        if (null != SendTargetBtnArrowAnim)
        {
            SendTargetBtnArrowAnim.PlaySprite(bForward);
        }
    }
    /// <summary>
    /// Three-argument overload: the arguments are forwarded in the same order. For example, a call
    /// with (true, false, 0f) binds here and not to the four-argument version, because the third
    /// argument is a float.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SendTargetBtnArrowAnim_Play(bool bForward, bool bFinishNotActive, float fTempDelay)
    {
        if (null != SendTargetBtnArrowAnim)
        {
            SendTargetBtnArrowAnim.Play(bForward, bFinishNotActive, fTempDelay);
        }
    }
    /// <summary>
    /// Four-argument overload, which adds bInitFromTo before the delay. It reaches the animation's
    /// four-argument Play with all values unchanged, and does nothing if the animation reference is
    /// null.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SendTargetBtnArrowAnim_Play(bool bForward, bool bFinishNotActive, bool bInitFromTo, float fTempDelay)
    {
        if (null != SendTargetBtnArrowAnim)
        {
            SendTargetBtnArrowAnim.Play(bForward, bFinishNotActive, bInitFromTo, fTempDelay);
        }
    }
    /// <summary>
    /// The lower-case name is used as it stands. This label gets the same Active, enabled, Text and
    /// MsgId set as the other labels, each guarded by its own null check.
    /// </summary>
    public bool sendTargetLabel_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != sendTargetLabel)
            {
                sendTargetLabel.gameObject.SetActive(value);
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != sendTargetLabel && sendTargetLabel.gameObject.activeSelf;
        }
    }
    public bool sendTargetLabel_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != sendTargetLabel)
            {
                sendTargetLabel.enabled = value;
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != sendTargetLabel && sendTargetLabel.enabled;
        }
    }
    public string sendTargetLabel_Text
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != sendTargetLabel)
            {
                sendTargetLabel.text = value;
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != sendTargetLabel)
            {
                return sendTargetLabel.text;
            }
            // A missing target label reads as an empty string.
            return string.Empty;
        }
    }
    public int sendTargetLabel_MsgId
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != sendTargetLabel)
            {
                sendTargetLabel.MsgId = value;
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != sendTargetLabel)
            {
                return sendTargetLabel.MsgId;
            }
            return 0;
        }
    }
    /// <summary>
    /// Arrow animation on the value button. Its members mirror SendTargetBtnArrowAnim one for one,
    /// but act on a different reference, so a null here does not affect the target arrow.
    /// </summary>
    public bool SendValueBtnArrowAnim_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != SendValueBtnArrowAnim)
            {
                SendValueBtnArrowAnim.gameObject.SetActive(value);
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != SendValueBtnArrowAnim && SendValueBtnArrowAnim.gameObject.activeSelf;
        }
    }
    public bool SendValueBtnArrowAnim_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != SendValueBtnArrowAnim)
            {
                SendValueBtnArrowAnim.enabled = value;
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != SendValueBtnArrowAnim && SendValueBtnArrowAnim.enabled;
        }
    }
    /// <summary>
    /// Forwards bForward to the value arrow's single-argument Play.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SendValueBtnArrowAnim_Play(bool bForward)
    {
        if (null != SendValueBtnArrowAnim)
        {
            SendValueBtnArrowAnim.Play(bForward);
        }
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SendValueBtnArrowAnim_PlaySprite(bool bForward)
    {
        if (null != SendValueBtnArrowAnim)
        {
            SendValueBtnArrowAnim.PlaySprite(bForward);
        }
    }
    /// <summary>
    /// The three-argument and four-argument forms below differ only by the extra bInitFromTo bool.
    /// Overload resolution works exactly as it does for the target arrow.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SendValueBtnArrowAnim_Play(bool bForward, bool bFinishNotActive, float fTempDelay)
    {
        if (null != SendValueBtnArrowAnim)
        {
            SendValueBtnArrowAnim.Play(bForward, bFinishNotActive, fTempDelay);
        }
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SendValueBtnArrowAnim_Play(bool bForward, bool bFinishNotActive, bool bInitFromTo, float fTempDelay)
    {
        if (null != SendValueBtnArrowAnim)
        {
            SendValueBtnArrowAnim.Play(bForward, bFinishNotActive, bInitFromTo, fTempDelay);
        }
    }
    /// <summary>
    /// Sorry-panel root, switched directly through SetActive. Its child elements below keep their
    /// own flags, so those can still report active while this panel is off.
    /// </summary>
    public bool SorryPanel_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != SorryPanel)
            {
                SorryPanel.SetActive(value);
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != SorryPanel && SorryPanel.activeSelf;
        }
    }
    /// <summary>
    /// Kind label on the sorry panel. It gets the same four faces as the other labels, with an
    /// empty string and 0 as fallbacks.
    /// </summary>
    public bool SorryPanelKindLabel_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != SorryPanelKindLabel)
            {
                SorryPanelKindLabel.gameObject.SetActive(value);
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != SorryPanelKindLabel && SorryPanelKindLabel.gameObject.activeSelf;
        }
    }
    public bool SorryPanelKindLabel_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != SorryPanelKindLabel)
            {
                SorryPanelKindLabel.enabled = value;
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != SorryPanelKindLabel && SorryPanelKindLabel.enabled;
        }
    }
    public string SorryPanelKindLabel_Text
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != SorryPanelKindLabel)
            {
                SorryPanelKindLabel.text = value;
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != SorryPanelKindLabel)
            {
                return SorryPanelKindLabel.text;
            }
            return string.Empty;
        }
    }
    public int SorryPanelKindLabel_MsgId
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != SorryPanelKindLabel)
            {
                SorryPanelKindLabel.MsgId = value;
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != SorryPanelKindLabel)
            {
                return SorryPanelKindLabel.MsgId;
            }
            return 0;
        }
    }
    /// <summary>
    /// Head background exposes only _Active and _enabled. Toggling enabled keeps the GameObject
    /// active but turns off just this component.
    /// </summary>
    public bool SorryPanelOwnerHeadBg_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != SorryPanelOwnerHeadBg)
            {
                SorryPanelOwnerHeadBg.gameObject.SetActive(value);
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != SorryPanelOwnerHeadBg && SorryPanelOwnerHeadBg.gameObject.activeSelf;
        }
    }
    /// <summary>
    /// Both getters in this pair return false for a null reference, just as they would for a real
    /// but disabled or inactive element.
    /// </summary>
    public bool SorryPanelOwnerHeadBg_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != SorryPanelOwnerHeadBg)
            {
                SorryPanelOwnerHeadBg.enabled = value;
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != SorryPanelOwnerHeadBg && SorryPanelOwnerHeadBg.enabled;
        }
    }
    public bool SorryPanelOwnerHeadIcon_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != SorryPanelOwnerHeadIcon)
            {
                SorryPanelOwnerHeadIcon.gameObject.SetActive(value);
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != SorryPanelOwnerHeadIcon && SorryPanelOwnerHeadIcon.gameObject.activeSelf;
        }
    }
    public bool SorryPanelOwnerHeadIcon_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != SorryPanelOwnerHeadIcon)
            {
                SorryPanelOwnerHeadIcon.enabled = value;
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != SorryPanelOwnerHeadIcon && SorryPanelOwnerHeadIcon.enabled;
        }
    }
    /// <summary>
    /// Swaps the texture on the owner head icon. Assigning null is passed straight through, while a
    /// missing icon drops the write.
    /// </summary>
    public Texture SorryPanelOwnerHeadIcon_mainTexture
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != SorryPanelOwnerHeadIcon)
            {
                SorryPanelOwnerHeadIcon.mainTexture = value;
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != SorryPanelOwnerHeadIcon)
            {
                return SorryPanelOwnerHeadIcon.mainTexture;
            }
            // Null is the fallback, so a missing icon and an icon with no texture both read as
            // null.
            return null;
        }
    }
    /// <summary>
    /// Alpha texture of the same icon, set independently of mainTexture. Changing one does not
    /// clear or replace the other here.
    /// </summary>
    public Texture SorryPanelOwnerHeadIcon_mainTextureAlpha
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != SorryPanelOwnerHeadIcon)
            {
                SorryPanelOwnerHeadIcon.mainTextureAlpha = value;
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != SorryPanelOwnerHeadIcon)
            {
                return SorryPanelOwnerHeadIcon.mainTextureAlpha;
            }
            return null;
        }
    }
    /// <summary>
    /// Player title on the sorry panel: only _Active and _enabled are wrapped, with no text or
    /// message-id access.
    /// </summary>
    public bool SorryPanelPlayerTitle_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != SorryPanelPlayerTitle)
            {
                SorryPanelPlayerTitle.gameObject.SetActive(value);
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != SorryPanelPlayerTitle && SorryPanelPlayerTitle.gameObject.activeSelf;
        }
    }
    public bool SorryPanelPlayerTitle_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != SorryPanelPlayerTitle)
            {
                SorryPanelPlayerTitle.enabled = value;
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != SorryPanelPlayerTitle && SorryPanelPlayerTitle.enabled;
        }
    }
    /// <summary>
    /// Sorry-panel title label. Like the player title, it has only _Active and _enabled wrappers,
    /// so text changes cannot go through these members.
    /// </summary>
    public bool SorryPanelTitleLabel_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != SorryPanelTitleLabel)
            {
                SorryPanelTitleLabel.gameObject.SetActive(value);
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != SorryPanelTitleLabel && SorryPanelTitleLabel.gameObject.activeSelf;
        }
    }
    public bool SorryPanelTitleLabel_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != SorryPanelTitleLabel)
            {
                SorryPanelTitleLabel.enabled = value;
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Returns false both when the title label is missing and when its component is
            // disabled.
            return null != SorryPanelTitleLabel && SorryPanelTitleLabel.enabled;
        }
    }
}
