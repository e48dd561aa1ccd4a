/*
 * Wraps the speaker-2 text and voice widgets, the speaker control group and the speaker group
 * animation held in fields of this partial class, so callers can read or change a widget's active
 * state, enabled flag, textures, sprite name, text or MsgId without first checking that the widget
 * is assigned. Every getter reads through its field when the field is non-null and otherwise
 * returns a fixed default: false, 0, null or string.Empty. Every setter and every animation
 * wrapper does nothing when its field is null, so writes to a missing widget are dropped without
 * any error. Nothing here keeps state of its own, and each member reads or writes exactly one
 * field.
 */
using UnityEngine;
using System.Runtime.CompilerServices;

public partial class ChatUIData
{
    /// <summary>
    /// Passes MsgId through to the label. With the label unassigned, setting 42 is discarded and a
    /// later read returns 0, so a result of 0 cannot tell a missing label from a label whose MsgId
    /// really is 0.
    /// </summary>
    public int Speaker2TxtMsgLabel_MsgId
    {
        // NoInlining stops the runtime from inlining this accessor into its callers; every
        // accessor and wrapper method below carries the same attribute.
        [MethodImpl(MethodImplOptions.NoInlining)]
        get => null != this.Speaker2TxtMsgLabel ? this.Speaker2TxtMsgLabel.MsgId : 0;
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            // The setter has no else branch, so the value is lost rather than stored for later
            // when the label is missing.
            if (null != this.Speaker2TxtMsgLabel)
            {
                this.Speaker2TxtMsgLabel.MsgId = value;
            }
        }
    }

    /// <summary>
    /// Speaker2TxtOffset is a GameObject, so the null checks here use Unity's overloaded equality:
    /// a destroyed offset object also counts as null, the getter returns false and the setter does
    /// nothing.
    /// </summary>
    public bool Speaker2TxtOffset_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get => null != this.Speaker2TxtOffset && this.Speaker2TxtOffset.activeSelf;
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != this.Speaker2TxtOffset)
            {
                // SetActive switches the whole object together with its children, not a single
                // component.
                this.Speaker2TxtOffset.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Goes through the panel's gameObject, so setting false hides the entire object the panel sits
    /// on, including any other components and children on that object.
    /// </summary>
    public bool Speaker2TxtPanel_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get => null != this.Speaker2TxtPanel && this.Speaker2TxtPanel.gameObject.activeSelf;
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != this.Speaker2TxtPanel)
            {
                this.Speaker2TxtPanel.gameObject.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Touches only the panel's own enabled flag and leaves its object's active state alone. The
    /// getter returns false both when the flag is off and when the panel is unassigned, so false
    /// alone does not show which case holds.
    /// </summary>
    public bool Speaker2TxtPanel_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get => null != this.Speaker2TxtPanel && this.Speaker2TxtPanel.enabled;
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != this.Speaker2TxtPanel)
            {
                this.Speaker2TxtPanel.enabled = value;
            }
        }
    }

    /// <summary>
    /// The photo offset is a plain GameObject, handled like the text offset above: activeSelf on
    /// read, SetActive on write.
    /// </summary>
    public bool Speaker2TxtPhotoOffset_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get => null != this.Speaker2TxtPhotoOffset && this.Speaker2TxtPhotoOffset.activeSelf;
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != this.Speaker2TxtPhotoOffset)
            {
                this.Speaker2TxtPhotoOffset.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Toggles the object that carries the photo texture; Speaker2TxtPhotoTexture_enabled below
    /// only flips the component's flag on that same object.
    /// </summary>
    public bool Speaker2TxtPhotoTexture_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get => null != this.Speaker2TxtPhotoTexture && this.Speaker2TxtPhotoTexture.gameObject.activeSelf;
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != this.Speaker2TxtPhotoTexture)
            {
                this.Speaker2TxtPhotoTexture.gameObject.SetActive(value);
            }
        }
    }

    public bool Speaker2TxtPhotoTexture_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get => null != this.Speaker2TxtPhotoTexture && this.Speaker2TxtPhotoTexture.enabled;
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != this.Speaker2TxtPhotoTexture)
            {
                this.Speaker2TxtPhotoTexture.enabled = value;
            }
        }
    }

    /// <summary>
    /// A null result is ambiguous: it comes back both when the photo texture widget is missing and
    /// when the widget exists with no texture assigned.
    /// </summary>
    public Texture Speaker2TxtPhotoTexture_mainTexture
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get => null != this.Speaker2TxtPhotoTexture ? this.Speaker2TxtPhotoTexture.mainTexture : null;
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != this.Speaker2TxtPhotoTexture)
            {
                this.Speaker2TxtPhotoTexture.mainTexture = value;
            }
        }
    }

    /// <summary>
    /// mainTextureAlpha is a separate slot from mainTexture; each setter writes only its own
    /// property, so replacing the main texture here leaves the alpha texture as it was.
    /// </summary>
    public Texture Speaker2TxtPhotoTexture_mainTextureAlpha
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get => null != this.Speaker2TxtPhotoTexture ? this.Speaker2TxtPhotoTexture.mainTextureAlpha : null;
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != this.Speaker2TxtPhotoTexture)
            {
                this.Speaker2TxtPhotoTexture.mainTextureAlpha = value;
            }
        }
    }

    /// <summary>
    /// Same active-state pattern for the text entry's player title, acting on the title's object
    /// rather than on the component.
    /// </summary>
    public bool Speaker2TxtPlayerTitle_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get => null != this.Speaker2TxtPlayerTitle && this.Speaker2TxtPlayerTitle.gameObject.activeSelf;
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != this.Speaker2TxtPlayerTitle)
            {
                this.Speaker2TxtPlayerTitle.gameObject.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Flips only the player title component's enabled flag; its object stays active or inactive as
    /// before.
    /// </summary>
    public bool Speaker2TxtPlayerTitle_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get => null != this.Speaker2TxtPlayerTitle && this.Speaker2TxtPlayerTitle.enabled;
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != this.Speaker2TxtPlayerTitle)
            {
                this.Speaker2TxtPlayerTitle.enabled = value;
            }
        }
    }

    /// <summary>
    /// Shows or hides the object carrying the VIP chat font widget of the text entry.
    /// </summary>
    public bool Speaker2TxtVipChatFont_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get => null != this.Speaker2TxtVipChatFont && this.Speaker2TxtVipChatFont.gameObject.activeSelf;
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != this.Speaker2TxtVipChatFont)
            {
                this.Speaker2TxtVipChatFont.gameObject.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Reads or sets the enabled flag of the VIP chat font component itself.
    /// </summary>
    public bool Speaker2TxtVipChatFont_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get => null != this.Speaker2TxtVipChatFont && this.Speaker2TxtVipChatFont.enabled;
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != this.Speaker2TxtVipChatFont)
            {
                this.Speaker2TxtVipChatFont.enabled = value;
            }
        }
    }

    /// <summary>
    /// Active state of the VIP head object of the text entry, through its gameObject.
    /// </summary>
    public bool Speaker2TxtVipHead_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get => null != this.Speaker2TxtVipHead && this.Speaker2TxtVipHead.gameObject.activeSelf;
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != this.Speaker2TxtVipHead)
            {
                this.Speaker2TxtVipHead.gameObject.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Enabled flag of the VIP head component of the text entry.
    /// </summary>
    public bool Speaker2TxtVipHead_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get => null != this.Speaker2TxtVipHead && this.Speaker2TxtVipHead.enabled;
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != this.Speaker2TxtVipHead)
            {
                this.Speaker2TxtVipHead.enabled = value;
            }
        }
    }

    /// <summary>
    /// Active state of the object holding the voice animation component; deactivating it also
    /// deactivates its children.
    /// </summary>
    public bool Speaker2VoiceAnim_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get => null != this.Speaker2VoiceAnim && this.Speaker2VoiceAnim.gameObject.activeSelf;
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != this.Speaker2VoiceAnim)
            {
                this.Speaker2VoiceAnim.gameObject.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Flips only the voice animation component's enabled flag, leaving the object itself active or
    /// inactive as it was.
    /// </summary>
    public bool Speaker2VoiceAnim_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get => null != this.Speaker2VoiceAnim && this.Speaker2VoiceAnim.enabled;
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != this.Speaker2VoiceAnim)
            {
                this.Speaker2VoiceAnim.enabled = value;
            }
        }
    }

    /// <summary>
    /// The voice click object is a plain GameObject, so it is switched directly with SetActive.
    /// </summary>
    public bool Speaker2VoiceClickObj_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get => null != this.Speaker2VoiceClickObj && this.Speaker2VoiceClickObj.activeSelf;
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != this.Speaker2VoiceClickObj)
            {
                this.Speaker2VoiceClickObj.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Plain GameObject for the voice finish flag; a destroyed object reads as inactive here.
    /// </summary>
    public bool Speaker2VoiceFinishFlag_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get => null != this.Speaker2VoiceFinishFlag && this.Speaker2VoiceFinishFlag.activeSelf;
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != this.Speaker2VoiceFinishFlag)
            {
                this.Speaker2VoiceFinishFlag.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Active state of the object carrying the voice horn background.
    /// </summary>
    public bool Speaker2VoiceHornBack_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get => null != this.Speaker2VoiceHornBack && this.Speaker2VoiceHornBack.gameObject.activeSelf;
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != this.Speaker2VoiceHornBack)
            {
                this.Speaker2VoiceHornBack.gameObject.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Enabled flag of the horn background component only.
    /// </summary>
    public bool Speaker2VoiceHornBack_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get => null != this.Speaker2VoiceHornBack && this.Speaker2VoiceHornBack.enabled;
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != this.Speaker2VoiceHornBack)
            {
                this.Speaker2VoiceHornBack.enabled = value;
            }
        }
    }

    /// <summary>
    /// Returns string.Empty rather than null when the horn background is unassigned, so callers can
    /// compare the result without a null check; the setter passes value through unchanged, null
    /// included.
    /// </summary>
    public string Speaker2VoiceHornBack_spriteName
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get => null != this.Speaker2VoiceHornBack ? this.Speaker2VoiceHornBack.spriteName : string.Empty;
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != this.Speaker2VoiceHornBack)
            {
                this.Speaker2VoiceHornBack.spriteName = value;
            }
        }
    }

    /// <summary>
    /// Plain GameObject for the voice info group, switched with SetActive.
    /// </summary>
    public bool Speaker2VoiceInfo_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get => null != this.Speaker2VoiceInfo && this.Speaker2VoiceInfo.activeSelf;
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != this.Speaker2VoiceInfo)
            {
                this.Speaker2VoiceInfo.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Plain GameObject for the voice message object.
    /// </summary>
    public bool Speaker2VoiceMsgObj_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get => null != this.Speaker2VoiceMsgObj && this.Speaker2VoiceMsgObj.activeSelf;
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != this.Speaker2VoiceMsgObj)
            {
                this.Speaker2VoiceMsgObj.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Plain GameObject for the new-message flag of the voice entry; reading it returns false when
    /// the object is missing or destroyed.
    /// </summary>
    public bool Speaker2VoiceNewMsgFlag_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get => null != this.Speaker2VoiceNewMsgFlag && this.Speaker2VoiceNewMsgFlag.activeSelf;
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != this.Speaker2VoiceNewMsgFlag)
            {
                this.Speaker2VoiceNewMsgFlag.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Photo offset of the voice entry, a GameObject handled the same way as the text entry's photo
    /// offset.
    /// </summary>
    public bool Speaker2VoicePhotoOffset_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get => null != this.Speaker2VoicePhotoOffset && this.Speaker2VoicePhotoOffset.activeSelf;
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != this.Speaker2VoicePhotoOffset)
            {
                this.Speaker2VoicePhotoOffset.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Active state of the object that carries the voice entry's photo texture.
    /// </summary>
    public bool Speaker2VoicePhotoTexture_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get => null != this.Speaker2VoicePhotoTexture && this.Speaker2VoicePhotoTexture.gameObject.activeSelf;
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != this.Speaker2VoicePhotoTexture)
            {
                this.Speaker2VoicePhotoTexture.gameObject.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Enabled flag of the voice photo texture component only.
    /// </summary>
    public bool Speaker2VoicePhotoTexture_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get => null != this.Speaker2VoicePhotoTexture && this.Speaker2VoicePhotoTexture.enabled;
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != this.Speaker2VoicePhotoTexture)
            {
                this.Speaker2VoicePhotoTexture.enabled = value;
            }
        }
    }

    /// <summary>
    /// Main texture of the voice photo; null comes back both for a missing widget and for an unset
    /// texture.
    /// </summary>
    public Texture Speaker2VoicePhotoTexture_mainTexture
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get => null != this.Speaker2VoicePhotoTexture ? this.Speaker2VoicePhotoTexture.mainTexture : null;
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != this.Speaker2VoicePhotoTexture)
            {
                this.Speaker2VoicePhotoTexture.mainTexture = value;
            }
        }
    }

    /// <summary>
    /// Alpha texture of the voice photo, kept apart from mainTexture; each setter writes only its
    /// own slot.
    /// </summary>
    public Texture Speaker2VoicePhotoTexture_mainTextureAlpha
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get => null != this.Speaker2VoicePhotoTexture ? this.Speaker2VoicePhotoTexture.mainTextureAlpha : null;
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != this.Speaker2VoicePhotoTexture)
            {
                this.Speaker2VoicePhotoTexture.mainTextureAlpha = value;
            }
        }
    }

    /// <summary>
    /// Active state of the voice entry's player title object.
    /// </summary>
    public bool Speaker2VoicePlayerTitle_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get => null != this.Speaker2VoicePlayerTitle && this.Speaker2VoicePlayerTitle.gameObject.activeSelf;
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != this.Speaker2VoicePlayerTitle)
            {
                this.Speaker2VoicePlayerTitle.gameObject.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Enabled flag of the voice entry's player title component.
    /// </summary>
    public bool Speaker2VoicePlayerTitle_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get => null != this.Speaker2VoicePlayerTitle && this.Speaker2VoicePlayerTitle.enabled;
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != this.Speaker2VoicePlayerTitle)
            {
                this.Speaker2VoicePlayerTitle.enabled = value;
            }
        }
    }

    /// <summary>
    /// Active state of the object showing the voice time length.
    /// </summary>
    public bool Speaker2VoiceTimeLen_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get => null != this.Speaker2VoiceTimeLen && this.Speaker2VoiceTimeLen.gameObject.activeSelf;
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != this.Speaker2VoiceTimeLen)
            {
                this.Speaker2VoiceTimeLen.gameObject.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Enabled flag of the time length component only.
    /// </summary>
    public bool Speaker2VoiceTimeLen_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get => null != this.Speaker2VoiceTimeLen && this.Speaker2VoiceTimeLen.enabled;
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != this.Speaker2VoiceTimeLen)
            {
                this.Speaker2VoiceTimeLen.enabled = value;
            }
        }
    }

    /// <summary>
    /// Returns string.Empty when the time length widget is missing, matching the spriteName
    /// wrapper; a null value passed to the setter reaches the widget unchanged.
    /// </summary>
    public string Speaker2VoiceTimeLen_Text
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get => null != this.Speaker2VoiceTimeLen ? this.Speaker2VoiceTimeLen.text : string.Empty;
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != this.Speaker2VoiceTimeLen)
            {
                this.Speaker2VoiceTimeLen.text = value;
            }
        }
    }

    /// <summary>
    /// The same time length component carries both text and MsgId; this property and
    /// Speaker2VoiceTimeLen_Text each write a single value, and neither setter touches the other
    /// one.
    /// </summary>
    public int Speaker2VoiceTimeLen_MsgId
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get => null != this.Speaker2VoiceTimeLen ? this.Speaker2VoiceTimeLen.MsgId : 0;
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != this.Speaker2VoiceTimeLen)
            {
                this.Speaker2VoiceTimeLen.MsgId = value;
            }
        }
    }

    /// <summary>
    /// Active state of the VIP head object of the voice entry.
    /// </summary>
    public bool Speaker2VoiceVipHead_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get => null != this.Speaker2VoiceVipHead && this.Speaker2VoiceVipHead.gameObject.activeSelf;
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != this.Speaker2VoiceVipHead)
            {
                this.Speaker2VoiceVipHead.gameObject.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Enabled flag of the VIP head component of the voice entry.
    /// </summary>
    public bool Speaker2VoiceVipHead_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get => null != this.Speaker2VoiceVipHead && this.Speaker2VoiceVipHead.enabled;
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != this.Speaker2VoiceVipHead)
            {
                this.Speaker2VoiceVipHead.enabled = value;
            }
        }
    }

    /// <summary>
    /// The control button group is a plain GameObject; hiding it with SetActive(false) also hides
    /// every child under it.
    /// </summary>
    public bool SpeakerCtrlBTGroup_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get => null != this.SpeakerCtrlBTGroup && this.SpeakerCtrlBTGroup.activeSelf;
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != this.SpeakerCtrlBTGroup)
            {
                this.SpeakerCtrlBTGroup.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Active state of the object carrying the speaker group animation; the Play wrappers below
    /// reach that same field.
    /// </summary>
    public bool SpeakerGroupAnim_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get => null != this.SpeakerGroupAnim && this.SpeakerGroupAnim.gameObject.activeSelf;
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != this.SpeakerGroupAnim)
            {
                this.SpeakerGroupAnim.gameObject.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Enabled flag of the speaker group animation component, separate from its object's active
    /// state.
    /// </summary>
    public bool SpeakerGroupAnim_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get => null != this.SpeakerGroupAnim && this.SpeakerGroupAnim.enabled;
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != this.SpeakerGroupAnim)
            {
                this.SpeakerGroupAnim.enabled = value;
            }
        }
    }

    /// <summary>
    /// Forwards a single direction flag to the animation's one-argument Play; with the animation
    /// unassigned, the call does nothing and reports nothing.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SpeakerGroupAnim_Play(bool bForward)
    {
        if (null != this.SpeakerGroupAnim)
        {
            this.SpeakerGroupAnim.Play(bForward);
        }
    }

    /// <summary>
    /// Calls PlaySprite, a method on the animation distinct from Play, with the same direction flag
    /// and the same null guard.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SpeakerGroupAnim_PlaySprite(bool bForward)
    {
        if (null != this.SpeakerGroupAnim)
        {
            this.SpeakerGroupAnim.PlaySprite(bForward);
        }
    }

    /// <summary>
    /// Passes bForward, bFinishNotActive and fTempDelay through in the same order to the matching
    /// three-argument Play on the animation.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SpeakerGroupAnim_Play(bool bForward, bool bFinishNotActive, float fTempDelay)
    {
        if (null != this.SpeakerGroupAnim)
        {
            this.SpeakerGroupAnim.Play(bForward, bFinishNotActive, fTempDelay);
        }
    }

    /// <summary>
    /// Four-argument overload that adds bInitFromTo before the delay. C# picks among these
    /// overloads by argument count and type: SpeakerGroupAnim_Play(true, false, 0.5f) binds to the
    /// three-argument form above, while SpeakerGroupAnim_Play(true, false, true, 0.5f) binds to
    /// this one.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SpeakerGroupAnim_Play(bool bForward, bool bFinishNotActive, bool bInitFromTo, float fTempDelay)
    {
        if (null != this.SpeakerGroupAnim)
        {
            this.SpeakerGroupAnim.Play(bForward, bFinishNotActive, bInitFromTo, fTempDelay);
        }
    }
}
