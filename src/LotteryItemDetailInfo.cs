/*
 * Binds the named UI widgets of a lottery item detail view to typed fields and wraps each one in
 * null-guarded accessors. Init walks every UIProgramData under a root, including inactive ones,
 * and stores each exported entry whose VariableName matches one of the *_Name strings. Until Init
 * has filled a field, or when an export is not of the expected type, the getters cache an object
 * from DefaultUIData instead, so callers can read and write text, message ids and activity without
 * null checks. Delete destroys the template GameObject but leaves the shared default object alone.
 */
using UnityEngine;

public class LotteryItemDetailInfo{		
    
	
	//////////////////////////////////////////////////////
	
	#region UI assignment
	private string LotteryItemDetailInfoContent_Name = "LotteryItemDetailInfoContent";
	private UILabel _LotteryItemDetailInfoContent;
	/// <summary>
	/// Lazily falls back to the default label. Unity's overloaded == treats a destroyed component
	/// as null, so the getter also substitutes the default after the real label is destroyed. A
	/// cached default stays until Init overwrites the backing field.
	/// </summary>
	public UILabel LotteryItemDetailInfoContent
	{
		get
		{
			if(null == _LotteryItemDetailInfoContent)
			{
				_LotteryItemDetailInfoContent = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _LotteryItemDetailInfoContent;
		}
	}
	/// <summary>
	/// Toggles the whole GameObject carrying the label, whereas the _enabled property below only
	/// toggles the UILabel component. The null guard covers a DefaultUIData that yields nothing,
	/// and the getter then returns false.
	/// </summary>
	public bool LotteryItemDetailInfoContent_Active
	{
		get
		{
			if(null != LotteryItemDetailInfoContent)
			{
				return LotteryItemDetailInfoContent.gameObject.activeSelf;
			}
			return false;
		}
		set
		{
			if(null != LotteryItemDetailInfoContent)
			{
				LotteryItemDetailInfoContent.gameObject.SetActive(value);
			}
		}
	}
	public bool  LotteryItemDetailInfoContent_enabled
	{
		get
		{
			if(null != LotteryItemDetailInfoContent)
			{
				return LotteryItemDetailInfoContent.enabled;
			}
			return false;
		}
		set
		{
			if(null != LotteryItemDetailInfoContent)
			{
				LotteryItemDetailInfoContent.enabled = value;
			}
		}
	}
	/// <summary>
	/// Returns string.Empty rather than null when no label is available, so callers always get a
	/// non-null string.
	/// </summary>
	public string LotteryItemDetailInfoContent_Text
	{
		get
		{
			if(null != LotteryItemDetailInfoContent)
			{
				return LotteryItemDetailInfoContent.text;
			}
			return string.Empty;
		}
		set
		{
			if(null != LotteryItemDetailInfoContent)
			{
				LotteryItemDetailInfoContent.text = value;
			}
		}
	}
	/// <summary>
	/// The getter reports 0 when no label exists, and the setter then does nothing.
	/// </summary>
	public int  LotteryItemDetailInfoContent_MsgId
	{
		get
		{
			if(null != LotteryItemDetailInfoContent)
			{
				return LotteryItemDetailInfoContent.MsgId;
			}
			return 0;
		}
		set
		{
			if(null != LotteryItemDetailInfoContent)
			{
				LotteryItemDetailInfoContent.MsgId = value;
			}
		}
	}
	private string LotteryItemDetailInfoDate_Name = "LotteryItemDetailInfoDate";
	private UILabel _LotteryItemDetailInfoDate;
	public UILabel LotteryItemDetailInfoDate
	{
		get
		{
			if(null == _LotteryItemDetailInfoDate)
			{
				_LotteryItemDetailInfoDate = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _LotteryItemDetailInfoDate;
		}
	}
	public bool LotteryItemDetailInfoDate_Active
	{
		get
		{
			if(null != LotteryItemDetailInfoDate)
			{
				return LotteryItemDetailInfoDate.gameObject.activeSelf;
			}
			return false;
		}
		set
		{
			if(null != LotteryItemDetailInfoDate)
			{
				LotteryItemDetailInfoDate.gameObject.SetActive(value);
			}
		}
	}
	public bool  LotteryItemDetailInfoDate_enabled
	{
		get
		{
			if(null != LotteryItemDetailInfoDate)
			{
				return LotteryItemDetailInfoDate.enabled;
			}
			return false;
		}
		set
		{
			if(null != LotteryItemDetailInfoDate)
			{
				LotteryItemDetailInfoDate.enabled = value;
			}
		}
	}
	public string LotteryItemDetailInfoDate_Text
	{
		get
		{
			if(null != LotteryItemDetailInfoDate)
			{
				return LotteryItemDetailInfoDate.text;
			}
			return string.Empty;
		}
		set
		{
			if(null != LotteryItemDetailInfoDate)
			{
				LotteryItemDetailInfoDate.text = value;
			}
		}
	}
	public int  LotteryItemDetailInfoDate_MsgId
	{
		get
		{
			if(null != LotteryItemDetailInfoDate)
			{
				return LotteryItemDetailInfoDate.MsgId;
			}
			return 0;
		}
		set
		{
			if(null != LotteryItemDetailInfoDate)
			{
				LotteryItemDetailInfoDate.MsgId = value;
			}
		}
	}
	/// <summary>
	/// Unlike the labels, this entry is bound in Init to the GameObject hosting the UIProgramData,
	/// not to the exported component.
	/// </summary>
	private string LotteryItemDetailInfoTemplate_Name = "LotteryItemDetailInfoTemplate";
	private GameObject _LotteryItemDetailInfoTemplate;
	public GameObject LotteryItemDetailInfoTemplate
	{
		get
		{
			if(null == _LotteryItemDetailInfoTemplate)
			{
				_LotteryItemDetailInfoTemplate = DefaultUIData.GetDefaultObject();
			}
			return _LotteryItemDetailInfoTemplate;
		}
	}
	/// <summary>
	/// Acts directly on the GameObject, because the template has no component to enable.
	/// </summary>
	public bool  LotteryItemDetailInfoTemplate_Active
	{
		get
		{
			if(null != LotteryItemDetailInfoTemplate)
			{
				return LotteryItemDetailInfoTemplate.activeSelf;
			}
			return false;
		}
		set
		{
			if(null != LotteryItemDetailInfoTemplate)
			{
				LotteryItemDetailInfoTemplate.SetActive(value);
			}
		}
	}
	private string LotteryItemDetailInfoTitle1_Name = "LotteryItemDetailInfoTitle1";
	private UILabel _LotteryItemDetailInfoTitle1;
	public UILabel LotteryItemDetailInfoTitle1
	{
		get
		{
			if(null == _LotteryItemDetailInfoTitle1)
			{
				_LotteryItemDetailInfoTitle1 = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _LotteryItemDetailInfoTitle1;
		}
	}
	public bool LotteryItemDetailInfoTitle1_Active
	{
		get
		{
			if(null != LotteryItemDetailInfoTitle1)
			{
				return LotteryItemDetailInfoTitle1.gameObject.activeSelf;
			}
			return false;
		}
		set
		{
			if(null != LotteryItemDetailInfoTitle1)
			{
				LotteryItemDetailInfoTitle1.gameObject.SetActive(value);
			}
		}
	}
	public bool  LotteryItemDetailInfoTitle1_enabled
	{
		get
		{
			if(null != LotteryItemDetailInfoTitle1)
			{
				return LotteryItemDetailInfoTitle1.enabled;
			}
			return false;
		}
		set
		{
			if(null != LotteryItemDetailInfoTitle1)
			{
				LotteryItemDetailInfoTitle1.enabled = value;
			}
		}
	}
	public string LotteryItemDetailInfoTitle1_Text
	{
		get
		{
			if(null != LotteryItemDetailInfoTitle1)
			{
				return LotteryItemDetailInfoTitle1.text;
			}
			return string.Empty;
		}
		set
		{
			if(null != LotteryItemDetailInfoTitle1)
			{
				LotteryItemDetailInfoTitle1.text = value;
			}
		}
	}
	public int  LotteryItemDetailInfoTitle1_MsgId
	{
		get
		{
			if(null != LotteryItemDetailInfoTitle1)
			{
				return LotteryItemDetailInfoTitle1.MsgId;
			}
			return 0;
		}
		set
		{
			if(null != LotteryItemDetailInfoTitle1)
			{
				LotteryItemDetailInfoTitle1.MsgId = value;
			}
		}
	}
	private string m_uiItemContent_Name = "m_uiItemContent";
	private UIItemContent _m_uiItemContent;
	/// <summary>
	/// Same lazy fallback, typed as UIItemContent. If the exported component is some other type,
	/// the as-cast in Init stores null and this getter supplies the default instead.
	/// </summary>
	public UIItemContent m_uiItemContent
	{
		get
		{
			if(null == _m_uiItemContent)
			{
				_m_uiItemContent = DefaultUIData.GetDefaultObject<UIItemContent>();
			}
			return _m_uiItemContent;
		}
	}
	public bool m_uiItemContent_Active
	{
		get
		{
			if(null != m_uiItemContent)
			{
				return m_uiItemContent.gameObject.activeSelf;
			}
			return false;
		}
		set
		{
			if(null != m_uiItemContent)
			{
				m_uiItemContent.gameObject.SetActive(value);
			}
		}
	}
	public bool  m_uiItemContent_enabled
	{
		get
		{
			if(null != m_uiItemContent)
			{
				return m_uiItemContent.enabled;
			}
			return false;
		}
		set
		{
			if(null != m_uiItemContent)
			{
				m_uiItemContent.enabled = value;
			}
		}
	}
	#endregion //UI assignment end
	//////////////////////////////////////////////////////
	
	public void Init(GameObject InRoot)
	{
		// A null root leaves every field unset, so all getters return their fallbacks.
		if(null == InRoot)
		{
			return;
		}
		// The root is activated before searching; passing true to GetComponentsInChildren also
		// includes inactive descendants.
		InRoot.SetActive(true);
		UIProgramData[] UIProgramDatas = InRoot.GetComponentsInChildren<UIProgramData>(true);
		if(null != UIProgramDatas && 0 < UIProgramDatas.Length)
		{
			for(int i = 0; i < UIProgramDatas.Length; i++)
			{
				UIProgramData data = UIProgramDatas[i];
				// Skips holders that have no exports; each remaining export is then matched by
				// name in the chain below.
				if(null != data && null != data.ExportData && 0 < data.ExportData.Length)
				{
					for(int j = 0; j < data.ExportData.Length; j++)
					{
						UIExportData item = data.ExportData[j];
						if(null == item)
							continue;
						// Matching uses exact string equality. If two exports share a name, the
						// one visited later overwrites the earlier.
						if(LotteryItemDetailInfoContent_Name == item.VariableName)
						{
							_LotteryItemDetailInfoContent = item.UIComponent as UILabel;
						}
						else if(LotteryItemDetailInfoDate_Name == item.VariableName)
						{
							_LotteryItemDetailInfoDate = item.UIComponent as UILabel;
						}
						else if(LotteryItemDetailInfoTemplate_Name == item.VariableName)
						{
							// Stores the holder's own GameObject, which Delete later destroys.
							_LotteryItemDetailInfoTemplate = data.gameObject;
						}
						else if(LotteryItemDetailInfoTitle1_Name == item.VariableName)
						{
							_LotteryItemDetailInfoTitle1 = item.UIComponent as UILabel;
						}
						else if(m_uiItemContent_Name == item.VariableName)
						{
							_m_uiItemContent = item.UIComponent as UIItemContent;
						}
					}
				}
			}
		}

	}
	
	/// <summary>
	/// 手动删除时调用
	/// 仅在横竖屏之间需要重建界面时
	/// 重建之前被调用
	/// </summary>
	public void Delete()
	{
		// Reading the property may itself fetch and cache the default object when Init never bound
		// a template.
		if(null != LotteryItemDetailInfoTemplate)
		{
			// This comparison ensures the shared default, which other fallbacks also return, is
			// never destroyed.
			if(DefaultUIData.GetDefaultObject() != LotteryItemDetailInfoTemplate)
			{
				// DestroyImmediate removes the object at once rather than at the end of the frame,
				// so it is gone before the rebuild that follows.
				GameObject.DestroyImmediate(LotteryItemDetailInfoTemplate);
			}
		}
			

	}

}
