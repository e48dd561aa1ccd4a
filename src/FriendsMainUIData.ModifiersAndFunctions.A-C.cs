/*
 * Wraps the widget and GameObject fields of FriendsMainUIData in null-guarded properties and
 * methods. Callers can show, hide, enable, relabel, re-sprite, retexture or reposition each
 * element without first checking whether its reference was assigned. When its field is null, every
 * getter returns a fixed fallback (false, String.Empty, 0, 0f or null), and every setter and both
 * Reposition methods do nothing. Properties ending in _Active go through activeSelf and SetActive,
 * while _enabled properties read or write the component's own enabled flag. These members keep no
 * state of their own beyond the fields they forward to, so they may be called in any order.
 */
using UnityEngine;
using System;
using System.Runtime.CompilerServices;

#pragma warning disable 1591

public partial class FriendsMainUIData
{
    /// <summary>
    /// actionItemIcon is reached through its gameObject, so this works on the whole object rather
    /// than the component alone. activeSelf reports only the object's own flag, so the getter can
    /// return true while an inactive parent keeps the icon from showing. SetActive(false) also
    /// stops everything beneath the object from rendering and updating.
    /// </summary>
    public bool actionItemIcon_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Unity's overloaded equality makes a destroyed object compare equal to null as well.
            // A reference whose object has been destroyed therefore yields false here instead of
            // throwing when gameObject is touched.
            if(actionItemIcon == null)
            {
                return false;
            }
            return actionItemIcon.gameObject.activeSelf;
        }
        // A write with no icon assigned is dropped without any error. Reading the property back
        // then gives false whatever value was written, so a set followed by a get can disagree.
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if(actionItemIcon != null)
            {
                actionItemIcon.gameObject.SetActive(value);
            }
        }
    }
    /// <summary>
    /// The enabled flag is separate from the object's active state. A component can be enabled on
    /// an inactive object or disabled on an active one, so this getter and actionItemIcon_Active
    /// can return different values. Disabling only this component leaves any other components on
    /// the object and its children running.
    /// </summary>
    public bool actionItemIcon_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if(actionItemIcon == null)
            {
                return false;;
            }
            return actionItemIcon.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if(actionItemIcon != null)
            {
                actionItemIcon.enabled = value;
            }
        }
    }
    /// <summary>
    /// A missing icon reads as String.Empty, which looks the same as an icon whose sprite name is
    /// empty. A caller that must know whether the icon exists should test the field itself rather
    /// than this value.
    /// </summary>
    public string actionItemIcon_spriteName
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if(actionItemIcon != null)
            {
                return actionItemIcon.spriteName;
            }
            return String.Empty;;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if(actionItemIcon != null)
            {
                actionItemIcon.spriteName = value;
            }
        }
    }
    /// <summary>
    /// actionOKBtn is itself a GameObject, so activeSelf and SetActive are called on it directly
    /// without the gameObject hop used for component fields. It has no _enabled wrapper because a
    /// GameObject has no enabled flag.
    /// </summary>
    public bool actionOKBtn_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if(actionOKBtn == null)
            {
                return false;
            }
            return actionOKBtn.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if(actionOKBtn != null)
            {
                actionOKBtn.SetActive(value);
            }
        }
    }
    public bool anniversaryDay_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if(anniversaryDay == null)
            {
                return false;
            }
            return anniversaryDay.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if(anniversaryDay != null)
            {
                anniversaryDay.gameObject.SetActive(value);
            }
        }
    }
    public bool anniversaryDay_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if(anniversaryDay == null)
            {
                return false;;
            }
            return anniversaryDay.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if(anniversaryDay != null)
            {
                anniversaryDay.enabled = value;
            }
        }
    }
    /// <summary>
    /// Text and MsgId are separate members of the same anniversaryDay object. These wrappers pass
    /// each one straight through and never touch the other.
    /// </summary>
    public string anniversaryDay_Text
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if(anniversaryDay != null)
            {
                return anniversaryDay.text;
            }
            return String.Empty;;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if(anniversaryDay != null)
            {
                anniversaryDay.text = value;
            }
        }
    }
    /// <summary>
    /// With no label assigned, the getter returns 0, which cannot be told apart from a label whose
    /// MsgId really is 0. The setter drops the value in that case.
    /// </summary>
    public int anniversaryDay_MsgId
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if(anniversaryDay != null)
            {
                return anniversaryDay.MsgId;
            }
            return 0;;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if(anniversaryDay != null)
            {
                anniversaryDay.MsgId = value;
            }
        }
    }
    /// <summary>
    /// AnniversaryObj is a GameObject separate from anniversaryDay, and each has its own active
    /// flag. Toggling one does not change the other's activeSelf, even when one sits under the
    /// other in the hierarchy.
    /// </summary>
    public bool AnniversaryObj_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if(AnniversaryObj == null)
            {
                return false;
            }
            return AnniversaryObj.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if(AnniversaryObj != null)
            {
                AnniversaryObj.SetActive(value);
            }
        }
    }
    public bool applyBtn_cf_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if(applyBtn_cf == null)
            {
                return false;
            }
            return applyBtn_cf.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if(applyBtn_cf != null)
            {
                applyBtn_cf.SetActive(value);
            }
        }
    }
    /// <summary>
    /// avtParent, avtParent_1 and avtParent_2 are three independent GameObjects, each with its own
    /// wrapper. Nothing here keeps them mutually exclusive, so showing one does not hide the
    /// others, and the caller must switch each one explicitly.
    /// </summary>
    public bool avtParent_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if(avtParent == null)
            {
                return false;
            }
            return avtParent.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if(avtParent != null)
            {
                avtParent.SetActive(value);
            }
        }
    }
    public bool avtParent_1_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if(avtParent_1 == null)
            {
                return false;
            }
            return avtParent_1.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if(avtParent_1 != null)
            {
                avtParent_1.SetActive(value);
            }
        }
    }
    public bool avtParent_2_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if(avtParent_2 == null)
            {
                return false;
            }
            return avtParent_2.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if(avtParent_2 != null)
            {
                avtParent_2.SetActive(value);
            }
        }
    }
    /// <summary>
    /// AwardSlider follows the same pattern as the other component fields. _Active toggles its
    /// GameObject, _enabled toggles the component, and the two flags are read and written
    /// independently.
    /// </summary>
    public bool AwardSlider_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if(AwardSlider == null)
            {
                return false;
            }
            return AwardSlider.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if(AwardSlider != null)
            {
                AwardSlider.gameObject.SetActive(value);
            }
        }
    }
    public bool AwardSlider_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if(AwardSlider == null)
            {
                return false;;
            }
            return AwardSlider.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if(AwardSlider != null)
            {
                AwardSlider.enabled = value;
            }
        }
    }
    /// <summary>
    /// A missing slider reads as 0f, which is the same as a slider sitting at that value. The
    /// setter forwards the number unchanged, so any clamping or range handling happens only inside
    /// the slider's own sliderValue setter.
    /// </summary>
    public float AwardSlider_sliderValue
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if(AwardSlider != null)
            {
                return AwardSlider.sliderValue;
            }
            return 0f;;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if(AwardSlider != null)
            {
                AwardSlider.sliderValue = value;
            }
        }
    }
    /// <summary>
    /// The grid can be hidden as a whole through _Active, or have just its component switched off
    /// through _enabled while its child items stay active.
    /// </summary>
    public bool bookGrid_cf_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if(bookGrid_cf == null)
            {
                return false;
            }
            return bookGrid_cf.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if(bookGrid_cf != null)
            {
                bookGrid_cf.gameObject.SetActive(value);
            }
        }
    }
    public bool bookGrid_cf_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if(bookGrid_cf == null)
            {
                return false;;
            }
            return bookGrid_cf.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if(bookGrid_cf != null)
            {
                bookGrid_cf.enabled = value;
            }
        }
    }
    /// <summary>
    /// The call is only forwarded to the grid's own Reposition. With no grid assigned, nothing
    /// happens and no error is raised, so a missing reference shows up as an unarranged list rather
    /// than an exception. Callers that add, remove or re-activate children decide when to call
    /// this.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void bookGrid_cf_Reposition()
    {
        if(bookGrid_cf != null)
        {
            bookGrid_cf.Reposition();
        }
    }
    /// <summary>
    /// bookItemGO_cf is a GameObject, so the wrapper uses its active flag directly. Toggling it
    /// affects only this object and whatever lies beneath it.
    /// </summary>
    public bool bookItemGO_cf_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if(bookItemGO_cf == null)
            {
                return false;
            }
            return bookItemGO_cf.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if(bookItemGO_cf != null)
            {
                bookItemGO_cf.SetActive(value);
            }
        }
    }
    /// <summary>
    /// buyBtn_Single, cardBtn_Double and cardBtn_single are each toggled separately. Activating one
    /// leaves the others in whatever state they were in, so any either-or display has to be set up
    /// by the caller writing every flag.
    /// </summary>
    public bool buyBtn_Single_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if(buyBtn_Single == null)
            {
                return false;
            }
            return buyBtn_Single.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if(buyBtn_Single != null)
            {
                buyBtn_Single.SetActive(value);
            }
        }
    }
    /// <summary>
    /// cancelBtn_cf and cancelBtn_lover below are distinct GameObjects. Hiding one does not hide
    /// the other.
    /// </summary>
    public bool cancelBtn_cf_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if(cancelBtn_cf == null)
            {
                return false;
            }
            return cancelBtn_cf.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if(cancelBtn_cf != null)
            {
                cancelBtn_cf.SetActive(value);
            }
        }
    }
    public bool cancelBtn_lover_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if(cancelBtn_lover == null)
            {
                return false;
            }
            return cancelBtn_lover.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if(cancelBtn_lover != null)
            {
                cancelBtn_lover.SetActive(value);
            }
        }
    }
    public bool cardBtn_Double_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if(cardBtn_Double == null)
            {
                return false;
            }
            return cardBtn_Double.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if(cardBtn_Double != null)
            {
                cardBtn_Double.SetActive(value);
            }
        }
    }
    public bool cardBtn_single_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if(cardBtn_single == null)
            {
                return false;
            }
            return cardBtn_single.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if(cardBtn_single != null)
            {
                cardBtn_single.SetActive(value);
            }
        }
    }
    /// <summary>
    /// cf_nicknameCostIcon has the same trio of wrappers as actionItemIcon: the object's active
    /// flag, the component's enabled flag, and its sprite name. Each falls back to false or
    /// String.Empty when the field is null.
    /// </summary>
    public bool cf_nicknameCostIcon_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if(cf_nicknameCostIcon == null)
            {
                return false;
            }
            return cf_nicknameCostIcon.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if(cf_nicknameCostIcon != null)
            {
                cf_nicknameCostIcon.gameObject.SetActive(value);
            }
        }
    }
    public bool cf_nicknameCostIcon_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if(cf_nicknameCostIcon == null)
            {
                return false;;
            }
            return cf_nicknameCostIcon.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if(cf_nicknameCostIcon != null)
            {
                cf_nicknameCostIcon.enabled = value;
            }
        }
    }
    /// <summary>
    /// A write with no icon assigned is ignored, and reading back then yields String.Empty rather
    /// than the value just written.
    /// </summary>
    public string cf_nicknameCostIcon_spriteName
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if(cf_nicknameCostIcon != null)
            {
                return cf_nicknameCostIcon.spriteName;
            }
            return String.Empty;;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if(cf_nicknameCostIcon != null)
            {
                cf_nicknameCostIcon.spriteName = value;
            }
        }
    }
    /// <summary>
    /// cFriendGrid exposes the same active, enabled and Reposition trio as bookGrid_cf, but it
    /// works on its own field. Changes to one grid never reach the other.
    /// </summary>
    public bool cFriendGrid_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if(cFriendGrid == null)
            {
                return false;
            }
            return cFriendGrid.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if(cFriendGrid != null)
            {
                cFriendGrid.gameObject.SetActive(value);
            }
        }
    }
    public bool cFriendGrid_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if(cFriendGrid == null)
            {
                return false;;
            }
            return cFriendGrid.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if(cFriendGrid != null)
            {
                cFriendGrid.enabled = value;
            }
        }
    }
    /// <summary>
    /// This forwards to cFriendGrid's own Reposition and does nothing when no grid is assigned.
    /// Calling it again simply repeats the grid's layout pass, because this wrapper keeps no flag
    /// or counter.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void cFriendGrid_Reposition()
    {
        if(cFriendGrid != null)
        {
            cFriendGrid.Reposition();
        }
    }
    public bool cFriendHeadIcon_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if(cFriendHeadIcon == null)
            {
                return false;
            }
            return cFriendHeadIcon.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if(cFriendHeadIcon != null)
            {
                cFriendHeadIcon.gameObject.SetActive(value);
            }
        }
    }
    public bool cFriendHeadIcon_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if(cFriendHeadIcon == null)
            {
                return false;;
            }
            return cFriendHeadIcon.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if(cFriendHeadIcon != null)
            {
                cFriendHeadIcon.enabled = value;
            }
        }
    }
    /// <summary>
    /// A missing widget reads as null, which matches a widget that has no texture set. Only the
    /// presence of cFriendHeadIcon, not the value returned, tells the two cases apart.
    /// </summary>
    public Texture cFriendHeadIcon_mainTexture
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if(cFriendHeadIcon != null)
            {
                return cFriendHeadIcon.mainTexture;
            }
            return null;;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if(cFriendHeadIcon != null)
            {
                cFriendHeadIcon.mainTexture = value;
            }
        }
    }
    /// <summary>
    /// mainTextureAlpha is written separately from mainTexture. Setting one through these wrappers
    /// leaves the other unchanged, so a caller swapping both textures must assign each property.
    /// </summary>
    public Texture cFriendHeadIcon_mainTextureAlpha
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if(cFriendHeadIcon != null)
            {
                return cFriendHeadIcon.mainTextureAlpha;
            }
            return null;;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if(cFriendHeadIcon != null)
            {
                cFriendHeadIcon.mainTextureAlpha = value;
            }
        }
    }
    /// <summary>
    /// cFriendInputInfo has the full label set of wrappers: active, enabled, text and MsgId. Each
    /// one is guarded on its own, so a missing reference makes every read return its fallback and
    /// every write do nothing.
    /// </summary>
    public bool cFriendInputInfo_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if(cFriendInputInfo == null)
            {
                return false;
            }
            return cFriendInputInfo.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if(cFriendInputInfo != null)
            {
                cFriendInputInfo.gameObject.SetActive(value);
            }
        }
    }
    public bool cFriendInputInfo_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if(cFriendInputInfo == null)
            {
                return false;;
            }
            return cFriendInputInfo.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if(cFriendInputInfo != null)
            {
                cFriendInputInfo.enabled = value;
            }
        }
    }
    public string cFriendInputInfo_Text
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if(cFriendInputInfo != null)
            {
                return cFriendInputInfo.text;
            }
            return String.Empty;;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if(cFriendInputInfo != null)
            {
                cFriendInputInfo.text = value;
            }
        }
    }
    /// <summary>
    /// The fallback of 0 is returned only when cFriendInputInfo is null. Otherwise the widget's own
    /// MsgId comes back unchanged.
    /// </summary>
    public int cFriendInputInfo_MsgId
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if(cFriendInputInfo != null)
            {
                return cFriendInputInfo.MsgId;
            }
            return 0;;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if(cFriendInputInfo != null)
            {
                cFriendInputInfo.MsgId = value;
            }
        }
    }
    /// <summary>
    /// cFriendItemGO is a GameObject, so its active flag is toggled directly. Deactivating it also
    /// stops any components on it and on its children.
    /// </summary>
    public bool cFriendItemGO_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if(cFriendItemGO == null)
            {
                return false;
            }
            return cFriendItemGO.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if(cFriendItemGO != null)
            {
                cFriendItemGO.SetActive(value);
            }
        }
    }
    /// <summary>
    /// Deactivating the drag panel's GameObject hides it together with its children. Setting
    /// cFriendListDragPanel_enabled to false only switches off that one component and leaves the
    /// content under it visible.
    /// </summary>
    public bool cFriendListDragPanel_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if(cFriendListDragPanel == null)
            {
                return false;
            }
            return cFriendListDragPanel.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if(cFriendListDragPanel != null)
            {
                cFriendListDragPanel.gameObject.SetActive(value);
            }
        }
    }
    public bool cFriendListDragPanel_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if(cFriendListDragPanel == null)
            {
                return false;;
            }
            return cFriendListDragPanel.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if(cFriendListDragPanel != null)
            {
                cFriendListDragPanel.enabled = value;
            }
        }
    }
    /// <summary>
    /// cFriendNickName has the same four wrappers as cFriendInputInfo, with the same false,
    /// String.Empty and 0 fallbacks when the field is null.
    /// </summary>
    public bool cFriendNickName_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if(cFriendNickName == null)
            {
                return false;
            }
            return cFriendNickName.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if(cFriendNickName != null)
            {
                cFriendNickName.gameObject.SetActive(value);
            }
        }
    }
    public bool cFriendNickName_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if(cFriendNickName == null)
            {
                return false;;
            }
            return cFriendNickName.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if(cFriendNickName != null)
            {
                cFriendNickName.enabled = value;
            }
        }
    }
    public string cFriendNickName_Text
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if(cFriendNickName != null)
            {
                return cFriendNickName.text;
            }
            return String.Empty;;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if(cFriendNickName != null)
            {
                cFriendNickName.text = value;
            }
        }
    }
    public int cFriendNickName_MsgId
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if(cFriendNickName != null)
            {
                return cFriendNickName.MsgId;
            }
            return 0;;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if(cFriendNickName != null)
            {
                cFriendNickName.MsgId = value;
            }
        }
    }
    /// <summary>
    /// Only the active and enabled flags are wrapped for cFriendPlayerTitle. Any text or message on
    /// it has to be reached through the field itself.
    /// </summary>
    public bool cFriendPlayerTitle_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if(cFriendPlayerTitle == null)
            {
                return false;
            }
            return cFriendPlayerTitle.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if(cFriendPlayerTitle != null)
            {
                cFriendPlayerTitle.gameObject.SetActive(value);
            }
        }
    }
    public bool cFriendPlayerTitle_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if(cFriendPlayerTitle == null)
            {
                return false;;
            }
            return cFriendPlayerTitle.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if(cFriendPlayerTitle != null)
            {
                cFriendPlayerTitle.enabled = value;
            }
        }
    }
    /// <summary>
    /// Only the GameObject's active flag is wrapped for cFriendTabCtrl. Its component's enabled
    /// flag is not reachable through this class's wrappers.
    /// </summary>
    public bool cFriendTabCtrl_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if(cFriendTabCtrl == null)
            {
                return false;
            }
            return cFriendTabCtrl.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if(cFriendTabCtrl != null)
            {
                cFriendTabCtrl.gameObject.SetActive(value);
            }
        }
    }
}
