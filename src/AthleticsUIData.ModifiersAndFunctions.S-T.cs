/*
 * Exposes flat properties and methods that read or drive UI elements held in fields of the partial
 * class: a tween, sliders, sprites, a textured icon, plain active-toggled objects and two group
 * animations. Each member reaches its field only after a null check. When the field is null, every
 * getter returns a fixed default (false, 0f, string.Empty or null) and every setter or play method
 * returns without acting, so callers can use them while an element is unassigned. Members are
 * named after the field, an underscore and the wrapped member, share no state beyond the fields,
 * and need no particular call order.
 */
using UnityEngine;
using System.Runtime.CompilerServices;

public partial class AthleticsUIData
{
    /// <summary>
    /// NoInlining keeps each wrapper as its own method rather than letting the JIT fold it into
    /// callers, so it shows up as a separate frame. The same attribute is on every accessor and
    /// method below.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void          SkillWarningTween_PlayAndReset(bool forward)
    {
        // If the field's type derives from UnityEngine.Object, the overloaded == also treats a
        // destroyed object as null, so a tween destroyed with its scene falls into this early
        // return as well.
        if( null == SkillWarningTween )
        {
            return;
        }

        // The direction flag is passed through unchanged. A missing tween gives no signal back, so
        // the caller cannot tell whether anything played.
        SkillWarningTween.PlayAndReset( forward );
    }

    /// <summary>
    /// Resets the tween using the caller's direction.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void          SkillWarningTween_ResetToInit(bool forward)
    {
        if( null == SkillWarningTween )
        {
            return;
        }

        // The second argument is fixed to false, so that option of ResetToInit cannot be reached
        // through this wrapper.
        SkillWarningTween.ResetToInit(forward, false);
    }

    /// <summary>
    /// Controls whether the whole bar object is shown.
    /// </summary>
    public  bool        SongTimeProgressBar_Active
    {
        // activeSelf is the GameObject's own flag. It can read true while a parent object is
        // inactive and the bar is not actually on screen.
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if( null == SongTimeProgressBar )
                return false;

            return SongTimeProgressBar.gameObject.activeSelf;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( null == SongTimeProgressBar )
                return;

            // SetActive switches the whole GameObject, including its children and other
            // components. The enabled property below flips only the one component.
            SongTimeProgressBar.gameObject.SetActive( value );
        }
    }

    /// <summary>
    /// Only the component's enabled flag changes here and the GameObject stays active, so Active
    /// and enabled can disagree. For example, Active can read true while enabled reads false.
    /// </summary>
    public bool         SongTimeProgressBar_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if( null == SongTimeProgressBar )
                return false;

            return SongTimeProgressBar.enabled;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( null == SongTimeProgressBar )
                return;

            SongTimeProgressBar.enabled = value;
        }
    }

    /// <summary>
    /// With no bar assigned, setting 0.75 is dropped and a later read returns 0f, so a read-back
    /// cannot confirm the write. No clamping happens here; any range limit is left to the bar
    /// itself.
    /// </summary>
    public float        SongTimeProgressBar_sliderValue
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if( null == SongTimeProgressBar )
                return 0f;

            return SongTimeProgressBar.sliderValue;
        }

         [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( null == SongTimeProgressBar )
                return;

            SongTimeProgressBar.sliderValue = value;
        }
    }

    /// <summary>
    /// The same active-flag pattern, applied to the tips background.
    /// </summary>
    public  bool        SprLoverModeTipsBG_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if( null == SprLoverModeTipsBG )
                return false;

            return SprLoverModeTipsBG.gameObject.activeSelf;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( null == SprLoverModeTipsBG )
                return;

            SprLoverModeTipsBG.gameObject.SetActive( value );
        }
    }

    /// <summary>
    /// This toggles the background component alone, leaving its GameObject's active state as it is.
    /// </summary>
    public bool         SprLoverModeTipsBG_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if( null == SprLoverModeTipsBG )
                return false;

            return SprLoverModeTipsBG.enabled;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( null == SprLoverModeTipsBG )
                return;

            SprLoverModeTipsBG.enabled = value;
        }
    }

    /// <summary>
    /// A missing background reads as string.Empty, the same result a blank sprite name would give,
    /// so an empty read does not show which case applies.
    /// </summary>
    public string       SprLoverModeTipsBG_spriteName
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if( null == SprLoverModeTipsBG )
                return string.Empty;

            return SprLoverModeTipsBG.spriteName;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( null == SprLoverModeTipsBG )
                return;

            // The name is handed to the sprite as given; whether an unknown name shows anything is
            // decided by the sprite.
            SprLoverModeTipsBG.spriteName = value;
        }
    }

    /// <summary>
    /// The getter reads activeSelf through gameObject, but the setter calls SetActive on the field
    /// directly. If the field is a GameObject, whose gameObject property returns itself, both reach
    /// the same flag.
    /// </summary>
    public  bool        ThumbPartical_1_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if( null == ThumbPartical_1 )
                return false;

            return ThumbPartical_1.gameObject.activeSelf;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( null == ThumbPartical_1 )
                return;

            // Calling SetActive directly requires the field's type to have that method, unlike the
            // wrappers above, which go through gameObject.
            ThumbPartical_1.SetActive( value );
        }
    }

    /// <summary>
    /// Uses the same direct SetActive form as ThumbPartical_1_Active. The two particle objects are
    /// separate flags and are switched independently.
    /// </summary>
    public  bool        ThumbPartical_2_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if( null == ThumbPartical_2 )
                return false;

            return ThumbPartical_2.gameObject.activeSelf;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( null == ThumbPartical_2 )
                return;

            ThumbPartical_2.SetActive( value );
        }
    }

    /// <summary>
    /// TourBarFullBack and TourBarWarningBack are separate fields, so showing one does not hide the
    /// other. A caller switching between them has to set both.
    /// </summary>
    public  bool        TourBarFullBack_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if( null == TourBarFullBack )
                return false;

            return TourBarFullBack.gameObject.activeSelf;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( null == TourBarFullBack )
                return;

            TourBarFullBack.SetActive( value );
        }
    }

    /// <summary>
    /// Uses the direct SetActive form, like TourBarFullBack_Active.
    /// </summary>
    public  bool        TourBarWarningBack_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if( null == TourBarWarningBack )
                return false;

            return TourBarWarningBack.gameObject.activeSelf;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( null == TourBarWarningBack )
                return;

            TourBarWarningBack.SetActive( value );
        }
    }

    /// <summary>
    /// Shows or hides the boss group animation's GameObject, independently of whether the animation
    /// component is enabled.
    /// </summary>
    public  bool        TourBossGroupAnim_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if( null == TourBossGroupAnim )
                return false;

            return TourBossGroupAnim.gameObject.activeSelf;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( null == TourBossGroupAnim )
                return;

            TourBossGroupAnim.gameObject.SetActive( value );
        }
    }

    /// <summary>
    /// Disabling the component leaves its GameObject active. Whether a disabled component still
    /// responds to the Play wrappers below is up to the component.
    /// </summary>
    public bool         TourBossGroupAnim_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if( null == TourBossGroupAnim )
                return false;

            return TourBossGroupAnim.enabled;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( null == TourBossGroupAnim )
                return;

            TourBossGroupAnim.enabled = value;
        }
    }

    /// <summary>
    /// Forwards to the one-argument Play overload with the direction unchanged.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void         TourBossGroupAnim_Play(bool bForward)
    {
        if( null == TourBossGroupAnim )
            return;

        TourBossGroupAnim.Play( bForward) ;
    }

    /// <summary>
    /// Calls PlaySprite rather than Play on the same animation, with the same direction flag.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void         TourBossGroupAnim_PlaySprite(bool bForward)
    {
        if( null == TourBossGroupAnim )
            return;

        TourBossGroupAnim.PlaySprite( bForward) ;
    }

    /// <summary>
    /// Overloads are picked at compile time by argument count: three arguments reach this one and
    /// four reach the next. The arguments keep their order, and the delay gets no check here, so
    /// zero or negative values reach Play as given.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void         TourBossGroupAnim_Play(bool bForward, bool bFinishNotActive, float fTempDelay)
    {
        if( null == TourBossGroupAnim )
            return;

        TourBossGroupAnim.Play(bForward, bFinishNotActive, fTempDelay);
    }

    /// <summary>
    /// Adds bInitFromTo ahead of the delay and forwards all four arguments in the same order.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void         TourBossGroupAnim_Play(bool bForward, bool bFinishNotActive, bool bInitFromTo, float fTempDelay)
    {
        if( null == TourBossGroupAnim )
            return;

        TourBossGroupAnim.Play(bForward, bFinishNotActive, bInitFromTo, fTempDelay);
    }

    /// <summary>
    /// Uses the direct SetActive form. The head effect and head icon are toggled separately, so
    /// hiding the icon leaves the effect as it was.
    /// </summary>
    public  bool        TourBossHeadEffect1_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if( null == TourBossHeadEffect1 )
                return false;

            return TourBossHeadEffect1.gameObject.activeSelf;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( null == TourBossHeadEffect1 )
                return;

            TourBossHeadEffect1.SetActive( value );
        }
    }

    /// <summary>
    /// Toggles the head icon's GameObject through gameObject, unlike the effect above.
    /// </summary>
    public  bool        TourBossHeadIcon1_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if( null == TourBossHeadIcon1 )
                return false;

            return TourBossHeadIcon1.gameObject.activeSelf;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( null == TourBossHeadIcon1 )
                return;

            TourBossHeadIcon1.gameObject.SetActive( value );
        }
    }

    /// <summary>
    /// Flips only the icon component, leaving its textures and GameObject state unchanged.
    /// </summary>
    public bool         TourBossHeadIcon1_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if( null == TourBossHeadIcon1 )
                return false;

            return TourBossHeadIcon1.enabled;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( null == TourBossHeadIcon1 )
                return;

            TourBossHeadIcon1.enabled = value;
        }
    }

    /// <summary>
    /// Null is both the default for a missing icon and a value the icon itself may hold, so a null
    /// read does not show which case applies. Assigning null is passed to the icon unchanged.
    /// </summary>
    public Texture      TourBossHeadIcon1_mainTexture
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if( null == TourBossHeadIcon1 )
                return null;

            return TourBossHeadIcon1.mainTexture;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( null == TourBossHeadIcon1 )
                return;

            TourBossHeadIcon1.mainTexture = value;
        }
    }

    /// <summary>
    /// The alpha texture is a separate property from mainTexture, and writing one does not set the
    /// other, so changing the head image takes a write to each.
    /// </summary>
    public Texture      TourBossHeadIcon1_mainTextureAlpha
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if( null == TourBossHeadIcon1 )
                return null;

            return TourBossHeadIcon1.mainTextureAlpha;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( null == TourBossHeadIcon1 )
                return;

            TourBossHeadIcon1.mainTextureAlpha = value;
        }
    }

    /// <summary>
    /// Shows or hides the auto bar's GameObject. TourBossLimitGroup_Active below switches a
    /// separate field, and neither member changes the other.
    /// </summary>
    public bool         TourBossLimitAutoBar_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if( null == TourBossLimitAutoBar )
                return false;

            return TourBossLimitAutoBar.gameObject.activeSelf;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( null == TourBossLimitAutoBar )
                return;

            TourBossLimitAutoBar.gameObject.SetActive( value );
        }
    }

    /// <summary>
    /// Flips the auto bar component alone, leaving its GameObject as it is.
    /// </summary>
    public bool         TourBossLimitAutoBar_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if( null == TourBossLimitAutoBar )
                return false;

            return TourBossLimitAutoBar.enabled;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( null == TourBossLimitAutoBar )
                return;

            TourBossLimitAutoBar.enabled = value;
        }
    }

    /// <summary>
    /// The text goes through without a null or empty check, so how a null szText is handled is
    /// decided by the bar's Play.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void         TourBossLimitAutoBar_Play(string szText)
    {
        if( null == TourBossLimitAutoBar )
            return;

        TourBossLimitAutoBar.Play( szText) ;
    }

    /// <summary>
    /// Uses the direct SetActive form on the limit group field.
    /// </summary>
    public  bool        TourBossLimitGroup_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if( null == TourBossLimitGroup )
                return false;

            return TourBossLimitGroup.gameObject.activeSelf;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( null == TourBossLimitGroup )
                return;

            TourBossLimitGroup.SetActive( value );
        }
    }

    /// <summary>
    /// Shows or hides the boss title's GameObject.
    /// </summary>
    public  bool        TourBossPlayerTitle_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if( null == TourBossPlayerTitle )
                return false;

            return TourBossPlayerTitle.gameObject.activeSelf;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( null == TourBossPlayerTitle )
                return;

            TourBossPlayerTitle.gameObject.SetActive( value );
        }
    }

    /// <summary>
    /// Flips only the title component's enabled flag.
    /// </summary>
    public bool         TourBossPlayerTitle_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if( null == TourBossPlayerTitle )
                return false;

            return TourBossPlayerTitle.enabled;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( null == TourBossPlayerTitle )
                return;

            TourBossPlayerTitle.enabled = value;
        }
    }

    /// <summary>
    /// Shows or hides the power bar's GameObject.
    /// </summary>
    public  bool        TourBossPowerProgress_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if( null == TourBossPowerProgress )
                return false;

            return TourBossPowerProgress.gameObject.activeSelf;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( null == TourBossPowerProgress )
                return;

            TourBossPowerProgress.gameObject.SetActive( value );
        }
    }

    /// <summary>
    /// Flips only the power bar component.
    /// </summary>
    public bool         TourBossPowerProgress_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if( null == TourBossPowerProgress )
                return false;

            return TourBossPowerProgress.enabled;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( null == TourBossPowerProgress )
                return;

            TourBossPowerProgress.enabled = value;
        }
    }

    /// <summary>
    /// Passes the value straight to the power bar without clamping. As with the song bar, a missing
    /// bar turns a write into a no-op and reads into 0f.
    /// </summary>
    public float        TourBossPowerProgress_sliderValue
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if( null == TourBossPowerProgress )
                return 0f;

            return TourBossPowerProgress.sliderValue;
        }

         [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( null == TourBossPowerProgress )
                return;

            TourBossPowerProgress.sliderValue = value;
        }
    }

    /// <summary>
    /// Uses the direct SetActive form. The twinkle is a separate field from the power progress bar,
    /// so showing the bar does not show the twinkle.
    /// </summary>
    public  bool        TourBossPowerTwinkle_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if( null == TourBossPowerTwinkle )
                return false;

            return TourBossPowerTwinkle.gameObject.activeSelf;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( null == TourBossPowerTwinkle )
                return;

            TourBossPowerTwinkle.SetActive( value );
        }
    }

    /// <summary>
    /// Shows or hides the progress bar's GameObject.
    /// </summary>
    public  bool        TourBossProgress_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if( null == TourBossProgress )
                return false;

            return TourBossProgress.gameObject.activeSelf;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( null == TourBossProgress )
                return;

            TourBossProgress.gameObject.SetActive( value );
        }
    }

    /// <summary>
    /// Flips only the progress bar component.
    /// </summary>
    public bool         TourBossProgress_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if( null == TourBossProgress )
                return false;

            return TourBossProgress.enabled;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( null == TourBossProgress )
                return;

            TourBossProgress.enabled = value;
        }
    }

    /// <summary>
    /// TourBossProgress.sliderValue and TourBossProgressFore.fillAmount are separate values on
    /// separate fields. Nothing here keeps them in step, so a caller moving the bar has to write
    /// each one it relies on.
    /// </summary>
    public float        TourBossProgress_sliderValue
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if( null == TourBossProgress )
                return 0f;

            return TourBossProgress.sliderValue;
        }

         [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( null == TourBossProgress )
                return;

            TourBossProgress.sliderValue = value;
        }
    }

    /// <summary>
    /// Shows or hides the foreground's GameObject, independently of the TourBossProgress bar.
    /// </summary>
    public  bool        TourBossProgressFore_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if( null == TourBossProgressFore )
                return false;

            return TourBossProgressFore.gameObject.activeSelf;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( null == TourBossProgressFore )
                return;

            TourBossProgressFore.gameObject.SetActive( value );
        }
    }

    /// <summary>
    /// Flips only the foreground component.
    /// </summary>
    public bool         TourBossProgressFore_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if( null == TourBossProgressFore )
                return false;

            return TourBossProgressFore.enabled;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( null == TourBossProgressFore )
                return;

            TourBossProgressFore.enabled = value;
        }
    }

    /// <summary>
    /// A missing foreground reads as string.Empty. The setter passes the name through unchecked.
    /// </summary>
    public string       TourBossProgressFore_spriteName
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if( null == TourBossProgressFore )
                return string.Empty;

            return TourBossProgressFore.spriteName;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( null == TourBossProgressFore )
                return;

            TourBossProgressFore.spriteName = value;
        }
    }

    /// <summary>
    /// Returns 0f when the foreground is missing, which matches what an empty fill would read. A
    /// caller cannot use this value alone to tell the two apart.
    /// </summary>
    public float        TourBossProgressFore_fillAmount
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if( null == TourBossProgressFore )
                return 0f;

            return TourBossProgressFore.fillAmount;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( null == TourBossProgressFore )
                return;

            TourBossProgressFore.fillAmount = value;
        }
    }

    /// <summary>
    /// Uses the direct SetActive form on the skill group field. It is separate from the skill icon,
    /// whose own Active and enabled members act on its own object.
    /// </summary>
    public  bool        TourBossSkillGroup_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if( null == TourBossSkillGroup )
                return false;

            return TourBossSkillGroup.gameObject.activeSelf;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( null == TourBossSkillGroup )
                return;

            TourBossSkillGroup.SetActive( value );
        }
    }

    /// <summary>
    /// Shows or hides the skill icon's GameObject.
    /// </summary>
    public  bool        TourBossSkillIcon_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if( null == TourBossSkillIcon )
                return false;

            return TourBossSkillIcon.gameObject.activeSelf;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( null == TourBossSkillIcon )
                return;

            TourBossSkillIcon.gameObject.SetActive( value );
        }
    }

    /// <summary>
    /// Flips only the skill icon component.
    /// </summary>
    public bool         TourBossSkillIcon_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if( null == TourBossSkillIcon )
                return false;

            return TourBossSkillIcon.enabled;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( null == TourBossSkillIcon )
                return;

            TourBossSkillIcon.enabled = value;
        }
    }

    /// <summary>
    /// The name is handed to the skill icon as given, with string.Empty returned on read when the
    /// icon is missing.
    /// </summary>
    public string       TourBossSkillIcon_spriteName
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if( null == TourBossSkillIcon )
                return string.Empty;

            return TourBossSkillIcon.spriteName;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( null == TourBossSkillIcon )
                return;

            TourBossSkillIcon.spriteName = value;
        }
    }

    /// <summary>
    /// Uses the direct SetActive form, with the getter reading through gameObject as in the other
    /// direct-form members.
    /// </summary>
    public  bool        TourBossThumb_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if( null == TourBossThumb )
                return false;

            return TourBossThumb.gameObject.activeSelf;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( null == TourBossThumb )
                return;

            TourBossThumb.SetActive( value );
        }
    }

    /// <summary>
    /// Mirrors the TourBossGroupAnim members one for one on a second animation field. The two share
    /// no state, so playing or hiding one leaves the other untouched.
    /// </summary>
    public  bool        TourGroupAnim_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if( null == TourGroupAnim )
                return false;

            return TourGroupAnim.gameObject.activeSelf;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( null == TourGroupAnim )
                return;

            TourGroupAnim.gameObject.SetActive( value );
        }
    }

    /// <summary>
    /// Flips only the animation component, leaving its GameObject as it is.
    /// </summary>
    public bool         TourGroupAnim_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if( null == TourGroupAnim )
                return false;

            return TourGroupAnim.enabled;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( null == TourGroupAnim )
                return;

            TourGroupAnim.enabled = value;
        }
    }

    /// <summary>
    /// Forwards the direction to the single-argument Play overload.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void         TourGroupAnim_Play(bool bForward)
    {
        if( null == TourGroupAnim )
            return;

        TourGroupAnim.Play( bForward) ;
    }

    /// <summary>
    /// Calls PlaySprite on the same animation with the caller's direction.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void         TourGroupAnim_PlaySprite(bool bForward)
    {
        if( null == TourGroupAnim )
            return;

        TourGroupAnim.PlaySprite( bForward) ;
    }

    /// <summary>
    /// The three-argument form forwards the finish flag and delay unchanged, with no check on the
    /// delay.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void         TourGroupAnim_Play(bool bForward, bool bFinishNotActive, float fTempDelay)
    {
        if( null == TourGroupAnim )
            return;

        TourGroupAnim.Play(bForward, bFinishNotActive, fTempDelay);
    }

    /// <summary>
    /// The four-argument form inserts bInitFromTo before the delay, in the same order as the
    /// TourBossGroupAnim version.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void         TourGroupAnim_Play(bool bForward, bool bFinishNotActive, bool bInitFromTo, float fTempDelay)
    {
        if( null == TourGroupAnim )
            return;

        TourGroupAnim.Play(bForward, bFinishNotActive, bInitFromTo, fTempDelay);
    }
}
