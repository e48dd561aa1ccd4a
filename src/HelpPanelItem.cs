/*
 * Binds a help-panel entry to a UI hierarchy: Init scans each UIProgramData under a root and keeps
 * a label and a game object chosen by the CRC of each exported variable name. The properties pass
 * both through DefaultUIData.GetDefaultObject. Init must run before the properties or Delete refer
 * to bound objects.
 */
using System.Text;
using UnityEngine;

public class HelpPanelItem
{
    private UILabel _HelpItem_Label;
    private GameObject _HelpItemObj;

    public HelpPanelItem()
    {
    }

    public UILabel HelpItem_Label
    {
        get
        {
            return DefaultUIData.GetDefaultObject<UILabel>(this._HelpItem_Label);
        }
    }

    public UnityEngine.GameObject HelpItemObj
    {
        get
        {
            return DefaultUIData.GetDefaultObject(this._HelpItemObj);
        }
    }

    public bool HelpItemObj_Active
    {
        get
        {
            // Reads and writes go through HelpItemObj, so before Init they act on whatever
            // DefaultUIData returns for an unbound field.
            return this.HelpItemObj.activeSelf;
        }
        set
        {
            this.HelpItemObj.SetActive(value);
        }
    }

    public void Delete()
    {
        // Skipping the object DefaultUIData.GetDefaultObject() returns keeps Delete from
        // destroying it.
        if (null != this.HelpItemObj && DefaultUIData.GetDefaultObject() != this.HelpItemObj)
        {
            Object.DestroyImmediate(this.HelpItemObj);
        }
    }

    public void Init(GameObject InRoot)
    {
        if (null == InRoot)
        {
            return;
        }
        InRoot.SetActive(true);
        // Passing true also collects components on inactive children.
        UIProgramData[] componentsInChildren = InRoot.GetComponentsInChildren<UIProgramData>(true);
        if ((componentsInChildren == null) || (componentsInChildren.Length < 1))
        {
            return;
        }
        for (int index = 0; index < componentsInChildren.Length; index++)
        {
            UIProgramData data = componentsInChildren[index];
            if ((data.ExportData != null) && (data.ExportData.Length > 0))
            {
                for (int i = 0; i < data.ExportData.Length; i++)
                {
                    UIExportData exportData = data.ExportData[i];
                    if (exportData != null)
                    {
                        string variableName = exportData.VariableName;
                        // The name's ASCII bytes are hashed and compared with two fixed values. If
                        // several entries match, the last one scanned wins.
                        if (!string.IsNullOrEmpty(variableName) && (CRCUtility.GetStreamCrcInt(Encoding.ASCII.GetBytes(variableName)) == 720078253))
                        {
                            this._HelpItem_Label = exportData.UIComponent as UILabel;
                        }
                        else if (!string.IsNullOrEmpty(variableName) && (CRCUtility.GetStreamCrcInt(Encoding.ASCII.GetBytes(variableName)) == 2115077714))
                        {
                            // This stores the GameObject holding the UIProgramData, not the
                            // exported component.
                            this._HelpItemObj = data.gameObject;
                        }
                    }
                }
            }
        }
    }

    public void InitData(GameObject obj)
    {
        this.Init(obj);
    }
}
