/*
 * Wraps each widget reference held by GuildMainUIData in small null-guarded properties and methods
 * that show or hide the widget's object, switch its component on or off, read or write label text
 * and message ids, or ask a grid to lay out its children again. Every getter returns false, an
 * empty string or 0 when its reference is null, and every setter and method then does nothing.
 * Callers never throw on an unassigned widget, but they also get no sign that a write was dropped.
 * None of these members keeps state of its own; they read and write only the referenced objects,
 * so they can be called in any order.
 */
using UnityEngine;
public partial class GuildMainUIData {
	/// <summary>
	/// SignInGroupObj is used as the object itself, so activeSelf and SetActive apply to it
	/// directly. activeSelf reports only this object's own flag, so this can read true while an
	/// inactive parent still keeps the group hidden.
	/// </summary>
	public bool SignInGroupObj_Active {
		// NoInlining keeps each accessor a separate call that the JIT will not fold into its
		// caller; the same attribute is on every accessor and method in this class.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			// Because && short-circuits, activeSelf is read only when the reference is set; a
			// missing object reads as hidden.
			return SignInGroupObj != null && SignInGroupObj.activeSelf;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set {
			// When no object is assigned the write is dropped, so reading the property back
			// afterwards still gives false, not the value just set.
			if (SignInGroupObj != null) {
				SignInGroupObj.SetActive(value);
			}
		}
	}

	/// <summary>
	/// Toggles the label's whole GameObject, which also hides its children. SignTitleLabel_enabled,
	/// by contrast, switches only the component and leaves the object and its children active.
	/// </summary>
	public bool SignTitleLabel_Active {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			return SignTitleLabel != null && SignTitleLabel.gameObject.activeSelf;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set {
			if (SignTitleLabel != null) {
				SignTitleLabel.gameObject.SetActive(value);
			}
		}
	}

	/// <summary>
	/// The component's enabled flag and its GameObject's active flag are separate; turning one on
	/// does not turn the other on, so a caller may need to set both.
	/// </summary>
	public bool SignTitleLabel_enabled {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			return SignTitleLabel != null && SignTitleLabel.enabled;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set {
			if (SignTitleLabel != null) {
				SignTitleLabel.enabled = value;
			}
		}
	}

	/// <summary>
	/// Returns string.Empty rather than null when the label is missing, so callers can compare or
	/// concatenate without a null check. The cost is that an empty label and a missing one look the
	/// same.
	/// </summary>
	public string SignTitleLabel_Text {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			if (SignTitleLabel != null) {
				return SignTitleLabel.text;
			}
			return string.Empty;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set {
			// The value is passed through unchanged, null included; this class does no formatting
			// of its own.
			if (SignTitleLabel != null) {
				SignTitleLabel.text = value;
			}
		}
	}

	/// <summary>
	/// Works like SignTitleLabel_Text but for the label's MsgId. Text and MsgId are forwarded
	/// separately and this class does not keep them in step; any link between the two lies in the
	/// label type.
	/// </summary>
	public int SignTitleLabel_MsgId {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			if (SignTitleLabel != null) {
				return SignTitleLabel.MsgId;
			}
			// 0 doubles as the missing-label result, so a caller cannot tell a label whose id is 0
			// from no label at all.
			return 0;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set {
			if (SignTitleLabel != null) {
				SignTitleLabel.MsgId = value;
			}
		}
	}

	/// <summary>
	/// Only Active and enabled are offered for SignContribution, with no Text or MsgId, so its
	/// content has to be changed through the reference itself.
	/// </summary>
	public bool SignContribution_Active {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			return SignContribution != null && SignContribution.gameObject.activeSelf;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set {
			if (SignContribution != null) {
				SignContribution.gameObject.SetActive(value);
			}
		}
	}

	public bool SignContribution_enabled {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			return SignContribution != null && SignContribution.enabled;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set {
			if (SignContribution != null) {
				SignContribution.enabled = value;
			}
		}
	}

	/// <summary>
	/// Same pair as for SignContribution: _Active drives the GameObject, _enabled drives only the
	/// component.
	/// </summary>
	public bool SignMoney_Active {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			return SignMoney != null && SignMoney.gameObject.activeSelf;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set {
			if (SignMoney != null) {
				SignMoney.gameObject.SetActive(value);
			}
		}
	}

	public bool SignMoney_enabled {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			return SignMoney != null && SignMoney.enabled;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set {
			if (SignMoney != null) {
				SignMoney.enabled = value;
			}
		}
	}

	/// <summary>
	/// Only visibility is wrapped for TaskStartTime; this class has no accessor for its enabled
	/// flag or its content.
	/// </summary>
	public bool TaskStartTime_Active {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			return TaskStartTime != null && TaskStartTime.gameObject.activeSelf;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set {
			if (TaskStartTime != null) {
				TaskStartTime.gameObject.SetActive(value);
			}
		}
	}

	/// <summary>
	/// TaskReadyLabel gets the full set of Active, enabled, Text and MsgId, each guarded in the
	/// same way as the SignTitleLabel members.
	/// </summary>
	public bool TaskReadyLabel_Active {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			return TaskReadyLabel != null && TaskReadyLabel.gameObject.activeSelf;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set {
			if (TaskReadyLabel != null) {
				TaskReadyLabel.gameObject.SetActive(value);
			}
		}
	}

	public bool TaskReadyLabel_enabled {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			return TaskReadyLabel != null && TaskReadyLabel.enabled;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set {
			if (TaskReadyLabel != null) {
				TaskReadyLabel.enabled = value;
			}
		}
	}

	/// <summary>
	/// For example, with TaskReadyLabel unassigned, setting TaskReadyLabel_Text to "ready" is
	/// ignored and the getter then returns an empty string.
	/// </summary>
	public string TaskReadyLabel_Text {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			if (TaskReadyLabel != null) {
				return TaskReadyLabel.text;
			}
			return string.Empty;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set {
			if (TaskReadyLabel != null) {
				TaskReadyLabel.text = value;
			}
		}
	}

	public int TaskReadyLabel_MsgId {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			if (TaskReadyLabel != null) {
				return TaskReadyLabel.MsgId;
			}
			return 0;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set {
			if (TaskReadyLabel != null) {
				TaskReadyLabel.MsgId = value;
			}
		}
	}

	/// <summary>
	/// TaskNeedPepoleCount has the same four accessors as TaskReadyLabel. _Text takes only a
	/// string, so a numeric count has to be turned into text by the caller before it is set.
	/// </summary>
	public bool TaskNeedPepoleCount_Active {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			return TaskNeedPepoleCount != null && TaskNeedPepoleCount.gameObject.activeSelf;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set {
			if (TaskNeedPepoleCount != null) {
				TaskNeedPepoleCount.gameObject.SetActive(value);
			}
		}
	}

	public bool TaskNeedPepoleCount_enabled {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			return TaskNeedPepoleCount != null && TaskNeedPepoleCount.enabled;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set {
			if (TaskNeedPepoleCount != null) {
				TaskNeedPepoleCount.enabled = value;
			}
		}
	}

	public string TaskNeedPepoleCount_Text {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			if (TaskNeedPepoleCount != null) {
				return TaskNeedPepoleCount.text;
			}
			return string.Empty;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set {
			if (TaskNeedPepoleCount != null) {
				TaskNeedPepoleCount.text = value;
			}
		}
	}

	public int TaskNeedPepoleCount_MsgId {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			if (TaskNeedPepoleCount != null) {
				return TaskNeedPepoleCount.MsgId;
			}
			// As with the other MsgId getters, 0 stands for both an unassigned widget and an id of
			// 0.
			return 0;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set {
			if (TaskNeedPepoleCount != null) {
				TaskNeedPepoleCount.MsgId = value;
			}
		}
	}

	/// <summary>
	/// TaskProgressItemTitle and TaskProgressItemValue each get their own full set of four
	/// accessors; writing one never touches the other, so a caller updating a progress row sets
	/// both.
	/// </summary>
	public bool TaskProgressItemTitle_Active {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			return TaskProgressItemTitle != null && TaskProgressItemTitle.gameObject.activeSelf;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set {
			if (TaskProgressItemTitle != null) {
				TaskProgressItemTitle.gameObject.SetActive(value);
			}
		}
	}

	public bool TaskProgressItemTitle_enabled {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			return TaskProgressItemTitle != null && TaskProgressItemTitle.enabled;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set {
			if (TaskProgressItemTitle != null) {
				TaskProgressItemTitle.enabled = value;
			}
		}
	}

	public string TaskProgressItemTitle_Text {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			if (TaskProgressItemTitle != null) {
				return TaskProgressItemTitle.text;
			}
			return string.Empty;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set {
			if (TaskProgressItemTitle != null) {
				TaskProgressItemTitle.text = value;
			}
		}
	}

	public int TaskProgressItemTitle_MsgId {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			if (TaskProgressItemTitle != null) {
				return TaskProgressItemTitle.MsgId;
			}
			return 0;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set {
			if (TaskProgressItemTitle != null) {
				TaskProgressItemTitle.MsgId = value;
			}
		}
	}

	/// <summary>
	/// Showing or hiding the value does not change the title; each property changes only its own
	/// GameObject.
	/// </summary>
	public bool TaskProgressItemValue_Active {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			return TaskProgressItemValue != null && TaskProgressItemValue.gameObject.activeSelf;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set {
			if (TaskProgressItemValue != null) {
				TaskProgressItemValue.gameObject.SetActive(value);
			}
		}
	}

	public bool TaskProgressItemValue_enabled {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			return TaskProgressItemValue != null && TaskProgressItemValue.enabled;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set {
			if (TaskProgressItemValue != null) {
				TaskProgressItemValue.enabled = value;
			}
		}
	}

	public string TaskProgressItemValue_Text {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			if (TaskProgressItemValue != null) {
				return TaskProgressItemValue.text;
			}
			return string.Empty;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set {
			if (TaskProgressItemValue != null) {
				TaskProgressItemValue.text = value;
			}
		}
	}

	public int TaskProgressItemValue_MsgId {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			if (TaskProgressItemValue != null) {
				return TaskProgressItemValue.MsgId;
			}
			return 0;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set {
			if (TaskProgressItemValue != null) {
				TaskProgressItemValue.MsgId = value;
			}
		}
	}

	/// <summary>
	/// Like SignInGroupObj, TaskAwardPanelObj is used as the object itself, so only its own active
	/// flag can be changed here.
	/// </summary>
	public bool TaskAwardPanelObj_Active {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			return TaskAwardPanelObj != null && TaskAwardPanelObj.activeSelf;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set {
			if (TaskAwardPanelObj != null) {
				TaskAwardPanelObj.SetActive(value);
			}
		}
	}

	/// <summary>
	/// Hides or shows the grid's whole GameObject together with every child placed under it.
	/// </summary>
	public bool TaskPageGrid_Active {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			return TaskPageGrid != null && TaskPageGrid.gameObject.activeSelf;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set {
			if (TaskPageGrid != null) {
				TaskPageGrid.gameObject.SetActive(value);
			}
		}
	}

	/// <summary>
	/// Disabling the grid component leaves it visible; TaskPageGrid_Active is the property that
	/// hides it.
	/// </summary>
	public bool TaskPageGrid_enabled {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			return TaskPageGrid != null && TaskPageGrid.enabled;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set {
			if (TaskPageGrid != null) {
				TaskPageGrid.enabled = value;
			}
		}
	}

	/// <summary>
	/// Calls the grid's Reposition only when the grid is assigned. It returns nothing, so the
	/// caller cannot tell when the layout step was skipped.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public void TaskPageGrid_Reposition() {
		if (TaskPageGrid != null) {
			TaskPageGrid.Reposition();
		}
	}

	/// <summary>
	/// shopPanelGO, shopPanelMain and ShopPanel are toggled independently; this class keeps no
	/// fixed relation between them, so a caller showing or hiding the shop sets whichever of them
	/// it needs.
	/// </summary>
	public bool shopPanelGO_Active {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			return shopPanelGO != null && shopPanelGO.activeSelf;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set {
			if (shopPanelGO != null) {
				shopPanelGO.SetActive(value);
			}
		}
	}

	public bool shopPanelMain_Active {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			return shopPanelMain != null && shopPanelMain.activeSelf;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set {
			if (shopPanelMain != null) {
				shopPanelMain.SetActive(value);
			}
		}
	}

	/// <summary>
	/// ShopPanel is a component, so this property goes through its gameObject, while
	/// ShopPanel_enabled switches only the component.
	/// </summary>
	public bool ShopPanel_Active {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			return ShopPanel != null && ShopPanel.gameObject.activeSelf;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set {
			if (ShopPanel != null) {
				ShopPanel.gameObject.SetActive(value);
			}
		}
	}

	public bool ShopPanel_enabled {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			return ShopPanel != null && ShopPanel.enabled;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set {
			if (ShopPanel != null) {
				ShopPanel.enabled = value;
			}
		}
	}

	/// <summary>
	/// shopRedTips is used as the object itself; it reads false both when hidden and when
	/// unassigned.
	/// </summary>
	public bool shopRedTips_Active {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			return shopRedTips != null && shopRedTips.activeSelf;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set {
			if (shopRedTips != null) {
				shopRedTips.SetActive(value);
			}
		}
	}

	/// <summary>
	/// shopRefreshTimeLabel follows the same four-accessor label pattern; its text is only stored
	/// here, and nothing in this class refreshes it over time.
	/// </summary>
	public bool shopRefreshTimeLabel_Active {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			return shopRefreshTimeLabel != null && shopRefreshTimeLabel.gameObject.activeSelf;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set {
			if (shopRefreshTimeLabel != null) {
				shopRefreshTimeLabel.gameObject.SetActive(value);
			}
		}
	}

	public bool shopRefreshTimeLabel_enabled {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			return shopRefreshTimeLabel != null && shopRefreshTimeLabel.enabled;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set {
			if (shopRefreshTimeLabel != null) {
				shopRefreshTimeLabel.enabled = value;
			}
		}
	}

	public string shopRefreshTimeLabel_Text {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			if (shopRefreshTimeLabel != null) {
				return shopRefreshTimeLabel.text;
			}
			// Empty string on a missing label, matching every other _Text getter in this class.
			return string.Empty;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set {
			if (shopRefreshTimeLabel != null) {
				shopRefreshTimeLabel.text = value;
			}
		}
	}

	public int shopRefreshTimeLabel_MsgId {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			if (shopRefreshTimeLabel != null) {
				return shopRefreshTimeLabel.MsgId;
			}
			return 0;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set {
			if (shopRefreshTimeLabel != null) {
				shopRefreshTimeLabel.MsgId = value;
			}
		}
	}

	/// <summary>
	/// shopPageNumLabel has the full label set; any page numbers must be formatted into a string
	/// before they reach _Text.
	/// </summary>
	public bool shopPageNumLabel_Active {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			return shopPageNumLabel != null && shopPageNumLabel.gameObject.activeSelf;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set {
			if (shopPageNumLabel != null) {
				shopPageNumLabel.gameObject.SetActive(value);
			}
		}
	}

	public bool shopPageNumLabel_enabled {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			return shopPageNumLabel != null && shopPageNumLabel.enabled;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set {
			if (shopPageNumLabel != null) {
				shopPageNumLabel.enabled = value;
			}
		}
	}

	public string shopPageNumLabel_Text {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			if (shopPageNumLabel != null) {
				return shopPageNumLabel.text;
			}
			return string.Empty;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set {
			if (shopPageNumLabel != null) {
				shopPageNumLabel.text = value;
			}
		}
	}

	public int shopPageNumLabel_MsgId {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			if (shopPageNumLabel != null) {
				return shopPageNumLabel.MsgId;
			}
			return 0;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set {
			if (shopPageNumLabel != null) {
				shopPageNumLabel.MsgId = value;
			}
		}
	}

	/// <summary>
	/// Unlike TaskPageGrid, shopPageListGrid has no _Active property, so hiding its GameObject has
	/// to go through the reference directly.
	/// </summary>
	public bool shopPageListGrid_enabled {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			return shopPageListGrid != null && shopPageListGrid.enabled;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set {
			if (shopPageListGrid != null) {
				shopPageListGrid.enabled = value;
			}
		}
	}

	/// <summary>
	/// Same guard as TaskPageGrid_Reposition: Reposition runs only when shopPageListGrid is
	/// assigned, otherwise the call does nothing.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public void shopPageListGrid_Reposition() {
		if (shopPageListGrid != null) {
			shopPageListGrid.Reposition();
		}
	}

	/// <summary>
	/// shopPlayeAvtGO is used as the object itself; shopPlayerAvtCtrl is a component reached
	/// through its gameObject. Each property sets only its own object's flag and this class does
	/// not keep them in step.
	/// </summary>
	public bool shopPlayeAvtGO_Active {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			return shopPlayeAvtGO != null && shopPlayeAvtGO.activeSelf;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set {
			if (shopPlayeAvtGO != null) {
				shopPlayeAvtGO.SetActive(value);
			}
		}
	}

	public bool shopPlayerAvtCtrl_Active {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			return shopPlayerAvtCtrl != null && shopPlayerAvtCtrl.gameObject.activeSelf;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set {
			if (shopPlayerAvtCtrl != null) {
				shopPlayerAvtCtrl.gameObject.SetActive(value);
			}
		}
	}

	/// <summary>
	/// Switches only the shopPlayerAvtCtrl component; its GameObject, and shopPlayeAvtGO, keep
	/// their active state.
	/// </summary>
	public bool shopPlayerAvtCtrl_enabled {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			return shopPlayerAvtCtrl != null && shopPlayerAvtCtrl.enabled;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set {
			if (shopPlayerAvtCtrl != null) {
				shopPlayerAvtCtrl.enabled = value;
			}
		}
	}

}
