/*
 * Binds five UI elements of one result entry under a root object by matching export-entry names
 * across every UIProgramData in its hierarchy. Three GameObject bindings take the GameObject of
 * the matching UIProgramData, and the item content and label take the exported component through a
 * type cast. Getters cache a DefaultUIData placeholder when nothing is bound, so the Active,
 * enabled, text and message-id wrappers can run before or without a match. showInfo fills the
 * success or fail marker, the item display and the bet text from one result record. Delete
 * destroys only the template.
 */
using System;
using UnityEngine;

public class ResultItem_UIData
{

	private string resultFailGO_Name = "resultFailGO";
	private GameObject _resultFailGO;
	private string resultItemInfo_Name = "resultItemInfo";
	private UIItemContent _resultItemInfo;
	private string ResultItemTemplate_Name = "ResultItemTemplate";
	private GameObject _ResultItemTemplate;
	private string ResultitemTxt_Name = "ResultitemTxt";
	private UILabel _ResultitemTxt;
	private string resultSuccessGO_Name = "resultSuccessGO";
	private GameObject _resultSuccessGO;

	/// <summary>
	/// Export Property resultFailGO
	/// </summary>
	public GameObject resultFailGO {
		get {
			if(null == _resultFailGO)
			{
				_resultFailGO = DefaultUIData.GetDefaultObject();
			}
			return _resultFailGO;
		} 
	}

	/// <summary>
	/// Export Property resultItemInfo
	/// </summary>
	public UIItemContent resultItemInfo {
		get {
			if(null == _resultItemInfo)
			{
				_resultItemInfo = DefaultUIData.GetDefaultObject<UIItemContent>();
			}
			return _resultItemInfo;
		} 
	}

	/// <summary>
	/// Export Property ResultItemTemplate
	/// </summary>
	public GameObject ResultItemTemplate {
		get {
			if(null == _ResultItemTemplate)
			{
				_ResultItemTemplate = DefaultUIData.GetDefaultObject();
			}
			return _ResultItemTemplate;
		} 
	}

	/// <summary>
	/// Export Property ResultitemTxt
	/// </summary>
	public UILabel ResultitemTxt {
		get {
			if(null == _ResultitemTxt)
			{
				_ResultitemTxt = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _ResultitemTxt;
		} 
	}

	/// <summary>
	/// Export Property resultSuccessGO
	/// </summary>
	public GameObject resultSuccessGO {
		get {
			if(null == _resultSuccessGO)
			{
				_resultSuccessGO = DefaultUIData.GetDefaultObject();
			}
			return _resultSuccessGO;
		} 
	}

	public void Init(GameObject InRoot)
	{
		if (null == InRoot) {
			return;
		}


		InRoot.SetActive(true);
		UIProgramData[] PrefabsPD = InRoot.GetComponentsInChildren<UIProgramData>(true);
		if (null == PrefabsPD || PrefabsPD.Length<1) {
			return;
		}


		// Matches are assigned on every hit, so if two entries share a name, the one found last in
		// the children order wins.
		for (int i = 0; i < PrefabsPD.Length; ++i) {
			UIProgramData PD = PrefabsPD[i];
			// Components with no export entries are skipped.
			if(null == PD.ExportData || PD.ExportData.Length <=0) {
				continue;
			}
			for (int idx = 0; idx < PD.ExportData.Length; ++idx) {
				UIExportData ExportData = PD.ExportData[idx];
				if(null == ExportData)
				{
					continue;
				}
				if (resultFailGO_Name == ExportData.VariableName) {
					_resultFailGO = PD.gameObject;
				} 
				else if (resultItemInfo_Name == ExportData.VariableName) {
					// The as cast yields null for a component of another type, which the getter
					// then replaces with the placeholder.
					_resultItemInfo = ExportData.UIComponent as UIItemContent;
				} 
				else if (ResultItemTemplate_Name == ExportData.VariableName) {
					_ResultItemTemplate = PD.gameObject;
				} 
				else if (ResultitemTxt_Name == ExportData.VariableName) {
					_ResultitemTxt = ExportData.UIComponent as UILabel;
				} 
				else if (resultSuccessGO_Name == ExportData.VariableName) {
					_resultSuccessGO = PD.gameObject;
				}
			}
		}
	}

	public void Delete()
	{ 
		// Only the template is destroyed. The placeholder comparison keeps the shared default
		// object alive when no template was bound.
		if(null != ResultItemTemplate && DefaultUIData.GetDefaultObject() != ResultItemTemplate)
		{
			UnityEngine.Object.DestroyImmediate(ResultItemTemplate);
		}
	}

	/// <summary>
	/// Active for resultFailGO
	/// </summary>
	public bool resultFailGO_Active
	{ 
		get { return null != resultFailGO && resultFailGO.activeSelf;}
		set { if(null != resultFailGO){ resultFailGO.SetActive(value);}}
	}

	/// <summary>
	/// Active for resultItemInfo
	/// </summary>
	public bool resultItemInfo_Active
	{ 
		get { return null != resultItemInfo && resultItemInfo.gameObject.activeSelf;}
		set { if(null != resultItemInfo){ resultItemInfo.gameObject.SetActive(value);}}
	}

	/// <summary>
	/// Enabled for resultItemInfo
	/// </summary>
	public bool resultItemInfo_enabled
	{ 
		get { return null != resultItemInfo && resultItemInfo.enabled;}
		set { if(null != resultItemInfo){ resultItemInfo.enabled=value;}}
	}

	/// <summary>
	/// Active for ResultItemTemplate
	/// </summary>
	public bool ResultItemTemplate_Active
	{ 
		get { return null != ResultItemTemplate && ResultItemTemplate.activeSelf;}
		set { if(null != ResultItemTemplate){ ResultItemTemplate.SetActive(value);}}
	}

	/// <summary>
	/// Active for ResultitemTxt
	/// </summary>
	public bool ResultitemTxt_Active
	{ 
		get { return null != ResultitemTxt && ResultitemTxt.gameObject.activeSelf;}
		set { if(null != ResultitemTxt){ ResultitemTxt.gameObject.SetActive(value);}}
	}

	/// <summary>
	/// Enabled for ResultitemTxt
	/// </summary>
	public bool ResultitemTxt_enabled
	{ 
		get { return null != ResultitemTxt && ResultitemTxt.enabled;}
		set { if(null != ResultitemTxt){ ResultitemTxt.enabled=value;}}
	}
	public string ResultitemTxt_Text
	{ 
		get { if(null != ResultitemTxt){ return ResultitemTxt.text;}  return string.Empty;}
		set { if(null != ResultitemTxt){ ResultitemTxt.text = value;}}
	}
	public int ResultitemTxt_MsgId
	{ 
		get { if(null != ResultitemTxt){ return ResultitemTxt.MsgId;}  return 0;}
		set { if(null != ResultitemTxt){ ResultitemTxt.MsgId = value;}}
	}

	/// <summary>
	/// Active for resultSuccessGO
	/// </summary>
	public bool resultSuccessGO_Active
	{ 
		get { return null != resultSuccessGO && resultSuccessGO.activeSelf;}
		set { if(null != resultSuccessGO){ resultSuccessGO.SetActive(value);}}
	}

    public void showInfo(IxbeLix.DeposerResult info)
    {
        // The two markers are driven from the same test and so are mutually exclusive: PrizeState
        // 1 shows success and hides fail, while 0 or any negative value shows fail and hides
        // success.
        resultFailGO_Active = info.PrizeState > 0 ? false : true;
        resultSuccessGO_Active = info.PrizeState > 0 ? true : false;
        Debug.Log("resultItemInfo ItemId:" + info.ItemId);
        Debug.Log("resultItemInfo info.ItemType:" + info.ItemType);
        // Passes an empty string as the second argument and casts the numeric ItemType straight to
        // UIItemContent.ItemCategory, so the record's values must line up with that enum.
        resultItemInfo.Init(info.ItemId, "", (UIItemContent.ItemCategory)info.ItemType);

        // Writes the label text directly through the getter, which goes to the placeholder label
        // when none was bound; the bet number is formatted into the message looked up by that id.
        ResultitemTxt.text = StringFormat.Format(MESSAGE_ID.ONEMONEY_BET_RESULT_INFO, info.BetNumber);
    }
}
