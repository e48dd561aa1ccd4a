/*
 * Collects references to the widgets of a multi-panel screen and hands them out through typed
 * properties. Init walks every UIProgramData under a root object and hashes each exported
 * VariableName with CRCUtility.GetStreamCrcInt. A switch on that hash decides which private field
 * receives either the exporting GameObject or the exported component cast to the field's type.
 * Every public getter passes its private field through DefaultUIData.GetDefaultObject, and the
 * bool _Active properties toggle the activeSelf flag of the object those getters return. Init has
 * to run before any getter or _Active property is read, because the private fields are only
 * written there.
 */
using System;
using UnityEngine;
/// <summary>
/// A plain class, not a MonoBehaviour, so Unity never calls into it on its own; its owner creates
/// an instance and calls Init with the root object. Each UI element is a private field written by
/// Init plus a public read-only property, and some elements also get a bool _Active property that
/// wraps SetActive and activeSelf.
/// </summary>
public class CallBack_UIData
{
    /// <summary>
    /// Root passed to the most recent Init call, assigned even when that root is null. It is public
    /// and writable, and nothing else in this class reads it, so reassigning it later neither
    /// rescans the hierarchy nor changes any cached field.
    /// </summary>
    public GameObject ObjectRoot;
    /// <summary>
    /// Cached reference written only by Init, from the GameObject that carries the UIProgramData
    /// exporting the matching name. On a fresh instance it stays null until such an entry is found,
    /// and every other GameObject-typed backing field below follows the same rule.
    /// </summary>
    private GameObject _BackerAwardPanel_Award1_BtnActive;
    /// <summary>
    /// Read-only view of the cached field with no setter, so the reference can change only through
    /// another Init call.
    /// </summary>
    public GameObject BackerAwardPanel_Award1_BtnActive
    {
        // Returns the field through DefaultUIData.GetDefaultObject rather than directly, so
        // whatever that helper does with an unset reference applies here and in every sibling
        // getter.
        get { return DefaultUIData.GetDefaultObject(_BackerAwardPanel_Award1_BtnActive); }
    }
    /// <summary>
    /// Holds the exported component cast with 'as' to MonoToScriptNoParamEvent, not a GameObject,
    /// so if the exported component has another type the field becomes null. It is paired with the
    /// GameObject field above, but the two are filled from separate export entries and need not
    /// point at the same object.
    /// </summary>
    private MonoToScriptNoParamEvent _BackerAwardPanel_Award1_BtnActive_Evt;
    public MonoToScriptNoParamEvent BackerAwardPanel_Award1_BtnActive_Evt
    {
        get { return DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>(_BackerAwardPanel_Award1_BtnActive_Evt); }
    }
    /// <summary>
    /// Second of the three button objects kept for the Award1 group (BtnActive, BtnFinish,
    /// BtnGoing). Each button has its own export name and hash, so any one of them can go
    /// unresolved while the others are filled.
    /// </summary>
    private GameObject _BackerAwardPanel_Award1_BtnFinish;
    public GameObject BackerAwardPanel_Award1_BtnFinish
    {
        get { return DefaultUIData.GetDefaultObject(_BackerAwardPanel_Award1_BtnFinish); }
    }
    private MonoToScriptNoParamEvent _BackerAwardPanel_Award1_BtnFinish_Evt;
    public MonoToScriptNoParamEvent BackerAwardPanel_Award1_BtnFinish_Evt
    {
        get { return DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>(_BackerAwardPanel_Award1_BtnFinish_Evt); }
    }
    /// <summary>
    /// BtnGoing for Award1 follows the same pair layout: a GameObject taken from the exporting
    /// holder, plus an event component taken from a separate entry.
    /// </summary>
    private GameObject _BackerAwardPanel_Award1_BtnGoing;
    public GameObject BackerAwardPanel_Award1_BtnGoing
    {
        get { return DefaultUIData.GetDefaultObject(_BackerAwardPanel_Award1_BtnGoing); }
    }
    private MonoToScriptNoParamEvent _BackerAwardPanel_Award1_BtnGoing_Evt;
    public MonoToScriptNoParamEvent BackerAwardPanel_Award1_BtnGoing_Evt
    {
        get { return DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>(_BackerAwardPanel_Award1_BtnGoing_Evt); }
    }
    /// <summary>
    /// Container object for the Award1 group, resolved independently of its buttons. Deactivating
    /// it hides the buttons only if they really sit under it in the scene hierarchy, which this
    /// class never checks.
    /// </summary>
    private GameObject _BackerAwardPanel_Award1Obj;
    public GameObject BackerAwardPanel_Award1Obj
    {
        get { return DefaultUIData.GetDefaultObject(_BackerAwardPanel_Award1Obj); }
    }
    /// <summary>
    /// Toggles the GameObject that hosts the AwardBar slider instead of a stored GameObject field,
    /// because only the UISlider component is cached for this element. The property is declared
    /// ahead of the slider field it uses, which C# allows since member order inside a class does
    /// not matter.
    /// </summary>
    public bool BackerAwardPanel_AwardBar_Active
    {
        // activeSelf is the object's own flag, so this can report true while an inactive parent
        // still keeps the slider hidden.
        get { return BackerAwardPanel_AwardBar.gameObject.activeSelf; }
        set { BackerAwardPanel_AwardBar.gameObject.SetActive(value); }
    }
    /// <summary>
    /// The Award2 members repeat the Award1 layout exactly: three buttons, each with a GameObject
    /// and an event component, then the group object. Only the backing fields and their hash labels
    /// in Init differ.
    /// </summary>
    private GameObject _BackerAwardPanel_Award2_BtnActive;
    public GameObject BackerAwardPanel_Award2_BtnActive
    {
        get { return DefaultUIData.GetDefaultObject(_BackerAwardPanel_Award2_BtnActive); }
    }
    private MonoToScriptNoParamEvent _BackerAwardPanel_Award2_BtnActive_Evt;
    public MonoToScriptNoParamEvent BackerAwardPanel_Award2_BtnActive_Evt
    {
        get { return DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>(_BackerAwardPanel_Award2_BtnActive_Evt); }
    }
    private GameObject _BackerAwardPanel_Award2_BtnFinish;
    public GameObject BackerAwardPanel_Award2_BtnFinish
    {
        get { return DefaultUIData.GetDefaultObject(_BackerAwardPanel_Award2_BtnFinish); }
    }
    private MonoToScriptNoParamEvent _BackerAwardPanel_Award2_BtnFinish_Evt;
    public MonoToScriptNoParamEvent BackerAwardPanel_Award2_BtnFinish_Evt
    {
        get { return DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>(_BackerAwardPanel_Award2_BtnFinish_Evt); }
    }
    private GameObject _BackerAwardPanel_Award2_BtnGoing;
    public GameObject BackerAwardPanel_Award2_BtnGoing
    {
        get { return DefaultUIData.GetDefaultObject(_BackerAwardPanel_Award2_BtnGoing); }
    }
    private MonoToScriptNoParamEvent _BackerAwardPanel_Award2_BtnGoing_Evt;
    public MonoToScriptNoParamEvent BackerAwardPanel_Award2_BtnGoing_Evt
    {
        get { return DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>(_BackerAwardPanel_Award2_BtnGoing_Evt); }
    }
    private GameObject _BackerAwardPanel_Award2Obj;
    public GameObject BackerAwardPanel_Award2Obj
    {
        get { return DefaultUIData.GetDefaultObject(_BackerAwardPanel_Award2Obj); }
    }
    /// <summary>
    /// Award3 closes the three groups on the backer award panel. The CopyAward1 to CopyAward3
    /// members further down use the same layout under other export names.
    /// </summary>
    private GameObject _BackerAwardPanel_Award3_BtnActive;
    public GameObject BackerAwardPanel_Award3_BtnActive
    {
        get { return DefaultUIData.GetDefaultObject(_BackerAwardPanel_Award3_BtnActive); }
    }
    private MonoToScriptNoParamEvent _BackerAwardPanel_Award3_BtnActive_Evt;
    public MonoToScriptNoParamEvent BackerAwardPanel_Award3_BtnActive_Evt
    {
        get { return DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>(_BackerAwardPanel_Award3_BtnActive_Evt); }
    }
    private GameObject _BackerAwardPanel_Award3_BtnFinish;
    public GameObject BackerAwardPanel_Award3_BtnFinish
    {
        get { return DefaultUIData.GetDefaultObject(_BackerAwardPanel_Award3_BtnFinish); }
    }
    private MonoToScriptNoParamEvent _BackerAwardPanel_Award3_BtnFinish_Evt;
    public MonoToScriptNoParamEvent BackerAwardPanel_Award3_BtnFinish_Evt
    {
        get { return DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>(_BackerAwardPanel_Award3_BtnFinish_Evt); }
    }
    private GameObject _BackerAwardPanel_Award3_BtnGoing;
    public GameObject BackerAwardPanel_Award3_BtnGoing
    {
        get { return DefaultUIData.GetDefaultObject(_BackerAwardPanel_Award3_BtnGoing); }
    }
    private MonoToScriptNoParamEvent _BackerAwardPanel_Award3_BtnGoing_Evt;
    public MonoToScriptNoParamEvent BackerAwardPanel_Award3_BtnGoing_Evt
    {
        get { return DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>(_BackerAwardPanel_Award3_BtnGoing_Evt); }
    }
    private GameObject _BackerAwardPanel_Award3Obj;
    public GameObject BackerAwardPanel_Award3Obj
    {
        get { return DefaultUIData.GetDefaultObject(_BackerAwardPanel_Award3Obj); }
    }
    /// <summary>
    /// Progress slider for the award groups, stored as the exported component cast to UISlider.
    /// Because the cast uses 'as', an entry of the matching name whose component is not a UISlider
    /// stores null instead of throwing.
    /// </summary>
    private UISlider _BackerAwardPanel_AwardBar;
    public UISlider BackerAwardPanel_AwardBar
    {
        get { return DefaultUIData.GetDefaultObject<UISlider>(_BackerAwardPanel_AwardBar); }
    }
    /// <summary>
    /// Backing field for AwardCopyObj. Its _Active wrapper is declared before the getter it reads,
    /// again relying on C# ignoring member order.
    /// </summary>
    private GameObject _BackerAwardPanel_AwardCopyObj;
    /// <summary>
    /// Setting this calls SetActive on the object, which in Unity also enables or disables
    /// everything beneath it; reading it returns only the object's own flag.
    /// </summary>
    public bool BackerAwardPanel_AwardCopyObj_Active
    {
        get { return BackerAwardPanel_AwardCopyObj.activeSelf; }
        set { BackerAwardPanel_AwardCopyObj.SetActive(value); }
    }
    public GameObject BackerAwardPanel_AwardCopyObj
    {
        get { return DefaultUIData.GetDefaultObject(_BackerAwardPanel_AwardCopyObj); }
    }
    /// <summary>
    /// Grid layout component taken from the exported entry. Only the reference is cached here;
    /// laying out or repositioning children is left to whoever reads the property.
    /// </summary>
    private UIGrid _BackerAwardPanel_AwardGrid;
    public UIGrid BackerAwardPanel_AwardGrid
    {
        get { return DefaultUIData.GetDefaultObject<UIGrid>(_BackerAwardPanel_AwardGrid); }
    }
    /// <summary>
    /// AwardGroupObj has both a GameObject getter and a bool _Active wrapper. The wrapper reads
    /// through the getter, so both see the same resolved object.
    /// </summary>
    private GameObject _BackerAwardPanel_AwardGroupObj;
    public bool BackerAwardPanel_AwardGroupObj_Active
    {
        get { return BackerAwardPanel_AwardGroupObj.activeSelf; }
        set { BackerAwardPanel_AwardGroupObj.SetActive(value); }
    }
    public GameObject BackerAwardPanel_AwardGroupObj
    {
        get { return DefaultUIData.GetDefaultObject(_BackerAwardPanel_AwardGroupObj); }
    }
    /// <summary>
    /// Tips label for the backer award panel. Unlike its caller-panel counterpart it has an _Active
    /// wrapper, which reaches the label's GameObject through the component's gameObject property.
    /// </summary>
    private UILabel _BackerAwardPanel_AwardTips;
    public bool BackerAwardPanel_AwardTips_Active
    {
        get { return BackerAwardPanel_AwardTips.gameObject.activeSelf; }
        set { BackerAwardPanel_AwardTips.gameObject.SetActive(value); }
    }
    public UILabel BackerAwardPanel_AwardTips
    {
        get { return DefaultUIData.GetDefaultObject<UILabel>(_BackerAwardPanel_AwardTips); }
    }
    /// <summary>
    /// A second slider on the same panel, separate from AwardBar. Each slider comes from its own
    /// export name, so each has to be exported for its getter to hold a component.
    /// </summary>
    private UISlider _BackerAwardPanel_Bar;
    public UISlider BackerAwardPanel_Bar
    {
        get { return DefaultUIData.GetDefaultObject<UISlider>(_BackerAwardPanel_Bar); }
    }
    /// <summary>
    /// CallerCopyObj gets the same GameObject-plus-_Active treatment as AwardCopyObj, with its own
    /// export name and hash.
    /// </summary>
    private GameObject _BackerAwardPanel_CallerCopyObj;
    public bool BackerAwardPanel_CallerCopyObj_Active
    {
        get { return BackerAwardPanel_CallerCopyObj.activeSelf; }
        set { BackerAwardPanel_CallerCopyObj.SetActive(value); }
    }
    public GameObject BackerAwardPanel_CallerCopyObj
    {
        get { return DefaultUIData.GetDefaultObject(_BackerAwardPanel_CallerCopyObj); }
    }
    /// <summary>
    /// Grid for the caller entries on the backer panel, cast from the exported component to UIGrid.
    /// </summary>
    private UIGrid _BackerAwardPanel_CallerGrid;
    public UIGrid BackerAwardPanel_CallerGrid
    {
        get { return DefaultUIData.GetDefaultObject<UIGrid>(_BackerAwardPanel_CallerGrid); }
    }
    /// <summary>
    /// UIPlayerTitle reference taken from the exported component; if that component has another
    /// type, the 'as' cast stores null.
    /// </summary>
    private UIPlayerTitle _BackerAwardPanel_CallerPlayer;
    public UIPlayerTitle BackerAwardPanel_CallerPlayer
    {
        get { return DefaultUIData.GetDefaultObject<UIPlayerTitle>(_BackerAwardPanel_CallerPlayer); }
    }
    /// <summary>
    /// Tab control component typed as UITabCrtl; the type's spelling has to be kept exactly as
    /// written wherever it is referenced.
    /// </summary>
    private UITabCrtl _BackerAwardPanel_CallerTabCtrl;
    public UITabCrtl BackerAwardPanel_CallerTabCtrl
    {
        get { return DefaultUIData.GetDefaultObject<UITabCrtl>(_BackerAwardPanel_CallerTabCtrl); }
    }
    /// <summary>
    /// CopyAward1 to CopyAward3 repeat the Award1 to Award3 layout under their own names. Init
    /// fills both sets independently, so a scene can supply either set, both, or neither.
    /// </summary>
    private GameObject _BackerAwardPanel_CopyAward1_BtnActive;
    public GameObject BackerAwardPanel_CopyAward1_BtnActive
    {
        get { return DefaultUIData.GetDefaultObject(_BackerAwardPanel_CopyAward1_BtnActive); }
    }
    private MonoToScriptNoParamEvent _BackerAwardPanel_CopyAward1_BtnActive_Evt;
    public MonoToScriptNoParamEvent BackerAwardPanel_CopyAward1_BtnActive_Evt
    {
        get { return DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>(_BackerAwardPanel_CopyAward1_BtnActive_Evt); }
    }
    private GameObject _BackerAwardPanel_CopyAward1_BtnFinish;
    public GameObject BackerAwardPanel_CopyAward1_BtnFinish
    {
        get { return DefaultUIData.GetDefaultObject(_BackerAwardPanel_CopyAward1_BtnFinish); }
    }
    private MonoToScriptNoParamEvent _BackerAwardPanel_CopyAward1_BtnFinish_Evt;
    public MonoToScriptNoParamEvent BackerAwardPanel_CopyAward1_BtnFinish_Evt
    {
        get { return DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>(_BackerAwardPanel_CopyAward1_BtnFinish_Evt); }
    }
    private GameObject _BackerAwardPanel_CopyAward1_BtnGoing;
    public GameObject BackerAwardPanel_CopyAward1_BtnGoing
    {
        get { return DefaultUIData.GetDefaultObject(_BackerAwardPanel_CopyAward1_BtnGoing); }
    }
    private MonoToScriptNoParamEvent _BackerAwardPanel_CopyAward1_BtnGoing_Evt;
    public MonoToScriptNoParamEvent BackerAwardPanel_CopyAward1_BtnGoing_Evt
    {
        get { return DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>(_BackerAwardPanel_CopyAward1_BtnGoing_Evt); }
    }
    private GameObject _BackerAwardPanel_CopyAward1Obj;
    public GameObject BackerAwardPanel_CopyAward1Obj
    {
        get { return DefaultUIData.GetDefaultObject(_BackerAwardPanel_CopyAward1Obj); }
    }
    /// <summary>
    /// CopyAward2 members match CopyAward1 one for one; only the backing names and hash labels
    /// change.
    /// </summary>
    private GameObject _BackerAwardPanel_CopyAward2_BtnActive;
    public GameObject BackerAwardPanel_CopyAward2_BtnActive
    {
        get { return DefaultUIData.GetDefaultObject(_BackerAwardPanel_CopyAward2_BtnActive); }
    }
    private MonoToScriptNoParamEvent _BackerAwardPanel_CopyAward2_BtnActive_Evt;
    public MonoToScriptNoParamEvent BackerAwardPanel_CopyAward2_BtnActive_Evt
    {
        get { return DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>(_BackerAwardPanel_CopyAward2_BtnActive_Evt); }
    }
    private GameObject _BackerAwardPanel_CopyAward2_BtnFinish;
    public GameObject BackerAwardPanel_CopyAward2_BtnFinish
    {
        get { return DefaultUIData.GetDefaultObject(_BackerAwardPanel_CopyAward2_BtnFinish); }
    }
    private MonoToScriptNoParamEvent _BackerAwardPanel_CopyAward2_BtnFinish_Evt;
    public MonoToScriptNoParamEvent BackerAwardPanel_CopyAward2_BtnFinish_Evt
    {
        get { return DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>(_BackerAwardPanel_CopyAward2_BtnFinish_Evt); }
    }
    private GameObject _BackerAwardPanel_CopyAward2_BtnGoing;
    public GameObject BackerAwardPanel_CopyAward2_BtnGoing
    {
        get { return DefaultUIData.GetDefaultObject(_BackerAwardPanel_CopyAward2_BtnGoing); }
    }
    private MonoToScriptNoParamEvent _BackerAwardPanel_CopyAward2_BtnGoing_Evt;
    public MonoToScriptNoParamEvent BackerAwardPanel_CopyAward2_BtnGoing_Evt
    {
        get { return DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>(_BackerAwardPanel_CopyAward2_BtnGoing_Evt); }
    }
    private GameObject _BackerAwardPanel_CopyAward2Obj;
    public GameObject BackerAwardPanel_CopyAward2Obj
    {
        get { return DefaultUIData.GetDefaultObject(_BackerAwardPanel_CopyAward2Obj); }
    }
    /// <summary>
    /// CopyAward3 is the last copied group; its container is CopyAward3Obj, written without an
    /// underscore before Obj like the Award groups.
    /// </summary>
    private GameObject _BackerAwardPanel_CopyAward3_BtnActive;
    public GameObject BackerAwardPanel_CopyAward3_BtnActive
    {
        get { return DefaultUIData.GetDefaultObject(_BackerAwardPanel_CopyAward3_BtnActive); }
    }
    private MonoToScriptNoParamEvent _BackerAwardPanel_CopyAward3_BtnActive_Evt;
    public MonoToScriptNoParamEvent BackerAwardPanel_CopyAward3_BtnActive_Evt
    {
        get { return DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>(_BackerAwardPanel_CopyAward3_BtnActive_Evt); }
    }
    private GameObject _BackerAwardPanel_CopyAward3_BtnFinish;
    public GameObject BackerAwardPanel_CopyAward3_BtnFinish
    {
        get { return DefaultUIData.GetDefaultObject(_BackerAwardPanel_CopyAward3_BtnFinish); }
    }
    private MonoToScriptNoParamEvent _BackerAwardPanel_CopyAward3_BtnFinish_Evt;
    public MonoToScriptNoParamEvent BackerAwardPanel_CopyAward3_BtnFinish_Evt
    {
        get { return DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>(_BackerAwardPanel_CopyAward3_BtnFinish_Evt); }
    }
    private GameObject _BackerAwardPanel_CopyAward3_BtnGoing;
    public GameObject BackerAwardPanel_CopyAward3_BtnGoing
    {
        get { return DefaultUIData.GetDefaultObject(_BackerAwardPanel_CopyAward3_BtnGoing); }
    }
    private MonoToScriptNoParamEvent _BackerAwardPanel_CopyAward3_BtnGoing_Evt;
    public MonoToScriptNoParamEvent BackerAwardPanel_CopyAward3_BtnGoing_Evt
    {
        get { return DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>(_BackerAwardPanel_CopyAward3_BtnGoing_Evt); }
    }
    private GameObject _BackerAwardPanel_CopyAward3Obj;
    public GameObject BackerAwardPanel_CopyAward3Obj
    {
        get { return DefaultUIData.GetDefaultObject(_BackerAwardPanel_CopyAward3Obj); }
    }
    /// <summary>
    /// CopyItem_ProBarLength is cached only as a GameObject. No component is stored for it, so any
    /// size or length a caller needs has to be read from the object itself.
    /// </summary>
    private GameObject _BackerAwardPanel_CopyItem_ProBarLength;
    public GameObject BackerAwardPanel_CopyItem_ProBarLength
    {
        get { return DefaultUIData.GetDefaultObject(_BackerAwardPanel_CopyItem_ProBarLength); }
    }
    /// <summary>
    /// Label component for Count, cast from the exported component to UILabel.
    /// </summary>
    private UILabel _BackerAwardPanel_Count;
    public UILabel BackerAwardPanel_Count
    {
        get { return DefaultUIData.GetDefaultObject<UILabel>(_BackerAwardPanel_Count); }
    }
    /// <summary>
    /// Event component with no paired GameObject field. Code that needs the button object itself
    /// has to reach it through the component's gameObject.
    /// </summary>
    private MonoToScriptNoParamEvent _BackerAwardPanel_PlayerCardBtnEvt;
    public MonoToScriptNoParamEvent BackerAwardPanel_PlayerCardBtnEvt
    {
        get { return DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>(_BackerAwardPanel_PlayerCardBtnEvt); }
    }
    /// <summary>
    /// Texture widget for the player icon on the backer award panel, stored as UITexture and
    /// separate from the caller and share panel icons.
    /// </summary>
    private UITexture _BackerAwardPanel_PlayerIcon;
    public UITexture BackerAwardPanel_PlayerIcon
    {
        get { return DefaultUIData.GetDefaultObject<UITexture>(_BackerAwardPanel_PlayerIcon); }
    }
    /// <summary>
    /// Panel-wide ProBarLength object for the backer panel, distinct from the CopyItem variant
    /// above; each maps to its own hash in Init.
    /// </summary>
    private GameObject _BackerAwardPanel_ProBarLength;
    public GameObject BackerAwardPanel_ProBarLength
    {
        get { return DefaultUIData.GetDefaultObject(_BackerAwardPanel_ProBarLength); }
    }
    /// <summary>
    /// Title label of the backer award panel.
    /// </summary>
    private UILabel _BackerAwardPanel_Title;
    public UILabel BackerAwardPanel_Title
    {
        get { return DefaultUIData.GetDefaultObject<UILabel>(_BackerAwardPanel_Title); }
    }
    /// <summary>
    /// Grid on the BackerFirst panel, kept apart from the grids of the BackerAward panel.
    /// </summary>
    private UIGrid _BackerFirstPanel_AwardGrid;
    public UIGrid BackerFirstPanel_AwardGrid
    {
        get { return DefaultUIData.GetDefaultObject<UIGrid>(_BackerFirstPanel_AwardGrid); }
    }
    /// <summary>
    /// UIItemContent component exported for the award item; the item's GameObject is cached
    /// separately below under a different export name.
    /// </summary>
    private UIItemContent _BackerFirstPanel_AwardItem;
    public UIItemContent BackerFirstPanel_AwardItem
    {
        get { return DefaultUIData.GetDefaultObject<UIItemContent>(_BackerFirstPanel_AwardItem); }
    }
    /// <summary>
    /// Active wrapper for the award item object, whose reference comes from the GameObject-typed
    /// entry rather than from the UIItemContent component.
    /// </summary>
    private GameObject _BackerFirstPanel_AwardItemObj;
    public bool BackerFirstPanel_AwardItemObj_Active
    {
        get { return BackerFirstPanel_AwardItemObj.activeSelf; }
        set { BackerFirstPanel_AwardItemObj.SetActive(value); }
    }
    public GameObject BackerFirstPanel_AwardItemObj
    {
        get { return DefaultUIData.GetDefaultObject(_BackerFirstPanel_AwardItemObj); }
    }
    /// <summary>
    /// Label for a code value. This label and the UIInput below come from different export names,
    /// so the label does not track what is typed into the input unless other code copies the text
    /// across.
    /// </summary>
    private UILabel _CallBackCode;
    public UILabel CallBackCode
    {
        get { return DefaultUIData.GetDefaultObject<UILabel>(_CallBackCode); }
    }
    /// <summary>
    /// Input field component cast to UIInput; like every component field, a type mismatch stores
    /// null.
    /// </summary>
    private UIInput _CallBackCodeInput;
    public UIInput CallBackCodeInput
    {
        get { return DefaultUIData.GetDefaultObject<UIInput>(_CallBackCodeInput); }
    }
    /// <summary>
    /// Caller award panel members start here. They use the backer panel's button-and-group layout:
    /// three Award groups, then DayAward, DiaAward and PresentAward sets of three groups each.
    /// </summary>
    private GameObject _CallerAwardPanel_Award1_BtnActive;
    public GameObject CallerAwardPanel_Award1_BtnActive
    {
        get { return DefaultUIData.GetDefaultObject(_CallerAwardPanel_Award1_BtnActive); }
    }
    private MonoToScriptNoParamEvent _CallerAwardPanel_Award1_BtnActive_Evt;
    public MonoToScriptNoParamEvent CallerAwardPanel_Award1_BtnActive_Evt
    {
        get { return DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>(_CallerAwardPanel_Award1_BtnActive_Evt); }
    }
    private GameObject _CallerAwardPanel_Award1_BtnFinish;
    public GameObject CallerAwardPanel_Award1_BtnFinish
    {
        get { return DefaultUIData.GetDefaultObject(_CallerAwardPanel_Award1_BtnFinish); }
    }
    private MonoToScriptNoParamEvent _CallerAwardPanel_Award1_BtnFinish_Evt;
    public MonoToScriptNoParamEvent CallerAwardPanel_Award1_BtnFinish_Evt
    {
        get { return DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>(_CallerAwardPanel_Award1_BtnFinish_Evt); }
    }
    private GameObject _CallerAwardPanel_Award1_BtnGoing;
    public GameObject CallerAwardPanel_Award1_BtnGoing
    {
        get { return DefaultUIData.GetDefaultObject(_CallerAwardPanel_Award1_BtnGoing); }
    }
    private MonoToScriptNoParamEvent _CallerAwardPanel_Award1_BtnGoing_Evt;
    public MonoToScriptNoParamEvent CallerAwardPanel_Award1_BtnGoing_Evt
    {
        get { return DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>(_CallerAwardPanel_Award1_BtnGoing_Evt); }
    }
    private GameObject _CallerAwardPanel_Award1Obj;
    public GameObject CallerAwardPanel_Award1Obj
    {
        get { return DefaultUIData.GetDefaultObject(_CallerAwardPanel_Award1Obj); }
    }
    private GameObject _CallerAwardPanel_Award2_BtnActive;
    public GameObject CallerAwardPanel_Award2_BtnActive
    {
        get { return DefaultUIData.GetDefaultObject(_CallerAwardPanel_Award2_BtnActive); }
    }
    private MonoToScriptNoParamEvent _CallerAwardPanel_Award2_BtnActive_Evt;
    public MonoToScriptNoParamEvent CallerAwardPanel_Award2_BtnActive_Evt
    {
        get { return DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>(_CallerAwardPanel_Award2_BtnActive_Evt); }
    }
    private GameObject _CallerAwardPanel_Award2_BtnFinish;
    public GameObject CallerAwardPanel_Award2_BtnFinish
    {
        get { return DefaultUIData.GetDefaultObject(_CallerAwardPanel_Award2_BtnFinish); }
    }
    private MonoToScriptNoParamEvent _CallerAwardPanel_Award2_BtnFinish_Evt;
    public MonoToScriptNoParamEvent CallerAwardPanel_Award2_BtnFinish_Evt
    {
        get { return DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>(_CallerAwardPanel_Award2_BtnFinish_Evt); }
    }
    private GameObject _CallerAwardPanel_Award2_BtnGoing;
    public GameObject CallerAwardPanel_Award2_BtnGoing
    {
        get { return DefaultUIData.GetDefaultObject(_CallerAwardPanel_Award2_BtnGoing); }
    }
    private MonoToScriptNoParamEvent _CallerAwardPanel_Award2_BtnGoing_Evt;
    public MonoToScriptNoParamEvent CallerAwardPanel_Award2_BtnGoing_Evt
    {
        get { return DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>(_CallerAwardPanel_Award2_BtnGoing_Evt); }
    }
    private GameObject _CallerAwardPanel_Award2Obj;
    public GameObject CallerAwardPanel_Award2Obj
    {
        get { return DefaultUIData.GetDefaultObject(_CallerAwardPanel_Award2Obj); }
    }
    private GameObject _CallerAwardPanel_Award3_BtnActive;
    public GameObject CallerAwardPanel_Award3_BtnActive
    {
        get { return DefaultUIData.GetDefaultObject(_CallerAwardPanel_Award3_BtnActive); }
    }
    private MonoToScriptNoParamEvent _CallerAwardPanel_Award3_BtnActive_Evt;
    public MonoToScriptNoParamEvent CallerAwardPanel_Award3_BtnActive_Evt
    {
        get { return DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>(_CallerAwardPanel_Award3_BtnActive_Evt); }
    }
    private GameObject _CallerAwardPanel_Award3_BtnFinish;
    public GameObject CallerAwardPanel_Award3_BtnFinish
    {
        get { return DefaultUIData.GetDefaultObject(_CallerAwardPanel_Award3_BtnFinish); }
    }
    private MonoToScriptNoParamEvent _CallerAwardPanel_Award3_BtnFinish_Evt;
    public MonoToScriptNoParamEvent CallerAwardPanel_Award3_BtnFinish_Evt
    {
        get { return DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>(_CallerAwardPanel_Award3_BtnFinish_Evt); }
    }
    private GameObject _CallerAwardPanel_Award3_BtnGoing;
    public GameObject CallerAwardPanel_Award3_BtnGoing
    {
        get { return DefaultUIData.GetDefaultObject(_CallerAwardPanel_Award3_BtnGoing); }
    }
    private MonoToScriptNoParamEvent _CallerAwardPanel_Award3_BtnGoing_Evt;
    public MonoToScriptNoParamEvent CallerAwardPanel_Award3_BtnGoing_Evt
    {
        get { return DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>(_CallerAwardPanel_Award3_BtnGoing_Evt); }
    }
    private GameObject _CallerAwardPanel_Award3Obj;
    public GameObject CallerAwardPanel_Award3Obj
    {
        get { return DefaultUIData.GetDefaultObject(_CallerAwardPanel_Award3Obj); }
    }
    /// <summary>
    /// Slider for the caller panel's award groups, cast from the exported component to UISlider.
    /// </summary>
    private UISlider _CallerAwardPanel_AwardBar;
    public UISlider CallerAwardPanel_AwardBar
    {
        get { return DefaultUIData.GetDefaultObject<UISlider>(_CallerAwardPanel_AwardBar); }
    }
    /// <summary>
    /// Of the caller panel's AwardBar, AwardGroupObj and AwardTips, only AwardGroupObj gets a bool
    /// _Active wrapper, unlike the backer panel, where all three have one.
    /// </summary>
    private GameObject _CallerAwardPanel_AwardGroupObj;
    public bool CallerAwardPanel_AwardGroupObj_Active
    {
        get { return CallerAwardPanel_AwardGroupObj.activeSelf; }
        set { CallerAwardPanel_AwardGroupObj.SetActive(value); }
    }
    public GameObject CallerAwardPanel_AwardGroupObj
    {
        get { return DefaultUIData.GetDefaultObject(_CallerAwardPanel_AwardGroupObj); }
    }
    /// <summary>
    /// Tips label for the caller panel with no _Active wrapper; toggling it has to go through the
    /// label's gameObject directly.
    /// </summary>
    private UILabel _CallerAwardPanel_AwardTips;
    public UILabel CallerAwardPanel_AwardTips
    {
        get { return DefaultUIData.GetDefaultObject<UILabel>(_CallerAwardPanel_AwardTips); }
    }
    /// <summary>
    /// Event component for the ChatBtn; like the other standalone events, it has no GameObject
    /// field paired with it.
    /// </summary>
    private MonoToScriptNoParamEvent _CallerAwardPanel_ChatBtnEvt;
    public MonoToScriptNoParamEvent CallerAwardPanel_ChatBtnEvt
    {
        get { return DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>(_CallerAwardPanel_ChatBtnEvt); }
    }
    /// <summary>
    /// ProBarLength object for the DayAward set. It is one of four such objects on the caller
    /// panel, alongside DiaAward, PresendAward and the panel-wide one.
    /// </summary>
    private GameObject _CallerAwardPanel_DayAward_ProBarLength;
    public GameObject CallerAwardPanel_DayAward_ProBarLength
    {
        get { return DefaultUIData.GetDefaultObject(_CallerAwardPanel_DayAward_ProBarLength); }
    }
    /// <summary>
    /// DayAward groups name their container DayAwardN_Obj, with an underscore, unlike AwardNObj;
    /// the property names follow their backing field names exactly.
    /// </summary>
    private GameObject _CallerAwardPanel_DayAward1_BtnActive;
    public GameObject CallerAwardPanel_DayAward1_BtnActive
    {
        get { return DefaultUIData.GetDefaultObject(_CallerAwardPanel_DayAward1_BtnActive); }
    }
    /// <summary>
    /// Event for DayAward1's BtnActive, filled by its own label in Init and independent of the
    /// button object above.
    /// </summary>
    private MonoToScriptNoParamEvent _CallerAwardPanel_DayAward1_BtnActive_Evt;
    public MonoToScriptNoParamEvent CallerAwardPanel_DayAward1_BtnActive_Evt
    {
        get { return DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>(_CallerAwardPanel_DayAward1_BtnActive_Evt); }
    }
    private GameObject _CallerAwardPanel_DayAward1_BtnFinish;
    public GameObject CallerAwardPanel_DayAward1_BtnFinish
    {
        get { return DefaultUIData.GetDefaultObject(_CallerAwardPanel_DayAward1_BtnFinish); }
    }
    private MonoToScriptNoParamEvent _CallerAwardPanel_DayAward1_BtnFinish_Evt;
    public MonoToScriptNoParamEvent CallerAwardPanel_DayAward1_BtnFinish_Evt
    {
        get { return DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>(_CallerAwardPanel_DayAward1_BtnFinish_Evt); }
    }
    private GameObject _CallerAwardPanel_DayAward1_BtnGoing;
    public GameObject CallerAwardPanel_DayAward1_BtnGoing
    {
        get { return DefaultUIData.GetDefaultObject(_CallerAwardPanel_DayAward1_BtnGoing); }
    }
    private MonoToScriptNoParamEvent _CallerAwardPanel_DayAward1_BtnGoing_Evt;
    public MonoToScriptNoParamEvent CallerAwardPanel_DayAward1_BtnGoing_Evt
    {
        get { return DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>(_CallerAwardPanel_DayAward1_BtnGoing_Evt); }
    }
    private GameObject _CallerAwardPanel_DayAward1_Obj;
    public GameObject CallerAwardPanel_DayAward1_Obj
    {
        get { return DefaultUIData.GetDefaultObject(_CallerAwardPanel_DayAward1_Obj); }
    }
    /// <summary>
    /// DayAward2 repeats the DayAward1 layout with its own backing fields and labels.
    /// </summary>
    private GameObject _CallerAwardPanel_DayAward2_BtnActive;
    public GameObject CallerAwardPanel_DayAward2_BtnActive
    {
        get { return DefaultUIData.GetDefaultObject(_CallerAwardPanel_DayAward2_BtnActive); }
    }
    private MonoToScriptNoParamEvent _CallerAwardPanel_DayAward2_BtnActive_Evt;
    public MonoToScriptNoParamEvent CallerAwardPanel_DayAward2_BtnActive_Evt
    {
        get { return DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>(_CallerAwardPanel_DayAward2_BtnActive_Evt); }
    }
    private GameObject _CallerAwardPanel_DayAward2_BtnFinish;
    public GameObject CallerAwardPanel_DayAward2_BtnFinish
    {
        get { return DefaultUIData.GetDefaultObject(_CallerAwardPanel_DayAward2_BtnFinish); }
    }
    private MonoToScriptNoParamEvent _CallerAwardPanel_DayAward2_BtnFinish_Evt;
    public MonoToScriptNoParamEvent CallerAwardPanel_DayAward2_BtnFinish_Evt
    {
        get { return DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>(_CallerAwardPanel_DayAward2_BtnFinish_Evt); }
    }
    private GameObject _CallerAwardPanel_DayAward2_BtnGoing;
    public GameObject CallerAwardPanel_DayAward2_BtnGoing
    {
        get { return DefaultUIData.GetDefaultObject(_CallerAwardPanel_DayAward2_BtnGoing); }
    }
    private MonoToScriptNoParamEvent _CallerAwardPanel_DayAward2_BtnGoing_Evt;
    public MonoToScriptNoParamEvent CallerAwardPanel_DayAward2_BtnGoing_Evt
    {
        get { return DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>(_CallerAwardPanel_DayAward2_BtnGoing_Evt); }
    }
    private GameObject _CallerAwardPanel_DayAward2_Obj;
    public GameObject CallerAwardPanel_DayAward2_Obj
    {
        get { return DefaultUIData.GetDefaultObject(_CallerAwardPanel_DayAward2_Obj); }
    }
    /// <summary>
    /// DayAward3 completes the DayAward set; its container DayAward3_Obj is resolved separately
    /// from its buttons.
    /// </summary>
    private GameObject _CallerAwardPanel_DayAward3_BtnActive;
    public GameObject CallerAwardPanel_DayAward3_BtnActive
    {
        get { return DefaultUIData.GetDefaultObject(_CallerAwardPanel_DayAward3_BtnActive); }
    }
    private MonoToScriptNoParamEvent _CallerAwardPanel_DayAward3_BtnActive_Evt;
    public MonoToScriptNoParamEvent CallerAwardPanel_DayAward3_BtnActive_Evt
    {
        get { return DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>(_CallerAwardPanel_DayAward3_BtnActive_Evt); }
    }
    private GameObject _CallerAwardPanel_DayAward3_BtnFinish;
    public GameObject CallerAwardPanel_DayAward3_BtnFinish
    {
        get { return DefaultUIData.GetDefaultObject(_CallerAwardPanel_DayAward3_BtnFinish); }
    }
    private MonoToScriptNoParamEvent _CallerAwardPanel_DayAward3_BtnFinish_Evt;
    public MonoToScriptNoParamEvent CallerAwardPanel_DayAward3_BtnFinish_Evt
    {
        get { return DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>(_CallerAwardPanel_DayAward3_BtnFinish_Evt); }
    }
    private GameObject _CallerAwardPanel_DayAward3_BtnGoing;
    public GameObject CallerAwardPanel_DayAward3_BtnGoing
    {
        get { return DefaultUIData.GetDefaultObject(_CallerAwardPanel_DayAward3_BtnGoing); }
    }
    private MonoToScriptNoParamEvent _CallerAwardPanel_DayAward3_BtnGoing_Evt;
    public MonoToScriptNoParamEvent CallerAwardPanel_DayAward3_BtnGoing_Evt
    {
        get { return DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>(_CallerAwardPanel_DayAward3_BtnGoing_Evt); }
    }
    private GameObject _CallerAwardPanel_DayAward3_Obj;
    public GameObject CallerAwardPanel_DayAward3_Obj
    {
        get { return DefaultUIData.GetDefaultObject(_CallerAwardPanel_DayAward3_Obj); }
    }
    /// <summary>
    /// DiaAward set, laid out like DayAward: a ProBarLength object, then three groups of buttons
    /// with paired event components and a container object.
    /// </summary>
    private GameObject _CallerAwardPanel_DiaAward_ProBarLength;
    public GameObject CallerAwardPanel_DiaAward_ProBarLength
    {
        get { return DefaultUIData.GetDefaultObject(_CallerAwardPanel_DiaAward_ProBarLength); }
    }
    private GameObject _CallerAwardPanel_DiaAward1_BtnActive;
    public GameObject CallerAwardPanel_DiaAward1_BtnActive
    {
        get { return DefaultUIData.GetDefaultObject(_CallerAwardPanel_DiaAward1_BtnActive); }
    }
    private MonoToScriptNoParamEvent _CallerAwardPanel_DiaAward1_BtnActive_Evt;
    public MonoToScriptNoParamEvent CallerAwardPanel_DiaAward1_BtnActive_Evt
    {
        get { return DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>(_CallerAwardPanel_DiaAward1_BtnActive_Evt); }
    }
    private GameObject _CallerAwardPanel_DiaAward1_BtnFinish;
    public GameObject CallerAwardPanel_DiaAward1_BtnFinish
    {
        get { return DefaultUIData.GetDefaultObject(_CallerAwardPanel_DiaAward1_BtnFinish); }
    }
    private MonoToScriptNoParamEvent _CallerAwardPanel_DiaAward1_BtnFinish_Evt;
    public MonoToScriptNoParamEvent CallerAwardPanel_DiaAward1_BtnFinish_Evt
    {
        get { return DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>(_CallerAwardPanel_DiaAward1_BtnFinish_Evt); }
    }
    private GameObject _CallerAwardPanel_DiaAward1_BtnGoing;
    public GameObject CallerAwardPanel_DiaAward1_BtnGoing
    {
        get { return DefaultUIData.GetDefaultObject(_CallerAwardPanel_DiaAward1_BtnGoing); }
    }
    private MonoToScriptNoParamEvent _CallerAwardPanel_DiaAward1_BtnGoing_Evt;
    public MonoToScriptNoParamEvent CallerAwardPanel_DiaAward1_BtnGoing_Evt
    {
        get { return DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>(_CallerAwardPanel_DiaAward1_BtnGoing_Evt); }
    }
    private GameObject _CallerAwardPanel_DiaAward1_Obj;
    public GameObject CallerAwardPanel_DiaAward1_Obj
    {
        get { return DefaultUIData.GetDefaultObject(_CallerAwardPanel_DiaAward1_Obj); }
    }
    /// <summary>
    /// DiaAward2 members mirror DiaAward1 one for one.
    /// </summary>
    private GameObject _CallerAwardPanel_DiaAward2_BtnActive;
    public GameObject CallerAwardPanel_DiaAward2_BtnActive
    {
        get { return DefaultUIData.GetDefaultObject(_CallerAwardPanel_DiaAward2_BtnActive); }
    }
    private MonoToScriptNoParamEvent _CallerAwardPanel_DiaAward2_BtnActive_Evt;
    public MonoToScriptNoParamEvent CallerAwardPanel_DiaAward2_BtnActive_Evt
    {
        get { return DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>(_CallerAwardPanel_DiaAward2_BtnActive_Evt); }
    }
    private GameObject _CallerAwardPanel_DiaAward2_BtnFinish;
    public GameObject CallerAwardPanel_DiaAward2_BtnFinish
    {
        get { return DefaultUIData.GetDefaultObject(_CallerAwardPanel_DiaAward2_BtnFinish); }
    }
    private MonoToScriptNoParamEvent _CallerAwardPanel_DiaAward2_BtnFinish_Evt;
    public MonoToScriptNoParamEvent CallerAwardPanel_DiaAward2_BtnFinish_Evt
    {
        get { return DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>(_CallerAwardPanel_DiaAward2_BtnFinish_Evt); }
    }
    private GameObject _CallerAwardPanel_DiaAward2_BtnGoing;
    public GameObject CallerAwardPanel_DiaAward2_BtnGoing
    {
        get { return DefaultUIData.GetDefaultObject(_CallerAwardPanel_DiaAward2_BtnGoing); }
    }
    private MonoToScriptNoParamEvent _CallerAwardPanel_DiaAward2_BtnGoing_Evt;
    public MonoToScriptNoParamEvent CallerAwardPanel_DiaAward2_BtnGoing_Evt
    {
        get { return DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>(_CallerAwardPanel_DiaAward2_BtnGoing_Evt); }
    }
    private GameObject _CallerAwardPanel_DiaAward2_Obj;
    public GameObject CallerAwardPanel_DiaAward2_Obj
    {
        get { return DefaultUIData.GetDefaultObject(_CallerAwardPanel_DiaAward2_Obj); }
    }
    /// <summary>
    /// DiaAward3 members mirror DiaAward1 and DiaAward2.
    /// </summary>
    private GameObject _CallerAwardPanel_DiaAward3_BtnActive;
    public GameObject CallerAwardPanel_DiaAward3_BtnActive
    {
        get { return DefaultUIData.GetDefaultObject(_CallerAwardPanel_DiaAward3_BtnActive); }
    }
    private MonoToScriptNoParamEvent _CallerAwardPanel_DiaAward3_BtnActive_Evt;
    public MonoToScriptNoParamEvent CallerAwardPanel_DiaAward3_BtnActive_Evt
    {
        get { return DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>(_CallerAwardPanel_DiaAward3_BtnActive_Evt); }
    }
    private GameObject _CallerAwardPanel_DiaAward3_BtnFinish;
    public GameObject CallerAwardPanel_DiaAward3_BtnFinish
    {
        get { return DefaultUIData.GetDefaultObject(_CallerAwardPanel_DiaAward3_BtnFinish); }
    }
    private MonoToScriptNoParamEvent _CallerAwardPanel_DiaAward3_BtnFinish_Evt;
    public MonoToScriptNoParamEvent CallerAwardPanel_DiaAward3_BtnFinish_Evt
    {
        get { return DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>(_CallerAwardPanel_DiaAward3_BtnFinish_Evt); }
    }
    private GameObject _CallerAwardPanel_DiaAward3_BtnGoing;
    public GameObject CallerAwardPanel_DiaAward3_BtnGoing
    {
        get { return DefaultUIData.GetDefaultObject(_CallerAwardPanel_DiaAward3_BtnGoing); }
    }
    private MonoToScriptNoParamEvent _CallerAwardPanel_DiaAward3_BtnGoing_Evt;
    public MonoToScriptNoParamEvent CallerAwardPanel_DiaAward3_BtnGoing_Evt
    {
        get { return DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>(_CallerAwardPanel_DiaAward3_BtnGoing_Evt); }
    }
    private GameObject _CallerAwardPanel_DiaAward3_Obj;
    public GameObject CallerAwardPanel_DiaAward3_Obj
    {
        get { return DefaultUIData.GetDefaultObject(_CallerAwardPanel_DiaAward3_Obj); }
    }
    /// <summary>
    /// Another standalone button event on the caller panel, with no GameObject field of its own.
    /// </summary>
    private MonoToScriptNoParamEvent _CallerAwardPanel_FellowBtnEvt;
    public MonoToScriptNoParamEvent CallerAwardPanel_FellowBtnEvt
    {
        get { return DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>(_CallerAwardPanel_FellowBtnEvt); }
    }
    /// <summary>
    /// InfoGrid is declared before InfoCopyObj here, while their cases run in the opposite order in
    /// Init. Neither declaration order nor case order affects which export fills which field.
    /// </summary>
    private UIGrid _CallerAwardPanel_InfoGrid;
    public UIGrid CallerAwardPanel_InfoGrid
    {
        get { return DefaultUIData.GetDefaultObject<UIGrid>(_CallerAwardPanel_InfoGrid); }
    }
    /// <summary>
    /// InfoCopyObj is one of the objects on the caller panel that has an _Active wrapper.
    /// </summary>
    private GameObject _CallerAwardPanel_InfoCopyObj;
    public bool CallerAwardPanel_InfoCopyObj_Active
    {
        get { return CallerAwardPanel_InfoCopyObj.activeSelf; }
        set { CallerAwardPanel_InfoCopyObj.SetActive(value); }
    }
    public GameObject CallerAwardPanel_InfoCopyObj
    {
        get { return DefaultUIData.GetDefaultObject(_CallerAwardPanel_InfoCopyObj); }
    }
    /// <summary>
    /// The item_ members cache one slider and one count label for each of Dance, Dia and Present,
    /// plus a player title. Each is cast from the exported component of its own name.
    /// </summary>
    private UISlider _CallerAwardPanel_item_DanceBar;
    public UISlider CallerAwardPanel_item_DanceBar
    {
        get { return DefaultUIData.GetDefaultObject<UISlider>(_CallerAwardPanel_item_DanceBar); }
    }
    private UILabel _CallerAwardPanel_item_DanceCount;
    public UILabel CallerAwardPanel_item_DanceCount
    {
        get { return DefaultUIData.GetDefaultObject<UILabel>(_CallerAwardPanel_item_DanceCount); }
    }
    private UISlider _CallerAwardPanel_item_DiaBar;
    public UISlider CallerAwardPanel_item_DiaBar
    {
        get { return DefaultUIData.GetDefaultObject<UISlider>(_CallerAwardPanel_item_DiaBar); }
    }
    private UILabel _CallerAwardPanel_item_DiaCount;
    public UILabel CallerAwardPanel_item_DiaCount
    {
        get { return DefaultUIData.GetDefaultObject<UILabel>(_CallerAwardPanel_item_DiaCount); }
    }
    /// <summary>
    /// Player title for the item_ entries, separate from the BackerAwardPanel_CallerPlayer and
    /// SharePanel_Player titles.
    /// </summary>
    private UIPlayerTitle _CallerAwardPanel_item_Player;
    public UIPlayerTitle CallerAwardPanel_item_Player
    {
        get { return DefaultUIData.GetDefaultObject<UIPlayerTitle>(_CallerAwardPanel_item_Player); }
    }
    private UISlider _CallerAwardPanel_item_PresentBar;
    public UISlider CallerAwardPanel_item_PresentBar
    {
        get { return DefaultUIData.GetDefaultObject<UISlider>(_CallerAwardPanel_item_PresentBar); }
    }
    private UILabel _CallerAwardPanel_item_PresentCount;
    public UILabel CallerAwardPanel_item_PresentCount
    {
        get { return DefaultUIData.GetDefaultObject<UILabel>(_CallerAwardPanel_item_PresentCount); }
    }
    /// <summary>
    /// Caller panel's player icon texture, independent of the backer and share panel icons.
    /// </summary>
    private UITexture _CallerAwardPanel_PlayerIcon;
    public UITexture CallerAwardPanel_PlayerIcon
    {
        get { return DefaultUIData.GetDefaultObject<UITexture>(_CallerAwardPanel_PlayerIcon); }
    }
    /// <summary>
    /// Field and property both keep the spelling Presend, while the PresentAward groups below use
    /// Present; references have to use each name exactly as written.
    /// </summary>
    private GameObject _CallerAwardPanel_PresendAward_ProBarLength;
    public GameObject CallerAwardPanel_PresendAward_ProBarLength
    {
        get { return DefaultUIData.GetDefaultObject(_CallerAwardPanel_PresendAward_ProBarLength); }
    }
    /// <summary>
    /// PresentAward groups one to three follow the DayAward and DiaAward layout.
    /// </summary>
    private GameObject _CallerAwardPanel_PresentAward1_BtnActive;
    public GameObject CallerAwardPanel_PresentAward1_BtnActive
    {
        get { return DefaultUIData.GetDefaultObject(_CallerAwardPanel_PresentAward1_BtnActive); }
    }
    private MonoToScriptNoParamEvent _CallerAwardPanel_PresentAward1_BtnActive_Evt;
    public MonoToScriptNoParamEvent CallerAwardPanel_PresentAward1_BtnActive_Evt
    {
        get { return DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>(_CallerAwardPanel_PresentAward1_BtnActive_Evt); }
    }
    private GameObject _CallerAwardPanel_PresentAward1_BtnFinish;
    public GameObject CallerAwardPanel_PresentAward1_BtnFinish
    {
        get { return DefaultUIData.GetDefaultObject(_CallerAwardPanel_PresentAward1_BtnFinish); }
    }
    private MonoToScriptNoParamEvent _CallerAwardPanel_PresentAward1_BtnFinish_Evt;
    public MonoToScriptNoParamEvent CallerAwardPanel_PresentAward1_BtnFinish_Evt
    {
        get { return DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>(_CallerAwardPanel_PresentAward1_BtnFinish_Evt); }
    }
    private GameObject _CallerAwardPanel_PresentAward1_BtnGoing;
    public GameObject CallerAwardPanel_PresentAward1_BtnGoing
    {
        get { return DefaultUIData.GetDefaultObject(_CallerAwardPanel_PresentAward1_BtnGoing); }
    }
    private MonoToScriptNoParamEvent _CallerAwardPanel_PresentAward1_BtnGoing_Evt;
    public MonoToScriptNoParamEvent CallerAwardPanel_PresentAward1_BtnGoing_Evt
    {
        get { return DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>(_CallerAwardPanel_PresentAward1_BtnGoing_Evt); }
    }
    private GameObject _CallerAwardPanel_PresentAward1_Obj;
    public GameObject CallerAwardPanel_PresentAward1_Obj
    {
        get { return DefaultUIData.GetDefaultObject(_CallerAwardPanel_PresentAward1_Obj); }
    }
    /// <summary>
    /// PresentAward2 members match PresentAward1 with their own labels.
    /// </summary>
    private GameObject _CallerAwardPanel_PresentAward2_BtnActive;
    public GameObject CallerAwardPanel_PresentAward2_BtnActive
    {
        get { return DefaultUIData.GetDefaultObject(_CallerAwardPanel_PresentAward2_BtnActive); }
    }
    private MonoToScriptNoParamEvent _CallerAwardPanel_PresentAward2_BtnActive_Evt;
    public MonoToScriptNoParamEvent CallerAwardPanel_PresentAward2_BtnActive_Evt
    {
        get { return DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>(_CallerAwardPanel_PresentAward2_BtnActive_Evt); }
    }
    private GameObject _CallerAwardPanel_PresentAward2_BtnFinish;
    public GameObject CallerAwardPanel_PresentAward2_BtnFinish
    {
        get { return DefaultUIData.GetDefaultObject(_CallerAwardPanel_PresentAward2_BtnFinish); }
    }
    private MonoToScriptNoParamEvent _CallerAwardPanel_PresentAward2_BtnFinish_Evt;
    public MonoToScriptNoParamEvent CallerAwardPanel_PresentAward2_BtnFinish_Evt
    {
        get { return DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>(_CallerAwardPanel_PresentAward2_BtnFinish_Evt); }
    }
    private GameObject _CallerAwardPanel_PresentAward2_BtnGoing;
    public GameObject CallerAwardPanel_PresentAward2_BtnGoing
    {
        get { return DefaultUIData.GetDefaultObject(_CallerAwardPanel_PresentAward2_BtnGoing); }
    }
    private MonoToScriptNoParamEvent _CallerAwardPanel_PresentAward2_BtnGoing_Evt;
    public MonoToScriptNoParamEvent CallerAwardPanel_PresentAward2_BtnGoing_Evt
    {
        get { return DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>(_CallerAwardPanel_PresentAward2_BtnGoing_Evt); }
    }
    private GameObject _CallerAwardPanel_PresentAward2_Obj;
    public GameObject CallerAwardPanel_PresentAward2_Obj
    {
        get { return DefaultUIData.GetDefaultObject(_CallerAwardPanel_PresentAward2_Obj); }
    }
    /// <summary>
    /// PresentAward3 members end the caller panel's grouped buttons.
    /// </summary>
    private GameObject _CallerAwardPanel_PresentAward3_BtnActive;
    public GameObject CallerAwardPanel_PresentAward3_BtnActive
    {
        get { return DefaultUIData.GetDefaultObject(_CallerAwardPanel_PresentAward3_BtnActive); }
    }
    private MonoToScriptNoParamEvent _CallerAwardPanel_PresentAward3_BtnActive_Evt;
    public MonoToScriptNoParamEvent CallerAwardPanel_PresentAward3_BtnActive_Evt
    {
        get { return DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>(_CallerAwardPanel_PresentAward3_BtnActive_Evt); }
    }
    private GameObject _CallerAwardPanel_PresentAward3_BtnFinish;
    public GameObject CallerAwardPanel_PresentAward3_BtnFinish
    {
        get { return DefaultUIData.GetDefaultObject(_CallerAwardPanel_PresentAward3_BtnFinish); }
    }
    private MonoToScriptNoParamEvent _CallerAwardPanel_PresentAward3_BtnFinish_Evt;
    public MonoToScriptNoParamEvent CallerAwardPanel_PresentAward3_BtnFinish_Evt
    {
        get { return DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>(_CallerAwardPanel_PresentAward3_BtnFinish_Evt); }
    }
    private GameObject _CallerAwardPanel_PresentAward3_BtnGoing;
    public GameObject CallerAwardPanel_PresentAward3_BtnGoing
    {
        get { return DefaultUIData.GetDefaultObject(_CallerAwardPanel_PresentAward3_BtnGoing); }
    }
    private MonoToScriptNoParamEvent _CallerAwardPanel_PresentAward3_BtnGoing_Evt;
    public MonoToScriptNoParamEvent CallerAwardPanel_PresentAward3_BtnGoing_Evt
    {
        get { return DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>(_CallerAwardPanel_PresentAward3_BtnGoing_Evt); }
    }
    private GameObject _CallerAwardPanel_PresentAward3_Obj;
    public GameObject CallerAwardPanel_PresentAward3_Obj
    {
        get { return DefaultUIData.GetDefaultObject(_CallerAwardPanel_PresentAward3_Obj); }
    }
    /// <summary>
    /// Panel-wide ProBarLength object for the caller panel.
    /// </summary>
    private GameObject _CallerAwardPanel_ProBarLength;
    public GameObject CallerAwardPanel_ProBarLength
    {
        get { return DefaultUIData.GetDefaultObject(_CallerAwardPanel_ProBarLength); }
    }
    /// <summary>
    /// Help panel pieces: an item label, an item object with an _Active wrapper, a grid and a title
    /// label.
    /// </summary>
    private UILabel _HelpItem_Label;
    public UILabel HelpItem_Label
    {
        get { return DefaultUIData.GetDefaultObject<UILabel>(_HelpItem_Label); }
    }
    /// <summary>
    /// The help item object is cached as a GameObject with an _Active wrapper; its label is cached
    /// separately as a UILabel under another name.
    /// </summary>
    private GameObject _HelpItemObj;
    public bool HelpItemObj_Active
    {
        get { return HelpItemObj.activeSelf; }
        set { HelpItemObj.SetActive(value); }
    }
    public GameObject HelpItemObj
    {
        get { return DefaultUIData.GetDefaultObject(_HelpItemObj); }
    }
    private UIGrid _HelpPanelGrid;
    public UIGrid HelpPanelGrid
    {
        get { return DefaultUIData.GetDefaultObject<UIGrid>(_HelpPanelGrid); }
    }
    /// <summary>
    /// Title label of the help panel.
    /// </summary>
    private UILabel _HelpTitleLab;
    public UILabel HelpTitleLab
    {
        get { return DefaultUIData.GetDefaultObject<UILabel>(_HelpTitleLab); }
    }
    /// <summary>
    /// Label for MyCallBackCode, filled from its own export name and unrelated to CallBackCode and
    /// CallBackCodeInput.
    /// </summary>
    private UILabel _MyCallBackCode;
    public UILabel MyCallBackCode
    {
        get { return DefaultUIData.GetDefaultObject<UILabel>(_MyCallBackCode); }
    }
    /// <summary>
    /// The five top-level panel objects each get an _Active wrapper. Nothing in this class keeps
    /// them mutually exclusive, so switching panels means setting these flags from outside.
    /// </summary>
    private GameObject _PanelBackerAward;
    public bool PanelBackerAward_Active
    {
        get { return PanelBackerAward.activeSelf; }
        set { PanelBackerAward.SetActive(value); }
    }
    public GameObject PanelBackerAward
    {
        get { return DefaultUIData.GetDefaultObject(_PanelBackerAward); }
    }
    /// <summary>
    /// BackerFirst panel root, separate from the BackerAward panel root above.
    /// </summary>
    private GameObject _PanelBackerFirst;
    public bool PanelBackerFirst_Active
    {
        get { return PanelBackerFirst.activeSelf; }
        set { PanelBackerFirst.SetActive(value); }
    }
    public GameObject PanelBackerFirst
    {
        get { return DefaultUIData.GetDefaultObject(_PanelBackerFirst); }
    }
    /// <summary>
    /// CallerAward panel root, whose flag governs every CallerAwardPanel_ element only insofar as
    /// those elements sit under it in the scene.
    /// </summary>
    private GameObject _PanelCallerAward;
    public bool PanelCallerAward_Active
    {
        get { return PanelCallerAward.activeSelf; }
        set { PanelCallerAward.SetActive(value); }
    }
    public GameObject PanelCallerAward
    {
        get { return DefaultUIData.GetDefaultObject(_PanelCallerAward); }
    }
    /// <summary>
    /// Help panel root.
    /// </summary>
    private GameObject _PanelHelp;
    public bool PanelHelp_Active
    {
        get { return PanelHelp.activeSelf; }
        set { PanelHelp.SetActive(value); }
    }
    public GameObject PanelHelp
    {
        get { return DefaultUIData.GetDefaultObject(_PanelHelp); }
    }
    /// <summary>
    /// Share panel root.
    /// </summary>
    private GameObject _PanelShare;
    public bool PanelShare_Active
    {
        get { return PanelShare.activeSelf; }
        set { PanelShare.SetActive(value); }
    }
    public GameObject PanelShare
    {
        get { return DefaultUIData.GetDefaultObject(_PanelShare); }
    }
    /// <summary>
    /// Share panel buttons are cached as GameObjects only; this class holds no event component
    /// fields for them.
    /// </summary>
    private GameObject _SharePanel_BtnFBShare;
    public GameObject SharePanel_BtnFBShare
    {
        get { return DefaultUIData.GetDefaultObject(_SharePanel_BtnFBShare); }
    }
    /// <summary>
    /// BtnGroupFB and BtnGroupWC have _Active wrappers, while the individual share buttons do not.
    /// </summary>
    private GameObject _SharePanel_BtnGroupFB;
    public bool SharePanel_BtnGroupFB_Active
    {
        get { return SharePanel_BtnGroupFB.activeSelf; }
        set { SharePanel_BtnGroupFB.SetActive(value); }
    }
    public GameObject SharePanel_BtnGroupFB
    {
        get { return DefaultUIData.GetDefaultObject(_SharePanel_BtnGroupFB); }
    }
    private GameObject _SharePanel_BtnGroupWC;
    public bool SharePanel_BtnGroupWC_Active
    {
        get { return SharePanel_BtnGroupWC.activeSelf; }
        set { SharePanel_BtnGroupWC.SetActive(value); }
    }
    public GameObject SharePanel_BtnGroupWC
    {
        get { return DefaultUIData.GetDefaultObject(_SharePanel_BtnGroupWC); }
    }
    private GameObject _SharePanel_BtnWCFriend;
    public GameObject SharePanel_BtnWCFriend
    {
        get { return DefaultUIData.GetDefaultObject(_SharePanel_BtnWCFriend); }
    }
    private GameObject _SharePanel_BtnWCPosting;
    public GameObject SharePanel_BtnWCPosting
    {
        get { return DefaultUIData.GetDefaultObject(_SharePanel_BtnWCPosting); }
    }
    /// <summary>
    /// Label for the code shown on the share panel, separate from CallBackCode and MyCallBackCode.
    /// </summary>
    private UILabel _SharePanel_CodeValue;
    public UILabel SharePanel_CodeValue
    {
        get { return DefaultUIData.GetDefaultObject<UILabel>(_SharePanel_CodeValue); }
    }
    private GameObject _SharePanel_InfoGroup;
    public GameObject SharePanel_InfoGroup
    {
        get { return DefaultUIData.GetDefaultObject(_SharePanel_InfoGroup); }
    }
    /// <summary>
    /// Player title, icon and server name on the share panel each come from their own export name
    /// and component type.
    /// </summary>
    private UIPlayerTitle _SharePanel_Player;
    public UIPlayerTitle SharePanel_Player
    {
        get { return DefaultUIData.GetDefaultObject<UIPlayerTitle>(_SharePanel_Player); }
    }
    private UITexture _SharePanel_PlayerIcon;
    public UITexture SharePanel_PlayerIcon
    {
        get { return DefaultUIData.GetDefaultObject<UITexture>(_SharePanel_PlayerIcon); }
    }
    private UILabel _SharePanel_ServerName;
    public UILabel SharePanel_ServerName
    {
        get { return DefaultUIData.GetDefaultObject<UILabel>(_SharePanel_ServerName); }
    }
    /// <summary>
    /// Share background texture and the last cached field; like the others, it is filled only if
    /// its export name is found under the root.
    /// </summary>
    private UITexture _TexShareBG;
    public UITexture TexShareBG
    {
        get { return DefaultUIData.GetDefaultObject<UITexture>(_TexShareBG); }
    }

    /// <summary>
    /// Scans the root once and fills the backing fields. Each UIProgramData under the root may
    /// export several entries; for each non-null entry, the VariableName is hashed and matched
    /// against fixed case labels. Fields whose names are not found keep the value they had before
    /// the call, so a second Init on a different root replaces only the fields the new root exports
    /// and leaves the rest pointing at objects from the earlier root.
    /// </summary>
    public void Init(GameObject InRoot)
    {
        // Stored before the null check, so Init(null) sets ObjectRoot to null while every cached
        // field keeps its earlier value.
        ObjectRoot = InRoot;

        // The comparison uses UnityEngine.Object's overloaded equality, so a destroyed root also
        // counts as null and returns here.
        if (null == InRoot)
        {
            // Returning here skips both activation and scanning, so nothing about the scene
            // changes.
            return;
        }

        // Activates the root as a side effect of Init. Because the search below passes true for
        // includeInactive, inactive descendants would be found either way.
        InRoot.SetActive(true);

        // GetComponentsInChildren also searches the root object itself, so a UIProgramData on the
        // root is included along with those on active and inactive descendants.
        var array = InRoot.GetComponentsInChildren<UIProgramData>(true);
        // A null result or an empty array ends the call with no field changed, though the root has
        // already been activated above.
        if (null == array || array.Length < 1)
        {
            return;
        }
        // Holders are visited in the order GetComponentsInChildren returns them. When two entries
        // resolve to the same field, the later one wins because every case simply overwrites.
        for (var i = 0; i < array.Length; ++i)
        {
            // item is the holder; GameObject-typed fields take item.gameObject, so they point at
            // the holder's object no matter which UIComponent the entry names.
            var item = array[i];
            // A holder whose ExportData is null or empty contributes nothing, and the loop moves
            // on to the next holder.
            if (item.ExportData == null || item.ExportData.Length <= 0)
            {
                continue;
            }
            // One holder can export many names, so several fields may end up referring to the same
            // holder object or to components on it.
            for (var j = 0; j < item.ExportData.Length; ++j)
            {
                // script is one exported entry; only its VariableName and UIComponent are read.
                var script = item.ExportData[j];
                // Null slots inside ExportData are skipped, so the remaining entries of that
                // holder are still processed.
                if (script == null)
                {
                    continue;
                }
                // Names are encoded as ASCII before hashing, and .NET's ASCII encoder replaces
                // non-ASCII characters with '?', so names that differ only in such characters hash
                // alike. A null or empty name is not hashed and takes UInt32.MinValue, which none
                // of the case labels below uses, so that entry matches nothing.
                var key = string.IsNullOrEmpty(script.VariableName) ? UInt32.MinValue : CRCUtility.GetStreamCrcInt(System.Text.Encoding.ASCII.GetBytes(script.VariableName));

                // Dispatch is on the hash alone, never the string. Renaming an export in the scene
                // changes its hash, and the field then stays unset unless the label here is
                // updated to match. C# forbids duplicate case labels, so two names that hash to
                // one value cannot both have cases, and names with no label fall through with no
                // effect.
                switch (key)
                {
                    // GameObject cases ignore script.UIComponent entirely and record only the
                    // holder's GameObject.
                    case 989463875:
                        _BackerAwardPanel_Award1_BtnActive = item.gameObject;
                        break;
                    case 1296236843:
                        // Component cases cast with 'as'. If the exported UIComponent is not a
                        // MonoToScriptNoParamEvent, the field is set to null, which also erases
                        // any value an earlier match had stored.
                        _BackerAwardPanel_Award1_BtnActive_Evt = script.UIComponent as MonoToScriptNoParamEvent;
                        break;
                    case 1361908313:
                        _BackerAwardPanel_Award1_BtnFinish = item.gameObject;
                        break;
                    case 2140661805:
                        _BackerAwardPanel_Award1_BtnFinish_Evt = script.UIComponent as MonoToScriptNoParamEvent;
                        break;
                    case 3030855980:
                        _BackerAwardPanel_Award1_BtnGoing = item.gameObject;
                        break;
                    case 141633036:
                        _BackerAwardPanel_Award1_BtnGoing_Evt = script.UIComponent as MonoToScriptNoParamEvent;
                        break;
                    case 3148515189:
                        _BackerAwardPanel_Award1Obj = item.gameObject;
                        break;
                    case 2736284482:
                        _BackerAwardPanel_Award2_BtnActive = item.gameObject;
                        break;
                    case 1547594578:
                        _BackerAwardPanel_Award2_BtnActive_Evt = script.UIComponent as MonoToScriptNoParamEvent;
                        break;
                    case 3369038936:
                        _BackerAwardPanel_Award2_BtnFinish = item.gameObject;
                        break;
                    case 1860862548:
                        _BackerAwardPanel_Award2_BtnFinish_Evt = script.UIComponent as MonoToScriptNoParamEvent;
                        break;
                    case 1603308079:
                        _BackerAwardPanel_Award2_BtnGoing = item.gameObject;
                        break;
                    case 1947206615:
                        _BackerAwardPanel_Award2_BtnGoing_Evt = script.UIComponent as MonoToScriptNoParamEvent;
                        break;
                    case 2837391515:
                        _BackerAwardPanel_Award2Obj = item.gameObject;
                        break;
                    case 1654045826:
                        _BackerAwardPanel_Award3_BtnActive = item.gameObject;
                        break;
                    case 3854938298:
                        _BackerAwardPanel_Award3_BtnActive_Evt = script.UIComponent as MonoToScriptNoParamEvent;
                        break;
                    case 155298712:
                        _BackerAwardPanel_Award3_BtnFinish = item.gameObject;
                        break;
                    case 3608238524:
                        _BackerAwardPanel_Award3_BtnFinish_Evt = script.UIComponent as MonoToScriptNoParamEvent;
                        break;
                    case 2958221585:
                        _BackerAwardPanel_Award3_BtnGoing = item.gameObject;
                        break;
                    case 3911180961:
                        _BackerAwardPanel_Award3_BtnGoing_Evt = script.UIComponent as MonoToScriptNoParamEvent;
                        break;
                    case 295915518:
                        _BackerAwardPanel_Award3Obj = item.gameObject;
                        break;
                    case 4004366776:
                        // Worked case: an entry whose name hashes to this label and whose
                        // UIComponent is a UISlider stores that slider. If its component were a
                        // UILabel instead, the cast would yield null and the field would be set to
                        // null.
                        _BackerAwardPanel_AwardBar = script.UIComponent as UISlider;
                        break;
                    case 1242006609:
                        // AwardCopyObj's _Active wrapper reads whatever object this assignment
                        // leaves in the field.
                        _BackerAwardPanel_AwardCopyObj = item.gameObject;
                        break;
                    case 3707894330:
                        _BackerAwardPanel_AwardGrid = script.UIComponent as UIGrid;
                        break;
                    case 2255755482:
                        _BackerAwardPanel_AwardGroupObj = item.gameObject;
                        break;
                    case 2534236677:
                        _BackerAwardPanel_AwardTips = script.UIComponent as UILabel;
                        break;
                    case 789964575:
                        _BackerAwardPanel_Bar = script.UIComponent as UISlider;
                        break;
                    case 2522103447:
                        _BackerAwardPanel_CallerCopyObj = item.gameObject;
                        break;
                    case 3916584220:
                        _BackerAwardPanel_CallerGrid = script.UIComponent as UIGrid;
                        break;
                    case 174559061:
                        _BackerAwardPanel_CallerPlayer = script.UIComponent as UIPlayerTitle;
                        break;
                    // Labels range from small values like this one to values above the signed
                    // 32-bit range, such as 4004366776, so the switch key must be of a type wide
                    // enough to hold them for those cases to compile and be reachable.
                    case 957589:
                        _BackerAwardPanel_CallerTabCtrl = script.UIComponent as UITabCrtl;
                        break;
                    case 1069150947:
                        // CopyAward cases mirror the Award cases above with their own labels; each
                        // button yields a GameObject case and a separate event case.
                        _BackerAwardPanel_CopyAward1_BtnActive = item.gameObject;
                        break;
                    case 463312178:
                        _BackerAwardPanel_CopyAward1_BtnActive_Evt = script.UIComponent as MonoToScriptNoParamEvent;
                        break;
                    case 1416553977:
                        _BackerAwardPanel_CopyAward1_BtnFinish = item.gameObject;
                        break;
                    case 692681780:
                        _BackerAwardPanel_CopyAward1_BtnFinish_Evt = script.UIComponent as MonoToScriptNoParamEvent;
                        break;
                    case 4144464619:
                        _BackerAwardPanel_CopyAward1_BtnGoing = item.gameObject;
                        break;
                    case 1696668729:
                        _BackerAwardPanel_CopyAward1_BtnGoing_Evt = script.UIComponent as MonoToScriptNoParamEvent;
                        break;
                    case 2706986114:
                        _BackerAwardPanel_CopyAward1Obj = item.gameObject;
                        break;
                    case 2791019746:
                        _BackerAwardPanel_CopyAward2_BtnActive = item.gameObject;
                        break;
                    case 182517579:
                        _BackerAwardPanel_CopyAward2_BtnActive_Evt = script.UIComponent as MonoToScriptNoParamEvent;
                        break;
                    case 3448538104:
                        _BackerAwardPanel_CopyAward2_BtnFinish = item.gameObject;
                        break;
                    case 942937677:
                        _BackerAwardPanel_CopyAward2_BtnFinish_Evt = script.UIComponent as MonoToScriptNoParamEvent;
                        break;
                    case 472922600:
                        _BackerAwardPanel_CopyAward2_BtnGoing = item.gameObject;
                        break;
                    case 423639522:
                        _BackerAwardPanel_CopyAward2_BtnGoing_Evt = script.UIComponent as MonoToScriptNoParamEvent;
                        break;
                    case 3018652524:
                        _BackerAwardPanel_CopyAward2Obj = item.gameObject;
                        break;
                    case 1742031650:
                        _BackerAwardPanel_CopyAward3_BtnActive = item.gameObject;
                        break;
                    case 3004900515:
                        _BackerAwardPanel_CopyAward3_BtnActive_Evt = script.UIComponent as MonoToScriptNoParamEvent;
                        break;
                    case 201481272:
                        _BackerAwardPanel_CopyAward3_BtnFinish = item.gameObject;
                        break;
                    case 2177879461:
                        _BackerAwardPanel_CopyAward3_BtnFinish_Evt = script.UIComponent as MonoToScriptNoParamEvent;
                        break;
                    case 4092744406:
                        _BackerAwardPanel_CopyAward3_BtnGoing = item.gameObject;
                        break;
                    case 2219825300:
                        _BackerAwardPanel_CopyAward3_BtnGoing_Evt = script.UIComponent as MonoToScriptNoParamEvent;
                        break;
                    case 189832201:
                        _BackerAwardPanel_CopyAward3Obj = item.gameObject;
                        break;
                    case 472509725:
                        // CopyItem_ProBarLength is recorded as the holder's GameObject, like every
                        // ProBarLength entry.
                        _BackerAwardPanel_CopyItem_ProBarLength = item.gameObject;
                        break;
                    case 3322675109:
                        _BackerAwardPanel_Count = script.UIComponent as UILabel;
                        break;
                    case 251889575:
                        // Standalone event with no GameObject case beside it; the 'as' rule still
                        // applies.
                        _BackerAwardPanel_PlayerCardBtnEvt = script.UIComponent as MonoToScriptNoParamEvent;
                        break;
                    case 838065908:
                        _BackerAwardPanel_PlayerIcon = script.UIComponent as UITexture;
                        break;
                    case 4208925324:
                        _BackerAwardPanel_ProBarLength = item.gameObject;
                        break;
                    case 1759822764:
                        _BackerAwardPanel_Title = script.UIComponent as UILabel;
                        break;
                    case 517866898:
                        // BackerFirst panel entries: a grid, an item component and the item's
                        // object, each from a separate name.
                        _BackerFirstPanel_AwardGrid = script.UIComponent as UIGrid;
                        break;
                    case 803600827:
                        _BackerFirstPanel_AwardItem = script.UIComponent as UIItemContent;
                        break;
                    case 2722025297:
                        _BackerFirstPanel_AwardItemObj = item.gameObject;
                        break;
                    case 208045322:
                        // CallBackCode label and CallBackCodeInput are independent entries, each
                        // cast to its own type.
                        _CallBackCode = script.UIComponent as UILabel;
                        break;
                    case 1764867045:
                        _CallBackCodeInput = script.UIComponent as UIInput;
                        break;
                    case 3869433911:
                        // Caller award panel cases start here and follow the same
                        // GameObject-then-event pattern as the backer panel.
                        _CallerAwardPanel_Award1_BtnActive = item.gameObject;
                        break;
                    case 4214254856:
                        _CallerAwardPanel_Award1_BtnActive_Evt = script.UIComponent as MonoToScriptNoParamEvent;
                        break;
                    case 2373318445:
                        _CallerAwardPanel_Award1_BtnFinish = item.gameObject;
                        break;
                    case 3387196430:
                        _CallerAwardPanel_Award1_BtnFinish_Evt = script.UIComponent as MonoToScriptNoParamEvent;
                        break;
                    case 978291202:
                        _CallerAwardPanel_Award1_BtnGoing = item.gameObject;
                        break;
                    case 489699379:
                        _CallerAwardPanel_Award1_BtnGoing_Evt = script.UIComponent as MonoToScriptNoParamEvent;
                        break;
                    case 3374035589:
                        _CallerAwardPanel_Award1Obj = item.gameObject;
                        break;
                    case 2134935094:
                        _CallerAwardPanel_Award2_BtnActive = item.gameObject;
                        break;
                    case 3930916721:
                        _CallerAwardPanel_Award2_BtnActive_Evt = script.UIComponent as MonoToScriptNoParamEvent;
                        break;
                    case 345477420:
                        _CallerAwardPanel_Award2_BtnFinish = item.gameObject;
                        break;
                    case 3633966711:
                        _CallerAwardPanel_Award2_BtnFinish_Evt = script.UIComponent as MonoToScriptNoParamEvent;
                        break;
                    case 3514315009:
                        _CallerAwardPanel_Award2_BtnGoing = item.gameObject;
                        break;
                    case 1632706024:
                        _CallerAwardPanel_Award2_BtnGoing_Evt = script.UIComponent as MonoToScriptNoParamEvent;
                        break;
                    case 3685621099:
                        _CallerAwardPanel_Award2Obj = item.gameObject;
                        break;
                    case 3201194486:
                        _CallerAwardPanel_Award3_BtnActive = item.gameObject;
                        break;
                    case 1404492953:
                        _CallerAwardPanel_Award3_BtnActive_Evt = script.UIComponent as MonoToScriptNoParamEvent;
                        break;
                    case 3575205612:
                        _CallerAwardPanel_Award3_BtnFinish = item.gameObject;
                        break;
                    case 1633826207:
                        _CallerAwardPanel_Award3_BtnFinish_Evt = script.UIComponent as MonoToScriptNoParamEvent;
                        break;
                    case 1052400191:
                        _CallerAwardPanel_Award3_BtnGoing = item.gameObject;
                        break;
                    case 4234083486:
                        _CallerAwardPanel_Award3_BtnGoing_Evt = script.UIComponent as MonoToScriptNoParamEvent;
                        break;
                    case 1662155278:
                        _CallerAwardPanel_Award3Obj = item.gameObject;
                        break;
                    case 1493154942:
                        // Caller panel slider; a wrong component type stores null here too.
                        _CallerAwardPanel_AwardBar = script.UIComponent as UISlider;
                        break;
                    case 1634182895:
                        _CallerAwardPanel_AwardGroupObj = item.gameObject;
                        break;
                    case 3854325749:
                        _CallerAwardPanel_AwardTips = script.UIComponent as UILabel;
                        break;
                    case 2385554019:
                        _CallerAwardPanel_ChatBtnEvt = script.UIComponent as MonoToScriptNoParamEvent;
                        break;
                    case 3784125001:
                        // ProBarLength objects are always recorded as GameObjects, never as
                        // components.
                        _CallerAwardPanel_DayAward_ProBarLength = item.gameObject;
                        break;
                    case 4208965027:
                        // DayAward cases: each group contributes three button objects, three
                        // events and one container object.
                        _CallerAwardPanel_DayAward1_BtnActive = item.gameObject;
                        break;
                    case 771075156:
                        _CallerAwardPanel_DayAward1_BtnActive_Evt = script.UIComponent as MonoToScriptNoParamEvent;
                        break;
                    case 2433262265:
                        _CallerAwardPanel_DayAward1_BtnFinish = item.gameObject;
                        break;
                    case 522274130:
                        _CallerAwardPanel_DayAward1_BtnFinish_Evt = script.UIComponent as MonoToScriptNoParamEvent;
                        break;
                    case 729513043:
                        _CallerAwardPanel_DayAward1_BtnGoing = item.gameObject;
                        break;
                    case 240290963:
                        _CallerAwardPanel_DayAward1_BtnGoing_Evt = script.UIComponent as MonoToScriptNoParamEvent;
                        break;
                    case 2637030674:
                        _CallerAwardPanel_DayAward1_Obj = item.gameObject;
                        break;
                    case 1664996258:
                        _CallerAwardPanel_DayAward2_BtnActive = item.gameObject;
                        break;
                    case 1015596589:
                        _CallerAwardPanel_DayAward2_BtnActive_Evt = script.UIComponent as MonoToScriptNoParamEvent;
                        break;
                    case 149603512:
                        _CallerAwardPanel_DayAward2_BtnFinish = item.gameObject;
                        break;
                    case 240922411:
                        _CallerAwardPanel_DayAward2_BtnFinish_Evt = script.UIComponent as MonoToScriptNoParamEvent;
                        break;
                    case 3226257232:
                        _CallerAwardPanel_DayAward2_BtnGoing = item.gameObject;
                        break;
                    case 1915988296:
                        _CallerAwardPanel_DayAward2_BtnGoing_Evt = script.UIComponent as MonoToScriptNoParamEvent;
                        break;
                    case 3666714562:
                        _CallerAwardPanel_DayAward2_Obj = item.gameObject;
                        break;
                    case 2729643106:
                        _CallerAwardPanel_DayAward3_BtnActive = item.gameObject;
                        break;
                    case 2238913989:
                        _CallerAwardPanel_DayAward3_BtnActive_Evt = script.UIComponent as MonoToScriptNoParamEvent;
                        break;
                    case 3378781048:
                        _CallerAwardPanel_DayAward3_BtnFinish = item.gameObject;
                        break;
                    case 3081237699:
                        _CallerAwardPanel_DayAward3_BtnFinish_Evt = script.UIComponent as MonoToScriptNoParamEvent;
                        break;
                    case 797879406:
                        _CallerAwardPanel_DayAward3_BtnGoing = item.gameObject;
                        break;
                    case 4013705278:
                        _CallerAwardPanel_DayAward3_BtnGoing_Evt = script.UIComponent as MonoToScriptNoParamEvent;
                        break;
                    case 3891115634:
                        _CallerAwardPanel_DayAward3_Obj = item.gameObject;
                        break;
                    case 1723193972:
                        _CallerAwardPanel_DiaAward_ProBarLength = item.gameObject;
                        break;
                    case 483380556:
                        // DiaAward cases follow the DayAward pattern with their own labels.
                        _CallerAwardPanel_DiaAward1_BtnActive = item.gameObject;
                        break;
                    case 4204827086:
                        _CallerAwardPanel_DiaAward1_BtnActive_Evt = script.UIComponent as MonoToScriptNoParamEvent;
                        break;
                    case 1998117462:
                        _CallerAwardPanel_DiaAward1_BtnFinish = item.gameObject;
                        break;
                    case 3363076296:
                        _CallerAwardPanel_DiaAward1_BtnFinish_Evt = script.UIComponent as MonoToScriptNoParamEvent;
                        break;
                    case 1482658332:
                        _CallerAwardPanel_DiaAward1_BtnGoing = item.gameObject;
                        break;
                    case 1455290482:
                        _CallerAwardPanel_DiaAward1_BtnGoing_Evt = script.UIComponent as MonoToScriptNoParamEvent;
                        break;
                    case 2400499298:
                        _CallerAwardPanel_DiaAward1_Obj = item.gameObject;
                        break;
                    case 2234362701:
                        _CallerAwardPanel_DiaAward2_BtnActive = item.gameObject;
                        break;
                    case 3957193655:
                        _CallerAwardPanel_DiaAward2_BtnActive_Evt = script.UIComponent as MonoToScriptNoParamEvent;
                        break;
                    case 4009409623:
                        _CallerAwardPanel_DiaAward2_BtnFinish = item.gameObject;
                        break;
                    case 3641250481:
                        _CallerAwardPanel_DiaAward2_BtnFinish_Evt = script.UIComponent as MonoToScriptNoParamEvent;
                        break;
                    case 3009947935:
                        _CallerAwardPanel_DiaAward2_BtnGoing = item.gameObject;
                        break;
                    case 719117737:
                        _CallerAwardPanel_DiaAward2_BtnGoing_Evt = script.UIComponent as MonoToScriptNoParamEvent;
                        break;
                    case 3367292082:
                        _CallerAwardPanel_DiaAward2_Obj = item.gameObject;
                        break;
                    case 1151562893:
                        _CallerAwardPanel_DiaAward3_BtnActive = item.gameObject;
                        break;
                    case 1378230367:
                        _CallerAwardPanel_DiaAward3_BtnActive_Evt = script.UIComponent as MonoToScriptNoParamEvent;
                        break;
                    case 796156823:
                        _CallerAwardPanel_DiaAward3_BtnFinish = item.gameObject;
                        break;
                    case 1626523993:
                        _CallerAwardPanel_DiaAward3_BtnFinish_Evt = script.UIComponent as MonoToScriptNoParamEvent;
                        break;
                    case 1554661921:
                        _CallerAwardPanel_DiaAward3_BtnGoing = item.gameObject;
                        break;
                    case 3084074207:
                        _CallerAwardPanel_DiaAward3_BtnGoing_Evt = script.UIComponent as MonoToScriptNoParamEvent;
                        break;
                    case 4124370178:
                        _CallerAwardPanel_DiaAward3_Obj = item.gameObject;
                        break;
                    case 2842041712:
                        // Standalone FellowBtnEvt, cast from the exported component.
                        _CallerAwardPanel_FellowBtnEvt = script.UIComponent as MonoToScriptNoParamEvent;
                        break;
                    case 2620977962:
                        // InfoCopyObj's case comes before InfoGrid's; since labels are matched by
                        // value, their order in the switch makes no difference.
                        _CallerAwardPanel_InfoCopyObj = item.gameObject;
                        break;
                    case 1455998788:
                        _CallerAwardPanel_InfoGrid = script.UIComponent as UIGrid;
                        break;
                    case 2659701811:
                        // item_ measure entries: a UISlider and a UILabel for each measure,
                        // followed by a player title.
                        _CallerAwardPanel_item_DanceBar = script.UIComponent as UISlider;
                        break;
                    case 1089094799:
                        _CallerAwardPanel_item_DanceCount = script.UIComponent as UILabel;
                        break;
                    case 1414629230:
                        _CallerAwardPanel_item_DiaBar = script.UIComponent as UISlider;
                        break;
                    case 3181227278:
                        _CallerAwardPanel_item_DiaCount = script.UIComponent as UILabel;
                        break;
                    case 1218742246:
                        _CallerAwardPanel_item_Player = script.UIComponent as UIPlayerTitle;
                        break;
                    case 817949429:
                        _CallerAwardPanel_item_PresentBar = script.UIComponent as UISlider;
                        break;
                    case 472614827:
                        _CallerAwardPanel_item_PresentCount = script.UIComponent as UILabel;
                        break;
                    case 2352782813:
                        _CallerAwardPanel_PlayerIcon = script.UIComponent as UITexture;
                        break;
                    case 1104013892:
                        // The Presend spelling carries over to its backing field in this case.
                        _CallerAwardPanel_PresendAward_ProBarLength = item.gameObject;
                        break;
                    case 274632122:
                        // PresentAward cases close the caller panel's grouped buttons.
                        _CallerAwardPanel_PresentAward1_BtnActive = item.gameObject;
                        break;
                    case 1222353413:
                        _CallerAwardPanel_PresentAward1_BtnActive_Evt = script.UIComponent as MonoToScriptNoParamEvent;
                        break;
                    case 2072615584:
                        _CallerAwardPanel_PresentAward1_BtnFinish = item.gameObject;
                        break;
                    case 2047822595:
                        _CallerAwardPanel_PresentAward1_BtnFinish_Evt = script.UIComponent as MonoToScriptNoParamEvent;
                        break;
                    case 2130992343:
                        _CallerAwardPanel_PresentAward1_BtnGoing = item.gameObject;
                        break;
                    case 2424642507:
                        _CallerAwardPanel_PresentAward1_BtnGoing_Evt = script.UIComponent as MonoToScriptNoParamEvent;
                        break;
                    case 2728091123:
                        _CallerAwardPanel_PresentAward1_Obj = item.gameObject;
                        break;
                    case 2310859707:
                        _CallerAwardPanel_PresentAward2_BtnActive = item.gameObject;
                        break;
                    case 1504102524:
                        _CallerAwardPanel_PresentAward2_BtnActive_Evt = script.UIComponent as MonoToScriptNoParamEvent;
                        break;
                    case 3798727841:
                        _CallerAwardPanel_PresentAward2_BtnFinish = item.gameObject;
                        break;
                    case 1802641786:
                        _CallerAwardPanel_PresentAward2_BtnFinish_Evt = script.UIComponent as MonoToScriptNoParamEvent;
                        break;
                    case 2486429652:
                        _CallerAwardPanel_PresentAward2_BtnGoing = item.gameObject;
                        break;
                    case 3974381072:
                        _CallerAwardPanel_PresentAward2_BtnGoing_Evt = script.UIComponent as MonoToScriptNoParamEvent;
                        break;
                    case 3845859107:
                        _CallerAwardPanel_PresentAward2_Obj = item.gameObject;
                        break;
                    case 1211249787:
                        _CallerAwardPanel_PresentAward3_BtnActive = item.gameObject;
                        break;
                    case 3764196244:
                        _CallerAwardPanel_PresentAward3_BtnActive_Evt = script.UIComponent as MonoToScriptNoParamEvent;
                        break;
                    case 602219361:
                        _CallerAwardPanel_PresentAward3_BtnFinish = item.gameObject;
                        break;
                    case 3532257938:
                        _CallerAwardPanel_PresentAward3_BtnFinish_Evt = script.UIComponent as MonoToScriptNoParamEvent;
                        break;
                    case 2079427818:
                        _CallerAwardPanel_PresentAward3_BtnGoing = item.gameObject;
                        break;
                    case 1911283558:
                        _CallerAwardPanel_PresentAward3_BtnGoing_Evt = script.UIComponent as MonoToScriptNoParamEvent;
                        break;
                    case 3629846163:
                        _CallerAwardPanel_PresentAward3_Obj = item.gameObject;
                        break;
                    case 1363945602:
                        _CallerAwardPanel_ProBarLength = item.gameObject;
                        break;
                    case 720078253:
                        // Help panel entries: a label, an item object, a grid and a title.
                        _HelpItem_Label = script.UIComponent as UILabel;
                        break;
                    case 2115077714:
                        _HelpItemObj = item.gameObject;
                        break;
                    case 3938182496:
                        _HelpPanelGrid = script.UIComponent as UIGrid;
                        break;
                    case 4266660518:
                        _HelpTitleLab = script.UIComponent as UILabel;
                        break;
                    case 1831521124:
                        _MyCallBackCode = script.UIComponent as UILabel;
                        break;
                    case 3965155533:
                        // Panel roots are recorded as GameObjects; their _Active wrappers depend
                        // on these assignments.
                        _PanelBackerAward = item.gameObject;
                        break;
                    case 4101879933:
                        _PanelBackerFirst = item.gameObject;
                        break;
                    case 4171588037:
                        _PanelCallerAward = item.gameObject;
                        break;
                    case 3734628974:
                        _PanelHelp = item.gameObject;
                        break;
                    case 2595889264:
                        _PanelShare = item.gameObject;
                        break;
                    case 512677053:
                        // Share panel button objects, recorded from the holders that export them.
                        _SharePanel_BtnFBShare = item.gameObject;
                        break;
                    case 2045087162:
                        _SharePanel_BtnGroupFB = item.gameObject;
                        break;
                    case 1564188220:
                        _SharePanel_BtnGroupWC = item.gameObject;
                        break;
                    case 2098686450:
                        _SharePanel_BtnWCFriend = item.gameObject;
                        break;
                    case 3557385800:
                        _SharePanel_BtnWCPosting = item.gameObject;
                        break;
                    case 4137176863:
                        // Share panel code label, cast to UILabel.
                        _SharePanel_CodeValue = script.UIComponent as UILabel;
                        break;
                    case 3920620449:
                        _SharePanel_InfoGroup = item.gameObject;
                        break;
                    case 1904072016:
                        _SharePanel_Player = script.UIComponent as UIPlayerTitle;
                        break;
                    case 947533965:
                        _SharePanel_PlayerIcon = script.UIComponent as UITexture;
                        break;
                    case 1076175913:
                        _SharePanel_ServerName = script.UIComponent as UILabel;
                        break;
                    // Last case. An entry whose hash matches none of the labels leaves every field
                    // as it was, and the scan continues with the next entry.
                    case 3441539074:
                        _TexShareBG = script.UIComponent as UITexture;
                        break;
                }
            }
        }
    }
}
