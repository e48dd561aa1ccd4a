/*
 * Wraps the GroundRoomUIData widget references in null-guarded accessors, so callers can show,
 * hide, enable, relabel, re-lay out or animate the scale buttons, single-activity panel, song list
 * and spring action bar without checking each reference first. Every getter returns a neutral
 * value (false, string.Empty or 0) when its reference is null, and every setter or method silently
 * does nothing in that case. The accessors come in families per widget: _Active drives the
 * GameObject's own active flag, _enabled toggles the component itself, and _Text, _MsgId,
 * _spriteName, _Reposition and _Play pass straight through. No state is kept here beyond those
 * references.
 */
using UnityEngine;

public partial class GroundRoomUIData {
  /// <summary>
  /// Forwards to the animation's three-argument Play only when ScaleBtnTipsGroupAnim is assigned;
  /// with a null reference the call does nothing and the caller gets no sign that no animation
  /// started.
  /// </summary>
  public void ScaleBtnTipsGroupAnim_Play(bool bForward, bool bFinishNotActive, float fTempDelay) {
    if(null != ScaleBtnTipsGroupAnim) {
      ScaleBtnTipsGroupAnim.Play(bForward, bFinishNotActive, fTempDelay);
    }
  }
  /// <summary>
  /// Same guard as the overload above, adding bInitFromTo, which is passed through unchanged in
  /// third position; the two overloads differ only in which Play overload they reach.
  /// </summary>
  public void ScaleBtnTipsGroupAnim_Play(bool bForward, bool bFinishNotActive, bool bInitFromTo, float fTempDelay) {
    if(null != ScaleBtnTipsGroupAnim) {
      ScaleBtnTipsGroupAnim.Play(bForward, bFinishNotActive, bInitFromTo, fTempDelay);
    }
  }
  /// <summary>
  /// Reads activeSelf, not activeInHierarchy, so it reports true for a button whose own flag is on
  /// even while a parent is inactive. With ScaleBtnWardrobe null, the setter is ignored and the
  /// getter returns false, so setting true and reading back yields false.
  /// </summary>
  public bool ScaleBtnWardrobe_Active {
    get {
      return (null != ScaleBtnWardrobe && ScaleBtnWardrobe.gameObject.activeSelf);
    }
    set {
      if(null != ScaleBtnWardrobe) { ScaleBtnWardrobe.gameObject.SetActive(value); }
    }
  }
  /// <summary>
  /// Toggles only the component's enabled flag and leaves the GameObject's active flag untouched,
  /// so this is not interchangeable with ScaleBtnWardrobe_Active, which switches the whole object.
  /// </summary>
  public bool ScaleBtnWardrobe_enabled {
    get {
      return (null != ScaleBtnWardrobe && ScaleBtnWardrobe.enabled);
    }
    set {
      if(null != ScaleBtnWardrobe) { ScaleBtnWardrobe.enabled = value; }
    }
  }
  /// <summary>
  /// ScaleMailBtn is itself a GameObject, so activeSelf and SetActive are called on it directly
  /// rather than through .gameObject as for the component fields.
  /// </summary>
  public bool ScaleMailBtn_Active {
    get {
      return (null != ScaleMailBtn && ScaleMailBtn.activeSelf);
    }
    set {
      if(null != ScaleMailBtn) { ScaleMailBtn.SetActive(value); }
    }
  }
  public bool ScaleNoticeBtn_Active {
    get {
      return (null != ScaleNoticeBtn && ScaleNoticeBtn.activeSelf);
    }
    set {
      if(null != ScaleNoticeBtn) { ScaleNoticeBtn.SetActive(value); }
    }
  }
  public bool ScaleRedPacket_Active {
    get {
      return (null != ScaleRedPacket && ScaleRedPacket.activeSelf);
    }
    set {
      if(null != ScaleRedPacket) { ScaleRedPacket.SetActive(value); }
    }
  }
  public bool shareBtnNew_Active {
    get {
      return (null != shareBtnNew && shareBtnNew.activeSelf);
    }
    set {
      if(null != shareBtnNew) { shareBtnNew.SetActive(value); }
    }
  }
  public bool shopBtnBtn_Active {
    get {
      return (null != shopBtnBtn && shopBtnBtn.activeSelf);
    }
    set {
      if(null != shopBtnBtn) { shopBtnBtn.SetActive(value); }
    }
  }
  public bool SingleActCopyObject_Active {
    get {
      return (null != SingleActCopyObject && SingleActCopyObject.activeSelf);
    }
    set {
      if(null != SingleActCopyObject) { SingleActCopyObject.SetActive(value); }
    }
  }
  /// <summary>
  /// SingleActGroupGrid is a component, so visibility goes through its gameObject; deactivating
  /// that object also takes every child under it out of the active hierarchy.
  /// </summary>
  public bool SingleActGroupGrid_Active {
    get {
      return (null != SingleActGroupGrid && SingleActGroupGrid.gameObject.activeSelf);
    }
    set {
      if(null != SingleActGroupGrid) { SingleActGroupGrid.gameObject.SetActive(value); }
    }
  }
  public bool SingleActGroupGrid_enabled {
    get {
      return (null != SingleActGroupGrid && SingleActGroupGrid.enabled);
    }
    set {
      if(null != SingleActGroupGrid) { SingleActGroupGrid.enabled = value; }
    }
  }
  /// <summary>
  /// Asks the grid to lay out its children again; none of the _Active setters in this class call
  /// it, so after showing or hiding grid children a caller has to invoke this itself.
  /// </summary>
  public void SingleActGroupGrid_Reposition() {
    if(null != SingleActGroupGrid) {
      SingleActGroupGrid.Reposition();
    }
  }
  public bool SingleActIcon_Active {
    get {
      return (null != SingleActIcon && SingleActIcon.gameObject.activeSelf);
    }
    set {
      if(null != SingleActIcon) { SingleActIcon.gameObject.SetActive(value); }
    }
  }
  public bool SingleActIcon_enabled {
    get {
      return (null != SingleActIcon && SingleActIcon.enabled);
    }
    set {
      if(null != SingleActIcon) { SingleActIcon.enabled = value; }
    }
  }
  /// <summary>
  /// Returns string.Empty rather than null when SingleActIcon is missing, so an empty result cannot
  /// tell a missing icon apart from an assigned icon whose sprite name is empty.
  /// </summary>
  public string SingleActIcon_spriteName {
    get {
      if(null != SingleActIcon) { return SingleActIcon.spriteName; }
      return string.Empty;
    }
    set {
      if(null != SingleActIcon) { SingleActIcon.spriteName = value; }
    }
  }
  public bool SingleActLabelName_Active {
    get {
      return (null != SingleActLabelName && SingleActLabelName.gameObject.activeSelf);
    }
    set {
      if(null != SingleActLabelName) { SingleActLabelName.gameObject.SetActive(value); }
    }
  }
  public bool SingleActLabelName_enabled {
    get {
      return (null != SingleActLabelName && SingleActLabelName.enabled);
    }
    set {
      if(null != SingleActLabelName) { SingleActLabelName.enabled = value; }
    }
  }
  /// <summary>
  /// Text and MsgId are separate pass-throughs on the same label; this accessor reads and writes
  /// text only and never touches MsgId.
  /// </summary>
  public string SingleActLabelName_Text {
    get {
      if(null != SingleActLabelName) { return SingleActLabelName.text; }
      return string.Empty;
    }
    set {
      if(null != SingleActLabelName) { SingleActLabelName.text = value; }
    }
  }
  /// <summary>
  /// Returns 0 when the label is missing, which is the same value an assigned label holding 0
  /// reports; to know which case applies, test SingleActLabelName itself.
  /// </summary>
  public int SingleActLabelName_MsgId {
    get {
      if(null != SingleActLabelName) { return SingleActLabelName.MsgId; }
      return 0;
    }
    set {
      if(null != SingleActLabelName) { SingleActLabelName.MsgId = value; }
    }
  }
  public bool SingleActLock_Active {
    get {
      return (null != SingleActLock && SingleActLock.activeSelf);
    }
    set {
      if(null != SingleActLock) { SingleActLock.SetActive(value); }
    }
  }
  /// <summary>
  /// SingleActMonoEvent and SingleActMonoEvent2 each get their own accessor pair; if both sit on
  /// one GameObject, deactivating through either one also deactivates the other.
  /// </summary>
  public bool SingleActMonoEvent_Active {
    get {
      return (null != SingleActMonoEvent && SingleActMonoEvent.gameObject.activeSelf);
    }
    set {
      if(null != SingleActMonoEvent) { SingleActMonoEvent.gameObject.SetActive(value); }
    }
  }
  public bool SingleActMonoEvent_enabled {
    get {
      return (null != SingleActMonoEvent && SingleActMonoEvent.enabled);
    }
    set {
      if(null != SingleActMonoEvent) { SingleActMonoEvent.enabled = value; }
    }
  }
  public bool SingleActMonoEvent2_Active {
    get {
      return (null != SingleActMonoEvent2 && SingleActMonoEvent2.gameObject.activeSelf);
    }
    set {
      if(null != SingleActMonoEvent2) { SingleActMonoEvent2.gameObject.SetActive(value); }
    }
  }
  public bool SingleActMonoEvent2_enabled {
    get {
      return (null != SingleActMonoEvent2 && SingleActMonoEvent2.enabled);
    }
    set {
      if(null != SingleActMonoEvent2) { SingleActMonoEvent2.enabled = value; }
    }
  }
  public bool SingleActPanel_Active {
    get {
      return (null != SingleActPanel && SingleActPanel.activeSelf);
    }
    set {
      if(null != SingleActPanel) { SingleActPanel.SetActive(value); }
    }
  }
  /// <summary>
  /// songItemGO is used directly as a GameObject, while the song item's name, number label and
  /// player title below are components reached through .gameObject.
  /// </summary>
  public bool songItemGO_Active {
    get {
      return (null != songItemGO && songItemGO.activeSelf);
    }
    set {
      if(null != songItemGO) { songItemGO.SetActive(value); }
    }
  }
  public bool songItemName_Active {
    get {
      return (null != songItemName && songItemName.gameObject.activeSelf);
    }
    set {
      if(null != songItemName) { songItemName.gameObject.SetActive(value); }
    }
  }
  public bool songItemName_enabled {
    get {
      return (null != songItemName && songItemName.enabled);
    }
    set {
      if(null != songItemName) { songItemName.enabled = value; }
    }
  }
  /// <summary>
  /// Same empty-string fallback as the other _Text getters: with songItemName null, reading gives
  /// string.Empty and a written value is dropped.
  /// </summary>
  public string songItemName_Text {
    get {
      if(null != songItemName) { return songItemName.text; }
      return string.Empty;
    }
    set {
      if(null != songItemName) { songItemName.text = value; }
    }
  }
  public int songItemName_MsgId {
    get {
      if(null != songItemName) { return songItemName.MsgId; }
      return 0;
    }
    set {
      if(null != songItemName) { songItemName.MsgId = value; }
    }
  }
  public bool songItemNO_Label_Active {
    get {
      return (null != songItemNO_Label && songItemNO_Label.gameObject.activeSelf);
    }
    set {
      if(null != songItemNO_Label) { songItemNO_Label.gameObject.SetActive(value); }
    }
  }
  public bool songItemNO_Label_enabled {
    get {
      return (null != songItemNO_Label && songItemNO_Label.enabled);
    }
    set {
      if(null != songItemNO_Label) { songItemNO_Label.enabled = value; }
    }
  }
  public string songItemNO_Label_Text {
    get {
      if(null != songItemNO_Label) { return songItemNO_Label.text; }
      return string.Empty;
    }
    set {
      if(null != songItemNO_Label) { songItemNO_Label.text = value; }
    }
  }
  public int songItemNO_Label_MsgId {
    get {
      if(null != songItemNO_Label) { return songItemNO_Label.MsgId; }
      return 0;
    }
    set {
      if(null != songItemNO_Label) { songItemNO_Label.MsgId = value; }
    }
  }
  public bool songItemPlayerTitle_Active {
    get {
      return (null != songItemPlayerTitle && songItemPlayerTitle.gameObject.activeSelf);
    }
    set {
      if(null != songItemPlayerTitle) { songItemPlayerTitle.gameObject.SetActive(value); }
    }
  }
  public bool songItemPlayerTitle_enabled {
    get {
      return (null != songItemPlayerTitle && songItemPlayerTitle.enabled);
    }
    set {
      if(null != songItemPlayerTitle) { songItemPlayerTitle.enabled = value; }
    }
  }
  /// <summary>
  /// Hiding songListGrid through its gameObject hides all song items under it, while
  /// songListGrid_enabled only switches the grid component and leaves its children showing.
  /// </summary>
  public bool songListGrid_Active {
    get {
      return (null != songListGrid && songListGrid.gameObject.activeSelf);
    }
    set {
      if(null != songListGrid) { songListGrid.gameObject.SetActive(value); }
    }
  }
  public bool songListGrid_enabled {
    get {
      return (null != songListGrid && songListGrid.enabled);
    }
    set {
      if(null != songListGrid) { songListGrid.enabled = value; }
    }
  }
  /// <summary>
  /// Same pattern as SingleActGroupGrid_Reposition: call it after song item children are added or
  /// shown, since nothing here triggers a layout pass on its own.
  /// </summary>
  public void songListGrid_Reposition() {
    if(null != songListGrid) {
      songListGrid.Reposition();
    }
  }
  /// <summary>
  /// songListPanelGO is a separate GameObject reference from songListGrid; showing the panel does
  /// not activate the grid unless the grid's own flag is already on.
  /// </summary>
  public bool songListPanelGO_Active {
    get {
      return (null != songListPanelGO && songListPanelGO.activeSelf);
    }
    set {
      if(null != songListPanelGO) { songListPanelGO.SetActive(value); }
    }
  }
  public bool songName_Active {
    get {
      return (null != songName && songName.gameObject.activeSelf);
    }
    set {
      if(null != songName) { songName.gameObject.SetActive(value); }
    }
  }
  public bool songName_enabled {
    get {
      return (null != songName && songName.enabled);
    }
    set {
      if(null != songName) { songName.enabled = value; }
    }
  }
  public string songName_Text {
    get {
      if(null != songName) { return songName.text; }
      return string.Empty;
    }
    set {
      if(null != songName) { songName.text = value; }
    }
  }
  /// <summary>
  /// A missing songName yields 0 here and string.Empty from songName_Text, so the two getters stay
  /// consistent as neutral values but neither signals the missing reference.
  /// </summary>
  public int songName_MsgId {
    get {
      if(null != songName) { return songName.MsgId; }
      return 0;
    }
    set {
      if(null != songName) { songName.MsgId = value; }
    }
  }
  public bool songTopBtn_Active {
    get {
      return (null != songTopBtn && songTopBtn.activeSelf);
    }
    set {
      if(null != songTopBtn) { songTopBtn.SetActive(value); }
    }
  }
  /// <summary>
  /// songTopBtn and songTopBtn_ParamEvt are separate references with separate active flags;
  /// switching one changes the other only if one object is the other or one is its parent.
  /// </summary>
  public bool songTopBtn_ParamEvt_Active {
    get {
      return (null != songTopBtn_ParamEvt && songTopBtn_ParamEvt.gameObject.activeSelf);
    }
    set {
      if(null != songTopBtn_ParamEvt) { songTopBtn_ParamEvt.gameObject.SetActive(value); }
    }
  }
  public bool songTopBtn_ParamEvt_enabled {
    get {
      return (null != songTopBtn_ParamEvt && songTopBtn_ParamEvt.enabled);
    }
    set {
      if(null != songTopBtn_ParamEvt) { songTopBtn_ParamEvt.enabled = value; }
    }
  }
  public bool springActionBar_UIAnim_Active {
    get {
      return (null != springActionBar_UIAnim && springActionBar_UIAnim.gameObject.activeSelf);
    }
    set {
      if(null != springActionBar_UIAnim) { springActionBar_UIAnim.gameObject.SetActive(value); }
    }
  }
  /// <summary>
  /// Disabling the animation component keeps its GameObject active, whereas
  /// springActionBar_UIAnim_Active switches the whole object.
  /// </summary>
  public bool springActionBar_UIAnim_enabled {
    get {
      return (null != springActionBar_UIAnim && springActionBar_UIAnim.enabled);
    }
    set {
      if(null != springActionBar_UIAnim) { springActionBar_UIAnim.enabled = value; }
    }
  }
  /// <summary>
  /// Passes only the direction to a one-argument Play, unlike ScaleBtnTipsGroupAnim_Play, which
  /// also forwards finish, init and delay options; with springActionBar_UIAnim null the call does
  /// nothing.
  /// </summary>
  public void springActionBar_UIAnim_Play(bool bForward) {
    if(null != springActionBar_UIAnim) {
      springActionBar_UIAnim.Play(bForward);
    }
  }
}
