/*
 * Binds the named widgets of one UI hierarchy to typed fields and wraps each one in accessors that
 * guard against null. Init walks the UIProgramData components under a root object and compares
 * each export entry's VariableName with the string name fields. On a match it stores either the
 * entry's UIComponent, cast to the field's type, or the GameObject that carries the UIProgramData.
 * Each widget getter fills a still-null field from DefaultUIData.GetDefaultObject and keeps that
 * fallback. Init should therefore run before the accessors are read, because a later Init replaces
 * only the fields whose names it finds.
 */
using UnityEngine;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;


/// <summary>
/// Holds no Unity lifecycle of its own: a caller creates it, passes the root to Init, and from then
/// on reads widgets through the properties rather than the underscore fields.
/// </summary>
public class SignIn_UIData
{
    #region Exported
    /// <summary>
    /// Set only when an export entry is named "ObjectRoot" or "ObjectWrap", and then it becomes the
    /// Init argument itself, not the holder's GameObject. It stays null, or keeps an earlier value,
    /// if no such entry exists, and no getter supplies a fallback for it.
    /// </summary>
    public GameObject ObjectRoot;
    /// <summary>
    /// Each *_Name string is the key Init compares with exportData.VariableName using
    /// case-sensitive ordinal equality. These are mutable instance fields, so changing one before
    /// Init changes which entry binds. A name with no matching entry leaves its field to the
    /// getter's fallback, with no error.
    /// </summary>
    string awardItemContent_Name = "awardItemContent";
    /// <summary>
    /// Backing fields are written either by Init or, when still null on first read, by the matching
    /// property getter; code should go through the property so the fallback applies.
    /// </summary>
    UIItemContent _awardItemContent;
    string awardItemContent_detail_Name = "awardItemContent_detail";
    UIItemContent _awardItemContent_detail;
    string awardItemGO_Name = "awardItemGO";
    /// <summary>
    /// Fields typed GameObject receive programData.gameObject in Init, meaning the object that
    /// carries the UIProgramData, not anything held in the entry's UIComponent.
    /// </summary>
    GameObject _awardItemGO;
    string awardListGrid_Name = "awardListGrid";
    UIGrid _awardListGrid;
    string awardListTabCtrl_Name = "awardListTabCtrl";
    /// <summary>
    /// The type is UITabCrtl, distinct from the UITabcrtlContents used for _TabCtrl_signInBtn;
    /// Init's "as" cast must name the same type as the field or the result is null.
    /// </summary>
    UITabCrtl _awardListTabCtrl;
    string awardStyleLabel_Name = "awardStyleLabel";
    UILabel _awardStyleLabel;
    string awardStyleLabel_detail_Name = "awardStyleLabel_detail";
    UILabel _awardStyleLabel_detail;
    string countLabel_Name = "countLabel";
    UILabel _countLabel;
    string descLabel_Detail_Name = "descLabel_Detail";
    UILabel _descLabel_Detail;
    string dragPanel_helpBook_Name = "dragPanel_helpBook";
    UIDraggablePanel _dragPanel_helpBook;
    string grid_helpBook_Name = "grid_helpBook";
    UIGrid _grid_helpBook;
    string hasSignInTag_Name = "hasSignInTag";
    GameObject _hasSignInTag;
    string itemGO_detailPanel_Name = "itemGO_detailPanel";
    GameObject _itemGO_detailPanel;
    string itemGO_helpBook_Name = "itemGO_helpBook";
    GameObject _itemGO_helpBook;
    string signInBtn_Name = "signInBtn";
    GameObject _signInBtn;
    string signInDetailPanelGO_Name = "signInDetailPanelGO";
    GameObject _signInDetailPanelGO;
    string signInHelpBookGO_Name = "signInHelpBookGO";
    GameObject _signInHelpBookGO;
    string TabCtrl_signInBtn_Name = "TabCtrl_signInBtn";
    /// <summary>
    /// Filled through an "as UITabcrtlContents" cast, so an exported component of another type
    /// leaves this null until the getter supplies the fallback.
    /// </summary>
    UITabcrtlContents _TabCtrl_signInBtn;
    string tagBGSprite_Name = "tagBGSprite";
    UISprite _tagBGSprite;
    string tagBGSprite_detail_Name = "tagBGSprite_detail";
    /// <summary>
    /// Declared as UISlicedSprite while _tagBGSprite is UISprite, so the two entries cannot share
    /// one exported component type unless it satisfies both casts.
    /// </summary>
    UISlicedSprite _tagBGSprite_detail;
    string UIStateContent_Name = "UIStateContent";
    UIStateContents _UIStateContent;
    string vipLvLabel_Name = "vipLvLabel";
    UILabel _vipLvLabel;
    string vipLvLabel_detail_Name = "vipLvLabel_detail";
    UILabel _vipLvLabel_detail;
    #endregion


    #region Component Interfaces
    /// <summary>
    /// Lazy accessor: returns the bound component, or on first read with nothing bound stores and
    /// returns whatever DefaultUIData.GetDefaultObject&lt;UIItemContent&gt;() yields.
    /// </summary>
    public UIItemContent awardItemContent
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // True when Init never saw this name, when the cast in Init produced null, or when
            // Init has not run yet.
            if (null == _awardItemContent)
            {
                // The fallback is cached in the field, so later reads reuse it; a later Init that
                // finds the name still replaces it.
                _awardItemContent = DefaultUIData.GetDefaultObject<UIItemContent>();
            }
            return _awardItemContent;
        }
    }

    public UIItemContent awardItemContent_detail
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _awardItemContent_detail)
            {
                _awardItemContent_detail = DefaultUIData.GetDefaultObject<UIItemContent>();
            }
            return _awardItemContent_detail;
        }
    }

    /// <summary>
    /// Reports the component's own GameObject activeSelf, so it can be true while an inactive
    /// parent keeps the widget hidden; false also when no component is available.
    /// </summary>
    public bool awardItemContent_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != awardItemContent && awardItemContent.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != awardItemContent)
            {
                // SetActive acts on the whole GameObject, so every other component and child on it
                // is shown or hidden too, not just this one.
                awardItemContent.gameObject.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Unlike _Active, this toggles only the component's enabled flag and leaves the GameObject and
    /// its other components active.
    /// </summary>
    public bool awardItemContent_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Short-circuit keeps the enabled read from running on a null reference if the
            // fallback also produced nothing.
            return null != awardItemContent && awardItemContent.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != awardItemContent)
            {
                awardItemContent.enabled = value;
            }
        }
    }

    public bool awardItemContent_detail_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != awardItemContent_detail && awardItemContent_detail.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != awardItemContent_detail)
            {
                awardItemContent_detail.gameObject.SetActive(value);
            }
        }
    }

    public bool awardItemContent_detail_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != awardItemContent_detail && awardItemContent_detail.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != awardItemContent_detail)
            {
                awardItemContent_detail.enabled = value;
            }
        }
    }

    /// <summary>
    /// GameObject is a UnityEngine.Object, so Unity's overloaded == treats a destroyed object as
    /// null; after the bound object is destroyed the next read replaces it with the default object.
    /// </summary>
    public GameObject awardItemGO
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _awardItemGO)
            {
                _awardItemGO = DefaultUIData.GetDefaultObject();
            }
            return _awardItemGO;
        }
    }

    public bool awardItemGO_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // For GameObject entries activeSelf is read directly on the object, without the
            // .gameObject hop the component wrappers need.
            return null != awardItemGO && awardItemGO.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != awardItemGO)
            {
                awardItemGO.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Same lazy pattern as the other widgets; the fallback comes from
    /// DefaultUIData.GetDefaultObject&lt;UIGrid&gt;().
    /// </summary>
    public UIGrid awardListGrid
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _awardListGrid)
            {
                _awardListGrid = DefaultUIData.GetDefaultObject<UIGrid>();
            }
            return _awardListGrid;
        }
    }

    public bool awardListGrid_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != awardListGrid && awardListGrid.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != awardListGrid)
            {
                awardListGrid.gameObject.SetActive(value);
            }
        }
    }

    public bool awardListGrid_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != awardListGrid && awardListGrid.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != awardListGrid)
            {
                awardListGrid.enabled = value;
            }
        }
    }

    /// <summary>
    /// Forwards to the grid's own Reposition through the getter, so with no grid bound it acts on
    /// the fallback grid, if one is returned.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void awardListGrid_Reposition()
    {
        if (null != awardListGrid)
        {
            awardListGrid.Reposition();
        }
    }

    /// <summary>
    /// Read through the getter so an unbound tab control yields the DefaultUIData fallback rather
    /// than null.
    /// </summary>
    public UITabCrtl awardListTabCtrl
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _awardListTabCtrl)
            {
                _awardListTabCtrl = DefaultUIData.GetDefaultObject<UITabCrtl>();
            }
            return _awardListTabCtrl;
        }
    }

    public bool awardListTabCtrl_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != awardListTabCtrl && awardListTabCtrl.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != awardListTabCtrl)
            {
                awardListTabCtrl.gameObject.SetActive(value);
            }
        }
    }

    public bool awardListTabCtrl_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != awardListTabCtrl && awardListTabCtrl.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != awardListTabCtrl)
            {
                awardListTabCtrl.enabled = value;
            }
        }
    }

    /// <summary>
    /// Label accessors come in four wrappers (_Active, _enabled, _Text, _MsgId), each repeating the
    /// null guard so callers never test for null themselves.
    /// </summary>
    public UILabel awardStyleLabel
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _awardStyleLabel)
            {
                _awardStyleLabel = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _awardStyleLabel;
        }
    }

    public bool awardStyleLabel_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != awardStyleLabel && awardStyleLabel.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != awardStyleLabel)
            {
                awardStyleLabel.gameObject.SetActive(value);
            }
        }
    }

    public bool awardStyleLabel_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != awardStyleLabel && awardStyleLabel.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != awardStyleLabel)
            {
                awardStyleLabel.enabled = value;
            }
        }
    }

    /// <summary>
    /// Reads give string.Empty when no label is available; writes are dropped silently in that
    /// case, so a written value may not read back.
    /// </summary>
    public string awardStyleLabel_Text
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != awardStyleLabel ? awardStyleLabel.text : string.Empty;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != awardStyleLabel)
            {
                awardStyleLabel.text = value;
            }
        }
    }

    /// <summary>
    /// Returns 0 when no label exists, so a caller cannot tell a missing label from one whose MsgId
    /// is 0.
    /// </summary>
    public int awardStyleLabel_MsgId
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != awardStyleLabel ? awardStyleLabel.MsgId : 0;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != awardStyleLabel)
            {
                // Passes the value straight to the label's MsgId with no range check here.
                awardStyleLabel.MsgId = value;
            }
        }
    }

    /// <summary>
    /// Separate from awardStyleLabel; the two bind only if their distinct names, "awardStyleLabel"
    /// and "awardStyleLabel_detail", appear as export entries.
    /// </summary>
    public UILabel awardStyleLabel_detail
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _awardStyleLabel_detail)
            {
                _awardStyleLabel_detail = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _awardStyleLabel_detail;
        }
    }

    public bool awardStyleLabel_detail_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != awardStyleLabel_detail && awardStyleLabel_detail.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != awardStyleLabel_detail)
            {
                awardStyleLabel_detail.gameObject.SetActive(value);
            }
        }
    }

    public bool awardStyleLabel_detail_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != awardStyleLabel_detail && awardStyleLabel_detail.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != awardStyleLabel_detail)
            {
                awardStyleLabel_detail.enabled = value;
            }
        }
    }

    public string awardStyleLabel_detail_Text
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Same string.Empty default as the other _Text getters.
            return null != awardStyleLabel_detail ? awardStyleLabel_detail.text : string.Empty;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != awardStyleLabel_detail)
            {
                awardStyleLabel_detail.text = value;
            }
        }
    }

    public int awardStyleLabel_detail_MsgId
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != awardStyleLabel_detail ? awardStyleLabel_detail.MsgId : 0;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != awardStyleLabel_detail)
            {
                awardStyleLabel_detail.MsgId = value;
            }
        }
    }

    /// <summary>
    /// Lazy UILabel accessor; its wrappers below behave exactly like those of awardStyleLabel.
    /// </summary>
    public UILabel countLabel
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _countLabel)
            {
                _countLabel = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _countLabel;
        }
    }

    public bool countLabel_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != countLabel && countLabel.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != countLabel)
            {
                countLabel.gameObject.SetActive(value);
            }
        }
    }

    public bool countLabel_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != countLabel && countLabel.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != countLabel)
            {
                countLabel.enabled = value;
            }
        }
    }

    /// <summary>
    /// The setter passes any string through unchanged, including null, when a label is present.
    /// </summary>
    public string countLabel_Text
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != countLabel ? countLabel.text : string.Empty;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != countLabel)
            {
                countLabel.text = value;
            }
        }
    }

    public int countLabel_MsgId
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != countLabel ? countLabel.MsgId : 0;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != countLabel)
            {
                countLabel.MsgId = value;
            }
        }
    }

    /// <summary>
    /// Name field is "descLabel_Detail" with a capital D, unlike the lowercase "_detail" suffix of
    /// other fields; the export entry must match that case exactly.
    /// </summary>
    public UILabel descLabel_Detail
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _descLabel_Detail)
            {
                _descLabel_Detail = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _descLabel_Detail;
        }
    }

    public bool descLabel_Detail_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != descLabel_Detail && descLabel_Detail.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != descLabel_Detail)
            {
                descLabel_Detail.gameObject.SetActive(value);
            }
        }
    }

    public bool descLabel_Detail_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != descLabel_Detail && descLabel_Detail.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != descLabel_Detail)
            {
                descLabel_Detail.enabled = value;
            }
        }
    }

    public string descLabel_Detail_Text
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != descLabel_Detail ? descLabel_Detail.text : string.Empty;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != descLabel_Detail)
            {
                descLabel_Detail.text = value;
            }
        }
    }

    public int descLabel_Detail_MsgId
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != descLabel_Detail ? descLabel_Detail.MsgId : 0;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != descLabel_Detail)
            {
                descLabel_Detail.MsgId = value;
            }
        }
    }

    /// <summary>
    /// Lazy accessor for a UIDraggablePanel with the usual DefaultUIData fallback.
    /// </summary>
    public UIDraggablePanel dragPanel_helpBook
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _dragPanel_helpBook)
            {
                _dragPanel_helpBook = DefaultUIData.GetDefaultObject<UIDraggablePanel>();
            }
            return _dragPanel_helpBook;
        }
    }

    public bool dragPanel_helpBook_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Reads activeSelf of the panel's GameObject, so the panel's parent state is not
            // considered.
            return null != dragPanel_helpBook && dragPanel_helpBook.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != dragPanel_helpBook)
            {
                dragPanel_helpBook.gameObject.SetActive(value);
            }
        }
    }

    public bool dragPanel_helpBook_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != dragPanel_helpBook && dragPanel_helpBook.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != dragPanel_helpBook)
            {
                dragPanel_helpBook.enabled = value;
            }
        }
    }

    /// <summary>
    /// Second grid field, bound independently of awardListGrid; the two need different export
    /// names.
    /// </summary>
    public UIGrid grid_helpBook
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _grid_helpBook)
            {
                _grid_helpBook = DefaultUIData.GetDefaultObject<UIGrid>();
            }
            return _grid_helpBook;
        }
    }

    public bool grid_helpBook_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != grid_helpBook && grid_helpBook.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != grid_helpBook)
            {
                grid_helpBook.gameObject.SetActive(value);
            }
        }
    }

    public bool grid_helpBook_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != grid_helpBook && grid_helpBook.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != grid_helpBook)
            {
                grid_helpBook.enabled = value;
            }
        }
    }

    /// <summary>
    /// Same forwarding as awardListGrid_Reposition, but on this grid; nothing else in this code
    /// calls either one.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void grid_helpBook_Reposition()
    {
        if (null != grid_helpBook)
        {
            grid_helpBook.Reposition();
        }
    }

    /// <summary>
    /// GameObject entry: Init stores the holder's GameObject for the name "hasSignInTag", not the
    /// entry's UIComponent.
    /// </summary>
    public GameObject hasSignInTag
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _hasSignInTag)
            {
                _hasSignInTag = DefaultUIData.GetDefaultObject();
            }
            return _hasSignInTag;
        }
    }

    /// <summary>
    /// Setting this to false hides the whole holder object, including every component and child on
    /// it.
    /// </summary>
    public bool hasSignInTag_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != hasSignInTag && hasSignInTag.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != hasSignInTag)
            {
                hasSignInTag.SetActive(value);
            }
        }
    }

    /// <summary>
    /// GameObject entry bound from programData.gameObject; the getter's fallback is
    /// DefaultUIData.GetDefaultObject() with no type argument.
    /// </summary>
    public GameObject itemGO_detailPanel
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _itemGO_detailPanel)
            {
                _itemGO_detailPanel = DefaultUIData.GetDefaultObject();
            }
            return _itemGO_detailPanel;
        }
    }

    public bool itemGO_detailPanel_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != itemGO_detailPanel && itemGO_detailPanel.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != itemGO_detailPanel)
            {
                itemGO_detailPanel.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Same GameObject binding rule; an entry with this name on any UIProgramData under the root
    /// selects that holder.
    /// </summary>
    public GameObject itemGO_helpBook
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _itemGO_helpBook)
            {
                _itemGO_helpBook = DefaultUIData.GetDefaultObject();
            }
            return _itemGO_helpBook;
        }
    }

    public bool itemGO_helpBook_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != itemGO_helpBook && itemGO_helpBook.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != itemGO_helpBook)
            {
                itemGO_helpBook.SetActive(value);
            }
        }
    }

    /// <summary>
    /// The holder's GameObject is stored, so if the same holder also exports a component entry,
    /// both fields point into one object.
    /// </summary>
    public GameObject signInBtn
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _signInBtn)
            {
                _signInBtn = DefaultUIData.GetDefaultObject();
            }
            return _signInBtn;
        }
    }

    public bool signInBtn_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != signInBtn && signInBtn.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != signInBtn)
            {
                signInBtn.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Bound from the holder's GameObject; toggling _Active hides or shows everything under it.
    /// </summary>
    public GameObject signInDetailPanelGO
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _signInDetailPanelGO)
            {
                _signInDetailPanelGO = DefaultUIData.GetDefaultObject();
            }
            return _signInDetailPanelGO;
        }
    }

    public bool signInDetailPanelGO_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != signInDetailPanelGO && signInDetailPanelGO.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != signInDetailPanelGO)
            {
                signInDetailPanelGO.SetActive(value);
            }
        }
    }

    /// <summary>
    /// GameObject entry; a destroyed object reads as null and is replaced by the fallback on the
    /// next get.
    /// </summary>
    public GameObject signInHelpBookGO
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _signInHelpBookGO)
            {
                _signInHelpBookGO = DefaultUIData.GetDefaultObject();
            }
            return _signInHelpBookGO;
        }
    }

    public bool signInHelpBookGO_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != signInHelpBookGO && signInHelpBookGO.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != signInHelpBookGO)
            {
                signInHelpBookGO.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Typed UITabcrtlContents; the fallback comes from
    /// DefaultUIData.GetDefaultObject&lt;UITabcrtlContents&gt;().
    /// </summary>
    public UITabcrtlContents TabCtrl_signInBtn
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _TabCtrl_signInBtn)
            {
                _TabCtrl_signInBtn = DefaultUIData.GetDefaultObject<UITabcrtlContents>();
            }
            return _TabCtrl_signInBtn;
        }
    }

    public bool TabCtrl_signInBtn_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != TabCtrl_signInBtn && TabCtrl_signInBtn.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != TabCtrl_signInBtn)
            {
                TabCtrl_signInBtn.gameObject.SetActive(value);
            }
        }
    }

    public bool TabCtrl_signInBtn_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != TabCtrl_signInBtn && TabCtrl_signInBtn.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != TabCtrl_signInBtn)
            {
                TabCtrl_signInBtn.enabled = value;
            }
        }
    }

    /// <summary>
    /// Sprite accessors add a _spriteName wrapper in place of the label wrappers' _Text and _MsgId.
    /// </summary>
    public UISprite tagBGSprite
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _tagBGSprite)
            {
                _tagBGSprite = DefaultUIData.GetDefaultObject<UISprite>();
            }
            return _tagBGSprite;
        }
    }

    public bool tagBGSprite_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != tagBGSprite && tagBGSprite.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != tagBGSprite)
            {
                tagBGSprite.gameObject.SetActive(value);
            }
        }
    }

    public bool tagBGSprite_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != tagBGSprite && tagBGSprite.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != tagBGSprite)
            {
                tagBGSprite.enabled = value;
            }
        }
    }

    /// <summary>
    /// Returns string.Empty when no sprite is available; a write with no sprite is discarded.
    /// </summary>
    public string tagBGSprite_spriteName
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != tagBGSprite ? tagBGSprite.spriteName : string.Empty;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != tagBGSprite)
            {
                tagBGSprite.spriteName = value;
            }
        }
    }

    /// <summary>
    /// Lazy UISlicedSprite accessor; a non-sliced UISprite exported under this name would fail the
    /// cast in Init and leave the fallback in use.
    /// </summary>
    public UISlicedSprite tagBGSprite_detail
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _tagBGSprite_detail)
            {
                _tagBGSprite_detail = DefaultUIData.GetDefaultObject<UISlicedSprite>();
            }
            return _tagBGSprite_detail;
        }
    }

    public bool tagBGSprite_detail_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != tagBGSprite_detail && tagBGSprite_detail.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != tagBGSprite_detail)
            {
                tagBGSprite_detail.gameObject.SetActive(value);
            }
        }
    }

    public bool tagBGSprite_detail_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != tagBGSprite_detail && tagBGSprite_detail.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != tagBGSprite_detail)
            {
                tagBGSprite_detail.enabled = value;
            }
        }
    }

    /// <summary>
    /// Mirrors tagBGSprite_spriteName on the sliced sprite.
    /// </summary>
    public string tagBGSprite_detail_spriteName
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != tagBGSprite_detail ? tagBGSprite_detail.spriteName : string.Empty;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != tagBGSprite_detail)
            {
                tagBGSprite_detail.spriteName = value;
            }
        }
    }

    /// <summary>
    /// Lazy accessor for UIStateContents; the property shares the name spelled in
    /// UIStateContent_Name.
    /// </summary>
    public UIStateContents UIStateContent
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _UIStateContent)
            {
                _UIStateContent = DefaultUIData.GetDefaultObject<UIStateContents>();
            }
            return _UIStateContent;
        }
    }

    public bool UIStateContent_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != UIStateContent && UIStateContent.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != UIStateContent)
            {
                UIStateContent.gameObject.SetActive(value);
            }
        }
    }

    public bool UIStateContent_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != UIStateContent && UIStateContent.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != UIStateContent)
            {
                UIStateContent.enabled = value;
            }
        }
    }

    /// <summary>
    /// Lazy UILabel accessor, bound under "vipLvLabel".
    /// </summary>
    public UILabel vipLvLabel
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _vipLvLabel)
            {
                _vipLvLabel = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _vipLvLabel;
        }
    }

    public bool vipLvLabel_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != vipLvLabel && vipLvLabel.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != vipLvLabel)
            {
                vipLvLabel.gameObject.SetActive(value);
            }
        }
    }

    public bool vipLvLabel_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != vipLvLabel && vipLvLabel.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != vipLvLabel)
            {
                vipLvLabel.enabled = value;
            }
        }
    }

    /// <summary>
    /// Reads give string.Empty when no label exists, matching the other label wrappers.
    /// </summary>
    public string vipLvLabel_Text
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != vipLvLabel ? vipLvLabel.text : string.Empty;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != vipLvLabel)
            {
                vipLvLabel.text = value;
            }
        }
    }

    public int vipLvLabel_MsgId
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != vipLvLabel ? vipLvLabel.MsgId : 0;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != vipLvLabel)
            {
                vipLvLabel.MsgId = value;
            }
        }
    }

    /// <summary>
    /// Independent of vipLvLabel; each needs its own export entry.
    /// </summary>
    public UILabel vipLvLabel_detail
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _vipLvLabel_detail)
            {
                _vipLvLabel_detail = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _vipLvLabel_detail;
        }
    }

    public bool vipLvLabel_detail_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != vipLvLabel_detail && vipLvLabel_detail.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != vipLvLabel_detail)
            {
                vipLvLabel_detail.gameObject.SetActive(value);
            }
        }
    }

    public bool vipLvLabel_detail_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != vipLvLabel_detail && vipLvLabel_detail.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != vipLvLabel_detail)
            {
                vipLvLabel_detail.enabled = value;
            }
        }
    }

    public string vipLvLabel_detail_Text
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != vipLvLabel_detail ? vipLvLabel_detail.text : string.Empty;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != vipLvLabel_detail)
            {
                vipLvLabel_detail.text = value;
            }
        }
    }

    /// <summary>
    /// Returns 0 with no label, the same ambiguity as the other _MsgId getters.
    /// </summary>
    public int vipLvLabel_detail_MsgId
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != vipLvLabel_detail ? vipLvLabel_detail.MsgId : 0;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != vipLvLabel_detail)
            {
                vipLvLabel_detail.MsgId = value;
            }
        }
    }

    #endregion

    #region Init
    /// <summary>
    /// Binds fields from the hierarchy under InRoot. Fields whose names are not found keep their
    /// current value, whether null, a fallback or an earlier binding, so calling Init twice on
    /// different roots can mix widgets from both. Example: a holder exporting "countLabel" then
    /// "signInBtn" sets _countLabel to that entry's UIComponent as UILabel, and _signInBtn to the
    /// holder's own GameObject.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Init(GameObject InRoot)
    {
        #region UIProgramData
        // Stays null when InRoot is null, which sends control to the early return below.
        UIProgramData[] arrayUIProgramData = null;
        // Before the search the root is switched active and stays active after Init returns.
        if (null != InRoot)
        {
            // UIProgramData
            InRoot.SetActive(true);
            // The true argument includes inactive descendants, and Unity's GetComponentsInChildren
            // also includes a UIProgramData on the root object itself.
            arrayUIProgramData = InRoot.GetComponentsInChildren<UIProgramData>(true);
        }
        // With a null root or no holders, no field changes, and ObjectRoot keeps its previous
        // value.
        if (null == arrayUIProgramData || arrayUIProgramData.Length < 1)
        {
            return;
        }
        // Holders are handled in array order, so if two export the same name, the one later in the
        // array overwrites the earlier binding.
        for (int i = 0; i < arrayUIProgramData.Length; ++i )
        {
            // Each holder carries its own list of export entries, plus the GameObject used for
            // GameObject-typed names.
            UIProgramData programData = arrayUIProgramData[i];
            // 导出数据
            if (null == programData.ExportData || programData.ExportData.Length <= 0)
            {
                // Holders with a null or empty ExportData array add nothing.
                continue;
            }
            for (int j = 0; j < programData.ExportData.Length; ++j)
            {
                // An entry pairs a VariableName key with an optional UIComponent reference.
                UIExportData exportData = programData.ExportData[j];
                // Null slots inside ExportData are skipped, not treated as an error.
                if (null == exportData)
                {
                    continue;
                }
                // 根节点
                if (0 == System.String.Compare("ObjectRoot", exportData.VariableName) ||
                     0 == System.String.Compare("ObjectWrap", exportData.VariableName))
                {
                    // Matched by String.Compare, which is case-sensitive and culture-aware, unlike
                    // the == used for the other names. Either spelling assigns InRoot, whichever
                    // holder the entry sits on.
                    ObjectRoot = InRoot;
                }
                else if (awardItemContent_Name == exportData.VariableName)
                {
                    // The "as" cast gives null for a missing or mismatched component, which also
                    // overwrites any fallback stored earlier, so the next read fetches a new
                    // fallback.
                    _awardItemContent = exportData.UIComponent as UIItemContent;
                }
                else if (awardItemContent_detail_Name == exportData.VariableName)
                {
                    _awardItemContent_detail = exportData.UIComponent as UIItemContent;
                }
                else if (awardItemGO_Name == exportData.VariableName)
                {
                    // GameObject names ignore exportData.UIComponent entirely and use the object
                    // of the holder that lists the entry.
                    _awardItemGO = programData.gameObject;
                }
                else if (awardListGrid_Name == exportData.VariableName)
                {
                    // A null VariableName matches none of these == comparisons and falls through
                    // every branch.
                    _awardListGrid = exportData.UIComponent as UIGrid;
                }
                else if (awardListTabCtrl_Name == exportData.VariableName)
                {
                    _awardListTabCtrl = exportData.UIComponent as UITabCrtl;
                }
                else if (awardStyleLabel_Name == exportData.VariableName)
                {
                    _awardStyleLabel = exportData.UIComponent as UILabel;
                }
                else if (awardStyleLabel_detail_Name == exportData.VariableName)
                {
                    _awardStyleLabel_detail = exportData.UIComponent as UILabel;
                }
                else if (countLabel_Name == exportData.VariableName)
                {
                    _countLabel = exportData.UIComponent as UILabel;
                }
                else if (descLabel_Detail_Name == exportData.VariableName)
                {
                    _descLabel_Detail = exportData.UIComponent as UILabel;
                }
                else if (dragPanel_helpBook_Name == exportData.VariableName)
                {
                    _dragPanel_helpBook = exportData.UIComponent as UIDraggablePanel;
                }
                else if (grid_helpBook_Name == exportData.VariableName)
                {
                    _grid_helpBook = exportData.UIComponent as UIGrid;
                }
                else if (hasSignInTag_Name == exportData.VariableName)
                {
                    // Same holder-object rule as the other GameObject names.
                    _hasSignInTag = programData.gameObject;
                }
                else if (itemGO_detailPanel_Name == exportData.VariableName)
                {
                    _itemGO_detailPanel = programData.gameObject;
                }
                else if (itemGO_helpBook_Name == exportData.VariableName)
                {
                    _itemGO_helpBook = programData.gameObject;
                }
                else if (signInBtn_Name == exportData.VariableName)
                {
                    _signInBtn = programData.gameObject;
                }
                else if (signInDetailPanelGO_Name == exportData.VariableName)
                {
                    _signInDetailPanelGO = programData.gameObject;
                }
                else if (signInHelpBookGO_Name == exportData.VariableName)
                {
                    _signInHelpBookGO = programData.gameObject;
                }
                else if (TabCtrl_signInBtn_Name == exportData.VariableName)
                {
                    // Cast to UITabcrtlContents; a UITabCrtl exported here would not bind.
                    _TabCtrl_signInBtn = exportData.UIComponent as UITabcrtlContents;
                }
                else if (tagBGSprite_Name == exportData.VariableName)
                {
                    _tagBGSprite = exportData.UIComponent as UISprite;
                }
                else if (tagBGSprite_detail_Name == exportData.VariableName)
                {
                    // Requires a UISlicedSprite; a plain UISprite yields null here.
                    _tagBGSprite_detail = exportData.UIComponent as UISlicedSprite;
                }
                else if (UIStateContent_Name == exportData.VariableName)
                {
                    _UIStateContent = exportData.UIComponent as UIStateContents;
                }
                else if (vipLvLabel_Name == exportData.VariableName)
                {
                    _vipLvLabel = exportData.UIComponent as UILabel;
                }
                else if (vipLvLabel_detail_Name == exportData.VariableName)
                {
                    // Last branch: any VariableName not matched above is ignored silently, with
                    // nothing logged.
                    _vipLvLabel_detail = exportData.UIComponent as UILabel;
                }

            }
        }
        #endregion
    }
    #endregion
}
