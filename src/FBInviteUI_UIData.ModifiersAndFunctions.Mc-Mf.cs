/*
 * Wraps the partial class's UI references (labels, grids, a slider, a center-on-child scroller,
 * panels, a checkbox, an input and bare GameObjects) in public proxy properties and methods that
 * check each reference before touching it. When a reference is absent, getters return a neutral
 * default (false, an empty string, 0 or 0f), and setters and method calls do nothing, so callers
 * need no null checks of their own. The members keep no state of their own: every read goes
 * straight to the underlying component or GameObject, and every write lands there at once. In each
 * region, the _Active member drives the GameObject's own active flag, while _enabled drives only
 * the component.
 */
using System.Runtime.CompilerServices;
using UnityEngine;
/// <summary>
/// Facebook UI数据组件（方便UI脚本的重构化）
/// </summary>
public partial class FBInviteUI_UIData
{
    // 属性代理
    #region class UILabel m_CallBackFBName
	public bool m_CallBackFBName_enabled
	{
		// NoInlining stops the JIT from inlining this accessor, so each one stays a separate call;
		// the same attribute repeats on every accessor and method below.
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			// The short-circuit && dereferences the label only when it is present. With no label
			// this reads false, the same as a label that exists but is disabled, so the two cases
			// look alike here.
			return (null != m_CallBackFBName) && m_CallBackFBName.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			// With no label, the assignment is silently dropped; setting true and then reading
			// back still yields false.
			if (null != m_CallBackFBName)
			{
				m_CallBackFBName.enabled = value;
			}
		}
	}
	public string m_CallBackFBName_Text
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != m_CallBackFBName)
			{
				return m_CallBackFBName.text;
			}
			// An absent label reads as an empty string, so after assigning "abc" with no label
			// bound, the getter still returns "".
			return string.Empty;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != m_CallBackFBName)
			{
				m_CallBackFBName.text = value;
			}
		}
	}
	public int m_CallBackFBName_MsgId
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != m_CallBackFBName)
			{
				// MsgId is passed through untouched; nothing here resolves it to text or checks
				// it.
				return m_CallBackFBName.MsgId;
			}
			// 0 is the fallback for an absent label, so a caller cannot tell that case from a
			// label whose MsgId really is 0.
			return 0;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != m_CallBackFBName)
			{
				m_CallBackFBName.MsgId = value;
			}
		}
	}
	#endregion // end of class UILabel m_CallBackFBName
	#region class UIGrid m_CallBackGrid
	public bool m_CallBackGrid_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			// activeSelf reflects only this GameObject's own flag; it can read true while a parent
			// is inactive.
			return (null != m_CallBackGrid) && m_CallBackGrid.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != m_CallBackGrid)
			{
				// SetActive switches the whole GameObject and everything on it, unlike the
				// _enabled setter below, which touches only the grid component.
				m_CallBackGrid.gameObject.SetActive(value);
			}
		}
	}
	public bool m_CallBackGrid_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			// This flag is independent of _Active: after m_CallBackGrid_Active = false it can
			// still read true, because deactivating the GameObject does not clear the component's
			// enabled flag.
			return (null != m_CallBackGrid) && m_CallBackGrid.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != m_CallBackGrid)
			{
				m_CallBackGrid.enabled = value;
			}
		}
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void m_CallBackGrid_Reposition()
	{
		// Reposition is requested only when the grid exists; with no grid the call returns with no
		// effect and no error.
		if (null != m_CallBackGrid)
		{
			m_CallBackGrid.Reposition();
		}
	}
	#endregion // end of class UIGrid m_CallBackGrid
	#region class UILabel m_CallbackProgress
	public bool m_CallbackProgress_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			// Same own-flag reading as the other _Active getters, here for the progress label's
			// GameObject.
			return (null != m_CallbackProgress) && m_CallbackProgress.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != m_CallbackProgress)
			{
				m_CallbackProgress.gameObject.SetActive(value);
			}
		}
	}
	public bool m_CallbackProgress_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return (null != m_CallbackProgress) && m_CallbackProgress.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != m_CallbackProgress)
			{
				m_CallbackProgress.enabled = value;
			}
		}
	}
	public string m_CallbackProgress_Text
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != m_CallbackProgress)
			{
				return m_CallbackProgress.text;
			}
			// Same empty-string fallback as the name label's text; code that builds progress text
			// should not take "" as proof that the label is present.
			return string.Empty;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != m_CallbackProgress)
			{
				m_CallbackProgress.text = value;
			}
		}
	}
	public int m_CallbackProgress_MsgId
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != m_CallbackProgress)
			{
				// Like the name label, the MsgId falls back to 0 when the progress label is
				// absent.
				return m_CallbackProgress.MsgId;
			}
			return 0;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != m_CallbackProgress)
			{
				m_CallbackProgress.MsgId = value;
			}
		}
	}
	#endregion // end of class UILabel m_CallbackProgress
	#region class UISlider m_CallbackProgressBar
	public bool m_CallbackProgressBar_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return (null != m_CallbackProgressBar) && m_CallbackProgressBar.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != m_CallbackProgressBar)
			{
				// Hides or shows the slider's whole GameObject; the slider's value is left as it
				// was.
				m_CallbackProgressBar.gameObject.SetActive(value);
			}
		}
	}
	public bool m_CallbackProgressBar_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return (null != m_CallbackProgressBar) && m_CallbackProgressBar.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != m_CallbackProgressBar)
			{
				m_CallbackProgressBar.enabled = value;
			}
		}
	}
	public float m_CallbackProgressBar_sliderValue
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != m_CallbackProgressBar)
			{
				// The slider value is passed through unchanged; nothing here clamps it, so any
				// range rule is left to the slider itself.
				return m_CallbackProgressBar.sliderValue;
			}
			// 0f stands for an absent slider, and a caller cannot tell it from a slider sitting at
			// zero.
			return 0f;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != m_CallbackProgressBar)
			{
				// The value is written as given: setting 0.5f stores 0.5f on the slider when it is
				// present and is dropped otherwise.
				m_CallbackProgressBar.sliderValue = value;
			}
		}
	}
	#endregion // end of class UISlider m_CallbackProgressBar
	#region class UICenterOnChild m_CallBackUICenter
	public bool m_CallBackUICenter_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return (null != m_CallBackUICenter) && m_CallBackUICenter.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != m_CallBackUICenter)
			{
				m_CallBackUICenter.gameObject.SetActive(value);
			}
		}
	}
	public bool m_CallBackUICenter_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return (null != m_CallBackUICenter) && m_CallBackUICenter.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != m_CallBackUICenter)
			{
				m_CallBackUICenter.enabled = value;
			}
		}
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void m_CallBackUICenter_MovePageTop()
	{
		if (null != m_CallBackUICenter)
		{
			// MovePageTop and MovePageBottom below are plain pass-throughs; when the center
			// component is absent, neither one moves anything.
			m_CallBackUICenter.MovePageTop();
		}
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void m_CallBackUICenter_MovePageBottom()
	{
		if (null != m_CallBackUICenter)
		{
			m_CallBackUICenter.MovePageBottom();
		}
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void m_CallBackUICenter_MoveIndex(int iIndex)
	{
		if (null != m_CallBackUICenter)
		{
			// iIndex is forwarded with no range check in this wrapper, so bounds handling, if any,
			// belongs to MoveIndex on the component.
			m_CallBackUICenter.MoveIndex(iIndex);
		}
	}
	#endregion // end of class UICenterOnChild m_CallBackUICenter
	#region class GameObject m_CallBackUIGo
	public bool m_CallBackUIGo_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			// GameObject fields are tested with Unity's implicit bool conversion, which is false
			// both for a null reference and for a destroyed object. A destroyed GameObject
			// therefore reads as inactive instead of throwing.
			return m_CallBackUIGo && m_CallBackUIGo.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			// The same implicit test guards the write, so SetActive is called only on an assigned
			// object that has not been destroyed.
			if (m_CallBackUIGo)
			{
				m_CallBackUIGo.SetActive(value);
			}
		}
	}
	#endregion // end of class GameObject m_CallBackUIGo
	#region class UIPanel m_CallbackUIPanel
	public bool m_CallbackUIPanel_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			// The panel's visibility is reached through its GameObject, which is touched only
			// after the null test passes.
			return (null != m_CallbackUIPanel) && m_CallbackUIPanel.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != m_CallbackUIPanel)
			{
				m_CallbackUIPanel.gameObject.SetActive(value);
			}
		}
	}
	public bool m_CallbackUIPanel_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return (null != m_CallbackUIPanel) && m_CallbackUIPanel.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != m_CallbackUIPanel)
			{
				// enabled toggles only the panel component; the GameObject's own active flag is
				// left as it was.
				m_CallbackUIPanel.enabled = value;
			}
		}
	}
    #endregion // end of class UIPanel m_CallbackUIPanel
    #region class GameObject m_callBItemGo
	public bool m_callBItemGo_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			// Same implicit bool test as the other GameObject fields; this reads false when the
			// item object is missing or destroyed.
			return m_callBItemGo && m_callBItemGo.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (m_callBItemGo)
			{
				m_callBItemGo.SetActive(value);
			}
		}
	}
	#endregion // end of class GameObject m_callBItemGo
	#region class MonoToScriptNoParamEvent m_callBItemGoMono
	public bool m_callBItemGoMono_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return (null != m_callBItemGoMono) && m_callBItemGoMono.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != m_callBItemGoMono)
			{
				// The event component's GameObject is reached through .gameObject only after the
				// null test, so an absent component gives no exception.
				m_callBItemGoMono.gameObject.SetActive(value);
			}
		}
	}
	public bool m_callBItemGoMono_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return (null != m_callBItemGoMono) && m_callBItemGoMono.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != m_callBItemGoMono)
			{
				// Disabling only the component leaves its GameObject active; turning the component
				// off does not change m_callBItemGoMono_Active.
				m_callBItemGoMono.enabled = value;
			}
		}
	}
	#endregion // end of class MonoToScriptNoParamEvent m_callBItemGoMono
	#region class GameObject m_CBFinish
	public bool m_CBFinish_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return m_CBFinish && m_CBFinish.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (m_CBFinish)
			{
				// The finish object is toggled directly with no component in between; writes are
				// dropped if it is unassigned or destroyed.
				m_CBFinish.SetActive(value);
			}
		}
	}
	#endregion // end of class GameObject m_CBFinish
	#region class GameObject m_CBFriend
	public bool m_CBFriend_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return m_CBFriend && m_CBFriend.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (m_CBFriend)
			{
				m_CBFriend.SetActive(value);
			}
		}
	}
	#endregion // end of class GameObject m_CBFriend
	#region class GameObject m_CBInviteDailyAwardPanel
	public bool m_CBInviteDailyAwardPanel_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			// The daily-award panel is a bare GameObject, so only its active flag is exposed, and
			// it reads false when the reference is missing.
			return m_CBInviteDailyAwardPanel && m_CBInviteDailyAwardPanel.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (m_CBInviteDailyAwardPanel)
			{
				m_CBInviteDailyAwardPanel.SetActive(value);
			}
		}
	}
	#endregion // end of class GameObject m_CBInviteDailyAwardPanel
	#region class GameObject m_CBItemGroup
	public bool m_CBItemGroup_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return m_CBItemGroup && m_CBItemGroup.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (m_CBItemGroup)
			{
				// Same guarded SetActive as the other bare GameObjects; an unassigned item group
				// makes this a no-op.
				m_CBItemGroup.SetActive(value);
			}
		}
	}
	#endregion // end of class GameObject m_CBItemGroup
	#region class UIPlayerTitle m_CbPlayer
	public bool m_CbPlayer_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return (null != m_CbPlayer) && m_CbPlayer.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != m_CbPlayer)
			{
				// Shows or hides the player-title GameObject as a whole; the separate _enabled
				// setter switches only the component.
				m_CbPlayer.gameObject.SetActive(value);
			}
		}
	}
	public bool m_CbPlayer_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return (null != m_CbPlayer) && m_CbPlayer.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != m_CbPlayer)
			{
				m_CbPlayer.enabled = value;
			}
		}
	}
	#endregion // end of class UIPlayerTitle m_CbPlayer
	#region class GameObject m_CbProgressFore
	public bool m_CbProgressFore_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			// The progress foreground reads as inactive when missing or destroyed, thanks to the
			// implicit bool test.
			return m_CbProgressFore && m_CbProgressFore.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (m_CbProgressFore)
			{
				m_CbProgressFore.SetActive(value);
			}
		}
	}
	#endregion // end of class GameObject m_CbProgressFore
	#region class UIInput m_CBSearchNameInput
	public bool m_CBSearchNameInput_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			// The search input counts as active only by its own flag, not by whether a parent
			// hierarchy is active.
			return (null != m_CBSearchNameInput) && m_CBSearchNameInput.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != m_CBSearchNameInput)
			{
				m_CBSearchNameInput.gameObject.SetActive(value);
			}
		}
	}
	public bool m_CBSearchNameInput_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return (null != m_CBSearchNameInput) && m_CBSearchNameInput.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != m_CBSearchNameInput)
			{
				m_CBSearchNameInput.enabled = value;
			}
		}
	}
	public string m_CBSearchNameInput_Text
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != m_CBSearchNameInput)
			{
				// Returns the input's current text. An absent input reads as "", the same as an
				// empty search box, so an empty result cannot confirm that the input exists.
				return m_CBSearchNameInput.text;
			}
			return string.Empty;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != m_CBSearchNameInput)
			{
				// Text is written straight into the input component; with no input bound, the
				// value is thrown away.
				m_CBSearchNameInput.text = value;
			}
		}
	}
	#endregion // end of class UIInput m_CBSearchNameInput
	#region class GameObject m_charmRankBtnGo
	public bool m_charmRankBtnGo_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return m_charmRankBtnGo && m_charmRankBtnGo.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (m_charmRankBtnGo)
			{
				// The charm-rank button object is toggled only when the reference passes the
				// implicit bool test.
				m_charmRankBtnGo.SetActive(value);
			}
		}
	}
	#endregion // end of class GameObject m_charmRankBtnGo
	#region class GameObject m_DayRankBtn
	public bool m_DayRankBtn_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return m_DayRankBtn && m_DayRankBtn.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (m_DayRankBtn)
			{
				// Same guarded toggle for the day-rank button object.
				m_DayRankBtn.SetActive(value);
			}
		}
	}
	#endregion // end of class GameObject m_DayRankBtn
	#region class UIGrid m_DropMenuBottomGrid
	public bool m_DropMenuBottomGrid_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return (null != m_DropMenuBottomGrid) && m_DropMenuBottomGrid.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != m_DropMenuBottomGrid)
			{
				m_DropMenuBottomGrid.gameObject.SetActive(value);
			}
		}
	}
	public bool m_DropMenuBottomGrid_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return (null != m_DropMenuBottomGrid) && m_DropMenuBottomGrid.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != m_DropMenuBottomGrid)
			{
				m_DropMenuBottomGrid.enabled = value;
			}
		}
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void m_DropMenuBottomGrid_Reposition()
	{
		if (null != m_DropMenuBottomGrid)
		{
			// A guarded pass-through like the callback grid's Reposition; with no bottom grid
			// bound, nothing is laid out.
			m_DropMenuBottomGrid.Reposition();
		}
	}
	#endregion // end of class UIGrid m_DropMenuBottomGrid
	#region class UITabCrtl m_DropMenuBottomTab
	public bool m_DropMenuBottomTab_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return (null != m_DropMenuBottomTab) && m_DropMenuBottomTab.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != m_DropMenuBottomTab)
			{
				m_DropMenuBottomTab.gameObject.SetActive(value);
			}
		}
	}
	public bool m_DropMenuBottomTab_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			// Reads the tab controller's enabled flag, which stays separate from its GameObject's
			// active state reported by _Active.
			return (null != m_DropMenuBottomTab) && m_DropMenuBottomTab.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != m_DropMenuBottomTab)
			{
				m_DropMenuBottomTab.enabled = value;
			}
		}
	}
    #endregion // end of class UITabCrtl m_DropMenuBottomTab
    #region class GameObject m_FailedGroupGo
	public bool m_FailedGroupGo_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return m_FailedGroupGo && m_FailedGroupGo.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (m_FailedGroupGo)
			{
				// The failed-group object is toggled only when present; writes to a missing one
				// are lost.
				m_FailedGroupGo.SetActive(value);
			}
		}
	}
	#endregion // end of class GameObject m_FailedGroupGo
	#region class UIItemContent m_FBGetAwardItemContent
	public bool m_FBGetAwardItemContent_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			// The item content's GameObject is checked for null before .gameObject is used, so a
			// missing component reads false.
			return (null != m_FBGetAwardItemContent) && m_FBGetAwardItemContent.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != m_FBGetAwardItemContent)
			{
				m_FBGetAwardItemContent.gameObject.SetActive(value);
			}
		}
	}
	public bool m_FBGetAwardItemContent_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return (null != m_FBGetAwardItemContent) && m_FBGetAwardItemContent.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != m_FBGetAwardItemContent)
			{
				m_FBGetAwardItemContent.enabled = value;
			}
		}
	}
    #endregion // end of class UIItemContent m_FBGetAwardItemContent
    #region class GameObject m_FBGetAwardItemGo
	public bool m_FBGetAwardItemGo_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return m_FBGetAwardItemGo && m_FBGetAwardItemGo.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (m_FBGetAwardItemGo)
			{
				// Same guarded SetActive as the other bare GameObjects, here for the award item
				// object.
				m_FBGetAwardItemGo.SetActive(value);
			}
		}
	}
	#endregion // end of class GameObject m_FBGetAwardItemGo
	#region class UICheckbox m_fbInvSeleAll
	public bool m_fbInvSeleAll_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return (null != m_fbInvSeleAll) && m_fbInvSeleAll.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != m_fbInvSeleAll)
			{
				m_fbInvSeleAll.gameObject.SetActive(value);
			}
		}
	}
	public bool m_fbInvSeleAll_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return (null != m_fbInvSeleAll) && m_fbInvSeleAll.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != m_fbInvSeleAll)
			{
				m_fbInvSeleAll.enabled = value;
			}
		}
	}
	public bool m_fbInvSeleAll_isChecked
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			// An absent checkbox reads as unchecked, so a caller cannot tell a missing select-all
			// box from one left unticked.
			return (null != m_fbInvSeleAll) && m_fbInvSeleAll.isChecked;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != m_fbInvSeleAll)
			{
				// The check state is written as given; with no checkbox bound, setting true is
				// lost and a later read returns false.
				m_fbInvSeleAll.isChecked = value;
			}
		}
	}
	#endregion // end of class UICheckbox m_fbInvSeleAll
	#region class UILabel m_FBpageInfo
	public bool m_FBpageInfo_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			// Only visibility is proxied for this label here; its text and enabled flag are not
			// wrapped.
			return (null != m_FBpageInfo) && m_FBpageInfo.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != m_FBpageInfo)
			{
				// Toggles the page-info label's whole GameObject, and does nothing when the label
				// is absent.
				m_FBpageInfo.gameObject.SetActive(value);
			}
		}
	}
    #endregion // end of class UILabel m_FBpageInfo
}
