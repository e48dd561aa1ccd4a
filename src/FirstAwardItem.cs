/*
 * Binds three named parts of a first-award entry, an item content, an event script and a copy
 * GameObject, from the export data found under a root. It implements no pool interface and keeps
 * no root reference. Of its parts, only itemCopy can be destroyed, through Delete. Each accessor
 * returns its bound object or a DefaultUIData placeholder.
 */
using UnityEngine;


public class FirstAwardItem
{
	private string awardItemContent_Name;
	private UIItemContent _awardItemContent;
	public UIItemContent awardItemContent {get {
		if (null == _awardItemContent)
		{
			_awardItemContent = DefaultUIData.GetDefaultObject<UIItemContent>();
		}
		return _awardItemContent;
	}}

	private string firstAwardMono_Name;
	private MonoToScriptNoParamEvent _firstAwardMono;
	public MonoToScriptNoParamEvent firstAwardMono {get {
		if (null == _firstAwardMono)
		{
			_firstAwardMono = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>();
		}
		return _firstAwardMono;
	}}

	private string itemCopy_Name;
	private GameObject _itemCopy;
	/// <summary>
	/// itemCopy is bound to the GameObject that carries the matching UIProgramData, not to a
	/// component on it.
	/// </summary>
	public GameObject itemCopy {get {
		if (null == _itemCopy)
		{
			_itemCopy = DefaultUIData.GetDefaultObject();
		}
		return _itemCopy;
	}}

	/// <summary>
	/// Example: a child whose UIProgramData lists an entry whose VariableName equals itemCopy_Name
	/// sets _itemCopy to that child. A later entry with the same name replaces it.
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
				if (awardItemContent_Name == UIExportData_.VariableName)
				{
					_awardItemContent = UIExportData_.UIComponent as UIItemContent;
				}
				else if (firstAwardMono_Name == UIExportData_.VariableName)
				{
					_firstAwardMono = UIExportData_.UIComponent as MonoToScriptNoParamEvent;
				}
				else if (itemCopy_Name == UIExportData_.VariableName)
				{
					_itemCopy = UIProgramData_.gameObject;
				}
			}
		}

	}
	/// <summary>
	/// The placeholder check keeps Delete from destroying the shared default object when itemCopy
	/// was never bound.
	/// </summary>
	public void Delete()
	{
		if (null != itemCopy && DefaultUIData.GetDefaultObject() != itemCopy)
		{
			GameObject.DestroyImmediate(itemCopy);
		}
	}

	public bool awardItemContent_Active
	{
		get
		{
			return null != awardItemContent && awardItemContent.gameObject.activeSelf;
		}
		set
		{
			if (null != awardItemContent)
			{
				awardItemContent.gameObject.SetActive(value);
			}
		}
	}

	public bool awardItemContent_enabled
	{
		get
		{
			return null != awardItemContent && awardItemContent.enabled;
		}
		set
		{
			if (null != awardItemContent)
			{
				awardItemContent.enabled = value;
			}
		}
	}

	public bool firstAwardMono_Active
	{
		get
		{
			return null != firstAwardMono && firstAwardMono.gameObject.activeSelf;
		}
		set
		{
			if (null != firstAwardMono)
			{
				firstAwardMono.gameObject.SetActive(value);
			}
		}
	}

	public bool firstAwardMono_enabled
	{
		get
		{
			return null != firstAwardMono && firstAwardMono.enabled;
		}
		set
		{
			if (null != firstAwardMono)
			{
				firstAwardMono.enabled = value;
			}
		}
	}

	/// <summary>
	/// Toggles itemCopy directly, because it is a GameObject rather than a component.
	/// </summary>
	public bool itemCopy_Active
	{
		get
		{
			return null != itemCopy && itemCopy.activeSelf;
		}
		set
		{
			if (null != itemCopy)
			{
				itemCopy.SetActive(value);
			}
		}
	}

}
