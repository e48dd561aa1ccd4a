/*
 * Wraps each UI element reference of the ground room screen in accessors that check the reference
 * for null before touching it, so callers can show, hide, enable, relabel or animate an element
 * whether or not it was assigned. Getters fall back to a neutral value (false, string.Empty, 0 or
 * 0f) when the reference is null, and setters and play calls then do nothing. Most properties come
 * in a fixed set per element: _Active for the object's own active flag, _enabled for the
 * component's flag, then sprite name, fill, text or message id. No state is kept here beyond the
 * referenced fields, and calls may come in any order.
 */
using UnityEngine;
using System.Runtime.CompilerServices;

public partial class GroundRoomUIData
{
    #region springActionBar
    /// <summary>
    /// Forwards bForward to the action bar animation's PlaySprite and does nothing when the
    /// animation reference is null, so calling it before the reference is set is silently ignored.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void springActionBar_UIAnim_PlaySprite(bool bForward)
    {
        if (null != springActionBar_UIAnim)
        {
            springActionBar_UIAnim.PlaySprite(bForward);
        }
    }

    /// <summary>
    /// Passes all three arguments to the animation's Play overload unchanged; this wrapper adds
    /// only the null check and does not interpret the delay or the flags.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void springActionBar_UIAnim_Play(bool bForward, bool bFinishNotActive, float fTempDelay)
    {
        if (null != springActionBar_UIAnim)
        {
            springActionBar_UIAnim.Play(bForward, bFinishNotActive, fTempDelay);
        }
    }

    /// <summary>
    /// Same as the three-argument form but also forwards bInitFromTo, picking the four-argument
    /// Play overload of the animation.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void springActionBar_UIAnim_Play(bool bForward, bool bFinishNotActive, bool bInitFromTo, float fTempDelay)
    {
        if (null != springActionBar_UIAnim)
        {
            springActionBar_UIAnim.Play(bForward, bFinishNotActive, bInitFromTo, fTempDelay);
        }
    }

    /// <summary>
    /// Shows or hides the whole game object that carries the action bar grid, unlike
    /// springActionBar_UIGrid_enabled, which toggles only the grid component and leaves its
    /// children visible.
    /// </summary>
    public bool springActionBar_UIGrid_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Reads activeSelf, the object's own flag, so this returns true for an object switched
            // on under an inactive parent even though nothing is drawn; a null grid reads as
            // false.
            return null != springActionBar_UIGrid && springActionBar_UIGrid.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != springActionBar_UIGrid)
            {
                springActionBar_UIGrid.gameObject.SetActive(value);
            }
        }
    }
    /// <summary>
    /// Toggles only the grid component; its game object and child objects keep their active state,
    /// and a null grid reads as false and ignores writes.
    /// </summary>
    public bool springActionBar_UIGrid_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != springActionBar_UIGrid && springActionBar_UIGrid.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != springActionBar_UIGrid)
            {
                springActionBar_UIGrid.enabled = value;
            }
        }
    }

    /// <summary>
    /// Asks the grid to lay out its children again, which callers would need after adding, removing
    /// or showing children; a null grid is skipped without error.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void springActionBar_UIGrid_Reposition()
    {
        if (null != springActionBar_UIGrid)
        {
            springActionBar_UIGrid.Reposition();
        }
    }

    /// <summary>
    /// springActionBarGO exposes activeSelf and SetActive directly, so no .gameObject step is
    /// needed, unlike the component-backed properties above.
    /// </summary>
    public bool springActionBarGO_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != springActionBarGO && springActionBarGO.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != springActionBarGO)
            {
                springActionBarGO.SetActive(value);
            }
        }
    }

    #endregion


    #region springActionIcon
    /// <summary>
    /// Hides or shows the icon's whole game object, while springActionIcon_enabled below switches
    /// only the icon component.
    /// </summary>
    public bool springActionIcon_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != springActionIcon && springActionIcon.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != springActionIcon)
            {
                springActionIcon.gameObject.SetActive(value);
            }
        }
    }
    public bool springActionIcon_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != springActionIcon && springActionIcon.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != springActionIcon)
            {
                springActionIcon.enabled = value;
            }
        }
    }
    /// <summary>
    /// Returns string.Empty for a missing icon, so a caller cannot tell a missing icon from one
    /// whose sprite name is empty; writes are dropped when the icon is null.
    /// </summary>
    public string springActionIcon_spriteName
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != springActionIcon)
            {
                return springActionIcon.spriteName;
            }

            return string.Empty;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != springActionIcon)
            {
                springActionIcon.spriteName = value;
            }
        }
    }
    #endregion


    #region springActionItemGO
    /// <summary>
    /// Plain active-flag wrapper for the action item object; false when the reference is null.
    /// </summary>
    public bool springActionItemGO_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != springActionItemGO && springActionItemGO.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != springActionItemGO)
            {
                springActionItemGO.SetActive(value);
            }
        }
    }
    #endregion


    #region springExpBonusTag
    /// <summary>
    /// Same pattern for the bonus tag object: read gives false if null, write is ignored if null.
    /// </summary>
    public bool springExpBonusTag_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != springExpBonusTag && springExpBonusTag.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != springExpBonusTag)
            {
                springExpBonusTag.SetActive(value);
            }
        }
    }
    #endregion


    #region springStateBtn
    /// <summary>
    /// Controls the state button's own object; it does not change the cooldown sprite or icon
    /// below, which have their own properties.
    /// </summary>
    public bool springStateBtn_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != springStateBtn && springStateBtn.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != springStateBtn)
            {
                springStateBtn.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Acts on the game object holding the cooldown sprite, so hiding it also hides anything
    /// parented under that object.
    /// </summary>
    public bool springStateCDSprite_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != springStateCDSprite && springStateCDSprite.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != springStateCDSprite)
            {
                springStateCDSprite.gameObject.SetActive(value);
            }
        }
    }
    /// <summary>
    /// Switches the cooldown sprite component without changing its object's active flag; false when
    /// the sprite is null.
    /// </summary>
    public bool springStateCDSprite_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != springStateCDSprite && springStateCDSprite.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != springStateCDSprite)
            {
                springStateCDSprite.enabled = value;
            }
        }
    }
    /// <summary>
    /// Same fallback as the other sprite names: string.Empty when the cooldown sprite is null, and
    /// setting is a no-op then.
    /// </summary>
    public string springStateCDSprite_spriteName
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != springStateCDSprite)
            {
                return springStateCDSprite.spriteName;
            }

            return string.Empty;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != springStateCDSprite)
            {
                springStateCDSprite.spriteName = value;
            }
        }
    }
    /// <summary>
    /// Exposes the sprite's fill amount, so a caller driving a cooldown writes a fraction here each
    /// update; for example writing 0.25f sets the sprite's fill to 0.25.
    /// </summary>
    public float springStateCDSprite_fillAmount
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != springStateCDSprite)
            {
                return springStateCDSprite.fillAmount;
            }

            // 0f is returned for a null sprite, the same value an empty fill would read, so
            // callers cannot use this to detect a missing sprite.
            return 0f;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != springStateCDSprite)
            {
                springStateCDSprite.fillAmount = value;
            }
        }
    }

    /// <summary>
    /// Shows or hides the state icon's game object; springStateIcon_enabled toggles only the
    /// component.
    /// </summary>
    public bool springStateIcon_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != springStateIcon && springStateIcon.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != springStateIcon)
            {
                springStateIcon.gameObject.SetActive(value);
            }
        }
    }
    public bool springStateIcon_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != springStateIcon && springStateIcon.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != springStateIcon)
            {
                springStateIcon.enabled = value;
            }
        }
    }
    /// <summary>
    /// Sets which sprite the state icon draws; a null icon reads as string.Empty and ignores
    /// writes.
    /// </summary>
    public string springStateIcon_spriteName
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != springStateIcon)
            {
                return springStateIcon.spriteName;
            }

            return string.Empty;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != springStateIcon)
            {
                springStateIcon.spriteName = value;
            }
        }
    }
    #endregion


    #region SystemSetting
    /// <summary>
    /// Active flag of the settings button object; false when unassigned.
    /// </summary>
    public bool systemSettingBtn_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != systemSettingBtn && systemSettingBtn.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != systemSettingBtn)
            {
                systemSettingBtn.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Shows or hides the red tips object on the settings entry independently of the button itself,
    /// so hiding the button does not clear this flag.
    /// </summary>
    public bool SysSettingRedTips_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != SysSettingRedTips && SysSettingRedTips.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != SysSettingRedTips)
            {
                SysSettingRedTips.SetActive(value);
            }
        }
    }
    #endregion


    #region Task
    /// <summary>
    /// Same null-checked active flag for the task button object.
    /// </summary>
    public bool TaskBtn_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != TaskBtn && TaskBtn.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != TaskBtn)
            {
                TaskBtn.SetActive(value);
            }
        }
    }
    #endregion


    #region TopSystem
    /// <summary>
    /// Same null-checked active flag for the top info object.
    /// </summary>
    public bool TopSystemInfo_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != TopSystemInfo && TopSystemInfo.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != TopSystemInfo)
            {
                TopSystemInfo.SetActive(value);
            }
        }
    }
    #endregion


    #region SpringExp
    /// <summary>
    /// Null-checked active flag for the SpringExp object; distinct from SpringExpLabel below, which
    /// has its own active and enabled flags.
    /// </summary>
    public bool SpringExp_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != SpringExp && SpringExp.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != SpringExp)
            {
                SpringExp.SetActive(value);
            }
        }
    }
    #endregion


    #region SpringExpLabel
    /// <summary>
    /// Acts on the label's game object, so a hidden label keeps its text and message id for when it
    /// is shown again.
    /// </summary>
    public bool SpringExpLabel_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != SpringExpLabel && SpringExpLabel.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != SpringExpLabel)
            {
                SpringExpLabel.gameObject.SetActive(value);
            }
        }
    }
    public bool SpringExpLabel_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != SpringExpLabel && SpringExpLabel.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != SpringExpLabel)
            {
                SpringExpLabel.enabled = value;
            }
        }
    }
    /// <summary>
    /// Returns the label's current text, or string.Empty when the label is null; setting text on a
    /// null label does nothing.
    /// </summary>
    public string SpringExpLabel_Text
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != SpringExpLabel)
            {
                return SpringExpLabel.text;
            }

            return string.Empty;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != SpringExpLabel)
            {
                SpringExpLabel.text = value;
            }
        }
    }
    /// <summary>
    /// Reads and writes the label's MsgId as an int; 0 is returned for a null label, which matches
    /// a stored id of 0, so 0 cannot signal a missing label.
    /// </summary>
    public int SpringExpLabel_MsgId
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != SpringExpLabel)
            {
                return SpringExpLabel.MsgId;
            }

            return 0;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != SpringExpLabel)
            {
                SpringExpLabel.MsgId = value;
            }
        }
    }
    #endregion


    #region SpringTimeLabel
    /// <summary>
    /// Active flag of the time label's game object; like the other labels it reports false when the
    /// reference is null.
    /// </summary>
    public bool SpringTimeLabel_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != SpringTimeLabel && SpringTimeLabel.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != SpringTimeLabel)
            {
                SpringTimeLabel.gameObject.SetActive(value);
            }
        }
    }
    public bool SpringTimeLabel_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != SpringTimeLabel && SpringTimeLabel.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != SpringTimeLabel)
            {
                SpringTimeLabel.enabled = value;
            }
        }
    }
    /// <summary>
    /// Text accessor for the time label with the same string.Empty fallback as the other labels.
    /// </summary>
    public string SpringTimeLabel_Text
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != SpringTimeLabel)
            {
                return SpringTimeLabel.text;
            }

            return string.Empty;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != SpringTimeLabel)
            {
                SpringTimeLabel.text = value;
            }
        }
    }
    /// <summary>
    /// MsgId accessor for the time label; how text and MsgId affect each other is decided by the
    /// label type, not here.
    /// </summary>
    public int SpringTimeLabel_MsgId
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != SpringTimeLabel)
            {
                return SpringTimeLabel.MsgId;
            }

            return 0;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != SpringTimeLabel)
            {
                SpringTimeLabel.MsgId = value;
            }
        }
    }
    #endregion


    #region StageFunctionGroup
    /// <summary>
    /// Shows or hides the whole function group object in one call; false when the reference is
    /// null.
    /// </summary>
    public bool StageFunctionGroup_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != StageFunctionGroup && StageFunctionGroup.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != StageFunctionGroup)
            {
                StageFunctionGroup.SetActive(value);
            }
        }
    }
    #endregion


    #region SweetTimeLabel
    /// <summary>
    /// Active flag of the sweet time label's game object, separate from the component toggle in
    /// SweetTimeLabel_enabled.
    /// </summary>
    public bool SweetTimeLabel_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != SweetTimeLabel && SweetTimeLabel.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != SweetTimeLabel)
            {
                SweetTimeLabel.gameObject.SetActive(value);
            }
        }
    }
    public bool SweetTimeLabel_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != SweetTimeLabel && SweetTimeLabel.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != SweetTimeLabel)
            {
                SweetTimeLabel.enabled = value;
            }
        }
    }
    /// <summary>
    /// Text accessor for the sweet time label; null label gives string.Empty and ignores writes.
    /// </summary>
    public string SweetTimeLabel_Text
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != SweetTimeLabel)
            {
                return SweetTimeLabel.text;
            }

            return string.Empty;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != SweetTimeLabel)
            {
                SweetTimeLabel.text = value;
            }
        }
    }
    /// <summary>
    /// MsgId accessor for the sweet time label, returning 0 when the label is null.
    /// </summary>
    public int SweetTimeLabel_MsgId
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != SweetTimeLabel)
            {
                return SweetTimeLabel.MsgId;
            }

            return 0;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != SweetTimeLabel)
            {
                SweetTimeLabel.MsgId = value;
            }
        }
    }
    #endregion


    #region SweetValue
    /// <summary>
    /// Active flag for the SweetValue object, which is separate from SweetValueLabel and the bonus
    /// tag below.
    /// </summary>
    public bool SweetValue_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != SweetValue && SweetValue.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != SweetValue)
            {
                SweetValue.SetActive(value);
            }
        }
    }
    #endregion


    #region sweetValueBonusTag
    /// <summary>
    /// Bonus tag for the sweet value: null-checked active flag like springExpBonusTag.
    /// </summary>
    public bool sweetValueBonusTag_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != sweetValueBonusTag && sweetValueBonusTag.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != sweetValueBonusTag)
            {
                sweetValueBonusTag.SetActive(value);
            }
        }
    }
    #endregion


    #region SweetValueLabel
    /// <summary>
    /// Hides or shows the value label's game object; SweetValueLabel_enabled below switches only
    /// the component.
    /// </summary>
    public bool SweetValueLabel_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != SweetValueLabel && SweetValueLabel.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != SweetValueLabel)
            {
                SweetValueLabel.gameObject.SetActive(value);
            }
        }
    }
    public bool SweetValueLabel_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != SweetValueLabel && SweetValueLabel.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != SweetValueLabel)
            {
                SweetValueLabel.enabled = value;
            }
        }
    }
    /// <summary>
    /// Text accessor for the value label; a null label reads as string.Empty and ignores writes.
    /// </summary>
    public string SweetValueLabel_Text
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != SweetValueLabel)
            {
                return SweetValueLabel.text;
            }

            return string.Empty;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != SweetValueLabel)
            {
                SweetValueLabel.text = value;
            }
        }
    }
    /// <summary>
    /// MsgId accessor for the value label, with the same 0 fallback and ignored writes when the
    /// label is null.
    /// </summary>
    public int SweetValueLabel_MsgId
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != SweetValueLabel)
            {
                return SweetValueLabel.MsgId;
            }

            return 0;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != SweetValueLabel)
            {
                SweetValueLabel.MsgId = value;
            }
        }
    }
    #endregion
}
