/*
 * Exposes the UI references of AthleticsUIData as null-guarded properties and pass-through
 * methods. Callers can read or change a widget's visibility, component state, text, message id,
 * sprite, slider or fill value, or start its animations and grid layouts, without checking the
 * reference themselves. Each member tests its one backing reference first; on a missing reference
 * a getter falls back to a default (false, 0, 0f or string.Empty) and a setter or method does
 * nothing. The members share no state beyond those references and need no call order among
 * themselves. Every accessor and method is marked NoInlining, so the JIT keeps each as its own
 * call.
 */
using System.Runtime.CompilerServices;
using UnityEngine;

public partial class AthleticsUIData
{
    /// <summary>
    /// The slider's value is read and written directly. With no slider the getter yields 0f, which
    /// callers cannot tell apart from a slider that really sits at zero.
    /// </summary>
    public float mMusicInfoDifficultyProgress_sliderValue
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // When the field's type derives from UnityEngine.Object, this comparison uses Unity's
            // overloaded operator, so a destroyed widget counts as missing just like an unassigned
            // one.
            if (null != this.mMusicInfoDifficultyProgress)
            {
                return this.mMusicInfoDifficultyProgress.sliderValue;
            }

            return 0f;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            // A write to a missing slider is dropped silently, so reading the property back
            // afterwards gives 0f, not the value just set.
            if (null != this.mMusicInfoDifficultyProgress)
            {
                this.mMusicInfoDifficultyProgress.sliderValue = value;
            }
        }
    }

    /// <summary>
    /// The backing reference is used with SetActive and activeSelf directly, so activation is
    /// toggled on that object itself rather than through a component's gameObject.
    /// </summary>
    public bool mMusicInfoGroup_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // The && short-circuits, so activeSelf is only read when the reference exists.
            // activeSelf reports this object's own flag, so it can be true while an inactive
            // parent still keeps the object hidden.
            return null != this.mMusicInfoGroup && this.mMusicInfoGroup.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != this.mMusicInfoGroup)
            {
                // SetActive changes the object's own flag, and its children follow it in the
                // hierarchy.
                this.mMusicInfoGroup.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Same pattern as the group toggle: false when the reference is absent, and a set on an absent
    /// reference is ignored.
    /// </summary>
    public bool mMusicInfoInfo_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != this.mMusicInfoInfo && this.mMusicInfoInfo.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != this.mMusicInfoInfo)
            {
                this.mMusicInfoInfo.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Shows or hides the whole GameObject that carries the name label. That also affects any other
    /// components and children on that object, unlike the _enabled variant below.
    /// </summary>
    public bool mMusicInfoMusicName_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != this.mMusicInfoMusicName && this.mMusicInfoMusicName.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != this.mMusicInfoMusicName)
            {
                this.mMusicInfoMusicName.gameObject.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Toggles only the label component, so its GameObject and children keep their active state;
    /// this is the narrower switch of the two.
    /// </summary>
    public bool mMusicInfoMusicName_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != this.mMusicInfoMusicName && this.mMusicInfoMusicName.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != this.mMusicInfoMusicName)
            {
                this.mMusicInfoMusicName.enabled = value;
            }
        }
    }

    /// <summary>
    /// A missing label reads as string.Empty rather than null, so an empty result does not prove
    /// that the label exists.
    /// </summary>
    public string mMusicInfoMusicName_Text
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != this.mMusicInfoMusicName)
            {
                return this.mMusicInfoMusicName.text;
            }

            return string.Empty;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != this.mMusicInfoMusicName)
            {
                this.mMusicInfoMusicName.text = value;
            }
        }
    }

    /// <summary>
    /// MsgId is forwarded to and from the label unchanged. 0 is returned when the label is absent,
    /// so a stored id of 0 and a missing label look alike to callers.
    /// </summary>
    public int mMusicInfoMusicName_MsgId
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != this.mMusicInfoMusicName)
            {
                return this.mMusicInfoMusicName.MsgId;
            }

            return 0;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != this.mMusicInfoMusicName)
            {
                this.mMusicInfoMusicName.MsgId = value;
            }
        }
    }

    /// <summary>
    /// Mirrors the music-name toggles: this one switches the singer label's GameObject, while
    /// _enabled below switches only the label component.
    /// </summary>
    public bool mMusicInfoSingerName_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != this.mMusicInfoSingerName && this.mMusicInfoSingerName.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != this.mMusicInfoSingerName)
            {
                this.mMusicInfoSingerName.gameObject.SetActive(value);
            }
        }
    }

    public bool mMusicInfoSingerName_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != this.mMusicInfoSingerName && this.mMusicInfoSingerName.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != this.mMusicInfoSingerName)
            {
                this.mMusicInfoSingerName.enabled = value;
            }
        }
    }

    /// <summary>
    /// Same fallback as the music name: string.Empty when the singer label is missing, and a write
    /// is discarded.
    /// </summary>
    public string mMusicInfoSingerName_Text
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != this.mMusicInfoSingerName)
            {
                return this.mMusicInfoSingerName.text;
            }

            return string.Empty;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != this.mMusicInfoSingerName)
            {
                this.mMusicInfoSingerName.text = value;
            }
        }
    }

    /// <summary>
    /// Returns 0 for a missing singer label, the same value a label with id 0 would report.
    /// </summary>
    public int mMusicInfoSingerName_MsgId
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != this.mMusicInfoSingerName)
            {
                return this.mMusicInfoSingerName.MsgId;
            }

            return 0;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != this.mMusicInfoSingerName)
            {
                this.mMusicInfoSingerName.MsgId = value;
            }
        }
    }

    /// <summary>
    /// The tour info reference is used directly as a GameObject, so this is the only switch exposed
    /// for it here.
    /// </summary>
    public bool mMusicInfoTourInfo_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != this.mMusicInfoTourInfo && this.mMusicInfoTourInfo.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != this.mMusicInfoTourInfo)
            {
                this.mMusicInfoTourInfo.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Switches the tween's GameObject. An inactive GameObject stops all of its components from
    /// updating, whereas _enabled below stops only this one component.
    /// </summary>
    public bool mMusicInfoTweenPosition_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != this.mMusicInfoTweenPosition && this.mMusicInfoTweenPosition.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != this.mMusicInfoTweenPosition)
            {
                this.mMusicInfoTweenPosition.gameObject.SetActive(value);
            }
        }
    }

    public bool mMusicInfoTweenPosition_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != this.mMusicInfoTweenPosition && this.mMusicInfoTweenPosition.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != this.mMusicInfoTweenPosition)
            {
                this.mMusicInfoTweenPosition.enabled = value;
            }
        }
    }

    /// <summary>
    /// Passes the direction flag on to the tween's PlayAndReset; nothing runs when the tween
    /// reference is absent.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void mMusicInfoTweenPosition_PlayAndReset(bool forward)
    {
        if (null != this.mMusicInfoTweenPosition)
        {
            this.mMusicInfoTweenPosition.PlayAndReset(forward);
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void mMusicInfoTweenPosition_ResetToInit(bool forward)
    {
        if (null != this.mMusicInfoTweenPosition)
        {
            // The second argument is always passed as false, so callers of this wrapper can choose
            // only the direction.
            this.mMusicInfoTweenPosition.ResetToInit(forward, false);
        }
    }

    /// <summary>
    /// Hides or shows the background's GameObject, including everything under it, not just the
    /// sprite component.
    /// </summary>
    public bool MotionBG_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != this.MotionBG && this.MotionBG.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != this.MotionBG)
            {
                this.MotionBG.gameObject.SetActive(value);
            }
        }
    }

    public bool MotionBG_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != this.MotionBG && this.MotionBG.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != this.MotionBG)
            {
                this.MotionBG.enabled = value;
            }
        }
    }

    /// <summary>
    /// The sprite name defaults to string.Empty when the background is missing, and a name set on a
    /// missing background is lost.
    /// </summary>
    public string MotionBG_spriteName
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != this.MotionBG)
            {
                return this.MotionBG.spriteName;
            }

            return string.Empty;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != this.MotionBG)
            {
                this.MotionBG.spriteName = value;
            }
        }
    }

    /// <summary>
    /// The button object is used with SetActive and activeSelf directly, so only its own active
    /// flag is exposed.
    /// </summary>
    public bool MotionBtnObj_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != this.MotionBtnObj && this.MotionBtnObj.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != this.MotionBtnObj)
            {
                this.MotionBtnObj.SetActive(value);
            }
        }
    }

    /// <summary>
    /// GameObject-level switch for the grid; see _enabled below for the component-only switch.
    /// </summary>
    public bool MotionGrid_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != this.MotionGrid && this.MotionGrid.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != this.MotionGrid)
            {
                this.MotionGrid.gameObject.SetActive(value);
            }
        }
    }

    public bool MotionGrid_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != this.MotionGrid && this.MotionGrid.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != this.MotionGrid)
            {
                this.MotionGrid.enabled = value;
            }
        }
    }

    /// <summary>
    /// Repositioning happens only when the grid exists. It forwards straight to the grid's own
    /// Reposition with no arguments, so a caller cannot tell whether any layout ran.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void MotionGrid_Reposition()
    {
        if (null != this.MotionGrid)
        {
            this.MotionGrid.Reposition();
        }
    }

    /// <summary>
    /// Visibility of the item's GameObject; a missing item reads as inactive.
    /// </summary>
    public bool MotionItem_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != this.MotionItem && this.MotionItem.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != this.MotionItem)
            {
                this.MotionItem.gameObject.SetActive(value);
            }
        }
    }

    public bool MotionItem_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != this.MotionItem && this.MotionItem.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != this.MotionItem)
            {
                this.MotionItem.enabled = value;
            }
        }
    }

    /// <summary>
    /// The mark has four accessors here: visibility, component state, sprite name and fill amount,
    /// each guarded separately against a missing mark.
    /// </summary>
    public bool MotionItemMark_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != this.MotionItemMark && this.MotionItemMark.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != this.MotionItemMark)
            {
                this.MotionItemMark.gameObject.SetActive(value);
            }
        }
    }

    public bool MotionItemMark_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != this.MotionItemMark && this.MotionItemMark.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != this.MotionItemMark)
            {
                this.MotionItemMark.enabled = value;
            }
        }
    }

    /// <summary>
    /// string.Empty comes back for a missing mark, which cannot be told apart from a mark whose
    /// sprite name is empty.
    /// </summary>
    public string MotionItemMark_spriteName
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != this.MotionItemMark)
            {
                return this.MotionItemMark.spriteName;
            }

            return string.Empty;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != this.MotionItemMark)
            {
                this.MotionItemMark.spriteName = value;
            }
        }
    }

    /// <summary>
    /// A missing mark reads as 0f, the same value an empty fill would give, and setting the amount
    /// then has no effect.
    /// </summary>
    public float MotionItemMark_fillAmount
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != this.MotionItemMark)
            {
                return this.MotionItemMark.fillAmount;
            }

            return 0f;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != this.MotionItemMark)
            {
                this.MotionItemMark.fillAmount = value;
            }
        }
    }

    /// <summary>
    /// The item object reference is switched with SetActive directly, separate from the MotionItem
    /// component's GameObject switch above.
    /// </summary>
    public bool MotionItemObj_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != this.MotionItemObj && this.MotionItemObj.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != this.MotionItemObj)
            {
                this.MotionItemObj.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Hides or shows the panel's whole GameObject, separate from the component switch below.
    /// </summary>
    public bool MotionPanel_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != this.MotionPanel && this.MotionPanel.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != this.MotionPanel)
            {
                this.MotionPanel.gameObject.SetActive(value);
            }
        }
    }

    public bool MotionPanel_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != this.MotionPanel && this.MotionPanel.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != this.MotionPanel)
            {
                this.MotionPanel.enabled = value;
            }
        }
    }

    /// <summary>
    /// The Play overloads and PlaySprite mirror the panel's own methods one to one. Each passes its
    /// arguments in the same order, so the overload picked here decides which panel overload runs.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void MotionPanel_Play(bool bForward)
    {
        if (null != this.MotionPanel)
        {
            this.MotionPanel.Play(bForward);
        }
    }

    /// <summary>
    /// Goes to PlaySprite rather than Play with the same single flag; the two are separate calls on
    /// the panel.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void MotionPanel_PlaySprite(bool bForward)
    {
        if (null != this.MotionPanel)
        {
            this.MotionPanel.PlaySprite(bForward);
        }
    }

    /// <summary>
    /// fTempDelay and bFinishNotActive are passed through untouched; any meaning they carry lies in
    /// the panel's own Play.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void MotionPanel_Play(bool bForward, bool bFinishNotActive, float fTempDelay)
    {
        if (null != this.MotionPanel)
        {
            this.MotionPanel.Play(bForward, bFinishNotActive, fTempDelay);
        }
    }

    /// <summary>
    /// bInitFromTo goes third, matching the argument order of the four-argument panel overload.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void MotionPanel_Play(bool bForward, bool bFinishNotActive, bool bInitFromTo, float fTempDelay)
    {
        if (null != this.MotionPanel)
        {
            this.MotionPanel.Play(bForward, bFinishNotActive, bInitFromTo, fTempDelay);
        }
    }

    /// <summary>
    /// Switches the percent label's GameObject; the label's text and id accessors below are
    /// unaffected by this and still read the label while it is hidden.
    /// </summary>
    public bool mPercentLabel_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != this.mPercentLabel && this.mPercentLabel.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != this.mPercentLabel)
            {
                this.mPercentLabel.gameObject.SetActive(value);
            }
        }
    }

    public bool mPercentLabel_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != this.mPercentLabel && this.mPercentLabel.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != this.mPercentLabel)
            {
                this.mPercentLabel.enabled = value;
            }
        }
    }

    /// <summary>
    /// Returns string.Empty instead of null when the percent label is missing; a write then has no
    /// effect.
    /// </summary>
    public string mPercentLabel_Text
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != this.mPercentLabel)
            {
                return this.mPercentLabel.text;
            }

            return string.Empty;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != this.mPercentLabel)
            {
                this.mPercentLabel.text = value;
            }
        }
    }

    /// <summary>
    /// Reads 0 when the percent label is missing, the same as a stored id of 0.
    /// </summary>
    public int mPercentLabel_MsgId
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != this.mPercentLabel)
            {
                return this.mPercentLabel.MsgId;
            }

            return 0;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != this.mPercentLabel)
            {
                this.mPercentLabel.MsgId = value;
            }
        }
    }

    /// <summary>
    /// The player info animation exposes the same set of wrappers as the motion panel: GameObject
    /// and component switches, plus forwarding Play and PlaySprite calls.
    /// </summary>
    public bool mPlayerInfoAnim_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != this.mPlayerInfoAnim && this.mPlayerInfoAnim.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != this.mPlayerInfoAnim)
            {
                this.mPlayerInfoAnim.gameObject.SetActive(value);
            }
        }
    }

    public bool mPlayerInfoAnim_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != this.mPlayerInfoAnim && this.mPlayerInfoAnim.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != this.mPlayerInfoAnim)
            {
                this.mPlayerInfoAnim.enabled = value;
            }
        }
    }

    /// <summary>
    /// Single-flag Play: only the direction is chosen here; everything else is left to the
    /// animation's own overload.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void mPlayerInfoAnim_Play(bool bForward)
    {
        if (null != this.mPlayerInfoAnim)
        {
            this.mPlayerInfoAnim.Play(bForward);
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void mPlayerInfoAnim_PlaySprite(bool bForward)
    {
        if (null != this.mPlayerInfoAnim)
        {
            this.mPlayerInfoAnim.PlaySprite(bForward);
        }
    }

    /// <summary>
    /// Delay and finish flag are passed through in the order the animation's three-argument Play
    /// takes them.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void mPlayerInfoAnim_Play(bool bForward, bool bFinishNotActive, float fTempDelay)
    {
        if (null != this.mPlayerInfoAnim)
        {
            this.mPlayerInfoAnim.Play(bForward, bFinishNotActive, fTempDelay);
        }
    }

    /// <summary>
    /// bInitFromTo goes third, matching the animation's four-argument overload; no argument is
    /// changed on the way.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void mPlayerInfoAnim_Play(bool bForward, bool bFinishNotActive, bool bInitFromTo, float fTempDelay)
    {
        if (null != this.mPlayerInfoAnim)
        {
            this.mPlayerInfoAnim.Play(bForward, bFinishNotActive, bInitFromTo, fTempDelay);
        }
    }

    /// <summary>
    /// The player info grid follows the MotionGrid pattern, with GameObject and component switches
    /// and a guarded Reposition.
    /// </summary>
    public bool mPlayerInfoGrid_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != this.mPlayerInfoGrid && this.mPlayerInfoGrid.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != this.mPlayerInfoGrid)
            {
                this.mPlayerInfoGrid.gameObject.SetActive(value);
            }
        }
    }

    public bool mPlayerInfoGrid_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != this.mPlayerInfoGrid && this.mPlayerInfoGrid.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != this.mPlayerInfoGrid)
            {
                this.mPlayerInfoGrid.enabled = value;
            }
        }
    }

    /// <summary>
    /// Forwards to the grid's Reposition only when the grid reference exists; otherwise the call
    /// returns without doing anything.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void mPlayerInfoGrid_Reposition()
    {
        if (null != this.mPlayerInfoGrid)
        {
            this.mPlayerInfoGrid.Reposition();
        }
    }

    /// <summary>
    /// GameObject-level switch for the params component, with _enabled below toggling only the
    /// component itself.
    /// </summary>
    public bool mPlayerInfoParams_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != this.mPlayerInfoParams && this.mPlayerInfoParams.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != this.mPlayerInfoParams)
            {
                this.mPlayerInfoParams.gameObject.SetActive(value);
            }
        }
    }

    public bool mPlayerInfoParams_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != this.mPlayerInfoParams && this.mPlayerInfoParams.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != this.mPlayerInfoParams)
            {
                this.mPlayerInfoParams.enabled = value;
            }
        }
    }

    /// <summary>
    /// For this alpha animation only visibility is exposed: the property switches its GameObject
    /// and reads its own active flag, with false for a missing reference.
    /// </summary>
    public bool mPrintScreenCenterAlphaAnim_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != this.mPrintScreenCenterAlphaAnim && this.mPrintScreenCenterAlphaAnim.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != this.mPrintScreenCenterAlphaAnim)
            {
                this.mPrintScreenCenterAlphaAnim.gameObject.SetActive(value);
            }
        }
    }
}
