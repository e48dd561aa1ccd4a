using UnityEngine;

public partial class ChatUIData
{
	/// <summary>
	/// if OV_VoiceTimeLenLabel not null then return it's GameObject.SetActive 
	/// </summary>
	public bool OV_VoiceTimeLenLabel_Active
	{
		get
		{
			// activeSelf reports only this object's own flag, so this can read true while a parent
			// is inactive and nothing is drawn. A missing label reads as false, the same as a
			// hidden one.
			return (null != OV_VoiceTimeLenLabel && OV_VoiceTimeLenLabel.gameObject.activeSelf);
		}
		set
		{
			// Unity's overloaded comparison also treats a destroyed label as null, so writing to a
			// torn-down window does nothing instead of throwing.
			if (null != OV_VoiceTimeLenLabel)
			{
				// This toggles the whole GameObject, so children and every other component on it
				// go with the label.
				OV_VoiceTimeLenLabel.gameObject.SetActive(value);
			}
		}
	}

	/// <summary>
	/// if OV_VoiceTimeLenLabel not null then return it's enabled 
	/// </summary>
	public bool OV_VoiceTimeLenLabel_enabled
	{
		get
		{
			// This is the component flag only. The GameObject can stay active with the label
			// switched off, so callers that need the label visible must check this and the _Active
			// flag.
			return (null != OV_VoiceTimeLenLabel && OV_VoiceTimeLenLabel.enabled);
		}
		set
		{
			if (null != OV_VoiceTimeLenLabel)
			{
				// Switching the component off keeps the GameObject, its children and other
				// components live.
				OV_VoiceTimeLenLabel.enabled = value;
			}
		}
	}

	/// <summary>
	/// if OV_VoiceTimeLenLabel not null then return it's text
	/// </summary>
	public string OV_VoiceTimeLenLabel_Text
	{
		get
		{
			if (null != OV_VoiceTimeLenLabel)
			{
				return OV_VoiceTimeLenLabel.text;
			}

			// An empty string here can mean the label is missing or its text is empty. Callers
			// cannot tell the two apart.
			return string.Empty;
		}
		set
		{
			// Writes are dropped when the label is absent, so a later read returns string.Empty,
			// not the value just set.
			if (null != OV_VoiceTimeLenLabel)
			{
				OV_VoiceTimeLenLabel.text = value;
			}
		}
	}

	/// <summary>
	/// if OV_VoiceTimeLenLabel not null then return it's MsgId
	/// </summary>
	public int OV_VoiceTimeLenLabel_MsgId
	{
		get
		{
			if (null != OV_VoiceTimeLenLabel)
			{
				return OV_VoiceTimeLenLabel.MsgId;
			}

			// A zero here looks the same as a label whose MsgId was set to zero.
			return 0;
		}
		set
		{
			if (null != OV_VoiceTimeLenLabel)
			{
				// The MsgId is dropped when the label is absent, and the getter then reports 0.
				OV_VoiceTimeLenLabel.MsgId = value;
			}
		}
	}

	/// <summary>
	/// if OV_WhisperLabel not null then return it's GameObject.SetActive 
	/// </summary>
	public bool OV_WhisperLabel_Active
	{
		get
		{
			// Same pattern as the voice length label: a missing label reads as hidden.
			return (null != OV_WhisperLabel && OV_WhisperLabel.gameObject.activeSelf);
		}
		set
		{
			if (null != OV_WhisperLabel)
			{
				OV_WhisperLabel.gameObject.SetActive(value);
			}
		}
	}

	/// <summary>
	/// if OV_WhisperLabel not null then return it's enabled 
	/// </summary>
	public bool OV_WhisperLabel_enabled
	{
		get
		{
			return (null != OV_WhisperLabel && OV_WhisperLabel.enabled);
		}
		set
		{
			if (null != OV_WhisperLabel)
			{
				OV_WhisperLabel.enabled = value;
			}
		}
	}

	/// <summary>
	/// if OV_WhisperLabel not null then return it's text
	/// </summary>
	public string OV_WhisperLabel_Text
	{
		get
		{
			if (null != OV_WhisperLabel)
			{
				return OV_WhisperLabel.text;
			}

			// Falls back to string.Empty, which matches a label whose text is empty.
			return string.Empty;
		}
		set
		{
			if (null != OV_WhisperLabel)
			{
				OV_WhisperLabel.text = value;
			}
		}
	}

	/// <summary>
	/// if OV_WhisperLabel not null then return it's MsgId
	/// </summary>
	public int OV_WhisperLabel_MsgId
	{
		get
		{
			if (null != OV_WhisperLabel)
			{
				return OV_WhisperLabel.MsgId;
			}

			// Zero is both the fallback for a missing label and a possible stored id.
			return 0;
		}
		set
		{
			if (null != OV_WhisperLabel)
			{
				OV_WhisperLabel.MsgId = value;
			}
		}
	}

	/// <summary>
	/// if OV_VoiceVipChatBG not null then return it's GameObject.SetActive 
	/// </summary>
	public bool OV_VoiceVipChatBG_Active
	{
		get
		{
			// The background can be hidden by an inactive parent even when this reads true.
			return (null != OV_VoiceVipChatBG && OV_VoiceVipChatBG.gameObject.activeSelf);
		}
		set
		{
			if (null != OV_VoiceVipChatBG)
			{
				OV_VoiceVipChatBG.gameObject.SetActive(value);
			}
		}
	}

	/// <summary>
	/// if OV_VoiceVipChatBG not null then return it's enabled 
	/// </summary>
	public bool OV_VoiceVipChatBG_enabled
	{
		get
		{
			// Only the component flag. The background's GameObject keeps its own active state.
			return (null != OV_VoiceVipChatBG && OV_VoiceVipChatBG.enabled);
		}
		set
		{
			if (null != OV_VoiceVipChatBG)
			{
				OV_VoiceVipChatBG.enabled = value;
			}
		}
	}

	/// <summary>
	/// if RightButtonAttention not null then return it's GameObject.SetActive 
	/// </summary>
	public bool RightButtonAttention_Active
	{
		get
		{
			// RightButtonAttention is used as a GameObject directly, with no .gameObject hop. The
			// Tabctl counterpart below is a component.
			return (null != RightButtonAttention && RightButtonAttention.activeSelf);
		}
		set
		{
			if (null != RightButtonAttention)
			{
				RightButtonAttention.SetActive(value);
			}
		}
	}

	/// <summary>
	/// if RightButtonAttentionTabctlCon not null then return it's GameObject.SetActive 
	/// </summary>
	public bool RightButtonAttentionTabctlCon_Active
	{
		get
		{
			// This flag and the RightButtonAttention flag are separate, so showing a tab may need
			// both set.
			return (null != RightButtonAttentionTabctlCon && RightButtonAttentionTabctlCon.gameObject.activeSelf);
		}
		set
		{
			if (null != RightButtonAttentionTabctlCon)
			{
				RightButtonAttentionTabctlCon.gameObject.SetActive(value);
			}
		}
	}

	/// <summary>
	/// if RightButtonAttentionTabctlCon not null then return it's enabled 
	/// </summary>
	public bool RightButtonAttentionTabctlCon_enabled
	{
		get
		{
			// Disabling the tab component leaves its GameObject and the button shown.
			return (null != RightButtonAttentionTabctlCon && RightButtonAttentionTabctlCon.enabled);
		}
		set
		{
			if (null != RightButtonAttentionTabctlCon)
			{
				RightButtonAttentionTabctlCon.enabled = value;
			}
		}
	}

	/// <summary>
	/// if RightButtonCloseFriend not null then return it's GameObject.SetActive 
	/// </summary>
	public bool RightButtonCloseFriend_Active
	{
		get
		{
			// Same GameObject pattern as the other right-side buttons. A missing button reads as
			// hidden.
			return (null != RightButtonCloseFriend && RightButtonCloseFriend.activeSelf);
		}
		set
		{
			if (null != RightButtonCloseFriend)
			{
				RightButtonCloseFriend.SetActive(value);
			}
		}
	}

	/// <summary>
	/// if RightButtonCloseFriendTabctlCon not null then return it's GameObject.SetActive 
	/// </summary>
	public bool RightButtonCloseFriendTabctlCon_Active
	{
		get
		{
			// Independent of RightButtonCloseFriend_Active. Each must be set on its own.
			return (null != RightButtonCloseFriendTabctlCon && RightButtonCloseFriendTabctlCon.gameObject.activeSelf);
		}
		set
		{
			if (null != RightButtonCloseFriendTabctlCon)
			{
				RightButtonCloseFriendTabctlCon.gameObject.SetActive(value);
			}
		}
	}

	/// <summary>
	/// if RightButtonCloseFriendTabctlCon not null then return it's enabled 
	/// </summary>
	public bool RightButtonCloseFriendTabctlCon_enabled
	{
		get
		{
			return (null != RightButtonCloseFriendTabctlCon && RightButtonCloseFriendTabctlCon.enabled);
		}
		set
		{
			if (null != RightButtonCloseFriendTabctlCon)
			{
				RightButtonCloseFriendTabctlCon.enabled = value;
			}
		}
	}

	/// <summary>
	/// if RightButtonFriend not null then return it's GameObject.SetActive 
	/// </summary>
	public bool RightButtonFriend_Active
	{
		get
		{
			return (null != RightButtonFriend && RightButtonFriend.activeSelf);
		}
		set
		{
			if (null != RightButtonFriend)
			{
				RightButtonFriend.SetActive(value);
			}
		}
	}

	/// <summary>
	/// if RightButtonFriendTabctlCon not null then return it's GameObject.SetActive 
	/// </summary>
	public bool RightButtonFriendTabctlCon_Active
	{
		get
		{
			return (null != RightButtonFriendTabctlCon && RightButtonFriendTabctlCon.gameObject.activeSelf);
		}
		set
		{
			if (null != RightButtonFriendTabctlCon)
			{
				RightButtonFriendTabctlCon.gameObject.SetActive(value);
			}
		}
	}

	/// <summary>
	/// if RightButtonFriendTabctlCon not null then return it's enabled 
	/// </summary>
	public bool RightButtonFriendTabctlCon_enabled
	{
		get
		{
			return (null != RightButtonFriendTabctlCon && RightButtonFriendTabctlCon.enabled);
		}
		set
		{
			if (null != RightButtonFriendTabctlCon)
			{
				RightButtonFriendTabctlCon.enabled = value;
			}
		}
	}

	/// <summary>
	/// if RightButtonGrid not null then return it's GameObject.SetActive 
	/// </summary>
	public bool RightButtonGrid_Active
	{
		get
		{
			// Hiding the grid hides every tab button under it, whatever their own active flags
			// say.
			return (null != RightButtonGrid && RightButtonGrid.gameObject.activeSelf);
		}
		set
		{
			if (null != RightButtonGrid)
			{
				RightButtonGrid.gameObject.SetActive(value);
			}
		}
	}

	/// <summary>
	/// if RightButtonGrid not null then return it's enabled 
	/// </summary>
	public bool RightButtonGrid_enabled
	{
		get
		{
			// With the component disabled, the grid object stays visible.
			return (null != RightButtonGrid && RightButtonGrid.enabled);
		}
		set
		{
			if (null != RightButtonGrid)
			{
				RightButtonGrid.enabled = value;
			}
		}
	}

	/// <summary>
	/// if RightButtonGrid is not null then calls it's Reposition method
	/// </summary>
	public void RightButtonGrid_Reposition()
	{
		// Call this after showing or hiding right-side buttons, so the remaining ones close the
		// gaps. When the grid is missing, nothing is laid out and no error is raised.
		if (null != RightButtonGrid)
		{
			// Reposition lays out the grid's current children, so run it after all the active
			// changes in a batch, not between them.
			RightButtonGrid.Reposition();
		}
	}

	/// <summary>
	/// if RightButtonGuild not null then return it's GameObject.SetActive 
	/// </summary>
	public bool RightButtonGuild_Active
	{
		get
		{
			// Changing a button's active state does not re-lay out RightButtonGrid by itself.
			// RightButtonGrid_Reposition must follow.
			return (null != RightButtonGuild && RightButtonGuild.activeSelf);
		}
		set
		{
			if (null != RightButtonGuild)
			{
				RightButtonGuild.SetActive(value);
			}
		}
	}

	/// <summary>
	/// if RightButtonGuildTabctlCon not null then return it's GameObject.SetActive 
	/// </summary>
	public bool RightButtonGuildTabctlCon_Active
	{
		get
		{
			return (null != RightButtonGuildTabctlCon && RightButtonGuildTabctlCon.gameObject.activeSelf);
		}
		set
		{
			if (null != RightButtonGuildTabctlCon)
			{
				RightButtonGuildTabctlCon.gameObject.SetActive(value);
			}
		}
	}

	/// <summary>
	/// if RightButtonGuildTabctlCon not null then return it's enabled 
	/// </summary>
	public bool RightButtonGuildTabctlCon_enabled
	{
		get
		{
			return (null != RightButtonGuildTabctlCon && RightButtonGuildTabctlCon.enabled);
		}
		set
		{
			if (null != RightButtonGuildTabctlCon)
			{
				RightButtonGuildTabctlCon.enabled = value;
			}
		}
	}

	/// <summary>
	/// if RightButtonLover not null then return it's GameObject.SetActive 
	/// </summary>
	public bool RightButtonLover_Active
	{
		get
		{
			// Same pattern as the other channel buttons. A missing button is skipped.
			return (null != RightButtonLover && RightButtonLover.activeSelf);
		}
		set
		{
			if (null != RightButtonLover)
			{
				RightButtonLover.SetActive(value);
			}
		}
	}

	/// <summary>
	/// if RightButtonLoverTabctlCon not null then return it's GameObject.SetActive 
	/// </summary>
	public bool RightButtonLoverTabctlCon_Active
	{
		get
		{
			return (null != RightButtonLoverTabctlCon && RightButtonLoverTabctlCon.gameObject.activeSelf);
		}
		set
		{
			if (null != RightButtonLoverTabctlCon)
			{
				RightButtonLoverTabctlCon.gameObject.SetActive(value);
			}
		}
	}

	/// <summary>
	/// if RightButtonLoverTabctlCon not null then return it's enabled 
	/// </summary>
	public bool RightButtonLoverTabctlCon_enabled
	{
		get
		{
			return (null != RightButtonLoverTabctlCon && RightButtonLoverTabctlCon.enabled);
		}
		set
		{
			if (null != RightButtonLoverTabctlCon)
			{
				RightButtonLoverTabctlCon.enabled = value;
			}
		}
	}

	/// <summary>
	/// if RightButtonPartner not null then return it's GameObject.SetActive 
	/// </summary>
	public bool RightButtonPartner_Active
	{
		get
		{
			// Hiding a button does not affect its Tabctl component below. The two are kept apart.
			return (null != RightButtonPartner && RightButtonPartner.activeSelf);
		}
		set
		{
			if (null != RightButtonPartner)
			{
				RightButtonPartner.SetActive(value);
			}
		}
	}

	/// <summary>
	/// if RightButtonPartnerTabctlCon not null then return it's GameObject.SetActive 
	/// </summary>
	public bool RightButtonPartnerTabctlCon_Active
	{
		get
		{
			return (null != RightButtonPartnerTabctlCon && RightButtonPartnerTabctlCon.gameObject.activeSelf);
		}
		set
		{
			if (null != RightButtonPartnerTabctlCon)
			{
				RightButtonPartnerTabctlCon.gameObject.SetActive(value);
			}
		}
	}

	/// <summary>
	/// if RightButtonPartnerTabctlCon not null then return it's enabled 
	/// </summary>
	public bool RightButtonPartnerTabctlCon_enabled
	{
		get
		{
			return (null != RightButtonPartnerTabctlCon && RightButtonPartnerTabctlCon.enabled);
		}
		set
		{
			if (null != RightButtonPartnerTabctlCon)
			{
				RightButtonPartnerTabctlCon.enabled = value;
			}
		}
	}

	/// <summary>
	/// if RightButtonWhisper not null then return it's GameObject.SetActive 
	/// </summary>
	public bool RightButtonWhisper_Active
	{
		get
		{
			// A missing whisper button reads as hidden, and setting it does nothing.
			return (null != RightButtonWhisper && RightButtonWhisper.activeSelf);
		}
		set
		{
			if (null != RightButtonWhisper)
			{
				RightButtonWhisper.SetActive(value);
			}
		}
	}

	/// <summary>
	/// if RightButtonWhisperTabctlCon not null then return it's GameObject.SetActive 
	/// </summary>
	public bool RightButtonWhisperTabctlCon_Active
	{
		get
		{
			return (null != RightButtonWhisperTabctlCon && RightButtonWhisperTabctlCon.gameObject.activeSelf);
		}
		set
		{
			if (null != RightButtonWhisperTabctlCon)
			{
				RightButtonWhisperTabctlCon.gameObject.SetActive(value);
			}
		}
	}

	/// <summary>
	/// if RightButtonWhisperTabctlCon not null then return it's enabled 
	/// </summary>
	public bool RightButtonWhisperTabctlCon_enabled
	{
		get
		{
			return (null != RightButtonWhisperTabctlCon && RightButtonWhisperTabctlCon.enabled);
		}
		set
		{
			if (null != RightButtonWhisperTabctlCon)
			{
				RightButtonWhisperTabctlCon.enabled = value;
			}
		}
	}

	/// <summary>
	/// if SelfTextInfo not null then return it's GameObject.SetActive 
	/// </summary>
	public bool SelfTextInfo_Active
	{
		get
		{
			// SelfTextInfo and SelfVoiceInfo are set one at a time. This type enforces nothing
			// between them, so callers choose which one is shown.
			return (null != SelfTextInfo && SelfTextInfo.activeSelf);
		}
		set
		{
			if (null != SelfTextInfo)
			{
				SelfTextInfo.SetActive(value);
			}
		}
	}

	/// <summary>
	/// if SelfVoiceInfo not null then return it's GameObject.SetActive 
	/// </summary>
	public bool SelfVoiceInfo_Active
	{
		get
		{
			return (null != SelfVoiceInfo && SelfVoiceInfo.activeSelf);
		}
		set
		{
			if (null != SelfVoiceInfo)
			{
				SelfVoiceInfo.SetActive(value);
			}
		}
	}

	/// <summary>
	/// if ShowGroup not null then return it's GameObject.SetActive 
	/// </summary>
	public bool ShowGroup_Active
	{
		get
		{
			// Hiding this group hides all its descendants, but their own activeSelf values do not
			// change.
			return (null != ShowGroup && ShowGroup.activeSelf);
		}
		set
		{
			if (null != ShowGroup)
			{
				ShowGroup.SetActive(value);
			}
		}
	}

	/// <summary>
	/// if ShowItem not null then return it's GameObject.SetActive 
	/// </summary>
	public bool ShowItem_Active
	{
		get
		{
			return (null != ShowItem && ShowItem.activeSelf);
		}
		set
		{
			if (null != ShowItem)
			{
				ShowItem.SetActive(value);
			}
		}
	}

	/// <summary>
	/// if ShowMiniBGP not null then return it's GameObject.SetActive 
	/// </summary>
	public bool ShowMiniBGP_Active
	{
		get
		{
			// ShowMiniBGP and ShowNormalBGP are separate flags. Nothing here stops both being on
			// or both off.
			return (null != ShowMiniBGP && ShowMiniBGP.activeSelf);
		}
		set
		{
			if (null != ShowMiniBGP)
			{
				ShowMiniBGP.SetActive(value);
			}
		}
	}

	/// <summary>
	/// if ShowNormalBGP not null then return it's GameObject.SetActive 
	/// </summary>
	public bool ShowNormalBGP_Active
	{
		get
		{
			return (null != ShowNormalBGP && ShowNormalBGP.activeSelf);
		}
		set
		{
			if (null != ShowNormalBGP)
			{
				ShowNormalBGP.SetActive(value);
			}
		}
	}

	/// <summary>
	/// if ShowT_ChatMsgLabel not null then return it's GameObject.SetActive 
	/// </summary>
	public bool ShowT_ChatMsgLabel_Active
	{
		get
		{
			// Hides the whole label object. To keep the object and turn off only the label, use
			// ShowT_ChatMsgLabel_enabled.
			return (null != ShowT_ChatMsgLabel && ShowT_ChatMsgLabel.gameObject.activeSelf);
		}
		set
		{
			if (null != ShowT_ChatMsgLabel)
			{
				ShowT_ChatMsgLabel.gameObject.SetActive(value);
			}
		}
	}

	/// <summary>
	/// if ShowT_ChatMsgLabel not null then return it's enabled 
	/// </summary>
	public bool ShowT_ChatMsgLabel_enabled
	{
		get
		{
			return (null != ShowT_ChatMsgLabel && ShowT_ChatMsgLabel.enabled);
		}
		set
		{
			if (null != ShowT_ChatMsgLabel)
			{
				ShowT_ChatMsgLabel.enabled = value;
			}
		}
	}

	/// <summary>
	/// if ShowT_ChatMsgLabel not null then return it's text
	/// </summary>
	public string ShowT_ChatMsgLabel_Text
	{
		get
		{
			if (null != ShowT_ChatMsgLabel)
			{
				return ShowT_ChatMsgLabel.text;
			}

			// Missing label and empty text both come back as string.Empty.
			return string.Empty;
		}
		set
		{
			if (null != ShowT_ChatMsgLabel)
			{
				ShowT_ChatMsgLabel.text = value;
			}
		}
	}

	/// <summary>
	/// if ShowT_ChatMsgLabel not null then return it's MsgId
	/// </summary>
	public int ShowT_ChatMsgLabel_MsgId
	{
		get
		{
			if (null != ShowT_ChatMsgLabel)
			{
				return ShowT_ChatMsgLabel.MsgId;
			}

			// Returns 0 for a missing label, the same as a stored zero id.
			return 0;
		}
		set
		{
			if (null != ShowT_ChatMsgLabel)
			{
				ShowT_ChatMsgLabel.MsgId = value;
			}
		}
	}

	/// <summary>
	/// if ShowT_ChatMsgObject not null then return it's GameObject.SetActive 
	/// </summary>
	public bool ShowT_ChatMsgObject_Active
	{
		get
		{
			// ShowT_ChatMsgObject is a GameObject and is toggled on its own, apart from
			// ShowT_ChatMsgLabel.
			return (null != ShowT_ChatMsgObject && ShowT_ChatMsgObject.activeSelf);
		}
		set
		{
			if (null != ShowT_ChatMsgObject)
			{
				ShowT_ChatMsgObject.SetActive(value);
			}
		}
	}

	/// <summary>
	/// if ShowT_ChatMsgVipChatFont not null then return it's GameObject.SetActive 
	/// </summary>
	public bool ShowT_ChatMsgVipChatFont_Active
	{
		get
		{
			// Only activeSelf is read. A hidden parent can still hide this font even when it reads
			// true.
			return (null != ShowT_ChatMsgVipChatFont && ShowT_ChatMsgVipChatFont.gameObject.activeSelf);
		}
		set
		{
			if (null != ShowT_ChatMsgVipChatFont)
			{
				ShowT_ChatMsgVipChatFont.gameObject.SetActive(value);
			}
		}
	}
}
