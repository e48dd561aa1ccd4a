/*
 * Binds the named parts of one sign-in reward item under a root object: its item content, two tag
 * objects, a sprite, a state-content component and three labels. Init walks every UIProgramData
 * under the root and stores each export whose VariableName equals one of the *_Name keys in a
 * private field. Each public getter returns that field, or caches and returns DefaultUIData's
 * fallback when nothing was bound or the bound object was destroyed. Every *_Active, *_enabled,
 * *_Text, *_MsgId and *_spriteName member reads and writes through those getters. Reads give
 * false, empty or zero and writes are skipped when a getter yields null. Delete destroys
 * awardItemGO unless it is the fallback object.
 */
using System;
using System.Runtime.CompilerServices;
using UnityEngine;

public class SignInItemCopy_UIData
{
    /// <summary>
    /// The *_Name strings are the lookup keys for Init, and the comparison is exact and
    /// case-sensitive. For example, an export named "AwardItemContent" would not bind this field.
    /// </summary>
    private string awardItemContent_Name = "awardItemContent";
    /// <summary>
    /// Lazily substitutes DefaultUIData's UIItemContent when the field is null or refers to a
    /// destroyed object. The substitute stays cached, so a later Init is needed to bind a real one.
    /// </summary>
    public UIItemContent awardItemContent
    {
        [MethodImpl(MethodImplOptions.NoInlining)] get
        {
            if (null == this._awardItemContent)
            {
                this._awardItemContent = DefaultUIData.GetDefaultObject<UIItemContent>();
            }
            return this._awardItemContent;
        }
    }

    private UIItemContent _awardItemContent = null;

    private string awardItemGO_Name = "awardItemGO";
    /// <summary>
    /// Holds the GameObject carrying the matching UIProgramData, not the export's UIComponent. This
    /// is the object Delete removes.
    /// </summary>
    public UnityEngine.GameObject awardItemGO
    {
        [MethodImpl(MethodImplOptions.NoInlining)] get
        {
            if (null == this._awardItemGO)
            {
                this._awardItemGO = DefaultUIData.GetDefaultObject();
            }
            return this._awardItemGO;
        }
    }

    private UnityEngine.GameObject _awardItemGO = null;

    private string awardStyleLabel_Name = "awardStyleLabel";
    /// <summary>
    /// The three UILabel fields share a type but not a key, so each binds only to the export with
    /// its own name.
    /// </summary>
    public UILabel awardStyleLabel
    {
        [MethodImpl(MethodImplOptions.NoInlining)] get
        {
            if (null == this._awardStyleLabel)
            {
                this._awardStyleLabel = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return this._awardStyleLabel;
        }
    }

    private UILabel _awardStyleLabel = null;

    private string countLabel_Name = "countLabel";
    public UILabel countLabel
    {
        [MethodImpl(MethodImplOptions.NoInlining)] get
        {
            if (null == this._countLabel)
            {
                this._countLabel = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return this._countLabel;
        }
    }

    private UILabel _countLabel = null;

    private string hasSignInTag_Name = "hasSignInTag";
    /// <summary>
    /// A plain GameObject like awardItemGO, taken from the UIProgramData holder of the matching
    /// export.
    /// </summary>
    public UnityEngine.GameObject hasSignInTag
    {
        [MethodImpl(MethodImplOptions.NoInlining)] get
        {
            if (null == this._hasSignInTag)
            {
                this._hasSignInTag = DefaultUIData.GetDefaultObject();
            }
            return this._hasSignInTag;
        }
    }

    private UnityEngine.GameObject _hasSignInTag = null;

    private string tagBGSprite_Name = "tagBGSprite";
    public UISprite tagBGSprite
    {
        [MethodImpl(MethodImplOptions.NoInlining)] get
        {
            if (null == this._tagBGSprite)
            {
                this._tagBGSprite = DefaultUIData.GetDefaultObject<UISprite>();
            }
            return this._tagBGSprite;
        }
    }

    private UISprite _tagBGSprite = null;

    private string UIStateContent_Name = "UIStateContent";
    /// <summary>
    /// Note the capitalised field and key, UIStateContent, which must match the exported
    /// VariableName exactly.
    /// </summary>
    public UIStateContents UIStateContent
    {
        [MethodImpl(MethodImplOptions.NoInlining)] get
        {
            if (null == this._UIStateContent)
            {
                this._UIStateContent = DefaultUIData.GetDefaultObject<UIStateContents>();
            }
            return this._UIStateContent;
        }
    }

    private UIStateContents _UIStateContent = null;

    private string vipLvLabel_Name = "vipLvLabel";
    public UILabel vipLvLabel
    {
        [MethodImpl(MethodImplOptions.NoInlining)] get
        {
            if (null == this._vipLvLabel)
            {
                this._vipLvLabel = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return this._vipLvLabel;
        }
    }

    private UILabel _vipLvLabel = null;

    /// <summary>
    /// Call once the item's root exists and before reading any getter; a getter read first caches
    /// the fallback until Init replaces it. A null root leaves every field unchanged.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Init(UnityEngine.GameObject InRoot)
    {
        if (null == InRoot)
            return;
        // The root is activated as a side effect. The includeInactive argument of true also
        // gathers components on inactive children, for example a hidden hasSignInTag.
        InRoot.SetActive(true);
        UIProgramData[] componentsInChildren = InRoot.GetComponentsInChildren<UIProgramData>(true);
        // With nothing found, the fields keep their current values.
        if (componentsInChildren == null || componentsInChildren.Length < 1)
            return;
        for (int index = 0; index < componentsInChildren.Length; ++index)
        {
            UIProgramData uiProgramData = componentsInChildren[index];
            // Components without exports are skipped instead of throwing on a null array.
            if (uiProgramData.ExportData != null && uiProgramData.ExportData.Length > 0)
            {
                for (int exportIndex = 0; exportIndex < uiProgramData.ExportData.Length; ++exportIndex)
                {
                    UIExportData exportData = uiProgramData.ExportData[exportIndex];
                    if (exportData != null)
                    {
                        // One entry binds at most one field. A later entry with the same name
                        // replaces an earlier one. For the two GameObject keys, the holder's
                        // gameObject is stored whatever UIComponent holds. For the others, as
                        // yields null on a type mismatch, so a UISprite exported under
                        // "countLabel" leaves countLabel on the fallback.
                        if (this.awardItemContent_Name == exportData.VariableName)
                            this._awardItemContent = exportData.UIComponent as UIItemContent;
                        else if (this.awardItemGO_Name == exportData.VariableName)
                            this._awardItemGO = uiProgramData.gameObject;
                        else if (this.awardStyleLabel_Name == exportData.VariableName)
                            this._awardStyleLabel = exportData.UIComponent as UILabel;
                        else if (this.countLabel_Name == exportData.VariableName)
                            this._countLabel = exportData.UIComponent as UILabel;
                        else if (this.hasSignInTag_Name == exportData.VariableName)
                            this._hasSignInTag = uiProgramData.gameObject;
                        else if (this.tagBGSprite_Name == exportData.VariableName)
                            this._tagBGSprite = exportData.UIComponent as UISprite;
                        else if (this.UIStateContent_Name == exportData.VariableName)
                            this._UIStateContent = exportData.UIComponent as UIStateContents;
                        else if (this.vipLvLabel_Name == exportData.VariableName)
                            this._vipLvLabel = exportData.UIComponent as UILabel;
                    }
                }
            }
        }
    }

    /// <summary>
    /// DestroyImmediate removes awardItemGO and its children at once. Afterwards Unity's == treats
    /// the field as null, so awardItemGO and the properties built on it switch to the fallback.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Delete()
    {
        // Returns without destroying when the object is null or is the same object
        // DefaultUIData.GetDefaultObject returns, so the fallback itself is never destroyed.
        if (!(null != this.awardItemGO) || !(DefaultUIData.GetDefaultObject() != this.awardItemGO))
            return;
        UnityEngine.Object.DestroyImmediate(this.awardItemGO);
    }

    /// <summary>
    /// Switches the GameObject that holds the item content. The paired _enabled property switches
    /// only the component.
    /// </summary>
    public bool awardItemContent_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)] get
        {
            if (null != this.awardItemContent)
                return this.awardItemContent.gameObject.activeSelf;
            return false;
        }
        [MethodImpl(MethodImplOptions.NoInlining)] set
        {
            if (!(null != this.awardItemContent))
                return;
            this.awardItemContent.gameObject.SetActive(value);
        }
    }

    /// <summary>
    /// Changes only the component's enabled flag, and leaves the GameObject and its other
    /// components as they were.
    /// </summary>
    public bool awardItemContent_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)] get
        {
            if (null != this.awardItemContent)
                return this.awardItemContent.enabled;
            return false;
        }
        [MethodImpl(MethodImplOptions.NoInlining)] set
        {
            if (!(null != this.awardItemContent))
                return;
            this.awardItemContent.enabled = value;
        }
    }

    /// <summary>
    /// activeSelf reflects this object's own flag, not whether its parents are active.
    /// </summary>
    public bool awardItemGO_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)] get
        {
            if (null != this.awardItemGO)
                return this.awardItemGO.activeSelf;
            return false;
        }
        [MethodImpl(MethodImplOptions.NoInlining)] set
        {
            if (!(null != this.awardItemGO))
                return;
            this.awardItemGO.SetActive(value);
        }
    }

    /// <summary>
    /// Hiding the label's GameObject also hides anything parented under it, unlike
    /// awardStyleLabel_enabled.
    /// </summary>
    public bool awardStyleLabel_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)] get
        {
            if (null != this.awardStyleLabel)
                return this.awardStyleLabel.gameObject.activeSelf;
            return false;
        }
        [MethodImpl(MethodImplOptions.NoInlining)] set
        {
            if (!(null != this.awardStyleLabel))
                return;
            this.awardStyleLabel.gameObject.SetActive(value);
        }
    }

    public bool awardStyleLabel_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)] get
        {
            if (null != this.awardStyleLabel)
                return this.awardStyleLabel.enabled;
            return false;
        }
        [MethodImpl(MethodImplOptions.NoInlining)] set
        {
            if (!(null != this.awardStyleLabel))
                return;
            this.awardStyleLabel.enabled = value;
        }
    }

    /// <summary>
    /// Returns string.Empty, not null, when the getter yields null. Writes are dropped in that
    /// case.
    /// </summary>
    public string awardStyleLabel_Text
    {
        [MethodImpl(MethodImplOptions.NoInlining)] get
        {
            if (null != this.awardStyleLabel)
                return this.awardStyleLabel.text;
            return string.Empty;
        }
        [MethodImpl(MethodImplOptions.NoInlining)] set
        {
            if (!(null != this.awardStyleLabel))
                return;
            this.awardStyleLabel.text = value;
        }
    }

    /// <summary>
    /// Passes MsgId straight through to the label, with 0 as the read value when the getter yields
    /// null. What the label does with the id is left to UILabel.
    /// </summary>
    public int awardStyleLabel_MsgId
    {
        [MethodImpl(MethodImplOptions.NoInlining)] get
        {
            if (null != this.awardStyleLabel)
                return this.awardStyleLabel.MsgId;
            return 0;
        }
        [MethodImpl(MethodImplOptions.NoInlining)] set
        {
            if (!(null != this.awardStyleLabel))
                return;
            this.awardStyleLabel.MsgId = value;
        }
    }

    /// <summary>
    /// Same pattern as the other *_Active members, applied to the count label's GameObject.
    /// </summary>
    public bool countLabel_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)] get
        {
            if (null != this.countLabel)
                return this.countLabel.gameObject.activeSelf;
            return false;
        }
        [MethodImpl(MethodImplOptions.NoInlining)] set
        {
            if (!(null != this.countLabel))
                return;
            this.countLabel.gameObject.SetActive(value);
        }
    }

    public bool countLabel_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)] get
        {
            if (null != this.countLabel)
                return this.countLabel.enabled;
            return false;
        }
        [MethodImpl(MethodImplOptions.NoInlining)] set
        {
            if (!(null != this.countLabel))
                return;
            this.countLabel.enabled = value;
        }
    }

    /// <summary>
    /// Writes the count label's text directly. For example, setting "x3" replaces the whole text,
    /// and reading back returns "x3" from the bound label.
    /// </summary>
    public string countLabel_Text
    {
        [MethodImpl(MethodImplOptions.NoInlining)] get
        {
            if (null != this.countLabel)
                return this.countLabel.text;
            return string.Empty;
        }
        [MethodImpl(MethodImplOptions.NoInlining)] set
        {
            if (!(null != this.countLabel))
                return;
            this.countLabel.text = value;
        }
    }

    /// <summary>
    /// A read of 0 can mean either that the label's MsgId is 0 or that the getter yielded null.
    /// </summary>
    public int countLabel_MsgId
    {
        [MethodImpl(MethodImplOptions.NoInlining)] get
        {
            if (null != this.countLabel)
                return this.countLabel.MsgId;
            return 0;
        }
        [MethodImpl(MethodImplOptions.NoInlining)] set
        {
            if (!(null != this.countLabel))
                return;
            this.countLabel.MsgId = value;
        }
    }

    /// <summary>
    /// Reads and writes hasSignInTag's own flag; the field is itself a GameObject.
    /// </summary>
    public bool hasSignInTag_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)] get
        {
            if (null != this.hasSignInTag)
                return this.hasSignInTag.activeSelf;
            return false;
        }
        [MethodImpl(MethodImplOptions.NoInlining)] set
        {
            if (!(null != this.hasSignInTag))
                return;
            this.hasSignInTag.SetActive(value);
        }
    }

    /// <summary>
    /// Switches the sprite's GameObject, which also affects any children under it.
    /// </summary>
    public bool tagBGSprite_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)] get
        {
            if (null != this.tagBGSprite)
                return this.tagBGSprite.gameObject.activeSelf;
            return false;
        }
        [MethodImpl(MethodImplOptions.NoInlining)] set
        {
            if (!(null != this.tagBGSprite))
                return;
            this.tagBGSprite.gameObject.SetActive(value);
        }
    }

    public bool tagBGSprite_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)] get
        {
            if (null != this.tagBGSprite)
                return this.tagBGSprite.enabled;
            return false;
        }
        [MethodImpl(MethodImplOptions.NoInlining)] set
        {
            if (!(null != this.tagBGSprite))
                return;
            this.tagBGSprite.enabled = value;
        }
    }

    /// <summary>
    /// Sets the name the sprite should display. An empty string on read can come from the sprite
    /// itself or from a null getter result.
    /// </summary>
    public string tagBGSprite_spriteName
    {
        [MethodImpl(MethodImplOptions.NoInlining)] get
        {
            if (null != this.tagBGSprite)
                return this.tagBGSprite.spriteName;
            return string.Empty;
        }
        [MethodImpl(MethodImplOptions.NoInlining)] set
        {
            if (!(null != this.tagBGSprite))
                return;
            this.tagBGSprite.spriteName = value;
        }
    }

    /// <summary>
    /// The state-content component's GameObject flag, reached through the UIStateContent getter.
    /// </summary>
    public bool UIStateContent_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)] get
        {
            if (null != this.UIStateContent)
                return this.UIStateContent.gameObject.activeSelf;
            return false;
        }
        [MethodImpl(MethodImplOptions.NoInlining)] set
        {
            if (!(null != this.UIStateContent))
                return;
            this.UIStateContent.gameObject.SetActive(value);
        }
    }

    /// <summary>
    /// Toggles only the UIStateContents component, leaving its GameObject active or inactive as it
    /// was.
    /// </summary>
    public bool UIStateContent_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)] get
        {
            if (null != this.UIStateContent)
                return this.UIStateContent.enabled;
            return false;
        }
        [MethodImpl(MethodImplOptions.NoInlining)] set
        {
            if (!(null != this.UIStateContent))
                return;
            this.UIStateContent.enabled = value;
        }
    }

    /// <summary>
    /// Controls the VIP level label's GameObject, independently of its text and MsgId.
    /// </summary>
    public bool vipLvLabel_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)] get
        {
            if (null != this.vipLvLabel)
                return this.vipLvLabel.gameObject.activeSelf;
            return false;
        }
        [MethodImpl(MethodImplOptions.NoInlining)] set
        {
            if (!(null != this.vipLvLabel))
                return;
            this.vipLvLabel.gameObject.SetActive(value);
        }
    }

    public bool vipLvLabel_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)] get
        {
            if (null != this.vipLvLabel)
                return this.vipLvLabel.enabled;
            return false;
        }
        [MethodImpl(MethodImplOptions.NoInlining)] set
        {
            if (!(null != this.vipLvLabel))
                return;
            this.vipLvLabel.enabled = value;
        }
    }

    /// <summary>
    /// Same text pass-through as countLabel_Text, applied to vipLvLabel.
    /// </summary>
    public string vipLvLabel_Text
    {
        [MethodImpl(MethodImplOptions.NoInlining)] get
        {
            if (null != this.vipLvLabel)
                return this.vipLvLabel.text;
            return string.Empty;
        }
        [MethodImpl(MethodImplOptions.NoInlining)] set
        {
            if (!(null != this.vipLvLabel))
                return;
            this.vipLvLabel.text = value;
        }
    }

    /// <summary>
    /// Pass-through of the label's MsgId, with 0 when the getter yields null and ignored writes in
    /// that case.
    /// </summary>
    public int vipLvLabel_MsgId
    {
        [MethodImpl(MethodImplOptions.NoInlining)] get
        {
            if (null != this.vipLvLabel)
                return this.vipLvLabel.MsgId;
            return 0;
        }
        [MethodImpl(MethodImplOptions.NoInlining)] set
        {
            if (!(null != this.vipLvLabel))
                return;
            this.vipLvLabel.MsgId = value;
        }
    }
}
