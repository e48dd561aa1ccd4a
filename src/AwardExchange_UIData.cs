/*
 * Binds the award-exchange screen's widgets to typed fields. Init walks a root object's
 * UIProgramData exports once and matches each entry's VariableName against the stored name
 * strings. Callers then reach each widget through a read-only property. When the field is still
 * null, or holds a destroyed Unity object, that property takes an object from DefaultUIData,
 * caches it and returns it instead. The wrapper members built on those properties toggle a
 * widget's GameObject or component enabled flag, set label text or MsgId, or re-lay a grid, and do
 * nothing when the property yields null. Init should run before the wrappers, or they act on the
 * cached defaults instead of the scene widgets.
 */
using UnityEngine;

/// <summary>
/// A plain C# class, not a component, so it is created with new and filled through Init. It keeps
/// only references into the bound root's hierarchy.
/// </summary>
public class AwardExchange_UIData
{
	/// <summary>
	/// Init assigns this to whatever root it is given, null included; nothing else in the class
	/// reads it.
	/// </summary>
	public GameObject ObjectRoot;

	/// <summary>
	/// Each *_Name string is a key that Init compares with UIExportData.VariableName by string
	/// equality. When they match, the paired underscore field receives the exported object.
	/// </summary>
	private string buyMonoParam_Name;

	private MonoToScriptNoParamEvent _buyMonoParam;

	/// <summary>
	/// For changeItem, costItem and itemPage, a match stores the GameObject of the UIProgramData
	/// that owns the entry, not the entry's UIComponent.
	/// </summary>
	private string changeItem_Name = "Export_UI_AwardExchangeChange_Item";

	private GameObject _changeItem;

	private string changeItemContent_Name;

	private UIItemContent _changeItemContent;

	private string changeItemLeftCountLabel_Name;

	private UILabel _changeItemLeftCountLabel;

	private string changeItemLeftCountStateContents_Name;

	private UIStateContents _changeItemLeftCountStateContents;

	private string changeItemMonoParam_Name;

	private MonoToScriptNoParamEvent _changeItemMonoParam;

	private string changeItemPriceContent_Name;

	private UIItemContent _changeItemPriceContent;

	private string changeItemPriceStateContens_Name;

	private UIStateContents _changeItemPriceStateContens;

	private string changeListGrid_Name;

	private UIGrid _changeListGrid;

	private string changItemBuyButtonTabcrtl_Name;

	private UITabcrtlContents _changItemBuyButtonTabcrtl;

	private string costItem_Name = "Export_UI_AwardExchangeCostItem";

	private GameObject _costItem;

	private string costItemContent_Name;

	private UIItemContent _costItemContent;

	private string costItemMonoParam_Name;

	private MonoToScriptNoParamEvent _costItemMonoParam;

	/// <summary>
	/// A literal key like this must equal the exported VariableName exactly, case included.
	/// Otherwise the field stays unbound and its property falls back to the default object.
	/// </summary>
	private string costListGrid_Name = "costListGrid";

	private UIGrid _costListGrid;

	private string itemPage_Name = "itemPage";

	private GameObject _itemPage;

	private string itemPageGrid_Name = "itemPageGrid";

	private UIGrid _itemPageGrid;

	private string loading_Name;

	private LoadingWaitEvent _loading;

	private string m_descriptLabel_Name;

	private UILabel _m_descriptLabel;

	private string m_descriptTitle_Name;

	private UILabel _m_descriptTitle;

	private string m_pageInfo_Name = "m_pageInfo";

	private UILabel _m_pageInfo;

	private string m_timeLabel_Name = "m_timeLabel";

	private UILabel _m_timeLabel;

	private string m_timeTitle_Name;

	private UILabel _m_timeTitle;

	private string MallPageDragPanel_Name;

	private UIDraggablePanel _MallPageDragPanel;

	/// <summary>
	/// Lazy accessor: when _buyMonoParam is null, it stores DefaultUIData's object in the field and
	/// returns it, so later reads skip the call. Unity's overloaded == treats a destroyed component
	/// as null, so a widget destroyed after Init is swapped for the default on the next read.
	/// </summary>
	public MonoToScriptNoParamEvent buyMonoParam => null == _buyMonoParam ? (_buyMonoParam = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>()) : _buyMonoParam;

	/// <summary>
	/// Properties typed as GameObject use the non-generic GetDefaultObject overload; component
	/// properties use the generic one with the field's type.
	/// </summary>
	public GameObject changeItem => null == _changeItem ? (_changeItem = DefaultUIData.GetDefaultObject()) : _changeItem;

	public UIItemContent changeItemContent => null == _changeItemContent ? (_changeItemContent = DefaultUIData.GetDefaultObject<UIItemContent>()) : _changeItemContent;

	public UILabel changeItemLeftCountLabel => null == _changeItemLeftCountLabel ? (_changeItemLeftCountLabel = DefaultUIData.GetDefaultObject<UILabel>()) : _changeItemLeftCountLabel;

	public UIStateContents changeItemLeftCountStateContents => null == _changeItemLeftCountStateContents ? (_changeItemLeftCountStateContents = DefaultUIData.GetDefaultObject<UIStateContents>()) : _changeItemLeftCountStateContents;

	public MonoToScriptNoParamEvent changeItemMonoParam => null == _changeItemMonoParam ? (_changeItemMonoParam = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>()) : _changeItemMonoParam;

	public UIItemContent changeItemPriceContent => null == _changeItemPriceContent ? (_changeItemPriceContent = DefaultUIData.GetDefaultObject<UIItemContent>()) : _changeItemPriceContent;

	public UIStateContents changeItemPriceStateContens => null == _changeItemPriceStateContens ? (_changeItemPriceStateContens = DefaultUIData.GetDefaultObject<UIStateContents>()) : _changeItemPriceStateContens;

	/// <summary>
	/// The three UIGrid properties back the Reposition wrappers below. Each returns the default
	/// grid until Init binds the real one.
	/// </summary>
	public UIGrid changeListGrid => null == _changeListGrid ? (_changeListGrid = DefaultUIData.GetDefaultObject<UIGrid>()) : _changeListGrid;

	public UITabcrtlContents changItemBuyButtonTabcrtl => null == _changItemBuyButtonTabcrtl ? (_changItemBuyButtonTabcrtl = DefaultUIData.GetDefaultObject<UITabcrtlContents>()) : _changItemBuyButtonTabcrtl;

	public GameObject costItem => null == _costItem ? (_costItem = DefaultUIData.GetDefaultObject()) : _costItem;

	public UIItemContent costItemContent => null == _costItemContent ? (_costItemContent = DefaultUIData.GetDefaultObject<UIItemContent>()) : _costItemContent;

	public MonoToScriptNoParamEvent costItemMonoParam => null == _costItemMonoParam ? (_costItemMonoParam = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>()) : _costItemMonoParam;

	public UIGrid costListGrid => null == _costListGrid ? (_costListGrid = DefaultUIData.GetDefaultObject<UIGrid>()) : _costListGrid;

	public GameObject itemPage => null == _itemPage ? (_itemPage = DefaultUIData.GetDefaultObject()) : _itemPage;

	public UIGrid itemPageGrid => null == _itemPageGrid ? (_itemPageGrid = DefaultUIData.GetDefaultObject<UIGrid>()) : _itemPageGrid;

	public LoadingWaitEvent loading => null == _loading ? (_loading = DefaultUIData.GetDefaultObject<LoadingWaitEvent>()) : _loading;

	public UILabel m_descriptLabel => null == _m_descriptLabel ? (_m_descriptLabel = DefaultUIData.GetDefaultObject<UILabel>()) : _m_descriptLabel;

	public UILabel m_descriptTitle => null == _m_descriptTitle ? (_m_descriptTitle = DefaultUIData.GetDefaultObject<UILabel>()) : _m_descriptTitle;

	public UILabel m_pageInfo => null == _m_pageInfo ? (_m_pageInfo = DefaultUIData.GetDefaultObject<UILabel>()) : _m_pageInfo;

	public UILabel m_timeLabel => null == _m_timeLabel ? (_m_timeLabel = DefaultUIData.GetDefaultObject<UILabel>()) : _m_timeLabel;

	public UILabel m_timeTitle => null == _m_timeTitle ? (_m_timeTitle = DefaultUIData.GetDefaultObject<UILabel>()) : _m_timeTitle;

	public UIDraggablePanel MallPageDragPanel => null == _MallPageDragPanel ? (_MallPageDragPanel = DefaultUIData.GetDefaultObject<UIDraggablePanel>()) : _MallPageDragPanel;

	/// <summary>
	/// Fills the underscore fields from the export data under InRoot. Fields whose names are not
	/// found keep their earlier values, so calling Init again only overwrites what it matches.
	/// </summary>
	public void Init(GameObject InRoot)
	{
		// ObjectRoot is assigned before the null test, so Init(null) clears it but leaves every
		// bound field untouched.
		ObjectRoot = InRoot;
		if (null == InRoot)
		{
			return;
		}
		// The root is switched on here, and nothing in this class switches it back off.
		InRoot.SetActive(value: true);
		// includeInactive: true searches disabled descendants too, so hidden widgets still bind.
		// Unity's GetComponentsInChildren also includes a UIProgramData on InRoot itself.
		UIProgramData[] programDatas = InRoot.GetComponentsInChildren<UIProgramData>(includeInactive: true);
		// An empty or missing result ends Init with no field changed.
		if (programDatas == null || programDatas.Length < 1)
		{
			return;
		}
		for (int i = 0; i < programDatas.Length; i++)
		{
			UIProgramData programData = programDatas[i];
			// An exporter with no entries contributes nothing; the outer loop moves on to the next
			// one.
			if (programData.ExportData == null || programData.ExportData.Length <= 0)
			{
				continue;
			}
			for (int j = 0; j < programData.ExportData.Length; j++)
			{
				UIExportData exportData = programData.ExportData[j];
				// Null slots in an ExportData array are skipped, not treated as errors.
				if (exportData == null)
				{
					continue;
				}
				// Only the first key in this else-if chain that equals VariableName is used, so
				// one entry fills at most one field. If several entries in the hierarchy share a
				// key, the one visited last overwrites the rest.
				if (buyMonoParam_Name == exportData.VariableName)
				{
					// The as cast yields null when UIComponent is of another type. For example, a
					// UILabel exported under this key leaves _buyMonoParam null, and the property
					// then serves the default object.
					_buyMonoParam = exportData.UIComponent as MonoToScriptNoParamEvent;
				}
				else if (changeItem_Name == exportData.VariableName)
				{
					// Takes the exporter's own GameObject and ignores the entry's UIComponent for
					// this key.
					_changeItem = programData.gameObject;
				}
				else if (changeItemContent_Name == exportData.VariableName)
				{
					_changeItemContent = exportData.UIComponent as UIItemContent;
				}
				else if (changeItemLeftCountLabel_Name == exportData.VariableName)
				{
					_changeItemLeftCountLabel = exportData.UIComponent as UILabel;
				}
				else if (changeItemLeftCountStateContents_Name == exportData.VariableName)
				{
					_changeItemLeftCountStateContents = exportData.UIComponent as UIStateContents;
				}
				else if (changeItemMonoParam_Name == exportData.VariableName)
				{
					_changeItemMonoParam = exportData.UIComponent as MonoToScriptNoParamEvent;
				}
				else if (changeItemPriceContent_Name == exportData.VariableName)
				{
					_changeItemPriceContent = exportData.UIComponent as UIItemContent;
				}
				else if (changeItemPriceStateContens_Name == exportData.VariableName)
				{
					_changeItemPriceStateContens = exportData.UIComponent as UIStateContents;
				}
				else if (changeListGrid_Name == exportData.VariableName)
				{
					_changeListGrid = exportData.UIComponent as UIGrid;
				}
				else if (changItemBuyButtonTabcrtl_Name == exportData.VariableName)
				{
					_changItemBuyButtonTabcrtl = exportData.UIComponent as UITabcrtlContents;
				}
				else if (costItem_Name == exportData.VariableName)
				{
					// Like changeItem, this binds the owning exporter's GameObject rather than a
					// component.
					_costItem = programData.gameObject;
				}
				else if (costItemContent_Name == exportData.VariableName)
				{
					_costItemContent = exportData.UIComponent as UIItemContent;
				}
				else if (costItemMonoParam_Name == exportData.VariableName)
				{
					_costItemMonoParam = exportData.UIComponent as MonoToScriptNoParamEvent;
				}
				else if (costListGrid_Name == exportData.VariableName)
				{
					_costListGrid = exportData.UIComponent as UIGrid;
				}
				else if (itemPage_Name == exportData.VariableName)
				{
					// itemPage likewise resolves to the exporter's GameObject, which
					// itemPage_Active then shows or hides as a whole.
					_itemPage = programData.gameObject;
				}
				else if (itemPageGrid_Name == exportData.VariableName)
				{
					_itemPageGrid = exportData.UIComponent as UIGrid;
				}
				else if (loading_Name == exportData.VariableName)
				{
					_loading = exportData.UIComponent as LoadingWaitEvent;
				}
				else if (m_descriptLabel_Name == exportData.VariableName)
				{
					_m_descriptLabel = exportData.UIComponent as UILabel;
				}
				else if (m_descriptTitle_Name == exportData.VariableName)
				{
					_m_descriptTitle = exportData.UIComponent as UILabel;
				}
				else if (m_pageInfo_Name == exportData.VariableName)
				{
					_m_pageInfo = exportData.UIComponent as UILabel;
				}
				else if (m_timeLabel_Name == exportData.VariableName)
				{
					_m_timeLabel = exportData.UIComponent as UILabel;
				}
				else if (m_timeTitle_Name == exportData.VariableName)
				{
					_m_timeTitle = exportData.UIComponent as UILabel;
				}
				else if (MallPageDragPanel_Name == exportData.VariableName)
				{
					// An entry whose VariableName matches none of the keys falls through every
					// branch and is ignored.
					_MallPageDragPanel = exportData.UIComponent as UIDraggablePanel;
				}
			}
		}
	}

	/// <summary>
	/// _Active wrappers read activeSelf, the object's own flag. It can be true while a parent such
	/// as ObjectRoot is inactive, and setting it changes only that object.
	/// </summary>
	public bool buyMonoParam_Active
	{
		get
		{
			// buyMonoParam supplies a default object when nothing is bound, so this test fails
			// only if DefaultUIData itself returns null. Otherwise the read or write lands on that
			// default rather than a scene widget.
			if (null != buyMonoParam)
			{
				return buyMonoParam.gameObject.activeSelf;
			}
			return false;
		}
		set
		{
			if (null != buyMonoParam)
			{
				buyMonoParam.gameObject.SetActive(value);
			}
		}
	}

	/// <summary>
	/// _enabled wrappers flip the component's enabled flag alone; unlike _Active, the GameObject
	/// and its other components stay as they are.
	/// </summary>
	public bool buyMonoParam_enabled
	{
		get
		{
			if (null != buyMonoParam)
			{
				return buyMonoParam.enabled;
			}
			return false;
		}
		set
		{
			if (null != buyMonoParam)
			{
				buyMonoParam.enabled = value;
			}
		}
	}

	/// <summary>
	/// changeItem is already a GameObject, so its flag is read and set directly, without the
	/// .gameObject step the component wrappers use.
	/// </summary>
	public bool changeItem_Active
	{
		get
		{
			if (null != changeItem)
			{
				return changeItem.activeSelf;
			}
			return false;
		}
		set
		{
			if (null != changeItem)
			{
				changeItem.SetActive(value);
			}
		}
	}

	public bool changeItemContent_Active
	{
		get
		{
			if (null != changeItemContent)
			{
				return changeItemContent.gameObject.activeSelf;
			}
			return false;
		}
		set
		{
			if (null != changeItemContent)
			{
				changeItemContent.gameObject.SetActive(value);
			}
		}
	}

	public bool changeItemContent_enabled
	{
		get
		{
			if (null != changeItemContent)
			{
				return changeItemContent.enabled;
			}
			return false;
		}
		set
		{
			if (null != changeItemContent)
			{
				changeItemContent.enabled = value;
			}
		}
	}

	public bool changeItemLeftCountLabel_Active
	{
		get
		{
			if (null != changeItemLeftCountLabel)
			{
				return changeItemLeftCountLabel.gameObject.activeSelf;
			}
			return false;
		}
		set
		{
			if (null != changeItemLeftCountLabel)
			{
				changeItemLeftCountLabel.gameObject.SetActive(value);
			}
		}
	}

	public bool changeItemLeftCountLabel_enabled
	{
		get
		{
			if (null != changeItemLeftCountLabel)
			{
				return changeItemLeftCountLabel.enabled;
			}
			return false;
		}
		set
		{
			if (null != changeItemLeftCountLabel)
			{
				changeItemLeftCountLabel.enabled = value;
			}
		}
	}

	/// <summary>
	/// Returns string.Empty when no label is available, so an empty label and a missing one look
	/// the same to callers.
	/// </summary>
	public string changeItemLeftCountLabel_Text
	{
		get
		{
			if (null != changeItemLeftCountLabel)
			{
				return changeItemLeftCountLabel.text;
			}
			return string.Empty;
		}
		set
		{
			if (null != changeItemLeftCountLabel)
			{
				changeItemLeftCountLabel.text = value;
			}
		}
	}

	/// <summary>
	/// Falls back to 0 when no label is available. The setter only passes the id to UILabel.MsgId;
	/// what the label does with it is decided there.
	/// </summary>
	public int changeItemLeftCountLabel_MsgId
	{
		get
		{
			if (null != changeItemLeftCountLabel)
			{
				return changeItemLeftCountLabel.MsgId;
			}
			return 0;
		}
		set
		{
			if (null != changeItemLeftCountLabel)
			{
				changeItemLeftCountLabel.MsgId = value;
			}
		}
	}

	/// <summary>
	/// UIStateContents exposes only the Active and enabled wrappers here; any state switching goes
	/// through the property itself.
	/// </summary>
	public bool changeItemLeftCountStateContents_Active
	{
		get
		{
			if (null != changeItemLeftCountStateContents)
			{
				return changeItemLeftCountStateContents.gameObject.activeSelf;
			}
			return false;
		}
		set
		{
			if (null != changeItemLeftCountStateContents)
			{
				changeItemLeftCountStateContents.gameObject.SetActive(value);
			}
		}
	}

	public bool changeItemLeftCountStateContents_enabled
	{
		get
		{
			if (null != changeItemLeftCountStateContents)
			{
				return changeItemLeftCountStateContents.enabled;
			}
			return false;
		}
		set
		{
			if (null != changeItemLeftCountStateContents)
			{
				changeItemLeftCountStateContents.enabled = value;
			}
		}
	}

	public bool changeItemMonoParam_Active
	{
		get
		{
			if (null != changeItemMonoParam)
			{
				return changeItemMonoParam.gameObject.activeSelf;
			}
			return false;
		}
		set
		{
			if (null != changeItemMonoParam)
			{
				changeItemMonoParam.gameObject.SetActive(value);
			}
		}
	}

	public bool changeItemMonoParam_enabled
	{
		get
		{
			if (null != changeItemMonoParam)
			{
				return changeItemMonoParam.enabled;
			}
			return false;
		}
		set
		{
			if (null != changeItemMonoParam)
			{
				changeItemMonoParam.enabled = value;
			}
		}
	}

	public bool changeItemPriceContent_Active
	{
		get
		{
			if (null != changeItemPriceContent)
			{
				return changeItemPriceContent.gameObject.activeSelf;
			}
			return false;
		}
		set
		{
			if (null != changeItemPriceContent)
			{
				changeItemPriceContent.gameObject.SetActive(value);
			}
		}
	}

	public bool changeItemPriceContent_enabled
	{
		get
		{
			if (null != changeItemPriceContent)
			{
				return changeItemPriceContent.enabled;
			}
			return false;
		}
		set
		{
			if (null != changeItemPriceContent)
			{
				changeItemPriceContent.enabled = value;
			}
		}
	}

	public bool changeItemPriceStateContens_Active
	{
		get
		{
			if (null != changeItemPriceStateContens)
			{
				return changeItemPriceStateContens.gameObject.activeSelf;
			}
			return false;
		}
		set
		{
			if (null != changeItemPriceStateContens)
			{
				changeItemPriceStateContens.gameObject.SetActive(value);
			}
		}
	}

	public bool changeItemPriceStateContens_enabled
	{
		get
		{
			if (null != changeItemPriceStateContens)
			{
				return changeItemPriceStateContens.enabled;
			}
			return false;
		}
		set
		{
			if (null != changeItemPriceStateContens)
			{
				changeItemPriceStateContens.enabled = value;
			}
		}
	}

	public bool changeListGrid_Active
	{
		get
		{
			if (null != changeListGrid)
			{
				return changeListGrid.gameObject.activeSelf;
			}
			return false;
		}
		set
		{
			if (null != changeListGrid)
			{
				changeListGrid.gameObject.SetActive(value);
			}
		}
	}

	public bool changeListGrid_enabled
	{
		get
		{
			if (null != changeListGrid)
			{
				return changeListGrid.enabled;
			}
			return false;
		}
		set
		{
			if (null != changeListGrid)
			{
				changeListGrid.enabled = value;
			}
		}
	}

	/// <summary>
	/// Forwards to UIGrid.Reposition, which lays out the grid's children again. Call it after
	/// adding, removing or toggling children, or their positions stay as they were.
	/// </summary>
	public void changeListGrid_Reposition()
	{
		if (null != changeListGrid)
		{
			changeListGrid.Reposition();
		}
	}

	/// <summary>
	/// The tab-control widget gets the same pair of Active and enabled wrappers. Choosing a tab
	/// goes through changItemBuyButtonTabcrtl directly.
	/// </summary>
	public bool changItemBuyButtonTabcrtl_Active
	{
		get
		{
			if (null != changItemBuyButtonTabcrtl)
			{
				return changItemBuyButtonTabcrtl.gameObject.activeSelf;
			}
			return false;
		}
		set
		{
			if (null != changItemBuyButtonTabcrtl)
			{
				changItemBuyButtonTabcrtl.gameObject.SetActive(value);
			}
		}
	}

	public bool changItemBuyButtonTabcrtl_enabled
	{
		get
		{
			if (null != changItemBuyButtonTabcrtl)
			{
				return changItemBuyButtonTabcrtl.enabled;
			}
			return false;
		}
		set
		{
			if (null != changItemBuyButtonTabcrtl)
			{
				changItemBuyButtonTabcrtl.enabled = value;
			}
		}
	}

	/// <summary>
	/// costItem is a GameObject bound from its exporter, so this toggles that whole object,
	/// children included.
	/// </summary>
	public bool costItem_Active
	{
		get
		{
			if (null != costItem)
			{
				return costItem.activeSelf;
			}
			return false;
		}
		set
		{
			if (null != costItem)
			{
				costItem.SetActive(value);
			}
		}
	}

	public bool costItemContent_Active
	{
		get
		{
			if (null != costItemContent)
			{
				return costItemContent.gameObject.activeSelf;
			}
			return false;
		}
		set
		{
			if (null != costItemContent)
			{
				costItemContent.gameObject.SetActive(value);
			}
		}
	}

	public bool costItemContent_enabled
	{
		get
		{
			if (null != costItemContent)
			{
				return costItemContent.enabled;
			}
			return false;
		}
		set
		{
			if (null != costItemContent)
			{
				costItemContent.enabled = value;
			}
		}
	}

	public bool costItemMonoParam_Active
	{
		get
		{
			if (null != costItemMonoParam)
			{
				return costItemMonoParam.gameObject.activeSelf;
			}
			return false;
		}
		set
		{
			if (null != costItemMonoParam)
			{
				costItemMonoParam.gameObject.SetActive(value);
			}
		}
	}

	public bool costItemMonoParam_enabled
	{
		get
		{
			if (null != costItemMonoParam)
			{
				return costItemMonoParam.enabled;
			}
			return false;
		}
		set
		{
			if (null != costItemMonoParam)
			{
				costItemMonoParam.enabled = value;
			}
		}
	}

	public bool costListGrid_Active
	{
		get
		{
			if (null != costListGrid)
			{
				return costListGrid.gameObject.activeSelf;
			}
			return false;
		}
		set
		{
			if (null != costListGrid)
			{
				costListGrid.gameObject.SetActive(value);
			}
		}
	}

	public bool costListGrid_enabled
	{
		get
		{
			if (null != costListGrid)
			{
				return costListGrid.enabled;
			}
			return false;
		}
		set
		{
			if (null != costListGrid)
			{
				costListGrid.enabled = value;
			}
		}
	}

	/// <summary>
	/// Same as changeListGrid_Reposition, but for the cost list. Before Init binds the grid, it
	/// acts on the default UIGrid.
	/// </summary>
	public void costListGrid_Reposition()
	{
		if (null != costListGrid)
		{
			costListGrid.Reposition();
		}
	}

	/// <summary>
	/// Shows or hides the exporter GameObject bound under the itemPage key, together with
	/// everything beneath it.
	/// </summary>
	public bool itemPage_Active
	{
		get
		{
			if (null != itemPage)
			{
				return itemPage.activeSelf;
			}
			return false;
		}
		set
		{
			if (null != itemPage)
			{
				itemPage.SetActive(value);
			}
		}
	}

	public bool itemPageGrid_Active
	{
		get
		{
			if (null != itemPageGrid)
			{
				return itemPageGrid.gameObject.activeSelf;
			}
			return false;
		}
		set
		{
			if (null != itemPageGrid)
			{
				itemPageGrid.gameObject.SetActive(value);
			}
		}
	}

	public bool itemPageGrid_enabled
	{
		get
		{
			if (null != itemPageGrid)
			{
				return itemPageGrid.enabled;
			}
			return false;
		}
		set
		{
			if (null != itemPageGrid)
			{
				itemPageGrid.enabled = value;
			}
		}
	}

	/// <summary>
	/// Re-lays the page grid's children. With no bound grid, the call reaches the default grid and
	/// changes nothing in the scene.
	/// </summary>
	public void itemPageGrid_Reposition()
	{
		if (null != itemPageGrid)
		{
			itemPageGrid.Reposition();
		}
	}

	/// <summary>
	/// Hiding the loading object's GameObject also stops its scripts from updating; loading_enabled
	/// instead disables only the LoadingWaitEvent component.
	/// </summary>
	public bool loading_Active
	{
		get
		{
			if (null != loading)
			{
				return loading.gameObject.activeSelf;
			}
			return false;
		}
		set
		{
			if (null != loading)
			{
				loading.gameObject.SetActive(value);
			}
		}
	}

	public bool loading_enabled
	{
		get
		{
			if (null != loading)
			{
				return loading.enabled;
			}
			return false;
		}
		set
		{
			if (null != loading)
			{
				loading.enabled = value;
			}
		}
	}

	public bool m_descriptLabel_Active
	{
		get
		{
			if (null != m_descriptLabel)
			{
				return m_descriptLabel.gameObject.activeSelf;
			}
			return false;
		}
		set
		{
			if (null != m_descriptLabel)
			{
				m_descriptLabel.gameObject.SetActive(value);
			}
		}
	}

	public bool m_descriptLabel_enabled
	{
		get
		{
			if (null != m_descriptLabel)
			{
				return m_descriptLabel.enabled;
			}
			return false;
		}
		set
		{
			if (null != m_descriptLabel)
			{
				m_descriptLabel.enabled = value;
			}
		}
	}

	/// <summary>
	/// Writing text here affects only this label; an empty getter result can also mean the default
	/// object was used.
	/// </summary>
	public string m_descriptLabel_Text
	{
		get
		{
			if (null != m_descriptLabel)
			{
				return m_descriptLabel.text;
			}
			return string.Empty;
		}
		set
		{
			if (null != m_descriptLabel)
			{
				m_descriptLabel.text = value;
			}
		}
	}

	/// <summary>
	/// 0 is both the fallback and a possible stored id, so a 0 result does not prove the label is
	/// missing.
	/// </summary>
	public int m_descriptLabel_MsgId
	{
		get
		{
			if (null != m_descriptLabel)
			{
				return m_descriptLabel.MsgId;
			}
			return 0;
		}
		set
		{
			if (null != m_descriptLabel)
			{
				m_descriptLabel.MsgId = value;
			}
		}
	}

	public bool m_descriptTitle_Active
	{
		get
		{
			if (null != m_descriptTitle)
			{
				return m_descriptTitle.gameObject.activeSelf;
			}
			return false;
		}
		set
		{
			if (null != m_descriptTitle)
			{
				m_descriptTitle.gameObject.SetActive(value);
			}
		}
	}

	public bool m_descriptTitle_enabled
	{
		get
		{
			if (null != m_descriptTitle)
			{
				return m_descriptTitle.enabled;
			}
			return false;
		}
		set
		{
			if (null != m_descriptTitle)
			{
				m_descriptTitle.enabled = value;
			}
		}
	}

	public string m_descriptTitle_Text
	{
		get
		{
			if (null != m_descriptTitle)
			{
				return m_descriptTitle.text;
			}
			return string.Empty;
		}
		set
		{
			if (null != m_descriptTitle)
			{
				m_descriptTitle.text = value;
			}
		}
	}

	public int m_descriptTitle_MsgId
	{
		get
		{
			if (null != m_descriptTitle)
			{
				return m_descriptTitle.MsgId;
			}
			return 0;
		}
		set
		{
			if (null != m_descriptTitle)
			{
				m_descriptTitle.MsgId = value;
			}
		}
	}

	public bool m_pageInfo_Active
	{
		get
		{
			if (null != m_pageInfo)
			{
				return m_pageInfo.gameObject.activeSelf;
			}
			return false;
		}
		set
		{
			if (null != m_pageInfo)
			{
				m_pageInfo.gameObject.SetActive(value);
			}
		}
	}

	public bool m_pageInfo_enabled
	{
		get
		{
			if (null != m_pageInfo)
			{
				return m_pageInfo.enabled;
			}
			return false;
		}
		set
		{
			if (null != m_pageInfo)
			{
				m_pageInfo.enabled = value;
			}
		}
	}

	/// <summary>
	/// Page information is set as text by callers; this wrapper only stores or reads it, with no
	/// formatting of its own.
	/// </summary>
	public string m_pageInfo_Text
	{
		get
		{
			if (null != m_pageInfo)
			{
				return m_pageInfo.text;
			}
			return string.Empty;
		}
		set
		{
			if (null != m_pageInfo)
			{
				m_pageInfo.text = value;
			}
		}
	}

	/// <summary>
	/// Same fallback rule as the other MsgId wrappers: 0 when no label is available, and writes are
	/// dropped in that case.
	/// </summary>
	public int m_pageInfo_MsgId
	{
		get
		{
			if (null != m_pageInfo)
			{
				return m_pageInfo.MsgId;
			}
			return 0;
		}
		set
		{
			if (null != m_pageInfo)
			{
				m_pageInfo.MsgId = value;
			}
		}
	}

	public bool m_timeLabel_Active
	{
		get
		{
			if (null != m_timeLabel)
			{
				return m_timeLabel.gameObject.activeSelf;
			}
			return false;
		}
		set
		{
			if (null != m_timeLabel)
			{
				m_timeLabel.gameObject.SetActive(value);
			}
		}
	}

	public bool m_timeLabel_enabled
	{
		get
		{
			if (null != m_timeLabel)
			{
				return m_timeLabel.enabled;
			}
			return false;
		}
		set
		{
			if (null != m_timeLabel)
			{
				m_timeLabel.enabled = value;
			}
		}
	}

	/// <summary>
	/// The time text is written as given; no formatting or countdown happens in this class.
	/// </summary>
	public string m_timeLabel_Text
	{
		get
		{
			if (null != m_timeLabel)
			{
				return m_timeLabel.text;
			}
			return string.Empty;
		}
		set
		{
			if (null != m_timeLabel)
			{
				m_timeLabel.text = value;
			}
		}
	}

	public int m_timeLabel_MsgId
	{
		get
		{
			if (null != m_timeLabel)
			{
				return m_timeLabel.MsgId;
			}
			return 0;
		}
		set
		{
			if (null != m_timeLabel)
			{
				m_timeLabel.MsgId = value;
			}
		}
	}

	public bool m_timeTitle_Active
	{
		get
		{
			if (null != m_timeTitle)
			{
				return m_timeTitle.gameObject.activeSelf;
			}
			return false;
		}
		set
		{
			if (null != m_timeTitle)
			{
				m_timeTitle.gameObject.SetActive(value);
			}
		}
	}

	public bool m_timeTitle_enabled
	{
		get
		{
			if (null != m_timeTitle)
			{
				return m_timeTitle.enabled;
			}
			return false;
		}
		set
		{
			if (null != m_timeTitle)
			{
				m_timeTitle.enabled = value;
			}
		}
	}

	/// <summary>
	/// The title text follows the same rule: string.Empty when no label is available, and writes
	/// are ignored then.
	/// </summary>
	public string m_timeTitle_Text
	{
		get
		{
			if (null != m_timeTitle)
			{
				return m_timeTitle.text;
			}
			return string.Empty;
		}
		set
		{
			if (null != m_timeTitle)
			{
				m_timeTitle.text = value;
			}
		}
	}

	public int m_timeTitle_MsgId
	{
		get
		{
			if (null != m_timeTitle)
			{
				return m_timeTitle.MsgId;
			}
			return 0;
		}
		set
		{
			if (null != m_timeTitle)
			{
				m_timeTitle.MsgId = value;
			}
		}
	}

	/// <summary>
	/// Toggling the drag panel's GameObject hides the panel and everything parented under it.
	/// </summary>
	public bool MallPageDragPanel_Active
	{
		get
		{
			if (null != MallPageDragPanel)
			{
				return MallPageDragPanel.gameObject.activeSelf;
			}
			return false;
		}
		set
		{
			if (null != MallPageDragPanel)
			{
				MallPageDragPanel.gameObject.SetActive(value);
			}
		}
	}

	/// <summary>
	/// Disabling only the UIDraggablePanel component leaves its children visible, while the panel
	/// script itself stops running its Unity callbacks until re-enabled.
	/// </summary>
	public bool MallPageDragPanel_enabled
	{
		get
		{
			if (null != MallPageDragPanel)
			{
				return MallPageDragPanel.enabled;
			}
			return false;
		}
		set
		{
			if (null != MallPageDragPanel)
			{
				MallPageDragPanel.enabled = value;
			}
		}
	}
}
