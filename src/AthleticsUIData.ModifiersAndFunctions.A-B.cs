/*
 * AthleticsUIData wraps a set of its UI fields in properties and methods, so callers can show,
 * hide, read and drive those widgets without checking the references themselves. Every setter and
 * method compares its field with null first and does nothing when the field is null. Every getter
 * falls back to false, null, string.Empty or zero in that case. Properties ending in _Active
 * switch a GameObject on or off, while those ending in _enabled flip a component's own enabled
 * flag, and the two do not affect each other. No state is kept in these members; each call reads
 * its field at that moment.
 */
using System.Runtime.CompilerServices;
using UnityEngine;

public partial class AthleticsUIData
{
    /// <summary>
    /// Shows or hides the GameObject that carries AniLoverModeTips, reached through its gameObject
    /// property. AniLoverModeTips_enabled below works on the component instead and leaves this flag
    /// alone.
    /// </summary>
    public bool AniLoverModeTips_Active
    {
        // NoInlining is set on every accessor and method in this part of the class, so the JIT
        // keeps each one as a separate call and does not fold it into its caller.
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
                    // When the field is null the assignment does nothing and the value is not
                    // stored, so setting true before the reference exists has no later effect. If
                    // the field is a UnityEngine.Object, Unity's overloaded comparison also treats
                    // a destroyed object as null here.
                    if (null != AniLoverModeTips)
                        {
                         AniLoverModeTips.gameObject.SetActive(value);
                        }
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
                // activeSelf reports only this object's own flag, so this can return true while a
                // parent is inactive and nothing is visible. A null field also gives false, the
                // same result as a hidden object.
                return (null != AniLoverModeTips && AniLoverModeTips.gameObject.activeSelf);
        }
    }
    /// <summary>
    /// Turns the component itself on or off through its enabled flag. The GameObject stays active
    /// either way, so setting this does not change AniLoverModeTips_Active.
    /// </summary>
    public bool AniLoverModeTips_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
                    if (null != AniLoverModeTips)
                        {
                         AniLoverModeTips.enabled = value;
                        }
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
                // Because && short-circuits, enabled is read only after the null check passes, and
                // a missing field reads as disabled.
                return (null != AniLoverModeTips && AniLoverModeTips.enabled);
        }
    }
    /// <summary>
    /// Forwards bForward unchanged. With a null field the call returns without playing, and callers
    /// get no sign that nothing happened.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void AniLoverModeTips_Play(bool bForward)
        {
        if (null != AniLoverModeTips)
            {
                AniLoverModeTips.Play(bForward);
            }
        }
    /// <summary>
    /// Uses the same null guard as the Play overloads but calls PlaySprite, passing bForward
    /// through as given.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void AniLoverModeTips_PlaySprite(bool bForward)
        {
        if (null != AniLoverModeTips)
            {
                AniLoverModeTips.PlaySprite(bForward);
            }
        }
    /// <summary>
    /// Passes the three arguments in the same order to the matching Play overload. fTempDelay is
    /// not checked or clamped, so a zero or negative delay reaches the component as given.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void AniLoverModeTips_Play(bool bForward, bool bFinishNotActive, float fTempDelay)
        {
        if (null != AniLoverModeTips)
            {
                AniLoverModeTips.Play(bForward, bFinishNotActive, fTempDelay);
            }
        }
    /// <summary>
    /// The four-argument form adds bInitFromTo as the third argument, as the component's own call
    /// takes it. Reordering these parameters here would swap two bools at every call site without a
    /// compile error.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void AniLoverModeTips_Play(bool bForward, bool bFinishNotActive, bool bInitFromTo, float fTempDelay)
        {
        if (null != AniLoverModeTips)
            {
                AniLoverModeTips.Play(bForward, bFinishNotActive, bInitFromTo, fTempDelay);
            }
        }

    /// <summary>
    /// AnnounceMotionGroup is called with SetActive and activeSelf directly, with no gameObject
    /// step, and it has no _enabled wrapper.
    /// </summary>
    public bool AnnounceMotionGroup_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
                    if (null != AnnounceMotionGroup)
                        {
                         AnnounceMotionGroup.SetActive(value);
                        }
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
                // Returns false both when the field is null and when the object is switched off.
                return (null != AnnounceMotionGroup && AnnounceMotionGroup.activeSelf);
        }
    }

    /// <summary>
    /// Toggles the GameObject of AnnounceMotionPlayerTitle through its gameObject property. The
    /// _enabled property below sets the component flag separately, and neither setter changes the
    /// other.
    /// </summary>
    public bool AnnounceMotionPlayerTitle_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
                    if (null != AnnounceMotionPlayerTitle)
                        {
                         AnnounceMotionPlayerTitle.gameObject.SetActive(value);
                        }
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
                return (null != AnnounceMotionPlayerTitle && AnnounceMotionPlayerTitle.gameObject.activeSelf);
        }
    }
    /// <summary>
    /// Sets the enabled flag on AnnounceMotionPlayerTitle itself. With a null field the value is
    /// dropped, and the getter then reads false.
    /// </summary>
    public bool AnnounceMotionPlayerTitle_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
                    if (null != AnnounceMotionPlayerTitle)
                        {
                         AnnounceMotionPlayerTitle.enabled = value;
                        }
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
                return (null != AnnounceMotionPlayerTitle && AnnounceMotionPlayerTitle.enabled);
        }
    }

    /// <summary>
    /// Switches the AthleticsCamreaBtn object directly through SetActive. Its getter follows the
    /// same rule as the others: a null field reads as false.
    /// </summary>
    public bool AthleticsCamreaBtn_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
                    if (null != AthleticsCamreaBtn)
                        {
                         AthleticsCamreaBtn.SetActive(value);
                        }
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
                return (null != AthleticsCamreaBtn && AthleticsCamreaBtn.activeSelf);
        }
    }

    /// <summary>
    /// Same pattern as AthleticsCamreaBtn_Active, applied to AthleticsPerformanceBtn. The two
    /// buttons are separate fields, so toggling one leaves the other as it was.
    /// </summary>
    public bool AthleticsPerformanceBtn_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
                    if (null != AthleticsPerformanceBtn)
                        {
                         AthleticsPerformanceBtn.SetActive(value);
                        }
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
                return (null != AthleticsPerformanceBtn && AthleticsPerformanceBtn.activeSelf);
        }
    }

    /// <summary>
    /// Covers the GameObject of BattleInfoOtherIcon. The enabled flag and the two texture
    /// properties that follow act on the same field.
    /// </summary>
    public bool BattleInfoOtherIcon_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
                    if (null != BattleInfoOtherIcon)
                        {
                         BattleInfoOtherIcon.gameObject.SetActive(value);
                        }
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
                // A hidden icon and a null field both return false here.
                return (null != BattleInfoOtherIcon && BattleInfoOtherIcon.gameObject.activeSelf);
        }
    }
    /// <summary>
    /// Only the component's enabled flag is toggled, so the icon's GameObject keeps its current
    /// active state.
    /// </summary>
    public bool BattleInfoOtherIcon_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
                    if (null != BattleInfoOtherIcon)
                        {
                         BattleInfoOtherIcon.enabled = value;
                        }
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
                return (null != BattleInfoOtherIcon && BattleInfoOtherIcon.enabled);
        }
    }
    /// <summary>
    /// Assigns mainTexture on the icon; a null value is passed through as given. With a missing
    /// field the texture is discarded, not kept for later.
    /// </summary>
    public UnityEngine.Texture BattleInfoOtherIcon_mainTexture
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
                    if (null != BattleInfoOtherIcon)
                        {
                         BattleInfoOtherIcon.mainTexture = value;
                        }
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
                // A null result covers two cases, a missing field and an icon with no texture set,
                // so this getter alone cannot tell them apart.
                if (null != BattleInfoOtherIcon)
                    return BattleInfoOtherIcon.mainTexture;
                else
                    return null;
        }
    }
    /// <summary>
    /// mainTextureAlpha is a separate slot from mainTexture, and this setter writes only that slot.
    /// </summary>
    public UnityEngine.Texture BattleInfoOtherIcon_mainTextureAlpha
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
                    if (null != BattleInfoOtherIcon)
                        {
                         BattleInfoOtherIcon.mainTextureAlpha = value;
                        }
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
                // Same null fallback as the mainTexture getter, applied to the alpha slot.
                if (null != BattleInfoOtherIcon)
                    return BattleInfoOtherIcon.mainTextureAlpha;
                else
                    return null;
        }
    }

    /// <summary>
    /// Shows or hides the GameObject of the BattleInfoOtherName label. Text and MsgId below write
    /// to the same field.
    /// </summary>
    public bool BattleInfoOtherName_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
                    if (null != BattleInfoOtherName)
                        {
                         BattleInfoOtherName.gameObject.SetActive(value);
                        }
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
                return (null != BattleInfoOtherName && BattleInfoOtherName.gameObject.activeSelf);
        }
    }
    public bool BattleInfoOtherName_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
                    if (null != BattleInfoOtherName)
                        {
                         BattleInfoOtherName.enabled = value;
                        }
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
                return (null != BattleInfoOtherName && BattleInfoOtherName.enabled);
        }
    }
    /// <summary>
    /// Writes straight to the label's text. A null value is forwarded unchanged, and with a missing
    /// field the string is discarded.
    /// </summary>
    public string BattleInfoOtherName_Text
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
                    if (null != BattleInfoOtherName)
                        {
                         BattleInfoOtherName.text = value;
                        }
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
                // Falls back to string.Empty rather than null, so a caller can use the result
                // directly. For example, a missing BattleInfoOtherName gives a string of Length 0.
                if (null != BattleInfoOtherName)
                    return BattleInfoOtherName.text;
                else
                    return string.Empty;
        }
    }
    /// <summary>
    /// MsgId is an integer on the same label, separate from text. This setter writes only MsgId,
    /// and Text is not touched here.
    /// </summary>
    public int BattleInfoOtherName_MsgId
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
                    if (null != BattleInfoOtherName)
                        {
                         BattleInfoOtherName.MsgId = value;
                        }
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
                // default(int) is 0, so a missing label and a label whose MsgId is 0 read the
                // same.
                if (null != BattleInfoOtherName)
                    return BattleInfoOtherName.MsgId;
                else
                    return default(int);
        }
    }

    /// <summary>
    /// Toggles the GameObject of BattleInfoOtherPlayerTitle, reached through its gameObject
    /// property.
    /// </summary>
    public bool BattleInfoOtherPlayerTitle_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
                    if (null != BattleInfoOtherPlayerTitle)
                        {
                         BattleInfoOtherPlayerTitle.gameObject.SetActive(value);
                        }
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
                return (null != BattleInfoOtherPlayerTitle && BattleInfoOtherPlayerTitle.gameObject.activeSelf);
        }
    }
    /// <summary>
    /// Sets BattleInfoOtherPlayerTitle's own enabled flag and leaves its active state as it was.
    /// </summary>
    public bool BattleInfoOtherPlayerTitle_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
                    if (null != BattleInfoOtherPlayerTitle)
                        {
                         BattleInfoOtherPlayerTitle.enabled = value;
                        }
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
                return (null != BattleInfoOtherPlayerTitle && BattleInfoOtherPlayerTitle.enabled);
        }
    }

    /// <summary>
    /// The BattleInfoSelf wrappers follow the same shape as the BattleInfoOther ones but guard
    /// their own fields. Hiding one side's icon leaves the other side's icon as it was.
    /// </summary>
    public bool BattleInfoSelfIcon_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
                    if (null != BattleInfoSelfIcon)
                        {
                         BattleInfoSelfIcon.gameObject.SetActive(value);
                        }
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
                return (null != BattleInfoSelfIcon && BattleInfoSelfIcon.gameObject.activeSelf);
        }
    }
    /// <summary>
    /// Flips only the enabled flag of BattleInfoSelfIcon; the _Active property above controls its
    /// GameObject.
    /// </summary>
    public bool BattleInfoSelfIcon_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
                    if (null != BattleInfoSelfIcon)
                        {
                         BattleInfoSelfIcon.enabled = value;
                        }
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
                return (null != BattleInfoSelfIcon && BattleInfoSelfIcon.enabled);
        }
    }
    /// <summary>
    /// Sets the self icon's main texture; the value is dropped when BattleInfoSelfIcon is null.
    /// </summary>
    public UnityEngine.Texture BattleInfoSelfIcon_mainTexture
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
                    if (null != BattleInfoSelfIcon)
                        {
                         BattleInfoSelfIcon.mainTexture = value;
                        }
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
                if (null != BattleInfoSelfIcon)
                    return BattleInfoSelfIcon.mainTexture;
                else
                    return null;
        }
    }
    /// <summary>
    /// Writes only the alpha slot. Callers that change both textures must set each property.
    /// </summary>
    public UnityEngine.Texture BattleInfoSelfIcon_mainTextureAlpha
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
                    if (null != BattleInfoSelfIcon)
                        {
                         BattleInfoSelfIcon.mainTextureAlpha = value;
                        }
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
                // Returns null for a missing icon, the same as an icon with no alpha texture
                // assigned.
                if (null != BattleInfoSelfIcon)
                    return BattleInfoSelfIcon.mainTextureAlpha;
                else
                    return null;
        }
    }

    /// <summary>
    /// Shows or hides the GameObject of BattleInfoSelfName.
    /// </summary>
    public bool BattleInfoSelfName_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
                    if (null != BattleInfoSelfName)
                        {
                         BattleInfoSelfName.gameObject.SetActive(value);
                        }
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
                return (null != BattleInfoSelfName && BattleInfoSelfName.gameObject.activeSelf);
        }
    }
    public bool BattleInfoSelfName_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
                    if (null != BattleInfoSelfName)
                        {
                         BattleInfoSelfName.enabled = value;
                        }
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
                return (null != BattleInfoSelfName && BattleInfoSelfName.enabled);
        }
    }
    /// <summary>
    /// Forwards value to the self label's text. With a null field the string is lost, and the
    /// getter then returns string.Empty.
    /// </summary>
    public string BattleInfoSelfName_Text
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
                    if (null != BattleInfoSelfName)
                        {
                         BattleInfoSelfName.text = value;
                        }
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
                if (null != BattleInfoSelfName)
                    return BattleInfoSelfName.text;
                else
                    return string.Empty;
        }
    }
    /// <summary>
    /// Sets the self label's MsgId on its own, with no change to its text.
    /// </summary>
    public int BattleInfoSelfName_MsgId
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
                    if (null != BattleInfoSelfName)
                        {
                         BattleInfoSelfName.MsgId = value;
                        }
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
                // A missing field reads as 0, the same as a label whose MsgId is 0.
                if (null != BattleInfoSelfName)
                    return BattleInfoSelfName.MsgId;
                else
                    return default(int);
        }
    }

    /// <summary>
    /// Toggles the GameObject of BattleInfoSelfPlayerTitle; the _enabled property below sets the
    /// component flag.
    /// </summary>
    public bool BattleInfoSelfPlayerTitle_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
                    if (null != BattleInfoSelfPlayerTitle)
                        {
                         BattleInfoSelfPlayerTitle.gameObject.SetActive(value);
                        }
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
                return (null != BattleInfoSelfPlayerTitle && BattleInfoSelfPlayerTitle.gameObject.activeSelf);
        }
    }
    public bool BattleInfoSelfPlayerTitle_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
                    if (null != BattleInfoSelfPlayerTitle)
                        {
                         BattleInfoSelfPlayerTitle.enabled = value;
                        }
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
                return (null != BattleInfoSelfPlayerTitle && BattleInfoSelfPlayerTitle.enabled);
        }
    }

    /// <summary>
    /// BattleInfoVSEffect is switched directly with SetActive and read with activeSelf, like the
    /// other bare GameObject fields.
    /// </summary>
    public bool BattleInfoVSEffect_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
                    if (null != BattleInfoVSEffect)
                        {
                         BattleInfoVSEffect.SetActive(value);
                        }
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
                return (null != BattleInfoVSEffect && BattleInfoVSEffect.activeSelf);
        }
    }

    /// <summary>
    /// BattleInfoVSUIAnim has the same Active, enabled and Play set as AniLoverModeTips, each
    /// guarding its own field.
    /// </summary>
    public bool BattleInfoVSUIAnim_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
                    if (null != BattleInfoVSUIAnim)
                        {
                         BattleInfoVSUIAnim.gameObject.SetActive(value);
                        }
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
                return (null != BattleInfoVSUIAnim && BattleInfoVSUIAnim.gameObject.activeSelf);
        }
    }
    public bool BattleInfoVSUIAnim_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
                    if (null != BattleInfoVSUIAnim)
                        {
                         BattleInfoVSUIAnim.enabled = value;
                        }
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
                return (null != BattleInfoVSUIAnim && BattleInfoVSUIAnim.enabled);
        }
    }
    /// <summary>
    /// Plays in the given direction; a null BattleInfoVSUIAnim makes this a no-op.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void BattleInfoVSUIAnim_Play(bool bForward)
        {
        if (null != BattleInfoVSUIAnim)
            {
                BattleInfoVSUIAnim.Play(bForward);
            }
        }
    /// <summary>
    /// Calls PlaySprite on BattleInfoVSUIAnim, with the same null guard as the Play overloads.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void BattleInfoVSUIAnim_PlaySprite(bool bForward)
        {
        if (null != BattleInfoVSUIAnim)
            {
                BattleInfoVSUIAnim.PlaySprite(bForward);
            }
        }
    /// <summary>
    /// Passes all three arguments unchanged to the component's matching overload; the delay is not
    /// checked.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void BattleInfoVSUIAnim_Play(bool bForward, bool bFinishNotActive, float fTempDelay)
        {
        if (null != BattleInfoVSUIAnim)
            {
                BattleInfoVSUIAnim.Play(bForward, bFinishNotActive, fTempDelay);
            }
        }
    /// <summary>
    /// bInitFromTo goes third, between bFinishNotActive and fTempDelay, matching the order the
    /// component call takes.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void BattleInfoVSUIAnim_Play(bool bForward, bool bFinishNotActive, bool bInitFromTo, float fTempDelay)
        {
        if (null != BattleInfoVSUIAnim)
            {
                BattleInfoVSUIAnim.Play(bForward, bFinishNotActive, bInitFromTo, fTempDelay);
            }
        }

    /// <summary>
    /// Toggles the GameObject of BossProgressShake. PlayAndReset and ResetToInit below act on the
    /// same field.
    /// </summary>
    public bool BossProgressShake_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
                    if (null != BossProgressShake)
                        {
                         BossProgressShake.gameObject.SetActive(value);
                        }
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
                return (null != BossProgressShake && BossProgressShake.gameObject.activeSelf);
        }
    }
    /// <summary>
    /// Sets BossProgressShake's enabled flag without changing its active state.
    /// </summary>
    public bool BossProgressShake_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
                    if (null != BossProgressShake)
                        {
                         BossProgressShake.enabled = value;
                        }
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
                return (null != BossProgressShake && BossProgressShake.enabled);
        }
    }
    /// <summary>
    /// Forwards forward unchanged to PlayAndReset; nothing happens when the field is null.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void BossProgressShake_PlayAndReset(bool forward)
        {
        if (null != BossProgressShake)
            {
                BossProgressShake.PlayAndReset(forward);
            }
        }
    /// <summary>
    /// Exposes only the direction flag. The wrapper fixes the second argument to false.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void BossProgressShake_ResetToInit(bool forward)
        {
        if (null != BossProgressShake)
            {
                // Because false is hard-coded here, a caller that needs ResetToInit with true as
                // its second argument must call it on BossProgressShake directly.
                BossProgressShake.ResetToInit(forward, false);
            }
        }

    /// <summary>
    /// BossSkillEffectParent is switched directly through SetActive, with the usual null guard.
    /// </summary>
    public bool BossSkillEffectParent_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
                    if (null != BossSkillEffectParent)
                        {
                         BossSkillEffectParent.SetActive(value);
                        }
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
                return (null != BossSkillEffectParent && BossSkillEffectParent.activeSelf);
        }
    }

    /// <summary>
    /// BurstHeartAniGroup_1 and BurstHeartAniGroup_2 are separate fields with separate wrappers.
    /// Setting group 1 leaves group 2 as it was.
    /// </summary>
    public bool BurstHeartAniGroup_1_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
                    if (null != BurstHeartAniGroup_1)
                        {
                         BurstHeartAniGroup_1.SetActive(value);
                        }
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
                return (null != BurstHeartAniGroup_1 && BurstHeartAniGroup_1.activeSelf);
        }
    }

    /// <summary>
    /// Same pattern as group 1, applied to BurstHeartAniGroup_2.
    /// </summary>
    public bool BurstHeartAniGroup_2_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
                    if (null != BurstHeartAniGroup_2)
                        {
                         BurstHeartAniGroup_2.SetActive(value);
                        }
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
                return (null != BurstHeartAniGroup_2 && BurstHeartAniGroup_2.activeSelf);
        }
    }

    /// <summary>
    /// Toggles the GameObject of BurstHeartBarSlider_1. The enabled flag and sliderValue below work
    /// on the same slider.
    /// </summary>
    public bool BurstHeartBarSlider_1_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
                    if (null != BurstHeartBarSlider_1)
                        {
                         BurstHeartBarSlider_1.gameObject.SetActive(value);
                        }
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
                return (null != BurstHeartBarSlider_1 && BurstHeartBarSlider_1.gameObject.activeSelf);
        }
    }
    /// <summary>
    /// Sets the slider component's enabled flag only; the GameObject stays as it was.
    /// </summary>
    public bool BurstHeartBarSlider_1_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
                    if (null != BurstHeartBarSlider_1)
                        {
                         BurstHeartBarSlider_1.enabled = value;
                        }
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
                return (null != BurstHeartBarSlider_1 && BurstHeartBarSlider_1.enabled);
        }
    }
    /// <summary>
    /// The value is passed to sliderValue as given, with no clamping here, so the slider component
    /// decides how it handles values out of range.
    /// </summary>
    public float BurstHeartBarSlider_1_sliderValue
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
                    if (null != BurstHeartBarSlider_1)
                        {
                         BurstHeartBarSlider_1.sliderValue = value;
                        }
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
                // default(float) is 0f, so a missing slider and a slider at 0 read the same.
                if (null != BurstHeartBarSlider_1)
                    return BurstHeartBarSlider_1.sliderValue;
                else
                    return default(float);
        }
    }

    /// <summary>
    /// For BurstHeartBarSlider_2, only the GameObject toggle is offered here, through its
    /// gameObject property.
    /// </summary>
    public bool BurstHeartBarSlider_2_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
                    if (null != BurstHeartBarSlider_2)
                        {
                         BurstHeartBarSlider_2.gameObject.SetActive(value);
                        }
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
                // Returns false for a null slider as well as for one whose GameObject is switched
                // off.
                return (null != BurstHeartBarSlider_2 && BurstHeartBarSlider_2.gameObject.activeSelf);
        }
    }
}
