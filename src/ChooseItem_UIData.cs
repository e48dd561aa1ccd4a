/*
 * Collects named widgets from the export tables of UIProgramData components under a root object
 * and offers null-guarded wrappers to show, enable, retitle or lay out each widget. Init must run
 * first to bind the real widgets. If a getter runs before Init, or Init finds no match, the getter
 * caches an object from DefaultUIData.GetDefaultObject instead. Init writes the fields directly,
 * so a later match replaces a cached default. A name with no match leaves whatever the field
 * already held.
 */
using UnityEngine;
using System.Runtime.CompilerServices;
public class ChooseItem_UIData
{
public GameObject ObjectRoot;
/// <summary>
/// Each *_Name string is compared with EData.VariableName in Init to decide which field an export
/// entry fills.
/// </summary>
private string ItemCopy_Name = "ItemCopy";
private UIItemContent _ItemCopy = null;
private string ItemGrid_Name = "ItemGrid";
private UIGrid _ItemGrid = null;
private string ItemTabCtrl_Name = "ItemTab";
private UITabCrtl _ItemTabCtrl = null;
private string OKBtn_Name = "OKBtn";
private GameObject _OKBtn = null;
private string Title_Name = "Title";
private UILabel _Title = null;
public UIItemContent ItemCopy
{
[MethodImpl(MethodImplOptions.NoInlining)]
get
{
// A field that is still null at this point gets a fallback object, which is then kept for every
// later call.
if(null == _ItemCopy)
{
_ItemCopy = DefaultUIData.GetDefaultObject<UIItemContent>();
}
return _ItemCopy;
}
}
public UIGrid ItemGrid
{
[MethodImpl(MethodImplOptions.NoInlining)]
get
{
if(null == _ItemGrid)
{
_ItemGrid = DefaultUIData.GetDefaultObject<UIGrid>();
}
return _ItemGrid;
}
}
public UITabCrtl ItemTabCtrl
{
[MethodImpl(MethodImplOptions.NoInlining)]
get
{
if(null == _ItemTabCtrl)
{
_ItemTabCtrl = DefaultUIData.GetDefaultObject<UITabCrtl>();
}
return _ItemTabCtrl;
}
}
public GameObject OKBtn
{
[MethodImpl(MethodImplOptions.NoInlining)]
get
{
// OKBtn is a GameObject, so Unity's overloaded equality also treats a destroyed object as null and
// replaces it with a fallback.
if(null == _OKBtn)
{
_OKBtn = DefaultUIData.GetDefaultObject();
}
return _OKBtn;
}
}
public UILabel Title
{
[MethodImpl(MethodImplOptions.NoInlining)]
get
{
if(null == _Title)
{
_Title = DefaultUIData.GetDefaultObject<UILabel>();
}
return _Title;
}
}
#region function
[MethodImpl(MethodImplOptions.NoInlining)]
public void Init(GameObject InRoot)
{
// The loop indices are declared here, before the early return for a null root.
int ___forControlVariable____iProgAry;
int ___forControlVariable____i;
// ObjectRoot is set even for a null root, but the widget fields are not cleared in that case.
ObjectRoot = InRoot;
if(null == InRoot)
{
return;
}
// The root stays active after Init; the true argument below also collects components on inactive
// children.
InRoot.SetActive(true);
UIProgramData[] UIProgAry = InRoot.GetComponentsInChildren<UIProgramData>(true);
if((UIProgAry != null) && (UIProgAry.Length >= 1))
{
___forControlVariable____iProgAry = 0;
for(; ___forControlVariable____iProgAry < UIProgAry.Length; ___forControlVariable____iProgAry++)
{
UIProgramData UIProg = UIProgAry[___forControlVariable____iProgAry];
// Components with a null or empty ExportData array add nothing.
if(UIProg.ExportData != null && UIProg.ExportData.Length > 0)
{
___forControlVariable____i = 0;
for(; ___forControlVariable____i < UIProg.ExportData.Length; ___forControlVariable____i++)
{
UIExportData EData = UIProg.ExportData[___forControlVariable____i];
if(null == EData)
{
// Null entries are skipped. If two entries share a name, the last one visited wins.
continue;
}
else if(ItemCopy_Name == EData.VariableName)
{
// The `as` cast gives null when the component has a different type, so the getter later falls back
// to a default object.
this._ItemCopy = EData.UIComponent as UIItemContent;
continue;
}
else if(ItemGrid_Name == EData.VariableName)
{
this._ItemGrid = EData.UIComponent as UIGrid;
continue;
}
else if(ItemTabCtrl_Name == EData.VariableName)
{
this._ItemTabCtrl = EData.UIComponent as UITabCrtl;
continue;
}
else if(OKBtn_Name == EData.VariableName)
{
// OKBtn takes the GameObject that holds the UIProgramData, not EData.UIComponent.
this._OKBtn = UIProg.gameObject;
continue;
}
else if(Title_Name == EData.VariableName)
{
this._Title = EData.UIComponent as UILabel;
continue;
}
}
}
}
}
return ;
}
#endregion
//属性
public bool ItemCopy_Active
{
[MethodImpl(MethodImplOptions.NoInlining)]
get
{
// The check covers a null returned by the getter. Because of the fallback, these wrappers may act
// on a default object rather than a bound widget.
if(null != this.ItemCopy)
{
// activeSelf reads only the object's own flag, so it can be true while a parent is inactive.
return this.ItemCopy.gameObject.activeSelf;
}
return false;
}
[MethodImpl(MethodImplOptions.NoInlining)]
set
{
if(null != this.ItemCopy)
{
this.ItemCopy.gameObject.SetActive(value);
}
return ;
}
}
//属性
public bool ItemCopy_enabled
{
[MethodImpl(MethodImplOptions.NoInlining)]
get
{
if(null != this.ItemCopy)
{
// enabled toggles the component only and leaves its GameObject's active state alone.
return this.ItemCopy.enabled;
}
return false;
}
[MethodImpl(MethodImplOptions.NoInlining)]
set
{
if(null != this.ItemCopy)
{
this.ItemCopy.enabled = value;
}
return ;
}
}
//属性
public bool ItemGrid_Active
{
[MethodImpl(MethodImplOptions.NoInlining)]
get
{
if(null != this.ItemGrid)
{
return this.ItemGrid.gameObject.activeSelf;
}
return false;
}
[MethodImpl(MethodImplOptions.NoInlining)]
set
{
if(null != this.ItemGrid)
{
this.ItemGrid.gameObject.SetActive(value);
}
return ;
}
}
//属性
public bool ItemGrid_enabled
{
[MethodImpl(MethodImplOptions.NoInlining)]
get
{
if(null != this.ItemGrid)
{
return this.ItemGrid.enabled;
}
return false;
}
[MethodImpl(MethodImplOptions.NoInlining)]
set
{
if(null != this.ItemGrid)
{
this.ItemGrid.enabled = value;
}
return ;
}
}
[MethodImpl(MethodImplOptions.NoInlining)]
public void ItemGrid_Reposition()
{
// Reposition runs only when a grid object is available; otherwise the call does nothing.
if(null != this.ItemGrid)
{
this.ItemGrid.Reposition();
}
return ;
}
//属性
public bool ItemTabCtrl_Active
{
[MethodImpl(MethodImplOptions.NoInlining)]
get
{
if(null != this.ItemTabCtrl)
{
return this.ItemTabCtrl.gameObject.activeSelf;
}
return false;
}
[MethodImpl(MethodImplOptions.NoInlining)]
set
{
if(null != this.ItemTabCtrl)
{
this.ItemTabCtrl.gameObject.SetActive(value);
}
return ;
}
}
//属性
public bool ItemTabCtrl_enabled
{
[MethodImpl(MethodImplOptions.NoInlining)]
get
{
if(null != this.ItemTabCtrl)
{
return this.ItemTabCtrl.enabled;
}
return false;
}
[MethodImpl(MethodImplOptions.NoInlining)]
set
{
if(null != this.ItemTabCtrl)
{
this.ItemTabCtrl.enabled = value;
}
return ;
}
}
//属性
public bool OKBtn_Active
{
[MethodImpl(MethodImplOptions.NoInlining)]
get
{
if(null != this.OKBtn)
{
return this.OKBtn.activeSelf;
}
return false;
}
[MethodImpl(MethodImplOptions.NoInlining)]
set
{
if(null != this.OKBtn)
{
this.OKBtn.SetActive(value);
}
return ;
}
}
//属性
public bool Title_Active
{
[MethodImpl(MethodImplOptions.NoInlining)]
get
{
if(null != this.Title)
{
return this.Title.gameObject.activeSelf;
}
return false;
}
[MethodImpl(MethodImplOptions.NoInlining)]
set
{
if(null != this.Title)
{
this.Title.gameObject.SetActive(value);
}
return ;
}
}
//属性
public bool Title_enabled
{
[MethodImpl(MethodImplOptions.NoInlining)]
get
{
if(null != this.Title)
{
return this.Title.enabled;
}
return false;
}
[MethodImpl(MethodImplOptions.NoInlining)]
set
{
if(null != this.Title)
{
this.Title.enabled = value;
}
return ;
}
}
//属性
public string Title_Text
{
[MethodImpl(MethodImplOptions.NoInlining)]
get
{
if(null != this.Title)
{
return this.Title.text;
}
// With no label, callers get string.Empty rather than null.
return string.Empty;
}
[MethodImpl(MethodImplOptions.NoInlining)]
set
{
if(null != this.Title)
{
this.Title.text = value;
}
return ;
}
}
//属性
public int Title_MsgId
{
[MethodImpl(MethodImplOptions.NoInlining)]
get
{
if(null != this.Title)
{
return this.Title.MsgId;
}
// Zero is returned when no label is available, and setting the value then has no effect.
return 0;
}
[MethodImpl(MethodImplOptions.NoInlining)]
set
{
if(null != this.Title)
{
this.Title.MsgId = value;
}
return ;
}
}
}
