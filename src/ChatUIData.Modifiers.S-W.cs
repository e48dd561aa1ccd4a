/*
 * Wraps the voice message parts, whisper label, unread markers and whisper block of ChatUIData in
 * properties that check for null. Each getter returns false, string.Empty or 0 when its reference
 * is null, and each setter then does nothing, so callers can toggle unassigned parts without their
 * own checks. Active properties switch the GameObject through SetActive and read activeSelf.
 * Enabled properties switch only the component. Text, spriteName and MsgId pass straight through
 * to the component.
 */
using System;
using UnityEngine;

public partial class ChatUIData
{
	/// <summary>
	/// activeSelf reads only the object's own flag, so this returns true for an object whose parent
	/// is inactive and which is therefore not shown.
	/// </summary>
	public bool SV_VipHeadScript_Active
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			return null != SV_VipHeadScript && SV_VipHeadScript.gameObject.activeSelf;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			// With a null reference the assignment does nothing, and reading back afterwards gives
			// false, not the value just set.
			if (null != SV_VipHeadScript)
			{
				SV_VipHeadScript.gameObject.SetActive(value);
			}
		}
	}

	/// <summary>
	/// This is the component's flag and is independent of the GameObject: Active can stay true
	/// while this is false, and the reverse.
	/// </summary>
	public bool SV_VipHeadScript_enabled
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			return null != SV_VipHeadScript && SV_VipHeadScript.enabled;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if (null != SV_VipHeadScript)
			{
				SV_VipHeadScript.enabled = value;
			}
		}
	}

	/// <summary>
	/// Toggles the sprite's whole GameObject, so children under it hide or show with it, unlike the
	/// _enabled property.
	/// </summary>
	public bool SV_VoiceBackGroundSprite_Active
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			return null != SV_VoiceBackGroundSprite && SV_VoiceBackGroundSprite.gameObject.activeSelf;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if (null != SV_VoiceBackGroundSprite)
			{
				SV_VoiceBackGroundSprite.gameObject.SetActive(value);
			}
		}
	}

	public bool SV_VoiceBackGroundSprite_enabled
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			return null != SV_VoiceBackGroundSprite && SV_VoiceBackGroundSprite.enabled;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if (null != SV_VoiceBackGroundSprite)
			{
				SV_VoiceBackGroundSprite.enabled = value;
			}
		}
	}

	/// <summary>
	/// Returns string.Empty when there is no sprite, which a caller cannot tell apart from a sprite
	/// whose name is empty.
	/// </summary>
	public string SV_VoiceBackGroundSprite_spriteName
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null != SV_VoiceBackGroundSprite)
			{
				return SV_VoiceBackGroundSprite.spriteName;
			}
			return string.Empty;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if (null != SV_VoiceBackGroundSprite)
			{
				// Only stores the name; nothing here checks that the name is valid.
				SV_VoiceBackGroundSprite.spriteName = value;
			}
		}
	}

	/// <summary>
	/// This reference is a GameObject itself, so activeSelf and SetActive apply to it directly with
	/// no .gameObject step, and it has no enabled counterpart.
	/// </summary>
	public bool SV_VoiceFinishFlag_Active
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			// Unity's overloaded equality treats a destroyed GameObject as null, so after
			// destruction this reports false and the setter skips it.
			return null != SV_VoiceFinishFlag && SV_VoiceFinishFlag.activeSelf;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if (null != SV_VoiceFinishFlag)
			{
				SV_VoiceFinishFlag.SetActive(value);
			}
		}
	}

	/// <summary>
	/// Also a direct GameObject; deactivating it hides everything under it as well.
	/// </summary>
	public bool SV_VoiceMsgObject_Active
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			return null != SV_VoiceMsgObject && SV_VoiceMsgObject.activeSelf;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if (null != SV_VoiceMsgObject)
			{
				SV_VoiceMsgObject.SetActive(value);
			}
		}
	}

	/// <summary>
	/// False when the reference is unassigned, and assignments then have no effect.
	/// </summary>
	public bool SV_VoiceNewMsgFlag_Active
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			return null != SV_VoiceNewMsgFlag && SV_VoiceNewMsgFlag.activeSelf;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if (null != SV_VoiceNewMsgFlag)
			{
				SV_VoiceNewMsgFlag.SetActive(value);
			}
		}
	}

	/// <summary>
	/// Hides the whole speaker object through its GameObject, whereas SV_VoiceSpeakerAnim_enabled
	/// only turns the component off and leaves the object active.
	/// </summary>
	public bool SV_VoiceSpeakerAnim_Active
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			return null != SV_VoiceSpeakerAnim && SV_VoiceSpeakerAnim.gameObject.activeSelf;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if (null != SV_VoiceSpeakerAnim)
			{
				SV_VoiceSpeakerAnim.gameObject.SetActive(value);
			}
		}
	}

	/// <summary>
	/// With a null reference the getter answers false, so false here can mean either disabled or
	/// absent.
	/// </summary>
	public bool SV_VoiceSpeakerAnim_enabled
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			return null != SV_VoiceSpeakerAnim && SV_VoiceSpeakerAnim.enabled;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if (null != SV_VoiceSpeakerAnim)
			{
				SV_VoiceSpeakerAnim.enabled = value;
			}
		}
	}

	/// <summary>
	/// Toggles the label's GameObject. The Text and MsgId setters do not check activity, so both
	/// can still be set while the label is hidden.
	/// </summary>
	public bool SV_VoiceTimeLenLabel_Active
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			return null != SV_VoiceTimeLenLabel && SV_VoiceTimeLenLabel.gameObject.activeSelf;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if (null != SV_VoiceTimeLenLabel)
			{
				SV_VoiceTimeLenLabel.gameObject.SetActive(value);
			}
		}
	}

	public bool SV_VoiceTimeLenLabel_enabled
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			return null != SV_VoiceTimeLenLabel && SV_VoiceTimeLenLabel.enabled;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if (null != SV_VoiceTimeLenLabel)
			{
				SV_VoiceTimeLenLabel.enabled = value;
			}
		}
	}

	/// <summary>
	/// The getter falls back to string.Empty, and the setter passes its value through unchanged,
	/// null included.
	/// </summary>
	public string SV_VoiceTimeLenLabel_Text
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null != SV_VoiceTimeLenLabel)
			{
				return SV_VoiceTimeLenLabel.text;
			}
			// Because of this fallback, an unassigned label and a blank one read the same.
			return string.Empty;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if (null != SV_VoiceTimeLenLabel)
			{
				SV_VoiceTimeLenLabel.text = value;
			}
		}
	}

	/// <summary>
	/// Returns 0 when the label is absent, so a 0 read back does not show whether a label exists.
	/// </summary>
	public int SV_VoiceTimeLenLabel_MsgId
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null != SV_VoiceTimeLenLabel)
			{
				return SV_VoiceTimeLenLabel.MsgId;
			}
			return 0;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if (null != SV_VoiceTimeLenLabel)
			{
				SV_VoiceTimeLenLabel.MsgId = value;
			}
		}
	}

	/// <summary>
	/// Active and enabled wrap different flags: Active true with enabled false keeps the object
	/// active with only the component turned off.
	/// </summary>
	public bool SV_VoiceVipChatBG_Active
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			return null != SV_VoiceVipChatBG && SV_VoiceVipChatBG.gameObject.activeSelf;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if (null != SV_VoiceVipChatBG)
			{
				SV_VoiceVipChatBG.gameObject.SetActive(value);
			}
		}
	}

	/// <summary>
	/// Changes only the component; the object's activeSelf and its children stay as they were.
	/// </summary>
	public bool SV_VoiceVipChatBG_enabled
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			return null != SV_VoiceVipChatBG && SV_VoiceVipChatBG.enabled;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if (null != SV_VoiceVipChatBG)
			{
				SV_VoiceVipChatBG.enabled = value;
			}
		}
	}

	/// <summary>
	/// Each of the four whisper-label properties makes its own null check, so a missing label
	/// leaves all of them inert: false, string.Empty, 0 and setters that do nothing.
	/// </summary>
	public bool SV_WhisperLabel_Active
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			return null != SV_WhisperLabel && SV_WhisperLabel.gameObject.activeSelf;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if (null != SV_WhisperLabel)
			{
				SV_WhisperLabel.gameObject.SetActive(value);
			}
		}
	}

	public bool SV_WhisperLabel_enabled
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			return null != SV_WhisperLabel && SV_WhisperLabel.enabled;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if (null != SV_WhisperLabel)
			{
				SV_WhisperLabel.enabled = value;
			}
		}
	}

	/// <summary>
	/// A null label yields string.Empty rather than null.
	/// </summary>
	public string SV_WhisperLabel_Text
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null != SV_WhisperLabel)
			{
				return SV_WhisperLabel.text;
			}
			return string.Empty;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if (null != SV_WhisperLabel)
			{
				SV_WhisperLabel.text = value;
			}
		}
	}

	/// <summary>
	/// Falls back to 0, the same as SV_VoiceTimeLenLabel_MsgId.
	/// </summary>
	public int SV_WhisperLabel_MsgId
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null != SV_WhisperLabel)
			{
				return SV_WhisperLabel.MsgId;
			}
			return 0;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if (null != SV_WhisperLabel)
			{
				SV_WhisperLabel.MsgId = value;
			}
		}
	}

	/// <summary>
	/// Uses activeSelf, not activeInHierarchy, so it reports true for a label whose parent is
	/// inactive.
	/// </summary>
	public bool UnReadLabel_Active
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			return null != UnReadLabel && UnReadLabel.gameObject.activeSelf;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if (null != UnReadLabel)
			{
				UnReadLabel.gameObject.SetActive(value);
			}
		}
	}

	public bool UnReadLabel_enabled
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			return null != UnReadLabel && UnReadLabel.enabled;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if (null != UnReadLabel)
			{
				UnReadLabel.enabled = value;
			}
		}
	}

	/// <summary>
	/// Setting text does not activate the label; UnReadLabel_Active has to be set separately.
	/// </summary>
	public string UnReadLabel_Text
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null != UnReadLabel)
			{
				return UnReadLabel.text;
			}
			return string.Empty;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if (null != UnReadLabel)
			{
				UnReadLabel.text = value;
			}
		}
	}

	public int UnReadLabel_MsgId
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null != UnReadLabel)
			{
				return UnReadLabel.MsgId;
			}
			return 0;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if (null != UnReadLabel)
			{
				UnReadLabel.MsgId = value;
			}
		}
	}

	/// <summary>
	/// A direct GameObject like the voice flags, so it has no enabled property.
	/// </summary>
	public bool UnreadObj_Active
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			return null != UnreadObj && UnreadObj.activeSelf;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if (null != UnreadObj)
			{
				UnreadObj.SetActive(value);
			}
		}
	}

	/// <summary>
	/// A separate object from UnreadObj: each has its own Active switch, and neither setter touches
	/// the other.
	/// </summary>
	public bool UnreadTipsObj_Active
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			return null != UnreadTipsObj && UnreadTipsObj.activeSelf;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if (null != UnreadTipsObj)
			{
				UnreadTipsObj.SetActive(value);
			}
		}
	}

	/// <summary>
	/// Deactivating this object deactivates everything under it in the hierarchy, without changing
	/// their own activeSelf.
	/// </summary>
	public bool WhisperChatBlock_Active
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			return null != WhisperChatBlock && WhisperChatBlock.activeSelf;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if (null != WhisperChatBlock)
			{
				WhisperChatBlock.SetActive(value);
			}
		}
	}

	/// <summary>
	/// Toggles the button's GameObject, whereas WhisperChatBlockBtn_enabled turns off only the
	/// component.
	/// </summary>
	public bool WhisperChatBlockBtn_Active
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			return null != WhisperChatBlockBtn && WhisperChatBlockBtn.gameObject.activeSelf;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if (null != WhisperChatBlockBtn)
			{
				WhisperChatBlockBtn.gameObject.SetActive(value);
			}
		}
	}

	/// <summary>
	/// When the button component is off, its GameObject stays active and remains in the hierarchy.
	/// </summary>
	public bool WhisperChatBlockBtn_enabled
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			return null != WhisperChatBlockBtn && WhisperChatBlockBtn.enabled;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if (null != WhisperChatBlockBtn)
			{
				WhisperChatBlockBtn.enabled = value;
			}
		}
	}
}
