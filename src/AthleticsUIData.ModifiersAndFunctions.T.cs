/*
 * Wraps AthleticsUIData's tour-screen widgets in null-guarded properties and methods, so callers
 * can show, hide, fill and animate them without checking each reference first. Every wrapper
 * compares its field with null and only then forwards to the widget. When the field is null, a
 * getter yields a default (false, 0, String.Empty or null), and a setter or Play call does nothing
 * and raises no error. Each component-style widget has two switches. The _Active one drives the
 * widget's GameObject through SetActive, while _enabled flips only the component's own enabled
 * flag. Plain groups are used as GameObjects and get only the _Active switch.
 */
using System;
using System.Runtime.CompilerServices;
using UnityEngine;


public partial class AthleticsUIData
{
    /// <summary>
    /// Reads false both when TourLimitAutoBar is null and when its GameObject is switched off, so a
    /// false result cannot tell an unassigned bar from a hidden one.
    /// </summary>
    public bool TourLimitAutoBar_Active
    {
        // NoInlining keeps this getter a separate call frame instead of letting the JIT fold it
        // into the caller; every accessor and method in this class carries the same attribute.
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // The && short-circuits, so .gameObject is only touched after the null test passes;
            // activeSelf is the object's own flag and can stay true while an inactive parent keeps
            // it hidden.
            return null != this.TourLimitAutoBar && this.TourLimitAutoBar.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            // With no bar assigned the value is dropped, so a later get still returns false even
            // right after setting true.
            if (null != this.TourLimitAutoBar)
                this.TourLimitAutoBar.gameObject.SetActive(value);
        }
    }

    /// <summary>
    /// Unlike TourLimitAutoBar_Active, this flips only the component's enabled flag; its GameObject
    /// and any children keep their active state.
    /// </summary>
    public bool TourLimitAutoBar_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != this.TourLimitAutoBar && this.TourLimitAutoBar.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != this.TourLimitAutoBar)
                this.TourLimitAutoBar.enabled = value;
        }
    }
    /// <summary>
    /// szText is handed to the bar's Play unchanged, with no null or empty check here; if
    /// TourLimitAutoBar is unassigned the call returns without doing anything.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void TourLimitAutoBar_Play(string szText)
    {
        if (null != this.TourLimitAutoBar)
            this.TourLimitAutoBar.Play(szText);
    }

    /// <summary>
    /// TourLimitGroup is used directly as a GameObject (activeSelf, SetActive), which is why it has
    /// only an _Active switch and no _enabled one.
    /// </summary>
    public bool TourLimitGroup_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != this.TourLimitGroup && this.TourLimitGroup.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            // SetActive on a group also changes whether everything under it is active in the
            // hierarchy, so hiding the group hides its children without touching their own
            // activeSelf flags.
            if (null != this.TourLimitGroup)
                this.TourLimitGroup.SetActive(value);
        }
    }

    public bool TourMotionGroup_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != this.TourMotionGroup && this.TourMotionGroup.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != this.TourMotionGroup)
                this.TourMotionGroup.SetActive(value);
        }
    }

    /// <summary>
    /// Turning the title's GameObject on here does not set TourMotionPlayerTitle_enabled; a title
    /// whose component was disabled stays disabled until that flag is set too.
    /// </summary>
    public bool TourMotionPlayerTitle_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != this.TourMotionPlayerTitle && this.TourMotionPlayerTitle.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != this.TourMotionPlayerTitle)
                this.TourMotionPlayerTitle.gameObject.SetActive(value);
        }
    }

    /// <summary>
    /// Reads false for an unassigned title as well as for a disabled one, matching the _Active
    /// getter's fallback.
    /// </summary>
    public bool TourMotionPlayerTitle_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != this.TourMotionPlayerTitle && this.TourMotionPlayerTitle.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != this.TourMotionPlayerTitle)
                this.TourMotionPlayerTitle.enabled = value;
        }
    }

    /// <summary>
    /// Follows the same null rule as the other group switches: an unassigned TourNormalGroup reads
    /// as inactive and ignores assignments.
    /// </summary>
    public bool TourNormalGroup_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != this.TourNormalGroup && this.TourNormalGroup.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != this.TourNormalGroup)
                this.TourNormalGroup.SetActive(value);
        }
    }

    /// <summary>
    /// Switches the progress widget's whole GameObject; use TourProgress_enabled instead to keep
    /// the object active but turn the component off.
    /// </summary>
    public bool TourProgress_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != this.TourProgress && this.TourProgress.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != this.TourProgress)
                this.TourProgress.gameObject.SetActive(value);
        }
    }

    public bool TourProgress_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != this.TourProgress && this.TourProgress.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != this.TourProgress)
                this.TourProgress.enabled = value;
        }
    }

    /// <summary>
    /// An unassigned TourProgress reads as 0, the same as an empty slider, so 0 here does not prove
    /// the widget exists. For example, with TourProgress null, setting 0.75 is ignored and the next
    /// get still returns 0.
    /// </summary>
    public float TourProgress_sliderValue
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != this.TourProgress)
                return this.TourProgress.sliderValue;
            return 0;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            // No clamping or range check happens here; whatever value arrives is forwarded to the
            // widget as is.
            if (null != this.TourProgress)
                this.TourProgress.sliderValue = value;
        }
    }

    /// <summary>
    /// TourProgressFore has its own switch apart from TourProgress, so hiding one leaves the
    /// other's activeSelf flag unchanged.
    /// </summary>
    public bool TourProgressFore_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != this.TourProgressFore && this.TourProgressFore.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != this.TourProgressFore)
                this.TourProgressFore.gameObject.SetActive(value);
        }
    }

    public bool TourProgressFore_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != this.TourProgressFore && this.TourProgressFore.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != this.TourProgressFore)
                this.TourProgressFore.enabled = value;
        }
    }

    /// <summary>
    /// Falls back to String.Empty rather than null when TourProgressFore is unassigned, so callers
    /// can compare or concatenate the result without a null check.
    /// </summary>
    public String TourProgressFore_spriteName
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != this.TourProgressFore)
                return this.TourProgressFore.spriteName;
            return String.Empty;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            // The setter forwards the value unchanged, including null or an empty string; nothing
            // here checks that the sprite name exists.
            if (null != this.TourProgressFore)
                this.TourProgressFore.spriteName = value;
        }
    }

    /// <summary>
    /// Like the slider value, fillAmount is passed through without clamping, and an unassigned
    /// TourProgressFore reads as 0. Setting 0.4 on a null widget changes nothing, and a later get
    /// returns 0.
    /// </summary>
    public float TourProgressFore_fillAmount
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != this.TourProgressFore)
                return this.TourProgressFore.fillAmount;
            return 0;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != this.TourProgressFore)
                this.TourProgressFore.fillAmount = value;
        }
    }

    /// <summary>
    /// Toggles the shake widget's GameObject; the Play wrappers below do not switch it on first, so
    /// a caller wanting it visible sets this separately.
    /// </summary>
    public bool TourProgressShake_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != this.TourProgressShake && this.TourProgressShake.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != this.TourProgressShake)
                this.TourProgressShake.gameObject.SetActive(value);
        }
    }

    public bool TourProgressShake_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != this.TourProgressShake && this.TourProgressShake.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != this.TourProgressShake)
                this.TourProgressShake.enabled = value;
        }
    }
    /// <summary>
    /// Forwards only bForward; the wider overloads below pass bFinishNotActive, bInitFromTo and
    /// fTempDelay in the same order they are received.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void TourProgressShake_Play(bool bForward)
    {
        if (null != this.TourProgressShake)
            this.TourProgressShake.Play(bForward);
    }
    /// <summary>
    /// Calls the widget's PlaySprite rather than Play, with the same bForward argument and the same
    /// null guard.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void TourProgressShake_PlaySprite(bool bForward)
    {
        if (null != this.TourProgressShake)
            this.TourProgressShake.PlaySprite(bForward);
    }
    /// <summary>
    /// Passes bForward, bFinishNotActive and fTempDelay through in order, with no defaulting or
    /// validation of the delay value.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void TourProgressShake_Play(bool bForward, bool bFinishNotActive, float fTempDelay)
    {
        if (null != this.TourProgressShake)
            this.TourProgressShake.Play(bForward, bFinishNotActive, fTempDelay);
    }
    /// <summary>
    /// Differs from the three-argument overload only by inserting bInitFromTo between
    /// bFinishNotActive and fTempDelay; overload resolution picks it when four arguments are given.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void TourProgressShake_Play(bool bForward, bool bFinishNotActive, bool bInitFromTo, float fTempDelay)
    {
        if (null != this.TourProgressShake)
            this.TourProgressShake.Play(bForward, bFinishNotActive, bInitFromTo, fTempDelay);
    }

    /// <summary>
    /// TourSelfBarFullBack and TourSelfBarWarningBack have independent switches, and nothing here
    /// keeps them mutually exclusive, so a caller showing one must hide the other itself.
    /// </summary>
    public bool TourSelfBarFullBack_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != this.TourSelfBarFullBack && this.TourSelfBarFullBack.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != this.TourSelfBarFullBack)
                this.TourSelfBarFullBack.SetActive(value);
        }
    }

    /// <summary>
    /// Same null rule as the full-back switch: an unassigned warning back reads false and ignores
    /// assignments.
    /// </summary>
    public bool TourSelfBarWarningBack_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != this.TourSelfBarWarningBack && this.TourSelfBarWarningBack.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != this.TourSelfBarWarningBack)
                this.TourSelfBarWarningBack.SetActive(value);
        }
    }

    /// <summary>
    /// The head effect is a plain GameObject toggled through SetActive, so it has no _enabled
    /// counterpart.
    /// </summary>
    public bool TourSelfHeadEffect1_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != this.TourSelfHeadEffect1 && this.TourSelfHeadEffect1.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != this.TourSelfHeadEffect1)
                this.TourSelfHeadEffect1.SetActive(value);
        }
    }

    /// <summary>
    /// Switches the icon's GameObject; the texture properties below can still be read and set while
    /// it is inactive, as long as the field is assigned.
    /// </summary>
    public bool TourSelfHeadIcon1_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != this.TourSelfHeadIcon1 && this.TourSelfHeadIcon1.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != this.TourSelfHeadIcon1)
                this.TourSelfHeadIcon1.gameObject.SetActive(value);
        }
    }

    /// <summary>
    /// Flips only the icon component's enabled flag, leaving its GameObject active.
    /// </summary>
    public bool TourSelfHeadIcon1_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != this.TourSelfHeadIcon1 && this.TourSelfHeadIcon1.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != this.TourSelfHeadIcon1)
                this.TourSelfHeadIcon1.enabled = value;
        }
    }

    /// <summary>
    /// Yields null when TourSelfHeadIcon1 is unassigned, so callers must handle a null texture
    /// whether or not the icon exists.
    /// </summary>
    public Texture TourSelfHeadIcon1_mainTexture
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != this.TourSelfHeadIcon1)
                return this.TourSelfHeadIcon1.mainTexture;
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            // The texture is assigned by reference as given, null included; nothing here checks
            // it.
            if (null != this.TourSelfHeadIcon1)
                this.TourSelfHeadIcon1.mainTexture = value;
        }
    }

    /// <summary>
    /// Uses the same null fallback as TourSelfHeadIcon1_mainTexture, but reads and writes the
    /// icon's mainTextureAlpha member instead.
    /// </summary>
    public Texture TourSelfHeadIcon1_mainTextureAlpha
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != this.TourSelfHeadIcon1)
                return this.TourSelfHeadIcon1.mainTextureAlpha;
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != this.TourSelfHeadIcon1)
                this.TourSelfHeadIcon1.mainTextureAlpha = value;
        }
    }

    /// <summary>
    /// Parallels the TourLimitAutoBar wrappers but reads the TourSelfLimitAutoBar field, so each
    /// bar is switched through its own property.
    /// </summary>
    public bool TourSelfLimitAutoBar_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != this.TourSelfLimitAutoBar && this.TourSelfLimitAutoBar.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != this.TourSelfLimitAutoBar)
                this.TourSelfLimitAutoBar.gameObject.SetActive(value);
        }
    }

    /// <summary>
    /// Reads false for an unassigned bar, so callers cannot use it to tell a disabled bar from an
    /// absent one.
    /// </summary>
    public bool TourSelfLimitAutoBar_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != this.TourSelfLimitAutoBar && this.TourSelfLimitAutoBar.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != this.TourSelfLimitAutoBar)
                this.TourSelfLimitAutoBar.enabled = value;
        }
    }
    /// <summary>
    /// Forwards szText to this bar's Play only; TourLimitAutoBar_Play is a separate call and is not
    /// triggered by this one.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void TourSelfLimitAutoBar_Play(string szText)
    {
        if (null != this.TourSelfLimitAutoBar)
            this.TourSelfLimitAutoBar.Play(szText);
    }

    /// <summary>
    /// Hiding this group through SetActive also hides everything under it in the hierarchy, while
    /// the children keep their own activeSelf flags.
    /// </summary>
    public bool TourSelfLimitGroup_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != this.TourSelfLimitGroup && this.TourSelfLimitGroup.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != this.TourSelfLimitGroup)
                this.TourSelfLimitGroup.SetActive(value);
        }
    }

    /// <summary>
    /// The GameObject switch and TourSelfPlayerTitle_enabled are independent; showing the title may
    /// also need the component enabled.
    /// </summary>
    public bool TourSelfPlayerTitle_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != this.TourSelfPlayerTitle && this.TourSelfPlayerTitle.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != this.TourSelfPlayerTitle)
                this.TourSelfPlayerTitle.gameObject.SetActive(value);
        }
    }

    public bool TourSelfPlayerTitle_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != this.TourSelfPlayerTitle && this.TourSelfPlayerTitle.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != this.TourSelfPlayerTitle)
                this.TourSelfPlayerTitle.enabled = value;
        }
    }

    /// <summary>
    /// Toggles the power slider's GameObject; its sliderValue can still be set through
    /// TourSelfPowerProgress_sliderValue while it is hidden.
    /// </summary>
    public bool TourSelfPowerProgress_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != this.TourSelfPowerProgress && this.TourSelfPowerProgress.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != this.TourSelfPowerProgress)
                this.TourSelfPowerProgress.gameObject.SetActive(value);
        }
    }

    public bool TourSelfPowerProgress_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != this.TourSelfPowerProgress && this.TourSelfPowerProgress.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != this.TourSelfPowerProgress)
                this.TourSelfPowerProgress.enabled = value;
        }
    }

    /// <summary>
    /// Returns 0 when TourSelfPowerProgress is unassigned and forwards any value, in or out of
    /// range, without clamping.
    /// </summary>
    public float TourSelfPowerProgress_sliderValue
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != this.TourSelfPowerProgress)
                return this.TourSelfPowerProgress.sliderValue;
            return 0;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != this.TourSelfPowerProgress)
                this.TourSelfPowerProgress.sliderValue = value;
        }
    }

    /// <summary>
    /// Switches the self progress widget's GameObject only; TourSelfProgressFore and
    /// TourSelfProgressShake have their own switches.
    /// </summary>
    public bool TourSelfProgress_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != this.TourSelfProgress && this.TourSelfProgress.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != this.TourSelfProgress)
                this.TourSelfProgress.gameObject.SetActive(value);
        }
    }

    public bool TourSelfProgress_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != this.TourSelfProgress && this.TourSelfProgress.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != this.TourSelfProgress)
                this.TourSelfProgress.enabled = value;
        }
    }

    /// <summary>
    /// Same 0 fallback as TourProgress_sliderValue: with TourSelfProgress null, setting 1 is
    /// ignored and reading back gives 0.
    /// </summary>
    public float TourSelfProgress_sliderValue
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != this.TourSelfProgress)
                return this.TourSelfProgress.sliderValue;
            return 0;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != this.TourSelfProgress)
                this.TourSelfProgress.sliderValue = value;
        }
    }

    /// <summary>
    /// The fore widget's visibility is separate from TourSelfProgress_Active, so showing the slider
    /// does not show the fore part.
    /// </summary>
    public bool TourSelfProgressFore_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != this.TourSelfProgressFore && this.TourSelfProgressFore.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != this.TourSelfProgressFore)
                this.TourSelfProgressFore.gameObject.SetActive(value);
        }
    }

    public bool TourSelfProgressFore_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != this.TourSelfProgressFore && this.TourSelfProgressFore.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != this.TourSelfProgressFore)
                this.TourSelfProgressFore.enabled = value;
        }
    }

    /// <summary>
    /// Falls back to String.Empty for an unassigned widget; the setter forwards null or any other
    /// name without checking it.
    /// </summary>
    public String TourSelfProgressFore_spriteName
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != this.TourSelfProgressFore)
                return this.TourSelfProgressFore.spriteName;
            return String.Empty;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != this.TourSelfProgressFore)
                this.TourSelfProgressFore.spriteName = value;
        }
    }

    /// <summary>
    /// No range check here: a value such as 1.5 reaches the widget unchanged, and an unassigned
    /// widget reads as 0.
    /// </summary>
    public float TourSelfProgressFore_fillAmount
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != this.TourSelfProgressFore)
                return this.TourSelfProgressFore.fillAmount;
            return 0;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != this.TourSelfProgressFore)
                this.TourSelfProgressFore.fillAmount = value;
        }
    }

    /// <summary>
    /// Play calls below do not activate this GameObject, so the caller switches it on separately
    /// when needed.
    /// </summary>
    public bool TourSelfProgressShake_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != this.TourSelfProgressShake && this.TourSelfProgressShake.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != this.TourSelfProgressShake)
                this.TourSelfProgressShake.gameObject.SetActive(value);
        }
    }

    public bool TourSelfProgressShake_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != this.TourSelfProgressShake && this.TourSelfProgressShake.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != this.TourSelfProgressShake)
                this.TourSelfProgressShake.enabled = value;
        }
    }
    /// <summary>
    /// Forwards bForward alone to the self-side shake; the overloads that follow add their extra
    /// flags and delay in order.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void TourSelfProgressShake_Play(bool bForward)
    {
        if (null != this.TourSelfProgressShake)
            this.TourSelfProgressShake.Play(bForward);
    }
    /// <summary>
    /// Calls PlaySprite on TourSelfProgressShake instead of Play, under the same null guard.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void TourSelfProgressShake_PlaySprite(bool bForward)
    {
        if (null != this.TourSelfProgressShake)
            this.TourSelfProgressShake.PlaySprite(bForward);
    }
    /// <summary>
    /// Passes bForward, bFinishNotActive and fTempDelay through in the order received, without
    /// defaulting the delay.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void TourSelfProgressShake_Play(bool bForward, bool bFinishNotActive, float fTempDelay)
    {
        if (null != this.TourSelfProgressShake)
            this.TourSelfProgressShake.Play(bForward, bFinishNotActive, fTempDelay);
    }
    /// <summary>
    /// Adds bInitFromTo between bFinishNotActive and fTempDelay; the four-argument form is chosen
    /// when all four are given.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void TourSelfProgressShake_Play(bool bForward, bool bFinishNotActive, bool bInitFromTo, float fTempDelay)
    {
        if (null != this.TourSelfProgressShake)
            this.TourSelfProgressShake.Play(bForward, bFinishNotActive, bInitFromTo, fTempDelay);
    }

    /// <summary>
    /// The skill group is a plain GameObject; an unassigned group reads as inactive, and assigning
    /// to it does nothing.
    /// </summary>
    public bool TourSelfSkillGroup_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != this.TourSelfSkillGroup && this.TourSelfSkillGroup.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != this.TourSelfSkillGroup)
                this.TourSelfSkillGroup.SetActive(value);
        }
    }
}
