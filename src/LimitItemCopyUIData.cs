/*
 * Resolves three exported references under a UI root by variable name: an event component, an item
 * content, and the GameObject of the exporter that names the copy. While a backing field is null,
 * its getter substitutes and caches a default object from DefaultUIData, so the Active and enabled
 * wrappers act on that default instead of a missing export. Init overwrites whatever the getters
 * cached, and Delete later destroys the bound copy object.
 */
using UnityEngine;


public class LimitItemCopyUIData
{

	private MonoToScriptParam1Event _awardLimitItemMono;
	private string awardLimitItemMono_Name = "awardLimitItemMono";
	private UIItemContent _firstLimitItemContent;
	private string firstLimitItemContent_Name = "firstLimitItemContent";
	private GameObject _mLimitItemCopy;
	private string mLimitItemCopy_Name = "mLimitItemCopy";


	public MonoToScriptParam1Event awardLimitItemMono
	{
		get
		{
			if(null == _awardLimitItemMono)
			{
				_awardLimitItemMono = DefaultUIData.GetDefaultObject<MonoToScriptParam1Event>();
			}
			return _awardLimitItemMono;
		}
	}
	public UIItemContent firstLimitItemContent
	{
		get
		{
			if(null == _firstLimitItemContent)
			{
				_firstLimitItemContent = DefaultUIData.GetDefaultObject<UIItemContent>();
			}
			return _firstLimitItemContent;
		}
	}
	public GameObject mLimitItemCopy
	{
		get
		{
			if(null == _mLimitItemCopy)
			{
				_mLimitItemCopy = DefaultUIData.GetDefaultObject();
			}
			return _mLimitItemCopy;
		}
	}


	/// <summary>
	/// Sets the root active, then scans every UIProgramData beneath it, inactive ones included. It
	/// compares the VariableName of each non-null export with the three stored names.
	/// </summary>
	public void Init(GameObject InRoot)
	{
		if(null == InRoot)
			return;

		InRoot.SetActive(true);

		UIProgramData[] temp_array = InRoot.GetComponentsInChildren<UIProgramData>(true);

		if(null == temp_array || temp_array.Length < 1)
			return;

		for(int i = 0; i < temp_array.Length; ++i)
		{
			UIProgramData temp_data = temp_array[i];

				if(null == temp_data.ExportData || temp_data.ExportData.Length <= 0)
					continue;

				for(int j = 0; j < temp_data.ExportData.Length; ++j)
				{
					UIExportData temp_export = temp_data.ExportData[j];

					if(null == temp_export)
						continue;

					if(awardLimitItemMono_Name == temp_export.VariableName)
						_awardLimitItemMono = temp_export.UIComponent as MonoToScriptParam1Event;
					else if(firstLimitItemContent_Name == temp_export.VariableName)
						_firstLimitItemContent = temp_export.UIComponent as UIItemContent;
					else if(mLimitItemCopy_Name == temp_export.VariableName)
						_mLimitItemCopy = temp_data.gameObject;
				}
		}
	}
	

	public void Delete() 
	{
		// Reading through the getter means an unbound field yields the default object, which the
		// inequality test then excludes, so only a GameObject bound by Init is destroyed,
		// immediately rather than at frame end. Afterwards Unity's null check treats the field as
		// null, and the getter hands out the default again.
		if(null != mLimitItemCopy && DefaultUIData.GetDefaultObject() != mLimitItemCopy) 
		{
			GameObject.DestroyImmediate(mLimitItemCopy);
		}
	}

	public bool awardLimitItemMono_Active
	{
		get
		{
			return null != awardLimitItemMono && awardLimitItemMono.gameObject.activeSelf;
		}
		set
		{
			if(null != awardLimitItemMono)
			{
				awardLimitItemMono.gameObject.SetActive(value);
			}
		}
	}
	public bool awardLimitItemMono_enabled
	{
		get
		{
			return null != awardLimitItemMono && awardLimitItemMono.enabled;
		}
		set
		{
			if(null != awardLimitItemMono)
			{
				awardLimitItemMono.enabled = value;
			}
		}
	}
	public bool firstLimitItemContent_Active
	{
		get
		{
			return null != firstLimitItemContent && firstLimitItemContent.gameObject.activeSelf;
		}
		set
		{
			if(null != firstLimitItemContent)
			{
				firstLimitItemContent.gameObject.SetActive(value);
			}
		}
	}
	public bool firstLimitItemContent_enabled
	{
		get
		{
			return null != firstLimitItemContent && firstLimitItemContent.enabled;
		}
		set
		{
			if(null != firstLimitItemContent)
			{
				firstLimitItemContent.enabled = value;
			}
		}
	}
	public bool mLimitItemCopy_Active
	{
		get
		{
			return null != mLimitItemCopy && mLimitItemCopy.activeSelf;
		}
		set
		{
			if(null != mLimitItemCopy)
			{
				mLimitItemCopy.SetActive(value);
			}
		}
	}
}
