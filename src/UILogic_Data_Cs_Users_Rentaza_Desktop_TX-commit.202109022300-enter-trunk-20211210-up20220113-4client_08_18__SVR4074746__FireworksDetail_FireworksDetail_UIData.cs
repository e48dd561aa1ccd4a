/*
 * Binds named widgets of a detail panel from a prefab hierarchy and exposes null-guarded wrappers
 * for their common settings. Init walks every UIProgramData under the root and matches each
 * export's VariableName against seven fixed name strings. It stores either the exported component
 * or, for the two GameObject entries, the exporting object itself. Until a name is bound, each
 * accessor fills its field from DefaultUIData on first read. IconDisplay must be assigned by the
 * caller before Init or Delete, since both call into it without a null check.
 */
using System;
using UnityEngine;

public class FireworksDetail_UIData
{
    public BaseIconDisplay IconDisplay;

    /// <summary>
    /// Compared with export.VariableName in Init using ordinal string equality, so the case must
    /// match exactly.
    /// </summary>
    private string descLabel_Name = "descLabel";
    private UILabel _descLabel;
    public UILabel descLabel
    {
        get
        {
            // Unity's overloaded == also treats a destroyed UILabel as null, so a destroyed or
            // never-bound label is replaced by the default object and that same object is returned
            // on later reads.
            if (null == _descLabel)
            {
                _descLabel = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _descLabel;
        }
    }

    private string fireworkDetailGO_Name = "fireworkDetail";
    private GameObject _fireworkDetailGO;
    public GameObject fireworkDetailGO
    {
        get
        {
            if (null == _fireworkDetailGO)
            {
                // GameObject entries fall back to the untyped default object rather than a typed
                // component.
                _fireworkDetailGO = DefaultUIData.GetDefaultObject();
            }
            return _fireworkDetailGO;
        }
    }

    private string fwIcon_Name = "fwIcon";
    private UITexture _fwIcon;
    public UITexture fwIcon
    {
        get
        {
            if (null == _fwIcon)
            {
                _fwIcon = DefaultUIData.GetDefaultObject<UITexture>();
            }
            return _fwIcon;
        }
    }

    private string fwName_Name = "fwName";
    private UILabel _fwName;
    public UILabel fwName
    {
        get
        {
            if (null == _fwName)
            {
                _fwName = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _fwName;
        }
    }

    private string inputWords_Name = "inputWords";
    private UIInput _inputWords;
    public UIInput inputWords
    {
        get
        {
            if (null == _inputWords)
            {
                _inputWords = DefaultUIData.GetDefaultObject<UIInput>();
            }
            return _inputWords;
        }
    }

    private string moneyIconGO_Name = "moneyIcon";
    private GameObject _moneyIconGO;
    public GameObject moneyIconGO
    {
        get
        {
            if (null == _moneyIconGO)
            {
                _moneyIconGO = DefaultUIData.GetDefaultObject();
            }
            return _moneyIconGO;
        }
    }

    private string priceLabel_Name = "priceLabel";
    private UILabel _priceLabel;
    public UILabel priceLabel
    {
        get
        {
            if (null == _priceLabel)
            {
                _priceLabel = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _priceLabel;
        }
    }


    /// <summary>
    /// Call after IconDisplay is set; calling it again rebinds only the names found this time and
    /// keeps earlier bindings for the rest.
    /// </summary>
    public void Init(GameObject InRoot)
    {
        if (null == InRoot)
        {
            return;
        }

        // The root is left active even when the method returns early below.
        InRoot.SetActive(true);

        // includeInactive is true, so exports on disabled children still bind.
        var pro_List = InRoot.GetComponentsInChildren<UIProgramData>(true);
        // With no UIProgramData found, this returns before IconDisplay.Init, leaving the icon
        // display uninitialized.
        if (null == pro_List || pro_List.Length < 1)
        {
            return;
        }

        for (var i = 0; i < pro_List.Length; i++)
        {
            var pro = pro_List[i];
            // Components without export data are skipped rather than treated as an error.
            if (null == pro.ExportData || pro.ExportData.Length <= 0)
            {
                continue;
            }

            for (var j = 0; j < pro.ExportData.Length; j++)
            {
                var export = pro.ExportData[j];
                if (null == export)
                {
                    continue;
                }

                // Each export matches at most one name. If two exports share a name, the one
                // visited later overwrites the earlier binding.
                if (descLabel_Name == export.VariableName)
                {
                    // The as cast yields null when the exported component has another type, and
                    // the accessor then substitutes the default on read.
                    _descLabel = export.UIComponent as UILabel;
                    continue;
                }

                if (fireworkDetailGO_Name == export.VariableName)
                {
                    // GameObject entries take the owning UIProgramData's object, not
                    // export.UIComponent.
                    _fireworkDetailGO = pro.gameObject;
                    continue;
                }

                if (fwIcon_Name == export.VariableName)
                {
                    _fwIcon = export.UIComponent as UITexture;
                    continue;
                }

                if (fwName_Name == export.VariableName)
                {
                    _fwName = export.UIComponent as UILabel;
                    continue;
                }

                if (inputWords_Name == export.VariableName)
                {
                    _inputWords = export.UIComponent as UIInput;
                    continue;
                }

                if (moneyIconGO_Name == export.VariableName)
                {
                    _moneyIconGO = pro.gameObject;
                    continue;
                }

                if (priceLabel_Name == export.VariableName)
                {
                    _priceLabel = export.UIComponent as UILabel;
                    continue;
                }

            }
        }

        // Passes the property rather than the field, so the default UITexture is used when no
        // fwIcon export was found.
        IconDisplay.Init(fwIcon);
    }

    public void Delete()
    {
        IconDisplay.Delete();

        // Reading the property substitutes the default when nothing was bound. That value then
        // equals GetDefaultObject(), so the shared fallback is skipped and only a bound panel
        // object is destroyed.
        if (null != fireworkDetailGO && DefaultUIData.GetDefaultObject() != fireworkDetailGO)
        {
            UnityEngine.Object.DestroyImmediate(fireworkDetailGO);
        }
    }

    public bool descLabel_Active
    {
        // Wrappers report false, an empty string, 0 or null when the widget is missing, and ignore
        // writes in that case.
        get { return null != descLabel && descLabel.gameObject.activeSelf; }
        set { if (null != descLabel) descLabel.gameObject.SetActive(value); }
    }

    public bool descLabel_enabled
    {
        get { return null != descLabel && descLabel.enabled; }
        set { if (null != descLabel) descLabel.enabled = value; }
    }

    public string descLabel_Text
    {
        // Text and MsgId are forwarded separately, so setting one here does not touch the other on
        // this side.
        get { if (null != descLabel) return descLabel.text; return string.Empty; }
        set { if (null != descLabel) descLabel.text = value; }
    }

    public int descLabel_MsgId
    {
        get { if (null != descLabel) return descLabel.MsgId; return 0; }
        set { if (null != descLabel) descLabel.MsgId = value; }
    }





    public bool fireworkDetailGO_Active
    {
        // Toggles the whole panel object taken from its UIProgramData, not a single component.
        get { return null != fireworkDetailGO && fireworkDetailGO.activeSelf; }
        set { if (null != fireworkDetailGO) fireworkDetailGO.SetActive(value); }
    }





    public bool fwIcon_Active
    {
        // _Active switches the widget's GameObject, while _enabled only switches the component, so
        // a disabled component on an active object stays in the hierarchy.
        get { return null != fwIcon && fwIcon.gameObject.activeSelf; }
        set { if (null != fwIcon) fwIcon.gameObject.SetActive(value); }
    }

    public bool fwIcon_enabled
    {
        get { return null != fwIcon && fwIcon.enabled; }
        set { if (null != fwIcon) fwIcon.enabled = value; }
    }

    public Texture fwIcon_mainTexture
    {
        get { if (null != fwIcon) return fwIcon.mainTexture; return null; }
        set { if (null != fwIcon) fwIcon.mainTexture = value; }
    }

    /// <summary>
    /// Forwards the texture's separate alpha slot, which is independent of mainTexture.
    /// </summary>
    public Texture fwIcon_mainTextureAlpha
    {
        get { if (null != fwIcon) return fwIcon.mainTextureAlpha; return null; }
        set { if (null != fwIcon) fwIcon.mainTextureAlpha = value; }
    }




    public bool fwName_Active
    {
        get { return null != fwName && fwName.gameObject.activeSelf; }
        set { if (null != fwName) fwName.gameObject.SetActive(value); }
    }

    public bool fwName_enabled
    {
        get { return null != fwName && fwName.enabled; }
        set { if (null != fwName) fwName.enabled = value; }
    }

    public string fwName_Text
    {
        get { if (null != fwName) return fwName.text; return string.Empty; }
        set { if (null != fwName) fwName.text = value; }
    }

    public int fwName_MsgId
    {
        get { if (null != fwName) return fwName.MsgId; return 0; }
        set { if (null != fwName) fwName.MsgId = value; }
    }

    public bool inputWords_Active
    {
        get { return null != inputWords && inputWords.gameObject.activeSelf; }
        set { if (null != inputWords) inputWords.gameObject.SetActive(value); }
    }

    public bool inputWords_enabled
    {
        get { return null != inputWords && inputWords.enabled; }
        set { if (null != inputWords) inputWords.enabled = value; }
    }

    /// <summary>
    /// UIInput has no MsgId wrapper here, so only its text is exposed.
    /// </summary>
    public string inputWords_Text
    {
        get { if (null != inputWords) return inputWords.text; return string.Empty; }
        set { if (null != inputWords) inputWords.text = value; }
    }



    /// <summary>
    /// Like fireworkDetailGO, this toggles the GameObject that carries the export.
    /// </summary>
    public bool moneyIconGO_Active
    {
        get { return null != moneyIconGO && moneyIconGO.activeSelf; }
        set { if (null != moneyIconGO) moneyIconGO.SetActive(value); }
    }




    public bool priceLabel_Active
    {
        get { return null != priceLabel && priceLabel.gameObject.activeSelf; }
        set { if (null != priceLabel) priceLabel.gameObject.SetActive(value); }
    }

    public bool priceLabel_enabled
    {
        get { return null != priceLabel && priceLabel.enabled; }
        set { if (null != priceLabel) priceLabel.enabled = value; }
    }

    public string priceLabel_Text
    {
        get { if (null != priceLabel) return priceLabel.text; return string.Empty; }
        set { if (null != priceLabel) priceLabel.text = value; }
    }

    /// <summary>
    /// Forwards the message id to the label, returning 0 when no label is available.
    /// </summary>
    public int priceLabel_MsgId
    {
        get { if (null != priceLabel) return priceLabel.MsgId; return 0; }
        set { if (null != priceLabel) priceLabel.MsgId = value; }
    }


}
