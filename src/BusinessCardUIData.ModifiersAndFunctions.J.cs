/*
 * Gives callers null-tolerant access to the card panel's UI objects held in this class's fields.
 * Each property or method checks one field and, when it is set, reads or forwards to that object's
 * active flag, enabled flag, text, message id, sprite name, textures, grid layout or animation
 * calls. When the field is null, reads return a fixed default (false, an empty string, 0 or null)
 * and writes and calls do nothing, so callers need no null checks of their own. No state is kept
 * beyond the fields themselves, and no accessor depends on another having been called first.
 */
using System.Runtime.CompilerServices;

public partial class BusinessCardUIData
{
    /// <summary>
    /// Reports and sets the GameObject's own active flag (activeSelf), not whether it is visible in
    /// the hierarchy, so it can read true while a parent is inactive. Setting false hides the whole
    /// object with its children and every component on it. The _enabled property below differs: it
    /// toggles only the one component.
    /// </summary>
    public bool jewelryBoxPanelAnim_Active
    {
        // NoInlining makes each use of this accessor a real method call instead of its body being
        // merged into the caller; every accessor in this class part carries the same attribute.
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // The null test is the only guard. If the field holds a Unity object, a destroyed one
            // also compares equal to null through Unity's overloaded equality and so reads as
            // false.
            if (null != jewelryBoxPanelAnim)
            {
                return jewelryBoxPanelAnim.gameObject.activeSelf;
            }
            // Falling through to false means a caller cannot tell a missing animation object from
            // one that is merely inactive.
            return false;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            // A write to a missing object is dropped silently: no exception is thrown and the
            // requested value is not remembered. If the field is assigned later, the new object
            // keeps its own state.
            if (null != jewelryBoxPanelAnim)
            {
                jewelryBoxPanelAnim.gameObject.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Toggles only the component's enabled flag, while its GameObject stays active, so children
    /// and other components keep running. Reading false means either the component is disabled or
    /// the field is null.
    /// </summary>
    public bool jewelryBoxPanelAnim_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != jewelryBoxPanelAnim)
            {
                return jewelryBoxPanelAnim.enabled;
            }
            return false;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != jewelryBoxPanelAnim)
            {
                jewelryBoxPanelAnim.enabled = value;
            }
        }
    }

    /// <summary>
    /// Single-argument form: only the direction is handed on, unchanged. What true means is decided
    /// by the animation object.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void jewelryBoxPanelAnim_Play(bool bForward)
    {
        if (null != jewelryBoxPanelAnim)
        {
            jewelryBoxPanelAnim.Play(bForward);
        }
    }

    /// <summary>
    /// Uses the same guard as the Play forms but forwards to PlaySprite. Nothing here chooses
    /// between Play and PlaySprite; the caller picks the one it needs.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void jewelryBoxPanelAnim_PlaySprite(bool bForward)
    {
        if (null != jewelryBoxPanelAnim)
        {
            jewelryBoxPanelAnim.PlaySprite(bForward);
        }
    }

    /// <summary>
    /// Three-argument overload: bForward, bFinishNotActive and fTempDelay go through untouched and
    /// in the same order. Any range check on the delay, such as rejecting negative values, is left
    /// to the animation object.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void jewelryBoxPanelAnim_Play(bool bForward, bool bFinishNotActive, float fTempDelay)
    {
        if (null != jewelryBoxPanelAnim)
        {
            jewelryBoxPanelAnim.Play(bForward, bFinishNotActive, fTempDelay);
        }
    }

    /// <summary>
    /// Four-argument overload: bInitFromTo sits between the finish flag and the delay, matching the
    /// target call exactly. Swapping the two bools at a call site would still compile but would
    /// pass each value to the wrong parameter.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void jewelryBoxPanelAnim_Play(bool bForward, bool bFinishNotActive, bool bInitFromTo, float fTempDelay)
    {
        if (null != jewelryBoxPanelAnim)
        {
            jewelryBoxPanelAnim.Play(bForward, bFinishNotActive, bInitFromTo, fTempDelay);
        }
    }

    /// <summary>
    /// Active flag of the grid's GameObject. Setting it false hides the grid together with every
    /// child under it.
    /// </summary>
    public bool jewelryBoxPanelGrid_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != jewelryBoxPanelGrid)
            {
                return jewelryBoxPanelGrid.gameObject.activeSelf;
            }
            return false;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != jewelryBoxPanelGrid)
            {
                jewelryBoxPanelGrid.gameObject.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Disabling the grid component leaves the GameObject and its children active; only the grid
    /// component's own flag changes.
    /// </summary>
    public bool jewelryBoxPanelGrid_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != jewelryBoxPanelGrid)
            {
                return jewelryBoxPanelGrid.enabled;
            }
            return false;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != jewelryBoxPanelGrid)
            {
                jewelryBoxPanelGrid.enabled = value;
            }
        }
    }

    /// <summary>
    /// Forwards Reposition to the grid when it exists. With a null grid the call is a no-op and
    /// nothing reports that it was skipped.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void jewelryBoxPanelGrid_Reposition()
    {
        if (null != jewelryBoxPanelGrid)
        {
            jewelryBoxPanelGrid.Reposition();
        }
    }

    /// <summary>
    /// ItemInfoLab has four wrappers: active flag, enabled flag, text and MsgId. All of them share
    /// the same null guard and fall back to false, an empty string or 0.
    /// </summary>
    public bool ItemInfoLab_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != ItemInfoLab)
            {
                return ItemInfoLab.gameObject.activeSelf;
            }
            return false;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != ItemInfoLab)
            {
                ItemInfoLab.gameObject.SetActive(value);
            }
        }
    }

    public bool ItemInfoLab_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != ItemInfoLab)
            {
                return ItemInfoLab.enabled;
            }
            return false;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != ItemInfoLab)
            {
                ItemInfoLab.enabled = value;
            }
        }
    }

    /// <summary>
    /// A missing label reads as an empty string, never null, so the result can go straight into
    /// string operations. A null assigned through the setter is passed to the label as is.
    /// </summary>
    public string ItemInfoLab_Text
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != ItemInfoLab)
            {
                return ItemInfoLab.text;
            }
            return string.Empty;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != ItemInfoLab)
            {
                ItemInfoLab.text = value;
            }
        }
    }

    /// <summary>
    /// MsgId is read and written as a plain int with no lookup here. A missing label reads 0, the
    /// same value as a label whose MsgId is 0.
    /// </summary>
    public int ItemInfoLab_MsgId
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != ItemInfoLab)
            {
                return ItemInfoLab.MsgId;
            }
            return 0;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            // Writing MsgId does not touch Text in this wrapper, and writing Text does not touch
            // MsgId; each property forwards only its own value.
            if (null != ItemInfoLab)
            {
                ItemInfoLab.MsgId = value;
            }
        }
    }

    /// <summary>
    /// infoPanelBgSprite exposes active, enabled and spriteName wrappers.
    /// </summary>
    public bool infoPanelBgSprite_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != infoPanelBgSprite)
            {
                return infoPanelBgSprite.gameObject.activeSelf;
            }
            return false;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != infoPanelBgSprite)
            {
                infoPanelBgSprite.gameObject.SetActive(value);
            }
        }
    }

    public bool infoPanelBgSprite_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != infoPanelBgSprite)
            {
                return infoPanelBgSprite.enabled;
            }
            return false;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != infoPanelBgSprite)
            {
                infoPanelBgSprite.enabled = value;
            }
        }
    }

    /// <summary>
    /// The sprite name is passed through unchecked. How an unknown name is handled is up to the
    /// sprite object; a missing sprite reads as an empty name.
    /// </summary>
    public string infoPanelBgSprite_spriteName
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != infoPanelBgSprite)
            {
                return infoPanelBgSprite.spriteName;
            }
            return string.Empty;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != infoPanelBgSprite)
            {
                infoPanelBgSprite.spriteName = value;
            }
        }
    }

    /// <summary>
    /// The three IBPerson rank labels (week, day and total) each get the same four wrappers as
    /// ItemInfoLab. They are independent of one another, so showing one does not hide the others.
    /// </summary>
    public bool IBPerson_weekRank_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != IBPerson_weekRank)
            {
                return IBPerson_weekRank.gameObject.activeSelf;
            }
            return false;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != IBPerson_weekRank)
            {
                IBPerson_weekRank.gameObject.SetActive(value);
            }
        }
    }

    public bool IBPerson_weekRank_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != IBPerson_weekRank)
            {
                return IBPerson_weekRank.enabled;
            }
            return false;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != IBPerson_weekRank)
            {
                IBPerson_weekRank.enabled = value;
            }
        }
    }

    /// <summary>
    /// Text and MsgId are separate properties. For example, setting IBPerson_weekRank_Text to "3"
    /// leaves IBPerson_weekRank_MsgId at whatever value it held before.
    /// </summary>
    public string IBPerson_weekRank_Text
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != IBPerson_weekRank)
            {
                return IBPerson_weekRank.text;
            }
            return string.Empty;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != IBPerson_weekRank)
            {
                IBPerson_weekRank.text = value;
            }
        }
    }

    public int IBPerson_weekRank_MsgId
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != IBPerson_weekRank)
            {
                return IBPerson_weekRank.MsgId;
            }
            return 0;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != IBPerson_weekRank)
            {
                IBPerson_weekRank.MsgId = value;
            }
        }
    }

    /// <summary>
    /// The day-rank label follows the week-rank pattern. A null field reads as false here and as
    /// empty text or 0 in the next two properties.
    /// </summary>
    public bool IBPerson_dayRank_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != IBPerson_dayRank)
            {
                return IBPerson_dayRank.gameObject.activeSelf;
            }
            return false;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != IBPerson_dayRank)
            {
                IBPerson_dayRank.gameObject.SetActive(value);
            }
        }
    }

    public bool IBPerson_dayRank_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != IBPerson_dayRank)
            {
                return IBPerson_dayRank.enabled;
            }
            return false;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != IBPerson_dayRank)
            {
                IBPerson_dayRank.enabled = value;
            }
        }
    }

    /// <summary>
    /// Text passes through in both directions with no formatting, so any number the caller shows
    /// must already be converted to a string.
    /// </summary>
    public string IBPerson_dayRank_Text
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != IBPerson_dayRank)
            {
                return IBPerson_dayRank.text;
            }
            return string.Empty;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != IBPerson_dayRank)
            {
                IBPerson_dayRank.text = value;
            }
        }
    }

    public int IBPerson_dayRank_MsgId
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != IBPerson_dayRank)
            {
                return IBPerson_dayRank.MsgId;
            }
            return 0;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != IBPerson_dayRank)
            {
                IBPerson_dayRank.MsgId = value;
            }
        }
    }

    /// <summary>
    /// The total-rank label uses the same guard. Hiding it through this property leaves the week
    /// and day labels as they are.
    /// </summary>
    public bool IBPerson_totalRank_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != IBPerson_totalRank)
            {
                return IBPerson_totalRank.gameObject.activeSelf;
            }
            return false;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != IBPerson_totalRank)
            {
                IBPerson_totalRank.gameObject.SetActive(value);
            }
        }
    }

    public bool IBPerson_totalRank_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != IBPerson_totalRank)
            {
                return IBPerson_totalRank.enabled;
            }
            return false;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != IBPerson_totalRank)
            {
                IBPerson_totalRank.enabled = value;
            }
        }
    }

    public string IBPerson_totalRank_Text
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != IBPerson_totalRank)
            {
                return IBPerson_totalRank.text;
            }
            return string.Empty;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != IBPerson_totalRank)
            {
                IBPerson_totalRank.text = value;
            }
        }
    }

    /// <summary>
    /// A missing total-rank label reads 0 here, the same as a real MsgId of 0.
    /// </summary>
    public int IBPerson_totalRank_MsgId
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != IBPerson_totalRank)
            {
                return IBPerson_totalRank.MsgId;
            }
            return 0;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != IBPerson_totalRank)
            {
                IBPerson_totalRank.MsgId = value;
            }
        }
    }

    /// <summary>
    /// IBPerson_icon gets the sprite-style trio of active, enabled and spriteName, returning an
    /// empty name when the field is null.
    /// </summary>
    public bool IBPerson_icon_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != IBPerson_icon)
            {
                return IBPerson_icon.gameObject.activeSelf;
            }
            return false;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != IBPerson_icon)
            {
                IBPerson_icon.gameObject.SetActive(value);
            }
        }
    }

    public bool IBPerson_icon_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != IBPerson_icon)
            {
                return IBPerson_icon.enabled;
            }
            return false;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != IBPerson_icon)
            {
                IBPerson_icon.enabled = value;
            }
        }
    }

    /// <summary>
    /// Assigning a sprite name does not change the active or enabled flags. A hidden icon keeps the
    /// new name and shows it once it is activated again.
    /// </summary>
    public string IBPerson_icon_spriteName
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != IBPerson_icon)
            {
                return IBPerson_icon.spriteName;
            }
            return string.Empty;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != IBPerson_icon)
            {
                IBPerson_icon.spriteName = value;
            }
        }
    }

    /// <summary>
    /// Only the active and enabled flags are wrapped for jewelryCountLabel.
    /// </summary>
    public bool jewelryCountLabel_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != jewelryCountLabel)
            {
                return jewelryCountLabel.gameObject.activeSelf;
            }
            return false;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != jewelryCountLabel)
            {
                jewelryCountLabel.gameObject.SetActive(value);
            }
        }
    }

    public bool jewelryCountLabel_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != jewelryCountLabel)
            {
                return jewelryCountLabel.enabled;
            }
            return false;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != jewelryCountLabel)
            {
                jewelryCountLabel.enabled = value;
            }
        }
    }

    /// <summary>
    /// jewelryBoxBtn is used directly as a GameObject: activeSelf and SetActive are called on it
    /// without a .gameObject step. This property therefore switches the whole button object, and
    /// there is no enabled counterpart.
    /// </summary>
    public bool jewelryBoxBtn_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != jewelryBoxBtn)
            {
                return jewelryBoxBtn.activeSelf;
            }
            return false;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != jewelryBoxBtn)
            {
                jewelryBoxBtn.SetActive(value);
            }
        }
    }

    /// <summary>
    /// headIcon's enabled flag. Setting false stops only this component, while its GameObject,
    /// toggled by headIcon_Active below, can stay active.
    /// </summary>
    public bool headIcon_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != headIcon)
            {
                return headIcon.enabled;
            }
            return false;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != headIcon)
            {
                headIcon.enabled = value;
            }
        }
    }

    /// <summary>
    /// The texture reference is passed straight through. The getter returns null both when the
    /// field is missing and when no texture is assigned, so a null result does not show which case
    /// applies.
    /// </summary>
    public UnityEngine.Texture headIcon_mainTexture
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != headIcon)
            {
                return headIcon.mainTexture;
            }
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != headIcon)
            {
                headIcon.mainTexture = value;
            }
        }
    }

    /// <summary>
    /// mainTextureAlpha is a separate texture slot from mainTexture. The two are read and written
    /// independently, so changing one leaves the other as it was.
    /// </summary>
    public UnityEngine.Texture headIcon_mainTextureAlpha
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != headIcon)
            {
                return headIcon.mainTextureAlpha;
            }
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != headIcon)
            {
                headIcon.mainTextureAlpha = value;
            }
        }
    }

    /// <summary>
    /// Active flag of headIcon's GameObject. Unlike headIcon_enabled, setting false here also hides
    /// any children of the icon.
    /// </summary>
    public bool headIcon_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != headIcon)
            {
                return headIcon.gameObject.activeSelf;
            }
            return false;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != headIcon)
            {
                headIcon.gameObject.SetActive(value);
            }
        }
    }

    /// <summary>
    /// itemIcon_J repeats headIcon's four wrappers (enabled, mainTexture, mainTextureAlpha and
    /// active) for a second texture object.
    /// </summary>
    public bool itemIcon_J_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != itemIcon_J)
            {
                return itemIcon_J.enabled;
            }
            return false;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != itemIcon_J)
            {
                itemIcon_J.enabled = value;
            }
        }
    }

    /// <summary>
    /// Same pass-through as headIcon_mainTexture; a null result can mean either a missing field or
    /// no assigned texture.
    /// </summary>
    public UnityEngine.Texture itemIcon_J_mainTexture
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != itemIcon_J)
            {
                return itemIcon_J.mainTexture;
            }
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != itemIcon_J)
            {
                itemIcon_J.mainTexture = value;
            }
        }
    }

    /// <summary>
    /// The alpha texture slot of itemIcon_J is set independently of its main texture.
    /// </summary>
    public UnityEngine.Texture itemIcon_J_mainTextureAlpha
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != itemIcon_J)
            {
                return itemIcon_J.mainTextureAlpha;
            }
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != itemIcon_J)
            {
                itemIcon_J.mainTextureAlpha = value;
            }
        }
    }

    /// <summary>
    /// Reports activeSelf, so the icon can read true while an inactive parent keeps it from being
    /// shown.
    /// </summary>
    public bool itemIcon_J_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != itemIcon_J)
            {
                return itemIcon_J.gameObject.activeSelf;
            }
            return false;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != itemIcon_J)
            {
                itemIcon_J.gameObject.SetActive(value);
            }
        }
    }

    /// <summary>
    /// GroupRankWidgetGO and GroupRelationWidgetGO are GameObject fields toggled only through their
    /// own active flags. Turning one on does not turn the other off, so any either-or display is
    /// left to the caller.
    /// </summary>
    public bool GroupRankWidgetGO_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != GroupRankWidgetGO)
            {
                return GroupRankWidgetGO.activeSelf;
            }
            return false;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != GroupRankWidgetGO)
            {
                GroupRankWidgetGO.SetActive(value);
            }
        }
    }

    public bool GroupRelationWidgetGO_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != GroupRelationWidgetGO)
            {
                return GroupRelationWidgetGO.activeSelf;
            }
            return false;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != GroupRelationWidgetGO)
            {
                GroupRelationWidgetGO.SetActive(value);
            }
        }
    }

    /// <summary>
    /// The three relation item objects are switched one by one. Activating an item does not
    /// activate GroupRelationWidgetGO. If that widget is their parent and inactive, an item can
    /// read true here yet not be shown, because activeSelf ignores parents.
    /// </summary>
    public bool GroupRelationItem1GO_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != GroupRelationItem1GO)
            {
                return GroupRelationItem1GO.activeSelf;
            }
            return false;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != GroupRelationItem1GO)
            {
                GroupRelationItem1GO.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Second relation item, with the same guard. A null field reads as false and ignores writes.
    /// </summary>
    public bool GroupRelationItem2GO_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != GroupRelationItem2GO)
            {
                return GroupRelationItem2GO.activeSelf;
            }
            return false;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != GroupRelationItem2GO)
            {
                GroupRelationItem2GO.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Third relation item. Toggling items 1 to 3 in any order is fine, since none of these setters
    /// reads another field.
    /// </summary>
    public bool GroupRelationItem3GO_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != GroupRelationItem3GO)
            {
                return GroupRelationItem3GO.activeSelf;
            }
            return false;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != GroupRelationItem3GO)
            {
                GroupRelationItem3GO.SetActive(value);
            }
        }
    }

    /// <summary>
    /// jewelryBoxPanelGO is a separate field from the animation and grid objects wrapped above.
    /// Toggling it starts no animation here; the Play wrappers are separate calls.
    /// </summary>
    public bool jewelryBoxPanelGO_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != jewelryBoxPanelGO)
            {
                return jewelryBoxPanelGO.activeSelf;
            }
            return false;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != jewelryBoxPanelGO)
            {
                jewelryBoxPanelGO.SetActive(value);
            }
        }
    }

    /// <summary>
    /// jewelryBoxItemGO follows the same pattern: a null field reads as false, and writes to it are
    /// ignored.
    /// </summary>
    public bool jewelryBoxItemGO_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != jewelryBoxItemGO)
            {
                return jewelryBoxItemGO.activeSelf;
            }
            return false;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != jewelryBoxItemGO)
            {
                jewelryBoxItemGO.SetActive(value);
            }
        }
    }
}
