/*
 * Binds the named widgets of a character-creation UI hierarchy to typed references and wraps them
 * in accessors that tolerate null. Init walks every UIProgramData under the given root, including
 * inactive ones. For each export entry whose VariableName equals one of the *_Name keys, it stores
 * either the host GameObject or the entry's UIComponent cast to the expected type. Each public
 * reference property returns its backing field, filling it from DefaultUIData while it is still
 * null, so a widget the hierarchy does not provide is replaced by whatever DefaultUIData supplies.
 * The _Active, _enabled, _Text and _MsgId properties and the Play and Finish wrappers all read
 * through those properties, so Init should run before them.
 */
using System;
using UnityEngine;
using System.Runtime.CompilerServices;

/// <summary>
/// A plain class, not derived from MonoBehaviour, so Unity never calls into it on its own. Its
/// widget fields stay empty until Init is called with a root or a property getter stores a default.
/// </summary>
public class CreatePlayerUIData
{
  /// <summary>
  /// Holds the root passed to the latest Init call. It is assigned before the null check, so
  /// Init(null) clears it while every widget field keeps its value.
  /// </summary>
  public GameObject ObjectRoot;
  /// <summary>
  /// Each *_Name string is the key Init compares, case-sensitively and in full, against
  /// UIExportData.VariableName. An export named "BoyBtn1" would not match, and boyBtn1 would fall
  /// back to the default. These keys are protected and not readonly, so a subclass can change one,
  /// but the change only counts if it happens before Init runs.
  /// </summary>
  protected string boyBtn1_Name = "boyBtn1";
  /// <summary>
  /// The backing fields are excluded from serialization, so only Init or the lazy getter ever fills
  /// them, at run time.
  /// </summary>
  [NonSerialized]
  protected GameObject _boyBtn1;
  /// <summary>
  /// The getter writes the default into the backing field, so reading a property before Init caches
  /// that default, and a later Init replaces it only if a matching export is found. Unity's
  /// overloaded == also treats a destroyed GameObject as null, so a widget destroyed after Init is
  /// quietly swapped for the default on the next read.
  /// </summary>
  public GameObject boyBtn1 { [MethodImpl(MethodImplOptions.NoInlining)] get{ if(null == _boyBtn1){ _boyBtn1 = DefaultUIData.GetDefaultObject();} return _boyBtn1;}}
  protected string boyModelBtnsGO_Name = "boyModelBtnsGO";
  [NonSerialized]
  protected GameObject _boyModelBtnsGO;
  public GameObject boyModelBtnsGO { [MethodImpl(MethodImplOptions.NoInlining)] get{ if(null == _boyModelBtnsGO){ _boyModelBtnsGO = DefaultUIData.GetDefaultObject();} return _boyModelBtnsGO;}}
  protected string boyModelBtnsTabCtrl_Name = "boyModelBtnsTabCtrl";
  [NonSerialized]
  protected UITabCrtl _boyModelBtnsTabCtrl;
  /// <summary>
  /// Typed slots use the generic overload of GetDefaultObject, so the fallback is assignable to the
  /// same type as the slot it fills.
  /// </summary>
  public UITabCrtl boyModelBtnsTabCtrl { [MethodImpl(MethodImplOptions.NoInlining)] get{ if(null == _boyModelBtnsTabCtrl){ _boyModelBtnsTabCtrl = DefaultUIData.GetDefaultObject<UITabCrtl>();} return _boyModelBtnsTabCtrl;}}
  protected string BoyParent01_Name = "BoyParent01";
  [NonSerialized]
  protected GameObject _BoyParent01;
  public GameObject BoyParent01 { [MethodImpl(MethodImplOptions.NoInlining)] get{ if(null == _BoyParent01){ _BoyParent01 = DefaultUIData.GetDefaultObject();} return _BoyParent01;}}
  protected string BoyParent02_Name = "BoyParent02";
  [NonSerialized]
  protected GameObject _BoyParent02;
  public GameObject BoyParent02 { [MethodImpl(MethodImplOptions.NoInlining)] get{ if(null == _BoyParent02){ _BoyParent02 = DefaultUIData.GetDefaultObject();} return _BoyParent02;}}
  protected string BoyParent03_Name = "BoyParent03";
  [NonSerialized]
  protected GameObject _BoyParent03;
  public GameObject BoyParent03 { [MethodImpl(MethodImplOptions.NoInlining)] get{ if(null == _BoyParent03){ _BoyParent03 = DefaultUIData.GetDefaultObject();} return _BoyParent03;}}
  protected string BoyRotationSlider01_Name = "BoyRotationSlider01";
  [NonSerialized]
  protected PlayerRotationSliderEvent _BoyRotationSlider01;
  /// <summary>
  /// Slider slots use the same lazy fallback, so a slider read before Init, or absent from the
  /// hierarchy, is the object from DefaultUIData rather than one found by Init.
  /// </summary>
  public PlayerRotationSliderEvent BoyRotationSlider01 { [MethodImpl(MethodImplOptions.NoInlining)] get{ if(null == _BoyRotationSlider01){ _BoyRotationSlider01 = DefaultUIData.GetDefaultObject<PlayerRotationSliderEvent>();} return _BoyRotationSlider01;}}
  protected string BoyRotationSlider02_Name = "BoyRotationSlider02";
  [NonSerialized]
  protected PlayerRotationSliderEvent _BoyRotationSlider02;
  public PlayerRotationSliderEvent BoyRotationSlider02 { [MethodImpl(MethodImplOptions.NoInlining)] get{ if(null == _BoyRotationSlider02){ _BoyRotationSlider02 = DefaultUIData.GetDefaultObject<PlayerRotationSliderEvent>();} return _BoyRotationSlider02;}}
  protected string BoyRotationSlider03_Name = "BoyRotationSlider03";
  [NonSerialized]
  protected PlayerRotationSliderEvent _BoyRotationSlider03;
  public PlayerRotationSliderEvent BoyRotationSlider03 { [MethodImpl(MethodImplOptions.NoInlining)] get{ if(null == _BoyRotationSlider03){ _BoyRotationSlider03 = DefaultUIData.GetDefaultObject<PlayerRotationSliderEvent>();} return _BoyRotationSlider03;}}
  protected string boySexGO_Name = "boySexGO";
  [NonSerialized]
  protected GameObject _boySexGO;
  public GameObject boySexGO { [MethodImpl(MethodImplOptions.NoInlining)] get{ if(null == _boySexGO){ _boySexGO = DefaultUIData.GetDefaultObject();} return _boySexGO;}}
  protected string girlBtn1_Name = "girlBtn1";
  [NonSerialized]
  protected GameObject _girlBtn1;
  public GameObject girlBtn1 { [MethodImpl(MethodImplOptions.NoInlining)] get{ if(null == _girlBtn1){ _girlBtn1 = DefaultUIData.GetDefaultObject();} return _girlBtn1;}}
  protected string girlModelBtnsGO_Name = "girlModelBtnsGO";
  [NonSerialized]
  protected GameObject _girlModelBtnsGO;
  public GameObject girlModelBtnsGO { [MethodImpl(MethodImplOptions.NoInlining)] get{ if(null == _girlModelBtnsGO){ _girlModelBtnsGO = DefaultUIData.GetDefaultObject();} return _girlModelBtnsGO;}}
  protected string girlModelBtnsTabCtrl_Name = "girlModelBtnsTabCtrl";
  [NonSerialized]
  protected UITabCrtl _girlModelBtnsTabCtrl;
  public UITabCrtl girlModelBtnsTabCtrl { [MethodImpl(MethodImplOptions.NoInlining)] get{ if(null == _girlModelBtnsTabCtrl){ _girlModelBtnsTabCtrl = DefaultUIData.GetDefaultObject<UITabCrtl>();} return _girlModelBtnsTabCtrl;}}
  protected string GirlParent01_Name = "GirlParent01";
  [NonSerialized]
  protected GameObject _GirlParent01;
  public GameObject GirlParent01 { [MethodImpl(MethodImplOptions.NoInlining)] get{ if(null == _GirlParent01){ _GirlParent01 = DefaultUIData.GetDefaultObject();} return _GirlParent01;}}
  protected string GirlParent02_Name = "GirlParent02";
  [NonSerialized]
  protected GameObject _GirlParent02;
  public GameObject GirlParent02 { [MethodImpl(MethodImplOptions.NoInlining)] get{ if(null == _GirlParent02){ _GirlParent02 = DefaultUIData.GetDefaultObject();} return _GirlParent02;}}
  protected string GirlParent03_Name = "GirlParent03";
  [NonSerialized]
  protected GameObject _GirlParent03;
  public GameObject GirlParent03 { [MethodImpl(MethodImplOptions.NoInlining)] get{ if(null == _GirlParent03){ _GirlParent03 = DefaultUIData.GetDefaultObject();} return _GirlParent03;}}
  protected string GirlRotationSlider01_Name = "GirlRotationSlider01";
  [NonSerialized]
  protected PlayerRotationSliderEvent _GirlRotationSlider01;
  public PlayerRotationSliderEvent GirlRotationSlider01 { [MethodImpl(MethodImplOptions.NoInlining)] get{ if(null == _GirlRotationSlider01){ _GirlRotationSlider01 = DefaultUIData.GetDefaultObject<PlayerRotationSliderEvent>();} return _GirlRotationSlider01;}}
  protected string GirlRotationSlider02_Name = "GirlRotationSlider02";
  [NonSerialized]
  protected PlayerRotationSliderEvent _GirlRotationSlider02;
  public PlayerRotationSliderEvent GirlRotationSlider02 { [MethodImpl(MethodImplOptions.NoInlining)] get{ if(null == _GirlRotationSlider02){ _GirlRotationSlider02 = DefaultUIData.GetDefaultObject<PlayerRotationSliderEvent>();} return _GirlRotationSlider02;}}
  protected string GirlRotationSlider03_Name = "GirlRotationSlider03";
  [NonSerialized]
  protected PlayerRotationSliderEvent _GirlRotationSlider03;
  public PlayerRotationSliderEvent GirlRotationSlider03 { [MethodImpl(MethodImplOptions.NoInlining)] get{ if(null == _GirlRotationSlider03){ _GirlRotationSlider03 = DefaultUIData.GetDefaultObject<PlayerRotationSliderEvent>();} return _GirlRotationSlider03;}}
  protected string girlSexGO_Name = "girlSexGO";
  [NonSerialized]
  protected GameObject _girlSexGO;
  public GameObject girlSexGO { [MethodImpl(MethodImplOptions.NoInlining)] get{ if(null == _girlSexGO){ _girlSexGO = DefaultUIData.GetDefaultObject();} return _girlSexGO;}}
  protected string inputName_Name = "inputName";
  [NonSerialized]
  protected UIInput _inputName;
  public UIInput inputName { [MethodImpl(MethodImplOptions.NoInlining)] get{ if(null == _inputName){ _inputName = DefaultUIData.GetDefaultObject<UIInput>();} return _inputName;}}
  protected string inputNameLabel_Name = "inputNameLabel";
  [NonSerialized]
  protected UILabel _inputNameLabel;
  public UILabel inputNameLabel { [MethodImpl(MethodImplOptions.NoInlining)] get{ if(null == _inputNameLabel){ _inputNameLabel = DefaultUIData.GetDefaultObject<UILabel>();} return _inputNameLabel;}}
  protected string nameRandom_Name = "nameRandom";
  [NonSerialized]
  protected GameObject _nameRandom;
  /// <summary>
  /// nameRandom is stored as its host GameObject, so this class exposes only its active flag. No
  /// click handling is set up here.
  /// </summary>
  public GameObject nameRandom { [MethodImpl(MethodImplOptions.NoInlining)] get{ if(null == _nameRandom){ _nameRandom = DefaultUIData.GetDefaultObject();} return _nameRandom;}}
  protected string playerDescAnim_Name = "playerDescAnim";
  [NonSerialized]
  protected UIFadeInOutLabel _playerDescAnim;
  /// <summary>
  /// The _Active and _enabled properties and the Play and Finish wrappers all read this getter, so
  /// they share the same fallback.
  /// </summary>
  public UIFadeInOutLabel playerDescAnim { [MethodImpl(MethodImplOptions.NoInlining)] get{ if(null == _playerDescAnim){ _playerDescAnim = DefaultUIData.GetDefaultObject<UIFadeInOutLabel>();} return _playerDescAnim;}}
  protected string SelectSexTabCtrl_Name = "SelectSexTabCtrl";
  [NonSerialized]
  protected UITabCrtl _SelectSexTabCtrl;
  public UITabCrtl SelectSexTabCtrl { [MethodImpl(MethodImplOptions.NoInlining)] get{ if(null == _SelectSexTabCtrl){ _SelectSexTabCtrl = DefaultUIData.GetDefaultObject<UITabCrtl>();} return _SelectSexTabCtrl;}}
  /// <summary>
  /// Rebinds the slots from the hierarchy under InRoot. The outer loop runs over UIProgramData
  /// components and the inner loop over each component's ExportData. Each entry is tested against
  /// the keys in one if/else chain, so an entry sets at most one slot. Fields are not cleared
  /// first, so a slot whose name is absent under a new root keeps its earlier reference or default.
  /// When two entries share a name, the one visited last wins.
  /// </summary>
  [MethodImpl(MethodImplOptions.NoInlining)]
	public void Init(GameObject InRoot)
  {
    UIProgramData[] mPDList = null;
    int i;
    UIProgramData uiProgramData;
    int j;
    UIExportData uiExportData;
    ObjectRoot = InRoot;
    // A null root returns at once, before the hierarchy is touched, leaving every backing field as
    // it was.
    if(null == InRoot)
    {
      return;
    }
    // The root is activated even if no export is found afterwards, and it stays active after Init
    // returns.
    InRoot.SetActive(true);
    // Passing true includes components on inactive children, so widgets that are hidden at this
    // point are still bound.
    mPDList = InRoot.GetComponentsInChildren<UIProgramData>(true);
    // An empty or missing result ends Init with the root active and no slot changed.
    if(null == mPDList || mPDList.Length < 1)
    {
      return;
    }
    for(i = 0; i < mPDList.Length; ++i)
    {
      uiProgramData = mPDList[i];
      // A component with no export list contributes nothing and is skipped.
      if(null == uiProgramData.ExportData || uiProgramData.ExportData.Length < 1)
      {
        continue;
      }
      for(j = 0; j < uiProgramData.ExportData.Length; ++j)
      {
        uiExportData = uiProgramData.ExportData[j];
        // Null entries inside ExportData are skipped, so they never reach the VariableName
        // comparisons.
        if(null == uiExportData)
        {
          continue;
        }
        // String == compares by value, so VariableName only has to hold the same characters as the
        // key, not the same string instance.
        if(boyBtn1_Name == uiExportData.VariableName)
        {
          // For plain GameObject slots the stored value is the GameObject that hosts the
          // UIProgramData, not the entry's UIComponent. Suppose boyBtn1 and boySexGO are both
          // exported from one host. Both fields then refer to that one GameObject, and toggling
          // either _Active flag affects both.
          _boyBtn1 = uiProgramData.gameObject;
        }
        else if(boyModelBtnsGO_Name == uiExportData.VariableName)
        {
          _boyModelBtnsGO = uiProgramData.gameObject;
        }
        else if(boyModelBtnsTabCtrl_Name == uiExportData.VariableName)
        {
          // Component slots take UIComponent through as, so a component of another type yields
          // null, and the getter later replaces it with the default. For example, an entry named
          // boyModelBtnsTabCtrl whose UIComponent is a UILabel leaves _boyModelBtnsTabCtrl null,
          // which looks the same to callers as a missing export.
          _boyModelBtnsTabCtrl = uiExportData.UIComponent as UITabCrtl;
        }
        else if(BoyParent01_Name == uiExportData.VariableName)
        {
          _BoyParent01 = uiProgramData.gameObject;
        }
        else if(BoyParent02_Name == uiExportData.VariableName)
        {
          _BoyParent02 = uiProgramData.gameObject;
        }
        else if(BoyParent03_Name == uiExportData.VariableName)
        {
          _BoyParent03 = uiProgramData.gameObject;
        }
        else if(BoyRotationSlider01_Name == uiExportData.VariableName)
        {
          // Slots 01 to 03 are separate keys. An export named BoyRotationSlider04 matches none of
          // them and is ignored.
          _BoyRotationSlider01 = uiExportData.UIComponent as PlayerRotationSliderEvent;
        }
        else if(BoyRotationSlider02_Name == uiExportData.VariableName)
        {
          _BoyRotationSlider02 = uiExportData.UIComponent as PlayerRotationSliderEvent;
        }
        else if(BoyRotationSlider03_Name == uiExportData.VariableName)
        {
          _BoyRotationSlider03 = uiExportData.UIComponent as PlayerRotationSliderEvent;
        }
        else if(boySexGO_Name == uiExportData.VariableName)
        {
          _boySexGO = uiProgramData.gameObject;
        }
        else if(girlBtn1_Name == uiExportData.VariableName)
        {
          _girlBtn1 = uiProgramData.gameObject;
        }
        else if(girlModelBtnsGO_Name == uiExportData.VariableName)
        {
          _girlModelBtnsGO = uiProgramData.gameObject;
        }
        else if(girlModelBtnsTabCtrl_Name == uiExportData.VariableName)
        {
          _girlModelBtnsTabCtrl = uiExportData.UIComponent as UITabCrtl;
        }
        else if(GirlParent01_Name == uiExportData.VariableName)
        {
          _GirlParent01 = uiProgramData.gameObject;
        }
        else if(GirlParent02_Name == uiExportData.VariableName)
        {
          _GirlParent02 = uiProgramData.gameObject;
        }
        else if(GirlParent03_Name == uiExportData.VariableName)
        {
          _GirlParent03 = uiProgramData.gameObject;
        }
        else if(GirlRotationSlider01_Name == uiExportData.VariableName)
        {
          _GirlRotationSlider01 = uiExportData.UIComponent as PlayerRotationSliderEvent;
        }
        else if(GirlRotationSlider02_Name == uiExportData.VariableName)
        {
          _GirlRotationSlider02 = uiExportData.UIComponent as PlayerRotationSliderEvent;
        }
        else if(GirlRotationSlider03_Name == uiExportData.VariableName)
        {
          _GirlRotationSlider03 = uiExportData.UIComponent as PlayerRotationSliderEvent;
        }
        else if(girlSexGO_Name == uiExportData.VariableName)
        {
          _girlSexGO = uiProgramData.gameObject;
        }
        else if(inputName_Name == uiExportData.VariableName)
        {
          // inputName and inputNameLabel are bound from separate entries, which may sit on
          // different host objects.
          _inputName = uiExportData.UIComponent as UIInput;
        }
        else if(inputNameLabel_Name == uiExportData.VariableName)
        {
          _inputNameLabel = uiExportData.UIComponent as UILabel;
        }
        else if(nameRandom_Name == uiExportData.VariableName)
        {
          _nameRandom = uiProgramData.gameObject;
        }
        else if(playerDescAnim_Name == uiExportData.VariableName)
        {
          _playerDescAnim = uiExportData.UIComponent as UIFadeInOutLabel;
        }
        else if(SelectSexTabCtrl_Name == uiExportData.VariableName)
        {
          // The chain ends without an else, so an entry whose name matches no key is ignored
          // without any message.
          _SelectSexTabCtrl = uiExportData.UIComponent as UITabCrtl;
        }
      }
    }
  }
  /// <summary>
  /// The _Active setters go through the public property, so when the real widget is missing they
  /// toggle the default object instead. The null test only skips the call if that default is itself
  /// null. The getter reports activeSelf, the object's own flag, which can be true while a parent
  /// such as ObjectRoot is inactive.
  /// </summary>
  public bool boyBtn1_Active { [MethodImpl(MethodImplOptions.NoInlining)] set{ if(null != boyBtn1){ boyBtn1.SetActive(value);}} [MethodImpl(MethodImplOptions.NoInlining)] get{ return null != boyBtn1 && boyBtn1.activeSelf;}}
	public bool boyModelBtnsGO_Active { [MethodImpl(MethodImplOptions.NoInlining)] set{ if(null != boyModelBtnsGO){ boyModelBtnsGO.SetActive(value);}} [MethodImpl(MethodImplOptions.NoInlining)] get{ return null != boyModelBtnsGO && boyModelBtnsGO.activeSelf;}}
	/// <summary>
	/// For component slots, _Active switches the whole GameObject that carries the component, which
	/// also hides its children and any other components on it.
	/// </summary>
	public bool boyModelBtnsTabCtrl_Active { [MethodImpl(MethodImplOptions.NoInlining)] set{ if(null != boyModelBtnsTabCtrl){ boyModelBtnsTabCtrl.gameObject.SetActive(value);}} [MethodImpl(MethodImplOptions.NoInlining)] get{ return null != boyModelBtnsTabCtrl && boyModelBtnsTabCtrl.gameObject.activeSelf;}}
	/// <summary>
	/// _enabled toggles only the component and leaves its GameObject active. While the GameObject
	/// is deactivated, this getter can still return true.
	/// </summary>
	public bool boyModelBtnsTabCtrl_enabled { [MethodImpl(MethodImplOptions.NoInlining)] set{ if(null != boyModelBtnsTabCtrl){ boyModelBtnsTabCtrl.enabled = value;}} [MethodImpl(MethodImplOptions.NoInlining)] get{ return null != boyModelBtnsTabCtrl && boyModelBtnsTabCtrl.enabled;}}
  public bool BoyParent01_Active { [MethodImpl(MethodImplOptions.NoInlining)] set{ if(null != BoyParent01){ BoyParent01.SetActive(value);}} [MethodImpl(MethodImplOptions.NoInlining)] get{ return null != BoyParent01 && BoyParent01.activeSelf;}}
  public bool BoyParent02_Active { [MethodImpl(MethodImplOptions.NoInlining)] set{ if(null != BoyParent02){ BoyParent02.SetActive(value);}} [MethodImpl(MethodImplOptions.NoInlining)] get{ return null != BoyParent02 && BoyParent02.activeSelf;}}
  public bool BoyParent03_Active { [MethodImpl(MethodImplOptions.NoInlining)] set{ if(null != BoyParent03){ BoyParent03.SetActive(value);}} [MethodImpl(MethodImplOptions.NoInlining)] get{ return null != BoyParent03 && BoyParent03.activeSelf;}}
  public bool BoyRotationSlider01_Active { [MethodImpl(MethodImplOptions.NoInlining)] set{ if(null != BoyRotationSlider01){ BoyRotationSlider01.gameObject.SetActive(value);}} [MethodImpl(MethodImplOptions.NoInlining)] get{ return null != BoyRotationSlider01 && BoyRotationSlider01.gameObject.activeSelf;}}
	/// <summary>
	/// Disabling a slider component leaves its GameObject active, unlike
	/// BoyRotationSlider01_Active, which switches the whole object.
	/// </summary>
	public bool BoyRotationSlider01_enabled { [MethodImpl(MethodImplOptions.NoInlining)] set{ if(null != BoyRotationSlider01){ BoyRotationSlider01.enabled = value;}} [MethodImpl(MethodImplOptions.NoInlining)] get{ return null != BoyRotationSlider01 && BoyRotationSlider01.enabled;}}
  public bool BoyRotationSlider02_Active { [MethodImpl(MethodImplOptions.NoInlining)] set{ if(null != BoyRotationSlider02){ BoyRotationSlider02.gameObject.SetActive(value);}} [MethodImpl(MethodImplOptions.NoInlining)] get{ return null != BoyRotationSlider02 && BoyRotationSlider02.gameObject.activeSelf;}}
	public bool BoyRotationSlider02_enabled { [MethodImpl(MethodImplOptions.NoInlining)] set{ if(null != BoyRotationSlider02){ BoyRotationSlider02.enabled = value;}} [MethodImpl(MethodImplOptions.NoInlining)] get{ return null != BoyRotationSlider02 && BoyRotationSlider02.enabled;}}
  public bool BoyRotationSlider03_Active { [MethodImpl(MethodImplOptions.NoInlining)] set{ if(null != BoyRotationSlider03){ BoyRotationSlider03.gameObject.SetActive(value);}} [MethodImpl(MethodImplOptions.NoInlining)] get{ return null != BoyRotationSlider03 && BoyRotationSlider03.gameObject.activeSelf;}}
	public bool BoyRotationSlider03_enabled { [MethodImpl(MethodImplOptions.NoInlining)] set{ if(null != BoyRotationSlider03){ BoyRotationSlider03.enabled = value;}} [MethodImpl(MethodImplOptions.NoInlining)] get{ return null != BoyRotationSlider03 && BoyRotationSlider03.enabled;}}
	/// <summary>
	/// boySexGO and girlSexGO have separate flags, and nothing here hides one when the other is
	/// shown, so callers set both.
	/// </summary>
	public bool boySexGO_Active { [MethodImpl(MethodImplOptions.NoInlining)] set{ if(null != boySexGO){ boySexGO.SetActive(value);}} [MethodImpl(MethodImplOptions.NoInlining)] get{ return null != boySexGO && boySexGO.activeSelf;}}
	public bool girlBtn1_Active { [MethodImpl(MethodImplOptions.NoInlining)] set{ if(null != girlBtn1){ girlBtn1.SetActive(value);}} [MethodImpl(MethodImplOptions.NoInlining)] get{ return null != girlBtn1 && girlBtn1.activeSelf;}}
	public bool girlModelBtnsGO_Active { [MethodImpl(MethodImplOptions.NoInlining)] set{ if(null != girlModelBtnsGO){ girlModelBtnsGO.SetActive(value);}} [MethodImpl(MethodImplOptions.NoInlining)] get{ return null != girlModelBtnsGO && girlModelBtnsGO.activeSelf;}}
	public bool girlModelBtnsTabCtrl_Active { [MethodImpl(MethodImplOptions.NoInlining)] set{ if(null != girlModelBtnsTabCtrl){ girlModelBtnsTabCtrl.gameObject.SetActive(value);}} [MethodImpl(MethodImplOptions.NoInlining)] get{ return null != girlModelBtnsTabCtrl && girlModelBtnsTabCtrl.gameObject.activeSelf;}}
	public bool girlModelBtnsTabCtrl_enabled { [MethodImpl(MethodImplOptions.NoInlining)] set{ if(null != girlModelBtnsTabCtrl){ girlModelBtnsTabCtrl.enabled = value;}} [MethodImpl(MethodImplOptions.NoInlining)] get{ return null != girlModelBtnsTabCtrl && girlModelBtnsTabCtrl.enabled;}}
  public bool GirlParent01_Active { [MethodImpl(MethodImplOptions.NoInlining)] set{ if(null != GirlParent01){ GirlParent01.SetActive(value);}} [MethodImpl(MethodImplOptions.NoInlining)] get{ return null != GirlParent01 && GirlParent01.activeSelf;}}
  public bool GirlParent02_Active { [MethodImpl(MethodImplOptions.NoInlining)] set{ if(null != GirlParent02){ GirlParent02.SetActive(value);}} [MethodImpl(MethodImplOptions.NoInlining)] get{ return null != GirlParent02 && GirlParent02.activeSelf;}}
  public bool GirlParent03_Active { [MethodImpl(MethodImplOptions.NoInlining)] set{ if(null != GirlParent03){ GirlParent03.SetActive(value);}} [MethodImpl(MethodImplOptions.NoInlining)] get{ return null != GirlParent03 && GirlParent03.activeSelf;}}
  public bool GirlRotationSlider01_Active { [MethodImpl(MethodImplOptions.NoInlining)] set{ if(null != GirlRotationSlider01){ GirlRotationSlider01.gameObject.SetActive(value);}} [MethodImpl(MethodImplOptions.NoInlining)] get{ return null != GirlRotationSlider01 && GirlRotationSlider01.gameObject.activeSelf;}}
	public bool GirlRotationSlider01_enabled { [MethodImpl(MethodImplOptions.NoInlining)] set{ if(null != GirlRotationSlider01){ GirlRotationSlider01.enabled = value;}} [MethodImpl(MethodImplOptions.NoInlining)] get{ return null != GirlRotationSlider01 && GirlRotationSlider01.enabled;}}
  public bool GirlRotationSlider02_Active { [MethodImpl(MethodImplOptions.NoInlining)] set{ if(null != GirlRotationSlider02){ GirlRotationSlider02.gameObject.SetActive(value);}} [MethodImpl(MethodImplOptions.NoInlining)] get{ return null != GirlRotationSlider02 && GirlRotationSlider02.gameObject.activeSelf;}}
	public bool GirlRotationSlider02_enabled { [MethodImpl(MethodImplOptions.NoInlining)] set{ if(null != GirlRotationSlider02){ GirlRotationSlider02.enabled = value;}} [MethodImpl(MethodImplOptions.NoInlining)] get{ return null != GirlRotationSlider02 && GirlRotationSlider02.enabled;}}
  public bool GirlRotationSlider03_Active { [MethodImpl(MethodImplOptions.NoInlining)] set{ if(null != GirlRotationSlider03){ GirlRotationSlider03.gameObject.SetActive(value);}} [MethodImpl(MethodImplOptions.NoInlining)] get{ return null != GirlRotationSlider03 && GirlRotationSlider03.gameObject.activeSelf;}}
	public bool GirlRotationSlider03_enabled { [MethodImpl(MethodImplOptions.NoInlining)] set{ if(null != GirlRotationSlider03){ GirlRotationSlider03.enabled = value;}} [MethodImpl(MethodImplOptions.NoInlining)] get{ return null != GirlRotationSlider03 && GirlRotationSlider03.enabled;}}
	public bool girlSexGO_Active { [MethodImpl(MethodImplOptions.NoInlining)] set{ if(null != girlSexGO){ girlSexGO.SetActive(value);}} [MethodImpl(MethodImplOptions.NoInlining)] get{ return null != girlSexGO && girlSexGO.activeSelf;}}
  /// <summary>
  /// inputName_Active hides the whole input object, whereas inputName_enabled switches only the
  /// UIInput component on it.
  /// </summary>
  public bool inputName_Active { [MethodImpl(MethodImplOptions.NoInlining)] set{ if(null != inputName){ inputName.gameObject.SetActive(value);}} [MethodImpl(MethodImplOptions.NoInlining)] get{ return null != inputName && inputName.gameObject.activeSelf;}}
	public bool inputName_enabled { [MethodImpl(MethodImplOptions.NoInlining)] set{ if(null != inputName){ inputName.enabled = value;}} [MethodImpl(MethodImplOptions.NoInlining)] get{ return null != inputName && inputName.enabled;}}
  /// <summary>
  /// When inputName is null, the setter drops the value and the getter returns string.Empty, so an
  /// empty result does not tell an empty field from a missing one.
  /// </summary>
  public string inputName_Text { [MethodImpl(MethodImplOptions.NoInlining)] set{ if(null != inputName){ inputName.text = value;}} [MethodImpl(MethodImplOptions.NoInlining)] get{ if(null != inputName){ return inputName.text;} return string.Empty;}}
  public bool inputNameLabel_Active { [MethodImpl(MethodImplOptions.NoInlining)] set{ if(null != inputNameLabel){ inputNameLabel.gameObject.SetActive(value);}} [MethodImpl(MethodImplOptions.NoInlining)] get{ return null != inputNameLabel && inputNameLabel.gameObject.activeSelf;}}
	public bool inputNameLabel_enabled { [MethodImpl(MethodImplOptions.NoInlining)] set{ if(null != inputNameLabel){ inputNameLabel.enabled = value;}} [MethodImpl(MethodImplOptions.NoInlining)] get{ return null != inputNameLabel && inputNameLabel.enabled;}}
  /// <summary>
  /// This writes inputNameLabel.text only and does not go through inputName.
  /// </summary>
  public string inputNameLabel_Text { [MethodImpl(MethodImplOptions.NoInlining)] set{ if(null != inputNameLabel){ inputNameLabel.text = value;}} [MethodImpl(MethodImplOptions.NoInlining)] get{ if(null != inputNameLabel){ return inputNameLabel.text;} return string.Empty;}}
  /// <summary>
  /// Reads 0 when the label is null, the same value as a label whose MsgId is 0.
  /// </summary>
  public int inputNameLabel_MsgId { [MethodImpl(MethodImplOptions.NoInlining)] set{ if(null != inputNameLabel){ inputNameLabel.MsgId= value;}} [MethodImpl(MethodImplOptions.NoInlining)] get{ if(null != inputNameLabel){ return inputNameLabel.MsgId;} return 0;}}
	public bool nameRandom_Active { [MethodImpl(MethodImplOptions.NoInlining)] set{ if(null != nameRandom){ nameRandom.SetActive(value);}} [MethodImpl(MethodImplOptions.NoInlining)] get{ return null != nameRandom && nameRandom.activeSelf;}}
  public bool playerDescAnim_Active { [MethodImpl(MethodImplOptions.NoInlining)] set{ if(null != playerDescAnim){ playerDescAnim.gameObject.SetActive(value);}} [MethodImpl(MethodImplOptions.NoInlining)] get{ return null != playerDescAnim && playerDescAnim.gameObject.activeSelf;}}
	public bool playerDescAnim_enabled { [MethodImpl(MethodImplOptions.NoInlining)] set{ if(null != playerDescAnim){ playerDescAnim.enabled = value;}} [MethodImpl(MethodImplOptions.NoInlining)] get{ return null != playerDescAnim && playerDescAnim.enabled;}}
  /// <summary>
  /// Forwards Text to the fade label. No playback state is kept in this class, so the ordering of
  /// Play and Finish calls is left to UIFadeInOutLabel.
  /// </summary>
  [MethodImpl(MethodImplOptions.NoInlining)]
	public void playerDescAnim_Play(string Text)
	{
		if(null != playerDescAnim)
		{
			playerDescAnim.Play(Text);
		}
	}
  /// <summary>
  /// Only forwards the call. This class does not track whether a Play is running, so a Finish
  /// without a prior Play still reaches the label.
  /// </summary>
  [MethodImpl(MethodImplOptions.NoInlining)]
	public void playerDescAnim_Finish()
	{
		if(null != playerDescAnim)
		{
			playerDescAnim.Finish();
		}
	}
  /// <summary>
  /// SelectSexTabCtrl follows the same pattern: _Active toggles its GameObject and _enabled only
  /// the UITabCrtl component. Both setters are skipped when the property yields null.
  /// </summary>
  public bool SelectSexTabCtrl_Active { [MethodImpl(MethodImplOptions.NoInlining)] set{ if(null != SelectSexTabCtrl){ SelectSexTabCtrl.gameObject.SetActive(value);}} [MethodImpl(MethodImplOptions.NoInlining)] get{ return null != SelectSexTabCtrl && SelectSexTabCtrl.gameObject.activeSelf;}}
	public bool SelectSexTabCtrl_enabled { [MethodImpl(MethodImplOptions.NoInlining)] set{ if(null != SelectSexTabCtrl){ SelectSexTabCtrl.enabled = value;}} [MethodImpl(MethodImplOptions.NoInlining)] get{ return null != SelectSexTabCtrl && SelectSexTabCtrl.enabled;}}
}
