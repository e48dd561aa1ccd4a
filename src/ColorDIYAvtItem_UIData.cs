/*
 * Binds the named parts of one avatar-item UI prefab (root object, bag event, color tab content,
 * name label, item content) to typed references, then wraps them in null-guarded toggles for
 * active state, enabled flag, label text and message id. Init scans every UIProgramData under a
 * root and fills the backing fields by matching each export's VariableName against the stored name
 * strings. Each public getter swaps a null backing field for the object
 * DefaultUIData.GetDefaultObject supplies, so calls made before Init, or for names Init never
 * matched, act on that default instead of the prefab. Call Init once with the instantiated root
 * before using the other members.
 */
using UnityEngine;

public class ColorDIYAvtItem_UIData
{
#pragma warning disable 0414
	/// <summary>
	/// Export names that Init compares against VariableName; changing one unbinds that element,
	/// leaving its getter on the default object.
	/// </summary>
	private string avtItem_GO_Name = "Item";
	GameObject	_avtItem_GO;
	public GameObject	avtItem_GO
	{
		get
		{
			// Unity's overloaded equality also treats a destroyed GameObject as null here, so
			// after Delete this getter falls back to the default object.
			if( null == _avtItem_GO )
			{
				_avtItem_GO = DefaultUIData.GetDefaultObject();
			}
			return _avtItem_GO;
		}
	}

	private string bagAvtItem_paramEvt_Name = "Bag";
	MonoToScriptNoParamEvent	_bagAvtItem_paramEvt;
	public MonoToScriptNoParamEvent	bagAvtItem_paramEvt
	{
		get
		{
			if( null == _bagAvtItem_paramEvt )
			{
				_bagAvtItem_paramEvt = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>();
			}
			return _bagAvtItem_paramEvt;
		}
	}

	private string colorAvtItem_UItabCtrlContent_Name = "Color";
	UITabcrtlContents	_colorAvtItem_UItabCtrlContent;
	public UITabcrtlContents	colorAvtItem_UItabCtrlContent
	{
		get
		{
			if( null == _colorAvtItem_UItabCtrlContent )
			{
				_colorAvtItem_UItabCtrlContent = DefaultUIData.GetDefaultObject<UITabcrtlContents>();
			}
			return _colorAvtItem_UItabCtrlContent;
		}
	}

	private string diyItemName_Name = "Label";
	UILabel	_diyItemName;
	public UILabel	diyItemName
	{
		get
		{
			if( null == _diyItemName )
			{
				_diyItemName = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _diyItemName;
		}
	}

	private string m_avItemContent_Name = "avItemContent";
	UIItemContent	_m_avItemContent;
	public UIItemContent	m_avItemContent
	{
		get
		{
			if( null == _m_avItemContent )
			{
				_m_avItemContent = DefaultUIData.GetDefaultObject<UIItemContent>();
			}
			return _m_avItemContent;
		}
	}
#pragma warning restore 0414

	/// <summary>
	/// A null root returns at once and leaves every field as it was. The root is left active, and
	/// inactive children are included in the search.
	/// </summary>
	public void Init(GameObject InRoot)
	{
		if( null == InRoot ) 
		{
			return;
		}
		
		InRoot.SetActive(true);
		UIProgramData[] programDatas = InRoot.GetComponentsInChildren<UIProgramData>(true);
		if (programDatas == null || programDatas.Length < 1)
		{
			return;
		}
		for( int programIndex = 0; programIndex < programDatas.Length; programIndex++ )
		{
			UIProgramData	programData = programDatas[programIndex];
			if( programData.ExportData == null || programData.ExportData.Length <= 0 )
			{
				continue;
			}
			
			for( int exportDataIndex = 0; exportDataIndex < programData.ExportData.Length; exportDataIndex++ )
			{
				UIExportData	exportData = programData.ExportData[exportDataIndex];
				if( null == exportData )
				{
					continue;
				}

				// The else-if chain binds each export to at most one field; if two exports share a
				// name, the later one in the scan wins.
				if( avtItem_GO_Name == exportData.VariableName )
				{
					// This binds the GameObject that carries the UIProgramData, not the export's
					// UIComponent.
					_avtItem_GO = programData.gameObject;
				}
				else
				if( bagAvtItem_paramEvt_Name == exportData.VariableName )
				{
					// A component of the wrong type makes the cast yield null, which the getter
					// then replaces with the default object.
					_bagAvtItem_paramEvt = exportData.UIComponent as MonoToScriptNoParamEvent;
				}
				else
				if( colorAvtItem_UItabCtrlContent_Name == exportData.VariableName )
				{
					_colorAvtItem_UItabCtrlContent = exportData.UIComponent as UITabcrtlContents;
				}
				else
				if( diyItemName_Name == exportData.VariableName )
				{
					_diyItemName = exportData.UIComponent as UILabel;
				}
				else
				if( m_avItemContent_Name == exportData.VariableName )
				{
					_m_avItemContent = exportData.UIComponent as UIItemContent;
				}
			}
		}
	}
	
	/// <summary>
	/// The loop runs at most once: it only destroys the bound root, never the shared default object
	/// the getter may have returned. The field is not cleared.
	/// </summary>
	public void Delete()
	{
		while( null != avtItem_GO )
		{
			if( DefaultUIData.GetDefaultObject() == avtItem_GO )
			{
				break;
			}
			
			GameObject.DestroyImmediate(avtItem_GO);
			break;
		}
	}

	public bool	avtItem_GO_Active
	{
		get
		{
			// activeSelf reports only this object's own flag, so it can be true while a parent is
			// inactive.
			return null != avtItem_GO && avtItem_GO.activeSelf;
		}
		set
		{
			if( null != avtItem_GO )
			{
				avtItem_GO.SetActive(value);
			}
		}
	}

	public bool	bagAvtItem_paramEvt_Active
	{
		get
		{
			return null != bagAvtItem_paramEvt && bagAvtItem_paramEvt.gameObject.activeSelf;
		}
		set
		{
			if( null != bagAvtItem_paramEvt )
			{
				bagAvtItem_paramEvt.gameObject.SetActive(value);
			}
		}
	}
	/// <summary>
	/// Unlike the _Active pair, this toggles only the component, leaving its GameObject's active
	/// state untouched.
	/// </summary>
	public bool bagAvtItem_paramEvt_enabled
	{
		get
		{
			return null != bagAvtItem_paramEvt && bagAvtItem_paramEvt.enabled;
		}
		set
		{
			if( null != bagAvtItem_paramEvt )
			{
				bagAvtItem_paramEvt.enabled = value;
			}
		}
	}

	public bool	colorAvtItem_UItabCtrlContent_Active
	{
		get
		{
			return null != colorAvtItem_UItabCtrlContent && colorAvtItem_UItabCtrlContent.gameObject.activeSelf;
		}
		set
		{
			if( null != colorAvtItem_UItabCtrlContent )
			{
				colorAvtItem_UItabCtrlContent.gameObject.SetActive(value);
			}
		}
	}
	public bool colorAvtItem_UItabCtrlContent_enabled
	{
		get
		{
			return null != colorAvtItem_UItabCtrlContent && colorAvtItem_UItabCtrlContent.enabled;
		}
		set
		{
			if( null != colorAvtItem_UItabCtrlContent )
			{
				colorAvtItem_UItabCtrlContent.enabled = value;
			}
		}
	}

	public bool	diyItemName_Active
	{
		get
		{
			return null != diyItemName && diyItemName.gameObject.activeSelf;
		}
		set
		{
			if( null != diyItemName )
			{
				diyItemName.gameObject.SetActive(value);
			}
		}
	}
	public bool diyItemName_enabled
	{
		get
		{
			return null != diyItemName && diyItemName.enabled;
		}
		set
		{
			if( null != diyItemName )
			{
				diyItemName.enabled = value;
			}
		}
	}
	public string diyItemName_Text
	{
		get
		{
			if( null != diyItemName )
			{
				return diyItemName.text;
			}
			else
			{
				// An empty string is returned only when no label object is available at all.
				return string.Empty;
			}
		}
		set
		{
			if( null != diyItemName )
			{
				diyItemName.text = value;
			}
		}
	}
	public int	diyItemName_MsgId
	{
		get
		{
			if( null != diyItemName )
			{
				return diyItemName.MsgId;
			}
			else
			{
				// Like the text getter, this returns 0 only when no label object is available.
				return 0;
			}
		}
		set
		{
			if( null != diyItemName )
			{
				diyItemName.MsgId = value;
			}
		}
	}

	public bool m_avItemContent_Active
	{
		get
		{
			return null != m_avItemContent && m_avItemContent.gameObject.activeSelf;
		}
		set
		{
			if( null != m_avItemContent )
			{
				m_avItemContent.gameObject.SetActive(value);
			}
		}
	}
	public bool m_avItemContent_enabled
	{
		get
		{
			return null != m_avItemContent && m_avItemContent.enabled;
		}
		set
		{
			if( null != m_avItemContent )
			{
				m_avItemContent.enabled = value;
			}
		}
	}

}
