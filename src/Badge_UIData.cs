/*
 * Binds UI objects exported under a root GameObject to typed accessors: badge, bag and tip
 * elements, two tab controls, and eleven indexed sub tab buttons with a label and a
 * UIStateContents each. Init walks every UIProgramData under the root and compares each export
 * entry's VariableName with the private *_Name strings. On a match it stores either the exporting
 * child's GameObject or its UIComponent, cast to the field's type. Each public getter returns the
 * stored reference, or caches whatever DefaultUIData.GetDefaultObject supplies while the field is
 * null. The _Active, _enabled, _Text, _MsgId, texture and _Reposition wrappers all go through
 * those getters and fall back to false, empty, zero, null or no action.
 */
using System.Xml.Serialization;
using System.Runtime.CompilerServices;

using UnityEngine;

//WARNING: this script is automaticlly exported.
//DON'T modify it manually.
//If you want to export the script, please use tools to generate it.
//Tools: 【NGUI > Export Data To Script】

public class Badge_UIData 
{
	/// <summary>
	/// Set by Init to the root it was given, even when that root is null. Nothing else in this
	/// class reads it, and no backing field is derived from it after Init returns.
	/// </summary>
	public GameObject ObjectRoot;

	#region arrowGO
	/// <summary>
	/// Returns the GameObject Init bound for the "arrowGO" export. While the field is null it asks
	/// DefaultUIData.GetDefaultObject for a substitute and caches it. A destroyed object also
	/// counts, because GameObject's equality operator treats a destroyed object as null. Later
	/// reads reuse the cached object until Init rebinds the field.
	/// </summary>
	public GameObject arrowGO {  [MethodImpl(MethodImplOptions.NoInlining)] get {
		if (null == _arrowGO)
		{
			_arrowGO = DefaultUIData.GetDefaultObject();
		}
		return _arrowGO; } }
	/// <summary>
	/// Reads activeSelf, the object's own flag, so it can report true while an inactive parent
	/// keeps the object hidden. The setter calls SetActive and does nothing if even the getter's
	/// fallback is null. Reading this property can itself trigger the default lookup, because it
	/// goes through the getter.
	/// </summary>
	public bool arrowGO_Active { [MethodImpl(MethodImplOptions.NoInlining)] get {return null != arrowGO && arrowGO.activeSelf;} [MethodImpl(MethodImplOptions.NoInlining)] set {if (null != arrowGO) { arrowGO.SetActive(value); }}}
	/// <summary>
	/// Must equal the exported entry's VariableName exactly, because Init compares with C# string
	/// equality, which is ordinal and case-sensitive. Any difference in spelling or case leaves
	/// _arrowGO unbound, and the getter then serves the default.
	/// </summary>
	private string arrowGO_Name = "arrowGO";
	/// <summary>
	/// Written in two places: by Init with the GameObject that carries the matching UIProgramData
	/// (not data.UIComponent), and by the getter when it caches a default.
	/// </summary>
	private GameObject _arrowGO;

	#endregion 
	#region badgeBagDragPanel
	/// <summary>
	/// The same lazy pattern, for a UIDraggablePanel component. Init stores data.UIComponent with
	/// an as cast, so an export holding some other component type leaves this field null. In that
	/// case the first read caches the result of the generic DefaultUIData.GetDefaultObject overload
	/// instead.
	/// </summary>
	public UIDraggablePanel badgeBagDragPanel {  [MethodImpl(MethodImplOptions.NoInlining)] get {
		if (null == _badgeBagDragPanel)
		{
			_badgeBagDragPanel = DefaultUIData.GetDefaultObject<UIDraggablePanel>();
		}
		return _badgeBagDragPanel; } }
	/// <summary>
	/// Toggles the panel's whole GameObject, which also hides every other component and child on
	/// it. The _enabled property below changes only this one component.
	/// </summary>
	public bool badgeBagDragPanel_Active { [MethodImpl(MethodImplOptions.NoInlining)] get {return null != badgeBagDragPanel && badgeBagDragPanel.gameObject.activeSelf;} [MethodImpl(MethodImplOptions.NoInlining)] set {if (null != badgeBagDragPanel) { badgeBagDragPanel.gameObject.SetActive(value); }}}
	/// <summary>
	/// Switches only this component's enabled flag, and the GameObject's active state is untouched.
	/// The getter returns false when no panel is available at all, so false does not prove the
	/// panel exists and is disabled.
	/// </summary>
	public bool badgeBagDragPanel_enabled { [MethodImpl(MethodImplOptions.NoInlining)] get {return null != badgeBagDragPanel && badgeBagDragPanel.enabled;} [MethodImpl(MethodImplOptions.NoInlining)] set {if (null != badgeBagDragPanel) { badgeBagDragPanel.enabled = value; }}}
	/// <summary>
	/// Matched by exact string equality in Init. Renaming the field is harmless, but changing this
	/// literal breaks the binding with the exported data.
	/// </summary>
	private string badgeBagDragPanel_Name = "badgeBagDragPanel";
	private UIDraggablePanel _badgeBagDragPanel;

	#endregion 
	#region badgeTipsDesc
	/// <summary>
	/// Lazily resolves the description label. Worked case: if the export named "badgeTipsDesc"
	/// actually holds a UITexture, the as UILabel cast in Init yields null. The first read here
	/// then swaps in the default label instead of returning null.
	/// </summary>
	public UILabel badgeTipsDesc {  [MethodImpl(MethodImplOptions.NoInlining)] get {
		if (null == _badgeTipsDesc)
		{
			_badgeTipsDesc = DefaultUIData.GetDefaultObject<UILabel>();
		}
		return _badgeTipsDesc; } }
	/// <summary>
	/// Goes through the label's gameObject, so hiding it also hides any sibling components on the
	/// same object.
	/// </summary>
	public bool badgeTipsDesc_Active { [MethodImpl(MethodImplOptions.NoInlining)] get {return null != badgeTipsDesc && badgeTipsDesc.gameObject.activeSelf;} [MethodImpl(MethodImplOptions.NoInlining)] set {if (null != badgeTipsDesc) { badgeTipsDesc.gameObject.SetActive(value); }}}
	public bool badgeTipsDesc_enabled { [MethodImpl(MethodImplOptions.NoInlining)] get {return null != badgeTipsDesc && badgeTipsDesc.enabled;} [MethodImpl(MethodImplOptions.NoInlining)] set {if (null != badgeTipsDesc) { badgeTipsDesc.enabled = value; }}}
	/// <summary>
	/// Returns string.Empty, never null, when no label is available, so callers can compare or
	/// concatenate without a null check. The setter discards the value in that case.
	/// </summary>
	public string badgeTipsDesc_Text { [MethodImpl(MethodImplOptions.NoInlining)] get {return null != badgeTipsDesc ? badgeTipsDesc.text : string.Empty;} [MethodImpl(MethodImplOptions.NoInlining)] set {if (null != badgeTipsDesc) { badgeTipsDesc.text = value;}}}
	/// <summary>
	/// Forwards to the label's MsgId. Reads give 0 when no label exists, so through this property a
	/// 0 cannot be told apart from a missing label.
	/// </summary>
	public int badgeTipsDesc_MsgId {[MethodImpl(MethodImplOptions.NoInlining)] get {return null != badgeTipsDesc ? badgeTipsDesc.MsgId : 0;} [MethodImpl(MethodImplOptions.NoInlining)] set {if (null != badgeTipsDesc) { badgeTipsDesc.MsgId = value;}}}
	private string badgeTipsDesc_Name = "badgeTipsDesc";
	/// <summary>
	/// Stays null until Init matches "badgeTipsDesc" with a UILabel, or until the getter caches a
	/// default.
	/// </summary>
	private UILabel _badgeTipsDesc;

	#endregion 
	#region badgeTipsIcon
	/// <summary>
	/// Lazily resolves the tip icon texture. Init casts data.UIComponent with as UITexture, so a
	/// mismatched component becomes null, and this getter then falls back to the default object.
	/// </summary>
	public UITexture badgeTipsIcon {  [MethodImpl(MethodImplOptions.NoInlining)] get {
		if (null == _badgeTipsIcon)
		{
			_badgeTipsIcon = DefaultUIData.GetDefaultObject<UITexture>();
		}
		return _badgeTipsIcon; } }
	/// <summary>
	/// Hides or shows the icon's whole GameObject. Use badgeTipsIcon_enabled to stop drawing just
	/// this component.
	/// </summary>
	public bool badgeTipsIcon_Active { [MethodImpl(MethodImplOptions.NoInlining)] get {return null != badgeTipsIcon && badgeTipsIcon.gameObject.activeSelf;} [MethodImpl(MethodImplOptions.NoInlining)] set {if (null != badgeTipsIcon) { badgeTipsIcon.gameObject.SetActive(value); }}}
	public bool badgeTipsIcon_enabled { [MethodImpl(MethodImplOptions.NoInlining)] get {return null != badgeTipsIcon && badgeTipsIcon.enabled;} [MethodImpl(MethodImplOptions.NoInlining)] set {if (null != badgeTipsIcon) { badgeTipsIcon.enabled = value; }}}
	/// <summary>
	/// Reads and writes mainTexture on the UITexture. The getter returns null when no component is
	/// available, the same value as a texture that was never assigned, so null alone does not show
	/// which case occurred.
	/// </summary>
	public Texture badgeTipsIcon_mainTexture { [MethodImpl(MethodImplOptions.NoInlining)] get {return null != badgeTipsIcon ? badgeTipsIcon.mainTexture : null;} [MethodImpl(MethodImplOptions.NoInlining)] set {if (null != badgeTipsIcon) { badgeTipsIcon.mainTexture = value;}}}
	/// <summary>
	/// mainTextureAlpha is handled separately from mainTexture, and setting one here does not
	/// change the other.
	/// </summary>
	public Texture badgeTipsIcon_mainTextureAlpha { [MethodImpl(MethodImplOptions.NoInlining)] get {return null != badgeTipsIcon ? badgeTipsIcon.mainTextureAlpha : null;} [MethodImpl(MethodImplOptions.NoInlining)] set {if (null != badgeTipsIcon) { badgeTipsIcon.mainTextureAlpha = value;}}}
	private string badgeTipsIcon_Name = "badgeTipsIcon";
	private UITexture _badgeTipsIcon;

	#endregion 
	#region badgeTipsTimeLimit
	/// <summary>
	/// Lazily resolves the time-limit label in the same way as the other UILabel slots. It is bound
	/// independently of the title and description labels, so any one of them can fall back to the
	/// default while the others are bound.
	/// </summary>
	public UILabel badgeTipsTimeLimit {  [MethodImpl(MethodImplOptions.NoInlining)] get {
		if (null == _badgeTipsTimeLimit)
		{
			_badgeTipsTimeLimit = DefaultUIData.GetDefaultObject<UILabel>();
		}
		return _badgeTipsTimeLimit; } }
	/// <summary>
	/// The flag set here is the label GameObject's own active state. A hidden ancestor still keeps
	/// the label invisible even when this reads true.
	/// </summary>
	public bool badgeTipsTimeLimit_Active { [MethodImpl(MethodImplOptions.NoInlining)] get {return null != badgeTipsTimeLimit && badgeTipsTimeLimit.gameObject.activeSelf;} [MethodImpl(MethodImplOptions.NoInlining)] set {if (null != badgeTipsTimeLimit) { badgeTipsTimeLimit.gameObject.SetActive(value); }}}
	public bool badgeTipsTimeLimit_enabled { [MethodImpl(MethodImplOptions.NoInlining)] get {return null != badgeTipsTimeLimit && badgeTipsTimeLimit.enabled;} [MethodImpl(MethodImplOptions.NoInlining)] set {if (null != badgeTipsTimeLimit) { badgeTipsTimeLimit.enabled = value; }}}
	/// <summary>
	/// Same empty-string fallback as the other _Text wrappers. Assigning null passes straight
	/// through to the label's text when a label exists.
	/// </summary>
	public string badgeTipsTimeLimit_Text { [MethodImpl(MethodImplOptions.NoInlining)] get {return null != badgeTipsTimeLimit ? badgeTipsTimeLimit.text : string.Empty;} [MethodImpl(MethodImplOptions.NoInlining)] set {if (null != badgeTipsTimeLimit) { badgeTipsTimeLimit.text = value;}}}
	/// <summary>
	/// Returns 0 when no label is available. The setter writes MsgId only on a non-null label.
	/// </summary>
	public int badgeTipsTimeLimit_MsgId {[MethodImpl(MethodImplOptions.NoInlining)] get {return null != badgeTipsTimeLimit ? badgeTipsTimeLimit.MsgId : 0;} [MethodImpl(MethodImplOptions.NoInlining)] set {if (null != badgeTipsTimeLimit) { badgeTipsTimeLimit.MsgId = value;}}}
	private string badgeTipsTimeLimit_Name = "badgeTipsTimeLimit";
	private UILabel _badgeTipsTimeLimit;

	#endregion 
	#region badgeTipsTitle
	/// <summary>
	/// Lazily resolves the tip title label. If the field is null when first read, the default is
	/// cached here, and a later Init that matches "badgeTipsTitle" overwrites it.
	/// </summary>
	public UILabel badgeTipsTitle {  [MethodImpl(MethodImplOptions.NoInlining)] get {
		if (null == _badgeTipsTitle)
		{
			_badgeTipsTitle = DefaultUIData.GetDefaultObject<UILabel>();
		}
		return _badgeTipsTitle; } }
	public bool badgeTipsTitle_Active { [MethodImpl(MethodImplOptions.NoInlining)] get {return null != badgeTipsTitle && badgeTipsTitle.gameObject.activeSelf;} [MethodImpl(MethodImplOptions.NoInlining)] set {if (null != badgeTipsTitle) { badgeTipsTitle.gameObject.SetActive(value); }}}
	public bool badgeTipsTitle_enabled { [MethodImpl(MethodImplOptions.NoInlining)] get {return null != badgeTipsTitle && badgeTipsTitle.enabled;} [MethodImpl(MethodImplOptions.NoInlining)] set {if (null != badgeTipsTitle) { badgeTipsTitle.enabled = value; }}}
	/// <summary>
	/// Reads text from whatever the getter yields, so after a default has been cached this returns
	/// that default's text rather than an empty string.
	/// </summary>
	public string badgeTipsTitle_Text { [MethodImpl(MethodImplOptions.NoInlining)] get {return null != badgeTipsTitle ? badgeTipsTitle.text : string.Empty;} [MethodImpl(MethodImplOptions.NoInlining)] set {if (null != badgeTipsTitle) { badgeTipsTitle.text = value;}}}
	/// <summary>
	/// MsgId accessor for the title label, with 0 as the fallback value when nothing is available.
	/// </summary>
	public int badgeTipsTitle_MsgId {[MethodImpl(MethodImplOptions.NoInlining)] get {return null != badgeTipsTitle ? badgeTipsTitle.MsgId : 0;} [MethodImpl(MethodImplOptions.NoInlining)] set {if (null != badgeTipsTitle) { badgeTipsTitle.MsgId = value;}}}
	private string badgeTipsTitle_Name = "badgeTipsTitle";
	private UILabel _badgeTipsTitle;

	#endregion 
	#region bagBadgeClickEvt
	/// <summary>
	/// Lazily resolves a MonoToScriptNoParamEvent component. Init binds it from data.UIComponent. A
	/// component of another type casts to null, and the getter then caches the default.
	/// </summary>
	public MonoToScriptNoParamEvent bagBadgeClickEvt {  [MethodImpl(MethodImplOptions.NoInlining)] get {
		if (null == _bagBadgeClickEvt)
		{
			_bagBadgeClickEvt = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>();
		}
		return _bagBadgeClickEvt; } }
	/// <summary>
	/// Deactivating the GameObject affects everything on it, not just this event component.
	/// </summary>
	public bool bagBadgeClickEvt_Active { [MethodImpl(MethodImplOptions.NoInlining)] get {return null != bagBadgeClickEvt && bagBadgeClickEvt.gameObject.activeSelf;} [MethodImpl(MethodImplOptions.NoInlining)] set {if (null != bagBadgeClickEvt) { bagBadgeClickEvt.gameObject.SetActive(value); }}}
	/// <summary>
	/// Changes only this component's enabled flag and leaves the GameObject active.
	/// </summary>
	public bool bagBadgeClickEvt_enabled { [MethodImpl(MethodImplOptions.NoInlining)] get {return null != bagBadgeClickEvt && bagBadgeClickEvt.enabled;} [MethodImpl(MethodImplOptions.NoInlining)] set {if (null != bagBadgeClickEvt) { bagBadgeClickEvt.enabled = value; }}}
	/// <summary>
	/// Both event slots use names that differ from each other only in their middle words. Init
	/// checks each string separately, so each export binds to exactly one of them.
	/// </summary>
	private string bagBadgeClickEvt_Name = "bagBadgeClickEvt";
	private MonoToScriptNoParamEvent _bagBadgeClickEvt;

	#endregion 
	#region bagBadgeItem_UIStateContent
	/// <summary>
	/// Lazily resolves a UIStateContents component from the export named
	/// "bagBadgeItem_UIStateContent", casting with as, so a mismatched type leads to the default
	/// object.
	/// </summary>
	public UIStateContents bagBadgeItem_UIStateContent {  [MethodImpl(MethodImplOptions.NoInlining)] get {
		if (null == _bagBadgeItem_UIStateContent)
		{
			_bagBadgeItem_UIStateContent = DefaultUIData.GetDefaultObject<UIStateContents>();
		}
		return _bagBadgeItem_UIStateContent; } }
	/// <summary>
	/// Toggles the GameObject the UIStateContents sits on.
	/// </summary>
	public bool bagBadgeItem_UIStateContent_Active { [MethodImpl(MethodImplOptions.NoInlining)] get {return null != bagBadgeItem_UIStateContent && bagBadgeItem_UIStateContent.gameObject.activeSelf;} [MethodImpl(MethodImplOptions.NoInlining)] set {if (null != bagBadgeItem_UIStateContent) { bagBadgeItem_UIStateContent.gameObject.SetActive(value); }}}
	/// <summary>
	/// Enables or disables only the UIStateContents component itself.
	/// </summary>
	public bool bagBadgeItem_UIStateContent_enabled { [MethodImpl(MethodImplOptions.NoInlining)] get {return null != bagBadgeItem_UIStateContent && bagBadgeItem_UIStateContent.enabled;} [MethodImpl(MethodImplOptions.NoInlining)] set {if (null != bagBadgeItem_UIStateContent) { bagBadgeItem_UIStateContent.enabled = value; }}}
	private string bagBadgeItem_UIStateContent_Name = "bagBadgeItem_UIStateContent";
	private UIStateContents _bagBadgeItem_UIStateContent;

	#endregion 
	#region bagBadgepressEvt
	/// <summary>
	/// The second MonoToScriptNoParamEvent slot, with the same lazy fallback. Its name has a
	/// lowercase "press", and Init matches that spelling exactly, including case.
	/// </summary>
	public MonoToScriptNoParamEvent bagBadgepressEvt {  [MethodImpl(MethodImplOptions.NoInlining)] get {
		if (null == _bagBadgepressEvt)
		{
			_bagBadgepressEvt = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>();
		}
		return _bagBadgepressEvt; } }
	/// <summary>
	/// As with the click event, the getter returns false when no component is available rather than
	/// throwing.
	/// </summary>
	public bool bagBadgepressEvt_Active { [MethodImpl(MethodImplOptions.NoInlining)] get {return null != bagBadgepressEvt && bagBadgepressEvt.gameObject.activeSelf;} [MethodImpl(MethodImplOptions.NoInlining)] set {if (null != bagBadgepressEvt) { bagBadgepressEvt.gameObject.SetActive(value); }}}
	public bool bagBadgepressEvt_enabled { [MethodImpl(MethodImplOptions.NoInlining)] get {return null != bagBadgepressEvt && bagBadgepressEvt.enabled;} [MethodImpl(MethodImplOptions.NoInlining)] set {if (null != bagBadgepressEvt) { bagBadgepressEvt.enabled = value; }}}
	/// <summary>
	/// Exact literal to match against VariableName. An export spelled "bagBadgePressEvt" would not
	/// bind here.
	/// </summary>
	private string bagBadgepressEvt_Name = "bagBadgepressEvt";
	private MonoToScriptNoParamEvent _bagBadgepressEvt;

	#endregion 
	#region bagGird
	/// <summary>
	/// Lazily resolves a UIGrid. The name is spelled "bagGird", and Init matches that exact
	/// spelling, so the export must use it as well.
	/// </summary>
	public UIGrid bagGird {  [MethodImpl(MethodImplOptions.NoInlining)] get {
		if (null == _bagGird)
		{
			_bagGird = DefaultUIData.GetDefaultObject<UIGrid>();
		}
		return _bagGird; } }
	/// <summary>
	/// Hides or shows the grid's GameObject together with its children.
	/// </summary>
	public bool bagGird_Active { [MethodImpl(MethodImplOptions.NoInlining)] get {return null != bagGird && bagGird.gameObject.activeSelf;} [MethodImpl(MethodImplOptions.NoInlining)] set {if (null != bagGird) { bagGird.gameObject.SetActive(value); }}}
	/// <summary>
	/// Disables only the UIGrid component. The children stay visible, but the component itself is
	/// switched off.
	/// </summary>
	public bool bagGird_enabled { [MethodImpl(MethodImplOptions.NoInlining)] get {return null != bagGird && bagGird.enabled;} [MethodImpl(MethodImplOptions.NoInlining)] set {if (null != bagGird) { bagGird.enabled = value; }}}
	/// <summary>
	/// Calls UIGrid.Reposition on whatever the getter yields, which may be the default object when
	/// Init found no valid grid. The call is skipped only if that fallback is also null.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)] public void bagGird_Reposition() { if (null != bagGird) { bagGird.Reposition();} }
	/// <summary>
	/// Kept in the same spelling as the property so the exporter's VariableName and this literal
	/// agree.
	/// </summary>
	private string bagGird_Name = "bagGird";
	private UIGrid _bagGird;

	#endregion 
	#region bagItemGO
	/// <summary>
	/// Returns the GameObject of the UIProgramData that exported "bagItemGO", falling back to the
	/// cached default. No component cast is involved, so any exporting child binds here whatever
	/// components it has.
	/// </summary>
	public GameObject bagItemGO {  [MethodImpl(MethodImplOptions.NoInlining)] get {
		if (null == _bagItemGO)
		{
			_bagItemGO = DefaultUIData.GetDefaultObject();
		}
		return _bagItemGO; } }
	/// <summary>
	/// SetActive on the bound object, or on the cached default when nothing was bound.
	/// </summary>
	public bool bagItemGO_Active { [MethodImpl(MethodImplOptions.NoInlining)] get {return null != bagItemGO && bagItemGO.activeSelf;} [MethodImpl(MethodImplOptions.NoInlining)] set {if (null != bagItemGO) { bagItemGO.SetActive(value); }}}
	private string bagItemGO_Name = "bagItemGO";
	private GameObject _bagItemGO;

	#endregion 
	#region bagPageCopyGO
	/// <summary>
	/// GameObject slot bound to the exporting child itself, with the same default fallback and
	/// caching as the other GameObject slots.
	/// </summary>
	public GameObject bagPageCopyGO {  [MethodImpl(MethodImplOptions.NoInlining)] get {
		if (null == _bagPageCopyGO)
		{
			_bagPageCopyGO = DefaultUIData.GetDefaultObject();
		}
		return _bagPageCopyGO; } }
	/// <summary>
	/// Reports activeSelf, not activeInHierarchy, so it reflects only the flag set on this object.
	/// </summary>
	public bool bagPageCopyGO_Active { [MethodImpl(MethodImplOptions.NoInlining)] get {return null != bagPageCopyGO && bagPageCopyGO.activeSelf;} [MethodImpl(MethodImplOptions.NoInlining)] set {if (null != bagPageCopyGO) { bagPageCopyGO.SetActive(value); }}}
	private string bagPageCopyGO_Name = "bagPageCopyGO";
	private GameObject _bagPageCopyGO;

	#endregion 
	#region channelTabCtrl
	/// <summary>
	/// Lazily resolves a UITabCrtl component, a type name used as it stands. An export whose
	/// UIComponent is not a UITabCrtl casts to null, and the getter then serves the default.
	/// </summary>
	public UITabCrtl channelTabCtrl {  [MethodImpl(MethodImplOptions.NoInlining)] get {
		if (null == _channelTabCtrl)
		{
			_channelTabCtrl = DefaultUIData.GetDefaultObject<UITabCrtl>();
		}
		return _channelTabCtrl; } }
	/// <summary>
	/// Deactivating the tab control's GameObject also hides its children.
	/// </summary>
	public bool channelTabCtrl_Active { [MethodImpl(MethodImplOptions.NoInlining)] get {return null != channelTabCtrl && channelTabCtrl.gameObject.activeSelf;} [MethodImpl(MethodImplOptions.NoInlining)] set {if (null != channelTabCtrl) { channelTabCtrl.gameObject.SetActive(value); }}}
	/// <summary>
	/// Changes only the UITabCrtl component's enabled flag.
	/// </summary>
	public bool channelTabCtrl_enabled { [MethodImpl(MethodImplOptions.NoInlining)] get {return null != channelTabCtrl && channelTabCtrl.enabled;} [MethodImpl(MethodImplOptions.NoInlining)] set {if (null != channelTabCtrl) { channelTabCtrl.enabled = value; }}}
	private string channelTabCtrl_Name = "channelTabCtrl";
	private UITabCrtl _channelTabCtrl;

	#endregion 
	#region effectRoot
	/// <summary>
	/// GameObject slot for the export named "effectRoot". It is bound to the exporting child's own
	/// GameObject.
	/// </summary>
	public GameObject effectRoot {  [MethodImpl(MethodImplOptions.NoInlining)] get {
		if (null == _effectRoot)
		{
			_effectRoot = DefaultUIData.GetDefaultObject();
		}
		return _effectRoot; } }
	/// <summary>
	/// Setter is a no-op when both the bound object and the default are null. The getter then reads
	/// false.
	/// </summary>
	public bool effectRoot_Active { [MethodImpl(MethodImplOptions.NoInlining)] get {return null != effectRoot && effectRoot.activeSelf;} [MethodImpl(MethodImplOptions.NoInlining)] set {if (null != effectRoot) { effectRoot.SetActive(value); }}}
	private string effectRoot_Name = "effectRoot";
	private GameObject _effectRoot;

	#endregion 
	#region icon_bagItem
	/// <summary>
	/// Lazily resolves a UITexture. It is independent of badgeTipsIcon even though both have the
	/// same type, because Init tells them apart only by VariableName.
	/// </summary>
	public UITexture icon_bagItem {  [MethodImpl(MethodImplOptions.NoInlining)] get {
		if (null == _icon_bagItem)
		{
			_icon_bagItem = DefaultUIData.GetDefaultObject<UITexture>();
		}
		return _icon_bagItem; } }
	public bool icon_bagItem_Active { [MethodImpl(MethodImplOptions.NoInlining)] get {return null != icon_bagItem && icon_bagItem.gameObject.activeSelf;} [MethodImpl(MethodImplOptions.NoInlining)] set {if (null != icon_bagItem) { icon_bagItem.gameObject.SetActive(value); }}}
	/// <summary>
	/// Toggles drawing of this UITexture component without changing its GameObject's active state.
	/// </summary>
	public bool icon_bagItem_enabled { [MethodImpl(MethodImplOptions.NoInlining)] get {return null != icon_bagItem && icon_bagItem.enabled;} [MethodImpl(MethodImplOptions.NoInlining)] set {if (null != icon_bagItem) { icon_bagItem.enabled = value; }}}
	/// <summary>
	/// Returns null when no texture component is available. The setter writes to the bound
	/// component, or to the cached default when Init bound nothing.
	/// </summary>
	public Texture icon_bagItem_mainTexture { [MethodImpl(MethodImplOptions.NoInlining)] get {return null != icon_bagItem ? icon_bagItem.mainTexture : null;} [MethodImpl(MethodImplOptions.NoInlining)] set {if (null != icon_bagItem) { icon_bagItem.mainTexture = value;}}}
	/// <summary>
	/// Alpha texture accessor, independent of icon_bagItem_mainTexture.
	/// </summary>
	public Texture icon_bagItem_mainTextureAlpha { [MethodImpl(MethodImplOptions.NoInlining)] get {return null != icon_bagItem ? icon_bagItem.mainTextureAlpha : null;} [MethodImpl(MethodImplOptions.NoInlining)] set {if (null != icon_bagItem) { icon_bagItem.mainTextureAlpha = value;}}}
	private string icon_bagItem_Name = "icon_bagItem";
	private UITexture _icon_bagItem;

	#endregion 
	#region lock_bagItem
	/// <summary>
	/// GameObject slot bound to the exporting child. Unlike the component slots, a type mismatch
	/// cannot leave it null, because Init never casts here.
	/// </summary>
	public GameObject lock_bagItem {  [MethodImpl(MethodImplOptions.NoInlining)] get {
		if (null == _lock_bagItem)
		{
			_lock_bagItem = DefaultUIData.GetDefaultObject();
		}
		return _lock_bagItem; } }
	/// <summary>
	/// Read and write activeSelf of the bound or default object.
	/// </summary>
	public bool lock_bagItem_Active { [MethodImpl(MethodImplOptions.NoInlining)] get {return null != lock_bagItem && lock_bagItem.activeSelf;} [MethodImpl(MethodImplOptions.NoInlining)] set {if (null != lock_bagItem) { lock_bagItem.SetActive(value); }}}
	private string lock_bagItem_Name = "lock_bagItem";
	private GameObject _lock_bagItem;

	#endregion 
	#region name_bagItem
	/// <summary>
	/// Lazily resolves a UILabel from the export named "name_bagItem", with the usual as cast and
	/// default fallback.
	/// </summary>
	public UILabel name_bagItem {  [MethodImpl(MethodImplOptions.NoInlining)] get {
		if (null == _name_bagItem)
		{
			_name_bagItem = DefaultUIData.GetDefaultObject<UILabel>();
		}
		return _name_bagItem; } }
	public bool name_bagItem_Active { [MethodImpl(MethodImplOptions.NoInlining)] get {return null != name_bagItem && name_bagItem.gameObject.activeSelf;} [MethodImpl(MethodImplOptions.NoInlining)] set {if (null != name_bagItem) { name_bagItem.gameObject.SetActive(value); }}}
	public bool name_bagItem_enabled { [MethodImpl(MethodImplOptions.NoInlining)] get {return null != name_bagItem && name_bagItem.enabled;} [MethodImpl(MethodImplOptions.NoInlining)] set {if (null != name_bagItem) { name_bagItem.enabled = value; }}}
	/// <summary>
	/// Gives string.Empty when no label is available. Otherwise it returns the label's text as it
	/// is.
	/// </summary>
	public string name_bagItem_Text { [MethodImpl(MethodImplOptions.NoInlining)] get {return null != name_bagItem ? name_bagItem.text : string.Empty;} [MethodImpl(MethodImplOptions.NoInlining)] set {if (null != name_bagItem) { name_bagItem.text = value;}}}
	/// <summary>
	/// Forwards MsgId, falling back to 0.
	/// </summary>
	public int name_bagItem_MsgId {[MethodImpl(MethodImplOptions.NoInlining)] get {return null != name_bagItem ? name_bagItem.MsgId : 0;} [MethodImpl(MethodImplOptions.NoInlining)] set {if (null != name_bagItem) { name_bagItem.MsgId = value;}}}
	private string name_bagItem_Name = "name_bagItem";
	private UILabel _name_bagItem;

	#endregion 
	#region newTag
	/// <summary>
	/// GameObject slot for "newTag". If two UIProgramData components both export this name, the one
	/// later in GetComponentsInChildren's result wins, because Init simply overwrites the field.
	/// </summary>
	public GameObject newTag {  [MethodImpl(MethodImplOptions.NoInlining)] get {
		if (null == _newTag)
		{
			_newTag = DefaultUIData.GetDefaultObject();
		}
		return _newTag; } }
	/// <summary>
	/// The setter goes through the getter, so with nothing bound it activates or deactivates the
	/// default object.
	/// </summary>
	public bool newTag_Active { [MethodImpl(MethodImplOptions.NoInlining)] get {return null != newTag && newTag.activeSelf;} [MethodImpl(MethodImplOptions.NoInlining)] set {if (null != newTag) { newTag.SetActive(value); }}}
	private string newTag_Name = "newTag";
	private GameObject _newTag;

	#endregion 
	#region playerAvtCtrl
	/// <summary>
	/// Lazily resolves a PlayerAvatarBodyCtrl component from data.UIComponent. Any other component
	/// type casts to null, and the default then takes its place.
	/// </summary>
	public PlayerAvatarBodyCtrl playerAvtCtrl {  [MethodImpl(MethodImplOptions.NoInlining)] get {
		if (null == _playerAvtCtrl)
		{
			_playerAvtCtrl = DefaultUIData.GetDefaultObject<PlayerAvatarBodyCtrl>();
		}
		return _playerAvtCtrl; } }
	/// <summary>
	/// Toggles the GameObject the avatar control is on.
	/// </summary>
	public bool playerAvtCtrl_Active { [MethodImpl(MethodImplOptions.NoInlining)] get {return null != playerAvtCtrl && playerAvtCtrl.gameObject.activeSelf;} [MethodImpl(MethodImplOptions.NoInlining)] set {if (null != playerAvtCtrl) { playerAvtCtrl.gameObject.SetActive(value); }}}
	/// <summary>
	/// Enables or disables only the PlayerAvatarBodyCtrl component.
	/// </summary>
	public bool playerAvtCtrl_enabled { [MethodImpl(MethodImplOptions.NoInlining)] get {return null != playerAvtCtrl && playerAvtCtrl.enabled;} [MethodImpl(MethodImplOptions.NoInlining)] set {if (null != playerAvtCtrl) { playerAvtCtrl.enabled = value; }}}
	private string playerAvtCtrl_Name = "playerAvtCtrl";
	private PlayerAvatarBodyCtrl _playerAvtCtrl;

	#endregion 
	#region subTab0_UILabel
	/// <summary>
	/// First of eleven indexed label slots, 0 through 10, each following the same pattern. Init
	/// binds each one independently, so a hierarchy that exports fewer tabs leaves the rest on the
	/// default.
	/// </summary>
	public UILabel subTab0_UILabel {  [MethodImpl(MethodImplOptions.NoInlining)] get {
		if (null == _subTab0_UILabel)
		{
			_subTab0_UILabel = DefaultUIData.GetDefaultObject<UILabel>();
		}
		return _subTab0_UILabel; } }
	public bool subTab0_UILabel_Active { [MethodImpl(MethodImplOptions.NoInlining)] get {return null != subTab0_UILabel && subTab0_UILabel.gameObject.activeSelf;} [MethodImpl(MethodImplOptions.NoInlining)] set {if (null != subTab0_UILabel) { subTab0_UILabel.gameObject.SetActive(value); }}}
	public bool subTab0_UILabel_enabled { [MethodImpl(MethodImplOptions.NoInlining)] get {return null != subTab0_UILabel && subTab0_UILabel.enabled;} [MethodImpl(MethodImplOptions.NoInlining)] set {if (null != subTab0_UILabel) { subTab0_UILabel.enabled = value; }}}
	/// <summary>
	/// Empty-string fallback when no label is available, so reading an unbound tab label gives ""
	/// unless a default was supplied and has text.
	/// </summary>
	public string subTab0_UILabel_Text { [MethodImpl(MethodImplOptions.NoInlining)] get {return null != subTab0_UILabel ? subTab0_UILabel.text : string.Empty;} [MethodImpl(MethodImplOptions.NoInlining)] set {if (null != subTab0_UILabel) { subTab0_UILabel.text = value;}}}
	/// <summary>
	/// Returns 0 when no label is available. The setter writes only to a non-null label.
	/// </summary>
	public int subTab0_UILabel_MsgId {[MethodImpl(MethodImplOptions.NoInlining)] get {return null != subTab0_UILabel ? subTab0_UILabel.MsgId : 0;} [MethodImpl(MethodImplOptions.NoInlining)] set {if (null != subTab0_UILabel) { subTab0_UILabel.MsgId = value;}}}
	private string subTab0_UILabel_Name = "subTab0_UILabel";
	private UILabel _subTab0_UILabel;

	#endregion 
	#region subTab0_UIStateContent
	/// <summary>
	/// The UIStateContents that pairs with subTab0_UILabel by name. Init never links the two, so
	/// either can be bound while the other falls back to the default.
	/// </summary>
	public UIStateContents subTab0_UIStateContent {  [MethodImpl(MethodImplOptions.NoInlining)] get {
		if (null == _subTab0_UIStateContent)
		{
			_subTab0_UIStateContent = DefaultUIData.GetDefaultObject<UIStateContents>();
		}
		return _subTab0_UIStateContent; } }
	public bool subTab0_UIStateContent_Active { [MethodImpl(MethodImplOptions.NoInlining)] get {return null != subTab0_UIStateContent && subTab0_UIStateContent.gameObject.activeSelf;} [MethodImpl(MethodImplOptions.NoInlining)] set {if (null != subTab0_UIStateContent) { subTab0_UIStateContent.gameObject.SetActive(value); }}}
	/// <summary>
	/// Turns off only the UIStateContents component, leaving the label and the GameObject as they
	/// are.
	/// </summary>
	public bool subTab0_UIStateContent_enabled { [MethodImpl(MethodImplOptions.NoInlining)] get {return null != subTab0_UIStateContent && subTab0_UIStateContent.enabled;} [MethodImpl(MethodImplOptions.NoInlining)] set {if (null != subTab0_UIStateContent) { subTab0_UIStateContent.enabled = value; }}}
	private string subTab0_UIStateContent_Name = "subTab0_UIStateContent";
	private UIStateContents _subTab0_UIStateContent;

	#endregion 
	#region subTab1_UILabel
	/// <summary>
	/// Label slot for index 1. Binding is by the exact string "subTab1_UILabel", so it can never
	/// catch exports named for index 10 or above.
	/// </summary>
	public UILabel subTab1_UILabel {  [MethodImpl(MethodImplOptions.NoInlining)] get {
		if (null == _subTab1_UILabel)
		{
			_subTab1_UILabel = DefaultUIData.GetDefaultObject<UILabel>();
		}
		return _subTab1_UILabel; } }
	public bool subTab1_UILabel_Active { [MethodImpl(MethodImplOptions.NoInlining)] get {return null != subTab1_UILabel && subTab1_UILabel.gameObject.activeSelf;} [MethodImpl(MethodImplOptions.NoInlining)] set {if (null != subTab1_UILabel) { subTab1_UILabel.gameObject.SetActive(value); }}}
	public bool subTab1_UILabel_enabled { [MethodImpl(MethodImplOptions.NoInlining)] get {return null != subTab1_UILabel && subTab1_UILabel.enabled;} [MethodImpl(MethodImplOptions.NoInlining)] set {if (null != subTab1_UILabel) { subTab1_UILabel.enabled = value; }}}
	/// <summary>
	/// Same fallback rules as the other tab label text accessors.
	/// </summary>
	public string subTab1_UILabel_Text { [MethodImpl(MethodImplOptions.NoInlining)] get {return null != subTab1_UILabel ? subTab1_UILabel.text : string.Empty;} [MethodImpl(MethodImplOptions.NoInlining)] set {if (null != subTab1_UILabel) { subTab1_UILabel.text = value;}}}
	public int subTab1_UILabel_MsgId {[MethodImpl(MethodImplOptions.NoInlining)] get {return null != subTab1_UILabel ? subTab1_UILabel.MsgId : 0;} [MethodImpl(MethodImplOptions.NoInlining)] set {if (null != subTab1_UILabel) { subTab1_UILabel.MsgId = value;}}}
	private string subTab1_UILabel_Name = "subTab1_UILabel";
	private UILabel _subTab1_UILabel;

	#endregion 
	#region subTab1_UIStateContent
	/// <summary>
	/// State slot for index 1, resolved with the usual as cast and default caching.
	/// </summary>
	public UIStateContents subTab1_UIStateContent {  [MethodImpl(MethodImplOptions.NoInlining)] get {
		if (null == _subTab1_UIStateContent)
		{
			_subTab1_UIStateContent = DefaultUIData.GetDefaultObject<UIStateContents>();
		}
		return _subTab1_UIStateContent; } }
	public bool subTab1_UIStateContent_Active { [MethodImpl(MethodImplOptions.NoInlining)] get {return null != subTab1_UIStateContent && subTab1_UIStateContent.gameObject.activeSelf;} [MethodImpl(MethodImplOptions.NoInlining)] set {if (null != subTab1_UIStateContent) { subTab1_UIStateContent.gameObject.SetActive(value); }}}
	public bool subTab1_UIStateContent_enabled { [MethodImpl(MethodImplOptions.NoInlining)] get {return null != subTab1_UIStateContent && subTab1_UIStateContent.enabled;} [MethodImpl(MethodImplOptions.NoInlining)] set {if (null != subTab1_UIStateContent) { subTab1_UIStateContent.enabled = value; }}}
	private string subTab1_UIStateContent_Name = "subTab1_UIStateContent";
	private UIStateContents _subTab1_UIStateContent;

	#endregion 
	#region subTab10_UILabel
	/// <summary>
	/// Index 10 label slot. It appears between 1 and 2 because the members are ordered by string,
	/// not by number. The order has no effect on binding, since Init tests every name on every
	/// entry.
	/// </summary>
	public UILabel subTab10_UILabel {  [MethodImpl(MethodImplOptions.NoInlining)] get {
		if (null == _subTab10_UILabel)
		{
			_subTab10_UILabel = DefaultUIData.GetDefaultObject<UILabel>();
		}
		return _subTab10_UILabel; } }
	public bool subTab10_UILabel_Active { [MethodImpl(MethodImplOptions.NoInlining)] get {return null != subTab10_UILabel && subTab10_UILabel.gameObject.activeSelf;} [MethodImpl(MethodImplOptions.NoInlining)] set {if (null != subTab10_UILabel) { subTab10_UILabel.gameObject.SetActive(value); }}}
	public bool subTab10_UILabel_enabled { [MethodImpl(MethodImplOptions.NoInlining)] get {return null != subTab10_UILabel && subTab10_UILabel.enabled;} [MethodImpl(MethodImplOptions.NoInlining)] set {if (null != subTab10_UILabel) { subTab10_UILabel.enabled = value; }}}
	/// <summary>
	/// Text accessor for index 10. The setter is silently dropped when no label is available.
	/// </summary>
	public string subTab10_UILabel_Text { [MethodImpl(MethodImplOptions.NoInlining)] get {return null != subTab10_UILabel ? subTab10_UILabel.text : string.Empty;} [MethodImpl(MethodImplOptions.NoInlining)] set {if (null != subTab10_UILabel) { subTab10_UILabel.text = value;}}}
	public int subTab10_UILabel_MsgId {[MethodImpl(MethodImplOptions.NoInlining)] get {return null != subTab10_UILabel ? subTab10_UILabel.MsgId : 0;} [MethodImpl(MethodImplOptions.NoInlining)] set {if (null != subTab10_UILabel) { subTab10_UILabel.MsgId = value;}}}
	private string subTab10_UILabel_Name = "subTab10_UILabel";
	private UILabel _subTab10_UILabel;

	#endregion 
	#region subTab10_UIStateContent
	/// <summary>
	/// State slot for index 10, the last of the eleven UIStateContents tab slots.
	/// </summary>
	public UIStateContents subTab10_UIStateContent {  [MethodImpl(MethodImplOptions.NoInlining)] get {
		if (null == _subTab10_UIStateContent)
		{
			_subTab10_UIStateContent = DefaultUIData.GetDefaultObject<UIStateContents>();
		}
		return _subTab10_UIStateContent; } }
	public bool subTab10_UIStateContent_Active { [MethodImpl(MethodImplOptions.NoInlining)] get {return null != subTab10_UIStateContent && subTab10_UIStateContent.gameObject.activeSelf;} [MethodImpl(MethodImplOptions.NoInlining)] set {if (null != subTab10_UIStateContent) { subTab10_UIStateContent.gameObject.SetActive(value); }}}
	public bool subTab10_UIStateContent_enabled { [MethodImpl(MethodImplOptions.NoInlining)] get {return null != subTab10_UIStateContent && subTab10_UIStateContent.enabled;} [MethodImpl(MethodImplOptions.NoInlining)] set {if (null != subTab10_UIStateContent) { subTab10_UIStateContent.enabled = value; }}}
	private string subTab10_UIStateContent_Name = "subTab10_UIStateContent";
	private UIStateContents _subTab10_UIStateContent;

	#endregion 
	#region subTab2_UILabel
	/// <summary>
	/// Index 2 label slot, bound independently like the others.
	/// </summary>
	public UILabel subTab2_UILabel {  [MethodImpl(MethodImplOptions.NoInlining)] get {
		if (null == _subTab2_UILabel)
		{
			_subTab2_UILabel = DefaultUIData.GetDefaultObject<UILabel>();
		}
		return _subTab2_UILabel; } }
	public bool subTab2_UILabel_Active { [MethodImpl(MethodImplOptions.NoInlining)] get {return null != subTab2_UILabel && subTab2_UILabel.gameObject.activeSelf;} [MethodImpl(MethodImplOptions.NoInlining)] set {if (null != subTab2_UILabel) { subTab2_UILabel.gameObject.SetActive(value); }}}
	public bool subTab2_UILabel_enabled { [MethodImpl(MethodImplOptions.NoInlining)] get {return null != subTab2_UILabel && subTab2_UILabel.enabled;} [MethodImpl(MethodImplOptions.NoInlining)] set {if (null != subTab2_UILabel) { subTab2_UILabel.enabled = value; }}}
	/// <summary>
	/// Returns string.Empty for a missing label and the label's own text otherwise.
	/// </summary>
	public string subTab2_UILabel_Text { [MethodImpl(MethodImplOptions.NoInlining)] get {return null != subTab2_UILabel ? subTab2_UILabel.text : string.Empty;} [MethodImpl(MethodImplOptions.NoInlining)] set {if (null != subTab2_UILabel) { subTab2_UILabel.text = value;}}}
	public int subTab2_UILabel_MsgId {[MethodImpl(MethodImplOptions.NoInlining)] get {return null != subTab2_UILabel ? subTab2_UILabel.MsgId : 0;} [MethodImpl(MethodImplOptions.NoInlining)] set {if (null != subTab2_UILabel) { subTab2_UILabel.MsgId = value;}}}
	private string subTab2_UILabel_Name = "subTab2_UILabel";
	private UILabel _subTab2_UILabel;

	#endregion 
	#region subTab2_UIStateContent
	/// <summary>
	/// Index 2 state slot. A component of the wrong type under this name leaves the default in
	/// place.
	/// </summary>
	public UIStateContents subTab2_UIStateContent {  [MethodImpl(MethodImplOptions.NoInlining)] get {
		if (null == _subTab2_UIStateContent)
		{
			_subTab2_UIStateContent = DefaultUIData.GetDefaultObject<UIStateContents>();
		}
		return _subTab2_UIStateContent; } }
	public bool subTab2_UIStateContent_Active { [MethodImpl(MethodImplOptions.NoInlining)] get {return null != subTab2_UIStateContent && subTab2_UIStateContent.gameObject.activeSelf;} [MethodImpl(MethodImplOptions.NoInlining)] set {if (null != subTab2_UIStateContent) { subTab2_UIStateContent.gameObject.SetActive(value); }}}
	public bool subTab2_UIStateContent_enabled { [MethodImpl(MethodImplOptions.NoInlining)] get {return null != subTab2_UIStateContent && subTab2_UIStateContent.enabled;} [MethodImpl(MethodImplOptions.NoInlining)] set {if (null != subTab2_UIStateContent) { subTab2_UIStateContent.enabled = value; }}}
	private string subTab2_UIStateContent_Name = "subTab2_UIStateContent";
	private UIStateContents _subTab2_UIStateContent;

	#endregion 
	#region subTab3_UILabel
	/// <summary>
	/// Index 3 label slot.
	/// </summary>
	public UILabel subTab3_UILabel {  [MethodImpl(MethodImplOptions.NoInlining)] get {
		if (null == _subTab3_UILabel)
		{
			_subTab3_UILabel = DefaultUIData.GetDefaultObject<UILabel>();
		}
		return _subTab3_UILabel; } }
	public bool subTab3_UILabel_Active { [MethodImpl(MethodImplOptions.NoInlining)] get {return null != subTab3_UILabel && subTab3_UILabel.gameObject.activeSelf;} [MethodImpl(MethodImplOptions.NoInlining)] set {if (null != subTab3_UILabel) { subTab3_UILabel.gameObject.SetActive(value); }}}
	public bool subTab3_UILabel_enabled { [MethodImpl(MethodImplOptions.NoInlining)] get {return null != subTab3_UILabel && subTab3_UILabel.enabled;} [MethodImpl(MethodImplOptions.NoInlining)] set {if (null != subTab3_UILabel) { subTab3_UILabel.enabled = value; }}}
	/// <summary>
	/// Setter writes only when the getter yields a label.
	/// </summary>
	public string subTab3_UILabel_Text { [MethodImpl(MethodImplOptions.NoInlining)] get {return null != subTab3_UILabel ? subTab3_UILabel.text : string.Empty;} [MethodImpl(MethodImplOptions.NoInlining)] set {if (null != subTab3_UILabel) { subTab3_UILabel.text = value;}}}
	public int subTab3_UILabel_MsgId {[MethodImpl(MethodImplOptions.NoInlining)] get {return null != subTab3_UILabel ? subTab3_UILabel.MsgId : 0;} [MethodImpl(MethodImplOptions.NoInlining)] set {if (null != subTab3_UILabel) { subTab3_UILabel.MsgId = value;}}}
	private string subTab3_UILabel_Name = "subTab3_UILabel";
	private UILabel _subTab3_UILabel;

	#endregion 
	#region subTab3_UIStateContent
	/// <summary>
	/// Index 3 state slot, with the same lazy default as the others.
	/// </summary>
	public UIStateContents subTab3_UIStateContent {  [MethodImpl(MethodImplOptions.NoInlining)] get {
		if (null == _subTab3_UIStateContent)
		{
			_subTab3_UIStateContent = DefaultUIData.GetDefaultObject<UIStateContents>();
		}
		return _subTab3_UIStateContent; } }
	public bool subTab3_UIStateContent_Active { [MethodImpl(MethodImplOptions.NoInlining)] get {return null != subTab3_UIStateContent && subTab3_UIStateContent.gameObject.activeSelf;} [MethodImpl(MethodImplOptions.NoInlining)] set {if (null != subTab3_UIStateContent) { subTab3_UIStateContent.gameObject.SetActive(value); }}}
	public bool subTab3_UIStateContent_enabled { [MethodImpl(MethodImplOptions.NoInlining)] get {return null != subTab3_UIStateContent && subTab3_UIStateContent.enabled;} [MethodImpl(MethodImplOptions.NoInlining)] set {if (null != subTab3_UIStateContent) { subTab3_UIStateContent.enabled = value; }}}
	private string subTab3_UIStateContent_Name = "subTab3_UIStateContent";
	private UIStateContents _subTab3_UIStateContent;

	#endregion 
	#region subTab4_UILabel
	/// <summary>
	/// Index 4 label slot.
	/// </summary>
	public UILabel subTab4_UILabel {  [MethodImpl(MethodImplOptions.NoInlining)] get {
		if (null == _subTab4_UILabel)
		{
			_subTab4_UILabel = DefaultUIData.GetDefaultObject<UILabel>();
		}
		return _subTab4_UILabel; } }
	public bool subTab4_UILabel_Active { [MethodImpl(MethodImplOptions.NoInlining)] get {return null != subTab4_UILabel && subTab4_UILabel.gameObject.activeSelf;} [MethodImpl(MethodImplOptions.NoInlining)] set {if (null != subTab4_UILabel) { subTab4_UILabel.gameObject.SetActive(value); }}}
	public bool subTab4_UILabel_enabled { [MethodImpl(MethodImplOptions.NoInlining)] get {return null != subTab4_UILabel && subTab4_UILabel.enabled;} [MethodImpl(MethodImplOptions.NoInlining)] set {if (null != subTab4_UILabel) { subTab4_UILabel.enabled = value; }}}
	public string subTab4_UILabel_Text { [MethodImpl(MethodImplOptions.NoInlining)] get {return null != subTab4_UILabel ? subTab4_UILabel.text : string.Empty;} [MethodImpl(MethodImplOptions.NoInlining)] set {if (null != subTab4_UILabel) { subTab4_UILabel.text = value;}}}
	/// <summary>
	/// A value of 0 here may mean the label's MsgId is 0 or that no label was available.
	/// </summary>
	public int subTab4_UILabel_MsgId {[MethodImpl(MethodImplOptions.NoInlining)] get {return null != subTab4_UILabel ? subTab4_UILabel.MsgId : 0;} [MethodImpl(MethodImplOptions.NoInlining)] set {if (null != subTab4_UILabel) { subTab4_UILabel.MsgId = value;}}}
	private string subTab4_UILabel_Name = "subTab4_UILabel";
	private UILabel _subTab4_UILabel;

	#endregion 
	#region subTab4_UIStateContent
	/// <summary>
	/// Index 4 state slot.
	/// </summary>
	public UIStateContents subTab4_UIStateContent {  [MethodImpl(MethodImplOptions.NoInlining)] get {
		if (null == _subTab4_UIStateContent)
		{
			_subTab4_UIStateContent = DefaultUIData.GetDefaultObject<UIStateContents>();
		}
		return _subTab4_UIStateContent; } }
	public bool subTab4_UIStateContent_Active { [MethodImpl(MethodImplOptions.NoInlining)] get {return null != subTab4_UIStateContent && subTab4_UIStateContent.gameObject.activeSelf;} [MethodImpl(MethodImplOptions.NoInlining)] set {if (null != subTab4_UIStateContent) { subTab4_UIStateContent.gameObject.SetActive(value); }}}
	public bool subTab4_UIStateContent_enabled { [MethodImpl(MethodImplOptions.NoInlining)] get {return null != subTab4_UIStateContent && subTab4_UIStateContent.enabled;} [MethodImpl(MethodImplOptions.NoInlining)] set {if (null != subTab4_UIStateContent) { subTab4_UIStateContent.enabled = value; }}}
	private string subTab4_UIStateContent_Name = "subTab4_UIStateContent";
	private UIStateContents _subTab4_UIStateContent;

	#endregion 
	#region subTab5_UILabel
	/// <summary>
	/// Index 5 label slot, with the same as UILabel cast in Init.
	/// </summary>
	public UILabel subTab5_UILabel {  [MethodImpl(MethodImplOptions.NoInlining)] get {
		if (null == _subTab5_UILabel)
		{
			_subTab5_UILabel = DefaultUIData.GetDefaultObject<UILabel>();
		}
		return _subTab5_UILabel; } }
	public bool subTab5_UILabel_Active { [MethodImpl(MethodImplOptions.NoInlining)] get {return null != subTab5_UILabel && subTab5_UILabel.gameObject.activeSelf;} [MethodImpl(MethodImplOptions.NoInlining)] set {if (null != subTab5_UILabel) { subTab5_UILabel.gameObject.SetActive(value); }}}
	public bool subTab5_UILabel_enabled { [MethodImpl(MethodImplOptions.NoInlining)] get {return null != subTab5_UILabel && subTab5_UILabel.enabled;} [MethodImpl(MethodImplOptions.NoInlining)] set {if (null != subTab5_UILabel) { subTab5_UILabel.enabled = value; }}}
	/// <summary>
	/// Empty-string fallback, as for the other tab labels.
	/// </summary>
	public string subTab5_UILabel_Text { [MethodImpl(MethodImplOptions.NoInlining)] get {return null != subTab5_UILabel ? subTab5_UILabel.text : string.Empty;} [MethodImpl(MethodImplOptions.NoInlining)] set {if (null != subTab5_UILabel) { subTab5_UILabel.text = value;}}}
	public int subTab5_UILabel_MsgId {[MethodImpl(MethodImplOptions.NoInlining)] get {return null != subTab5_UILabel ? subTab5_UILabel.MsgId : 0;} [MethodImpl(MethodImplOptions.NoInlining)] set {if (null != subTab5_UILabel) { subTab5_UILabel.MsgId = value;}}}
	private string subTab5_UILabel_Name = "subTab5_UILabel";
	private UILabel _subTab5_UILabel;

	#endregion 
	#region subTab5_UIStateContent
	/// <summary>
	/// Index 5 state slot.
	/// </summary>
	public UIStateContents subTab5_UIStateContent {  [MethodImpl(MethodImplOptions.NoInlining)] get {
		if (null == _subTab5_UIStateContent)
		{
			_subTab5_UIStateContent = DefaultUIData.GetDefaultObject<UIStateContents>();
		}
		return _subTab5_UIStateContent; } }
	public bool subTab5_UIStateContent_Active { [MethodImpl(MethodImplOptions.NoInlining)] get {return null != subTab5_UIStateContent && subTab5_UIStateContent.gameObject.activeSelf;} [MethodImpl(MethodImplOptions.NoInlining)] set {if (null != subTab5_UIStateContent) { subTab5_UIStateContent.gameObject.SetActive(value); }}}
	public bool subTab5_UIStateContent_enabled { [MethodImpl(MethodImplOptions.NoInlining)] get {return null != subTab5_UIStateContent && subTab5_UIStateContent.enabled;} [MethodImpl(MethodImplOptions.NoInlining)] set {if (null != subTab5_UIStateContent) { subTab5_UIStateContent.enabled = value; }}}
	private string subTab5_UIStateContent_Name = "subTab5_UIStateContent";
	private UIStateContents _subTab5_UIStateContent;

	#endregion 
	#region subTab6_UILabel
	/// <summary>
	/// Index 6 label slot.
	/// </summary>
	public UILabel subTab6_UILabel {  [MethodImpl(MethodImplOptions.NoInlining)] get {
		if (null == _subTab6_UILabel)
		{
			_subTab6_UILabel = DefaultUIData.GetDefaultObject<UILabel>();
		}
		return _subTab6_UILabel; } }
	public bool subTab6_UILabel_Active { [MethodImpl(MethodImplOptions.NoInlining)] get {return null != subTab6_UILabel && subTab6_UILabel.gameObject.activeSelf;} [MethodImpl(MethodImplOptions.NoInlining)] set {if (null != subTab6_UILabel) { subTab6_UILabel.gameObject.SetActive(value); }}}
	public bool subTab6_UILabel_enabled { [MethodImpl(MethodImplOptions.NoInlining)] get {return null != subTab6_UILabel && subTab6_UILabel.enabled;} [MethodImpl(MethodImplOptions.NoInlining)] set {if (null != subTab6_UILabel) { subTab6_UILabel.enabled = value; }}}
	/// <summary>
	/// The setter goes through the getter, so an unbound slot writes into the cached default label
	/// when one exists.
	/// </summary>
	public string subTab6_UILabel_Text { [MethodImpl(MethodImplOptions.NoInlining)] get {return null != subTab6_UILabel ? subTab6_UILabel.text : string.Empty;} [MethodImpl(MethodImplOptions.NoInlining)] set {if (null != subTab6_UILabel) { subTab6_UILabel.text = value;}}}
	public int subTab6_UILabel_MsgId {[MethodImpl(MethodImplOptions.NoInlining)] get {return null != subTab6_UILabel ? subTab6_UILabel.MsgId : 0;} [MethodImpl(MethodImplOptions.NoInlining)] set {if (null != subTab6_UILabel) { subTab6_UILabel.MsgId = value;}}}
	private string subTab6_UILabel_Name = "subTab6_UILabel";
	private UILabel _subTab6_UILabel;

	#endregion 
	#region subTab6_UIStateContent
	/// <summary>
	/// Index 6 state slot.
	/// </summary>
	public UIStateContents subTab6_UIStateContent {  [MethodImpl(MethodImplOptions.NoInlining)] get {
		if (null == _subTab6_UIStateContent)
		{
			_subTab6_UIStateContent = DefaultUIData.GetDefaultObject<UIStateContents>();
		}
		return _subTab6_UIStateContent; } }
	public bool subTab6_UIStateContent_Active { [MethodImpl(MethodImplOptions.NoInlining)] get {return null != subTab6_UIStateContent && subTab6_UIStateContent.gameObject.activeSelf;} [MethodImpl(MethodImplOptions.NoInlining)] set {if (null != subTab6_UIStateContent) { subTab6_UIStateContent.gameObject.SetActive(value); }}}
	public bool subTab6_UIStateContent_enabled { [MethodImpl(MethodImplOptions.NoInlining)] get {return null != subTab6_UIStateContent && subTab6_UIStateContent.enabled;} [MethodImpl(MethodImplOptions.NoInlining)] set {if (null != subTab6_UIStateContent) { subTab6_UIStateContent.enabled = value; }}}
	private string subTab6_UIStateContent_Name = "subTab6_UIStateContent";
	private UIStateContents _subTab6_UIStateContent;

	#endregion 
	#region subTab7_UILabel
	/// <summary>
	/// Index 7 label slot.
	/// </summary>
	public UILabel subTab7_UILabel {  [MethodImpl(MethodImplOptions.NoInlining)] get {
		if (null == _subTab7_UILabel)
		{
			_subTab7_UILabel = DefaultUIData.GetDefaultObject<UILabel>();
		}
		return _subTab7_UILabel; } }
	public bool subTab7_UILabel_Active { [MethodImpl(MethodImplOptions.NoInlining)] get {return null != subTab7_UILabel && subTab7_UILabel.gameObject.activeSelf;} [MethodImpl(MethodImplOptions.NoInlining)] set {if (null != subTab7_UILabel) { subTab7_UILabel.gameObject.SetActive(value); }}}
	public bool subTab7_UILabel_enabled { [MethodImpl(MethodImplOptions.NoInlining)] get {return null != subTab7_UILabel && subTab7_UILabel.enabled;} [MethodImpl(MethodImplOptions.NoInlining)] set {if (null != subTab7_UILabel) { subTab7_UILabel.enabled = value; }}}
	/// <summary>
	/// Same text semantics as the other indexed labels.
	/// </summary>
	public string subTab7_UILabel_Text { [MethodImpl(MethodImplOptions.NoInlining)] get {return null != subTab7_UILabel ? subTab7_UILabel.text : string.Empty;} [MethodImpl(MethodImplOptions.NoInlining)] set {if (null != subTab7_UILabel) { subTab7_UILabel.text = value;}}}
	public int subTab7_UILabel_MsgId {[MethodImpl(MethodImplOptions.NoInlining)] get {return null != subTab7_UILabel ? subTab7_UILabel.MsgId : 0;} [MethodImpl(MethodImplOptions.NoInlining)] set {if (null != subTab7_UILabel) { subTab7_UILabel.MsgId = value;}}}
	private string subTab7_UILabel_Name = "subTab7_UILabel";
	private UILabel _subTab7_UILabel;

	#endregion 
	#region subTab7_UIStateContent
	/// <summary>
	/// Index 7 state slot.
	/// </summary>
	public UIStateContents subTab7_UIStateContent {  [MethodImpl(MethodImplOptions.NoInlining)] get {
		if (null == _subTab7_UIStateContent)
		{
			_subTab7_UIStateContent = DefaultUIData.GetDefaultObject<UIStateContents>();
		}
		return _subTab7_UIStateContent; } }
	public bool subTab7_UIStateContent_Active { [MethodImpl(MethodImplOptions.NoInlining)] get {return null != subTab7_UIStateContent && subTab7_UIStateContent.gameObject.activeSelf;} [MethodImpl(MethodImplOptions.NoInlining)] set {if (null != subTab7_UIStateContent) { subTab7_UIStateContent.gameObject.SetActive(value); }}}
	public bool subTab7_UIStateContent_enabled { [MethodImpl(MethodImplOptions.NoInlining)] get {return null != subTab7_UIStateContent && subTab7_UIStateContent.enabled;} [MethodImpl(MethodImplOptions.NoInlining)] set {if (null != subTab7_UIStateContent) { subTab7_UIStateContent.enabled = value; }}}
	private string subTab7_UIStateContent_Name = "subTab7_UIStateContent";
	private UIStateContents _subTab7_UIStateContent;

	#endregion 
	#region subTab8_UILabel
	/// <summary>
	/// Index 8 label slot.
	/// </summary>
	public UILabel subTab8_UILabel {  [MethodImpl(MethodImplOptions.NoInlining)] get {
		if (null == _subTab8_UILabel)
		{
			_subTab8_UILabel = DefaultUIData.GetDefaultObject<UILabel>();
		}
		return _subTab8_UILabel; } }
	public bool subTab8_UILabel_Active { [MethodImpl(MethodImplOptions.NoInlining)] get {return null != subTab8_UILabel && subTab8_UILabel.gameObject.activeSelf;} [MethodImpl(MethodImplOptions.NoInlining)] set {if (null != subTab8_UILabel) { subTab8_UILabel.gameObject.SetActive(value); }}}
	public bool subTab8_UILabel_enabled { [MethodImpl(MethodImplOptions.NoInlining)] get {return null != subTab8_UILabel && subTab8_UILabel.enabled;} [MethodImpl(MethodImplOptions.NoInlining)] set {if (null != subTab8_UILabel) { subTab8_UILabel.enabled = value; }}}
	/// <summary>
	/// Empty-string fallback when no label is available.
	/// </summary>
	public string subTab8_UILabel_Text { [MethodImpl(MethodImplOptions.NoInlining)] get {return null != subTab8_UILabel ? subTab8_UILabel.text : string.Empty;} [MethodImpl(MethodImplOptions.NoInlining)] set {if (null != subTab8_UILabel) { subTab8_UILabel.text = value;}}}
	public int subTab8_UILabel_MsgId {[MethodImpl(MethodImplOptions.NoInlining)] get {return null != subTab8_UILabel ? subTab8_UILabel.MsgId : 0;} [MethodImpl(MethodImplOptions.NoInlining)] set {if (null != subTab8_UILabel) { subTab8_UILabel.MsgId = value;}}}
	private string subTab8_UILabel_Name = "subTab8_UILabel";
	private UILabel _subTab8_UILabel;

	#endregion 
	#region subTab8_UIStateContent
	/// <summary>
	/// Index 8 state slot.
	/// </summary>
	public UIStateContents subTab8_UIStateContent {  [MethodImpl(MethodImplOptions.NoInlining)] get {
		if (null == _subTab8_UIStateContent)
		{
			_subTab8_UIStateContent = DefaultUIData.GetDefaultObject<UIStateContents>();
		}
		return _subTab8_UIStateContent; } }
	public bool subTab8_UIStateContent_Active { [MethodImpl(MethodImplOptions.NoInlining)] get {return null != subTab8_UIStateContent && subTab8_UIStateContent.gameObject.activeSelf;} [MethodImpl(MethodImplOptions.NoInlining)] set {if (null != subTab8_UIStateContent) { subTab8_UIStateContent.gameObject.SetActive(value); }}}
	public bool subTab8_UIStateContent_enabled { [MethodImpl(MethodImplOptions.NoInlining)] get {return null != subTab8_UIStateContent && subTab8_UIStateContent.enabled;} [MethodImpl(MethodImplOptions.NoInlining)] set {if (null != subTab8_UIStateContent) { subTab8_UIStateContent.enabled = value; }}}
	private string subTab8_UIStateContent_Name = "subTab8_UIStateContent";
	private UIStateContents _subTab8_UIStateContent;

	#endregion 
	#region subTab9_UILabel
	/// <summary>
	/// Index 9 label slot.
	/// </summary>
	public UILabel subTab9_UILabel {  [MethodImpl(MethodImplOptions.NoInlining)] get {
		if (null == _subTab9_UILabel)
		{
			_subTab9_UILabel = DefaultUIData.GetDefaultObject<UILabel>();
		}
		return _subTab9_UILabel; } }
	public bool subTab9_UILabel_Active { [MethodImpl(MethodImplOptions.NoInlining)] get {return null != subTab9_UILabel && subTab9_UILabel.gameObject.activeSelf;} [MethodImpl(MethodImplOptions.NoInlining)] set {if (null != subTab9_UILabel) { subTab9_UILabel.gameObject.SetActive(value); }}}
	public bool subTab9_UILabel_enabled { [MethodImpl(MethodImplOptions.NoInlining)] get {return null != subTab9_UILabel && subTab9_UILabel.enabled;} [MethodImpl(MethodImplOptions.NoInlining)] set {if (null != subTab9_UILabel) { subTab9_UILabel.enabled = value; }}}
	/// <summary>
	/// Text accessor for index 9. The setter is a no-op without a label.
	/// </summary>
	public string subTab9_UILabel_Text { [MethodImpl(MethodImplOptions.NoInlining)] get {return null != subTab9_UILabel ? subTab9_UILabel.text : string.Empty;} [MethodImpl(MethodImplOptions.NoInlining)] set {if (null != subTab9_UILabel) { subTab9_UILabel.text = value;}}}
	public int subTab9_UILabel_MsgId {[MethodImpl(MethodImplOptions.NoInlining)] get {return null != subTab9_UILabel ? subTab9_UILabel.MsgId : 0;} [MethodImpl(MethodImplOptions.NoInlining)] set {if (null != subTab9_UILabel) { subTab9_UILabel.MsgId = value;}}}
	private string subTab9_UILabel_Name = "subTab9_UILabel";
	private UILabel _subTab9_UILabel;

	#endregion 
	#region subTab9_UIStateContent
	/// <summary>
	/// Index 9 state slot.
	/// </summary>
	public UIStateContents subTab9_UIStateContent {  [MethodImpl(MethodImplOptions.NoInlining)] get {
		if (null == _subTab9_UIStateContent)
		{
			_subTab9_UIStateContent = DefaultUIData.GetDefaultObject<UIStateContents>();
		}
		return _subTab9_UIStateContent; } }
	public bool subTab9_UIStateContent_Active { [MethodImpl(MethodImplOptions.NoInlining)] get {return null != subTab9_UIStateContent && subTab9_UIStateContent.gameObject.activeSelf;} [MethodImpl(MethodImplOptions.NoInlining)] set {if (null != subTab9_UIStateContent) { subTab9_UIStateContent.gameObject.SetActive(value); }}}
	public bool subTab9_UIStateContent_enabled { [MethodImpl(MethodImplOptions.NoInlining)] get {return null != subTab9_UIStateContent && subTab9_UIStateContent.enabled;} [MethodImpl(MethodImplOptions.NoInlining)] set {if (null != subTab9_UIStateContent) { subTab9_UIStateContent.enabled = value; }}}
	private string subTab9_UIStateContent_Name = "subTab9_UIStateContent";
	private UIStateContents _subTab9_UIStateContent;

	#endregion 
	#region subTabbtn0
	/// <summary>
	/// First of eleven indexed button GameObjects, 0 through 10. Each is bound to the GameObject of
	/// the UIProgramData exporting that exact name, with no component check.
	/// </summary>
	public GameObject subTabbtn0 {  [MethodImpl(MethodImplOptions.NoInlining)] get {
		if (null == _subTabbtn0)
		{
			_subTabbtn0 = DefaultUIData.GetDefaultObject();
		}
		return _subTabbtn0; } }
	/// <summary>
	/// Shows or hides the whole button object through SetActive.
	/// </summary>
	public bool subTabbtn0_Active { [MethodImpl(MethodImplOptions.NoInlining)] get {return null != subTabbtn0 && subTabbtn0.activeSelf;} [MethodImpl(MethodImplOptions.NoInlining)] set {if (null != subTabbtn0) { subTabbtn0.SetActive(value); }}}
	private string subTabbtn0_Name = "subTabbtn0";
	private GameObject _subTabbtn0;

	#endregion 
	#region subTabbtn1
	/// <summary>
	/// Index 1 button object.
	/// </summary>
	public GameObject subTabbtn1 {  [MethodImpl(MethodImplOptions.NoInlining)] get {
		if (null == _subTabbtn1)
		{
			_subTabbtn1 = DefaultUIData.GetDefaultObject();
		}
		return _subTabbtn1; } }
	public bool subTabbtn1_Active { [MethodImpl(MethodImplOptions.NoInlining)] get {return null != subTabbtn1 && subTabbtn1.activeSelf;} [MethodImpl(MethodImplOptions.NoInlining)] set {if (null != subTabbtn1) { subTabbtn1.SetActive(value); }}}
	private string subTabbtn1_Name = "subTabbtn1";
	private GameObject _subTabbtn1;

	#endregion 
	#region subTabbtn10
	/// <summary>
	/// Index 10 button object, placed after 1 by string order. Init binds it by its own literal, so
	/// the order does not matter.
	/// </summary>
	public GameObject subTabbtn10 {  [MethodImpl(MethodImplOptions.NoInlining)] get {
		if (null == _subTabbtn10)
		{
			_subTabbtn10 = DefaultUIData.GetDefaultObject();
		}
		return _subTabbtn10; } }
	public bool subTabbtn10_Active { [MethodImpl(MethodImplOptions.NoInlining)] get {return null != subTabbtn10 && subTabbtn10.activeSelf;} [MethodImpl(MethodImplOptions.NoInlining)] set {if (null != subTabbtn10) { subTabbtn10.SetActive(value); }}}
	private string subTabbtn10_Name = "subTabbtn10";
	private GameObject _subTabbtn10;

	#endregion 
	#region subTabbtn2
	/// <summary>
	/// Index 2 button object.
	/// </summary>
	public GameObject subTabbtn2 {  [MethodImpl(MethodImplOptions.NoInlining)] get {
		if (null == _subTabbtn2)
		{
			_subTabbtn2 = DefaultUIData.GetDefaultObject();
		}
		return _subTabbtn2; } }
	public bool subTabbtn2_Active { [MethodImpl(MethodImplOptions.NoInlining)] get {return null != subTabbtn2 && subTabbtn2.activeSelf;} [MethodImpl(MethodImplOptions.NoInlining)] set {if (null != subTabbtn2) { subTabbtn2.SetActive(value); }}}
	private string subTabbtn2_Name = "subTabbtn2";
	private GameObject _subTabbtn2;

	#endregion 
	#region subTabbtn3
	/// <summary>
	/// Index 3 button object.
	/// </summary>
	public GameObject subTabbtn3 {  [MethodImpl(MethodImplOptions.NoInlining)] get {
		if (null == _subTabbtn3)
		{
			_subTabbtn3 = DefaultUIData.GetDefaultObject();
		}
		return _subTabbtn3; } }
	public bool subTabbtn3_Active { [MethodImpl(MethodImplOptions.NoInlining)] get {return null != subTabbtn3 && subTabbtn3.activeSelf;} [MethodImpl(MethodImplOptions.NoInlining)] set {if (null != subTabbtn3) { subTabbtn3.SetActive(value); }}}
	private string subTabbtn3_Name = "subTabbtn3";
	private GameObject _subTabbtn3;

	#endregion 
	#region subTabbtn4
	/// <summary>
	/// Index 4 button object.
	/// </summary>
	public GameObject subTabbtn4 {  [MethodImpl(MethodImplOptions.NoInlining)] get {
		if (null == _subTabbtn4)
		{
			_subTabbtn4 = DefaultUIData.GetDefaultObject();
		}
		return _subTabbtn4; } }
	public bool subTabbtn4_Active { [MethodImpl(MethodImplOptions.NoInlining)] get {return null != subTabbtn4 && subTabbtn4.activeSelf;} [MethodImpl(MethodImplOptions.NoInlining)] set {if (null != subTabbtn4) { subTabbtn4.SetActive(value); }}}
	private string subTabbtn4_Name = "subTabbtn4";
	private GameObject _subTabbtn4;

	#endregion 
	#region subTabbtn5
	/// <summary>
	/// Index 5 button object.
	/// </summary>
	public GameObject subTabbtn5 {  [MethodImpl(MethodImplOptions.NoInlining)] get {
		if (null == _subTabbtn5)
		{
			_subTabbtn5 = DefaultUIData.GetDefaultObject();
		}
		return _subTabbtn5; } }
	public bool subTabbtn5_Active { [MethodImpl(MethodImplOptions.NoInlining)] get {return null != subTabbtn5 && subTabbtn5.activeSelf;} [MethodImpl(MethodImplOptions.NoInlining)] set {if (null != subTabbtn5) { subTabbtn5.SetActive(value); }}}
	private string subTabbtn5_Name = "subTabbtn5";
	private GameObject _subTabbtn5;

	#endregion 
	#region subTabbtn6
	/// <summary>
	/// Index 6 button object.
	/// </summary>
	public GameObject subTabbtn6 {  [MethodImpl(MethodImplOptions.NoInlining)] get {
		if (null == _subTabbtn6)
		{
			_subTabbtn6 = DefaultUIData.GetDefaultObject();
		}
		return _subTabbtn6; } }
	public bool subTabbtn6_Active { [MethodImpl(MethodImplOptions.NoInlining)] get {return null != subTabbtn6 && subTabbtn6.activeSelf;} [MethodImpl(MethodImplOptions.NoInlining)] set {if (null != subTabbtn6) { subTabbtn6.SetActive(value); }}}
	private string subTabbtn6_Name = "subTabbtn6";
	private GameObject _subTabbtn6;

	#endregion 
	#region subTabbtn7
	/// <summary>
	/// Index 7 button object.
	/// </summary>
	public GameObject subTabbtn7 {  [MethodImpl(MethodImplOptions.NoInlining)] get {
		if (null == _subTabbtn7)
		{
			_subTabbtn7 = DefaultUIData.GetDefaultObject();
		}
		return _subTabbtn7; } }
	public bool subTabbtn7_Active { [MethodImpl(MethodImplOptions.NoInlining)] get {return null != subTabbtn7 && subTabbtn7.activeSelf;} [MethodImpl(MethodImplOptions.NoInlining)] set {if (null != subTabbtn7) { subTabbtn7.SetActive(value); }}}
	private string subTabbtn7_Name = "subTabbtn7";
	private GameObject _subTabbtn7;

	#endregion 
	#region subTabbtn8
	/// <summary>
	/// Index 8 button object.
	/// </summary>
	public GameObject subTabbtn8 {  [MethodImpl(MethodImplOptions.NoInlining)] get {
		if (null == _subTabbtn8)
		{
			_subTabbtn8 = DefaultUIData.GetDefaultObject();
		}
		return _subTabbtn8; } }
	public bool subTabbtn8_Active { [MethodImpl(MethodImplOptions.NoInlining)] get {return null != subTabbtn8 && subTabbtn8.activeSelf;} [MethodImpl(MethodImplOptions.NoInlining)] set {if (null != subTabbtn8) { subTabbtn8.SetActive(value); }}}
	private string subTabbtn8_Name = "subTabbtn8";
	private GameObject _subTabbtn8;

	#endregion 
	#region subTabbtn9
	/// <summary>
	/// Index 9 button object, the last of the indexed GameObject slots.
	/// </summary>
	public GameObject subTabbtn9 {  [MethodImpl(MethodImplOptions.NoInlining)] get {
		if (null == _subTabbtn9)
		{
			_subTabbtn9 = DefaultUIData.GetDefaultObject();
		}
		return _subTabbtn9; } }
	public bool subTabbtn9_Active { [MethodImpl(MethodImplOptions.NoInlining)] get {return null != subTabbtn9 && subTabbtn9.activeSelf;} [MethodImpl(MethodImplOptions.NoInlining)] set {if (null != subTabbtn9) { subTabbtn9.SetActive(value); }}}
	private string subTabbtn9_Name = "subTabbtn9";
	private GameObject _subTabbtn9;

	#endregion 
	#region subTabBtnDragPanel
	/// <summary>
	/// A second UIDraggablePanel slot, separate from badgeBagDragPanel. Each is bound only by its
	/// own VariableName.
	/// </summary>
	public UIDraggablePanel subTabBtnDragPanel {  [MethodImpl(MethodImplOptions.NoInlining)] get {
		if (null == _subTabBtnDragPanel)
		{
			_subTabBtnDragPanel = DefaultUIData.GetDefaultObject<UIDraggablePanel>();
		}
		return _subTabBtnDragPanel; } }
	/// <summary>
	/// Toggling this GameObject hides the panel and everything under it.
	/// </summary>
	public bool subTabBtnDragPanel_Active { [MethodImpl(MethodImplOptions.NoInlining)] get {return null != subTabBtnDragPanel && subTabBtnDragPanel.gameObject.activeSelf;} [MethodImpl(MethodImplOptions.NoInlining)] set {if (null != subTabBtnDragPanel) { subTabBtnDragPanel.gameObject.SetActive(value); }}}
	/// <summary>
	/// Changes only the panel component's enabled flag.
	/// </summary>
	public bool subTabBtnDragPanel_enabled { [MethodImpl(MethodImplOptions.NoInlining)] get {return null != subTabBtnDragPanel && subTabBtnDragPanel.enabled;} [MethodImpl(MethodImplOptions.NoInlining)] set {if (null != subTabBtnDragPanel) { subTabBtnDragPanel.enabled = value; }}}
	private string subTabBtnDragPanel_Name = "subTabBtnDragPanel";
	private UIDraggablePanel _subTabBtnDragPanel;

	#endregion 
	#region subTabBtnGrid
	/// <summary>
	/// A second UIGrid slot, separate from bagGird, with the same lazy default behaviour.
	/// </summary>
	public UIGrid subTabBtnGrid {  [MethodImpl(MethodImplOptions.NoInlining)] get {
		if (null == _subTabBtnGrid)
		{
			_subTabBtnGrid = DefaultUIData.GetDefaultObject<UIGrid>();
		}
		return _subTabBtnGrid; } }
	public bool subTabBtnGrid_Active { [MethodImpl(MethodImplOptions.NoInlining)] get {return null != subTabBtnGrid && subTabBtnGrid.gameObject.activeSelf;} [MethodImpl(MethodImplOptions.NoInlining)] set {if (null != subTabBtnGrid) { subTabBtnGrid.gameObject.SetActive(value); }}}
	public bool subTabBtnGrid_enabled { [MethodImpl(MethodImplOptions.NoInlining)] get {return null != subTabBtnGrid && subTabBtnGrid.enabled;} [MethodImpl(MethodImplOptions.NoInlining)] set {if (null != subTabBtnGrid) { subTabBtnGrid.enabled = value; }}}
	/// <summary>
	/// Calls Reposition on the yielded grid, which is the default when Init did not bind one. It
	/// does nothing only when that is null too.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)] public void subTabBtnGrid_Reposition() { if (null != subTabBtnGrid) { subTabBtnGrid.Reposition();} }
	private string subTabBtnGrid_Name = "subTabBtnGrid";
	private UIGrid _subTabBtnGrid;

	#endregion 
	#region subTabBtnTabCtrl
	/// <summary>
	/// A second UITabCrtl slot, distinct from channelTabCtrl and matched by its own literal.
	/// </summary>
	public UITabCrtl subTabBtnTabCtrl {  [MethodImpl(MethodImplOptions.NoInlining)] get {
		if (null == _subTabBtnTabCtrl)
		{
			_subTabBtnTabCtrl = DefaultUIData.GetDefaultObject<UITabCrtl>();
		}
		return _subTabBtnTabCtrl; } }
	public bool subTabBtnTabCtrl_Active { [MethodImpl(MethodImplOptions.NoInlining)] get {return null != subTabBtnTabCtrl && subTabBtnTabCtrl.gameObject.activeSelf;} [MethodImpl(MethodImplOptions.NoInlining)] set {if (null != subTabBtnTabCtrl) { subTabBtnTabCtrl.gameObject.SetActive(value); }}}
	/// <summary>
	/// Affects only the UITabCrtl component, not its GameObject.
	/// </summary>
	public bool subTabBtnTabCtrl_enabled { [MethodImpl(MethodImplOptions.NoInlining)] get {return null != subTabBtnTabCtrl && subTabBtnTabCtrl.enabled;} [MethodImpl(MethodImplOptions.NoInlining)] set {if (null != subTabBtnTabCtrl) { subTabBtnTabCtrl.enabled = value; }}}
	private string subTabBtnTabCtrl_Name = "subTabBtnTabCtrl";
	private UITabCrtl _subTabBtnTabCtrl;

	#endregion 
	#region subTabSelectedAnimGO
	/// <summary>
	/// GameObject slot bound to the exporting child for "subTabSelectedAnimGO".
	/// </summary>
	public GameObject subTabSelectedAnimGO {  [MethodImpl(MethodImplOptions.NoInlining)] get {
		if (null == _subTabSelectedAnimGO)
		{
			_subTabSelectedAnimGO = DefaultUIData.GetDefaultObject();
		}
		return _subTabSelectedAnimGO; } }
	/// <summary>
	/// SetActive on the bound or default object. The getter reads activeSelf.
	/// </summary>
	public bool subTabSelectedAnimGO_Active { [MethodImpl(MethodImplOptions.NoInlining)] get {return null != subTabSelectedAnimGO && subTabSelectedAnimGO.activeSelf;} [MethodImpl(MethodImplOptions.NoInlining)] set {if (null != subTabSelectedAnimGO) { subTabSelectedAnimGO.SetActive(value); }}}
	private string subTabSelectedAnimGO_Name = "subTabSelectedAnimGO";
	private GameObject _subTabSelectedAnimGO;

	#endregion 
	#region tipsInfoGO
	/// <summary>
	/// Last GameObject slot, bound like the others to the exporting child.
	/// </summary>
	public GameObject tipsInfoGO {  [MethodImpl(MethodImplOptions.NoInlining)] get {
		if (null == _tipsInfoGO)
		{
			_tipsInfoGO = DefaultUIData.GetDefaultObject();
		}
		return _tipsInfoGO; } }
	/// <summary>
	/// Returns false when both the bound object and the default are null.
	/// </summary>
	public bool tipsInfoGO_Active { [MethodImpl(MethodImplOptions.NoInlining)] get {return null != tipsInfoGO && tipsInfoGO.activeSelf;} [MethodImpl(MethodImplOptions.NoInlining)] set {if (null != tipsInfoGO) { tipsInfoGO.SetActive(value); }}}
	private string tipsInfoGO_Name = "tipsInfoGO";
	private GameObject _tipsInfoGO;

	#endregion 
	/// <summary>
	/// Rebinds the backing fields from the given hierarchy. It never clears them first, so after a
	/// second call, any name the new root does not export keeps its old binding or cached default.
	/// A direct assignment here replaces any default a getter cached before Init ran.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Init(GameObject InRoot)
	{
		// Stored before the null check, so passing null leaves ObjectRoot null while every backing
		// field keeps its previous value.
		ObjectRoot = InRoot;
		if(null == InRoot)
		{
			return;
		}

		// Activates the root itself. This stays in effect after Init returns, including through
		// the early exit when no UIProgramData is found.
		InRoot.SetActive(true);
		//WARNING: don't modify this function !!!!!!!!!!!
		UIProgramData[] programDatas = null;
		// Passing true includes inactive children. Unity's GetComponentsInChildren also includes
		// components on InRoot itself, so the root can export names too.
		programDatas = InRoot.GetComponentsInChildren<UIProgramData>(true);
		// With no UIProgramData found, Init returns, and every slot keeps its earlier value or
		// falls back to the default on first read.
		if(null == programDatas || programDatas.Length < 1)
		{
			return;
		}
		// Visits the components in the array's order. When two entries share a name, the later one
		// overwrites the earlier assignment.
		for (int i = 0; i < programDatas.Length; i++)
		{
			UIProgramData child = programDatas[i];
			// Skips components whose ExportData is null or empty, so they bind nothing.
			if(null==child.ExportData || child.ExportData.Length <= 0)
			{
				continue;
			}
			// One component can export several names. Each entry is matched on its own, and
			// GameObject-type entries from the same component all receive that component's
			// GameObject.
			for (int j = 0; j < child.ExportData.Length; j++)
			{
				UIExportData data = child.ExportData[j];
				// Null entries in ExportData are skipped rather than dereferenced.
				if(null == data)
				{
					continue;
				}
				// Each test compares VariableName with one *_Name field by string equality, and
				// continue stops checking after the first match. A name that matches nothing falls
				// through every test and is ignored.
				if(arrowGO_Name == data.VariableName)
				{
					// GameObject slots take the exporting component's own GameObject, not
					// data.UIComponent.
					_arrowGO = child.gameObject;
					continue;
				}
				if(badgeBagDragPanel_Name == data.VariableName)
				{
					// Component slots take data.UIComponent through an as cast. Worked case: if
					// UIComponent is a UILabel, the cast gives null, the field becomes null, and
					// the getter later substitutes the default.
					_badgeBagDragPanel = data.UIComponent as UIDraggablePanel;
					continue;
				}
				if(badgeTipsDesc_Name == data.VariableName)
				{
					// This assignment replaces any default the getter cached earlier, even when
					// the cast yields null, so a failed cast also clears a previous binding.
					_badgeTipsDesc = data.UIComponent as UILabel;
					continue;
				}
				if(badgeTipsIcon_Name == data.VariableName)
				{
					_badgeTipsIcon = data.UIComponent as UITexture;
					continue;
				}
				if(badgeTipsTimeLimit_Name == data.VariableName)
				{
					// The time-limit, title and description labels each have their own test, so
					// one UILabel export fills exactly one of them.
					_badgeTipsTimeLimit = data.UIComponent as UILabel;
					continue;
				}
				if(badgeTipsTitle_Name == data.VariableName)
				{
					_badgeTipsTitle = data.UIComponent as UILabel;
					continue;
				}
				if(bagBadgeClickEvt_Name == data.VariableName)
				{
					// The click and press event slots are told apart only by VariableName, because
					// both take a MonoToScriptNoParamEvent.
					_bagBadgeClickEvt = data.UIComponent as MonoToScriptNoParamEvent;
					continue;
				}
				if(bagBadgeItem_UIStateContent_Name == data.VariableName)
				{
					_bagBadgeItem_UIStateContent = data.UIComponent as UIStateContents;
					continue;
				}
				if(bagBadgepressEvt_Name == data.VariableName)
				{
					_bagBadgepressEvt = data.UIComponent as MonoToScriptNoParamEvent;
					continue;
				}
				// The comparison uses the "bagGird" spelling held in bagGird_Name.
				if(bagGird_Name == data.VariableName)
				{
					_bagGird = data.UIComponent as UIGrid;
					continue;
				}
				if(bagItemGO_Name == data.VariableName)
				{
					// The bag item, page copy, effect root, lock and new-tag slots all bind the
					// exporting GameObject without any type check.
					_bagItemGO = child.gameObject;
					continue;
				}
				if(bagPageCopyGO_Name == data.VariableName)
				{
					_bagPageCopyGO = child.gameObject;
					continue;
				}
				if(channelTabCtrl_Name == data.VariableName)
				{
					_channelTabCtrl = data.UIComponent as UITabCrtl;
					continue;
				}
				if(effectRoot_Name == data.VariableName)
				{
					_effectRoot = child.gameObject;
					continue;
				}
				if(icon_bagItem_Name == data.VariableName)
				{
					_icon_bagItem = data.UIComponent as UITexture;
					continue;
				}
				if(lock_bagItem_Name == data.VariableName)
				{
					_lock_bagItem = child.gameObject;
					continue;
				}
				if(name_bagItem_Name == data.VariableName)
				{
					_name_bagItem = data.UIComponent as UILabel;
					continue;
				}
				if(newTag_Name == data.VariableName)
				{
					_newTag = child.gameObject;
					continue;
				}
				if(playerAvtCtrl_Name == data.VariableName)
				{
					// The avatar control binds the same way as the other component slots. A wrong
					// type becomes null here and is replaced by the default on first read.
					_playerAvtCtrl = data.UIComponent as PlayerAvatarBodyCtrl;
					continue;
				}
				// Tab labels and state contents are tested in pairs per index. A name for one
				// index cannot match another, because each literal is compared whole.
				if(subTab0_UILabel_Name == data.VariableName)
				{
					_subTab0_UILabel = data.UIComponent as UILabel;
					continue;
				}
				if(subTab0_UIStateContent_Name == data.VariableName)
				{
					_subTab0_UIStateContent = data.UIComponent as UIStateContents;
					continue;
				}
				if(subTab1_UILabel_Name == data.VariableName)
				{
					_subTab1_UILabel = data.UIComponent as UILabel;
					continue;
				}
				if(subTab1_UIStateContent_Name == data.VariableName)
				{
					_subTab1_UIStateContent = data.UIComponent as UIStateContents;
					continue;
				}
				// Index 10 is tested between 1 and 2. Since each test compares a full string, the
				// order of these tests affects only speed, never which field is set.
				if(subTab10_UILabel_Name == data.VariableName)
				{
					_subTab10_UILabel = data.UIComponent as UILabel;
					continue;
				}
				if(subTab10_UIStateContent_Name == data.VariableName)
				{
					_subTab10_UIStateContent = data.UIComponent as UIStateContents;
					continue;
				}
				if(subTab2_UILabel_Name == data.VariableName)
				{
					_subTab2_UILabel = data.UIComponent as UILabel;
					continue;
				}
				if(subTab2_UIStateContent_Name == data.VariableName)
				{
					_subTab2_UIStateContent = data.UIComponent as UIStateContents;
					continue;
				}
				if(subTab3_UILabel_Name == data.VariableName)
				{
					_subTab3_UILabel = data.UIComponent as UILabel;
					continue;
				}
				if(subTab3_UIStateContent_Name == data.VariableName)
				{
					_subTab3_UIStateContent = data.UIComponent as UIStateContents;
					continue;
				}
				if(subTab4_UILabel_Name == data.VariableName)
				{
					_subTab4_UILabel = data.UIComponent as UILabel;
					continue;
				}
				if(subTab4_UIStateContent_Name == data.VariableName)
				{
					_subTab4_UIStateContent = data.UIComponent as UIStateContents;
					continue;
				}
				if(subTab5_UILabel_Name == data.VariableName)
				{
					_subTab5_UILabel = data.UIComponent as UILabel;
					continue;
				}
				if(subTab5_UIStateContent_Name == data.VariableName)
				{
					_subTab5_UIStateContent = data.UIComponent as UIStateContents;
					continue;
				}
				if(subTab6_UILabel_Name == data.VariableName)
				{
					_subTab6_UILabel = data.UIComponent as UILabel;
					continue;
				}
				if(subTab6_UIStateContent_Name == data.VariableName)
				{
					_subTab6_UIStateContent = data.UIComponent as UIStateContents;
					continue;
				}
				if(subTab7_UILabel_Name == data.VariableName)
				{
					_subTab7_UILabel = data.UIComponent as UILabel;
					continue;
				}
				if(subTab7_UIStateContent_Name == data.VariableName)
				{
					_subTab7_UIStateContent = data.UIComponent as UIStateContents;
					continue;
				}
				if(subTab8_UILabel_Name == data.VariableName)
				{
					_subTab8_UILabel = data.UIComponent as UILabel;
					continue;
				}
				if(subTab8_UIStateContent_Name == data.VariableName)
				{
					_subTab8_UIStateContent = data.UIComponent as UIStateContents;
					continue;
				}
				if(subTab9_UILabel_Name == data.VariableName)
				{
					_subTab9_UILabel = data.UIComponent as UILabel;
					continue;
				}
				if(subTab9_UIStateContent_Name == data.VariableName)
				{
					_subTab9_UIStateContent = data.UIComponent as UIStateContents;
					continue;
				}
				// Button objects for indices 0 through 10 take the exporting child's GameObject,
				// the same as the other GameObject slots.
				if(subTabbtn0_Name == data.VariableName)
				{
					_subTabbtn0 = child.gameObject;
					continue;
				}
				if(subTabbtn1_Name == data.VariableName)
				{
					_subTabbtn1 = child.gameObject;
					continue;
				}
				if(subTabbtn10_Name == data.VariableName)
				{
					_subTabbtn10 = child.gameObject;
					continue;
				}
				if(subTabbtn2_Name == data.VariableName)
				{
					_subTabbtn2 = child.gameObject;
					continue;
				}
				if(subTabbtn3_Name == data.VariableName)
				{
					_subTabbtn3 = child.gameObject;
					continue;
				}
				if(subTabbtn4_Name == data.VariableName)
				{
					_subTabbtn4 = child.gameObject;
					continue;
				}
				if(subTabbtn5_Name == data.VariableName)
				{
					_subTabbtn5 = child.gameObject;
					continue;
				}
				if(subTabbtn6_Name == data.VariableName)
				{
					_subTabbtn6 = child.gameObject;
					continue;
				}
				if(subTabbtn7_Name == data.VariableName)
				{
					_subTabbtn7 = child.gameObject;
					continue;
				}
				if(subTabbtn8_Name == data.VariableName)
				{
					_subTabbtn8 = child.gameObject;
					continue;
				}
				if(subTabbtn9_Name == data.VariableName)
				{
					_subTabbtn9 = child.gameObject;
					continue;
				}
				if(subTabBtnDragPanel_Name == data.VariableName)
				{
					// Sub tab drag panel, grid and tab control are cast to their own types. A
					// mismatch nulls only that one field.
					_subTabBtnDragPanel = data.UIComponent as UIDraggablePanel;
					continue;
				}
				if(subTabBtnGrid_Name == data.VariableName)
				{
					_subTabBtnGrid = data.UIComponent as UIGrid;
					continue;
				}
				if(subTabBtnTabCtrl_Name == data.VariableName)
				{
					_subTabBtnTabCtrl = data.UIComponent as UITabCrtl;
					continue;
				}
				if(subTabSelectedAnimGO_Name == data.VariableName)
				{
					_subTabSelectedAnimGO = child.gameObject;
					continue;
				}
				// Last test. An entry that reaches the end of the loop body without matching any
				// name leaves all fields unchanged.
				if(tipsInfoGO_Name == data.VariableName)
				{
					_tipsInfoGO = child.gameObject;
					continue;
				}
			}
		}
	}
}
