/*
 * Binds named widgets of one UI hierarchy to typed fields, then exposes null-guarded members that
 * show, enable, label, texture and re-lay-out them. Init walks every UIProgramData under a root.
 * For each export entry whose VariableName equals one of the stored name strings, it stores either
 * the GameObject hosting that UIProgramData or the entry's UIComponent cast to the field's type.
 * The typed getters return those fields; when a field is still null or its object was destroyed,
 * they take a value from DefaultUIData and cache it. The _Active, _enabled, _Text, _MsgId, texture
 * and _Reposition members all read through those getters, so Init should run before any of them or
 * the fallbacks are what gets cached and changed.
 */
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using System.Xml.XPath;
using UnityEngine;

/// <summary>
/// A plain C# object rather than a component, so no Unity callback runs here. The cached references
/// last as long as the instance does. No member of the class sets them back to null; only Init or a
/// getter's fallback overwrites them.
/// </summary>
public class PlayStat_UIData
{

    /// <summary>
    /// Set to the argument of the latest Init call before that call checks for null. Init(null)
    /// therefore clears this reference but leaves every widget field holding what earlier calls or
    /// fallbacks put there.
    /// </summary>
    public GameObject ObjectRoot;
    /// <summary>
    /// Each _Name string is compared with UIExportData.VariableName using string equality, which is
    /// ordinal and case-sensitive. The exported name must match character for character, or the
    /// paired field stays unset and its getter falls back to DefaultUIData.
    /// </summary>
    private string announceSuccessAwardGO_Name = "announceSuccessAwardGO";
    /// <summary>
    /// GameObject-typed fields like this one receive the GameObject that carries the matching
    /// UIProgramData, not the entry's UIComponent. The exported component type does not matter for
    /// them.
    /// </summary>
    private GameObject _announceSuccessAwardGO;
    private string announceSuccessAwardGrid_Name = "announceSuccessAwardGrid";
    /// <summary>
    /// Component-typed fields like this UIGrid receive the entry's UIComponent through an as cast.
    /// An export that holds any other component type yields null here, which the getter later
    /// replaces with its fallback.
    /// </summary>
    private UIGrid _announceSuccessAwardGrid;
    private string ButtonGroup_Name = "ButtonGroup";
    /// <summary>
    /// Only switched as a whole through ButtonGroup_Active; no member of this class reads its
    /// children.
    /// </summary>
    private GameObject _ButtonGroup;
    private string LabLoverModeCountDown_Name = "LabLoverModeCountDown";
    /// <summary>
    /// Backs four wrappers: _Active, _enabled, _Text and _MsgId. Every UILabel field in this class
    /// gets the same set.
    /// </summary>
    private UILabel _LabLoverModeCountDown;
    private string LoverAddPlayer1_1_Name = "LoverAddPlayer1_1";
    /// <summary>
    /// Within this class, the four MonoToScriptNoParamEvent fields are used only for their
    /// GameObject active flag and their enabled flag. No event is raised or subscribed here.
    /// </summary>
    private MonoToScriptNoParamEvent _LoverAddPlayer1_1;
    private string LoverAddPlayer1_2_Name = "LoverAddPlayer1_2";
    private MonoToScriptNoParamEvent _LoverAddPlayer1_2;
    private string LoverAddPlayer2_1_Name = "LoverAddPlayer2_1";
    private MonoToScriptNoParamEvent _LoverAddPlayer2_1;
    private string LoverAddPlayer2_2_Name = "LoverAddPlayer2_2";
    private MonoToScriptNoParamEvent _LoverAddPlayer2_2;
    private string LoverDanceResustRewardGrid_Name = "LoverDanceResustRewardGrid";
    /// <summary>
    /// The Lover and Normal reward groups mirror each other field for field: a UIGrid, a
    /// UIItemContent, a plain GameObject, a times UILabel, a tag GameObject and a tag value
    /// UILabel.
    /// </summary>
    private UIGrid _LoverDanceResustRewardGrid;
    private string LoverDanceResustRewardItem_Name = "LoverDanceResustRewardItem";
    /// <summary>
    /// Kept as the component, so its wrappers toggle both its GameObject and the component's
    /// enabled flag. The ItemObj field below is filled from a separate export entry.
    /// </summary>
    private UIItemContent _LoverDanceResustRewardItem;
    private string LoverDanceResustRewardItemObj_Name = "LoverDanceResustRewardItemObj";
    /// <summary>
    /// Filled with the host of whichever UIProgramData exports this name. If that same
    /// UIProgramData also exports the item component, both fields refer to parts of one object.
    /// </summary>
    private GameObject _LoverDanceResustRewardItemObj;
    private string LoverDanceResustRewardTimes_Name = "LoverDanceResustRewardTimes";
    private UILabel _LoverDanceResustRewardTimes;
    private string LoverResultGradeTeam_1_Name = "LoverResultGradeTeam_1";
    /// <summary>
    /// Grade and score labels come in _1 and _2 pairs, one per team. Each label is bound by its own
    /// name and has its own independent wrapper set.
    /// </summary>
    private UILabel _LoverResultGradeTeam_1;
    private string LoverResultGradeTeam_2_Name = "LoverResultGradeTeam_2";
    private UILabel _LoverResultGradeTeam_2;
    private string LoverResultIconTeam1_1_Name = "LoverResultIconTeam1_1";
    /// <summary>
    /// The four UITexture fields add _mainTexture and _mainTextureAlpha pass-through properties on
    /// top of the usual _Active and _enabled toggles.
    /// </summary>
    private UITexture _LoverResultIconTeam1_1;
    private string LoverResultIconTeam1_2_Name = "LoverResultIconTeam1_2";
    private UITexture _LoverResultIconTeam1_2;
    private string LoverResultIconTeam2_1_Name = "LoverResultIconTeam2_1";
    private UITexture _LoverResultIconTeam2_1;
    private string LoverResultIconTeam2_2_Name = "LoverResultIconTeam2_2";
    private UITexture _LoverResultIconTeam2_2;
    private string LoverResultInfoObj_1_Name = "LoverResultInfoObj_1";
    /// <summary>
    /// A plain GameObject, so only an _Active wrapper exists for it; the _1 and _2 info objects are
    /// switched independently.
    /// </summary>
    private GameObject _LoverResultInfoObj_1;
    private string LoverResultInfoObj_2_Name = "LoverResultInfoObj_2";
    private GameObject _LoverResultInfoObj_2;
    private string LoverResultPlayer1_1_Name = "LoverResultPlayer1_1";
    /// <summary>
    /// The four UIPlayerTitle fields get only _Active and _enabled wrappers. Any other use of them
    /// goes through the typed getters.
    /// </summary>
    private UIPlayerTitle _LoverResultPlayer1_1;
    private string LoverResultPlayer1_2_Name = "LoverResultPlayer1_2";
    private UIPlayerTitle _LoverResultPlayer1_2;
    private string LoverResultPlayer2_1_Name = "LoverResultPlayer2_1";
    private UIPlayerTitle _LoverResultPlayer2_1;
    private string LoverResultPlayer2_2_Name = "LoverResultPlayer2_2";
    private UIPlayerTitle _LoverResultPlayer2_2;
    private string LoverResultScoreTeam_1_Name = "LoverResultScoreTeam_1";
    private UILabel _LoverResultScoreTeam_1;
    private string LoverResultScoreTeam_2_Name = "LoverResultScoreTeam_2";
    private UILabel _LoverResultScoreTeam_2;
    private string LoverResultVIPBonusTips_Name = "LoverResultVIPBonusTips";
    /// <summary>
    /// Carries the full label wrapper set, the same as the grade and score labels.
    /// </summary>
    private UILabel _LoverResultVIPBonusTips;
    private string LoverRewardItemTag_Name = "LoverRewardItemTag";
    /// <summary>
    /// The tag GameObject and its Value label are separate exports. Setting this tag's active flag
    /// does not touch the label's own activeSelf; whether the label shows also depends on where it
    /// sits in the hierarchy.
    /// </summary>
    private GameObject _LoverRewardItemTag;
    private string LoverRewardItemTagValue_Name = "LoverRewardItemTagValue";
    private UILabel _LoverRewardItemTagValue;
    private string LoverStateGroup_Name = "LoverStateGroup";
    /// <summary>
    /// A single GameObject toggle; no component of it is cached.
    /// </summary>
    private GameObject _LoverStateGroup;
    private string NormalDanceResustRewardGrid_Name = "NormalDanceResustRewardGrid";
    private UIGrid _NormalDanceResustRewardGrid;
    private string NormalDanceResustRewardItem_Name = "NormalDanceResustRewardItem";
    private UIItemContent _NormalDanceResustRewardItem;
    private string NormalDanceResustRewardItemObj_Name = "NormalDanceResustRewardItemObj";
    private GameObject _NormalDanceResustRewardItemObj;
    private string NormalDanceResustRewardTimes_Name = "NormalDanceResustRewardTimes";
    private UILabel _NormalDanceResustRewardTimes;
    private string NormalRewardItemTag_Name = "NormalRewardItemTag";
    private GameObject _NormalRewardItemTag;
    private string NormalRewardItemTagValue_Name = "NormalRewardItemTagValue";
    private UILabel _NormalRewardItemTagValue;
    private string ObjLoseResult_Name = "ObjLoseResult";
    /// <summary>
    /// The win and lose roots are two separate GameObjects with independent _Active setters, so
    /// showing one does not hide the other.
    /// </summary>
    private GameObject _ObjLoseResult;
    private string ObjWinResult_Name = "ObjWinResult";
    private GameObject _ObjWinResult;

    /// <summary>
    /// Returns the object Init bound for this name. If Init found none,
    /// DefaultUIData.GetDefaultObject() supplies one on the first read, and it is cached in the
    /// field.
    /// </summary>
    public GameObject announceSuccessAwardGO
    {
        // NoInlining stops the JIT from inlining this accessor, so each read stays a real method
        // call; results are the same either way.
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // UnityEngine.Object overloads ==, so a destroyed GameObject also counts as null here.
            // It is swapped for the fallback instead of being returned.
            if (null == _announceSuccessAwardGO)
            {
                // Because the fallback is cached, it is fetched only once. A later Init that finds
                // this name overwrites it.
                _announceSuccessAwardGO = DefaultUIData.GetDefaultObject();
            }
            return _announceSuccessAwardGO;
        }
    }

    /// <summary>
    /// Typed fallback: the generic GetDefaultObject&lt;UIGrid&gt;() is asked for a UIGrid, so the
    /// result is a UIGrid reference whether or not Init bound one.
    /// </summary>
    public UIGrid announceSuccessAwardGrid
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Also true when Init's as cast produced null because the export held a different
            // component type.
            if (null == _announceSuccessAwardGrid)
            {
                _announceSuccessAwardGrid = DefaultUIData.GetDefaultObject<UIGrid>();
            }
            return _announceSuccessAwardGrid;
        }
    }

    /// <summary>
    /// ButtonGroup_Active reads this getter on every get and set, so the first toggle fetches the
    /// fallback if Init never bound the group.
    /// </summary>
    public GameObject ButtonGroup
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _ButtonGroup)
            {
                _ButtonGroup = DefaultUIData.GetDefaultObject();
            }
            return _ButtonGroup;
        }
    }

    /// <summary>
    /// Every LabLoverModeCountDown wrapper reads through this getter. After a failed binding,
    /// whichever wrapper is called first triggers and caches the fallback.
    /// </summary>
    public UILabel LabLoverModeCountDown
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _LabLoverModeCountDown)
            {
                _LabLoverModeCountDown = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _LabLoverModeCountDown;
        }
    }

    /// <summary>
    /// Only the _Active and _enabled wrappers use this getter inside the class; callers can also
    /// take the returned component directly.
    /// </summary>
    public MonoToScriptNoParamEvent LoverAddPlayer1_1
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _LoverAddPlayer1_1)
            {
                _LoverAddPlayer1_1 = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>();
            }
            return _LoverAddPlayer1_1;
        }
    }

    /// <summary>
    /// Follows the same binding and fallback rule as LoverAddPlayer1_1, under its own export name.
    /// </summary>
    public MonoToScriptNoParamEvent LoverAddPlayer1_2
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _LoverAddPlayer1_2)
            {
                _LoverAddPlayer1_2 = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>();
            }
            return _LoverAddPlayer1_2;
        }
    }

    /// <summary>
    /// Bound independently of the other three LoverAddPlayer entries, so any one of the four can be
    /// a fallback while the rest are real.
    /// </summary>
    public MonoToScriptNoParamEvent LoverAddPlayer2_1
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _LoverAddPlayer2_1)
            {
                _LoverAddPlayer2_1 = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>();
            }
            return _LoverAddPlayer2_1;
        }
    }

    /// <summary>
    /// A null or destroyed component here is replaced on read by the generic default for
    /// MonoToScriptNoParamEvent.
    /// </summary>
    public MonoToScriptNoParamEvent LoverAddPlayer2_2
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _LoverAddPlayer2_2)
            {
                _LoverAddPlayer2_2 = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>();
            }
            return _LoverAddPlayer2_2;
        }
    }

    /// <summary>
    /// LoverDanceResustRewardGrid_Reposition reaches the grid through this getter. If the grid was
    /// never bound, Reposition runs on the fallback when one is returned.
    /// </summary>
    public UIGrid LoverDanceResustRewardGrid
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _LoverDanceResustRewardGrid)
            {
                _LoverDanceResustRewardGrid = DefaultUIData.GetDefaultObject<UIGrid>();
            }
            return _LoverDanceResustRewardGrid;
        }
    }

    /// <summary>
    /// Resolves the component form of the lover reward item. The GameObject form has its own getter
    /// and its own export name.
    /// </summary>
    public UIItemContent LoverDanceResustRewardItem
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _LoverDanceResustRewardItem)
            {
                _LoverDanceResustRewardItem = DefaultUIData.GetDefaultObject<UIItemContent>();
            }
            return _LoverDanceResustRewardItem;
        }
    }

    /// <summary>
    /// A GameObject getter, so the fallback comes from the non-generic GetDefaultObject() overload.
    /// </summary>
    public GameObject LoverDanceResustRewardItemObj
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _LoverDanceResustRewardItemObj)
            {
                _LoverDanceResustRewardItemObj = DefaultUIData.GetDefaultObject();
            }
            return _LoverDanceResustRewardItemObj;
        }
    }

    /// <summary>
    /// Supplies the label behind four wrappers: active flag, enabled flag, text and MsgId.
    /// </summary>
    public UILabel LoverDanceResustRewardTimes
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _LoverDanceResustRewardTimes)
            {
                _LoverDanceResustRewardTimes = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _LoverDanceResustRewardTimes;
        }
    }

    /// <summary>
    /// Team 1 grade label. The team 2 getter below is bound by a different name, so one can resolve
    /// while the other falls back.
    /// </summary>
    public UILabel LoverResultGradeTeam_1
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _LoverResultGradeTeam_1)
            {
                _LoverResultGradeTeam_1 = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _LoverResultGradeTeam_1;
        }
    }

    public UILabel LoverResultGradeTeam_2
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _LoverResultGradeTeam_2)
            {
                _LoverResultGradeTeam_2 = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _LoverResultGradeTeam_2;
        }
    }

    /// <summary>
    /// Reached by four wrappers, two of which pass Texture references straight through to this
    /// UITexture.
    /// </summary>
    public UITexture LoverResultIconTeam1_1
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _LoverResultIconTeam1_1)
            {
                _LoverResultIconTeam1_1 = DefaultUIData.GetDefaultObject<UITexture>();
            }
            return _LoverResultIconTeam1_1;
        }
    }

    public UITexture LoverResultIconTeam1_2
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _LoverResultIconTeam1_2)
            {
                _LoverResultIconTeam1_2 = DefaultUIData.GetDefaultObject<UITexture>();
            }
            return _LoverResultIconTeam1_2;
        }
    }

    /// <summary>
    /// The second team's first icon, bound only by an export named LoverResultIconTeam2_1.
    /// </summary>
    public UITexture LoverResultIconTeam2_1
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _LoverResultIconTeam2_1)
            {
                _LoverResultIconTeam2_1 = DefaultUIData.GetDefaultObject<UITexture>();
            }
            return _LoverResultIconTeam2_1;
        }
    }

    public UITexture LoverResultIconTeam2_2
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _LoverResultIconTeam2_2)
            {
                _LoverResultIconTeam2_2 = DefaultUIData.GetDefaultObject<UITexture>();
            }
            return _LoverResultIconTeam2_2;
        }
    }

    /// <summary>
    /// Returns the host GameObject of the info export for slot 1. A host destroyed since Init is
    /// treated as missing by the null check.
    /// </summary>
    public GameObject LoverResultInfoObj_1
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _LoverResultInfoObj_1)
            {
                _LoverResultInfoObj_1 = DefaultUIData.GetDefaultObject();
            }
            return _LoverResultInfoObj_1;
        }
    }

    public GameObject LoverResultInfoObj_2
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _LoverResultInfoObj_2)
            {
                _LoverResultInfoObj_2 = DefaultUIData.GetDefaultObject();
            }
            return _LoverResultInfoObj_2;
        }
    }

    /// <summary>
    /// A UIPlayerTitle getter; the generic fallback is requested with UIPlayerTitle as the type
    /// argument.
    /// </summary>
    public UIPlayerTitle LoverResultPlayer1_1
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _LoverResultPlayer1_1)
            {
                _LoverResultPlayer1_1 = DefaultUIData.GetDefaultObject<UIPlayerTitle>();
            }
            return _LoverResultPlayer1_1;
        }
    }

    public UIPlayerTitle LoverResultPlayer1_2
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _LoverResultPlayer1_2)
            {
                _LoverResultPlayer1_2 = DefaultUIData.GetDefaultObject<UIPlayerTitle>();
            }
            return _LoverResultPlayer1_2;
        }
    }

    public UIPlayerTitle LoverResultPlayer2_1
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _LoverResultPlayer2_1)
            {
                _LoverResultPlayer2_1 = DefaultUIData.GetDefaultObject<UIPlayerTitle>();
            }
            return _LoverResultPlayer2_1;
        }
    }

    public UIPlayerTitle LoverResultPlayer2_2
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _LoverResultPlayer2_2)
            {
                _LoverResultPlayer2_2 = DefaultUIData.GetDefaultObject<UIPlayerTitle>();
            }
            return _LoverResultPlayer2_2;
        }
    }

    /// <summary>
    /// Score label for team 1; its _Text wrapper writes directly to UILabel.text.
    /// </summary>
    public UILabel LoverResultScoreTeam_1
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _LoverResultScoreTeam_1)
            {
                _LoverResultScoreTeam_1 = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _LoverResultScoreTeam_1;
        }
    }

    public UILabel LoverResultScoreTeam_2
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _LoverResultScoreTeam_2)
            {
                _LoverResultScoreTeam_2 = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _LoverResultScoreTeam_2;
        }
    }

    /// <summary>
    /// The VIP bonus tips label, with the full label wrapper set.
    /// </summary>
    public UILabel LoverResultVIPBonusTips
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _LoverResultVIPBonusTips)
            {
                _LoverResultVIPBonusTips = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _LoverResultVIPBonusTips;
        }
    }

    /// <summary>
    /// Tag GameObject for the lover reward item, looked up separately from the tag value label.
    /// </summary>
    public GameObject LoverRewardItemTag
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _LoverRewardItemTag)
            {
                _LoverRewardItemTag = DefaultUIData.GetDefaultObject();
            }
            return _LoverRewardItemTag;
        }
    }

    public UILabel LoverRewardItemTagValue
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _LoverRewardItemTagValue)
            {
                _LoverRewardItemTagValue = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _LoverRewardItemTagValue;
        }
    }

    /// <summary>
    /// A GameObject, so the only wrapper built on it is LoverStateGroup_Active.
    /// </summary>
    public GameObject LoverStateGroup
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _LoverStateGroup)
            {
                _LoverStateGroup = DefaultUIData.GetDefaultObject();
            }
            return _LoverStateGroup;
        }
    }

    /// <summary>
    /// Grid for the normal reward list, used by NormalDanceResustRewardGrid_Reposition.
    /// </summary>
    public UIGrid NormalDanceResustRewardGrid
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _NormalDanceResustRewardGrid)
            {
                _NormalDanceResustRewardGrid = DefaultUIData.GetDefaultObject<UIGrid>();
            }
            return _NormalDanceResustRewardGrid;
        }
    }

    public UIItemContent NormalDanceResustRewardItem
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _NormalDanceResustRewardItem)
            {
                _NormalDanceResustRewardItem = DefaultUIData.GetDefaultObject<UIItemContent>();
            }
            return _NormalDanceResustRewardItem;
        }
    }

    /// <summary>
    /// Normal counterpart of LoverDanceResustRewardItemObj; it takes the host GameObject of its
    /// export.
    /// </summary>
    public GameObject NormalDanceResustRewardItemObj
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _NormalDanceResustRewardItemObj)
            {
                _NormalDanceResustRewardItemObj = DefaultUIData.GetDefaultObject();
            }
            return _NormalDanceResustRewardItemObj;
        }
    }

    public UILabel NormalDanceResustRewardTimes
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _NormalDanceResustRewardTimes)
            {
                _NormalDanceResustRewardTimes = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _NormalDanceResustRewardTimes;
        }
    }

    public GameObject NormalRewardItemTag
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _NormalRewardItemTag)
            {
                _NormalRewardItemTag = DefaultUIData.GetDefaultObject();
            }
            return _NormalRewardItemTag;
        }
    }

    public UILabel NormalRewardItemTagValue
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _NormalRewardItemTagValue)
            {
                _NormalRewardItemTagValue = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _NormalRewardItemTagValue;
        }
    }

    /// <summary>
    /// ObjLoseResult and ObjWinResult both fall back through the non-generic GameObject overload.
    /// Each field caches the value returned by its own fallback call.
    /// </summary>
    public GameObject ObjLoseResult
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _ObjLoseResult)
            {
                _ObjLoseResult = DefaultUIData.GetDefaultObject();
            }
            return _ObjLoseResult;
        }
    }

    public GameObject ObjWinResult
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _ObjWinResult)
            {
                _ObjWinResult = DefaultUIData.GetDefaultObject();
            }
            return _ObjWinResult;
        }
    }

    /// <summary>
    /// Binds the widget fields from the hierarchy under InRoot. Run it before using any getter: a
    /// getter read first caches a fallback, and that fallback stays until this method overwrites it
    /// with a match.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Init(GameObject InRoot)
    {
        // Stored first, so ObjectRoot follows the argument even when the method returns early.
        ObjectRoot = InRoot;
        // With a null root nothing is scanned, and fields bound earlier are left as they were.
        if (null == InRoot)
        {
            return;
        }

        // Activates the root before scanning. This can run OnEnable on the root's components, and
        // the root stays active after Init returns.
        InRoot.SetActive(true);
        // Passing true as includeInactive also returns UIProgramData on inactive descendants.
        // GetComponentsInChildren also includes components on InRoot itself.
        UIProgramData[] mProgramData = InRoot.GetComponentsInChildren<UIProgramData>(true);
        // Guards the array before it is indexed; when it is null, no field changes.
        if (null == mProgramData)
        {
            return;
        }

        // Visits every UIProgramData found; each one carries its own ExportData array.
        for (int i = 0; i < mProgramData.Length; ++i)
        {
            UIProgramData pData = mProgramData[i];
            // A component with a null or empty ExportData contributes nothing and is skipped.
            if (null == pData.ExportData || pData.ExportData.Length <= 0)
            {
                continue;
            }

            // m holds the length read once; ExportData is not modified inside the loop.
            for (int j = 0, m = pData.ExportData.Length; j < m; ++j)
            {
                UIExportData mUIExportData = pData.ExportData[j];
                // Null slots in the ExportData array are skipped rather than dereferenced.
                if (null == mUIExportData)
                {
                    continue;
                }

                // The names all differ, so an entry matches at most one branch, and an entry
                // matching none changes nothing. When several entries across the hierarchy share a
                // name, the one visited last wins, because each match overwrites the field.
                if (announceSuccessAwardGO_Name == mUIExportData.VariableName)
                {
                    // Example: a UIProgramData on object A exports VariableName
                    // announceSuccessAwardGO. A itself is stored here, and that entry's
                    // UIComponent is ignored.
                    _announceSuccessAwardGO = pData.gameObject;
                }
                else if (announceSuccessAwardGrid_Name == mUIExportData.VariableName)
                {
                    // Example: if the entry's UIComponent is a UIGrid, that grid is stored. If it
                    // holds a UILabel instead, the cast stores null and the getter later falls
                    // back.
                    _announceSuccessAwardGrid = mUIExportData.UIComponent as UIGrid;
                }
                else if (ButtonGroup_Name == mUIExportData.VariableName)
                {
                    // Like the other GameObject names, ButtonGroup takes the host of the
                    // UIProgramData. One UIProgramData can export several GameObject names that
                    // all resolve to the same object.
                    _ButtonGroup = pData.gameObject;
                }
                else if (LabLoverModeCountDown_Name == mUIExportData.VariableName)
                {
                    // The countdown label is stored as exported; its text and MsgId are written
                    // later, only through the wrappers.
                    _LabLoverModeCountDown = mUIExportData.UIComponent as UILabel;
                }
                else if (LoverAddPlayer1_1_Name == mUIExportData.VariableName)
                {
                    // The four LoverAddPlayer branches assign independently. A name not exported
                    // under this root leaves its field with whatever it held before this call.
                    _LoverAddPlayer1_1 = mUIExportData.UIComponent as MonoToScriptNoParamEvent;
                }
                else if (LoverAddPlayer1_2_Name == mUIExportData.VariableName)
                {
                    _LoverAddPlayer1_2 = mUIExportData.UIComponent as MonoToScriptNoParamEvent;
                }
                else if (LoverAddPlayer2_1_Name == mUIExportData.VariableName)
                {
                    _LoverAddPlayer2_1 = mUIExportData.UIComponent as MonoToScriptNoParamEvent;
                }
                else if (LoverAddPlayer2_2_Name == mUIExportData.VariableName)
                {
                    _LoverAddPlayer2_2 = mUIExportData.UIComponent as MonoToScriptNoParamEvent;
                }
                else if (LoverDanceResustRewardGrid_Name == mUIExportData.VariableName)
                {
                    // Lover reward grid, read later by LoverDanceResustRewardGrid_Reposition.
                    _LoverDanceResustRewardGrid = mUIExportData.UIComponent as UIGrid;
                }
                else if (LoverDanceResustRewardItem_Name == mUIExportData.VariableName)
                {
                    _LoverDanceResustRewardItem = mUIExportData.UIComponent as UIItemContent;
                }
                else if (LoverDanceResustRewardItemObj_Name == mUIExportData.VariableName)
                {
                    // Stored from the host GameObject, unlike the UIItemContent branch above,
                    // which casts the entry's component.
                    _LoverDanceResustRewardItemObj = pData.gameObject;
                }
                else if (LoverDanceResustRewardTimes_Name == mUIExportData.VariableName)
                {
                    _LoverDanceResustRewardTimes = mUIExportData.UIComponent as UILabel;
                }
                else if (LoverResultGradeTeam_1_Name == mUIExportData.VariableName)
                {
                    _LoverResultGradeTeam_1 = mUIExportData.UIComponent as UILabel;
                }
                else if (LoverResultGradeTeam_2_Name == mUIExportData.VariableName)
                {
                    _LoverResultGradeTeam_2 = mUIExportData.UIComponent as UILabel;
                }
                else if (LoverResultIconTeam1_1_Name == mUIExportData.VariableName)
                {
                    // The icon branches cast to UITexture. A later entry with the same name but a
                    // different component type overwrites an earlier valid binding with null.
                    _LoverResultIconTeam1_1 = mUIExportData.UIComponent as UITexture;
                }
                else if (LoverResultIconTeam1_2_Name == mUIExportData.VariableName)
                {
                    _LoverResultIconTeam1_2 = mUIExportData.UIComponent as UITexture;
                }
                else if (LoverResultIconTeam2_1_Name == mUIExportData.VariableName)
                {
                    _LoverResultIconTeam2_1 = mUIExportData.UIComponent as UITexture;
                }
                else if (LoverResultIconTeam2_2_Name == mUIExportData.VariableName)
                {
                    _LoverResultIconTeam2_2 = mUIExportData.UIComponent as UITexture;
                }
                else if (LoverResultInfoObj_1_Name == mUIExportData.VariableName)
                {
                    // Both info objects are hosts of their UIProgramData, so the two names may
                    // resolve to different objects or to the same one.
                    _LoverResultInfoObj_1 = pData.gameObject;
                }
                else if (LoverResultInfoObj_2_Name == mUIExportData.VariableName)
                {
                    _LoverResultInfoObj_2 = pData.gameObject;
                }
                else if (LoverResultPlayer1_1_Name == mUIExportData.VariableName)
                {
                    // Player title components for the two slots of each team. When a name repeats,
                    // the value kept depends on the order the component search returns.
                    _LoverResultPlayer1_1 = mUIExportData.UIComponent as UIPlayerTitle;
                }
                else if (LoverResultPlayer1_2_Name == mUIExportData.VariableName)
                {
                    _LoverResultPlayer1_2 = mUIExportData.UIComponent as UIPlayerTitle;
                }
                else if (LoverResultPlayer2_1_Name == mUIExportData.VariableName)
                {
                    _LoverResultPlayer2_1 = mUIExportData.UIComponent as UIPlayerTitle;
                }
                else if (LoverResultPlayer2_2_Name == mUIExportData.VariableName)
                {
                    _LoverResultPlayer2_2 = mUIExportData.UIComponent as UIPlayerTitle;
                }
                else if (LoverResultScoreTeam_1_Name == mUIExportData.VariableName)
                {
                    _LoverResultScoreTeam_1 = mUIExportData.UIComponent as UILabel;
                }
                else if (LoverResultScoreTeam_2_Name == mUIExportData.VariableName)
                {
                    _LoverResultScoreTeam_2 = mUIExportData.UIComponent as UILabel;
                }
                else if (LoverResultVIPBonusTips_Name == mUIExportData.VariableName)
                {
                    // The VIP tips label is bound the same way as the score labels.
                    _LoverResultVIPBonusTips = mUIExportData.UIComponent as UILabel;
                }
                else if (LoverRewardItemTag_Name == mUIExportData.VariableName)
                {
                    // Tag GameObject for lover rewards; its value label has a separate branch
                    // below.
                    _LoverRewardItemTag = pData.gameObject;
                }
                else if (LoverRewardItemTagValue_Name == mUIExportData.VariableName)
                {
                    _LoverRewardItemTagValue = mUIExportData.UIComponent as UILabel;
                }
                else if (LoverStateGroup_Name == mUIExportData.VariableName)
                {
                    // Host object of the lover state group export.
                    _LoverStateGroup = pData.gameObject;
                }
                else if (NormalDanceResustRewardGrid_Name == mUIExportData.VariableName)
                {
                    _NormalDanceResustRewardGrid = mUIExportData.UIComponent as UIGrid;
                }
                else if (NormalDanceResustRewardItem_Name == mUIExportData.VariableName)
                {
                    _NormalDanceResustRewardItem = mUIExportData.UIComponent as UIItemContent;
                }
                else if (NormalDanceResustRewardItemObj_Name == mUIExportData.VariableName)
                {
                    // Normal reward item host, counterpart of the lover branch above.
                    _NormalDanceResustRewardItemObj = pData.gameObject;
                }
                else if (NormalDanceResustRewardTimes_Name == mUIExportData.VariableName)
                {
                    _NormalDanceResustRewardTimes = mUIExportData.UIComponent as UILabel;
                }
                else if (NormalRewardItemTag_Name == mUIExportData.VariableName)
                {
                    _NormalRewardItemTag = pData.gameObject;
                }
                else if (NormalRewardItemTagValue_Name == mUIExportData.VariableName)
                {
                    _NormalRewardItemTagValue = mUIExportData.UIComponent as UILabel;
                }
                else if (ObjLoseResult_Name == mUIExportData.VariableName)
                {
                    // Lose and win roots both take host GameObjects. When no entry carries one of
                    // these names, that field keeps its previous value.
                    _ObjLoseResult = pData.gameObject;
                }
                else if (ObjWinResult_Name == mUIExportData.VariableName)
                {
                    _ObjWinResult = pData.gameObject;
                }
            }
        }
    }

    /// <summary>
    /// The _Active members wrap GameObject.activeSelf and SetActive. activeSelf reads only the
    /// object's own flag, so true can come back while an inactive ancestor still hides it.
    /// </summary>
    public bool announceSuccessAwardGO_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Calls the lazy getter twice. The first call may fetch and cache the fallback, after
            // which both calls return the same reference.
            return (null != announceSuccessAwardGO && announceSuccessAwardGO.activeSelf);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            // When Init bound nothing, the write still reaches the fallback object; it is dropped
            // only when the getter returns null.
            if (null != announceSuccessAwardGO)
            {
                announceSuccessAwardGO.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Component-backed _Active wrappers go through .gameObject. Toggling a grid therefore shows or
    /// hides the whole object it sits on, including its other components and children.
    /// </summary>
    public bool announceSuccessAwardGrid_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return (null != announceSuccessAwardGrid && announceSuccessAwardGrid.gameObject.activeSelf);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != announceSuccessAwardGrid)
            {
                announceSuccessAwardGrid.gameObject.SetActive(value);
            }
        }
    }

    /// <summary>
    /// The _enabled members flip the component's enabled flag alone and leave its GameObject
    /// active; this differs from the _Active wrapper above.
    /// </summary>
    public bool announceSuccessAwardGrid_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Returns false both when the grid is disabled and when no grid can be obtained, so
            // false does not tell which case holds.
            return (null != announceSuccessAwardGrid && announceSuccessAwardGrid.enabled);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != announceSuccessAwardGrid)
            {
                announceSuccessAwardGrid.enabled = value;
            }
        }
    }

    /// <summary>
    /// Asks the UIGrid to recompute the positions of its children; does nothing when the getter
    /// yields null.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void announceSuccessAwardGrid_Reposition()
    {
        if (null != announceSuccessAwardGrid)
        {
            announceSuccessAwardGrid.Reposition();
        }
    }

    /// <summary>
    /// Toggles the button group GameObject. Reading this can trigger the fallback, just as setting
    /// it does.
    /// </summary>
    public bool ButtonGroup_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return (null != ButtonGroup && ButtonGroup.activeSelf);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != ButtonGroup)
            {
                ButtonGroup.SetActive(value);
            }
        }
    }

    /// <summary>
    /// The countdown label's _Active, _enabled, _Text and _MsgId all check the same getter.
    /// Whichever is called first fetches the fallback if the label was never bound.
    /// </summary>
    public bool LabLoverModeCountDown_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return (null != LabLoverModeCountDown && LabLoverModeCountDown.gameObject.activeSelf);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != LabLoverModeCountDown)
            {
                LabLoverModeCountDown.gameObject.SetActive(value);
            }
        }
    }

    /// <summary>
    /// For an NGUI widget such as UILabel, turning enabled off stops the widget drawing while its
    /// GameObject stays active. This hides the text without deactivating children.
    /// </summary>
    public bool LabLoverModeCountDown_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return (null != LabLoverModeCountDown && LabLoverModeCountDown.enabled);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != LabLoverModeCountDown)
            {
                LabLoverModeCountDown.enabled = value;
            }
        }
    }

    /// <summary>
    /// The setter hands value straight to UILabel.text with no formatting, so null or an empty
    /// string is forwarded as given.
    /// </summary>
    public string LabLoverModeCountDown_Text
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Returns string.Empty instead of null when no label is available, so callers need no
            // null check. An empty label and a missing one read the same.
            return null != LabLoverModeCountDown ? LabLoverModeCountDown.text : string.Empty;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != LabLoverModeCountDown)
            {
                LabLoverModeCountDown.text = value;
            }
        }
    }

    /// <summary>
    /// MsgId pass-through for the countdown label; the value is stored on the label as given.
    /// </summary>
    public int LabLoverModeCountDown_MsgId
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Returns 0 when no label is available, which a caller cannot tell apart from a label
            // whose MsgId really is 0.
            return null != LabLoverModeCountDown ? LabLoverModeCountDown.MsgId : 0;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != LabLoverModeCountDown)
            {
                LabLoverModeCountDown.MsgId = value;
            }
        }
    }

    /// <summary>
    /// Each LoverAddPlayer entry has its own _Active and _enabled pair. The pairs affect separate
    /// objects only if the exports point at separate components.
    /// </summary>
    public bool LoverAddPlayer1_1_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return (null != LoverAddPlayer1_1 && LoverAddPlayer1_1.gameObject.activeSelf);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != LoverAddPlayer1_1)
            {
                LoverAddPlayer1_1.gameObject.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Disabling the component rather than its GameObject keeps the GameObject and its other
    /// components active.
    /// </summary>
    public bool LoverAddPlayer1_1_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return (null != LoverAddPlayer1_1 && LoverAddPlayer1_1.enabled);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != LoverAddPlayer1_1)
            {
                LoverAddPlayer1_1.enabled = value;
            }
        }
    }

    public bool LoverAddPlayer1_2_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return (null != LoverAddPlayer1_2 && LoverAddPlayer1_2.gameObject.activeSelf);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != LoverAddPlayer1_2)
            {
                LoverAddPlayer1_2.gameObject.SetActive(value);
            }
        }
    }

    public bool LoverAddPlayer1_2_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return (null != LoverAddPlayer1_2 && LoverAddPlayer1_2.enabled);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != LoverAddPlayer1_2)
            {
                LoverAddPlayer1_2.enabled = value;
            }
        }
    }

    /// <summary>
    /// The same pattern applied to the second team's first add slot.
    /// </summary>
    public bool LoverAddPlayer2_1_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return (null != LoverAddPlayer2_1 && LoverAddPlayer2_1.gameObject.activeSelf);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != LoverAddPlayer2_1)
            {
                LoverAddPlayer2_1.gameObject.SetActive(value);
            }
        }
    }

    public bool LoverAddPlayer2_1_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return (null != LoverAddPlayer2_1 && LoverAddPlayer2_1.enabled);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != LoverAddPlayer2_1)
            {
                LoverAddPlayer2_1.enabled = value;
            }
        }
    }

    public bool LoverAddPlayer2_2_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return (null != LoverAddPlayer2_2 && LoverAddPlayer2_2.gameObject.activeSelf);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != LoverAddPlayer2_2)
            {
                LoverAddPlayer2_2.gameObject.SetActive(value);
            }
        }
    }

    public bool LoverAddPlayer2_2_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return (null != LoverAddPlayer2_2 && LoverAddPlayer2_2.enabled);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != LoverAddPlayer2_2)
            {
                LoverAddPlayer2_2.enabled = value;
            }
        }
    }

    /// <summary>
    /// The lover reward grid wrappers mirror those of announceSuccessAwardGrid.
    /// </summary>
    public bool LoverDanceResustRewardGrid_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return (null != LoverDanceResustRewardGrid && LoverDanceResustRewardGrid.gameObject.activeSelf);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != LoverDanceResustRewardGrid)
            {
                LoverDanceResustRewardGrid.gameObject.SetActive(value);
            }
        }
    }

    public bool LoverDanceResustRewardGrid_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return (null != LoverDanceResustRewardGrid && LoverDanceResustRewardGrid.enabled);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != LoverDanceResustRewardGrid)
            {
                LoverDanceResustRewardGrid.enabled = value;
            }
        }
    }

    /// <summary>
    /// Repositions only the lover reward grid. The normal grid is a separate object and needs its
    /// own Reposition call.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void LoverDanceResustRewardGrid_Reposition()
    {
        if (null != LoverDanceResustRewardGrid)
        {
            LoverDanceResustRewardGrid.Reposition();
        }
    }

    /// <summary>
    /// Toggles the GameObject that carries the lover reward item component.
    /// </summary>
    public bool LoverDanceResustRewardItem_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return (null != LoverDanceResustRewardItem && LoverDanceResustRewardItem.gameObject.activeSelf);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != LoverDanceResustRewardItem)
            {
                LoverDanceResustRewardItem.gameObject.SetActive(value);
            }
        }
    }

    public bool LoverDanceResustRewardItem_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return (null != LoverDanceResustRewardItem && LoverDanceResustRewardItem.enabled);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != LoverDanceResustRewardItem)
            {
                LoverDanceResustRewardItem.enabled = value;
            }
        }
    }

    /// <summary>
    /// GameObject-backed, so it reads activeSelf directly without going through .gameObject.
    /// </summary>
    public bool LoverDanceResustRewardItemObj_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return (null != LoverDanceResustRewardItemObj && LoverDanceResustRewardItemObj.activeSelf);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != LoverDanceResustRewardItemObj)
            {
                LoverDanceResustRewardItemObj.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Times label for lover rewards, with the same four label wrappers as the countdown.
    /// </summary>
    public bool LoverDanceResustRewardTimes_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return (null != LoverDanceResustRewardTimes && LoverDanceResustRewardTimes.gameObject.activeSelf);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != LoverDanceResustRewardTimes)
            {
                LoverDanceResustRewardTimes.gameObject.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Disabling this label keeps its GameObject active, unlike the _Active setter above.
    /// </summary>
    public bool LoverDanceResustRewardTimes_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return (null != LoverDanceResustRewardTimes && LoverDanceResustRewardTimes.enabled);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != LoverDanceResustRewardTimes)
            {
                LoverDanceResustRewardTimes.enabled = value;
            }
        }
    }

    /// <summary>
    /// Writes the caller's string unchanged, so any count shown must already be formatted into it.
    /// </summary>
    public string LoverDanceResustRewardTimes_Text
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != LoverDanceResustRewardTimes ? LoverDanceResustRewardTimes.text : string.Empty;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != LoverDanceResustRewardTimes)
            {
                LoverDanceResustRewardTimes.text = value;
            }
        }
    }

    /// <summary>
    /// Returns 0 when no label is available; a 0 written by the setter is forwarded like any other
    /// value.
    /// </summary>
    public int LoverDanceResustRewardTimes_MsgId
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != LoverDanceResustRewardTimes ? LoverDanceResustRewardTimes.MsgId : 0;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != LoverDanceResustRewardTimes)
            {
                LoverDanceResustRewardTimes.MsgId = value;
            }
        }
    }

    /// <summary>
    /// Team 1 grade label wrappers; team 2 has its own set directly after.
    /// </summary>
    public bool LoverResultGradeTeam_1_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return (null != LoverResultGradeTeam_1 && LoverResultGradeTeam_1.gameObject.activeSelf);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != LoverResultGradeTeam_1)
            {
                LoverResultGradeTeam_1.gameObject.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Switches only the component's enabled flag on the team 1 grade label.
    /// </summary>
    public bool LoverResultGradeTeam_1_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return (null != LoverResultGradeTeam_1 && LoverResultGradeTeam_1.enabled);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != LoverResultGradeTeam_1)
            {
                LoverResultGradeTeam_1.enabled = value;
            }
        }
    }

    public string LoverResultGradeTeam_1_Text
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != LoverResultGradeTeam_1 ? LoverResultGradeTeam_1.text : string.Empty;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != LoverResultGradeTeam_1)
            {
                LoverResultGradeTeam_1.text = value;
            }
        }
    }

    /// <summary>
    /// A 0 passed to the setter is forwarded like any other value; only the getter uses 0 as its
    /// default for a missing label.
    /// </summary>
    public int LoverResultGradeTeam_1_MsgId
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != LoverResultGradeTeam_1 ? LoverResultGradeTeam_1.MsgId : 0;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != LoverResultGradeTeam_1)
            {
                LoverResultGradeTeam_1.MsgId = value;
            }
        }
    }

    /// <summary>
    /// Team 2 grade label wrappers, acting on the label bound by the LoverResultGradeTeam_2 name.
    /// </summary>
    public bool LoverResultGradeTeam_2_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return (null != LoverResultGradeTeam_2 && LoverResultGradeTeam_2.gameObject.activeSelf);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != LoverResultGradeTeam_2)
            {
                LoverResultGradeTeam_2.gameObject.SetActive(value);
            }
        }
    }

    public bool LoverResultGradeTeam_2_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return (null != LoverResultGradeTeam_2 && LoverResultGradeTeam_2.enabled);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != LoverResultGradeTeam_2)
            {
                LoverResultGradeTeam_2.enabled = value;
            }
        }
    }

    public string LoverResultGradeTeam_2_Text
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != LoverResultGradeTeam_2 ? LoverResultGradeTeam_2.text : string.Empty;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != LoverResultGradeTeam_2)
            {
                LoverResultGradeTeam_2.text = value;
            }
        }
    }

    public int LoverResultGradeTeam_2_MsgId
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != LoverResultGradeTeam_2 ? LoverResultGradeTeam_2.MsgId : 0;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != LoverResultGradeTeam_2)
            {
                LoverResultGradeTeam_2.MsgId = value;
            }
        }
    }

    /// <summary>
    /// Icon wrappers for team 1, slot 1.
    /// </summary>
    public bool LoverResultIconTeam1_1_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return (null != LoverResultIconTeam1_1 && LoverResultIconTeam1_1.gameObject.activeSelf);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != LoverResultIconTeam1_1)
            {
                LoverResultIconTeam1_1.gameObject.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Disabling the UITexture stops that widget drawing while its GameObject stays active.
    /// </summary>
    public bool LoverResultIconTeam1_1_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return (null != LoverResultIconTeam1_1 && LoverResultIconTeam1_1.enabled);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != LoverResultIconTeam1_1)
            {
                LoverResultIconTeam1_1.enabled = value;
            }
        }
    }

    /// <summary>
    /// Passes the Texture reference to UITexture.mainTexture. The getter returns null both when no
    /// icon is available and when none is assigned.
    /// </summary>
    public Texture LoverResultIconTeam1_1_mainTexture
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != LoverResultIconTeam1_1 ? LoverResultIconTeam1_1.mainTexture : null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != LoverResultIconTeam1_1)
            {
                LoverResultIconTeam1_1.mainTexture = value;
            }
        }
    }

    /// <summary>
    /// The same pass-through for mainTextureAlpha on the same UITexture; it is set separately from
    /// mainTexture.
    /// </summary>
    public Texture LoverResultIconTeam1_1_mainTextureAlpha
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != LoverResultIconTeam1_1 ? LoverResultIconTeam1_1.mainTextureAlpha : null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != LoverResultIconTeam1_1)
            {
                LoverResultIconTeam1_1.mainTextureAlpha = value;
            }
        }
    }

    /// <summary>
    /// Icon wrappers for team 1, slot 2; same shape as slot 1.
    /// </summary>
    public bool LoverResultIconTeam1_2_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return (null != LoverResultIconTeam1_2 && LoverResultIconTeam1_2.gameObject.activeSelf);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != LoverResultIconTeam1_2)
            {
                LoverResultIconTeam1_2.gameObject.SetActive(value);
            }
        }
    }

    public bool LoverResultIconTeam1_2_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return (null != LoverResultIconTeam1_2 && LoverResultIconTeam1_2.enabled);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != LoverResultIconTeam1_2)
            {
                LoverResultIconTeam1_2.enabled = value;
            }
        }
    }

    public Texture LoverResultIconTeam1_2_mainTexture
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != LoverResultIconTeam1_2 ? LoverResultIconTeam1_2.mainTexture : null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != LoverResultIconTeam1_2)
            {
                LoverResultIconTeam1_2.mainTexture = value;
            }
        }
    }

    public Texture LoverResultIconTeam1_2_mainTextureAlpha
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != LoverResultIconTeam1_2 ? LoverResultIconTeam1_2.mainTextureAlpha : null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != LoverResultIconTeam1_2)
            {
                LoverResultIconTeam1_2.mainTextureAlpha = value;
            }
        }
    }

    /// <summary>
    /// Icon wrappers for team 2, slot 1.
    /// </summary>
    public bool LoverResultIconTeam2_1_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return (null != LoverResultIconTeam2_1 && LoverResultIconTeam2_1.gameObject.activeSelf);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != LoverResultIconTeam2_1)
            {
                LoverResultIconTeam2_1.gameObject.SetActive(value);
            }
        }
    }

    public bool LoverResultIconTeam2_1_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return (null != LoverResultIconTeam2_1 && LoverResultIconTeam2_1.enabled);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != LoverResultIconTeam2_1)
            {
                LoverResultIconTeam2_1.enabled = value;
            }
        }
    }

    public Texture LoverResultIconTeam2_1_mainTexture
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != LoverResultIconTeam2_1 ? LoverResultIconTeam2_1.mainTexture : null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != LoverResultIconTeam2_1)
            {
                LoverResultIconTeam2_1.mainTexture = value;
            }
        }
    }

    public Texture LoverResultIconTeam2_1_mainTextureAlpha
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != LoverResultIconTeam2_1 ? LoverResultIconTeam2_1.mainTextureAlpha : null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != LoverResultIconTeam2_1)
            {
                LoverResultIconTeam2_1.mainTextureAlpha = value;
            }
        }
    }

    /// <summary>
    /// Icon wrappers for team 2, slot 2.
    /// </summary>
    public bool LoverResultIconTeam2_2_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return (null != LoverResultIconTeam2_2 && LoverResultIconTeam2_2.gameObject.activeSelf);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != LoverResultIconTeam2_2)
            {
                LoverResultIconTeam2_2.gameObject.SetActive(value);
            }
        }
    }

    public bool LoverResultIconTeam2_2_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return (null != LoverResultIconTeam2_2 && LoverResultIconTeam2_2.enabled);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != LoverResultIconTeam2_2)
            {
                LoverResultIconTeam2_2.enabled = value;
            }
        }
    }

    public Texture LoverResultIconTeam2_2_mainTexture
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != LoverResultIconTeam2_2 ? LoverResultIconTeam2_2.mainTexture : null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != LoverResultIconTeam2_2)
            {
                LoverResultIconTeam2_2.mainTexture = value;
            }
        }
    }

    public Texture LoverResultIconTeam2_2_mainTextureAlpha
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != LoverResultIconTeam2_2 ? LoverResultIconTeam2_2.mainTextureAlpha : null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != LoverResultIconTeam2_2)
            {
                LoverResultIconTeam2_2.mainTextureAlpha = value;
            }
        }
    }

    /// <summary>
    /// Info object for slot 1, toggled as a whole GameObject.
    /// </summary>
    public bool LoverResultInfoObj_1_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return (null != LoverResultInfoObj_1 && LoverResultInfoObj_1.activeSelf);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != LoverResultInfoObj_1)
            {
                LoverResultInfoObj_1.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Info object for slot 2; independent of slot 1's flag.
    /// </summary>
    public bool LoverResultInfoObj_2_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return (null != LoverResultInfoObj_2 && LoverResultInfoObj_2.activeSelf);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != LoverResultInfoObj_2)
            {
                LoverResultInfoObj_2.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Player title wrappers for team 1, slot 1.
    /// </summary>
    public bool LoverResultPlayer1_1_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return (null != LoverResultPlayer1_1 && LoverResultPlayer1_1.gameObject.activeSelf);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != LoverResultPlayer1_1)
            {
                LoverResultPlayer1_1.gameObject.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Switches the UIPlayerTitle component's enabled flag without changing its GameObject.
    /// </summary>
    public bool LoverResultPlayer1_1_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return (null != LoverResultPlayer1_1 && LoverResultPlayer1_1.enabled);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != LoverResultPlayer1_1)
            {
                LoverResultPlayer1_1.enabled = value;
            }
        }
    }

    /// <summary>
    /// Player title wrappers for team 1, slot 2.
    /// </summary>
    public bool LoverResultPlayer1_2_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return (null != LoverResultPlayer1_2 && LoverResultPlayer1_2.gameObject.activeSelf);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != LoverResultPlayer1_2)
            {
                LoverResultPlayer1_2.gameObject.SetActive(value);
            }
        }
    }

    public bool LoverResultPlayer1_2_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return (null != LoverResultPlayer1_2 && LoverResultPlayer1_2.enabled);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != LoverResultPlayer1_2)
            {
                LoverResultPlayer1_2.enabled = value;
            }
        }
    }

    /// <summary>
    /// Player title wrappers for team 2, slot 1.
    /// </summary>
    public bool LoverResultPlayer2_1_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return (null != LoverResultPlayer2_1 && LoverResultPlayer2_1.gameObject.activeSelf);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != LoverResultPlayer2_1)
            {
                LoverResultPlayer2_1.gameObject.SetActive(value);
            }
        }
    }

    public bool LoverResultPlayer2_1_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return (null != LoverResultPlayer2_1 && LoverResultPlayer2_1.enabled);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != LoverResultPlayer2_1)
            {
                LoverResultPlayer2_1.enabled = value;
            }
        }
    }

    /// <summary>
    /// Player title wrappers for team 2, slot 2.
    /// </summary>
    public bool LoverResultPlayer2_2_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return (null != LoverResultPlayer2_2 && LoverResultPlayer2_2.gameObject.activeSelf);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != LoverResultPlayer2_2)
            {
                LoverResultPlayer2_2.gameObject.SetActive(value);
            }
        }
    }

    public bool LoverResultPlayer2_2_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return (null != LoverResultPlayer2_2 && LoverResultPlayer2_2.enabled);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != LoverResultPlayer2_2)
            {
                LoverResultPlayer2_2.enabled = value;
            }
        }
    }

    /// <summary>
    /// Team 1 score label wrappers.
    /// </summary>
    public bool LoverResultScoreTeam_1_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return (null != LoverResultScoreTeam_1 && LoverResultScoreTeam_1.gameObject.activeSelf);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != LoverResultScoreTeam_1)
            {
                LoverResultScoreTeam_1.gameObject.SetActive(value);
            }
        }
    }

    public bool LoverResultScoreTeam_1_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return (null != LoverResultScoreTeam_1 && LoverResultScoreTeam_1.enabled);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != LoverResultScoreTeam_1)
            {
                LoverResultScoreTeam_1.enabled = value;
            }
        }
    }

    /// <summary>
    /// Writes the score text unchanged; a number must already be converted to a string by the
    /// caller.
    /// </summary>
    public string LoverResultScoreTeam_1_Text
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != LoverResultScoreTeam_1 ? LoverResultScoreTeam_1.text : string.Empty;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != LoverResultScoreTeam_1)
            {
                LoverResultScoreTeam_1.text = value;
            }
        }
    }

    public int LoverResultScoreTeam_1_MsgId
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != LoverResultScoreTeam_1 ? LoverResultScoreTeam_1.MsgId : 0;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != LoverResultScoreTeam_1)
            {
                LoverResultScoreTeam_1.MsgId = value;
            }
        }
    }

    /// <summary>
    /// Team 2 score label wrappers, bound independently of team 1.
    /// </summary>
    public bool LoverResultScoreTeam_2_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return (null != LoverResultScoreTeam_2 && LoverResultScoreTeam_2.gameObject.activeSelf);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != LoverResultScoreTeam_2)
            {
                LoverResultScoreTeam_2.gameObject.SetActive(value);
            }
        }
    }

    public bool LoverResultScoreTeam_2_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return (null != LoverResultScoreTeam_2 && LoverResultScoreTeam_2.enabled);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != LoverResultScoreTeam_2)
            {
                LoverResultScoreTeam_2.enabled = value;
            }
        }
    }

    public string LoverResultScoreTeam_2_Text
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != LoverResultScoreTeam_2 ? LoverResultScoreTeam_2.text : string.Empty;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != LoverResultScoreTeam_2)
            {
                LoverResultScoreTeam_2.text = value;
            }
        }
    }

    public int LoverResultScoreTeam_2_MsgId
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != LoverResultScoreTeam_2 ? LoverResultScoreTeam_2.MsgId : 0;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != LoverResultScoreTeam_2)
            {
                LoverResultScoreTeam_2.MsgId = value;
            }
        }
    }

    /// <summary>
    /// VIP bonus tips wrappers.
    /// </summary>
    public bool LoverResultVIPBonusTips_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return (null != LoverResultVIPBonusTips && LoverResultVIPBonusTips.gameObject.activeSelf);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != LoverResultVIPBonusTips)
            {
                LoverResultVIPBonusTips.gameObject.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Turning the tips label's enabled flag off leaves its GameObject active.
    /// </summary>
    public bool LoverResultVIPBonusTips_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return (null != LoverResultVIPBonusTips && LoverResultVIPBonusTips.enabled);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != LoverResultVIPBonusTips)
            {
                LoverResultVIPBonusTips.enabled = value;
            }
        }
    }

    public string LoverResultVIPBonusTips_Text
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != LoverResultVIPBonusTips ? LoverResultVIPBonusTips.text : string.Empty;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != LoverResultVIPBonusTips)
            {
                LoverResultVIPBonusTips.text = value;
            }
        }
    }

    public int LoverResultVIPBonusTips_MsgId
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != LoverResultVIPBonusTips ? LoverResultVIPBonusTips.MsgId : 0;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != LoverResultVIPBonusTips)
            {
                LoverResultVIPBonusTips.MsgId = value;
            }
        }
    }

    /// <summary>
    /// Toggles only the lover tag GameObject; the tag value label has separate wrappers below.
    /// </summary>
    public bool LoverRewardItemTag_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return (null != LoverRewardItemTag && LoverRewardItemTag.activeSelf);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != LoverRewardItemTag)
            {
                LoverRewardItemTag.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Label wrapper set for the lover tag value.
    /// </summary>
    public bool LoverRewardItemTagValue_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return (null != LoverRewardItemTagValue && LoverRewardItemTagValue.gameObject.activeSelf);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != LoverRewardItemTagValue)
            {
                LoverRewardItemTagValue.gameObject.SetActive(value);
            }
        }
    }

    public bool LoverRewardItemTagValue_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return (null != LoverRewardItemTagValue && LoverRewardItemTagValue.enabled);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != LoverRewardItemTagValue)
            {
                LoverRewardItemTagValue.enabled = value;
            }
        }
    }

    /// <summary>
    /// Text for the lover tag value, forwarded unchanged to the label.
    /// </summary>
    public string LoverRewardItemTagValue_Text
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != LoverRewardItemTagValue ? LoverRewardItemTagValue.text : string.Empty;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != LoverRewardItemTagValue)
            {
                LoverRewardItemTagValue.text = value;
            }
        }
    }

    /// <summary>
    /// MsgId of the lover tag value label, with 0 returned when no label is available.
    /// </summary>
    public int LoverRewardItemTagValue_MsgId
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != LoverRewardItemTagValue ? LoverRewardItemTagValue.MsgId : 0;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != LoverRewardItemTagValue)
            {
                LoverRewardItemTagValue.MsgId = value;
            }
        }
    }

    /// <summary>
    /// Toggle for the lover state group.
    /// </summary>
    public bool LoverStateGroup_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return (null != LoverStateGroup && LoverStateGroup.activeSelf);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != LoverStateGroup)
            {
                LoverStateGroup.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Normal reward grid wrappers, mirroring the lover ones.
    /// </summary>
    public bool NormalDanceResustRewardGrid_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return (null != NormalDanceResustRewardGrid && NormalDanceResustRewardGrid.gameObject.activeSelf);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != NormalDanceResustRewardGrid)
            {
                NormalDanceResustRewardGrid.gameObject.SetActive(value);
            }
        }
    }

    public bool NormalDanceResustRewardGrid_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return (null != NormalDanceResustRewardGrid && NormalDanceResustRewardGrid.enabled);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != NormalDanceResustRewardGrid)
            {
                NormalDanceResustRewardGrid.enabled = value;
            }
        }
    }

    /// <summary>
    /// Repositions only the normal reward grid.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void NormalDanceResustRewardGrid_Reposition()
    {
        if (null != NormalDanceResustRewardGrid)
        {
            NormalDanceResustRewardGrid.Reposition();
        }
    }

    /// <summary>
    /// Toggles the GameObject carrying the normal reward item component.
    /// </summary>
    public bool NormalDanceResustRewardItem_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return (null != NormalDanceResustRewardItem && NormalDanceResustRewardItem.gameObject.activeSelf);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != NormalDanceResustRewardItem)
            {
                NormalDanceResustRewardItem.gameObject.SetActive(value);
            }
        }
    }

    public bool NormalDanceResustRewardItem_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return (null != NormalDanceResustRewardItem && NormalDanceResustRewardItem.enabled);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != NormalDanceResustRewardItem)
            {
                NormalDanceResustRewardItem.enabled = value;
            }
        }
    }

    /// <summary>
    /// Direct GameObject toggle for the normal reward item object.
    /// </summary>
    public bool NormalDanceResustRewardItemObj_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return (null != NormalDanceResustRewardItemObj && NormalDanceResustRewardItemObj.activeSelf);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != NormalDanceResustRewardItemObj)
            {
                NormalDanceResustRewardItemObj.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Times label wrappers for normal rewards.
    /// </summary>
    public bool NormalDanceResustRewardTimes_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return (null != NormalDanceResustRewardTimes && NormalDanceResustRewardTimes.gameObject.activeSelf);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != NormalDanceResustRewardTimes)
            {
                NormalDanceResustRewardTimes.gameObject.SetActive(value);
            }
        }
    }

    public bool NormalDanceResustRewardTimes_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return (null != NormalDanceResustRewardTimes && NormalDanceResustRewardTimes.enabled);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != NormalDanceResustRewardTimes)
            {
                NormalDanceResustRewardTimes.enabled = value;
            }
        }
    }

    /// <summary>
    /// Times text for normal rewards, forwarded unchanged.
    /// </summary>
    public string NormalDanceResustRewardTimes_Text
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != NormalDanceResustRewardTimes ? NormalDanceResustRewardTimes.text : string.Empty;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != NormalDanceResustRewardTimes)
            {
                NormalDanceResustRewardTimes.text = value;
            }
        }
    }

    /// <summary>
    /// MsgId of the normal times label, with 0 returned when no label is available.
    /// </summary>
    public int NormalDanceResustRewardTimes_MsgId
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != NormalDanceResustRewardTimes ? NormalDanceResustRewardTimes.MsgId : 0;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != NormalDanceResustRewardTimes)
            {
                NormalDanceResustRewardTimes.MsgId = value;
            }
        }
    }

    /// <summary>
    /// Toggles the normal tag GameObject only; its value label is handled separately.
    /// </summary>
    public bool NormalRewardItemTag_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return (null != NormalRewardItemTag && NormalRewardItemTag.activeSelf);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != NormalRewardItemTag)
            {
                NormalRewardItemTag.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Active flag of the normal tag value label's own GameObject.
    /// </summary>
    public bool NormalRewardItemTagValue_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return (null != NormalRewardItemTagValue && NormalRewardItemTagValue.gameObject.activeSelf);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != NormalRewardItemTagValue)
            {
                NormalRewardItemTagValue.gameObject.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Enabled flag of the normal tag value label component.
    /// </summary>
    public bool NormalRewardItemTagValue_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return (null != NormalRewardItemTagValue && NormalRewardItemTagValue.enabled);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != NormalRewardItemTagValue)
            {
                NormalRewardItemTagValue.enabled = value;
            }
        }
    }

    /// <summary>
    /// Text for the normal tag value, forwarded unchanged to the label.
    /// </summary>
    public string NormalRewardItemTagValue_Text
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != NormalRewardItemTagValue ? NormalRewardItemTagValue.text : string.Empty;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != NormalRewardItemTagValue)
            {
                NormalRewardItemTagValue.text = value;
            }
        }
    }

    /// <summary>
    /// MsgId of the normal tag value label, with 0 returned when no label is available.
    /// </summary>
    public int NormalRewardItemTagValue_MsgId
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != NormalRewardItemTagValue ? NormalRewardItemTagValue.MsgId : 0;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != NormalRewardItemTagValue)
            {
                NormalRewardItemTagValue.MsgId = value;
            }
        }
    }

    /// <summary>
    /// Lose root toggle; setting it true does not change ObjWinResult.
    /// </summary>
    public bool ObjLoseResult_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return (null != ObjLoseResult && ObjLoseResult.activeSelf);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != ObjLoseResult)
            {
                ObjLoseResult.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Win root toggle. Nothing here keeps it exclusive with ObjLoseResult, so both can be active
    /// at once.
    /// </summary>
    public bool ObjWinResult_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return (null != ObjWinResult && ObjWinResult.activeSelf);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != ObjWinResult)
            {
                ObjWinResult.SetActive(value);
            }
        }
    }


}
