/*
 * Binds named pieces of one tutorial panel hierarchy to typed fields and wraps each piece in
 * helpers that check for null first. Init walks every UIProgramData under a root and reads each of
 * its UIExportData entries. For each entry it stores either the holder's GameObject or the
 * exported component in the backing field whose *_Name string equals the entry's VariableName.
 * Every public getter reads that backing field and fills it from DefaultUIData while it is still
 * null. The _Active, _enabled, Play, PlayAndReset, ResetToInit and sliderValue members all go
 * through those getters and do nothing, or return false or 0, if a getter still yields null. Init
 * must run before the getters return real scene objects rather than placeholders.
 */
using System.Runtime.CompilerServices;
using UnityEngine;
using UnityEngine.Events;
/// <summary>
/// A plain class with no Unity base type, so it is created with new. It only holds references into
/// the hierarchy given to Init, and nothing here instantiates or destroys objects.
/// </summary>
public class TutoriaTraUIData
{
    /// <summary>
    /// Init sets this to whatever root it receives, including null. No other member of the class
    /// reads it, so it only records the last hierarchy passed in.
    /// </summary>
    public GameObject ObjectRoot;
    /// <summary>
    /// Each *_Name string is the key Init compares with UIExportData.VariableName, using C# string
    /// ==, which is ordinal and case-sensitive. These are mutable instance fields, so editing one
    /// before Init changes which exported entry binds to the backing field declared beneath it.
    /// </summary>
    string ClickBlankBack_Name = "ClickBlankBack";
    /// <summary>
    /// Stays null until Init finds "ClickBlankBack" or the getter substitutes a default. Init
    /// assigns it directly, so a default cached by a read before Init is overwritten once the name
    /// is matched.
    /// </summary>
    GameObject _ClickBlankBack;
    /// <summary>
    /// The getter caches a lazy fallback: the first read while the field is null stores
    /// DefaultUIData.GetDefaultObject() and returns it on every later read. GameObject uses Unity's
    /// overloaded ==, so a bound object that has since been destroyed also counts as null and is
    /// swapped for the default on the next read.
    /// </summary>
    public GameObject ClickBlankBack { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null == _ClickBlankBack) { _ClickBlankBack = DefaultUIData.GetDefaultObject(); } return _ClickBlankBack; } }
    /// <summary>
    /// The getter reads activeSelf, not activeInHierarchy, so it reports true for an object whose
    /// own flag is on even while a parent is inactive. The setter is a silent no-op when the getter
    /// yields null.
    /// </summary>
    public bool ClickBlankBack_Active { [MethodImpl(MethodImplOptions.NoInlining)] get { return null != ClickBlankBack && ClickBlankBack.activeSelf; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != ClickBlankBack) { ClickBlankBack.SetActive(value); } } }
    string mA1_Name = "mA1";
    GameObject _mA1;
    /// <summary>
    /// Like every GameObject field, this one receives the GameObject that carries the matching
    /// UIProgramData, not the entry's UIComponent. If one holder exports both "mA1" and
    /// "mA1RedArrow", both getters return that same object.
    /// </summary>
    public GameObject mA1 { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null == _mA1) { _mA1 = DefaultUIData.GetDefaultObject(); } return _mA1; } }
    public bool mA1_Active { [MethodImpl(MethodImplOptions.NoInlining)] get { return null != mA1 && mA1.activeSelf; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != mA1) { mA1.SetActive(value); } } }
    string mA1ArrowDown_Name = "mA1ArrowDown";
    GameObject _mA1ArrowDown;
    /// <summary>
    /// Distinct from mA1ArrowDownAni below. One binds a GameObject and the other a UIAnimation, and
    /// each can come from a different holder, so toggling one need not affect the other.
    /// </summary>
    public GameObject mA1ArrowDown { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null == _mA1ArrowDown) { _mA1ArrowDown = DefaultUIData.GetDefaultObject(); } return _mA1ArrowDown; } }
    public bool mA1ArrowDown_Active { [MethodImpl(MethodImplOptions.NoInlining)] get { return null != mA1ArrowDown && mA1ArrowDown.activeSelf; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != mA1ArrowDown) { mA1ArrowDown.SetActive(value); } } }
    string mA1ArrowDownAni_Name = "mA1ArrowDownAni";
    /// <summary>
    /// Filled by Init from pExportData.UIComponent through an as-cast. An exported component of any
    /// other type leaves this field null, and the getter then falls back to the UIAnimation
    /// default.
    /// </summary>
    UIAnimation _mA1ArrowDownAni;
    public UIAnimation mA1ArrowDownAni { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null == _mA1ArrowDownAni) { _mA1ArrowDownAni = DefaultUIData.GetDefaultObject<UIAnimation>(); } return _mA1ArrowDownAni; } }
    /// <summary>
    /// For component-typed fields, _Active switches the component's whole GameObject on or off,
    /// which also affects that object's other components and children. To switch only the animation
    /// component, use _enabled instead.
    /// </summary>
    public bool mA1ArrowDownAni_Active { [MethodImpl(MethodImplOptions.NoInlining)] get { return null != mA1ArrowDownAni && mA1ArrowDownAni.gameObject.activeSelf; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != mA1ArrowDownAni) { mA1ArrowDownAni.gameObject.SetActive(value); } } }
    /// <summary>
    /// Toggles only the component's enabled flag and leaves its GameObject alone. The getter
    /// reports false when no component is available.
    /// </summary>
    public bool mA1ArrowDownAni_enabled { [MethodImpl(MethodImplOptions.NoInlining)] get { return null != mA1ArrowDownAni && mA1ArrowDownAni.enabled; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != mA1ArrowDownAni) { mA1ArrowDownAni.enabled = value; } } }
    /// <summary>
    /// Forwards bForward unchanged. The guard turns a missing animation into a no-op instead of a
    /// NullReferenceException, so callers need not check binding first.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)] public void mA1ArrowDownAni_Play(bool bForward) { if (null != mA1ArrowDownAni) { mA1ArrowDownAni.Play(bForward); } }
    [MethodImpl(MethodImplOptions.NoInlining)] public void mA1ArrowDownAni_PlaySprite(bool bForward) { if (null != mA1ArrowDownAni) { mA1ArrowDownAni.PlaySprite(bForward); } }
    /// <summary>
    /// Passes bFinishNotActive and fTempDelay through without checking them, so a zero or negative
    /// delay reaches UIAnimation.Play as given.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)] public void mA1ArrowDownAni_Play(bool bForward, bool bFinishNotActive, float fTempDelay) { if (null != mA1ArrowDownAni) { mA1ArrowDownAni.Play(bForward, bFinishNotActive, fTempDelay); } }
    /// <summary>
    /// Overloads resolve by argument list. For example, mA1ArrowDownAni_Play(true, false, 0.5f)
    /// selects the three-argument form above, while mA1ArrowDownAni_Play(true, false, true, 0.5f)
    /// selects this one, which also forwards bInitFromTo.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)] public void mA1ArrowDownAni_Play(bool bForward, bool bFinishNotActive, bool bInitFromTo, float fTempDelay) { if (null != mA1ArrowDownAni) { mA1ArrowDownAni.Play(bForward, bFinishNotActive, bInitFromTo, fTempDelay); } }
    /// <summary>
    /// The Left, Right and UP arrows repeat the Down pattern: a GameObject plus a UIAnimation with
    /// the same helper set. Each binds independently, so exporting only some directions leaves the
    /// rest on DefaultUIData placeholders.
    /// </summary>
    string mA1ArrowLeft_Name = "mA1ArrowLeft";
    GameObject _mA1ArrowLeft;
    public GameObject mA1ArrowLeft { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null == _mA1ArrowLeft) { _mA1ArrowLeft = DefaultUIData.GetDefaultObject(); } return _mA1ArrowLeft; } }
    public bool mA1ArrowLeft_Active { [MethodImpl(MethodImplOptions.NoInlining)] get { return null != mA1ArrowLeft && mA1ArrowLeft.activeSelf; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != mA1ArrowLeft) { mA1ArrowLeft.SetActive(value); } } }
    string mA1ArrowLeftAni_Name = "mA1ArrowLeftAni";
    UIAnimation _mA1ArrowLeftAni;
    public UIAnimation mA1ArrowLeftAni { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null == _mA1ArrowLeftAni) { _mA1ArrowLeftAni = DefaultUIData.GetDefaultObject<UIAnimation>(); } return _mA1ArrowLeftAni; } }
    public bool mA1ArrowLeftAni_Active { [MethodImpl(MethodImplOptions.NoInlining)] get { return null != mA1ArrowLeftAni && mA1ArrowLeftAni.gameObject.activeSelf; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != mA1ArrowLeftAni) { mA1ArrowLeftAni.gameObject.SetActive(value); } } }
    public bool mA1ArrowLeftAni_enabled { [MethodImpl(MethodImplOptions.NoInlining)] get { return null != mA1ArrowLeftAni && mA1ArrowLeftAni.enabled; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != mA1ArrowLeftAni) { mA1ArrowLeftAni.enabled = value; } } }
    [MethodImpl(MethodImplOptions.NoInlining)] public void mA1ArrowLeftAni_Play(bool bForward) { if (null != mA1ArrowLeftAni) { mA1ArrowLeftAni.Play(bForward); } }
    [MethodImpl(MethodImplOptions.NoInlining)] public void mA1ArrowLeftAni_PlaySprite(bool bForward) { if (null != mA1ArrowLeftAni) { mA1ArrowLeftAni.PlaySprite(bForward); } }
    [MethodImpl(MethodImplOptions.NoInlining)] public void mA1ArrowLeftAni_Play(bool bForward, bool bFinishNotActive, float fTempDelay) { if (null != mA1ArrowLeftAni) { mA1ArrowLeftAni.Play(bForward, bFinishNotActive, fTempDelay); } }
    [MethodImpl(MethodImplOptions.NoInlining)] public void mA1ArrowLeftAni_Play(bool bForward, bool bFinishNotActive, bool bInitFromTo, float fTempDelay) { if (null != mA1ArrowLeftAni) { mA1ArrowLeftAni.Play(bForward, bFinishNotActive, bInitFromTo, fTempDelay); } }
    /// <summary>
    /// Bound only by the exact key "mA1ArrowRight". A holder exported under another spelling is
    /// ignored by Init's chain and never reaches this field.
    /// </summary>
    string mA1ArrowRight_Name = "mA1ArrowRight";
    GameObject _mA1ArrowRight;
    public GameObject mA1ArrowRight { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null == _mA1ArrowRight) { _mA1ArrowRight = DefaultUIData.GetDefaultObject(); } return _mA1ArrowRight; } }
    public bool mA1ArrowRight_Active { [MethodImpl(MethodImplOptions.NoInlining)] get { return null != mA1ArrowRight && mA1ArrowRight.activeSelf; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != mA1ArrowRight) { mA1ArrowRight.SetActive(value); } } }
    string mA1ArrowRightAni_Name = "mA1ArrowRightAni";
    UIAnimation _mA1ArrowRightAni;
    public UIAnimation mA1ArrowRightAni { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null == _mA1ArrowRightAni) { _mA1ArrowRightAni = DefaultUIData.GetDefaultObject<UIAnimation>(); } return _mA1ArrowRightAni; } }
    public bool mA1ArrowRightAni_Active { [MethodImpl(MethodImplOptions.NoInlining)] get { return null != mA1ArrowRightAni && mA1ArrowRightAni.gameObject.activeSelf; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != mA1ArrowRightAni) { mA1ArrowRightAni.gameObject.SetActive(value); } } }
    public bool mA1ArrowRightAni_enabled { [MethodImpl(MethodImplOptions.NoInlining)] get { return null != mA1ArrowRightAni && mA1ArrowRightAni.enabled; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != mA1ArrowRightAni) { mA1ArrowRightAni.enabled = value; } } }
    [MethodImpl(MethodImplOptions.NoInlining)] public void mA1ArrowRightAni_Play(bool bForward) { if (null != mA1ArrowRightAni) { mA1ArrowRightAni.Play(bForward); } }
    [MethodImpl(MethodImplOptions.NoInlining)] public void mA1ArrowRightAni_PlaySprite(bool bForward) { if (null != mA1ArrowRightAni) { mA1ArrowRightAni.PlaySprite(bForward); } }
    [MethodImpl(MethodImplOptions.NoInlining)] public void mA1ArrowRightAni_Play(bool bForward, bool bFinishNotActive, float fTempDelay) { if (null != mA1ArrowRightAni) { mA1ArrowRightAni.Play(bForward, bFinishNotActive, fTempDelay); } }
    [MethodImpl(MethodImplOptions.NoInlining)] public void mA1ArrowRightAni_Play(bool bForward, bool bFinishNotActive, bool bInitFromTo, float fTempDelay) { if (null != mA1ArrowRightAni) { mA1ArrowRightAni.Play(bForward, bFinishNotActive, bInitFromTo, fTempDelay); } }
    /// <summary>
    /// The key ends in capital "UP". Because matching is case-sensitive, an entry with VariableName
    /// "mA1ArrowUp" would not bind here, and mA1ArrowUP would keep returning the default.
    /// </summary>
    string mA1ArrowUP_Name = "mA1ArrowUP";
    GameObject _mA1ArrowUP;
    public GameObject mA1ArrowUP { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null == _mA1ArrowUP) { _mA1ArrowUP = DefaultUIData.GetDefaultObject(); } return _mA1ArrowUP; } }
    public bool mA1ArrowUP_Active { [MethodImpl(MethodImplOptions.NoInlining)] get { return null != mA1ArrowUP && mA1ArrowUP.activeSelf; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != mA1ArrowUP) { mA1ArrowUP.SetActive(value); } } }
    string mA1ArrowUPAni_Name = "mA1ArrowUPAni";
    UIAnimation _mA1ArrowUPAni;
    public UIAnimation mA1ArrowUPAni { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null == _mA1ArrowUPAni) { _mA1ArrowUPAni = DefaultUIData.GetDefaultObject<UIAnimation>(); } return _mA1ArrowUPAni; } }
    public bool mA1ArrowUPAni_Active { [MethodImpl(MethodImplOptions.NoInlining)] get { return null != mA1ArrowUPAni && mA1ArrowUPAni.gameObject.activeSelf; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != mA1ArrowUPAni) { mA1ArrowUPAni.gameObject.SetActive(value); } } }
    public bool mA1ArrowUPAni_enabled { [MethodImpl(MethodImplOptions.NoInlining)] get { return null != mA1ArrowUPAni && mA1ArrowUPAni.enabled; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != mA1ArrowUPAni) { mA1ArrowUPAni.enabled = value; } } }
    [MethodImpl(MethodImplOptions.NoInlining)] public void mA1ArrowUPAni_Play(bool bForward) { if (null != mA1ArrowUPAni) { mA1ArrowUPAni.Play(bForward); } }
    [MethodImpl(MethodImplOptions.NoInlining)] public void mA1ArrowUPAni_PlaySprite(bool bForward) { if (null != mA1ArrowUPAni) { mA1ArrowUPAni.PlaySprite(bForward); } }
    [MethodImpl(MethodImplOptions.NoInlining)] public void mA1ArrowUPAni_Play(bool bForward, bool bFinishNotActive, float fTempDelay) { if (null != mA1ArrowUPAni) { mA1ArrowUPAni.Play(bForward, bFinishNotActive, fTempDelay); } }
    [MethodImpl(MethodImplOptions.NoInlining)] public void mA1ArrowUPAni_Play(bool bForward, bool bFinishNotActive, bool bInitFromTo, float fTempDelay) { if (null != mA1ArrowUPAni) { mA1ArrowUPAni.Play(bForward, bFinishNotActive, bInitFromTo, fTempDelay); } }
    /// <summary>
    /// The key includes the trailing "1", so "mA1BlackMask" would not match. Compare mA2BlackMask
    /// below, whose key has no digit.
    /// </summary>
    string mA1BlackMask1_Name = "mA1BlackMask1";
    GameObject _mA1BlackMask1;
    public GameObject mA1BlackMask1 { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null == _mA1BlackMask1) { _mA1BlackMask1 = DefaultUIData.GetDefaultObject(); } return _mA1BlackMask1; } }
    public bool mA1BlackMask1_Active { [MethodImpl(MethodImplOptions.NoInlining)] get { return null != mA1BlackMask1 && mA1BlackMask1.activeSelf; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != mA1BlackMask1) { mA1BlackMask1.SetActive(value); } } }
    string mA1Perfact_Name = "mA1Perfact";
    /// <summary>
    /// Bound from UIComponent as a TweenScale. A UIComponent of any other type gives null here, and
    /// the getter then substitutes the TweenScale default.
    /// </summary>
    TweenScale _mA1Perfact;
    public TweenScale mA1Perfact { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null == _mA1Perfact) { _mA1Perfact = DefaultUIData.GetDefaultObject<TweenScale>(); } return _mA1Perfact; } }
    public bool mA1Perfact_Active { [MethodImpl(MethodImplOptions.NoInlining)] get { return null != mA1Perfact && mA1Perfact.gameObject.activeSelf; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != mA1Perfact) { mA1Perfact.gameObject.SetActive(value); } } }
    public bool mA1Perfact_enabled { [MethodImpl(MethodImplOptions.NoInlining)] get { return null != mA1Perfact && mA1Perfact.enabled; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != mA1Perfact) { mA1Perfact.enabled = value; } } }
    /// <summary>
    /// Forwards forward unchanged to TweenScale.PlayAndReset, and is a no-op when no tween is
    /// available.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)] public void mA1Perfact_PlayAndReset(bool forward) { if (null != mA1Perfact) { mA1Perfact.PlayAndReset(forward); } }
    /// <summary>
    /// Always passes false as ResetToInit's second argument, so this wrapper offers no way to
    /// choose that flag. Call mA1Perfact.ResetToInit directly to pass another value.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)] public void mA1Perfact_ResetToInit(bool forward) { if (null != mA1Perfact) { mA1Perfact.ResetToInit(forward, false); } }
    string mA1RedArrow_Name = "mA1RedArrow";
    GameObject _mA1RedArrow;
    public GameObject mA1RedArrow { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null == _mA1RedArrow) { _mA1RedArrow = DefaultUIData.GetDefaultObject(); } return _mA1RedArrow; } }
    public bool mA1RedArrow_Active { [MethodImpl(MethodImplOptions.NoInlining)] get { return null != mA1RedArrow && mA1RedArrow.activeSelf; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != mA1RedArrow) { mA1RedArrow.SetActive(value); } } }
    string mA1Thumb_Name = "mA1Thumb";
    /// <summary>
    /// Although the name has no "Ani" suffix, this is a UIAnimation bound from UIComponent, not a
    /// GameObject. mA1Thumb_Active therefore toggles the animation's own GameObject.
    /// </summary>
    UIAnimation _mA1Thumb;
    public UIAnimation mA1Thumb { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null == _mA1Thumb) { _mA1Thumb = DefaultUIData.GetDefaultObject<UIAnimation>(); } return _mA1Thumb; } }
    public bool mA1Thumb_Active { [MethodImpl(MethodImplOptions.NoInlining)] get { return null != mA1Thumb && mA1Thumb.gameObject.activeSelf; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != mA1Thumb) { mA1Thumb.gameObject.SetActive(value); } } }
    public bool mA1Thumb_enabled { [MethodImpl(MethodImplOptions.NoInlining)] get { return null != mA1Thumb && mA1Thumb.enabled; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != mA1Thumb) { mA1Thumb.enabled = value; } } }
    [MethodImpl(MethodImplOptions.NoInlining)] public void mA1Thumb_Play(bool bForward) { if (null != mA1Thumb) { mA1Thumb.Play(bForward); } }
    [MethodImpl(MethodImplOptions.NoInlining)] public void mA1Thumb_PlaySprite(bool bForward) { if (null != mA1Thumb) { mA1Thumb.PlaySprite(bForward); } }
    [MethodImpl(MethodImplOptions.NoInlining)] public void mA1Thumb_Play(bool bForward, bool bFinishNotActive, float fTempDelay) { if (null != mA1Thumb) { mA1Thumb.Play(bForward, bFinishNotActive, fTempDelay); } }
    [MethodImpl(MethodImplOptions.NoInlining)] public void mA1Thumb_Play(bool bForward, bool bFinishNotActive, bool bInitFromTo, float fTempDelay) { if (null != mA1Thumb) { mA1Thumb.Play(bForward, bFinishNotActive, bInitFromTo, fTempDelay); } }
    /// <summary>
    /// The mA2 block has the same shape as mA1: a GameObject per plain name and a component per
    /// typed name. It adds the only UISlider in the class.
    /// </summary>
    string mA2_Name = "mA2";
    GameObject _mA2;
    public GameObject mA2 { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null == _mA2) { _mA2 = DefaultUIData.GetDefaultObject(); } return _mA2; } }
    public bool mA2_Active { [MethodImpl(MethodImplOptions.NoInlining)] get { return null != mA2 && mA2.activeSelf; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != mA2) { mA2.SetActive(value); } } }
    string mA2BlackMask_Name = "mA2BlackMask";
    GameObject _mA2BlackMask;
    public GameObject mA2BlackMask { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null == _mA2BlackMask) { _mA2BlackMask = DefaultUIData.GetDefaultObject(); } return _mA2BlackMask; } }
    public bool mA2BlackMask_Active { [MethodImpl(MethodImplOptions.NoInlining)] get { return null != mA2BlackMask && mA2BlackMask.activeSelf; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != mA2BlackMask) { mA2BlackMask.SetActive(value); } } }
    string mA2RedArrow_Name = "mA2RedArrow";
    GameObject _mA2RedArrow;
    public GameObject mA2RedArrow { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null == _mA2RedArrow) { _mA2RedArrow = DefaultUIData.GetDefaultObject(); } return _mA2RedArrow; } }
    public bool mA2RedArrow_Active { [MethodImpl(MethodImplOptions.NoInlining)] get { return null != mA2RedArrow && mA2RedArrow.activeSelf; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != mA2RedArrow) { mA2RedArrow.SetActive(value); } } }
    string mA2Slider_Name = "mA2Slider";
    UISlider _mA2Slider;
    /// <summary>
    /// Bound from UIComponent as a UISlider. If the exported component is of another type, the
    /// field stays null and the getter falls back to the UISlider default.
    /// </summary>
    public UISlider mA2Slider { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null == _mA2Slider) { _mA2Slider = DefaultUIData.GetDefaultObject<UISlider>(); } return _mA2Slider; } }
    public bool mA2Slider_Active { [MethodImpl(MethodImplOptions.NoInlining)] get { return null != mA2Slider && mA2Slider.gameObject.activeSelf; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != mA2Slider) { mA2Slider.gameObject.SetActive(value); } } }
    public bool mA2Slider_enabled { [MethodImpl(MethodImplOptions.NoInlining)] get { return null != mA2Slider && mA2Slider.enabled; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != mA2Slider) { mA2Slider.enabled = value; } } }
    /// <summary>
    /// Reads return 0f only while mA2Slider is null after the fallback. Writes are passed to
    /// UISlider.sliderValue without clamping here, so any range rule is up to UISlider.
    /// </summary>
    public float mA2Slider_sliderValue { [MethodImpl(MethodImplOptions.NoInlining)] get { return null != mA2Slider ? mA2Slider.sliderValue : 0f; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != mA2Slider) { mA2Slider.sliderValue = value; } } }
    string mA2ThumbAni_Name = "mA2ThumbAni";
    UIAnimation _mA2ThumbAni;
    /// <summary>
    /// Same six-helper UIAnimation wrapper as mA1Thumb, bound only from the exact key
    /// "mA2ThumbAni".
    /// </summary>
    public UIAnimation mA2ThumbAni { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null == _mA2ThumbAni) { _mA2ThumbAni = DefaultUIData.GetDefaultObject<UIAnimation>(); } return _mA2ThumbAni; } }
    public bool mA2ThumbAni_Active { [MethodImpl(MethodImplOptions.NoInlining)] get { return null != mA2ThumbAni && mA2ThumbAni.gameObject.activeSelf; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != mA2ThumbAni) { mA2ThumbAni.gameObject.SetActive(value); } } }
    public bool mA2ThumbAni_enabled { [MethodImpl(MethodImplOptions.NoInlining)] get { return null != mA2ThumbAni && mA2ThumbAni.enabled; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != mA2ThumbAni) { mA2ThumbAni.enabled = value; } } }
    [MethodImpl(MethodImplOptions.NoInlining)] public void mA2ThumbAni_Play(bool bForward) { if (null != mA2ThumbAni) { mA2ThumbAni.Play(bForward); } }
    [MethodImpl(MethodImplOptions.NoInlining)] public void mA2ThumbAni_PlaySprite(bool bForward) { if (null != mA2ThumbAni) { mA2ThumbAni.PlaySprite(bForward); } }
    [MethodImpl(MethodImplOptions.NoInlining)] public void mA2ThumbAni_Play(bool bForward, bool bFinishNotActive, float fTempDelay) { if (null != mA2ThumbAni) { mA2ThumbAni.Play(bForward, bFinishNotActive, fTempDelay); } }
    [MethodImpl(MethodImplOptions.NoInlining)] public void mA2ThumbAni_Play(bool bForward, bool bFinishNotActive, bool bInitFromTo, float fTempDelay) { if (null != mA2ThumbAni) { mA2ThumbAni.Play(bForward, bFinishNotActive, bInitFromTo, fTempDelay); } }
    /// <summary>
    /// The mA3 block holds plain GameObjects only: arrows, Black* and Hand* objects each reached by
    /// their own key. It has no component fields and no Play helpers.
    /// </summary>
    string mA3_Name = "mA3";
    GameObject _mA3;
    public GameObject mA3 { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null == _mA3) { _mA3 = DefaultUIData.GetDefaultObject(); } return _mA3; } }
    public bool mA3_Active { [MethodImpl(MethodImplOptions.NoInlining)] get { return null != mA3 && mA3.activeSelf; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != mA3) { mA3.SetActive(value); } } }
    string mA3ArrowDown_Name = "mA3ArrowDown";
    GameObject _mA3ArrowDown;
    public GameObject mA3ArrowDown { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null == _mA3ArrowDown) { _mA3ArrowDown = DefaultUIData.GetDefaultObject(); } return _mA3ArrowDown; } }
    public bool mA3ArrowDown_Active { [MethodImpl(MethodImplOptions.NoInlining)] get { return null != mA3ArrowDown && mA3ArrowDown.activeSelf; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != mA3ArrowDown) { mA3ArrowDown.SetActive(value); } } }
    string mA3ArrowLeft_Name = "mA3ArrowLeft";
    GameObject _mA3ArrowLeft;
    public GameObject mA3ArrowLeft { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null == _mA3ArrowLeft) { _mA3ArrowLeft = DefaultUIData.GetDefaultObject(); } return _mA3ArrowLeft; } }
    public bool mA3ArrowLeft_Active { [MethodImpl(MethodImplOptions.NoInlining)] get { return null != mA3ArrowLeft && mA3ArrowLeft.activeSelf; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != mA3ArrowLeft) { mA3ArrowLeft.SetActive(value); } } }
    string mA3ArrowRight_Name = "mA3ArrowRight";
    GameObject _mA3ArrowRight;
    public GameObject mA3ArrowRight { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null == _mA3ArrowRight) { _mA3ArrowRight = DefaultUIData.GetDefaultObject(); } return _mA3ArrowRight; } }
    public bool mA3ArrowRight_Active { [MethodImpl(MethodImplOptions.NoInlining)] get { return null != mA3ArrowRight && mA3ArrowRight.activeSelf; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != mA3ArrowRight) { mA3ArrowRight.SetActive(value); } } }
    string mA3ArrowUP_Name = "mA3ArrowUP";
    GameObject _mA3ArrowUP;
    /// <summary>
    /// Key casing differs within this block: "mA3ArrowUP" ends in capitals while "mA3BlackUp" and
    /// "mA3HandUp" do not. Each must be exported with exactly that spelling.
    /// </summary>
    public GameObject mA3ArrowUP { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null == _mA3ArrowUP) { _mA3ArrowUP = DefaultUIData.GetDefaultObject(); } return _mA3ArrowUP; } }
    public bool mA3ArrowUP_Active { [MethodImpl(MethodImplOptions.NoInlining)] get { return null != mA3ArrowUP && mA3ArrowUP.activeSelf; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != mA3ArrowUP) { mA3ArrowUP.SetActive(value); } } }
    string mA3BlackBlank_Name = "mA3BlackBlank";
    GameObject _mA3BlackBlank;
    /// <summary>
    /// The *Blank keys ("mA3BlackBlank", "mA3Blank", "mA3HandBlank") are separate entries. One
    /// holder can export several of them, and then all of those getters return the same GameObject.
    /// </summary>
    public GameObject mA3BlackBlank { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null == _mA3BlackBlank) { _mA3BlackBlank = DefaultUIData.GetDefaultObject(); } return _mA3BlackBlank; } }
    public bool mA3BlackBlank_Active { [MethodImpl(MethodImplOptions.NoInlining)] get { return null != mA3BlackBlank && mA3BlackBlank.activeSelf; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != mA3BlackBlank) { mA3BlackBlank.SetActive(value); } } }
    string mA3BlackDown_Name = "mA3BlackDown";
    GameObject _mA3BlackDown;
    public GameObject mA3BlackDown { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null == _mA3BlackDown) { _mA3BlackDown = DefaultUIData.GetDefaultObject(); } return _mA3BlackDown; } }
    public bool mA3BlackDown_Active { [MethodImpl(MethodImplOptions.NoInlining)] get { return null != mA3BlackDown && mA3BlackDown.activeSelf; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != mA3BlackDown) { mA3BlackDown.SetActive(value); } } }
    string mA3BlackLeft_Name = "mA3BlackLeft";
    GameObject _mA3BlackLeft;
    public GameObject mA3BlackLeft { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null == _mA3BlackLeft) { _mA3BlackLeft = DefaultUIData.GetDefaultObject(); } return _mA3BlackLeft; } }
    public bool mA3BlackLeft_Active { [MethodImpl(MethodImplOptions.NoInlining)] get { return null != mA3BlackLeft && mA3BlackLeft.activeSelf; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != mA3BlackLeft) { mA3BlackLeft.SetActive(value); } } }
    string mA3BlackRight_Name = "mA3BlackRight";
    GameObject _mA3BlackRight;
    public GameObject mA3BlackRight { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null == _mA3BlackRight) { _mA3BlackRight = DefaultUIData.GetDefaultObject(); } return _mA3BlackRight; } }
    public bool mA3BlackRight_Active { [MethodImpl(MethodImplOptions.NoInlining)] get { return null != mA3BlackRight && mA3BlackRight.activeSelf; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != mA3BlackRight) { mA3BlackRight.SetActive(value); } } }
    string mA3BlackUp_Name = "mA3BlackUp";
    GameObject _mA3BlackUp;
    public GameObject mA3BlackUp { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null == _mA3BlackUp) { _mA3BlackUp = DefaultUIData.GetDefaultObject(); } return _mA3BlackUp; } }
    public bool mA3BlackUp_Active { [MethodImpl(MethodImplOptions.NoInlining)] get { return null != mA3BlackUp && mA3BlackUp.activeSelf; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != mA3BlackUp) { mA3BlackUp.SetActive(value); } } }
    string mA3Blank_Name = "mA3Blank";
    GameObject _mA3Blank;
    public GameObject mA3Blank { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null == _mA3Blank) { _mA3Blank = DefaultUIData.GetDefaultObject(); } return _mA3Blank; } }
    public bool mA3Blank_Active { [MethodImpl(MethodImplOptions.NoInlining)] get { return null != mA3Blank && mA3Blank.activeSelf; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != mA3Blank) { mA3Blank.SetActive(value); } } }
    string mA3HandBlank_Name = "mA3HandBlank";
    GameObject _mA3HandBlank;
    public GameObject mA3HandBlank { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null == _mA3HandBlank) { _mA3HandBlank = DefaultUIData.GetDefaultObject(); } return _mA3HandBlank; } }
    public bool mA3HandBlank_Active { [MethodImpl(MethodImplOptions.NoInlining)] get { return null != mA3HandBlank && mA3HandBlank.activeSelf; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != mA3HandBlank) { mA3HandBlank.SetActive(value); } } }
    string mA3HandDown_Name = "mA3HandDown";
    GameObject _mA3HandDown;
    /// <summary>
    /// The Hand* getters, like every other GameObject getter here, cache the default object on
    /// first read. Reading them before Init leaves that placeholder in the field until Init
    /// overwrites it.
    /// </summary>
    public GameObject mA3HandDown { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null == _mA3HandDown) { _mA3HandDown = DefaultUIData.GetDefaultObject(); } return _mA3HandDown; } }
    public bool mA3HandDown_Active { [MethodImpl(MethodImplOptions.NoInlining)] get { return null != mA3HandDown && mA3HandDown.activeSelf; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != mA3HandDown) { mA3HandDown.SetActive(value); } } }
    string mA3HandLeft_Name = "mA3HandLeft";
    GameObject _mA3HandLeft;
    public GameObject mA3HandLeft { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null == _mA3HandLeft) { _mA3HandLeft = DefaultUIData.GetDefaultObject(); } return _mA3HandLeft; } }
    public bool mA3HandLeft_Active { [MethodImpl(MethodImplOptions.NoInlining)] get { return null != mA3HandLeft && mA3HandLeft.activeSelf; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != mA3HandLeft) { mA3HandLeft.SetActive(value); } } }
    string mA3HandRight_Name = "mA3HandRight";
    GameObject _mA3HandRight;
    public GameObject mA3HandRight { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null == _mA3HandRight) { _mA3HandRight = DefaultUIData.GetDefaultObject(); } return _mA3HandRight; } }
    public bool mA3HandRight_Active { [MethodImpl(MethodImplOptions.NoInlining)] get { return null != mA3HandRight && mA3HandRight.activeSelf; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != mA3HandRight) { mA3HandRight.SetActive(value); } } }
    string mA3HandUp_Name = "mA3HandUp";
    GameObject _mA3HandUp;
    public GameObject mA3HandUp { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null == _mA3HandUp) { _mA3HandUp = DefaultUIData.GetDefaultObject(); } return _mA3HandUp; } }
    public bool mA3HandUp_Active { [MethodImpl(MethodImplOptions.NoInlining)] get { return null != mA3HandUp && mA3HandUp.activeSelf; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != mA3HandUp) { mA3HandUp.SetActive(value); } } }
    string mOverAni_Name = "mOverAni";
    UIAnimation _mOverAni;
    /// <summary>
    /// Bound from UIComponent as a UIAnimation, with the same helper set as the arrow animations.
    /// mOverAni_Active switches this animation's GameObject, not the component alone.
    /// </summary>
    public UIAnimation mOverAni { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null == _mOverAni) { _mOverAni = DefaultUIData.GetDefaultObject<UIAnimation>(); } return _mOverAni; } }
    public bool mOverAni_Active { [MethodImpl(MethodImplOptions.NoInlining)] get { return null != mOverAni && mOverAni.gameObject.activeSelf; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != mOverAni) { mOverAni.gameObject.SetActive(value); } } }
    public bool mOverAni_enabled { [MethodImpl(MethodImplOptions.NoInlining)] get { return null != mOverAni && mOverAni.enabled; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != mOverAni) { mOverAni.enabled = value; } } }
    [MethodImpl(MethodImplOptions.NoInlining)] public void mOverAni_Play(bool bForward) { if (null != mOverAni) { mOverAni.Play(bForward); } }
    [MethodImpl(MethodImplOptions.NoInlining)] public void mOverAni_PlaySprite(bool bForward) { if (null != mOverAni) { mOverAni.PlaySprite(bForward); } }
    [MethodImpl(MethodImplOptions.NoInlining)] public void mOverAni_Play(bool bForward, bool bFinishNotActive, float fTempDelay) { if (null != mOverAni) { mOverAni.Play(bForward, bFinishNotActive, fTempDelay); } }
    [MethodImpl(MethodImplOptions.NoInlining)] public void mOverAni_Play(bool bForward, bool bFinishNotActive, bool bInitFromTo, float fTempDelay) { if (null != mOverAni) { mOverAni.Play(bForward, bFinishNotActive, bInitFromTo, fTempDelay); } }
    string mTeaRoot_Name = "mTeaRoot";
    GameObject _mTeaRoot;
    /// <summary>
    /// A plain GameObject bound from the holder exported as "mTeaRoot". It is distinct from
    /// mTeaShowInScreen, which binds a TweenPosition component.
    /// </summary>
    public GameObject mTeaRoot { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null == _mTeaRoot) { _mTeaRoot = DefaultUIData.GetDefaultObject(); } return _mTeaRoot; } }
    public bool mTeaRoot_Active { [MethodImpl(MethodImplOptions.NoInlining)] get { return null != mTeaRoot && mTeaRoot.activeSelf; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != mTeaRoot) { mTeaRoot.SetActive(value); } } }
    string mTeaShowInScreen_Name = "mTeaShowInScreen";
    TweenPosition _mTeaShowInScreen;
    /// <summary>
    /// Bound from UIComponent as a TweenPosition. A mismatched type leaves the field null, and the
    /// getter then substitutes the TweenPosition default.
    /// </summary>
    public TweenPosition mTeaShowInScreen { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null == _mTeaShowInScreen) { _mTeaShowInScreen = DefaultUIData.GetDefaultObject<TweenPosition>(); } return _mTeaShowInScreen; } }
    public bool mTeaShowInScreen_Active { [MethodImpl(MethodImplOptions.NoInlining)] get { return null != mTeaShowInScreen && mTeaShowInScreen.gameObject.activeSelf; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != mTeaShowInScreen) { mTeaShowInScreen.gameObject.SetActive(value); } } }
    public bool mTeaShowInScreen_enabled { [MethodImpl(MethodImplOptions.NoInlining)] get { return null != mTeaShowInScreen && mTeaShowInScreen.enabled; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != mTeaShowInScreen) { mTeaShowInScreen.enabled = value; } } }
    [MethodImpl(MethodImplOptions.NoInlining)] public void mTeaShowInScreen_PlayAndReset(bool forward) { if (null != mTeaShowInScreen) { mTeaShowInScreen.PlayAndReset(forward); } }
    /// <summary>
    /// As with mA1Perfact, the second ResetToInit argument is fixed at false.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)] public void mTeaShowInScreen_ResetToInit(bool forward) { if (null != mTeaShowInScreen) { mTeaShowInScreen.ResetToInit(forward, false); } }
    /// <summary>
    /// Keeps Init, like the accessors, from being inlined into callers, so each stays a distinct
    /// call.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Init(GameObject InRoot)
    {
        // Assigned before the null check, so a null root is recorded as well. Backing fields are
        // never cleared here, so a later Init on another root replaces only the names it finds and
        // keeps the others.
        ObjectRoot = InRoot;
        // With no root there is nothing to search. Earlier bindings and any cached defaults stay
        // as they were.
        if (null == InRoot)
        {
            return;
        }
        // The root is activated unconditionally and stays active even when no export data turns
        // up. The search below includes inactive objects, so finding components does not depend on
        // this step.
        InRoot.SetActive(true);
        // includeInactive is true, so holders on inactive descendants are collected too, along
        // with any UIProgramData on the root itself.
        UIProgramData[] arrAllProgramData = InRoot.GetComponentsInChildren<UIProgramData>(true);
        // A null or empty result ends Init, and every field keeps its previous value or default.
        if (arrAllProgramData == null || arrAllProgramData.Length < 1)
        {
            return;
        }
        // Visits holders in the order GetComponentsInChildren returns them. If two entries share a
        // VariableName, the one visited last overwrites the earlier binding.
        for (int nProgramIndex = 0; nProgramIndex < arrAllProgramData.Length; nProgramIndex++)
        {
            UIProgramData pProgramData = arrAllProgramData[nProgramIndex];
            // A holder with null or empty ExportData binds nothing and is skipped.
            if (pProgramData.ExportData == null || pProgramData.ExportData.Length <= 0)
            {
                continue;
            }
            // One holder can carry several entries. Each entry is matched on its own, so a single
            // holder can bind several fields.
            for (int nExportInfoIndex = 0; nExportInfoIndex < pProgramData.ExportData.Length; nExportInfoIndex++)
            {
                UIExportData pExportData = pProgramData.ExportData[nExportInfoIndex];
                // Null slots in ExportData are skipped rather than dereferenced.
                if (pExportData == null)
                {
                    continue;
                }
                // The else-if chain stops at the first key equal to VariableName. Keys are
                // distinct, so each entry binds at most one field, and an entry matching no key is
                // ignored.
                if (ClickBlankBack_Name == pExportData.VariableName)
                {
                    // GameObject-typed fields take pProgramData.gameObject and ignore the entry's
                    // UIComponent, even when one is set.
                    _ClickBlankBack = pProgramData.gameObject;
                }
                else if (mA1_Name == pExportData.VariableName)
                {
                    // For example, a holder with entries "mA1" and "mA1Thumb" (with a UIAnimation
                    // as UIComponent) sets _mA1 to the holder's GameObject on the first entry and
                    // _mA1Thumb to that UIAnimation on the second.
                    _mA1 = pProgramData.gameObject;
                }
                else if (mA1ArrowDown_Name == pExportData.VariableName)
                {
                    _mA1ArrowDown = pProgramData.gameObject;
                }
                else if (mA1ArrowDownAni_Name == pExportData.VariableName)
                {
                    // Component-typed fields take the entry's UIComponent through as, so a
                    // component of the wrong type is stored as null.
                    _mA1ArrowDownAni = pExportData.UIComponent as UIAnimation;
                }
                else if (mA1ArrowLeft_Name == pExportData.VariableName)
                {
                    _mA1ArrowLeft = pProgramData.gameObject;
                }
                else if (mA1ArrowLeftAni_Name == pExportData.VariableName)
                {
                    _mA1ArrowLeftAni = pExportData.UIComponent as UIAnimation;
                }
                else if (mA1ArrowRight_Name == pExportData.VariableName)
                {
                    _mA1ArrowRight = pProgramData.gameObject;
                }
                else if (mA1ArrowRightAni_Name == pExportData.VariableName)
                {
                    _mA1ArrowRightAni = pExportData.UIComponent as UIAnimation;
                }
                else if (mA1ArrowUP_Name == pExportData.VariableName)
                {
                    _mA1ArrowUP = pProgramData.gameObject;
                }
                else if (mA1ArrowUPAni_Name == pExportData.VariableName)
                {
                    _mA1ArrowUPAni = pExportData.UIComponent as UIAnimation;
                }
                else if (mA1BlackMask1_Name == pExportData.VariableName)
                {
                    _mA1BlackMask1 = pProgramData.gameObject;
                }
                else if (mA1Perfact_Name == pExportData.VariableName)
                {
                    // The same as-cast, but to TweenScale. A non-TweenScale component leaves
                    // _mA1Perfact null.
                    _mA1Perfact = pExportData.UIComponent as TweenScale;
                }
                else if (mA1RedArrow_Name == pExportData.VariableName)
                {
                    _mA1RedArrow = pProgramData.gameObject;
                }
                else if (mA1Thumb_Name == pExportData.VariableName)
                {
                    _mA1Thumb = pExportData.UIComponent as UIAnimation;
                }
                else if (mA2_Name == pExportData.VariableName)
                {
                    _mA2 = pProgramData.gameObject;
                }
                else if (mA2BlackMask_Name == pExportData.VariableName)
                {
                    _mA2BlackMask = pProgramData.gameObject;
                }
                else if (mA2RedArrow_Name == pExportData.VariableName)
                {
                    _mA2RedArrow = pProgramData.gameObject;
                }
                else if (mA2Slider_Name == pExportData.VariableName)
                {
                    // The only UISlider binding. A UIComponent of another type stores null, and
                    // the mA2Slider helpers then work on whatever the fallback getter supplies.
                    _mA2Slider = pExportData.UIComponent as UISlider;
                }
                else if (mA2ThumbAni_Name == pExportData.VariableName)
                {
                    _mA2ThumbAni = pExportData.UIComponent as UIAnimation;
                }
                else if (mA3_Name == pExportData.VariableName)
                {
                    _mA3 = pProgramData.gameObject;
                }
                else if (mA3ArrowDown_Name == pExportData.VariableName)
                {
                    _mA3ArrowDown = pProgramData.gameObject;
                }
                else if (mA3ArrowLeft_Name == pExportData.VariableName)
                {
                    _mA3ArrowLeft = pProgramData.gameObject;
                }
                else if (mA3ArrowRight_Name == pExportData.VariableName)
                {
                    _mA3ArrowRight = pProgramData.gameObject;
                }
                else if (mA3ArrowUP_Name == pExportData.VariableName)
                {
                    _mA3ArrowUP = pProgramData.gameObject;
                }
                else if (mA3BlackBlank_Name == pExportData.VariableName)
                {
                    _mA3BlackBlank = pProgramData.gameObject;
                }
                else if (mA3BlackDown_Name == pExportData.VariableName)
                {
                    _mA3BlackDown = pProgramData.gameObject;
                }
                else if (mA3BlackLeft_Name == pExportData.VariableName)
                {
                    _mA3BlackLeft = pProgramData.gameObject;
                }
                else if (mA3BlackRight_Name == pExportData.VariableName)
                {
                    _mA3BlackRight = pProgramData.gameObject;
                }
                else if (mA3BlackUp_Name == pExportData.VariableName)
                {
                    _mA3BlackUp = pProgramData.gameObject;
                }
                else if (mA3Blank_Name == pExportData.VariableName)
                {
                    _mA3Blank = pProgramData.gameObject;
                }
                else if (mA3HandBlank_Name == pExportData.VariableName)
                {
                    _mA3HandBlank = pProgramData.gameObject;
                }
                else if (mA3HandDown_Name == pExportData.VariableName)
                {
                    _mA3HandDown = pProgramData.gameObject;
                }
                else if (mA3HandLeft_Name == pExportData.VariableName)
                {
                    _mA3HandLeft = pProgramData.gameObject;
                }
                else if (mA3HandRight_Name == pExportData.VariableName)
                {
                    _mA3HandRight = pProgramData.gameObject;
                }
                else if (mA3HandUp_Name == pExportData.VariableName)
                {
                    _mA3HandUp = pProgramData.gameObject;
                }
                else if (mOverAni_Name == pExportData.VariableName)
                {
                    // The last UIAnimation binding in the chain. Its rules match the earlier
                    // UIAnimation fields: exact key, as-cast, last match wins.
                    _mOverAni = pExportData.UIComponent as UIAnimation;
                }
                else if (mTeaRoot_Name == pExportData.VariableName)
                {
                    // This binds the holder's GameObject, while the next branch binds a
                    // TweenPosition from UIComponent. Both can come from one holder if it exports
                    // both keys.
                    _mTeaRoot = pProgramData.gameObject;
                }
                else if (mTeaShowInScreen_Name == pExportData.VariableName)
                {
                    // The last branch of the chain. A VariableName that reaches this point without
                    // matching any key leaves every field unchanged.
                    _mTeaShowInScreen = pExportData.UIComponent as TweenPosition;
                }
            }
        }
    }
}
