/*
 * Wraps the chat row's UI references in null-guarded properties so callers can show, hide, enable
 * or fill a widget without checking the reference first. Each property reads or writes one member
 * of one field of this partial class and touches nothing else, so the properties share no state
 * and can be called in any order. When a field is null, a getter returns a fixed fallback (false,
 * null, string.Empty or 0) and a setter drops the value. Names ending in _Active switch a whole
 * GameObject; names ending in _enabled switch only one component.
 */
using UnityEngine;

public partial class ChatUIData
{
    #region functions

    /// <summary>
    /// Switches only the component's enabled flag and leaves its GameObject active; a false read
    /// can mean either a missing reference or a disabled component.
    /// </summary>
    public bool OT_ChatMsgVipChatScript_enabled
    {
        get
        {
            // On a UnityEngine.Object the != null test also treats a destroyed object as null, so
            // a torn-down reference reads as false instead of throwing.
            return ((OT_ChatMsgVipChatScript != null) && OT_ChatMsgVipChatScript.enabled);
        }
        set
        {
            // With no reference the write is dropped and nothing is stored, so assigning the field
            // later does not replay this value.
            if (OT_ChatMsgVipChatScript != null) OT_ChatMsgVipChatScript.enabled = value;
        }
    }
    /// <summary>
    /// This field is itself a GameObject, so activeSelf and SetActive are called on it directly;
    /// the component-backed fields below go through .gameObject.
    /// </summary>
    public bool OT_MsgClickObject_Active
    {
        get
        {
            // activeSelf is the object's own flag; it can be true while an inactive parent keeps
            // the object out of the scene.
            return ((OT_MsgClickObject != null) && OT_MsgClickObject.activeSelf);
        }
        set
        {
            if (OT_MsgClickObject != null) OT_MsgClickObject.SetActive(value);
        }
    }
    /// <summary>
    /// The paired _Active and _enabled properties act on the same field at two levels, and the
    /// component only runs when both are true.
    /// </summary>
    public bool OT_MsgDragPanel_Active
    {
        get
        {
            return ((OT_MsgDragPanel != null) && OT_MsgDragPanel.gameObject.activeSelf);
        }
        set
        {
            // Deactivating the GameObject also deactivates its children and every other component
            // on it, not just the drag panel.
            if (OT_MsgDragPanel != null) OT_MsgDragPanel.gameObject.SetActive(value);
        }
    }
    public bool OT_MsgDragPanel_enabled
    {
        get
        {
            return ((OT_MsgDragPanel != null) && OT_MsgDragPanel.enabled);
        }
        set
        {
            if (OT_MsgDragPanel != null) OT_MsgDragPanel.enabled = value;
        }
    }
    public bool OT_PhotoOffset_Active
    {
        get
        {
            return ((OT_PhotoOffset != null) && OT_PhotoOffset.activeSelf);
        }
        set
        {
            if (OT_PhotoOffset != null) OT_PhotoOffset.SetActive(value);
        }
    }
    public bool OT_PhotoTexture_Active
    {
        get
        {
            return ((OT_PhotoTexture != null) && OT_PhotoTexture.gameObject.activeSelf);
        }
        set
        {
            if (OT_PhotoTexture != null) OT_PhotoTexture.gameObject.SetActive(value);
        }
    }
    public bool OT_PhotoTexture_enabled
    {
        get
        {
            return ((OT_PhotoTexture != null) && OT_PhotoTexture.enabled);
        }
        set
        {
            if (OT_PhotoTexture != null) OT_PhotoTexture.enabled = value;
        }
    }
    /// <summary>
    /// A null result covers two cases: the reference is missing, or no texture is assigned.
    /// </summary>
    public Texture OT_PhotoTexture_mainTexture
    {
        get
        {
            if (OT_PhotoTexture != null)
            {
                return OT_PhotoTexture.mainTexture;
            }
            return null;
        }
        set
        {
            if (OT_PhotoTexture != null) OT_PhotoTexture.mainTexture = value;
        }
    }
    /// <summary>
    /// Reads and writes only mainTextureAlpha; this wrapper does not change mainTexture alongside
    /// it, so a caller swapping both must set each one.
    /// </summary>
    public Texture OT_PhotoTexture_mainTextureAlpha
    {
        get
        {
            if (OT_PhotoTexture != null)
            {
                return OT_PhotoTexture.mainTextureAlpha;
            }
            return null;
        }
        set
        {
            if (OT_PhotoTexture != null) OT_PhotoTexture.mainTextureAlpha = value;
        }
    }
    /// <summary>
    /// Follows the component pattern: _Active toggles the title's GameObject and _enabled toggles
    /// only the title component.
    /// </summary>
    public bool OT_PlayerTitle_Active
    {
        get
        {
            return ((OT_PlayerTitle != null) && OT_PlayerTitle.gameObject.activeSelf);
        }
        set
        {
            if (OT_PlayerTitle != null) OT_PlayerTitle.gameObject.SetActive(value);
        }
    }
    public bool OT_PlayerTitle_enabled
    {
        get
        {
            return ((OT_PlayerTitle != null) && OT_PlayerTitle.enabled);
        }
        set
        {
            if (OT_PlayerTitle != null) OT_PlayerTitle.enabled = value;
        }
    }
    /// <summary>
    /// A plain GameObject like OT_MsgClickObject, so it has only an _Active accessor and no
    /// _enabled.
    /// </summary>
    public bool OT_PopubMenuPos_Active
    {
        get
        {
            return ((OT_PopubMenuPos != null) && OT_PopubMenuPos.activeSelf);
        }
        set
        {
            if (OT_PopubMenuPos != null) OT_PopubMenuPos.SetActive(value);
        }
    }
    /// <summary>
    /// Hiding the GameObject stops the script's update callbacks as well, while setting _enabled to
    /// false keeps the object and its children visible.
    /// </summary>
    public bool OT_VipHeadScript_Active
    {
        get
        {
            return ((OT_VipHeadScript != null) && OT_VipHeadScript.gameObject.activeSelf);
        }
        set
        {
            if (OT_VipHeadScript != null) OT_VipHeadScript.gameObject.SetActive(value);
        }
    }
    public bool OT_VipHeadScript_enabled
    {
        get
        {
            return ((OT_VipHeadScript != null) && OT_VipHeadScript.enabled);
        }
        set
        {
            if (OT_VipHeadScript != null) OT_VipHeadScript.enabled = value;
        }
    }
    public bool OT_WhisperLabel_Active
    {
        get
        {
            return ((OT_WhisperLabel != null) && OT_WhisperLabel.gameObject.activeSelf);
        }
        set
        {
            if (OT_WhisperLabel != null) OT_WhisperLabel.gameObject.SetActive(value);
        }
    }
    public bool OT_WhisperLabel_enabled
    {
        get
        {
            return ((OT_WhisperLabel != null) && OT_WhisperLabel.enabled);
        }
        set
        {
            if (OT_WhisperLabel != null) OT_WhisperLabel.enabled = value;
        }
    }
    /// <summary>
    /// Both the get and set paths guard the same reference, so a missing label reads as empty text
    /// and ignores any text written to it.
    /// </summary>
    public string OT_WhisperLabel_Text
    {
        get
        {
            if (OT_WhisperLabel != null)
            {
                return OT_WhisperLabel.text;
            }
            // The fallback is string.Empty rather than null, so a missing label cannot be told
            // apart from a label showing no text.
            return string.Empty;
        }
        set
        {
            if (OT_WhisperLabel != null) OT_WhisperLabel.text = value;
        }
    }
    /// <summary>
    /// Passes the label's MsgId straight through, with no checks on range or duplicates.
    /// </summary>
    public int OT_WhisperLabel_MsgId
    {
        get
        {
            if (OT_WhisperLabel != null)
            {
                return OT_WhisperLabel.MsgId;
            }
            // A missing label reads as 0, which is the same as a label whose MsgId is 0.
            return 0;
        }
        set
        {
            if (OT_WhisperLabel != null) OT_WhisperLabel.MsgId = value;
        }
    }
    /// <summary>
    /// OtherTextInfo and the next field are GameObjects, so toggling one hides or shows everything
    /// under it in one call.
    /// </summary>
    public bool OtherTextInfo_Active
    {
        get
        {
            return ((OtherTextInfo != null) && OtherTextInfo.activeSelf);
        }
        set
        {
            if (OtherTextInfo != null) OtherTextInfo.SetActive(value);
        }
    }
    public bool OtherVoiceInfo_Active
    {
        get
        {
            return ((OtherVoiceInfo != null) && OtherVoiceInfo.activeSelf);
        }
        set
        {
            if (OtherVoiceInfo != null) OtherVoiceInfo.SetActive(value);
        }
    }
    /// <summary>
    /// The fields with this prefix repeat the guard pattern above, plus extra voice-message widgets
    /// further down.
    /// </summary>
    public bool OV_ChannelTagLabel_Active
    {
        get
        {
            return ((OV_ChannelTagLabel != null) && OV_ChannelTagLabel.gameObject.activeSelf);
        }
        set
        {
            if (OV_ChannelTagLabel != null) OV_ChannelTagLabel.gameObject.SetActive(value);
        }
    }
    public bool OV_ChannelTagLabel_enabled
    {
        get
        {
            return ((OV_ChannelTagLabel != null) && OV_ChannelTagLabel.enabled);
        }
        set
        {
            if (OV_ChannelTagLabel != null) OV_ChannelTagLabel.enabled = value;
        }
    }
    public string OV_ChannelTagLabel_Text
    {
        get
        {
            if (OV_ChannelTagLabel != null)
            {
                return OV_ChannelTagLabel.text;
            }
            // Same empty-string fallback as OT_WhisperLabel_Text.
            return string.Empty;
        }
        set
        {
            if (OV_ChannelTagLabel != null) OV_ChannelTagLabel.text = value;
        }
    }
    public int OV_ChannelTagLabel_MsgId
    {
        get
        {
            if (OV_ChannelTagLabel != null)
            {
                return OV_ChannelTagLabel.MsgId;
            }
            // Same 0 fallback as OT_WhisperLabel_MsgId, so a missing label and an id of 0 read the
            // same.
            return 0;
        }
        set
        {
            if (OV_ChannelTagLabel != null) OV_ChannelTagLabel.MsgId = value;
        }
    }
    public bool OV_MsgClickObject_Active
    {
        get
        {
            return ((OV_MsgClickObject != null) && OV_MsgClickObject.activeSelf);
        }
        set
        {
            if (OV_MsgClickObject != null) OV_MsgClickObject.SetActive(value);
        }
    }
    public bool OV_MsgDragPanel_Active
    {
        get
        {
            return ((OV_MsgDragPanel != null) && OV_MsgDragPanel.gameObject.activeSelf);
        }
        set
        {
            if (OV_MsgDragPanel != null) OV_MsgDragPanel.gameObject.SetActive(value);
        }
    }
    public bool OV_MsgDragPanel_enabled
    {
        get
        {
            return ((OV_MsgDragPanel != null) && OV_MsgDragPanel.enabled);
        }
        set
        {
            if (OV_MsgDragPanel != null) OV_MsgDragPanel.enabled = value;
        }
    }
    public bool OV_PhotoOffset_Active
    {
        get
        {
            return ((OV_PhotoOffset != null) && OV_PhotoOffset.activeSelf);
        }
        set
        {
            if (OV_PhotoOffset != null) OV_PhotoOffset.SetActive(value);
        }
    }
    public bool OV_PhotoTexture_Active
    {
        get
        {
            return ((OV_PhotoTexture != null) && OV_PhotoTexture.gameObject.activeSelf);
        }
        set
        {
            if (OV_PhotoTexture != null) OV_PhotoTexture.gameObject.SetActive(value);
        }
    }
    public bool OV_PhotoTexture_enabled
    {
        get
        {
            return ((OV_PhotoTexture != null) && OV_PhotoTexture.enabled);
        }
        set
        {
            if (OV_PhotoTexture != null) OV_PhotoTexture.enabled = value;
        }
    }
    /// <summary>
    /// Like the OT texture accessor, returns null both for a missing reference and for an
    /// unassigned texture.
    /// </summary>
    public Texture OV_PhotoTexture_mainTexture
    {
        get
        {
            if (OV_PhotoTexture != null)
            {
                return OV_PhotoTexture.mainTexture;
            }
            return null;
        }
        set
        {
            if (OV_PhotoTexture != null) OV_PhotoTexture.mainTexture = value;
        }
    }
    /// <summary>
    /// Only mainTextureAlpha is touched here; mainTexture keeps whatever value it had.
    /// </summary>
    public Texture OV_PhotoTexture_mainTextureAlpha
    {
        get
        {
            if (OV_PhotoTexture != null)
            {
                return OV_PhotoTexture.mainTextureAlpha;
            }
            return null;
        }
        set
        {
            if (OV_PhotoTexture != null) OV_PhotoTexture.mainTextureAlpha = value;
        }
    }
    public bool OV_PlayerTitle_Active
    {
        get
        {
            return ((OV_PlayerTitle != null) && OV_PlayerTitle.gameObject.activeSelf);
        }
        set
        {
            if (OV_PlayerTitle != null) OV_PlayerTitle.gameObject.SetActive(value);
        }
    }
    public bool OV_PlayerTitle_enabled
    {
        get
        {
            return ((OV_PlayerTitle != null) && OV_PlayerTitle.enabled);
        }
        set
        {
            if (OV_PlayerTitle != null) OV_PlayerTitle.enabled = value;
        }
    }
    /// <summary>
    /// A GameObject with only an _Active accessor, set through SetActive.
    /// </summary>
    public bool OV_PopupMenuPos_Active
    {
        get
        {
            return ((OV_PopupMenuPos != null) && OV_PopupMenuPos.activeSelf);
        }
        set
        {
            if (OV_PopupMenuPos != null) OV_PopupMenuPos.SetActive(value);
        }
    }
    public bool OV_VipHeadScript_Active
    {
        get
        {
            return ((OV_VipHeadScript != null) && OV_VipHeadScript.gameObject.activeSelf);
        }
        set
        {
            if (OV_VipHeadScript != null) OV_VipHeadScript.gameObject.SetActive(value);
        }
    }
    public bool OV_VipHeadScript_enabled
    {
        get
        {
            return ((OV_VipHeadScript != null) && OV_VipHeadScript.enabled);
        }
        set
        {
            if (OV_VipHeadScript != null) OV_VipHeadScript.enabled = value;
        }
    }
    /// <summary>
    /// _Active hides the sprite's whole GameObject, and _enabled stops only the sprite component
    /// while its GameObject stays active.
    /// </summary>
    public bool OV_VoiceBackGroundSprite_Active
    {
        get
        {
            return ((OV_VoiceBackGroundSprite != null) && OV_VoiceBackGroundSprite.gameObject.activeSelf);
        }
        set
        {
            if (OV_VoiceBackGroundSprite != null) OV_VoiceBackGroundSprite.gameObject.SetActive(value);
        }
    }
    public bool OV_VoiceBackGroundSprite_enabled
    {
        get
        {
            return ((OV_VoiceBackGroundSprite != null) && OV_VoiceBackGroundSprite.enabled);
        }
        set
        {
            if (OV_VoiceBackGroundSprite != null) OV_VoiceBackGroundSprite.enabled = value;
        }
    }
    /// <summary>
    /// Passes the sprite name through unchanged; the wrapper does no lookup and no validation.
    /// </summary>
    public string OV_VoiceBackGroundSprite_spriteName
    {
        get
        {
            if (OV_VoiceBackGroundSprite != null)
            {
                return OV_VoiceBackGroundSprite.spriteName;
            }
            // A missing sprite reads as string.Empty, the same as a sprite whose name is empty.
            return string.Empty;
        }
        set
        {
            if (OV_VoiceBackGroundSprite != null) OV_VoiceBackGroundSprite.spriteName = value;
        }
    }
    /// <summary>
    /// A GameObject flag shown or hidden through SetActive; its accessor only reads and writes
    /// activeSelf.
    /// </summary>
    public bool OV_VoiceFinishFlag_Active
    {
        get
        {
            return ((OV_VoiceFinishFlag != null) && OV_VoiceFinishFlag.activeSelf);
        }
        set
        {
            if (OV_VoiceFinishFlag != null) OV_VoiceFinishFlag.SetActive(value);
        }
    }
    /// <summary>
    /// Toggling this GameObject affects every child under it together, unlike the single-component
    /// _enabled accessors.
    /// </summary>
    public bool OV_VoiceMsgObject_Active
    {
        get
        {
            return ((OV_VoiceMsgObject != null) && OV_VoiceMsgObject.activeSelf);
        }
        set
        {
            if (OV_VoiceMsgObject != null) OV_VoiceMsgObject.SetActive(value);
        }
    }
    /// <summary>
    /// Same GameObject pattern as OV_VoiceFinishFlag_Active, and independent of it: setting one
    /// does not change the other.
    /// </summary>
    public bool OV_VoiceNewMsgFlag_Active
    {
        get
        {
            return ((OV_VoiceNewMsgFlag != null) && OV_VoiceNewMsgFlag.activeSelf);
        }
        set
        {
            if (OV_VoiceNewMsgFlag != null) OV_VoiceNewMsgFlag.SetActive(value);
        }
    }
    /// <summary>
    /// Hiding the GameObject takes the speaker component out of the scene along with any children.
    /// </summary>
    public bool OV_VoiceSpeakerAnim_Active
    {
        get
        {
            return ((OV_VoiceSpeakerAnim != null) && OV_VoiceSpeakerAnim.gameObject.activeSelf);
        }
        set
        {
            if (OV_VoiceSpeakerAnim != null) OV_VoiceSpeakerAnim.gameObject.SetActive(value);
        }
    }
    /// <summary>
    /// Disabling only the component keeps its GameObject active; a false read here can still mean
    /// the reference is missing.
    /// </summary>
    public bool OV_VoiceSpeakerAnim_enabled
    {
        get
        {
            return ((OV_VoiceSpeakerAnim != null) && OV_VoiceSpeakerAnim.enabled);
        }
        set
        {
            // As with every setter in this file, a null reference drops the value without an
            // error.
            if (OV_VoiceSpeakerAnim != null) OV_VoiceSpeakerAnim.enabled = value;
        }
    }
    #endregion
}
