public partial class FBInviteUI_UIData
{
	/// <summary>
	/// Reads false when playerAvtBodyCtrl_Single is null, and the setter silently does nothing in
	/// that case, so callers can toggle it without checking first. Every wrapper below uses this
	/// same null guard.
	/// </summary>
	public bool playerAvtBodyCtrl_Single_enabled
	{
		get
		{
			return null != playerAvtBodyCtrl_Single && playerAvtBodyCtrl_Single.enabled;
		}
		set
		{
			if(null != playerAvtBodyCtrl_Single)
			{
				playerAvtBodyCtrl_Single.enabled = value;
			}
		}
	}

	/// <summary>
	/// The _Active wrappers switch the whole GameObject the component sits on, while the matching
	/// _enabled wrappers switch only the component. activeSelf reports the object's own flag, so it
	/// can read true while an inactive parent still hides the object.
	/// </summary>
	public bool PlayerAvtRorationCtrl_Active
	{
		get
		{
			return null != PlayerAvtRorationCtrl && PlayerAvtRorationCtrl.gameObject.activeSelf;
		}
		set
		{
			if(null != PlayerAvtRorationCtrl)
			{
				PlayerAvtRorationCtrl.gameObject.SetActive(value);
			}
		}
	}

	public bool PlayerAvtRorationCtrl_enabled
	{
		get
		{
			return null != PlayerAvtRorationCtrl && PlayerAvtRorationCtrl.enabled;
		}
		set
		{
			if(null != PlayerAvtRorationCtrl)
			{
				PlayerAvtRorationCtrl.enabled = value;
			}
		}
	}

	public bool preitemPlayer_Active
	{
		get
		{
			return null != preitemPlayer && preitemPlayer.gameObject.activeSelf;
		}
		set
		{
			if(null != preitemPlayer)
			{
				preitemPlayer.gameObject.SetActive(value);
			}
		}
	}

	public bool preitemPlayer_enabled
	{
		get
		{
			return null != preitemPlayer && preitemPlayer.enabled;
		}
		set
		{
			if(null != preitemPlayer)
			{
				preitemPlayer.enabled = value;
			}
		}
	}

	public bool presentItemPageGrid_Active
	{
		get
		{
			return null != presentItemPageGrid && presentItemPageGrid.gameObject.activeSelf;
		}
		set
		{
			if(null != presentItemPageGrid)
			{
				presentItemPageGrid.gameObject.SetActive(value);
			}
		}
	}

	public bool presentItemPageGrid_enabled
	{
		get
		{
			return null != presentItemPageGrid && presentItemPageGrid.enabled;
		}
		set
		{
			if(null != presentItemPageGrid)
			{
				presentItemPageGrid.enabled = value;
			}
		}
	}

	/// <summary>
	/// Asks the grid to lay out its children again, for example after items are shown or hidden.
	/// Nothing happens when the grid is null.
	/// </summary>
	public void presentItemPageGrid_Reposition()
	{
		if(null != presentItemPageGrid)
		{
			presentItemPageGrid.Reposition();
		}
	}

	/// <summary>
	/// presentItemPageObj calls activeSelf and SetActive on itself, with no .gameObject step, so
	/// this field is a GameObject and not a component.
	/// </summary>
	public bool presentItemPageObj_Active
	{
		get
		{
			return null != presentItemPageObj && presentItemPageObj.activeSelf;
		}
		set
		{
			if(null != presentItemPageObj)
			{
				presentItemPageObj.SetActive(value);
			}
		}
	}

	public bool preTopGrid_Active
	{
		get
		{
			return null != preTopGrid && preTopGrid.gameObject.activeSelf;
		}
		set
		{
			if(null != preTopGrid)
			{
				preTopGrid.gameObject.SetActive(value);
			}
		}
	}

	public bool preTopGrid_enabled
	{
		get
		{
			return null != preTopGrid && preTopGrid.enabled;
		}
		set
		{
			if(null != preTopGrid)
			{
				preTopGrid.enabled = value;
			}
		}
	}

	/// <summary>
	/// Same null-guarded relayout as presentItemPageGrid_Reposition, applied to preTopGrid.
	/// </summary>
	public void preTopGrid_Reposition()
	{
		if(null != preTopGrid)
		{
			preTopGrid.Reposition();
		}
	}

	public bool RankHandIconMono_Active
	{
		get
		{
			return null != RankHandIconMono && RankHandIconMono.gameObject.activeSelf;
		}
		set
		{
			if(null != RankHandIconMono)
			{
				RankHandIconMono.gameObject.SetActive(value);
			}
		}
	}

	public bool RankHandIconMono_enabled
	{
		get
		{
			return null != RankHandIconMono && RankHandIconMono.enabled;
		}
		set
		{
			if(null != RankHandIconMono)
			{
				RankHandIconMono.enabled = value;
			}
		}
	}

	public bool RankItemPlayerTitle_Active
	{
		get
		{
			return null != RankItemPlayerTitle && RankItemPlayerTitle.gameObject.activeSelf;
		}
		set
		{
			if(null != RankItemPlayerTitle)
			{
				RankItemPlayerTitle.gameObject.SetActive(value);
			}
		}
	}

	public bool RankItemPlayerTitle_enabled
	{
		get
		{
			return null != RankItemPlayerTitle && RankItemPlayerTitle.enabled;
		}
		set
		{
			if(null != RankItemPlayerTitle)
			{
				RankItemPlayerTitle.enabled = value;
			}
		}
	}

	/// <summary>
	/// singleFunGo is also used directly as a GameObject, so it has only an _Active wrapper and no
	/// _enabled one.
	/// </summary>
	public bool singleFunGo_Active
	{
		get
		{
			return null != singleFunGo && singleFunGo.activeSelf;
		}
		set
		{
			if(null != singleFunGo)
			{
				singleFunGo.SetActive(value);
			}
		}
	}

	public bool TaskCompleteIcon_Active
	{
		get
		{
			return null != TaskCompleteIcon && TaskCompleteIcon.activeSelf;
		}
		set
		{
			if(null != TaskCompleteIcon)
			{
				TaskCompleteIcon.SetActive(value);
			}
		}
	}

	/// <summary>
	/// Shows or hides the GameObject held by WaitingPanelObj. The label wrappers below act on
	/// WaitingTipsLabel, which has its own active flag.
	/// </summary>
	public bool WaitingPanelObj_Active
	{
		get
		{
			return null != WaitingPanelObj && WaitingPanelObj.activeSelf;
		}
		set
		{
			if(null != WaitingPanelObj)
			{
				WaitingPanelObj.SetActive(value);
			}
		}
	}

	public bool WaitingTipsLabel_Active
	{
		get
		{
			return null != WaitingTipsLabel && WaitingTipsLabel.gameObject.activeSelf;
		}
		set
		{
			if(null != WaitingTipsLabel)
			{
				WaitingTipsLabel.gameObject.SetActive(value);
			}
		}
	}

	public bool WaitingTipsLabel_enabled
	{
		get
		{
			return null != WaitingTipsLabel && WaitingTipsLabel.enabled;
		}
		set
		{
			if(null != WaitingTipsLabel)
			{
				WaitingTipsLabel.enabled = value;
			}
		}
	}

	/// <summary>
	/// The getter returns string.Empty instead of null when the label is missing, so callers never
	/// get null from it. Writes to a missing label are dropped.
	/// </summary>
	public string WaitingTipsLabel_Text
	{
		get
		{
			if(null != WaitingTipsLabel)
			{
				return WaitingTipsLabel.text;
			}
			return string.Empty;
		}
		set
		{
			if(null != WaitingTipsLabel)
			{
				WaitingTipsLabel.text = value;
			}
		}
	}

	/// <summary>
	/// The getter falls back to 0 when the label is missing. A result of 0 therefore does not by
	/// itself show that a label exists holding that id.
	/// </summary>
	public int WaitingTipsLabel_MsgId
	{
		get
		{
			if(null != WaitingTipsLabel)
			{
				return WaitingTipsLabel.MsgId;
			}
			return 0;
		}
		set
		{
			if(null != WaitingTipsLabel)
			{
				WaitingTipsLabel.MsgId = value;
			}
		}
	}
}
