/*
 * Null-guarded wrappers let other code read, write and trigger the class's UI references without
 * holding them or checking them first. Each property or method re-reads its field on every call,
 * acts on it only when it is non-null, and otherwise returns a fallback (string.Empty, 0f or
 * false) or does nothing. The eight mWeekLight fields share one pattern: an Active flag that
 * switches the component's GameObject, an enabled flag for the component alone, and Play,
 * PlaySprite and two longer Play overloads that pass their arguments through unchanged. The
 * remaining members wrap single objects or components with the same null check, so a reference
 * assigned or cleared at any time is picked up on the next call.
 */
using UnityEngine;

public partial class AthleticsUIData
{
    /// <summary>
    /// Exposes the slider's sprite name as a plain string. Reads and writes go straight through to
    /// musicInfoDifficultSlider with no cached copy, so the value is always the slider's own at the
    /// moment of the call.
    /// </summary>
    public string musicInfoDifficultSlider_spriteName
    {
        // NoInlining keeps this accessor a separate method that the JIT will not fold into its
        // callers, so it shows as its own frame in stack traces and profiles.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            // If the field's type derives from UnityEngine.Object, Unity's overloaded comparison
            // also treats a destroyed object as null here. A slider destroyed along with its scene
            // then falls through to the fallback instead of throwing.
            if (null != musicInfoDifficultSlider)
            {
                return musicInfoDifficultSlider.spriteName;
            }
            // The empty string stands for a missing slider, so a caller cannot tell an absent
            // slider from one whose sprite name is empty. Test musicInfoDifficultSlider itself if
            // that difference matters.
            return string.Empty;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            // With no slider the write is dropped silently. For example, assigning a sprite name
            // and reading it back while the field is null yields string.Empty, not the name that
            // was written.
            if (null != musicInfoDifficultSlider)
            {
                musicInfoDifficultSlider.spriteName = value;
            }
        }
    }
    
    /// <summary>
    /// fillAmount is forwarded unchanged in both directions. No clamping or rounding happens here,
    /// so any range rule is the slider's own.
    /// </summary>
    public float musicInfoDifficultSlider_fillAmount
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null != musicInfoDifficultSlider)
            {
                return musicInfoDifficultSlider.fillAmount;
            }
            // A missing slider reads as 0f, the same as a slider filled to zero. A display driven
            // by this value would show empty rather than report an error.
            return 0f;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != musicInfoDifficultSlider)
            {
                // A write made while the slider is null is lost, not stored for later. A slider
                // assigned afterwards keeps whatever fill it already has until it is set again.
                musicInfoDifficultSlider.fillAmount = value;
            }
        }
    }
    
    /// <summary>
    /// MusicInfoEffRoot is switched directly through activeSelf and SetActive. The mWeekLight
    /// properties below reach their object through a component's gameObject instead.
    /// </summary>
    public bool MusicInfoEffRoot_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null != MusicInfoEffRoot)
            {
                // activeSelf reports only this object's own flag. If a parent is inactive the
                // object is hidden, yet this still returns true, so use it to read back what was
                // set, not to learn whether the object is visible.
                return MusicInfoEffRoot.activeSelf;
            }
            return false;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != MusicInfoEffRoot)
            {
                // SetActive works on the whole object, so deactivating it also hides every child
                // beneath it, whatever their own flags say.
                MusicInfoEffRoot.SetActive(value);
            }
        }
    }
    
    /// <summary>
    /// A false from this getter means either that the object is inactive or that
    /// mWeekFlashWhiteLight is null. The two cases look the same to callers.
    /// </summary>
    public bool mWeekFlashWhiteLight_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null != mWeekFlashWhiteLight)
            {
                return mWeekFlashWhiteLight.activeSelf;
            }
            return false;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            // Trace: with mWeekFlashWhiteLight null, setting the property to true does nothing,
            // and a following read returns false. Code that sets and then asserts the flag must
            // allow for this.
            if (null != mWeekFlashWhiteLight)
            {
                mWeekFlashWhiteLight.SetActive(value);
            }
        }
    }
    
    /// <summary>
    /// mWeekLight01 is a component, so this flag switches its whole GameObject.
    /// mWeekLight01_enabled below switches only the component, and the two flags are independent of
    /// each other.
    /// </summary>
    public bool mWeekLight01_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null != mWeekLight01)
            {
                // The GameObject is fetched through the component on every read. Nothing is
                // cached, so if the component is moved or replaced, the property follows the
                // current field.
                return mWeekLight01.gameObject.activeSelf;
            }
            return false;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != mWeekLight01)
            {
                // Deactivating the GameObject leaves the component's enabled flag as it was.
                // Active false and then true therefore brings the component back with whatever
                // enabled value it had.
                mWeekLight01.gameObject.SetActive(value);
            }
        }
    }
    
    /// <summary>
    /// For a Unity Behaviour, the component runs only when it is enabled and its GameObject is
    /// active in the hierarchy. This flag alone does not say the light is running.
    /// </summary>
    public bool mWeekLight01_enabled
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null != mWeekLight01)
            {
                return mWeekLight01.enabled;
            }
            return false;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != mWeekLight01)
            {
                // Disabling the component keeps the GameObject and its other components active.
                // Only this component's own work stops.
                mWeekLight01.enabled = value;
            }
        }
    }
    
    /// <summary>
    /// This is the first of four call paths on mWeekLight01. Each returns nothing and does nothing
    /// when the field is null, so a caller gets no signal that playback did not start.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void mWeekLight01_Play(bool bForward)
    {
        if (null != mWeekLight01)
        {
            mWeekLight01.Play(bForward);
        }
    }
    
    /// <summary>
    /// PlaySprite is a separate entry point on the field, not routed through Play. It takes only
    /// the direction flag.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void mWeekLight01_PlaySprite(bool bForward)
    {
        if (null != mWeekLight01)
        {
            mWeekLight01.PlaySprite(bForward);
        }
    }
    
    /// <summary>
    /// Overloads are chosen by argument count at compile time. A call such as (true, false, 0)
    /// still binds here, because the int literal converts implicitly to float for fTempDelay.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void mWeekLight01_Play(bool bForward, bool bFinishNotActive, float fTempDelay)
    {
        if (null != mWeekLight01)
        {
            mWeekLight01.Play(bForward, bFinishNotActive, fTempDelay);
        }
    }
    
    /// <summary>
    /// The four-argument form puts bInitFromTo between bFinishNotActive and fTempDelay. Because the
    /// first three parameters are all bool, swapping two of them still compiles and changes the
    /// behavior without warning.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void mWeekLight01_Play(bool bForward, bool bFinishNotActive, bool bInitFromTo, float fTempDelay)
    {
        if (null != mWeekLight01)
        {
            mWeekLight01.Play(bForward, bFinishNotActive, bInitFromTo, fTempDelay);
        }
    }
    
    /// <summary>
    /// mWeekLight02 repeats the mWeekLight01 members line for line. The eight lights share no
    /// helper, so a change to one light's wrappers has to be copied by hand to every other light.
    /// </summary>
    public bool mWeekLight02_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null != mWeekLight02)
            {
                // As with light 01, this returns the GameObject's own flag. A light under an
                // inactive parent reads true while nothing is shown.
                return mWeekLight02.gameObject.activeSelf;
            }
            return false;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != mWeekLight02)
            {
                mWeekLight02.gameObject.SetActive(value);
            }
        }
    }
    
    public bool mWeekLight02_enabled
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null != mWeekLight02)
            {
                return mWeekLight02.enabled;
            }
            return false;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != mWeekLight02)
            {
                // Setting enabled on a null light is a no-op, so turning the component back on
                // after the field is reassigned has to be done again.
                mWeekLight02.enabled = value;
            }
        }
    }
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void mWeekLight02_Play(bool bForward)
    {
        if (null != mWeekLight02)
        {
            // The bool passes straight to the light's Play. No state is recorded here, so nothing
            // remembers which direction was last requested.
            mWeekLight02.Play(bForward);
        }
    }
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void mWeekLight02_PlaySprite(bool bForward)
    {
        if (null != mWeekLight02)
        {
            mWeekLight02.PlaySprite(bForward);
        }
    }
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void mWeekLight02_Play(bool bForward, bool bFinishNotActive, float fTempDelay)
    {
        if (null != mWeekLight02)
        {
            // All three arguments are forwarded in order. A delay of 0f, for example, reaches the
            // light unchanged, because this wrapper does no validation.
            mWeekLight02.Play(bForward, bFinishNotActive, fTempDelay);
        }
    }
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void mWeekLight02_Play(bool bForward, bool bFinishNotActive, bool bInitFromTo, float fTempDelay)
    {
        if (null != mWeekLight02)
        {
            // Four-argument form for light 02, with the same parameter order as light 01. Keep the
            // bool order consistent when calling across lights.
            mWeekLight02.Play(bForward, bFinishNotActive, bInitFromTo, fTempDelay);
        }
    }
    
    /// <summary>
    /// mWeekLight03 starts the third copy of the pattern. Its Active flag reads and writes through
    /// gameObject, like lights 01 and 02.
    /// </summary>
    public bool mWeekLight03_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null != mWeekLight03)
            {
                return mWeekLight03.gameObject.activeSelf;
            }
            return false;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != mWeekLight03)
            {
                mWeekLight03.gameObject.SetActive(value);
            }
        }
    }
    
    public bool mWeekLight03_enabled
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null != mWeekLight03)
            {
                return mWeekLight03.enabled;
            }
            return false;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != mWeekLight03)
            {
                // Writing false here while Active stays true leaves the GameObject visible with
                // this component stopped. Write both flags if the light must be fully off.
                mWeekLight03.enabled = value;
            }
        }
    }
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void mWeekLight03_Play(bool bForward)
    {
        if (null != mWeekLight03)
        {
            mWeekLight03.Play(bForward);
        }
    }
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void mWeekLight03_PlaySprite(bool bForward)
    {
        // PlaySprite on light 03 is guarded the same way, so calling it before the field is
        // assigned is silently ignored.
        if (null != mWeekLight03)
        {
            mWeekLight03.PlaySprite(bForward);
        }
    }
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void mWeekLight03_Play(bool bForward, bool bFinishNotActive, float fTempDelay)
    {
        if (null != mWeekLight03)
        {
            mWeekLight03.Play(bForward, bFinishNotActive, fTempDelay);
        }
    }
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void mWeekLight03_Play(bool bForward, bool bFinishNotActive, bool bInitFromTo, float fTempDelay)
    {
        if (null != mWeekLight03)
        {
            mWeekLight03.Play(bForward, bFinishNotActive, bInitFromTo, fTempDelay);
        }
    }
    
    /// <summary>
    /// mWeekLight04 follows the same layout. A null field makes Active read false and ignore
    /// writes.
    /// </summary>
    public bool mWeekLight04_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null != mWeekLight04)
            {
                return mWeekLight04.gameObject.activeSelf;
            }
            return false;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != mWeekLight04)
            {
                mWeekLight04.gameObject.SetActive(value);
            }
        }
    }
    
    public bool mWeekLight04_enabled
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null != mWeekLight04)
            {
                return mWeekLight04.enabled;
            }
            return false;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != mWeekLight04)
            {
                // The enabled flag is forwarded as-is. Reading it back returns the component's
                // value, which other code holding the same component can also change.
                mWeekLight04.enabled = value;
            }
        }
    }
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void mWeekLight04_Play(bool bForward)
    {
        if (null != mWeekLight04)
        {
            mWeekLight04.Play(bForward);
        }
    }
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void mWeekLight04_PlaySprite(bool bForward)
    {
        if (null != mWeekLight04)
        {
            mWeekLight04.PlaySprite(bForward);
        }
    }
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void mWeekLight04_Play(bool bForward, bool bFinishNotActive, float fTempDelay)
    {
        if (null != mWeekLight04)
        {
            // The three-argument Play on light 04 binds when the delay is any float, including
            // negative values, because no range is checked before forwarding.
            mWeekLight04.Play(bForward, bFinishNotActive, fTempDelay);
        }
    }
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void mWeekLight04_Play(bool bForward, bool bFinishNotActive, bool bInitFromTo, float fTempDelay)
    {
        if (null != mWeekLight04)
        {
            mWeekLight04.Play(bForward, bFinishNotActive, bInitFromTo, fTempDelay);
        }
    }
    
    /// <summary>
    /// mWeekLight05 repeats the pattern. Active toggles the GameObject, not the component, so the
    /// component's enabled state survives a hide and show.
    /// </summary>
    public bool mWeekLight05_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null != mWeekLight05)
            {
                return mWeekLight05.gameObject.activeSelf;
            }
            return false;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != mWeekLight05)
            {
                mWeekLight05.gameObject.SetActive(value);
            }
        }
    }
    
    public bool mWeekLight05_enabled
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null != mWeekLight05)
            {
                // false is returned both for a disabled component and for a null field. Check
                // mWeekLight05 directly if the cause matters.
                return mWeekLight05.enabled;
            }
            return false;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != mWeekLight05)
            {
                mWeekLight05.enabled = value;
            }
        }
    }
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void mWeekLight05_Play(bool bForward)
    {
        if (null != mWeekLight05)
        {
            mWeekLight05.Play(bForward);
        }
    }
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void mWeekLight05_PlaySprite(bool bForward)
    {
        if (null != mWeekLight05)
        {
            mWeekLight05.PlaySprite(bForward);
        }
    }
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void mWeekLight05_Play(bool bForward, bool bFinishNotActive, float fTempDelay)
    {
        if (null != mWeekLight05)
        {
            // Light 05's three-argument Play passes bFinishNotActive through uninterpreted.
            // Whatever it means is decided by the light's own Play.
            mWeekLight05.Play(bForward, bFinishNotActive, fTempDelay);
        }
    }
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void mWeekLight05_Play(bool bForward, bool bFinishNotActive, bool bInitFromTo, float fTempDelay)
    {
        if (null != mWeekLight05)
        {
            mWeekLight05.Play(bForward, bFinishNotActive, bInitFromTo, fTempDelay);
        }
    }
    
    /// <summary>
    /// mWeekLight06 is the sixth copy of the pattern. Reads and writes go through the component's
    /// gameObject, as above.
    /// </summary>
    public bool mWeekLight06_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null != mWeekLight06)
            {
                return mWeekLight06.gameObject.activeSelf;
            }
            return false;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != mWeekLight06)
            {
                mWeekLight06.gameObject.SetActive(value);
            }
        }
    }
    
    public bool mWeekLight06_enabled
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null != mWeekLight06)
            {
                return mWeekLight06.enabled;
            }
            return false;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != mWeekLight06)
            {
                // Toggling enabled twice in a row with the same value is forwarded both times.
                // This wrapper does not compare against the current state.
                mWeekLight06.enabled = value;
            }
        }
    }
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void mWeekLight06_Play(bool bForward)
    {
        if (null != mWeekLight06)
        {
            mWeekLight06.Play(bForward);
        }
    }
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void mWeekLight06_PlaySprite(bool bForward)
    {
        if (null != mWeekLight06)
        {
            // Trace: with mWeekLight06 null, calling PlaySprite(true) returns immediately with no
            // effect, and no exception is thrown.
            mWeekLight06.PlaySprite(bForward);
        }
    }
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void mWeekLight06_Play(bool bForward, bool bFinishNotActive, float fTempDelay)
    {
        if (null != mWeekLight06)
        {
            mWeekLight06.Play(bForward, bFinishNotActive, fTempDelay);
        }
    }
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void mWeekLight06_Play(bool bForward, bool bFinishNotActive, bool bInitFromTo, float fTempDelay)
    {
        if (null != mWeekLight06)
        {
            mWeekLight06.Play(bForward, bFinishNotActive, bInitFromTo, fTempDelay);
        }
    }
    
    /// <summary>
    /// mWeekLight07 follows the same layout. Its getter and setter act on the GameObject, not the
    /// component.
    /// </summary>
    public bool mWeekLight07_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null != mWeekLight07)
            {
                return mWeekLight07.gameObject.activeSelf;
            }
            return false;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != mWeekLight07)
            {
                mWeekLight07.gameObject.SetActive(value);
            }
        }
    }
    
    public bool mWeekLight07_enabled
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null != mWeekLight07)
            {
                return mWeekLight07.enabled;
            }
            return false;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != mWeekLight07)
            {
                // As for the other lights, a write on a null field is lost, so the intended
                // enabled state must be reapplied once the light exists.
                mWeekLight07.enabled = value;
            }
        }
    }
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void mWeekLight07_Play(bool bForward)
    {
        if (null != mWeekLight07)
        {
            mWeekLight07.Play(bForward);
        }
    }
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void mWeekLight07_PlaySprite(bool bForward)
    {
        if (null != mWeekLight07)
        {
            mWeekLight07.PlaySprite(bForward);
        }
    }
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void mWeekLight07_Play(bool bForward, bool bFinishNotActive, float fTempDelay)
    {
        if (null != mWeekLight07)
        {
            // This overload differs from the one-argument Play only in the extra flag and delay,
            // which are passed along in the same order they arrive.
            mWeekLight07.Play(bForward, bFinishNotActive, fTempDelay);
        }
    }
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void mWeekLight07_Play(bool bForward, bool bFinishNotActive, bool bInitFromTo, float fTempDelay)
    {
        if (null != mWeekLight07)
        {
            mWeekLight07.Play(bForward, bFinishNotActive, bInitFromTo, fTempDelay);
        }
    }
    
    /// <summary>
    /// mWeekLight08 is the last of the eight numbered lights and keeps exactly the same six members
    /// as the others.
    /// </summary>
    public bool mWeekLight08_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null != mWeekLight08)
            {
                return mWeekLight08.gameObject.activeSelf;
            }
            return false;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != mWeekLight08)
            {
                mWeekLight08.gameObject.SetActive(value);
            }
        }
    }
    
    public bool mWeekLight08_enabled
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null != mWeekLight08)
            {
                // Reads the component flag only. Combine it with mWeekLight08_Active to know
                // whether the component can run.
                return mWeekLight08.enabled;
            }
            return false;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != mWeekLight08)
            {
                mWeekLight08.enabled = value;
            }
        }
    }
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void mWeekLight08_Play(bool bForward)
    {
        if (null != mWeekLight08)
        {
            mWeekLight08.Play(bForward);
        }
    }
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void mWeekLight08_PlaySprite(bool bForward)
    {
        if (null != mWeekLight08)
        {
            // The direction flag for light 08's PlaySprite is forwarded untouched, so reversing
            // playback is entirely up to the caller.
            mWeekLight08.PlaySprite(bForward);
        }
    }
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void mWeekLight08_Play(bool bForward, bool bFinishNotActive, float fTempDelay)
    {
        if (null != mWeekLight08)
        {
            mWeekLight08.Play(bForward, bFinishNotActive, fTempDelay);
        }
    }
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void mWeekLight08_Play(bool bForward, bool bFinishNotActive, bool bInitFromTo, float fTempDelay)
    {
        if (null != mWeekLight08)
        {
            // A four-argument call with a null light does nothing. Callers that chain lights
            // should not rely on this call to advance a sequence.
            mWeekLight08.Play(bForward, bFinishNotActive, bInitFromTo, fTempDelay);
        }
    }
    
    /// <summary>
    /// ObjLoverModeTips is switched directly as an object, with the same null guard and false
    /// fallback as MusicInfoEffRoot.
    /// </summary>
    public bool ObjLoverModeTips_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null != ObjLoverModeTips)
            {
                return ObjLoverModeTips.activeSelf;
            }
            return false;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != ObjLoverModeTips)
            {
                ObjLoverModeTips.SetActive(value);
            }
        }
    }
    
    /// <summary>
    /// RedBtnObj uses the same pattern. Hiding it through this setter also hides its children, and
    /// a null field reads as hidden.
    /// </summary>
    public bool RedBtnObj_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null != RedBtnObj)
            {
                return RedBtnObj.activeSelf;
            }
            return false;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != RedBtnObj)
            {
                RedBtnObj.SetActive(value);
            }
        }
    }
    
    /// <summary>
    /// SelfMotionGroup is toggled as a whole object, so everything under it appears or disappears
    /// together.
    /// </summary>
    public bool SelfMotionGroup_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null != SelfMotionGroup)
            {
                return SelfMotionGroup.activeSelf;
            }
            return false;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != SelfMotionGroup)
            {
                SelfMotionGroup.SetActive(value);
            }
        }
    }
    
    /// <summary>
    /// SelfPlayerTitle is a component, so Active switches its GameObject while
    /// SelfPlayerTitle_enabled below switches the component alone.
    /// </summary>
    public bool SelfPlayerTitle_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null != SelfPlayerTitle)
            {
                return SelfPlayerTitle.gameObject.activeSelf;
            }
            return false;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != SelfPlayerTitle)
            {
                SelfPlayerTitle.gameObject.SetActive(value);
            }
        }
    }
    
    /// <summary>
    /// Disabling the component leaves its GameObject and siblings active. Use
    /// SelfPlayerTitle_Active to hide the object itself.
    /// </summary>
    public bool SelfPlayerTitle_enabled
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null != SelfPlayerTitle)
            {
                return SelfPlayerTitle.enabled;
            }
            return false;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != SelfPlayerTitle)
            {
                SelfPlayerTitle.enabled = value;
            }
        }
    }
    
    /// <summary>
    /// SelfSkillEffectParent is toggled as an object. Deactivating it hides every child effect
    /// under it, whatever their own flags are.
    /// </summary>
    public bool SelfSkillEffectParent_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null != SelfSkillEffectParent)
            {
                return SelfSkillEffectParent.activeSelf;
            }
            return false;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != SelfSkillEffectParent)
            {
                SelfSkillEffectParent.SetActive(value);
            }
        }
    }
    
    /// <summary>
    /// SkillPlayEffect uses the same direct SetActive path. A null field makes reads return false
    /// and ignores writes.
    /// </summary>
    public bool SkillPlayEffect_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null != SkillPlayEffect)
            {
                return SkillPlayEffect.activeSelf;
            }
            return false;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != SkillPlayEffect)
            {
                SkillPlayEffect.SetActive(value);
            }
        }
    }
    
    /// <summary>
    /// SkillWarningTween is a component, so Active here reaches its GameObject. The component's
    /// enabled flag is left unchanged by this setter.
    /// </summary>
    public bool SkillWarningTween_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null != SkillWarningTween)
            {
                return SkillWarningTween.gameObject.activeSelf;
            }
            return false;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != SkillWarningTween)
            {
                SkillWarningTween.gameObject.SetActive(value);
            }
        }
    }
    
    /// <summary>
    /// This reads and writes only the component's enabled flag, independently of
    /// SkillWarningTween_Active above.
    /// </summary>
    public bool SkillWarningTween_enabled
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null != SkillWarningTween)
            {
                return SkillWarningTween.enabled;
            }
            return false;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != SkillWarningTween)
            {
                // Trace: with the GameObject active, setting this to false stops only this
                // component. Setting it back to true resumes the component, since the GameObject
                // was never deactivated.
                SkillWarningTween.enabled = value;
            }
        }
    }
}
