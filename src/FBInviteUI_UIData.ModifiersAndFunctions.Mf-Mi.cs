/*
 * Wraps the UI references held by FBInviteUI_UIData in null-guarded properties and methods, so
 * callers can show or hide objects, switch components on or off, set label text and message ids,
 * and re-lay out grids without checking each reference first. Each property or method reads or
 * writes only the one field it is named after, and no other state is shared. On a null reference a
 * getter returns a default (false, string.Empty or 0), while a setter or method does nothing.
 * Properties ending in _Active act on the GameObject's own active flag and those ending in
 * _enabled act on the component's enabled flag, and these two flags are independent.
 */
using UnityEngine;
using System.Runtime.CompilerServices;


public partial class FBInviteUI_UIData
{
	//FBpageInfo
	#region FBpageInfo
	public bool m_FBpageInfo_enabled
	{
		// The attribute stops the JIT from inlining this accessor into its callers, so it stays a
		// separate call. Every accessor and method in this file carries the same attribute.
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			// && short-circuits, so when m_FBpageInfo is null, enabled is never read and the
			// getter returns false instead of throwing. A false result can therefore mean either a
			// disabled component or no reference at all.
			return null!=m_FBpageInfo && m_FBpageInfo.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			// A write made while the reference is null is dropped, not stored for later. Reading
			// back afterwards gives false whatever value was written.
			if(null!=m_FBpageInfo)
			{
				m_FBpageInfo.enabled=value;
			}
		}
	}
	public string m_FBpageInfo_Text
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null!=m_FBpageInfo)
			{
				return m_FBpageInfo.text;
			}
			// When the label reference is missing, this returns string.Empty rather than null, so
			// callers can compare or concatenate the result without a null check. An empty result
			// can still come from a label whose text is empty.
			return string.Empty;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null!=m_FBpageInfo)
			{
				m_FBpageInfo.text=value;
			}
		}
	}
	public int m_FBpageInfo_MsgId
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null!=m_FBpageInfo)
			{
				return m_FBpageInfo.MsgId;
			}
			// 0 is the fallback for a missing label, so this value alone cannot tell a missing
			// reference apart from a label whose MsgId is 0.
			return 0;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null!=m_FBpageInfo)
			{
				// Only MsgId is assigned here and text is left alone. Whether the displayed text
				// follows the new id depends on the label's own MsgId setter.
				m_FBpageInfo.MsgId=value;
			}
		}
	}
	#endregion
	
	//FbPrizeGrid
	#region FbPrizeGrid
	public bool m_FbPrizeGrid_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			// activeSelf reports only the object's own flag, not activeInHierarchy. If a parent is
			// inactive, this returns true even though the grid is not shown.
			return null!=m_FbPrizeGrid && m_FbPrizeGrid.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null!=m_FbPrizeGrid)
			{
				// SetActive on the grid's GameObject switches off the whole object along with its
				// other components and children. m_FbPrizeGrid_enabled, by contrast, leaves the
				// object active and switches only this one component.
				m_FbPrizeGrid.gameObject.SetActive(value);
			}
		}
	}
	public bool m_FbPrizeGrid_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null!=m_FbPrizeGrid && m_FbPrizeGrid.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null!=m_FbPrizeGrid)
			{
				m_FbPrizeGrid.enabled=value;
			}
		}
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void m_FbPrizeGrid_Reposition()
	{
		if(null!=m_FbPrizeGrid)
		{
			// Forwards to the grid's own Reposition. With a null reference the call is skipped,
			// and nothing signals that no layout happened.
			m_FbPrizeGrid.Reposition();
		}
	}
	#endregion
	
	//FbPrizeGridGo
	#region FbPrizeGridGo
	public bool m_FbPrizeGridGo_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			// This reads and writes only m_FbPrizeGridGo, which is a separate field from
			// m_FbPrizeGrid. The two Active properties agree only if both fields refer to the same
			// object.
			return null!=m_FbPrizeGridGo && m_FbPrizeGridGo.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null!=m_FbPrizeGridGo)
			{
				m_FbPrizeGridGo.SetActive(value);
			}
		}
	}
	#endregion
	
	//FBShareBtn
	#region FBShareBtn
	public bool m_FBShareBtn_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			// The field is used directly as a GameObject (activeSelf, SetActive), so there is no
			// .gameObject step as in the component-backed properties such as m_FbPrizeGrid_Active.
			return null!=m_FBShareBtn && m_FBShareBtn.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null!=m_FBShareBtn)
			{
				m_FBShareBtn.SetActive(value);
			}
		}
	}
	#endregion
	
	//FinishGroupGo
	#region FinishGroupGo
	public bool m_FinishGroupGo_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null!=m_FinishGroupGo && m_FinishGroupGo.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null!=m_FinishGroupGo)
			{
				m_FinishGroupGo.SetActive(value);
			}
		}
	}
	#endregion
	
	//friendBtnGo
	#region friendBtnGo
	public bool m_friendBtnGo_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null!=m_friendBtnGo && m_friendBtnGo.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null!=m_friendBtnGo)
			{
				m_friendBtnGo.SetActive(value);
			}
		}
	}
	#endregion
	
	//friendName
	#region friendName
	public bool m_friendName_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			// For example, setting m_friendName_Active to false and then m_friendName_enabled to
			// true leaves the object inactive. The enabled flag is kept, but the component does
			// not run until the object is activated again.
			return null!=m_friendName && m_friendName.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null!=m_friendName)
			{
				m_friendName.gameObject.SetActive(value);
			}
		}
	}

	public bool m_friendName_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null!=m_friendName && m_friendName.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null!=m_friendName)
			{
				m_friendName.enabled=value;
			}
		}
	}

	public string m_friendName_Text
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null!=m_friendName)
			{
				return m_friendName.text;
			}
			return string.Empty;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null!=m_friendName)
			{
				// With m_friendName null, assigning m_friendName_Text = "x" is dropped, and the
				// getter then returns string.Empty.
				m_friendName.text=value;
			}
		}
	}
	public int m_friendName_MsgId
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null!=m_friendName)
			{
				return m_friendName.MsgId;
			}
			return 0;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null!=m_friendName)
			{
				// As with the text setter, this changes only the id. Setting text and MsgId are
				// separate calls, and the last one made decides what the label was last given.
				m_friendName.MsgId=value;
			}
		}
	}

	#endregion
	
	//FriendpageGrid
	#region FriendpageGrid
	public bool m_FriendpageGrid_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null!=m_FriendpageGrid && m_FriendpageGrid.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null!=m_FriendpageGrid)
			{
				m_FriendpageGrid.gameObject.SetActive(value);
			}
		}
	}
	public bool m_FriendpageGrid_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null!=m_FriendpageGrid && m_FriendpageGrid.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null!=m_FriendpageGrid)
			{
				m_FriendpageGrid.enabled=value;
			}
		}
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void m_FriendpageGrid_Reposition()
	{
		if(null!=m_FriendpageGrid)
		{
			// This works like m_FbPrizeGrid_Reposition but for m_FriendpageGrid. The two grids are
			// re-laid out independently, so a caller that changes both must call both methods.
			m_FriendpageGrid.Reposition();
		}
	}
	#endregion
	
	//FriendpageTabCTRL
	#region FriendpageTabCTRL
	public bool m_FriendpageTabCTRL_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			// The tab control's object flag is separate from m_FriendpageTabCTRL_enabled. Hiding
			// the object does not clear the enabled flag, so the component is enabled again as
			// soon as the object is reactivated.
			return null!=m_FriendpageTabCTRL && m_FriendpageTabCTRL.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null!=m_FriendpageTabCTRL)
			{
				m_FriendpageTabCTRL.gameObject.SetActive(value);
			}
		}
	}
	public bool m_FriendpageTabCTRL_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null!=m_FriendpageTabCTRL && m_FriendpageTabCTRL.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null!=m_FriendpageTabCTRL)
			{
				m_FriendpageTabCTRL.enabled=value;
			}
		}
	}
	#endregion
	
	//FriendPanelGo
	#region FriendPanelGo
	public bool m_FriendPanelGo_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null!=m_FriendPanelGo && m_FriendPanelGo.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null!=m_FriendPanelGo)
			{
				m_FriendPanelGo.SetActive(value);
			}
		}
	}
	#endregion
	
	//GetAwardBtnCtrl
	#region GetAwardBtnCtrl
	public bool m_GetAwardBtnCtrl_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			// Unlike the plain GameObject fields, m_GetAwardBtnCtrl is reached through
			// .gameObject, so both an object-level and a component-level switch exist for it.
			return null!=m_GetAwardBtnCtrl && m_GetAwardBtnCtrl.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null!=m_GetAwardBtnCtrl)
			{
				m_GetAwardBtnCtrl.gameObject.SetActive(value);
			}
		}
	}
	public bool m_GetAwardBtnCtrl_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null!=m_GetAwardBtnCtrl && m_GetAwardBtnCtrl.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null!=m_GetAwardBtnCtrl)
			{
				m_GetAwardBtnCtrl.enabled=value;
			}
		}
	}
	#endregion
	
	//GetAwardItemContent
	#region GetAwardItemContent
	public bool m_GetAwardItemContent_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			// Hiding this content object also hides every child under it, because SetActive(false)
			// propagates down the hierarchy.
			return null!=m_GetAwardItemContent && m_GetAwardItemContent.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null!=m_GetAwardItemContent)
			{
				m_GetAwardItemContent.gameObject.SetActive(value);
			}
		}
	}
	public bool m_GetAwardItemContent_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null!=m_GetAwardItemContent && m_GetAwardItemContent.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null!=m_GetAwardItemContent)
			{
				m_GetAwardItemContent.enabled=value;
			}
		}
	}
	#endregion
	
	//GetAwardItemGo
	#region GetAwardItemGo
	public bool m_GetAwardItemGo_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			// m_GetAwardItemGo and m_GetAwardItemMono are separate fields, each with its own
			// properties. Toggling one does not toggle the other unless both refer to the same
			// object.
			return null!=m_GetAwardItemGo && m_GetAwardItemGo.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null!=m_GetAwardItemGo)
			{
				m_GetAwardItemGo.SetActive(value);
			}
		}
	}
	#endregion
	
	//GetAwardItemMono
	#region GetAwardItemMono
	public bool m_GetAwardItemMono_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null!=m_GetAwardItemMono && m_GetAwardItemMono.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null!=m_GetAwardItemMono)
			{
				m_GetAwardItemMono.gameObject.SetActive(value);
			}
		}
	}
	public bool m_GetAwardItemMono_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			// Returns false both when the component is disabled and when m_GetAwardItemMono is
			// null, so a caller that needs to tell these apart must check the field itself.
			return null!=m_GetAwardItemMono && m_GetAwardItemMono.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null!=m_GetAwardItemMono)
			{
				m_GetAwardItemMono.enabled=value;
			}
		}
	}
	#endregion
	
	//giftBtnGo
	#region giftBtnGo
	public bool m_giftBtnGo_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null!=m_giftBtnGo && m_giftBtnGo.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null!=m_giftBtnGo)
			{
				m_giftBtnGo.SetActive(value);
			}
		}
	}
	#endregion
	
	//giftUIGo
	#region giftUIGo
	public bool m_giftUIGo_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null!=m_giftUIGo && m_giftUIGo.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null!=m_giftUIGo)
			{
				m_giftUIGo.SetActive(value);
			}
		}
	}
	#endregion
	
	//GoAwardBtn
	#region GoAwardBtn
	public bool m_GoAwardBtn_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			// m_GoAwardBtn and m_GoAwardBtnTips are toggled independently here. Showing the button
			// does not show its tips object, and hiding it does not hide them.
			return null!=m_GoAwardBtn && m_GoAwardBtn.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null!=m_GoAwardBtn)
			{
				m_GoAwardBtn.SetActive(value);
			}
		}
	}
	#endregion
	
	//GoAwardBtnTips
	#region GoAwardBtnTips
	public bool m_GoAwardBtnTips_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null!=m_GoAwardBtnTips && m_GoAwardBtnTips.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null!=m_GoAwardBtnTips)
			{
				m_GoAwardBtnTips.SetActive(value);
			}
		}
	}
	#endregion
	
	//GoAwardPageTips
	#region GoAwardPageTips
	public bool m_GoAwardPageTips_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null!=m_GoAwardPageTips && m_GoAwardPageTips.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null!=m_GoAwardPageTips)
			{
				m_GoAwardPageTips.SetActive(value);
			}
		}
	}
	#endregion
	
	//HasInvitedBtn
	#region HasInvitedBtn
	public bool m_HasInvitedBtn_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			// A false result can come from an inactive object or from a null m_HasInvitedBtn. The
			// setter has no effect in the null case.
			return null!=m_HasInvitedBtn && m_HasInvitedBtn.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null!=m_HasInvitedBtn)
			{
				m_HasInvitedBtn.SetActive(value);
			}
		}
	}
	#endregion
	
	//HasRecalled
	#region HasRecalled
	public bool m_HasRecalled_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null!=m_HasRecalled && m_HasRecalled.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null!=m_HasRecalled)
			{
				m_HasRecalled.SetActive(value);
			}
		}
	}
	#endregion
	
	//InviteAwardGo
	#region InviteAwardGo
	public bool m_InviteAwardGo_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null!=m_InviteAwardGo && m_InviteAwardGo.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null!=m_InviteAwardGo)
			{
				m_InviteAwardGo.SetActive(value);
			}
		}
	}
	#endregion
	
	//InviteAwardTitleLabel
	#region InviteAwardTitleLabel
	public bool m_InviteAwardTitleLabel_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			// m_InviteAwardTitleLabel has the same four wrappers as m_friendName: object active
			// flag, component enabled flag, text and MsgId. The same defaults apply when it is
			// null.
			return null!=m_InviteAwardTitleLabel && m_InviteAwardTitleLabel.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null!=m_InviteAwardTitleLabel)
			{
				m_InviteAwardTitleLabel.gameObject.SetActive(value);
			}
		}
	}
	public bool m_InviteAwardTitleLabel_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null!=m_InviteAwardTitleLabel && m_InviteAwardTitleLabel.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null!=m_InviteAwardTitleLabel)
			{
				m_InviteAwardTitleLabel.enabled=value;
			}
		}
	}
	public string m_InviteAwardTitleLabel_Text
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null!=m_InviteAwardTitleLabel)
			{
				return m_InviteAwardTitleLabel.text;
			}
			return string.Empty;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null!=m_InviteAwardTitleLabel)
			{
				m_InviteAwardTitleLabel.text=value;
			}
		}
	}
	public int m_InviteAwardTitleLabel_MsgId
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null!=m_InviteAwardTitleLabel)
			{
				// Returns 0 for a missing title label, the same fallback used by
				// m_FBpageInfo_MsgId and m_friendName_MsgId.
				return m_InviteAwardTitleLabel.MsgId;
			}
			return 0;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null!=m_InviteAwardTitleLabel)
			{
				m_InviteAwardTitleLabel.MsgId=value;
			}
		}
	}
	#endregion
	
	//inviteBtnGo
	#region inviteBtnGo
	public bool m_inviteBtnGo_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null!=m_inviteBtnGo && m_inviteBtnGo.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null!=m_inviteBtnGo)
			{
				m_inviteBtnGo.SetActive(value);
			}
		}
	}
	#endregion
	
	//InviteDailyAward
	#region InviteDailyAward
	public bool m_InviteDailyAward_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			// m_InviteDailyAward, m_InviteDailyAwardActive, m_InviteDailyAwardFinish,
			// m_InviteDailyAwardGoing and m_InviteDailyAwardPanel each have their own property.
			// Setting one changes no other, so the caller sets each object it wants shown or
			// hidden.
			return null!=m_InviteDailyAward && m_InviteDailyAward.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null!=m_InviteDailyAward)
			{
				m_InviteDailyAward.SetActive(value);
			}
		}
	}
	#endregion
	
	//InviteDailyAwardActive
	#region InviteDailyAwardActive
	public bool m_InviteDailyAwardActive_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			// If this object sits under an inactive parent, setting this to true stores the flag,
			// but the object stays hidden until the parent is active.
			return null!=m_InviteDailyAwardActive && m_InviteDailyAwardActive.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null!=m_InviteDailyAwardActive)
			{
				m_InviteDailyAwardActive.SetActive(value);
			}
		}
	}
	#endregion
	
	//InviteDailyAwardFinish
	#region InviteDailyAwardFinish
	public bool m_InviteDailyAwardFinish_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			// This writes only the finish object. Showing it leaves m_InviteDailyAwardGoing_Active
			// and m_InviteDailyAwardActive_Active as they were.
			return null!=m_InviteDailyAwardFinish && m_InviteDailyAwardFinish.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null!=m_InviteDailyAwardFinish)
			{
				m_InviteDailyAwardFinish.SetActive(value);
			}
		}
	}	
	#endregion
	
	//InviteDailyAwardGoing
	#region InviteDailyAwardGoing
	public bool m_InviteDailyAwardGoing_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null!=m_InviteDailyAwardGoing && m_InviteDailyAwardGoing.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null!=m_InviteDailyAwardGoing)
			{
				m_InviteDailyAwardGoing.SetActive(value);
			}
		}
	}
	#endregion
	
	//InviteDailyAwardPanel
	#region InviteDailyAwardPanel
	public bool m_InviteDailyAwardPanel_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null!=m_InviteDailyAwardPanel && m_InviteDailyAwardPanel.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null!=m_InviteDailyAwardPanel)
			{
				m_InviteDailyAwardPanel.SetActive(value);
			}
		}
	}
	#endregion
	
	//inviteDragPanel
	#region inviteDragPanel
	public bool m_inviteDragPanel_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			// Deactivating the panel's GameObject hides its children as well.
			// m_inviteDragPanel_enabled switches off only the panel component and leaves the
			// object and its children active.
			return null!=m_inviteDragPanel && m_inviteDragPanel.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null!=m_inviteDragPanel)
			{
				m_inviteDragPanel.gameObject.SetActive(value);
			}
		}
	}
	public bool m_inviteDragPanel_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null!=m_inviteDragPanel && m_inviteDragPanel.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null!=m_inviteDragPanel)
			{
				m_inviteDragPanel.enabled=value;
			}
		}
	}
	#endregion
	
	//inviteFBName
	#region inviteFBName
	public bool m_inviteFBName_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			// Only the object's active flag is exposed for m_inviteFBName in this file. A null
			// reference reads as false, and a write to it is ignored.
			return null!=m_inviteFBName && m_inviteFBName.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null!=m_inviteFBName)
			{
				m_inviteFBName.gameObject.SetActive(value);
			}
		}
	}
	#endregion
}
