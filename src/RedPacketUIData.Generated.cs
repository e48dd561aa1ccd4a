/*
 * Provides null-guarded shortcuts over the panel, template, label, texture, grid and event
 * references held by RedPacketUIData, so callers can show, hide, relabel and retexture parts of
 * the red packet UI without checking each reference first. Every getter tests its reference and
 * falls back to a default (false, string.Empty, 0 or null) when it is null. Every setter, and the
 * single method, does nothing in that case. Because of these fallbacks, a read cannot tell a
 * missing reference from a real default value. No state is kept beyond the referenced objects, so
 * the members can be called in any order.
 */
using System.Runtime.CompilerServices;
using UnityEngine;

public partial class RedPacketUIData
{
	#region UI component properties
	/// <summary>
	/// Reads and writes the object's own active flag through activeSelf and SetActive. A true
	/// reading therefore does not mean the panel is visible when one of its parents is inactive. If
	/// HistoryPanel is null, reading gives false and assigning true is silently dropped, leaving no
	/// trace for the caller.
	/// </summary>
	public bool HistoryPanel_Active
	{
		// NoInlining stops the JIT from folding this accessor into its callers, so it always
		// remains a separate call. The same attribute sits on every accessor and on the method at
		// the end.
		[MethodImpl(MethodImplOptions.NoInlining)]
		get { return HistoryPanel != null && HistoryPanel.activeSelf; }

		[MethodImpl(MethodImplOptions.NoInlining)]
		set { if (HistoryPanel != null) HistoryPanel.SetActive(value); }
	}


	/// <summary>
	/// Uses the same activeSelf and SetActive pattern as HistoryPanel_Active, applied to the
	/// received-item template object.
	/// </summary>
	public bool HistoryRecvItemTemplate_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get { return HistoryRecvItemTemplate != null && HistoryRecvItemTemplate.activeSelf; }

		[MethodImpl(MethodImplOptions.NoInlining)]
		set { if (HistoryRecvItemTemplate != null) HistoryRecvItemTemplate.SetActive(value); }
	}


	/// <summary>
	/// Uses the same pattern for the sent-item template. A null template reads as inactive rather
	/// than raising an error.
	/// </summary>
	public bool HistorySendItemTemplate_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get { return HistorySendItemTemplate != null && HistorySendItemTemplate.activeSelf; }

		[MethodImpl(MethodImplOptions.NoInlining)]
		set { if (HistorySendItemTemplate != null) HistorySendItemTemplate.SetActive(value); }
	}


	public bool InfoItemTemplate_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get { return InfoItemTemplate != null && InfoItemTemplate.activeSelf; }

		[MethodImpl(MethodImplOptions.NoInlining)]
		set { if (InfoItemTemplate != null) InfoItemTemplate.SetActive(value); }
	}


	/// <summary>
	/// Toggles InfoPanel itself. Its money object below has a separate flag, so the two can be
	/// shown or hidden independently.
	/// </summary>
	public bool InfoPanel_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get { return InfoPanel != null && InfoPanel.activeSelf; }

		[MethodImpl(MethodImplOptions.NoInlining)]
		set { if (InfoPanel != null) InfoPanel.SetActive(value); }
	}


	public bool InfoPanelMoneyObj_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get { return InfoPanelMoneyObj != null && InfoPanelMoneyObj.activeSelf; }

		[MethodImpl(MethodImplOptions.NoInlining)]
		set { if (InfoPanelMoneyObj != null) InfoPanelMoneyObj.SetActive(value); }
	}


	/// <summary>
	/// Passes text straight through to the label. With HistoryMoneyLabel null, assigning "100" and
	/// then reading back gives string.Empty, the same result as a label whose text really is empty.
	/// </summary>
	public string HistoryMoneyLabel_Text
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get { return HistoryMoneyLabel != null ? HistoryMoneyLabel.text : string.Empty; }

		[MethodImpl(MethodImplOptions.NoInlining)]
		set { if (HistoryMoneyLabel != null) HistoryMoneyLabel.text = value; }
	}

	/// <summary>
	/// Reads and writes MsgId as a plain int. A missing label reads as 0, which a caller cannot
	/// tell apart from a present label whose MsgId is 0.
	/// </summary>
	public int HistoryMoneyLabel_MsgId
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get { return HistoryMoneyLabel != null ? HistoryMoneyLabel.MsgId : 0; }

		[MethodImpl(MethodImplOptions.NoInlining)]
		set { if (HistoryMoneyLabel != null) HistoryMoneyLabel.MsgId = value; }
	}

	public string HistoryMsgLabel_Text
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get { return HistoryMsgLabel != null ? HistoryMsgLabel.text : string.Empty; }

		[MethodImpl(MethodImplOptions.NoInlining)]
		set { if (HistoryMsgLabel != null) HistoryMsgLabel.text = value; }
	}

	public int HistoryMsgLabel_MsgId
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get { return HistoryMsgLabel != null ? HistoryMsgLabel.MsgId : 0; }

		[MethodImpl(MethodImplOptions.NoInlining)]
		set { if (HistoryMsgLabel != null) HistoryMsgLabel.MsgId = value; }
	}

	/// <summary>
	/// Follows the same Text wrapper pattern for the diamond label. An absent label swallows writes
	/// and reads back as empty.
	/// </summary>
	public string InfoDiamondLabel_Text
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get { return InfoDiamondLabel != null ? InfoDiamondLabel.text : string.Empty; }

		[MethodImpl(MethodImplOptions.NoInlining)]
		set { if (InfoDiamondLabel != null) InfoDiamondLabel.text = value; }
	}

	public int InfoDiamondLabel_MsgId
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get { return InfoDiamondLabel != null ? InfoDiamondLabel.MsgId : 0; }

		[MethodImpl(MethodImplOptions.NoInlining)]
		set { if (InfoDiamondLabel != null) InfoDiamondLabel.MsgId = value; }
	}

	public string InfoPanelRedKindLabel_Text
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get { return InfoPanelRedKindLabel != null ? InfoPanelRedKindLabel.text : string.Empty; }

		[MethodImpl(MethodImplOptions.NoInlining)]
		set { if (InfoPanelRedKindLabel != null) InfoPanelRedKindLabel.text = value; }
	}

	public int InfoPanelRedKindLabel_MsgId
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get { return InfoPanelRedKindLabel != null ? InfoPanelRedKindLabel.MsgId : 0; }

		[MethodImpl(MethodImplOptions.NoInlining)]
		set { if (InfoPanelRedKindLabel != null) InfoPanelRedKindLabel.MsgId = value; }
	}

	/// <summary>
	/// Only InfoPanelStateLabel gets a Text wrapper without a matching MsgId wrapper; each of the
	/// other four labels has both.
	/// </summary>
	public string InfoPanelStateLabel_Text
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get { return InfoPanelStateLabel != null ? InfoPanelStateLabel.text : string.Empty; }

		[MethodImpl(MethodImplOptions.NoInlining)]
		set { if (InfoPanelStateLabel != null) InfoPanelStateLabel.text = value; }
	}

	/// <summary>
	/// Toggles the label's whole GameObject, which hides its children as well.
	/// HistoryMsgLabel_enabled further down switches only the label component and leaves the object
	/// active, so the two flags can disagree.
	/// </summary>
	public bool HistoryMsgLabel_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get { return HistoryMsgLabel != null && HistoryMsgLabel.gameObject.activeSelf; }

		[MethodImpl(MethodImplOptions.NoInlining)]
		set { if (HistoryMsgLabel != null) HistoryMsgLabel.gameObject.SetActive(value); }
	}

	/// <summary>
	/// Works like HistoryMsgLabel_Active. Reading checks gameObject.activeSelf, not the component's
	/// enabled flag.
	/// </summary>
	public bool InfoDiamondLabel_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get { return InfoDiamondLabel != null && InfoDiamondLabel.gameObject.activeSelf; }

		[MethodImpl(MethodImplOptions.NoInlining)]
		set { if (InfoDiamondLabel != null) InfoDiamondLabel.gameObject.SetActive(value); }
	}

	public bool InfoPanelRedKindLabel_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get { return InfoPanelRedKindLabel != null && InfoPanelRedKindLabel.gameObject.activeSelf; }

		[MethodImpl(MethodImplOptions.NoInlining)]
		set { if (InfoPanelRedKindLabel != null) InfoPanelRedKindLabel.gameObject.SetActive(value); }
	}

	public bool InfoPanelStateLabel_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get { return InfoPanelStateLabel != null && InfoPanelStateLabel.gameObject.activeSelf; }

		[MethodImpl(MethodImplOptions.NoInlining)]
		set { if (InfoPanelStateLabel != null) InfoPanelStateLabel.gameObject.SetActive(value); }
	}

	/// <summary>
	/// Shows or hides the icon's GameObject. To stop drawing while keeping the object active, use
	/// HistoryRecvItemIcon_enabled instead.
	/// </summary>
	public bool HistoryRecvItemIcon_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get { return HistoryRecvItemIcon != null && HistoryRecvItemIcon.gameObject.activeSelf; }

		[MethodImpl(MethodImplOptions.NoInlining)]
		set { if (HistoryRecvItemIcon != null) HistoryRecvItemIcon.gameObject.SetActive(value); }
	}

	public bool InfoItemPhoto_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get { return InfoItemPhoto != null && InfoItemPhoto.gameObject.activeSelf; }

		[MethodImpl(MethodImplOptions.NoInlining)]
		set { if (InfoItemPhoto != null) InfoItemPhoto.gameObject.SetActive(value); }
	}

	public bool InfoPanelOwnerHeadIcon_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get { return InfoPanelOwnerHeadIcon != null && InfoPanelOwnerHeadIcon.gameObject.activeSelf; }

		[MethodImpl(MethodImplOptions.NoInlining)]
		set { if (InfoPanelOwnerHeadIcon != null) InfoPanelOwnerHeadIcon.gameObject.SetActive(value); }
	}

	/// <summary>
	/// Deactivating the grid's GameObject hides the grid and everything under it.
	/// InfoListGrid_enabled only switches the grid component.
	/// </summary>
	public bool InfoListGrid_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get { return InfoListGrid != null && InfoListGrid.gameObject.activeSelf; }

		[MethodImpl(MethodImplOptions.NoInlining)]
		set { if (InfoListGrid != null) InfoListGrid.gameObject.SetActive(value); }
	}

	public bool InfoPanelOwnerHeadBg_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get { return InfoPanelOwnerHeadBg != null && InfoPanelOwnerHeadBg.gameObject.activeSelf; }

		[MethodImpl(MethodImplOptions.NoInlining)]
		set { if (InfoPanelOwnerHeadBg != null) InfoPanelOwnerHeadBg.gameObject.SetActive(value); }
	}

	public bool InfoPanelPlayerTitle_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get { return InfoPanelPlayerTitle != null && InfoPanelPlayerTitle.gameObject.activeSelf; }

		[MethodImpl(MethodImplOptions.NoInlining)]
		set { if (InfoPanelPlayerTitle != null) InfoPanelPlayerTitle.gameObject.SetActive(value); }
	}

	/// <summary>
	/// Controls whether the received-item event object is active at all. HistoryRecvItemEvt_enabled
	/// controls only the component, so both must be true for the component to run on an active
	/// object.
	/// </summary>
	public bool HistoryRecvItemEvt_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get { return HistoryRecvItemEvt != null && HistoryRecvItemEvt.gameObject.activeSelf; }

		[MethodImpl(MethodImplOptions.NoInlining)]
		set { if (HistoryRecvItemEvt != null) HistoryRecvItemEvt.gameObject.SetActive(value); }
	}

	public bool HistorySendItemEvt_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get { return HistorySendItemEvt != null && HistorySendItemEvt.gameObject.activeSelf; }

		[MethodImpl(MethodImplOptions.NoInlining)]
		set { if (HistorySendItemEvt != null) HistorySendItemEvt.gameObject.SetActive(value); }
	}

	/// <summary>
	/// Switches the label component without touching its GameObject. A false reading can mean
	/// either that the component is disabled or that the label is missing.
	/// </summary>
	public bool HistoryMsgLabel_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get { return HistoryMsgLabel != null && HistoryMsgLabel.enabled; }

		[MethodImpl(MethodImplOptions.NoInlining)]
		set { if (HistoryMsgLabel != null) HistoryMsgLabel.enabled = value; }
	}

	public bool InfoDiamondLabel_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get { return InfoDiamondLabel != null && InfoDiamondLabel.enabled; }

		[MethodImpl(MethodImplOptions.NoInlining)]
		set { if (InfoDiamondLabel != null) InfoDiamondLabel.enabled = value; }
	}

	public bool InfoPanelRedKindLabel_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get { return InfoPanelRedKindLabel != null && InfoPanelRedKindLabel.enabled; }

		[MethodImpl(MethodImplOptions.NoInlining)]
		set { if (InfoPanelRedKindLabel != null) InfoPanelRedKindLabel.enabled = value; }
	}

	public bool InfoPanelStateLabel_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get { return InfoPanelStateLabel != null && InfoPanelStateLabel.enabled; }

		[MethodImpl(MethodImplOptions.NoInlining)]
		set { if (InfoPanelStateLabel != null) InfoPanelStateLabel.enabled = value; }
	}

	/// <summary>
	/// Switches only the icon component. This is independent of HistoryRecvItemIcon_Active, which
	/// controls the GameObject.
	/// </summary>
	public bool HistoryRecvItemIcon_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get { return HistoryRecvItemIcon != null && HistoryRecvItemIcon.enabled; }

		[MethodImpl(MethodImplOptions.NoInlining)]
		set { if (HistoryRecvItemIcon != null) HistoryRecvItemIcon.enabled = value; }
	}

	/// <summary>
	/// Swaps the texture the icon draws. Assigning null is passed through unchanged, and reading
	/// with no icon also yields null, so a caller sees both cases the same way.
	/// </summary>
	public Texture HistoryRecvItemIcon_mainTexture
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get { return HistoryRecvItemIcon != null ? HistoryRecvItemIcon.mainTexture : null; }

		[MethodImpl(MethodImplOptions.NoInlining)]
		set { if (HistoryRecvItemIcon != null) HistoryRecvItemIcon.mainTexture = value; }
	}

	/// <summary>
	/// Handles the alpha texture separately from mainTexture. Setting one here never sets the
	/// other, so callers that need both must assign each.
	/// </summary>
	public Texture HistoryRecvItemIcon_mainTextureAlpha
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get { return HistoryRecvItemIcon != null ? HistoryRecvItemIcon.mainTextureAlpha : null; }

		[MethodImpl(MethodImplOptions.NoInlining)]
		set { if (HistoryRecvItemIcon != null) HistoryRecvItemIcon.mainTextureAlpha = value; }
	}

	public bool InfoItemPhoto_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get { return InfoItemPhoto != null && InfoItemPhoto.enabled; }

		[MethodImpl(MethodImplOptions.NoInlining)]
		set { if (InfoItemPhoto != null) InfoItemPhoto.enabled = value; }
	}

	/// <summary>
	/// Reads or replaces the photo's main texture. A missing InfoItemPhoto makes the assignment a
	/// no-op and the read return null.
	/// </summary>
	public Texture InfoItemPhoto_mainTexture
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get { return InfoItemPhoto != null ? InfoItemPhoto.mainTexture : null; }

		[MethodImpl(MethodImplOptions.NoInlining)]
		set { if (InfoItemPhoto != null) InfoItemPhoto.mainTexture = value; }
	}

	public Texture InfoItemPhoto_mainTextureAlpha
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get { return InfoItemPhoto != null ? InfoItemPhoto.mainTextureAlpha : null; }

		[MethodImpl(MethodImplOptions.NoInlining)]
		set { if (InfoItemPhoto != null) InfoItemPhoto.mainTextureAlpha = value; }
	}

	public bool InfoPanelOwnerHeadIcon_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get { return InfoPanelOwnerHeadIcon != null && InfoPanelOwnerHeadIcon.enabled; }

		[MethodImpl(MethodImplOptions.NoInlining)]
		set { if (InfoPanelOwnerHeadIcon != null) InfoPanelOwnerHeadIcon.enabled = value; }
	}

	/// <summary>
	/// Follows the same pass-through pattern for the owner head icon. Any texture assigned while
	/// the icon is null is not kept and cannot be read back later.
	/// </summary>
	public Texture InfoPanelOwnerHeadIcon_mainTexture
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get { return InfoPanelOwnerHeadIcon != null ? InfoPanelOwnerHeadIcon.mainTexture : null; }

		[MethodImpl(MethodImplOptions.NoInlining)]
		set { if (InfoPanelOwnerHeadIcon != null) InfoPanelOwnerHeadIcon.mainTexture = value; }
	}

	public Texture InfoPanelOwnerHeadIcon_mainTextureAlpha
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get { return InfoPanelOwnerHeadIcon != null ? InfoPanelOwnerHeadIcon.mainTextureAlpha : null; }

		[MethodImpl(MethodImplOptions.NoInlining)]
		set { if (InfoPanelOwnerHeadIcon != null) InfoPanelOwnerHeadIcon.mainTextureAlpha = value; }
	}

	/// <summary>
	/// Switches only the grid component. The grid's GameObject and its children keep their own
	/// active state.
	/// </summary>
	public bool InfoListGrid_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get { return InfoListGrid != null && InfoListGrid.enabled; }

		[MethodImpl(MethodImplOptions.NoInlining)]
		set { if (InfoListGrid != null) InfoListGrid.enabled = value; }
	}

	public bool InfoPanelOwnerHeadBg_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get { return InfoPanelOwnerHeadBg != null && InfoPanelOwnerHeadBg.enabled; }

		[MethodImpl(MethodImplOptions.NoInlining)]
		set { if (InfoPanelOwnerHeadBg != null) InfoPanelOwnerHeadBg.enabled = value; }
	}

	/// <summary>
	/// Switches the player title component only. Like every other enabled wrapper, it reads false
	/// when the reference is null.
	/// </summary>
	public bool InfoPanelPlayerTitle_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get { return InfoPanelPlayerTitle != null && InfoPanelPlayerTitle.enabled; }

		[MethodImpl(MethodImplOptions.NoInlining)]
		set { if (InfoPanelPlayerTitle != null) InfoPanelPlayerTitle.enabled = value; }
	}

	/// <summary>
	/// Controls only the event component on the received-item object. Its GameObject stays in
	/// whatever active state it already had.
	/// </summary>
	public bool HistoryRecvItemEvt_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get { return HistoryRecvItemEvt != null && HistoryRecvItemEvt.enabled; }

		[MethodImpl(MethodImplOptions.NoInlining)]
		set { if (HistoryRecvItemEvt != null) HistoryRecvItemEvt.enabled = value; }
	}

	/// <summary>
	/// Mirrors HistoryRecvItemEvt_enabled for the sent-item event component.
	/// </summary>
	public bool HistorySendItemEvt_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get { return HistorySendItemEvt != null && HistorySendItemEvt.enabled; }

		[MethodImpl(MethodImplOptions.NoInlining)]
		set { if (HistorySendItemEvt != null) HistorySendItemEvt.enabled = value; }
	}
	#endregion

	#region UI component methods
	/// <summary>
	/// Carries the same NoInlining attribute as the property accessors.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void InfoListGrid_Reposition()
	{
		// Without a grid the call is skipped silently, so callers get no signal that no
		// repositioning happened.
		if (InfoListGrid != null)
			InfoListGrid.Reposition();
	}


	#endregion
}
