/*
 * Wraps the room screen's UI references in null-guarded properties and methods, so callers can
 * show, hide, enable, retitle or animate each element without first checking that it was assigned.
 * When a reference is null, each getter returns a fixed default (false, string.Empty, 0 or null)
 * and each setter or call does nothing. Properties ending in _Active act on a GameObject's own
 * active flag, and those ending in _enabled act on the component itself. The rest forward one
 * member, such as text, MsgId, spriteName or a texture, and no call order is required.
 */
using UnityEngine;
using System.Runtime.CompilerServices;

public partial class RoomUIData {
    /// <summary>
    /// Reads activeSelf, the object's own flag, not activeInHierarchy, so this can be true while an
    /// inactive parent still keeps the label hidden. Setting it toggles the label's whole
    /// GameObject, which also hides its children and any other components on it.
    /// </summary>
    public bool roomNameLabel_Active {
        // NoInlining stops the JIT from folding an accessor into its caller, so each one stays a
        // separate method. Every accessor and method in this file carries the same attribute.
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != roomNameLabel && roomNameLabel.gameObject.activeSelf; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != roomNameLabel) roomNameLabel.gameObject.SetActive(value); }
    }

    /// <summary>
    /// Unlike roomNameLabel_Active, this switches only the label component, and its GameObject and
    /// children stay active. A label disabled this way still reads true from roomNameLabel_Active.
    /// </summary>
    public bool roomNameLabel_enabled {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != roomNameLabel && roomNameLabel.enabled; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != roomNameLabel) roomNameLabel.enabled = value; }
    }

    /// <summary>
    /// A missing label and a label showing an empty string both read as string.Empty, so this
    /// getter cannot tell whether the label exists.
    /// </summary>
    public string roomNameLabel_Text {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != roomNameLabel ? roomNameLabel.text : string.Empty; }
        // The write is dropped when the label is null, and no value is kept here. For example,
        // setting "Room 1" on a missing label and then reading it back yields string.Empty.
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != roomNameLabel) roomNameLabel.text = value; }
    }

    /// <summary>
    /// Returns 0 when the label is missing, so a result of 0 could mean an unassigned label or a
    /// real MsgId of 0.
    /// </summary>
    public int roomNameLabel_MsgId {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != roomNameLabel ? roomNameLabel.MsgId : 0; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != roomNameLabel) roomNameLabel.MsgId = value; }
    }

    /// <summary>
    /// roomNameListBg is used directly as a GameObject, with no .gameObject step, unlike the
    /// component-backed properties around it.
    /// </summary>
    public bool roomNameListBg_Active {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != roomNameListBg && roomNameListBg.activeSelf; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != roomNameListBg) roomNameListBg.SetActive(value); }
    }

    /// <summary>
    /// Calling SetActive here changes only roomNameListGO's own flag. The activeSelf values that
    /// roomNameListBg_Active and roomNameListGrid_Active read are left as they were.
    /// </summary>
    public bool roomNameListGO_Active {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != roomNameListGO && roomNameListGO.activeSelf; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != roomNameListGO) roomNameListGO.SetActive(value); }
    }

    /// <summary>
    /// Toggles the grid's whole GameObject. By contrast, roomNameListGrid_enabled below leaves the
    /// object active and switches only the grid component.
    /// </summary>
    public bool roomNameListGrid_Active {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != roomNameListGrid && roomNameListGrid.gameObject.activeSelf; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != roomNameListGrid) roomNameListGrid.gameObject.SetActive(value); }
    }

    public bool roomNameListGrid_enabled {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != roomNameListGrid && roomNameListGrid.enabled; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != roomNameListGrid) roomNameListGrid.enabled = value; }
    }

    /// <summary>
    /// Calls the grid's own Reposition when the grid exists and otherwise returns at once. Calling
    /// it before the grid is assigned therefore does nothing and raises no error.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void roomNameListGrid_Reposition() {
        if (null != roomNameListGrid) roomNameListGrid.Reposition();
    }

    /// <summary>
    /// The password label has the same active/enabled split as roomNameLabel: this property shows
    /// or hides the whole GameObject.
    /// </summary>
    public bool RoomPasswordLabel_Active {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != RoomPasswordLabel && RoomPasswordLabel.gameObject.activeSelf; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != RoomPasswordLabel) RoomPasswordLabel.gameObject.SetActive(value); }
    }

    public bool RoomPasswordLabel_enabled {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != RoomPasswordLabel && RoomPasswordLabel.enabled; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != RoomPasswordLabel) RoomPasswordLabel.enabled = value; }
    }

    /// <summary>
    /// Reads string.Empty when the password label is missing, with the same ambiguity as
    /// roomNameLabel_Text.
    /// </summary>
    public string RoomPasswordLabel_Text {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != RoomPasswordLabel ? RoomPasswordLabel.text : string.Empty; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != RoomPasswordLabel) RoomPasswordLabel.text = value; }
    }

    /// <summary>
    /// These wrappers set only the member they name, so any link between MsgId and text is left to
    /// the label itself.
    /// </summary>
    public int RoomPasswordLabel_MsgId {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != RoomPasswordLabel ? RoomPasswordLabel.MsgId : 0; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != RoomPasswordLabel) RoomPasswordLabel.MsgId = value; }
    }

    /// <summary>
    /// A null RoomPwdObj makes this read false, which looks the same as an assigned but inactive
    /// object.
    /// </summary>
    public bool RoomPwdObj_Active {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != RoomPwdObj && RoomPwdObj.activeSelf; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != RoomPwdObj) RoomPwdObj.SetActive(value); }
    }

    /// <summary>
    /// Each style object has its own property, and none of these setters turns the others off. A
    /// caller that picks one style must set the rest itself.
    /// </summary>
    public bool RoomStyleAnnounce_Active {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != RoomStyleAnnounce && RoomStyleAnnounce.activeSelf; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != RoomStyleAnnounce) RoomStyleAnnounce.SetActive(value); }
    }

    public bool RoomStyleBtnObj_Active {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != RoomStyleBtnObj && RoomStyleBtnObj.activeSelf; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != RoomStyleBtnObj) RoomStyleBtnObj.SetActive(value); }
    }

    /// <summary>
    /// Reading false can mean either hidden or unassigned, so a check such as
    /// !RoomStyleNormal_Active does not prove the object exists.
    /// </summary>
    public bool RoomStyleNormal_Active {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != RoomStyleNormal && RoomStyleNormal.activeSelf; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != RoomStyleNormal) RoomStyleNormal.SetActive(value); }
    }

    public bool RoomStyleTour_Active {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != RoomStyleTour && RoomStyleTour.activeSelf; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != RoomStyleTour) RoomStyleTour.SetActive(value); }
    }

    public bool RoomStyleWedding_Active {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != RoomStyleWedding && RoomStyleWedding.activeSelf; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != RoomStyleWedding) RoomStyleWedding.SetActive(value); }
    }

    /// <summary>
    /// Follows the GameObject-backed pattern. Writing true to a null ScaleBtnGroupObj is ignored,
    /// and a later read returns false.
    /// </summary>
    public bool ScaleBtnGroupObj_Active {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != ScaleBtnGroupObj && ScaleBtnGroupObj.activeSelf; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != ScaleBtnGroupObj) ScaleBtnGroupObj.SetActive(value); }
    }

    /// <summary>
    /// ScaleBtnMover is a component, so this toggles its GameObject, while ScaleBtnMover_enabled
    /// below stops only the component.
    /// </summary>
    public bool ScaleBtnMover_Active {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != ScaleBtnMover && ScaleBtnMover.gameObject.activeSelf; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != ScaleBtnMover) ScaleBtnMover.gameObject.SetActive(value); }
    }

    public bool ScaleBtnMover_enabled {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != ScaleBtnMover && ScaleBtnMover.enabled; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != ScaleBtnMover) ScaleBtnMover.enabled = value; }
    }

    /// <summary>
    /// SetActive on this group does not change the activeSelf of other objects. The Anim, Label and
    /// Sprite properties below therefore report their own flags unchanged, even if those objects
    /// sit under the group.
    /// </summary>
    public bool ScaleBtnTipsGroup_Active {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != ScaleBtnTipsGroup && ScaleBtnTipsGroup.activeSelf; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != ScaleBtnTipsGroup) ScaleBtnTipsGroup.SetActive(value); }
    }

    /// <summary>
    /// Hiding the animation's GameObject here is separate from ScaleBtnTipsGroupAnim_enabled, which
    /// turns off only the component.
    /// </summary>
    public bool ScaleBtnTipsGroupAnim_Active {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != ScaleBtnTipsGroupAnim && ScaleBtnTipsGroupAnim.gameObject.activeSelf; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != ScaleBtnTipsGroupAnim) ScaleBtnTipsGroupAnim.gameObject.SetActive(value); }
    }

    public bool ScaleBtnTipsGroupAnim_enabled {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != ScaleBtnTipsGroupAnim && ScaleBtnTipsGroupAnim.enabled; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != ScaleBtnTipsGroupAnim) ScaleBtnTipsGroupAnim.enabled = value; }
    }

    /// <summary>
    /// Passes bForward through unchanged. With no animation assigned the call is skipped, so
    /// nothing plays and no error is raised.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void ScaleBtnTipsGroupAnim_Play(bool bForward) {
        if (null != ScaleBtnTipsGroupAnim) ScaleBtnTipsGroupAnim.Play(bForward);
    }

    /// <summary>
    /// Uses the same null guard as ScaleBtnTipsGroupAnim_Play but forwards to the component's
    /// PlaySprite instead.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void ScaleBtnTipsGroupAnim_PlaySprite(bool bForward) {
        if (null != ScaleBtnTipsGroupAnim) ScaleBtnTipsGroupAnim.PlaySprite(bForward);
    }

    /// <summary>
    /// Passes all three arguments through in the same order. The wrapper adds no defaults and no
    /// checks on fTempDelay, so any value, including zero or a negative number, reaches the
    /// component as given.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void ScaleBtnTipsGroupAnim_Play(bool bForward, bool bFinishNotActive, float fTempDelay) {
        if (null != ScaleBtnTipsGroupAnim) ScaleBtnTipsGroupAnim.Play(bForward, bFinishNotActive, fTempDelay);
    }

    /// <summary>
    /// In this four-argument form bInitFromTo comes third, before fTempDelay. Moving a call over
    /// from the three-argument overload therefore means inserting the new argument in the middle.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void ScaleBtnTipsGroupAnim_Play(bool bForward, bool bFinishNotActive, bool bInitFromTo, float fTempDelay) {
        if (null != ScaleBtnTipsGroupAnim) ScaleBtnTipsGroupAnim.Play(bForward, bFinishNotActive, bInitFromTo, fTempDelay);
    }

    public bool ScaleBtnTipsGroupLabel_Active {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != ScaleBtnTipsGroupLabel && ScaleBtnTipsGroupLabel.gameObject.activeSelf; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != ScaleBtnTipsGroupLabel) ScaleBtnTipsGroupLabel.gameObject.SetActive(value); }
    }

    public bool ScaleBtnTipsGroupLabel_enabled {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != ScaleBtnTipsGroupLabel && ScaleBtnTipsGroupLabel.enabled; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != ScaleBtnTipsGroupLabel) ScaleBtnTipsGroupLabel.enabled = value; }
    }

    /// <summary>
    /// Returns string.Empty for a missing tip label, the same default as the other _Text getters.
    /// </summary>
    public string ScaleBtnTipsGroupLabel_Text {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != ScaleBtnTipsGroupLabel ? ScaleBtnTipsGroupLabel.text : string.Empty; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != ScaleBtnTipsGroupLabel) ScaleBtnTipsGroupLabel.text = value; }
    }

    /// <summary>
    /// A missing tip label reads 0 and ignores writes, so a MsgId set while it is unassigned is
    /// lost.
    /// </summary>
    public int ScaleBtnTipsGroupLabel_MsgId {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != ScaleBtnTipsGroupLabel ? ScaleBtnTipsGroupLabel.MsgId : 0; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != ScaleBtnTipsGroupLabel) ScaleBtnTipsGroupLabel.MsgId = value; }
    }

    /// <summary>
    /// Toggles the tip sprite's GameObject, separately from the group and label flags above.
    /// </summary>
    public bool ScaleBtnTipsGroupSprite_Active {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != ScaleBtnTipsGroupSprite && ScaleBtnTipsGroupSprite.gameObject.activeSelf; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != ScaleBtnTipsGroupSprite) ScaleBtnTipsGroupSprite.gameObject.SetActive(value); }
    }

    public bool ScaleBtnTipsGroupSprite_enabled {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != ScaleBtnTipsGroupSprite && ScaleBtnTipsGroupSprite.enabled; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != ScaleBtnTipsGroupSprite) ScaleBtnTipsGroupSprite.enabled = value; }
    }

    /// <summary>
    /// Returns string.Empty rather than null when the sprite is missing, so callers can compare the
    /// name without a null check.
    /// </summary>
    public string ScaleBtnTipsGroupSprite_spriteName {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != ScaleBtnTipsGroupSprite ? ScaleBtnTipsGroupSprite.spriteName : string.Empty; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != ScaleBtnTipsGroupSprite) ScaleBtnTipsGroupSprite.spriteName = value; }
    }

    /// <summary>
    /// Follows the same GameObject-backed pattern: a missing scaleRedPacket reads false and ignores
    /// writes.
    /// </summary>
    public bool scaleRedPacket_Active {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != scaleRedPacket && scaleRedPacket.activeSelf; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != scaleRedPacket) scaleRedPacket.SetActive(value); }
    }

    /// <summary>
    /// SceneIcon is a component, so _Active hides its whole GameObject, and SceneIcon_enabled below
    /// switches only the component.
    /// </summary>
    public bool SceneIcon_Active {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != SceneIcon && SceneIcon.gameObject.activeSelf; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != SceneIcon) SceneIcon.gameObject.SetActive(value); }
    }

    public bool SceneIcon_enabled {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != SceneIcon && SceneIcon.enabled; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != SceneIcon) SceneIcon.enabled = value; }
    }

    /// <summary>
    /// Returns null both when SceneIcon is missing and when it has no main texture assigned, so
    /// null alone does not tell these apart.
    /// </summary>
    public Texture SceneIcon_mainTexture {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != SceneIcon ? SceneIcon.mainTexture : null; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != SceneIcon) SceneIcon.mainTexture = value; }
    }

    /// <summary>
    /// mainTexture and mainTextureAlpha are forwarded separately, so assigning one through these
    /// wrappers does not touch the other.
    /// </summary>
    public Texture SceneIcon_mainTextureAlpha {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != SceneIcon ? SceneIcon.mainTextureAlpha : null; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != SceneIcon) SceneIcon.mainTextureAlpha = value; }
    }

    /// <summary>
    /// SceneLock follows the same component pattern: _Active acts on the GameObject and _enabled on
    /// the component.
    /// </summary>
    public bool SceneLock_Active {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != SceneLock && SceneLock.gameObject.activeSelf; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != SceneLock) SceneLock.gameObject.SetActive(value); }
    }

    public bool SceneLock_enabled {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != SceneLock && SceneLock.enabled; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != SceneLock) SceneLock.enabled = value; }
    }

    /// <summary>
    /// A missing SceneLock reads string.Empty, so an empty result could also mean an assigned
    /// sprite with no name set.
    /// </summary>
    public string SceneLock_spriteName {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != SceneLock ? SceneLock.spriteName : string.Empty; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != SceneLock) SceneLock.spriteName = value; }
    }

    public bool SceneName_Active {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != SceneName && SceneName.gameObject.activeSelf; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != SceneName) SceneName.gameObject.SetActive(value); }
    }

    public bool SceneName_enabled {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != SceneName && SceneName.enabled; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != SceneName) SceneName.enabled = value; }
    }

    /// <summary>
    /// A missing SceneName reads string.Empty, and any text written while it is unassigned is
    /// discarded.
    /// </summary>
    public string SceneName_Text {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != SceneName ? SceneName.text : string.Empty; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != SceneName) SceneName.text = value; }
    }

    /// <summary>
    /// Returns 0 for a missing SceneName, with the same ambiguity as the other _MsgId getters.
    /// </summary>
    public int SceneName_MsgId {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != SceneName ? SceneName.MsgId : 0; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != SceneName) SceneName.MsgId = value; }
    }

    /// <summary>
    /// A null SceneSetupGroupObj reads false and ignores writes, like the other GameObject-backed
    /// flags.
    /// </summary>
    public bool SceneSetupGroupObj_Active {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != SceneSetupGroupObj && SceneSetupGroupObj.activeSelf; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != SceneSetupGroupObj) SceneSetupGroupObj.SetActive(value); }
    }
}
