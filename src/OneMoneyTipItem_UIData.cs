/*
 * Binds two UI elements under a root object by scanning every UIProgramData in its hierarchy and
 * matching each export entry's VariableName against the stored name strings. The label's component
 * and the template's GameObject are stored in private fields, and the public wrappers read and
 * write through them. Each property getter replaces an unbound field with a DefaultUIData
 * placeholder and caches it, so the wrappers keep working without a bound element. Call Init
 * before using the properties and Delete when tearing down.
 */
using System;
using UnityEngine;

public class OneMoneyTipItem_UIData
{

	private string infoTxt_Name = "infoTxt";
	private UILabel _infoTxt;
	private string tipItemTemplate_Name = "tipItemTemplate";
	private GameObject _tipItemTemplate;

	/// <summary>
	/// Export Property infoTxt
	/// </summary>
	public UILabel infoTxt {
		get {
			// Caches the placeholder, so a read before Init stores it here; a later Init match
			// overwrites it.
			if(null == _infoTxt)
			{
				_infoTxt = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _infoTxt;
		} 
	}

	/// <summary>
	/// Export Property tipItemTemplate
	/// </summary>
	public GameObject tipItemTemplate {
		get {
			if(null == _tipItemTemplate)
			{
				_tipItemTemplate = DefaultUIData.GetDefaultObject();
			}
			return _tipItemTemplate;
		} 
	}

	public void Init(GameObject InRoot)
	{
		if (null == InRoot) {
			return;
		}


		// The root is switched on before the scan; the true argument also collects components on
		// inactive children.
		InRoot.SetActive(true);
		UIProgramData[] PrefabsPD = InRoot.GetComponentsInChildren<UIProgramData>(true);
		if (null == PrefabsPD || PrefabsPD.Length<1) {
			return;
		}


		for (int i = 0; i < PrefabsPD.Length; ++i) {
			UIProgramData PD = PrefabsPD[i];
			// Components with no export entries are skipped instead of failing the inner loop.
			if(null == PD.ExportData || PD.ExportData.Length <=0) {
				continue;
			}
			for (int idx = 0; idx < PD.ExportData.Length; ++idx) {
				UIExportData ExportData = PD.ExportData[idx];
				if(null == ExportData)
				{
					continue;
				}
				if (infoTxt_Name == ExportData.VariableName) {
					// The as cast leaves the field null when the exported component is not a
					// UILabel, so the getter falls back to the placeholder.
					_infoTxt = ExportData.UIComponent as UILabel;
				} 
				else if (tipItemTemplate_Name == ExportData.VariableName) {
					// The template binds to the GameObject carrying the UIProgramData rather than
					// to the exported component.
					_tipItemTemplate = PD.gameObject;
				}
			}
		}
	}

	public void Delete()
	{ 
		// Skips the shared placeholder so that an unbound template never destroys the default
		// object.
		if(null != tipItemTemplate && DefaultUIData.GetDefaultObject() != tipItemTemplate)
		{
			UnityEngine.Object.DestroyImmediate(tipItemTemplate);
		}
	}

	/// <summary>
	/// Active for infoTxt
	/// </summary>
	public bool infoTxt_Active
	{ 
		get { return null != infoTxt && infoTxt.gameObject.activeSelf;}
		set { if(null != infoTxt){ infoTxt.gameObject.SetActive(value);}}
	}

	/// <summary>
	/// Enabled for infoTxt
	/// </summary>
	public bool infoTxt_enabled
	{ 
		get { return null != infoTxt && infoTxt.enabled;}
		set { if(null != infoTxt){ infoTxt.enabled=value;}}
	}
	public string infoTxt_Text
	{ 
		// With no label, this reads as an empty string rather than null.
		get { if(null != infoTxt){ return infoTxt.text;}  return string.Empty;}
		set { if(null != infoTxt){ infoTxt.text = value;}}
	}
	public int infoTxt_MsgId
	{ 
		get { if(null != infoTxt){ return infoTxt.MsgId;}  return 0;}
		set { if(null != infoTxt){ infoTxt.MsgId = value;}}
	}

	/// <summary>
	/// Active for tipItemTemplate
	/// </summary>
	public bool tipItemTemplate_Active
	{ 
		get { return null != tipItemTemplate && tipItemTemplate.activeSelf;}
		set { if(null != tipItemTemplate){ tipItemTemplate.SetActive(value);}}
	}


    public void showInfo(string str)
    {
        if(infoTxt != null)
            infoTxt.text = str;
    }
}
