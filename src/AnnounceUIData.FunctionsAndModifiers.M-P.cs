/*
 * Wraps the UI references AnnounceUIData holds for the shop panel, the preview panel and a few
 * standalone objects in null-guarded methods and properties, so callers can drive them without
 * checking each field first. Every member tests its field against null. When the field is set, the
 * member forwards to it; otherwise a write does nothing and a read returns a fixed fallback: false
 * for flags, string.Empty for text and 0 for message ids. The only state involved is the
 * referenced fields themselves, and no member caches a value or needs another to be called first.
 * Each accessor carries NoInlining, so the runtime keeps it as a separate call instead of folding
 * it into its caller.
 */
using System.Runtime.CompilerServices;
using UnityEngine;

public partial class AnnounceUIData
{
	//属性访问

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void mShopPanelGrid_Reposition()
	{
		// Asks the grid to lay out its children again. When mShopPanelGrid is unassigned the call
		// is skipped silently, so the caller gets no signal that nothing was repositioned.
		if(null != mShopPanelGrid)mShopPanelGrid.Reposition();
	}
	/// <summary>
	/// Plays the shop right-side animation in the direction given by bForward. This is the shortest
	/// Play overload and forwards only the direction flag.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void mShopRightUIAnim_Play (bool bForward)
	{
		if(null != mShopRightUIAnim)mShopRightUIAnim.Play(bForward);
	}
	/// <summary>
	/// Calls PlaySprite instead of Play on the same mShopRightUIAnim reference, behind the same
	/// null guard, so the two methods differ only in which method of the animation receives
	/// bForward.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void mShopRightUIAnim_PlaySprite (bool bForward)
	{
		if(null != mShopRightUIAnim)mShopRightUIAnim.PlaySprite(bForward);
	}
	/// <summary>
	/// Forwards all three arguments unchanged and in the same order. The delay is passed through as
	/// given, with no clamping of zero or negative values here.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void mShopRightUIAnim_Play(bool bForward, bool bFinishNotActive, float fTempDelay)
	{
		if(null != mShopRightUIAnim)mShopRightUIAnim.Play(bForward, bFinishNotActive, fTempDelay);
	}
	/// <summary>
	/// Same as the three-argument overload, with bInitFromTo inserted before the delay. All four
	/// values are passed positionally, so their order must match the target's Play signature.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void mShopRightUIAnim_Play(bool bForward, bool bFinishNotActive, bool bInitFromTo, float fTempDelay)
	{
		if(null != mShopRightUIAnim)mShopRightUIAnim.Play(bForward, bFinishNotActive, bInitFromTo, fTempDelay);
	}
	/// <summary>
	/// Lays out the preview item grid again, with the same skip-on-null behaviour as
	/// mShopPanelGrid_Reposition.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void PreviewItemGrid_Reposition()
	{
		if(null != PreviewItemGrid)PreviewItemGrid.Reposition();
	}
	/// <summary>
	/// The PreviewPanel playback members mirror the mShopRightUIAnim ones one for one: Play,
	/// PlaySprite and the three- and four-argument Play overloads, each forwarding to PreviewPanel
	/// only when it is assigned.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void PreviewPanel_Play (bool bForward)
	{
		if(null != PreviewPanel)PreviewPanel.Play(bForward);
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void PreviewPanel_PlaySprite (bool bForward)
	{
		if(null != PreviewPanel)PreviewPanel.PlaySprite(bForward);
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void PreviewPanel_Play(bool bForward, bool bFinishNotActive, float fTempDelay)
	{
		if(null != PreviewPanel)PreviewPanel.Play(bForward, bFinishNotActive, fTempDelay);
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void PreviewPanel_Play(bool bForward, bool bFinishNotActive, bool bInitFromTo, float fTempDelay)
	{
		if(null != PreviewPanel)PreviewPanel.Play(bForward, bFinishNotActive, bInitFromTo, fTempDelay);
	}
	/// <summary>
	/// Reads and toggles the GameObject that carries mShopPageIndexLabel. activeSelf reports only
	/// the object's own flag, so the getter can return true while an inactive parent still keeps
	/// the label hidden on screen.
	/// </summary>
	public bool mShopPageIndexLabel_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get{return null != mShopPageIndexLabel && mShopPageIndexLabel.gameObject.activeSelf;}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set{if(null != mShopPageIndexLabel){mShopPageIndexLabel.gameObject.SetActive(value);}}
	}
	/// <summary>
	/// Unlike the _Active property, this switches only the label component's enabled flag; the
	/// GameObject and its other components keep their state.
	/// </summary>
	public bool mShopPageIndexLabel_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get{return null != mShopPageIndexLabel && mShopPageIndexLabel.enabled;}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set{if(null != mShopPageIndexLabel){mShopPageIndexLabel.enabled = value;}}
	}
	/// <summary>
	/// A missing label reads as string.Empty, so an empty result cannot tell an unassigned label
	/// from one with blank text. A write to a missing label is dropped, so after setting "x" the
	/// getter still returns an empty string.
	/// </summary>
	public string mShopPageIndexLabel_Text
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get{return null != mShopPageIndexLabel ? mShopPageIndexLabel.text : string.Empty;}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set{if(null != mShopPageIndexLabel){mShopPageIndexLabel.text = value;}}
	}
	/// <summary>
	/// MsgId is read and written straight through. A missing label reads as 0, which looks the same
	/// as a label whose MsgId really is 0.
	/// </summary>
	public int mShopPageIndexLabel_MsgId
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get{return null != mShopPageIndexLabel ? mShopPageIndexLabel.MsgId : 0;}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set{if(null != mShopPageIndexLabel){mShopPageIndexLabel.MsgId = value;}}
	}
	/// <summary>
	/// mShopPanel is used as a GameObject itself, so activeSelf and SetActive are called on it
	/// directly, without going through .gameObject. If it holds a destroyed object, Unity's
	/// overloaded null comparison treats it as null and the getter returns false.
	/// </summary>
	public bool mShopPanel_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get{return null != mShopPanel && mShopPanel.activeSelf;}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set{if(null != mShopPanel){mShopPanel.SetActive(value);}}
	}
	/// <summary>
	/// Toggles the grid's whole GameObject, which also hides its children, while
	/// mShopPanelGrid_enabled below switches only the grid component.
	/// </summary>
	public bool mShopPanelGrid_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get{return null != mShopPanelGrid && mShopPanelGrid.gameObject.activeSelf;}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set{if(null != mShopPanelGrid){mShopPanelGrid.gameObject.SetActive(value);}}
	}
	public bool mShopPanelGrid_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get{return null != mShopPanelGrid && mShopPanelGrid.enabled;}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set{if(null != mShopPanelGrid){mShopPanelGrid.enabled = value;}}
	}
	public bool mShopRightUIAnim_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get{return null != mShopRightUIAnim && mShopRightUIAnim.gameObject.activeSelf;}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set{if(null != mShopRightUIAnim){mShopRightUIAnim.gameObject.SetActive(value);}}
	}
	/// <summary>
	/// Setting this to false turns off only the animation component and leaves its GameObject
	/// active and visible; use mShopRightUIAnim_Active to hide it.
	/// </summary>
	public bool mShopRightUIAnim_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get{return null != mShopRightUIAnim && mShopRightUIAnim.enabled;}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set{if(null != mShopRightUIAnim){mShopRightUIAnim.enabled = value;}}
	}
	/// <summary>
	/// mShopUIParams gets the same _Active and _enabled pair: the first toggles its GameObject, the
	/// second only the component.
	/// </summary>
	public bool mShopUIParams_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get{return null != mShopUIParams && mShopUIParams.gameObject.activeSelf;}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set{if(null != mShopUIParams){mShopUIParams.gameObject.SetActive(value);}}
	}
	public bool mShopUIParams_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get{return null != mShopUIParams && mShopUIParams.enabled;}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set{if(null != mShopUIParams){mShopUIParams.enabled = value;}}
	}
	/// <summary>
	/// Like mShopPanel, mShopUpdateCostIcon is used as a GameObject directly, so it has an _Active
	/// property but no _enabled one.
	/// </summary>
	public bool mShopUpdateCostIcon_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get{return null != mShopUpdateCostIcon && mShopUpdateCostIcon.activeSelf;}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set{if(null != mShopUpdateCostIcon){mShopUpdateCostIcon.SetActive(value);}}
	}
	/// <summary>
	/// The cost label follows the four-member label pattern of _Active, _enabled, _Text and _MsgId,
	/// each with the same null fallbacks as the page index label.
	/// </summary>
	public bool mShopUpdateCostLabel_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get{return null != mShopUpdateCostLabel && mShopUpdateCostLabel.gameObject.activeSelf;}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set{if(null != mShopUpdateCostLabel){mShopUpdateCostLabel.gameObject.SetActive(value);}}
	}
	public bool mShopUpdateCostLabel_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get{return null != mShopUpdateCostLabel && mShopUpdateCostLabel.enabled;}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set{if(null != mShopUpdateCostLabel){mShopUpdateCostLabel.enabled = value;}}
	}
	public string mShopUpdateCostLabel_Text
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get{return null != mShopUpdateCostLabel ? mShopUpdateCostLabel.text : string.Empty;}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set{if(null != mShopUpdateCostLabel){mShopUpdateCostLabel.text = value;}}
	}
	public int mShopUpdateCostLabel_MsgId
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get{return null != mShopUpdateCostLabel ? mShopUpdateCostLabel.MsgId : 0;}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set{if(null != mShopUpdateCostLabel){mShopUpdateCostLabel.MsgId = value;}}
	}
	/// <summary>
	/// The update time label exposes the same four label members. Reads fall back to false,
	/// string.Empty or 0 when it is unassigned.
	/// </summary>
	public bool mShopUpdateTimeLabel_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get{return null != mShopUpdateTimeLabel && mShopUpdateTimeLabel.gameObject.activeSelf;}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set{if(null != mShopUpdateTimeLabel){mShopUpdateTimeLabel.gameObject.SetActive(value);}}
	}
	public bool mShopUpdateTimeLabel_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get{return null != mShopUpdateTimeLabel && mShopUpdateTimeLabel.enabled;}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set{if(null != mShopUpdateTimeLabel){mShopUpdateTimeLabel.enabled = value;}}
	}
	public string mShopUpdateTimeLabel_Text
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get{return null != mShopUpdateTimeLabel ? mShopUpdateTimeLabel.text : string.Empty;}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set{if(null != mShopUpdateTimeLabel){mShopUpdateTimeLabel.text = value;}}
	}
	public int mShopUpdateTimeLabel_MsgId
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get{return null != mShopUpdateTimeLabel ? mShopUpdateTimeLabel.MsgId : 0;}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set{if(null != mShopUpdateTimeLabel){mShopUpdateTimeLabel.MsgId = value;}}
	}
	/// <summary>
	/// nameLabel follows the same label pattern. Writing Text and MsgId goes to two separate
	/// properties of the label, and nothing here keeps them consistent with each other.
	/// </summary>
	public bool nameLabel_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get{return null != nameLabel && nameLabel.gameObject.activeSelf;}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set{if(null != nameLabel){nameLabel.gameObject.SetActive(value);}}
	}
	public bool nameLabel_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get{return null != nameLabel && nameLabel.enabled;}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set{if(null != nameLabel){nameLabel.enabled = value;}}
	}
	public string nameLabel_Text
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get{return null != nameLabel ? nameLabel.text : string.Empty;}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set{if(null != nameLabel){nameLabel.text = value;}}
	}
	public int nameLabel_MsgId
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get{return null != nameLabel ? nameLabel.MsgId : 0;}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set{if(null != nameLabel){nameLabel.MsgId = value;}}
	}
	/// <summary>
	/// PanelBossTog and playingTag below are plain GameObjects, so each has only an _Active
	/// property. A false result means the object is either inactive or unassigned.
	/// </summary>
	public bool PanelBossTog_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get{return null != PanelBossTog && PanelBossTog.activeSelf;}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set{if(null != PanelBossTog){PanelBossTog.SetActive(value);}}
	}
	public bool playingTag_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get{return null != playingTag && playingTag.activeSelf;}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set{if(null != playingTag){playingTag.SetActive(value);}}
	}
	/// <summary>
	/// PreviewDetialPanelItem has only _Active and _enabled here: its object or component can be
	/// shown or hidden, but it exposes no text through this class.
	/// </summary>
	public bool PreviewDetialPanelItem_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get{return null != PreviewDetialPanelItem && PreviewDetialPanelItem.gameObject.activeSelf;}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set{if(null != PreviewDetialPanelItem){PreviewDetialPanelItem.gameObject.SetActive(value);}}
	}
	public bool PreviewDetialPanelItem_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get{return null != PreviewDetialPanelItem && PreviewDetialPanelItem.enabled;}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set{if(null != PreviewDetialPanelItem){PreviewDetialPanelItem.enabled = value;}}
	}
	public bool PreviewDetialPanelItemDes_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get{return null != PreviewDetialPanelItemDes && PreviewDetialPanelItemDes.gameObject.activeSelf;}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set{if(null != PreviewDetialPanelItemDes){PreviewDetialPanelItemDes.gameObject.SetActive(value);}}
	}
	public bool PreviewDetialPanelItemDes_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get{return null != PreviewDetialPanelItemDes && PreviewDetialPanelItemDes.enabled;}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set{if(null != PreviewDetialPanelItemDes){PreviewDetialPanelItemDes.enabled = value;}}
	}
	/// <summary>
	/// The description label's text falls back to string.Empty when it is missing, and writes to a
	/// missing label are dropped.
	/// </summary>
	public string PreviewDetialPanelItemDes_Text
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get{return null != PreviewDetialPanelItemDes ? PreviewDetialPanelItemDes.text : string.Empty;}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set{if(null != PreviewDetialPanelItemDes){PreviewDetialPanelItemDes.text = value;}}
	}
	public int PreviewDetialPanelItemDes_MsgId
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get{return null != PreviewDetialPanelItemDes ? PreviewDetialPanelItemDes.MsgId : 0;}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set{if(null != PreviewDetialPanelItemDes){PreviewDetialPanelItemDes.MsgId = value;}}
	}
	/// <summary>
	/// The Active/enabled pair for PreviewItemGrid complements PreviewItemGrid_Reposition, which
	/// works only while the grid field is assigned.
	/// </summary>
	public bool PreviewItemGrid_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get{return null != PreviewItemGrid && PreviewItemGrid.gameObject.activeSelf;}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set{if(null != PreviewItemGrid){PreviewItemGrid.gameObject.SetActive(value);}}
	}
	public bool PreviewItemGrid_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get{return null != PreviewItemGrid && PreviewItemGrid.enabled;}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set{if(null != PreviewItemGrid){PreviewItemGrid.enabled = value;}}
	}
	/// <summary>
	/// PreviewItemName follows the four-member label pattern with the same fallbacks.
	/// </summary>
	public bool PreviewItemName_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get{return null != PreviewItemName && PreviewItemName.gameObject.activeSelf;}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set{if(null != PreviewItemName){PreviewItemName.gameObject.SetActive(value);}}
	}
	public bool PreviewItemName_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get{return null != PreviewItemName && PreviewItemName.enabled;}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set{if(null != PreviewItemName){PreviewItemName.enabled = value;}}
	}
	public string PreviewItemName_Text
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get{return null != PreviewItemName ? PreviewItemName.text : string.Empty;}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set{if(null != PreviewItemName){PreviewItemName.text = value;}}
	}
	public int PreviewItemName_MsgId
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get{return null != PreviewItemName ? PreviewItemName.MsgId : 0;}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set{if(null != PreviewItemName){PreviewItemName.MsgId = value;}}
	}
	/// <summary>
	/// PreviewItemObj is addressed as a GameObject, so only its active flag can be read or set.
	/// </summary>
	public bool PreviewItemObj_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get{return null != PreviewItemObj && PreviewItemObj.activeSelf;}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set{if(null != PreviewItemObj){PreviewItemObj.SetActive(value);}}
	}
	/// <summary>
	/// Deactivating PreviewPanel's GameObject also hides its children, and components on an
	/// inactive GameObject receive no Update calls.
	/// </summary>
	public bool PreviewPanel_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get{return null != PreviewPanel && PreviewPanel.gameObject.activeSelf;}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set{if(null != PreviewPanel){PreviewPanel.gameObject.SetActive(value);}}
	}
	/// <summary>
	/// Setting this to false disables only the PreviewPanel component and leaves its GameObject
	/// active.
	/// </summary>
	public bool PreviewPanel_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get{return null != PreviewPanel && PreviewPanel.enabled;}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set{if(null != PreviewPanel){PreviewPanel.enabled = value;}}
	}
}
