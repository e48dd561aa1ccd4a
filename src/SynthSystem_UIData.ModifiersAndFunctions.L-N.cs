/*
 * Wraps the widget fields of SynthSystem_UIData in null-guarded properties and methods, so other
 * code can show, hide, enable, relabel, retexture or re-lay-out parts of the panel without
 * checking each widget first. Each member touches exactly one field and one aspect of it:
 * GameObject active state, component enabled flag, text, message id, texture, or a Reposition
 * call. When the field is null, getters return a fixed default (false, string.Empty, 0 or null),
 * and setters and methods do nothing. The members keep no state of their own and need no
 * particular call order.
 */
using UnityEngine;

public partial class SynthSystem_UIData
{
    /// <summary>
    /// Reads activeSelf, the object's own flag, so this can return true while an inactive parent
    /// keeps the widget from being drawn. Setting it toggles the whole GameObject, including every
    /// component and child on it.
    /// </summary>
    public bool limitCondInfo_synthNormalGroup_Active
    {
        get => ((null != this.limitCondInfo_synthNormalGroup) && this.limitCondInfo_synthNormalGroup.gameObject.activeSelf);
        set
        {
            // A write to a missing label is dropped silently, so reading the property back
            // afterwards yields false rather than the value just written.
            if (null != this.limitCondInfo_synthNormalGroup)
            {
                this.limitCondInfo_synthNormalGroup.gameObject.SetActive(value);
            }
        }

    }
    /// <summary>
    /// Unlike the _Active property, this flips only the component's enabled flag and leaves the
    /// GameObject and its children active. If the GameObject itself is inactive, this can read true
    /// while nothing is shown.
    /// </summary>
    public bool limitCondInfo_synthNormalGroup_enabled
    {
        get => ((null != this.limitCondInfo_synthNormalGroup) && this.limitCondInfo_synthNormalGroup.enabled);
        set
        {
            if (null != this.limitCondInfo_synthNormalGroup)
            {
                this.limitCondInfo_synthNormalGroup.enabled = value;
            }
        }

    }
    /// <summary>
    /// A null field and a label whose text is empty both read back as string.Empty, so this getter
    /// cannot tell a missing widget from a blank one.
    /// </summary>
    public string limitCondInfo_synthNormalGroup_Text
    {
        get => (null != this.limitCondInfo_synthNormalGroup) ? this.limitCondInfo_synthNormalGroup.text : string.Empty;
        set
        {
            if (null != this.limitCondInfo_synthNormalGroup)
            {
                this.limitCondInfo_synthNormalGroup.text = value;
            }
        }
    }
    /// <summary>
    /// Returns 0 when the field is null, which looks the same as a label whose MsgId really is 0.
    /// Text and MsgId are written through separate properties, and these wrappers do not tie one to
    /// the other.
    /// </summary>
    public int limitCondInfo_synthNormalGroup_MsgId
    {
        get => ((null != this.limitCondInfo_synthNormalGroup) ? this.limitCondInfo_synthNormalGroup.MsgId : 0);
        set
        {
            if (null != this.limitCondInfo_synthNormalGroup)
            {
                this.limitCondInfo_synthNormalGroup.MsgId = value;
            }
        }

    }
    /// <summary>
    /// Applies the same Active/enabled pair used for the labels to the synthActiveGroup grid. The
    /// null check happens on every access, so the field may be assigned or cleared at any time.
    /// </summary>
    public bool listGrid_synthActiveGroup_Active
    {
        get => ((null != this.listGrid_synthActiveGroup) && this.listGrid_synthActiveGroup.gameObject.activeSelf);
        set
        {
            if (null != this.listGrid_synthActiveGroup)
            {
                this.listGrid_synthActiveGroup.gameObject.SetActive(value);
            }
        }

    }
    public bool listGrid_synthActiveGroup_enabled
    {
        get => ((null != this.listGrid_synthActiveGroup) && this.listGrid_synthActiveGroup.enabled);
        set
        {
            if (null != this.listGrid_synthActiveGroup)
            {
                this.listGrid_synthActiveGroup.enabled = value;
            }
        }

    }
    /// <summary>
    /// Forwards to the grid's own Reposition. When the grid field is null the call is skipped with
    /// no error, so the caller gets no sign that nothing was laid out.
    /// </summary>
    public void listGrid_synthActiveGroup_Reposition()
    {
        if (null != this.listGrid_synthActiveGroup)
        {
            this.listGrid_synthActiveGroup.Reposition();
        }
    }
    /// <summary>
    /// Mirrors the synthActiveGroup grid wrappers for the normal group's grid. Toggling one grid
    /// never affects the other.
    /// </summary>
    public bool listGrid_synthNormalGroup_Active
    {
        get => ((null != this.listGrid_synthNormalGroup) && this.listGrid_synthNormalGroup.gameObject.activeSelf);
        set
        {
            if (null != this.listGrid_synthNormalGroup)
            {
                this.listGrid_synthNormalGroup.gameObject.SetActive(value);
            }
        }

    }
    public bool listGrid_synthNormalGroup_enabled
    {
        get => ((null != this.listGrid_synthNormalGroup) && this.listGrid_synthNormalGroup.enabled);
        set
        {
            if (null != this.listGrid_synthNormalGroup)
            {
                this.listGrid_synthNormalGroup.enabled = value;
            }
        }

    }
    /// <summary>
    /// Counterpart of listGrid_synthActiveGroup_Reposition for the normal group's grid. The two
    /// grids are repositioned independently, so a caller that changes both has to call both
    /// methods.
    /// </summary>
    public void listGrid_synthNormalGroup_Reposition()
    {
        if (null != this.listGrid_synthNormalGroup)
        {
            this.listGrid_synthNormalGroup.Reposition();
        }
    }
    /// <summary>
    /// Hiding through Active also hides everything under the content object, whereas clearing
    /// enabled affects only the component itself.
    /// </summary>
    public bool m_avItemContent_Active
    {
        get => ((null != this.m_avItemContent) && this.m_avItemContent.gameObject.activeSelf);
        set
        {
            if (null != this.m_avItemContent)
            {
                this.m_avItemContent.gameObject.SetActive(value);
            }
        }

    }
    public bool m_avItemContent_enabled
    {
        get => ((null != this.m_avItemContent) && this.m_avItemContent.enabled);
        set
        {
            if (null != this.m_avItemContent)
            {
                this.m_avItemContent.enabled = value;
            }
        }

    }
    /// <summary>
    /// Follows the same null-guarded Active/enabled pair as m_avItemContent, for the describe
    /// content. The two content objects are toggled independently.
    /// </summary>
    public bool m_describeItemContent_Active
    {
        get => ((null != this.m_describeItemContent) && this.m_describeItemContent.gameObject.activeSelf);
        set
        {
            if (null != this.m_describeItemContent)
            {
                this.m_describeItemContent.gameObject.SetActive(value);
            }
        }

    }
    public bool m_describeItemContent_enabled
    {
        get => ((null != this.m_describeItemContent) && this.m_describeItemContent.enabled);
        set
        {
            if (null != this.m_describeItemContent)
            {
                this.m_describeItemContent.enabled = value;
            }
        }

    }
    /// <summary>
    /// mainMoneyCost_Label and moneyCost_Label are separate fields with separate wrappers, and
    /// setting one has no effect on the other.
    /// </summary>
    public bool mainMoneyCost_Label_Active
    {
        get => ((null != this.mainMoneyCost_Label) && this.mainMoneyCost_Label.gameObject.activeSelf);
        set
        {
            if (null != this.mainMoneyCost_Label)
            {
                this.mainMoneyCost_Label.gameObject.SetActive(value);
            }
        }

    }
    public bool mainMoneyCost_Label_enabled
    {
        get => ((null != this.mainMoneyCost_Label) && this.mainMoneyCost_Label.enabled);
        set
        {
            if (null != this.mainMoneyCost_Label)
            {
                this.mainMoneyCost_Label.enabled = value;
            }
        }

    }
    public string mainMoneyCost_Label_Text
    {
        get => (null != this.mainMoneyCost_Label) ? this.mainMoneyCost_Label.text : string.Empty;
        set
        {
            if (null != this.mainMoneyCost_Label)
            {
                this.mainMoneyCost_Label.text = value;
            }
        }
    }
    /// <summary>
    /// Like the other MsgId wrappers, this returns 0 when the label is missing and ignores writes
    /// in that case.
    /// </summary>
    public int mainMoneyCost_Label_MsgId
    {
        get => ((null != this.mainMoneyCost_Label) ? this.mainMoneyCost_Label.MsgId : 0);
        set
        {
            if (null != this.mainMoneyCost_Label)
            {
                this.mainMoneyCost_Label.MsgId = value;
            }
        }
    }
    /// <summary>
    /// mainReturnBtn is used as a GameObject itself: activeSelf and SetActive are called on the
    /// field directly rather than through .gameObject. That is why it has only an Active wrapper,
    /// with no enabled, Text or MsgId member.
    /// </summary>
    public bool mainReturnBtn_Active
    {
        get => ((null != this.mainReturnBtn) && this.mainReturnBtn.activeSelf);
        set
        {
            if (null != this.mainReturnBtn)
            {
                this.mainReturnBtn.SetActive(value);
            }
        }

    }
    /// <summary>
    /// Same four-member label pattern (Active, enabled, Text, MsgId) as mainMoneyCost_Label,
    /// applied to the second cost label.
    /// </summary>
    public bool moneyCost_Label_Active
    {
        get => ((null != this.moneyCost_Label) && this.moneyCost_Label.gameObject.activeSelf);
        set
        {
            if (null != this.moneyCost_Label)
            {
                this.moneyCost_Label.gameObject.SetActive(value);
            }
        }

    }
    public bool moneyCost_Label_enabled
    {
        get => ((null != this.moneyCost_Label) && this.moneyCost_Label.enabled);
        set
        {
            if (null != this.moneyCost_Label)
            {
                this.moneyCost_Label.enabled = value;
            }
        }

    }
    public string moneyCost_Label_Text
    {
        get => (null != this.moneyCost_Label) ? this.moneyCost_Label.text : string.Empty;
        set
        {
            if (null != this.moneyCost_Label)
            {
                this.moneyCost_Label.text = value;
            }
        }
    }
    public int moneyCost_Label_MsgId
    {
        get => ((null != this.moneyCost_Label) ? this.moneyCost_Label.MsgId : 0);
        set
        {
            if (null != this.moneyCost_Label)
            {
                this.moneyCost_Label.MsgId = value;
            }
        }
    }
    /// <summary>
    /// The name labels of the active and normal groups mirror each other. For example, setting
    /// nameLabel_synthActiveGroup_Text to a new name leaves nameLabel_synthNormalGroup_Text
    /// unchanged.
    /// </summary>
    public bool nameLabel_synthActiveGroup_Active
    {
        get => ((null != this.nameLabel_synthActiveGroup) && this.nameLabel_synthActiveGroup.gameObject.activeSelf);
        set
        {
            if (null != this.nameLabel_synthActiveGroup)
            {
                this.nameLabel_synthActiveGroup.gameObject.SetActive(value);
            }
        }

    }
    public bool nameLabel_synthActiveGroup_enabled
    {
        get => ((null != this.nameLabel_synthActiveGroup) && this.nameLabel_synthActiveGroup.enabled);
        set
        {
            if (null != this.nameLabel_synthActiveGroup)
            {
                this.nameLabel_synthActiveGroup.enabled = value;
            }
        }

    }
    public string nameLabel_synthActiveGroup_Text
    {
        get => (null != this.nameLabel_synthActiveGroup) ? this.nameLabel_synthActiveGroup.text : string.Empty;
        set
        {
            if (null != this.nameLabel_synthActiveGroup)
            {
                this.nameLabel_synthActiveGroup.text = value;
            }
        }
    }
    public int nameLabel_synthActiveGroup_MsgId
    {
        get => ((null != this.nameLabel_synthActiveGroup) ? this.nameLabel_synthActiveGroup.MsgId : 0);
        set
        {
            if (null != this.nameLabel_synthActiveGroup)
            {
                this.nameLabel_synthActiveGroup.MsgId = value;
            }
        }
    }
    /// <summary>
    /// Normal-group counterpart of the nameLabel_synthActiveGroup wrappers, with the same defaults
    /// when the field is null: false, string.Empty and 0.
    /// </summary>
    public bool nameLabel_synthNormalGroup_Active
    {
        get => ((null != this.nameLabel_synthNormalGroup) && this.nameLabel_synthNormalGroup.gameObject.activeSelf);
        set
        {
            if (null != this.nameLabel_synthNormalGroup)
            {
                this.nameLabel_synthNormalGroup.gameObject.SetActive(value);
            }
        }

    }
    public bool nameLabel_synthNormalGroup_enabled
    {
        get => ((null != this.nameLabel_synthNormalGroup) && this.nameLabel_synthNormalGroup.enabled);
        set
        {
            if (null != this.nameLabel_synthNormalGroup)
            {
                this.nameLabel_synthNormalGroup.enabled = value;
            }
        }

    }
    public string nameLabel_synthNormalGroup_Text
    {
        get => (null != this.nameLabel_synthNormalGroup) ? this.nameLabel_synthNormalGroup.text : string.Empty;
        set
        {
            if (null != this.nameLabel_synthNormalGroup)
            {
                this.nameLabel_synthNormalGroup.text = value;
            }
        }
    }
    public int nameLabel_synthNormalGroup_MsgId
    {
        get => ((null != this.nameLabel_synthNormalGroup) ? this.nameLabel_synthNormalGroup.MsgId : 0);
        set
        {
            if (null != this.nameLabel_synthNormalGroup)
            {
                this.nameLabel_synthNormalGroup.MsgId = value;
            }
        }
    }
    /// <summary>
    /// Like mainReturnBtn, the new tags are GameObjects themselves, so only their active state is
    /// exposed, through activeSelf and SetActive.
    /// </summary>
    public bool newTag_synthActiveGroup_Active
    {
        get => ((null != this.newTag_synthActiveGroup) && this.newTag_synthActiveGroup.activeSelf);
        set
        {
            if (null != this.newTag_synthActiveGroup)
            {
                this.newTag_synthActiveGroup.SetActive(value);
            }
        }

    }
    /// <summary>
    /// The normal group's new tag is toggled separately from the active group's tag, and showing
    /// one does not hide the other.
    /// </summary>
    public bool newTag_synthNormalGroup_Active
    {
        get => ((null != this.newTag_synthNormalGroup) && this.newTag_synthNormalGroup.activeSelf);
        set
        {
            if (null != this.newTag_synthNormalGroup)
            {
                this.newTag_synthNormalGroup.SetActive(value);
            }
        }

    }
    /// <summary>
    /// nextEvoIcon gets Active and enabled wrappers plus two texture wrappers instead of Text and
    /// MsgId.
    /// </summary>
    public bool nextEvoIcon_Active
    {
        get => ((null != this.nextEvoIcon) && this.nextEvoIcon.gameObject.activeSelf);
        set
        {
            if (null != this.nextEvoIcon)
            {
                this.nextEvoIcon.gameObject.SetActive(value);
            }
        }

    }
    public bool nextEvoIcon_enabled
    {
        get => ((null != this.nextEvoIcon) && this.nextEvoIcon.enabled);
        set
        {
            if (null != this.nextEvoIcon)
            {
                this.nextEvoIcon.enabled = value;
            }
        }

    }
    /// <summary>
    /// Returns null both when the icon field is null and when the icon holds no texture, so a null
    /// result does not show which case holds. Assigning null passes straight through to the icon
    /// when it exists.
    /// </summary>
    public Texture nextEvoIcon_mainTexture
    {
        get => (null != this.nextEvoIcon) ? this.nextEvoIcon.mainTexture : null;
        set
        {
            if (null != this.nextEvoIcon)
            {
                this.nextEvoIcon.mainTexture = value;
            }
        }
    }
    /// <summary>
    /// The alpha texture is read and written separately from mainTexture. Setting one does not
    /// change the other.
    /// </summary>
    public Texture nextEvoIcon_mainTextureAlpha
    {
        get => (null != this.nextEvoIcon) ? this.nextEvoIcon.mainTextureAlpha : null;
        set
        {
            if (null != this.nextEvoIcon)
            {
                this.nextEvoIcon.mainTextureAlpha = value;
            }
        }
    }
    /// <summary>
    /// nextEvoLv and nextEvoName reuse the four-member label pattern. When either field is null,
    /// its Text reads string.Empty and its MsgId reads 0.
    /// </summary>
    public bool nextEvoLv_Active
    {
        get => ((null != this.nextEvoLv) && this.nextEvoLv.gameObject.activeSelf);
        set
        {
            if (null != this.nextEvoLv)
            {
                this.nextEvoLv.gameObject.SetActive(value);
            }
        }

    }
    public bool nextEvoLv_enabled
    {
        get => ((null != this.nextEvoLv) && this.nextEvoLv.enabled);
        set
        {
            if (null != this.nextEvoLv)
            {
                this.nextEvoLv.enabled = value;
            }
        }

    }
    public string nextEvoLv_Text
    {
        get => (null != this.nextEvoLv) ? this.nextEvoLv.text : string.Empty;
        set
        {
            if (null != this.nextEvoLv)
            {
                this.nextEvoLv.text = value;
            }
        }
    }
    public int nextEvoLv_MsgId
    {
        get => ((null != this.nextEvoLv) ? this.nextEvoLv.MsgId : 0);
        set
        {
            if (null != this.nextEvoLv)
            {
                this.nextEvoLv.MsgId = value;
            }
        }
    }
    /// <summary>
    /// Same null-guarded label wrappers as nextEvoLv. Writes to a missing nextEvoName are dropped
    /// without error.
    /// </summary>
    public bool nextEvoName_Active
    {
        get => ((null != this.nextEvoName) && this.nextEvoName.gameObject.activeSelf);
        set
        {
            if (null != this.nextEvoName)
            {
                this.nextEvoName.gameObject.SetActive(value);
            }
        }

    }
    public bool nextEvoName_enabled
    {
        get => ((null != this.nextEvoName) && this.nextEvoName.enabled);
        set
        {
            if (null != this.nextEvoName)
            {
                this.nextEvoName.enabled = value;
            }
        }

    }
    public string nextEvoName_Text
    {
        get => (null != this.nextEvoName) ? this.nextEvoName.text : string.Empty;
        set
        {
            if (null != this.nextEvoName)
            {
                this.nextEvoName.text = value;
            }
        }
    }
    public int nextEvoName_MsgId
    {
        get => ((null != this.nextEvoName) ? this.nextEvoName.MsgId : 0);
        set
        {
            if (null != this.nextEvoName)
            {
                this.nextEvoName.MsgId = value;
            }
        }
    }
    /// <summary>
    /// The no-item tips are GameObjects used directly, toggled through activeSelf and SetActive.
    /// Each has its own property, so showing one tip does not hide the other.
    /// </summary>
    public bool noItemTips_ColorDiy_Active
    {
        get => ((null != this.noItemTips_ColorDiy) && this.noItemTips_ColorDiy.activeSelf);
        set
        {
            if (null != this.noItemTips_ColorDiy)
            {
                this.noItemTips_ColorDiy.SetActive(value);
            }
        }

    }
    /// <summary>
    /// Returns false when noItemTips_Evo is null, so a missing tip and a hidden tip read the same.
    /// </summary>
    public bool noItemTips_Evo_Active
    {
        get => ((null != this.noItemTips_Evo) && this.noItemTips_Evo.activeSelf);
        set
        {
            if (null != this.noItemTips_Evo)
            {
                this.noItemTips_Evo.SetActive(value);
            }
        }

    }
}
