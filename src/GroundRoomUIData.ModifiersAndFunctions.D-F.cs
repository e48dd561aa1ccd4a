/*
 * Wraps a set of UI references in null-guarded properties and methods, so callers can toggle, read
 * and update each widget without checking the reference first. Every getter returns a neutral
 * default (false, string.Empty, 0 or 0f) when its reference is null, and every setter or
 * forwarding call then does nothing, so writes to a missing widget are silently dropped.
 * Properties ending in _Active switch the GameObject, while those ending in _enabled switch only
 * the component. The two flags are independent. Beyond the referenced fields there is no shared
 * state and no required call order.
 */
using UnityEngine;

public partial class GroundRoomUIData : MonoBehaviour
{ 
    #region 自动生成方法

	/// <summary>
	/// Reports false both when the drag panel is missing and when it exists but is disabled, so
	/// false alone does not tell the caller which case holds.
	/// </summary>
	public bool DJMusicList_dragPanel_enabled
	{
		get 
		{
			// The null check comes first so the short-circuiting && never reads enabled on a
			// missing reference; for Unity objects, a destroyed one also compares equal to null
			// here.
			return null != DJMusicList_dragPanel && DJMusicList_dragPanel.enabled;
		}
		set
		{
			if(null != DJMusicList_dragPanel)
			{
				DJMusicList_dragPanel.enabled = value;
			}
		}
	}

	/// <summary>
	/// The field is read with activeSelf and SetActive directly, so it is the GameObject itself,
	/// unlike the component-backed properties that go through .gameObject.
	/// </summary>
	public bool DoubleActCopyObject_Active
	{
		get 
		{
			// activeSelf is only the object's own flag: it can be true while an inactive parent
			// keeps the object out of the scene.
			return null != DoubleActCopyObject && DoubleActCopyObject.activeSelf;
		}
		set
		{
			if(null != DoubleActCopyObject)
			{
				DoubleActCopyObject.SetActive( value );
			}
		}
	}

	public bool DoubleActGroupGrid_Active
	{
		get 
		{
			// Goes through .gameObject, so SetActive switches the grid's whole object and its
			// children, not just the grid component.
			return null != DoubleActGroupGrid && DoubleActGroupGrid.gameObject.activeSelf;
		}
		set
		{
			if(null != DoubleActGroupGrid)
			{
				DoubleActGroupGrid.gameObject.SetActive( value );
			}
		}
	}
	/// <summary>
	/// Separate from DoubleActGroupGrid_Active: enabled = false leaves the object active, and
	/// SetActive(false) leaves enabled unchanged for when the object is reactivated.
	/// </summary>
	public bool DoubleActGroupGrid_enabled
	{
		get 
		{
			return null != DoubleActGroupGrid && DoubleActGroupGrid.enabled;
		}
		set
		{
			if(null != DoubleActGroupGrid)
			{
				DoubleActGroupGrid.enabled = value;
			}
		}
	}
    
	/// <summary>
	/// Forwards to the grid's own Reposition; with no grid assigned the call does nothing and
	/// nothing reports it.
	/// </summary>
	public void DoubleActGroupGrid_Reposition()
	{
		if(null != DoubleActGroupGrid)
		{
			DoubleActGroupGrid.Reposition();
		}
	}

	public bool DoubleActIcon_Active
	{
		get 
		{
			return null != DoubleActIcon && DoubleActIcon.gameObject.activeSelf;
		}
		set
		{
			if(null != DoubleActIcon)
			{
				DoubleActIcon.gameObject.SetActive( value );
			}
		}
	}
	public bool DoubleActIcon_enabled
	{
		get 
		{
			return null != DoubleActIcon && DoubleActIcon.enabled;
		}
		set
		{
			if(null != DoubleActIcon)
			{
				DoubleActIcon.enabled = value;
			}
		}
	}
	/// <summary>
	/// Returns string.Empty when the icon is missing, so callers cannot tell a missing icon from
	/// one whose sprite name is empty.
	/// </summary>
	public string DoubleActIcon_spriteName
	{
		get 
		{
			if(null != DoubleActIcon)
			{
				return DoubleActIcon.spriteName;
			}
			return string.Empty;
		}
		set
		{
			// The write is dropped without an icon; setting a name and reading it back then yields
			// string.Empty rather than the name just set.
			if(null != DoubleActIcon)
			{
				DoubleActIcon.spriteName = value;
			}
		}
	}

	public bool DoubleActInviteInfo_Active
	{
		get 
		{
			return null != DoubleActInviteInfo && DoubleActInviteInfo.gameObject.activeSelf;
		}
		set
		{
			if(null != DoubleActInviteInfo)
			{
				DoubleActInviteInfo.gameObject.SetActive( value );
			}
		}
	}
	public bool DoubleActInviteInfo_enabled
	{
		get 
		{
			return null != DoubleActInviteInfo && DoubleActInviteInfo.enabled;
		}
		set
		{
			if(null != DoubleActInviteInfo)
			{
				DoubleActInviteInfo.enabled = value;
			}
		}
	}
	public string DoubleActInviteInfo_Text
	{
		get 
		{
			if(null != DoubleActInviteInfo)
			{
				return DoubleActInviteInfo.text;
			}
			return string.Empty;
		}
		set
		{
			if(null != DoubleActInviteInfo)
			{
				DoubleActInviteInfo.text = value;
			}
		}
	}
	/// <summary>
	/// MsgId is passed through unchanged; a missing label reads as 0, which cannot be told apart
	/// from a stored id of 0.
	/// </summary>
	public int DoubleActInviteInfo_MsgId
	{
		get 
		{
			if(null != DoubleActInviteInfo)
			{
				return DoubleActInviteInfo.MsgId;
			}
			return 0;
		}
		set
		{
			if(null != DoubleActInviteInfo)
			{
				DoubleActInviteInfo.MsgId = value;
			}
		}
	}

	public bool DoubleActLabelName_Active
	{
		get 
		{
			return null != DoubleActLabelName && DoubleActLabelName.gameObject.activeSelf;
		}
		set
		{
			if(null != DoubleActLabelName)
			{
				DoubleActLabelName.gameObject.SetActive( value );
			}
		}
	}
	public bool DoubleActLabelName_enabled
	{
		get 
		{
			return null != DoubleActLabelName && DoubleActLabelName.enabled;
		}
		set
		{
			if(null != DoubleActLabelName)
			{
				DoubleActLabelName.enabled = value;
			}
		}
	}
	public string DoubleActLabelName_Text
	{
		get 
		{
			if(null != DoubleActLabelName)
			{
				return DoubleActLabelName.text;
			}
			return string.Empty;
		}
		set
		{
			if(null != DoubleActLabelName)
			{
				DoubleActLabelName.text = value;
			}
		}
	}
	/// <summary>
	/// Same pass-through as DoubleActInviteInfo_MsgId: writes are dropped and reads return 0 when
	/// the label is missing.
	/// </summary>
	public int DoubleActLabelName_MsgId
	{
		get 
		{
			if(null != DoubleActLabelName)
			{
				return DoubleActLabelName.MsgId;
			}
			return 0;
		}
		set
		{
			if(null != DoubleActLabelName)
			{
				DoubleActLabelName.MsgId = value;
			}
		}
	}

	/// <summary>
	/// GameObject-backed like DoubleActCopyObject, so there is no _enabled counterpart to keep in
	/// step.
	/// </summary>
	public bool DoubleActLock_Active
	{
		get 
		{
			return null != DoubleActLock && DoubleActLock.activeSelf;
		}
		set
		{
			if(null != DoubleActLock)
			{
				DoubleActLock.SetActive( value );
			}
		}
	}

	public bool DoubleActMonoEvent_Active
	{
		get 
		{
			return null != DoubleActMonoEvent && DoubleActMonoEvent.gameObject.activeSelf;
		}
		set
		{
			if(null != DoubleActMonoEvent)
			{
				DoubleActMonoEvent.gameObject.SetActive( value );
			}
		}
	}
	public bool DoubleActMonoEvent_enabled
	{
		get 
		{
			return null != DoubleActMonoEvent && DoubleActMonoEvent.enabled;
		}
		set
		{
			if(null != DoubleActMonoEvent)
			{
				DoubleActMonoEvent.enabled = value;
			}
		}
	}

	/// <summary>
	/// DoubleActMonoEvent2 is guarded on its own, so it keeps working when DoubleActMonoEvent is
	/// missing and the reverse.
	/// </summary>
	public bool DoubleActMonoEvent2_Active
	{
		get 
		{
			return null != DoubleActMonoEvent2 && DoubleActMonoEvent2.gameObject.activeSelf;
		}
		set
		{
			if(null != DoubleActMonoEvent2)
			{
				DoubleActMonoEvent2.gameObject.SetActive( value );
			}
		}
	}
	public bool DoubleActMonoEvent2_enabled
	{
		get 
		{
			return null != DoubleActMonoEvent2 && DoubleActMonoEvent2.enabled;
		}
		set
		{
			if(null != DoubleActMonoEvent2)
			{
				DoubleActMonoEvent2.enabled = value;
			}
		}
	}

	/// <summary>
	/// Reads only the panel's own flag; turning it on does not activate any inactive parent.
	/// </summary>
	public bool DoubleActPanel_Active
	{
		get 
		{
			return null != DoubleActPanel && DoubleActPanel.activeSelf;
		}
		set
		{
			if(null != DoubleActPanel)
			{
				DoubleActPanel.SetActive( value );
			}
		}
	}

	public bool EnterActionEvent_Active
	{
		get 
		{
			return null != EnterActionEvent && EnterActionEvent.gameObject.activeSelf;
		}
		set
		{
			if(null != EnterActionEvent)
			{
				EnterActionEvent.gameObject.SetActive( value );
			}
		}
	}
	public bool EnterActionEvent_enabled
	{
		get 
		{
			return null != EnterActionEvent && EnterActionEvent.enabled;
		}
		set
		{
			if(null != EnterActionEvent)
			{
				EnterActionEvent.enabled = value;
			}
		}
	}

	/// <summary>
	/// GameObject-backed; returns false when the reference is missing, same as when the object is
	/// switched off.
	/// </summary>
	public bool EnterSceneAction_Active
	{
		get 
		{
			return null != EnterSceneAction && EnterSceneAction.activeSelf;
		}
		set
		{
			if(null != EnterSceneAction)
			{
				EnterSceneAction.SetActive( value );
			}
		}
	}

	public bool FingerGuessFadeoutEvent_Active
	{
		get 
		{
			return null != FingerGuessFadeoutEvent && FingerGuessFadeoutEvent.gameObject.activeSelf;
		}
		set
		{
			if(null != FingerGuessFadeoutEvent)
			{
				FingerGuessFadeoutEvent.gameObject.SetActive( value );
			}
		}
	}
	public bool FingerGuessFadeoutEvent_enabled
	{
		get 
		{
			return null != FingerGuessFadeoutEvent && FingerGuessFadeoutEvent.enabled;
		}
		set
		{
			if(null != FingerGuessFadeoutEvent)
			{
				FingerGuessFadeoutEvent.enabled = value;
			}
		}
	}

	public bool FingerGuessLoseAnim_Active
	{
		get 
		{
			return null != FingerGuessLoseAnim && FingerGuessLoseAnim.gameObject.activeSelf;
		}
		set
		{
			if(null != FingerGuessLoseAnim)
			{
				FingerGuessLoseAnim.gameObject.SetActive( value );
			}
		}
	}
	public bool FingerGuessLoseAnim_enabled
	{
		get 
		{
			return null != FingerGuessLoseAnim && FingerGuessLoseAnim.enabled;
		}
		set
		{
			if(null != FingerGuessLoseAnim)
			{
				FingerGuessLoseAnim.enabled = value;
			}
		}
	}
    
	/// <summary>
	/// Three overloads forward to matching MoneySpin overloads on the animation; the compiler picks
	/// one by argument types, e.g. (100, 0.5f, 2f) takes the float pair while (100, "x") takes the
	/// string one.
	/// </summary>
	public void FingerGuessLoseAnim_MoneySpin(int iMoney)
	{
		if(null != FingerGuessLoseAnim)
		{
			FingerGuessLoseAnim.MoneySpin( iMoney );
		}
	}
    
	/// <summary>
	/// Postfix defaults to an empty string here and is always passed on explicitly, so the callee's
	/// own default for it, if any, never applies through this wrapper.
	/// </summary>
	public void FingerGuessLoseAnim_MoneySpin(int iMoney, string Prefix, string Postfix = "")
	{
		if(null != FingerGuessLoseAnim)
		{
			FingerGuessLoseAnim.MoneySpin( iMoney , Prefix , Postfix );
		}
	}
    
	/// <summary>
	/// fDelay and fDuration are forwarded unchecked; any range rule belongs to the animation's own
	/// MoneySpin.
	/// </summary>
	public void FingerGuessLoseAnim_MoneySpin(int iMoney, float fDelay, float fDuration)
	{
		if(null != FingerGuessLoseAnim)
		{
			FingerGuessLoseAnim.MoneySpin( iMoney , fDelay , fDuration );
		}
	}

	public bool FingerGuessWinAnim_Active
	{
		get 
		{
			return null != FingerGuessWinAnim && FingerGuessWinAnim.gameObject.activeSelf;
		}
		set
		{
			if(null != FingerGuessWinAnim)
			{
				FingerGuessWinAnim.gameObject.SetActive( value );
			}
		}
	}
	public bool FingerGuessWinAnim_enabled
	{
		get 
		{
			return null != FingerGuessWinAnim && FingerGuessWinAnim.enabled;
		}
		set
		{
			if(null != FingerGuessWinAnim)
			{
				FingerGuessWinAnim.enabled = value;
			}
		}
	}
    
	/// <summary>
	/// Same three forwarding overloads as the lose animation, guarded on FingerGuessWinAnim
	/// instead, so each animation can be missing independently.
	/// </summary>
	public void FingerGuessWinAnim_MoneySpin(int iMoney)
	{
		if(null != FingerGuessWinAnim)
		{
			FingerGuessWinAnim.MoneySpin( iMoney );
		}
	}
    
	public void FingerGuessWinAnim_MoneySpin(int iMoney, string Prefix, string Postfix = "")
	{
		if(null != FingerGuessWinAnim)
		{
			FingerGuessWinAnim.MoneySpin( iMoney , Prefix , Postfix );
		}
	}
    
	public void FingerGuessWinAnim_MoneySpin(int iMoney, float fDelay, float fDuration)
	{
		if(null != FingerGuessWinAnim)
		{
			FingerGuessWinAnim.MoneySpin( iMoney , fDelay , fDuration );
		}
	}

	/// <summary>
	/// GameObject-backed; unlike the component-backed properties, this flag has no separate enabled
	/// switch.
	/// </summary>
	public bool fireworkDetailGO_Active
	{
		get 
		{
			return null != fireworkDetailGO && fireworkDetailGO.activeSelf;
		}
		set
		{
			if(null != fireworkDetailGO)
			{
				fireworkDetailGO.SetActive( value );
			}
		}
	}

	public bool FireworksBarGO_Active
	{
		get 
		{
			return null != FireworksBarGO && FireworksBarGO.activeSelf;
		}
		set
		{
			if(null != FireworksBarGO)
			{
				FireworksBarGO.SetActive( value );
			}
		}
	}

	public bool fireworksFireBtn_Active
	{
		get 
		{
			return null != fireworksFireBtn && fireworksFireBtn.activeSelf;
		}
		set
		{
			if(null != fireworksFireBtn)
			{
				fireworksFireBtn.SetActive( value );
			}
		}
	}

	/// <summary>
	/// Hiding the cooldown sprite through this flag leaves its fillAmount and spriteName as they
	/// were, so they show again on reactivation.
	/// </summary>
	public bool fireworksFireCDSprite_Active
	{
		get 
		{
			return null != fireworksFireCDSprite && fireworksFireCDSprite.gameObject.activeSelf;
		}
		set
		{
			if(null != fireworksFireCDSprite)
			{
				fireworksFireCDSprite.gameObject.SetActive( value );
			}
		}
	}
	public bool fireworksFireCDSprite_enabled
	{
		get 
		{
			return null != fireworksFireCDSprite && fireworksFireCDSprite.enabled;
		}
		set
		{
			if(null != fireworksFireCDSprite)
			{
				fireworksFireCDSprite.enabled = value;
			}
		}
	}
	public string fireworksFireCDSprite_spriteName
	{
		get 
		{
			if(null != fireworksFireCDSprite)
			{
				return fireworksFireCDSprite.spriteName;
			}
			return string.Empty;
		}
		set
		{
			if(null != fireworksFireCDSprite)
			{
				fireworksFireCDSprite.spriteName = value;
			}
		}
	}
	/// <summary>
	/// The value is forwarded without clamping; with no sprite the getter returns 0f, e.g. after
	/// setting 0.75f it reads 0f, the same as an empty fill.
	/// </summary>
	public float fireworksFireCDSprite_fillAmount
	{
		get 
		{
			if(null != fireworksFireCDSprite)
			{
				return fireworksFireCDSprite.fillAmount;
			}
			return 0f;
		}
		set
		{
			if(null != fireworksFireCDSprite)
			{
				fireworksFireCDSprite.fillAmount = value;
			}
		}
	}

	public bool FollowBtn_Active
	{
		get 
		{
			return null != FollowBtn && FollowBtn.activeSelf;
		}
		set
		{
			if(null != FollowBtn)
			{
				FollowBtn.SetActive( value );
			}
		}
	}

	/// <summary>
	/// Component-backed like the labels above: _Active hides the whole object while _enabled
	/// toggles only the label component.
	/// </summary>
	public bool FollowLabelState_Active
	{
		get 
		{
			return null != FollowLabelState && FollowLabelState.gameObject.activeSelf;
		}
		set
		{
			if(null != FollowLabelState)
			{
				FollowLabelState.gameObject.SetActive( value );
			}
		}
	}
	public bool FollowLabelState_enabled
	{
		get 
		{
			return null != FollowLabelState && FollowLabelState.enabled;
		}
		set
		{
			if(null != FollowLabelState)
			{
				FollowLabelState.enabled = value;
			}
		}
	}

	/// <summary>
	/// Toggles the tab control's GameObject; fwBar_UITabCtrl_enabled below switches only the
	/// component and leaves the object shown.
	/// </summary>
	public bool fwBar_UITabCtrl_Active
	{
		get 
		{
			return null != fwBar_UITabCtrl && fwBar_UITabCtrl.gameObject.activeSelf;
		}
		set
		{
			if(null != fwBar_UITabCtrl)
			{
				fwBar_UITabCtrl.gameObject.SetActive( value );
			}
		}
	}
	public bool fwBar_UITabCtrl_enabled
	{
		get 
		{
			return null != fwBar_UITabCtrl && fwBar_UITabCtrl.enabled;
		}
		set
		{
			if(null != fwBar_UITabCtrl)
			{
				fwBar_UITabCtrl.enabled = value;
			}
		}
	}
	#endregion
}
