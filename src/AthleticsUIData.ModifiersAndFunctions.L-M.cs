/*
 * Wraps UI fields of AthleticsUIData behind null-guarded properties and methods, so callers can
 * read, toggle and animate these widgets without checking each reference first. Every getter
 * returns a neutral value (false, 0, 0f or string.Empty) when its field is null, and every setter
 * and play method then does nothing, so a missing widget fails silently instead of throwing. The
 * _Active members work on the GameObject's own active flag, the _enabled members on the
 * component's enabled flag. The rest forward text, message ids, slider and fill values, sprite
 * names and animation or spin calls unchanged, adding no state or ordering of their own.
 */
using System.Runtime.CompilerServices;
using UnityEngine;

public partial class AthleticsUIData
{
	public string LoverMusicInfoSingerName_Text
	{
		// NoInlining, repeated on every accessor and method here, makes the runtime keep each one
		// as a real call instead of folding its body into the caller.
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			// A null field yields string.Empty rather than null, so callers can compare or
			// concatenate the result without a further check; otherwise the widget's own text is
			// returned as is.
			return (!(LoverMusicInfoSingerName != null)) ? string.Empty : LoverMusicInfoSingerName.text;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			// Writing while the field is null drops the value, so a following get returns
			// string.Empty rather than what was just assigned.
			if (LoverMusicInfoSingerName != null)
			{
				LoverMusicInfoSingerName.text = value;
			}
		}
	}

	public bool mAnnounceLimitAutoBar_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			// Reads activeSelf, the object's own flag, so this is true even while an inactive
			// parent keeps the bar hidden; it is not a visibility test.
			return mAnnounceLimitAutoBar != null && mAnnounceLimitAutoBar.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (mAnnounceLimitAutoBar != null)
			{
				// SetActive switches the whole GameObject, including every component on it, unlike
				// the enabled property below, which touches only this one component.
				mAnnounceLimitAutoBar.gameObject.SetActive(value);
			}
		}
	}

	public bool mAnnounceLimitAutoBar_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			// Independent of mAnnounceLimitAutoBar_Active: hiding the GameObject leaves this flag
			// as it was, and clearing this flag leaves the GameObject active.
			return null != mAnnounceLimitAutoBar && mAnnounceLimitAutoBar.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mAnnounceLimitAutoBar)
			{
				mAnnounceLimitAutoBar.enabled = value;
			}
		}
	}

	public bool mAnnounceLimitGroup_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			// mAnnounceLimitGroup is used as a GameObject itself, so activeSelf is read directly
			// without going through a gameObject property.
			return null != mAnnounceLimitGroup && mAnnounceLimitGroup.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mAnnounceLimitGroup)
			{
				mAnnounceLimitGroup.SetActive(value);
			}
		}
	}

	public bool mAnnounceThumb_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != mAnnounceThumb && mAnnounceThumb.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mAnnounceThumb)
			{
				mAnnounceThumb.SetActive(value);
			}
		}
	}

	public bool mAnnounceProgress_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			// Returns false both when the progress widget is missing and when it is present but
			// hidden; callers can't tell these cases apart from this value.
			return null != mAnnounceProgress && mAnnounceProgress.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mAnnounceProgress)
			{
				mAnnounceProgress.gameObject.SetActive(value);
			}
		}
	}

	public bool mAnnounceProgress_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != mAnnounceProgress && mAnnounceProgress.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mAnnounceProgress)
			{
				mAnnounceProgress.enabled = value;
			}
		}
	}

	public float mAnnounceProgress_sliderValue
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			// Returns 0f when the widget is missing, which matches an empty slider, so a reading
			// of 0f does not prove the widget exists.
			if (null != mAnnounceProgress)
			{
				return mAnnounceProgress.sliderValue;
			}
			return 0f;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			// The value is passed on without clamping here; any range check is left to the slider
			// itself.
			if (null != mAnnounceProgress)
			{
				mAnnounceProgress.sliderValue = value;
			}
		}
	}

	public bool mAnnounceBarFullBack_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			// The full and warning backgrounds are separate objects; turning one on here does not
			// turn the other off, so callers must switch both.
			return null != mAnnounceBarFullBack && mAnnounceBarFullBack.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mAnnounceBarFullBack)
			{
				mAnnounceBarFullBack.SetActive(value);
			}
		}
	}

	public bool mAnnounceBarWarningBack_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != mAnnounceBarWarningBack && mAnnounceBarWarningBack.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mAnnounceBarWarningBack)
			{
				mAnnounceBarWarningBack.SetActive(value);
			}
		}
	}

	public bool mAnnounceGroupAnim_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != mAnnounceGroupAnim && mAnnounceGroupAnim.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mAnnounceGroupAnim)
			{
				mAnnounceGroupAnim.gameObject.SetActive(value);
			}
		}
	}

	public bool mAnnounceGroupAnim_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			// Clearing this flag stops the animation component while the GameObject stays visible;
			// the Play methods further down do not check it.
			return null != mAnnounceGroupAnim && mAnnounceGroupAnim.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mAnnounceGroupAnim)
			{
				mAnnounceGroupAnim.enabled = value;
			}
		}
	}

	public bool mAnnounceThumbAnim_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != mAnnounceThumbAnim && mAnnounceThumbAnim.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mAnnounceThumbAnim)
			{
				mAnnounceThumbAnim.gameObject.SetActive(value);
			}
		}
	}

	public bool mAnnounceThumbAnim_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != mAnnounceThumbAnim && mAnnounceThumbAnim.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mAnnounceThumbAnim)
			{
				mAnnounceThumbAnim.enabled = value;
			}
		}
	}

	public bool mAnnounceProgressShake_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != mAnnounceProgressShake && mAnnounceProgressShake.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mAnnounceProgressShake)
			{
				mAnnounceProgressShake.gameObject.SetActive(value);
			}
		}
	}

	public bool mAnnounceProgressShake_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != mAnnounceProgressShake && mAnnounceProgressShake.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mAnnounceProgressShake)
			{
				mAnnounceProgressShake.enabled = value;
			}
		}
	}

	public bool mAnnounceForeGround_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != mAnnounceForeGround && mAnnounceForeGround.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mAnnounceForeGround)
			{
				mAnnounceForeGround.gameObject.SetActive(value);
			}
		}
	}

	public bool mAnnounceForeGround_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != mAnnounceForeGround && mAnnounceForeGround.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mAnnounceForeGround)
			{
				mAnnounceForeGround.enabled = value;
			}
		}
	}

	public string mAnnounceForeGround_spriteName
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			// string.Empty when the sprite widget is missing, matching the Text property's
			// fallback rather than returning null.
			return (!(null != mAnnounceForeGround)) ? string.Empty : mAnnounceForeGround.spriteName;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mAnnounceForeGround)
			{
				mAnnounceForeGround.spriteName = value;
			}
		}
	}

	public float mAnnounceForeGround_fillAmount
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != mAnnounceForeGround)
			{
				// A fill of 0.75 on a present widget reads 0.75; a missing widget reads 0f, the
				// same as an empty fill.
				return mAnnounceForeGround.fillAmount;
			}
			return 0f;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mAnnounceForeGround)
			{
				// Forwarded without clamping, so any range check belongs to the sprite widget.
				mAnnounceForeGround.fillAmount = value;
			}
		}
	}

	public bool mFlashWhiteLight_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			// Plain show/hide toggles for the flash and, below, the shutter objects; nothing here
			// times or resets them.
			return null != mFlashWhiteLight && mFlashWhiteLight.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mFlashWhiteLight)
			{
				mFlashWhiteLight.SetActive(value);
			}
		}
	}

	public bool mCameraShutter_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != mCameraShutter && mCameraShutter.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mCameraShutter)
			{
				mCameraShutter.SetActive(value);
			}
		}
	}

	public bool mLeftGroupAnim_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			// Only an _Active pair exists for mLeftGroupAnim in this part of the class; there is
			// no enabled or play wrapper for it here.
			return null != mLeftGroupAnim && mLeftGroupAnim.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mLeftGroupAnim)
			{
				mLeftGroupAnim.gameObject.SetActive(value);
			}
		}
	}

	public int LoverMusicInfoMusicName_MsgId
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != LoverMusicInfoMusicName)
			{
				// 0 is also the fallback for a missing label, so a real message id of 0 can't be
				// told apart from an absent widget.
				return LoverMusicInfoMusicName.MsgId;
			}
			return 0;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != LoverMusicInfoMusicName)
			{
				LoverMusicInfoMusicName.MsgId = value;
			}
		}
	}

	public bool LoverMusicInfoSingerName_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != LoverMusicInfoSingerName && LoverMusicInfoSingerName.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != LoverMusicInfoSingerName)
			{
				LoverMusicInfoSingerName.gameObject.SetActive(value);
			}
		}
	}

	public int LoverMusicInfoSingerName_MsgId
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			// Text and MsgId both write to the same LoverMusicInfoSingerName widget; this class
			// does not order or reconcile the two, so which one shows is up to the widget.
			if (null != LoverMusicInfoSingerName)
			{
				return LoverMusicInfoSingerName.MsgId;
			}
			return 0;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != LoverMusicInfoSingerName)
			{
				LoverMusicInfoSingerName.MsgId = value;
			}
		}
	}

	public bool LoverMusicInfoSingerName_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			// The enabled flag is separate from the Active flag above; the two can be set
			// independently.
			return null != LoverMusicInfoSingerName && LoverMusicInfoSingerName.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != LoverMusicInfoSingerName)
			{
				LoverMusicInfoSingerName.enabled = value;
			}
		}
	}

	public bool LoverMusicInfoTweenPosition_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			// Reads the tween's GameObject, not whether the tween is currently running.
			return null != LoverMusicInfoTweenPosition && LoverMusicInfoTweenPosition.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != LoverMusicInfoTweenPosition)
			{
				LoverMusicInfoTweenPosition.gameObject.SetActive(value);
			}
		}
	}

	public bool LoverMusicInfoTweenPosition_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			// Toggles the tween component itself; the PlayAndReset and ResetToInit wrappers at the
			// end of the class do not check this flag.
			return null != LoverMusicInfoTweenPosition && LoverMusicInfoTweenPosition.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != LoverMusicInfoTweenPosition)
			{
				LoverMusicInfoTweenPosition.enabled = value;
			}
		}
	}

	public bool mActionGroup_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			// mActionGroup through mBattleInfo below are all plain GameObjects, toggled and read
			// with SetActive and activeSelf directly.
			return null != mActionGroup && mActionGroup.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mActionGroup)
			{
				mActionGroup.SetActive(value);
			}
		}
	}

	public bool mActionParPkg_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != mActionParPkg && mActionParPkg.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mActionParPkg)
			{
				mActionParPkg.SetActive(value);
			}
		}
	}

	public bool mActionFont_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != mActionFont && mActionFont.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mActionFont)
			{
				mActionFont.SetActive(value);
			}
		}
	}

	public bool mBeatButton_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			// Hiding the beat button object also hides anything parented under it, since SetActive
			// works on the whole hierarchy branch.
			return null != mBeatButton && mBeatButton.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mBeatButton)
			{
				mBeatButton.SetActive(value);
			}
		}
	}

	public bool mBattleInfo_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != mBattleInfo && mBattleInfo.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mBattleInfo)
			{
				mBattleInfo.SetActive(value);
			}
		}
	}

	public bool mFontSpin_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			// Shows or hides the spin counter's object; MoneySpin calls below still go through
			// while it is hidden, because they test only for null.
			return null != mFontSpin && mFontSpin.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mFontSpin)
			{
				mFontSpin.gameObject.SetActive(value);
			}
		}
	}

	public bool mFontSpin_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != mFontSpin && mFontSpin.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mFontSpin)
			{
				mFontSpin.enabled = value;
			}
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void mAnnounceGroupAnim_Play(bool bForward)
	{
		// Each Play wrapper only checks for null, not for _Active or _enabled, so a call on a
		// hidden or disabled animator is still forwarded.
		if (null != mAnnounceGroupAnim)
		{
			mAnnounceGroupAnim.Play(bForward);
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void mAnnounceGroupAnim_PlaySprite(bool bForward)
	{
		if (null != mAnnounceGroupAnim)
		{
			// PlaySprite is a separate call from Play on the same animator; this wrapper passes
			// only the direction flag.
			mAnnounceGroupAnim.PlaySprite(bForward);
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void mAnnounceGroupAnim_Play(bool bForward, bool bFinishNotActive, float fTempDelay)
	{
		if (null != mAnnounceGroupAnim)
		{
			// Arguments go through in the same order and unchanged; the overload with bInitFromTo
			// below adds one flag between them.
			mAnnounceGroupAnim.Play(bForward, bFinishNotActive, fTempDelay);
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void mAnnounceGroupAnim_Play(bool bForward, bool bFinishNotActive, bool bInitFromTo, float fTempDelay)
	{
		if (null != mAnnounceGroupAnim)
		{
			mAnnounceGroupAnim.Play(bForward, bFinishNotActive, bInitFromTo, fTempDelay);
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void mAnnounceThumbAnim_Play(bool bForward)
	{
		if (null != mAnnounceThumbAnim)
		{
			mAnnounceThumbAnim.Play(bForward);
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void mAnnounceThumbAnim_PlaySprite(bool bForward)
	{
		if (null != mAnnounceThumbAnim)
		{
			mAnnounceThumbAnim.PlaySprite(bForward);
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void mAnnounceThumbAnim_Play(bool bForward, bool bFinishNotActive, float fTempDelay)
	{
		if (null != mAnnounceThumbAnim)
		{
			// Same forwarding pattern as the group animator overloads, applied to
			// mAnnounceThumbAnim.
			mAnnounceThumbAnim.Play(bForward, bFinishNotActive, fTempDelay);
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void mAnnounceThumbAnim_Play(bool bForward, bool bFinishNotActive, bool bInitFromTo, float fTempDelay)
	{
		if (null != mAnnounceThumbAnim)
		{
			mAnnounceThumbAnim.Play(bForward, bFinishNotActive, bInitFromTo, fTempDelay);
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void mAnnounceProgressShake_Play(bool bForward)
	{
		if (null != mAnnounceProgressShake)
		{
			mAnnounceProgressShake.Play(bForward);
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void mAnnounceProgressShake_PlaySprite(bool bForward)
	{
		if (null != mAnnounceProgressShake)
		{
			mAnnounceProgressShake.PlaySprite(bForward);
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void mAnnounceProgressShake_Play(bool bForward, bool bFinishNotActive, float fTempDelay)
	{
		if (null != mAnnounceProgressShake)
		{
			// Same forwarding pattern again, applied to mAnnounceProgressShake.
			mAnnounceProgressShake.Play(bForward, bFinishNotActive, fTempDelay);
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void mAnnounceProgressShake_Play(bool bForward, bool bFinishNotActive, bool bInitFromTo, float fTempDelay)
	{
		if (null != mAnnounceProgressShake)
		{
			mAnnounceProgressShake.Play(bForward, bFinishNotActive, bInitFromTo, fTempDelay);
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void mAnnounceLimitAutoBar_Play(string szText)
	{
		if (null != mAnnounceLimitAutoBar)
		{
			// szText is passed on without a null or empty check here.
			mAnnounceLimitAutoBar.Play(szText);
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void mFontSpin_MoneySpin(int iMoney)
	{
		if (null != mFontSpin)
		{
			// Overload resolution picks the wrapper by argument types: mFontSpin_MoneySpin(500,
			// "x") matches the Prefix overload with Postfix left at its default, while
			// mFontSpin_MoneySpin(500, 0.5f, 1f) matches the delay and duration overload.
			mFontSpin.MoneySpin(iMoney);
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void mFontSpin_MoneySpin(int iMoney, string Prefix, string Postfix = "")
	{
		if (null != mFontSpin)
		{
			// Prefix and Postfix are forwarded as given, so an omitted Postfix arrives as the
			// default shown in the signature.
			mFontSpin.MoneySpin(iMoney, Prefix, Postfix);
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void mFontSpin_MoneySpin(int iMoney, float fDelay, float fDuration)
	{
		if (null != mFontSpin)
		{
			// Delay and duration are forwarded without any range check.
			mFontSpin.MoneySpin(iMoney, fDelay, fDuration);
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void LoverMusicInfoTweenPosition_PlayAndReset(bool forward)
	{
		if (null != LoverMusicInfoTweenPosition)
		{
			// Forwards the direction flag unchanged to the tween's PlayAndReset.
			LoverMusicInfoTweenPosition.PlayAndReset(forward);
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void LoverMusicInfoTweenPosition_ResetToInit(bool forward)
	{
		if (null != LoverMusicInfoTweenPosition)
		{
			// The second argument is always false here, so callers of this wrapper cannot choose
			// it; call the tween directly if another value is needed.
			LoverMusicInfoTweenPosition.ResetToInit(forward, false);
		}
	}
}
