/*
 * Binds one UIItemContent, found by its exported variable name under a UI root, to a typed
 * property with null-guarded wrappers for its active and enabled state. Until Init finds a match,
 * the getter substitutes DefaultUIData's default object and caches it in the backing field.
 */
using UnityEngine;


public class DetialItemUIData
{

	private UIItemContent _m_detail_itmeCopy;
	private string m_detail_itmeCopy_Name = "m_detail_itmeCopy";


	public UIItemContent m_detail_itmeCopy
	{
		get
		{
			if(null == _m_detail_itmeCopy)
			{
				_m_detail_itmeCopy = DefaultUIData.GetDefaultObject<UIItemContent>();
			}
			return _m_detail_itmeCopy;
		}
	}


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

					// Matching is an exact string comparison, so if several exports share the
					// name, the last one scanned wins. A component of another type casts to null,
					// and the getter then falls back to the default again.
					if(m_detail_itmeCopy_Name == temp_export.VariableName)
						_m_detail_itmeCopy = temp_export.UIComponent as UIItemContent;
				}
		}
	}
	
	
	public bool m_detail_itmeCopy_Active
	{
		get
		{
			return null != m_detail_itmeCopy && m_detail_itmeCopy.gameObject.activeSelf;
		}
		set
		{
			if(null != m_detail_itmeCopy)
			{
				m_detail_itmeCopy.gameObject.SetActive(value);
			}
		}
	}
	public bool m_detail_itmeCopy_enabled
	{
		get
		{
			return null != m_detail_itmeCopy && m_detail_itmeCopy.enabled;
		}
		set
		{
			if(null != m_detail_itmeCopy)
			{
				m_detail_itmeCopy.enabled = value;
			}
		}
	}

}
