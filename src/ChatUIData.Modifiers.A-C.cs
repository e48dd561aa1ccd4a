/*
 * Wraps chat UI objects in properties that check for null, so callers can read and set visibility,
 * enabled state, text, message ids and sprite names without testing each reference first. In each
 * property the getter falls back to false, an empty string or 0 when the reference is null, and
 * the setter then does nothing. There are two shapes: a reference that exposes activeSelf and
 * SetActive is shown or hidden directly, while for a component the _Active property goes through
 * its gameObject and _enabled switches only the component itself. Nothing is cached here, since
 * every read and write goes straight to the referenced object, so values cannot go stale and calls
 * need no particular order.
 */
using UnityEngine;

public partial class ChatUIData
{
    /// <summary>
    /// Visibility reads activeSelf, the object's own flag, so this can report true while an
    /// inactive parent keeps the button off screen.
    /// </summary>
    public bool ActiveFriendListBtn_Active
    {
        get
        {
            // The && short-circuits, so activeSelf is never read through a null reference and a
            // missing button reads as hidden.
            return null != ActiveFriendListBtn && ActiveFriendListBtn.activeSelf;
        }
        set
        {
            // A write to a missing reference is dropped silently, so setting true and then reading
            // back still gives false.
            if (null != ActiveFriendListBtn)
            {
                ActiveFriendListBtn.SetActive(value);
            }
        }
    }

    public bool AutoSpeakerCancelBTObj_Active
    {
        get
        {
            // The null test uses the == operator that UnityEngine.Object overloads for its own
            // types, so a GameObject that has been destroyed but is still referenced also counts
            // as missing here.
            return null != AutoSpeakerCancelBTObj && AutoSpeakerCancelBTObj.activeSelf;
        }
        set
        {
            if (null != AutoSpeakerCancelBTObj)
            {
                AutoSpeakerCancelBTObj.SetActive(value);
            }
        }
    }

    public bool AutoSpeakerChatExpressionBtn_Active
    {
        get
        {
            // Same guard as the other visibility getters: false stands for both hidden and absent.
            return null != AutoSpeakerChatExpressionBtn && AutoSpeakerChatExpressionBtn.activeSelf;
        }
        set
        {
            if (null != AutoSpeakerChatExpressionBtn)
            {
                AutoSpeakerChatExpressionBtn.SetActive(value);
            }
        }
    }

    public bool AutoSpeakerEmotionPos_Active
    {
        get
        {
            // activeSelf, not activeInHierarchy, is what this returns, so it reflects only the
            // last SetActive on this object.
            return null != AutoSpeakerEmotionPos && AutoSpeakerEmotionPos.activeSelf;
        }
        set
        {
            if (null != AutoSpeakerEmotionPos)
            {
                AutoSpeakerEmotionPos.SetActive(value);
            }
        }
    }

    public bool AutoSpeakerInputLabelObj_Active
    {
        get
        {
            // Reports the label object's own flag, whatever the state of its ancestors.
            return null != AutoSpeakerInputLabelObj && AutoSpeakerInputLabelObj.activeSelf;
        }
        set
        {
            if (null != AutoSpeakerInputLabelObj)
            {
                AutoSpeakerInputLabelObj.SetActive(value);
            }
        }
    }

    /// <summary>
    /// For a component field, _Active switches the whole GameObject, with all its components and
    /// children, while _enabled below switches only this component.
    /// </summary>
    public bool AutoSpeakerNumInput_Active
    {
        get
        {
            return null != AutoSpeakerNumInput && AutoSpeakerNumInput.gameObject.activeSelf;
        }
        set
        {
            if (null != AutoSpeakerNumInput)
            {
                AutoSpeakerNumInput.gameObject.SetActive(value);
            }
        }
    }

    /// <summary>
    /// This flag is independent of _Active: the component can be enabled on a hidden object, or
    /// disabled on a shown one, where it stays in the hierarchy and its own behaviour stops.
    /// </summary>
    public bool AutoSpeakerNumInput_enabled
    {
        get
        {
            return null != AutoSpeakerNumInput && AutoSpeakerNumInput.enabled;
        }
        set
        {
            if (null != AutoSpeakerNumInput)
            {
                AutoSpeakerNumInput.enabled = value;
            }
        }
    }

    /// <summary>
    /// Text reads fall back to string.Empty, never null, so an empty field and a missing reference
    /// look the same. For example, with AutoSpeakerNumInput null, setting "5" is lost and the next
    /// read gives "".
    /// </summary>
    public string AutoSpeakerNumInput_Text
    {
        get
        {
            if (null != AutoSpeakerNumInput)
            {
                return AutoSpeakerNumInput.text;
            }
            return string.Empty;
        }
        set
        {
            if (null != AutoSpeakerNumInput)
            {
                // The value is passed through unchanged, with no trimming and no check on whether
                // it is a number.
                AutoSpeakerNumInput.text = value;
            }
        }
    }

    public bool AutoSpeakerNumLabel_Active
    {
        get
        {
            // The gameObject is reached only after the null check, so a missing label never throws
            // here.
            return null != AutoSpeakerNumLabel && AutoSpeakerNumLabel.gameObject.activeSelf;
        }
        set
        {
            if (null != AutoSpeakerNumLabel)
            {
                AutoSpeakerNumLabel.gameObject.SetActive(value);
            }
        }
    }

    public bool AutoSpeakerNumLabel_enabled
    {
        get
        {
            // Reads only the component's enabled flag, and the object can be hidden while this is
            // true.
            return null != AutoSpeakerNumLabel && AutoSpeakerNumLabel.enabled;
        }
        set
        {
            if (null != AutoSpeakerNumLabel)
            {
                AutoSpeakerNumLabel.enabled = value;
            }
        }
    }

    public string AutoSpeakerNumLabel_Text
    {
        get
        {
            if (null != AutoSpeakerNumLabel)
            {
                // Like the other text getters, this returns the label's current text and gives
                // string.Empty when the label is missing.
                return AutoSpeakerNumLabel.text;
            }
            return string.Empty;
        }
        set
        {
            if (null != AutoSpeakerNumLabel)
            {
                AutoSpeakerNumLabel.text = value;
            }
        }
    }

    /// <summary>
    /// A missing label reads as MsgId 0, so callers cannot tell it apart from a label whose MsgId
    /// really is 0.
    /// </summary>
    public int AutoSpeakerNumLabel_MsgId
    {
        get
        {
            if (null != AutoSpeakerNumLabel)
            {
                return AutoSpeakerNumLabel.MsgId;
            }
            return 0;
        }
        set
        {
            if (null != AutoSpeakerNumLabel)
            {
                // The setter stores the number only, and the label's displayed text is not touched
                // by this property.
                AutoSpeakerNumLabel.MsgId = value;
            }
        }
    }

    /// <summary>
    /// Hiding the panel through SetActive(false) also hides any child objects, yet their own
    /// _Active getters, based on activeSelf, keep reporting true.
    /// </summary>
    public bool AutoSpeakerPanel_Active
    {
        get
        {
            return null != AutoSpeakerPanel && AutoSpeakerPanel.activeSelf;
        }
        set
        {
            if (null != AutoSpeakerPanel)
            {
                AutoSpeakerPanel.SetActive(value);
            }
        }
    }

    public bool AutoSpeakerPauseBTObj_Active
    {
        get
        {
            // Shown and hidden independently of AutoSpeakerSendBTObj_Active, because neither
            // property changes the other's object.
            return null != AutoSpeakerPauseBTObj && AutoSpeakerPauseBTObj.activeSelf;
        }
        set
        {
            if (null != AutoSpeakerPauseBTObj)
            {
                AutoSpeakerPauseBTObj.SetActive(value);
            }
        }
    }

    public bool AutoSpeakerSendBTObj_Active
    {
        get
        {
            // No other state changes with this toggle; it only flips the referenced object.
            return null != AutoSpeakerSendBTObj && AutoSpeakerSendBTObj.activeSelf;
        }
        set
        {
            if (null != AutoSpeakerSendBTObj)
            {
                AutoSpeakerSendBTObj.SetActive(value);
            }
        }
    }

    public bool AutoSpeakerTextInput_Active
    {
        get
        {
            // Visibility of the text input's whole GameObject, as opposed to the component-only
            // switch in _enabled.
            return null != AutoSpeakerTextInput && AutoSpeakerTextInput.gameObject.activeSelf;
        }
        set
        {
            if (null != AutoSpeakerTextInput)
            {
                AutoSpeakerTextInput.gameObject.SetActive(value);
            }
        }
    }

    public bool AutoSpeakerTextInput_enabled
    {
        get
        {
            // Disabling only the component leaves the field on screen while its own behaviour
            // stops running.
            return null != AutoSpeakerTextInput && AutoSpeakerTextInput.enabled;
        }
        set
        {
            if (null != AutoSpeakerTextInput)
            {
                AutoSpeakerTextInput.enabled = value;
            }
        }
    }

    public string AutoSpeakerTextInput_Text
    {
        get
        {
            if (null != AutoSpeakerTextInput)
            {
                // The text is read straight from the component every time, so a value written
                // since the last read is always seen.
                return AutoSpeakerTextInput.text;
            }
            return string.Empty;
        }
        set
        {
            if (null != AutoSpeakerTextInput)
            {
                AutoSpeakerTextInput.text = value;
            }
        }
    }

    public bool AutoSpeakerTips_Active
    {
        get
        {
            // The tips visibility follows the same component shape as the inputs, going through
            // gameObject.
            return null != AutoSpeakerTips && AutoSpeakerTips.gameObject.activeSelf;
        }
        set
        {
            if (null != AutoSpeakerTips)
            {
                AutoSpeakerTips.gameObject.SetActive(value);
            }
        }
    }

    public bool AutoSpeakerTips_enabled
    {
        get
        {
            // Enabled state of the tips component alone, which can differ from its GameObject's
            // active flag.
            return null != AutoSpeakerTips && AutoSpeakerTips.enabled;
        }
        set
        {
            if (null != AutoSpeakerTips)
            {
                AutoSpeakerTips.enabled = value;
            }
        }
    }

    /// <summary>
    /// Reading while AutoSpeakerTips is null gives "", and a write in that state is discarded.
    /// </summary>
    public string AutoSpeakerTips_Text
    {
        get
        {
            if (null != AutoSpeakerTips)
            {
                return AutoSpeakerTips.text;
            }
            return string.Empty;
        }
        set
        {
            if (null != AutoSpeakerTips)
            {
                AutoSpeakerTips.text = value;
            }
        }
    }

    /// <summary>
    /// The fallback of 0 is the same as for AutoSpeakerNumLabel_MsgId, so a zero read does not
    /// prove the reference exists.
    /// </summary>
    public int AutoSpeakerTips_MsgId
    {
        get
        {
            if (null != AutoSpeakerTips)
            {
                return AutoSpeakerTips.MsgId;
            }
            return 0;
        }
        set
        {
            if (null != AutoSpeakerTips)
            {
                AutoSpeakerTips.MsgId = value;
            }
        }
    }

    public bool AutoSpeakerTipsLabel_Active
    {
        get
        {
            // AutoSpeakerTipsLabel has the same four wrappers as AutoSpeakerTips: visibility,
            // enabled, text and MsgId.
            return null != AutoSpeakerTipsLabel && AutoSpeakerTipsLabel.gameObject.activeSelf;
        }
        set
        {
            if (null != AutoSpeakerTipsLabel)
            {
                AutoSpeakerTipsLabel.gameObject.SetActive(value);
            }
        }
    }

    public bool AutoSpeakerTipsLabel_enabled
    {
        get
        {
            // Only the component flag is read here, so a hidden label can still report true.
            return null != AutoSpeakerTipsLabel && AutoSpeakerTipsLabel.enabled;
        }
        set
        {
            if (null != AutoSpeakerTipsLabel)
            {
                AutoSpeakerTipsLabel.enabled = value;
            }
        }
    }

    public string AutoSpeakerTipsLabel_Text
    {
        get
        {
            if (null != AutoSpeakerTipsLabel)
            {
                // Returns the label text directly, and string.Empty only when the label reference
                // is null.
                return AutoSpeakerTipsLabel.text;
            }
            return string.Empty;
        }
        set
        {
            if (null != AutoSpeakerTipsLabel)
            {
                AutoSpeakerTipsLabel.text = value;
            }
        }
    }

    public int AutoSpeakerTipsLabel_MsgId
    {
        get
        {
            if (null != AutoSpeakerTipsLabel)
            {
                // Same zero fallback as the other MsgId getters in this class.
                return AutoSpeakerTipsLabel.MsgId;
            }
            return 0;
        }
        set
        {
            if (null != AutoSpeakerTipsLabel)
            {
                AutoSpeakerTipsLabel.MsgId = value;
            }
        }
    }

    public bool BottomChatObj_Active
    {
        get
        {
            // Plain GameObject toggle, and its getter shares the false-for-missing rule.
            return null != BottomChatObj && BottomChatObj.activeSelf;
        }
        set
        {
            if (null != BottomChatObj)
            {
                BottomChatObj.SetActive(value);
            }
        }
    }

    public bool ButtonInfoPos_Active
    {
        get
        {
            // The getter reflects this object's own flag only, not whether it is visible in the
            // hierarchy.
            return null != ButtonInfoPos && ButtonInfoPos.activeSelf;
        }
        set
        {
            if (null != ButtonInfoPos)
            {
                ButtonInfoPos.SetActive(value);
            }
        }
    }

    public bool ChannelCompanyNewTip_Active
    {
        get
        {
            // A hidden flag and a missing object both read as false, so callers cannot use this to
            // check that the reference exists.
            return null != ChannelCompanyNewTip && ChannelCompanyNewTip.activeSelf;
        }
        set
        {
            if (null != ChannelCompanyNewTip)
            {
                ChannelCompanyNewTip.SetActive(value);
            }
        }
    }

    public bool ChannelDanceBtn_Active
    {
        get
        {
            // The dance button object, whose visibility is separate from ChannelDanceBtnTab_Active
            // below.
            return null != ChannelDanceBtn && ChannelDanceBtn.activeSelf;
        }
        set
        {
            if (null != ChannelDanceBtn)
            {
                ChannelDanceBtn.SetActive(value);
            }
        }
    }

    public bool ChannelDanceBtnTab_Active
    {
        get
        {
            // Goes through the tab component's gameObject, so hiding it also hides the tab's
            // children.
            return null != ChannelDanceBtnTab && ChannelDanceBtnTab.gameObject.activeSelf;
        }
        set
        {
            if (null != ChannelDanceBtnTab)
            {
                ChannelDanceBtnTab.gameObject.SetActive(value);
            }
        }
    }

    public bool ChannelDanceBtnTab_enabled
    {
        get
        {
            // Switches only the tab component, leaving the tab object visible.
            return null != ChannelDanceBtnTab && ChannelDanceBtnTab.enabled;
        }
        set
        {
            if (null != ChannelDanceBtnTab)
            {
                ChannelDanceBtnTab.enabled = value;
            }
        }
    }

    public bool ChannelHornBtn_Active
    {
        get
        {
            // Same SetActive pattern, with nothing else updated alongside it.
            return null != ChannelHornBtn && ChannelHornBtn.activeSelf;
        }
        set
        {
            if (null != ChannelHornBtn)
            {
                ChannelHornBtn.SetActive(value);
            }
        }
    }

    public bool ChannelLockSprite_Active
    {
        get
        {
            // Hiding the lock sprite's GameObject does not change its spriteName or enabled flag.
            return null != ChannelLockSprite && ChannelLockSprite.gameObject.activeSelf;
        }
        set
        {
            if (null != ChannelLockSprite)
            {
                ChannelLockSprite.gameObject.SetActive(value);
            }
        }
    }

    public bool ChannelLockSprite_enabled
    {
        get
        {
            // Disabling the sprite component alone keeps the object active in the hierarchy.
            return null != ChannelLockSprite && ChannelLockSprite.enabled;
        }
        set
        {
            if (null != ChannelLockSprite)
            {
                ChannelLockSprite.enabled = value;
            }
        }
    }

    /// <summary>
    /// Sprite name reads fall back to string.Empty when the sprite is missing, and the setter
    /// passes the name through without checking it.
    /// </summary>
    public string ChannelLockSprite_spriteName
    {
        get
        {
            if (null != ChannelLockSprite)
            {
                return ChannelLockSprite.spriteName;
            }
            return string.Empty;
        }
        set
        {
            if (null != ChannelLockSprite)
            {
                ChannelLockSprite.spriteName = value;
            }
        }
    }

    public bool ChannelPrivateBtn_Active
    {
        get
        {
            // Toggles only this button object, and the ChannelPrivateNewTip indicator is handled
            // on its own by the next property.
            return null != ChannelPrivateBtn && ChannelPrivateBtn.activeSelf;
        }
        set
        {
            if (null != ChannelPrivateBtn)
            {
                ChannelPrivateBtn.SetActive(value);
            }
        }
    }

    public bool ChannelPrivateNewTip_Active
    {
        get
        {
            // The tip object is independent, so showing the button does not show or clear it.
            return null != ChannelPrivateNewTip && ChannelPrivateNewTip.activeSelf;
        }
        set
        {
            if (null != ChannelPrivateNewTip)
            {
                ChannelPrivateNewTip.SetActive(value);
            }
        }
    }

    public bool ChannelRadioBtnTab_Active
    {
        get
        {
            // Radio tab visibility works through the component's gameObject.
            return null != ChannelRadioBtnTab && ChannelRadioBtnTab.gameObject.activeSelf;
        }
        set
        {
            if (null != ChannelRadioBtnTab)
            {
                ChannelRadioBtnTab.gameObject.SetActive(value);
            }
        }
    }

    public bool ChannelRadioBtnTab_enabled
    {
        get
        {
            // Reads the radio tab component's enabled flag, separate from whether it is shown.
            return null != ChannelRadioBtnTab && ChannelRadioBtnTab.enabled;
        }
        set
        {
            if (null != ChannelRadioBtnTab)
            {
                ChannelRadioBtnTab.enabled = value;
            }
        }
    }

    public bool ChannelRoomBtn_Active
    {
        get
        {
            // Room button toggle, independent of ChannelRoomBtnTab_Active and
            // ChannelRoomNewTip_Active.
            return null != ChannelRoomBtn && ChannelRoomBtn.activeSelf;
        }
        set
        {
            if (null != ChannelRoomBtn)
            {
                ChannelRoomBtn.SetActive(value);
            }
        }
    }

    public bool ChannelRoomBtnTab_Active
    {
        get
        {
            // Hides or shows the room tab's whole GameObject.
            return null != ChannelRoomBtnTab && ChannelRoomBtnTab.gameObject.activeSelf;
        }
        set
        {
            if (null != ChannelRoomBtnTab)
            {
                ChannelRoomBtnTab.gameObject.SetActive(value);
            }
        }
    }

    public bool ChannelRoomBtnTab_enabled
    {
        get
        {
            // Only the room tab component is switched by this flag.
            return null != ChannelRoomBtnTab && ChannelRoomBtnTab.enabled;
        }
        set
        {
            if (null != ChannelRoomBtnTab)
            {
                ChannelRoomBtnTab.enabled = value;
            }
        }
    }

    public bool ChannelRoomNewTip_Active
    {
        get
        {
            // Room tip visibility follows its own flag and is not tied to the room button.
            return null != ChannelRoomNewTip && ChannelRoomNewTip.activeSelf;
        }
        set
        {
            if (null != ChannelRoomNewTip)
            {
                ChannelRoomNewTip.SetActive(value);
            }
        }
    }

    public bool ChannelSystemBtn_Active
    {
        get
        {
            // Same null-guarded SetActive wrapper as the other channel buttons.
            return null != ChannelSystemBtn && ChannelSystemBtn.activeSelf;
        }
        set
        {
            if (null != ChannelSystemBtn)
            {
                ChannelSystemBtn.SetActive(value);
            }
        }
    }

    public bool ChannelWorldBtn_Active
    {
        get
        {
            // The world button has no tab or tip wrapper here, only this visibility toggle.
            return null != ChannelWorldBtn && ChannelWorldBtn.activeSelf;
        }
        set
        {
            if (null != ChannelWorldBtn)
            {
                ChannelWorldBtn.SetActive(value);
            }
        }
    }
}
