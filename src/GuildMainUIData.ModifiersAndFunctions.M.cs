/*
 * Wraps UI fields declared elsewhere in this partial class in null-guarded properties and methods,
 * so callers can show, hide, enable, relabel, retexture or relayout each element without checking
 * the field first. Each getter returns a neutral value when its field is unset: false, an empty
 * string, 0 or null. Each setter or method does nothing in that case. No state is added here,
 * since every member reads or writes straight through to its field, so the members carry no
 * required call order and can be used in any sequence.
 */
using UnityEngine;

 public partial class GuildMainUIData{

 	#region UIGrid
	/// <summary>
	/// Reads and writes only the component's own enabled flag, not its GameObject's active state,
	/// so turning this off leaves the object in the scene with the component switched off.
	/// </summary>
	public bool mGuildTaskAwardGrid_enabled{
		// The && short-circuits, so .enabled is read only when the field is set; a missing grid
		// and a disabled grid both read as false and cannot be told apart here.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get { return null != mGuildTaskAwardGrid && mGuildTaskAwardGrid.enabled;}
		// When the field is unset the assignment is silently dropped, so a following read still
		// returns false whatever value was written.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set { if (null != mGuildTaskAwardGrid){ mGuildTaskAwardGrid.enabled = value;}}
	}
	/// <summary>
	/// NoInlining keeps this as a separate call that the JIT will not fold into its caller; every
	/// getter, setter and method in this file carries the same attribute.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public void mGuildTaskAwardGrid_Reposition(){if (null != mGuildTaskAwardGrid){mGuildTaskAwardGrid.Reposition();}}

 	#endregion UIGrid
 	#region UIGrid
	/// <summary>
	/// Goes through the component's gameObject, so writing false deactivates the whole object and
	/// its children, while the _enabled property below only toggles the component.
	/// </summary>
	public bool mGuildTaskGetAwardGrid_Active{
		// activeSelf is the object's own flag, so this can read true while a parent is inactive
		// and the object is not actually shown.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get { return null != mGuildTaskGetAwardGrid && mGuildTaskGetAwardGrid.gameObject.activeSelf;}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set { if (null != mGuildTaskGetAwardGrid){ mGuildTaskGetAwardGrid.gameObject.SetActive(value);}}
	}
	/// <summary>
	/// Independent of _Active: with _Active true and _enabled false the object stays active but
	/// this component is switched off, and the reverse keeps the flag on an inactive object.
	/// </summary>
	public bool mGuildTaskGetAwardGrid_enabled{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get { return null != mGuildTaskGetAwardGrid && mGuildTaskGetAwardGrid.enabled;}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set { if (null != mGuildTaskGetAwardGrid){ mGuildTaskGetAwardGrid.enabled = value;}}
	}
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public void mGuildTaskGetAwardGrid_Reposition(){if (null != mGuildTaskGetAwardGrid){mGuildTaskGetAwardGrid.Reposition();}}

 	#endregion UIGrid
 	#region GameObject
	/// <summary>
	/// This field is used as a GameObject itself, since activeSelf and SetActive are called on it
	/// directly rather than through a gameObject property.
	/// </summary>
	public bool mGuildTaskGotoBtn_Active{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get { return null != mGuildTaskGotoBtn && mGuildTaskGotoBtn.activeSelf;}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set { if (null != mGuildTaskGotoBtn){ mGuildTaskGotoBtn.SetActive(value);}}
	}

 	#endregion GameObject
 	#region UIPlayerTitle
	/// <summary>
	/// Toggles the GameObject under the title component; pair it with _enabled below when only the
	/// component should stop working.
	/// </summary>
	public bool mGuildTaskOwnerTitle_Active{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get { return null != mGuildTaskOwnerTitle && mGuildTaskOwnerTitle.gameObject.activeSelf;}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set { if (null != mGuildTaskOwnerTitle){ mGuildTaskOwnerTitle.gameObject.SetActive(value);}}
	}
	/// <summary>
	/// Reads false both when the field is unset and when the component is disabled.
	/// </summary>
	public bool mGuildTaskOwnerTitle_enabled{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get { return null != mGuildTaskOwnerTitle && mGuildTaskOwnerTitle.enabled;}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set { if (null != mGuildTaskOwnerTitle){ mGuildTaskOwnerTitle.enabled = value;}}
	}
 	#endregion UIPlayerTitle
 	#region GameObject
	/// <summary>
	/// Same direct GameObject toggle as the other button; each property changes only its own
	/// object, and any effect on others comes from the scene hierarchy.
	/// </summary>
	public bool mGuildTaskOwnerVipHead_Active{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get { return null != mGuildTaskOwnerVipHead && mGuildTaskOwnerVipHead.activeSelf;}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set { if (null != mGuildTaskOwnerVipHead){ mGuildTaskOwnerVipHead.SetActive(value);}}
	}

 	#endregion GameObject
 	#region UIPlayerTitle
	/// <summary>
	/// Same pattern as the owner title above, but on its own field, so changing one title never
	/// touches the other.
	/// </summary>
	public bool mGuildTaskPlayerTitle_Active{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get { return null != mGuildTaskPlayerTitle && mGuildTaskPlayerTitle.gameObject.activeSelf;}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set { if (null != mGuildTaskPlayerTitle){ mGuildTaskPlayerTitle.gameObject.SetActive(value);}}
	}
	/// <summary>
	/// Writing this on an unset field does nothing, and reading it then gives false.
	/// </summary>
	public bool mGuildTaskPlayerTitle_enabled{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get { return null != mGuildTaskPlayerTitle && mGuildTaskPlayerTitle.enabled;}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set { if (null != mGuildTaskPlayerTitle){ mGuildTaskPlayerTitle.enabled = value;}}
	}
 	#endregion UIPlayerTitle
 	#region GameObject
	/// <summary>
	/// Deactivating this object also hides everything under it in the scene, whatever the other
	/// properties report for those children.
	/// </summary>
	public bool mHelpGroupObj_Active{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get { return null != mHelpGroupObj && mHelpGroupObj.activeSelf;}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set { if (null != mHelpGroupObj){ mHelpGroupObj.SetActive(value);}}
	}

 	#endregion GameObject
 	#region UITabcrtlContents
	/// <summary>
	/// Each help tab gets its own _Active and _enabled pair; nothing here keeps the tabs mutually
	/// exclusive, so a caller showing one tab must hide the others itself.
	/// </summary>
	public bool mHelpTab1_Active{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get { return null != mHelpTab1 && mHelpTab1.gameObject.activeSelf;}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set { if (null != mHelpTab1){ mHelpTab1.gameObject.SetActive(value);}}
	}
	/// <summary>
	/// Only the component flag changes; the tab's object keeps its current active state.
	/// </summary>
	public bool mHelpTab1_enabled{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get { return null != mHelpTab1 && mHelpTab1.enabled;}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set { if (null != mHelpTab1){ mHelpTab1.enabled = value;}}
	}
 	#endregion UITabcrtlContents
 	#region UITabcrtlContents
	/// <summary>
	/// Same wrapper as the first tab, tied to its own field.
	/// </summary>
	public bool mHelpTab2_Active{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get { return null != mHelpTab2 && mHelpTab2.gameObject.activeSelf;}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set { if (null != mHelpTab2){ mHelpTab2.gameObject.SetActive(value);}}
	}
	/// <summary>
	/// Reads false when the field is unset, the same as a disabled component.
	/// </summary>
	public bool mHelpTab2_enabled{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get { return null != mHelpTab2 && mHelpTab2.enabled;}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set { if (null != mHelpTab2){ mHelpTab2.enabled = value;}}
	}
 	#endregion UITabcrtlContents
 	#region UITabcrtlContents
	/// <summary>
	/// Same wrapper as the other two tabs; the three tab fields are handled independently.
	/// </summary>
	public bool mHelpTab3_Active{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get { return null != mHelpTab3 && mHelpTab3.gameObject.activeSelf;}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set { if (null != mHelpTab3){ mHelpTab3.gameObject.SetActive(value);}}
	}
	/// <summary>
	/// Writes are dropped when the field is unset.
	/// </summary>
	public bool mHelpTab3_enabled{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get { return null != mHelpTab3 && mHelpTab3.enabled;}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set { if (null != mHelpTab3){ mHelpTab3.enabled = value;}}
	}
 	#endregion UITabcrtlContents
 	#region UITabCrtl
	/// <summary>
	/// Hides or shows the object carrying the tab control component; setting false also hides any
	/// tab objects that sit beneath it in the scene.
	/// </summary>
	public bool mHelpTablCtrl_Active{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get { return null != mHelpTablCtrl && mHelpTablCtrl.gameObject.activeSelf;}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set { if (null != mHelpTablCtrl){ mHelpTablCtrl.gameObject.SetActive(value);}}
	}
	/// <summary>
	/// Turns the control component off while leaving its object, and so its children, active.
	/// </summary>
	public bool mHelpTablCtrl_enabled{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get { return null != mHelpTablCtrl && mHelpTablCtrl.enabled;}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set { if (null != mHelpTablCtrl){ mHelpTablCtrl.enabled = value;}}
	}
 	#endregion UITabCrtl
 	#region UILabel
	/// <summary>
	/// Label wrappers: visibility, component flag, text and MsgId each go to the same field with
	/// the same null guard.
	/// </summary>
	public bool mTaskDesc_Active{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get { return null != mTaskDesc && mTaskDesc.gameObject.activeSelf;}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set { if (null != mTaskDesc){ mTaskDesc.gameObject.SetActive(value);}}
	}
	public bool mTaskDesc_enabled{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get { return null != mTaskDesc && mTaskDesc.enabled;}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set { if (null != mTaskDesc){ mTaskDesc.enabled = value;}}
	}
	/// <summary>
	/// Returns string.Empty rather than null when the label is missing, so callers can compare or
	/// concatenate without a null check, but cannot tell a missing label from an empty one.
	/// </summary>
	public string mTaskDesc_Text{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get { return null != mTaskDesc?mTaskDesc.text:string.Empty;}
		// Example: with the label unset, writing "abc" does nothing and the next read returns the
		// empty string.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set { if (null != mTaskDesc){ mTaskDesc.text = value;}}
	}
	/// <summary>
	/// Reads 0 when the label is missing, so 0 cannot be told apart from a stored 0.
	/// </summary>
	public int mTaskDesc_MsgId{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get { return null != mTaskDesc?mTaskDesc.MsgId:0;}
		// Only forwards the value when the field is set; when and how the label uses MsgId is left
		// to the label itself.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set { if (null != mTaskDesc){ mTaskDesc.MsgId = value;}}
	}

 	#endregion UILabel
 	#region GameObject
	/// <summary>
	/// Plain GameObject toggle; reading gives false both for an unset field and an inactive object.
	/// </summary>
	public bool mTaskFinishGroup_Active{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get { return null != mTaskFinishGroup && mTaskFinishGroup.activeSelf;}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set { if (null != mTaskFinishGroup){ mTaskFinishGroup.SetActive(value);}}
	}

 	#endregion GameObject
 	#region GameObject
	/// <summary>
	/// Each of these button toggles changes only its own object; any link between them comes from
	/// the scene hierarchy, not from this code.
	/// </summary>
	public bool mTaskFlowBtn_Active{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get { return null != mTaskFlowBtn && mTaskFlowBtn.activeSelf;}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set { if (null != mTaskFlowBtn){ mTaskFlowBtn.SetActive(value);}}
	}

 	#endregion GameObject
 	#region GameObject
	/// <summary>
	/// Same guard as the button above, on its own field.
	/// </summary>
	public bool mTaskFlowOwnerBtn_Active{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get { return null != mTaskFlowOwnerBtn && mTaskFlowOwnerBtn.activeSelf;}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set { if (null != mTaskFlowOwnerBtn){ mTaskFlowOwnerBtn.SetActive(value);}}
	}

 	#endregion GameObject
 	#region GameObject
	/// <summary>
	/// Deactivating this group deactivates its children too, while their own activeSelf flags stay
	/// as they were.
	/// </summary>
	public bool mTaskInfoGroup_Active{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get { return null != mTaskInfoGroup && mTaskInfoGroup.activeSelf;}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set { if (null != mTaskInfoGroup){ mTaskInfoGroup.SetActive(value);}}
	}

 	#endregion GameObject
 	#region UILabel
	/// <summary>
	/// Second label wrapper set, identical in behaviour to the description label's set above but on
	/// its own field.
	/// </summary>
	public bool mTaskName_Active{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get { return null != mTaskName && mTaskName.gameObject.activeSelf;}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set { if (null != mTaskName){ mTaskName.gameObject.SetActive(value);}}
	}
	public bool mTaskName_enabled{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get { return null != mTaskName && mTaskName.enabled;}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set { if (null != mTaskName){ mTaskName.enabled = value;}}
	}
	/// <summary>
	/// Gives string.Empty when the label is missing, never null.
	/// </summary>
	public string mTaskName_Text{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get { return null != mTaskName?mTaskName.text:string.Empty;}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set { if (null != mTaskName){ mTaskName.text = value;}}
	}
	/// <summary>
	/// 0 doubles as the missing-label value here, as with the other label.
	/// </summary>
	public int mTaskName_MsgId{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get { return null != mTaskName?mTaskName.MsgId:0;}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set { if (null != mTaskName){ mTaskName.MsgId = value;}}
	}

 	#endregion UILabel
 	#region UITexture
	/// <summary>
	/// Visibility wrapper for the texture component's GameObject.
	/// </summary>
	public bool mTaskOwnerHeadIcon_Active{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get { return null != mTaskOwnerHeadIcon && mTaskOwnerHeadIcon.gameObject.activeSelf;}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set { if (null != mTaskOwnerHeadIcon){ mTaskOwnerHeadIcon.gameObject.SetActive(value);}}
	}
	/// <summary>
	/// Reads false whether the texture field is unset or the component is disabled.
	/// </summary>
	public bool mTaskOwnerHeadIcon_enabled{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get { return null != mTaskOwnerHeadIcon && mTaskOwnerHeadIcon.enabled;}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set { if (null != mTaskOwnerHeadIcon){ mTaskOwnerHeadIcon.enabled = value;}}
	}
	/// <summary>
	/// Returns null both when the field is unset and when no texture is assigned, so a null result
	/// does not show which case holds.
	/// </summary>
	public UnityEngine.Texture mTaskOwnerHeadIcon_mainTexture{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get { return null != mTaskOwnerHeadIcon?mTaskOwnerHeadIcon.mainTexture:null;}
		// Writing null clears the texture only when the field is set; otherwise the write is
		// ignored.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set { if (null != mTaskOwnerHeadIcon){ mTaskOwnerHeadIcon.mainTexture = value;}}
	}
	/// <summary>
	/// Follows the same null-in, null-out rule as mainTexture and is passed through unchanged.
	/// </summary>
	public UnityEngine.Texture mTaskOwnerHeadIcon_mainTextureAlpha{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get { return null != mTaskOwnerHeadIcon?mTaskOwnerHeadIcon.mainTextureAlpha:null;}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set { if (null != mTaskOwnerHeadIcon){ mTaskOwnerHeadIcon.mainTextureAlpha = value;}}
	}

 	#endregion UITexture
 	#region GameObject
	/// <summary>
	/// Deactivating this panel hides any elements placed under it in the scene, whatever their own
	/// _Active properties report.
	/// </summary>
	public bool mTaskOwnerInfoPanel_Active{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get { return null != mTaskOwnerInfoPanel && mTaskOwnerInfoPanel.activeSelf;}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set { if (null != mTaskOwnerInfoPanel){ mTaskOwnerInfoPanel.SetActive(value);}}
	}

 	#endregion GameObject
 	#region vipHeadIcon
	/// <summary>
	/// Goes through the component's gameObject, so false hides the object along with its children.
	/// </summary>
	public bool mTaskOwnerVipHeadIcon_Active{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get { return null != mTaskOwnerVipHeadIcon && mTaskOwnerVipHeadIcon.gameObject.activeSelf;}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set { if (null != mTaskOwnerVipHeadIcon){ mTaskOwnerVipHeadIcon.gameObject.SetActive(value);}}
	}
	/// <summary>
	/// Component-only switch; the object keeps its active state.
	/// </summary>
	public bool mTaskOwnerVipHeadIcon_enabled{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get { return null != mTaskOwnerVipHeadIcon && mTaskOwnerVipHeadIcon.enabled;}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set { if (null != mTaskOwnerVipHeadIcon){ mTaskOwnerVipHeadIcon.enabled = value;}}
	}
 	#endregion vipHeadIcon
 	#region GameObject
	/// <summary>
	/// Plain GameObject toggle; activeSelf says nothing about whether a parent is active.
	/// </summary>
	public bool mTaskPanel_Active{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get { return null != mTaskPanel && mTaskPanel.activeSelf;}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set { if (null != mTaskPanel){ mTaskPanel.SetActive(value);}}
	}

 	#endregion GameObject
 	#region UIGrid
	/// <summary>
	/// Visibility wrapper for the progress grid's object; Reposition below is a separate call and
	/// is not triggered by changing this.
	/// </summary>
	public bool mTaskProgressGrid_Active{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get { return null != mTaskProgressGrid && mTaskProgressGrid.gameObject.activeSelf;}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set { if (null != mTaskProgressGrid){ mTaskProgressGrid.gameObject.SetActive(value);}}
	}
	/// <summary>
	/// Turns the grid component off without hiding its object.
	/// </summary>
	public bool mTaskProgressGrid_enabled{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get { return null != mTaskProgressGrid && mTaskProgressGrid.enabled;}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set { if (null != mTaskProgressGrid){ mTaskProgressGrid.enabled = value;}}
	}
	/// <summary>
	/// NoInlining applies to the method as a whole, matching every accessor in this file.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public void mTaskProgressGrid_Reposition(){if (null != mTaskProgressGrid){mTaskProgressGrid.Reposition();}}

 	#endregion UIGrid
 	#region GameObject
	/// <summary>
	/// Direct GameObject toggle on its own field; this code does not move or reparent anything.
	/// </summary>
	public bool mTaskProgressGridPos1_Active{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get { return null != mTaskProgressGridPos1 && mTaskProgressGridPos1.activeSelf;}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set { if (null != mTaskProgressGridPos1){ mTaskProgressGridPos1.SetActive(value);}}
	}

 	#endregion GameObject
 	#region GameObject
	/// <summary>
	/// Same toggle for the second field; setting one does not change the other.
	/// </summary>
	public bool mTaskProgressGridPos2_Active{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get { return null != mTaskProgressGridPos2 && mTaskProgressGridPos2.activeSelf;}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set { if (null != mTaskProgressGridPos2){ mTaskProgressGridPos2.SetActive(value);}}
	}

 	#endregion GameObject
 	#region GameObject
	/// <summary>
	/// Toggles the template object itself; any copies made from it elsewhere are not affected by
	/// this property.
	/// </summary>
	public bool mTaskProgressItemTemplate_Active{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get { return null != mTaskProgressItemTemplate && mTaskProgressItemTemplate.activeSelf;}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set { if (null != mTaskProgressItemTemplate){ mTaskProgressItemTemplate.SetActive(value);}}
	}

 	#endregion GameObject
 	#region GameObject
	/// <summary>
	/// Last plain GameObject toggle; an unset field reads false and ignores writes, as everywhere
	/// in this file.
	/// </summary>
	public bool mTaskRefreshInfo_Active{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get { return null != mTaskRefreshInfo && mTaskRefreshInfo.activeSelf;}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set { if (null != mTaskRefreshInfo){ mTaskRefreshInfo.SetActive(value);}}
	}

 	#endregion GameObject
 }
