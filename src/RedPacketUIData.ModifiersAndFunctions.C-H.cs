/*
 * Wraps each of the panel's widget references in null-guarded methods and properties, so callers
 * can reposition grids, play the panel animation, toggle visibility or component state, and read
 * or write label text and MsgId without checking the reference first. Every member follows one
 * pattern: test the backing reference against null, then forward to the widget. When the reference
 * is missing, setters and calls do nothing, and getters return false, string.Empty or 0. A caller
 * therefore cannot tell a missing widget from a real false, empty or zero value. Each accessor
 * carries MethodImplOptions.NoInlining, which keeps it as a separate call and stops it from being
 * inlined at call sites.
 */
using System.Runtime.CompilerServices;
using UnityEngine;

public partial class RedPacketUIData
{
	/// <summary>
	/// Forwards to the grid's Reposition only when the reference is set, so a missing grid makes
	/// the call a no-op rather than throwing.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void grid_helpBook_Reposition()
	{
		if (null != this.grid_helpBook)
		{
			this.grid_helpBook.Reposition();
		}
	}

	/// <summary>
	/// Uses the same null-guarded forwarding as the help-book grid, but for historyGrid. The two
	/// grids are repositioned independently, so refreshing one leaves the other untouched.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void historyGrid_Reposition()
	{
		if (null != this.historyGrid)
		{
			this.historyGrid.Reposition();
		}
	}

	/// <summary>
	/// This is the shortest of three Play overloads: only bForward passes through, and the other
	/// parameters are left to GoOnPanelAni's own one-argument Play.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void GoOnPanelAni_Play(bool bForward)
	{
		if (null != this.GoOnPanelAni)
		{
			this.GoOnPanelAni.Play(bForward);
		}
	}

	/// <summary>
	/// Calls PlaySprite rather than Play on the same animation reference. Both share the one null
	/// guard on GoOnPanelAni, so neither starts anything when it is unset.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void GoOnPanelAni_PlaySprite(bool bForward)
	{
		if (null != this.GoOnPanelAni)
		{
			this.GoOnPanelAni.PlaySprite(bForward);
		}
	}

	/// <summary>
	/// Passes bFinishNotActive and fTempDelay through unchanged and in the same order. No range
	/// check is made on fTempDelay here, so any value, negative included, reaches GoOnPanelAni.Play
	/// as given.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void GoOnPanelAni_Play(bool bForward, bool bFinishNotActive, float fTempDelay)
	{
		if (null != this.GoOnPanelAni)
		{
			this.GoOnPanelAni.Play(bForward, bFinishNotActive, fTempDelay);
		}
	}

	/// <summary>
	/// This overload differs from the three-argument form only by bInitFromTo, which sits before
	/// fTempDelay. Moving between the two overloads means inserting that flag, not reordering the
	/// others.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void GoOnPanelAni_Play(bool bForward, bool bFinishNotActive, bool bInitFromTo, float fTempDelay)
	{
		if (null != this.GoOnPanelAni)
		{
			this.GoOnPanelAni.Play(bForward, bFinishNotActive, bInitFromTo, fTempDelay);
		}
	}

	/// <summary>
	/// Reads activeSelf, the GameObject's own flag, not activeInHierarchy, so it can report true
	/// while a parent is inactive and the grid is not actually shown.
	/// </summary>
	public bool grid_helpBook_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			// The && short-circuits, so gameObject is never touched when the reference is null,
			// and the getter yields false.
			return null != this.grid_helpBook && this.grid_helpBook.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != this.grid_helpBook)
			{
				// SetActive switches the whole GameObject carrying the grid, taking its children
				// with it. Compare grid_helpBook_enabled, which only switches the component.
				this.grid_helpBook.gameObject.SetActive(value);
			}
		}
	}
	
	/// <summary>
	/// Toggles only the grid component's enabled flag. Its GameObject and children keep their
	/// active state.
	/// </summary>
	public bool grid_helpBook_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != this.grid_helpBook && this.grid_helpBook.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != this.grid_helpBook)
			{
				this.grid_helpBook.enabled = value;
			}
		}
	}

	/// <summary>
	/// Provides the same Active and enabled pair as the grid, but for dragPanel_helpBook. The two
	/// help-book pieces are toggled separately, and setting one never changes the other.
	/// </summary>
	public bool dragPanel_helpBook_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != this.dragPanel_helpBook && this.dragPanel_helpBook.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != this.dragPanel_helpBook)
			{
				this.dragPanel_helpBook.gameObject.SetActive(value);
			}
		}
	}
	
	public bool dragPanel_helpBook_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != this.dragPanel_helpBook && this.dragPanel_helpBook.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != this.dragPanel_helpBook)
			{
				this.dragPanel_helpBook.enabled = value;
			}
		}
	}
	

	/// <summary>
	/// helpBookGO is used directly as a GameObject, so activeSelf and SetActive are called on it
	/// without going through a gameObject property.
	/// </summary>
	public bool helpBookGO_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != this.helpBookGO && this.helpBookGO.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			// The null test uses UnityEngine.Object's equality override, so a destroyed GameObject
			// also compares equal to null and the SetActive call is skipped.
			if (null != this.helpBookGO)
			{
				this.helpBookGO.SetActive(value);
			}
		}
	}
	

	/// <summary>
	/// head follows the component pattern: Active reaches through head.gameObject, while enabled
	/// below changes only the component.
	/// </summary>
	public bool head_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != this.head && this.head.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != this.head)
			{
				this.head.gameObject.SetActive(value);
			}
		}
	}
	
	public bool head_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != this.head && this.head.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != this.head)
			{
				this.head.enabled = value;
			}
		}
	}
	

	public bool getLabel_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != this.getLabel && this.getLabel.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != this.getLabel)
			{
				this.getLabel.gameObject.SetActive(value);
			}
		}
	}
	
	public bool getLabel_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != this.getLabel && this.getLabel.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != this.getLabel)
			{
				this.getLabel.enabled = value;
			}
		}
	}
	
	/// <summary>
	/// A missing label reads as string.Empty, never null, so the result can be used without a null
	/// check, though an empty label looks the same.
	/// </summary>
	public string getLabel_Text
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null == this.getLabel)
			{
				return string.Empty;
			}
			return this.getLabel.text;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != this.getLabel)
			{
				this.getLabel.text = value;
			}
		}
	}
	
	/// <summary>
	/// Returns 0 when getLabel is missing, so a stored MsgId of 0 cannot be told apart from an
	/// absent label through this getter.
	/// </summary>
	public int getLabel_MsgId
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null == this.getLabel)
			{
				return 0;
			}
			return this.getLabel.MsgId;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != this.getLabel)
			{
				this.getLabel.MsgId = value;
			}
		}
	}

	/// <summary>
	/// diamondLabel gets the same four wrappers as getLabel (Active, enabled, Text and MsgId) with
	/// the same fallback values of false, false, string.Empty and 0.
	/// </summary>
	public bool diamondLabel_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != this.diamondLabel && this.diamondLabel.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != this.diamondLabel)
			{
				this.diamondLabel.gameObject.SetActive(value);
			}
		}
	}
	
	public bool diamondLabel_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != this.diamondLabel && this.diamondLabel.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != this.diamondLabel)
			{
				this.diamondLabel.enabled = value;
			}
		}
	}
	
	public string diamondLabel_Text
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null == this.diamondLabel)
			{
				return string.Empty;
			}
			return this.diamondLabel.text;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != this.diamondLabel)
			{
				this.diamondLabel.text = value;
			}
		}
	}
	
	public int diamondLabel_MsgId
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null == this.diamondLabel)
			{
				return 0;
			}
			return this.diamondLabel.MsgId;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != this.diamondLabel)
			{
				this.diamondLabel.MsgId = value;
			}
		}
	}

	/// <summary>
	/// Hiding historyGrid with this setter deactivates its GameObject, but historyGrid_Reposition
	/// still forwards to the component afterwards. Its guard checks only for null, not for active
	/// state.
	/// </summary>
	public bool historyGrid_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != this.historyGrid && this.historyGrid.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != this.historyGrid)
			{
				this.historyGrid.gameObject.SetActive(value);
			}
		}
	}
	
	public bool historyGrid_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != this.historyGrid && this.historyGrid.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != this.historyGrid)
			{
				this.historyGrid.enabled = value;
			}
		}
	}
	

	public bool HistoryMoneyLabel_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != this.HistoryMoneyLabel && this.HistoryMoneyLabel.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != this.HistoryMoneyLabel)
			{
				this.HistoryMoneyLabel.gameObject.SetActive(value);
			}
		}
	}
	
	public bool HistoryMoneyLabel_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != this.HistoryMoneyLabel && this.HistoryMoneyLabel.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != this.HistoryMoneyLabel)
			{
				this.HistoryMoneyLabel.enabled = value;
			}
		}
	}

	/// <summary>
	/// HisSendGroup and HisRecvGroup are GameObjects switched independently. Nothing here keeps
	/// them exclusive, so a caller showing one side must hide the other itself.
	/// </summary>
	public bool HisSendGroup_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != this.HisSendGroup && this.HisSendGroup.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != this.HisSendGroup)
			{
				this.HisSendGroup.SetActive(value);
			}
		}
	}

	public bool HisRecvGroup_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != this.HisRecvGroup && this.HisRecvGroup.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != this.HisRecvGroup)
			{
				this.HisRecvGroup.SetActive(value);
			}
		}
	}
	

	/// <summary>
	/// hisTabControl has both wrappers. Active hides the control's GameObject with its children,
	/// while enabled only stops the component and leaves the object in place.
	/// </summary>
	public bool hisTabControl_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != this.hisTabControl && this.hisTabControl.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != this.hisTabControl)
			{
				this.hisTabControl.gameObject.SetActive(value);
			}
		}
	}
	
	public bool hisTabControl_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != this.hisTabControl && this.hisTabControl.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != this.hisTabControl)
			{
				this.hisTabControl.enabled = value;
			}
		}
	}
	
	/// <summary>
	/// HisSendState and HisRecvState each get an Active and enabled pair, again with no link
	/// between the send and receive sides.
	/// </summary>
	public bool HisSendState_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != this.HisSendState && this.HisSendState.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != this.HisSendState)
			{
				this.HisSendState.gameObject.SetActive(value);
			}
		}
	}
	
	public bool HisSendState_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != this.HisSendState && this.HisSendState.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != this.HisSendState)
			{
				this.HisSendState.enabled = value;
			}
		}
	}
	
	public bool HisRecvState_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != this.HisRecvState && this.HisRecvState.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != this.HisRecvState)
			{
				this.HisRecvState.gameObject.SetActive(value);
			}
		}
	}
	
	public bool HisRecvState_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != this.HisRecvState && this.HisRecvState.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != this.HisRecvState)
			{
				this.HisRecvState.enabled = value;
			}
		}
	}
	
	/// <summary>
	/// countSendLabel gets Text and MsgId wrappers but no Active or enabled pair alongside them. A
	/// missing label still reads as string.Empty.
	/// </summary>
	public string countSendLabel_Text
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null == this.countSendLabel)
			{
				return string.Empty;
			}
			return this.countSendLabel.text;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != this.countSendLabel)
			{
				this.countSendLabel.text = value;
			}
		}
	}
	
	/// <summary>
	/// Like the other MsgId getters, this one returns 0 for a missing label, which is
	/// indistinguishable from a real 0.
	/// </summary>
	public int countSendLabel_MsgId
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null == this.countSendLabel)
			{
				return 0;
			}
			return this.countSendLabel.MsgId;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != this.countSendLabel)
			{
				this.countSendLabel.MsgId = value;
			}
		}
	}

	/// <summary>
	/// diamondRecvLabel mirrors diamondLabel's four wrappers. Its values are read and written
	/// separately from diamondSendLabel below, so updating one amount leaves the other as it was.
	/// </summary>
	public bool diamondRecvLabel_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != this.diamondRecvLabel && this.diamondRecvLabel.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != this.diamondRecvLabel)
			{
				this.diamondRecvLabel.gameObject.SetActive(value);
			}
		}
	}
	
	public bool diamondRecvLabel_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != this.diamondRecvLabel && this.diamondRecvLabel.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != this.diamondRecvLabel)
			{
				this.diamondRecvLabel.enabled = value;
			}
		}
	}
	
	public string diamondRecvLabel_Text
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null == this.diamondRecvLabel)
			{
				return string.Empty;
			}
			return this.diamondRecvLabel.text;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != this.diamondRecvLabel)
			{
				this.diamondRecvLabel.text = value;
			}
		}
	}
	
	public int diamondRecvLabel_MsgId
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null == this.diamondRecvLabel)
			{
				return 0;
			}
			return this.diamondRecvLabel.MsgId;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != this.diamondRecvLabel)
			{
				this.diamondRecvLabel.MsgId = value;
			}
		}
	}

	/// <summary>
	/// diamondSendLabel has the same four wrappers with the same fallbacks, kept independent of
	/// diamondRecvLabel above.
	/// </summary>
	public bool diamondSendLabel_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != this.diamondSendLabel && this.diamondSendLabel.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != this.diamondSendLabel)
			{
				this.diamondSendLabel.gameObject.SetActive(value);
			}
		}
	}
	
	public bool diamondSendLabel_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != this.diamondSendLabel && this.diamondSendLabel.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != this.diamondSendLabel)
			{
				this.diamondSendLabel.enabled = value;
			}
		}
	}
	
	public string diamondSendLabel_Text
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null == this.diamondSendLabel)
			{
				return string.Empty;
			}
			return this.diamondSendLabel.text;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != this.diamondSendLabel)
			{
				this.diamondSendLabel.text = value;
			}
		}
	}
	
	public int diamondSendLabel_MsgId
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null == this.diamondSendLabel)
			{
				return 0;
			}
			return this.diamondSendLabel.MsgId;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != this.diamondSendLabel)
			{
				this.diamondSendLabel.MsgId = value;
			}
		}
	}

	/// <summary>
	/// Deactivating GoOnPanelAni's GameObject through this setter does not stop the Play and
	/// PlaySprite wrappers from calling it, because they test only for null.
	/// </summary>
	public bool GoOnPanelAni_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != this.GoOnPanelAni && this.GoOnPanelAni.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != this.GoOnPanelAni)
			{
				this.GoOnPanelAni.gameObject.SetActive(value);
			}
		}
	}
	
	/// <summary>
	/// Setting enabled to false stops only the animation component. GoOnPanelAni_Active keeps
	/// reporting the GameObject's own flag regardless.
	/// </summary>
	public bool GoOnPanelAni_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != this.GoOnPanelAni && this.GoOnPanelAni.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != this.GoOnPanelAni)
			{
				this.GoOnPanelAni.enabled = value;
			}
		}
	}

	/// <summary>
	/// getAwardParent is a GameObject handled directly, like HisSendGroup, and has an Active
	/// wrapper only.
	/// </summary>
	public bool getAwardParent_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != this.getAwardParent && this.getAwardParent.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != this.getAwardParent)
			{
				this.getAwardParent.SetActive(value);
			}
		}
	}

	/// <summary>
	/// GoOnPanelMessage gets the full set of four label wrappers. Its Text and MsgId fall back to
	/// string.Empty and 0 when the reference is unset.
	/// </summary>
	public bool GoOnPanelMessage_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != this.GoOnPanelMessage && this.GoOnPanelMessage.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != this.GoOnPanelMessage)
			{
				this.GoOnPanelMessage.gameObject.SetActive(value);
			}
		}
	}
	
	public bool GoOnPanelMessage_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != this.GoOnPanelMessage && this.GoOnPanelMessage.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != this.GoOnPanelMessage)
			{
				this.GoOnPanelMessage.enabled = value;
			}
		}
	}
	
	public string GoOnPanelMessage_Text
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null == this.GoOnPanelMessage)
			{
				return string.Empty;
			}
			return this.GoOnPanelMessage.text;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != this.GoOnPanelMessage)
			{
				this.GoOnPanelMessage.text = value;
			}
		}
	}
	
	public int GoOnPanelMessage_MsgId
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null == this.GoOnPanelMessage)
			{
				return 0;
			}
			return this.GoOnPanelMessage.MsgId;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != this.GoOnPanelMessage)
			{
				this.GoOnPanelMessage.MsgId = value;
			}
		}
	}

	/// <summary>
	/// SetActive here changes only GoOnPanel's own flag. GoOnPanelAni_Active and
	/// GoOnPanelMessage_Active read their own activeSelf and do not reflect this change, even when
	/// those objects sit beneath GoOnPanel.
	/// </summary>
	public bool GoOnPanel_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != this.GoOnPanel && this.GoOnPanel.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != this.GoOnPanel)
			{
				this.GoOnPanel.SetActive(value);
			}
		}
	}
	
}
