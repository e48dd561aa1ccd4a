/*
 * Exposes the class's UI widget fields as flat properties, so callers can read or set visibility,
 * enabled state, text, message ids and textures without touching the widgets directly. Every
 * accessor first checks its widget for null. Getters then fall back to false, string.Empty, 0 or
 * null, and setters do nothing, so a write to a missing widget is lost and a read cannot tell a
 * missing widget from a default value. The properties share no state beyond the fields they wrap,
 * and they need no call order. Each accessor is marked NoInlining, so the JIT keeps it as a
 * separate call.
 */
using UnityEngine;
using System.Runtime.CompilerServices;
public partial class RedPacketUIData : MonoBehaviour {
	/// <summary>
	/// Forwards to the label's MsgId member. A result of 0 comes either from a label whose MsgId is
	/// 0 or from InfoPanelStateLabel being null.
	/// </summary>
	public int InfoPanelStateLabel_MsgId {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get {
			if (null != InfoPanelStateLabel)
			{
				return InfoPanelStateLabel.MsgId;
			}
			return  0;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set {
			// With no label the write is dropped without error, so setting 5 and then reading back
			// yields 0, not 5.
			if (null != InfoPanelStateLabel)
			{
				InfoPanelStateLabel.MsgId = value;
			}
		}
	}
	/// <summary>
	/// This works on the label's GameObject: SetActive(false) hides the whole object, its children
	/// and every other component on it. InfoPanelTitleLabel_enabled below toggles only the label
	/// component.
	/// </summary>
	public bool InfoPanelTitleLabel_Active {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get {
			// activeSelf is the object's own flag, so this can return true while an inactive
			// parent keeps the label off screen. The && short-circuits, so gameObject is never
			// read when the label is null.
			return  null != InfoPanelTitleLabel && InfoPanelTitleLabel.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set {
			if (null != InfoPanelTitleLabel)
			{
				InfoPanelTitleLabel.gameObject.SetActive(value);
			}
		}
	}
	public bool InfoPanelTitleLabel_enabled {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get {
			// The enabled flag is separate from the GameObject's active flag. The label can report
			// enabled as true while InfoPanelTitleLabel_Active is false, and the reverse.
			return  null != InfoPanelTitleLabel && InfoPanelTitleLabel.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set {
			if (null != InfoPanelTitleLabel)
			{
				InfoPanelTitleLabel.enabled = value;
			}
		}
	}
	public string InfoPanelTitleLabel_Text {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get {
			if (null != InfoPanelTitleLabel)
			{
				return InfoPanelTitleLabel.text;
			}
			// A missing label yields string.Empty rather than null, so callers need no null check
			// but cannot tell it apart from a label showing empty text.
			return string.Empty;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set {
			if (null != InfoPanelTitleLabel)
			{
				InfoPanelTitleLabel.text = value;
			}
		}
	}
	/// <summary>
	/// The title label exposes both Text and MsgId, and these accessors set each one on its own
	/// without keeping the two in step.
	/// </summary>
	public int InfoPanelTitleLabel_MsgId {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get {
			if (null != InfoPanelTitleLabel)
			{
				return InfoPanelTitleLabel.MsgId;
			}
			return  0;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set {
			if (null != InfoPanelTitleLabel)
			{
				InfoPanelTitleLabel.MsgId = value;
			}
		}
	}
	/// <summary>
	/// itemGO_helpBook has activeSelf and SetActive called on it directly, with no .gameObject
	/// step, so it gets only an Active accessor and no enabled one.
	/// </summary>
	public bool itemGO_helpBook_Active {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get {
			// If itemGO_helpBook is a GameObject that has been destroyed, Unity's overloaded
			// equality makes it compare equal to null, so this returns false instead of throwing.
			return  null != itemGO_helpBook && itemGO_helpBook.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set {
			if (null != itemGO_helpBook)
			{
				itemGO_helpBook.SetActive(value);
			}
		}
	}
	/// <summary>
	/// itemPlayer gets an Active pair on its GameObject and an enabled pair on the component.
	/// Setting itemPlayer_Active to false hides it even while itemPlayer_enabled stays true.
	/// </summary>
	public bool itemPlayer_Active {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get {
			return  null != itemPlayer && itemPlayer.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set {
			if (null != itemPlayer)
			{
				itemPlayer.gameObject.SetActive(value);
			}
		}
	}
	public bool itemPlayer_enabled {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get {
			return  null != itemPlayer && itemPlayer.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set {
			if (null != itemPlayer)
			{
				itemPlayer.enabled = value;
			}
		}
	}
	public bool itemRecvPlayer_Active {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get {
			return  null != itemRecvPlayer && itemRecvPlayer.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set {
			if (null != itemRecvPlayer)
			{
				itemRecvPlayer.gameObject.SetActive(value);
			}
		}
	}
	/// <summary>
	/// Disabling itemRecvPlayer leaves its GameObject active, so children and other components on
	/// that object keep running.
	/// </summary>
	public bool itemRecvPlayer_enabled {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get {
			return  null != itemRecvPlayer && itemRecvPlayer.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set {
			if (null != itemRecvPlayer)
			{
				itemRecvPlayer.enabled = value;
			}
		}
	}
	/// <summary>
	/// The star icon has four accessors: Active and enabled, as on the labels, plus separate
	/// mainTexture and mainTextureAlpha pairs.
	/// </summary>
	public bool m_LvStarIcon_Active {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get {
			return  null != m_LvStarIcon && m_LvStarIcon.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set {
			if (null != m_LvStarIcon)
			{
				m_LvStarIcon.gameObject.SetActive(value);
			}
		}
	}
	public bool m_LvStarIcon_enabled {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get {
			return  null != m_LvStarIcon && m_LvStarIcon.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set {
			if (null != m_LvStarIcon)
			{
				m_LvStarIcon.enabled = value;
			}
		}
	}
	/// <summary>
	/// A null result means either that m_LvStarIcon is missing or that the icon has no main texture
	/// assigned. The getter does not tell these apart.
	/// </summary>
	public Texture m_LvStarIcon_mainTexture {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get {
			if (null != m_LvStarIcon)
			{
				return m_LvStarIcon.mainTexture;
			}
			return  null;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set {
			if (null != m_LvStarIcon)
			{
				m_LvStarIcon.mainTexture = value;
			}
		}
	}
	/// <summary>
	/// Writing mainTextureAlpha leaves mainTexture as it was, and the reverse is also true. With no
	/// icon, both writes are dropped.
	/// </summary>
	public Texture m_LvStarIcon_mainTextureAlpha {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get {
			if (null != m_LvStarIcon)
			{
				return m_LvStarIcon.mainTextureAlpha;
			}
			return  null;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set {
			if (null != m_LvStarIcon)
			{
				m_LvStarIcon.mainTextureAlpha = value;
			}
		}
	}
	/// <summary>
	/// m_LvStarLabel, mLvDiamondLabel and mLvRMBLabel each get the same four accessors: Active,
	/// enabled, Text and MsgId.
	/// </summary>
	public bool m_LvStarLabel_Active {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get {
			return  null != m_LvStarLabel && m_LvStarLabel.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set {
			if (null != m_LvStarLabel)
			{
				m_LvStarLabel.gameObject.SetActive(value);
			}
		}
	}
	public bool m_LvStarLabel_enabled {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get {
			return  null != m_LvStarLabel && m_LvStarLabel.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set {
			if (null != m_LvStarLabel)
			{
				m_LvStarLabel.enabled = value;
			}
		}
	}
	/// <summary>
	/// With m_LvStarLabel present, setting "x" and then reading returns "x". With it null, the
	/// setter does nothing and the getter returns string.Empty.
	/// </summary>
	public string m_LvStarLabel_Text {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get {
			if (null != m_LvStarLabel)
			{
				return m_LvStarLabel.text;
			}
			return string.Empty;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set {
			if (null != m_LvStarLabel)
			{
				m_LvStarLabel.text = value;
			}
		}
	}
	/// <summary>
	/// Returns 0 when m_LvStarLabel is missing, the same value a real label can hold.
	/// </summary>
	public int m_LvStarLabel_MsgId {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get {
			if (null != m_LvStarLabel)
			{
				return m_LvStarLabel.MsgId;
			}
			return  0;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set {
			if (null != m_LvStarLabel)
			{
				m_LvStarLabel.MsgId = value;
			}
		}
	}
	/// <summary>
	/// Acts on the diamond label's GameObject, not on the label component.
	/// </summary>
	public bool mLvDiamondLabel_Active {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get {
			return  null != mLvDiamondLabel && mLvDiamondLabel.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set {
			if (null != mLvDiamondLabel)
			{
				mLvDiamondLabel.gameObject.SetActive(value);
			}
		}
	}
	public bool mLvDiamondLabel_enabled {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get {
			return  null != mLvDiamondLabel && mLvDiamondLabel.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set {
			if (null != mLvDiamondLabel)
			{
				mLvDiamondLabel.enabled = value;
			}
		}
	}
	/// <summary>
	/// The value goes to text unchanged, with no trimming or null conversion in this accessor.
	/// </summary>
	public string mLvDiamondLabel_Text {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get {
			if (null != mLvDiamondLabel)
			{
				return mLvDiamondLabel.text;
			}
			return string.Empty;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set {
			if (null != mLvDiamondLabel)
			{
				mLvDiamondLabel.text = value;
			}
		}
	}
	/// <summary>
	/// Like the other MsgId accessors, a read on a missing mLvDiamondLabel gives 0, and a write is
	/// ignored.
	/// </summary>
	public int mLvDiamondLabel_MsgId {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get {
			if (null != mLvDiamondLabel)
			{
				return mLvDiamondLabel.MsgId;
			}
			return  0;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set {
			if (null != mLvDiamondLabel)
			{
				mLvDiamondLabel.MsgId = value;
			}
		}
	}
	/// <summary>
	/// Same Active pattern for the RMB label: hiding the GameObject also hides its children.
	/// </summary>
	public bool mLvRMBLabel_Active {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get {
			return  null != mLvRMBLabel && mLvRMBLabel.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set {
			if (null != mLvRMBLabel)
			{
				mLvRMBLabel.gameObject.SetActive(value);
			}
		}
	}
	public bool mLvRMBLabel_enabled {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get {
			return  null != mLvRMBLabel && mLvRMBLabel.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set {
			if (null != mLvRMBLabel)
			{
				mLvRMBLabel.enabled = value;
			}
		}
	}
	/// <summary>
	/// When mLvRMBLabel is null the getter returns string.Empty, so code that compares this text
	/// against a number string sees a mismatch, not an exception.
	/// </summary>
	public string mLvRMBLabel_Text {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get {
			if (null != mLvRMBLabel)
			{
				return mLvRMBLabel.text;
			}
			return string.Empty;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set {
			if (null != mLvRMBLabel)
			{
				mLvRMBLabel.text = value;
			}
		}
	}
	public int mLvRMBLabel_MsgId {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get {
			if (null != mLvRMBLabel)
			{
				return mLvRMBLabel.MsgId;
			}
			return  0;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set {
			if (null != mLvRMBLabel)
			{
				mLvRMBLabel.MsgId = value;
			}
		}
	}
	/// <summary>
	/// mRedLvGrid is a component. Active acts on its GameObject, while enabled acts on the grid
	/// itself.
	/// </summary>
	public bool mRedLvGrid_Active {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get {
			return  null != mRedLvGrid && mRedLvGrid.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set {
			if (null != mRedLvGrid)
			{
				mRedLvGrid.gameObject.SetActive(value);
			}
		}
	}
	public bool mRedLvGrid_enabled {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get {
			return  null != mRedLvGrid && mRedLvGrid.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set {
			if (null != mRedLvGrid)
			{
				mRedLvGrid.enabled = value;
			}
		}
	}
	/// <summary>
	/// Forwards to the grid's own Reposition. If mRedLvGrid is null the call returns normally, so
	/// the caller gets no sign that no layout ran.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void mRedLvGrid_Reposition() {
		if (null != mRedLvGrid)
		{
			mRedLvGrid.Reposition();
		}
	}
	/// <summary>
	/// mTotalMoneyBg, PacketCountAverage, PopupListMoney, PopupListTarget and ReadyPanel are used
	/// directly as GameObjects, so each has only an Active accessor.
	/// </summary>
	public bool mTotalMoneyBg_Active {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get {
			return  null != mTotalMoneyBg && mTotalMoneyBg.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set {
			if (null != mTotalMoneyBg)
			{
				mTotalMoneyBg.SetActive(value);
			}
		}
	}
	public bool PacketCountAverage_Active {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get {
			return  null != PacketCountAverage && PacketCountAverage.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set {
			if (null != PacketCountAverage)
			{
				PacketCountAverage.SetActive(value);
			}
		}
	}
	/// <summary>
	/// playerTitle gets an Active pair on its GameObject and an enabled pair on the component. The
	/// two flags are read and written independently.
	/// </summary>
	public bool playerTitle_Active {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get {
			return  null != playerTitle && playerTitle.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set {
			if (null != playerTitle)
			{
				playerTitle.gameObject.SetActive(value);
			}
		}
	}
	public bool playerTitle_enabled {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get {
			return  null != playerTitle && playerTitle.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set {
			if (null != playerTitle)
			{
				playerTitle.enabled = value;
			}
		}
	}
	/// <summary>
	/// Reports PopupListMoney's own active flag. A false result may also mean that the field is
	/// null.
	/// </summary>
	public bool PopupListMoney_Active {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get {
			return  null != PopupListMoney && PopupListMoney.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set {
			if (null != PopupListMoney)
			{
				PopupListMoney.SetActive(value);
			}
		}
	}
	public bool PopupListTarget_Active {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get {
			return  null != PopupListTarget && PopupListTarget.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set {
			if (null != PopupListTarget)
			{
				PopupListTarget.SetActive(value);
			}
		}
	}
	/// <summary>
	/// ReadyPanel_Active and the ReadyPanel* accessors below work on separate fields. Setting one
	/// never changes the flag another one reads.
	/// </summary>
	public bool ReadyPanel_Active {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get {
			return  null != ReadyPanel && ReadyPanel.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set {
			if (null != ReadyPanel)
			{
				ReadyPanel.SetActive(value);
			}
		}
	}
	/// <summary>
	/// Active hides the whole head background object, while enabled below only switches off the
	/// component on it.
	/// </summary>
	public bool ReadyPanelOwnerHeadBg_Active {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get {
			return  null != ReadyPanelOwnerHeadBg && ReadyPanelOwnerHeadBg.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set {
			if (null != ReadyPanelOwnerHeadBg)
			{
				ReadyPanelOwnerHeadBg.gameObject.SetActive(value);
			}
		}
	}
	public bool ReadyPanelOwnerHeadBg_enabled {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get {
			return  null != ReadyPanelOwnerHeadBg && ReadyPanelOwnerHeadBg.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set {
			if (null != ReadyPanelOwnerHeadBg)
			{
				ReadyPanelOwnerHeadBg.enabled = value;
			}
		}
	}
	/// <summary>
	/// The owner head icon follows the same four-accessor pattern as m_LvStarIcon: Active, enabled,
	/// mainTexture and mainTextureAlpha.
	/// </summary>
	public bool ReadyPanelOwnerHeadIcon_Active {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get {
			return  null != ReadyPanelOwnerHeadIcon && ReadyPanelOwnerHeadIcon.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set {
			if (null != ReadyPanelOwnerHeadIcon)
			{
				ReadyPanelOwnerHeadIcon.gameObject.SetActive(value);
			}
		}
	}
	public bool ReadyPanelOwnerHeadIcon_enabled {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get {
			return  null != ReadyPanelOwnerHeadIcon && ReadyPanelOwnerHeadIcon.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set {
			if (null != ReadyPanelOwnerHeadIcon)
			{
				ReadyPanelOwnerHeadIcon.enabled = value;
			}
		}
	}
	/// <summary>
	/// A null result covers both a missing ReadyPanelOwnerHeadIcon and an icon with no texture
	/// assigned.
	/// </summary>
	public Texture ReadyPanelOwnerHeadIcon_mainTexture {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get {
			if (null != ReadyPanelOwnerHeadIcon)
			{
				return ReadyPanelOwnerHeadIcon.mainTexture;
			}
			return  null;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set {
			if (null != ReadyPanelOwnerHeadIcon)
			{
				ReadyPanelOwnerHeadIcon.mainTexture = value;
			}
		}
	}
	/// <summary>
	/// Replacing the head icon's alpha texture leaves its main texture as it was, and the reverse
	/// is also true.
	/// </summary>
	public Texture ReadyPanelOwnerHeadIcon_mainTextureAlpha {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get {
			if (null != ReadyPanelOwnerHeadIcon)
			{
				return ReadyPanelOwnerHeadIcon.mainTextureAlpha;
			}
			return  null;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set {
			if (null != ReadyPanelOwnerHeadIcon)
			{
				ReadyPanelOwnerHeadIcon.mainTextureAlpha = value;
			}
		}
	}
	/// <summary>
	/// ReadyPanelPlayerTitle gets an Active pair on its GameObject and an enabled pair on the
	/// component, mirroring playerTitle but on a separate field.
	/// </summary>
	public bool ReadyPanelPlayerTitle_Active {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get {
			return  null != ReadyPanelPlayerTitle && ReadyPanelPlayerTitle.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set {
			if (null != ReadyPanelPlayerTitle)
			{
				ReadyPanelPlayerTitle.gameObject.SetActive(value);
			}
		}
	}
	public bool ReadyPanelPlayerTitle_enabled {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get {
			return  null != ReadyPanelPlayerTitle && ReadyPanelPlayerTitle.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set {
			if (null != ReadyPanelPlayerTitle)
			{
				ReadyPanelPlayerTitle.enabled = value;
			}
		}
	}
	/// <summary>
	/// Acts on the ready panel title label's GameObject, so its children are hidden along with it.
	/// </summary>
	public bool ReadyPanelTitleLabel_Active {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get {
			return  null != ReadyPanelTitleLabel && ReadyPanelTitleLabel.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set {
			if (null != ReadyPanelTitleLabel)
			{
				ReadyPanelTitleLabel.gameObject.SetActive(value);
			}
		}
	}
	/// <summary>
	/// Only the label component is toggled. The GameObject stays active, so
	/// ReadyPanelTitleLabel_Active still reads true.
	/// </summary>
	public bool ReadyPanelTitleLabel_enabled {
		[MethodImpl(MethodImplOptions.NoInlining)]
		get {
			return  null != ReadyPanelTitleLabel && ReadyPanelTitleLabel.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set {
			if (null != ReadyPanelTitleLabel)
			{
				ReadyPanelTitleLabel.enabled = value;
			}
		}
	}
}
