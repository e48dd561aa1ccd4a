/*
 * Wraps this class's UI fields in properties and methods that check the field for null before
 * touching it, so callers can change visibility, enabled state, text, message id or layout without
 * null checks of their own. When a field is null, setters and action methods do nothing and
 * getters return false, an empty string or 0. `_Active` members work on a GameObject's own active
 * flag, while `_enabled` members work on a component's enabled flag. UpdateView hides
 * AwardItemTemplate, then runs updateTop and ShowList in that order.
 */
using System.Runtime.CompilerServices;
using UnityEngine;

public partial class OneMoneyWin_UIData
{
	/// <summary>
	/// Reads and writes activeSelf on the label's GameObject, which is the object's own flag. A
	/// true result does not mean the label is visible, because an inactive parent still hides it.
	/// </summary>
	public bool ResultitemTxt_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			// The null check comes first, so a missing field gives false rather than a
			// NullReferenceException. If the field's type derives from UnityEngine.Object, Unity's
			// equality operator also treats a destroyed object as null here.
			return null != ResultitemTxt && ResultitemTxt.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			// A null field makes this assignment a no-op, so a later read still returns false
			// instead of the value that was set.
			if (null != ResultitemTxt)
			{
				ResultitemTxt.gameObject.SetActive(value);
			}
		}
	}

	/// <summary>
	/// Differs from ResultitemTxt_Active: this toggles only the component's enabled flag and leaves
	/// the GameObject and its children active.
	/// </summary>
	public bool ResultitemTxt_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != ResultitemTxt && ResultitemTxt.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != ResultitemTxt)
			{
				ResultitemTxt.enabled = value;
			}
		}
	}

	/// <summary>
	/// Setting text on a null field is silently dropped, so reading it back afterwards gives
	/// string.Empty rather than the value assigned.
	/// </summary>
	public string ResultitemTxt_Text
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != ResultitemTxt)
			{
				return ResultitemTxt.text;
			}
			// A missing field reads the same as a label whose text is empty, so a caller cannot
			// tell these two cases apart from this value.
			return string.Empty;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != ResultitemTxt)
			{
				ResultitemTxt.text = value;
			}
		}
	}

	/// <summary>
	/// Passes the message id straight to the label component; it does no range or validity check of
	/// its own.
	/// </summary>
	public int ResultitemTxt_MsgId
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != ResultitemTxt)
			{
				return ResultitemTxt.MsgId;
			}
			// 0 is returned when the field is null, so a stored id of 0 looks the same as a
			// missing label.
			return 0;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != ResultitemTxt)
			{
				ResultitemTxt.MsgId = value;
			}
		}
	}

	/// <summary>
	/// Same pattern as the label wrappers, applied to the grid's GameObject.
	/// </summary>
	public bool ResultListGrid_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != ResultListGrid && ResultListGrid.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != ResultListGrid)
			{
				ResultListGrid.gameObject.SetActive(value);
			}
		}
	}

	public bool ResultListGrid_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != ResultListGrid && ResultListGrid.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != ResultListGrid)
			{
				ResultListGrid.enabled = value;
			}
		}
	}

	/// <summary>
	/// Reposition is forwarded only when the grid exists; with a null grid the call returns without
	/// doing anything.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void ResultListGrid_Reposition()
	{
		if (null != ResultListGrid)
		{
			ResultListGrid.Reposition();
		}
	}

	/// <summary>
	/// ResultPanel is used as a GameObject directly, so there is no `.gameObject` hop here, unlike
	/// the component-backed properties.
	/// </summary>
	public bool ResultPanel_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != ResultPanel && ResultPanel.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != ResultPanel)
			{
				ResultPanel.SetActive(value);
			}
		}
	}

	/// <summary>
	/// ResultPanelTitle has the same four wrappers as ResultitemTxt: active flag, enabled flag,
	/// text and message id.
	/// </summary>
	public bool ResultPanelTitle_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != ResultPanelTitle && ResultPanelTitle.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != ResultPanelTitle)
			{
				ResultPanelTitle.gameObject.SetActive(value);
			}
		}
	}

	public bool ResultPanelTitle_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != ResultPanelTitle && ResultPanelTitle.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != ResultPanelTitle)
			{
				ResultPanelTitle.enabled = value;
			}
		}
	}

	/// <summary>
	/// With a null title, the getter returns string.Empty and the setter discards the value.
	/// </summary>
	public string ResultPanelTitle_Text
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != ResultPanelTitle)
			{
				return ResultPanelTitle.text;
			}
			return string.Empty;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != ResultPanelTitle)
			{
				ResultPanelTitle.text = value;
			}
		}
	}

	/// <summary>
	/// With a null title, the getter returns 0 and the setter discards the id.
	/// </summary>
	public int ResultPanelTitle_MsgId
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != ResultPanelTitle)
			{
				return ResultPanelTitle.MsgId;
			}
			return 0;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != ResultPanelTitle)
			{
				ResultPanelTitle.MsgId = value;
			}
		}
	}

	/// <summary>
	/// Like ResultPanel, this field is toggled as a plain GameObject with SetActive and activeSelf.
	/// </summary>
	public bool resultSuccessGO_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != resultSuccessGO && resultSuccessGO.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != resultSuccessGO)
			{
				resultSuccessGO.SetActive(value);
			}
		}
	}

	/// <summary>
	/// Toggles resultSuccGroup's own active flag; a parent's state is not checked.
	/// </summary>
	public bool resultSuccGroup_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != resultSuccGroup && resultSuccGroup.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != resultSuccGroup)
			{
				resultSuccGroup.SetActive(value);
			}
		}
	}

	/// <summary>
	/// Wraps RoomListCenter's GameObject active flag; the movement methods below forward to the
	/// same component.
	/// </summary>
	public bool RoomListCenter_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != RoomListCenter && RoomListCenter.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != RoomListCenter)
			{
				RoomListCenter.gameObject.SetActive(value);
			}
		}
	}

	public bool RoomListCenter_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != RoomListCenter && RoomListCenter.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != RoomListCenter)
			{
				RoomListCenter.enabled = value;
			}
		}
	}

	/// <summary>
	/// Each RoomListCenter movement call below is forwarded only when the field is non-null;
	/// otherwise it returns silently.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void RoomListCenter_MovePageTop()
	{
		if (null != RoomListCenter)
		{
			RoomListCenter.MovePageTop();
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void RoomListCenter_MovePageBottom()
	{
		if (null != RoomListCenter)
		{
			RoomListCenter.MovePageBottom();
		}
	}

	/// <summary>
	/// iIndex is passed on unchanged; bounds handling, if any, is left to RoomListCenter.MoveIndex.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void RoomListCenter_MoveIndex(int iIndex)
	{
		if (null != RoomListCenter)
		{
			RoomListCenter.MoveIndex(iIndex);
		}
	}

	/// <summary>
	/// RoomListGrid gets the same active, enabled and Reposition wrappers as ResultListGrid.
	/// </summary>
	public bool RoomListGrid_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != RoomListGrid && RoomListGrid.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != RoomListGrid)
			{
				RoomListGrid.gameObject.SetActive(value);
			}
		}
	}

	public bool RoomListGrid_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != RoomListGrid && RoomListGrid.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != RoomListGrid)
			{
				RoomListGrid.enabled = value;
			}
		}
	}

	/// <summary>
	/// A null RoomListGrid makes this call a no-op.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void RoomListGrid_Reposition()
	{
		if (null != RoomListGrid)
		{
			RoomListGrid.Reposition();
		}
	}

	/// <summary>
	/// RoomPageCopy is toggled as a GameObject through SetActive and activeSelf.
	/// </summary>
	public bool RoomPageCopy_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != RoomPageCopy && RoomPageCopy.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != RoomPageCopy)
			{
				RoomPageCopy.SetActive(value);
			}
		}
	}

	/// <summary>
	/// RoomPageDragPanel is a component, so activation goes through its GameObject, and the enabled
	/// property below goes through the component.
	/// </summary>
	public bool RoomPageDragPanel_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != RoomPageDragPanel && RoomPageDragPanel.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != RoomPageDragPanel)
			{
				RoomPageDragPanel.gameObject.SetActive(value);
			}
		}
	}

	public bool RoomPageDragPanel_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != RoomPageDragPanel && RoomPageDragPanel.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != RoomPageDragPanel)
			{
				RoomPageDragPanel.enabled = value;
			}
		}
	}

	/// <summary>
	/// RoomPageGrid has the same active, enabled and Reposition trio as the other grids in this
	/// class.
	/// </summary>
	public bool RoomPageGrid_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != RoomPageGrid && RoomPageGrid.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != RoomPageGrid)
			{
				RoomPageGrid.gameObject.SetActive(value);
			}
		}
	}

	public bool RoomPageGrid_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != RoomPageGrid && RoomPageGrid.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != RoomPageGrid)
			{
				RoomPageGrid.enabled = value;
			}
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void RoomPageGrid_Reposition()
	{
		if (null != RoomPageGrid)
		{
			RoomPageGrid.Reposition();
		}
	}

	/// <summary>
	/// RoomPagePanel's active flag is on its GameObject; RoomPagePanel_enabled below changes only
	/// the component.
	/// </summary>
	public bool RoomPagePanel_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != RoomPagePanel && RoomPagePanel.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != RoomPagePanel)
			{
				RoomPagePanel.gameObject.SetActive(value);
			}
		}
	}

	public bool RoomPagePanel_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != RoomPagePanel && RoomPagePanel.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != RoomPagePanel)
			{
				RoomPagePanel.enabled = value;
			}
		}
	}

	/// <summary>
	/// scrollTxt has active and enabled wrappers only; no text or message id accessors are defined
	/// for it in this class.
	/// </summary>
	public bool scrollTxt_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != scrollTxt && scrollTxt.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != scrollTxt)
			{
				scrollTxt.gameObject.SetActive(value);
			}
		}
	}

	public bool scrollTxt_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != scrollTxt && scrollTxt.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != scrollTxt)
			{
				scrollTxt.enabled = value;
			}
		}
	}

	/// <summary>
	/// tipEvolutionGO and tipGiftTagGo are GameObject fields toggled directly.
	/// </summary>
	public bool tipEvolutionGO_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != tipEvolutionGO && tipEvolutionGO.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != tipEvolutionGO)
			{
				tipEvolutionGO.SetActive(value);
			}
		}
	}

	public bool tipGiftTagGo_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != tipGiftTagGo && tipGiftTagGo.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != tipGiftTagGo)
			{
				tipGiftTagGo.SetActive(value);
			}
		}
	}

	/// <summary>
	/// TipInstructionTxt has the full label set of wrappers: active, enabled, text and message id.
	/// </summary>
	public bool TipInstructionTxt_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != TipInstructionTxt && TipInstructionTxt.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != TipInstructionTxt)
			{
				TipInstructionTxt.gameObject.SetActive(value);
			}
		}
	}

	public bool TipInstructionTxt_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != TipInstructionTxt && TipInstructionTxt.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != TipInstructionTxt)
			{
				TipInstructionTxt.enabled = value;
			}
		}
	}

	/// <summary>
	/// With a null field, the getter returns string.Empty and the setter drops the value.
	/// </summary>
	public string TipInstructionTxt_Text
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != TipInstructionTxt)
			{
				return TipInstructionTxt.text;
			}
			return string.Empty;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != TipInstructionTxt)
			{
				TipInstructionTxt.text = value;
			}
		}
	}

	/// <summary>
	/// With a null field, the getter returns 0, which matches a label whose id is 0.
	/// </summary>
	public int TipInstructionTxt_MsgId
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != TipInstructionTxt)
			{
				return TipInstructionTxt.MsgId;
			}
			return 0;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != TipInstructionTxt)
			{
				TipInstructionTxt.MsgId = value;
			}
		}
	}

	/// <summary>
	/// tipItemTemplate is toggled as a plain GameObject through its own active flag.
	/// </summary>
	public bool tipItemTemplate_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != tipItemTemplate && tipItemTemplate.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != tipItemTemplate)
			{
				tipItemTemplate.SetActive(value);
			}
		}
	}

	/// <summary>
	/// tipTagGrid follows the grid pattern: active, enabled and Reposition.
	/// </summary>
	public bool tipTagGrid_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != tipTagGrid && tipTagGrid.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != tipTagGrid)
			{
				tipTagGrid.gameObject.SetActive(value);
			}
		}
	}

	public bool tipTagGrid_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != tipTagGrid && tipTagGrid.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != tipTagGrid)
			{
				tipTagGrid.enabled = value;
			}
		}
	}

	/// <summary>
	/// Reposition is forwarded only when tipTagGrid is non-null.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void tipTagGrid_Reposition()
	{
		if (null != tipTagGrid)
		{
			tipTagGrid.Reposition();
		}
	}

	/// <summary>
	/// totalAwardTxt has the full label set of wrappers: active, enabled, text and message id.
	/// </summary>
	public bool totalAwardTxt_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != totalAwardTxt && totalAwardTxt.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != totalAwardTxt)
			{
				totalAwardTxt.gameObject.SetActive(value);
			}
		}
	}

	public bool totalAwardTxt_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != totalAwardTxt && totalAwardTxt.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != totalAwardTxt)
			{
				totalAwardTxt.enabled = value;
			}
		}
	}

	/// <summary>
	/// When totalAwardTxt is missing, text written here is lost and reads return string.Empty.
	/// </summary>
	public string totalAwardTxt_Text
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != totalAwardTxt)
			{
				return totalAwardTxt.text;
			}
			return string.Empty;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != totalAwardTxt)
			{
				totalAwardTxt.text = value;
			}
		}
	}

	/// <summary>
	/// When totalAwardTxt is missing, the message id reads as 0 and writes are ignored.
	/// </summary>
	public int totalAwardTxt_MsgId
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != totalAwardTxt)
			{
				return totalAwardTxt.MsgId;
			}
			return 0;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != totalAwardTxt)
			{
				totalAwardTxt.MsgId = value;
			}
		}
	}

	/// <summary>
	/// vipHead has only active and enabled wrappers; they act on its GameObject and its component
	/// respectively.
	/// </summary>
	public bool vipHead_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != vipHead && vipHead.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != vipHead)
			{
				vipHead.gameObject.SetActive(value);
			}
		}
	}

	public bool vipHead_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != vipHead && vipHead.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != vipHead)
			{
				vipHead.enabled = value;
			}
		}
	}

	/// <summary>
	/// waitingGroup has only active and enabled wrappers; disabling the component leaves its
	/// GameObject active.
	/// </summary>
	public bool waitingGroup_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != waitingGroup && waitingGroup.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != waitingGroup)
			{
				waitingGroup.gameObject.SetActive(value);
			}
		}
	}

	public bool waitingGroup_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != waitingGroup && waitingGroup.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != waitingGroup)
			{
				waitingGroup.enabled = value;
			}
		}
	}

	/// <summary>
	/// Refreshes the view in a fixed order: hide AwardItemTemplate, then updateTop, then ShowList.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void UpdateView()
	{
		// Goes through the null-guarded AwardItemTemplate_Active property, so a missing template
		// does not stop the refresh.
		AwardItemTemplate_Active = false;
		// Runs before ShowList, so any state updateTop sets is already in place when ShowList
		// runs.
		updateTop();
		ShowList();
	}
}
