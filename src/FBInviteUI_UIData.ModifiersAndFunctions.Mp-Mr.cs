/*
 * Gives null-tolerant shortcuts to UI objects held in fields of this partial class. Each property
 * reads or writes one member of one referenced object: its text, message id, active flag, enabled
 * flag or texture. Each method forwards one call to that object. Every accessor first compares the
 * field with null, so callers can use it before the reference is assigned. When the reference is
 * missing, getters fall back to a neutral value (empty string, 0, false or null), and setters and
 * forwarding methods return without doing anything. Nothing is stored here beyond the fields
 * themselves, and the members need no particular call order.
 */
using System.Runtime.CompilerServices;
using UnityEngine;

public partial class FBInviteUI_UIData
{
	/// <summary>
	/// This property and m_pageInfo_MsgId below work on the same m_pageInfo object: this one on its
	/// displayed text, the other on its message id.
	/// </summary>
	public string m_pageInfo_Text
	{
		// NoInlining keeps this accessor, like every accessor in this part of the class, a
		// separate method call that the JIT does not fold into its caller.
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			// The field is compared with null on the left side. If the field's type derives from
			// UnityEngine.Object, Unity's overloaded equality applies, so an object that was
			// destroyed but is still referenced also counts as missing here.
			if (null != m_pageInfo)
			{
				return m_pageInfo.text;
			}
			// A missing m_pageInfo yields an empty string, which callers cannot tell apart from a
			// present object whose text is empty.
			return string.Empty;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			// With no object, the assigned value is dropped silently, and reading m_pageInfo_Text
			// afterwards still returns the empty string, not the value just set.
			if (null != m_pageInfo)
			{
				m_pageInfo.text = value;
			}
		}
	}

	public int m_pageInfo_MsgId
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != m_pageInfo)
			{
				return m_pageInfo.MsgId;
			}
			// default(int) is 0, so a missing m_pageInfo looks the same as a message id of 0.
			return default(int);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != m_pageInfo)
			{
				m_pageInfo.MsgId = value;
			}
		}
	}

	public bool m_popRankBtnGo_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			// The && short-circuits, so activeSelf is read only when the reference exists.
			// activeSelf is the object's own flag and does not reflect whether its parents are
			// active, so it can be true while the object is not actually shown.
			return null != m_popRankBtnGo && m_popRankBtnGo.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != m_popRankBtnGo)
			{
				m_popRankBtnGo.SetActive(value);
			}
		}
	}

	public bool m_preDragPanel_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			// For component fields, the Active pair works on the owning GameObject through
			// .gameObject. Hiding it therefore turns off every component and child on that object,
			// not only m_preDragPanel.
			return null != m_preDragPanel && m_preDragPanel.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != m_preDragPanel)
			{
				m_preDragPanel.gameObject.SetActive(value);
			}
		}
	}

	/// <summary>
	/// The enabled pair toggles only this component and leaves its GameObject's active state
	/// unchanged. A component can be enabled while its GameObject is inactive, so the Active and
	/// enabled getters can disagree.
	/// </summary>
	public bool m_preDragPanel_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != m_preDragPanel && m_preDragPanel.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != m_preDragPanel)
			{
				m_preDragPanel.enabled = value;
			}
		}
	}

	public bool m_preFBName_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != m_preFBName && m_preFBName.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != m_preFBName)
			{
				m_preFBName.gameObject.SetActive(value);
			}
		}
	}

	public bool m_preFBName_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != m_preFBName && m_preFBName.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != m_preFBName)
			{
				m_preFBName.enabled = value;
			}
		}
	}

	public string m_preFBName_Text
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != m_preFBName)
			{
				return m_preFBName.text;
			}
			// Example: with m_preFBName unset, this returns an empty string, m_preFBName_MsgId
			// returns 0, and both m_preFBName_Active and m_preFBName_enabled return false.
			return string.Empty;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != m_preFBName)
			{
				m_preFBName.text = value;
			}
		}
	}

	public int m_preFBName_MsgId
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != m_preFBName)
			{
				return m_preFBName.MsgId;
			}
			return default(int);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != m_preFBName)
			{
				m_preFBName.MsgId = value;
			}
		}
	}

	public bool m_preHeadIconNew_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != m_preHeadIconNew && m_preHeadIconNew.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != m_preHeadIconNew)
			{
				m_preHeadIconNew.gameObject.SetActive(value);
			}
		}
	}

	public bool m_preHeadIconNew_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != m_preHeadIconNew && m_preHeadIconNew.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != m_preHeadIconNew)
			{
				m_preHeadIconNew.enabled = value;
			}
		}
	}

	public Texture m_preHeadIconNew_mainTexture
	{
		// This returns null both when m_preHeadIconNew is missing and when it is present with no
		// texture assigned, so a null result does not prove the widget is absent.
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != m_preHeadIconNew)
			{
				return m_preHeadIconNew.mainTexture;
			}
			return null;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != m_preHeadIconNew)
			{
				m_preHeadIconNew.mainTexture = value;
			}
		}
	}

	/// <summary>
	/// This is a separate texture slot from mainTexture on the same object; the two properties are
	/// read and written independently here.
	/// </summary>
	public Texture m_preHeadIconNew_mainTextureAlpha
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != m_preHeadIconNew)
			{
				return m_preHeadIconNew.mainTextureAlpha;
			}
			return null;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != m_preHeadIconNew)
			{
				m_preHeadIconNew.mainTextureAlpha = value;
			}
		}
	}

	public bool m_presentGrid_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != m_presentGrid && m_presentGrid.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != m_presentGrid)
			{
				m_presentGrid.gameObject.SetActive(value);
			}
		}
	}

	public bool m_presentGrid_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != m_presentGrid && m_presentGrid.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != m_presentGrid)
			{
				m_presentGrid.enabled = value;
			}
		}
	}

	/// <summary>
	/// This forwards to m_presentGrid.Reposition only when the grid exists. It returns nothing, so
	/// the caller cannot learn whether the call was made.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void m_presentGrid_Reposition()
	{
		if (null != m_presentGrid)
		{
			m_presentGrid.Reposition();
		}
	}

	public bool m_presentUICenter_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != m_presentUICenter && m_presentUICenter.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != m_presentUICenter)
			{
				m_presentUICenter.gameObject.SetActive(value);
			}
		}
	}

	public bool m_presentUICenter_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != m_presentUICenter && m_presentUICenter.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != m_presentUICenter)
			{
				m_presentUICenter.enabled = value;
			}
		}
	}

	/// <summary>
	/// The three move methods share the same guard on m_presentUICenter and differ only in which of
	/// its methods they forward to.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void m_presentUICenter_MovePageTop()
	{
		if (null != m_presentUICenter)
		{
			m_presentUICenter.MovePageTop();
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void m_presentUICenter_MovePageBottom()
	{
		if (null != m_presentUICenter)
		{
			m_presentUICenter.MovePageBottom();
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void m_presentUICenter_MoveIndex(int iIndex)
	{
		if (null != m_presentUICenter)
		{
			// iIndex is passed through unchanged with no range check here, so any bounds handling
			// is left to MoveIndex on m_presentUICenter.
			m_presentUICenter.MoveIndex(iIndex);
		}
	}

	/// <summary>
	/// Fields used directly with activeSelf and SetActive get only an Active pair, with no enabled
	/// pair, and act on the object itself rather than through .gameObject.
	/// </summary>
	public bool m_presItemBtn_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != m_presItemBtn && m_presItemBtn.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != m_presItemBtn)
			{
				m_presItemBtn.SetActive(value);
			}
		}
	}

	/// <summary>
	/// m_presItemCopyGo and m_presItemCopyMono are separate fields, each with its own null check,
	/// so one may be assigned while the other is missing.
	/// </summary>
	public bool m_presItemCopyGo_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != m_presItemCopyGo && m_presItemCopyGo.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != m_presItemCopyGo)
			{
				m_presItemCopyGo.SetActive(value);
			}
		}
	}

	public bool m_presItemCopyMono_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != m_presItemCopyMono && m_presItemCopyMono.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != m_presItemCopyMono)
			{
				m_presItemCopyMono.gameObject.SetActive(value);
			}
		}
	}

	public bool m_presItemCopyMono_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != m_presItemCopyMono && m_presItemCopyMono.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != m_presItemCopyMono)
			{
				m_presItemCopyMono.enabled = value;
			}
		}
	}

	public bool m_presItemMono_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != m_presItemMono && m_presItemMono.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != m_presItemMono)
			{
				m_presItemMono.gameObject.SetActive(value);
			}
		}
	}

	public bool m_presItemMono_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != m_presItemMono && m_presItemMono.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != m_presItemMono)
			{
				m_presItemMono.enabled = value;
			}
		}
	}

	/// <summary>
	/// Example: setting m_preUIPanel_Active to false and reading it back gives false. With the
	/// panel missing, the read also gives false, so false alone does not show that the panel
	/// exists.
	/// </summary>
	public bool m_preUIPanel_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != m_preUIPanel && m_preUIPanel.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != m_preUIPanel)
			{
				m_preUIPanel.gameObject.SetActive(value);
			}
		}
	}

	public bool m_preUIPanel_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != m_preUIPanel && m_preUIPanel.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != m_preUIPanel)
			{
				m_preUIPanel.enabled = value;
			}
		}
	}

	public bool m_rankBottomGrid_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != m_rankBottomGrid && m_rankBottomGrid.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != m_rankBottomGrid)
			{
				m_rankBottomGrid.gameObject.SetActive(value);
			}
		}
	}

	public bool m_rankBottomGrid_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != m_rankBottomGrid && m_rankBottomGrid.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != m_rankBottomGrid)
			{
				m_rankBottomGrid.enabled = value;
			}
		}
	}

	/// <summary>
	/// This applies the same guarded forwarding as m_presentGrid_Reposition to m_rankBottomGrid,
	/// and m_rankGrid_Reposition further down repeats it for m_rankGrid.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void m_rankBottomGrid_Reposition()
	{
		if (null != m_rankBottomGrid)
		{
			m_rankBottomGrid.Reposition();
		}
	}

	public bool m_rankBottomTab_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != m_rankBottomTab && m_rankBottomTab.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != m_rankBottomTab)
			{
				m_rankBottomTab.gameObject.SetActive(value);
			}
		}
	}

	public bool m_rankBottomTab_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != m_rankBottomTab && m_rankBottomTab.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != m_rankBottomTab)
			{
				m_rankBottomTab.enabled = value;
			}
		}
	}

	public bool m_rankBtnGo_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != m_rankBtnGo && m_rankBtnGo.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != m_rankBtnGo)
			{
				m_rankBtnGo.SetActive(value);
			}
		}
	}

	public bool m_rankDragPanel_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != m_rankDragPanel && m_rankDragPanel.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != m_rankDragPanel)
			{
				m_rankDragPanel.gameObject.SetActive(value);
			}
		}
	}

	public bool m_rankDragPanel_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != m_rankDragPanel && m_rankDragPanel.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != m_rankDragPanel)
			{
				m_rankDragPanel.enabled = value;
			}
		}
	}

	/// <summary>
	/// Property names are the field name plus a suffix (_Active, _enabled, _Text, _MsgId,
	/// _mainTexture), so renaming a field also means renaming each of its accessors to keep the
	/// pattern.
	/// </summary>
	public bool m_RankFBInviteFriends_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != m_RankFBInviteFriends && m_RankFBInviteFriends.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != m_RankFBInviteFriends)
			{
				m_RankFBInviteFriends.SetActive(value);
			}
		}
	}

	public bool m_rankGrid_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != m_rankGrid && m_rankGrid.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != m_rankGrid)
			{
				m_rankGrid.gameObject.SetActive(value);
			}
		}
	}

	public bool m_rankGrid_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != m_rankGrid && m_rankGrid.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != m_rankGrid)
			{
				m_rankGrid.enabled = value;
			}
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void m_rankGrid_Reposition()
	{
		if (null != m_rankGrid)
		{
			m_rankGrid.Reposition();
		}
	}

	/// <summary>
	/// The m_rankHeadIcon group mirrors the m_preHeadIconNew group member for member, with the same
	/// fallbacks: false for the flags and null for the textures.
	/// </summary>
	public bool m_rankHeadIcon_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != m_rankHeadIcon && m_rankHeadIcon.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != m_rankHeadIcon)
			{
				m_rankHeadIcon.gameObject.SetActive(value);
			}
		}
	}

	public bool m_rankHeadIcon_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != m_rankHeadIcon && m_rankHeadIcon.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != m_rankHeadIcon)
			{
				m_rankHeadIcon.enabled = value;
			}
		}
	}

	/// <summary>
	/// Assigning a texture while m_rankHeadIcon is missing discards it, and the next read returns
	/// null.
	/// </summary>
	public Texture m_rankHeadIcon_mainTexture
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != m_rankHeadIcon)
			{
				return m_rankHeadIcon.mainTexture;
			}
			return null;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != m_rankHeadIcon)
			{
				m_rankHeadIcon.mainTexture = value;
			}
		}
	}

	public Texture m_rankHeadIcon_mainTextureAlpha
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != m_rankHeadIcon)
			{
				return m_rankHeadIcon.mainTextureAlpha;
			}
			return null;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != m_rankHeadIcon)
			{
				m_rankHeadIcon.mainTextureAlpha = value;
			}
		}
	}

	/// <summary>
	/// Each accessor reads its field afresh, so if m_rankItemCopyGo is assigned between two calls,
	/// the second call sees the new object.
	/// </summary>
	public bool m_rankItemCopyGo_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != m_rankItemCopyGo && m_rankItemCopyGo.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != m_rankItemCopyGo)
			{
				m_rankItemCopyGo.SetActive(value);
			}
		}
	}

	public bool m_rankItemCopyMono_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != m_rankItemCopyMono && m_rankItemCopyMono.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != m_rankItemCopyMono)
			{
				m_rankItemCopyMono.gameObject.SetActive(value);
			}
		}
	}

	public bool m_rankItemCopyMono_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != m_rankItemCopyMono && m_rankItemCopyMono.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != m_rankItemCopyMono)
			{
				m_rankItemCopyMono.enabled = value;
			}
		}
	}

	/// <summary>
	/// The setter passes value straight to SetActive without comparing it with the current state,
	/// so repeated sets with the same value still make the call each time.
	/// </summary>
	public bool m_RankPanelGo_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != m_RankPanelGo && m_RankPanelGo.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != m_RankPanelGo)
			{
				m_RankPanelGo.SetActive(value);
			}
		}
	}

	/// <summary>
	/// Reading this before m_RankRankGruop is assigned returns false, the same as for an assigned
	/// but hidden object. Callers that need to tell the two cases apart must check m_RankRankGruop
	/// itself.
	/// </summary>
	public bool m_RankRankGruop_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != m_RankRankGruop && m_RankRankGruop.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != m_RankRankGruop)
			{
				m_RankRankGruop.SetActive(value);
			}
		}
	}
}
