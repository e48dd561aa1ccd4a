/*
 * Binds the award item widgets under a root object to fields by export name and wraps their active
 * and enabled flags. Init scans every UIProgramData under the root and stores the matching
 * GameObject or component for each of the three names. A getter whose field is still unset or
 * destroyed returns and caches a DefaultUIData object instead. Delete removes only the bound
 * GameObject entry and leaves the component entries alone.
 */
using UnityEngine;
public class FbInvitePrize_UIData
{
	/// <summary>
	/// Must equal the VariableName set on the exported element, or Init never binds this field.
	/// </summary>
	string m_GetAwardItemContent_Name = "m_GetAwardItemContent";
	UIItemContent _m_GetAwardItemContent;
	public UIItemContent m_GetAwardItemContent { 
		get { 
			if(null == _m_GetAwardItemContent)
			{
				_m_GetAwardItemContent = DefaultUIData.GetDefaultObject<UIItemContent>();
			}
			return _m_GetAwardItemContent; 
		} 
	}
	string m_GetAwardItemGo_Name = "m_GetAwardItemGo";
	GameObject _m_GetAwardItemGo;
	public GameObject m_GetAwardItemGo { 
		get { 
			if(null == _m_GetAwardItemGo)
			{
				_m_GetAwardItemGo = DefaultUIData.GetDefaultObject();
			}
			return _m_GetAwardItemGo; 
		} 
	}
	string m_GetAwardItemMono_Name = "m_GetAwardItemMono";
	/// <summary>
	/// Holds the event component found by Init, or the fallback after the getter runs without a
	/// binding.
	/// </summary>
	MonoToScriptNoParamEvent _m_GetAwardItemMono;
	public MonoToScriptNoParamEvent m_GetAwardItemMono { 
		get { 
			if(null == _m_GetAwardItemMono)
			{
				_m_GetAwardItemMono = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>();
			}
			return _m_GetAwardItemMono; 
		} 
	}
	public void Init(GameObject InRoot)
	{
		if(null == InRoot)
		{
			return;
		}
		InRoot.SetActive(true);
		// Passing true includes inactive children, so disabled widgets are still bound.
		UIProgramData[] RootProgDatas = InRoot.GetComponentsInChildren<UIProgramData>(true);
		if(null == RootProgDatas || RootProgDatas.Length < 1)
		{
			return;
		}
		for(int i = 0;i < RootProgDatas.Length; ++i)
		{
			UIProgramData progData = RootProgDatas[i];
			if(null == progData.ExportData)
			{
				continue;
			}
			if(progData.ExportData.Length <= 0)
			{
				continue;
			}
			for(int j = 0;j < progData.ExportData.Length; ++j)
			{
				UIExportData DataBind = progData.ExportData[j];
				if(null == DataBind)
				{
					continue;
				}
				// Component entries take DataBind.UIComponent; a type mismatch gives null through
				// the as cast, and the getter falls back.
				if(m_GetAwardItemContent_Name == DataBind.VariableName)
				{
					_m_GetAwardItemContent = DataBind.UIComponent as UIItemContent;
				}
				else if(m_GetAwardItemGo_Name == DataBind.VariableName)
				{
					// Stores the GameObject that carries the UIProgramData, not the exported
					// component.
					_m_GetAwardItemGo = progData.gameObject;
				}
				else if(m_GetAwardItemMono_Name == DataBind.VariableName)
				{
					_m_GetAwardItemMono = DataBind.UIComponent as MonoToScriptNoParamEvent;
				}
			}
		}
	}
	public void Delete()
	{
		// Destroys only when the object differs from the DefaultUIData fallback. If nothing was
		// bound, reading the property caches the fallback and nothing is destroyed.
		if(null != m_GetAwardItemGo)
		{
			if(DefaultUIData.GetDefaultObject() != m_GetAwardItemGo)
			{
				MonoBehaviour.DestroyImmediate(m_GetAwardItemGo);
			}
		}
	}
	public bool m_GetAwardItemContent_Active { 
		get { 
			return null != m_GetAwardItemContent && m_GetAwardItemContent.gameObject.activeSelf;
		} 
		set { 
			if(null != m_GetAwardItemContent)
			{
				m_GetAwardItemContent.gameObject.SetActive(value);
			}
		} 
	}
	public bool m_GetAwardItemContent_enabled { 
		get { 
			return null != m_GetAwardItemContent && m_GetAwardItemContent.enabled;
		} 
		set { 
			if(null != m_GetAwardItemContent)
			{
				m_GetAwardItemContent.enabled = value;
			}
		} 
	}
	public bool m_GetAwardItemGo_Active { 
		get { 
			return null != m_GetAwardItemGo && m_GetAwardItemGo.activeSelf;
		} 
		set { 
			if(null != m_GetAwardItemGo)
			{
				m_GetAwardItemGo.SetActive(value);
			}
		} 
	}
	/// <summary>
	/// Toggles the whole GameObject of the event component, whereas the _enabled property below
	/// flips only the component.
	/// </summary>
	public bool m_GetAwardItemMono_Active { 
		get { 
			return null != m_GetAwardItemMono && m_GetAwardItemMono.gameObject.activeSelf;
		} 
		set { 
			if(null != m_GetAwardItemMono)
			{
				m_GetAwardItemMono.gameObject.SetActive(value);
			}
		} 
	}
	public bool m_GetAwardItemMono_enabled { 
		get { 
			return null != m_GetAwardItemMono && m_GetAwardItemMono.enabled;
		} 
		set { 
			if(null != m_GetAwardItemMono)
			{
				m_GetAwardItemMono.enabled = value;
			}
		} 
	}
}
