/*
 * Binds named widgets under a prefab root and exposes null-guarded accessors for them. Init scans
 * every UIProgramData under the root. It stores each export whose VariableName matches one of the
 * name fields, either as a typed component or as the GameObject holding that UIProgramData. The
 * lazy getters substitute DefaultUIData's default object for any field still null, so the wrapper
 * properties can be used before or without binding. Delete destroys the panel root unless it is
 * that default object.
 */
using UnityEngine;
using System.Runtime.CompilerServices;
public class TourSLevelAwardPanel_UIData
{
    /// <summary>
    /// Each _Name string is the VariableName an export must carry for Init to fill the matching
    /// field. Changing one here without changing the prefab leaves that field on the default
    /// fallback.
    /// </summary>
    private string awardGroupGrid_Name = "awardGroupGrid";
    private UIGrid _awardGroupGrid;
    private string awardItemGO_Name = "awardItemGO";
    private GameObject _awardItemGO;
    private string S_slider_Name = "S_slider";
    private UIFilledSprite _S_slider;
    private string S_TipsLabel_Name = "S_TipsLabel";
    private UILabel _S_TipsLabel;
    private string starCountLabel_Name = "starCountLabel";
    private UILabel _starCountLabel;
    private string tourAwardGroupGO_Name = "tourAwardGroupGO";
    private GameObject _tourAwardGroupGO;
    private string tourSLevelAwardPanelGO_Name = "tourSLevelAwardPanelGO";
    private GameObject _tourSLevelAwardPanelGO;
    /// <summary>
    /// Falls back to DefaultUIData's UIGrid when Init found no match or the cast failed. The
    /// fallback is cached in the field, so it is fetched once, and a later Init can still overwrite
    /// it.
    /// </summary>
    public UIGrid awardGroupGrid {
        [MethodImpl]
        get {
            if (null == _awardGroupGrid)
            {
                _awardGroupGrid = DefaultUIData.GetDefaultObject<UIGrid>();
            }
            return _awardGroupGrid;
        }
    }
    /// <summary>
    /// UnityEngine.Object overloads ==, so a destroyed GameObject also counts as null here and is
    /// replaced by the default on the next read.
    /// </summary>
    public GameObject awardItemGO {
        [MethodImpl]
        get {
            if (null == _awardItemGO)
            {
                _awardItemGO = DefaultUIData.GetDefaultObject();
            }
            return _awardItemGO;
        }
    }
    public UIFilledSprite S_slider {
        [MethodImpl]
        get {
            if (null == _S_slider)
            {
                _S_slider = DefaultUIData.GetDefaultObject<UIFilledSprite>();
            }
            return _S_slider;
        }
    }
    public UILabel S_TipsLabel {
        [MethodImpl]
        get {
            if (null == _S_TipsLabel)
            {
                _S_TipsLabel = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _S_TipsLabel;
        }
    }
    public UILabel starCountLabel {
        [MethodImpl]
        get {
            if (null == _starCountLabel)
            {
                _starCountLabel = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _starCountLabel;
        }
    }
    public GameObject tourAwardGroupGO {
        [MethodImpl]
        get {
            if (null == _tourAwardGroupGO)
            {
                _tourAwardGroupGO = DefaultUIData.GetDefaultObject();
            }
            return _tourAwardGroupGO;
        }
    }
    public GameObject tourSLevelAwardPanelGO {
        [MethodImpl]
        get {
            if (null == _tourSLevelAwardPanelGO)
            {
                _tourSLevelAwardPanelGO = DefaultUIData.GetDefaultObject();
            }
            return _tourSLevelAwardPanelGO;
        }
    }
    [MethodImpl]
    public void Init(GameObject InRoot)
    {
        // A null root leaves every field untouched, so the getters keep returning defaults.
        if (null == InRoot)
        {
            return;
        }
        // The root is switched on before the scan and stays active afterwards, even when no export
        // matches.
        InRoot.SetActive(true);
        // Passing true includes inactive descendants, so widgets hidden in the prefab are still
        // bound. The root's own UIProgramData, if it has one, is included as well.
        UIProgramData[] uiProgarmDataList = InRoot.GetComponentsInChildren<UIProgramData>(true);
        if (null == uiProgarmDataList || uiProgarmDataList.Length < 1)
        {
            return;
        }
        for(int programIdx=0;programIdx<uiProgarmDataList.Length;++programIdx)
        {
            UIProgramData programData = uiProgarmDataList[programIdx];
            // Programs without exports are skipped rather than treated as an error.
            if (null == programData.ExportData || programData.ExportData.Length <= 0)
            {
                continue;
            }
            for(int exportIdx=0;exportIdx<programData.ExportData.Length;++exportIdx)
            {
                UIExportData exportData = programData.ExportData[exportIdx];
                if (null == exportData)
                {
                    continue;
                }
                // Each export matches at most one branch, and names that match none are ignored.
                // If two exports share a name, the one found later in the scan overwrites the
                // earlier one.
                if(awardGroupGrid_Name == exportData.VariableName)
                {
					// The as cast yields null when the exported component has another type. That
					// null overwrites any earlier match, and the getter then returns the default
					// instead.
					_awardGroupGrid = exportData.UIComponent as UIGrid;
                }
                else if(awardItemGO_Name == exportData.VariableName)
                {
                    // For GameObject entries the export's component is not used. The field takes
                    // the object holding this UIProgramData, so any export on that object carrying
                    // this name binds it.
                    _awardItemGO = programData.gameObject;
                }
                else if(S_slider_Name == exportData.VariableName)
                {
					_S_slider = exportData.UIComponent as UIFilledSprite;
                }
                else if(S_TipsLabel_Name == exportData.VariableName)
                {
					_S_TipsLabel = exportData.UIComponent as UILabel;
                }
                else if(starCountLabel_Name == exportData.VariableName)
                {
					_starCountLabel = exportData.UIComponent as UILabel;
                }
                else if(tourAwardGroupGO_Name == exportData.VariableName)
                {
                    _tourAwardGroupGO = programData.gameObject;
                }
                else if(tourSLevelAwardPanelGO_Name == exportData.VariableName)
                {
                    _tourSLevelAwardPanelGO = programData.gameObject;
                }
            }
        }
    }
    [MethodImpl]
    public void Delete()
    {
        // Reading through the getter means an unbound panel yields the default object, and the
        // inner check then refuses to destroy it. This keeps intact the fallback that every getter
        // in this class relies on.
        if(null != tourSLevelAwardPanelGO)
        {
            if(DefaultUIData.GetDefaultObject() != tourSLevelAwardPanelGO)
            {
                // DestroyImmediate removes the object at once instead of at the end of the frame.
                // The field is not cleared, but Unity's == then reports it as null, so the getter
                // hands out the default again.
                GameObject.DestroyImmediate(tourSLevelAwardPanelGO);
            }
        }
    }
    /// <summary>
    /// activeSelf reads the object's own flag, not whether a parent hides it. If even the fallback
    /// is null, get returns false and set does nothing.
    /// </summary>
    public bool awardGroupGrid_Active
    {
        [MethodImpl]
        get
        {
            if(null != awardGroupGrid)
            {
               return awardGroupGrid.gameObject.activeSelf;
            }
            return false;
        }
        [MethodImpl]
        set
        {
            if(null != awardGroupGrid)
            {
               awardGroupGrid.gameObject.SetActive(value);
            }
        }
    }
    /// <summary>
    /// Toggles only the UIGrid component and leaves its GameObject and children active, unlike
    /// awardGroupGrid_Active.
    /// </summary>
    public bool awardGroupGrid_enabled
    {
        [MethodImpl]
        get
        {
            if(null != awardGroupGrid)
            {
               return awardGroupGrid.enabled;
            }
            return false;
        }
        [MethodImpl]
        set
        {
            if(null != awardGroupGrid)
            {
               awardGroupGrid.enabled = value;
            }
        }
    }
    /// <summary>
    /// Asks the grid to reposition its children, for example after items are added or toggled. Does
    /// nothing when no grid is available.
    /// </summary>
    [MethodImpl]
    public void awardGroupGrid_Reposition()
    {
        if(null != awardGroupGrid)
        {
            awardGroupGrid.Reposition();
        }
    }
    /// <summary>
    /// Acts on the GameObject that held the matching UIProgramData, so hiding it also hides
    /// everything beneath that object.
    /// </summary>
    public bool awardItemGO_Active
    {
        [MethodImpl]
        get
        {
            if(null != awardItemGO)
            {
               return awardItemGO.activeSelf;
            }
            return false;
        }
        [MethodImpl]
        set
        {
            if(null != awardItemGO)
            {
               awardItemGO.SetActive(value);
            }
        }
    }
    /// <summary>
    /// Deactivating the sprite's GameObject hides it and its children, whereas S_slider_enabled
    /// only switches the component.
    /// </summary>
    public bool S_slider_Active
    {
        [MethodImpl]
        get
        {
            if(null != S_slider)
            {
               return S_slider.gameObject.activeSelf;
            }
            return false;
        }
        [MethodImpl]
        set
        {
            if(null != S_slider)
            {
               S_slider.gameObject.SetActive(value);
            }
        }
    }
    public bool S_slider_enabled
    {
        [MethodImpl]
        get
        {
            if(null != S_slider)
            {
               return S_slider.enabled;
            }
            return false;
        }
        [MethodImpl]
        set
        {
            if(null != S_slider)
            {
               S_slider.enabled = value;
            }
        }
    }
    /// <summary>
    /// Returns string.Empty rather than null when no sprite is available, and a set is then
    /// silently dropped.
    /// </summary>
    public string S_slider_spriteName
    {
        [MethodImpl]
        get
        {
            if(null != S_slider)
            {
               return S_slider.spriteName;
            }
            return string.Empty;
        }
        [MethodImpl]
        set
        {
            if(null != S_slider)
            {
                S_slider.spriteName = value;
            }
        }
    }
    /// <summary>
    /// Values are passed straight to the sprite with no clamping or validation here. Without a
    /// sprite, 0 is returned and a set is dropped.
    /// </summary>
    public float S_slider_fillAmount
    {
        [MethodImpl]
        get
        {
            if(null != S_slider)
            {
               return S_slider.fillAmount;
            }
            return 0f;
        }
        [MethodImpl]
        set
        {
            if(null != S_slider)
            {
                S_slider.fillAmount = value;
            }
        }
    }
    public bool S_TipsLabel_Active
    {
        [MethodImpl]
        get
        {
            if(null != S_TipsLabel)
            {
               return S_TipsLabel.gameObject.activeSelf;
            }
            return false;
        }
        [MethodImpl]
        set
        {
            if(null != S_TipsLabel)
            {
               S_TipsLabel.gameObject.SetActive(value);
            }
        }
    }
    public bool S_TipsLabel_enabled
    {
        [MethodImpl]
        get
        {
            if(null != S_TipsLabel)
            {
               return S_TipsLabel.enabled;
            }
            return false;
        }
        [MethodImpl]
        set
        {
            if(null != S_TipsLabel)
            {
               S_TipsLabel.enabled = value;
            }
        }
    }
    /// <summary>
    /// Returns string.Empty rather than null when the label is missing, so callers can use the
    /// result without a null check.
    /// </summary>
    public string S_TipsLabel_Text
    {
        [MethodImpl]
        get
        {
            if(null != S_TipsLabel)
            {
               return S_TipsLabel.text;
            }
            return string.Empty;
        }
        [MethodImpl]
        set
        {
            if(null != S_TipsLabel)
            {
                S_TipsLabel.text = value;
            }
        }
    }
    /// <summary>
    /// MsgId is forwarded unchanged in both directions. 0 is returned when no label is available,
    /// so a 0 read cannot tell a missing label from a label whose MsgId is 0.
    /// </summary>
    public int S_TipsLabel_MsgId
    {
        [MethodImpl]
        get
        {
            if(null != S_TipsLabel)
            {
               return S_TipsLabel.MsgId;
            }
            return 0;
        }
        [MethodImpl]
        set
        {
            if(null != S_TipsLabel)
            {
                S_TipsLabel.MsgId = value;
            }
        }
    }
    public bool starCountLabel_Active
    {
        [MethodImpl]
        get
        {
            if(null != starCountLabel)
            {
               return starCountLabel.gameObject.activeSelf;
            }
            return false;
        }
        [MethodImpl]
        set
        {
            if(null != starCountLabel)
            {
               starCountLabel.gameObject.SetActive(value);
            }
        }
    }
    /// <summary>
    /// Like the other _enabled wrappers, this switches the label component while its GameObject
    /// stays active.
    /// </summary>
    public bool starCountLabel_enabled
    {
        [MethodImpl]
        get
        {
            if(null != starCountLabel)
            {
               return starCountLabel.enabled;
            }
            return false;
        }
        [MethodImpl]
        set
        {
            if(null != starCountLabel)
            {
               starCountLabel.enabled = value;
            }
        }
    }
    /// <summary>
    /// Writes go straight to the label's text. Whether a MsgId set on the same label affects this
    /// text is decided by UILabel, not here.
    /// </summary>
    public string starCountLabel_Text
    {
        [MethodImpl]
        get
        {
            if(null != starCountLabel)
            {
               return starCountLabel.text;
            }
            return string.Empty;
        }
        [MethodImpl]
        set
        {
            if(null != starCountLabel)
            {
                starCountLabel.text = value;
            }
        }
    }
    public int starCountLabel_MsgId
    {
        [MethodImpl]
        get
        {
            if(null != starCountLabel)
            {
               return starCountLabel.MsgId;
            }
            return 0;
        }
        [MethodImpl]
        set
        {
            if(null != starCountLabel)
            {
                starCountLabel.MsgId = value;
            }
        }
    }
    /// <summary>
    /// Shows or hides this group object and its children as a unit, independently of the panel
    /// root.
    /// </summary>
    public bool tourAwardGroupGO_Active
    {
        [MethodImpl]
        get
        {
            if(null != tourAwardGroupGO)
            {
               return tourAwardGroupGO.activeSelf;
            }
            return false;
        }
        [MethodImpl]
        set
        {
            if(null != tourAwardGroupGO)
            {
               tourAwardGroupGO.SetActive(value);
            }
        }
    }
    /// <summary>
    /// Toggling the panel root shows or hides everything under it in one call. Init activates the
    /// root it scans, which need not be this object.
    /// </summary>
    public bool tourSLevelAwardPanelGO_Active
    {
        [MethodImpl]
        get
        {
            if(null != tourSLevelAwardPanelGO)
            {
               return tourSLevelAwardPanelGO.activeSelf;
            }
            return false;
        }
        [MethodImpl]
        set
        {
            if(null != tourSLevelAwardPanelGO)
            {
               tourSLevelAwardPanelGO.SetActive(value);
            }
        }
    }
}
