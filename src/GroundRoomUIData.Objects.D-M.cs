/*
 * Exposes screen elements, event hooks and animations as get-only properties, each backed by a
 * field named after it with a leading underscore. Every getter follows one pattern: if its field
 * is null, it asks DefaultUIData.GetDefaultObject for a replacement, stores that in the field and
 * returns the field. Component-typed members call the generic overload with their own type, and
 * GameObject members call the overload with no type argument. Because the replacement is written
 * back, later reads return it directly until the field is null again or other code assigns it. The
 * members share no state, and each checks and fills only its own field.
 */
using UnityEngine;
/// <summary>
///    这是通过工具生成的代码,不要手动修改
///    如果要添加处理逻辑,请定义可编辑的模版类
/// </summary>
public partial class GroundRoomUIData {
    /// <summary>
    /// Trace: while _DoubleActMonoEvent2 is null, the first read calls
    /// GetDefaultObject&lt;MonoToScriptNoParamEvent&gt;() once and keeps the result. A second read
    /// finds the field non-null and returns that same reference with no further call. The
    /// NoInlining attribute makes every read a real method call rather than code copied into the
    /// caller.
    /// </summary>
    public MonoToScriptNoParamEvent DoubleActMonoEvent2{[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get{if(null ==_DoubleActMonoEvent2){_DoubleActMonoEvent2 = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>();}
        return _DoubleActMonoEvent2;
    }}
    /// <summary>
    /// The field's static type is GameObject, so the null comparison uses UnityEngine.Object's
    /// overloaded equality. A field whose GameObject has been destroyed therefore counts as null
    /// here and is swapped for the fallback at the next read, instead of being returned.
    /// </summary>
    public UnityEngine.GameObject DoubleActPanel{[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get{if(null ==_DoubleActPanel){_DoubleActPanel = DefaultUIData.GetDefaultObject();}
        return _DoubleActPanel;
    }}
    /// <summary>
    /// Reading this property can write its field, so the property cannot show whether a real event
    /// was ever bound. A caller that needs to know must inspect the field before any read.
    /// </summary>
    public MonoToScriptNoParamEvent EnterActionEvent{[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get{if(null ==_EnterActionEvent){_EnterActionEvent = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>();}
        return _EnterActionEvent;
    }}
    /// <summary>
    /// GameObject members use the GetDefaultObject overload without a type argument, and its result
    /// is assigned straight to the GameObject field with no conversion.
    /// </summary>
    public UnityEngine.GameObject EnterSceneAction{[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get{if(null ==_EnterSceneAction){_EnterSceneAction = DefaultUIData.GetDefaultObject();}
        return _EnterSceneAction;
    }}
    /// <summary>
    /// If code assigns _FingerGuessFadeoutEvent after a read, the next read returns the assigned
    /// object. The getter only replaces a null field and never compares the field against the
    /// fallback it stored earlier.
    /// </summary>
    public MonoToScriptNoParamEvent FingerGuessFadeoutEvent{[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get{if(null ==_FingerGuessFadeoutEvent){_FingerGuessFadeoutEvent = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>();}
        return _FingerGuessFadeoutEvent;
    }}
    /// <summary>
    /// This member and the win animation below share the UIMoneySpin type but have separate fields,
    /// so each unset field makes its own GetDefaultObject&lt;UIMoneySpin&gt;() call. Whether both
    /// end up holding one shared object depends only on what DefaultUIData returns.
    /// </summary>
    public UIMoneySpin FingerGuessLoseAnim{[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get{if(null ==_FingerGuessLoseAnim){_FingerGuessLoseAnim = DefaultUIData.GetDefaultObject<UIMoneySpin>();}
        return _FingerGuessLoseAnim;
    }}
    public UIMoneySpin FingerGuessWinAnim{[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get{if(null ==_FingerGuessWinAnim){_FingerGuessWinAnim = DefaultUIData.GetDefaultObject<UIMoneySpin>();}
        return _FingerGuessWinAnim;
    }}
    /// <summary>
    /// The backing field is always the property name with a leading underscore, case included, as
    /// with fireworkDetailGO beside FireworksBarGO. Renaming a property means renaming its field in
    /// step, or the getter no longer compiles.
    /// </summary>
    public UnityEngine.GameObject fireworkDetailGO{[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get{if(null ==_fireworkDetailGO){_fireworkDetailGO = DefaultUIData.GetDefaultObject();}
        return _fireworkDetailGO;
    }}
    public UnityEngine.GameObject FireworksBarGO{[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get{if(null ==_FireworksBarGO){_FireworksBarGO = DefaultUIData.GetDefaultObject();}
        return _FireworksBarGO;
    }}
    public UnityEngine.GameObject fireworksFireBtn{[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get{if(null ==_fireworksFireBtn){_fireworksFireBtn = DefaultUIData.GetDefaultObject();}
        return _fireworksFireBtn;
    }}
    /// <summary>
    /// In every typed member the generic argument, the property type and the field type match.
    /// Changing this property to another type means changing all three, because the result of
    /// GetDefaultObject&lt;UIFilledSprite&gt;() is assigned to the field without a cast.
    /// </summary>
    public UIFilledSprite fireworksFireCDSprite{[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get{if(null ==_fireworksFireCDSprite){_fireworksFireCDSprite = DefaultUIData.GetDefaultObject<UIFilledSprite>();}
        return _fireworksFireCDSprite;
    }}
    public UnityEngine.GameObject FollowBtn{[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get{if(null ==_FollowBtn){_FollowBtn = DefaultUIData.GetDefaultObject();}
        return _FollowBtn;
    }}
    /// <summary>
    /// Filling this field leaves FollowBtn above untouched, so a bound button can sit next to a
    /// fallback state object without either getter noticing.
    /// </summary>
    public UIStateContents FollowLabelState{[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get{if(null ==_FollowLabelState){_FollowLabelState = DefaultUIData.GetDefaultObject<UIStateContents>();}
        return _FollowLabelState;
    }}
    public UITabCrtl fwBar_UITabCtrl{[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get{if(null ==_fwBar_UITabCtrl){_fwBar_UITabCtrl = DefaultUIData.GetDefaultObject<UITabCrtl>();}
        return _fwBar_UITabCtrl;
    }}
    /// <summary>
    /// Order matters for callers: if _fwBarGrid is assigned before the first read,
    /// GetDefaultObject&lt;UIGrid&gt;() is never called for this member.
    /// </summary>
    public UIGrid fwBarGrid{[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get{if(null ==_fwBarGrid){_fwBarGrid = DefaultUIData.GetDefaultObject<UIGrid>();}
        return _fwBarGrid;
    }}
    public UnityEngine.GameObject fwBarItemGO{[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get{if(null ==_fwBarItemGO){_fwBarItemGO = DefaultUIData.GetDefaultObject();}
        return _fwBarItemGO;
    }}
    public UISprite fwBarItemIcon{[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get{if(null ==_fwBarItemIcon){_fwBarItemIcon = DefaultUIData.GetDefaultObject<UISprite>();}
        return _fwBarItemIcon;
    }}
    public UITexture fwIcon{[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get{if(null ==_fwIcon){_fwIcon = DefaultUIData.GetDefaultObject<UITexture>();}
        return _fwIcon;
    }}
    /// <summary>
    /// Text or settings a caller writes through fwMoneyCount while its field is unset go to the
    /// object DefaultUIData returned, not to a label in the scene.
    /// </summary>
    public UILabel fwMoneyCount{[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get{if(null ==_fwMoneyCount){_fwMoneyCount = DefaultUIData.GetDefaultObject<UILabel>();}
        return _fwMoneyCount;
    }}
    public UISlicedSprite fwMoneyIcon{[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get{if(null ==_fwMoneyIcon){_fwMoneyIcon = DefaultUIData.GetDefaultObject<UISlicedSprite>();}
        return _fwMoneyIcon;
    }}
    public UILabel fwName{[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get{if(null ==_fwName){_fwName = DefaultUIData.GetDefaultObject<UILabel>();}
        return _fwName;
    }}
    /// <summary>
    /// GameBtn, GameLabel and GameLabelState are resolved independently, so reading one never fills
    /// the other two, and a bound button says nothing about its label.
    /// </summary>
    public UnityEngine.GameObject GameBtn{[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get{if(null ==_GameBtn){_GameBtn = DefaultUIData.GetDefaultObject();}
        return _GameBtn;
    }}
    public UILabel GameLabel{[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get{if(null ==_GameLabel){_GameLabel = DefaultUIData.GetDefaultObject<UILabel>();}
        return _GameLabel;
    }}
    public UIStateContents GameLabelState{[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get{if(null ==_GameLabelState){_GameLabelState = DefaultUIData.GetDefaultObject<UIStateContents>();}
        return _GameLabelState;
    }}
    /// <summary>
    /// There is no setter, so this property cannot put a real button in place. Only a direct write
    /// to _guildBtn replaces the fallback.
    /// </summary>
    public UnityEngine.GameObject guildBtn{[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get{if(null ==_guildBtn){_guildBtn = DefaultUIData.GetDefaultObject();}
        return _guildBtn;
    }}
    public UnityEngine.GameObject GuildRedTips{[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get{if(null ==_GuildRedTips){_GuildRedTips = DefaultUIData.GetDefaultObject();}
        return _GuildRedTips;
    }}
    /// <summary>
    /// GuildTaskTimeDown is a UILabel resolved through the generic overload, while GuildTaskTimer
    /// below is a plain GameObject resolved through the untyped one. The two related members
    /// therefore take different fallback paths.
    /// </summary>
    public UILabel GuildTaskTimeDown{[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get{if(null ==_GuildTaskTimeDown){_GuildTaskTimeDown = DefaultUIData.GetDefaultObject<UILabel>();}
        return _GuildTaskTimeDown;
    }}
    public UnityEngine.GameObject GuildTaskTimer{[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get{if(null ==_GuildTaskTimer){_GuildTaskTimer = DefaultUIData.GetDefaultObject();}
        return _GuildTaskTimer;
    }}
    public UnityEngine.GameObject helpFairyBtn{[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get{if(null ==_helpFairyBtn){_helpFairyBtn = DefaultUIData.GetDefaultObject();}
        return _helpFairyBtn;
    }}
    public UnityEngine.GameObject hideSideBarBtn{[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get{if(null ==_hideSideBarBtn){_hideSideBarBtn = DefaultUIData.GetDefaultObject();}
        return _hideSideBarBtn;
    }}
    /// <summary>
    /// The button above and this tab content are separate fields. A fallback stored for one does
    /// not satisfy the null check of the other, so each can trigger its own GetDefaultObject call.
    /// </summary>
    public UITabcrtlContents HideSideBarTabContent{[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get{if(null ==_HideSideBarTabContent){_HideSideBarTabContent = DefaultUIData.GetDefaultObject<UITabcrtlContents>();}
        return _HideSideBarTabContent;
    }}
    /// <summary>
    /// As with the other typed members, an unset inputWords field is filled once, on its first
    /// read. Every later read, whether it sets or reads input text, uses that same cached object.
    /// </summary>
    public UIInput inputWords{[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get{if(null ==_inputWords){_inputWords = DefaultUIData.GetDefaultObject<UIInput>();}
        return _inputWords;
    }}
    public UISlicedSprite InviteBack{[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get{if(null ==_InviteBack){_InviteBack = DefaultUIData.GetDefaultObject<UISlicedSprite>();}
        return _InviteBack;
    }}
    /// <summary>
    /// Each of the four joystick members holds its own GameObject. If one is destroyed while the
    /// others stay alive, only that one is replaced at its next read.
    /// </summary>
    public UnityEngine.GameObject JoystickMoveArea{[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get{if(null ==_JoystickMoveArea){_JoystickMoveArea = DefaultUIData.GetDefaultObject();}
        return _JoystickMoveArea;
    }}
    public UnityEngine.GameObject JoystickMoveCenter{[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get{if(null ==_JoystickMoveCenter){_JoystickMoveCenter = DefaultUIData.GetDefaultObject();}
        return _JoystickMoveCenter;
    }}
    public UnityEngine.GameObject JoystickMoveTouch{[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get{if(null ==_JoystickMoveTouch){_JoystickMoveTouch = DefaultUIData.GetDefaultObject();}
        return _JoystickMoveTouch;
    }}
    public UnityEngine.GameObject JoystickObject{[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get{if(null ==_JoystickObject){_JoystickObject = DefaultUIData.GetDefaultObject();}
        return _JoystickObject;
    }}
    /// <summary>
    /// KickAction is a GameObject and KickActionEvent below is a MonoToScriptNoParamEvent.
    /// Resolving the event never fills the action field, so either can be bound while the other
    /// falls back.
    /// </summary>
    public UnityEngine.GameObject KickAction{[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get{if(null ==_KickAction){_KickAction = DefaultUIData.GetDefaultObject();}
        return _KickAction;
    }}
    public MonoToScriptNoParamEvent KickActionEvent{[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get{if(null ==_KickActionEvent){_KickActionEvent = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>();}
        return _KickActionEvent;
    }}
    public UISprite LeaderIcon{[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get{if(null ==_LeaderIcon){_LeaderIcon = DefaultUIData.GetDefaultObject<UISprite>();}
        return _LeaderIcon;
    }}
    public MonoToScriptNoParamEvent LeaveActionEvent{[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get{if(null ==_LeaveActionEvent){_LeaveActionEvent = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>();}
        return _LeaveActionEvent;
    }}
    public UnityEngine.GameObject LeaveSceneAction{[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get{if(null ==_LeaveSceneAction){_LeaveSceneAction = DefaultUIData.GetDefaultObject();}
        return _LeaveSceneAction;
    }}
    public UILabel LineID{[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get{if(null ==_LineID){_LineID = DefaultUIData.GetDefaultObject<UILabel>();}
        return _LineID;
    }}
    public UnityEngine.GameObject moneyIconGO{[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get{if(null ==_moneyIconGO){_moneyIconGO = DefaultUIData.GetDefaultObject();}
        return _moneyIconGO;
    }}
    public UnityEngine.GameObject MorraActionGroup{[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get{if(null ==_MorraActionGroup){_MorraActionGroup = DefaultUIData.GetDefaultObject();}
        return _MorraActionGroup;
    }}
    /// <summary>
    /// Each UIAnimation member, such as the draw, lose, win, start and result-close animations
    /// further down, repeats the same generic call against its own field. No fallback is shared
    /// through this class.
    /// </summary>
    public UIAnimation MorraActionGroupAnim{[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get{if(null ==_MorraActionGroupAnim){_MorraActionGroupAnim = DefaultUIData.GetDefaultObject<UIAnimation>();}
        return _MorraActionGroupAnim;
    }}
    /// <summary>
    /// The female and male sound parameters are two UIParams fields. A value cached in one is
    /// invisible to the other's null check, so reading both when unset makes two
    /// GetDefaultObject&lt;UIParams&gt;() calls.
    /// </summary>
    public UIParams MorraActionGroupFemaleSoundParam{[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get{if(null ==_MorraActionGroupFemaleSoundParam){_MorraActionGroupFemaleSoundParam = DefaultUIData.GetDefaultObject<UIParams>();}
        return _MorraActionGroupFemaleSoundParam;
    }}
    public UIParams MorraActionGroupMaleSoundParam{[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get{if(null ==_MorraActionGroupMaleSoundParam){_MorraActionGroupMaleSoundParam = DefaultUIData.GetDefaultObject<UIParams>();}
        return _MorraActionGroupMaleSoundParam;
    }}
    /// <summary>
    /// MorraCountdown is a UILabel, while MorraStartCountdown further down is a GameObject. They
    /// resolve through different overloads, and a fallback in one has no effect on the other.
    /// </summary>
    public UILabel MorraCountdown{[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get{if(null ==_MorraCountdown){_MorraCountdown = DefaultUIData.GetDefaultObject<UILabel>();}
        return _MorraCountdown;
    }}
    public UnityEngine.GameObject MorraDiceEffectRoot{[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get{if(null ==_MorraDiceEffectRoot){_MorraDiceEffectRoot = DefaultUIData.GetDefaultObject();}
        return _MorraDiceEffectRoot;
    }}
    public UISprite MorraDiceFont{[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get{if(null ==_MorraDiceFont){_MorraDiceFont = DefaultUIData.GetDefaultObject<UISprite>();}
        return _MorraDiceFont;
    }}
    public UnityEngine.GameObject MorraDiceObject{[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get{if(null ==_MorraDiceObject){_MorraDiceObject = DefaultUIData.GetDefaultObject();}
        return _MorraDiceObject;
    }}
    public UnityEngine.GameObject MorraDraw{[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get{if(null ==_MorraDraw){_MorraDraw = DefaultUIData.GetDefaultObject();}
        return _MorraDraw;
    }}
    public UIAnimation MorraDrawAnim{[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get{if(null ==_MorraDrawAnim){_MorraDrawAnim = DefaultUIData.GetDefaultObject<UIAnimation>();}
        return _MorraDrawAnim;
    }}
    public UnityEngine.GameObject MorraGroup{[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get{if(null ==_MorraGroup){_MorraGroup = DefaultUIData.GetDefaultObject();}
        return _MorraGroup;
    }}
    public UnityEngine.GameObject MorraLose{[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get{if(null ==_MorraLose){_MorraLose = DefaultUIData.GetDefaultObject();}
        return _MorraLose;
    }}
    public UIAnimation MorraLoseAnim{[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get{if(null ==_MorraLoseAnim){_MorraLoseAnim = DefaultUIData.GetDefaultObject<UIAnimation>();}
        return _MorraLoseAnim;
    }}
    public UISprite MorraOtherFingerSprite{[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get{if(null ==_MorraOtherFingerSprite){_MorraOtherFingerSprite = DefaultUIData.GetDefaultObject<UISprite>();}
        return _MorraOtherFingerSprite;
    }}
    /// <summary>
    /// These getters never set a field back to null. Once filled, a field keeps its fallback until
    /// other code assigns it or, for a GameObject field, the object is destroyed.
    /// </summary>
    public TweenRotation MorraOtherTween{[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get{if(null ==_MorraOtherTween){_MorraOtherTween = DefaultUIData.GetDefaultObject<TweenRotation>();}
        return _MorraOtherTween;
    }}
    public UIAnimation MorraResultCloseAnim{[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get{if(null ==_MorraResultCloseAnim){_MorraResultCloseAnim = DefaultUIData.GetDefaultObject<UIAnimation>();}
        return _MorraResultCloseAnim;
    }}
    public UnityEngine.GameObject MorraResultGroup{[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get{if(null ==_MorraResultGroup){_MorraResultGroup = DefaultUIData.GetDefaultObject();}
        return _MorraResultGroup;
    }}
    public UnityEngine.GameObject MorraSelectMask{[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get{if(null ==_MorraSelectMask){_MorraSelectMask = DefaultUIData.GetDefaultObject();}
        return _MorraSelectMask;
    }}
    public UISprite MorraSelfFingerSprite{[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get{if(null ==_MorraSelfFingerSprite){_MorraSelfFingerSprite = DefaultUIData.GetDefaultObject<UISprite>();}
        return _MorraSelfFingerSprite;
    }}
    /// <summary>
    /// MorraSelfTween and MorraOtherTween above are distinct TweenRotation fields. Each getter
    /// returns only its own cached object, so one cannot stand in for the other.
    /// </summary>
    public TweenRotation MorraSelfTween{[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get{if(null ==_MorraSelfTween){_MorraSelfTween = DefaultUIData.GetDefaultObject<TweenRotation>();}
        return _MorraSelfTween;
    }}
    public UIAnimation MorraStartAnim{[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get{if(null ==_MorraStartAnim){_MorraStartAnim = DefaultUIData.GetDefaultObject<UIAnimation>();}
        return _MorraStartAnim;
    }}
    public UnityEngine.GameObject MorraStartCountdown{[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get{if(null ==_MorraStartCountdown){_MorraStartCountdown = DefaultUIData.GetDefaultObject();}
        return _MorraStartCountdown;
    }}
    public UnityEngine.GameObject MorraWin{[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get{if(null ==_MorraWin){_MorraWin = DefaultUIData.GetDefaultObject();}
        return _MorraWin;
    }}
    public UIAnimation MorraWinAnim{[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get{if(null ==_MorraWinAnim){_MorraWinAnim = DefaultUIData.GetDefaultObject<UIAnimation>();}
        return _MorraWinAnim;
    }}
    /// <summary>
    /// The test puts null on the left, which gives the same result as comparing the field to null.
    /// For GameObject fields, both forms go through Unity's overloaded operator.
    /// </summary>
    public UnityEngine.GameObject mTaskButtionWarningSign{[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get{if(null ==_mTaskButtionWarningSign){_mTaskButtionWarningSign = DefaultUIData.GetDefaultObject();}
        return _mTaskButtionWarningSign;
    }}
    public UnityEngine.GameObject MusicCopyClickObject{[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get{if(null ==_MusicCopyClickObject){_MusicCopyClickObject = DefaultUIData.GetDefaultObject();}
        return _MusicCopyClickObject;
    }}
    /// <summary>
    /// MusicCopyCover is a UITexture filled through the generic overload with that same type, so
    /// its fallback already fits the field's declared type.
    /// </summary>
    public UITexture MusicCopyCover{[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get{if(null ==_MusicCopyCover){_MusicCopyCover = DefaultUIData.GetDefaultObject<UITexture>();}
        return _MusicCopyCover;
    }}
    public UnityEngine.GameObject MusicCopyDownGroup{[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get{if(null ==_MusicCopyDownGroup){_MusicCopyDownGroup = DefaultUIData.GetDefaultObject();}
        return _MusicCopyDownGroup;
    }}
    public UILabel MusicCopyDownLabel{[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get{if(null ==_MusicCopyDownLabel){_MusicCopyDownLabel = DefaultUIData.GetDefaultObject<UILabel>();}
        return _MusicCopyDownLabel;
    }}
    /// <summary>
    /// MusicCopyDownloadEvent follows the same read-then-fill order as the other event members. A
    /// caller reading it before any binding receives the fallback, and that fallback is cached in
    /// the field.
    /// </summary>
    public MonoToScriptNoParamEvent MusicCopyDownloadEvent{[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get{if(null ==_MusicCopyDownloadEvent){_MusicCopyDownloadEvent = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>();}
        return _MusicCopyDownloadEvent;
    }}
    /// <summary>
    /// A read calls GetDefaultObject only while the field is null. After that, until the field is
    /// cleared or reassigned, a read costs one comparison and one return.
    /// </summary>
    public UIFilledSprite MusicCopyDownProgress{[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get{if(null ==_MusicCopyDownProgress){_MusicCopyDownProgress = DefaultUIData.GetDefaultObject<UIFilledSprite>();}
        return _MusicCopyDownProgress;
    }}
}
