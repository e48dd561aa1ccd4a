/*
 * Exposes a flat set of properties that forward to the UI references of numbered thank-item
 * entries. Each property reads or writes one member of one referenced component or GameObject: its
 * active flag, its enabled flag, a sprite name, label text or an integer MsgId. No state is kept
 * in this code, and every access goes straight to the reference held in the matching field, so two
 * reads can differ if something else changes the component in between. Every accessor first tests
 * its reference against null. Getters then fall back to false, string.Empty or 0, and setters drop
 * the value. No call order is required, but a write made before a reference is assigned is lost
 * rather than replayed later.
 */
using UnityEngine;
public partial class RoomUIData
{
// ===== ThankItem1Bg (UISprite) ===== //
public bool ThankItem1Bg_enabled
{
// Every getter and setter in this file is marked NoInlining, which tells the .NET JIT not to
// inline the accessor body into its callers; a property added in the same pattern keeps the same
// attribute on both accessors.
[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining )]
get
{
// Each access repeats this test instead of caching its outcome, so a reference assigned or cleared
// at runtime is picked up on the very next call.
if ( null != ThankItem1Bg )
{
return ThankItem1Bg.enabled;
}
// A false result here covers two cases, a disabled sprite and an absent one, so a caller that
// needs to tell them apart has to test ThankItem1Bg itself.
return false;
}
[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining )]
set
{
// A write to an absent reference is ignored without an exception: setting this to true while
// ThankItem1Bg is null changes nothing, and a later read still returns false.
if ( null != ThankItem1Bg )
{
ThankItem1Bg.enabled = value;
}
}
}
/// <summary>
/// The sprite name is passed through as given in both directions; this wrapper does no lookup, no
/// trimming and no check against the available sprites.
/// </summary>
public string ThankItem1Bg_spriteName
{
[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining )]
get
{
if ( null != ThankItem1Bg )
{
return ThankItem1Bg.spriteName;
}
// The fallback is string.Empty rather than null, so a caller can read Length or compare the result
// without a null test; an empty name from a present sprite looks the same.
return string.Empty;
}
[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining )]
set
{
if ( null != ThankItem1Bg )
{
ThankItem1Bg.spriteName = value;
}
}
}
// ===== ThankItem1BgState (UIStateContents) ===== //
public bool ThankItem1BgState_Active
{
[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining )]
get
{
if ( null != ThankItem1BgState )
{
// activeSelf reports only this object's own flag, so the getter can return true while a parent is
// inactive and the object is not actually active in the hierarchy.
return ThankItem1BgState.gameObject.activeSelf;
}
return false;
}
[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining )]
set
{
if ( null != ThankItem1BgState )
{
// SetActive switches the whole GameObject, which deactivates every component and child on it,
// whereas the _enabled setter below changes only the one component.
ThankItem1BgState.gameObject.SetActive(value);
}
}
}
/// <summary>
/// Unlike ThankItem1BgState_Active, this toggles just the component's enabled flag and leaves its
/// GameObject, and any other components on it, active.
/// </summary>
public bool ThankItem1BgState_enabled
{
[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining )]
get
{
if ( null != ThankItem1BgState )
{
return ThankItem1BgState.enabled;
}
return false;
}
[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining )]
set
{
if ( null != ThankItem1BgState )
{
ThankItem1BgState.enabled = value;
}
}
}
// ===== ThankItem1Cost (UILabel) ===== //
public bool ThankItem1Cost_Active
{
[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining )]
get
{
if ( null != ThankItem1Cost )
{
// This reads the same activeSelf flag as the other _Active getters; for the cost label it reports
// whether the label's own GameObject is switched on, not whether its text is empty.
return ThankItem1Cost.gameObject.activeSelf;
}
return false;
}
[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining )]
set
{
if ( null != ThankItem1Cost )
{
ThankItem1Cost.gameObject.SetActive(value);
}
}
}
public bool ThankItem1Cost_enabled
{
[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining )]
get
{
if ( null != ThankItem1Cost )
{
return ThankItem1Cost.enabled;
}
return false;
}
[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining )]
set
{
if ( null != ThankItem1Cost )
{
// This leaves ThankItem1Cost_Text untouched, so switching the flag back to true restores the
// component with whatever text it held.
ThankItem1Cost.enabled = value;
}
}
}
/// <summary>
/// Text and MsgId are forwarded to two separate members of the same label; this wrapper does not
/// keep them in step, so any link between the two lies inside the label type.
/// </summary>
public string ThankItem1Cost_Text
{
[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining )]
get
{
if ( null != ThankItem1Cost )
{
return ThankItem1Cost.text;
}
// With no label, reading the text gives string.Empty, the same as a present label with blank text.
return string.Empty;
}
[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining )]
set
{
if ( null != ThankItem1Cost )
{
ThankItem1Cost.text = value;
}
}
}
/// <summary>
/// The 0 fallback collides with a real MsgId of 0: a read returning 0 can mean either an unassigned
/// ThankItem1Cost or a label whose MsgId is 0.
/// </summary>
public int ThankItem1Cost_MsgId
{
[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining )]
get
{
if ( null != ThankItem1Cost )
{
return ThankItem1Cost.MsgId;
}
return 0;
}
[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining )]
set
{
if ( null != ThankItem1Cost )
{
// The integer is handed over unchanged, with no range or sign check in this code, so negative
// values pass straight through.
ThankItem1Cost.MsgId = value;
}
}
}
// ===== ThankItem1CostIcon (UISprite) ===== //
public bool ThankItem1CostIcon_Active
{
[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining )]
get
{
if ( null != ThankItem1CostIcon )
{
// Each element has its own reference and its own property, so hiding the cost label through
// ThankItem1Cost_Active does not touch this icon unless both sit on or under the same GameObject.
return ThankItem1CostIcon.gameObject.activeSelf;
}
return false;
}
[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining )]
set
{
if ( null != ThankItem1CostIcon )
{
ThankItem1CostIcon.gameObject.SetActive(value);
}
}
}
public bool ThankItem1CostIcon_enabled
{
[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining )]
get
{
if ( null != ThankItem1CostIcon )
{
return ThankItem1CostIcon.enabled;
}
return false;
}
[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining )]
set
{
if ( null != ThankItem1CostIcon )
{
ThankItem1CostIcon.enabled = value;
}
}
}
/// <summary>
/// Setting a sprite name here only assigns the string; an empty or unknown name reaches the sprite
/// as it is, and a read afterwards returns whatever the sprite then holds.
/// </summary>
public string ThankItem1CostIcon_spriteName
{
[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining )]
get
{
if ( null != ThankItem1CostIcon )
{
return ThankItem1CostIcon.spriteName;
}
return string.Empty;
}
[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining )]
set
{
if ( null != ThankItem1CostIcon )
{
ThankItem1CostIcon.spriteName = value;
}
}
}
// ===== ThankItem1Evt (MonoToScriptParam1Event) ===== //
public bool ThankItem1Evt_Active
{
[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining )]
get
{
if ( null != ThankItem1Evt )
{
// The event component gets the same two switches as the visual elements: _Active changes its whole
// GameObject, while _enabled changes only the component's enabled flag.
return ThankItem1Evt.gameObject.activeSelf;
}
return false;
}
[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining )]
set
{
if ( null != ThankItem1Evt )
{
ThankItem1Evt.gameObject.SetActive(value);
}
}
}
/// <summary>
/// Reading this after setting it returns the value just written only while ThankItem1Evt stays
/// assigned; with a null reference the write is dropped and the read gives false.
/// </summary>
public bool ThankItem1Evt_enabled
{
[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining )]
get
{
if ( null != ThankItem1Evt )
{
return ThankItem1Evt.enabled;
}
return false;
}
[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining )]
set
{
if ( null != ThankItem1Evt )
{
ThankItem1Evt.enabled = value;
}
}
}
// ===== ThankItem1Icon (UISprite) ===== //
public bool ThankItem1Icon_Active
{
[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining )]
get
{
if ( null != ThankItem1Icon )
{
return ThankItem1Icon.gameObject.activeSelf;
}
return false;
}
[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining )]
set
{
if ( null != ThankItem1Icon )
{
ThankItem1Icon.gameObject.SetActive(value);
}
}
}
public bool ThankItem1Icon_enabled
{
[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining )]
get
{
if ( null != ThankItem1Icon )
{
return ThankItem1Icon.enabled;
}
return false;
}
[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining )]
set
{
if ( null != ThankItem1Icon )
{
ThankItem1Icon.enabled = value;
}
}
}
/// <summary>
/// Together with _Active and _enabled, this gives three independent handles on the icon; changing
/// the sprite name does not alter either flag.
/// </summary>
public string ThankItem1Icon_spriteName
{
[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining )]
get
{
if ( null != ThankItem1Icon )
{
return ThankItem1Icon.spriteName;
}
return string.Empty;
}
[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining )]
set
{
if ( null != ThankItem1Icon )
{
ThankItem1Icon.spriteName = value;
}
}
}
// ===== ThankItem2 (GameObject) ===== //
public bool ThankItem2_Active
{
[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining )]
get
{
if ( null != ThankItem2 )
{
// ThankItem2 is a GameObject itself, so its flag is read directly rather than through .gameObject;
// being a UnityEngine.Object, it also compares equal to null once destroyed, so a destroyed root
// reads as inactive.
return ThankItem2.activeSelf;
}
return false;
}
[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining )]
set
{
if ( null != ThankItem2 )
{
// SetActive(false) on this object deactivates everything beneath it, but each child keeps its own
// activeSelf, so an _Active getter for an element placed under it still returns that element's own
// flag.
ThankItem2.SetActive(value);
}
}
}
// ===== ThankItem2Bg (UISprite) ===== //
public bool ThankItem2Bg_Active
{
[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining )]
get
{
if ( null != ThankItem2Bg )
{
return ThankItem2Bg.gameObject.activeSelf;
}
return false;
}
[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining )]
set
{
if ( null != ThankItem2Bg )
{
ThankItem2Bg.gameObject.SetActive(value);
}
}
}
/// <summary>
/// The ThankItem2 properties follow the same null-guarded pattern as the ThankItem1 ones, each
/// bound to its own field, so a change in behaviour has to be repeated in each numbered copy.
/// </summary>
public bool ThankItem2Bg_enabled
{
[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining )]
get
{
if ( null != ThankItem2Bg )
{
return ThankItem2Bg.enabled;
}
return false;
}
[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining )]
set
{
if ( null != ThankItem2Bg )
{
ThankItem2Bg.enabled = value;
}
}
}
public string ThankItem2Bg_spriteName
{
[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining )]
get
{
if ( null != ThankItem2Bg )
{
return ThankItem2Bg.spriteName;
}
return string.Empty;
}
[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining )]
set
{
if ( null != ThankItem2Bg )
{
ThankItem2Bg.spriteName = value;
}
}
}
// ===== ThankItem2BgState (UIStateContents) ===== //
public bool ThankItem2BgState_Active
{
[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining )]
get
{
if ( null != ThankItem2BgState )
{
// An inactive state object and an absent one both read as false here; ThankItem2BgState itself has
// to be checked to separate the two cases.
return ThankItem2BgState.gameObject.activeSelf;
}
return false;
}
[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining )]
set
{
if ( null != ThankItem2BgState )
{
ThankItem2BgState.gameObject.SetActive(value);
}
}
}
public bool ThankItem2BgState_enabled
{
[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining )]
get
{
if ( null != ThankItem2BgState )
{
return ThankItem2BgState.enabled;
}
return false;
}
[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining )]
set
{
if ( null != ThankItem2BgState )
{
ThankItem2BgState.enabled = value;
}
}
}
// ===== ThankItem2Cost (UILabel) ===== //
public bool ThankItem2Cost_Active
{
[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining )]
get
{
if ( null != ThankItem2Cost )
{
return ThankItem2Cost.gameObject.activeSelf;
}
return false;
}
[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining )]
set
{
if ( null != ThankItem2Cost )
{
ThankItem2Cost.gameObject.SetActive(value);
}
}
}
public bool ThankItem2Cost_enabled
{
[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining )]
get
{
if ( null != ThankItem2Cost )
{
return ThankItem2Cost.enabled;
}
return false;
}
[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining )]
set
{
if ( null != ThankItem2Cost )
{
ThankItem2Cost.enabled = value;
}
}
}
/// <summary>
/// Writing null here hands null to the label unchanged; a read afterwards returns whatever the
/// label then reports, which this code does not replace with string.Empty.
/// </summary>
public string ThankItem2Cost_Text
{
[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining )]
get
{
if ( null != ThankItem2Cost )
{
return ThankItem2Cost.text;
}
return string.Empty;
}
[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining )]
set
{
if ( null != ThankItem2Cost )
{
ThankItem2Cost.text = value;
}
}
}
public int ThankItem2Cost_MsgId
{
[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining )]
get
{
if ( null != ThankItem2Cost )
{
// After ThankItem2Cost_MsgId = 5 with the label present, a read returns the label's current MsgId,
// which this wrapper does not cache; if the field is later cleared, the read falls back to 0.
return ThankItem2Cost.MsgId;
}
return 0;
}
[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining )]
set
{
if ( null != ThankItem2Cost )
{
ThankItem2Cost.MsgId = value;
}
}
}
// ===== ThankItem2CostIcon (UISprite) ===== //
public bool ThankItem2CostIcon_Active
{
[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining )]
get
{
if ( null != ThankItem2CostIcon )
{
return ThankItem2CostIcon.gameObject.activeSelf;
}
return false;
}
[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining )]
set
{
if ( null != ThankItem2CostIcon )
{
ThankItem2CostIcon.gameObject.SetActive(value);
}
}
}
public bool ThankItem2CostIcon_enabled
{
[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining )]
get
{
if ( null != ThankItem2CostIcon )
{
return ThankItem2CostIcon.enabled;
}
return false;
}
[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining )]
set
{
if ( null != ThankItem2CostIcon )
{
ThankItem2CostIcon.enabled = value;
}
}
}
/// <summary>
/// ThankItem2CostIcon_spriteName and ThankItem2Icon_spriteName write through two different fields,
/// so swapping the cost icon leaves the item icon unchanged, and the reverse.
/// </summary>
public string ThankItem2CostIcon_spriteName
{
[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining )]
get
{
if ( null != ThankItem2CostIcon )
{
return ThankItem2CostIcon.spriteName;
}
return string.Empty;
}
[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining )]
set
{
if ( null != ThankItem2CostIcon )
{
ThankItem2CostIcon.spriteName = value;
}
}
}
// ===== ThankItem2Evt (MonoToScriptParam1Event) ===== //
public bool ThankItem2Evt_Active
{
[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining )]
get
{
if ( null != ThankItem2Evt )
{
return ThankItem2Evt.gameObject.activeSelf;
}
return false;
}
[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining )]
set
{
if ( null != ThankItem2Evt )
{
// Hiding the event object with this setter deactivates every component on that GameObject, which
// the _enabled setter below does not do.
ThankItem2Evt.gameObject.SetActive(value);
}
}
}
public bool ThankItem2Evt_enabled
{
[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining )]
get
{
if ( null != ThankItem2Evt )
{
return ThankItem2Evt.enabled;
}
return false;
}
[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining )]
set
{
if ( null != ThankItem2Evt )
{
ThankItem2Evt.enabled = value;
}
}
}
// ===== ThankItem2Icon (UISprite) ===== //
public bool ThankItem2Icon_Active
{
[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining )]
get
{
if ( null != ThankItem2Icon )
{
return ThankItem2Icon.gameObject.activeSelf;
}
return false;
}
[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining )]
set
{
if ( null != ThankItem2Icon )
{
ThankItem2Icon.gameObject.SetActive(value);
}
}
}
public bool ThankItem2Icon_enabled
{
[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining )]
get
{
if ( null != ThankItem2Icon )
{
return ThankItem2Icon.enabled;
}
return false;
}
[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining )]
set
{
if ( null != ThankItem2Icon )
{
ThankItem2Icon.enabled = value;
}
}
}
public string ThankItem2Icon_spriteName
{
[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining )]
get
{
if ( null != ThankItem2Icon )
{
return ThankItem2Icon.spriteName;
}
return string.Empty;
}
[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining )]
set
{
if ( null != ThankItem2Icon )
{
ThankItem2Icon.spriteName = value;
}
}
}
// ===== ThankItem3 (GameObject) ===== //
public bool ThankItem3_Active
{
[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining )]
get
{
if ( null != ThankItem3 )
{
// The ThankItem3 root reads the same way as ThankItem2_Active, and like it returns false both when
// the object is hidden and when the field is null or destroyed.
return ThankItem3.activeSelf;
}
return false;
}
[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining )]
set
{
if ( null != ThankItem3 )
{
ThankItem3.SetActive(value);
}
}
}
// ===== ThankItem3Bg (UISprite) ===== //
public bool ThankItem3Bg_Active
{
[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining )]
get
{
if ( null != ThankItem3Bg )
{
return ThankItem3Bg.gameObject.activeSelf;
}
return false;
}
[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining )]
set
{
if ( null != ThankItem3Bg )
{
ThankItem3Bg.gameObject.SetActive(value);
}
}
}
/// <summary>
/// Here, too, each write goes straight through to the component, so setting the same value twice
/// just repeats the assignment.
/// </summary>
public bool ThankItem3Bg_enabled
{
[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining )]
get
{
if ( null != ThankItem3Bg )
{
return ThankItem3Bg.enabled;
}
return false;
}
[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining )]
set
{
if ( null != ThankItem3Bg )
{
ThankItem3Bg.enabled = value;
}
}
}
public string ThankItem3Bg_spriteName
{
[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining )]
get
{
if ( null != ThankItem3Bg )
{
return ThankItem3Bg.spriteName;
}
return string.Empty;
}
[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining )]
set
{
if ( null != ThankItem3Bg )
{
ThankItem3Bg.spriteName = value;
}
}
}
// ===== ThankItem3BgState (UIStateContents) ===== //
public bool ThankItem3BgState_Active
{
[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining )]
get
{
if ( null != ThankItem3BgState )
{
return ThankItem3BgState.gameObject.activeSelf;
}
return false;
}
[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining )]
set
{
if ( null != ThankItem3BgState )
{
ThankItem3BgState.gameObject.SetActive(value);
}
}
}
public bool ThankItem3BgState_enabled
{
[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining )]
get
{
if ( null != ThankItem3BgState )
{
return ThankItem3BgState.enabled;
}
return false;
}
[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining )]
set
{
if ( null != ThankItem3BgState )
{
ThankItem3BgState.enabled = value;
}
}
}
// ===== ThankItem3Cost (UILabel) ===== //
public bool ThankItem3Cost_Active
{
[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining )]
get
{
if ( null != ThankItem3Cost )
{
return ThankItem3Cost.gameObject.activeSelf;
}
return false;
}
[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining )]
set
{
if ( null != ThankItem3Cost )
{
ThankItem3Cost.gameObject.SetActive(value);
}
}
}
public bool ThankItem3Cost_enabled
{
[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining )]
get
{
if ( null != ThankItem3Cost )
{
return ThankItem3Cost.enabled;
}
return false;
}
[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining )]
set
{
if ( null != ThankItem3Cost )
{
ThankItem3Cost.enabled = value;
}
}
}
/// <summary>
/// Text written here goes to the third entry's label only; there is no shared setter, so filling
/// all three cost labels takes separate writes to ThankItem1Cost_Text, ThankItem2Cost_Text and
/// ThankItem3Cost_Text.
/// </summary>
public string ThankItem3Cost_Text
{
[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining )]
get
{
if ( null != ThankItem3Cost )
{
return ThankItem3Cost.text;
}
return string.Empty;
}
[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining )]
set
{
if ( null != ThankItem3Cost )
{
ThankItem3Cost.text = value;
}
}
}
/// <summary>
/// This has the same 0 fallback as the other MsgId properties: with ThankItem3Cost unassigned, a
/// write of 12 is dropped and the next read returns 0.
/// </summary>
public int ThankItem3Cost_MsgId
{
[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining )]
get
{
if ( null != ThankItem3Cost )
{
return ThankItem3Cost.MsgId;
}
return 0;
}
[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining )]
set
{
if ( null != ThankItem3Cost )
{
ThankItem3Cost.MsgId = value;
}
}
}
// ===== ThankItem3CostIcon (UISprite) ===== //
public bool ThankItem3CostIcon_Active
{
[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining )]
get
{
if ( null != ThankItem3CostIcon )
{
return ThankItem3CostIcon.gameObject.activeSelf;
}
return false;
}
[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining )]
set
{
if ( null != ThankItem3CostIcon )
{
ThankItem3CostIcon.gameObject.SetActive(value);
}
}
}
/// <summary>
/// This enabled flag and ThankItem3CostIcon_Active are independent: the component can be enabled
/// while its GameObject is inactive, and this getter then still returns true.
/// </summary>
public bool ThankItem3CostIcon_enabled
{
[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining )]
get
{
if ( null != ThankItem3CostIcon )
{
return ThankItem3CostIcon.enabled;
}
return false;
}
[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining )]
set
{
if ( null != ThankItem3CostIcon )
{
ThankItem3CostIcon.enabled = value;
}
}
}
}
