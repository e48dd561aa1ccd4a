/*
 * Gives the rest of AthleticsUIData null-guarded access to a set of its UI references: parameter
 * panel, progress bar, round and song-time labels, screenshot group and texture, difficulty
 * slider, photo, sign and thumb groups, right-side group and two screenshot animations. Each
 * member has the same shape: a getter returns a fixed default (false, 0, string.Empty or null)
 * when its reference is null, and a setter or method does nothing in that case. The _Active
 * members switch a whole object on or off, while the _enabled members flip only the component's
 * own flag. The wrappers keep no state, so each read goes straight to the referenced object and no
 * call order is needed.
 */
using UnityEngine;

public partial class AthleticsUIData
{
    /// <summary>
    /// Reads activeSelf, the object's own active flag, so true here can still mean hidden when a
    /// parent object is inactive. A null mUIParams reads as false.
    /// </summary>
    public bool mUIParams_Active
    {
        get
        {
            return mUIParams != null ? mUIParams.gameObject.activeSelf : false;
        }
        set
        {
            // A write is dropped when mUIParams is null, so a later read gives false rather than
            // the value just set.
            if (mUIParams != null)
            {
                mUIParams.gameObject.SetActive(value);
            }
        }

    }
    /// <summary>
    /// Unlike mUIParams_Active, this toggles only the component's enabled flag and leaves its game
    /// object and that object's other components as they were.
    /// </summary>
    public bool mUIParams_enabled
    {
        get
        {
            return mUIParams != null ? mUIParams.enabled : false;
        }
        set
        {
            if (mUIParams != null)
            {
                mUIParams.enabled = value;
            }
        }

    }
    /// <summary>
    /// Same pattern as mUIParams_Active, applied to the progress bar's game object.
    /// </summary>
    public bool mProgressBar_Active
    {
        get
        {
            return mProgressBar != null ? mProgressBar.gameObject.activeSelf : false;
        }
        set
        {
            if (mProgressBar != null)
            {
                mProgressBar.gameObject.SetActive(value);
            }
        }

    }
    public bool mProgressBar_enabled
    {
        get
        {
            return mProgressBar != null ? mProgressBar.enabled : false;
        }
        set
        {
            if (mProgressBar != null)
            {
                mProgressBar.enabled = value;
            }
        }

    }
    /// <summary>
    /// The value goes through unchanged with no clamping here, so any range rule is left to
    /// mProgressBar. With no bar the getter yields 0, so setting 0.75 on a missing bar and reading
    /// it back gives 0.
    /// </summary>
    public float mProgressBar_sliderValue
    {
        get
        {
            return mProgressBar != null ? mProgressBar.sliderValue : 0;
        }
        set
        {
            if (mProgressBar != null)
            {
                mProgressBar.sliderValue = value;
            }
        }

    }
    /// <summary>
    /// Shows or hides the round label's whole game object, while mRoundLabel_enabled below switches
    /// only the label component.
    /// </summary>
    public bool mRoundLabel_Active
    {
        get
        {
            return mRoundLabel != null ? mRoundLabel.gameObject.activeSelf : false;
        }
        set
        {
            if (mRoundLabel != null)
            {
                mRoundLabel.gameObject.SetActive(value);
            }
        }

    }
    public bool mRoundLabel_enabled
    {
        get
        {
            return mRoundLabel != null ? mRoundLabel.enabled : false;
        }
        set
        {
            if (mRoundLabel != null)
            {
                mRoundLabel.enabled = value;
            }
        }

    }
    /// <summary>
    /// An absent label and a label holding empty text both read as string.Empty, so this getter
    /// cannot tell them apart. Test mRoundLabel against null directly when that difference matters.
    /// </summary>
    public string mRoundLabel_Text
    {
        get
        {
            return mRoundLabel != null ? mRoundLabel.text : string.Empty;
        }
        set
        {
            if (mRoundLabel != null)
            {
                mRoundLabel.text = value;
            }
        }

    }
    /// <summary>
    /// MsgId is forwarded both ways as is. The getter returns 0 when mRoundLabel is null, so a
    /// stored MsgId of 0 looks the same as a missing label.
    /// </summary>
    public int mRoundLabel_MsgId
    {
        get
        {
            return mRoundLabel != null ? mRoundLabel.MsgId : 0;
        }
        set
        {
            if (mRoundLabel != null)
            {
                mRoundLabel.MsgId = value;
            }
        }

    }
    /// <summary>
    /// mSongTime offers activeSelf and SetActive directly, so unlike the label wrappers there is no
    /// .gameObject step here.
    /// </summary>
    public bool mSongTime_Active
    {
        get
        {
            return mSongTime != null ? mSongTime.activeSelf : false;
        }
        set
        {
            if (mSongTime != null)
            {
                mSongTime.SetActive(value);
            }
        }

    }
    /// <summary>
    /// Covers the label inside the song-time display. Hiding mSongTime through mSongTime_Active is
    /// a separate call and does not change this label's own flag.
    /// </summary>
    public bool mSongTimeLabel_Active
    {
        get
        {
            return mSongTimeLabel != null ? mSongTimeLabel.gameObject.activeSelf : false;
        }
        set
        {
            if (mSongTimeLabel != null)
            {
                mSongTimeLabel.gameObject.SetActive(value);
            }
        }

    }
    public bool mSongTimeLabel_enabled
    {
        get
        {
            return mSongTimeLabel != null ? mSongTimeLabel.enabled : false;
        }
        set
        {
            if (mSongTimeLabel != null)
            {
                mSongTimeLabel.enabled = value;
            }
        }

    }
    /// <summary>
    /// Missing label reads as string.Empty, and text set while the label is null is discarded.
    /// </summary>
    public string mSongTimeLabel_Text
    {
        get
        {
            return mSongTimeLabel != null ? mSongTimeLabel.text : string.Empty;
        }
        set
        {
            if (mSongTimeLabel != null)
            {
                mSongTimeLabel.text = value;
            }
        }

    }
    /// <summary>
    /// Same MsgId forwarding as mRoundLabel_MsgId, with 0 standing for a missing label.
    /// </summary>
    public int mSongTimeLabel_MsgId
    {
        get
        {
            return mSongTimeLabel != null ? mSongTimeLabel.MsgId : 0;
        }
        set
        {
            if (mSongTimeLabel != null)
            {
                mSongTimeLabel.MsgId = value;
            }
        }

    }
    /// <summary>
    /// mPrintScreenGroup is toggled directly through its own activeSelf and SetActive, the same as
    /// mSongTime.
    /// </summary>
    public bool mPrintScreenGroup_Active
    {
        get
        {
            return mPrintScreenGroup != null ? mPrintScreenGroup.activeSelf  : false;
        }
        set
        {
            if (mPrintScreenGroup != null)
            {
                mPrintScreenGroup.SetActive(value);
            }
        }
    }
    /// <summary>
    /// Switches the screenshot texture's game object, while mPrintScreenTexture_enabled switches
    /// only the component.
    /// </summary>
    public bool mPrintScreenTexture_Active
    {
        get
        {
            return mPrintScreenTexture != null ? mPrintScreenTexture.gameObject.activeSelf : false;
        }
        set
        {
            if (mPrintScreenTexture != null)
            {
                mPrintScreenTexture.gameObject.SetActive(value);
            }
        }

    }
    public bool mPrintScreenTexture_enabled
    {
        get
        {
            return mPrintScreenTexture != null ? mPrintScreenTexture.enabled : false;
        }
        set
        {
            if (mPrintScreenTexture != null)
            {
                mPrintScreenTexture.enabled = value;
            }
        }

    }
    /// <summary>
    /// Returns null both when mPrintScreenTexture is missing and when it holds no main texture. A
    /// null value given to the setter is passed on to an existing component as is.
    /// </summary>
    public Texture mPrintScreenTexture_mainTexture
    {
        get
        {
            return mPrintScreenTexture != null ? mPrintScreenTexture.mainTexture : null;
        }
        set
        {
            if (mPrintScreenTexture != null)
            {
                mPrintScreenTexture.mainTexture = value;
            }
        }

    }
    /// <summary>
    /// Writes only mainTextureAlpha. The main texture is set through
    /// mPrintScreenTexture_mainTexture in a separate call.
    /// </summary>
    public Texture mPrintScreenTexture_mainTextureAlpha
    {
        get
        {
            return mPrintScreenTexture != null ? mPrintScreenTexture.mainTextureAlpha : null;
        }
        set
        {
            if (mPrintScreenTexture != null)
            {
                mPrintScreenTexture.mainTextureAlpha = value;
            }
        }

    }
    /// <summary>
    /// Shows or hides the difficulty slider's game object, while musicInfoDifficultSlider_enabled
    /// below affects only the component.
    /// </summary>
    public bool musicInfoDifficultSlider_Active
    {
        get
        {
            return musicInfoDifficultSlider != null ? musicInfoDifficultSlider.gameObject.activeSelf : false;
        }
        set
        {
            if (musicInfoDifficultSlider != null)
            {
                musicInfoDifficultSlider.gameObject.SetActive(value);
            }
        }

    }
    public bool musicInfoDifficultSlider_enabled
    {
        get
        {
            return musicInfoDifficultSlider != null ? musicInfoDifficultSlider.enabled : false;
        }
        set
        {
            if (musicInfoDifficultSlider != null)
            {
                musicInfoDifficultSlider.enabled = value;
            }
        }

    }
    /// <summary>
    /// mTakePhotoGroup is switched directly through its own activeSelf and SetActive, like the
    /// other group wrappers.
    /// </summary>
    public bool mTakePhotoGroup_Active
    {
        get
        {
            return mTakePhotoGroup != null ? mTakePhotoGroup.activeSelf : false;
        }
        set
        {
            if (mTakePhotoGroup != null)
            {
                mTakePhotoGroup.SetActive(value);
            }
        }

    }

    /// <summary>
    /// mPrintScreenSignCenter and mPrintScreenSign below have their own flags, so each must be set
    /// separately.
    /// </summary>
    public bool mPrintScreenSignCenter_Active
    {
        get
        {
            return mPrintScreenSignCenter != null ? mPrintScreenSignCenter.activeSelf : false;
        }
        set
        {
            if (mPrintScreenSignCenter != null)
            {
                mPrintScreenSignCenter.SetActive(value);
            }

        }
    }

    public bool mPrintScreenSign_Active
    {
        get
        {
            return mPrintScreenSign != null ? mPrintScreenSign.activeSelf : false;
        }
        set
        {
            if (mPrintScreenSign != null)
            {
                mPrintScreenSign.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Null mThumb reads as inactive, and a write to it is ignored.
    /// </summary>
    public bool mThumb_Active
    {
        get
        {
            return mThumb != null ? mThumb.activeSelf : false;
        }
        set
        {
            if (mThumb != null)
            {
                mThumb.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Toggled directly with no .gameObject step, the same as the other group wrappers.
    /// </summary>
    public bool mRightDownCorner_Active
    {
        get
        {
            return mRightDownCorner != null ? mRightDownCorner.activeSelf : false;
        }
        set
        {
            if (mRightDownCorner != null)
            {
                mRightDownCorner.SetActive(value);
            }
        }

    }
    /// <summary>
    /// Switches the object that carries mRightGroupAnim. With it inactive, a Play call still
    /// reaches the component through the methods below.
    /// </summary>
    public bool mRightGroupAnim_Active
    {
        get
        {
            return mRightGroupAnim != null ? mRightGroupAnim.gameObject.activeSelf : false;
        }
        set
        {
            if (mRightGroupAnim != null)
            {
                mRightGroupAnim.gameObject.SetActive(value);
            }
        }
    }
    public bool mRightGroupAnim_enabled
    {
        get
        {
            return mRightGroupAnim != null ? mRightGroupAnim.enabled : false;
        }
        set
        {
            if (mRightGroupAnim != null)
            {
                mRightGroupAnim.enabled = value;
            }
        }
    }
    /// <summary>
    /// Arguments reach mRightGroupAnim unchanged and in the same order. When mRightGroupAnim is
    /// null the call simply returns, so callers get no sign that nothing played.
    /// </summary>
    public void mRightGroupAnim_Play(bool bForward)
    {
        if (mRightGroupAnim != null)
        {
            mRightGroupAnim.Play(bForward);
        }
    }
    /// <summary>
    /// Forwards to the component's PlaySprite rather than Play, with the same direction flag and
    /// the same null guard.
    /// </summary>
    public void mRightGroupAnim_PlaySprite(bool bForward)
    {
        if (mRightGroupAnim != null)
        {
            mRightGroupAnim.PlaySprite(bForward);
        }
    }
    /// <summary>
    /// Chooses the three-argument Play on mRightGroupAnim. Which overload runs depends only on the
    /// argument list used here.
    /// </summary>
    public void mRightGroupAnim_Play(bool bForward, bool bFinishNotActive, float fTempDelay)
    {
        if (mRightGroupAnim != null)
        {
            mRightGroupAnim.Play(bForward, bFinishNotActive, fTempDelay);
        }
    }
    /// <summary>
    /// Adds bInitFromTo ahead of fTempDelay, keeping the order the component's four-argument Play
    /// takes.
    /// </summary>
    public void mRightGroupAnim_Play(bool bForward, bool bFinishNotActive, bool bInitFromTo, float fTempDelay)
    {
        if (mRightGroupAnim != null)
        {
            mRightGroupAnim.Play(bForward, bFinishNotActive, bInitFromTo, fTempDelay);
        }
    }

    //Animation
    public bool mPrintScreenCenterAlphaAnim_enabled
    {
        // Only the enabled flag of mPrintScreenCenterAlphaAnim is wrapped here. Its object is
        // shown or hidden through other means, such as mPrintScreenSignCenter_Active if it lives
        // under that group.
        get
        {
            return mPrintScreenCenterAlphaAnim != null ? mPrintScreenCenterAlphaAnim.enabled : false;
        }
        set
        {
            if (mPrintScreenCenterAlphaAnim != null)
            {
                mPrintScreenCenterAlphaAnim.enabled = value;
            }
        }
    }
    /// <summary>
    /// Same null-guarded forwarding as the mRightGroupAnim methods, applied to the alpha animation.
    /// </summary>
    public void mPrintScreenCenterAlphaAnim_Play(bool bForward)
    {
        if (mPrintScreenCenterAlphaAnim != null)
        {
            mPrintScreenCenterAlphaAnim.Play(bForward);
        }
    }

    public void mPrintScreenCenterAlphaAnim_PlaySprite(bool bForward)
    {
        if (mPrintScreenCenterAlphaAnim != null)
        {
            mPrintScreenCenterAlphaAnim.PlaySprite(bForward);
        }
    }

    /// <summary>
    /// bFinishNotActive and fTempDelay go through unchanged, so their meaning is the component's.
    /// </summary>
    public void mPrintScreenCenterAlphaAnim_Play(bool bForward, bool bFinishNotActive, float fTempDelay)
    {
        if (mPrintScreenCenterAlphaAnim != null)
        {
            mPrintScreenCenterAlphaAnim.Play(bForward, bFinishNotActive, fTempDelay);
        }
    }

    /// <summary>
    /// Four-argument form, with bInitFromTo passed third as the component takes it.
    /// </summary>
    public void mPrintScreenCenterAlphaAnim_Play(bool bForward, bool bFinishNotActive, bool bInitFromTo, float fTempDelay)
    {
        if (mPrintScreenCenterAlphaAnim != null)
        {
            mPrintScreenCenterAlphaAnim.Play(bForward, bFinishNotActive, bInitFromTo, fTempDelay);
        }
    }

    /// <summary>
    /// Toggles the move animation's game object, while mPrintScreenCenterMoveAnim_enabled switches
    /// only the component.
    /// </summary>
    public bool mPrintScreenCenterMoveAnim_Active
    {
        get
        {
            return mPrintScreenCenterMoveAnim != null ? mPrintScreenCenterMoveAnim.gameObject.activeSelf : false;
        }
        set
        {
            if (mPrintScreenCenterMoveAnim != null)
            {
                mPrintScreenCenterMoveAnim.gameObject.SetActive(value);
            }
        }
    }
    public bool mPrintScreenCenterMoveAnim_enabled
    {
        get
        {
            return mPrintScreenCenterMoveAnim != null ? mPrintScreenCenterMoveAnim.enabled : false;
        }
        set
        {
            if (mPrintScreenCenterMoveAnim != null)
            {
                mPrintScreenCenterMoveAnim.enabled = value;
            }
        }
    }
    /// <summary>
    /// The move animation is started separately from the alpha animation. A caller wanting both
    /// must call each Play.
    /// </summary>
    public void mPrintScreenCenterMoveAnim_Play(bool bForward)
    {
        if (mPrintScreenCenterMoveAnim != null)
        {
            mPrintScreenCenterMoveAnim.Play(bForward);
        }
    }

    public void mPrintScreenCenterMoveAnim_PlaySprite(bool bForward)
    {
        if (mPrintScreenCenterMoveAnim != null)
        {
            mPrintScreenCenterMoveAnim.PlaySprite(bForward);
        }
    }

    public void mPrintScreenCenterMoveAnim_Play(bool bForward, bool bFinishNotActive, float fTempDelay)
    {
        if (mPrintScreenCenterMoveAnim != null)
        {
            mPrintScreenCenterMoveAnim.Play(bForward, bFinishNotActive, fTempDelay);
        }
    }

    public void mPrintScreenCenterMoveAnim_Play(bool bForward, bool bFinishNotActive, bool bInitFromTo, float fTempDelay)
    {
        if (mPrintScreenCenterMoveAnim != null)
        {
            mPrintScreenCenterMoveAnim.Play(bForward, bFinishNotActive, bInitFromTo, fTempDelay);
        }
    }

    /// <summary>
    /// Wraps the screenshot info label's game object flag, with false for a null label.
    /// </summary>
    public bool mPrintScreenInfoLabel_Active
    {
        get
        {
            return mPrintScreenInfoLabel != null ? mPrintScreenInfoLabel.gameObject.activeSelf : false;
        }
        set
        {
            if (mPrintScreenInfoLabel != null)
            {
                mPrintScreenInfoLabel.gameObject.SetActive(value);
            }
        }
    }
    public bool mPrintScreenInfoLabel_enabled
    {
        get
        {
            return mPrintScreenInfoLabel != null ? mPrintScreenInfoLabel.enabled : false;
        }
        set
        {
            if (mPrintScreenInfoLabel != null)
            {
                mPrintScreenInfoLabel.enabled = value;
            }
        }
    }
    /// <summary>
    /// Text set while mPrintScreenInfoLabel is null is lost, and the getter then returns
    /// string.Empty.
    /// </summary>
    public string mPrintScreenInfoLabel_Text
    {
        get
        {
            return mPrintScreenInfoLabel != null ? mPrintScreenInfoLabel.text : string.Empty;
        }
        set
        {
            if (mPrintScreenInfoLabel != null)
            {
                mPrintScreenInfoLabel.text = value;
            }
        }
    }
    /// <summary>
    /// MsgId goes through unchanged, and 0 is returned when the label is missing.
    /// </summary>
    public int mPrintScreenInfoLabel_MsgId
    {
        get
        {
            return mPrintScreenInfoLabel != null ? mPrintScreenInfoLabel.MsgId : 0;
        }
        set
        {
            if (mPrintScreenInfoLabel != null)
            {
                mPrintScreenInfoLabel.MsgId = value;
            }
        }
    }

    /// <summary>
    /// Covers the time label on the screenshot sign, separate from the sign groups above.
    /// </summary>
    public bool mPrintScreenSignTimeLabel_Active
    {
        get
        {
            return mPrintScreenSignTimeLabel != null ? mPrintScreenSignTimeLabel.gameObject.activeSelf : false;
        }
        set
        {
            if (mPrintScreenSignTimeLabel != null)
            {
                mPrintScreenSignTimeLabel.gameObject.SetActive(value);
            }
        }
    }
    public bool mPrintScreenSignTimeLabel_enabled
    {
        get
        {
            return mPrintScreenSignTimeLabel != null ? mPrintScreenSignTimeLabel.enabled : false;
        }
        set
        {
            if (mPrintScreenSignTimeLabel != null)
            {
                mPrintScreenSignTimeLabel.enabled = value;
            }
        }
    }
    /// <summary>
    /// Same text pass-through as the other label wrappers, with string.Empty for a missing label.
    /// </summary>
    public string mPrintScreenSignTimeLabel_Text
    {
        get
        {
            return mPrintScreenSignTimeLabel != null ? mPrintScreenSignTimeLabel.text : string.Empty;
        }
        set
        {
            if (mPrintScreenSignTimeLabel != null)
            {
                mPrintScreenSignTimeLabel.text = value;
            }
        }
    }
    /// <summary>
    /// Returns 0 for a missing label, the same as a stored MsgId of 0.
    /// </summary>
    public int mPrintScreenSignTimeLabel_MsgId
    {
        get
        {
            return mPrintScreenSignTimeLabel != null ? mPrintScreenSignTimeLabel.MsgId : 0;
        }
        set
        {
            if (mPrintScreenSignTimeLabel != null)
            {
                mPrintScreenSignTimeLabel.MsgId = value;
            }
        }
    }
}
