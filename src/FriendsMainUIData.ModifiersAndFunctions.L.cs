/*
 * Wraps each widget reference of the friends UI data in properties that guard against a missing
 * reference. Callers can show, hide, enable, retext or re-lay-out widgets without null checks of
 * their own. Every setter forwards its value only when the field is non-null and otherwise drops
 * it without error. Every getter then falls back to false, an empty string, 0 or null. No state is
 * kept beyond the fields themselves, and no call order is required. The _Active members toggle a
 * whole game object, while the _enabled members toggle only the component on it.
 */
using UnityEngine;
using Object = UnityEngine.Object;

public partial class FriendsMainUIData
{
    /// <summary>
    /// This field takes SetActive and activeSelf directly, without going through .gameObject. The
    /// getter reads activeSelf, which is the object's own flag, so it can report true while an
    /// inactive parent keeps the button off screen.
    /// </summary>
    public bool loverBtn_Double_Active
    {
        set
        {
            // When the reference is null, the assignment is dropped silently, and reading the
            // property back then returns false rather than the value just set. For a Unity object,
            // the overloaded != also treats a destroyed object as null, so destroyed widgets are
            // skipped as well.
            if ((null != loverBtn_Double))
            {
                loverBtn_Double.SetActive(value);
            }
        }
        get
        {
            // The short-circuit && keeps activeSelf from being read on a null reference, so a
            // missing button reads as hidden.
            return (null != loverBtn_Double && loverBtn_Double.activeSelf);
        }
    }

    /// <summary>
    /// This follows the same pattern as the double button. If both buttons are shown or hidden
    /// together, each needs its own assignment, because nothing here links the two.
    /// </summary>
    public bool loverBtn_single_Active
    {
        set
        {
            if ((null != loverBtn_single))
            {
                loverBtn_single.SetActive(value);
            }
        }
        get
        {
            return (null != loverBtn_single && loverBtn_single.activeSelf);
        }
    }

    /// <summary>
    /// Setting this false deactivates the icon's whole game object, children included. By contrast,
    /// loverchangeNameCostIcon_enabled only switches the component and leaves the object active.
    /// </summary>
    public bool loverchangeNameCostIcon_Active
    {
        set
        {
            if ((null != loverchangeNameCostIcon))
            {
                loverchangeNameCostIcon.gameObject.SetActive(value);
            }
        }
        get
        {
            return (null != loverchangeNameCostIcon && loverchangeNameCostIcon.gameObject.activeSelf);
        }
    }
    /// <summary>
    /// This is independent of _Active: setting it false leaves the game object active. The getter
    /// reports only the component flag, so true here does not mean the icon is visible.
    /// </summary>
    public bool loverchangeNameCostIcon_enabled
    {
        set
        {
            if ((null != loverchangeNameCostIcon))
            {
                loverchangeNameCostIcon.enabled = value;
            }
        }
        get
        {
            return (null != loverchangeNameCostIcon && loverchangeNameCostIcon.enabled);
        }
    }
    /// <summary>
    /// Assigning the sprite name does not activate or enable the icon; those are separate
    /// properties and must be set on their own.
    /// </summary>
    public string loverchangeNameCostIcon_spriteName
    {
        set
        {
            if ((null != loverchangeNameCostIcon))
            {
                loverchangeNameCostIcon.spriteName = value;
            }
        }
        get
        {
            if ((null != loverchangeNameCostIcon))
            {
                return loverchangeNameCostIcon.spriteName;
            }
            // An empty result means either that no icon is referenced or that the icon's sprite
            // name is itself empty, and callers cannot tell the two apart.
            return string.Empty;
        }
    }

    /// <summary>
    /// This hides or shows the day label's game object. Its text and MsgId are kept while it is
    /// hidden, because this setter touches only the active flag.
    /// </summary>
    public bool loverDay_Active
    {
        set
        {
            if ((null != loverDay))
            {
                loverDay.gameObject.SetActive(value);
            }
        }
        get
        {
            return (null != loverDay && loverDay.gameObject.activeSelf);
        }
    }
    /// <summary>
    /// Turning the component off leaves its game object active, so _Active still reads true
    /// afterwards.
    /// </summary>
    public bool loverDay_enabled
    {
        set
        {
            if ((null != loverDay))
            {
                loverDay.enabled = value;
            }
        }
        get
        {
            return (null != loverDay && loverDay.enabled);
        }
    }
    /// <summary>
    /// Text and MsgId are written through separate properties, and this code sets each one
    /// independently without reconciling them.
    /// </summary>
    public string loverDay_Text
    {
        set
        {
            if ((null != loverDay))
            {
                loverDay.text = value;
            }
        }
        get
        {
            if ((null != loverDay))
            {
                return loverDay.text;
            }
            // An empty string here can mean either a missing label or a label whose text is empty.
            return string.Empty;
        }
    }
    /// <summary>
    /// This forwards the integer straight to the label with no range check, so a caller passing 0
    /// or a negative value gets it stored as given.
    /// </summary>
    public int loverDay_MsgId
    {
        set
        {
            if ((null != loverDay))
            {
                loverDay.MsgId = value;
            }
        }
        get
        {
            if ((null != loverDay))
            {
                return loverDay.MsgId;
            }
            // 0 is returned both when no label is referenced and when the stored MsgId is 0, so a
            // 0 result does not prove the widget exists.
            return 0;
        }
    }

    public bool loverHeadIcon_Active
    {
        set
        {
            if ((null != loverHeadIcon))
            {
                loverHeadIcon.gameObject.SetActive(value);
            }
        }
        get
        {
            return (null != loverHeadIcon && loverHeadIcon.gameObject.activeSelf);
        }
    }
    public bool loverHeadIcon_enabled
    {
        set
        {
            if ((null != loverHeadIcon))
            {
                loverHeadIcon.enabled = value;
            }
        }
        get
        {
            return (null != loverHeadIcon && loverHeadIcon.enabled);
        }
    }
    /// <summary>
    /// When the widget exists, assigning null passes the null through to it. When the widget is
    /// missing, any value, null or not, is dropped.
    /// </summary>
    public UnityEngine.Texture loverHeadIcon_mainTexture
    {
        set
        {
            if ((null != loverHeadIcon))
            {
                loverHeadIcon.mainTexture = value;
            }
        }
        get
        {
            if ((null != loverHeadIcon))
            {
                return loverHeadIcon.mainTexture;
            }
            // A null result does not tell a missing widget apart from one that simply has no
            // texture assigned.
            return null;
        }
    }
    /// <summary>
    /// This texture is stored apart from mainTexture, and setting one leaves the other unchanged.
    /// </summary>
    public UnityEngine.Texture loverHeadIcon_mainTextureAlpha
    {
        set
        {
            if ((null != loverHeadIcon))
            {
                loverHeadIcon.mainTextureAlpha = value;
            }
        }
        get
        {
            if ((null != loverHeadIcon))
            {
                return loverHeadIcon.mainTextureAlpha;
            }
            // As with mainTexture, null is returned both for a missing widget and for an unset
            // alpha texture.
            return null;
        }
    }

    /// <summary>
    /// The object is driven directly through SetActive. The getter reports its own flag, not
    /// whether a parent hides it.
    /// </summary>
    public bool loverHelpBookGO_Active
    {
        set
        {
            if ((null != loverHelpBookGO))
            {
                loverHelpBookGO.SetActive(value);
            }
        }
        get
        {
            return (null != loverHelpBookGO && loverHelpBookGO.activeSelf);
        }
    }

    /// <summary>
    /// Hiding this group through SetActive(false) also hides every child beneath it. Their own
    /// flags are untouched, so their _Active getters can still read true.
    /// </summary>
    public bool loverInfoGroup_Active
    {
        set
        {
            if ((null != loverInfoGroup))
            {
                loverInfoGroup.SetActive(value);
            }
        }
        get
        {
            return (null != loverInfoGroup && loverInfoGroup.activeSelf);
        }
    }

    /// <summary>
    /// This toggles the whole game object of the input info widget. Use loverInputInfo_enabled to
    /// switch only the component.
    /// </summary>
    public bool loverInputInfo_Active
    {
        set
        {
            if ((null != loverInputInfo))
            {
                loverInputInfo.gameObject.SetActive(value);
            }
        }
        get
        {
            return (null != loverInputInfo && loverInputInfo.gameObject.activeSelf);
        }
    }
    public bool loverInputInfo_enabled
    {
        set
        {
            if ((null != loverInputInfo))
            {
                loverInputInfo.enabled = value;
            }
        }
        get
        {
            return (null != loverInputInfo && loverInputInfo.enabled);
        }
    }
    /// <summary>
    /// Writing the text does not change MsgId, and writing MsgId does not change the text.
    /// </summary>
    public string loverInputInfo_Text
    {
        set
        {
            if ((null != loverInputInfo))
            {
                loverInputInfo.text = value;
            }
        }
        get
        {
            if ((null != loverInputInfo))
            {
                return loverInputInfo.text;
            }
            return string.Empty;
        }
    }
    /// <summary>
    /// The value is stored without any check, and the getter gives 0 when the widget is missing.
    /// </summary>
    public int loverInputInfo_MsgId
    {
        set
        {
            if ((null != loverInputInfo))
            {
                loverInputInfo.MsgId = value;
            }
        }
        get
        {
            if ((null != loverInputInfo))
            {
                return loverInputInfo.MsgId;
            }
            return 0;
        }
    }

    /// <summary>
    /// This is distinct from LoverNickName further down, a separate field whose name differs only
    /// in letter case. Writing one set of properties never affects the other, so pick the field
    /// that is meant.
    /// </summary>
    public bool loverNickName_Active
    {
        set
        {
            if ((null != loverNickName))
            {
                loverNickName.gameObject.SetActive(value);
            }
        }
        get
        {
            return (null != loverNickName && loverNickName.gameObject.activeSelf);
        }
    }
    public bool loverNickName_enabled
    {
        set
        {
            if ((null != loverNickName))
            {
                loverNickName.enabled = value;
            }
        }
        get
        {
            return (null != loverNickName && loverNickName.enabled);
        }
    }
    /// <summary>
    /// A missing widget makes the setter a no-op and the getter return an empty string.
    /// </summary>
    public string loverNickName_Text
    {
        set
        {
            if ((null != loverNickName))
            {
                loverNickName.text = value;
            }
        }
        get
        {
            if ((null != loverNickName))
            {
                return loverNickName.text;
            }
            return string.Empty;
        }
    }
    public int loverNickName_MsgId
    {
        set
        {
            if ((null != loverNickName))
            {
                loverNickName.MsgId = value;
            }
        }
        get
        {
            if ((null != loverNickName))
            {
                return loverNickName.MsgId;
            }
            return 0;
        }
    }

    /// <summary>
    /// This drives the capital-L LoverNickName field, not loverNickName. The two share only their
    /// shape, not their widget.
    /// </summary>
    public bool LoverNickName_Active
    {
        set
        {
            if ((null != LoverNickName))
            {
                LoverNickName.gameObject.SetActive(value);
            }
        }
        get
        {
            return (null != LoverNickName && LoverNickName.gameObject.activeSelf);
        }
    }
    public bool LoverNickName_enabled
    {
        set
        {
            if ((null != LoverNickName))
            {
                LoverNickName.enabled = value;
            }
        }
        get
        {
            return (null != LoverNickName && LoverNickName.enabled);
        }
    }
    /// <summary>
    /// The text is forwarded unchanged, and a null value is passed through to the widget when it
    /// exists.
    /// </summary>
    public string LoverNickName_Text
    {
        set
        {
            if ((null != LoverNickName))
            {
                LoverNickName.text = value;
            }
        }
        get
        {
            if ((null != LoverNickName))
            {
                return LoverNickName.text;
            }
            return string.Empty;
        }
    }
    public int LoverNickName_MsgId
    {
        set
        {
            if ((null != LoverNickName))
            {
                LoverNickName.MsgId = value;
            }
        }
        get
        {
            if ((null != LoverNickName))
            {
                return LoverNickName.MsgId;
            }
            return 0;
        }
    }

    /// <summary>
    /// The apply button is a directly activated object. Its getter reads only its own flag, so an
    /// inactive parent can hide it while this still returns true.
    /// </summary>
    public bool loverNickNameApplyBtn_Active
    {
        set
        {
            if ((null != loverNickNameApplyBtn))
            {
                loverNickNameApplyBtn.SetActive(value);
            }
        }
        get
        {
            return (null != loverNickNameApplyBtn && loverNickNameApplyBtn.activeSelf);
        }
    }

    /// <summary>
    /// This toggles the cost widget's game object. Its text and MsgId stay as they were while it is
    /// hidden.
    /// </summary>
    public bool loverNickNameCost_Active
    {
        set
        {
            if ((null != loverNickNameCost))
            {
                loverNickNameCost.gameObject.SetActive(value);
            }
        }
        get
        {
            return (null != loverNickNameCost && loverNickNameCost.gameObject.activeSelf);
        }
    }
    public bool loverNickNameCost_enabled
    {
        set
        {
            if ((null != loverNickNameCost))
            {
                loverNickNameCost.enabled = value;
            }
        }
        get
        {
            return (null != loverNickNameCost && loverNickNameCost.enabled);
        }
    }
    /// <summary>
    /// This sets the displayed cost as plain text; nothing here formats or validates the string.
    /// </summary>
    public string loverNickNameCost_Text
    {
        set
        {
            if ((null != loverNickNameCost))
            {
                loverNickNameCost.text = value;
            }
        }
        get
        {
            if ((null != loverNickNameCost))
            {
                return loverNickNameCost.text;
            }
            return string.Empty;
        }
    }
    public int loverNickNameCost_MsgId
    {
        set
        {
            if ((null != loverNickNameCost))
            {
                loverNickNameCost.MsgId = value;
            }
        }
        get
        {
            if ((null != loverNickNameCost))
            {
                return loverNickNameCost.MsgId;
            }
            return 0;
        }
    }

    /// <summary>
    /// The input widget exposes Active, enabled and Text but no MsgId, unlike the label widgets in
    /// this class.
    /// </summary>
    public bool loverNickNameInput_Active
    {
        set
        {
            if ((null != loverNickNameInput))
            {
                loverNickNameInput.gameObject.SetActive(value);
            }
        }
        get
        {
            return (null != loverNickNameInput && loverNickNameInput.gameObject.activeSelf);
        }
    }
    public bool loverNickNameInput_enabled
    {
        set
        {
            if ((null != loverNickNameInput))
            {
                loverNickNameInput.enabled = value;
            }
        }
        get
        {
            return (null != loverNickNameInput && loverNickNameInput.enabled);
        }
    }
    /// <summary>
    /// Reading gives whatever text the input widget currently holds, or an empty string when no
    /// input is referenced.
    /// </summary>
    public string loverNickNameInput_Text
    {
        set
        {
            if ((null != loverNickNameInput))
            {
                loverNickNameInput.text = value;
            }
        }
        get
        {
            if ((null != loverNickNameInput))
            {
                return loverNickNameInput.text;
            }
            return string.Empty;
        }
    }

    /// <summary>
    /// The item object is driven through SetActive on the reference itself rather than through
    /// .gameObject.
    /// </summary>
    public bool loverNickNameItemGO_Active
    {
        set
        {
            if ((null != loverNickNameItemGO))
            {
                loverNickNameItemGO.SetActive(value);
            }
        }
        get
        {
            return (null != loverNickNameItemGO && loverNickNameItemGO.activeSelf);
        }
    }

    /// <summary>
    /// This toggles the level widget's whole game object, leaving its text and MsgId in place.
    /// </summary>
    public bool loverNickNameLevel_Active
    {
        set
        {
            if ((null != loverNickNameLevel))
            {
                loverNickNameLevel.gameObject.SetActive(value);
            }
        }
        get
        {
            return (null != loverNickNameLevel && loverNickNameLevel.gameObject.activeSelf);
        }
    }
    public bool loverNickNameLevel_enabled
    {
        set
        {
            if ((null != loverNickNameLevel))
            {
                loverNickNameLevel.enabled = value;
            }
        }
        get
        {
            return (null != loverNickNameLevel && loverNickNameLevel.enabled);
        }
    }
    public string loverNickNameLevel_Text
    {
        set
        {
            if ((null != loverNickNameLevel))
            {
                loverNickNameLevel.text = value;
            }
        }
        get
        {
            if ((null != loverNickNameLevel))
            {
                return loverNickNameLevel.text;
            }
            return string.Empty;
        }
    }
    /// <summary>
    /// 0 from the getter covers both a missing widget and a stored MsgId of 0.
    /// </summary>
    public int loverNickNameLevel_MsgId
    {
        set
        {
            if ((null != loverNickNameLevel))
            {
                loverNickNameLevel.MsgId = value;
            }
        }
        get
        {
            if ((null != loverNickNameLevel))
            {
                return loverNickNameLevel.MsgId;
            }
            return 0;
        }
    }

    /// <summary>
    /// Deactivating the grid's game object hides the grid and all of its children together.
    /// </summary>
    public bool loverNickNamePanelGrid_Active
    {
        set
        {
            if ((null != loverNickNamePanelGrid))
            {
                loverNickNamePanelGrid.gameObject.SetActive(value);
            }
        }
        get
        {
            return (null != loverNickNamePanelGrid && loverNickNamePanelGrid.gameObject.activeSelf);
        }
    }
    /// <summary>
    /// Disabling the grid component leaves its children active. loverNickNamePanelGrid_Reposition
    /// still calls Reposition on the grid regardless of this flag.
    /// </summary>
    public bool loverNickNamePanelGrid_enabled
    {
        set
        {
            if ((null != loverNickNamePanelGrid))
            {
                loverNickNamePanelGrid.enabled = value;
            }
        }
        get
        {
            return (null != loverNickNamePanelGrid && loverNickNamePanelGrid.enabled);
        }
    }
    /// <summary>
    /// This calls Reposition on the grid only when a grid is referenced; otherwise the call does
    /// nothing and reports nothing.
    /// </summary>
    public void loverNickNamePanelGrid_Reposition()
    {
        if ((null != loverNickNamePanelGrid))
        {
            loverNickNamePanelGrid.Reposition();
        }
    }

    /// <summary>
    /// The capital-L field is a directly activated object, separate from any lower-case nickname
    /// field.
    /// </summary>
    public bool LoverNickNameUsingTag_Active
    {
        set
        {
            if ((null != LoverNickNameUsingTag))
            {
                LoverNickNameUsingTag.SetActive(value);
            }
        }
        get
        {
            return (null != LoverNickNameUsingTag && LoverNickNameUsingTag.activeSelf);
        }
    }

    /// <summary>
    /// This is the panel's root object as driven here. Hiding it also hides every lover widget
    /// parented under it, but their own _Active getters keep their own flags.
    /// </summary>
    public bool loverPanelGO_Active
    {
        set
        {
            if ((null != loverPanelGO))
            {
                loverPanelGO.SetActive(value);
            }
        }
        get
        {
            return (null != loverPanelGO && loverPanelGO.activeSelf);
        }
    }

    /// <summary>
    /// The title exposes only visibility and component switches here, with no text accessors.
    /// </summary>
    public bool loverPlayerTitle_Active
    {
        set
        {
            if ((null != loverPlayerTitle))
            {
                loverPlayerTitle.gameObject.SetActive(value);
            }
        }
        get
        {
            return (null != loverPlayerTitle && loverPlayerTitle.gameObject.activeSelf);
        }
    }
    public bool loverPlayerTitle_enabled
    {
        set
        {
            if ((null != loverPlayerTitle))
            {
                loverPlayerTitle.enabled = value;
            }
        }
        get
        {
            return (null != loverPlayerTitle && loverPlayerTitle.enabled);
        }
    }

    /// <summary>
    /// This toggles the voice control's whole game object, whereas _enabled below switches only the
    /// component.
    /// </summary>
    public bool loverVoiceCtrl_Active
    {
        set
        {
            if ((null != loverVoiceCtrl))
            {
                loverVoiceCtrl.gameObject.SetActive(value);
            }
        }
        get
        {
            return (null != loverVoiceCtrl && loverVoiceCtrl.gameObject.activeSelf);
        }
    }
    /// <summary>
    /// Setting false leaves the game object active, and the getter reports only the component flag.
    /// </summary>
    public bool loverVoiceCtrl_enabled
    {
        set
        {
            if ((null != loverVoiceCtrl))
            {
                loverVoiceCtrl.enabled = value;
            }
        }
        get
        {
            return (null != loverVoiceCtrl && loverVoiceCtrl.enabled);
        }
    }

}
