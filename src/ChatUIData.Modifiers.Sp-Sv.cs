public partial class ChatUIData
{
    /// <summary>
    /// Mirrors the active flag of the GameObject that carries SpeakerNumberTxt, so callers can show
    /// or hide it without checking the reference first. With a null reference the getter yields
    /// false and the setter does nothing, so a missing label reads the same as a hidden one.
    /// </summary>
    public bool SpeakerNumberTxt_Active
    {
        // NoInlining stops the JIT from folding this accessor into its caller, so each getter and
        // setter stays a separate method at runtime. Every accessor in the class carries the same
        // attribute, and any new accessor added here would need it to match.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            // The && short-circuits, so gameObject is touched only after the null test passes.
            // activeSelf is the object's own flag, not activeInHierarchy, so this can be true
            // while an inactive parent still keeps the label off screen.
            return null != SpeakerNumberTxt && SpeakerNumberTxt.gameObject.activeSelf;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            // With no reference the write is dropped silently. Setting true and then reading this
            // property back still returns false, which is the only sign that nothing happened.
            if (null != SpeakerNumberTxt)
            {
                // SetActive acts on the whole GameObject, switching off every component and child
                // on it rather than just the text component. That is what separates this property
                // from SpeakerNumberTxt_enabled below.
                SpeakerNumberTxt.gameObject.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Reads or writes only the component's own enabled flag and leaves its GameObject, sibling
    /// components and children untouched. A disabled component on an active GameObject stays in the
    /// hierarchy, and the Active property above still reads true.
    /// </summary>
    public bool SpeakerNumberTxt_enabled
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            // False here can mean a disabled component or no reference at all. The Active form has
            // the same ambiguity, so neither getter can be used to test whether the reference
            // exists.
            return null != SpeakerNumberTxt && SpeakerNumberTxt.enabled;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != SpeakerNumberTxt)
            {
                // Only this one component changes. Its GameObject's active flag is left as it was,
                // so enabling the component has no visible effect while the Active property is
                // false.
                SpeakerNumberTxt.enabled = value;
            }
        }
    }

    /// <summary>
    /// Passes text through to SpeakerNumberTxt. With the reference null, the getter answers
    /// string.Empty and the setter drops the value. For example, setting "3" and reading it back
    /// gives "" rather than "3".
    /// </summary>
    public string SpeakerNumberTxt_Text
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null != SpeakerNumberTxt)
            {
                // Returns whatever the component currently holds, with no trimming or defaulting,
                // so a null or empty value set on the component comes back as it is.
                return SpeakerNumberTxt.text;
            }

            return string.Empty;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != SpeakerNumberTxt)
            {
                // The string is handed over as given, and this wrapper does no null or length
                // check on value.
                SpeakerNumberTxt.text = value;
            }
        }
    }

    /// <summary>
    /// Passes MsgId through to SpeakerNumberTxt. With no reference the getter returns 0, so a
    /// caller can't tell a missing component from one whose MsgId really is 0.
    /// </summary>
    public int SpeakerNumberTxt_MsgId
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null != SpeakerNumberTxt)
            {
                return SpeakerNumberTxt.MsgId;
            }

            return 0;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != SpeakerNumberTxt)
            {
                // The integer is stored on the component with no range check in this wrapper, so
                // zero and negative values pass straight through.
                SpeakerNumberTxt.MsgId = value;
            }
        }
    }

    /// <summary>
    /// SpeakerPanel is queried with activeSelf and SetActive directly, without the .gameObject step
    /// the component-backed properties use. For that reason it has no enabled or text forms, like
    /// ST_ChatMsgObject and the two MsgClickObject properties further down.
    /// </summary>
    public bool SpeakerPanel_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            return null != SpeakerPanel && SpeakerPanel.activeSelf;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != SpeakerPanel)
            {
                // Deactivating the panel also hides everything beneath it in the hierarchy.
                // Children whose own Active properties still read true, because those read
                // activeSelf, will not be shown while this is false.
                SpeakerPanel.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Shows or hides the GameObject that holds SpeakToTextButtonTabCtrl as a whole. As with every
    /// Active property here, a null reference reads as false and ignores writes.
    /// </summary>
    public bool SpeakToTextButtonTabCtrl_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            // Reads the flag through the component's gameObject, so the answer concerns the host
            // object, not whether SpeakToTextButtonTabCtrl itself is enabled.
            return null != SpeakToTextButtonTabCtrl && SpeakToTextButtonTabCtrl.gameObject.activeSelf;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != SpeakToTextButtonTabCtrl)
            {
                SpeakToTextButtonTabCtrl.gameObject.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Toggles only the SpeakToTextButtonTabCtrl component. This group exposes just the Active and
    /// enabled pair, with no text or id pass-through.
    /// </summary>
    public bool SpeakToTextButtonTabCtrl_enabled
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            return null != SpeakToTextButtonTabCtrl && SpeakToTextButtonTabCtrl.enabled;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != SpeakToTextButtonTabCtrl)
            {
                // Because the GameObject stays active, other components on it keep running while
                // this one is disabled.
                SpeakToTextButtonTabCtrl.enabled = value;
            }
        }
    }

    /// <summary>
    /// Begins the ST_ChannelTagLabel group, which has the same four properties as SpeakerNumberTxt:
    /// Active, enabled, Text and MsgId. Each forwards to the one ST_ChannelTagLabel reference on
    /// its own, so the four can be set in any order.
    /// </summary>
    public bool ST_ChannelTagLabel_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            // True only when the reference exists and its GameObject's own flag is set, regardless
            // of any parent's state.
            return null != ST_ChannelTagLabel && ST_ChannelTagLabel.gameObject.activeSelf;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != ST_ChannelTagLabel)
            {
                ST_ChannelTagLabel.gameObject.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Component-level switch for ST_ChannelTagLabel. Writing false here does not change what
    /// ST_ChannelTagLabel_Active reports.
    /// </summary>
    public bool ST_ChannelTagLabel_enabled
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            return null != ST_ChannelTagLabel && ST_ChannelTagLabel.enabled;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != ST_ChannelTagLabel)
            {
                ST_ChannelTagLabel.enabled = value;
            }
        }
    }

    /// <summary>
    /// Text pass-through for ST_ChannelTagLabel. The getter returns string.Empty instead of null
    /// when the reference is missing, so callers can compare or concatenate the result without a
    /// null check.
    /// </summary>
    public string ST_ChannelTagLabel_Text
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null != ST_ChannelTagLabel)
            {
                return ST_ChannelTagLabel.text;
            }

            return string.Empty;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != ST_ChannelTagLabel)
            {
                // A write with no reference is lost, not queued, so text set before the label
                // exists is not applied once it appears.
                ST_ChannelTagLabel.text = value;
            }
        }
    }

    /// <summary>
    /// MsgId pass-through for ST_ChannelTagLabel, with 0 as the answer when the reference is null.
    /// Text and MsgId are stored separately by this wrapper, and setting one does not write the
    /// other.
    /// </summary>
    public int ST_ChannelTagLabel_MsgId
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null != ST_ChannelTagLabel)
            {
                return ST_ChannelTagLabel.MsgId;
            }

            return 0;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != ST_ChannelTagLabel)
            {
                ST_ChannelTagLabel.MsgId = value;
            }
        }
    }

    /// <summary>
    /// ST_ChatMsgBack exposes Active, enabled and spriteName instead of Text and MsgId. It follows
    /// the same null-guard rule: false on read and no effect on write when the reference is
    /// missing.
    /// </summary>
    public bool ST_ChatMsgBack_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            return null != ST_ChatMsgBack && ST_ChatMsgBack.gameObject.activeSelf;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != ST_ChatMsgBack)
            {
                ST_ChatMsgBack.gameObject.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Component-level switch for ST_ChatMsgBack, leaving its GameObject's active flag alone.
    /// </summary>
    public bool ST_ChatMsgBack_enabled
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            return null != ST_ChatMsgBack && ST_ChatMsgBack.enabled;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != ST_ChatMsgBack)
            {
                ST_ChatMsgBack.enabled = value;
            }
        }
    }

    /// <summary>
    /// Passes spriteName through to ST_ChatMsgBack. A missing reference reads as string.Empty, so
    /// an empty result may mean either no reference or a sprite name that is genuinely empty.
    /// </summary>
    public string ST_ChatMsgBack_spriteName
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null != ST_ChatMsgBack)
            {
                return ST_ChatMsgBack.spriteName;
            }

            return string.Empty;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != ST_ChatMsgBack)
            {
                // The name is assigned as given. This wrapper does not check it, and how an
                // unknown name resolves is up to the component.
                ST_ChatMsgBack.spriteName = value;
            }
        }
    }

    /// <summary>
    /// Begins the ST_ChatMsgLabel group, with the same Active, enabled, Text and MsgId shape and
    /// the same fallbacks of false, string.Empty and 0.
    /// </summary>
    public bool ST_ChatMsgLabel_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            return null != ST_ChatMsgLabel && ST_ChatMsgLabel.gameObject.activeSelf;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != ST_ChatMsgLabel)
            {
                ST_ChatMsgLabel.gameObject.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Disabling only the ST_ChatMsgLabel component leaves ST_ChatMsgBack and any other objects
    /// untouched, because each property works on its own reference.
    /// </summary>
    public bool ST_ChatMsgLabel_enabled
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            return null != ST_ChatMsgLabel && ST_ChatMsgLabel.enabled;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != ST_ChatMsgLabel)
            {
                ST_ChatMsgLabel.enabled = value;
            }
        }
    }

    /// <summary>
    /// Text pass-through for ST_ChatMsgLabel. Example: with the reference present, setting "hi" and
    /// reading back gives "hi"; with it null, the read gives "".
    /// </summary>
    public string ST_ChatMsgLabel_Text
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null != ST_ChatMsgLabel)
            {
                return ST_ChatMsgLabel.text;
            }

            return string.Empty;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != ST_ChatMsgLabel)
            {
                ST_ChatMsgLabel.text = value;
            }
        }
    }

    /// <summary>
    /// MsgId pass-through for ST_ChatMsgLabel. As in the other MsgId properties, a read of 0 does
    /// not prove the label exists.
    /// </summary>
    public int ST_ChatMsgLabel_MsgId
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null != ST_ChatMsgLabel)
            {
                return ST_ChatMsgLabel.MsgId;
            }

            return 0;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != ST_ChatMsgLabel)
            {
                ST_ChatMsgLabel.MsgId = value;
            }
        }
    }

    /// <summary>
    /// ST_ChatMsgObject is toggled directly through activeSelf and SetActive, like SpeakerPanel.
    /// Setting it false hides any child objects along with it, whatever their own flags say.
    /// </summary>
    public bool ST_ChatMsgObject_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            return null != ST_ChatMsgObject && ST_ChatMsgObject.activeSelf;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != ST_ChatMsgObject)
            {
                ST_ChatMsgObject.SetActive(value);
            }
        }
    }

    /// <summary>
    /// The ST_ChatMsgVipChatFont group has only the Active and enabled pair. Active toggles its
    /// GameObject, and enabled toggles the component alone.
    /// </summary>
    public bool ST_ChatMsgVipChatFont_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            return null != ST_ChatMsgVipChatFont && ST_ChatMsgVipChatFont.gameObject.activeSelf;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != ST_ChatMsgVipChatFont)
            {
                ST_ChatMsgVipChatFont.gameObject.SetActive(value);
            }
        }
    }

    /// <summary>
    /// False when either the reference is null or the component is disabled.
    /// </summary>
    public bool ST_ChatMsgVipChatFont_enabled
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            return null != ST_ChatMsgVipChatFont && ST_ChatMsgVipChatFont.enabled;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != ST_ChatMsgVipChatFont)
            {
                ST_ChatMsgVipChatFont.enabled = value;
            }
        }
    }

    /// <summary>
    /// Same Active and enabled pair for ST_ChatMsgVipChatScript. It is independent of the
    /// VipChatFont properties above, so each pair must be set separately.
    /// </summary>
    public bool ST_ChatMsgVipChatScript_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            return null != ST_ChatMsgVipChatScript && ST_ChatMsgVipChatScript.gameObject.activeSelf;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != ST_ChatMsgVipChatScript)
            {
                ST_ChatMsgVipChatScript.gameObject.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Toggles only the ST_ChatMsgVipChatScript component, leaving its GameObject active.
    /// </summary>
    public bool ST_ChatMsgVipChatScript_enabled
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            return null != ST_ChatMsgVipChatScript && ST_ChatMsgVipChatScript.enabled;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != ST_ChatMsgVipChatScript)
            {
                ST_ChatMsgVipChatScript.enabled = value;
            }
        }
    }

    /// <summary>
    /// ST_MsgClickObject is toggled directly like ST_ChatMsgObject, so it has no enabled form. It
    /// is a separate reference from SV_MsgClickObject further down.
    /// </summary>
    public bool ST_MsgClickObject_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            return null != ST_MsgClickObject && ST_MsgClickObject.activeSelf;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != ST_MsgClickObject)
            {
                ST_MsgClickObject.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Begins the ST_PhotoTexture group, which exposes Active, enabled and two texture slots in
    /// place of text.
    /// </summary>
    public bool ST_PhotoTexture_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            return null != ST_PhotoTexture && ST_PhotoTexture.gameObject.activeSelf;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != ST_PhotoTexture)
            {
                ST_PhotoTexture.gameObject.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Component-level switch for ST_PhotoTexture. The assigned textures stay on the component
    /// while it is disabled, since this setter writes only enabled.
    /// </summary>
    public bool ST_PhotoTexture_enabled
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            return null != ST_PhotoTexture && ST_PhotoTexture.enabled;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != ST_PhotoTexture)
            {
                ST_PhotoTexture.enabled = value;
            }
        }
    }

    /// <summary>
    /// Passes mainTexture through to ST_PhotoTexture. Unlike the string properties, the fallback
    /// here is null, so callers must null-check the result even when they never assigned null
    /// themselves.
    /// </summary>
    public UnityEngine.Texture ST_PhotoTexture_mainTexture
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null != ST_PhotoTexture)
            {
                return ST_PhotoTexture.mainTexture;
            }

            return null;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != ST_PhotoTexture)
            {
                // Assigning null is passed on as is. This wrapper neither rejects it nor
                // substitutes a default.
                ST_PhotoTexture.mainTexture = value;
            }
        }
    }

    /// <summary>
    /// Passes mainTextureAlpha through with the same null fallback. This wrapper writes only this
    /// slot, so mainTexture and mainTextureAlpha must each be set on their own.
    /// </summary>
    public UnityEngine.Texture ST_PhotoTexture_mainTextureAlpha
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null != ST_PhotoTexture)
            {
                return ST_PhotoTexture.mainTextureAlpha;
            }

            return null;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != ST_PhotoTexture)
            {
                // A write with no reference is dropped like every other setter here, so the alpha
                // texture is not kept anywhere for later.
                ST_PhotoTexture.mainTextureAlpha = value;
            }
        }
    }

    /// <summary>
    /// The ST_VipHeadScript group offers only the Active and enabled pair, with false as the answer
    /// when the reference is missing.
    /// </summary>
    public bool ST_VipHeadScript_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            return null != ST_VipHeadScript && ST_VipHeadScript.gameObject.activeSelf;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != ST_VipHeadScript)
            {
                ST_VipHeadScript.gameObject.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Toggles only the ST_VipHeadScript component. Its GameObject's active flag, read by the
    /// property above, is unchanged.
    /// </summary>
    public bool ST_VipHeadScript_enabled
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            return null != ST_VipHeadScript && ST_VipHeadScript.enabled;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != ST_VipHeadScript)
            {
                ST_VipHeadScript.enabled = value;
            }
        }
    }

    /// <summary>
    /// Begins the ST_WhisperLabel group, which has the full Active, enabled, Text and MsgId set.
    /// </summary>
    public bool ST_WhisperLabel_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            return null != ST_WhisperLabel && ST_WhisperLabel.gameObject.activeSelf;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != ST_WhisperLabel)
            {
                ST_WhisperLabel.gameObject.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Component-only switch for ST_WhisperLabel. The GameObject keeps whatever state
    /// ST_WhisperLabel_Active last gave it.
    /// </summary>
    public bool ST_WhisperLabel_enabled
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            return null != ST_WhisperLabel && ST_WhisperLabel.enabled;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != ST_WhisperLabel)
            {
                ST_WhisperLabel.enabled = value;
            }
        }
    }

    /// <summary>
    /// Text pass-through for ST_WhisperLabel, with string.Empty when the reference is null and a
    /// dropped write in the same case.
    /// </summary>
    public string ST_WhisperLabel_Text
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null != ST_WhisperLabel)
            {
                return ST_WhisperLabel.text;
            }

            return string.Empty;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != ST_WhisperLabel)
            {
                ST_WhisperLabel.text = value;
            }
        }
    }

    /// <summary>
    /// MsgId pass-through for ST_WhisperLabel, with 0 on a missing reference and no range check on
    /// write.
    /// </summary>
    public int ST_WhisperLabel_MsgId
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null != ST_WhisperLabel)
            {
                return ST_WhisperLabel.MsgId;
            }

            return 0;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != ST_WhisperLabel)
            {
                ST_WhisperLabel.MsgId = value;
            }
        }
    }

    /// <summary>
    /// The SV_ChannelTagLabel group has the same shape as the ST_ChannelTagLabel group but forwards
    /// to its own reference. Writes to one never reach the other, so both must be set when both are
    /// on screen.
    /// </summary>
    public bool SV_ChannelTagLabel_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            return null != SV_ChannelTagLabel && SV_ChannelTagLabel.gameObject.activeSelf;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != SV_ChannelTagLabel)
            {
                SV_ChannelTagLabel.gameObject.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Component-level switch for SV_ChannelTagLabel.
    /// </summary>
    public bool SV_ChannelTagLabel_enabled
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            return null != SV_ChannelTagLabel && SV_ChannelTagLabel.enabled;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != SV_ChannelTagLabel)
            {
                SV_ChannelTagLabel.enabled = value;
            }
        }
    }

    /// <summary>
    /// Text pass-through for SV_ChannelTagLabel. It returns string.Empty rather than null when the
    /// reference is missing.
    /// </summary>
    public string SV_ChannelTagLabel_Text
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null != SV_ChannelTagLabel)
            {
                return SV_ChannelTagLabel.text;
            }

            return string.Empty;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != SV_ChannelTagLabel)
            {
                SV_ChannelTagLabel.text = value;
            }
        }
    }

    /// <summary>
    /// MsgId pass-through for SV_ChannelTagLabel. It returns 0 with no reference, the same value a
    /// real id of 0 would give.
    /// </summary>
    public int SV_ChannelTagLabel_MsgId
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null != SV_ChannelTagLabel)
            {
                return SV_ChannelTagLabel.MsgId;
            }

            return 0;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != SV_ChannelTagLabel)
            {
                SV_ChannelTagLabel.MsgId = value;
            }
        }
    }

    /// <summary>
    /// SV_MsgClickObject is toggled directly through activeSelf and SetActive, so it has no enabled
    /// form. Hiding it also hides its children.
    /// </summary>
    public bool SV_MsgClickObject_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            return null != SV_MsgClickObject && SV_MsgClickObject.activeSelf;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != SV_MsgClickObject)
            {
                SV_MsgClickObject.SetActive(value);
            }
        }
    }

    /// <summary>
    /// The SV_MsgDragPanel group has only the Active and enabled pair, reached through the
    /// component's gameObject.
    /// </summary>
    public bool SV_MsgDragPanel_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            return null != SV_MsgDragPanel && SV_MsgDragPanel.gameObject.activeSelf;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != SV_MsgDragPanel)
            {
                SV_MsgDragPanel.gameObject.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Disabling only the SV_MsgDragPanel component leaves its GameObject and children active,
    /// whereas the Active setter above would deactivate them all.
    /// </summary>
    public bool SV_MsgDragPanel_enabled
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            return null != SV_MsgDragPanel && SV_MsgDragPanel.enabled;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != SV_MsgDragPanel)
            {
                SV_MsgDragPanel.enabled = value;
            }
        }
    }

    /// <summary>
    /// The SV_PhotoTexture group mirrors ST_PhotoTexture with Active, enabled, mainTexture and
    /// mainTextureAlpha, but works on a separate reference.
    /// </summary>
    public bool SV_PhotoTexture_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            return null != SV_PhotoTexture && SV_PhotoTexture.gameObject.activeSelf;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != SV_PhotoTexture)
            {
                SV_PhotoTexture.gameObject.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Component-level switch for SV_PhotoTexture. False may also mean the reference is null.
    /// </summary>
    public bool SV_PhotoTexture_enabled
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            return null != SV_PhotoTexture && SV_PhotoTexture.enabled;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != SV_PhotoTexture)
            {
                SV_PhotoTexture.enabled = value;
            }
        }
    }

    /// <summary>
    /// Passes mainTexture through to SV_PhotoTexture, with null when the reference is missing. A
    /// texture set on ST_PhotoTexture is not seen here.
    /// </summary>
    public UnityEngine.Texture SV_PhotoTexture_mainTexture
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null != SV_PhotoTexture)
            {
                return SV_PhotoTexture.mainTexture;
            }

            return null;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != SV_PhotoTexture)
            {
                SV_PhotoTexture.mainTexture = value;
            }
        }
    }

    /// <summary>
    /// Passes mainTextureAlpha through to SV_PhotoTexture with the same null fallback. Like the ST
    /// form, it is written independently of mainTexture.
    /// </summary>
    public UnityEngine.Texture SV_PhotoTexture_mainTextureAlpha
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null != SV_PhotoTexture)
            {
                return SV_PhotoTexture.mainTextureAlpha;
            }

            return null;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != SV_PhotoTexture)
            {
                // The last setter in the class follows the same rule as every other: with no
                // reference the value is discarded and a later read returns the fallback.
                SV_PhotoTexture.mainTextureAlpha = value;
            }
        }
    }
}
