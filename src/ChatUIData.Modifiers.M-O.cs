/*
 * Provides null-tolerant bool, string, int and float properties over the chat UI's GameObjects and
 * components in ChatUIData, so callers can show, hide, enable, retext or refill an element without
 * first checking that its reference is assigned. Each property has a getter that returns a
 * fallback (false, string.Empty, 0 or 0f) when the reference is null, and a setter that does
 * nothing in that case. The _Active properties work on the GameObject's own active flag, either
 * directly or through .gameObject. The _enabled properties toggle only the component, so an
 * element can be enabled yet hidden. No property keeps state of its own: every read and write goes
 * straight to the referenced object, and no call order is required.
 */
using UnityEngine;
using System.Runtime.CompilerServices;

public partial class ChatUIData
{
    /// <summary>
    /// Switches only the component's enabled flag and leaves its GameObject active. If the field is
    /// null, setting true and reading back gives false, because the setter dropped the write.
    /// </summary>
    public bool MainPopBtnRightWhisperBtn_enabled
    {
        // NoInlining keeps each accessor a separate method that the JIT will not inline. New
        // accessors in this class follow the same pattern.
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // The null test sits to the left of && so .enabled is never read on a missing
            // reference. With the operands swapped, a null field would throw instead of returning
            // false.
            return null != MainPopBtnRightWhisperBtn && MainPopBtnRightWhisperBtn.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != MainPopBtnRightWhisperBtn)
            {
                MainPopBtnRightWhisperBtn.enabled = value;
            }
        }
    }

    /// <summary>
    /// activeSelf is the object's own flag, not activeInHierarchy. If a parent is inactive, this
    /// getter can still return true while nothing is drawn.
    /// </summary>
    public bool MainPopBtnShowPos_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Unity overloads == for its objects, so a GameObject that was destroyed also compares
            // equal to null here and reads as false.
            return null != MainPopBtnShowPos && MainPopBtnShowPos.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != MainPopBtnShowPos)
            {
                // The write is skipped entirely for a null field, so no exception reaches the
                // caller and no error is logged.
                MainPopBtnShowPos.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Works through .gameObject, so it hides or shows the whole object the component sits on,
    /// children included. This is wider than MainPopBtnWhisperBtn_enabled below.
    /// </summary>
    public bool MainPopBtnWhisperBtn_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != MainPopBtnWhisperBtn && MainPopBtnWhisperBtn.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != MainPopBtnWhisperBtn)
            {
                MainPopBtnWhisperBtn.gameObject.SetActive(value);
            }
        }
    }

    /// <summary>
    /// This flag and MainPopBtnWhisperBtn_Active are independent. With _Active false the object
    /// stays hidden whatever this says. With _Active true and this false, the object stays in the
    /// scene with the component off. Setting one never changes the other.
    /// </summary>
    public bool MainPopBtnWhisperBtn_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != MainPopBtnWhisperBtn && MainPopBtnWhisperBtn.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != MainPopBtnWhisperBtn)
            {
                MainPopBtnWhisperBtn.enabled = value;
            }
        }
    }

    /// <summary>
    /// This mask object and the right-click mask below have separate fields and separate
    /// properties, so showing one never hides the other.
    /// </summary>
    public bool MainPopClickMaskObj_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != MainPopClickMaskObj && MainPopClickMaskObj.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != MainPopClickMaskObj)
            {
                MainPopClickMaskObj.SetActive(value);
            }
        }
    }

    /// <summary>
    /// A null MainPopRightClickMaskObj reads as hidden, so code that branches on this getter treats
    /// a missing mask the same as an inactive one.
    /// </summary>
    public bool MainPopRightClickMaskObj_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != MainPopRightClickMaskObj && MainPopRightClickMaskObj.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != MainPopRightClickMaskObj)
            {
                MainPopRightClickMaskObj.SetActive(value);
            }
        }
    }

    /// <summary>
    /// MainUIChatHorn and MicroChatHorn further down are separate fields. Toggling one leaves the
    /// other as it was.
    /// </summary>
    public bool MainUIChatHorn_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != MainUIChatHorn && MainUIChatHorn.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != MainUIChatHorn)
            {
                MainUIChatHorn.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Follows the same GameObject pattern: a missing reference reads false and ignores writes.
    /// </summary>
    public bool MicroBottomChatDeliverBtn_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != MicroBottomChatDeliverBtn && MicroBottomChatDeliverBtn.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != MicroBottomChatDeliverBtn)
            {
                MicroBottomChatDeliverBtn.SetActive(value);
            }
        }
    }

    /// <summary>
    /// MicroBottomInputLabelObj and MicroBottomInputLabelObjNew below are independent objects.
    /// Callers that switch between them must set both properties themselves.
    /// </summary>
    public bool MicroBottomInputLabelObj_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != MicroBottomInputLabelObj && MicroBottomInputLabelObj.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != MicroBottomInputLabelObj)
            {
                MicroBottomInputLabelObj.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Nothing here keeps this object and MicroBottomInputLabelObj in step, so both can end up
    /// active or both inactive.
    /// </summary>
    public bool MicroBottomInputLabelObjNew_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != MicroBottomInputLabelObjNew && MicroBottomInputLabelObjNew.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != MicroBottomInputLabelObjNew)
            {
                MicroBottomInputLabelObjNew.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Deactivates the input's whole GameObject. MicroBottomTextInput_enabled below instead leaves
    /// it active and only turns the component off.
    /// </summary>
    public bool MicroBottomTextInput_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != MicroBottomTextInput && MicroBottomTextInput.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != MicroBottomTextInput)
            {
                MicroBottomTextInput.gameObject.SetActive(value);
            }
        }
    }

    public bool MicroBottomTextInput_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Reads the component's own enabled flag. It can be true while
            // MicroBottomTextInput_Active is false, so it does not mean the input is visible.
            return null != MicroBottomTextInput && MicroBottomTextInput.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != MicroBottomTextInput)
            {
                MicroBottomTextInput.enabled = value;
            }
        }
    }

    /// <summary>
    /// The getter and setter pass text straight through to the input component. Nothing is cached
    /// in ChatUIData.
    /// </summary>
    public string MicroBottomTextInput_Text
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // For a missing field this returns string.Empty rather than null, so callers can call
            // string methods on the result. With the field present, whatever .text holds is
            // returned as is.
            if (null != MicroBottomTextInput)
            {
                return MicroBottomTextInput.text;
            }
            else
            {
                return string.Empty;
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            // The value goes through unchanged, null included. Nothing here trims or limits it.
            if (null != MicroBottomTextInput)
            {
                MicroBottomTextInput.text = value;
            }
        }
    }

    public bool MicroChatHorn_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != MicroChatHorn && MicroChatHorn.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != MicroChatHorn)
            {
                MicroChatHorn.SetActive(value);
            }
        }
    }

    /// <summary>
    /// The speak cooldown and the text cooldown further down each expose the same four properties:
    /// active, enabled, sprite name and fill amount.
    /// </summary>
    public bool MicroChatSpeakCooldown_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != MicroChatSpeakCooldown && MicroChatSpeakCooldown.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != MicroChatSpeakCooldown)
            {
                MicroChatSpeakCooldown.gameObject.SetActive(value);
            }
        }
    }

    public bool MicroChatSpeakCooldown_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != MicroChatSpeakCooldown && MicroChatSpeakCooldown.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != MicroChatSpeakCooldown)
            {
                MicroChatSpeakCooldown.enabled = value;
            }
        }
    }

    /// <summary>
    /// The sprite name is handed over as given. Whether a name matches an existing sprite is left
    /// to the component.
    /// </summary>
    public string MicroChatSpeakCooldown_spriteName
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != MicroChatSpeakCooldown)
            {
                return MicroChatSpeakCooldown.spriteName;
            }
            else
            {
                // A null field reads as string.Empty, which cannot be told apart from a component
                // whose spriteName is empty.
                return string.Empty;
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != MicroChatSpeakCooldown)
            {
                MicroChatSpeakCooldown.spriteName = value;
            }
        }
    }

    /// <summary>
    /// fillAmount is passed through without clamping: writing 1.5f reaches the component as 1.5f,
    /// and any range handling is the component's own.
    /// </summary>
    public float MicroChatSpeakCooldown_fillAmount
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != MicroChatSpeakCooldown)
            {
                return MicroChatSpeakCooldown.fillAmount;
            }
            else
            {
                // With the field null, the getter yields 0f even right after setting 0.5f, because
                // that write was discarded.
                return 0f;
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != MicroChatSpeakCooldown)
            {
                MicroChatSpeakCooldown.fillAmount = value;
            }
        }
    }

    /// <summary>
    /// Mirrors MicroChatSpeakCooldown_Active for the separate MicroChatTextCooldown field. The two
    /// cooldowns share no state here.
    /// </summary>
    public bool MicroChatTextCooldown_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != MicroChatTextCooldown && MicroChatTextCooldown.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != MicroChatTextCooldown)
            {
                MicroChatTextCooldown.gameObject.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Turning this off leaves the GameObject active. Use MicroChatTextCooldown_Active to hide the
    /// object itself.
    /// </summary>
    public bool MicroChatTextCooldown_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != MicroChatTextCooldown && MicroChatTextCooldown.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != MicroChatTextCooldown)
            {
                MicroChatTextCooldown.enabled = value;
            }
        }
    }

    /// <summary>
    /// A name set while the field is null is lost. Setting it again after the reference is assigned
    /// is the only way to get it onto the sprite.
    /// </summary>
    public string MicroChatTextCooldown_spriteName
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != MicroChatTextCooldown)
            {
                return MicroChatTextCooldown.spriteName;
            }
            else
            {
                return string.Empty;
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != MicroChatTextCooldown)
            {
                MicroChatTextCooldown.spriteName = value;
            }
        }
    }

    /// <summary>
    /// Same as the speak cooldown: no clamping, and 0f is returned both for a missing field and for
    /// a component whose fill is actually zero.
    /// </summary>
    public float MicroChatTextCooldown_fillAmount
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != MicroChatTextCooldown)
            {
                return MicroChatTextCooldown.fillAmount;
            }
            else
            {
                return 0f;
            }
        }
        // Writing here does not touch MicroChatSpeakCooldown_fillAmount. Each cooldown has to be
        // updated by its own setter.
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != MicroChatTextCooldown)
            {
                MicroChatTextCooldown.fillAmount = value;
            }
        }
    }

    /// <summary>
    /// The label's GameObject is shown or hidden through .gameObject. MicroChatToPlayerName_enabled
    /// below only switches the component.
    /// </summary>
    public bool MicroChatToPlayerName_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != MicroChatToPlayerName && MicroChatToPlayerName.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != MicroChatToPlayerName)
            {
                MicroChatToPlayerName.gameObject.SetActive(value);
            }
        }
    }

    public bool MicroChatToPlayerName_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != MicroChatToPlayerName && MicroChatToPlayerName.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != MicroChatToPlayerName)
            {
                MicroChatToPlayerName.enabled = value;
            }
        }
    }

    /// <summary>
    /// Text passes through unchanged. A missing label reads as string.Empty, not null.
    /// </summary>
    public string MicroChatToPlayerName_Text
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != MicroChatToPlayerName)
            {
                return MicroChatToPlayerName.text;
            }
            else
            {
                return string.Empty;
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != MicroChatToPlayerName)
            {
                MicroChatToPlayerName.text = value;
            }
        }
    }

    /// <summary>
    /// Reads and writes MsgId as a plain int. Because 0 is also what a missing field returns, this
    /// getter cannot tell a null reference from a stored 0.
    /// </summary>
    public int MicroChatToPlayerName_MsgId
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != MicroChatToPlayerName)
            {
                return MicroChatToPlayerName.MsgId;
            }
            else
            {
                return 0;
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != MicroChatToPlayerName)
            {
                // Setting MsgId and setting MicroChatToPlayerName_Text are separate writes.
                // Neither setter updates the other value.
                MicroChatToPlayerName.MsgId = value;
            }
        }
    }

    /// <summary>
    /// A plain GameObject, toggled directly with SetActive rather than through .gameObject.
    /// </summary>
    public bool MicroEmotionPosition_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != MicroEmotionPosition && MicroEmotionPosition.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != MicroEmotionPosition)
            {
                MicroEmotionPosition.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Follows the GameObject pattern: false when missing, writes ignored.
    /// </summary>
    public bool MicroInputObj_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != MicroInputObj && MicroInputObj.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != MicroInputObj)
            {
                MicroInputObj.SetActive(value);
            }
        }
    }

    /// <summary>
    /// SetActive(false) on a parent also takes its active children out of the hierarchy. If other
    /// elements here sit under this object, their _Active getters still report their own flags and
    /// can stay true while hidden.
    /// </summary>
    public bool MicroPanelObject_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != MicroPanelObject && MicroPanelObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != MicroPanelObject)
            {
                MicroPanelObject.SetActive(value);
            }
        }
    }

    /// <summary>
    /// A missing reference reads as inactive, the same result as an object that exists but is
    /// switched off.
    /// </summary>
    public bool MiniButtonInfoPos_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != MiniButtonInfoPos && MiniButtonInfoPos.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != MiniButtonInfoPos)
            {
                MiniButtonInfoPos.SetActive(value);
            }
        }
    }

    /// <summary>
    /// The channel tag label exposes four properties: active, enabled, text and MsgId. Each one
    /// checks the same field on its own, so there is no partial update when the field is null.
    /// </summary>
    public bool OT_ChannelTagLabel_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != OT_ChannelTagLabel && OT_ChannelTagLabel.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != OT_ChannelTagLabel)
            {
                OT_ChannelTagLabel.gameObject.SetActive(value);
            }
        }
    }

    public bool OT_ChannelTagLabel_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Reads the label component's own enabled flag. The GameObject may still be inactive.
            return null != OT_ChannelTagLabel && OT_ChannelTagLabel.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != OT_ChannelTagLabel)
            {
                OT_ChannelTagLabel.enabled = value;
            }
        }
    }

    /// <summary>
    /// A null label reads as string.Empty. When the label is present, its text is returned exactly
    /// as the component holds it.
    /// </summary>
    public string OT_ChannelTagLabel_Text
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != OT_ChannelTagLabel)
            {
                return OT_ChannelTagLabel.text;
            }
            else
            {
                return string.Empty;
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != OT_ChannelTagLabel)
            {
                OT_ChannelTagLabel.text = value;
            }
        }
    }

    /// <summary>
    /// As with MicroChatToPlayerName_MsgId, a result of 0 may mean the label is missing or that
    /// MsgId really is 0.
    /// </summary>
    public int OT_ChannelTagLabel_MsgId
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != OT_ChannelTagLabel)
            {
                return OT_ChannelTagLabel.MsgId;
            }
            else
            {
                return 0;
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != OT_ChannelTagLabel)
            {
                OT_ChannelTagLabel.MsgId = value;
            }
        }
    }

    /// <summary>
    /// The message background is hidden through its GameObject. OT_ChatMsgBack_enabled and
    /// OT_ChatMsgBack_spriteName do not change its active state.
    /// </summary>
    public bool OT_ChatMsgBack_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != OT_ChatMsgBack && OT_ChatMsgBack.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != OT_ChatMsgBack)
            {
                OT_ChatMsgBack.gameObject.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Disabling the component leaves the GameObject and its children active. Only this component
    /// is switched off.
    /// </summary>
    public bool OT_ChatMsgBack_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != OT_ChatMsgBack && OT_ChatMsgBack.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != OT_ChatMsgBack)
            {
                OT_ChatMsgBack.enabled = value;
            }
        }
    }

    /// <summary>
    /// Sprite names pass through unchanged. A null field reads as string.Empty and drops writes.
    /// </summary>
    public string OT_ChatMsgBack_spriteName
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != OT_ChatMsgBack)
            {
                return OT_ChatMsgBack.spriteName;
            }
            else
            {
                return string.Empty;
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != OT_ChatMsgBack)
            {
                OT_ChatMsgBack.spriteName = value;
            }
        }
    }

    /// <summary>
    /// The message label and the message background are separate fields. Hiding one leaves the
    /// other visible.
    /// </summary>
    public bool OT_ChatMsgLabel_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != OT_ChatMsgLabel && OT_ChatMsgLabel.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != OT_ChatMsgLabel)
            {
                OT_ChatMsgLabel.gameObject.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Reads and writes only the component's enabled flag. It can be true while
    /// OT_ChatMsgLabel_Active is false.
    /// </summary>
    public bool OT_ChatMsgLabel_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != OT_ChatMsgLabel && OT_ChatMsgLabel.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != OT_ChatMsgLabel)
            {
                OT_ChatMsgLabel.enabled = value;
            }
        }
    }

    /// <summary>
    /// Text is read from and written to the label directly. Nothing is cached, so the next read
    /// reflects any change made to the label elsewhere.
    /// </summary>
    public string OT_ChatMsgLabel_Text
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != OT_ChatMsgLabel)
            {
                return OT_ChatMsgLabel.text;
            }
            else
            {
                return string.Empty;
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != OT_ChatMsgLabel)
            {
                OT_ChatMsgLabel.text = value;
            }
        }
    }

    /// <summary>
    /// Returns 0 for a missing label, the same value a label with MsgId 0 gives.
    /// </summary>
    public int OT_ChatMsgLabel_MsgId
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != OT_ChatMsgLabel)
            {
                return OT_ChatMsgLabel.MsgId;
            }
            else
            {
                return 0;
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != OT_ChatMsgLabel)
            {
                OT_ChatMsgLabel.MsgId = value;
            }
        }
    }

    /// <summary>
    /// OT_ChatMsgObject is toggled directly as a GameObject. If it is the parent of the OT_ labels
    /// above, hiding it hides them even though their own _Active getters can still return true.
    /// </summary>
    public bool OT_ChatMsgObject_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != OT_ChatMsgObject && OT_ChatMsgObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != OT_ChatMsgObject)
            {
                OT_ChatMsgObject.SetActive(value);
            }
        }
    }

    /// <summary>
    /// The VIP font element is shown or hidden through its GameObject.
    /// OT_ChatMsgVipChatFont_enabled below only switches the component.
    /// </summary>
    public bool OT_ChatMsgVipChatFont_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != OT_ChatMsgVipChatFont && OT_ChatMsgVipChatFont.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != OT_ChatMsgVipChatFont)
            {
                OT_ChatMsgVipChatFont.gameObject.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Independent of OT_ChatMsgVipChatFont_Active. Both must be true for the component to be
    /// active and running in an active object.
    /// </summary>
    public bool OT_ChatMsgVipChatFont_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != OT_ChatMsgVipChatFont && OT_ChatMsgVipChatFont.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != OT_ChatMsgVipChatFont)
            {
                OT_ChatMsgVipChatFont.enabled = value;
            }
        }
    }

    /// <summary>
    /// Toggles the GameObject that OT_ChatMsgVipChatScript sits on. If the font element above
    /// shares that GameObject, this hides it as well.
    /// </summary>
    public bool OT_ChatMsgVipChatScript_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != OT_ChatMsgVipChatScript && OT_ChatMsgVipChatScript.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != OT_ChatMsgVipChatScript)
            {
                OT_ChatMsgVipChatScript.gameObject.SetActive(value);
            }
        }
    }
}
