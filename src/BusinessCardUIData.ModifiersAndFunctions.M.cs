/*
 * Lets callers show, hide, enable, relabel and animate the card's widgets through properties and
 * methods that check each widget reference first. Each member reads or writes one field of
 * BusinessCardUIData and keeps no state of its own, so written values go straight to the widget
 * and are read back from it. A null field makes getters fall back to false, string.Empty, 0 or
 * null, and makes setters and play calls do nothing. No member calls another, so they can be used
 * in any order.
 */
using UnityEngine;

public partial class BusinessCardUIData
{
	/// <summary>
	/// The _Active wrappers read activeSelf, the object's own flag, so this can return true while a
	/// parent is inactive and nothing is visible. The setter switches the whole GameObject,
	/// including its children and every component on it.
	/// </summary>
	public bool Mono_Active
	{
		get
		{
			return null != Mono && Mono.gameObject.activeSelf;
		}
		set
		{
			if (null != Mono)
			{
				Mono.gameObject.SetActive(value);
			}
		}
	}
	/// <summary>
	/// The _enabled wrappers change only the one component and are independent of the GameObject's
	/// active flag. Setting Mono_enabled to false leaves Mono_Active true, and setting Mono_Active
	/// to false leaves Mono_enabled as it was.
	/// </summary>
	public bool Mono_enabled
	{
		get
		{
			return null != Mono && Mono.enabled;
		}
		set
		{
			if (null != Mono)
			{
				Mono.enabled = value;
			}
		}
	}
	/// <summary>
	/// Returns null when loverHeadIcon is missing, which a caller cannot tell apart from an icon
	/// with no alpha texture assigned.
	/// </summary>
	public Texture loverHeadIcon_mainTextureAlpha
	{
		get
		{
			if (null != loverHeadIcon)
			{
				return loverHeadIcon.mainTextureAlpha;
			}
			return null;
		}
		set
		{
			if (null != loverHeadIcon)
			{
				loverHeadIcon.mainTextureAlpha = value;
			}
		}
	}
	/// <summary>
	/// loverInfoBtn is a GameObject, so this null test uses Unity's overloaded comparison. A
	/// destroyed object therefore reads as false and ignores writes instead of throwing.
	/// </summary>
	public bool loverInfoBtn_Active
	{
		get
		{
			return null != loverInfoBtn && loverInfoBtn.activeSelf;
		}
		set
		{
			if (null != loverInfoBtn)
			{
				loverInfoBtn.SetActive(value);
			}
		}
	}
	public bool loverInfoGroup_Active
	{
		get
		{
			return null != loverInfoGroup && loverInfoGroup.activeSelf;
		}
		set
		{
			if (null != loverInfoGroup)
			{
				loverInfoGroup.SetActive(value);
			}
		}
	}
	public bool loverNickName_Active
	{
		get
		{
			return null != loverNickName && loverNickName.gameObject.activeSelf;
		}
		set
		{
			if (null != loverNickName)
			{
				loverNickName.gameObject.SetActive(value);
			}
		}
	}
	public bool loverNickName_enabled
	{
		get
		{
			return null != loverNickName && loverNickName.enabled;
		}
		set
		{
			if (null != loverNickName)
			{
				loverNickName.enabled = value;
			}
		}
	}
	/// <summary>
	/// A missing label yields string.Empty rather than null, so the result can be concatenated or
	/// measured without a check. As a result, a missing label and a blank one look the same.
	/// </summary>
	public string loverNickName_Text
	{
		get
		{
			if (null != loverNickName)
			{
				return loverNickName.text;
			}
			return string.Empty;
		}
		// When loverNickName is null the value is dropped, so setting "abc" and reading it back
		// gives string.Empty, not "abc".
		set
		{
			if (null != loverNickName)
			{
				loverNickName.text = value;
			}
		}
	}
	/// <summary>
	/// Falls back to 0 when loverNickName is null, so a result of 0 does not show whether the label
	/// exists or simply holds 0.
	/// </summary>
	public int loverNickName_MsgId
	{
		get
		{
			if (null != loverNickName)
			{
				return loverNickName.MsgId;
			}
			return 0;
		}
		set
		{
			if (null != loverNickName)
			{
				loverNickName.MsgId = value;
			}
		}
	}
	public bool loverPlayerTitle_Active
	{
		get
		{
			return null != loverPlayerTitle && loverPlayerTitle.gameObject.activeSelf;
		}
		set
		{
			if (null != loverPlayerTitle)
			{
				loverPlayerTitle.gameObject.SetActive(value);
			}
		}
	}
	public bool loverPlayerTitle_enabled
	{
		get
		{
			return null != loverPlayerTitle && loverPlayerTitle.enabled;
		}
		set
		{
			if (null != loverPlayerTitle)
			{
				loverPlayerTitle.enabled = value;
			}
		}
	}
	/// <summary>
	/// The active flag and the enabled flag are stored separately, and each setter changes only its
	/// own. Showing the object again does not re-enable a component that was disabled through
	/// loverVoiceCtrl_enabled.
	/// </summary>
	public bool loverVoiceCtrl_Active
	{
		get
		{
			return null != loverVoiceCtrl && loverVoiceCtrl.gameObject.activeSelf;
		}
		set
		{
			if (null != loverVoiceCtrl)
			{
				loverVoiceCtrl.gameObject.SetActive(value);
			}
		}
	}
	public bool loverVoiceCtrl_enabled
	{
		get
		{
			return null != loverVoiceCtrl && loverVoiceCtrl.enabled;
		}
		set
		{
			if (null != loverVoiceCtrl)
			{
				loverVoiceCtrl.enabled = value;
			}
		}
	}
	public bool lvLabel_Active
	{
		get
		{
			return null != lvLabel && lvLabel.gameObject.activeSelf;
		}
		set
		{
			if (null != lvLabel)
			{
				lvLabel.gameObject.SetActive(value);
			}
		}
	}
	public bool lvLabel_enabled
	{
		get
		{
			return null != lvLabel && lvLabel.enabled;
		}
		set
		{
			if (null != lvLabel)
			{
				lvLabel.enabled = value;
			}
		}
	}
	/// <summary>
	/// lvLabel and lvLabel_R are separate fields with their own wrappers, so writing one label's
	/// text leaves the other unchanged.
	/// </summary>
	public string lvLabel_Text
	{
		get
		{
			if (null != lvLabel)
			{
				return lvLabel.text;
			}
			return string.Empty;
		}
		set
		{
			if (null != lvLabel)
			{
				lvLabel.text = value;
			}
		}
	}
	/// <summary>
	/// Text and MsgId are written independently here. These wrappers neither order nor combine the
	/// two, so any link between them lies in the label type itself.
	/// </summary>
	public int lvLabel_MsgId
	{
		get
		{
			if (null != lvLabel)
			{
				return lvLabel.MsgId;
			}
			return 0;
		}
		set
		{
			if (null != lvLabel)
			{
				lvLabel.MsgId = value;
			}
		}
	}
	public bool lvLabel_R_Active
	{
		get
		{
			return null != lvLabel_R && lvLabel_R.gameObject.activeSelf;
		}
		set
		{
			if (null != lvLabel_R)
			{
				lvLabel_R.gameObject.SetActive(value);
			}
		}
	}
	public bool lvLabel_R_enabled
	{
		get
		{
			return null != lvLabel_R && lvLabel_R.enabled;
		}
		set
		{
			if (null != lvLabel_R)
			{
				lvLabel_R.enabled = value;
			}
		}
	}
	public string lvLabel_R_Text
	{
		get
		{
			if (null != lvLabel_R)
			{
				return lvLabel_R.text;
			}
			return string.Empty;
		}
		set
		{
			if (null != lvLabel_R)
			{
				lvLabel_R.text = value;
			}
		}
	}
	public int lvLabel_R_MsgId
	{
		get
		{
			if (null != lvLabel_R)
			{
				return lvLabel_R.MsgId;
			}
			return 0;
		}
		set
		{
			if (null != lvLabel_R)
			{
				lvLabel_R.MsgId = value;
			}
		}
	}
	public bool MarryAnniversaryDate_Active
	{
		get
		{
			return null != MarryAnniversaryDate && MarryAnniversaryDate.gameObject.activeSelf;
		}
		set
		{
			if (null != MarryAnniversaryDate)
			{
				MarryAnniversaryDate.gameObject.SetActive(value);
			}
		}
	}
	public bool MarryAnniversaryDate_enabled
	{
		get
		{
			return null != MarryAnniversaryDate && MarryAnniversaryDate.enabled;
		}
		set
		{
			if (null != MarryAnniversaryDate)
			{
				MarryAnniversaryDate.enabled = value;
			}
		}
	}
	/// <summary>
	/// The string is stored exactly as given; the wrappers do no date parsing or formatting.
	/// </summary>
	public string MarryAnniversaryDate_Text
	{
		get
		{
			if (null != MarryAnniversaryDate)
			{
				return MarryAnniversaryDate.text;
			}
			return string.Empty;
		}
		set
		{
			if (null != MarryAnniversaryDate)
			{
				MarryAnniversaryDate.text = value;
			}
		}
	}
	public int MarryAnniversaryDate_MsgId
	{
		get
		{
			if (null != MarryAnniversaryDate)
			{
				return MarryAnniversaryDate.MsgId;
			}
			return 0;
		}
		set
		{
			if (null != MarryAnniversaryDate)
			{
				MarryAnniversaryDate.MsgId = value;
			}
		}
	}
	/// <summary>
	/// Hiding or showing the object here is separate from the Play calls below; none of these
	/// wrappers stops or resets a running animation.
	/// </summary>
	public bool MarryCardBtnUIAnimation_Active
	{
		get
		{
			return null != MarryCardBtnUIAnimation && MarryCardBtnUIAnimation.gameObject.activeSelf;
		}
		set
		{
			if (null != MarryCardBtnUIAnimation)
			{
				MarryCardBtnUIAnimation.gameObject.SetActive(value);
			}
		}
	}
	public bool MarryCardBtnUIAnimation_enabled
	{
		get
		{
			return null != MarryCardBtnUIAnimation && MarryCardBtnUIAnimation.enabled;
		}
		set
		{
			if (null != MarryCardBtnUIAnimation)
			{
				MarryCardBtnUIAnimation.enabled = value;
			}
		}
	}
	/// <summary>
	/// The Play overloads and PlaySprite pass their arguments on unchanged. With
	/// MarryCardBtnUIAnimation null the call does nothing, so no animation runs and no error is
	/// reported.
	/// </summary>
	public void MarryCardBtnUIAnimation_Play(bool bForward)
	{
		if (null != MarryCardBtnUIAnimation)
		{
			MarryCardBtnUIAnimation.Play(bForward);
		}
	}
	public void MarryCardBtnUIAnimation_PlaySprite(bool bForward)
	{
		if (null != MarryCardBtnUIAnimation)
		{
			MarryCardBtnUIAnimation.PlaySprite(bForward);
		}
	}
	/// <summary>
	/// The overload is chosen by argument count. Three arguments reach the animation's Play(bool,
	/// bool, float), and the four-argument form below adds bInitFromTo before the delay.
	/// </summary>
	public void MarryCardBtnUIAnimation_Play(bool bForward, bool bFinishNotActive, float fTempDelay)
	{
		if (null != MarryCardBtnUIAnimation)
		{
			MarryCardBtnUIAnimation.Play(bForward, bFinishNotActive, fTempDelay);
		}
	}
	public void MarryCardBtnUIAnimation_Play(bool bForward, bool bFinishNotActive, bool bInitFromTo, float fTempDelay)
	{
		if (null != MarryCardBtnUIAnimation)
		{
			MarryCardBtnUIAnimation.Play(bForward, bFinishNotActive, bInitFromTo, fTempDelay);
		}
	}
	public bool MarryCardNumber_Active
	{
		get
		{
			return null != MarryCardNumber && MarryCardNumber.gameObject.activeSelf;
		}
		set
		{
			if (null != MarryCardNumber)
			{
				MarryCardNumber.gameObject.SetActive(value);
			}
		}
	}
	public bool MarryCardNumber_enabled
	{
		get
		{
			return null != MarryCardNumber && MarryCardNumber.enabled;
		}
		set
		{
			if (null != MarryCardNumber)
			{
				MarryCardNumber.enabled = value;
			}
		}
	}
	/// <summary>
	/// Takes and returns the displayed string only, so numbers must be converted by the caller
	/// before setting. Reading back gives that string, or string.Empty when the label is missing.
	/// </summary>
	public string MarryCardNumber_Text
	{
		get
		{
			if (null != MarryCardNumber)
			{
				return MarryCardNumber.text;
			}
			return string.Empty;
		}
		set
		{
			if (null != MarryCardNumber)
			{
				MarryCardNumber.text = value;
			}
		}
	}
	public int MarryCardNumber_MsgId
	{
		get
		{
			if (null != MarryCardNumber)
			{
				return MarryCardNumber.MsgId;
			}
			return 0;
		}
		set
		{
			if (null != MarryCardNumber)
			{
				MarryCardNumber.MsgId = value;
			}
		}
	}
	public bool MarryLevel_Active
	{
		get
		{
			return null != MarryLevel && MarryLevel.gameObject.activeSelf;
		}
		set
		{
			if (null != MarryLevel)
			{
				MarryLevel.gameObject.SetActive(value);
			}
		}
	}
	public bool MarryLevel_enabled
	{
		get
		{
			return null != MarryLevel && MarryLevel.enabled;
		}
		set
		{
			if (null != MarryLevel)
			{
				MarryLevel.enabled = value;
			}
		}
	}
	public string MarryLevel_Text
	{
		get
		{
			if (null != MarryLevel)
			{
				return MarryLevel.text;
			}
			return string.Empty;
		}
		set
		{
			if (null != MarryLevel)
			{
				MarryLevel.text = value;
			}
		}
	}
	/// <summary>
	/// Like the other _MsgId getters, this returns 0 for a missing MarryLevel, the same value a
	/// present label holding 0 would give.
	/// </summary>
	public int MarryLevel_MsgId
	{
		get
		{
			if (null != MarryLevel)
			{
				return MarryLevel.MsgId;
			}
			return 0;
		}
		set
		{
			if (null != MarryLevel)
			{
				MarryLevel.MsgId = value;
			}
		}
	}
	public bool MarryLevelTitle_Active
	{
		get
		{
			return null != MarryLevelTitle && MarryLevelTitle.gameObject.activeSelf;
		}
		set
		{
			if (null != MarryLevelTitle)
			{
				MarryLevelTitle.gameObject.SetActive(value);
			}
		}
	}
	public bool MarryLevelTitle_enabled
	{
		get
		{
			return null != MarryLevelTitle && MarryLevelTitle.enabled;
		}
		set
		{
			if (null != MarryLevelTitle)
			{
				MarryLevelTitle.enabled = value;
			}
		}
	}
	public string MarryLevelTitle_Text
	{
		get
		{
			if (null != MarryLevelTitle)
			{
				return MarryLevelTitle.text;
			}
			return string.Empty;
		}
		set
		{
			if (null != MarryLevelTitle)
			{
				MarryLevelTitle.text = value;
			}
		}
	}
	public int MarryLevelTitle_MsgId
	{
		get
		{
			if (null != MarryLevelTitle)
			{
				return MarryLevelTitle.MsgId;
			}
			return 0;
		}
		set
		{
			if (null != MarryLevelTitle)
			{
				MarryLevelTitle.MsgId = value;
			}
		}
	}
	/// <summary>
	/// MarryValue follows the same pattern as the other labels: with the field null, reads return
	/// the defaults and writes are lost.
	/// </summary>
	public bool MarryValue_Active
	{
		get
		{
			return null != MarryValue && MarryValue.gameObject.activeSelf;
		}
		set
		{
			if (null != MarryValue)
			{
				MarryValue.gameObject.SetActive(value);
			}
		}
	}
	public bool MarryValue_enabled
	{
		get
		{
			return null != MarryValue && MarryValue.enabled;
		}
		set
		{
			if (null != MarryValue)
			{
				MarryValue.enabled = value;
			}
		}
	}
	public string MarryValue_Text
	{
		get
		{
			if (null != MarryValue)
			{
				return MarryValue.text;
			}
			return string.Empty;
		}
		set
		{
			if (null != MarryValue)
			{
				MarryValue.text = value;
			}
		}
	}
	public int MarryValue_MsgId
	{
		get
		{
			if (null != MarryValue)
			{
				return MarryValue.MsgId;
			}
			return 0;
		}
		set
		{
			if (null != MarryValue)
			{
				MarryValue.MsgId = value;
			}
		}
	}
	/// <summary>
	/// Unlike loverHeadIcon, which exposes only mainTextureAlpha here, myHeadIcon has Active,
	/// enabled and mainTexture wrappers.
	/// </summary>
	public bool myHeadIcon_Active
	{
		get
		{
			return null != myHeadIcon && myHeadIcon.gameObject.activeSelf;
		}
		set
		{
			if (null != myHeadIcon)
			{
				myHeadIcon.gameObject.SetActive(value);
			}
		}
	}
	public bool myHeadIcon_enabled
	{
		get
		{
			return null != myHeadIcon && myHeadIcon.enabled;
		}
		set
		{
			if (null != myHeadIcon)
			{
				myHeadIcon.enabled = value;
			}
		}
	}
	/// <summary>
	/// The guard checks only the widget, never the texture, so assigning null is passed straight
	/// through to myHeadIcon.mainTexture.
	/// </summary>
	public Texture myHeadIcon_mainTexture
	{
		get
		{
			if (null != myHeadIcon)
			{
				return myHeadIcon.mainTexture;
			}
			return null;
		}
		set
		{
			if (null != myHeadIcon)
			{
				myHeadIcon.mainTexture = value;
			}
		}
	}
}
