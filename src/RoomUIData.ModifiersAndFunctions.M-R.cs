/*
 * Wraps the room screen's UI references in null-guarded accessors, so callers can show, hide,
 * enable, relabel or animate each element without checking the reference first. Every getter
 * returns a fixed fallback when its field is null: false, string.Empty, 0 or null. Every setter or
 * forwarded call then does nothing, so a missing element never throws here. Names ending in
 * _Active act on the whole GameObject, while _enabled, _Text, _MsgId and the texture accessors act
 * on the component itself. This part keeps no state of its own.
 */
using System.Runtime.CompilerServices;
using UnityEngine;

public partial class RoomUIData
{
	/// <summary>
	/// Reports and sets the grid's own GameObject active flag. Because it reads activeSelf, the
	/// result can be true even when a parent object is inactive and the grid is not actually shown.
	/// </summary>
	public bool rightBtnGroupGrid_Active
	{
		// NoInlining keeps each of these accessors a separate method at run time, so each one
		// shows up as its own frame in stack traces and profiles.
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			// The test goes through the != operator, so any equality overload on the field's type
			// decides what counts as missing.
			if (null != rightBtnGroupGrid)
			{
				return rightBtnGroupGrid.gameObject.activeSelf;
			}
			// False here covers both a missing grid and an inactive one, and callers cannot tell
			// the two apart from this value.
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != rightBtnGroupGrid)
			{
				// Deactivating the GameObject also stops its children and every component on it.
				// The _enabled setter below toggles only this one component.
				rightBtnGroupGrid.gameObject.SetActive(value);
			}
		}
	}

	/// <summary>
	/// Touches only the grid component's enabled flag and leaves the GameObject's active flag as it
	/// is, so setting this to false does not hide the object the way rightBtnGroupGrid_Active =
	/// false does.
	/// </summary>
	public bool rightBtnGroupGrid_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != rightBtnGroupGrid)
			{
				return rightBtnGroupGrid.enabled;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != rightBtnGroupGrid)
			{
				rightBtnGroupGrid.enabled = value;
			}
		}
	}

	/// <summary>
	/// Asks the grid to lay out its children again. With no grid the call is skipped silently, so a
	/// caller that relies on the new layout gets no signal that nothing happened.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void rightBtnGroupGrid_Reposition()
	{
		if (null != rightBtnGroupGrid)
		{
			rightBtnGroupGrid.Reposition();
		}
	}

	/// <summary>
	/// mCommonReadyBtn is used directly as a GameObject, so, unlike the grid above, there is no
	/// .gameObject hop. The same pattern repeats for the other button and tag objects below.
	/// </summary>
	public bool mCommonReadyBtn_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != mCommonReadyBtn)
			{
				return mCommonReadyBtn.activeSelf;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mCommonReadyBtn)
			{
				mCommonReadyBtn.SetActive(value);
			}
		}
	}

	public bool OwnerStartBtn_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != OwnerStartBtn)
			{
				return OwnerStartBtn.activeSelf;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != OwnerStartBtn)
			{
				OwnerStartBtn.SetActive(value);
			}
		}
	}

	public bool mCommonSettingBtn_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != mCommonSettingBtn)
			{
				return mCommonSettingBtn.activeSelf;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mCommonSettingBtn)
			{
				mCommonSettingBtn.SetActive(value);
			}
		}
	}

	public bool OwnerStartDisableBtn_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != OwnerStartDisableBtn)
			{
				return OwnerStartDisableBtn.activeSelf;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != OwnerStartDisableBtn)
			{
				OwnerStartDisableBtn.SetActive(value);
			}
		}
	}

	public bool mallBtn_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != mallBtn)
			{
				return mallBtn.activeSelf;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mallBtn)
			{
				mallBtn.SetActive(value);
			}
		}
	}

	public bool mLeftBtn_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != mLeftBtn)
			{
				return mLeftBtn.activeSelf;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mLeftBtn)
			{
				mLeftBtn.SetActive(value);
			}
		}
	}

	/// <summary>
	/// RoomName is reached through four wrappers: two act on visibility (the GameObject and the
	/// component) and two act on its content.
	/// </summary>
	public bool RoomName_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != RoomName)
			{
				return RoomName.gameObject.activeSelf;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != RoomName)
			{
				RoomName.gameObject.SetActive(value);
			}
		}
	}

	public bool RoomName_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != RoomName)
			{
				return RoomName.enabled;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != RoomName)
			{
				RoomName.enabled = value;
			}
		}
	}

	public string RoomName_Text
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != RoomName)
			{
				return RoomName.text;
			}
			// An absent label reads as string.Empty rather than null, so callers can compare or
			// concatenate the result without a null check, but an empty label and a missing one
			// look the same.
			return string.Empty;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != RoomName)
			{
				RoomName.text = value;
			}
		}
	}

	/// <summary>
	/// MsgId is read and written as given. Because 0 is the fallback when RoomName is null, a
	/// missing label cannot be told apart from one that really holds 0.
	/// </summary>
	public int RoomName_MsgId
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != RoomName)
			{
				return RoomName.MsgId;
			}
			return 0;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != RoomName)
			{
				// This wrapper writes only MsgId and leaves Text alone; the two are set through
				// separate accessors.
				RoomName.MsgId = value;
			}
		}
	}

	/// <summary>
	/// RoomID follows the same four-accessor shape as RoomName, with the same fallbacks: false,
	/// string.Empty and 0.
	/// </summary>
	public bool RoomID_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != RoomID)
			{
				return RoomID.gameObject.activeSelf;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != RoomID)
			{
				RoomID.gameObject.SetActive(value);
			}
		}
	}

	public bool RoomID_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != RoomID)
			{
				return RoomID.enabled;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != RoomID)
			{
				RoomID.enabled = value;
			}
		}
	}

	public string RoomID_Text
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != RoomID)
			{
				return RoomID.text;
			}
			return string.Empty;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != RoomID)
			{
				RoomID.text = value;
			}
		}
	}

	public int RoomID_MsgId
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != RoomID)
			{
				return RoomID.MsgId;
			}
			return 0;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != RoomID)
			{
				RoomID.MsgId = value;
			}
		}
	}

	public bool roomNameCopyGO_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != roomNameCopyGO)
			{
				return roomNameCopyGO.activeSelf;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != roomNameCopyGO)
			{
				roomNameCopyGO.SetActive(value);
			}
		}
	}

	public bool mBossTag_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != mBossTag)
			{
				return mBossTag.activeSelf;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mBossTag)
			{
				mBossTag.SetActive(value);
			}
		}
	}

	public bool noTimesTag_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != noTimesTag)
			{
				return noTimesTag.activeSelf;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != noTimesTag)
			{
				noTimesTag.SetActive(value);
			}
		}
	}

	/// <summary>
	/// The photo objects are toggled independently. Nothing here keeps PhotoCenterObj,
	/// PhotoWhiteObj and PhotoWhiteAni in step, so any required pairing is up to the caller.
	/// </summary>
	public bool PhotoCenterObj_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != PhotoCenterObj)
			{
				return PhotoCenterObj.activeSelf;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != PhotoCenterObj)
			{
				PhotoCenterObj.SetActive(value);
			}
		}
	}

	public bool PhotoWhiteObj_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != PhotoWhiteObj)
			{
				return PhotoWhiteObj.activeSelf;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != PhotoWhiteObj)
			{
				PhotoWhiteObj.SetActive(value);
			}
		}
	}

	/// <summary>
	/// PhotoWhiteAni_Active and PhotoWhiteAni_enabled are separate switches, so one being true does
	/// not imply the other.
	/// </summary>
	public bool PhotoWhiteAni_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != PhotoWhiteAni)
			{
				return PhotoWhiteAni.gameObject.activeSelf;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != PhotoWhiteAni)
			{
				PhotoWhiteAni.gameObject.SetActive(value);
			}
		}
	}

	public bool PhotoWhiteAni_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != PhotoWhiteAni)
			{
				return PhotoWhiteAni.enabled;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != PhotoWhiteAni)
			{
				PhotoWhiteAni.enabled = value;
			}
		}
	}

	/// <summary>
	/// Forwards only the direction flag. This wrapper and the three play wrappers below differ only
	/// in which PhotoWhiteAni method and overload they reach, and each one passes its arguments
	/// through unchanged.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void PhotoWhiteAni_Play(bool bForward)
	{
		if (null != PhotoWhiteAni)
		{
			PhotoWhiteAni.Play(bForward);
		}
	}

	/// <summary>
	/// Calls PlaySprite rather than Play. With a null PhotoWhiteAni, nothing plays and no error is
	/// raised.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void PhotoWhiteAni_PlaySprite(bool bForward)
	{
		if (null != PhotoWhiteAni)
		{
			PhotoWhiteAni.PlaySprite(bForward);
		}
	}

	/// <summary>
	/// The flags and delay go straight to the matching Play overload. No range check is done here,
	/// so a zero or negative fTempDelay is handled however that overload handles it.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void PhotoWhiteAni_Play(bool bForward, bool bFinishNotActive, float fTempDelay)
	{
		if (null != PhotoWhiteAni)
		{
			PhotoWhiteAni.Play(bForward, bFinishNotActive, fTempDelay);
		}
	}

	/// <summary>
	/// Same as the overload above, with bInitFromTo added in third place. Swapping the bool
	/// arguments still compiles but changes their meaning, so the argument order must match this
	/// signature.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void PhotoWhiteAni_Play(bool bForward, bool bFinishNotActive, bool bInitFromTo, float fTempDelay)
	{
		if (null != PhotoWhiteAni)
		{
			PhotoWhiteAni.Play(bForward, bFinishNotActive, bInitFromTo, fTempDelay);
		}
	}

	public bool mWeddingPhotoShareObj_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != mWeddingPhotoShareObj)
			{
				return mWeddingPhotoShareObj.activeSelf;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mWeddingPhotoShareObj)
			{
				mWeddingPhotoShareObj.SetActive(value);
			}
		}
	}

	public bool mWeddingEndShareObj_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != mWeddingEndShareObj)
			{
				return mWeddingEndShareObj.activeSelf;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mWeddingEndShareObj)
			{
				mWeddingEndShareObj.SetActive(value);
			}
		}
	}

	/// <summary>
	/// mStyleImage has Active and enabled switches plus two texture slots.
	/// </summary>
	public bool mStyleImage_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != mStyleImage)
			{
				return mStyleImage.gameObject.activeSelf;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mStyleImage)
			{
				mStyleImage.gameObject.SetActive(value);
			}
		}
	}

	public bool mStyleImage_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != mStyleImage)
			{
				return mStyleImage.enabled;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mStyleImage)
			{
				mStyleImage.enabled = value;
			}
		}
	}

	public Texture mStyleImage_mainTexture
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != mStyleImage)
			{
				return mStyleImage.mainTexture;
			}
			// A null result means either that there is no image or that no texture is on it; this
			// getter alone cannot tell which.
			return null;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mStyleImage)
			{
				mStyleImage.mainTexture = value;
			}
		}
	}

	/// <summary>
	/// This setter writes only mainTextureAlpha and leaves mainTexture unchanged, so both may need
	/// to be assigned when swapping an image.
	/// </summary>
	public Texture mStyleImage_mainTextureAlpha
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != mStyleImage)
			{
				return mStyleImage.mainTextureAlpha;
			}
			return null;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mStyleImage)
			{
				mStyleImage.mainTextureAlpha = value;
			}
		}
	}

	/// <summary>
	/// mSettingLabel has the same Active, enabled, Text and MsgId accessors as RoomName, with the
	/// same fallbacks.
	/// </summary>
	public bool mSettingLabel_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != mSettingLabel)
			{
				return mSettingLabel.gameObject.activeSelf;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mSettingLabel)
			{
				mSettingLabel.gameObject.SetActive(value);
			}
		}
	}

	public bool mSettingLabel_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != mSettingLabel)
			{
				return mSettingLabel.enabled;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mSettingLabel)
			{
				mSettingLabel.enabled = value;
			}
		}
	}

	public string mSettingLabel_Text
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != mSettingLabel)
			{
				return mSettingLabel.text;
			}
			return string.Empty;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mSettingLabel)
			{
				mSettingLabel.text = value;
			}
		}
	}

	public int mSettingLabel_MsgId
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != mSettingLabel)
			{
				return mSettingLabel.MsgId;
			}
			return 0;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mSettingLabel)
			{
				mSettingLabel.MsgId = value;
			}
		}
	}

	/// <summary>
	/// Like every _Active setter here, this one does nothing when the field is null, so a following
	/// read returns false instead of the value just written.
	/// </summary>
	public bool PerformanceBtnObj_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != PerformanceBtnObj)
			{
				return PerformanceBtnObj.activeSelf;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != PerformanceBtnObj)
			{
				PerformanceBtnObj.SetActive(value);
			}
		}
	}

	/// <summary>
	/// The input field offers Active, enabled and Text only; unlike the labels, it has no MsgId
	/// wrapper.
	/// </summary>
	public bool mChangeRoomNameInput_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != mChangeRoomNameInput)
			{
				return mChangeRoomNameInput.gameObject.activeSelf;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mChangeRoomNameInput)
			{
				mChangeRoomNameInput.gameObject.SetActive(value);
			}
		}
	}

	public bool mChangeRoomNameInput_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != mChangeRoomNameInput)
			{
				return mChangeRoomNameInput.enabled;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mChangeRoomNameInput)
			{
				mChangeRoomNameInput.enabled = value;
			}
		}
	}

	public string mChangeRoomNameInput_Text
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != mChangeRoomNameInput)
			{
				return mChangeRoomNameInput.text;
			}
			// Reading an absent input returns string.Empty, so code that checks the entered text
			// sees an empty string rather than an exception.
			return string.Empty;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mChangeRoomNameInput)
			{
				mChangeRoomNameInput.text = value;
			}
		}
	}

	public bool noticeBtn_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != noticeBtn)
			{
				return noticeBtn.activeSelf;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != noticeBtn)
			{
				noticeBtn.SetActive(value);
			}
		}
	}

	/// <summary>
	/// Hiding MusicDownInfoGroup does not change MusicDownProgress's own activeSelf, so
	/// MusicDownProgress_Active can still read true afterwards.
	/// </summary>
	public bool MusicDownInfoGroup_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != MusicDownInfoGroup)
			{
				return MusicDownInfoGroup.activeSelf;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != MusicDownInfoGroup)
			{
				MusicDownInfoGroup.SetActive(value);
			}
		}
	}

	public bool MusicDownProgress_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != MusicDownProgress)
			{
				return MusicDownProgress.gameObject.activeSelf;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != MusicDownProgress)
			{
				MusicDownProgress.gameObject.SetActive(value);
			}
		}
	}

	public bool MusicDownProgress_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != MusicDownProgress)
			{
				return MusicDownProgress.enabled;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != MusicDownProgress)
			{
				MusicDownProgress.enabled = value;
			}
		}
	}

	/// <summary>
	/// Text written here is passed through as is; any progress formatting must be done by the
	/// caller.
	/// </summary>
	public string MusicDownProgress_Text
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != MusicDownProgress)
			{
				return MusicDownProgress.text;
			}
			return string.Empty;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != MusicDownProgress)
			{
				MusicDownProgress.text = value;
			}
		}
	}

	/// <summary>
	/// As with the other labels, 0 is returned when MusicDownProgress is missing, which cannot be
	/// told apart from a stored 0.
	/// </summary>
	public int MusicDownProgress_MsgId
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != MusicDownProgress)
			{
				return MusicDownProgress.MsgId;
			}
			return 0;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != MusicDownProgress)
			{
				MusicDownProgress.MsgId = value;
			}
		}
	}

	/// <summary>
	/// Shows or hides the warning sign object directly. Nothing here ties it to any other state, so
	/// callers must set it each time the condition changes.
	/// </summary>
	public bool mTaskButtionWarningSign_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != mTaskButtionWarningSign)
			{
				return mTaskButtionWarningSign.activeSelf;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mTaskButtionWarningSign)
			{
				mTaskButtionWarningSign.SetActive(value);
			}
		}
	}

	public bool mRightBtn_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != mRightBtn)
			{
				return mRightBtn.activeSelf;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mRightBtn)
			{
				mRightBtn.SetActive(value);
			}
		}
	}

	/// <summary>
	/// Last of the plain GameObject toggles. Like the others, it reads activeSelf only, so a true
	/// result does not mean the object is visible if a parent is inactive.
	/// </summary>
	public bool RedBtnObj_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != RedBtnObj)
			{
				return RedBtnObj.activeSelf;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != RedBtnObj)
			{
				RedBtnObj.SetActive(value);
			}
		}
	}
}
