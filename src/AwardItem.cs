/*
 * Binds the named parts of a pooled award entry's UI hierarchy to typed accessors and toggles
 * them. Init walks every UIProgramData under a root, matches each export entry's VariableName
 * against four stored names and caches the hits. An accessor that is still unbound falls back to a
 * placeholder from DefaultUIData. PopCallBack shows rootObj and PushCallBack hides it, and Destory
 * destroys it.
 */
using UnityEngine;

public class AwardItem : IPoolItem
{
	public bool isInit;
	public GameObject rootObj;

	private string awardItemCopy_Name = "awardItemCopy";
	private GameObject _awardItemCopy;
	/// <summary>
	/// Unity's overloaded null check also treats a destroyed object as null, so a lost binding is
	/// replaced by the placeholder rather than returned.
	/// </summary>
	public GameObject awardItemCopy {get {
		if (null == _awardItemCopy)
		{
			_awardItemCopy = DefaultUIData.GetDefaultObject();
		}
		return _awardItemCopy;
	}}

	private string m_vipItemContent_Name = "m_vipItemContent";
	private UIItemContent _m_vipItemContent;
	public UIItemContent m_vipItemContent {get {
		if (null == _m_vipItemContent)
		{
			_m_vipItemContent = DefaultUIData.GetDefaultObject<UIItemContent>();
		}
		return _m_vipItemContent;
	}}

	private string monotoScript_Name = "monotoScript";
	private MonoToScriptNoParamEvent _monotoScript;
	public MonoToScriptNoParamEvent monotoScript {get {
		if (null == _monotoScript)
		{
			_monotoScript = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>();
		}
		return _monotoScript;
	}}

	private string timeObj_Name = "timeObj";
	private GameObject _timeObj;
	public GameObject timeObj {get {
		if (null == _timeObj)
		{
			_timeObj = DefaultUIData.GetDefaultObject();
		}
		return _timeObj;
	}}

	/// <summary>
	/// InRoot is activated before the scan, and GetComponentsInChildren is called with true so
	/// inactive children are found too. InRoot itself is not stored in rootObj.
	/// </summary>
	public void Init(GameObject InRoot)
	{
		if (null == InRoot)
		{
			return;
		}
		InRoot.SetActive(true);

		UIProgramData[] UIProgramDatas = InRoot.GetComponentsInChildren<UIProgramData>(true);
		if (null == UIProgramDatas || UIProgramDatas.Length < 1)
		{
			return;
		}

		for (int i = 0; i < UIProgramDatas.Length; i++)
		{
			UIProgramData UIProgramData_ = UIProgramDatas[i];
			if (null == UIProgramData_.ExportData || UIProgramData_.ExportData.Length <= 0)
			{
				continue;
			}
			for (int j = 0; j < UIProgramData_.ExportData.Length; j++)
			{
				UIExportData UIExportData_ = UIProgramData_.ExportData[j];
				if (null == UIExportData_) continue;
				// GameObject targets bind the GameObject that carries the UIProgramData. Component
				// targets take UIComponent through an as cast, which gives null on a type mismatch
				// and leaves the getter to supply the placeholder. If two entries share a name,
				// the later one in scan order wins.
				if (awardItemCopy_Name == UIExportData_.VariableName)
				{
					_awardItemCopy = UIProgramData_.gameObject;
				}
				else if (m_vipItemContent_Name == UIExportData_.VariableName)
				{
					_m_vipItemContent = UIExportData_.UIComponent as UIItemContent;
				}
				else if (monotoScript_Name == UIExportData_.VariableName)
				{
					_monotoScript = UIExportData_.UIComponent as MonoToScriptNoParamEvent;
				}
				else if (timeObj_Name == UIExportData_.VariableName)
				{
					_timeObj = UIProgramData_.gameObject;
				}
			}
		}

	}
	/// <summary>
	/// The placeholder comparison stops the shared default object from being destroyed when
	/// awardItemCopy was never bound. Reading the property here may itself fetch that placeholder.
	/// </summary>
	public void Delete()
	{
		if (null != awardItemCopy && DefaultUIData.GetDefaultObject() != awardItemCopy)
		{
			GameObject.DestroyImmediate(awardItemCopy);
		}
	}

	public bool awardItemCopy_Active
	{
		get
		{
			return null != awardItemCopy && awardItemCopy.activeSelf;
		}
		set
		{
			if (null != awardItemCopy)
			{
				awardItemCopy.SetActive(value);
			}
		}
	}

	/// <summary>
	/// The _Active properties toggle the component's whole GameObject, while the _enabled
	/// properties toggle only the component.
	/// </summary>
	public bool m_vipItemContent_Active
	{
		get
		{
			return null != m_vipItemContent && m_vipItemContent.gameObject.activeSelf;
		}
		set
		{
			if (null != m_vipItemContent)
			{
				m_vipItemContent.gameObject.SetActive(value);
			}
		}
	}

	public bool m_vipItemContent_enabled
	{
		get
		{
			return null != m_vipItemContent && m_vipItemContent.enabled;
		}
		set
		{
			if (null != m_vipItemContent)
			{
				m_vipItemContent.enabled = value;
			}
		}
	}

	public bool monotoScript_Active
	{
		get
		{
			return null != monotoScript && monotoScript.gameObject.activeSelf;
		}
		set
		{
			if (null != monotoScript)
			{
				monotoScript.gameObject.SetActive(value);
			}
		}
	}

	public bool monotoScript_enabled
	{
		get
		{
			return null != monotoScript && monotoScript.enabled;
		}
		set
		{
			if (null != monotoScript)
			{
				monotoScript.enabled = value;
			}
		}
	}

	public bool timeObj_Active
	{
		get
		{
			return null != timeObj && timeObj.activeSelf;
		}
		set
		{
			if (null != timeObj)
			{
				timeObj.SetActive(value);
			}
		}
	}

	/// <summary>
	/// Destroys rootObj immediately. PopCallBack and PushCallBack act on this same field, which
	/// callers must assign, since Init never sets it.
	/// </summary>
	public void Destory()
	{
		GameObject.DestroyImmediate(rootObj);
	}

	public void PopCallBack()
	{
		if (rootObj != null)
		{
			rootObj.SetActive(true);
		}
	}

	public void PushCallBack()
	{
		if (rootObj != null)
		{
			rootObj.SetActive(false);
		}
	}

}
