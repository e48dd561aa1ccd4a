/*
 * Wraps the UI references declared elsewhere in GuildMainUIData in null-guarded properties and
 * methods, so callers can show, hide, enable, relabel or relayout elements without first checking
 * whether each reference is assigned. Every getter returns a neutral value (false, string.Empty or
 * 0) when its field is null, and every setter or method then does nothing. Two kinds of visibility
 * are wrapped: _Active reads activeSelf and calls SetActive on the whole GameObject, while
 * _enabled switches only the one component. Fields that are GameObjects themselves get only an
 * _Active wrapper; component fields also get _enabled and, depending on their type, text,
 * message-id, playback or reposition wrappers.
 */
using UnityEngine;

public partial class GuildMainUIData {

	/// <summary>
	/// activeSelf is the object's own flag, so this can read true while a hidden parent keeps the
	/// label off screen; setting false hides the label's whole GameObject, children included.
	/// </summary>
	public bool Lab_SelfDonate_Active{
		get{
			return Lab_SelfDonate != null ? Lab_SelfDonate.gameObject.activeSelf : false;
		}
		set{
			if(Lab_SelfDonate != null)
				Lab_SelfDonate.gameObject.SetActive(value);
		}
	}

	/// <summary>
	/// Unlike Lab_SelfDonate_Active, this switches only the label component, so its GameObject and
	/// any other components on it stay active; with the component disabled but the object active,
	/// _Active reads true and _enabled reads false.
	/// </summary>
	public bool Lab_SelfDonate_enabled {
		get{
			return Lab_SelfDonate != null ? Lab_SelfDonate.enabled : false;
		}
		set{
			if(Lab_SelfDonate != null)
				Lab_SelfDonate.enabled = value;
		}
	}
	/// <summary>
	/// Reads return string.Empty rather than null when the label is missing. For example, with
	/// Lab_SelfDonate unassigned, setting this to "12" is dropped, and a later read gives "" rather
	/// than "12".
	/// </summary>
	public string Lab_SelfDonate_Text {
		get{
			return Lab_SelfDonate!= null? 	Lab_SelfDonate.text : string.Empty ;
		}
		set{
			if(Lab_SelfDonate != null)
				Lab_SelfDonate.text = value;
		}
	}
	/// <summary>
	/// The getter's fallback of 0 can't be told apart from a label whose MsgId really is 0, so
	/// callers that need to know whether the label exists should test the field itself.
	/// </summary>
	public int Lab_SelfDonate_MsgId {
		get{
			return Lab_SelfDonate!= null? 	Lab_SelfDonate.MsgId : 0 ;
		}
		set{
			if(Lab_SelfDonate != null)
				Lab_SelfDonate.MsgId = value;
		}
	}
	/// <summary>
	/// Lab_SelfMoney gets the same four wrappers as Lab_SelfDonate, with the same defaults when the
	/// field is null.
	/// </summary>
	public bool Lab_SelfMoney_Active{
		get{
			return Lab_SelfMoney != null ? Lab_SelfMoney.gameObject.activeSelf : false;
		}
		set{
			if(Lab_SelfMoney != null)
				Lab_SelfMoney.gameObject.SetActive(value);
		}
	}

	public bool Lab_SelfMoney_enabled {
		get{
			return Lab_SelfMoney != null ? Lab_SelfMoney.enabled : false;
		}
		set{
			if(Lab_SelfMoney != null)
				Lab_SelfMoney.enabled = value;
		}
	}
	public string Lab_SelfMoney_Text {
		get{
			return Lab_SelfMoney!= null? 	Lab_SelfMoney.text : string.Empty ;
		}
		set{
			if(Lab_SelfMoney != null)
				Lab_SelfMoney.text = value;
		}
	}
	public int Lab_SelfMoney_MsgId {
		get{
			return Lab_SelfMoney!= null? 	Lab_SelfMoney.MsgId : 0 ;
		}
		set{
			if(Lab_SelfMoney != null)
				Lab_SelfMoney.MsgId = value;
		}
	}
	/// <summary>
	/// Same wrapper set for Lab_TaskCount; visibility through _Active and component switching
	/// through _enabled remain independent.
	/// </summary>
	public bool Lab_TaskCount_Active{
		get{
			return Lab_TaskCount != null ? Lab_TaskCount.gameObject.activeSelf : false;
		}
		set{
			if(Lab_TaskCount != null)
				Lab_TaskCount.gameObject.SetActive(value);
		}
	}

	public bool Lab_TaskCount_enabled {
		get{
			return Lab_TaskCount != null ? Lab_TaskCount.enabled : false;
		}
		set{
			if(Lab_TaskCount != null)
				Lab_TaskCount.enabled = value;
		}
	}
	public string Lab_TaskCount_Text {
		get{
			return Lab_TaskCount!= null? 	Lab_TaskCount.text : string.Empty ;
		}
		set{
			if(Lab_TaskCount != null)
				Lab_TaskCount.text = value;
		}
	}
	public int Lab_TaskCount_MsgId {
		get{
			return Lab_TaskCount!= null? 	Lab_TaskCount.MsgId : 0 ;
		}
		set{
			if(Lab_TaskCount != null)
				Lab_TaskCount.MsgId = value;
		}
	}
	/// <summary>
	/// loading is used as a GameObject directly, so there is no .gameObject step and no _enabled
	/// wrapper.
	/// </summary>
	public bool loading_Active{
		get{
			return loading != null ? loading.activeSelf : false;
		}
		set{
			if(loading != null)
				loading.SetActive(value);
		}
	}
	/// <summary>
	/// Same GameObject-only pattern as loading_Active.
	/// </summary>
	public bool LoadingObject_Active{
		get{
			return LoadingObject != null ? LoadingObject.activeSelf : false;
		}
		set{
			if(LoadingObject != null)
				LoadingObject.SetActive(value);
		}
	}
	/// <summary>
	/// MemberSortBtn, MemberSortObj and MemberSortPanel are each toggled on their own; hiding one
	/// does not change the others' activeSelf unless they are its children.
	/// </summary>
	public bool MemberSortBtn_Active{
		get{
			return MemberSortBtn != null ? MemberSortBtn.activeSelf : false;
		}
		set{
			if(MemberSortBtn != null)
				MemberSortBtn.SetActive(value);
		}
	}
	public bool MemberSortObj_Active{
		get{
			return MemberSortObj != null ? MemberSortObj.activeSelf : false;
		}
		set{
			if(MemberSortObj != null)
				MemberSortObj.SetActive(value);
		}
	}
	public bool MemberSortPanel_Active{
		get{
			return MemberSortPanel != null ? MemberSortPanel.activeSelf : false;
		}
		set{
			if(MemberSortPanel != null)
				MemberSortPanel.SetActive(value);
		}
	}
	/// <summary>
	/// MemberSortPanelScale is reached through its .gameObject, so setting this false also hides
	/// anything else on that object, while _enabled below affects only the component.
	/// </summary>
	public bool MemberSortPanelScale_Active{
		get{
			return MemberSortPanelScale != null ? MemberSortPanelScale.gameObject.activeSelf : false;
		}
		set{
			if(MemberSortPanelScale != null)
				MemberSortPanelScale.gameObject.SetActive(value);
		}
	}

	public bool MemberSortPanelScale_enabled {
		get{
			return MemberSortPanelScale != null ? MemberSortPanelScale.enabled : false;
		}
		set{
			if(MemberSortPanelScale != null)
				MemberSortPanelScale.enabled = value;
		}
	}
	/// <summary>
	/// Passes the direction straight through to PlayAndReset; with a null field the call is skipped
	/// silently and no playback starts.
	/// </summary>
	public void MemberSortPanelScale_PlayAndReset(bool forward)
	{
		if(MemberSortPanelScale != null)
			MemberSortPanelScale.PlayAndReset(forward);
	}
	/// <summary>
	/// Only the direction comes from the caller; the second argument to ResetToInit is fixed at
	/// false here, so callers can't choose it through this wrapper.
	/// </summary>
	public void MemberSortPanelScale_ResetToInit(bool forward)
	{
		if(MemberSortPanelScale != null)
			MemberSortPanelScale.ResetToInit(forward, false);
	}
	/// <summary>
	/// The grid's GameObject is toggled here, while mGuildAwardInfoPanelGrid_enabled switches only
	/// the grid component.
	/// </summary>
	public bool mGuildAwardInfoPanelGrid_Active{
		get{
			return mGuildAwardInfoPanelGrid != null ? mGuildAwardInfoPanelGrid.gameObject.activeSelf : false;
		}
		set{
			if(mGuildAwardInfoPanelGrid != null)
				mGuildAwardInfoPanelGrid.gameObject.SetActive(value);
		}
	}

	public bool mGuildAwardInfoPanelGrid_enabled {
		get{
			return mGuildAwardInfoPanelGrid != null ? mGuildAwardInfoPanelGrid.enabled : false;
		}
		set{
			if(mGuildAwardInfoPanelGrid != null)
				mGuildAwardInfoPanelGrid.enabled = value;
		}
	}
	/// <summary>
	/// Forwards to the grid's own Reposition; when the grid field is null nothing happens and no
	/// error is raised.
	/// </summary>
	public void mGuildAwardInfoPanelGrid_Reposition()
	{
		if(mGuildAwardInfoPanelGrid != null)
			mGuildAwardInfoPanelGrid.Reposition();
	}
	/// <summary>
	/// The two award templates are plain GameObjects with only visibility wrappers.
	/// </summary>
	public bool mGuildAwardTemplate_Active{
		get{
			return mGuildAwardTemplate != null ? mGuildAwardTemplate.activeSelf : false;
		}
		set{
			if(mGuildAwardTemplate != null)
				mGuildAwardTemplate.SetActive(value);
		}
	}
	/// <summary>
	/// mGuildBtn1 through mGuildBtn6 are six separate GameObject fields, each with its own null
	/// check, so a missing one leaves the rest unaffected.
	/// </summary>
	public bool mGuildBtn1_Active{
		get{
			return mGuildBtn1 != null ? mGuildBtn1.activeSelf : false;
		}
		set{
			if(mGuildBtn1 != null)
				mGuildBtn1.SetActive(value);
		}
	}
	public bool mGuildBtn2_Active{
		get{
			return mGuildBtn2 != null ? mGuildBtn2.activeSelf : false;
		}
		set{
			if(mGuildBtn2 != null)
				mGuildBtn2.SetActive(value);
		}
	}
	public bool mGuildBtn3_Active{
		get{
			return mGuildBtn3 != null ? mGuildBtn3.activeSelf : false;
		}
		set{
			if(mGuildBtn3 != null)
				mGuildBtn3.SetActive(value);
		}
	}
	public bool mGuildBtn4_Active{
		get{
			return mGuildBtn4 != null ? mGuildBtn4.activeSelf : false;
		}
		set{
			if(mGuildBtn4 != null)
				mGuildBtn4.SetActive(value);
		}
	}
	public bool mGuildBtn5_Active{
		get{
			return mGuildBtn5 != null ? mGuildBtn5.activeSelf : false;
		}
		set{
			if(mGuildBtn5 != null)
				mGuildBtn5.SetActive(value);
		}
	}
	public bool mGuildBtn6_Active{
		get{
			return mGuildBtn6 != null ? mGuildBtn6.activeSelf : false;
		}
		set{
			if(mGuildBtn6 != null)
				mGuildBtn6.SetActive(value);
		}
	}
	public bool mGuildGetAwardTemplate_Active{
		get{
			return mGuildGetAwardTemplate != null ? mGuildGetAwardTemplate.activeSelf : false;
		}
		set{
			if(mGuildGetAwardTemplate != null)
				mGuildGetAwardTemplate.SetActive(value);
		}
	}
	/// <summary>
	/// Component field: _Active toggles its GameObject, _enabled only the component.
	/// </summary>
	public bool mGuildHelpDragPanel_Active{
		get{
			return mGuildHelpDragPanel != null ? mGuildHelpDragPanel.gameObject.activeSelf : false;
		}
		set{
			if(mGuildHelpDragPanel != null)
				mGuildHelpDragPanel.gameObject.SetActive(value);
		}
	}

	public bool mGuildHelpDragPanel_enabled {
		get{
			return mGuildHelpDragPanel != null ? mGuildHelpDragPanel.enabled : false;
		}
		set{
			if(mGuildHelpDragPanel != null)
				mGuildHelpDragPanel.enabled = value;
		}
	}
	public bool mGuildHelpGrid_Active{
		get{
			return mGuildHelpGrid != null ? mGuildHelpGrid.gameObject.activeSelf : false;
		}
		set{
			if(mGuildHelpGrid != null)
				mGuildHelpGrid.gameObject.SetActive(value);
		}
	}

	public bool mGuildHelpGrid_enabled {
		get{
			return mGuildHelpGrid != null ? mGuildHelpGrid.enabled : false;
		}
		set{
			if(mGuildHelpGrid != null)
				mGuildHelpGrid.enabled = value;
		}
	}
	/// <summary>
	/// Same forwarding as mGuildAwardInfoPanelGrid_Reposition, for mGuildHelpGrid.
	/// </summary>
	public void mGuildHelpGrid_Reposition()
	{
		if(mGuildHelpGrid != null)
			mGuildHelpGrid.Reposition();
	}
	public bool mGuildHonorDetailLabel_Active{
		get{
			return mGuildHonorDetailLabel != null ? mGuildHonorDetailLabel.gameObject.activeSelf : false;
		}
		set{
			if(mGuildHonorDetailLabel != null)
				mGuildHonorDetailLabel.gameObject.SetActive(value);
		}
	}

	public bool mGuildHonorDetailLabel_enabled {
		get{
			return mGuildHonorDetailLabel != null ? mGuildHonorDetailLabel.enabled : false;
		}
		set{
			if(mGuildHonorDetailLabel != null)
				mGuildHonorDetailLabel.enabled = value;
		}
	}
	/// <summary>
	/// Same text rule as the other labels: an empty string when the field is null, and writes are
	/// dropped.
	/// </summary>
	public string mGuildHonorDetailLabel_Text {
		get{
			return mGuildHonorDetailLabel!= null? 	mGuildHonorDetailLabel.text : string.Empty ;
		}
		set{
			if(mGuildHonorDetailLabel != null)
				mGuildHonorDetailLabel.text = value;
		}
	}
	/// <summary>
	/// Returns 0 when the label is missing, as with the other MsgId wrappers.
	/// </summary>
	public int mGuildHonorDetailLabel_MsgId {
		get{
			return mGuildHonorDetailLabel!= null? 	mGuildHonorDetailLabel.MsgId : 0 ;
		}
		set{
			if(mGuildHonorDetailLabel != null)
				mGuildHonorDetailLabel.MsgId = value;
		}
	}
	/// <summary>
	/// The detail panel is a GameObject, so it has only an _Active wrapper, separate from
	/// mGuildHonorDetailLabel's.
	/// </summary>
	public bool mGuildHonorDetailPanel_Active{
		get{
			return mGuildHonorDetailPanel != null ? mGuildHonorDetailPanel.activeSelf : false;
		}
		set{
			if(mGuildHonorDetailPanel != null)
				mGuildHonorDetailPanel.SetActive(value);
		}
	}
	public bool mGuildHonorGrid_Active{
		get{
			return mGuildHonorGrid != null ? mGuildHonorGrid.gameObject.activeSelf : false;
		}
		set{
			if(mGuildHonorGrid != null)
				mGuildHonorGrid.gameObject.SetActive(value);
		}
	}

	public bool mGuildHonorGrid_enabled {
		get{
			return mGuildHonorGrid != null ? mGuildHonorGrid.enabled : false;
		}
		set{
			if(mGuildHonorGrid != null)
				mGuildHonorGrid.enabled = value;
		}
	}
	/// <summary>
	/// Forwards to mGuildHonorGrid.Reposition when the grid is assigned.
	/// </summary>
	public void mGuildHonorGrid_Reposition()
	{
		if(mGuildHonorGrid != null)
			mGuildHonorGrid.Reposition();
	}
	public bool mGuildListHonorDetailPanel_Active{
		get{
			return mGuildListHonorDetailPanel != null ? mGuildListHonorDetailPanel.activeSelf : false;
		}
		set{
			if(mGuildListHonorDetailPanel != null)
				mGuildListHonorDetailPanel.SetActive(value);
		}
	}
	/// <summary>
	/// The abort and accept buttons are separate GameObjects, so showing one does not hide the
	/// other.
	/// </summary>
	public bool mGuildTaskAbortBtn_Active{
		get{
			return mGuildTaskAbortBtn != null ? mGuildTaskAbortBtn.activeSelf : false;
		}
		set{
			if(mGuildTaskAbortBtn != null)
				mGuildTaskAbortBtn.SetActive(value);
		}
	}
	public bool mGuildTaskAcceptBtn_Active{
		get{
			return mGuildTaskAcceptBtn != null ? mGuildTaskAcceptBtn.activeSelf : false;
		}
		set{
			if(mGuildTaskAcceptBtn != null)
				mGuildTaskAcceptBtn.SetActive(value);
		}
	}
	/// <summary>
	/// The grid's GameObject visibility is wrapped here, read through activeSelf and set with
	/// SetActive.
	/// </summary>
	public bool mGuildTaskAwardGrid_Active{
		get{
			return mGuildTaskAwardGrid != null ? mGuildTaskAwardGrid.gameObject.activeSelf : false;
		}
		set{
			if(mGuildTaskAwardGrid != null)
				mGuildTaskAwardGrid.gameObject.SetActive(value);
		}
	}
}
