/*
 * Wraps UI fields of GroundRoomUIData in null-guarded properties, so callers can show, hide,
 * relabel or restyle widgets without first checking whether each field was assigned. Every wrapper
 * follows one pattern: when the field is null, the getter returns a neutral default (false, an
 * empty string, 0 or null) and the setter does nothing. The _Active properties work on the whole
 * GameObject through activeSelf and SetActive, while the _enabled properties change only the
 * component's own enabled flag. The accessors keep no state of their own beyond the fields they
 * read and write, and they need no call order.
 */
using System.Runtime.CompilerServices;
using UnityEngine;

public partial class GroundRoomUIData
{
	/// <summary>
	/// Asks the grid to lay out its children again, but only when fwBarGrid is assigned; with no
	/// grid the call does nothing and raises no error, so a missing layout goes unnoticed.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void fwBarGrid_Reposition()
	{
		if (null != fwBarGrid)
		{
			fwBarGrid.Reposition();
		}
	}
	public bool fwBarGrid_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			// The && stops at the null test, so .gameObject is never read when the field is null,
			// and a missing grid reads as false. activeSelf is the object's own flag, so this can
			// be true while a parent object is inactive and the grid is not actually shown.
			return null != fwBarGrid && fwBarGrid.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			// A null field makes the setter a silent no-op, so a later read still returns false
			// even though true was written.
			if (null != fwBarGrid)
			{
				fwBarGrid.gameObject.SetActive(value);
			}
		}
	}
	/// <summary>
	/// Toggles only the grid component's enabled flag; the GameObject's active state is left as it
	/// is, which is what separates this from fwBarGrid_Active.
	/// </summary>
	public bool fwBarGrid_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != fwBarGrid && fwBarGrid.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != fwBarGrid)
			{
				fwBarGrid.enabled = value;
			}
		}
	}

	/// <summary>
	/// fwBarItemGO is used directly for activeSelf and SetActive, with no .gameObject hop, unlike
	/// the component-backed wrappers around it.
	/// </summary>
	public bool fwBarItemGO_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != fwBarItemGO && fwBarItemGO.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != fwBarItemGO)
			{
				fwBarItemGO.SetActive(value);
			}
		}
	}

	public bool fwBarItemIcon_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != fwBarItemIcon && fwBarItemIcon.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != fwBarItemIcon)
			{
				fwBarItemIcon.gameObject.SetActive(value);
			}
		}
	}
	/// <summary>
	/// Turns only the icon component on or off, whereas fwBarItemIcon_Active hides the whole object
	/// it sits on.
	/// </summary>
	public bool fwBarItemIcon_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != fwBarItemIcon && fwBarItemIcon.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != fwBarItemIcon)
			{
				fwBarItemIcon.enabled = value;
			}
		}
	}
	/// <summary>
	/// Returns string.Empty rather than null when the icon is missing, so an empty result can mean
	/// either no icon or an icon with an empty sprite name. The setter passes the value through
	/// unchanged, null included.
	/// </summary>
	public string fwBarItemIcon_spriteName
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != fwBarItemIcon)
			{
				return fwBarItemIcon.spriteName;
			}
			return string.Empty;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != fwBarItemIcon)
			{
				fwBarItemIcon.spriteName = value;
			}
		}
	}

	public bool fwIcon_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != fwIcon && fwIcon.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != fwIcon)
			{
				fwIcon.gameObject.SetActive(value);
			}
		}
	}
	public bool fwIcon_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != fwIcon && fwIcon.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != fwIcon)
			{
				fwIcon.enabled = value;
			}
		}
	}
	/// <summary>
	/// A null result can mean either that fwIcon is unassigned or that it has no texture; the
	/// getter alone cannot tell these two cases apart.
	/// </summary>
	public Texture fwIcon_mainTexture
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != fwIcon)
			{
				return fwIcon.mainTexture;
			}
			return null;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != fwIcon)
			{
				fwIcon.mainTexture = value;
			}
		}
	}
	/// <summary>
	/// Reads and writes the icon's separate alpha texture with the same null handling as
	/// fwIcon_mainTexture; setting one of the two does not change the other.
	/// </summary>
	public Texture fwIcon_mainTextureAlpha
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != fwIcon)
			{
				return fwIcon.mainTextureAlpha;
			}
			return null;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != fwIcon)
			{
				fwIcon.mainTextureAlpha = value;
			}
		}
	}

	public bool fwMoneyCount_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != fwMoneyCount && fwMoneyCount.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != fwMoneyCount)
			{
				fwMoneyCount.gameObject.SetActive(value);
			}
		}
	}
	/// <summary>
	/// Changes only the money count component's enabled flag and leaves its GameObject active.
	/// </summary>
	public bool fwMoneyCount_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != fwMoneyCount && fwMoneyCount.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != fwMoneyCount)
			{
				fwMoneyCount.enabled = value;
			}
		}
	}
	/// <summary>
	/// A missing label reads as an empty string, and text written while fwMoneyCount is null is
	/// dropped.
	/// </summary>
	public string fwMoneyCount_Text
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != fwMoneyCount)
			{
				return fwMoneyCount.text;
			}
			return string.Empty;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != fwMoneyCount)
			{
				fwMoneyCount.text = value;
			}
		}
	}
	/// <summary>
	/// Returns 0 when the label is missing, so a 0 result alone does not show that fwMoneyCount
	/// exists. How MsgId and Text affect each other depends on the label type and is not handled
	/// here.
	/// </summary>
	public int fwMoneyCount_MsgId
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != fwMoneyCount)
			{
				return fwMoneyCount.MsgId;
			}
			return 0;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != fwMoneyCount)
			{
				fwMoneyCount.MsgId = value;
			}
		}
	}

	public bool fwMoneyIcon_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != fwMoneyIcon && fwMoneyIcon.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != fwMoneyIcon)
			{
				fwMoneyIcon.gameObject.SetActive(value);
			}
		}
	}
	public bool fwMoneyIcon_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != fwMoneyIcon && fwMoneyIcon.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != fwMoneyIcon)
			{
				fwMoneyIcon.enabled = value;
			}
		}
	}
	/// <summary>
	/// Same fallback as fwBarItemIcon_spriteName: an empty string stands for a missing icon, and
	/// writes to a missing icon are ignored.
	/// </summary>
	public string fwMoneyIcon_spriteName
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != fwMoneyIcon)
			{
				return fwMoneyIcon.spriteName;
			}
			return string.Empty;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != fwMoneyIcon)
			{
				fwMoneyIcon.spriteName = value;
			}
		}
	}

	public bool fwName_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != fwName && fwName.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != fwName)
			{
				fwName.gameObject.SetActive(value);
			}
		}
	}
	/// <summary>
	/// Toggles only the name label component, leaving fwName's GameObject active.
	/// </summary>
	public bool fwName_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != fwName && fwName.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != fwName)
			{
				fwName.enabled = value;
			}
		}
	}
	/// <summary>
	/// Text written while fwName is null is dropped, and a later read returns string.Empty rather
	/// than the value that was set.
	/// </summary>
	public string fwName_Text
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != fwName)
			{
				return fwName.text;
			}
			return string.Empty;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != fwName)
			{
				fwName.text = value;
			}
		}
	}
	/// <summary>
	/// Returns 0 for an unassigned name label, in the same way as fwMoneyCount_MsgId.
	/// </summary>
	public int fwName_MsgId
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != fwName)
			{
				return fwName.MsgId;
			}
			return 0;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != fwName)
			{
				fwName.MsgId = value;
			}
		}
	}

	/// <summary>
	/// GameBtn is used as a GameObject itself, so this property has only an active flag and no
	/// enabled or text wrappers.
	/// </summary>
	public bool GameBtn_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != GameBtn && GameBtn.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != GameBtn)
			{
				GameBtn.SetActive(value);
			}
		}
	}

	public bool GameLabel_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != GameLabel && GameLabel.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != GameLabel)
			{
				GameLabel.gameObject.SetActive(value);
			}
		}
	}
	/// <summary>
	/// Switches only the GameLabel component; the object stays active and still counts as active
	/// for GameLabel_Active.
	/// </summary>
	public bool GameLabel_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != GameLabel && GameLabel.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != GameLabel)
			{
				GameLabel.enabled = value;
			}
		}
	}
	public string GameLabel_Text
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != GameLabel)
			{
				return GameLabel.text;
			}
			return string.Empty;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != GameLabel)
			{
				GameLabel.text = value;
			}
		}
	}
	/// <summary>
	/// Returns 0 when GameLabel is missing; a write in that case is ignored.
	/// </summary>
	public int GameLabel_MsgId
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != GameLabel)
			{
				return GameLabel.MsgId;
			}
			return 0;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != GameLabel)
			{
				GameLabel.MsgId = value;
			}
		}
	}

	/// <summary>
	/// GameLabelState has only active and enabled wrappers here, with no text or message id
	/// accessors.
	/// </summary>
	public bool GameLabelState_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != GameLabelState && GameLabelState.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != GameLabelState)
			{
				GameLabelState.gameObject.SetActive(value);
			}
		}
	}
	public bool GameLabelState_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != GameLabelState && GameLabelState.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != GameLabelState)
			{
				GameLabelState.enabled = value;
			}
		}
	}

	public bool guildBtn_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != guildBtn && guildBtn.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != guildBtn)
			{
				guildBtn.SetActive(value);
			}
		}
	}

	/// <summary>
	/// GuildRedTips is toggled as a whole GameObject, and a null field reads as hidden.
	/// </summary>
	public bool GuildRedTips_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != GuildRedTips && GuildRedTips.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != GuildRedTips)
			{
				GuildRedTips.SetActive(value);
			}
		}
	}

	public bool GuildTaskTimeDown_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != GuildTaskTimeDown && GuildTaskTimeDown.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != GuildTaskTimeDown)
			{
				GuildTaskTimeDown.gameObject.SetActive(value);
			}
		}
	}
	public bool GuildTaskTimeDown_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != GuildTaskTimeDown && GuildTaskTimeDown.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != GuildTaskTimeDown)
			{
				GuildTaskTimeDown.enabled = value;
			}
		}
	}
	/// <summary>
	/// Returns string.Empty when GuildTaskTimeDown is missing; a value written while the field is
	/// null is lost.
	/// </summary>
	public string GuildTaskTimeDown_Text
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != GuildTaskTimeDown)
			{
				return GuildTaskTimeDown.text;
			}
			return string.Empty;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != GuildTaskTimeDown)
			{
				GuildTaskTimeDown.text = value;
			}
		}
	}
	/// <summary>
	/// Returns 0 when GuildTaskTimeDown is missing, so a 0 result alone does not show that the
	/// label exists.
	/// </summary>
	public int GuildTaskTimeDown_MsgId
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != GuildTaskTimeDown)
			{
				return GuildTaskTimeDown.MsgId;
			}
			return 0;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != GuildTaskTimeDown)
			{
				GuildTaskTimeDown.MsgId = value;
			}
		}
	}

	/// <summary>
	/// Toggles the GuildTaskTimer object itself, separate from the GuildTaskTimeDown label, and
	/// each keeps its own active flag.
	/// </summary>
	public bool GuildTaskTimer_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != GuildTaskTimer && GuildTaskTimer.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != GuildTaskTimer)
			{
				GuildTaskTimer.SetActive(value);
			}
		}
	}

	public bool helpFairyBtn_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != helpFairyBtn && helpFairyBtn.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != helpFairyBtn)
			{
				helpFairyBtn.SetActive(value);
			}
		}
	}

	/// <summary>
	/// hideSideBarBtn is a GameObject, so only its active flag is exposed.
	/// </summary>
	public bool hideSideBarBtn_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != hideSideBarBtn && hideSideBarBtn.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != hideSideBarBtn)
			{
				hideSideBarBtn.SetActive(value);
			}
		}
	}

	/// <summary>
	/// Works on the GameObject that holds HideSideBarTabContent, while
	/// HideSideBarTabContent_enabled changes only the component.
	/// </summary>
	public bool HideSideBarTabContent_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != HideSideBarTabContent && HideSideBarTabContent.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != HideSideBarTabContent)
			{
				HideSideBarTabContent.gameObject.SetActive(value);
			}
		}
	}
	public bool HideSideBarTabContent_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != HideSideBarTabContent && HideSideBarTabContent.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != HideSideBarTabContent)
			{
				HideSideBarTabContent.enabled = value;
			}
		}
	}

	public bool inputWords_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != inputWords && inputWords.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != inputWords)
			{
				inputWords.gameObject.SetActive(value);
			}
		}
	}
	public bool inputWords_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != inputWords && inputWords.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != inputWords)
			{
				inputWords.enabled = value;
			}
		}
	}
	/// <summary>
	/// inputWords exposes Text but no MsgId wrapper here; a missing field reads as string.Empty.
	/// </summary>
	public string inputWords_Text
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != inputWords)
			{
				return inputWords.text;
			}
			return string.Empty;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != inputWords)
			{
				inputWords.text = value;
			}
		}
	}

	public bool InviteBack_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != InviteBack && InviteBack.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != InviteBack)
			{
				InviteBack.gameObject.SetActive(value);
			}
		}
	}
	public bool InviteBack_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != InviteBack && InviteBack.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != InviteBack)
			{
				InviteBack.enabled = value;
			}
		}
	}
	/// <summary>
	/// Same fallback as the other sprite-name wrappers: an empty string for a missing InviteBack,
	/// and writes to a missing one are ignored.
	/// </summary>
	public string InviteBack_spriteName
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != InviteBack)
			{
				return InviteBack.spriteName;
			}
			return string.Empty;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != InviteBack)
			{
				InviteBack.spriteName = value;
			}
		}
	}

	/// <summary>
	/// The joystick area, center, touch and object entries are separate GameObjects; each wrapper
	/// changes only its own activeSelf flag, and a child's flag can read true while a parent is
	/// inactive.
	/// </summary>
	public bool JoystickMoveArea_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != JoystickMoveArea && JoystickMoveArea.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != JoystickMoveArea)
			{
				JoystickMoveArea.SetActive(value);
			}
		}
	}

	public bool JoystickMoveCenter_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != JoystickMoveCenter && JoystickMoveCenter.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != JoystickMoveCenter)
			{
				JoystickMoveCenter.SetActive(value);
			}
		}
	}

	public bool JoystickMoveTouch_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != JoystickMoveTouch && JoystickMoveTouch.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != JoystickMoveTouch)
			{
				JoystickMoveTouch.SetActive(value);
			}
		}
	}

	/// <summary>
	/// Sets JoystickObject's own active flag only; the other joystick wrappers' objects are not
	/// touched by this setter.
	/// </summary>
	public bool JoystickObject_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != JoystickObject && JoystickObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != JoystickObject)
			{
				JoystickObject.SetActive(value);
			}
		}
	}
}
