/*
 * Links named widgets in a Unity UI hierarchy to typed fields, then wraps each one in members for
 * visibility, enabled state, text, message id, sprite and fill. Init walks every UIProgramData
 * under a root, including inactive ones. It matches each export entry's VariableName against the
 * *_Name strings and stores either the exported component or the GameObject that carries the
 * UIProgramData. Each public property checks its backing field and, if null, stores and returns
 * DefaultUIData.GetDefaultObject instead. Call Init before reading the properties; a read before
 * then caches the default.
 */
using UnityEngine;
public class CJigsawUIData
{
  /// <summary>
  /// Assigned first in Init, even when the argument is null, so a null call clears the root
  /// reference but leaves every widget field as it was.
  /// </summary>
  public UnityEngine.GameObject ObjectRoot;
  /// <summary>
  /// Lookup key compared by exact, case-sensitive string equality with UIExportData.VariableName in
  /// Init; renaming the exported variable in the prefab without changing this string leaves the
  /// field unbound.
  /// </summary>
  string dragPanel_helpBook_Name = "dragPanel_helpBook";
  /// <summary>
  /// Backing field filled by Init; stays null until then or if no export entry carries the matching
  /// name.
  /// </summary>
  UIDraggablePanel _dragPanel_helpBook;
  public UIDraggablePanel dragPanel_helpBook {
    // When the field is null, the fallback from DefaultUIData is written into the field, not just
    // returned. A later Init can still overwrite it, because Init assigns the field directly. In
    // Unity a destroyed component also compares equal to null, so after its object is destroyed
    // this getter swaps in the default.
    get{ if(_dragPanel_helpBook == null){_dragPanel_helpBook = DefaultUIData.GetDefaultObject<UIDraggablePanel>();} return _dragPanel_helpBook;}
  }
  /// <summary>
  /// Name of an exported UIGrid; the grid_award_Reposition helper below acts on the component
  /// resolved here.
  /// </summary>
  string grid_award_Name = "grid_award";
  UIGrid _grid_award;
  public UIGrid grid_award {
    // Same lazy fallback as the other typed getters. If the export entry's UIComponent is not a
    // UIGrid, the `as` cast in Init stores null and this default is used instead.
    get{ if(_grid_award == null){_grid_award = DefaultUIData.GetDefaultObject<UIGrid>();} return _grid_award;}
  }
  string grid_helpBook_Name = "grid_helpBook";
  UIGrid _grid_helpBook;
  public UIGrid grid_helpBook {
    get{ if(_grid_helpBook == null){_grid_helpBook = DefaultUIData.GetDefaultObject<UIGrid>();} return _grid_helpBook;}
  }
  /// <summary>
  /// Bound to a GameObject, so Init stores the UIProgramData's own gameObject for this name, not
  /// the exported UIComponent.
  /// </summary>
  string itemGO_award_Name = "itemGO_award";
  UnityEngine.GameObject _itemGO_award;
  public UnityEngine.GameObject itemGO_award {
    // The non-generic GetDefaultObject is the GameObject counterpart of the typed fallback used by
    // the component-typed properties.
    get{ if(_itemGO_award == null){_itemGO_award = DefaultUIData.GetDefaultObject();} return _itemGO_award;}
  }
  string itemGO_helpBook_Name = "itemGO_helpBook";
  UnityEngine.GameObject _itemGO_helpBook;
  public UnityEngine.GameObject itemGO_helpBook {
    get{ if(_itemGO_helpBook == null){_itemGO_helpBook = DefaultUIData.GetDefaultObject();} return _itemGO_helpBook;}
  }
  string jigsawAwardGO_Name = "jigsawAwardGO";
  UnityEngine.GameObject _jigsawAwardGO;
  public UnityEngine.GameObject jigsawAwardGO {
    get{ if(_jigsawAwardGO == null){_jigsawAwardGO = DefaultUIData.GetDefaultObject();} return _jigsawAwardGO;}
  }
  string jigsawHelpBookGO_Name = "jigsawHelpBookGO";
  UnityEngine.GameObject _jigsawHelpBookGO;
  public UnityEngine.GameObject jigsawHelpBookGO {
    get{ if(_jigsawHelpBookGO == null){_jigsawHelpBookGO = DefaultUIData.GetDefaultObject();} return _jigsawHelpBookGO;}
  }
  string JigsawMainObject_Name = "JigsawMainObject";
  UnityEngine.GameObject _JigsawMainObject;
  public UnityEngine.GameObject JigsawMainObject {
    get{ if(_JigsawMainObject == null){_JigsawMainObject = DefaultUIData.GetDefaultObject();} return _JigsawMainObject;}
  }
  /// <summary>
  /// UILabel export; the mCurNum_Text and mCurNum_MsgId wrappers below go through this property.
  /// </summary>
  string mCurNum_Name = "mCurNum";
  UILabel _mCurNum;
  public UILabel mCurNum {
    get{ if(_mCurNum == null){_mCurNum = DefaultUIData.GetDefaultObject<UILabel>();} return _mCurNum;}
  }
  string mDetailInfo_Name = "mDetailInfo";
  UnityEngine.GameObject _mDetailInfo;
  public UnityEngine.GameObject mDetailInfo {
    get{ if(_mDetailInfo == null){_mDetailInfo = DefaultUIData.GetDefaultObject();} return _mDetailInfo;}
  }
  string mExchangeBtn_Name = "mExchangeBtn";
  UIButtonScale _mExchangeBtn;
  public UIButtonScale mExchangeBtn {
    get{ if(_mExchangeBtn == null){_mExchangeBtn = DefaultUIData.GetDefaultObject<UIButtonScale>();} return _mExchangeBtn;}
  }
  string mHelpBtn_Name = "mHelpBtn";
  UIButtonScale _mHelpBtn;
  public UIButtonScale mHelpBtn {
    get{ if(_mHelpBtn == null){_mHelpBtn = DefaultUIData.GetDefaultObject<UIButtonScale>();} return _mHelpBtn;}
  }
  string mIndexIconCopy1_Name = "mIndexIconCopy1";
  UnityEngine.GameObject _mIndexIconCopy1;
  public UnityEngine.GameObject mIndexIconCopy1 {
    get{ if(_mIndexIconCopy1 == null){_mIndexIconCopy1 = DefaultUIData.GetDefaultObject();} return _mIndexIconCopy1;}
  }
  string mIndexIconCopy2_Name = "mIndexIconCopy2";
  UnityEngine.GameObject _mIndexIconCopy2;
  public UnityEngine.GameObject mIndexIconCopy2 {
    get{ if(_mIndexIconCopy2 == null){_mIndexIconCopy2 = DefaultUIData.GetDefaultObject();} return _mIndexIconCopy2;}
  }
  string mIndexIconCopy3_Name = "mIndexIconCopy3";
  UnityEngine.GameObject _mIndexIconCopy3;
  public UnityEngine.GameObject mIndexIconCopy3 {
    get{ if(_mIndexIconCopy3 == null){_mIndexIconCopy3 = DefaultUIData.GetDefaultObject();} return _mIndexIconCopy3;}
  }
  /// <summary>
  /// Exported MonoToScriptParam1Event component; only its enabled flag and its GameObject's active
  /// flag are wrapped below.
  /// </summary>
  string mJigsawItemEvent_Name = "mJigsawItemEvent";
  MonoToScriptParam1Event _mJigsawItemEvent;
  public MonoToScriptParam1Event mJigsawItemEvent {
    get{ if(_mJigsawItemEvent == null){_mJigsawItemEvent = DefaultUIData.GetDefaultObject<MonoToScriptParam1Event>();} return _mJigsawItemEvent;}
  }
  /// <summary>
  /// Exported UIFilledSprite; spriteName and fillAmount wrappers below write straight to this
  /// component.
  /// </summary>
  string mJigsawItemSprite_Name = "mJigsawItemSprite";
  UIFilledSprite _mJigsawItemSprite;
  public UIFilledSprite mJigsawItemSprite {
    get{ if(_mJigsawItemSprite == null){_mJigsawItemSprite = DefaultUIData.GetDefaultObject<UIFilledSprite>();} return _mJigsawItemSprite;}
  }
  string mJigsawItemTemplate_Name = "mJigsawItemTemplate";
  UnityEngine.GameObject _mJigsawItemTemplate;
  public UnityEngine.GameObject mJigsawItemTemplate {
    get{ if(_mJigsawItemTemplate == null){_mJigsawItemTemplate = DefaultUIData.GetDefaultObject();} return _mJigsawItemTemplate;}
  }
  string mJigsawTemplate_Name = "mJigsawTemplate";
  UnityEngine.GameObject _mJigsawTemplate;
  public UnityEngine.GameObject mJigsawTemplate {
    get{ if(_mJigsawTemplate == null){_mJigsawTemplate = DefaultUIData.GetDefaultObject();} return _mJigsawTemplate;}
  }
  string mLeftGrid_Name = "mLeftGrid";
  UIGrid _mLeftGrid;
  public UIGrid mLeftGrid {
    get{ if(_mLeftGrid == null){_mLeftGrid = DefaultUIData.GetDefaultObject<UIGrid>();} return _mLeftGrid;}
  }
  /// <summary>
  /// Name for an exported UITabCrtl; the type name is spelled as declared, so the cast in Init must
  /// use this exact spelling.
  /// </summary>
  string mLeftGridTabCtrl_Name = "mLeftGridTabCtrl";
  UITabCrtl _mLeftGridTabCtrl;
  public UITabCrtl mLeftGridTabCtrl {
    get{ if(_mLeftGridTabCtrl == null){_mLeftGridTabCtrl = DefaultUIData.GetDefaultObject<UITabCrtl>();} return _mLeftGridTabCtrl;}
  }
  string mMainContent_Name = "mMainContent";
  UILabel _mMainContent;
  public UILabel mMainContent {
    get{ if(_mMainContent == null){_mMainContent = DefaultUIData.GetDefaultObject<UILabel>();} return _mMainContent;}
  }
  string mMainContentGroup_Name = "mMainContentGroup";
  UnityEngine.GameObject _mMainContentGroup;
  public UnityEngine.GameObject mMainContentGroup {
    get{ if(_mMainContentGroup == null){_mMainContentGroup = DefaultUIData.GetDefaultObject();} return _mMainContentGroup;}
  }
  string mMainJigsawGroup_Name = "mMainJigsawGroup";
  UnityEngine.GameObject _mMainJigsawGroup;
  public UnityEngine.GameObject mMainJigsawGroup {
    get{ if(_mMainJigsawGroup == null){_mMainJigsawGroup = DefaultUIData.GetDefaultObject();} return _mMainJigsawGroup;}
  }
  string mMainTime_Name = "mMainTime";
  UILabel _mMainTime;
  public UILabel mMainTime {
    get{ if(_mMainTime == null){_mMainTime = DefaultUIData.GetDefaultObject<UILabel>();} return _mMainTime;}
  }
  string mMainTimeGroup_Name = "mMainTimeGroup";
  UnityEngine.GameObject _mMainTimeGroup;
  public UnityEngine.GameObject mMainTimeGroup {
    get{ if(_mMainTimeGroup == null){_mMainTimeGroup = DefaultUIData.GetDefaultObject();} return _mMainTimeGroup;}
  }
  string mMainTitle_Name = "mMainTitle";
  UILabel _mMainTitle;
  public UILabel mMainTitle {
    get{ if(_mMainTitle == null){_mMainTitle = DefaultUIData.GetDefaultObject<UILabel>();} return _mMainTitle;}
  }
  string mMainTitleGroup_Name = "mMainTitleGroup";
  UnityEngine.GameObject _mMainTitleGroup;
  public UnityEngine.GameObject mMainTitleGroup {
    get{ if(_mMainTitleGroup == null){_mMainTitleGroup = DefaultUIData.GetDefaultObject();} return _mMainTitleGroup;}
  }
  string mViewBtn_Name = "mViewBtn";
  UIButtonScale _mViewBtn;
  public UIButtonScale mViewBtn {
    get{ if(_mViewBtn == null){_mViewBtn = DefaultUIData.GetDefaultObject<UIButtonScale>();} return _mViewBtn;}
  }


  /// <summary>
  /// Binds widgets from the hierarchy under InRoot. It scans every UIProgramData component and
  /// walks each one's ExportData array, assigning a backing field whenever an entry's VariableName
  /// equals one of the *_Name strings. Fields not matched keep their previous value, so calling
  /// Init again with a different root can mix bindings from both roots.
  /// </summary>
  public void Init(UnityEngine.GameObject InRoot)
{
    // Stored before the null check, so ObjectRoot always reflects the latest argument.
    ObjectRoot = InRoot;
    // A null root returns immediately, after ObjectRoot is cleared and before any lookup.
    if (null == InRoot)
      return;
    // The root is switched on before scanning. Its children keep their own active flags, which the
    // true argument below lets the scan ignore.
    InRoot.SetActive(true);
    // Passing true includes components on inactive children, so widgets hidden by default still
    // get bound.
    UIProgramData[] objs = InRoot.GetComponentsInChildren<UIProgramData>(true);
    // With no UIProgramData under the root, every field stays unbound and the lazy getters will
    // hand out defaults.
    if (objs == null || objs.Length < 1)
      return;
    // Components are visited in the order GetComponentsInChildren returns. If two entries share a
    // VariableName, the one visited later overwrites the earlier binding.
    for(int i = 0; i < objs.Length; ++i)
  {
    UIProgramData InProgramData= objs[i];
    // A UIProgramData with no ExportData array contributes nothing and is skipped.
    if (InProgramData.ExportData == null)
      continue;
                // One UIProgramData may export several variables, so each entry in its ExportData
                // is tried against every known name.
                for(int m = 0; m < InProgramData.ExportData.Length; ++m)
{
    // Each entry pairs a VariableName with an optional UIComponent; GameObject-typed fields ignore
    // UIComponent and take InProgramData.gameObject instead.
    UIExportData InExportData = InProgramData.ExportData[m];
    // Null entries are skipped. The if/else chain stops at the first name that matches, and a
    // VariableName matching no name (or null) is ignored. Component-typed fields use an `as` cast,
    // so a UIComponent of the wrong type binds null rather than throwing. For example, an entry
    // named "mMainTitle" whose UIComponent is a UIButtonScale leaves _mMainTitle null, and the
    // mMainTitle getter then falls back to the default.
    if(null == InExportData)
      continue; if(dragPanel_helpBook_Name == InExportData.VariableName)
         _dragPanel_helpBook = InExportData.UIComponent as UIDraggablePanel;
       else if(grid_award_Name == InExportData.VariableName)
         _grid_award = InExportData.UIComponent as UIGrid;
       else if(grid_helpBook_Name == InExportData.VariableName)
         _grid_helpBook = InExportData.UIComponent as UIGrid;
       else if(itemGO_award_Name == InExportData.VariableName)
         _itemGO_award =InProgramData.gameObject;
       else if(itemGO_helpBook_Name == InExportData.VariableName)
         _itemGO_helpBook =InProgramData.gameObject;
       else if(jigsawAwardGO_Name == InExportData.VariableName)
         _jigsawAwardGO =InProgramData.gameObject;
       else if(jigsawHelpBookGO_Name == InExportData.VariableName)
         _jigsawHelpBookGO =InProgramData.gameObject;
       else if(JigsawMainObject_Name == InExportData.VariableName)
         _JigsawMainObject =InProgramData.gameObject;
       else if(mCurNum_Name == InExportData.VariableName)
         _mCurNum = InExportData.UIComponent as UILabel;
       else if(mDetailInfo_Name == InExportData.VariableName)
         _mDetailInfo =InProgramData.gameObject;
       else if(mExchangeBtn_Name == InExportData.VariableName)
         _mExchangeBtn = InExportData.UIComponent as UIButtonScale;
       else if(mHelpBtn_Name == InExportData.VariableName)
         _mHelpBtn = InExportData.UIComponent as UIButtonScale;
       else if(mIndexIconCopy1_Name == InExportData.VariableName)
         _mIndexIconCopy1 =InProgramData.gameObject;
       else if(mIndexIconCopy2_Name == InExportData.VariableName)
         _mIndexIconCopy2 =InProgramData.gameObject;
       else if(mIndexIconCopy3_Name == InExportData.VariableName)
         _mIndexIconCopy3 =InProgramData.gameObject;
       else if(mJigsawItemEvent_Name == InExportData.VariableName)
         _mJigsawItemEvent = InExportData.UIComponent as MonoToScriptParam1Event;
       else if(mJigsawItemSprite_Name == InExportData.VariableName)
         _mJigsawItemSprite = InExportData.UIComponent as UIFilledSprite;
       else if(mJigsawItemTemplate_Name == InExportData.VariableName)
         _mJigsawItemTemplate =InProgramData.gameObject;
       else if(mJigsawTemplate_Name == InExportData.VariableName)
         _mJigsawTemplate =InProgramData.gameObject;
       else if(mLeftGrid_Name == InExportData.VariableName)
         _mLeftGrid = InExportData.UIComponent as UIGrid;
       else if(mLeftGridTabCtrl_Name == InExportData.VariableName)
         _mLeftGridTabCtrl = InExportData.UIComponent as UITabCrtl;
       else if(mMainContent_Name == InExportData.VariableName)
         _mMainContent = InExportData.UIComponent as UILabel;
       else if(mMainContentGroup_Name == InExportData.VariableName)
         _mMainContentGroup =InProgramData.gameObject;
       else if(mMainJigsawGroup_Name == InExportData.VariableName)
         _mMainJigsawGroup =InProgramData.gameObject;
       else if(mMainTime_Name == InExportData.VariableName)
         _mMainTime = InExportData.UIComponent as UILabel;
       else if(mMainTimeGroup_Name == InExportData.VariableName)
         _mMainTimeGroup =InProgramData.gameObject;
       else if(mMainTitle_Name == InExportData.VariableName)
         _mMainTitle = InExportData.UIComponent as UILabel;
       else if(mMainTitleGroup_Name == InExportData.VariableName)
         _mMainTitleGroup =InProgramData.gameObject;
       else if(mViewBtn_Name == InExportData.VariableName)
         _mViewBtn = InExportData.UIComponent as UIButtonScale;
} }
}
  /// <summary>
  /// Reads through the public property, so the null check is false only when both Init and the
  /// default supplier produced null; otherwise a missing binding makes this act on the fallback
  /// object. activeSelf is the object's own flag and stays true even when a parent is inactive.
  /// </summary>
  public bool dragPanel_helpBook_Active {
    get { return null != dragPanel_helpBook && dragPanel_helpBook.gameObject.activeSelf;}
    // SetActive toggles the panel's whole GameObject, children included, unlike the enabled
    // wrapper below, which switches only this component.
    set {if (null != dragPanel_helpBook) {dragPanel_helpBook.gameObject.SetActive(value);}}
  }
  /// <summary>
  /// Toggles just the UIDraggablePanel component; the GameObject and its other components stay as
  /// they are.
  /// </summary>
  public bool dragPanel_helpBook_enabled {
    get { return null != dragPanel_helpBook && dragPanel_helpBook.enabled;}
    set {if (null != dragPanel_helpBook) {dragPanel_helpBook.enabled = value;}}
  }
  public bool grid_award_Active {
    get { return null != grid_award && grid_award.gameObject.activeSelf;}
    set {if (null != grid_award) {grid_award.gameObject.SetActive(value);}}
  }
  public bool grid_award_enabled {
    get { return null != grid_award && grid_award.enabled;}
    set {if (null != grid_award) {grid_award.enabled = value;}}
  }
  /// <summary>
  /// Calls the grid's Reposition to lay out its children again; with no grid available the call
  /// does nothing.
  /// </summary>
  public void grid_award_Reposition() {
    if (null != grid_award) {grid_award.Reposition();}
  }
  public bool grid_helpBook_Active {
    get { return null != grid_helpBook && grid_helpBook.gameObject.activeSelf;}
    set {if (null != grid_helpBook) {grid_helpBook.gameObject.SetActive(value);}}
  }
  public bool grid_helpBook_enabled {
    get { return null != grid_helpBook && grid_helpBook.enabled;}
    set {if (null != grid_helpBook) {grid_helpBook.enabled = value;}}
  }
  public void grid_helpBook_Reposition() {
    if (null != grid_helpBook) {grid_helpBook.Reposition();}
  }
  /// <summary>
  /// GameObject-bound entries get only an Active wrapper, since a GameObject has no enabled flag.
  /// </summary>
  public bool itemGO_award_Active {
    get { return null != itemGO_award && itemGO_award.activeSelf;}
    set {if (null != itemGO_award) {itemGO_award.SetActive(value);}}
  }
  public bool itemGO_helpBook_Active {
    get { return null != itemGO_helpBook && itemGO_helpBook.activeSelf;}
    set {if (null != itemGO_helpBook) {itemGO_helpBook.SetActive(value);}}
  }
  public bool jigsawAwardGO_Active {
    get { return null != jigsawAwardGO && jigsawAwardGO.activeSelf;}
    set {if (null != jigsawAwardGO) {jigsawAwardGO.SetActive(value);}}
  }
  public bool jigsawHelpBookGO_Active {
    get { return null != jigsawHelpBookGO && jigsawHelpBookGO.activeSelf;}
    set {if (null != jigsawHelpBookGO) {jigsawHelpBookGO.SetActive(value);}}
  }
  /// <summary>
  /// Acts on the GameObject that carried the UIProgramData exporting this name, which may hold many
  /// other widgets.
  /// </summary>
  public bool JigsawMainObject_Active {
    get { return null != JigsawMainObject && JigsawMainObject.activeSelf;}
    set {if (null != JigsawMainObject) {JigsawMainObject.SetActive(value);}}
  }
  public bool mCurNum_Active {
    get { return null != mCurNum && mCurNum.gameObject.activeSelf;}
    set {if (null != mCurNum) {mCurNum.gameObject.SetActive(value);}}
  }
  public bool mCurNum_enabled {
    get { return null != mCurNum && mCurNum.enabled;}
    set {if (null != mCurNum) {mCurNum.enabled = value;}}
  }
  /// <summary>
  /// Reading without a label returns string.Empty rather than null, so callers can concatenate or
  /// compare without a null check.
  /// </summary>
  public string mCurNum_Text {
    get { if (null != mCurNum) {return mCurNum.text;} return string.Empty;}
    set {if (null != mCurNum) {mCurNum.text =value;}}
  }

  /// <summary>
  /// MsgId is a UILabel member that this class only passes through; with no label the getter
  /// returns 0 and the setter does nothing.
  /// </summary>
  public int mCurNum_MsgId {
    get { if (null != mCurNum) {return mCurNum.MsgId;} return 0;}
    set {if (null != mCurNum) {mCurNum.MsgId =value;}}
  }
  /// <summary>
  /// Same GameObject toggle as the other *_Active members; setting false also hides everything
  /// under the object.
  /// </summary>
  public bool mDetailInfo_Active {
    get { return null != mDetailInfo && mDetailInfo.activeSelf;}
    set {if (null != mDetailInfo) {mDetailInfo.SetActive(value);}}
  }
  public bool mExchangeBtn_Active {
    get { return null != mExchangeBtn && mExchangeBtn.gameObject.activeSelf;}
    set {if (null != mExchangeBtn) {mExchangeBtn.gameObject.SetActive(value);}}
  }
  public bool mExchangeBtn_enabled {
    get { return null != mExchangeBtn && mExchangeBtn.enabled;}
    set {if (null != mExchangeBtn) {mExchangeBtn.enabled = value;}}
  }
  public bool mHelpBtn_Active {
    get { return null != mHelpBtn && mHelpBtn.gameObject.activeSelf;}
    set {if (null != mHelpBtn) {mHelpBtn.gameObject.SetActive(value);}}
  }
  public bool mHelpBtn_enabled {
    get { return null != mHelpBtn && mHelpBtn.enabled;}
    set {if (null != mHelpBtn) {mHelpBtn.enabled = value;}}
  }
  public bool mIndexIconCopy1_Active {
    get { return null != mIndexIconCopy1 && mIndexIconCopy1.activeSelf;}
    set {if (null != mIndexIconCopy1) {mIndexIconCopy1.SetActive(value);}}
  }
  public bool mIndexIconCopy2_Active {
    get { return null != mIndexIconCopy2 && mIndexIconCopy2.activeSelf;}
    set {if (null != mIndexIconCopy2) {mIndexIconCopy2.SetActive(value);}}
  }
  public bool mIndexIconCopy3_Active {
    get { return null != mIndexIconCopy3 && mIndexIconCopy3.activeSelf;}
    set {if (null != mIndexIconCopy3) {mIndexIconCopy3.SetActive(value);}}
  }
  /// <summary>
  /// Deactivating the GameObject also stops this event component from running its Unity callbacks,
  /// as a disabled component would.
  /// </summary>
  public bool mJigsawItemEvent_Active {
    get { return null != mJigsawItemEvent && mJigsawItemEvent.gameObject.activeSelf;}
    set {if (null != mJigsawItemEvent) {mJigsawItemEvent.gameObject.SetActive(value);}}
  }
  public bool mJigsawItemEvent_enabled {
    get { return null != mJigsawItemEvent && mJigsawItemEvent.enabled;}
    set {if (null != mJigsawItemEvent) {mJigsawItemEvent.enabled = value;}}
  }
  public bool mJigsawItemSprite_Active {
    get { return null != mJigsawItemSprite && mJigsawItemSprite.gameObject.activeSelf;}
    set {if (null != mJigsawItemSprite) {mJigsawItemSprite.gameObject.SetActive(value);}}
  }
  /// <summary>
  /// Disabling the sprite component leaves its GameObject and children active; only this component
  /// is switched.
  /// </summary>
  public bool mJigsawItemSprite_enabled {
    get { return null != mJigsawItemSprite && mJigsawItemSprite.enabled;}
    set {if (null != mJigsawItemSprite) {mJigsawItemSprite.enabled = value;}}
  }
  /// <summary>
  /// Returns string.Empty when no sprite is available; the setter passes the name through
  /// unchanged.
  /// </summary>
  public string mJigsawItemSprite_spriteName {
    get { if (null != mJigsawItemSprite) {return mJigsawItemSprite.spriteName;} return string.Empty;}
    set {if (null != mJigsawItemSprite) {mJigsawItemSprite.spriteName =value;}}
  }

  /// <summary>
  /// Writes fillAmount straight to the UIFilledSprite without clamping; with no sprite the getter
  /// reports 0f and the setter is ignored.
  /// </summary>
  public float mJigsawItemSprite_fillAmount {
    get { if (null != mJigsawItemSprite) {return mJigsawItemSprite.fillAmount;} return 0f;}
    set {if (null != mJigsawItemSprite) {mJigsawItemSprite.fillAmount =value;}}
  }
  /// <summary>
  /// Template objects are toggled like any other GameObject here; anything cloned from them
  /// elsewhere keeps its own active flag once created.
  /// </summary>
  public bool mJigsawItemTemplate_Active {
    get { return null != mJigsawItemTemplate && mJigsawItemTemplate.activeSelf;}
    set {if (null != mJigsawItemTemplate) {mJigsawItemTemplate.SetActive(value);}}
  }
  public bool mJigsawTemplate_Active {
    get { return null != mJigsawTemplate && mJigsawTemplate.activeSelf;}
    set {if (null != mJigsawTemplate) {mJigsawTemplate.SetActive(value);}}
  }
  public bool mLeftGrid_Active {
    get { return null != mLeftGrid && mLeftGrid.gameObject.activeSelf;}
    set {if (null != mLeftGrid) {mLeftGrid.gameObject.SetActive(value);}}
  }
  public bool mLeftGrid_enabled {
    get { return null != mLeftGrid && mLeftGrid.enabled;}
    set {if (null != mLeftGrid) {mLeftGrid.enabled = value;}}
  }
  /// <summary>
  /// Reposition on the left grid; calling it after adding or removing child items lets the grid
  /// recompute their positions.
  /// </summary>
  public void mLeftGrid_Reposition() {
    if (null != mLeftGrid) {mLeftGrid.Reposition();}
  }
  public bool mLeftGridTabCtrl_Active {
    get { return null != mLeftGridTabCtrl && mLeftGridTabCtrl.gameObject.activeSelf;}
    set {if (null != mLeftGridTabCtrl) {mLeftGridTabCtrl.gameObject.SetActive(value);}}
  }
  /// <summary>
  /// Toggles only the UITabCrtl component, leaving the grid and its tabs visible.
  /// </summary>
  public bool mLeftGridTabCtrl_enabled {
    get { return null != mLeftGridTabCtrl && mLeftGridTabCtrl.enabled;}
    set {if (null != mLeftGridTabCtrl) {mLeftGridTabCtrl.enabled = value;}}
  }
  public bool mMainContent_Active {
    get { return null != mMainContent && mMainContent.gameObject.activeSelf;}
    set {if (null != mMainContent) {mMainContent.gameObject.SetActive(value);}}
  }
  public bool mMainContent_enabled {
    get { return null != mMainContent && mMainContent.enabled;}
    set {if (null != mMainContent) {mMainContent.enabled = value;}}
  }
  /// <summary>
  /// Same empty-string fallback as the other text wrappers; assigning null passes null straight to
  /// the label.
  /// </summary>
  public string mMainContent_Text {
    get { if (null != mMainContent) {return mMainContent.text;} return string.Empty;}
    set {if (null != mMainContent) {mMainContent.text =value;}}
  }

  public int mMainContent_MsgId {
    get { if (null != mMainContent) {return mMainContent.MsgId;} return 0;}
    set {if (null != mMainContent) {mMainContent.MsgId =value;}}
  }
  public bool mMainContentGroup_Active {
    get { return null != mMainContentGroup && mMainContentGroup.activeSelf;}
    set {if (null != mMainContentGroup) {mMainContentGroup.SetActive(value);}}
  }
  /// <summary>
  /// Group objects like this one wrap several widgets, so toggling them shows or hides every child
  /// at once.
  /// </summary>
  public bool mMainJigsawGroup_Active {
    get { return null != mMainJigsawGroup && mMainJigsawGroup.activeSelf;}
    set {if (null != mMainJigsawGroup) {mMainJigsawGroup.SetActive(value);}}
  }
  public bool mMainTime_Active {
    get { return null != mMainTime && mMainTime.gameObject.activeSelf;}
    set {if (null != mMainTime) {mMainTime.gameObject.SetActive(value);}}
  }
  public bool mMainTime_enabled {
    get { return null != mMainTime && mMainTime.enabled;}
    set {if (null != mMainTime) {mMainTime.enabled = value;}}
  }
  /// <summary>
  /// With no label available, writes are dropped silently, so a wrong export name shows up only as
  /// a label that never changes.
  /// </summary>
  public string mMainTime_Text {
    get { if (null != mMainTime) {return mMainTime.text;} return string.Empty;}
    set {if (null != mMainTime) {mMainTime.text =value;}}
  }

  public int mMainTime_MsgId {
    get { if (null != mMainTime) {return mMainTime.MsgId;} return 0;}
    set {if (null != mMainTime) {mMainTime.MsgId =value;}}
  }
  public bool mMainTimeGroup_Active {
    get { return null != mMainTimeGroup && mMainTimeGroup.activeSelf;}
    set {if (null != mMainTimeGroup) {mMainTimeGroup.SetActive(value);}}
  }
  public bool mMainTitle_Active {
    get { return null != mMainTitle && mMainTitle.gameObject.activeSelf;}
    set {if (null != mMainTitle) {mMainTitle.gameObject.SetActive(value);}}
  }
  public bool mMainTitle_enabled {
    get { return null != mMainTitle && mMainTitle.enabled;}
    set {if (null != mMainTitle) {mMainTitle.enabled = value;}}
  }
  public string mMainTitle_Text {
    get { if (null != mMainTitle) {return mMainTitle.text;} return string.Empty;}
    set {if (null != mMainTitle) {mMainTitle.text =value;}}
  }

  /// <summary>
  /// Passes MsgId through to the title label; with no label the getter returns 0.
  /// </summary>
  public int mMainTitle_MsgId {
    get { if (null != mMainTitle) {return mMainTitle.MsgId;} return 0;}
    set {if (null != mMainTitle) {mMainTitle.MsgId =value;}}
  }
  public bool mMainTitleGroup_Active {
    get { return null != mMainTitleGroup && mMainTitleGroup.activeSelf;}
    set {if (null != mMainTitleGroup) {mMainTitleGroup.SetActive(value);}}
  }
  /// <summary>
  /// Hides or shows the view button's whole GameObject, unlike mViewBtn_enabled, which turns off
  /// only the UIButtonScale component.
  /// </summary>
  public bool mViewBtn_Active {
    get { return null != mViewBtn && mViewBtn.gameObject.activeSelf;}
    set {if (null != mViewBtn) {mViewBtn.gameObject.SetActive(value);}}
  }
  /// <summary>
  /// Disabling the UIButtonScale component leaves the button object visible and in place.
  /// </summary>
  public bool mViewBtn_enabled {
    get { return null != mViewBtn && mViewBtn.enabled;}
    set {if (null != mViewBtn) {mViewBtn.enabled = value;}}
  }
}
