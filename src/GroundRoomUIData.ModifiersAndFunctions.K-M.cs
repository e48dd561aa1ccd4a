/*
 * Null-guarded pass-through properties and methods that let callers show, hide, enable, retext,
 * re-sprite or animate the room screen's widgets without first checking that each referenced
 * object exists. Each member reads or writes one field of the class and touches no other state, so
 * the members can be called in any order. Reads on a missing widget fall back to false, an empty
 * string or zero. Writes and play calls on a missing widget do nothing. Two kinds of field appear:
 * objects toggled directly with activeSelf and SetActive, and components reached through their
 * gameObject, which also expose enabled.
 */
using System.Runtime.CompilerServices;
using UnityEngine;

public partial class GroundRoomUIData
{
	/// <summary>
	/// Shows or hides the whole GameObject carrying LeaveActionEvent, which also stops every other
	/// component on that object, unlike LeaveActionEvent_enabled, which switches only this one
	/// component.
	/// </summary>
	public bool LeaveActionEvent_Active
	{
		// NoInlining stops the runtime from inlining this accessor into its callers, so it stays a
		// real call with its own stack frame; every accessor and method below carries the same
		// attribute.
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			// activeSelf reports only this object's own flag, so it can read true while an
			// inactive parent still keeps the widget hidden. A null field reads as false, so false
			// does not tell a missing widget from a hidden one.
			return null != this.LeaveActionEvent && this.LeaveActionEvent.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			// A write to a missing widget is dropped silently: after setting true on a null field,
			// the getter still returns false.
			if (null != this.LeaveActionEvent)
			{
				this.LeaveActionEvent.gameObject.SetActive(value);
			}
		}
	}

	/// <summary>
	/// Toggles only the LeaveActionEvent component; its GameObject stays active, so other
	/// components on that object keep running.
	/// </summary>
	public bool LeaveActionEvent_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			// True here only means the component's own switch is on; it can still be idle if its
			// GameObject is inactive.
			return null != this.LeaveActionEvent && this.LeaveActionEvent.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != this.LeaveActionEvent)
			{
				this.LeaveActionEvent.enabled = value;
			}
		}
	}

	/// <summary>
	/// Same show/hide pattern as LeaveActionEvent_Active, applied to the GameObject of
	/// KickActionEvent.
	/// </summary>
	public bool KickActionEvent_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != this.KickActionEvent && this.KickActionEvent.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != this.KickActionEvent)
			{
				this.KickActionEvent.gameObject.SetActive(value);
			}
		}
	}

	/// <summary>
	/// Component-level switch for KickActionEvent; false is returned both when it is off and when
	/// the field is null.
	/// </summary>
	public bool KickActionEvent_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != this.KickActionEvent && this.KickActionEvent.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != this.KickActionEvent)
			{
				this.KickActionEvent.enabled = value;
			}
		}
	}

	/// <summary>
	/// Hides or shows the label's whole GameObject; LineID_enabled below switches only the label
	/// component.
	/// </summary>
	public bool LineID_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != this.LineID && this.LineID.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != this.LineID)
			{
				this.LineID.gameObject.SetActive(value);
			}
		}
	}

	public bool LineID_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != this.LineID && this.LineID.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != this.LineID)
			{
				this.LineID.enabled = value;
			}
		}
	}

	/// <summary>
	/// A missing label reads as string.Empty rather than null, so callers can compare or
	/// concatenate without a null check; the setter hands the value on unchanged, null included.
	/// </summary>
	public string LineID_Text
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != this.LineID)
			{
				return this.LineID.text;
			}
			return string.Empty;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != this.LineID)
			{
				this.LineID.text = value;
			}
		}
	}

	/// <summary>
	/// Returns 0 when LineID is absent, so a result of 0 cannot be told apart from a label whose
	/// own MsgId is 0. This property writes only MsgId and leaves the label's text as it was.
	/// </summary>
	public int LineID_MsgId
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != this.LineID)
			{
				return this.LineID.MsgId;
			}
			return 0;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != this.LineID)
			{
				this.LineID.MsgId = value;
			}
		}
	}

	/// <summary>
	/// Show/hide for the leader icon's GameObject, with the same false-on-null read as the other
	/// _Active properties.
	/// </summary>
	public bool LeaderIcon_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != this.LeaderIcon && this.LeaderIcon.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != this.LeaderIcon)
			{
				this.LeaderIcon.gameObject.SetActive(value);
			}
		}
	}

	/// <summary>
	/// Switches only the icon component, leaving its GameObject and any siblings active.
	/// </summary>
	public bool LeaderIcon_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != this.LeaderIcon && this.LeaderIcon.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != this.LeaderIcon)
			{
				this.LeaderIcon.enabled = value;
			}
		}
	}

	/// <summary>
	/// Returns string.Empty when the icon is absent; the setter forwards the name as given, with no
	/// check here that such a sprite exists.
	/// </summary>
	public string LeaderIcon_spriteName
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != this.LeaderIcon)
			{
				return this.LeaderIcon.spriteName;
			}
			return string.Empty;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != this.LeaderIcon)
			{
				this.LeaderIcon.spriteName = value;
			}
		}
	}

	/// <summary>
	/// LeaveSceneAction is itself the GameObject, so activeSelf and SetActive are called on it
	/// directly and there is no matching _enabled property.
	/// </summary>
	public bool LeaveSceneAction_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != this.LeaveSceneAction && this.LeaveSceneAction.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != this.LeaveSceneAction)
			{
				this.LeaveSceneAction.SetActive(value);
			}
		}
	}

	/// <summary>
	/// KickAction is a GameObject toggled directly; it is a separate field from KickActionEvent,
	/// and toggling one does not change the other's flag.
	/// </summary>
	public bool KickAction_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != this.KickAction && this.KickAction.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != this.KickAction)
			{
				this.KickAction.SetActive(value);
			}
		}
	}

	/// <summary>
	/// Direct show/hide of moneyIconGO; a null field reads as false and ignores writes.
	/// </summary>
	public bool moneyIconGO_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != this.moneyIconGO && this.moneyIconGO.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != this.moneyIconGO)
			{
				this.moneyIconGO.SetActive(value);
			}
		}
	}

	/// <summary>
	/// Toggles the MorraActionGroup GameObject only; the separate MorraActionGroupAnim field has
	/// its own properties below.
	/// </summary>
	public bool MorraActionGroup_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != this.MorraActionGroup && this.MorraActionGroup.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != this.MorraActionGroup)
			{
				this.MorraActionGroup.SetActive(value);
			}
		}
	}

	/// <summary>
	/// Active state of the GameObject that holds the MorraActionGroupAnim component.
	/// </summary>
	public bool MorraActionGroupAnim_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != this.MorraActionGroupAnim && this.MorraActionGroupAnim.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != this.MorraActionGroupAnim)
			{
				this.MorraActionGroupAnim.gameObject.SetActive(value);
			}
		}
	}

	/// <summary>
	/// Component-level switch for MorraActionGroupAnim, independent of its GameObject's active
	/// flag.
	/// </summary>
	public bool MorraActionGroupAnim_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != this.MorraActionGroupAnim && this.MorraActionGroupAnim.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != this.MorraActionGroupAnim)
			{
				this.MorraActionGroupAnim.enabled = value;
			}
		}
	}

	/// <summary>
	/// Forwards bForward to the component's one-argument Play; if MorraActionGroupAnim is absent,
	/// the call is skipped with no error or result to show it.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void MorraActionGroupAnim_Play(bool bForward)
	{
		if (null != this.MorraActionGroupAnim)
		{
			this.MorraActionGroupAnim.Play(bForward);
		}
	}

	/// <summary>
	/// Calls PlaySprite rather than Play on the same component; the wrapper adds only the null
	/// check.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void MorraActionGroupAnim_PlaySprite(bool bForward)
	{
		if (null != this.MorraActionGroupAnim)
		{
			this.MorraActionGroupAnim.PlaySprite(bForward);
		}
	}

	/// <summary>
	/// Passes the three arguments, in the same order, to the matching Play overload.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void MorraActionGroupAnim_Play(bool bForward, bool bFinishNotActive, float fTempDelay)
	{
		if (null != this.MorraActionGroupAnim)
		{
			this.MorraActionGroupAnim.Play(bForward, bFinishNotActive, fTempDelay);
		}
	}

	/// <summary>
	/// Four-argument form; bInitFromTo sits between bFinishNotActive and fTempDelay, matching the
	/// order of the target overload.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void MorraActionGroupAnim_Play(bool bForward, bool bFinishNotActive, bool bInitFromTo, float fTempDelay)
	{
		if (null != this.MorraActionGroupAnim)
		{
			this.MorraActionGroupAnim.Play(bForward, bFinishNotActive, bInitFromTo, fTempDelay);
		}
	}

	/// <summary>
	/// Show/hide for the GameObject that holds MorraActionGroupMaleSoundParam.
	/// </summary>
	public bool MorraActionGroupMaleSoundParam_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != this.MorraActionGroupMaleSoundParam && this.MorraActionGroupMaleSoundParam.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != this.MorraActionGroupMaleSoundParam)
			{
				this.MorraActionGroupMaleSoundParam.gameObject.SetActive(value);
			}
		}
	}

	/// <summary>
	/// Component-only switch for MorraActionGroupMaleSoundParam; false also covers a null field.
	/// </summary>
	public bool MorraActionGroupMaleSoundParam_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != this.MorraActionGroupMaleSoundParam && this.MorraActionGroupMaleSoundParam.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != this.MorraActionGroupMaleSoundParam)
			{
				this.MorraActionGroupMaleSoundParam.enabled = value;
			}
		}
	}

	/// <summary>
	/// Show/hide for the GameObject that holds MorraActionGroupFemaleSoundParam, kept separate from
	/// the male counterpart above.
	/// </summary>
	public bool MorraActionGroupFemaleSoundParam_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != this.MorraActionGroupFemaleSoundParam && this.MorraActionGroupFemaleSoundParam.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != this.MorraActionGroupFemaleSoundParam)
			{
				this.MorraActionGroupFemaleSoundParam.gameObject.SetActive(value);
			}
		}
	}

	/// <summary>
	/// Component-only switch for MorraActionGroupFemaleSoundParam.
	/// </summary>
	public bool MorraActionGroupFemaleSoundParam_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != this.MorraActionGroupFemaleSoundParam && this.MorraActionGroupFemaleSoundParam.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != this.MorraActionGroupFemaleSoundParam)
			{
				this.MorraActionGroupFemaleSoundParam.enabled = value;
			}
		}
	}

	/// <summary>
	/// Direct GameObject toggle for MorraGroup; activeSelf ignores the state of its parents.
	/// </summary>
	public bool MorraGroup_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != this.MorraGroup && this.MorraGroup.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != this.MorraGroup)
			{
				this.MorraGroup.SetActive(value);
			}
		}
	}

	/// <summary>
	/// Show/hide for the GameObject of MorraOtherFingerSprite.
	/// </summary>
	public bool MorraOtherFingerSprite_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != this.MorraOtherFingerSprite && this.MorraOtherFingerSprite.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != this.MorraOtherFingerSprite)
			{
				this.MorraOtherFingerSprite.gameObject.SetActive(value);
			}
		}
	}

	/// <summary>
	/// Component-level switch for MorraOtherFingerSprite.
	/// </summary>
	public bool MorraOtherFingerSprite_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != this.MorraOtherFingerSprite && this.MorraOtherFingerSprite.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != this.MorraOtherFingerSprite)
			{
				this.MorraOtherFingerSprite.enabled = value;
			}
		}
	}

	/// <summary>
	/// Returns string.Empty when MorraOtherFingerSprite is absent; writes are dropped in that case.
	/// </summary>
	public string MorraOtherFingerSprite_spriteName
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != this.MorraOtherFingerSprite)
			{
				return this.MorraOtherFingerSprite.spriteName;
			}
			return string.Empty;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != this.MorraOtherFingerSprite)
			{
				this.MorraOtherFingerSprite.spriteName = value;
			}
		}
	}

	/// <summary>
	/// Direct GameObject toggle for MorraLose; it does not touch MorraLoseAnim's own flags.
	/// </summary>
	public bool MorraLose_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != this.MorraLose && this.MorraLose.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != this.MorraLose)
			{
				this.MorraLose.SetActive(value);
			}
		}
	}

	/// <summary>
	/// Active state of the GameObject holding the MorraLoseAnim component.
	/// </summary>
	public bool MorraLoseAnim_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != this.MorraLoseAnim && this.MorraLoseAnim.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != this.MorraLoseAnim)
			{
				this.MorraLoseAnim.gameObject.SetActive(value);
			}
		}
	}

	/// <summary>
	/// Component-level switch for MorraLoseAnim.
	/// </summary>
	public bool MorraLoseAnim_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != this.MorraLoseAnim && this.MorraLoseAnim.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != this.MorraLoseAnim)
			{
				this.MorraLoseAnim.enabled = value;
			}
		}
	}

	/// <summary>
	/// One-argument Play on MorraLoseAnim, skipped silently when the field is null.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void MorraLoseAnim_Play(bool bForward)
	{
		if (null != this.MorraLoseAnim)
		{
			this.MorraLoseAnim.Play(bForward);
		}
	}

	/// <summary>
	/// PlaySprite variant for MorraLoseAnim.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void MorraLoseAnim_PlaySprite(bool bForward)
	{
		if (null != this.MorraLoseAnim)
		{
			this.MorraLoseAnim.PlaySprite(bForward);
		}
	}

	/// <summary>
	/// Three-argument Play, arguments forwarded in order.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void MorraLoseAnim_Play(bool bForward, bool bFinishNotActive, float fTempDelay)
	{
		if (null != this.MorraLoseAnim)
		{
			this.MorraLoseAnim.Play(bForward, bFinishNotActive, fTempDelay);
		}
	}

	/// <summary>
	/// Four-argument Play, arguments forwarded in order.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void MorraLoseAnim_Play(bool bForward, bool bFinishNotActive, bool bInitFromTo, float fTempDelay)
	{
		if (null != this.MorraLoseAnim)
		{
			this.MorraLoseAnim.Play(bForward, bFinishNotActive, bInitFromTo, fTempDelay);
		}
	}

	/// <summary>
	/// Direct GameObject toggle for MorraDraw.
	/// </summary>
	public bool MorraDraw_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != this.MorraDraw && this.MorraDraw.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != this.MorraDraw)
			{
				this.MorraDraw.SetActive(value);
			}
		}
	}

	/// <summary>
	/// Active state of the GameObject holding MorraDrawAnim.
	/// </summary>
	public bool MorraDrawAnim_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != this.MorraDrawAnim && this.MorraDrawAnim.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != this.MorraDrawAnim)
			{
				this.MorraDrawAnim.gameObject.SetActive(value);
			}
		}
	}

	/// <summary>
	/// Component-level switch for MorraDrawAnim.
	/// </summary>
	public bool MorraDrawAnim_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != this.MorraDrawAnim && this.MorraDrawAnim.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != this.MorraDrawAnim)
			{
				this.MorraDrawAnim.enabled = value;
			}
		}
	}

	/// <summary>
	/// One-argument Play on MorraDrawAnim; a null field makes this a no-op.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void MorraDrawAnim_Play(bool bForward)
	{
		if (null != this.MorraDrawAnim)
		{
			this.MorraDrawAnim.Play(bForward);
		}
	}

	/// <summary>
	/// PlaySprite variant for MorraDrawAnim.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void MorraDrawAnim_PlaySprite(bool bForward)
	{
		if (null != this.MorraDrawAnim)
		{
			this.MorraDrawAnim.PlaySprite(bForward);
		}
	}

	/// <summary>
	/// Three-argument Play, forwarded in order.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void MorraDrawAnim_Play(bool bForward, bool bFinishNotActive, float fTempDelay)
	{
		if (null != this.MorraDrawAnim)
		{
			this.MorraDrawAnim.Play(bForward, bFinishNotActive, fTempDelay);
		}
	}

	/// <summary>
	/// Four-argument Play, forwarded in order.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void MorraDrawAnim_Play(bool bForward, bool bFinishNotActive, bool bInitFromTo, float fTempDelay)
	{
		if (null != this.MorraDrawAnim)
		{
			this.MorraDrawAnim.Play(bForward, bFinishNotActive, bInitFromTo, fTempDelay);
		}
	}

	/// <summary>
	/// Show/hide for the GameObject of MorraDiceFont.
	/// </summary>
	public bool MorraDiceFont_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != this.MorraDiceFont && this.MorraDiceFont.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != this.MorraDiceFont)
			{
				this.MorraDiceFont.gameObject.SetActive(value);
			}
		}
	}

	/// <summary>
	/// Component-level switch for MorraDiceFont.
	/// </summary>
	public bool MorraDiceFont_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != this.MorraDiceFont && this.MorraDiceFont.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != this.MorraDiceFont)
			{
				this.MorraDiceFont.enabled = value;
			}
		}
	}

	/// <summary>
	/// MorraDiceFont is read and written through spriteName rather than text, so it follows the
	/// sprite pattern: string.Empty on null, writes dropped.
	/// </summary>
	public string MorraDiceFont_spriteName
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != this.MorraDiceFont)
			{
				return this.MorraDiceFont.spriteName;
			}
			return string.Empty;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != this.MorraDiceFont)
			{
				this.MorraDiceFont.spriteName = value;
			}
		}
	}

	/// <summary>
	/// Direct GameObject toggle for MorraDiceEffectRoot.
	/// </summary>
	public bool MorraDiceEffectRoot_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != this.MorraDiceEffectRoot && this.MorraDiceEffectRoot.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != this.MorraDiceEffectRoot)
			{
				this.MorraDiceEffectRoot.SetActive(value);
			}
		}
	}

	/// <summary>
	/// Direct GameObject toggle for MorraDiceObject.
	/// </summary>
	public bool MorraDiceObject_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != this.MorraDiceObject && this.MorraDiceObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != this.MorraDiceObject)
			{
				this.MorraDiceObject.SetActive(value);
			}
		}
	}

	/// <summary>
	/// Show/hide for the GameObject of the MorraCountdown label.
	/// </summary>
	public bool MorraCountdown_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != this.MorraCountdown && this.MorraCountdown.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != this.MorraCountdown)
			{
				this.MorraCountdown.gameObject.SetActive(value);
			}
		}
	}

	/// <summary>
	/// Component-level switch for MorraCountdown.
	/// </summary>
	public bool MorraCountdown_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != this.MorraCountdown && this.MorraCountdown.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != this.MorraCountdown)
			{
				this.MorraCountdown.enabled = value;
			}
		}
	}

	/// <summary>
	/// Returns string.Empty when MorraCountdown is absent; the setter writes only the text and
	/// leaves MsgId unchanged.
	/// </summary>
	public string MorraCountdown_Text
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != this.MorraCountdown)
			{
				return this.MorraCountdown.text;
			}
			return string.Empty;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != this.MorraCountdown)
			{
				this.MorraCountdown.text = value;
			}
		}
	}

	/// <summary>
	/// Returns 0 for a missing label, the same value a label with MsgId 0 gives; the setter changes
	/// only MsgId.
	/// </summary>
	public int MorraCountdown_MsgId
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != this.MorraCountdown)
			{
				return this.MorraCountdown.MsgId;
			}
			return 0;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != this.MorraCountdown)
			{
				this.MorraCountdown.MsgId = value;
			}
		}
	}
}
