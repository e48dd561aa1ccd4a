/*
 * Binds named widgets under a UI root to typed fields, for a panel that shows an award grid,
 * current and original prices, a description, a limit time, a limit count sprite and a tag grid.
 * Init walks every UIProgramData below the root, including inactive ones, and checks each export's
 * VariableName against the stored name strings. On a match it stores the export's component, or
 * for the GameObject entries the UIProgramData's own GameObject. Any getter whose field was not
 * bound falls back to an object from DefaultUIData.GetDefaultObject and caches it. The wrapper
 * properties and Reposition methods go through those getters and skip the call when the getter
 * yields null.
 */
using UnityEngine;

public class LimitRecharge_UIData
{
	/// <summary>
	/// Set by Init before its null check, so calling Init(null) clears this root but leaves any
	/// fields bound by an earlier Init in place.
	/// </summary>
	public UnityEngine.GameObject ObjectRoot;
	/// <summary>
	/// Each *_Name string must equal the VariableName exported in the prefab exactly, since Init
	/// compares them with ordinal string equality. A renamed export silently stays unbound and its
	/// getter then falls back to the default object.
	/// </summary>
	private string awardGrid_Name = "awardGrid";
	private UIGrid _awardGrid; 
	///<summary>
	/// 奖励
	///</summary>
	public UIGrid awardGrid 
	{
		get 
		{
			// Lazy fallback: if Init found no match, the first read caches the default object
			// here. Later reads return that same object until another Init that matches this name
			// overwrites the field.
			if (null == _awardGrid)
			{
				// The generic overload asks DefaultUIData for an object of the requested component
				// type.
				_awardGrid = DefaultUIData.GetDefaultObject<UIGrid>();
			}
			return _awardGrid;
		}
	}

	private string awardLimitItemMono_Name = "awardLimitItemMono";
	private MonoToScriptParam1Event _awardLimitItemMono; 
	public MonoToScriptParam1Event awardLimitItemMono 
	{
		get 
		{
			if (null == _awardLimitItemMono)
			{
				_awardLimitItemMono = DefaultUIData.GetDefaultObject<MonoToScriptParam1Event>();
			}
			return _awardLimitItemMono;
		}
	}

	private string firstLimitItemContent_Name = "firstLimitItemContent";
	private UIItemContent _firstLimitItemContent; 
	public UIItemContent firstLimitItemContent 
	{
		get 
		{
			if (null == _firstLimitItemContent)
			{
				_firstLimitItemContent = DefaultUIData.GetDefaultObject<UIItemContent>();
			}
			return _firstLimitItemContent;
		}
	}

	private string m_currentPrice_Name = "m_currentPrice";
	private UILabel _m_currentPrice; 
	///<summary>
	/// 当前价格
	///</summary>
	public UILabel m_currentPrice 
	{
		get 
		{
			if (null == _m_currentPrice)
			{
				_m_currentPrice = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _m_currentPrice;
		}
	}

	private string m_description_Name = "m_description";
	private UILabel _m_description; 
	///<summary>
	/// 描述
	///</summary>
	public UILabel m_description 
	{
		get 
		{
			if (null == _m_description)
			{
				_m_description = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _m_description;
		}
	}

	private string m_detail_itmeCopy_Name = "m_detail_itmeCopy";
	private UIItemContent _m_detail_itmeCopy; 
	public UIItemContent m_detail_itmeCopy 
	{
		get 
		{
			if (null == _m_detail_itmeCopy)
			{
				_m_detail_itmeCopy = DefaultUIData.GetDefaultObject<UIItemContent>();
			}
			return _m_detail_itmeCopy;
		}
	}

	private string m_limitCount_Name = "m_limitCount";
	private UISlicedSprite _m_limitCount; 
	public UISlicedSprite m_limitCount 
	{
		get 
		{
			if (null == _m_limitCount)
			{
				_m_limitCount = DefaultUIData.GetDefaultObject<UISlicedSprite>();
			}
			return _m_limitCount;
		}
	}

	private string m_limitTime_Name = "m_limitTime";
	private UILabel _m_limitTime; 
	///<summary>
	/// 限购时间
	///</summary>
	public UILabel m_limitTime 
	{
		get 
		{
			if (null == _m_limitTime)
			{
				_m_limitTime = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _m_limitTime;
		}
	}

	private string m_originPrice_Name = "m_originPrice";
	private UILabel _m_originPrice; 
	///<summary>
	/// 原价
	///</summary>
	public UILabel m_originPrice 
	{
		get 
		{
			if (null == _m_originPrice)
			{
				_m_originPrice = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _m_originPrice;
		}
	}

	private string m_tagGrid_Name = "m_tagGrid";
	private UIGrid _m_tagGrid; 
	///<summary>
	/// 标签
	///</summary>
	public UIGrid m_tagGrid 
	{
		get 
		{
			if (null == _m_tagGrid)
			{
				_m_tagGrid = DefaultUIData.GetDefaultObject<UIGrid>();
			}
			return _m_tagGrid;
		}
	}

	private string m_titleGo_Name = "m_titleGo";
	private UnityEngine.GameObject _m_titleGo; 
	public UnityEngine.GameObject m_titleGo 
	{
		get 
		{
			if (null == _m_titleGo)
			{
				// GameObject entries use the non-generic overload. Because the field is a
				// UnityEngine.Object, Unity's overloaded null check also treats a destroyed object
				// as null, so the getter fetches the fallback again.
				_m_titleGo = DefaultUIData.GetDefaultObject();
			}
			return _m_titleGo;
		}
	}

	private string mDetailInfo_Name = "mDetailInfo";
	private UnityEngine.GameObject _mDetailInfo; 
	public UnityEngine.GameObject mDetailInfo 
	{
		get 
		{
			if (null == _mDetailInfo)
			{
				_mDetailInfo = DefaultUIData.GetDefaultObject();
			}
			return _mDetailInfo;
		}
	}

	private string mLimitItemCopy_Name = "mLimitItemCopy";
	private UnityEngine.GameObject _mLimitItemCopy; 
	public UnityEngine.GameObject mLimitItemCopy 
	{
		get 
		{
			if (null == _mLimitItemCopy)
			{
				_mLimitItemCopy = DefaultUIData.GetDefaultObject();
			}
			return _mLimitItemCopy;
		}
	}

	public void Init(UnityEngine.GameObject InRoot)
	{
		// Stored first so ObjectRoot always reflects the last call, even when InRoot is null and
		// binding is skipped.
		ObjectRoot = InRoot;
		if (null == InRoot)
		{
			return;
		}
		// Activating the root is a side effect of Init: binding also makes the panel visible.
		InRoot.SetActive(true);
		// Passing true includes components on inactive children, so widgets inside hidden subtrees
		// such as the detail info are still bound.
		UIProgramData[] programDataArray = InRoot.GetComponentsInChildren<UIProgramData>(true);
		if (null == programDataArray || programDataArray.Length < 1)
		{
			return;
		}

		for (int i = 0; i < programDataArray.Length; ++i)
		{
			UIProgramData programData = programDataArray[i];
			// A UIProgramData with a null or empty ExportData array contributes nothing and is
			// skipped.
			if (null == programData.ExportData || programData.ExportData.Length <= 0)
			{
				continue;
			}
			for (int j = 0; j < programData.ExportData.Length; ++j)
			{
				UIExportData exportData = programData.ExportData[j];
				// Null entries in ExportData are skipped. Names that match none of the branches
				// fall through the chain with no effect.
				if (null == exportData)
				{
					continue;
				}
				else if (awardGrid_Name == exportData.VariableName)
				{
					// The 'as' cast gives null if the exported component is of another type. The
					// getter then treats the field as unbound and returns the default object. If
					// two exports share a name, the one reached last in traversal order wins.
					_awardGrid = exportData.UIComponent as UIGrid;
				}
				else if (awardLimitItemMono_Name == exportData.VariableName)
				{
					_awardLimitItemMono = exportData.UIComponent as MonoToScriptParam1Event;
				}
				else if (firstLimitItemContent_Name == exportData.VariableName)
				{
					_firstLimitItemContent = exportData.UIComponent as UIItemContent;
				}
				else if (m_currentPrice_Name == exportData.VariableName)
				{
					_m_currentPrice = exportData.UIComponent as UILabel;
				}
				else if (m_description_Name == exportData.VariableName)
				{
					_m_description = exportData.UIComponent as UILabel;
				}
				else if (m_detail_itmeCopy_Name == exportData.VariableName)
				{
					_m_detail_itmeCopy = exportData.UIComponent as UIItemContent;
				}
				else if (m_limitCount_Name == exportData.VariableName)
				{
					_m_limitCount = exportData.UIComponent as UISlicedSprite;
				}
				else if (m_limitTime_Name == exportData.VariableName)
				{
					_m_limitTime = exportData.UIComponent as UILabel;
				}
				else if (m_originPrice_Name == exportData.VariableName)
				{
					_m_originPrice = exportData.UIComponent as UILabel;
				}
				else if (m_tagGrid_Name == exportData.VariableName)
				{
					_m_tagGrid = exportData.UIComponent as UIGrid;
				}
				else if (m_titleGo_Name == exportData.VariableName)
				{
					// For the three GameObject entries, the exported UIComponent is ignored. The
					// GameObject that carries the UIProgramData is stored instead.
					_m_titleGo = programData.gameObject;
				}
				else if (mDetailInfo_Name == exportData.VariableName)
				{
					_mDetailInfo = programData.gameObject;
				}
				else if (mLimitItemCopy_Name == exportData.VariableName)
				{
					_mLimitItemCopy = programData.gameObject;
				}
			}
		}
	}

	// 奖励
	public bool awardGrid_Active 
	{
		// Reads activeSelf, so true only means this object's own flag is set; the widget can still
		// be hidden by an inactive parent.
		get { return null != awardGrid && awardGrid.gameObject.activeSelf; }
		// The null guard only matters if the getter's fallback is itself null, because the getter
		// never returns an unbound field otherwise.
		set { if (null != awardGrid) { awardGrid.gameObject.SetActive(value); }}
	}
	public bool awardGrid_enabled 
	{
		get { return null != awardGrid && awardGrid.enabled; }
		// Toggles only the component, leaving the GameObject active. A disabled grid stays visible
		// but is no longer driven by its own update.
		set { if (null != awardGrid) { awardGrid.enabled = value; }}
	}
	public void awardGrid_Reposition()
	{
		// Call after adding or removing award children so the grid lays them out again; it does
		// nothing if no grid is available.
		if (null != awardGrid)
		{
			awardGrid.Reposition();
		}
	}
	public bool awardLimitItemMono_Active 
	{
		get { return null != awardLimitItemMono && awardLimitItemMono.gameObject.activeSelf; }
		// Shows or hides the whole GameObject that owns the event component, including any
		// children.
		set { if (null != awardLimitItemMono) { awardLimitItemMono.gameObject.SetActive(value); }}
	}
	public bool awardLimitItemMono_enabled 
	{
		get { return null != awardLimitItemMono && awardLimitItemMono.enabled; }
		set { if (null != awardLimitItemMono) { awardLimitItemMono.enabled = value; }}
	}
	public bool firstLimitItemContent_Active 
	{
		get { return null != firstLimitItemContent && firstLimitItemContent.gameObject.activeSelf; }
		set { if (null != firstLimitItemContent) { firstLimitItemContent.gameObject.SetActive(value); }}
	}
	public bool firstLimitItemContent_enabled 
	{
		get { return null != firstLimitItemContent && firstLimitItemContent.enabled; }
		set { if (null != firstLimitItemContent) { firstLimitItemContent.enabled = value; }}
	}

	// 当前价格
	public bool m_currentPrice_Active 
	{
		get { return null != m_currentPrice && m_currentPrice.gameObject.activeSelf; }
		set { if (null != m_currentPrice) { m_currentPrice.gameObject.SetActive(value); }}
	}
	public bool m_currentPrice_enabled 
	{
		get { return null != m_currentPrice && m_currentPrice.enabled; }
		set { if (null != m_currentPrice) { m_currentPrice.enabled = value; }}
	}
	public string m_currentPrice_Text 
	{
		// Returns string.Empty rather than null when no label is available, so callers can
		// concatenate or compare without a null check. The setter then drops the value silently.
		get { return null != m_currentPrice ? m_currentPrice.text : string.Empty; }
		set { if (null != m_currentPrice) { m_currentPrice.text = value; }}
	}
	public int m_currentPrice_MsgId 
	{
		// 0 is returned when no label is available, so a caller cannot tell a missing label from a
		// label whose MsgId is 0.
		get { return null != m_currentPrice ? m_currentPrice.MsgId : 0; }
		set { if (null != m_currentPrice) { m_currentPrice.MsgId = value; }}
	}

	// 描述
	public bool m_description_Active 
	{
		get { return null != m_description && m_description.gameObject.activeSelf; }
		set { if (null != m_description) { m_description.gameObject.SetActive(value); }}
	}
	public bool m_description_enabled 
	{
		get { return null != m_description && m_description.enabled; }
		set { if (null != m_description) { m_description.enabled = value; }}
	}
	public string m_description_Text 
	{
		get { return null != m_description ? m_description.text : string.Empty; }
		// Writing text directly goes straight to the label. How it relates to the MsgId property
		// depends on UILabel and is not handled here.
		set { if (null != m_description) { m_description.text = value; }}
	}
	public int m_description_MsgId 
	{
		get { return null != m_description ? m_description.MsgId : 0; }
		set { if (null != m_description) { m_description.MsgId = value; }}
	}
	public bool m_detail_itmeCopy_Active 
	{
		get { return null != m_detail_itmeCopy && m_detail_itmeCopy.gameObject.activeSelf; }
		set { if (null != m_detail_itmeCopy) { m_detail_itmeCopy.gameObject.SetActive(value); }}
	}
	public bool m_detail_itmeCopy_enabled 
	{
		get { return null != m_detail_itmeCopy && m_detail_itmeCopy.enabled; }
		set { if (null != m_detail_itmeCopy) { m_detail_itmeCopy.enabled = value; }}
	}
	public bool m_limitCount_Active 
	{
		get { return null != m_limitCount && m_limitCount.gameObject.activeSelf; }
		set { if (null != m_limitCount) { m_limitCount.gameObject.SetActive(value); }}
	}
	public bool m_limitCount_enabled 
	{
		get { return null != m_limitCount && m_limitCount.enabled; }
		set { if (null != m_limitCount) { m_limitCount.enabled = value; }}
	}
	public string m_limitCount_spriteName 
	{
		get { return null != m_limitCount ? m_limitCount.spriteName : string.Empty; }
		// Sets the sprite shown for the limit count. The value is passed through unchecked, so a
		// name missing from the atlas is handled by the sprite component itself.
		set { if (null != m_limitCount) { m_limitCount.spriteName = value; }}
	}

	// 限购时间
	public bool m_limitTime_Active 
	{
		get { return null != m_limitTime && m_limitTime.gameObject.activeSelf; }
		set { if (null != m_limitTime) { m_limitTime.gameObject.SetActive(value); }}
	}
	public bool m_limitTime_enabled 
	{
		get { return null != m_limitTime && m_limitTime.enabled; }
		set { if (null != m_limitTime) { m_limitTime.enabled = value; }}
	}
	public string m_limitTime_Text 
	{
		get { return null != m_limitTime ? m_limitTime.text : string.Empty; }
		set { if (null != m_limitTime) { m_limitTime.text = value; }}
	}
	public int m_limitTime_MsgId 
	{
		get { return null != m_limitTime ? m_limitTime.MsgId : 0; }
		set { if (null != m_limitTime) { m_limitTime.MsgId = value; }}
	}

	// 原价
	public bool m_originPrice_Active 
	{
		get { return null != m_originPrice && m_originPrice.gameObject.activeSelf; }
		set { if (null != m_originPrice) { m_originPrice.gameObject.SetActive(value); }}
	}
	public bool m_originPrice_enabled 
	{
		get { return null != m_originPrice && m_originPrice.enabled; }
		set { if (null != m_originPrice) { m_originPrice.enabled = value; }}
	}
	public string m_originPrice_Text 
	{
		get { return null != m_originPrice ? m_originPrice.text : string.Empty; }
		set { if (null != m_originPrice) { m_originPrice.text = value; }}
	}
	public int m_originPrice_MsgId 
	{
		get { return null != m_originPrice ? m_originPrice.MsgId : 0; }
		set { if (null != m_originPrice) { m_originPrice.MsgId = value; }}
	}

	// 标签
	public bool m_tagGrid_Active 
	{
		get { return null != m_tagGrid && m_tagGrid.gameObject.activeSelf; }
		set { if (null != m_tagGrid) { m_tagGrid.gameObject.SetActive(value); }}
	}
	public bool m_tagGrid_enabled 
	{
		get { return null != m_tagGrid && m_tagGrid.enabled; }
		set { if (null != m_tagGrid) { m_tagGrid.enabled = value; }}
	}
	/// <summary>
	/// Same pattern as awardGrid_Reposition, for the tag grid; call after changing its children.
	/// </summary>
	public void m_tagGrid_Reposition()
	{
		if (null != m_tagGrid)
		{
			m_tagGrid.Reposition();
		}
	}
	public bool m_titleGo_Active 
	{
		// The three GameObject entries expose only an Active wrapper, because they carry no
		// component whose enabled flag or text could be set.
		get { return null != m_titleGo && m_titleGo.activeSelf; }
		set { if (null != m_titleGo) { m_titleGo.SetActive(value); }}
	}
	public bool mDetailInfo_Active 
	{
		get { return null != mDetailInfo && mDetailInfo.activeSelf; }
		// Shows or hides the detail info subtree. Init can still bind widgets under it while it is
		// inactive, because the search includes inactive children.
		set { if (null != mDetailInfo) { mDetailInfo.SetActive(value); }}
	}
	public bool mLimitItemCopy_Active 
	{
		get { return null != mLimitItemCopy && mLimitItemCopy.activeSelf; }
		// Gives access to the activity of the limit item copy object; the code shown here neither
		// instantiates it nor tracks any copies.
		set { if (null != mLimitItemCopy) { mLimitItemCopy.SetActive(value); }}
	}
}
