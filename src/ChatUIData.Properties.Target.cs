/*
 * Gives null-safe property wrappers over the speaker UI elements that the ChatUIData class holds,
 * so callers can show or hide them, switch their components on or off, and swap textures, sprite
 * names, label text and MsgId values without checking each reference themselves. The Speaker1
 * properties cover a text-message layout and a voice-message layout, and the Speaker2 properties
 * cover a second text layout. Each wrapper reads or writes one member of one field. When that
 * field is null, a getter returns a neutral default and a setter does nothing. The wrappers share
 * no state, so they can be called in any order.
 */
using UnityEngine;
using System.Runtime.CompilerServices;

public partial class ChatUIData
{
	/// <summary>
	/// Forwards the texture slot of the Speaker1 text-layout photo element. It returns null both
	/// when the element is missing and when no texture is set.
	/// </summary>
	public Texture Speaker1TxtPhotoTexture_mainTexture
    {
        // NoInlining makes the JIT keep each accessor as its own method call rather than copying
        // its body into the caller. Every accessor in this class is marked the same way.
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // When the element is missing, the getter falls back to a default instead of throwing
            // a NullReferenceException on the member access.
            if (null != Speaker1TxtPhotoTexture)
            {
                return Speaker1TxtPhotoTexture.mainTexture;
            }
            // Null is ambiguous here: a caller cannot tell a missing photo element from an empty
            // texture slot.
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            // When the element is missing, the assigned texture is silently dropped, so a later
            // read gives null rather than the value just written.
            if (null != Speaker1TxtPhotoTexture)
            {
                Speaker1TxtPhotoTexture.mainTexture = value;
            }
        }
    }

	/// <summary>
	/// Same pattern as the property above, but on the separate alpha-texture slot. Writing either
	/// slot leaves the other slot as it was.
	/// </summary>
	public Texture Speaker1TxtPhotoTexture_mainTextureAlpha
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != Speaker1TxtPhotoTexture)
            {
                return Speaker1TxtPhotoTexture.mainTextureAlpha;
            }
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != Speaker1TxtPhotoTexture)
            {
                Speaker1TxtPhotoTexture.mainTextureAlpha = value;
            }
        }
    }

	/// <summary>
	/// The _Active wrappers switch the element's whole GameObject, while the _enabled wrappers
	/// below switch only the component. Hiding through one of them is not undone by the other.
	/// </summary>
	public bool Speaker1TxtPlayerTitle_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // The && short-circuits, so a missing title returns false without touching gameObject.
            // activeSelf is the object's own flag, so this can be true while a parent is inactive
            // and nothing is visible.
            return null != Speaker1TxtPlayerTitle && Speaker1TxtPlayerTitle.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != Speaker1TxtPlayerTitle)
            {
                // SetActive(false) also deactivates every child of the title's object, but the
                // component's own enabled flag is left as it was.
                Speaker1TxtPlayerTitle.gameObject.SetActive(value);
            }
        }
    }

	/// <summary>
	/// Toggles only the component. The GameObject and its children stay active.
	/// </summary>
	public bool Speaker1TxtPlayerTitle_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Returns false for a missing title as well as for a disabled one.
            return null != Speaker1TxtPlayerTitle && Speaker1TxtPlayerTitle.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != Speaker1TxtPlayerTitle)
            {
                Speaker1TxtPlayerTitle.enabled = value;
            }
        }
    }

	/// <summary>
	/// Visibility wrapper for the VIP chat font element of the Speaker1 text layout. It follows the
	/// same GameObject-level pattern as the title above.
	/// </summary>
	public bool Speaker1TxtVipChatFont_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != Speaker1TxtVipChatFont && Speaker1TxtVipChatFont.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != Speaker1TxtVipChatFont)
            {
                Speaker1TxtVipChatFont.gameObject.SetActive(value);
            }
        }
    }

	/// <summary>
	/// Component-level counterpart of the previous property. A missing element reads as disabled.
	/// </summary>
	public bool Speaker1TxtVipChatFont_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != Speaker1TxtVipChatFont && Speaker1TxtVipChatFont.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != Speaker1TxtVipChatFont)
            {
                Speaker1TxtVipChatFont.enabled = value;
            }
        }
    }

	/// <summary>
	/// Switches the GameObject of the VIP head element of the text layout.
	/// </summary>
	public bool Speaker1TxtVipHead_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != Speaker1TxtVipHead && Speaker1TxtVipHead.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != Speaker1TxtVipHead)
            {
                Speaker1TxtVipHead.gameObject.SetActive(value);
            }
        }
    }

	/// <summary>
	/// Enables or disables only the VIP head component, leaving its object active.
	/// </summary>
	public bool Speaker1TxtVipHead_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != Speaker1TxtVipHead && Speaker1TxtVipHead.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != Speaker1TxtVipHead)
            {
                Speaker1TxtVipHead.enabled = value;
            }
        }
    }

	/// <summary>
	/// Shows or hides the GameObject of the Speaker1 voice animation element.
	/// </summary>
	public bool Speaker1VoiceAnim_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != Speaker1VoiceAnim && Speaker1VoiceAnim.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != Speaker1VoiceAnim)
            {
                Speaker1VoiceAnim.gameObject.SetActive(value);
            }
        }
    }

	/// <summary>
	/// Disabling only the component keeps the animation's object and children active while that
	/// component is switched off.
	/// </summary>
	public bool Speaker1VoiceAnim_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != Speaker1VoiceAnim && Speaker1VoiceAnim.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != Speaker1VoiceAnim)
            {
                Speaker1VoiceAnim.enabled = value;
            }
        }
    }

	/// <summary>
	/// This field is a GameObject itself, so there is no .gameObject hop and no _enabled wrapper,
	/// because GameObject has no enabled flag.
	/// </summary>
	public bool Speaker1VoiceClickObj_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // For a GameObject, Unity's overloaded comparison also treats a destroyed object as
            // null, so a destroyed click object reads as inactive and is not touched by the
            // setter.
            return null != Speaker1VoiceClickObj && Speaker1VoiceClickObj.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != Speaker1VoiceClickObj)
            {
                Speaker1VoiceClickObj.SetActive(value);
            }
        }
    }

	/// <summary>
	/// Toggles the voice finish flag object directly. It follows the same GameObject-only pattern
	/// as the click object.
	/// </summary>
	public bool Speaker1VoiceFinishFlag_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != Speaker1VoiceFinishFlag && Speaker1VoiceFinishFlag.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != Speaker1VoiceFinishFlag)
            {
                Speaker1VoiceFinishFlag.SetActive(value);
            }
        }
    }

	/// <summary>
	/// Shows or hides the GameObject of the Speaker1 voice horn background element.
	/// </summary>
	public bool Speaker1VoiceHornBack_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != Speaker1VoiceHornBack && Speaker1VoiceHornBack.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != Speaker1VoiceHornBack)
            {
                Speaker1VoiceHornBack.gameObject.SetActive(value);
            }
        }
    }

	/// <summary>
	/// Toggles only the horn background component.
	/// </summary>
	public bool Speaker1VoiceHornBack_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != Speaker1VoiceHornBack && Speaker1VoiceHornBack.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != Speaker1VoiceHornBack)
            {
                Speaker1VoiceHornBack.enabled = value;
            }
        }
    }

	/// <summary>
	/// Forwards the sprite name of the horn background. Any value, including null, is passed
	/// through unchanged when the element exists.
	/// </summary>
	public string Speaker1VoiceHornBack_spriteName
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != Speaker1VoiceHornBack)
            {
                return Speaker1VoiceHornBack.spriteName;
            }
            // The empty-string fallback cannot be told apart from an element whose sprite name is
            // really empty.
            return string.Empty;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != Speaker1VoiceHornBack)
            {
                Speaker1VoiceHornBack.spriteName = value;
            }
        }
    }

	/// <summary>
	/// Toggles the voice info GameObject. Deactivating it also hides every child under it.
	/// </summary>
	public bool Speaker1VoiceInfo_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != Speaker1VoiceInfo && Speaker1VoiceInfo.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != Speaker1VoiceInfo)
            {
                Speaker1VoiceInfo.SetActive(value);
            }
        }
    }

	/// <summary>
	/// Shows or hides the voice message object, which is held directly as a GameObject.
	/// </summary>
	public bool Speaker1VoiceMsgObj_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != Speaker1VoiceMsgObj && Speaker1VoiceMsgObj.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != Speaker1VoiceMsgObj)
            {
                Speaker1VoiceMsgObj.SetActive(value);
            }
        }
    }

	/// <summary>
	/// Toggles the new-message flag object. A missing flag reads as inactive.
	/// </summary>
	public bool Speaker1VoiceNewMsgFlag_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != Speaker1VoiceNewMsgFlag && Speaker1VoiceNewMsgFlag.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != Speaker1VoiceNewMsgFlag)
            {
                Speaker1VoiceNewMsgFlag.SetActive(value);
            }
        }
    }

	/// <summary>
	/// Activates or deactivates the photo offset object held directly as a GameObject.
	/// </summary>
	public bool Speaker1VoicePhotoOffset_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != Speaker1VoicePhotoOffset && Speaker1VoicePhotoOffset.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != Speaker1VoicePhotoOffset)
            {
                Speaker1VoicePhotoOffset.SetActive(value);
            }
        }
    }

	/// <summary>
	/// The voice-layout photo element has four wrappers: object activity, component enabled, and
	/// the two texture slots, which mirror the text-layout photo properties above.
	/// </summary>
	public bool Speaker1VoicePhotoTexture_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != Speaker1VoicePhotoTexture && Speaker1VoicePhotoTexture.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != Speaker1VoicePhotoTexture)
            {
                Speaker1VoicePhotoTexture.gameObject.SetActive(value);
            }
        }
    }

	/// <summary>
	/// Component-level switch for the voice photo. The object stays active when this is set to
	/// false.
	/// </summary>
	public bool Speaker1VoicePhotoTexture_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != Speaker1VoicePhotoTexture && Speaker1VoicePhotoTexture.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != Speaker1VoicePhotoTexture)
            {
                Speaker1VoicePhotoTexture.enabled = value;
            }
        }
    }

	/// <summary>
	/// Forwards the main texture slot of the voice photo. It reads null when the element is
	/// missing.
	/// </summary>
	public Texture Speaker1VoicePhotoTexture_mainTexture
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != Speaker1VoicePhotoTexture)
            {
                return Speaker1VoicePhotoTexture.mainTexture;
            }
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != Speaker1VoicePhotoTexture)
            {
                Speaker1VoicePhotoTexture.mainTexture = value;
            }
        }
    }

	/// <summary>
	/// Forwards the alpha-texture slot of the voice photo, independently of the main texture.
	/// </summary>
	public Texture Speaker1VoicePhotoTexture_mainTextureAlpha
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != Speaker1VoicePhotoTexture)
            {
                return Speaker1VoicePhotoTexture.mainTextureAlpha;
            }
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != Speaker1VoicePhotoTexture)
            {
                Speaker1VoicePhotoTexture.mainTextureAlpha = value;
            }
        }
    }

	/// <summary>
	/// Shows or hides the GameObject of the title element in the voice layout.
	/// </summary>
	public bool Speaker1VoicePlayerTitle_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != Speaker1VoicePlayerTitle && Speaker1VoicePlayerTitle.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != Speaker1VoicePlayerTitle)
            {
                Speaker1VoicePlayerTitle.gameObject.SetActive(value);
            }
        }
    }

	/// <summary>
	/// Toggles only the title component in the voice layout.
	/// </summary>
	public bool Speaker1VoicePlayerTitle_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != Speaker1VoicePlayerTitle && Speaker1VoicePlayerTitle.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != Speaker1VoicePlayerTitle)
            {
                Speaker1VoicePlayerTitle.enabled = value;
            }
        }
    }

	/// <summary>
	/// The voice time-length label has four wrappers: object activity, component enabled, text, and
	/// MsgId.
	/// </summary>
	public bool Speaker1VoiceTimeLen_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != Speaker1VoiceTimeLen && Speaker1VoiceTimeLen.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != Speaker1VoiceTimeLen)
            {
                Speaker1VoiceTimeLen.gameObject.SetActive(value);
            }
        }
    }

	public bool Speaker1VoiceTimeLen_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != Speaker1VoiceTimeLen && Speaker1VoiceTimeLen.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != Speaker1VoiceTimeLen)
            {
                Speaker1VoiceTimeLen.enabled = value;
            }
        }
    }

	/// <summary>
	/// Reads or writes the label's text. Writes are lost when the label is missing.
	/// </summary>
	public string Speaker1VoiceTimeLen_Text
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != Speaker1VoiceTimeLen)
            {
                return Speaker1VoiceTimeLen.text;
            }
            // A missing label reads as an empty string, the same as a label with no text.
            return string.Empty;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != Speaker1VoiceTimeLen)
            {
                Speaker1VoiceTimeLen.text = value;
            }
        }
    }

	/// <summary>
	/// Forwards the MsgId member of the time-length label as a plain int.
	/// </summary>
	public int Speaker1VoiceTimeLen_MsgId
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != Speaker1VoiceTimeLen)
            {
                return Speaker1VoiceTimeLen.MsgId;
            }
            // 0 is returned for a missing label, so a real MsgId of 0 and an absent label look the
            // same to callers.
            return 0;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != Speaker1VoiceTimeLen)
            {
                // The value is stored on the label only when the label exists. Otherwise it is
                // discarded.
                Speaker1VoiceTimeLen.MsgId = value;
            }
        }
    }

	/// <summary>
	/// Shows or hides the GameObject of the VIP head element in the voice layout.
	/// </summary>
	public bool Speaker1VoiceVipHead_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != Speaker1VoiceVipHead && Speaker1VoiceVipHead.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != Speaker1VoiceVipHead)
            {
                Speaker1VoiceVipHead.gameObject.SetActive(value);
            }
        }
    }

	/// <summary>
	/// Toggles only the VIP head component in the voice layout.
	/// </summary>
	public bool Speaker1VoiceVipHead_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != Speaker1VoiceVipHead && Speaker1VoiceVipHead.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != Speaker1VoiceVipHead)
            {
                Speaker1VoiceVipHead.enabled = value;
            }
        }
    }

	/// <summary>
	/// Speaker2 properties start here. Speaker2Guild is held directly as a GameObject, so only an
	/// activity wrapper exists for it.
	/// </summary>
	public bool Speaker2Guild_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != Speaker2Guild && Speaker2Guild.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != Speaker2Guild)
            {
                Speaker2Guild.SetActive(value);
            }
        }
    }

	/// <summary>
	/// Shows or hides the GameObject of the Speaker2 horn background.
	/// </summary>
	public bool Speaker2HornBack_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != Speaker2HornBack && Speaker2HornBack.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != Speaker2HornBack)
            {
                Speaker2HornBack.gameObject.SetActive(value);
            }
        }
    }

	/// <summary>
	/// Toggles only the Speaker2 horn background component.
	/// </summary>
	public bool Speaker2HornBack_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != Speaker2HornBack && Speaker2HornBack.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != Speaker2HornBack)
            {
                Speaker2HornBack.enabled = value;
            }
        }
    }

	/// <summary>
	/// Forwards the Speaker2 horn background sprite name, with an empty-string fallback when the
	/// element is missing.
	/// </summary>
	public string Speaker2HornBack_spriteName
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != Speaker2HornBack)
            {
                return Speaker2HornBack.spriteName;
            }
            return string.Empty;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != Speaker2HornBack)
            {
                Speaker2HornBack.spriteName = value;
            }
        }
    }

	/// <summary>
	/// Toggles the Speaker2 text info GameObject together with everything under it.
	/// </summary>
	public bool Speaker2TextInfo_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != Speaker2TextInfo && Speaker2TextInfo.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != Speaker2TextInfo)
            {
                Speaker2TextInfo.SetActive(value);
            }
        }
    }

	/// <summary>
	/// Activates or deactivates the Speaker2 text message object held as a GameObject.
	/// </summary>
	public bool Speaker2TxtChatMsgObj_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != Speaker2TxtChatMsgObj && Speaker2TxtChatMsgObj.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != Speaker2TxtChatMsgObj)
            {
                Speaker2TxtChatMsgObj.SetActive(value);
            }
        }
    }

	/// <summary>
	/// The Speaker2 index label has four wrappers: object activity, component enabled, text, and
	/// MsgId. They follow the same scheme as the Speaker1 time-length label.
	/// </summary>
	public bool Speaker2TxtIndexLabel_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != Speaker2TxtIndexLabel && Speaker2TxtIndexLabel.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != Speaker2TxtIndexLabel)
            {
                Speaker2TxtIndexLabel.gameObject.SetActive(value);
            }
        }
    }

	/// <summary>
	/// Toggles only the index label component. A missing label reads as disabled.
	/// </summary>
	public bool Speaker2TxtIndexLabel_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != Speaker2TxtIndexLabel && Speaker2TxtIndexLabel.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != Speaker2TxtIndexLabel)
            {
                Speaker2TxtIndexLabel.enabled = value;
            }
        }
    }

	/// <summary>
	/// Forwards the index label text. A missing label reads as an empty string.
	/// </summary>
	public string Speaker2TxtIndexLabel_Text
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != Speaker2TxtIndexLabel)
            {
                return Speaker2TxtIndexLabel.text;
            }
            return string.Empty;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != Speaker2TxtIndexLabel)
            {
                Speaker2TxtIndexLabel.text = value;
            }
        }
    }

	/// <summary>
	/// Forwards the index label's MsgId. Reading from a missing label gives 0, and writing to one
	/// does nothing.
	/// </summary>
	public int Speaker2TxtIndexLabel_MsgId
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != Speaker2TxtIndexLabel)
            {
                return Speaker2TxtIndexLabel.MsgId;
            }
            return 0;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != Speaker2TxtIndexLabel)
            {
                Speaker2TxtIndexLabel.MsgId = value;
            }
        }
    }

	/// <summary>
	/// Shows or hides the GameObject of the Speaker2 message label.
	/// </summary>
	public bool Speaker2TxtMsgLabel_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != Speaker2TxtMsgLabel && Speaker2TxtMsgLabel.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != Speaker2TxtMsgLabel)
            {
                Speaker2TxtMsgLabel.gameObject.SetActive(value);
            }
        }
    }

	/// <summary>
	/// Toggles only the message label component, leaving its object active.
	/// </summary>
	public bool Speaker2TxtMsgLabel_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != Speaker2TxtMsgLabel && Speaker2TxtMsgLabel.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != Speaker2TxtMsgLabel)
            {
                Speaker2TxtMsgLabel.enabled = value;
            }
        }
    }

	/// <summary>
	/// Reads or writes the Speaker2 message text. Unlike the labels above, this label gets no MsgId
	/// wrapper in this class.
	/// </summary>
	public string Speaker2TxtMsgLabel_Text
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != Speaker2TxtMsgLabel)
            {
                return Speaker2TxtMsgLabel.text;
            }
            // An empty string here may mean either a missing label or an empty message.
            return string.Empty;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != Speaker2TxtMsgLabel)
            {
                // The text is assigned only when the label exists. With no label, the assignment
                // is skipped without any error.
                Speaker2TxtMsgLabel.text = value;
            }
        }
    }
}
