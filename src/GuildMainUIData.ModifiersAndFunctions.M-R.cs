/*
 * Exposes null-guarded properties and methods over UI references held by GuildMainUIData, so
 * callers can show, hide, enable, relabel, re-lay-out or page them without checking each reference
 * first. Each getter reads the referenced object's current state. If the reference is null, a
 * getter falls back to false, an empty string or zero, and a setter or forwarding method does
 * nothing. Members ending in _Active act on the whole game object through activeSelf and
 * SetActive, while _enabled members flip only the component's enabled flag. Nothing is cached
 * here: every member reads or writes the referenced object at the moment of the call.
 */
using System.Runtime.CompilerServices;
using UnityEngine;

public partial class GuildMainUIData
{
	/// <summary>
	/// Shows or hides the whole game object that carries mTaskRefreshInfoLabel. activeSelf reports
	/// only this object's own flag, so the getter can return true while an inactive parent still
	/// keeps the label off screen.
	/// </summary>
	public bool mTaskRefreshInfoLabel_Active
	{
		// NoInlining stops the JIT from inlining this accessor, so it always runs as its own
		// method call; every accessor and method in this file carries the same attribute.
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			// A null reference yields false, the same answer as an inactive object, so this
			// property cannot tell a missing label from a hidden one.
			return null != mTaskRefreshInfoLabel && mTaskRefreshInfoLabel.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			// When the reference is null the value is dropped, not stored, so a state set before
			// the label is assigned has to be set again afterwards.
			if (null != mTaskRefreshInfoLabel)
			{
				mTaskRefreshInfoLabel.gameObject.SetActive(value);
			}
		}
	}

	/// <summary>
	/// Changes only the component's enabled flag; setting false here leaves the game object and its
	/// children active, unlike the _Active pair above.
	/// </summary>
	public bool mTaskRefreshInfoLabel_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != mTaskRefreshInfoLabel && mTaskRefreshInfoLabel.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mTaskRefreshInfoLabel)
			{
				mTaskRefreshInfoLabel.enabled = value;
			}
		}
	}

	public string mTaskRefreshInfoLabel_Text
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			// Gives string.Empty rather than null when the label is missing, so callers can use
			// the result directly; a present label with empty text returns the same value.
			if (null != mTaskRefreshInfoLabel)
			{
				return mTaskRefreshInfoLabel.text;
			}
			return string.Empty;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mTaskRefreshInfoLabel)
			{
				mTaskRefreshInfoLabel.text = value;
			}
		}
	}

	/// <summary>
	/// Passes the number straight to the label's own MsgId member; what that number causes the
	/// label to show is decided by the label type, not here.
	/// </summary>
	public int mTaskRefreshInfoLabel_MsgId
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != mTaskRefreshInfoLabel)
			{
				return mTaskRefreshInfoLabel.MsgId;
			}
			// Zero stands in for a missing label, so if zero is also a meaningful MsgId the two
			// cases look the same to the caller.
			return 0;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mTaskRefreshInfoLabel)
			{
				mTaskRefreshInfoLabel.MsgId = value;
			}
		}
	}

	/// <summary>
	/// mTaskTimesLabel follows the same four-member pattern: _Active on its game object, _enabled
	/// on the component, and _Text and _MsgId on the label's members, each guarded against null.
	/// </summary>
	public bool mTaskTimesLabel_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != mTaskTimesLabel && mTaskTimesLabel.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mTaskTimesLabel)
			{
				mTaskTimesLabel.gameObject.SetActive(value);
			}
		}
	}

	public bool mTaskTimesLabel_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != mTaskTimesLabel && mTaskTimesLabel.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mTaskTimesLabel)
			{
				mTaskTimesLabel.enabled = value;
			}
		}
	}

	public string mTaskTimesLabel_Text
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != mTaskTimesLabel)
			{
				return mTaskTimesLabel.text;
			}
			return string.Empty;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mTaskTimesLabel)
			{
				mTaskTimesLabel.text = value;
			}
		}
	}

	public int mTaskTimesLabel_MsgId
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != mTaskTimesLabel)
			{
				return mTaskTimesLabel.MsgId;
			}
			return 0;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mTaskTimesLabel)
			{
				mTaskTimesLabel.MsgId = value;
			}
		}
	}

	/// <summary>
	/// MyAwardCopy is used as a game object itself (activeSelf, SetActive) with no .gameObject
	/// step, so it has only an _Active member and no _enabled one.
	/// </summary>
	public bool MyAwardCopy_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != MyAwardCopy && MyAwardCopy.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != MyAwardCopy)
			{
				MyAwardCopy.SetActive(value);
			}
		}
	}

	/// <summary>
	/// MyAwardGrid has an _Active pair for its game object, an _enabled pair for the component, and
	/// a Reposition forwarder below.
	/// </summary>
	public bool MyAwardGrid_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != MyAwardGrid && MyAwardGrid.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != MyAwardGrid)
			{
				MyAwardGrid.gameObject.SetActive(value);
			}
		}
	}

	public bool MyAwardGrid_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != MyAwardGrid && MyAwardGrid.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != MyAwardGrid)
			{
				MyAwardGrid.enabled = value;
			}
		}
	}

	/// <summary>
	/// Runs the grid's Reposition only when MyAwardGrid is set; a call while it is null is skipped
	/// and not queued, so the caller must call again once the grid exists.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void MyAwardGrid_Reposition()
	{
		if (null != MyAwardGrid)
		{
			MyAwardGrid.Reposition();
		}
	}

	/// <summary>
	/// MyGuildBtn is handled as a plain game object, so only its active flag is exposed.
	/// </summary>
	public bool MyGuildBtn_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != MyGuildBtn && MyGuildBtn.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != MyGuildBtn)
			{
				MyGuildBtn.SetActive(value);
			}
		}
	}

	/// <summary>
	/// myGuildMoneyLabel exposes the full label set of active, enabled, text and MsgId members, all
	/// with the same null fallbacks as the task labels.
	/// </summary>
	public bool myGuildMoneyLabel_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != myGuildMoneyLabel && myGuildMoneyLabel.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != myGuildMoneyLabel)
			{
				myGuildMoneyLabel.gameObject.SetActive(value);
			}
		}
	}

	public bool myGuildMoneyLabel_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != myGuildMoneyLabel && myGuildMoneyLabel.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != myGuildMoneyLabel)
			{
				myGuildMoneyLabel.enabled = value;
			}
		}
	}

	public string myGuildMoneyLabel_Text
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != myGuildMoneyLabel)
			{
				return myGuildMoneyLabel.text;
			}
			return string.Empty;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != myGuildMoneyLabel)
			{
				myGuildMoneyLabel.text = value;
			}
		}
	}

	public int myGuildMoneyLabel_MsgId
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != myGuildMoneyLabel)
			{
				return myGuildMoneyLabel.MsgId;
			}
			return 0;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != myGuildMoneyLabel)
			{
				myGuildMoneyLabel.MsgId = value;
			}
		}
	}

	/// <summary>
	/// The _shop label is a separate reference, so writing myGuildMoneyLabel_Text leaves it
	/// unchanged; both must be written when both should show the same amount.
	/// </summary>
	public bool myGuildMoneyLabel_shop_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != myGuildMoneyLabel_shop && myGuildMoneyLabel_shop.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != myGuildMoneyLabel_shop)
			{
				myGuildMoneyLabel_shop.gameObject.SetActive(value);
			}
		}
	}

	public bool myGuildMoneyLabel_shop_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != myGuildMoneyLabel_shop && myGuildMoneyLabel_shop.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != myGuildMoneyLabel_shop)
			{
				myGuildMoneyLabel_shop.enabled = value;
			}
		}
	}

	public string myGuildMoneyLabel_shop_Text
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != myGuildMoneyLabel_shop)
			{
				return myGuildMoneyLabel_shop.text;
			}
			return string.Empty;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != myGuildMoneyLabel_shop)
			{
				myGuildMoneyLabel_shop.text = value;
			}
		}
	}

	public int myGuildMoneyLabel_shop_MsgId
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != myGuildMoneyLabel_shop)
			{
				return myGuildMoneyLabel_shop.MsgId;
			}
			return 0;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != myGuildMoneyLabel_shop)
			{
				myGuildMoneyLabel_shop.MsgId = value;
			}
		}
	}

	/// <summary>
	/// MyRankValueLabel uses the same four-member label pattern, returning false, string.Empty or 0
	/// when the reference is null.
	/// </summary>
	public bool MyRankValueLabel_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != MyRankValueLabel && MyRankValueLabel.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != MyRankValueLabel)
			{
				MyRankValueLabel.gameObject.SetActive(value);
			}
		}
	}

	public bool MyRankValueLabel_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != MyRankValueLabel && MyRankValueLabel.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != MyRankValueLabel)
			{
				MyRankValueLabel.enabled = value;
			}
		}
	}

	public string MyRankValueLabel_Text
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != MyRankValueLabel)
			{
				return MyRankValueLabel.text;
			}
			return string.Empty;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != MyRankValueLabel)
			{
				MyRankValueLabel.text = value;
			}
		}
	}

	public int MyRankValueLabel_MsgId
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != MyRankValueLabel)
			{
				return MyRankValueLabel.MsgId;
			}
			return 0;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != MyRankValueLabel)
			{
				MyRankValueLabel.MsgId = value;
			}
		}
	}

	/// <summary>
	/// OneBtnAccept and the OneBtnDifuse member below are game objects, so only their active flags
	/// are exposed; each setter ignores the call when its reference is null.
	/// </summary>
	public bool OneBtnAccept_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != OneBtnAccept && OneBtnAccept.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != OneBtnAccept)
			{
				OneBtnAccept.SetActive(value);
			}
		}
	}

	public bool OneBtnDifuse_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != OneBtnDifuse && OneBtnDifuse.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != OneBtnDifuse)
			{
				OneBtnDifuse.SetActive(value);
			}
		}
	}

	/// <summary>
	/// PageGrid has _Active, _enabled and a Reposition forwarder. Deactivating it through _Active
	/// hides the grid's children too, while _enabled false leaves them visible.
	/// </summary>
	public bool PageGrid_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != PageGrid && PageGrid.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != PageGrid)
			{
				PageGrid.gameObject.SetActive(value);
			}
		}
	}

	public bool PageGrid_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != PageGrid && PageGrid.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != PageGrid)
			{
				PageGrid.enabled = value;
			}
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void PageGrid_Reposition()
	{
		if (null != PageGrid)
		{
			PageGrid.Reposition();
		}
	}

	/// <summary>
	/// PageGridCopy is a game object reference, and only its own active flag is read or written
	/// here.
	/// </summary>
	public bool PageGridCopy_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != PageGridCopy && PageGridCopy.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != PageGridCopy)
			{
				PageGridCopy.SetActive(value);
			}
		}
	}

	/// <summary>
	/// Reading pageLoadingWaitEvt_Active and pageLoadingWaitEvt_enabled together tells whether the
	/// object is switched on and whether its component is enabled; a null reference makes both
	/// false.
	/// </summary>
	public bool pageLoadingWaitEvt_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != pageLoadingWaitEvt && pageLoadingWaitEvt.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != pageLoadingWaitEvt)
			{
				pageLoadingWaitEvt.gameObject.SetActive(value);
			}
		}
	}

	public bool pageLoadingWaitEvt_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != pageLoadingWaitEvt && pageLoadingWaitEvt.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != pageLoadingWaitEvt)
			{
				pageLoadingWaitEvt.enabled = value;
			}
		}
	}

	/// <summary>
	/// Setting Panel_Active false deactivates the Panel's game object, and in Unity that hides
	/// every child beneath it whatever their own active flags are.
	/// </summary>
	public bool Panel_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != Panel && Panel.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != Panel)
			{
				Panel.gameObject.SetActive(value);
			}
		}
	}

	/// <summary>
	/// Panel_enabled touches only the Panel component's enabled flag, so the game object and its
	/// children keep their active state.
	/// </summary>
	public bool Panel_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != Panel && Panel.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != Panel)
			{
				Panel.enabled = value;
			}
		}
	}

	/// <summary>
	/// playerAvtCtrl can be hidden with _Active or only have its component paused with _enabled;
	/// the getters report those two flags independently.
	/// </summary>
	public bool playerAvtCtrl_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != playerAvtCtrl && playerAvtCtrl.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != playerAvtCtrl)
			{
				playerAvtCtrl.gameObject.SetActive(value);
			}
		}
	}

	public bool playerAvtCtrl_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != playerAvtCtrl && playerAvtCtrl.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != playerAvtCtrl)
			{
				playerAvtCtrl.enabled = value;
			}
		}
	}

	/// <summary>
	/// playerInfoGO, PreviewTips, RankItemCopy, ReadyGrounpObj and ReadyTips are all game objects
	/// and get only active-flag properties.
	/// </summary>
	public bool playerInfoGO_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != playerInfoGO && playerInfoGO.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != playerInfoGO)
			{
				playerInfoGO.SetActive(value);
			}
		}
	}

	public bool PreviewTips_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != PreviewTips && PreviewTips.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != PreviewTips)
			{
				PreviewTips.SetActive(value);
			}
		}
	}

	public bool RankItemCopy_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != RankItemCopy && RankItemCopy.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != RankItemCopy)
			{
				RankItemCopy.SetActive(value);
			}
		}
	}

	/// <summary>
	/// RankPageRootCenter exposes its active and enabled flags plus three paging calls below, each
	/// skipped when the reference is null.
	/// </summary>
	public bool RankPageRootCenter_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != RankPageRootCenter && RankPageRootCenter.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != RankPageRootCenter)
			{
				RankPageRootCenter.gameObject.SetActive(value);
			}
		}
	}

	public bool RankPageRootCenter_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != RankPageRootCenter && RankPageRootCenter.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != RankPageRootCenter)
			{
				RankPageRootCenter.enabled = value;
			}
		}
	}

	/// <summary>
	/// Forwards to MovePageTop on RankPageRootCenter; this wrapper takes no arguments and returns
	/// nothing, so the caller gets no result from the move.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void RankPageRootCenter_MovePageTop()
	{
		if (null != RankPageRootCenter)
		{
			RankPageRootCenter.MovePageTop();
		}
	}

	/// <summary>
	/// Same guard as MovePageTop: without a RankPageRootCenter the call does nothing and raises no
	/// error.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void RankPageRootCenter_MovePageBottom()
	{
		if (null != RankPageRootCenter)
		{
			RankPageRootCenter.MovePageBottom();
		}
	}

	/// <summary>
	/// iIndex is passed on unchanged with no range check here, so any bounds handling rests with
	/// RankPageRootCenter.MoveIndex; for example, a call with -1 reaches the control as -1.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void RankPageRootCenter_MoveIndex(int iIndex)
	{
		if (null != RankPageRootCenter)
		{
			RankPageRootCenter.MoveIndex(iIndex);
		}
	}

	/// <summary>
	/// RankPageRootGrid has the same grid trio as PageGrid and MyAwardGrid: _Active, _enabled and a
	/// Reposition forwarder.
	/// </summary>
	public bool RankPageRootGrid_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != RankPageRootGrid && RankPageRootGrid.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != RankPageRootGrid)
			{
				RankPageRootGrid.gameObject.SetActive(value);
			}
		}
	}

	public bool RankPageRootGrid_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != RankPageRootGrid && RankPageRootGrid.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != RankPageRootGrid)
			{
				RankPageRootGrid.enabled = value;
			}
		}
	}

	/// <summary>
	/// Runs Reposition on the rank grid only when it is set; a call while the grid is null does
	/// nothing and is not retried later.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void RankPageRootGrid_Reposition()
	{
		if (null != RankPageRootGrid)
		{
			RankPageRootGrid.Reposition();
		}
	}

	public bool ReadyGrounpObj_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != ReadyGrounpObj && ReadyGrounpObj.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != ReadyGrounpObj)
			{
				ReadyGrounpObj.SetActive(value);
			}
		}
	}

	/// <summary>
	/// ReadyTips_Active reports activeSelf, so a true result does not prove the tips are visible if
	/// a parent object is inactive.
	/// </summary>
	public bool ReadyTips_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != ReadyTips && ReadyTips.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != ReadyTips)
			{
				ReadyTips.SetActive(value);
			}
		}
	}
}
