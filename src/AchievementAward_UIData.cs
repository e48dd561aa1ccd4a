/*
 * Binds the named widgets of one achievement-award row to typed fields and wraps them in
 * properties that tolerate missing parts. Init scans the UIProgramData components under a root and
 * matches each export's VariableName against fixed name strings. For each match it stores either
 * the owning GameObject or the exported component, cast to the field's type. Any field left
 * unbound, or bound to null, is filled from DefaultUIData the first time its getter runs. The
 * Attribute properties read and write through those getters, and Delete destroys the bound row
 * object unless it is the default one.
 */
using UnityEngine;

public class AchievementAward_UIData
{
    #region Property
    /// <summary>
    /// Each *_Name string is compared with VariableName using ordinal string equality, so case and
    /// spelling must match the exported name exactly.
    /// </summary>
    private string achieveItemGO_Name = "achieveItemGO";
    /// <summary>
    /// Init sets this field on a match; otherwise the getter below fills it lazily.
    /// </summary>
    private GameObject _achieveItemGO; 
    public GameObject achieveItemGO
    {
        get
        {
            // GameObject uses UnityEngine.Object's overloaded ==, so a destroyed object also
            // counts as null here and is replaced by the default on the next read.
            if (null == _achieveItemGO)
            {
                _achieveItemGO = DefaultUIData.GetDefaultObject();
            }        
            return _achieveItemGO;
        }
    }
    
    private string aDesc_Name = "aDesc";
    /// <summary>
    /// The label, slider and item-content fields follow the same pattern with typed defaults, so
    /// reading one before Init leaves a default in place until Init overwrites it.
    /// </summary>
    private UILabel _aDesc; 
    public UILabel aDesc
    {
        get
        {
            if (null == _aDesc)
            {
                _aDesc = DefaultUIData.GetDefaultObject<UILabel>();
            }        
            return _aDesc;
        }
    }
    
    private string aNameLabel_Name = "aNameLabel";
    private UILabel _aNameLabel; 
    public UILabel aNameLabel
    {
        get
        {
            if (null == _aNameLabel)
            {
                _aNameLabel = DefaultUIData.GetDefaultObject<UILabel>();
            }        
            return _aNameLabel;
        }
    }
    
    private string aPointLabel_Name = "aPointLabel";
    private UILabel _aPointLabel; 
    public UILabel aPointLabel
    {
        get
        {
            if (null == _aPointLabel)
            {
                _aPointLabel = DefaultUIData.GetDefaultObject<UILabel>();
            }        
            return _aPointLabel;
        }
    }
    
    private string aProgressLabel_Name = "aProgressLabel";
    private UILabel _aProgressLabel; 
    public UILabel aProgressLabel
    {
        get
        {
            if (null == _aProgressLabel)
            {
                _aProgressLabel = DefaultUIData.GetDefaultObject<UILabel>();
            }        
            return _aProgressLabel;
        }
    }
    
    private string aProgressSlider_Name = "aProgressSlider";
    private UISlider _aProgressSlider; 
    public UISlider aProgressSlider
    {
        get
        {
            if (null == _aProgressSlider)
            {
                _aProgressSlider = DefaultUIData.GetDefaultObject<UISlider>();
            }        
            return _aProgressSlider;
        }
    }
    
    private string awardItemContent_Name = "awardItemContent";
    private UIItemContent _awardItemContent; 
    public UIItemContent awardItemContent
    {
        get
        {
            if (null == _awardItemContent)
            {
                _awardItemContent = DefaultUIData.GetDefaultObject<UIItemContent>();
            }        
            return _awardItemContent;
        }
    }
    
    private string finishBg_Name = "finishBg";
    private GameObject _finishBg; 
    public GameObject finishBg
    {
        get
        {
            if (null == _finishBg)
            {
                _finishBg = DefaultUIData.GetDefaultObject();
            }        
            return _finishBg;
        }
    }
    
    private string finishTag_Name = "finishTag";
    private GameObject _finishTag; 
    public GameObject finishTag
    {
        get
        {
            if (null == _finishTag)
            {
                _finishTag = DefaultUIData.GetDefaultObject();
            }        
            return _finishTag;
        }
    }
    
    private string getAwardTag_Name = "getAwardTag";
    private GameObject _getAwardTag; 
    public GameObject getAwardTag
    {
        get
        {
            if (null == _getAwardTag)
            {
                _getAwardTag = DefaultUIData.GetDefaultObject();
            }        
            return _getAwardTag;
        }
    }
    #endregion

    #region Init & Delete
    /// <summary>
    /// Call this once with the row's root before using the properties; a null root returns early
    /// and leaves every field as it was.
    /// </summary>
    public void Init(GameObject InRoot)
    {
        if (null == InRoot)
        {
            return;
        }

        // The root is activated as a side effect, so calling Init also shows the row.
        InRoot.SetActive(true);
	    // Passing true includes inactive descendants, so widgets that start hidden are still found
	    // and bound.
	    UIProgramData[] findProgramDataArray = InRoot.GetComponentsInChildren<UIProgramData>(true);
        // With no UIProgramData found, no field is touched, and every later read falls back to
        // DefaultUIData.
        if (null == findProgramDataArray || findProgramDataArray.Length < 1)
        {
            return;
        }
        
        for (int pIdx = 0; pIdx < findProgramDataArray.Length; ++pIdx)
        {
            UIProgramData pUIProgramData = findProgramDataArray[pIdx];
            // A component with a null or empty ExportData array contributes nothing and is
            // skipped.
            if((null == pUIProgramData.ExportData) || pUIProgramData.ExportData.Length <= 0)
            {
                continue;
            }
                
            // One UIProgramData can carry several exports, so each export is checked against every
            // name.
            for(int eIdx = 0; eIdx < pUIProgramData.ExportData.Length; ++eIdx)
            {
                UIExportData pUIExportData = pUIProgramData.ExportData[eIdx];
				if(null == pUIExportData)
				{
					continue;
				}

                // For GameObject-typed fields the owner of the UIProgramData is stored, and the
                // export's UIComponent is ignored.
                if(achieveItemGO_Name == pUIExportData.VariableName)
                {
                    _achieveItemGO = pUIProgramData.gameObject;
                        // The continue stops comparison after the first match, so each export
                        // binds at most one field; a later export with the same name overwrites
                        // the earlier binding.
                        continue;
                }
                
                if(aDesc_Name == pUIExportData.VariableName)
                {
                    // The as cast yields null when UIComponent is a different type; for example, a
                    // UISlider exported as "aDesc" leaves _aDesc null, and the next read of aDesc
                    // substitutes the default label.
                    _aDesc = pUIExportData.UIComponent as UILabel;
                        continue;
                }
                
                if(aNameLabel_Name == pUIExportData.VariableName)
                {
                    _aNameLabel = pUIExportData.UIComponent as UILabel;
                        continue;
                }
                
                if(aPointLabel_Name == pUIExportData.VariableName)
                {
                    _aPointLabel = pUIExportData.UIComponent as UILabel;
                        continue;
                }
                
                if(aProgressLabel_Name == pUIExportData.VariableName)
                {
                    _aProgressLabel = pUIExportData.UIComponent as UILabel;
                        continue;
                }
                
                if(aProgressSlider_Name == pUIExportData.VariableName)
                {
                    // The slider and item-content bindings use the same cast rule, so a type
                    // mismatch leaves the default in place.
                    _aProgressSlider = pUIExportData.UIComponent as UISlider;
                        continue;
                }
                
                if(awardItemContent_Name == pUIExportData.VariableName)
                {
                    _awardItemContent = pUIExportData.UIComponent as UIItemContent;
                        continue;
                }
                
                if(finishBg_Name == pUIExportData.VariableName)
                {
                    _finishBg = pUIProgramData.gameObject;
                        continue;
                }
                
                if(finishTag_Name == pUIExportData.VariableName)
                {
                    _finishTag = pUIProgramData.gameObject;
                        continue;
                }
                
                if(getAwardTag_Name == pUIExportData.VariableName)
                {
                    _getAwardTag = pUIProgramData.gameObject;
                        continue;
                }
                
            }
        }
        
    }

    /// <summary>
    /// Only the row object is destroyed; the other fields are not cleared, and the wrapping loop
    /// runs exactly once because of the unconditional break.
    /// </summary>
    public void Delete()
    {
        while(true)
        {
            // If Init never bound the row, reading achieveItemGO here stores and returns the
            // default object, so the comparison matches and the shared default is never destroyed.
            if(DefaultUIData.GetDefaultObject() != achieveItemGO)
            {
                if(null != achieveItemGO)
                {
                    // DestroyImmediate removes the object at once rather than at the end of the
                    // frame; the field still holds it, but Unity's null check then treats it as
                    // null and the getter returns the default.
                    GameObject.DestroyImmediate(achieveItemGO);
                }
            }
            break;
        }
    }
    #endregion
    #region Attribute

    /// <summary>
    /// Each accessor checks for null because the getter can still yield null when DefaultUIData or
    /// a failed cast supplies none; reads then return false, an empty string, 0 or 0f, and writes
    /// are ignored.
    /// </summary>
    public bool achieveItemGO_Active
    {
        // activeSelf reports only this object's own flag, so it can be true while an inactive
        // parent keeps the row hidden.
        get { return null != achieveItemGO && achieveItemGO.activeSelf; }
        set { if (null != achieveItemGO) { achieveItemGO.SetActive(value); } }
    }


    public bool aDesc_Active
    {
        // _Active toggles the label's whole GameObject, while _enabled below switches only the
        // component and leaves the GameObject and its children active.
        get { return null != aDesc && aDesc.gameObject.activeSelf; }
        set { if (null != aDesc) { aDesc.gameObject.SetActive(value); } }
    }

    public bool aDesc_enabled
    {
        get { return null != aDesc && aDesc.enabled; }
        set { if (null != aDesc) { aDesc.enabled = value; } }
    }

    public string aDesc_Text
    {
        // A missing label reads as string.Empty, never null, so callers can concatenate or compare
        // the result without a null check.
        get { return null != aDesc ? aDesc.text : string.Empty; }
        set { if (null != aDesc) { aDesc.text = value; } }
    }

    public int aDesc_MsgId
    {
        get { return null != aDesc ? aDesc.MsgId : 0; }
        // Setting MsgId only forwards the value to the label; what text it produces is decided
        // inside UILabel.
        set { if (null != aDesc) { aDesc.MsgId = value; } }
    }


    public bool aNameLabel_Active
    {
        get { return null != aNameLabel && aNameLabel.gameObject.activeSelf; }
        set { if (null != aNameLabel) { aNameLabel.gameObject.SetActive(value); } }
    }

    public bool aNameLabel_enabled
    {
        get { return null != aNameLabel && aNameLabel.enabled; }
        set { if (null != aNameLabel) { aNameLabel.enabled = value; } }
    }

    public string aNameLabel_Text
    {
        get { return null != aNameLabel ? aNameLabel.text : string.Empty; }
        set { if (null != aNameLabel) { aNameLabel.text = value; } }
    }

    public int aNameLabel_MsgId
    {
        get { return null != aNameLabel ? aNameLabel.MsgId : 0; }
        set { if (null != aNameLabel) { aNameLabel.MsgId = value; } }
    }


    public bool aPointLabel_Active
    {
        get { return null != aPointLabel && aPointLabel.gameObject.activeSelf; }
        set { if (null != aPointLabel) { aPointLabel.gameObject.SetActive(value); } }
    }

    public bool aPointLabel_enabled
    {
        get { return null != aPointLabel && aPointLabel.enabled; }
        set { if (null != aPointLabel) { aPointLabel.enabled = value; } }
    }

    public string aPointLabel_Text
    {
        get { return null != aPointLabel ? aPointLabel.text : string.Empty; }
        set { if (null != aPointLabel) { aPointLabel.text = value; } }
    }

    public int aPointLabel_MsgId
    {
        get { return null != aPointLabel ? aPointLabel.MsgId : 0; }
        set { if (null != aPointLabel) { aPointLabel.MsgId = value; } }
    }


    public bool aProgressLabel_Active
    {
        get { return null != aProgressLabel && aProgressLabel.gameObject.activeSelf; }
        set { if (null != aProgressLabel) { aProgressLabel.gameObject.SetActive(value); } }
    }

    public bool aProgressLabel_enabled
    {
        get { return null != aProgressLabel && aProgressLabel.enabled; }
        set { if (null != aProgressLabel) { aProgressLabel.enabled = value; } }
    }

    /// <summary>
    /// The progress label reads and writes text like the other labels; this file does not compute
    /// or format any progress value.
    /// </summary>
    public string aProgressLabel_Text
    {
        get { return null != aProgressLabel ? aProgressLabel.text : string.Empty; }
        set { if (null != aProgressLabel) { aProgressLabel.text = value; } }
    }

    public int aProgressLabel_MsgId
    {
        get { return null != aProgressLabel ? aProgressLabel.MsgId : 0; }
        set { if (null != aProgressLabel) { aProgressLabel.MsgId = value; } }
    }


    public bool aProgressSlider_Active
    {
        get { return null != aProgressSlider && aProgressSlider.gameObject.activeSelf; }
        set { if (null != aProgressSlider) { aProgressSlider.gameObject.SetActive(value); } }
    }

    public bool aProgressSlider_enabled
    {
        get { return null != aProgressSlider && aProgressSlider.enabled; }
        set { if (null != aProgressSlider) { aProgressSlider.enabled = value; } }
    }

    /// <summary>
    /// The value is passed straight through with no clamping, and a missing slider reads as 0f.
    /// </summary>
    public float aProgressSlider_sliderValue
    {
        get { return null != aProgressSlider ? aProgressSlider.sliderValue : 0f; }
        set { if (null != aProgressSlider) { aProgressSlider.sliderValue = value; } }
    }


    public bool awardItemContent_Active
    {
        get { return null != awardItemContent && awardItemContent.gameObject.activeSelf; }
        set { if (null != awardItemContent) { awardItemContent.gameObject.SetActive(value); } }
    }

    /// <summary>
    /// The item content exposes only visibility and enabled state here; its contents are set
    /// elsewhere through the awardItemContent property.
    /// </summary>
    public bool awardItemContent_enabled
    {
        get { return null != awardItemContent && awardItemContent.enabled; }
        set { if (null != awardItemContent) { awardItemContent.enabled = value; } }
    }


    /// <summary>
    /// The finish background, finish tag and get-award tag are plain GameObjects, so only their
    /// active flag is wrapped, using the owner object stored by Init.
    /// </summary>
    public bool finishBg_Active
    {
        get { return null != finishBg && finishBg.activeSelf; }
        set { if (null != finishBg) { finishBg.SetActive(value); } }
    }


    public bool finishTag_Active
    {
        get { return null != finishTag && finishTag.activeSelf; }
        set { if (null != finishTag) { finishTag.SetActive(value); } }
    }


    /// <summary>
    /// Like the other tags, setting this to false hides the object and its children, and reading it
    /// returns false once the object is destroyed.
    /// </summary>
    public bool getAwardTag_Active
    {
        get { return null != getAwardTag && getAwardTag.activeSelf; }
        set { if (null != getAwardTag) { getAwardTag.SetActive(value); } }
    }

    #endregion
}
