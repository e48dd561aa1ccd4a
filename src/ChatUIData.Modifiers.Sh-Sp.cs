/*
 * Exposes single pieces of state on the chat view's referenced objects as flat get/set properties
 * of ChatUIData, so callers can read or change one value without reaching into the object. Every
 * property works on one field of the class: it compares that field with null, then either forwards
 * to it or falls back, with getters returning false, string.Empty or 0 and setters doing nothing.
 * The _Active properties switch a whole GameObject through SetActive and report activeSelf. The
 * _enabled properties flip only a component's own enabled flag, so the two are independent and
 * both must be true for a component to take effect. No state is kept here beyond the referenced
 * fields, and no call order is required.
 */
using System.Xml.Serialization;
using UnityEngine;

public partial class ChatUIData
{
	/// <summary>
	/// ShowT_ChatMsgVipChatFont_enabled
	/// </summary>
	public bool ShowT_ChatMsgVipChatFont_enabled
	{
		// NoInlining keeps this accessor as a separate call that the JIT will not fold into its
		// caller; every accessor in this file carries the same attribute.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			// A missing reference is not treated as an error: when the field is null the getter
			// reports false, so a caller cannot tell an unassigned field from a disabled one.
			if(null != ShowT_ChatMsgVipChatFont)
			{
				// Reads only the component's own enabled flag, which can be true while its
				// GameObject is inactive, in which case nothing of it is shown.
				return  ShowT_ChatMsgVipChatFont.enabled;
			}
			return false;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			// A write to a null field is dropped without an exception, so reading the property
			// afterwards still gives false rather than the value just written.
			if(null != ShowT_ChatMsgVipChatFont)
			{
				ShowT_ChatMsgVipChatFont.enabled = value;
			}
		}
	}
	
	/// <summary>
	/// ShowT_PlayerTitle_Active
	/// </summary>
	public bool ShowT_PlayerTitle_Active
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			// This field is a component, so its GameObject is reached through .gameObject;
			// activeSelf reports that object's own flag and stays true even while a parent object
			// is inactive.
			if(null != ShowT_PlayerTitle)
			{
				return  ShowT_PlayerTitle.gameObject.activeSelf;
			}
			return false;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if(null != ShowT_PlayerTitle)
			{
				// SetActive switches the whole GameObject, including every component and child on
				// it, which is broader than the single flag that ShowT_PlayerTitle_enabled
				// toggles.
				ShowT_PlayerTitle.gameObject.SetActive(value);
			}
		}
	}
	
	/// <summary>
	/// ShowT_PlayerTitle_enabled
	/// </summary>
	public bool ShowT_PlayerTitle_enabled
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if(null != ShowT_PlayerTitle)
			{
				// Example: after ShowT_PlayerTitle_Active = false, this still returns true if the
				// component was enabled before, because deactivating a GameObject does not clear
				// its components' enabled flags.
				return  ShowT_PlayerTitle.enabled;
			}
			return false;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if(null != ShowT_PlayerTitle)
			{
				// Enabling the component does not reactivate its GameObject; if
				// ShowT_PlayerTitle_Active is false, the title stays hidden until that property is
				// also set to true.
				ShowT_PlayerTitle.enabled = value;
			}
		}
	}
	
	/// <summary>
	/// ShowT_TextInfo_Active
	/// </summary>
	public bool ShowT_TextInfo_Active
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			// This field is used as a GameObject directly, with activeSelf and SetActive and no
			// .gameObject step, so this file gives it only an _Active property and no _enabled
			// one.
			if(null != ShowT_TextInfo)
			{
				return  ShowT_TextInfo.activeSelf;
			}
			return false;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if(null != ShowT_TextInfo)
			{
				// Deactivating this object also hides every child object under it, whatever the
				// children's own active flags are.
				ShowT_TextInfo.SetActive(value);
			}
		}
	}
	
	/// <summary>
	/// ShowT_VoiceBackGroundSprite_Active
	/// </summary>
	public bool ShowT_VoiceBackGroundSprite_Active
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			// The same field backs three properties here (_Active, _enabled and _spriteName), and
			// each one repeats its own null check, so none of them relies on another having run
			// first.
			if(null != ShowT_VoiceBackGroundSprite)
			{
				return  ShowT_VoiceBackGroundSprite.gameObject.activeSelf;
			}
			return false;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if(null != ShowT_VoiceBackGroundSprite)
			{
				ShowT_VoiceBackGroundSprite.gameObject.SetActive(value);
			}
		}
	}
	
	/// <summary>
	/// ShowT_VoiceBackGroundSprite_enabled
	/// </summary>
	public bool ShowT_VoiceBackGroundSprite_enabled
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if(null != ShowT_VoiceBackGroundSprite)
			{
				return  ShowT_VoiceBackGroundSprite.enabled;
			}
			return false;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if(null != ShowT_VoiceBackGroundSprite)
			{
				ShowT_VoiceBackGroundSprite.enabled = value;
			}
		}
	}
	
	/// <summary>
	/// ShowT_VoiceBackGroundSprite_spriteName
	/// </summary>
	public string ShowT_VoiceBackGroundSprite_spriteName
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if(null != ShowT_VoiceBackGroundSprite)
			{
				// The string.Empty fallback below is used only when the field is null; an empty
				// result by itself does not prove that the field is missing, since the sprite name
				// itself may be empty.
				return  ShowT_VoiceBackGroundSprite.spriteName;
			}
			return string.Empty;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if(null != ShowT_VoiceBackGroundSprite)
			{
				// The name is passed through unchecked; how an unknown or empty name is handled is
				// left to the field's own spriteName setter.
				ShowT_VoiceBackGroundSprite.spriteName = value;
			}
		}
	}
	
	/// <summary>
	/// ShowV_MsgClickObject_Active
	/// </summary>
	public bool ShowV_MsgClickObject_Active
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if(null != ShowV_MsgClickObject)
			{
				// Reports activeSelf rather than activeInHierarchy, so this can be true while the
				// object is still hidden by an inactive parent.
				return  ShowV_MsgClickObject.activeSelf;
			}
			return false;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if(null != ShowV_MsgClickObject)
			{
				// With a null field this setter returns without any effect, so callers need not
				// check the field before assigning.
				ShowV_MsgClickObject.SetActive(value);
			}
		}
	}
	
	/// <summary>
	/// ShowV_PlayerTitle_Active
	/// </summary>
	public bool ShowV_PlayerTitle_Active
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			// ShowV_ counterpart of ShowT_PlayerTitle_Active; the two read different fields, so
			// toggling one leaves the other's title untouched.
			if(null != ShowV_PlayerTitle)
			{
				return  ShowV_PlayerTitle.gameObject.activeSelf;
			}
			return false;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if(null != ShowV_PlayerTitle)
			{
				ShowV_PlayerTitle.gameObject.SetActive(value);
			}
		}
	}
	
	/// <summary>
	/// ShowV_PlayerTitle_enabled
	/// </summary>
	public bool ShowV_PlayerTitle_enabled
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if(null != ShowV_PlayerTitle)
			{
				// Returns the component flag alone, independent of ShowV_PlayerTitle_Active; a
				// title is visible only when both this and that property read true.
				return  ShowV_PlayerTitle.enabled;
			}
			return false;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if(null != ShowV_PlayerTitle)
			{
				// Writing false here leaves the GameObject active, so other components on the same
				// object keep running.
				ShowV_PlayerTitle.enabled = value;
			}
		}
	}
	
	/// <summary>
	/// ShowV_VipChatBG_Active
	/// </summary>
	public bool ShowV_VipChatBG_Active
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if(null != ShowV_VipChatBG)
			{
				// Returns false both when the background's GameObject is inactive and when the
				// field is null, so a false read does not show which case applies.
				return  ShowV_VipChatBG.gameObject.activeSelf;
			}
			return false;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if(null != ShowV_VipChatBG)
			{
				// Deactivates the background's whole GameObject, which overrides
				// ShowV_VipChatBG_enabled for as long as it stays false.
				ShowV_VipChatBG.gameObject.SetActive(value);
			}
		}
	}
	
	/// <summary>
	/// ShowV_VipChatBG_enabled
	/// </summary>
	public bool ShowV_VipChatBG_enabled
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if(null != ShowV_VipChatBG)
			{
				// Example: with the GameObject active and enabled set to false,
				// ShowV_VipChatBG_Active reads true while this reads false, and the background's
				// component does not take effect.
				return  ShowV_VipChatBG.enabled;
			}
			return false;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if(null != ShowV_VipChatBG)
			{
				ShowV_VipChatBG.enabled = value;
			}
		}
	}
	
	/// <summary>
	/// ShowV_VoiceFinishFlag_Active
	/// </summary>
	public bool ShowV_VoiceFinishFlag_Active
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if(null != ShowV_VoiceFinishFlag)
			{
				// Plain GameObject field: the getter gives its own active flag, or false when the
				// field is null.
				return  ShowV_VoiceFinishFlag.activeSelf;
			}
			return false;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if(null != ShowV_VoiceFinishFlag)
			{
				// Passing the current value again leaves the object as it is; only a change of
				// value activates or deactivates it.
				ShowV_VoiceFinishFlag.SetActive(value);
			}
		}
	}
	
	/// <summary>
	/// ShowV_VoiceInfo_Active
	/// </summary>
	public bool ShowV_VoiceInfo_Active
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if(null != ShowV_VoiceInfo)
			{
				// Same null-guarded pattern as the other GameObject fields; this file has no
				// _enabled form for ShowV_VoiceInfo.
				return  ShowV_VoiceInfo.activeSelf;
			}
			return false;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if(null != ShowV_VoiceInfo)
			{
				ShowV_VoiceInfo.SetActive(value);
			}
		}
	}
	
	/// <summary>
	/// ShowV_VoiceMsgObject_Active
	/// </summary>
	public bool ShowV_VoiceMsgObject_Active
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if(null != ShowV_VoiceMsgObject)
			{
				// activeSelf is read straight from the GameObject with no .gameObject step,
				// because this field is itself the object.
				return  ShowV_VoiceMsgObject.activeSelf;
			}
			return false;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if(null != ShowV_VoiceMsgObject)
			{
				ShowV_VoiceMsgObject.SetActive(value);
			}
		}
	}
	
	/// <summary>
	/// ShowV_VoiceNewMsgFlag_Active
	/// </summary>
	public bool ShowV_VoiceNewMsgFlag_Active
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if(null != ShowV_VoiceNewMsgFlag)
			{
				// A null field and an inactive flag object both read as false here.
				return  ShowV_VoiceNewMsgFlag.activeSelf;
			}
			return false;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if(null != ShowV_VoiceNewMsgFlag)
			{
				ShowV_VoiceNewMsgFlag.SetActive(value);
			}
		}
	}
	
	/// <summary>
	/// ShowV_VoiceSpeakerAnim_Active
	/// </summary>
	public bool ShowV_VoiceSpeakerAnim_Active
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if(null != ShowV_VoiceSpeakerAnim)
			{
				// The animation field is a component, so the getter goes through .gameObject to
				// reach the active flag of the object that carries it.
				return  ShowV_VoiceSpeakerAnim.gameObject.activeSelf;
			}
			return false;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if(null != ShowV_VoiceSpeakerAnim)
			{
				ShowV_VoiceSpeakerAnim.gameObject.SetActive(value);
			}
		}
	}
	
	/// <summary>
	/// ShowV_VoiceSpeakerAnim_enabled
	/// </summary>
	public bool ShowV_VoiceSpeakerAnim_enabled
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if(null != ShowV_VoiceSpeakerAnim)
			{
				return  ShowV_VoiceSpeakerAnim.enabled;
			}
			return false;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if(null != ShowV_VoiceSpeakerAnim)
			{
				// Disabling only this component leaves the speaker object active; to hide it
				// entirely, ShowV_VoiceSpeakerAnim_Active must be set to false.
				ShowV_VoiceSpeakerAnim.enabled = value;
			}
		}
	}
	
	/// <summary>
	/// ShowV_VoiceTimeLenLabel_Active
	/// </summary>
	public bool ShowV_VoiceTimeLenLabel_Active
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if(null != ShowV_VoiceTimeLenLabel)
			{
				// First of four properties backed by ShowV_VoiceTimeLenLabel; each one checks the
				// field for null on its own.
				return  ShowV_VoiceTimeLenLabel.gameObject.activeSelf;
			}
			return false;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if(null != ShowV_VoiceTimeLenLabel)
			{
				ShowV_VoiceTimeLenLabel.gameObject.SetActive(value);
			}
		}
	}
	
	/// <summary>
	/// ShowV_VoiceTimeLenLabel_enabled
	/// </summary>
	public bool ShowV_VoiceTimeLenLabel_enabled
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if(null != ShowV_VoiceTimeLenLabel)
			{
				return  ShowV_VoiceTimeLenLabel.enabled;
			}
			return false;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if(null != ShowV_VoiceTimeLenLabel)
			{
				// Toggles the label component only; its GameObject keeps whatever state
				// ShowV_VoiceTimeLenLabel_Active last gave it.
				ShowV_VoiceTimeLenLabel.enabled = value;
			}
		}
	}
	
	/// <summary>
	/// ShowV_VoiceTimeLenLabel_Text
	/// </summary>
	public string ShowV_VoiceTimeLenLabel_Text
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if(null != ShowV_VoiceTimeLenLabel)
			{
				// Returns the label's current text as it stands; string.Empty comes back only when
				// the field is null.
				return  ShowV_VoiceTimeLenLabel.text;
			}
			return string.Empty;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if(null != ShowV_VoiceTimeLenLabel)
			{
				// The string is assigned unchanged, with no formatting or length check done here.
				ShowV_VoiceTimeLenLabel.text = value;
			}
		}
	}
	
	/// <summary>
	/// ShowV_VoiceTimeLenLabel_MsgId
	/// </summary>
	public int ShowV_VoiceTimeLenLabel_MsgId
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if(null != ShowV_VoiceTimeLenLabel)
			{
				// The fallback is 0 for a null field, so a label whose MsgId really is 0 reads the
				// same as a missing label.
				return  ShowV_VoiceTimeLenLabel.MsgId;
			}
			return 0;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if(null != ShowV_VoiceTimeLenLabel)
			{
				// Writes the id through to the label; nothing here changes the label's text to
				// match the new id.
				ShowV_VoiceTimeLenLabel.MsgId = value;
			}
		}
	}
	
	/// <summary>
	/// SpeakButtonTabCtrl_Active
	/// </summary>
	public bool SpeakButtonTabCtrl_Active
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if(null != SpeakButtonTabCtrl)
			{
				// The tab control is a component, so its active state is read from the GameObject
				// it sits on.
				return  SpeakButtonTabCtrl.gameObject.activeSelf;
			}
			return false;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if(null != SpeakButtonTabCtrl)
			{
				SpeakButtonTabCtrl.gameObject.SetActive(value);
			}
		}
	}
	
	/// <summary>
	/// SpeakButtonTabCtrl_enabled
	/// </summary>
	public bool SpeakButtonTabCtrl_enabled
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if(null != SpeakButtonTabCtrl)
			{
				return  SpeakButtonTabCtrl.enabled;
			}
			return false;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if(null != SpeakButtonTabCtrl)
			{
				// Setting enabled has no visible effect while SpeakButtonTabCtrl_Active is false,
				// because components on an inactive GameObject do not run.
				SpeakButtonTabCtrl.enabled = value;
			}
		}
	}
	
	/// <summary>
	/// Speaker1Guild_Active
	/// </summary>
	public bool Speaker1Guild_Active
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if(null != Speaker1Guild)
			{
				// GameObject field used directly; false is returned for a null field as well as
				// for an inactive object.
				return  Speaker1Guild.activeSelf;
			}
			return false;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if(null != Speaker1Guild)
			{
				// Deactivation here also applies to everything under Speaker1Guild in the
				// hierarchy.
				Speaker1Guild.SetActive(value);
			}
		}
	}
	
	/// <summary>
	/// Speaker1HornBack_Active
	/// </summary>
	public bool Speaker1HornBack_Active
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if(null != Speaker1HornBack)
			{
				// The horn back field is a component; its three properties (_Active, _enabled,
				// _spriteName) all forward to the same field.
				return  Speaker1HornBack.gameObject.activeSelf;
			}
			return false;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if(null != Speaker1HornBack)
			{
				Speaker1HornBack.gameObject.SetActive(value);
			}
		}
	}
	
	/// <summary>
	/// Speaker1HornBack_enabled
	/// </summary>
	public bool Speaker1HornBack_enabled
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if(null != Speaker1HornBack)
			{
				return  Speaker1HornBack.enabled;
			}
			return false;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if(null != Speaker1HornBack)
			{
				// Only the component's flag changes; the sprite name set through
				// Speaker1HornBack_spriteName is kept and shows again once the flag is true.
				Speaker1HornBack.enabled = value;
			}
		}
	}
	
	/// <summary>
	/// Speaker1HornBack_spriteName
	/// </summary>
	public string Speaker1HornBack_spriteName
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if(null != Speaker1HornBack)
			{
				// Gives string.Empty, not null, for a missing field, so callers can compare the
				// result without a null check.
				return  Speaker1HornBack.spriteName;
			}
			return string.Empty;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if(null != Speaker1HornBack)
			{
				// A write to a null field is lost; the next read returns string.Empty, not the
				// name just assigned.
				Speaker1HornBack.spriteName = value;
			}
		}
	}
	
	/// <summary>
	/// Speaker1TextInfo_Active
	/// </summary>
	public bool Speaker1TextInfo_Active
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if(null != Speaker1TextInfo)
			{
				// Another directly held GameObject: the getter reads its own flag, not whether a
				// parent is active.
				return  Speaker1TextInfo.activeSelf;
			}
			return false;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if(null != Speaker1TextInfo)
			{
				Speaker1TextInfo.SetActive(value);
			}
		}
	}
	
	/// <summary>
	/// Speaker1TxtChatMsgObj_Active
	/// </summary>
	public bool Speaker1TxtChatMsgObj_Active
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if(null != Speaker1TxtChatMsgObj)
			{
				// Returns false when Speaker1TxtChatMsgObj is null, which matches the result for
				// an inactive object.
				return  Speaker1TxtChatMsgObj.activeSelf;
			}
			return false;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if(null != Speaker1TxtChatMsgObj)
			{
				Speaker1TxtChatMsgObj.SetActive(value);
			}
		}
	}
	
	/// <summary>
	/// Speaker1TxtIndexLabel_Active
	/// </summary>
	public bool Speaker1TxtIndexLabel_Active
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if(null != Speaker1TxtIndexLabel)
			{
				// Speaker1TxtIndexLabel backs four properties here: active state, enabled flag,
				// text and MsgId.
				return  Speaker1TxtIndexLabel.gameObject.activeSelf;
			}
			return false;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if(null != Speaker1TxtIndexLabel)
			{
				Speaker1TxtIndexLabel.gameObject.SetActive(value);
			}
		}
	}
	
	/// <summary>
	/// Speaker1TxtIndexLabel_enabled
	/// </summary>
	public bool Speaker1TxtIndexLabel_enabled
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if(null != Speaker1TxtIndexLabel)
			{
				return  Speaker1TxtIndexLabel.enabled;
			}
			return false;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if(null != Speaker1TxtIndexLabel)
			{
				Speaker1TxtIndexLabel.enabled = value;
			}
		}
	}
	
	/// <summary>
	/// Speaker1TxtIndexLabel_Text
	/// </summary>
	public string Speaker1TxtIndexLabel_Text
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if(null != Speaker1TxtIndexLabel)
			{
				// A null label gives string.Empty here, the same as a label whose text is empty.
				return  Speaker1TxtIndexLabel.text;
			}
			return string.Empty;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if(null != Speaker1TxtIndexLabel)
			{
				Speaker1TxtIndexLabel.text = value;
			}
		}
	}
	
	/// <summary>
	/// Speaker1TxtIndexLabel_MsgId
	/// </summary>
	public int Speaker1TxtIndexLabel_MsgId
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if(null != Speaker1TxtIndexLabel)
			{
				// Example: a label carrying MsgId 0 and a null label both return 0, so 0 cannot be
				// used to detect a missing label.
				return  Speaker1TxtIndexLabel.MsgId;
			}
			return 0;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if(null != Speaker1TxtIndexLabel)
			{
				// The id is stored on the label unchecked; negative or duplicate ids pass through
				// as given.
				Speaker1TxtIndexLabel.MsgId = value;
			}
		}
	}
	
	/// <summary>
	/// Speaker1TxtMsgLabel_Active
	/// </summary>
	public bool Speaker1TxtMsgLabel_Active
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if(null != Speaker1TxtMsgLabel)
			{
				// Same four-property layout as Speaker1TxtIndexLabel, but reading the separate
				// Speaker1TxtMsgLabel field.
				return  Speaker1TxtMsgLabel.gameObject.activeSelf;
			}
			return false;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if(null != Speaker1TxtMsgLabel)
			{
				Speaker1TxtMsgLabel.gameObject.SetActive(value);
			}
		}
	}
	
	/// <summary>
	/// Speaker1TxtMsgLabel_enabled
	/// </summary>
	public bool Speaker1TxtMsgLabel_enabled
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if(null != Speaker1TxtMsgLabel)
			{
				return  Speaker1TxtMsgLabel.enabled;
			}
			return false;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if(null != Speaker1TxtMsgLabel)
			{
				Speaker1TxtMsgLabel.enabled = value;
			}
		}
	}
	
	/// <summary>
	/// Speaker1TxtMsgLabel_Text
	/// </summary>
	public string Speaker1TxtMsgLabel_Text
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if(null != Speaker1TxtMsgLabel)
			{
				// Reads the label's text directly; it is not cached here, so every read goes to
				// the label.
				return  Speaker1TxtMsgLabel.text;
			}
			return string.Empty;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if(null != Speaker1TxtMsgLabel)
			{
				Speaker1TxtMsgLabel.text = value;
			}
		}
	}
	
	/// <summary>
	/// Speaker1TxtMsgLabel_MsgId
	/// </summary>
	public int Speaker1TxtMsgLabel_MsgId
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if(null != Speaker1TxtMsgLabel)
			{
				// MsgId is taken from the label itself, so it reflects the last value stored there
				// by any caller.
				return  Speaker1TxtMsgLabel.MsgId;
			}
			return 0;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if(null != Speaker1TxtMsgLabel)
			{
				Speaker1TxtMsgLabel.MsgId = value;
			}
		}
	}
	
	/// <summary>
	/// Speaker1TxtOffset_Active
	/// </summary>
	public bool Speaker1TxtOffset_Active
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if(null != Speaker1TxtOffset)
			{
				// Directly held GameObject; inactive and null both read as false.
				return  Speaker1TxtOffset.activeSelf;
			}
			return false;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if(null != Speaker1TxtOffset)
			{
				Speaker1TxtOffset.SetActive(value);
			}
		}
	}
	
	/// <summary>
	/// Speaker1TxtPanel_Active
	/// </summary>
	public bool Speaker1TxtPanel_Active
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if(null != Speaker1TxtPanel)
			{
				// The panel field is a component, so activation goes through its GameObject, which
				// affects everything under that object.
				return  Speaker1TxtPanel.gameObject.activeSelf;
			}
			return false;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if(null != Speaker1TxtPanel)
			{
				Speaker1TxtPanel.gameObject.SetActive(value);
			}
		}
	}
	
	/// <summary>
	/// Speaker1TxtPanel_enabled
	/// </summary>
	public bool Speaker1TxtPanel_enabled
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if(null != Speaker1TxtPanel)
			{
				return  Speaker1TxtPanel.enabled;
			}
			return false;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if(null != Speaker1TxtPanel)
			{
				// Toggles only the panel component's flag and leaves the GameObject's active state
				// unchanged.
				Speaker1TxtPanel.enabled = value;
			}
		}
	}
	
	/// <summary>
	/// Speaker1TxtPhotoOffset_Active
	/// </summary>
	public bool Speaker1TxtPhotoOffset_Active
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if(null != Speaker1TxtPhotoOffset)
			{
				// Null and inactive give the same false result for this offset object.
				return  Speaker1TxtPhotoOffset.activeSelf;
			}
			return false;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if(null != Speaker1TxtPhotoOffset)
			{
				Speaker1TxtPhotoOffset.SetActive(value);
			}
		}
	}
	
	/// <summary>
	/// Speaker1TxtPhotoTexture_Active
	/// </summary>
	public bool Speaker1TxtPhotoTexture_Active
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if(null != Speaker1TxtPhotoTexture)
			{
				// The photo texture field is a component; its active state comes from its
				// GameObject's own flag.
				return  Speaker1TxtPhotoTexture.gameObject.activeSelf;
			}
			return false;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if(null != Speaker1TxtPhotoTexture)
			{
				Speaker1TxtPhotoTexture.gameObject.SetActive(value);
			}
		}
	}
	
	/// <summary>
	/// Speaker1TxtPhotoTexture_enabled
	/// </summary>
	public bool Speaker1TxtPhotoTexture_enabled
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if(null != Speaker1TxtPhotoTexture)
			{
				return  Speaker1TxtPhotoTexture.enabled;
			}
			return false;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if(null != Speaker1TxtPhotoTexture)
			{
				// Example: with Speaker1TxtPhotoTexture_Active set to false, writing true here
				// flips the flag, but the texture stays hidden until the GameObject is activated
				// too.
				Speaker1TxtPhotoTexture.enabled = value;
			}
		}
	}
}
