/*
 * Wraps widget references held by the partial RoomUIData class in null-guarded properties and
 * methods, so callers can read or change a widget's active flag, enabled flag, sprite name, text,
 * message id or animation state without checking the reference first. Every getter tests its
 * reference and falls back to false, String.Empty or zero when it is missing. Every setter and
 * animation method does nothing in that case, with no exception. The wrapped references are
 * members of RoomUIData, and these members share no other state. No call order is needed, since
 * each member touches one property of one object.
 */
using System;
using UnityEngine;

public partial class RoomUIData
{
/// <summary>
/// Passes the sprite name of ThankItem3CostIcon through. With a null reference the assignment is
/// dropped, so setting "x" and then reading gives "" rather than "x", and callers cannot tell a
/// missing icon from one with an empty name.
/// </summary>
public String ThankItem3CostIcon_spriteName
{
    // NoInlining stops the JIT from inlining this accessor into its callers, so it stays a
    // separate method call. The same attribute is on every accessor and method below.
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    get { return null != ThankItem3CostIcon ? ThankItem3CostIcon.spriteName : String.Empty; }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    set { if (null != ThankItem3CostIcon) ThankItem3CostIcon.spriteName = value; }
}

/// <summary>
/// Goes through the GameObject that owns the ThankItem3Evt component. activeSelf reports only that
/// object's own flag, so the getter can return true while an inactive parent keeps the widget
/// hidden.
/// </summary>
public Boolean ThankItem3Evt_Active
{
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    get { return null != ThankItem3Evt && ThankItem3Evt.gameObject.activeSelf; }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    set { if (null != ThankItem3Evt) ThankItem3Evt.gameObject.SetActive(value); }
}

/// <summary>
/// Reads and writes only the component's own enabled flag, which is separate from the active flag
/// handled by ThankItem3Evt_Active. Changing one leaves the other as it was, so the component can
/// report enabled while its object is inactive.
/// </summary>
public Boolean ThankItem3Evt_enabled
{
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    get { return null != ThankItem3Evt && ThankItem3Evt.enabled; }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    set { if (null != ThankItem3Evt) ThankItem3Evt.enabled = value; }
}

/// <summary>
/// Same active-flag pattern for ThankItem3Icon. A false result means either the object is inactive
/// or the reference is null.
/// </summary>
public Boolean ThankItem3Icon_Active
{
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    get { return null != ThankItem3Icon && ThankItem3Icon.gameObject.activeSelf; }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    set { if (null != ThankItem3Icon) ThankItem3Icon.gameObject.SetActive(value); }
}

/// <summary>
/// The component-level flag for ThankItem3Icon. It is independent of ThankItem3Icon_Active, so the
/// two often need to be set together to get a known state.
/// </summary>
public Boolean ThankItem3Icon_enabled
{
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    get { return null != ThankItem3Icon && ThankItem3Icon.enabled; }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    set { if (null != ThankItem3Icon) ThankItem3Icon.enabled = value; }
}

/// <summary>
/// Sprite name of ThankItem3Icon. A missing reference reads as String.Empty and ignores writes.
/// </summary>
public String ThankItem3Icon_spriteName
{
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    get { return null != ThankItem3Icon ? ThankItem3Icon.spriteName : String.Empty; }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    set { if (null != ThankItem3Icon) ThankItem3Icon.spriteName = value; }
}

/// <summary>
/// ThankItem4 is used directly as a GameObject, since activeSelf and SetActive are called on it
/// without a .gameObject step. For that reason it gets only this active-flag wrapper and no enabled
/// flag.
/// </summary>
public Boolean ThankItem4_Active
{
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    get { return null != ThankItem4 && ThankItem4.activeSelf; }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    set { if (null != ThankItem4) ThankItem4.SetActive(value); }
}

/// <summary>
/// ThankItem4Bg has three wrappers: its GameObject's active flag, its component enabled flag, and
/// its sprite name. Each is checked against null on its own.
/// </summary>
public Boolean ThankItem4Bg_Active
{
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    get { return null != ThankItem4Bg && ThankItem4Bg.gameObject.activeSelf; }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    set { if (null != ThankItem4Bg) ThankItem4Bg.gameObject.SetActive(value); }
}

public Boolean ThankItem4Bg_enabled
{
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    get { return null != ThankItem4Bg && ThankItem4Bg.enabled; }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    set { if (null != ThankItem4Bg) ThankItem4Bg.enabled = value; }
}

/// <summary>
/// Reads and writes the background's sprite name. A setter call on a null reference is silently
/// lost, so a later read returns String.Empty.
/// </summary>
public String ThankItem4Bg_spriteName
{
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    get { return null != ThankItem4Bg ? ThankItem4Bg.spriteName : String.Empty; }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    set { if (null != ThankItem4Bg) ThankItem4Bg.spriteName = value; }
}

/// <summary>
/// ThankItem4BgState exposes only the active and enabled flags here, with no sprite or text
/// wrapper.
/// </summary>
public Boolean ThankItem4BgState_Active
{
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    get { return null != ThankItem4BgState && ThankItem4BgState.gameObject.activeSelf; }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    set { if (null != ThankItem4BgState) ThankItem4BgState.gameObject.SetActive(value); }
}

public Boolean ThankItem4BgState_enabled
{
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    get { return null != ThankItem4BgState && ThankItem4BgState.enabled; }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    set { if (null != ThankItem4BgState) ThankItem4BgState.enabled = value; }
}

/// <summary>
/// The active flag of the GameObject that holds ThankItem4Cost. Deactivating it hides the text, but
/// ThankItem4Cost_Text can still read and write the value.
/// </summary>
public Boolean ThankItem4Cost_Active
{
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    get { return null != ThankItem4Cost && ThankItem4Cost.gameObject.activeSelf; }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    set { if (null != ThankItem4Cost) ThankItem4Cost.gameObject.SetActive(value); }
}

public Boolean ThankItem4Cost_enabled
{
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    get { return null != ThankItem4Cost && ThankItem4Cost.enabled; }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    set { if (null != ThankItem4Cost) ThankItem4Cost.enabled = value; }
}

/// <summary>
/// Returns whatever text the component holds. String.Empty comes back only for a missing reference,
/// so a null or empty stored text is passed through as it is.
/// </summary>
public String ThankItem4Cost_Text
{
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    get { return null != ThankItem4Cost ? ThankItem4Cost.text : String.Empty; }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    set { if (null != ThankItem4Cost) ThankItem4Cost.text = value; }
}

/// <summary>
/// default(Int32) is 0, so a missing widget and a stored id of 0 read the same. For example, with
/// ThankItem4Cost null, setting 42 and then reading returns 0.
/// </summary>
public Int32 ThankItem4Cost_MsgId
{
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    get { return null != ThankItem4Cost ? ThankItem4Cost.MsgId : default(Int32); }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    set { if (null != ThankItem4Cost) ThankItem4Cost.MsgId = value; }
}

/// <summary>
/// Active flag for the cost icon's GameObject. The false default for a null reference matches an
/// inactive icon.
/// </summary>
public Boolean ThankItem4CostIcon_Active
{
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    get { return null != ThankItem4CostIcon && ThankItem4CostIcon.gameObject.activeSelf; }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    set { if (null != ThankItem4CostIcon) ThankItem4CostIcon.gameObject.SetActive(value); }
}

/// <summary>
/// Enabled flag of the cost icon component, independent of ThankItem4CostIcon_Active.
/// </summary>
public Boolean ThankItem4CostIcon_enabled
{
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    get { return null != ThankItem4CostIcon && ThankItem4CostIcon.enabled; }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    set { if (null != ThankItem4CostIcon) ThankItem4CostIcon.enabled = value; }
}

/// <summary>
/// Sprite name of the cost icon. A missing icon reads as String.Empty and ignores writes.
/// </summary>
public String ThankItem4CostIcon_spriteName
{
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    get { return null != ThankItem4CostIcon ? ThankItem4CostIcon.spriteName : String.Empty; }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    set { if (null != ThankItem4CostIcon) ThankItem4CostIcon.spriteName = value; }
}

/// <summary>
/// Active flag for the GameObject of ThankItem4Evt. Turning it off also deactivates that object's
/// children.
/// </summary>
public Boolean ThankItem4Evt_Active
{
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    get { return null != ThankItem4Evt && ThankItem4Evt.gameObject.activeSelf; }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    set { if (null != ThankItem4Evt) ThankItem4Evt.gameObject.SetActive(value); }
}

/// <summary>
/// Component-level enabled flag of ThankItem4Evt. Writing it does not change the GameObject's
/// active state.
/// </summary>
public Boolean ThankItem4Evt_enabled
{
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    get { return null != ThankItem4Evt && ThankItem4Evt.enabled; }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    set { if (null != ThankItem4Evt) ThankItem4Evt.enabled = value; }
}

/// <summary>
/// Active flag for the GameObject of ThankItem4Icon, read through activeSelf, so a parent's state
/// is not considered.
/// </summary>
public Boolean ThankItem4Icon_Active
{
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    get { return null != ThankItem4Icon && ThankItem4Icon.gameObject.activeSelf; }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    set { if (null != ThankItem4Icon) ThankItem4Icon.gameObject.SetActive(value); }
}

/// <summary>
/// Enabled flag of the ThankItem4Icon component, kept separate from its active flag.
/// </summary>
public Boolean ThankItem4Icon_enabled
{
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    get { return null != ThankItem4Icon && ThankItem4Icon.enabled; }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    set { if (null != ThankItem4Icon) ThankItem4Icon.enabled = value; }
}

/// <summary>
/// Sprite name of ThankItem4Icon, with String.Empty for a null reference.
/// </summary>
public String ThankItem4Icon_spriteName
{
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    get { return null != ThankItem4Icon ? ThankItem4Icon.spriteName : String.Empty; }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    set { if (null != ThankItem4Icon) ThankItem4Icon.spriteName = value; }
}

/// <summary>
/// ThankPhoto1Ani gets active and enabled wrappers plus two animation calls. Every one of them is
/// skipped when the reference is null.
/// </summary>
public Boolean ThankPhoto1Ani_Active
{
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    get { return null != ThankPhoto1Ani && ThankPhoto1Ani.gameObject.activeSelf; }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    set { if (null != ThankPhoto1Ani) ThankPhoto1Ani.gameObject.SetActive(value); }
}

/// <summary>
/// Enabled flag of the ThankPhoto1Ani component. It is separate from ThankPhoto1Ani_Active, so one
/// can be true while the other is false.
/// </summary>
public Boolean ThankPhoto1Ani_enabled
{
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    get { return null != ThankPhoto1Ani && ThankPhoto1Ani.enabled; }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    set { if (null != ThankPhoto1Ani) ThankPhoto1Ani.enabled = value; }
}

/// <summary>
/// Forwards the forward argument unchanged to PlayAndReset. With a null reference nothing plays and
/// no exception is raised, so callers get no signal that the call was dropped.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public void ThankPhoto1Ani_PlayAndReset(Boolean forward) { if (null != ThankPhoto1Ani) ThankPhoto1Ani.PlayAndReset(forward); }

/// <summary>
/// Always passes false as the second argument of ResetToInit, so callers of this wrapper can choose
/// only the direction and not that second value.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public void ThankPhoto1Ani_ResetToInit(Boolean forward) { if (null != ThankPhoto1Ani) ThankPhoto1Ani.ResetToInit(forward, false); }

/// <summary>
/// ThankPhoto1Obj is a GameObject reference separate from ThankPhoto1Ani. This wrapper changes only
/// ThankPhoto1Obj's own flag.
/// </summary>
public Boolean ThankPhoto1Obj_Active
{
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    get { return null != ThankPhoto1Obj && ThankPhoto1Obj.activeSelf; }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    set { if (null != ThankPhoto1Obj) ThankPhoto1Obj.SetActive(value); }
}

/// <summary>
/// Active-flag wrapper for ThankPhoto2Ani, built the same way as the ThankPhoto1Ani one.
/// </summary>
public Boolean ThankPhoto2Ani_Active
{
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    get { return null != ThankPhoto2Ani && ThankPhoto2Ani.gameObject.activeSelf; }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    set { if (null != ThankPhoto2Ani) ThankPhoto2Ani.gameObject.SetActive(value); }
}

/// <summary>
/// Enabled flag of the ThankPhoto2Ani component.
/// </summary>
public Boolean ThankPhoto2Ani_enabled
{
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    get { return null != ThankPhoto2Ani && ThankPhoto2Ani.enabled; }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    set { if (null != ThankPhoto2Ani) ThankPhoto2Ani.enabled = value; }
}

/// <summary>
/// Plays ThankPhoto2Ani in the given direction through PlayAndReset when the reference exists.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public void ThankPhoto2Ani_PlayAndReset(Boolean forward) { if (null != ThankPhoto2Ani) ThankPhoto2Ani.PlayAndReset(forward); }

/// <summary>
/// Resets ThankPhoto2Ani with the given direction and a fixed false second argument.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public void ThankPhoto2Ani_ResetToInit(Boolean forward) { if (null != ThankPhoto2Ani) ThankPhoto2Ani.ResetToInit(forward, false); }

/// <summary>
/// Own active flag of the separate ThankPhoto2Obj GameObject.
/// </summary>
public Boolean ThankPhoto2Obj_Active
{
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    get { return null != ThankPhoto2Obj && ThankPhoto2Obj.activeSelf; }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    set { if (null != ThankPhoto2Obj) ThankPhoto2Obj.SetActive(value); }
}

/// <summary>
/// Active-flag wrapper for ThankPhoto3Ani. A null reference reads as false.
/// </summary>
public Boolean ThankPhoto3Ani_Active
{
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    get { return null != ThankPhoto3Ani && ThankPhoto3Ani.gameObject.activeSelf; }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    set { if (null != ThankPhoto3Ani) ThankPhoto3Ani.gameObject.SetActive(value); }
}

/// <summary>
/// Enabled flag of ThankPhoto3Ani, independent of its GameObject's active flag.
/// </summary>
public Boolean ThankPhoto3Ani_enabled
{
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    get { return null != ThankPhoto3Ani && ThankPhoto3Ani.enabled; }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    set { if (null != ThankPhoto3Ani) ThankPhoto3Ani.enabled = value; }
}

/// <summary>
/// Forwards the direction to PlayAndReset on ThankPhoto3Ani, and does nothing if it is null.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public void ThankPhoto3Ani_PlayAndReset(Boolean forward) { if (null != ThankPhoto3Ani) ThankPhoto3Ani.PlayAndReset(forward); }

/// <summary>
/// Calls ResetToInit on ThankPhoto3Ani with the direction and a fixed false.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public void ThankPhoto3Ani_ResetToInit(Boolean forward) { if (null != ThankPhoto3Ani) ThankPhoto3Ani.ResetToInit(forward, false); }

/// <summary>
/// Active flag of the ThankPhoto3Obj GameObject, read through activeSelf.
/// </summary>
public Boolean ThankPhoto3Obj_Active
{
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    get { return null != ThankPhoto3Obj && ThankPhoto3Obj.activeSelf; }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    set { if (null != ThankPhoto3Obj) ThankPhoto3Obj.SetActive(value); }
}

/// <summary>
/// Active-flag wrapper for ThankPhoto4Ani's GameObject.
/// </summary>
public Boolean ThankPhoto4Ani_Active
{
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    get { return null != ThankPhoto4Ani && ThankPhoto4Ani.gameObject.activeSelf; }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    set { if (null != ThankPhoto4Ani) ThankPhoto4Ani.gameObject.SetActive(value); }
}

/// <summary>
/// Enabled flag of the ThankPhoto4Ani component.
/// </summary>
public Boolean ThankPhoto4Ani_enabled
{
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    get { return null != ThankPhoto4Ani && ThankPhoto4Ani.enabled; }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    set { if (null != ThankPhoto4Ani) ThankPhoto4Ani.enabled = value; }
}

/// <summary>
/// Forwards the direction to PlayAndReset on ThankPhoto4Ani when present.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public void ThankPhoto4Ani_PlayAndReset(Boolean forward) { if (null != ThankPhoto4Ani) ThankPhoto4Ani.PlayAndReset(forward); }

/// <summary>
/// Calls ResetToInit on ThankPhoto4Ani with the direction and a fixed false second argument.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public void ThankPhoto4Ani_ResetToInit(Boolean forward) { if (null != ThankPhoto4Ani) ThankPhoto4Ani.ResetToInit(forward, false); }

/// <summary>
/// Active flag of the ThankPhoto4Obj GameObject. Writes to a null reference are ignored.
/// </summary>
public Boolean ThankPhoto4Obj_Active
{
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    get { return null != ThankPhoto4Obj && ThankPhoto4Obj.activeSelf; }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    set { if (null != ThankPhoto4Obj) ThankPhoto4Obj.SetActive(value); }
}

/// <summary>
/// ThankTab is a component, so it gets both a GameObject active wrapper and a component enabled
/// wrapper.
/// </summary>
public Boolean ThankTab_Active
{
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    get { return null != ThankTab && ThankTab.gameObject.activeSelf; }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    set { if (null != ThankTab) ThankTab.gameObject.SetActive(value); }
}

/// <summary>
/// Enabled flag of ThankTab alone. Writing it does not change whether the tab's GameObject is
/// active.
/// </summary>
public Boolean ThankTab_enabled
{
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    get { return null != ThankTab && ThankTab.enabled; }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    set { if (null != ThankTab) ThankTab.enabled = value; }
}

/// <summary>
/// TopSystemInfo is used directly as a GameObject, so only its own active flag is exposed.
/// </summary>
public Boolean TopSystemInfo_Active
{
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    get { return null != TopSystemInfo && TopSystemInfo.activeSelf; }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    set { if (null != TopSystemInfo) TopSystemInfo.SetActive(value); }
}

/// <summary>
/// Active flag of the UIFadeOutRootObj GameObject. Setting it false also deactivates every child
/// under that object.
/// </summary>
public Boolean UIFadeOutRootObj_Active
{
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    get { return null != UIFadeOutRootObj && UIFadeOutRootObj.activeSelf; }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    set { if (null != UIFadeOutRootObj) UIFadeOutRootObj.SetActive(value); }
}

/// <summary>
/// Active flag of the UnleaderPosObject GameObject, with false for a null reference.
/// </summary>
public Boolean UnleaderPosObject_Active
{
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    get { return null != UnleaderPosObject && UnleaderPosObject.activeSelf; }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    set { if (null != UnleaderPosObject) UnleaderPosObject.SetActive(value); }
}

/// <summary>
/// Active flag of the WaitStoryObj GameObject. Reads give false and writes are ignored when the
/// reference is missing.
/// </summary>
public Boolean WaitStoryObj_Active
{
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    get { return null != WaitStoryObj && WaitStoryObj.activeSelf; }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    set { if (null != WaitStoryObj) WaitStoryObj.SetActive(value); }
}
}
