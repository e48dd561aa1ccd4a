/// <summary>
/// Room界面UIData的实体对象
/// </summary>
public partial class RoomUIData
{
    #region variable properties
    /// <summary>
    /// Forwards get and set straight to WeddingPhoto3's mainTexture. Nothing is cached here, so a
    /// read returns whatever the component holds at that moment, including changes made through
    /// other code.
    /// </summary>
    public UnityEngine.Texture WeddingPhoto3_mainTexture
    {
        // NoInlining stops the JIT from folding this accessor into its caller, so it stays a
        // separate call frame and appears by name in stack traces. Every accessor in this partial
        // class carries the same attribute.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            // A missing WeddingPhoto3 is not treated as an error. The getter returns null, which
            // is the same value as a present photo with no texture assigned, so a null result
            // cannot tell the two cases apart.
            if (null != WeddingPhoto3)
            {
                return WeddingPhoto3.mainTexture;
            }
            return null;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            // Assignments made while WeddingPhoto3 is missing are dropped without any signal. For
            // example, setting a texture and then reading it back returns null, not the texture
            // just assigned.
            if (null != WeddingPhoto3)
            {
                WeddingPhoto3.mainTexture = value;
            }
        }
    }

    /// <summary>
    /// Uses the same forwarding pattern as the main texture, but for the separate mainTextureAlpha
    /// slot. The two slots are read and written independently, so setting one leaves the other
    /// unchanged.
    /// </summary>
    public UnityEngine.Texture WeddingPhoto3_mainTextureAlpha
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null != WeddingPhoto3)
            {
                return WeddingPhoto3.mainTextureAlpha;
            }
            return null;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            // Same silent drop as the main-texture setter: if WeddingPhoto3 is unset, the alpha
            // texture goes nowhere and a later read returns null.
            if (null != WeddingPhoto3)
            {
                WeddingPhoto3.mainTextureAlpha = value;
            }
        }
    }

    /// <summary>
    /// Reads activeSelf, which is the object's own active flag, not whether it is active in the
    /// scene hierarchy. If this is set to true while a parent is inactive, the getter still returns
    /// true even though nothing is shown.
    /// </summary>
    public bool WeddingPhoto4_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            // The && short-circuits, so a missing WeddingPhoto4 returns false instead of
            // dereferencing null. A false result therefore means either hidden or not assigned.
            return null != WeddingPhoto4 && WeddingPhoto4.gameObject.activeSelf;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != WeddingPhoto4)
            {
                // SetActive acts on the whole game object that carries the component. Its children
                // and every other component on it switch too, unlike the enabled property that
                // follows, which touches only this component.
                WeddingPhoto4.gameObject.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Toggles only this component through enabled and leaves the game object's active state alone.
    /// The component can be enabled yet not shown when WeddingPhoto4_Active is false, so both flags
    /// must be true for it to be live.
    /// </summary>
    public bool WeddingPhoto4_enabled
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            // Returns false both when the component is disabled and when WeddingPhoto4 is
            // unassigned. Callers cannot use this value alone to detect a missing reference.
            return null != WeddingPhoto4 && WeddingPhoto4.enabled;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != WeddingPhoto4)
            {
                WeddingPhoto4.enabled = value;
            }
        }
    }

    /// <summary>
    /// Applies the WeddingPhoto3 texture pattern to WeddingPhoto4: a read returns null when the
    /// field is unset, and a write while unset is discarded.
    /// </summary>
    public UnityEngine.Texture WeddingPhoto4_mainTexture
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null != WeddingPhoto4)
            {
                return WeddingPhoto4.mainTexture;
            }
            return null;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != WeddingPhoto4)
            {
                WeddingPhoto4.mainTexture = value;
            }
        }
    }

    /// <summary>
    /// Alpha texture slot for WeddingPhoto4. It is independent of WeddingPhoto4_mainTexture, and
    /// unset-field handling is the same null read and dropped write.
    /// </summary>
    public UnityEngine.Texture WeddingPhoto4_mainTextureAlpha
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null != WeddingPhoto4)
            {
                return WeddingPhoto4.mainTextureAlpha;
            }
            return null;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != WeddingPhoto4)
            {
                WeddingPhoto4.mainTextureAlpha = value;
            }
        }
    }

    /// <summary>
    /// This field exposes activeSelf and SetActive directly, so no .gameObject step is needed.
    /// Other _Active properties in this file, such as WeddingPhoto4_Active, reach the game object
    /// through a component instead.
    /// </summary>
    public bool WeddingPhotoAimerBgObj_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            // Returns false when WeddingPhotoAimerBgObj is unassigned, matching the other _Active
            // getters. A hidden object and a missing one read the same.
            return null != WeddingPhotoAimerBgObj && WeddingPhotoAimerBgObj.activeSelf;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != WeddingPhotoAimerBgObj)
            {
                WeddingPhotoAimerBgObj.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Same direct active toggle as WeddingPhotoAimerBgObj_Active. The two objects are switched
    /// independently, so showing one does not affect the other.
    /// </summary>
    public bool WeddingPhotoAimerObj_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            return null != WeddingPhotoAimerObj && WeddingPhotoAimerObj.activeSelf;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != WeddingPhotoAimerObj)
            {
                WeddingPhotoAimerObj.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Switches the whole game object under WeddingPhotoBack1, children included. Reading it
    /// reports only the object's own flag, not whether a parent has hidden it.
    /// </summary>
    public bool WeddingPhotoBack1_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            return null != WeddingPhotoBack1 && WeddingPhotoBack1.gameObject.activeSelf;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != WeddingPhotoBack1)
            {
                WeddingPhotoBack1.gameObject.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Component-level switch for WeddingPhotoBack1 that leaves the game object's active state
    /// untouched. Reading it returns false when the field is unset.
    /// </summary>
    public bool WeddingPhotoBack1_enabled
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            return null != WeddingPhotoBack1 && WeddingPhotoBack1.enabled;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != WeddingPhotoBack1)
            {
                WeddingPhotoBack1.enabled = value;
            }
        }
    }

    /// <summary>
    /// Passes the sprite name through to WeddingPhotoBack1. A missing field reads as string.Empty
    /// rather than null, so callers can compare or concatenate without a null check.
    /// </summary>
    public string WeddingPhotoBack1_spriteName
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null != WeddingPhotoBack1)
            {
                return WeddingPhotoBack1.spriteName;
            }
            // Example: with WeddingPhotoBack1 unassigned, setting the name to "a" and reading it
            // back returns string.Empty, because the setter below discards the value.
            return string.Empty;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != WeddingPhotoBack1)
            {
                WeddingPhotoBack1.spriteName = value;
            }
        }
    }

    /// <summary>
    /// Same whole-object toggle for WeddingPhotoBack2. Back1 through Back4 each have their own
    /// Active, enabled and spriteName trio, and none of them affects another.
    /// </summary>
    public bool WeddingPhotoBack2_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            return null != WeddingPhotoBack2 && WeddingPhotoBack2.gameObject.activeSelf;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != WeddingPhotoBack2)
            {
                WeddingPhotoBack2.gameObject.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Component-level enable for WeddingPhotoBack2. It reads false when the field is unset and
    /// ignores writes in that case.
    /// </summary>
    public bool WeddingPhotoBack2_enabled
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            return null != WeddingPhotoBack2 && WeddingPhotoBack2.enabled;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != WeddingPhotoBack2)
            {
                WeddingPhotoBack2.enabled = value;
            }
        }
    }

    /// <summary>
    /// Sprite name for WeddingPhotoBack2. It returns string.Empty when the field is missing and
    /// drops writes, as with Back1.
    /// </summary>
    public string WeddingPhotoBack2_spriteName
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null != WeddingPhotoBack2)
            {
                return WeddingPhotoBack2.spriteName;
            }
            return string.Empty;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != WeddingPhotoBack2)
            {
                WeddingPhotoBack2.spriteName = value;
            }
        }
    }

    /// <summary>
    /// Whole-object active toggle for WeddingPhotoBack3. It reports activeSelf, not hierarchy
    /// visibility.
    /// </summary>
    public bool WeddingPhotoBack3_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            return null != WeddingPhotoBack3 && WeddingPhotoBack3.gameObject.activeSelf;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != WeddingPhotoBack3)
            {
                WeddingPhotoBack3.gameObject.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Component enable for WeddingPhotoBack3. A false result may mean either disabled or
    /// unassigned.
    /// </summary>
    public bool WeddingPhotoBack3_enabled
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            return null != WeddingPhotoBack3 && WeddingPhotoBack3.enabled;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != WeddingPhotoBack3)
            {
                WeddingPhotoBack3.enabled = value;
            }
        }
    }

    /// <summary>
    /// Sprite name for WeddingPhotoBack3, with string.Empty returned when the field is missing.
    /// </summary>
    public string WeddingPhotoBack3_spriteName
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null != WeddingPhotoBack3)
            {
                return WeddingPhotoBack3.spriteName;
            }
            return string.Empty;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != WeddingPhotoBack3)
            {
                WeddingPhotoBack3.spriteName = value;
            }
        }
    }

    /// <summary>
    /// Whole-object active toggle for WeddingPhotoBack4, the last of the four back images. It
    /// follows the same null-guarded pattern.
    /// </summary>
    public bool WeddingPhotoBack4_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            return null != WeddingPhotoBack4 && WeddingPhotoBack4.gameObject.activeSelf;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != WeddingPhotoBack4)
            {
                WeddingPhotoBack4.gameObject.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Component enable for WeddingPhotoBack4. It leaves the game object's active flag as it is.
    /// </summary>
    public bool WeddingPhotoBack4_enabled
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            return null != WeddingPhotoBack4 && WeddingPhotoBack4.enabled;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != WeddingPhotoBack4)
            {
                WeddingPhotoBack4.enabled = value;
            }
        }
    }

    /// <summary>
    /// Sprite name for WeddingPhotoBack4. Writes are discarded while the field is unset, and reads
    /// then return string.Empty.
    /// </summary>
    public string WeddingPhotoBack4_spriteName
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null != WeddingPhotoBack4)
            {
                return WeddingPhotoBack4.spriteName;
            }
            return string.Empty;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != WeddingPhotoBack4)
            {
                WeddingPhotoBack4.spriteName = value;
            }
        }
    }

    /// <summary>
    /// Direct active toggle on WeddingPhotoBgObj, with no .gameObject step, like the aimer objects.
    /// Reads return false when the field is unassigned.
    /// </summary>
    public bool WeddingPhotoBgObj_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            return null != WeddingPhotoBgObj && WeddingPhotoBgObj.activeSelf;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != WeddingPhotoBgObj)
            {
                WeddingPhotoBgObj.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Shows or hides the whole game object carrying WeddingSwearTitleLabel.
    /// WeddingSwearTitleLabel_enabled switches only the label component.
    /// </summary>
    public bool WeddingSwearTitleLabel_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            return null != WeddingSwearTitleLabel && WeddingSwearTitleLabel.gameObject.activeSelf;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != WeddingSwearTitleLabel)
            {
                WeddingSwearTitleLabel.gameObject.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Enables or disables just the label component. Its text and MsgId stay as they are and can
    /// still be read and written while it is disabled.
    /// </summary>
    public bool WeddingSwearTitleLabel_enabled
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            return null != WeddingSwearTitleLabel && WeddingSwearTitleLabel.enabled;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != WeddingSwearTitleLabel)
            {
                WeddingSwearTitleLabel.enabled = value;
            }
        }
    }

    /// <summary>
    /// Forwards the label text. A missing label reads as string.Empty, so an empty result does not
    /// show whether the label exists or simply holds no text.
    /// </summary>
    public string WeddingSwearTitleLabel_Text
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null != WeddingSwearTitleLabel)
            {
                return WeddingSwearTitleLabel.text;
            }
            // Example: with WeddingSwearTitleLabel unassigned, setting the text to "abc" and
            // reading it back returns string.Empty.
            return string.Empty;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != WeddingSwearTitleLabel)
            {
                WeddingSwearTitleLabel.text = value;
            }
        }
    }

    /// <summary>
    /// Forwards MsgId, which is separate from the text. These properties do not link the two, so
    /// setting one does not change what the other property returns here. When the label is missing,
    /// the getter returns 0.
    /// </summary>
    public int WeddingSwearTitleLabel_MsgId
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null != WeddingSwearTitleLabel)
            {
                return WeddingSwearTitleLabel.MsgId;
            }
            // 0 is also a valid stored value. A label that holds 0 and an unassigned label cannot
            // be told apart through this getter.
            return 0;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != WeddingSwearTitleLabel)
            {
                WeddingSwearTitleLabel.MsgId = value;
            }
        }
    }

    /// <summary>
    /// Direct active toggle on WeddingTimeTitle, with no .gameObject step. It reads false when the
    /// field is unassigned.
    /// </summary>
    public bool WeddingTimeTitle_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            return null != WeddingTimeTitle && WeddingTimeTitle.activeSelf;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != WeddingTimeTitle)
            {
                WeddingTimeTitle.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Whole-object toggle for WeddingWaitTimeLabel. WeddingWaitTimeObj_Active further down is a
    /// separate object with its own flag, so each must be set on its own.
    /// </summary>
    public bool WeddingWaitTimeLabel_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            return null != WeddingWaitTimeLabel && WeddingWaitTimeLabel.gameObject.activeSelf;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != WeddingWaitTimeLabel)
            {
                WeddingWaitTimeLabel.gameObject.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Component-level enable for WeddingWaitTimeLabel. The game object's active state is left as
    /// it is.
    /// </summary>
    public bool WeddingWaitTimeLabel_enabled
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            return null != WeddingWaitTimeLabel && WeddingWaitTimeLabel.enabled;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != WeddingWaitTimeLabel)
            {
                WeddingWaitTimeLabel.enabled = value;
            }
        }
    }

    /// <summary>
    /// Text pass-through for WeddingWaitTimeLabel. The value is stored as given, with no formatting
    /// or parsing in this class.
    /// </summary>
    public string WeddingWaitTimeLabel_Text
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null != WeddingWaitTimeLabel)
            {
                return WeddingWaitTimeLabel.text;
            }
            // Returns string.Empty, not null, when the label is missing, which matches every text
            // and sprite-name getter in this file.
            return string.Empty;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != WeddingWaitTimeLabel)
            {
                WeddingWaitTimeLabel.text = value;
            }
        }
    }

    /// <summary>
    /// MsgId for WeddingWaitTimeLabel. It returns 0 when the label is missing and drops writes in
    /// that case. It is independent of WeddingWaitTimeLabel_Text.
    /// </summary>
    public int WeddingWaitTimeLabel_MsgId
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null != WeddingWaitTimeLabel)
            {
                return WeddingWaitTimeLabel.MsgId;
            }
            return 0;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != WeddingWaitTimeLabel)
            {
                WeddingWaitTimeLabel.MsgId = value;
            }
        }
    }

    /// <summary>
    /// Direct active toggle on WeddingWaitTimeObj. Setting this does not change
    /// WeddingWaitTimeLabel_Active, and the reverse is also true.
    /// </summary>
    public bool WeddingWaitTimeObj_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            return null != WeddingWaitTimeObj && WeddingWaitTimeObj.activeSelf;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != WeddingWaitTimeObj)
            {
                WeddingWaitTimeObj.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Whole-object toggle for WedFireDiamondGoldCost. It is kept separate from
    /// WedFireGoldCost_Active, so both flags can be true or false at the same time.
    /// </summary>
    public bool WedFireDiamondGoldCost_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            return null != WedFireDiamondGoldCost && WedFireDiamondGoldCost.gameObject.activeSelf;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != WedFireDiamondGoldCost)
            {
                WedFireDiamondGoldCost.gameObject.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Component enable for WedFireDiamondGoldCost. It reads false when the field is unset.
    /// </summary>
    public bool WedFireDiamondGoldCost_enabled
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            return null != WedFireDiamondGoldCost && WedFireDiamondGoldCost.enabled;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != WedFireDiamondGoldCost)
            {
                WedFireDiamondGoldCost.enabled = value;
            }
        }
    }

    /// <summary>
    /// Cost text is passed through as a string. Any number must be converted by the caller, and a
    /// missing label reads as string.Empty.
    /// </summary>
    public string WedFireDiamondGoldCost_Text
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null != WedFireDiamondGoldCost)
            {
                return WedFireDiamondGoldCost.text;
            }
            return string.Empty;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != WedFireDiamondGoldCost)
            {
                WedFireDiamondGoldCost.text = value;
            }
        }
    }

    /// <summary>
    /// MsgId for WedFireDiamondGoldCost. It reads 0 when missing, and a write while the field is
    /// unset is lost.
    /// </summary>
    public int WedFireDiamondGoldCost_MsgId
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null != WedFireDiamondGoldCost)
            {
                return WedFireDiamondGoldCost.MsgId;
            }
            return 0;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != WedFireDiamondGoldCost)
            {
                WedFireDiamondGoldCost.MsgId = value;
            }
        }
    }

    /// <summary>
    /// Whole-object toggle for WedFireGoldCost. It works independently of the diamond-gold cost
    /// label above.
    /// </summary>
    public bool WedFireGoldCost_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            return null != WedFireGoldCost && WedFireGoldCost.gameObject.activeSelf;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != WedFireGoldCost)
            {
                WedFireGoldCost.gameObject.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Component enable for WedFireGoldCost. It reads false when the field is unassigned.
    /// </summary>
    public bool WedFireGoldCost_enabled
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            return null != WedFireGoldCost && WedFireGoldCost.enabled;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != WedFireGoldCost)
            {
                WedFireGoldCost.enabled = value;
            }
        }
    }

    /// <summary>
    /// Cost text for WedFireGoldCost. Writes made while the field is missing are dropped, so
    /// reading back returns string.Empty.
    /// </summary>
    public string WedFireGoldCost_Text
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null != WedFireGoldCost)
            {
                return WedFireGoldCost.text;
            }
            return string.Empty;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != WedFireGoldCost)
            {
                WedFireGoldCost.text = value;
            }
        }
    }

    /// <summary>
    /// MsgId for WedFireGoldCost, the last property in this region. It uses the same rules: 0 when
    /// missing, and writes ignored.
    /// </summary>
    public int WedFireGoldCost_MsgId
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null != WedFireGoldCost)
            {
                return WedFireGoldCost.MsgId;
            }
            return 0;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != WedFireGoldCost)
            {
                WedFireGoldCost.MsgId = value;
            }
        }
    }

    #endregion

}
