/*
 * Collects typed references to named elements of a UI hierarchy and wraps each one in accessors
 * that tolerate a missing element. Init takes a root GameObject, switches it on, gathers every
 * UIProgramData on it and its descendants, including inactive ones, and walks each one's
 * ExportData. An entry binds a private field when its VariableName equals that field's matching
 * _Name string. Each public property returns its field and, when that is null, asks DefaultUIData
 * for a fallback and caches it in the field. The _Active, _enabled, _Text, _MsgId, texture, Play
 * and Finish members all go through those properties and skip their work when even the fallback is
 * null, so Init should run before reads are expected to reach real elements.
 */
using UnityEngine;
using System.Runtime.CompilerServices;

/// <summary>
/// A plain class, not a component: it holds references into a scene hierarchy, and no member here
/// destroys the bound objects. One instance is filled by Init and then read through its properties.
/// </summary>
public class GUIStoryData
{
    /// <summary>
    /// Root passed to the latest Init call. It is stored before the null check, so it becomes null
    /// when Init receives null, while every bound field keeps whatever it held before.
    /// </summary>
    public GameObject ObjectRoot;

    /// <summary>
    /// Init does not clear earlier bindings. A field is written only when a matching export is
    /// found, so calling Init again with a different root leaves any field the new root does not
    /// export pointing at the previous object or at a cached fallback. NoInlining, here and on
    /// every accessor below, tells the JIT not to inline the method, so each keeps its own call
    /// frame.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Init(GameObject InRoot)
    {
        // Assigned first so ObjectRoot reflects the latest call even when the null check below
        // ends Init without binding anything.
        ObjectRoot = InRoot;
        // A null root, or a destroyed one because UnityEngine.Object overloads ==, ends Init here
        // with no field touched and no error raised.
        if (null == InRoot) 
            return;
        // The root is switched on before the search and stays on after Init, whether or not any
        // exports are found. The search itself does not depend on this, because it includes
        // inactive objects.
        InRoot.SetActive(true);

        // Passing true includes components on inactive GameObjects. The result covers the root
        // itself and all its descendants in hierarchy order, and that order decides which of two
        // duplicate exports wins below.
        UIProgramData[] allData = InRoot.GetComponentsInChildren<UIProgramData>(true);
        // With no UIProgramData anywhere under the root, every field stays as it was. The Length
        // check covers the empty array that GetComponentsInChildren returns in that case.
        if (null == allData || allData.Length < 1) 
            return;

        // Outer pass over every UIProgramData found. Assignments simply overwrite, so when two
        // holders export the same name the one found later wins. For example, two objects that
        // both export mHitBg leave _mHitBg pointing at the second.
        for (int i = 0; i < allData.Length; ++i)
        {
            UIProgramData data = allData[i];
            // A UIProgramData with a null or empty ExportData contributes nothing, even though it
            // still appears in allData.
            if (data.ExportData != null && data.ExportData.Length > 0)
            {
                for (int j = 0; j < data.ExportData.Length; ++j)
                {
                    UIExportData variable = data.ExportData[j];
                    // Null slots in the export array are skipped rather than failing on
                    // VariableName.
                    if (variable == null)
                        continue;
                    // Each entry is compared against the _Name strings with ordinal,
                    // case-sensitive string equality, and a name that matches none is ignored.
                    // GameObject targets store data.gameObject, the object that carries the
                    // UIProgramData, not the export's UIComponent. Component targets store
                    // UIComponent through an as-cast, which yields null when the type does not
                    // match. For example, an entry named mLeftChatName whose UIComponent is a
                    // UILabel binds _mLeftChatName. If the component were of another type, the
                    // field becomes null and the getter later falls back.
                    if (mDownGroup_Name == variable.VariableName)
                        _mDownGroup = data.gameObject;
                    else if (mDownGroupAnim_Name == variable.VariableName)
                        _mDownGroupAnim = variable.UIComponent as UIAnimation;
                    else if (mEffectRoot_Name == variable.VariableName)
                        _mEffectRoot = data.gameObject;
                    else if (mHandCursor_Name == variable.VariableName)
                        _mHandCursor = data.gameObject;
                    else if (mHitBg_Name == variable.VariableName)
                        _mHitBg = data.gameObject;
                    else if (mIntroduceBg_Name == variable.VariableName)
                        _mIntroduceBg = data.gameObject;
                    else if (mIntroduceBgAni_Name == variable.VariableName)
                        _mIntroduceBgAni = variable.UIComponent as UIAnimation;
                    else if (mIntroduceZ_Name == variable.VariableName)
                        _mIntroduceZ = data.gameObject;
                    else if (mLeftChat_Name == variable.VariableName)
                        _mLeftChat = data.gameObject;
                    else if (mLeftChatBg_Name == variable.VariableName)
                        _mLeftChatBg = data.gameObject;
                    else if (mLeftChatContent_Name == variable.VariableName)
                        _mLeftChatContent = variable.UIComponent as UILabel;
                    else if (mLeftChatDown_Name == variable.VariableName)
                        _mLeftChatDown = data.gameObject;
                    else if (mLeftChatName_Name == variable.VariableName)
                        _mLeftChatName = variable.UIComponent as UILabel;
                    else if (mLeftChatUp_Name == variable.VariableName)
                        _mLeftChatUp = data.gameObject;
                    else if (mLeftContinueBtn_Name == variable.VariableName)
                        _mLeftContinueBtn = data.gameObject;
                    else if (mLeftIntroduce_Name == variable.VariableName)
                        _mLeftIntroduce = data.gameObject;
                    else if (mLeftIntroduceAniShow_Name == variable.VariableName)
                        _mLeftIntroduceAniShow = variable.UIComponent as UIAnimation;
                    else if (mLeftIntroduceContent_Name == variable.VariableName)
                        _mLeftIntroduceContent = variable.UIComponent as UIFadeInOutLabel;
                    else if (mLeftIntroduceName_Name == variable.VariableName)
                        _mLeftIntroduceName = variable.UIComponent as UIFadeInOutLabel;
                    else if (mLeftMoveIn1_Name == variable.VariableName)
                        _mLeftMoveIn1 = data.gameObject;
                    else if (mLeftMoveIn2_Name == variable.VariableName)
                        _mLeftMoveIn2 = data.gameObject;
                    else if (mLeftMoveOut1_Name == variable.VariableName)
                        _mLeftMoveOut1 = data.gameObject;
                    else if (mLeftMoveOut2_Name == variable.VariableName)
                        _mLeftMoveOut2 = data.gameObject;
                    else if (mMiddleGroup_Name == variable.VariableName)
                        _mMiddleGroup = data.gameObject;
                    else if (mNameLabel_Name == variable.VariableName)
                        _mNameLabel = variable.UIComponent as UILabel;
                    else if (mNpcAndMe_Name == variable.VariableName)
                        _mNpcAndMe = data.gameObject;
                    else if (mOnlyMe_Name == variable.VariableName)
                        _mOnlyMe = data.gameObject;
                    else if (mOnlyNpc_Name == variable.VariableName)
                        _mOnlyNpc = data.gameObject;
                    else if (mPlayerLeft1_Name == variable.VariableName)
                        _mPlayerLeft1 = data.gameObject;
                    else if (mPlayerLeft2_Name == variable.VariableName)
                        _mPlayerLeft2 = data.gameObject;
                    else if (mPlayerRight1_Name == variable.VariableName)
                        _mPlayerRight1 = data.gameObject;
                    else if (mPlayerRight2_Name == variable.VariableName)
                        _mPlayerRight2 = data.gameObject;
                    else if (mRightChat_Name == variable.VariableName)
                        _mRightChat = data.gameObject;
                    else if (mRightChatBg_Name == variable.VariableName)
                        _mRightChatBg = data.gameObject;
                    else if (mRightChatContent_Name == variable.VariableName)
                        _mRightChatContent = variable.UIComponent as UILabel;
                    else if (mRightChatDown_Name == variable.VariableName)
                        _mRightChatDown = data.gameObject;
                    else if (mRightChatName_Name == variable.VariableName)
                        _mRightChatName = variable.UIComponent as UILabel;
                    else if (mRightChatUp_Name == variable.VariableName)
                        _mRightChatUp = data.gameObject;
                    else if (mRightContinueBtn_Name == variable.VariableName)
                        _mRightContinueBtn = data.gameObject;
                    else if (mRightContinueTime_Name == variable.VariableName)
                        _mRightContinueTime = data.gameObject;
                    else if (mRightIntroduce_Name == variable.VariableName)
                        _mRightIntroduce = data.gameObject;
                    else if (mRightIntroduceAniShow_Name == variable.VariableName)
                        _mRightIntroduceAniShow = variable.UIComponent as UIAnimation;
                    else if (mRightIntroduceContent_Name == variable.VariableName)
                        _mRightIntroduceContent = variable.UIComponent as UIFadeInOutLabel;
                    else if (mRightIntroduceName_Name == variable.VariableName)
                        _mRightIntroduceName = variable.UIComponent as UIFadeInOutLabel;
                    else if (mRightMoveIn1_Name == variable.VariableName)
                        _mRightMoveIn1 = data.gameObject;
                    else if (mRightMoveIn2_Name == variable.VariableName)
                        _mRightMoveIn2 = data.gameObject;
                    else if (mRightMoveOut1_Name == variable.VariableName)
                        _mRightMoveOut1 = data.gameObject;
                    else if (mRightMoveOut2_Name == variable.VariableName)
                        _mRightMoveOut2 = data.gameObject;
                    else if (mSkipGuideBtn_Name == variable.VariableName)
                        _mSkipGuideBtn = data.gameObject;
                    else if (mSkipGuideBtnAni_Name == variable.VariableName)
                        _mSkipGuideBtnAni = data.gameObject;
                    else if (mStoryBack_Name == variable.VariableName)
                        _mStoryBack = variable.UIComponent as UITexture;
                    else if (mStoryLabel_Name == variable.VariableName)
                        _mStoryLabel = variable.UIComponent as UILabel;
                    else if (mUILayer_Name == variable.VariableName)
                        _mUILayer = data.gameObject;
                }
            }
        }
    }

    /// <summary>
    /// Lookup key used by Init. It is an instance string, not a constant, and must equal an
    /// export's VariableName exactly for _mDownGroup to bind. The object stored is the GameObject
    /// of the UIProgramData that holds the export.
    /// </summary>
    string mDownGroup_Name = "mDownGroup";
    /// <summary>
    /// Set by Init, or left null until the getter caches a fallback in it.
    /// </summary>
    GameObject _mDownGroup = null;
    /// <summary>
    /// Lazy fallback: when the field is null, the getter asks DefaultUIData for a default object,
    /// stores it in the field and returns it, so later reads skip that call until Init overwrites
    /// the field. Because GameObject uses Unity's overloaded ==, a bound object that has since been
    /// destroyed also counts as null and is replaced by the fallback.
    /// </summary>
    public GameObject mDownGroup { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null == _mDownGroup) _mDownGroup = DefaultUIData.GetDefaultObject(); return _mDownGroup; } }
    /// <summary>
    /// activeSelf reports only this object's own flag, so it can be true while a parent is inactive
    /// and nothing shows on screen. Both accessors go through the property, so they act on the
    /// fallback when nothing was bound. The null checks matter only if DefaultUIData returns null;
    /// then the getter returns false and the setter does nothing.
    /// </summary>
    public bool mDownGroup_Active { [MethodImpl(MethodImplOptions.NoInlining)] get { return (null != mDownGroup && mDownGroup.activeSelf); } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != mDownGroup) mDownGroup.SetActive(value); } }

    /// <summary>
    /// Unlike mDownGroup, this entry keeps the export's UIComponent as a UIAnimation rather than
    /// the holder's GameObject. The two fields can therefore point at different objects even when
    /// both are exported from the same UIProgramData.
    /// </summary>
    string mDownGroupAnim_Name = "mDownGroupAnim";
    UIAnimation _mDownGroupAnim = null;
    /// <summary>
    /// Same lazy fallback as the GameObject entries, but through the generic
    /// GetDefaultObject&lt;UIAnimation&gt;() call, so the substitute has the field's type.
    /// </summary>
    public UIAnimation mDownGroupAnim { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null == _mDownGroupAnim) _mDownGroupAnim = DefaultUIData.GetDefaultObject<UIAnimation>(); return _mDownGroupAnim; } }
    /// <summary>
    /// _Active toggles the whole GameObject that carries the animation, along with anything else on
    /// it. _enabled on the next line flips only this component.
    /// </summary>
    public bool mDownGroupAnim_Active { [MethodImpl(MethodImplOptions.NoInlining)] get { return (null != mDownGroupAnim && mDownGroupAnim.gameObject.activeSelf); } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != mDownGroupAnim) mDownGroupAnim.gameObject.SetActive(value); } }
    public bool mDownGroupAnim_enabled { [MethodImpl(MethodImplOptions.NoInlining)] get { return (null != mDownGroupAnim && mDownGroupAnim.enabled); } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != mDownGroupAnim) mDownGroupAnim.enabled = value; } }
    /// <summary>
    /// Play and PlaySprite forward bForward unchanged. When no animation is available the call is
    /// dropped silently, so the caller gets no sign that nothing played.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)] public void mDownGroupAnim_Play(bool bForward) { if (null != mDownGroupAnim) mDownGroupAnim.Play(bForward); }
    [MethodImpl(MethodImplOptions.NoInlining)] public void mDownGroupAnim_PlaySprite(bool bForward) { if (null != mDownGroupAnim) mDownGroupAnim.PlaySprite(bForward); }
    /// <summary>
    /// The longer overloads pass every argument through as given. The four-argument form differs
    /// only by the extra bInitFromTo flag, whose effect is decided inside UIAnimation.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)] public void mDownGroupAnim_Play(bool bForward, bool bFinishNotActive, float fTempDelay) { if (null != mDownGroupAnim) mDownGroupAnim.Play(bForward, bFinishNotActive, fTempDelay); }
    [MethodImpl(MethodImplOptions.NoInlining)] public void mDownGroupAnim_Play(bool bForward, bool bFinishNotActive, bool bInitFromTo, float fTempDelay) { if (null != mDownGroupAnim) mDownGroupAnim.Play(bForward, bFinishNotActive, bInitFromTo, fTempDelay); }

    /// <summary>
    /// Bound to the GameObject of whichever UIProgramData exports mEffectRoot. With nothing bound
    /// and a fallback present, writing true to mEffectRoot_Active activates the fallback object,
    /// not any object in this hierarchy.
    /// </summary>
    string mEffectRoot_Name = "mEffectRoot";
    GameObject _mEffectRoot = null;
    public GameObject mEffectRoot { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null == _mEffectRoot) _mEffectRoot = DefaultUIData.GetDefaultObject(); return _mEffectRoot; } }
    public bool mEffectRoot_Active { [MethodImpl(MethodImplOptions.NoInlining)] get { return (null != mEffectRoot && mEffectRoot.activeSelf); } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != mEffectRoot) mEffectRoot.SetActive(value); } }

    /// <summary>
    /// Init stores the exporter's own GameObject here. Moving the UIProgramData component to
    /// another object in the hierarchy therefore changes what this property returns, even if the
    /// exported UIComponent stays where it was.
    /// </summary>
    string mHandCursor_Name = "mHandCursor";
    GameObject _mHandCursor = null;
    public GameObject mHandCursor { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null == _mHandCursor) _mHandCursor = DefaultUIData.GetDefaultObject(); return _mHandCursor; } }
    /// <summary>
    /// The getter reads the property twice. On a first read with nothing bound, it performs the
    /// fallback lookup once, caches the result and reuses it for the activeSelf check.
    /// </summary>
    public bool mHandCursor_Active { [MethodImpl(MethodImplOptions.NoInlining)] get { return (null != mHandCursor && mHandCursor.activeSelf); } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != mHandCursor) mHandCursor.SetActive(value); } }

    /// <summary>
    /// Matched against a string identical to the field's own name. Renaming the export in the
    /// hierarchy without changing this string leaves _mHitBg unbound, and every access then works
    /// on the fallback.
    /// </summary>
    string mHitBg_Name = "mHitBg";
    GameObject _mHitBg = null;
    public GameObject mHitBg { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null == _mHitBg) _mHitBg = DefaultUIData.GetDefaultObject(); return _mHitBg; } }
    public bool mHitBg_Active { [MethodImpl(MethodImplOptions.NoInlining)] get { return (null != mHitBg && mHitBg.activeSelf); } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != mHitBg) mHitBg.SetActive(value); } }

    /// <summary>
    /// Holds the holder's GameObject, while the separately exported mIntroduceBgAni below holds a
    /// UIAnimation component. The two fields are independent, and either can bind without the
    /// other.
    /// </summary>
    string mIntroduceBg_Name = "mIntroduceBg";
    GameObject _mIntroduceBg = null;
    public GameObject mIntroduceBg { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null == _mIntroduceBg) _mIntroduceBg = DefaultUIData.GetDefaultObject(); return _mIntroduceBg; } }
    public bool mIntroduceBg_Active { [MethodImpl(MethodImplOptions.NoInlining)] get { return (null != mIntroduceBg && mIntroduceBg.activeSelf); } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != mIntroduceBg) mIntroduceBg.SetActive(value); } }

    /// <summary>
    /// Bound only when the export's UIComponent really is a UIAnimation. Any other component type
    /// makes the as-cast store null, which the getter then replaces with the typed fallback.
    /// </summary>
    string mIntroduceBgAni_Name = "mIntroduceBgAni";
    UIAnimation _mIntroduceBgAni = null;
    public UIAnimation mIntroduceBgAni { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null == _mIntroduceBgAni) _mIntroduceBgAni = DefaultUIData.GetDefaultObject<UIAnimation>(); return _mIntroduceBgAni; } }
    public bool mIntroduceBgAni_Active { [MethodImpl(MethodImplOptions.NoInlining)] get { return (null != mIntroduceBgAni && mIntroduceBgAni.gameObject.activeSelf); } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != mIntroduceBgAni) mIntroduceBgAni.gameObject.SetActive(value); } }
    /// <summary>
    /// Reads and writes the component's enabled flag without touching its GameObject, so the object
    /// can stay visible while the animation component is off.
    /// </summary>
    public bool mIntroduceBgAni_enabled { [MethodImpl(MethodImplOptions.NoInlining)] get { return (null != mIntroduceBgAni && mIntroduceBgAni.enabled); } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != mIntroduceBgAni) mIntroduceBgAni.enabled = value; } }
    [MethodImpl(MethodImplOptions.NoInlining)] public void mIntroduceBgAni_Play(bool bForward) { if (null != mIntroduceBgAni) mIntroduceBgAni.Play(bForward); }
    [MethodImpl(MethodImplOptions.NoInlining)] public void mIntroduceBgAni_PlaySprite(bool bForward) { if (null != mIntroduceBgAni) mIntroduceBgAni.PlaySprite(bForward); }
    [MethodImpl(MethodImplOptions.NoInlining)] public void mIntroduceBgAni_Play(bool bForward, bool bFinishNotActive, float fTempDelay) { if (null != mIntroduceBgAni) mIntroduceBgAni.Play(bForward, bFinishNotActive, fTempDelay); }
    [MethodImpl(MethodImplOptions.NoInlining)] public void mIntroduceBgAni_Play(bool bForward, bool bFinishNotActive, bool bInitFromTo, float fTempDelay) { if (null != mIntroduceBgAni) mIntroduceBgAni.Play(bForward, bFinishNotActive, bInitFromTo, fTempDelay); }

    /// <summary>
    /// Plain GameObject entry: Init stores the exporter's object, and only the _Active pair is
    /// offered on top of the lazy getter.
    /// </summary>
    string mIntroduceZ_Name = "mIntroduceZ";
    GameObject _mIntroduceZ = null;
    public GameObject mIntroduceZ { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null == _mIntroduceZ) _mIntroduceZ = DefaultUIData.GetDefaultObject(); return _mIntroduceZ; } }
    public bool mIntroduceZ_Active { [MethodImpl(MethodImplOptions.NoInlining)] get { return (null != mIntroduceZ && mIntroduceZ.activeSelf); } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != mIntroduceZ) mIntroduceZ.SetActive(value); } }

    /// <summary>
    /// Init keeps a reference, not a copy, so changes made through mLeftChat reach the scene object
    /// directly. Once that object is destroyed, the getter's null test swaps in the fallback.
    /// </summary>
    string mLeftChat_Name = "mLeftChat";
    GameObject _mLeftChat = null;
    public GameObject mLeftChat { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null == _mLeftChat) _mLeftChat = DefaultUIData.GetDefaultObject(); return _mLeftChat; } }
    public bool mLeftChat_Active { [MethodImpl(MethodImplOptions.NoInlining)] get { return (null != mLeftChat && mLeftChat.activeSelf); } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != mLeftChat) mLeftChat.SetActive(value); } }

    /// <summary>
    /// If one UIProgramData exports several names, every GameObject-typed field among them receives
    /// that same object. For example, a holder exporting both mLeftChatBg and mLeftChatUp gives
    /// both fields one shared GameObject.
    /// </summary>
    string mLeftChatBg_Name = "mLeftChatBg";
    GameObject _mLeftChatBg = null;
    public GameObject mLeftChatBg { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null == _mLeftChatBg) _mLeftChatBg = DefaultUIData.GetDefaultObject(); return _mLeftChatBg; } }
    public bool mLeftChatBg_Active { [MethodImpl(MethodImplOptions.NoInlining)] get { return (null != mLeftChatBg && mLeftChatBg.activeSelf); } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != mLeftChatBg) mLeftChatBg.SetActive(value); } }

    /// <summary>
    /// Label entry: Init stores the export's UIComponent as a UILabel. The accessors below expose
    /// its GameObject flag, its enabled flag, its text and its MsgId.
    /// </summary>
    string mLeftChatContent_Name = "mLeftChatContent";
    UILabel _mLeftChatContent = null;
    public UILabel mLeftChatContent { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null == _mLeftChatContent) _mLeftChatContent = DefaultUIData.GetDefaultObject<UILabel>(); return _mLeftChatContent; } }
    /// <summary>
    /// _Active hides or shows the label's whole GameObject, while _enabled on the next line turns
    /// only the UILabel component on or off.
    /// </summary>
    public bool mLeftChatContent_Active { [MethodImpl(MethodImplOptions.NoInlining)] get { return (null != mLeftChatContent && mLeftChatContent.gameObject.activeSelf); } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != mLeftChatContent) mLeftChatContent.gameObject.SetActive(value); } }
    public bool mLeftChatContent_enabled { [MethodImpl(MethodImplOptions.NoInlining)] get { return (null != mLeftChatContent && mLeftChatContent.enabled); } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != mLeftChatContent) mLeftChatContent.enabled = value; } }
    /// <summary>
    /// Reads return string.Empty when no label is available, so an empty result can mean either an
    /// empty label or a missing one. Writes in that case are discarded.
    /// </summary>
    public string mLeftChatContent_Text { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null != mLeftChatContent) return mLeftChatContent.text; return string.Empty; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != mLeftChatContent) mLeftChatContent.text = value; } }
    /// <summary>
    /// Returns 0 when no label exists, which cannot be told apart from a label whose MsgId is 0.
    /// The setter passes the value to the UILabel without any range check.
    /// </summary>
    public int mLeftChatContent_MsgId { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null != mLeftChatContent) return mLeftChatContent.MsgId; return 0; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != mLeftChatContent) mLeftChatContent.MsgId = value; } }

    /// <summary>
    /// Independent of mLeftChatUp: each has its own field and export name, and setting one's
    /// _Active leaves the other untouched.
    /// </summary>
    string mLeftChatDown_Name = "mLeftChatDown";
    GameObject _mLeftChatDown = null;
    public GameObject mLeftChatDown { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null == _mLeftChatDown) _mLeftChatDown = DefaultUIData.GetDefaultObject(); return _mLeftChatDown; } }
    public bool mLeftChatDown_Active { [MethodImpl(MethodImplOptions.NoInlining)] get { return (null != mLeftChatDown && mLeftChatDown.activeSelf); } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != mLeftChatDown) mLeftChatDown.SetActive(value); } }

    /// <summary>
    /// Same label wrapper as mLeftChatContent, bound by the mLeftChatName export. Text set before
    /// Init binds a real label lands on the fallback label, if one exists, and is not carried over
    /// once Init binds.
    /// </summary>
    string mLeftChatName_Name = "mLeftChatName";
    UILabel _mLeftChatName = null;
    public UILabel mLeftChatName { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null == _mLeftChatName) _mLeftChatName = DefaultUIData.GetDefaultObject<UILabel>(); return _mLeftChatName; } }
    public bool mLeftChatName_Active { [MethodImpl(MethodImplOptions.NoInlining)] get { return (null != mLeftChatName && mLeftChatName.gameObject.activeSelf); } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != mLeftChatName) mLeftChatName.gameObject.SetActive(value); } }
    public bool mLeftChatName_enabled { [MethodImpl(MethodImplOptions.NoInlining)] get { return (null != mLeftChatName && mLeftChatName.enabled); } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != mLeftChatName) mLeftChatName.enabled = value; } }
    public string mLeftChatName_Text { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null != mLeftChatName) return mLeftChatName.text; return string.Empty; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != mLeftChatName) mLeftChatName.text = value; } }
    public int mLeftChatName_MsgId { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null != mLeftChatName) return mLeftChatName.MsgId; return 0; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != mLeftChatName) mLeftChatName.MsgId = value; } }

    /// <summary>
    /// GameObject entry whose activeSelf is what mLeftChatUp_Active reports. If the bound object is
    /// destroyed, the getter substitutes the fallback, and the flag from then on reflects the
    /// fallback's state.
    /// </summary>
    string mLeftChatUp_Name = "mLeftChatUp";
    GameObject _mLeftChatUp = null;
    public GameObject mLeftChatUp { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null == _mLeftChatUp) _mLeftChatUp = DefaultUIData.GetDefaultObject(); return _mLeftChatUp; } }
    public bool mLeftChatUp_Active { [MethodImpl(MethodImplOptions.NoInlining)] get { return (null != mLeftChatUp && mLeftChatUp.activeSelf); } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != mLeftChatUp) mLeftChatUp.SetActive(value); } }

    /// <summary>
    /// Only the GameObject and its active flag are exposed here. Any component on it must be
    /// fetched from the object the getter returns.
    /// </summary>
    string mLeftContinueBtn_Name = "mLeftContinueBtn";
    GameObject _mLeftContinueBtn = null;
    public GameObject mLeftContinueBtn { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null == _mLeftContinueBtn) _mLeftContinueBtn = DefaultUIData.GetDefaultObject(); return _mLeftContinueBtn; } }
    public bool mLeftContinueBtn_Active { [MethodImpl(MethodImplOptions.NoInlining)] get { return (null != mLeftContinueBtn && mLeftContinueBtn.activeSelf); } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != mLeftContinueBtn) mLeftContinueBtn.SetActive(value); } }

    /// <summary>
    /// Bound to the exporter's GameObject. Toggling it through _Active also changes what
    /// activeInHierarchy reports for its children, including elements bound in other fields if they
    /// sit below it.
    /// </summary>
    string mLeftIntroduce_Name = "mLeftIntroduce";
    GameObject _mLeftIntroduce = null;
    public GameObject mLeftIntroduce { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null == _mLeftIntroduce) _mLeftIntroduce = DefaultUIData.GetDefaultObject(); return _mLeftIntroduce; } }
    public bool mLeftIntroduce_Active { [MethodImpl(MethodImplOptions.NoInlining)] get { return (null != mLeftIntroduce && mLeftIntroduce.activeSelf); } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != mLeftIntroduce) mLeftIntroduce.SetActive(value); } }

    /// <summary>
    /// UIAnimation entry bound from the mLeftIntroduceAniShow export. It offers the same Play,
    /// PlaySprite and enabled wrappers as mDownGroupAnim, each going through the fallback getter.
    /// </summary>
    string mLeftIntroduceAniShow_Name = "mLeftIntroduceAniShow";
    UIAnimation _mLeftIntroduceAniShow = null;
    public UIAnimation mLeftIntroduceAniShow { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null == _mLeftIntroduceAniShow) _mLeftIntroduceAniShow = DefaultUIData.GetDefaultObject<UIAnimation>(); return _mLeftIntroduceAniShow; } }
    public bool mLeftIntroduceAniShow_Active { [MethodImpl(MethodImplOptions.NoInlining)] get { return (null != mLeftIntroduceAniShow && mLeftIntroduceAniShow.gameObject.activeSelf); } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != mLeftIntroduceAniShow) mLeftIntroduceAniShow.gameObject.SetActive(value); } }
    public bool mLeftIntroduceAniShow_enabled { [MethodImpl(MethodImplOptions.NoInlining)] get { return (null != mLeftIntroduceAniShow && mLeftIntroduceAniShow.enabled); } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != mLeftIntroduceAniShow) mLeftIntroduceAniShow.enabled = value; } }
    /// <summary>
    /// Each wrapper reads the property twice. On first use with nothing bound, it performs the
    /// fallback lookup once, caches it and then calls into that cached animation.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)] public void mLeftIntroduceAniShow_Play(bool bForward) { if (null != mLeftIntroduceAniShow) mLeftIntroduceAniShow.Play(bForward); }
    [MethodImpl(MethodImplOptions.NoInlining)] public void mLeftIntroduceAniShow_PlaySprite(bool bForward) { if (null != mLeftIntroduceAniShow) mLeftIntroduceAniShow.PlaySprite(bForward); }
    [MethodImpl(MethodImplOptions.NoInlining)] public void mLeftIntroduceAniShow_Play(bool bForward, bool bFinishNotActive, float fTempDelay) { if (null != mLeftIntroduceAniShow) mLeftIntroduceAniShow.Play(bForward, bFinishNotActive, fTempDelay); }
    [MethodImpl(MethodImplOptions.NoInlining)] public void mLeftIntroduceAniShow_Play(bool bForward, bool bFinishNotActive, bool bInitFromTo, float fTempDelay) { if (null != mLeftIntroduceAniShow) mLeftIntroduceAniShow.Play(bForward, bFinishNotActive, bInitFromTo, fTempDelay); }

    /// <summary>
    /// Bound only when the export's UIComponent is a UIFadeInOutLabel. A component of any other
    /// type fails the as-cast and leaves the field null until the getter falls back.
    /// </summary>
    string mLeftIntroduceContent_Name = "mLeftIntroduceContent";
    UIFadeInOutLabel _mLeftIntroduceContent = null;
    public UIFadeInOutLabel mLeftIntroduceContent { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null == _mLeftIntroduceContent) _mLeftIntroduceContent = DefaultUIData.GetDefaultObject<UIFadeInOutLabel>(); return _mLeftIntroduceContent; } }
    public bool mLeftIntroduceContent_Active { [MethodImpl(MethodImplOptions.NoInlining)] get { return (null != mLeftIntroduceContent && mLeftIntroduceContent.gameObject.activeSelf); } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != mLeftIntroduceContent) mLeftIntroduceContent.gameObject.SetActive(value); } }
    public bool mLeftIntroduceContent_enabled { [MethodImpl(MethodImplOptions.NoInlining)] get { return (null != mLeftIntroduceContent && mLeftIntroduceContent.enabled); } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != mLeftIntroduceContent) mLeftIntroduceContent.enabled = value; } }
    /// <summary>
    /// Play hands the text straight to UIFadeInOutLabel.Play, and Finish calls its Finish. When
    /// only a null fallback exists, both are dropped, so no text appears and no error is raised.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)] public void mLeftIntroduceContent_Play(string Text) { if (null != mLeftIntroduceContent) mLeftIntroduceContent.Play(Text); }
    [MethodImpl(MethodImplOptions.NoInlining)] public void mLeftIntroduceContent_Finish() { if (null != mLeftIntroduceContent) mLeftIntroduceContent.Finish(); }

    /// <summary>
    /// Second fade label for the left side, bound independently by its own export name. Its Play
    /// and Finish act on this label only, not on mLeftIntroduceContent.
    /// </summary>
    string mLeftIntroduceName_Name = "mLeftIntroduceName";
    UIFadeInOutLabel _mLeftIntroduceName = null;
    public UIFadeInOutLabel mLeftIntroduceName { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null == _mLeftIntroduceName) _mLeftIntroduceName = DefaultUIData.GetDefaultObject<UIFadeInOutLabel>(); return _mLeftIntroduceName; } }
    public bool mLeftIntroduceName_Active { [MethodImpl(MethodImplOptions.NoInlining)] get { return (null != mLeftIntroduceName && mLeftIntroduceName.gameObject.activeSelf); } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != mLeftIntroduceName) mLeftIntroduceName.gameObject.SetActive(value); } }
    public bool mLeftIntroduceName_enabled { [MethodImpl(MethodImplOptions.NoInlining)] get { return (null != mLeftIntroduceName && mLeftIntroduceName.enabled); } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != mLeftIntroduceName) mLeftIntroduceName.enabled = value; } }
    [MethodImpl(MethodImplOptions.NoInlining)] public void mLeftIntroduceName_Play(string Text) { if (null != mLeftIntroduceName) mLeftIntroduceName.Play(Text); }
    [MethodImpl(MethodImplOptions.NoInlining)] public void mLeftIntroduceName_Finish() { if (null != mLeftIntroduceName) mLeftIntroduceName.Finish(); }

    /// <summary>
    /// Found by exact name, so mLeftMoveIn1 and mLeftMoveIn2 bind from separate exports. If one
    /// UIProgramData exports both names, both fields hold the same object.
    /// </summary>
    string mLeftMoveIn1_Name = "mLeftMoveIn1";
    GameObject _mLeftMoveIn1 = null;
    public GameObject mLeftMoveIn1 { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null == _mLeftMoveIn1) _mLeftMoveIn1 = DefaultUIData.GetDefaultObject(); return _mLeftMoveIn1; } }
    public bool mLeftMoveIn1_Active { [MethodImpl(MethodImplOptions.NoInlining)] get { return (null != mLeftMoveIn1 && mLeftMoveIn1.activeSelf); } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != mLeftMoveIn1) mLeftMoveIn1.SetActive(value); } }

    /// <summary>
    /// Bound from the mLeftMoveIn2 export alone. A missing export leaves this on the fallback while
    /// mLeftMoveIn1 may still be real, so checking one entry does not show whether the other was
    /// found.
    /// </summary>
    string mLeftMoveIn2_Name = "mLeftMoveIn2";
    GameObject _mLeftMoveIn2 = null;
    public GameObject mLeftMoveIn2 { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null == _mLeftMoveIn2) _mLeftMoveIn2 = DefaultUIData.GetDefaultObject(); return _mLeftMoveIn2; } }
    public bool mLeftMoveIn2_Active { [MethodImpl(MethodImplOptions.NoInlining)] get { return (null != mLeftMoveIn2 && mLeftMoveIn2.activeSelf); } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != mLeftMoveIn2) mLeftMoveIn2.SetActive(value); } }

    /// <summary>
    /// _Active reads activeSelf on every call instead of caching it, so it reflects changes made to
    /// the object elsewhere in the scene.
    /// </summary>
    string mLeftMoveOut1_Name = "mLeftMoveOut1";
    GameObject _mLeftMoveOut1 = null;
    public GameObject mLeftMoveOut1 { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null == _mLeftMoveOut1) _mLeftMoveOut1 = DefaultUIData.GetDefaultObject(); return _mLeftMoveOut1; } }
    public bool mLeftMoveOut1_Active { [MethodImpl(MethodImplOptions.NoInlining)] get { return (null != mLeftMoveOut1 && mLeftMoveOut1.activeSelf); } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != mLeftMoveOut1) mLeftMoveOut1.SetActive(value); } }

    /// <summary>
    /// The object property has no setter, so code outside this class cannot rebind it. Only Init,
    /// or the getter's fallback, changes which object it returns.
    /// </summary>
    string mLeftMoveOut2_Name = "mLeftMoveOut2";
    GameObject _mLeftMoveOut2 = null;
    public GameObject mLeftMoveOut2 { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null == _mLeftMoveOut2) _mLeftMoveOut2 = DefaultUIData.GetDefaultObject(); return _mLeftMoveOut2; } }
    public bool mLeftMoveOut2_Active { [MethodImpl(MethodImplOptions.NoInlining)] get { return (null != mLeftMoveOut2 && mLeftMoveOut2.activeSelf); } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != mLeftMoveOut2) mLeftMoveOut2.SetActive(value); } }

    /// <summary>
    /// If other bound elements sit beneath this object, deactivating it hides them too, though
    /// their own _Active getters still report their activeSelf as true.
    /// </summary>
    string mMiddleGroup_Name = "mMiddleGroup";
    GameObject _mMiddleGroup = null;
    public GameObject mMiddleGroup { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null == _mMiddleGroup) _mMiddleGroup = DefaultUIData.GetDefaultObject(); return _mMiddleGroup; } }
    public bool mMiddleGroup_Active { [MethodImpl(MethodImplOptions.NoInlining)] get { return (null != mMiddleGroup && mMiddleGroup.activeSelf); } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != mMiddleGroup) mMiddleGroup.SetActive(value); } }

    /// <summary>
    /// UILabel entry from the mNameLabel export, with the same text and MsgId wrappers as the chat
    /// labels and the same empty-string and zero results when no label exists.
    /// </summary>
    string mNameLabel_Name = "mNameLabel";
    UILabel _mNameLabel = null;
    public UILabel mNameLabel { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null == _mNameLabel) _mNameLabel = DefaultUIData.GetDefaultObject<UILabel>(); return _mNameLabel; } }
    public bool mNameLabel_Active { [MethodImpl(MethodImplOptions.NoInlining)] get { return (null != mNameLabel && mNameLabel.gameObject.activeSelf); } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != mNameLabel) mNameLabel.gameObject.SetActive(value); } }
    public bool mNameLabel_enabled { [MethodImpl(MethodImplOptions.NoInlining)] get { return (null != mNameLabel && mNameLabel.enabled); } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != mNameLabel) mNameLabel.enabled = value; } }
    public string mNameLabel_Text { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null != mNameLabel) return mNameLabel.text; return string.Empty; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != mNameLabel) mNameLabel.text = value; } }
    public int mNameLabel_MsgId { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null != mNameLabel) return mNameLabel.MsgId; return 0; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != mNameLabel) mNameLabel.MsgId = value; } }

    /// <summary>
    /// First of three separate GameObject entries, each bound from its own export. Nothing in this
    /// class keeps only one of them active, so switching between them means setting each _Active in
    /// turn.
    /// </summary>
    string mNpcAndMe_Name = "mNpcAndMe";
    GameObject _mNpcAndMe = null;
    public GameObject mNpcAndMe { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null == _mNpcAndMe) _mNpcAndMe = DefaultUIData.GetDefaultObject(); return _mNpcAndMe; } }
    public bool mNpcAndMe_Active { [MethodImpl(MethodImplOptions.NoInlining)] get { return (null != mNpcAndMe && mNpcAndMe.activeSelf); } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != mNpcAndMe) mNpcAndMe.SetActive(value); } }

    /// <summary>
    /// Bound like mNpcAndMe from its own export. Its _Active flag is independent of the other two.
    /// </summary>
    string mOnlyMe_Name = "mOnlyMe";
    GameObject _mOnlyMe = null;
    public GameObject mOnlyMe { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null == _mOnlyMe) _mOnlyMe = DefaultUIData.GetDefaultObject(); return _mOnlyMe; } }
    public bool mOnlyMe_Active { [MethodImpl(MethodImplOptions.NoInlining)] get { return (null != mOnlyMe && mOnlyMe.activeSelf); } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != mOnlyMe) mOnlyMe.SetActive(value); } }

    /// <summary>
    /// Reading mOnlyNpc_Active before Init runs calls the fallback getter, which leaves _mOnlyNpc
    /// non-null. Init still overwrites it when the export is present.
    /// </summary>
    string mOnlyNpc_Name = "mOnlyNpc";
    GameObject _mOnlyNpc = null;
    public GameObject mOnlyNpc { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null == _mOnlyNpc) _mOnlyNpc = DefaultUIData.GetDefaultObject(); return _mOnlyNpc; } }
    public bool mOnlyNpc_Active { [MethodImpl(MethodImplOptions.NoInlining)] get { return (null != mOnlyNpc && mOnlyNpc.activeSelf); } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != mOnlyNpc) mOnlyNpc.SetActive(value); } }

    /// <summary>
    /// One of four player GameObject entries, each bound by an exact export name. The digit is part
    /// of the key, so mPlayerLeft1 and mPlayerLeft2 never bind each other's exports.
    /// </summary>
    string mPlayerLeft1_Name = "mPlayerLeft1";
    GameObject _mPlayerLeft1 = null;
    public GameObject mPlayerLeft1 { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null == _mPlayerLeft1) _mPlayerLeft1 = DefaultUIData.GetDefaultObject(); return _mPlayerLeft1; } }
    public bool mPlayerLeft1_Active { [MethodImpl(MethodImplOptions.NoInlining)] get { return (null != mPlayerLeft1 && mPlayerLeft1.activeSelf); } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != mPlayerLeft1) mPlayerLeft1.SetActive(value); } }

    /// <summary>
    /// Bound independently of mPlayerLeft1. A hierarchy that exports only one of the two leaves the
    /// other on the fallback.
    /// </summary>
    string mPlayerLeft2_Name = "mPlayerLeft2";
    GameObject _mPlayerLeft2 = null;
    public GameObject mPlayerLeft2 { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null == _mPlayerLeft2) _mPlayerLeft2 = DefaultUIData.GetDefaultObject(); return _mPlayerLeft2; } }
    public bool mPlayerLeft2_Active { [MethodImpl(MethodImplOptions.NoInlining)] get { return (null != mPlayerLeft2 && mPlayerLeft2.activeSelf); } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != mPlayerLeft2) mPlayerLeft2.SetActive(value); } }

    /// <summary>
    /// Init treats this like every GameObject target, storing the exporter's own object rather than
    /// the exported component.
    /// </summary>
    string mPlayerRight1_Name = "mPlayerRight1";
    GameObject _mPlayerRight1 = null;
    public GameObject mPlayerRight1 { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null == _mPlayerRight1) _mPlayerRight1 = DefaultUIData.GetDefaultObject(); return _mPlayerRight1; } }
    public bool mPlayerRight1_Active { [MethodImpl(MethodImplOptions.NoInlining)] get { return (null != mPlayerRight1 && mPlayerRight1.activeSelf); } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != mPlayerRight1) mPlayerRight1.SetActive(value); } }

    /// <summary>
    /// Keeps a reference to the scene object, so it returns the fallback once that object is
    /// destroyed.
    /// </summary>
    string mPlayerRight2_Name = "mPlayerRight2";
    GameObject _mPlayerRight2 = null;
    public GameObject mPlayerRight2 { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null == _mPlayerRight2) _mPlayerRight2 = DefaultUIData.GetDefaultObject(); return _mPlayerRight2; } }
    public bool mPlayerRight2_Active { [MethodImpl(MethodImplOptions.NoInlining)] get { return (null != mPlayerRight2 && mPlayerRight2.activeSelf); } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != mPlayerRight2) mPlayerRight2.SetActive(value); } }

    /// <summary>
    /// The right-side chat entries mirror the left ones field for field, each keyed by its own name
    /// string, so a left export and a right export never overwrite each other.
    /// </summary>
    string mRightChat_Name = "mRightChat";
    GameObject _mRightChat = null;
    public GameObject mRightChat { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null == _mRightChat) _mRightChat = DefaultUIData.GetDefaultObject(); return _mRightChat; } }
    public bool mRightChat_Active { [MethodImpl(MethodImplOptions.NoInlining)] get { return (null != mRightChat && mRightChat.activeSelf); } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != mRightChat) mRightChat.SetActive(value); } }

    /// <summary>
    /// Stored as the exporter's GameObject. If the same UIProgramData also exports mRightChat, both
    /// fields end up holding one shared object.
    /// </summary>
    string mRightChatBg_Name = "mRightChatBg";
    GameObject _mRightChatBg = null;
    public GameObject mRightChatBg { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null == _mRightChatBg) _mRightChatBg = DefaultUIData.GetDefaultObject(); return _mRightChatBg; } }
    public bool mRightChatBg_Active { [MethodImpl(MethodImplOptions.NoInlining)] get { return (null != mRightChatBg && mRightChatBg.activeSelf); } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != mRightChatBg) mRightChatBg.SetActive(value); } }

    /// <summary>
    /// Label bound from the mRightChatContent export. The as-cast leaves null for any component
    /// that is not a UILabel, after which reads fall through to the typed fallback label.
    /// </summary>
    string mRightChatContent_Name = "mRightChatContent";
    UILabel _mRightChatContent = null;
    public UILabel mRightChatContent { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null == _mRightChatContent) _mRightChatContent = DefaultUIData.GetDefaultObject<UILabel>(); return _mRightChatContent; } }
    public bool mRightChatContent_Active { [MethodImpl(MethodImplOptions.NoInlining)] get { return (null != mRightChatContent && mRightChatContent.gameObject.activeSelf); } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != mRightChatContent) mRightChatContent.gameObject.SetActive(value); } }
    public bool mRightChatContent_enabled { [MethodImpl(MethodImplOptions.NoInlining)] get { return (null != mRightChatContent && mRightChatContent.enabled); } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != mRightChatContent) mRightChatContent.enabled = value; } }
    /// <summary>
    /// With no label bound and a null fallback, setting the text does nothing and reading it
    /// returns string.Empty. With a non-null fallback label, the text is stored on that fallback
    /// instead.
    /// </summary>
    public string mRightChatContent_Text { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null != mRightChatContent) return mRightChatContent.text; return string.Empty; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != mRightChatContent) mRightChatContent.text = value; } }
    public int mRightChatContent_MsgId { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null != mRightChatContent) return mRightChatContent.MsgId; return 0; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != mRightChatContent) mRightChatContent.MsgId = value; } }

    /// <summary>
    /// Independent GameObject entry; toggling it leaves mRightChatUp unchanged.
    /// </summary>
    string mRightChatDown_Name = "mRightChatDown";
    GameObject _mRightChatDown = null;
    public GameObject mRightChatDown { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null == _mRightChatDown) _mRightChatDown = DefaultUIData.GetDefaultObject(); return _mRightChatDown; } }
    public bool mRightChatDown_Active { [MethodImpl(MethodImplOptions.NoInlining)] get { return (null != mRightChatDown && mRightChatDown.activeSelf); } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != mRightChatDown) mRightChatDown.SetActive(value); } }

    /// <summary>
    /// Label entry like mLeftChatName. Writing its MsgId or text before Init binds the real label
    /// changes only the fallback, and that value is not copied over when Init rebinds the field.
    /// </summary>
    string mRightChatName_Name = "mRightChatName";
    UILabel _mRightChatName = null;
    public UILabel mRightChatName { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null == _mRightChatName) _mRightChatName = DefaultUIData.GetDefaultObject<UILabel>(); return _mRightChatName; } }
    public bool mRightChatName_Active { [MethodImpl(MethodImplOptions.NoInlining)] get { return (null != mRightChatName && mRightChatName.gameObject.activeSelf); } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != mRightChatName) mRightChatName.gameObject.SetActive(value); } }
    public bool mRightChatName_enabled { [MethodImpl(MethodImplOptions.NoInlining)] get { return (null != mRightChatName && mRightChatName.enabled); } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != mRightChatName) mRightChatName.enabled = value; } }
    public string mRightChatName_Text { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null != mRightChatName) return mRightChatName.text; return string.Empty; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != mRightChatName) mRightChatName.text = value; } }
    public int mRightChatName_MsgId { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null != mRightChatName) return mRightChatName.MsgId; return 0; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != mRightChatName) mRightChatName.MsgId = value; } }

    /// <summary>
    /// Bound from the exporter's GameObject under the exact name mRightChatUp.
    /// </summary>
    string mRightChatUp_Name = "mRightChatUp";
    GameObject _mRightChatUp = null;
    public GameObject mRightChatUp { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null == _mRightChatUp) _mRightChatUp = DefaultUIData.GetDefaultObject(); return _mRightChatUp; } }
    public bool mRightChatUp_Active { [MethodImpl(MethodImplOptions.NoInlining)] get { return (null != mRightChatUp && mRightChatUp.activeSelf); } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != mRightChatUp) mRightChatUp.SetActive(value); } }

    /// <summary>
    /// Exposes the GameObject only; callers reach any components on it through the returned object.
    /// </summary>
    string mRightContinueBtn_Name = "mRightContinueBtn";
    GameObject _mRightContinueBtn = null;
    public GameObject mRightContinueBtn { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null == _mRightContinueBtn) _mRightContinueBtn = DefaultUIData.GetDefaultObject(); return _mRightContinueBtn; } }
    public bool mRightContinueBtn_Active { [MethodImpl(MethodImplOptions.NoInlining)] get { return (null != mRightContinueBtn && mRightContinueBtn.activeSelf); } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != mRightContinueBtn) mRightContinueBtn.SetActive(value); } }

    /// <summary>
    /// Held as a GameObject, not a label, so there is no text accessor for it here. Any value it
    /// displays must be set on components fetched from the returned object.
    /// </summary>
    string mRightContinueTime_Name = "mRightContinueTime";
    GameObject _mRightContinueTime = null;
    public GameObject mRightContinueTime { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null == _mRightContinueTime) _mRightContinueTime = DefaultUIData.GetDefaultObject(); return _mRightContinueTime; } }
    public bool mRightContinueTime_Active { [MethodImpl(MethodImplOptions.NoInlining)] get { return (null != mRightContinueTime && mRightContinueTime.activeSelf); } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != mRightContinueTime) mRightContinueTime.SetActive(value); } }

    /// <summary>
    /// Bound like mLeftIntroduce. Its active flag and that of mRightIntroduceAniShow's GameObject
    /// are separate unless both resolve to the same object.
    /// </summary>
    string mRightIntroduce_Name = "mRightIntroduce";
    GameObject _mRightIntroduce = null;
    public GameObject mRightIntroduce { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null == _mRightIntroduce) _mRightIntroduce = DefaultUIData.GetDefaultObject(); return _mRightIntroduce; } }
    public bool mRightIntroduce_Active { [MethodImpl(MethodImplOptions.NoInlining)] get { return (null != mRightIntroduce && mRightIntroduce.activeSelf); } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != mRightIntroduce) mRightIntroduce.SetActive(value); } }

    /// <summary>
    /// UIAnimation bound from the export's UIComponent. As with the other animations, _Active
    /// toggles its GameObject while _enabled toggles only the component.
    /// </summary>
    string mRightIntroduceAniShow_Name = "mRightIntroduceAniShow";
    UIAnimation _mRightIntroduceAniShow = null;
    public UIAnimation mRightIntroduceAniShow { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null == _mRightIntroduceAniShow) _mRightIntroduceAniShow = DefaultUIData.GetDefaultObject<UIAnimation>(); return _mRightIntroduceAniShow; } }
    public bool mRightIntroduceAniShow_Active { [MethodImpl(MethodImplOptions.NoInlining)] get { return (null != mRightIntroduceAniShow && mRightIntroduceAniShow.gameObject.activeSelf); } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != mRightIntroduceAniShow) mRightIntroduceAniShow.gameObject.SetActive(value); } }
    public bool mRightIntroduceAniShow_enabled { [MethodImpl(MethodImplOptions.NoInlining)] get { return (null != mRightIntroduceAniShow && mRightIntroduceAniShow.enabled); } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != mRightIntroduceAniShow) mRightIntroduceAniShow.enabled = value; } }
    /// <summary>
    /// All four play wrappers check the property first, so a missing animation never throws here;
    /// the call is skipped.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)] public void mRightIntroduceAniShow_Play(bool bForward) { if (null != mRightIntroduceAniShow) mRightIntroduceAniShow.Play(bForward); }
    [MethodImpl(MethodImplOptions.NoInlining)] public void mRightIntroduceAniShow_PlaySprite(bool bForward) { if (null != mRightIntroduceAniShow) mRightIntroduceAniShow.PlaySprite(bForward); }
    [MethodImpl(MethodImplOptions.NoInlining)] public void mRightIntroduceAniShow_Play(bool bForward, bool bFinishNotActive, float fTempDelay) { if (null != mRightIntroduceAniShow) mRightIntroduceAniShow.Play(bForward, bFinishNotActive, fTempDelay); }
    [MethodImpl(MethodImplOptions.NoInlining)] public void mRightIntroduceAniShow_Play(bool bForward, bool bFinishNotActive, bool bInitFromTo, float fTempDelay) { if (null != mRightIntroduceAniShow) mRightIntroduceAniShow.Play(bForward, bFinishNotActive, bInitFromTo, fTempDelay); }

    /// <summary>
    /// Fade label entry. Play forwards the given string and Finish takes no arguments, and each
    /// runs only when a label is available.
    /// </summary>
    string mRightIntroduceContent_Name = "mRightIntroduceContent";
    UIFadeInOutLabel _mRightIntroduceContent = null;
    public UIFadeInOutLabel mRightIntroduceContent { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null == _mRightIntroduceContent) _mRightIntroduceContent = DefaultUIData.GetDefaultObject<UIFadeInOutLabel>(); return _mRightIntroduceContent; } }
    public bool mRightIntroduceContent_Active { [MethodImpl(MethodImplOptions.NoInlining)] get { return (null != mRightIntroduceContent && mRightIntroduceContent.gameObject.activeSelf); } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != mRightIntroduceContent) mRightIntroduceContent.gameObject.SetActive(value); } }
    public bool mRightIntroduceContent_enabled { [MethodImpl(MethodImplOptions.NoInlining)] get { return (null != mRightIntroduceContent && mRightIntroduceContent.enabled); } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != mRightIntroduceContent) mRightIntroduceContent.enabled = value; } }
    [MethodImpl(MethodImplOptions.NoInlining)] public void mRightIntroduceContent_Play(string Text) { if (null != mRightIntroduceContent) mRightIntroduceContent.Play(Text); }
    [MethodImpl(MethodImplOptions.NoInlining)] public void mRightIntroduceContent_Finish() { if (null != mRightIntroduceContent) mRightIntroduceContent.Finish(); }

    /// <summary>
    /// Bound separately from mRightIntroduceContent by its own export, so the two Play calls drive
    /// two different labels.
    /// </summary>
    string mRightIntroduceName_Name = "mRightIntroduceName";
    UIFadeInOutLabel _mRightIntroduceName = null;
    public UIFadeInOutLabel mRightIntroduceName { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null == _mRightIntroduceName) _mRightIntroduceName = DefaultUIData.GetDefaultObject<UIFadeInOutLabel>(); return _mRightIntroduceName; } }
    public bool mRightIntroduceName_Active { [MethodImpl(MethodImplOptions.NoInlining)] get { return (null != mRightIntroduceName && mRightIntroduceName.gameObject.activeSelf); } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != mRightIntroduceName) mRightIntroduceName.gameObject.SetActive(value); } }
    public bool mRightIntroduceName_enabled { [MethodImpl(MethodImplOptions.NoInlining)] get { return (null != mRightIntroduceName && mRightIntroduceName.enabled); } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != mRightIntroduceName) mRightIntroduceName.enabled = value; } }
    [MethodImpl(MethodImplOptions.NoInlining)] public void mRightIntroduceName_Play(string Text) { if (null != mRightIntroduceName) mRightIntroduceName.Play(Text); }
    [MethodImpl(MethodImplOptions.NoInlining)] public void mRightIntroduceName_Finish() { if (null != mRightIntroduceName) mRightIntroduceName.Finish(); }

    /// <summary>
    /// Init binds this only on an exact, case-sensitive match to mRightMoveIn1.
    /// </summary>
    string mRightMoveIn1_Name = "mRightMoveIn1";
    GameObject _mRightMoveIn1 = null;
    public GameObject mRightMoveIn1 { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null == _mRightMoveIn1) _mRightMoveIn1 = DefaultUIData.GetDefaultObject(); return _mRightMoveIn1; } }
    public bool mRightMoveIn1_Active { [MethodImpl(MethodImplOptions.NoInlining)] get { return (null != mRightMoveIn1 && mRightMoveIn1.activeSelf); } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != mRightMoveIn1) mRightMoveIn1.SetActive(value); } }

    /// <summary>
    /// Separate from mRightMoveIn1. Each caches its own fallback from
    /// DefaultUIData.GetDefaultObject(), and whether those are one object depends on DefaultUIData.
    /// </summary>
    string mRightMoveIn2_Name = "mRightMoveIn2";
    GameObject _mRightMoveIn2 = null;
    public GameObject mRightMoveIn2 { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null == _mRightMoveIn2) _mRightMoveIn2 = DefaultUIData.GetDefaultObject(); return _mRightMoveIn2; } }
    public bool mRightMoveIn2_Active { [MethodImpl(MethodImplOptions.NoInlining)] get { return (null != mRightMoveIn2 && mRightMoveIn2.activeSelf); } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != mRightMoveIn2) mRightMoveIn2.SetActive(value); } }

    /// <summary>
    /// The _Active setter calls SetActive on whatever the getter returns, fallback included.
    /// </summary>
    string mRightMoveOut1_Name = "mRightMoveOut1";
    GameObject _mRightMoveOut1 = null;
    public GameObject mRightMoveOut1 { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null == _mRightMoveOut1) _mRightMoveOut1 = DefaultUIData.GetDefaultObject(); return _mRightMoveOut1; } }
    public bool mRightMoveOut1_Active { [MethodImpl(MethodImplOptions.NoInlining)] get { return (null != mRightMoveOut1 && mRightMoveOut1.activeSelf); } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != mRightMoveOut1) mRightMoveOut1.SetActive(value); } }

    /// <summary>
    /// Bound and read the same way as the three other right-side move entries.
    /// </summary>
    string mRightMoveOut2_Name = "mRightMoveOut2";
    GameObject _mRightMoveOut2 = null;
    public GameObject mRightMoveOut2 { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null == _mRightMoveOut2) _mRightMoveOut2 = DefaultUIData.GetDefaultObject(); return _mRightMoveOut2; } }
    public bool mRightMoveOut2_Active { [MethodImpl(MethodImplOptions.NoInlining)] get { return (null != mRightMoveOut2 && mRightMoveOut2.activeSelf); } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != mRightMoveOut2) mRightMoveOut2.SetActive(value); } }

    /// <summary>
    /// GameObject bound from the mSkipGuideBtn export; only its active flag is wrapped.
    /// </summary>
    string mSkipGuideBtn_Name = "mSkipGuideBtn";
    GameObject _mSkipGuideBtn = null;
    public GameObject mSkipGuideBtn { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null == _mSkipGuideBtn) _mSkipGuideBtn = DefaultUIData.GetDefaultObject(); return _mSkipGuideBtn; } }
    public bool mSkipGuideBtn_Active { [MethodImpl(MethodImplOptions.NoInlining)] get { return (null != mSkipGuideBtn && mSkipGuideBtn.activeSelf); } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != mSkipGuideBtn) mSkipGuideBtn.SetActive(value); } }

    /// <summary>
    /// Stored as data.gameObject, a GameObject, unlike the UIAnimation entries, so only the _Active
    /// pair exists. Any component on it must be fetched from the returned object.
    /// </summary>
    string mSkipGuideBtnAni_Name = "mSkipGuideBtnAni";
    GameObject _mSkipGuideBtnAni = null;
    public GameObject mSkipGuideBtnAni { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null == _mSkipGuideBtnAni) _mSkipGuideBtnAni = DefaultUIData.GetDefaultObject(); return _mSkipGuideBtnAni; } }
    public bool mSkipGuideBtnAni_Active { [MethodImpl(MethodImplOptions.NoInlining)] get { return (null != mSkipGuideBtnAni && mSkipGuideBtnAni.activeSelf); } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != mSkipGuideBtnAni) mSkipGuideBtnAni.SetActive(value); } }

    /// <summary>
    /// The only UITexture entry. Init stores the export's UIComponent as a UITexture, and the
    /// accessors below expose its active flag, its enabled flag and two textures.
    /// </summary>
    string mStoryBack_Name = "mStoryBack";
    UITexture _mStoryBack = null;
    public UITexture mStoryBack { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null == _mStoryBack) _mStoryBack = DefaultUIData.GetDefaultObject<UITexture>(); return _mStoryBack; } }
    public bool mStoryBack_Active { [MethodImpl(MethodImplOptions.NoInlining)] get { return (null != mStoryBack && mStoryBack.gameObject.activeSelf); } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != mStoryBack) mStoryBack.gameObject.SetActive(value); } }
    public bool mStoryBack_enabled { [MethodImpl(MethodImplOptions.NoInlining)] get { return (null != mStoryBack && mStoryBack.enabled); } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != mStoryBack) mStoryBack.enabled = value; } }
    /// <summary>
    /// Both texture getters return null when no UITexture is available, so a null result does not
    /// show whether the texture or the component is missing. The setters drop the value in that
    /// case.
    /// </summary>
    public Texture mStoryBack_mainTexture { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null != mStoryBack) return mStoryBack.mainTexture; return null; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != mStoryBack) mStoryBack.mainTexture = value; } }
    /// <summary>
    /// This wrapper sets only mainTextureAlpha on the UITexture and leaves mainTexture untouched.
    /// </summary>
    public Texture mStoryBack_mainTextureAlpha { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null != mStoryBack) return mStoryBack.mainTextureAlpha; return null; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != mStoryBack) mStoryBack.mainTextureAlpha = value; } }

    /// <summary>
    /// UILabel entry with text and MsgId wrappers, bound from the export's UIComponent like the
    /// chat labels.
    /// </summary>
    string mStoryLabel_Name = "mStoryLabel";
    UILabel _mStoryLabel = null;
    public UILabel mStoryLabel { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null == _mStoryLabel) _mStoryLabel = DefaultUIData.GetDefaultObject<UILabel>(); return _mStoryLabel; } }
    public bool mStoryLabel_Active { [MethodImpl(MethodImplOptions.NoInlining)] get { return (null != mStoryLabel && mStoryLabel.gameObject.activeSelf); } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != mStoryLabel) mStoryLabel.gameObject.SetActive(value); } }
    public bool mStoryLabel_enabled { [MethodImpl(MethodImplOptions.NoInlining)] get { return (null != mStoryLabel && mStoryLabel.enabled); } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != mStoryLabel) mStoryLabel.enabled = value; } }
    /// <summary>
    /// Returns string.Empty instead of null when no label is present, so callers can compare or
    /// concatenate the result without a null check.
    /// </summary>
    public string mStoryLabel_Text { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null != mStoryLabel) return mStoryLabel.text; return string.Empty; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != mStoryLabel) mStoryLabel.text = value; } }
    public int mStoryLabel_MsgId { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null != mStoryLabel) return mStoryLabel.MsgId; return 0; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != mStoryLabel) mStoryLabel.MsgId = value; } }

    /// <summary>
    /// The last name in Init's if-chain. Any export name outside the listed ones falls through
    /// without effect.
    /// </summary>
    string mUILayer_Name = "mUILayer";
    GameObject _mUILayer = null;
    public GameObject mUILayer { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null == _mUILayer) _mUILayer = DefaultUIData.GetDefaultObject(); return _mUILayer; } }
    /// <summary>
    /// Deactivating this object through _Active affects its whole subtree. Init also switches the
    /// root on, so the two flags are independent unless mUILayer is exported from the root itself.
    /// </summary>
    public bool mUILayer_Active { [MethodImpl(MethodImplOptions.NoInlining)] get { return (null != mUILayer && mUILayer.activeSelf); } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != mUILayer) mUILayer.SetActive(value); } }
}
