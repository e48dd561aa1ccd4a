/*
 * Null-guarded accessors let callers read and change this class's widgets without first checking
 * whether each widget reference is assigned. They cover label text and message ids, sprite names,
 * one texture, active and enabled flags, and one tweener's play and reset calls. When a widget is
 * missing, every getter falls back to a default (empty string, 0, false or null), and every setter
 * or method call does nothing. Code that fills these widgets can therefore run even when some of
 * them are absent. The members are independent, share no state beyond the widget fields
 * themselves, and need no particular call order.
 */
using UnityEngine;

public partial class BusinessCardUIData
{
    /// <summary>
    /// Reads return string.Empty when the jewelry count label is unassigned, so an empty result
    /// does not prove that the label really shows nothing.
    /// </summary>
    public string jewelryCountLabel_Text
    {
        get
        {
            // The doubled negation is simply a null test on the label; with no label the empty
            // string is returned instead of throwing.
            return (!(null != this.jewelryCountLabel)) ? string.Empty : this.jewelryCountLabel.text;
        }
        set
        {
            // A write to a missing label is dropped without any signal, so a following read
            // returns string.Empty rather than the value just set.
            if (null != this.jewelryCountLabel)
            {
                this.jewelryCountLabel.text = value;
            }
        }
    }

    /// <summary>
    /// Only forwards the message id to the label; what the label does with that id is decided by
    /// the label's own type.
    /// </summary>
    public int jewelryCountLabel_MsgId
    {
        get
        {
            // Returns 0 when the label is absent, which looks the same as a label whose id really
            // is 0.
            return (!(null != this.jewelryCountLabel)) ? 0 : this.jewelryCountLabel.MsgId;
        }
        set
        {
            if (null != this.jewelryCountLabel)
            {
                this.jewelryCountLabel.MsgId = value;
            }
        }
    }

    /// <summary>
    /// Switches the whole game object that holds the left background sprite, so its children and
    /// every component on it are affected too; leftBgSprite_enabled below switches only the sprite
    /// component.
    /// </summary>
    public bool leftBgSprite_Active
    {
        get
        {
            // activeSelf reports only the object's own flag, so this can be true while an inactive
            // parent still hides the sprite. The && stops before reaching gameObject when the
            // sprite is missing, which yields false.
            return null != this.leftBgSprite && this.leftBgSprite.gameObject.activeSelf;
        }
        set
        {
            if (null != this.leftBgSprite)
            {
                this.leftBgSprite.gameObject.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Flips only the sprite component's enabled flag; the game object and its other components
    /// stay active.
    /// </summary>
    public bool leftBgSprite_enabled
    {
        get
        {
            return null != this.leftBgSprite && this.leftBgSprite.enabled;
        }
        set
        {
            if (null != this.leftBgSprite)
            {
                this.leftBgSprite.enabled = value;
            }
        }
    }

    public string leftBgSprite_spriteName
    {
        get
        {
            // The empty string stands in for a missing sprite, so callers that compare names
            // should not treat "" as a real sprite name.
            return (!(null != this.leftBgSprite)) ? string.Empty : this.leftBgSprite.spriteName;
        }
        set
        {
            if (null != this.leftBgSprite)
            {
                this.leftBgSprite.spriteName = value;
            }
        }
    }

    /// <summary>
    /// Deactivating the tweener's game object is a wider switch than leftBtnGroupTweener_enabled,
    /// which flips only the tweener component.
    /// </summary>
    public bool leftBtnGroupTweener_Active
    {
        get
        {
            return null != this.leftBtnGroupTweener && this.leftBtnGroupTweener.gameObject.activeSelf;
        }
        set
        {
            if (null != this.leftBtnGroupTweener)
            {
                this.leftBtnGroupTweener.gameObject.SetActive(value);
            }
        }
    }

    public bool leftBtnGroupTweener_enabled
    {
        get
        {
            return null != this.leftBtnGroupTweener && this.leftBtnGroupTweener.enabled;
        }
        set
        {
            if (null != this.leftBtnGroupTweener)
            {
                this.leftBtnGroupTweener.enabled = value;
            }
        }
    }

    /// <summary>
    /// Passes forward straight to the tweener's PlayAndReset. With no tweener assigned, the call
    /// does nothing and nothing reports it.
    /// </summary>
    public void leftBtnGroupTweener_PlayAndReset(bool forward)
    {
        if (null != this.leftBtnGroupTweener)
        {
            this.leftBtnGroupTweener.PlayAndReset(forward);
        }
    }

    /// <summary>
    /// Forwards forward to ResetToInit with the second argument fixed at false, so callers of this
    /// wrapper cannot choose that option. A missing tweener makes this a no-op.
    /// </summary>
    public void leftBtnGroupTweener_ResetToInit(bool forward)
    {
        if (null != this.leftBtnGroupTweener)
        {
            this.leftBtnGroupTweener.ResetToInit(forward, false);
        }
    }

    /// <summary>
    /// The Level_ day, total and week rank labels below share one pattern: an _Active flag on the
    /// game object, an _enabled flag on the component, and text plus a message id with empty or
    /// zero fallbacks.
    /// </summary>
    public bool Level_dayRank_Active
    {
        get
        {
            return null != this.Level_dayRank && this.Level_dayRank.gameObject.activeSelf;
        }
        set
        {
            if (null != this.Level_dayRank)
            {
                this.Level_dayRank.gameObject.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Disabling the component leaves Level_dayRank's game object and that object's other
    /// components active.
    /// </summary>
    public bool Level_dayRank_enabled
    {
        get
        {
            return null != this.Level_dayRank && this.Level_dayRank.enabled;
        }
        set
        {
            if (null != this.Level_dayRank)
            {
                this.Level_dayRank.enabled = value;
            }
        }
    }

    public string Level_dayRank_Text
    {
        get
        {
            // With no label the result is string.Empty, the same as a label whose text is empty.
            return (!(null != this.Level_dayRank)) ? string.Empty : this.Level_dayRank.text;
        }
        set
        {
            if (null != this.Level_dayRank)
            {
                this.Level_dayRank.text = value;
            }
        }
    }

    public int Level_dayRank_MsgId
    {
        get
        {
            // 0 is the fallback when the label is missing, indistinguishable from a stored id of
            // 0.
            return (!(null != this.Level_dayRank)) ? 0 : this.Level_dayRank.MsgId;
        }
        set
        {
            if (null != this.Level_dayRank)
            {
                this.Level_dayRank.MsgId = value;
            }
        }
    }

    /// <summary>
    /// Level_icon swaps the text and message id pair for a sprite name; its active and enabled
    /// flags work as they do for the rank labels.
    /// </summary>
    public bool Level_icon_Active
    {
        get
        {
            return null != this.Level_icon && this.Level_icon.gameObject.activeSelf;
        }
        set
        {
            if (null != this.Level_icon)
            {
                this.Level_icon.gameObject.SetActive(value);
            }
        }
    }

    public bool Level_icon_enabled
    {
        get
        {
            return null != this.Level_icon && this.Level_icon.enabled;
        }
        set
        {
            if (null != this.Level_icon)
            {
                this.Level_icon.enabled = value;
            }
        }
    }

    public string Level_icon_spriteName
    {
        get
        {
            // Returns string.Empty for a missing icon, never null.
            return (!(null != this.Level_icon)) ? string.Empty : this.Level_icon.spriteName;
        }
        set
        {
            if (null != this.Level_icon)
            {
                this.Level_icon.spriteName = value;
            }
        }
    }

    /// <summary>
    /// Same pattern as Level_dayRank, guarded by its own field, so this label can be missing while
    /// the others still work.
    /// </summary>
    public bool Level_totalRank_Active
    {
        get
        {
            return null != this.Level_totalRank && this.Level_totalRank.gameObject.activeSelf;
        }
        set
        {
            if (null != this.Level_totalRank)
            {
                this.Level_totalRank.gameObject.SetActive(value);
            }
        }
    }

    public bool Level_totalRank_enabled
    {
        get
        {
            return null != this.Level_totalRank && this.Level_totalRank.enabled;
        }
        set
        {
            if (null != this.Level_totalRank)
            {
                this.Level_totalRank.enabled = value;
            }
        }
    }

    public string Level_totalRank_Text
    {
        get
        {
            return (!(null != this.Level_totalRank)) ? string.Empty : this.Level_totalRank.text;
        }
        set
        {
            if (null != this.Level_totalRank)
            {
                this.Level_totalRank.text = value;
            }
        }
    }

    /// <summary>
    /// A write while the label is missing is lost, so a later read returns 0 rather than the
    /// written id.
    /// </summary>
    public int Level_totalRank_MsgId
    {
        get
        {
            return (!(null != this.Level_totalRank)) ? 0 : this.Level_totalRank.MsgId;
        }
        set
        {
            if (null != this.Level_totalRank)
            {
                this.Level_totalRank.MsgId = value;
            }
        }
    }

    /// <summary>
    /// The week-rank label repeats the day and total rank members one for one.
    /// </summary>
    public bool Level_weekRank_Active
    {
        get
        {
            return null != this.Level_weekRank && this.Level_weekRank.gameObject.activeSelf;
        }
        set
        {
            if (null != this.Level_weekRank)
            {
                this.Level_weekRank.gameObject.SetActive(value);
            }
        }
    }

    public bool Level_weekRank_enabled
    {
        get
        {
            return null != this.Level_weekRank && this.Level_weekRank.enabled;
        }
        set
        {
            if (null != this.Level_weekRank)
            {
                this.Level_weekRank.enabled = value;
            }
        }
    }

    public string Level_weekRank_Text
    {
        get
        {
            return (!(null != this.Level_weekRank)) ? string.Empty : this.Level_weekRank.text;
        }
        set
        {
            if (null != this.Level_weekRank)
            {
                this.Level_weekRank.text = value;
            }
        }
    }

    public int Level_weekRank_MsgId
    {
        get
        {
            return (!(null != this.Level_weekRank)) ? 0 : this.Level_weekRank.MsgId;
        }
        set
        {
            if (null != this.Level_weekRank)
            {
                this.Level_weekRank.MsgId = value;
            }
        }
    }

    /// <summary>
    /// LicenceBtn is used directly through activeSelf and SetActive, so it is handled as a game
    /// object itself rather than a component. Only its active flag is exposed, with no _enabled
    /// variant.
    /// </summary>
    public bool LicenceBtn_Active
    {
        get
        {
            // Unity overloads == for its objects, so a destroyed object also compares equal to
            // null here, and the getter returns false instead of throwing.
            return null != this.LicenceBtn && this.LicenceBtn.activeSelf;
        }
        set
        {
            if (null != this.LicenceBtn)
            {
                this.LicenceBtn.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Same shape as LicenceBtn_Active: the object's own flag only, with false returned when the
    /// object is missing.
    /// </summary>
    public bool LicenseDiyObj_Active
    {
        get
        {
            return null != this.LicenseDiyObj && this.LicenseDiyObj.activeSelf;
        }
        set
        {
            if (null != this.LicenseDiyObj)
            {
                this.LicenseDiyObj.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Love_Self_VipHead and Love_VipHead expose only the active and enabled flags, with no text,
    /// id or sprite name.
    /// </summary>
    public bool Love_Self_VipHead_Active
    {
        get
        {
            return null != this.Love_Self_VipHead && this.Love_Self_VipHead.gameObject.activeSelf;
        }
        set
        {
            if (null != this.Love_Self_VipHead)
            {
                this.Love_Self_VipHead.gameObject.SetActive(value);
            }
        }
    }

    public bool Love_Self_VipHead_enabled
    {
        get
        {
            return null != this.Love_Self_VipHead && this.Love_Self_VipHead.enabled;
        }
        set
        {
            if (null != this.Love_Self_VipHead)
            {
                this.Love_Self_VipHead.enabled = value;
            }
        }
    }

    /// <summary>
    /// Separate from Love_Self_VipHead, so switching one of them leaves the other untouched.
    /// </summary>
    public bool Love_VipHead_Active
    {
        get
        {
            return null != this.Love_VipHead && this.Love_VipHead.gameObject.activeSelf;
        }
        set
        {
            if (null != this.Love_VipHead)
            {
                this.Love_VipHead.gameObject.SetActive(value);
            }
        }
    }

    public bool Love_VipHead_enabled
    {
        get
        {
            return null != this.Love_VipHead && this.Love_VipHead.enabled;
        }
        set
        {
            if (null != this.Love_VipHead)
            {
                this.Love_VipHead.enabled = value;
            }
        }
    }

    /// <summary>
    /// A game-object flag like LicenceBtn_Active; a missing object reads as inactive.
    /// </summary>
    public bool LoveLicenseObj_Active
    {
        get
        {
            return null != this.LoveLicenseObj && this.LoveLicenseObj.activeSelf;
        }
        set
        {
            if (null != this.LoveLicenseObj)
            {
                this.LoveLicenseObj.SetActive(value);
            }
        }
    }

    /// <summary>
    /// The Lover_ rank labels and icon mirror the Level_ set member for member, each guarded by its
    /// own field.
    /// </summary>
    public bool Lover_dayRank_Active
    {
        get
        {
            return null != this.Lover_dayRank && this.Lover_dayRank.gameObject.activeSelf;
        }
        set
        {
            if (null != this.Lover_dayRank)
            {
                this.Lover_dayRank.gameObject.SetActive(value);
            }
        }
    }

    public bool Lover_dayRank_enabled
    {
        get
        {
            return null != this.Lover_dayRank && this.Lover_dayRank.enabled;
        }
        set
        {
            if (null != this.Lover_dayRank)
            {
                this.Lover_dayRank.enabled = value;
            }
        }
    }

    public string Lover_dayRank_Text
    {
        get
        {
            // Falls back to string.Empty when Lover_dayRank is unassigned.
            return (!(null != this.Lover_dayRank)) ? string.Empty : this.Lover_dayRank.text;
        }
        set
        {
            if (null != this.Lover_dayRank)
            {
                this.Lover_dayRank.text = value;
            }
        }
    }

    public int Lover_dayRank_MsgId
    {
        get
        {
            // Returns 0 for a missing label, the same value a real id of 0 gives.
            return (!(null != this.Lover_dayRank)) ? 0 : this.Lover_dayRank.MsgId;
        }
        set
        {
            if (null != this.Lover_dayRank)
            {
                this.Lover_dayRank.MsgId = value;
            }
        }
    }

    public bool Lover_icon_Active
    {
        get
        {
            return null != this.Lover_icon && this.Lover_icon.gameObject.activeSelf;
        }
        set
        {
            if (null != this.Lover_icon)
            {
                this.Lover_icon.gameObject.SetActive(value);
            }
        }
    }

    public bool Lover_icon_enabled
    {
        get
        {
            return null != this.Lover_icon && this.Lover_icon.enabled;
        }
        set
        {
            if (null != this.Lover_icon)
            {
                this.Lover_icon.enabled = value;
            }
        }
    }

    /// <summary>
    /// Sprite name of the lover icon, with string.Empty when the icon is missing; a set on a
    /// missing icon is discarded.
    /// </summary>
    public string Lover_icon_spriteName
    {
        get
        {
            return (!(null != this.Lover_icon)) ? string.Empty : this.Lover_icon.spriteName;
        }
        set
        {
            if (null != this.Lover_icon)
            {
                this.Lover_icon.spriteName = value;
            }
        }
    }

    public bool Lover_totalRank_Active
    {
        get
        {
            return null != this.Lover_totalRank && this.Lover_totalRank.gameObject.activeSelf;
        }
        set
        {
            if (null != this.Lover_totalRank)
            {
                this.Lover_totalRank.gameObject.SetActive(value);
            }
        }
    }

    public bool Lover_totalRank_enabled
    {
        get
        {
            return null != this.Lover_totalRank && this.Lover_totalRank.enabled;
        }
        set
        {
            if (null != this.Lover_totalRank)
            {
                this.Lover_totalRank.enabled = value;
            }
        }
    }

    public string Lover_totalRank_Text
    {
        get
        {
            // Empty-string fallback, as for the other rank labels.
            return (!(null != this.Lover_totalRank)) ? string.Empty : this.Lover_totalRank.text;
        }
        set
        {
            if (null != this.Lover_totalRank)
            {
                this.Lover_totalRank.text = value;
            }
        }
    }

    public int Lover_totalRank_MsgId
    {
        get
        {
            return (!(null != this.Lover_totalRank)) ? 0 : this.Lover_totalRank.MsgId;
        }
        set
        {
            if (null != this.Lover_totalRank)
            {
                this.Lover_totalRank.MsgId = value;
            }
        }
    }

    public bool Lover_weekRank_Active
    {
        get
        {
            return null != this.Lover_weekRank && this.Lover_weekRank.gameObject.activeSelf;
        }
        set
        {
            if (null != this.Lover_weekRank)
            {
                this.Lover_weekRank.gameObject.SetActive(value);
            }
        }
    }

    public bool Lover_weekRank_enabled
    {
        get
        {
            return null != this.Lover_weekRank && this.Lover_weekRank.enabled;
        }
        set
        {
            if (null != this.Lover_weekRank)
            {
                this.Lover_weekRank.enabled = value;
            }
        }
    }

    public string Lover_weekRank_Text
    {
        get
        {
            // Empty-string fallback for the lover week-rank label.
            return (!(null != this.Lover_weekRank)) ? string.Empty : this.Lover_weekRank.text;
        }
        set
        {
            if (null != this.Lover_weekRank)
            {
                this.Lover_weekRank.text = value;
            }
        }
    }

    public int Lover_weekRank_MsgId
    {
        get
        {
            return (!(null != this.Lover_weekRank)) ? 0 : this.Lover_weekRank.MsgId;
        }
        set
        {
            if (null != this.Lover_weekRank)
            {
                this.Lover_weekRank.MsgId = value;
            }
        }
    }

    /// <summary>
    /// Unlike the sprite-based icons, loverHeadIcon exposes a texture, so it is set with a Texture
    /// object rather than a sprite name.
    /// </summary>
    public bool loverHeadIcon_Active
    {
        get
        {
            return null != this.loverHeadIcon && this.loverHeadIcon.gameObject.activeSelf;
        }
        set
        {
            if (null != this.loverHeadIcon)
            {
                this.loverHeadIcon.gameObject.SetActive(value);
            }
        }
    }

    public bool loverHeadIcon_enabled
    {
        get
        {
            return null != this.loverHeadIcon && this.loverHeadIcon.enabled;
        }
        set
        {
            if (null != this.loverHeadIcon)
            {
                this.loverHeadIcon.enabled = value;
            }
        }
    }

    /// <summary>
    /// The fallback here is null rather than an empty value, so callers must check the returned
    /// texture before using it.
    /// </summary>
    public UnityEngine.Texture loverHeadIcon_mainTexture
    {
        get
        {
            return (!(null != this.loverHeadIcon)) ? null : this.loverHeadIcon.mainTexture;
        }
        set
        {
            // A null value is passed on to the icon's mainTexture like any other value; only a
            // missing icon causes the write to be dropped.
            if (null != this.loverHeadIcon)
            {
                this.loverHeadIcon.mainTexture = value;
            }
        }
    }
}
