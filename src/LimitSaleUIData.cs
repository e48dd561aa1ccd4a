/*
 * Caches references to the widgets of one UI panel and binds them from a prefab instance by name.
 * Init walks every UIProgramData under a given root and compares each export entry's VariableName
 * with the per-field name strings. On a match it stores either the GameObject carrying that
 * UIProgramData or the entry's UIComponent cast to the field's type. Each public getter falls back
 * to DefaultUIData.GetDefaultObject while its field is still null and writes that result back into
 * the field. The _Active, _enabled, _Text, _MsgId, _spriteName and forwarding members wrap those
 * getters with null checks, so callers can toggle, relabel or move widgets without testing each
 * reference themselves.
 */
using UnityEngine;

[ExecuteInEditMode]
public class LimitSaleUIData
{

	/// <summary>
	/// Holds the root passed to the most recent Init call. It is assigned before the null check in
	/// Init, so a null argument clears it while every widget field keeps its old reference.
	/// </summary>
	public GameObject ObjectRoot;

	/// <summary>
	/// Key compared with UIExportData.VariableName in Init. Editing this string changes which
	/// export entry binds to _BindDiamondGo, independently of the property name.
	/// </summary>
	private string BindDiamondGo_Name = "BindDiamondGo";
	/// <summary>
	/// Serialized so that a reference already stored on the object is used as-is. Init overwrites
	/// it only when an export entry with a matching name is found.
	/// </summary>
	[SerializeField]
	private GameObject _BindDiamondGo;
	public GameObject BindDiamondGo
	{
		get
		{
			// Unity overloads equality for GameObject, so a reference whose object has been
			// destroyed also counts as null here and is replaced by the default object instead of
			// being returned.
			if (null == _BindDiamondGo)
			{
				// The fallback is cached in the field, so later reads return the same object until
				// Init finds a real binding and overwrites it.
				_BindDiamondGo = DefaultUIData.GetDefaultObject();
			}
			return _BindDiamondGo;
		}
	}
	/// <summary>
	/// Compared with string ==, which is ordinal and case-sensitive, so the export must use exactly
	/// this lower-case spelling.
	/// </summary>
	private string bugCartCount_Name = "bugCartCount";
	[SerializeField]
	private GameObject _bugCartCount;
	public GameObject bugCartCount
	{
		get
		{
			if (null == _bugCartCount)
			{
				_bugCartCount = DefaultUIData.GetDefaultObject();
			}
			return _bugCartCount;
		}
	}
	/// <summary>
	/// DetailInfoGo and mDetailInfo are bound from two different keys. Each fills only its own
	/// field, even when both entries sit on the same GameObject.
	/// </summary>
	private string DetailInfoGo_Name = "DetailInfoGo";
	[SerializeField]
	private GameObject _DetailInfoGo;
	public GameObject DetailInfoGo
	{
		get
		{
			if (null == _DetailInfoGo)
			{
				_DetailInfoGo = DefaultUIData.GetDefaultObject();
			}
			return _DetailInfoGo;
		}
	}
	private string DiamondGo_Name = "DiamondGo";
	[SerializeField]
	private GameObject _DiamondGo;
	public GameObject DiamondGo
	{
		get
		{
			if (null == _DiamondGo)
			{
				_DiamondGo = DefaultUIData.GetDefaultObject();
			}
			return _DiamondGo;
		}
	}
	private string GoldGo_Name = "GoldGo";
	[SerializeField]
	private GameObject _GoldGo;
	public GameObject GoldGo
	{
		get
		{
			if (null == _GoldGo)
			{
				_GoldGo = DefaultUIData.GetDefaultObject();
			}
			return _GoldGo;
		}
	}
	/// <summary>
	/// Component-typed binding. Init takes the entry's UIComponent rather than the GameObject that
	/// carries the UIProgramData.
	/// </summary>
	private string ItemPageGrid_Name = "ItemPageGrid";
	[SerializeField]
	private UIGrid _ItemPageGrid;
	public UIGrid ItemPageGrid
	{
		get
		{
			if (null == _ItemPageGrid)
			{
				// The generic overload returns a fallback of the field's component type, so
				// callers never cast the result of ItemPageGrid.
				_ItemPageGrid = DefaultUIData.GetDefaultObject<UIGrid>();
			}
			return _ItemPageGrid;
		}
	}
	/// <summary>
	/// The numbered keys m_1discount to m_5evoltion are independent. One UIProgramData whose export
	/// array lists several of them fills all those fields with the same GameObject.
	/// </summary>
	private string m_1discount_Name = "m_1discount";
	[SerializeField]
	private GameObject _m_1discount;
	public GameObject m_1discount
	{
		get
		{
			if (null == _m_1discount)
			{
				_m_1discount = DefaultUIData.GetDefaultObject();
			}
			return _m_1discount;
		}
	}
	private string m_2new_Name = "m_2new";
	[SerializeField]
	private GameObject _m_2new;
	public GameObject m_2new
	{
		get
		{
			if (null == _m_2new)
			{
				_m_2new = DefaultUIData.GetDefaultObject();
			}
			return _m_2new;
		}
	}
	private string m_3hot_Name = "m_3hot";
	[SerializeField]
	private GameObject _m_3hot;
	public GameObject m_3hot
	{
		get
		{
			if (null == _m_3hot)
			{
				_m_3hot = DefaultUIData.GetDefaultObject();
			}
			return _m_3hot;
		}
	}
	private string m_4gif_Name = "m_4gif";
	[SerializeField]
	private GameObject _m_4gif;
	public GameObject m_4gif
	{
		get
		{
			if (null == _m_4gif)
			{
				_m_4gif = DefaultUIData.GetDefaultObject();
			}
			return _m_4gif;
		}
	}
	private string m_5evoltion_Name = "m_5evoltion";
	[SerializeField]
	private GameObject _m_5evoltion;
	public GameObject m_5evoltion
	{
		get
		{
			if (null == _m_5evoltion)
			{
				_m_5evoltion = DefaultUIData.GetDefaultObject();
			}
			return _m_5evoltion;
		}
	}
	private string m_bottomButtonGroup_Name = "m_bottomButtonGroup";
	[SerializeField]
	private GameObject _m_bottomButtonGroup;
	public GameObject m_bottomButtonGroup
	{
		get
		{
			if (null == _m_bottomButtonGroup)
			{
				_m_bottomButtonGroup = DefaultUIData.GetDefaultObject();
			}
			return _m_bottomButtonGroup;
		}
	}
	/// <summary>
	/// Label fields such as this one get four wrappers further down: _Active for the host object,
	/// _enabled for the component, and _Text and _MsgId for the label contents.
	/// </summary>
	private string m_buyCountLabel_Name = "m_buyCountLabel";
	[SerializeField]
	private UILabel _m_buyCountLabel;
	public UILabel m_buyCountLabel
	{
		get
		{
			if (null == _m_buyCountLabel)
			{
				_m_buyCountLabel = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _m_buyCountLabel;
		}
	}
	private string m_description_Name = "m_description";
	[SerializeField]
	private UILabel _m_description;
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
	private string m_descriptLabel_Name = "m_descriptLabel";
	[SerializeField]
	private UILabel _m_descriptLabel;
	public UILabel m_descriptLabel
	{
		get
		{
			if (null == _m_descriptLabel)
			{
				_m_descriptLabel = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _m_descriptLabel;
		}
	}
	private string m_descriptTitle_Name = "m_descriptTitle";
	[SerializeField]
	private UILabel _m_descriptTitle;
	public UILabel m_descriptTitle
	{
		get
		{
			if (null == _m_descriptTitle)
			{
				_m_descriptTitle = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _m_descriptTitle;
		}
	}
	/// <summary>
	/// Bound with an as cast from UIComponent. If the exported component is of another type, the
	/// field stays null and the getter then supplies the default object.
	/// </summary>
	private string m_detail_itmeCopy_Name = "m_detail_itmeCopy";
	[SerializeField]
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
	private string m_discountPrice_Name = "m_discountPrice";
	[SerializeField]
	private UILabel _m_discountPrice;
	public UILabel m_discountPrice
	{
		get
		{
			if (null == _m_discountPrice)
			{
				_m_discountPrice = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _m_discountPrice;
		}
	}
	/// <summary>
	/// GameObject-typed binding. Init assigns the object that carries the matching UIProgramData,
	/// not any component listed in the entry.
	/// </summary>
	private string m_flyParent_Name = "m_flyParent";
	[SerializeField]
	private GameObject _m_flyParent;
	public GameObject m_flyParent
	{
		get
		{
			if (null == _m_flyParent)
			{
				_m_flyParent = DefaultUIData.GetDefaultObject();
			}
			return _m_flyParent;
		}
	}
	private string m_itmeCopy_Name = "m_itmeCopy";
	[SerializeField]
	private GameObject _m_itmeCopy;
	public GameObject m_itmeCopy
	{
		get
		{
			if (null == _m_itmeCopy)
			{
				_m_itmeCopy = DefaultUIData.GetDefaultObject();
			}
			return _m_itmeCopy;
		}
	}
	private string m_loadAssetGroup_Name = "m_loadAssetGroup";
	[SerializeField]
	private GameObject _m_loadAssetGroup;
	public GameObject m_loadAssetGroup
	{
		get
		{
			if (null == _m_loadAssetGroup)
			{
				_m_loadAssetGroup = DefaultUIData.GetDefaultObject();
			}
			return _m_loadAssetGroup;
		}
	}
	private string m_main_Name = "m_main";
	[SerializeField]
	private GameObject _m_main;
	public GameObject m_main
	{
		get
		{
			if (null == _m_main)
			{
				_m_main = DefaultUIData.GetDefaultObject();
			}
			return _m_main;
		}
	}
	private string m_pageInfo_Name = "m_pageInfo";
	[SerializeField]
	private UILabel _m_pageInfo;
	public UILabel m_pageInfo
	{
		get
		{
			if (null == _m_pageInfo)
			{
				_m_pageInfo = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _m_pageInfo;
		}
	}
	private string m_price_Name = "m_price";
	[SerializeField]
	private UILabel _m_price;
	public UILabel m_price
	{
		get
		{
			if (null == _m_price)
			{
				_m_price = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _m_price;
		}
	}
	private string m_rechargeButton_Name = "m_rechargeButton";
	[SerializeField]
	private GameObject _m_rechargeButton;
	public GameObject m_rechargeButton
	{
		get
		{
			if (null == _m_rechargeButton)
			{
				_m_rechargeButton = DefaultUIData.GetDefaultObject();
			}
			return _m_rechargeButton;
		}
	}
	private string m_sexButtonGo_Name = "m_sexButtonGo";
	[SerializeField]
	private GameObject _m_sexButtonGo;
	public GameObject m_sexButtonGo
	{
		get
		{
			if (null == _m_sexButtonGo)
			{
				_m_sexButtonGo = DefaultUIData.GetDefaultObject();
			}
			return _m_sexButtonGo;
		}
	}
	/// <summary>
	/// The only sprite binding. Besides _Active and _enabled it gets a spriteName wrapper instead
	/// of text wrappers.
	/// </summary>
	private string m_sexSprite_Name = "m_sexSprite";
	[SerializeField]
	private UISprite _m_sexSprite;
	public UISprite m_sexSprite
	{
		get
		{
			if (null == _m_sexSprite)
			{
				_m_sexSprite = DefaultUIData.GetDefaultObject<UISprite>();
			}
			return _m_sexSprite;
		}
	}
	private string m_tagGrid_Name = "m_tagGrid";
	[SerializeField]
	private UIGrid _m_tagGrid;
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
	private string m_timeLabel_Name = "m_timeLabel";
	[SerializeField]
	private UILabel _m_timeLabel;
	public UILabel m_timeLabel
	{
		get
		{
			if (null == _m_timeLabel)
			{
				_m_timeLabel = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _m_timeLabel;
		}
	}
	private string m_timeTitle_Name = "m_timeTitle";
	[SerializeField]
	private UILabel _m_timeTitle;
	public UILabel m_timeTitle
	{
		get
		{
			if (null == _m_timeTitle)
			{
				_m_timeTitle = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _m_timeTitle;
		}
	}
	private string m_titleGo_Name = "m_titleGo";
	[SerializeField]
	private GameObject _m_titleGo;
	public GameObject m_titleGo
	{
		get
		{
			if (null == _m_titleGo)
			{
				_m_titleGo = DefaultUIData.GetDefaultObject();
			}
			return _m_titleGo;
		}
	}
	/// <summary>
	/// Bound from UIComponent as a UIDraggablePanel. It has only _Active and _enabled wrappers
	/// further down.
	/// </summary>
	private string MallPageDragPanel_Name = "MallPageDragPanel";
	[SerializeField]
	private UIDraggablePanel _MallPageDragPanel;
	public UIDraggablePanel MallPageDragPanel
	{
		get
		{
			if (null == _MallPageDragPanel)
			{
				_MallPageDragPanel = DefaultUIData.GetDefaultObject<UIDraggablePanel>();
			}
			return _MallPageDragPanel;
		}
	}
	private string mBuyButton_Name = "mBuyButton";
	[SerializeField]
	private GameObject _mBuyButton;
	public GameObject mBuyButton
	{
		get
		{
			if (null == _mBuyButton)
			{
				_mBuyButton = DefaultUIData.GetDefaultObject();
			}
			return _mBuyButton;
		}
	}
	private string mDetailInfo_Name = "mDetailInfo";
	[SerializeField]
	private GameObject _mDetailInfo;
	public GameObject mDetailInfo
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
	private string mItemPage_Name = "mItemPage";
	[SerializeField]
	private GameObject _mItemPage;
	public GameObject mItemPage
	{
		get
		{
			if (null == _mItemPage)
			{
				_mItemPage = DefaultUIData.GetDefaultObject();
			}
			return _mItemPage;
		}
	}
	/// <summary>
	/// Besides _Active and _enabled, this binding gets three forwarding methods that move the
	/// centered page.
	/// </summary>
	private string mLimitCenterOnChild_Name = "mLimitCenterOnChild";
	[SerializeField]
	private UICenterOnChild _mLimitCenterOnChild;
	public UICenterOnChild mLimitCenterOnChild
	{
		get
		{
			if (null == _mLimitCenterOnChild)
			{
				_mLimitCenterOnChild = DefaultUIData.GetDefaultObject<UICenterOnChild>();
			}
			return _mLimitCenterOnChild;
		}
	}
	private string mLoadingLabel_Name = "mLoadingLabel";
	[SerializeField]
	private UILabel _mLoadingLabel;
	public UILabel mLoadingLabel
	{
		get
		{
			if (null == _mLoadingLabel)
			{
				_mLoadingLabel = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _mLoadingLabel;
		}
	}
	private string mPanelGrid_Name = "mPanelGrid";
	[SerializeField]
	private GameObject _mPanelGrid;
	public GameObject mPanelGrid
	{
		get
		{
			if (null == _mPanelGrid)
			{
				_mPanelGrid = DefaultUIData.GetDefaultObject();
			}
			return _mPanelGrid;
		}
	}
	private string mPlayerPos_Name = "mPlayerPos";
	[SerializeField]
	private GameObject _mPlayerPos;
	public GameObject mPlayerPos
	{
		get
		{
			if (null == _mPlayerPos)
			{
				_mPlayerPos = DefaultUIData.GetDefaultObject();
			}
			return _mPlayerPos;
		}
	}
	/// <summary>
	/// Component-typed binding of PlayerRotationSliderEvent. An entry whose UIComponent is of
	/// another type leaves this field null.
	/// </summary>
	private string mRotaSliderEvent_Name = "mRotaSliderEvent";
	[SerializeField]
	private PlayerRotationSliderEvent _mRotaSliderEvent;
	public PlayerRotationSliderEvent mRotaSliderEvent
	{
		get
		{
			if (null == _mRotaSliderEvent)
			{
				_mRotaSliderEvent = DefaultUIData.GetDefaultObject<PlayerRotationSliderEvent>();
			}
			return _mRotaSliderEvent;
		}
	}
	/// <summary>
	/// The last key tested in Init's chain. Moving a test earlier in the chain does not change
	/// results, because names are distinct and only one test can match.
	/// </summary>
	private string Shop_CloseBtn_Name = "Shop_CloseBtn";
	[SerializeField]
	private GameObject _Shop_CloseBtn;
	public GameObject Shop_CloseBtn
	{
		get
		{
			if (null == _Shop_CloseBtn)
			{
				_Shop_CloseBtn = DefaultUIData.GetDefaultObject();
			}
			return _Shop_CloseBtn;
		}
	}

	/// <summary>
	/// Call this before reading any property: a getter read earlier caches the default object, and
	/// only a later matching export replaces it. Fields whose keys are not found keep their
	/// previous value, so calling Init again with another root can leave references into the old
	/// hierarchy.
	/// </summary>
	public void Init(GameObject InRoot)
	{
		ObjectRoot = InRoot;
		// Null root: returns at once with ObjectRoot null and all widget fields unchanged.
		if (null == InRoot)
		{
			return;
		}
		else
		{
			// Only the root's own active flag is set. Children that are individually inactive stay
			// inactive.
			InRoot.SetActive(true);
		}
		// Passing true includes inactive children. GetComponentsInChildren also returns components
		// on InRoot itself, so exports placed on the root bind too.
		UIProgramData[] CachedUIProgramData = InRoot.GetComponentsInChildren<UIProgramData>(true);
		// No UIProgramData in the hierarchy: returns with every field unchanged. Fields read later
		// then come from the getters' fallback.
		if (CachedUIProgramData == null || CachedUIProgramData.Length < 1)
		{
			return;
		}
		// The search result's order decides duplicates. If two entries share a VariableName, the
		// one visited later overwrites the earlier binding.
		for (int i = 0; i < CachedUIProgramData.Length; ++i)
		{
			UIProgramData CurrentUIProgramData = CachedUIProgramData[i];
			// A UIProgramData without an export array contributes nothing and does not stop the
			// outer loop.
			if (null == CurrentUIProgramData.ExportData)
			{
				continue;
			}
			// One UIProgramData may list several entries. For example, entries named m_main and
			// m_titleGo on the same component make both fields point at the same GameObject.
			for (int j = 0; j < CurrentUIProgramData.ExportData.Length; ++j)
			{
				UIExportData CurrentUIData = CurrentUIProgramData.ExportData[j];
				// Null slots in the export array are skipped rather than dereferenced.
				if (null == CurrentUIData)
				{
					continue;
				}
				// The else-if chain stops at the first key equal to VariableName, so each entry
				// binds at most one field. Entries whose names match no key fall through and are
				// ignored.
				if (BindDiamondGo_Name == CurrentUIData.VariableName)
				{
					// GameObject targets ignore the entry's UIComponent entirely. Only the host
					// object of the UIProgramData is stored.
					_BindDiamondGo = CurrentUIProgramData.gameObject;
				}
				else if (bugCartCount_Name == CurrentUIData.VariableName)
				{
					_bugCartCount = CurrentUIProgramData.gameObject;
				}
				else if (DetailInfoGo_Name == CurrentUIData.VariableName)
				{
					_DetailInfoGo = CurrentUIProgramData.gameObject;
				}
				else if (DiamondGo_Name == CurrentUIData.VariableName)
				{
					_DiamondGo = CurrentUIProgramData.gameObject;
				}
				else if (GoldGo_Name == CurrentUIData.VariableName)
				{
					_GoldGo = CurrentUIProgramData.gameObject;
				}
				else if (ItemPageGrid_Name == CurrentUIData.VariableName)
				{
					// Component targets use an as cast. A wrong type yields null rather than
					// throwing, and the getter later fills the gap with the default.
					_ItemPageGrid = CurrentUIData.UIComponent as UIGrid;
				}
				else if (m_1discount_Name == CurrentUIData.VariableName)
				{
					_m_1discount = CurrentUIProgramData.gameObject;
				}
				else if (m_2new_Name == CurrentUIData.VariableName)
				{
					_m_2new = CurrentUIProgramData.gameObject;
				}
				else if (m_3hot_Name == CurrentUIData.VariableName)
				{
					_m_3hot = CurrentUIProgramData.gameObject;
				}
				else if (m_4gif_Name == CurrentUIData.VariableName)
				{
					_m_4gif = CurrentUIProgramData.gameObject;
				}
				else if (m_5evoltion_Name == CurrentUIData.VariableName)
				{
					_m_5evoltion = CurrentUIProgramData.gameObject;
				}
				else if (m_bottomButtonGroup_Name == CurrentUIData.VariableName)
				{
					_m_bottomButtonGroup = CurrentUIProgramData.gameObject;
				}
				else if (m_buyCountLabel_Name == CurrentUIData.VariableName)
				{
					// Every label target is cast to UILabel. An entry exporting a different widget
					// under a label key leaves the field null.
					_m_buyCountLabel = CurrentUIData.UIComponent as UILabel;
				}
				else if (m_description_Name == CurrentUIData.VariableName)
				{
					_m_description = CurrentUIData.UIComponent as UILabel;
				}
				else if (m_descriptLabel_Name == CurrentUIData.VariableName)
				{
					_m_descriptLabel = CurrentUIData.UIComponent as UILabel;
				}
				else if (m_descriptTitle_Name == CurrentUIData.VariableName)
				{
					_m_descriptTitle = CurrentUIData.UIComponent as UILabel;
				}
				else if (m_detail_itmeCopy_Name == CurrentUIData.VariableName)
				{
					_m_detail_itmeCopy = CurrentUIData.UIComponent as UIItemContent;
				}
				else if (m_discountPrice_Name == CurrentUIData.VariableName)
				{
					_m_discountPrice = CurrentUIData.UIComponent as UILabel;
				}
				else if (m_flyParent_Name == CurrentUIData.VariableName)
				{
					_m_flyParent = CurrentUIProgramData.gameObject;
				}
				else if (m_itmeCopy_Name == CurrentUIData.VariableName)
				{
					_m_itmeCopy = CurrentUIProgramData.gameObject;
				}
				else if (m_loadAssetGroup_Name == CurrentUIData.VariableName)
				{
					_m_loadAssetGroup = CurrentUIProgramData.gameObject;
				}
				else if (m_main_Name == CurrentUIData.VariableName)
				{
					_m_main = CurrentUIProgramData.gameObject;
				}
				else if (m_pageInfo_Name == CurrentUIData.VariableName)
				{
					_m_pageInfo = CurrentUIData.UIComponent as UILabel;
				}
				else if (m_price_Name == CurrentUIData.VariableName)
				{
					_m_price = CurrentUIData.UIComponent as UILabel;
				}
				else if (m_rechargeButton_Name == CurrentUIData.VariableName)
				{
					_m_rechargeButton = CurrentUIProgramData.gameObject;
				}
				else if (m_sexButtonGo_Name == CurrentUIData.VariableName)
				{
					_m_sexButtonGo = CurrentUIProgramData.gameObject;
				}
				else if (m_sexSprite_Name == CurrentUIData.VariableName)
				{
					_m_sexSprite = CurrentUIData.UIComponent as UISprite;
				}
				else if (m_tagGrid_Name == CurrentUIData.VariableName)
				{
					_m_tagGrid = CurrentUIData.UIComponent as UIGrid;
				}
				else if (m_timeLabel_Name == CurrentUIData.VariableName)
				{
					_m_timeLabel = CurrentUIData.UIComponent as UILabel;
				}
				else if (m_timeTitle_Name == CurrentUIData.VariableName)
				{
					_m_timeTitle = CurrentUIData.UIComponent as UILabel;
				}
				else if (m_titleGo_Name == CurrentUIData.VariableName)
				{
					_m_titleGo = CurrentUIProgramData.gameObject;
				}
				else if (MallPageDragPanel_Name == CurrentUIData.VariableName)
				{
					// Cast to UIDraggablePanel. A null result is handled the same way as any other
					// missing binding.
					_MallPageDragPanel = CurrentUIData.UIComponent as UIDraggablePanel;
				}
				else if (mBuyButton_Name == CurrentUIData.VariableName)
				{
					_mBuyButton = CurrentUIProgramData.gameObject;
				}
				else if (mDetailInfo_Name == CurrentUIData.VariableName)
				{
					_mDetailInfo = CurrentUIProgramData.gameObject;
				}
				else if (mItemPage_Name == CurrentUIData.VariableName)
				{
					_mItemPage = CurrentUIProgramData.gameObject;
				}
				else if (mLimitCenterOnChild_Name == CurrentUIData.VariableName)
				{
					// Cast to UICenterOnChild, which backs the three move methods further down.
					_mLimitCenterOnChild = CurrentUIData.UIComponent as UICenterOnChild;
				}
				else if (mLoadingLabel_Name == CurrentUIData.VariableName)
				{
					_mLoadingLabel = CurrentUIData.UIComponent as UILabel;
				}
				else if (mPanelGrid_Name == CurrentUIData.VariableName)
				{
					_mPanelGrid = CurrentUIProgramData.gameObject;
				}
				else if (mPlayerPos_Name == CurrentUIData.VariableName)
				{
					_mPlayerPos = CurrentUIProgramData.gameObject;
				}
				else if (mRotaSliderEvent_Name == CurrentUIData.VariableName)
				{
					// Cast to PlayerRotationSliderEvent. The field is null when the exported
					// component has another type.
					_mRotaSliderEvent = CurrentUIData.UIComponent as PlayerRotationSliderEvent;
				}
				else if (Shop_CloseBtn_Name == CurrentUIData.VariableName)
				{
					_Shop_CloseBtn = CurrentUIProgramData.gameObject;
				}
			}
		}
	}

	/// <summary>
	/// Reads activeSelf, the object's own flag. It can return true while a parent is inactive and
	/// the widget is not actually shown.
	/// </summary>
	public bool BindDiamondGo_Active
	{
		get
		{
			// Reading BindDiamondGo goes through the getter. That read may create and cache the
			// default object before activeSelf is checked.
			return null != BindDiamondGo && BindDiamondGo.activeSelf;
		}
		set
		{
			// When the reference is null the setter does nothing, so assigning true is not
			// guaranteed to make anything visible.
			if (null != BindDiamondGo)
			{
				BindDiamondGo.SetActive(value);
			}
		}
	}
	public bool bugCartCount_Active
	{
		get
		{
			return null != bugCartCount && bugCartCount.activeSelf;
		}
		set
		{
			if (null != bugCartCount)
			{
				bugCartCount.SetActive(value);
			}
		}
	}
	public bool DetailInfoGo_Active
	{
		get
		{
			return null != DetailInfoGo && DetailInfoGo.activeSelf;
		}
		set
		{
			if (null != DetailInfoGo)
			{
				DetailInfoGo.SetActive(value);
			}
		}
	}
	public bool DiamondGo_Active
	{
		get
		{
			return null != DiamondGo && DiamondGo.activeSelf;
		}
		set
		{
			if (null != DiamondGo)
			{
				DiamondGo.SetActive(value);
			}
		}
	}
	public bool GoldGo_Active
	{
		get
		{
			return null != GoldGo && GoldGo.activeSelf;
		}
		set
		{
			if (null != GoldGo)
			{
				GoldGo.SetActive(value);
			}
		}
	}
	/// <summary>
	/// For component-backed fields, _Active toggles the host GameObject together with all of its
	/// children. The _enabled property below switches only the component.
	/// </summary>
	public bool ItemPageGrid_Active
	{
		get
		{
			return null != ItemPageGrid && ItemPageGrid.gameObject.activeSelf;
		}
		set
		{
			if (null != ItemPageGrid)
			{
				ItemPageGrid.gameObject.SetActive(value);
			}
		}
	}
	/// <summary>
	/// Setting false disables only the UIGrid behaviour. The grid object and its children stay
	/// active and visible.
	/// </summary>
	public bool ItemPageGrid_enabled
	{
		get
		{
			return null != ItemPageGrid && ItemPageGrid.enabled;
		}
		set
		{
			if (null != ItemPageGrid)
			{
				ItemPageGrid.enabled = value;
			}
		}
	}
	/// <summary>
	/// Forwards to UIGrid.Reposition. Nothing happens while the grid reference is null.
	/// </summary>
	public void ItemPageGrid_Reposition()
	{
		if (null != ItemPageGrid)
		{
			ItemPageGrid.Reposition();
		}
	}
	public bool m_1discount_Active
	{
		get
		{
			return null != m_1discount && m_1discount.activeSelf;
		}
		set
		{
			if (null != m_1discount)
			{
				m_1discount.SetActive(value);
			}
		}
	}
	public bool m_2new_Active
	{
		get
		{
			return null != m_2new && m_2new.activeSelf;
		}
		set
		{
			if (null != m_2new)
			{
				m_2new.SetActive(value);
			}
		}
	}
	public bool m_3hot_Active
	{
		get
		{
			return null != m_3hot && m_3hot.activeSelf;
		}
		set
		{
			if (null != m_3hot)
			{
				m_3hot.SetActive(value);
			}
		}
	}
	public bool m_4gif_Active
	{
		get
		{
			return null != m_4gif && m_4gif.activeSelf;
		}
		set
		{
			if (null != m_4gif)
			{
				m_4gif.SetActive(value);
			}
		}
	}
	public bool m_5evoltion_Active
	{
		get
		{
			return null != m_5evoltion && m_5evoltion.activeSelf;
		}
		set
		{
			if (null != m_5evoltion)
			{
				m_5evoltion.SetActive(value);
			}
		}
	}
	public bool m_bottomButtonGroup_Active
	{
		get
		{
			return null != m_bottomButtonGroup && m_bottomButtonGroup.activeSelf;
		}
		set
		{
			if (null != m_bottomButtonGroup)
			{
				m_bottomButtonGroup.SetActive(value);
			}
		}
	}
	public bool m_buyCountLabel_Active
	{
		get
		{
			return null != m_buyCountLabel && m_buyCountLabel.gameObject.activeSelf;
		}
		set
		{
			if (null != m_buyCountLabel)
			{
				m_buyCountLabel.gameObject.SetActive(value);
			}
		}
	}
	public bool m_buyCountLabel_enabled
	{
		get
		{
			return null != m_buyCountLabel && m_buyCountLabel.enabled;
		}
		set
		{
			if (null != m_buyCountLabel)
			{
				m_buyCountLabel.enabled = value;
			}
		}
	}
	/// <summary>
	/// Returns string.Empty rather than null when the label is missing, so the result can be
	/// compared or concatenated without a check. The setter drops the value in that case.
	/// </summary>
	public string m_buyCountLabel_Text
	{
		get
		{
			if (null != m_buyCountLabel)
			{
				return m_buyCountLabel.text;
			}
			return string.Empty;
		}
		set
		{
			if (null != m_buyCountLabel)
			{
				m_buyCountLabel.text = value;
			}
		}
	}
	/// <summary>
	/// Returns 0 when the label reference is null. Setting it then does nothing.
	/// </summary>
	public int m_buyCountLabel_MsgId
	{
		get
		{
			if (null != m_buyCountLabel)
			{
				return m_buyCountLabel.MsgId;
			}
			return 0;
		}
		set
		{
			if (null != m_buyCountLabel)
			{
				m_buyCountLabel.MsgId = value;
			}
		}
	}
	public bool m_description_Active
	{
		get
		{
			return null != m_description && m_description.gameObject.activeSelf;
		}
		set
		{
			if (null != m_description)
			{
				m_description.gameObject.SetActive(value);
			}
		}
	}
	/// <summary>
	/// Turning the label component off leaves its GameObject active, unlike m_description_Active.
	/// </summary>
	public bool m_description_enabled
	{
		get
		{
			return null != m_description && m_description.enabled;
		}
		set
		{
			if (null != m_description)
			{
				m_description.enabled = value;
			}
		}
	}
	/// <summary>
	/// Reads and writes UILabel.text directly. Nothing here ties this value to m_description_MsgId.
	/// </summary>
	public string m_description_Text
	{
		get
		{
			if (null != m_description)
			{
				return m_description.text;
			}
			return string.Empty;
		}
		set
		{
			if (null != m_description)
			{
				m_description.text = value;
			}
		}
	}
	public int m_description_MsgId
	{
		get
		{
			if (null != m_description)
			{
				return m_description.MsgId;
			}
			return 0;
		}
		set
		{
			if (null != m_description)
			{
				m_description.MsgId = value;
			}
		}
	}
	public bool m_descriptLabel_Active
	{
		get
		{
			return null != m_descriptLabel && m_descriptLabel.gameObject.activeSelf;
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
			return null != m_descriptLabel && m_descriptLabel.enabled;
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
	/// Same null handling as the other text wrappers: string.Empty on read, and a silent no-op on
	/// write while the label is missing.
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
			return null != m_descriptTitle && m_descriptTitle.gameObject.activeSelf;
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
			return null != m_descriptTitle && m_descriptTitle.enabled;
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
	/// <summary>
	/// This item binding has no text wrappers, only object activation and component enabling.
	/// </summary>
	public bool m_detail_itmeCopy_Active
	{
		get
		{
			return null != m_detail_itmeCopy && m_detail_itmeCopy.gameObject.activeSelf;
		}
		set
		{
			if (null != m_detail_itmeCopy)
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
			if (null != m_detail_itmeCopy)
			{
				m_detail_itmeCopy.enabled = value;
			}
		}
	}
	public bool m_discountPrice_Active
	{
		get
		{
			return null != m_discountPrice && m_discountPrice.gameObject.activeSelf;
		}
		set
		{
			if (null != m_discountPrice)
			{
				m_discountPrice.gameObject.SetActive(value);
			}
		}
	}
	public bool m_discountPrice_enabled
	{
		get
		{
			return null != m_discountPrice && m_discountPrice.enabled;
		}
		set
		{
			if (null != m_discountPrice)
			{
				m_discountPrice.enabled = value;
			}
		}
	}
	/// <summary>
	/// Read and written independently of m_price_Text. This class does nothing to keep the two
	/// price labels consistent.
	/// </summary>
	public string m_discountPrice_Text
	{
		get
		{
			if (null != m_discountPrice)
			{
				return m_discountPrice.text;
			}
			return string.Empty;
		}
		set
		{
			if (null != m_discountPrice)
			{
				m_discountPrice.text = value;
			}
		}
	}
	public int m_discountPrice_MsgId
	{
		get
		{
			if (null != m_discountPrice)
			{
				return m_discountPrice.MsgId;
			}
			return 0;
		}
		set
		{
			if (null != m_discountPrice)
			{
				m_discountPrice.MsgId = value;
			}
		}
	}
	/// <summary>
	/// Toggles the whole object bound as m_flyParent, so any children placed under it are hidden
	/// with it.
	/// </summary>
	public bool m_flyParent_Active
	{
		get
		{
			return null != m_flyParent && m_flyParent.activeSelf;
		}
		set
		{
			if (null != m_flyParent)
			{
				m_flyParent.SetActive(value);
			}
		}
	}
	public bool m_itmeCopy_Active
	{
		get
		{
			return null != m_itmeCopy && m_itmeCopy.activeSelf;
		}
		set
		{
			if (null != m_itmeCopy)
			{
				m_itmeCopy.SetActive(value);
			}
		}
	}
	public bool m_loadAssetGroup_Active
	{
		get
		{
			return null != m_loadAssetGroup && m_loadAssetGroup.activeSelf;
		}
		set
		{
			if (null != m_loadAssetGroup)
			{
				m_loadAssetGroup.SetActive(value);
			}
		}
	}
	/// <summary>
	/// activeSelf of m_main says nothing about its parents, which may hide it regardless of this
	/// flag.
	/// </summary>
	public bool m_main_Active
	{
		get
		{
			return null != m_main && m_main.activeSelf;
		}
		set
		{
			if (null != m_main)
			{
				m_main.SetActive(value);
			}
		}
	}
	public bool m_pageInfo_Active
	{
		get
		{
			return null != m_pageInfo && m_pageInfo.gameObject.activeSelf;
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
			return null != m_pageInfo && m_pageInfo.enabled;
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
	/// Empty string on read when the label is missing; writes are dropped in that case.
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
	public bool m_price_Active
	{
		get
		{
			return null != m_price && m_price.gameObject.activeSelf;
		}
		set
		{
			if (null != m_price)
			{
				m_price.gameObject.SetActive(value);
			}
		}
	}
	public bool m_price_enabled
	{
		get
		{
			return null != m_price && m_price.enabled;
		}
		set
		{
			if (null != m_price)
			{
				m_price.enabled = value;
			}
		}
	}
	public string m_price_Text
	{
		get
		{
			if (null != m_price)
			{
				return m_price.text;
			}
			return string.Empty;
		}
		set
		{
			if (null != m_price)
			{
				m_price.text = value;
			}
		}
	}
	public int m_price_MsgId
	{
		get
		{
			if (null != m_price)
			{
				return m_price.MsgId;
			}
			return 0;
		}
		set
		{
			if (null != m_price)
			{
				m_price.MsgId = value;
			}
		}
	}
	public bool m_rechargeButton_Active
	{
		get
		{
			return null != m_rechargeButton && m_rechargeButton.activeSelf;
		}
		set
		{
			if (null != m_rechargeButton)
			{
				m_rechargeButton.SetActive(value);
			}
		}
	}
	/// <summary>
	/// Shows or hides the object bound as m_sexButtonGo. The sprite wrapper below acts on a
	/// separate binding.
	/// </summary>
	public bool m_sexButtonGo_Active
	{
		get
		{
			return null != m_sexButtonGo && m_sexButtonGo.activeSelf;
		}
		set
		{
			if (null != m_sexButtonGo)
			{
				m_sexButtonGo.SetActive(value);
			}
		}
	}
	public bool m_sexSprite_Active
	{
		get
		{
			return null != m_sexSprite && m_sexSprite.gameObject.activeSelf;
		}
		set
		{
			if (null != m_sexSprite)
			{
				m_sexSprite.gameObject.SetActive(value);
			}
		}
	}
	public bool m_sexSprite_enabled
	{
		get
		{
			return null != m_sexSprite && m_sexSprite.enabled;
		}
		set
		{
			if (null != m_sexSprite)
			{
				m_sexSprite.enabled = value;
			}
		}
	}
	/// <summary>
	/// Returns string.Empty when the sprite reference is null. Assigned names are passed unchanged
	/// to UISprite.spriteName.
	/// </summary>
	public string m_sexSprite_spriteName
	{
		get
		{
			if (null != m_sexSprite)
			{
				return m_sexSprite.spriteName;
			}
			return string.Empty;
		}
		set
		{
			if (null != m_sexSprite)
			{
				m_sexSprite.spriteName = value;
			}
		}
	}
	public bool m_tagGrid_Active
	{
		get
		{
			return null != m_tagGrid && m_tagGrid.gameObject.activeSelf;
		}
		set
		{
			if (null != m_tagGrid)
			{
				m_tagGrid.gameObject.SetActive(value);
			}
		}
	}
	public bool m_tagGrid_enabled
	{
		get
		{
			return null != m_tagGrid && m_tagGrid.enabled;
		}
		set
		{
			if (null != m_tagGrid)
			{
				m_tagGrid.enabled = value;
			}
		}
	}
	/// <summary>
	/// Forwards to the tag grid's Reposition. The call is skipped while the reference is null.
	/// </summary>
	public void m_tagGrid_Reposition()
	{
		if (null != m_tagGrid)
		{
			m_tagGrid.Reposition();
		}
	}
	public bool m_timeLabel_Active
	{
		get
		{
			return null != m_timeLabel && m_timeLabel.gameObject.activeSelf;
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
			return null != m_timeLabel && m_timeLabel.enabled;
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
	/// Read and written through UILabel.text. When the label is missing, reads give string.Empty
	/// and writes are ignored.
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
			return null != m_timeTitle && m_timeTitle.gameObject.activeSelf;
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
			return null != m_timeTitle && m_timeTitle.enabled;
		}
		set
		{
			if (null != m_timeTitle)
			{
				m_timeTitle.enabled = value;
			}
		}
	}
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
	public bool m_titleGo_Active
	{
		get
		{
			return null != m_titleGo && m_titleGo.activeSelf;
		}
		set
		{
			if (null != m_titleGo)
			{
				m_titleGo.SetActive(value);
			}
		}
	}
	/// <summary>
	/// Hides the drag panel's GameObject with its whole subtree. MallPageDragPanel_enabled only
	/// stops the component.
	/// </summary>
	public bool MallPageDragPanel_Active
	{
		get
		{
			return null != MallPageDragPanel && MallPageDragPanel.gameObject.activeSelf;
		}
		set
		{
			if (null != MallPageDragPanel)
			{
				MallPageDragPanel.gameObject.SetActive(value);
			}
		}
	}
	public bool MallPageDragPanel_enabled
	{
		get
		{
			return null != MallPageDragPanel && MallPageDragPanel.enabled;
		}
		set
		{
			if (null != MallPageDragPanel)
			{
				MallPageDragPanel.enabled = value;
			}
		}
	}
	public bool mBuyButton_Active
	{
		get
		{
			return null != mBuyButton && mBuyButton.activeSelf;
		}
		set
		{
			if (null != mBuyButton)
			{
				mBuyButton.SetActive(value);
			}
		}
	}
	public bool mDetailInfo_Active
	{
		get
		{
			return null != mDetailInfo && mDetailInfo.activeSelf;
		}
		set
		{
			if (null != mDetailInfo)
			{
				mDetailInfo.SetActive(value);
			}
		}
	}
	public bool mItemPage_Active
	{
		get
		{
			return null != mItemPage && mItemPage.activeSelf;
		}
		set
		{
			if (null != mItemPage)
			{
				mItemPage.SetActive(value);
			}
		}
	}
	public bool mLimitCenterOnChild_Active
	{
		get
		{
			return null != mLimitCenterOnChild && mLimitCenterOnChild.gameObject.activeSelf;
		}
		set
		{
			if (null != mLimitCenterOnChild)
			{
				mLimitCenterOnChild.gameObject.SetActive(value);
			}
		}
	}
	public bool mLimitCenterOnChild_enabled
	{
		get
		{
			return null != mLimitCenterOnChild && mLimitCenterOnChild.enabled;
		}
		set
		{
			if (null != mLimitCenterOnChild)
			{
				mLimitCenterOnChild.enabled = value;
			}
		}
	}
	/// <summary>
	/// Forwards to UICenterOnChild.MovePageTop and does nothing while the reference is null.
	/// </summary>
	public void mLimitCenterOnChild_MovePageTop()
	{
		if (null != mLimitCenterOnChild)
		{
			mLimitCenterOnChild.MovePageTop();
		}
	}
	public void mLimitCenterOnChild_MovePageBottom()
	{
		if (null != mLimitCenterOnChild)
		{
			mLimitCenterOnChild.MovePageBottom();
		}
	}
	/// <summary>
	/// iIndex is passed unchanged; any range handling is left to UICenterOnChild.MoveIndex.
	/// </summary>
	public void mLimitCenterOnChild_MoveIndex(int iIndex)
	{
		if (null != mLimitCenterOnChild)
		{
			mLimitCenterOnChild.MoveIndex(iIndex);
		}
	}
	public bool mLoadingLabel_Active
	{
		get
		{
			return null != mLoadingLabel && mLoadingLabel.gameObject.activeSelf;
		}
		set
		{
			if (null != mLoadingLabel)
			{
				mLoadingLabel.gameObject.SetActive(value);
			}
		}
	}
	public bool mLoadingLabel_enabled
	{
		get
		{
			return null != mLoadingLabel && mLoadingLabel.enabled;
		}
		set
		{
			if (null != mLoadingLabel)
			{
				mLoadingLabel.enabled = value;
			}
		}
	}
	/// <summary>
	/// Text of the loading label. The setter is a no-op while the label reference is null.
	/// </summary>
	public string mLoadingLabel_Text
	{
		get
		{
			if (null != mLoadingLabel)
			{
				return mLoadingLabel.text;
			}
			return string.Empty;
		}
		set
		{
			if (null != mLoadingLabel)
			{
				mLoadingLabel.text = value;
			}
		}
	}
	public int mLoadingLabel_MsgId
	{
		get
		{
			if (null != mLoadingLabel)
			{
				return mLoadingLabel.MsgId;
			}
			return 0;
		}
		set
		{
			if (null != mLoadingLabel)
			{
				mLoadingLabel.MsgId = value;
			}
		}
	}
	public bool mPanelGrid_Active
	{
		get
		{
			return null != mPanelGrid && mPanelGrid.activeSelf;
		}
		set
		{
			if (null != mPanelGrid)
			{
				mPanelGrid.SetActive(value);
			}
		}
	}
	public bool mPlayerPos_Active
	{
		get
		{
			return null != mPlayerPos && mPlayerPos.activeSelf;
		}
		set
		{
			if (null != mPlayerPos)
			{
				mPlayerPos.SetActive(value);
			}
		}
	}
	/// <summary>
	/// Deactivating the host object also stops every other component on it, not just
	/// PlayerRotationSliderEvent.
	/// </summary>
	public bool mRotaSliderEvent_Active
	{
		get
		{
			return null != mRotaSliderEvent && mRotaSliderEvent.gameObject.activeSelf;
		}
		set
		{
			if (null != mRotaSliderEvent)
			{
				mRotaSliderEvent.gameObject.SetActive(value);
			}
		}
	}
	public bool mRotaSliderEvent_enabled
	{
		get
		{
			return null != mRotaSliderEvent && mRotaSliderEvent.enabled;
		}
		set
		{
			if (null != mRotaSliderEvent)
			{
				mRotaSliderEvent.enabled = value;
			}
		}
	}
	/// <summary>
	/// Toggles the object bound from the Shop_CloseBtn key. The getter's fallback means reads never
	/// need a separate null check by callers.
	/// </summary>
	public bool Shop_CloseBtn_Active
	{
		get
		{
			return null != Shop_CloseBtn && Shop_CloseBtn.activeSelf;
		}
		set
		{
			if (null != Shop_CloseBtn)
			{
				Shop_CloseBtn.SetActive(value);
			}
		}
	}
}
