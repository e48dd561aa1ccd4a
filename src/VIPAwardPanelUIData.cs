/*
 * Binds the named widgets of a VIP award panel hierarchy to typed references and wraps them in
 * accessors that tolerate missing widgets. Init walks every UIProgramData under a root and
 * compares each exported VariableName with the private *_Name keys. On a match it stores either
 * the GameObject carrying that data or the exported component in the matching cache field. Each
 * public property returns the cached reference, or, while that field is null, fills it from
 * DefaultUIData, so callers get an object even without Init. The *_Active, *_enabled, *_Text,
 * *_MsgId, *_spriteName and *_Reposition members forward to those properties, and Delete destroys
 * the panel root unless it is the default object.
 */
using UnityEngine;
using System.Runtime.CompilerServices;

/// <summary>
/// 数据模板类
/// </summary>
public class VIPAwardPanelUIData
{
	/// <summary>
	/// Each widget is a pair of fields. The first is a lookup key that Init compares with
	/// UIExportData.VariableName. The second is a cache field that stays null until Init matches
	/// the key or the property getter fills it with a default object.
	/// </summary>
	private string AlreadyBuy_Name = "AlreadyBuy";
	private GameObject _AlreadyBuy = null;
	private string AwardGrid_Name = "AwardGrid";
	private UIGrid _AwardGrid = null;
	/// <summary>
	/// The key contains a slash, but Init compares it as one whole string. An export must therefore
	/// carry exactly this VariableName; nothing is resolved as a path through the hierarchy.
	/// </summary>
	private string AwardPanel_AwardPanel_Name = "AwardPanel/AwardPanel";
	private UIPanel _AwardPanel_AwardPanel = null;
	private string BuyBtn_Name = "BuyBtn";
	private GameObject _BuyBtn = null;
	private string CurSelVIPLv_Name = "CurSelVIPLv";
	private UISlicedSprite _CurSelVIPLv = null;
	private string Discount_Name = "Discount";
	private UILabel _Discount = null;
	private string IntroduceLabel_Name = "IntroduceLabel";
	private UILabel _IntroduceLabel = null;
	/// <summary>
	/// Also matched as a literal string, slash included.
	/// </summary>
	private string ItemContent_Name = "ItemContent/ItemContent";
	private UIItemContent _ItemContent = null;
	private string itemRootObj_Name = "itemRootObj";
	/// <summary>
	/// Init takes this from the export's UIComponent through an as-cast, so a component of another
	/// type leaves this field null.
	/// </summary>
	private MonoToScriptNoParamEvent _itemRootObj = null;
	private string LvAwardGrid_Name = "LvAwardGrid";
	private UIGrid _LvAwardGrid = null;
	private string LvAwardItemCopy_Name = "LvAwardItemCopy";
	private UIItemContent _LvAwardItemCopy = null;
	private string NewPrice_Name = "NewPrice";
	private UILabel _NewPrice = null;
	private string OldPrice_Name = "OldPrice";
	private UILabel _OldPrice = null;
	private string RootObj_Name = "RootObj";
	/// <summary>
	/// RootObj and itemRootObj share a component type but use separate keys, so each needs its own
	/// export to be bound.
	/// </summary>
	private MonoToScriptNoParamEvent _RootObj = null;
	private string TimeLabel_Name = "TimeLabel";
	private UILabel _TimeLabel = null;
	private string TitleVIPLevel_Name = "TitleVIPLevel";
	private UISlicedSprite _TitleVIPLevel = null;
	private string TodayTag_Name = "TodayTag";
	/// <summary>
	/// The five GameObject-typed fields are AlreadyBuy, BuyBtn, TodayTag, VipAwardPanel and
	/// WeekSelAnim. Init fills them from the GameObject that carries the UIProgramData, not from an
	/// exported component.
	/// </summary>
	private GameObject _TodayTag = null;
	private string VipAwardPanel_Name = "VipAwardPanel";
	private GameObject _VipAwardPanel = null;
	private string VipShowLeftLv_Name = "VipShowLeftLv";
	private UISprite _VipShowLeftLv = null;
	private string VipShowRightLv_Name = "VipShowRightLv";
	private UISprite _VipShowRightLv = null;
	private string WeekGrid_Name = "WeekGrid";
	private UIGrid _WeekGrid = null;
	private string WeekSelAnim_Name = "WeekSelAnim";
	private GameObject _WeekSelAnim = null;
	private string WeekTab_Name = "WeekTab";
	private UITabCrtl _WeekTab = null;

	/// <summary>
	/// Lazy getter that returns the reference bound by Init. On a read while the field is null, it
	/// caches whatever DefaultUIData.GetDefaultObject() returns, and later reads reuse that object
	/// until Init rebinds the field.
	/// </summary>
	public GameObject AlreadyBuy
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			// UnityEngine.Object overloads ==, so a cached object that has since been destroyed
			// also counts as null here and is replaced by the default on this read.
			if(null == _AlreadyBuy)
			{
				// GameObject-typed widgets use the non-generic overload, while component-typed
				// ones pass their type to GetDefaultObject<T>().
				_AlreadyBuy = DefaultUIData.GetDefaultObject();
			}
			return _AlreadyBuy;
		}
	}

	public UIGrid AwardGrid
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null == _AwardGrid)
			{
				// This is also reached when Init met an AwardGrid export whose UIComponent is not
				// a UIGrid, because the as-cast there stored null.
				_AwardGrid = DefaultUIData.GetDefaultObject<UIGrid>();
			}
			return _AwardGrid;
		}
	}

	public UIPanel AwardPanel_AwardPanel
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null == _AwardPanel_AwardPanel)
			{
				_AwardPanel_AwardPanel = DefaultUIData.GetDefaultObject<UIPanel>();
			}
			return _AwardPanel_AwardPanel;
		}
	}

	public GameObject BuyBtn
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null == _BuyBtn)
			{
				_BuyBtn = DefaultUIData.GetDefaultObject();
			}
			return _BuyBtn;
		}
	}

	/// <summary>
	/// Same lazy rule for a sliced sprite. The spriteName wrapper further down reads and writes
	/// through this getter.
	/// </summary>
	public UISlicedSprite CurSelVIPLv
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null == _CurSelVIPLv)
			{
				_CurSelVIPLv = DefaultUIData.GetDefaultObject<UISlicedSprite>();
			}
			return _CurSelVIPLv;
		}
	}

	public UILabel Discount
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null == _Discount)
			{
				_Discount = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _Discount;
		}
	}

	public UILabel IntroduceLabel
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null == _IntroduceLabel)
			{
				_IntroduceLabel = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _IntroduceLabel;
		}
	}

	public UIItemContent ItemContent
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null == _ItemContent)
			{
				_ItemContent = DefaultUIData.GetDefaultObject<UIItemContent>();
			}
			return _ItemContent;
		}
	}

	public MonoToScriptNoParamEvent itemRootObj
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null == _itemRootObj)
			{
				_itemRootObj = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>();
			}
			return _itemRootObj;
		}
	}

	public UIGrid LvAwardGrid
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null == _LvAwardGrid)
			{
				_LvAwardGrid = DefaultUIData.GetDefaultObject<UIGrid>();
			}
			return _LvAwardGrid;
		}
	}

	public UIItemContent LvAwardItemCopy
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null == _LvAwardItemCopy)
			{
				_LvAwardItemCopy = DefaultUIData.GetDefaultObject<UIItemContent>();
			}
			return _LvAwardItemCopy;
		}
	}

	public UILabel NewPrice
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null == _NewPrice)
			{
				_NewPrice = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _NewPrice;
		}
	}

	public UILabel OldPrice
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null == _OldPrice)
			{
				_OldPrice = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _OldPrice;
		}
	}

	public MonoToScriptNoParamEvent RootObj
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null == _RootObj)
			{
				_RootObj = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>();
			}
			return _RootObj;
		}
	}

	public UILabel TimeLabel
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null == _TimeLabel)
			{
				_TimeLabel = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _TimeLabel;
		}
	}

	public UISlicedSprite TitleVIPLevel
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null == _TitleVIPLevel)
			{
				_TitleVIPLevel = DefaultUIData.GetDefaultObject<UISlicedSprite>();
			}
			return _TitleVIPLevel;
		}
	}

	public GameObject TodayTag
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null == _TodayTag)
			{
				_TodayTag = DefaultUIData.GetDefaultObject();
			}
			return _TodayTag;
		}
	}

	public GameObject VipAwardPanel
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null == _VipAwardPanel)
			{
				_VipAwardPanel = DefaultUIData.GetDefaultObject();
			}
			return _VipAwardPanel;
		}
	}

	public UISprite VipShowLeftLv
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null == _VipShowLeftLv)
			{
				_VipShowLeftLv = DefaultUIData.GetDefaultObject<UISprite>();
			}
			return _VipShowLeftLv;
		}
	}

	public UISprite VipShowRightLv
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null == _VipShowRightLv)
			{
				_VipShowRightLv = DefaultUIData.GetDefaultObject<UISprite>();
			}
			return _VipShowRightLv;
		}
	}

	public UIGrid WeekGrid
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null == _WeekGrid)
			{
				_WeekGrid = DefaultUIData.GetDefaultObject<UIGrid>();
			}
			return _WeekGrid;
		}
	}

	public GameObject WeekSelAnim
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null == _WeekSelAnim)
			{
				_WeekSelAnim = DefaultUIData.GetDefaultObject();
			}
			return _WeekSelAnim;
		}
	}

	/// <summary>
	/// Last lazy getter; it follows the same null-then-default rule as every property above.
	/// </summary>
	public UITabCrtl WeekTab
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null == _WeekTab)
			{
				_WeekTab = DefaultUIData.GetDefaultObject<UITabCrtl>();
			}
			return _WeekTab;
		}
	}

	/// <summary>
	/// Binds the cache fields from the hierarchy under InRoot; call it before reading the
	/// properties if the real widgets are wanted. Fields with no matching export keep their
	/// previous value, so a second Init on another root only overwrites the keys it finds there.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Init(GameObject InRoot)
	{
		// A null root leaves every field untouched, so the properties keep returning earlier
		// bindings or defaults.
		if(null == InRoot)
			return;
		// The root is switched on before the search and stays active afterwards, even when no
		// export data is found below it.
		InRoot.SetActive(true);
		// includeInactive is true, so UIProgramData on inactive descendants is collected too.
		// GetComponentsInChildren also includes components on InRoot itself.
		UIProgramData[] dataArray = InRoot.GetComponentsInChildren<UIProgramData>(true);
		// With no UIProgramData found, the method returns after having activated the root, and no
		// field changes.
		if(null == dataArray || dataArray.Length < 1)
			return;
		// One UIProgramData may export several entries. When two entries share a VariableName, the
		// one reached later in this traversal overwrites the earlier binding.
		for(int i = 0; i < dataArray.Length; ++i)
		{
			UIProgramData tempData = dataArray[i];
			// Components without an ExportData array are skipped rather than treated as an error.
			if(null == tempData.ExportData)
				continue;
			for(int j = 0; j < tempData.ExportData.Length; ++j)
			{
				UIExportData data = tempData.ExportData[j];
				// Null slots inside ExportData are skipped, so a sparse array does not stop the
				// remaining entries from binding.
				if(null == data)
					continue;
				// The comparison is ordinal string equality: case and the slash-containing keys
				// must match exactly, and a VariableName that fits no key is ignored. Example: an
				// entry named "BuyBtn" on object X sets _BuyBtn to X, while "buybtn" binds
				// nothing.
				if(AlreadyBuy_Name == data.VariableName)
				{
					// GameObject keys take the object holding this UIProgramData; data.UIComponent
					// is not read for them.
					_AlreadyBuy = tempData.gameObject;
				}
				else if(AwardGrid_Name == data.VariableName)
				{
					// The as-cast yields null when the exported component is not a UIGrid. That
					// null overwrites any earlier binding, and the getter then returns the
					// default.
					_AwardGrid = data.UIComponent as UIGrid;
				}
				else if(AwardPanel_AwardPanel_Name == data.VariableName)
				{
					_AwardPanel_AwardPanel = data.UIComponent as UIPanel;
				}
				else if(BuyBtn_Name == data.VariableName)
				{
					_BuyBtn = tempData.gameObject;
				}
				else if(CurSelVIPLv_Name == data.VariableName)
				{
					_CurSelVIPLv = data.UIComponent as UISlicedSprite;
				}
				else if(Discount_Name == data.VariableName)
				{
					_Discount = data.UIComponent as UILabel;
				}
				else if(IntroduceLabel_Name == data.VariableName)
				{
					_IntroduceLabel = data.UIComponent as UILabel;
				}
				else if(ItemContent_Name == data.VariableName)
				{
					// Only this branch matches the key "ItemContent/ItemContent"; LvAwardItemCopy
					// uses the same component type under its own key.
					_ItemContent = data.UIComponent as UIItemContent;
				}
				else if(itemRootObj_Name == data.VariableName)
				{
					_itemRootObj = data.UIComponent as MonoToScriptNoParamEvent;
				}
				else if(LvAwardGrid_Name == data.VariableName)
				{
					_LvAwardGrid = data.UIComponent as UIGrid;
				}
				else if(LvAwardItemCopy_Name == data.VariableName)
				{
					_LvAwardItemCopy = data.UIComponent as UIItemContent;
				}
				else if(NewPrice_Name == data.VariableName)
				{
					_NewPrice = data.UIComponent as UILabel;
				}
				else if(OldPrice_Name == data.VariableName)
				{
					_OldPrice = data.UIComponent as UILabel;
				}
				else if(RootObj_Name == data.VariableName)
				{
					_RootObj = data.UIComponent as MonoToScriptNoParamEvent;
				}
				else if(TimeLabel_Name == data.VariableName)
				{
					_TimeLabel = data.UIComponent as UILabel;
				}
				else if(TitleVIPLevel_Name == data.VariableName)
				{
					_TitleVIPLevel = data.UIComponent as UISlicedSprite;
				}
				else if(TodayTag_Name == data.VariableName)
				{
					_TodayTag = tempData.gameObject;
				}
				else if(VipAwardPanel_Name == data.VariableName)
				{
					// Binding the panel root here is what lets Delete destroy the real hierarchy
					// instead of skipping it.
					_VipAwardPanel = tempData.gameObject;
				}
				else if(VipShowLeftLv_Name == data.VariableName)
				{
					_VipShowLeftLv = data.UIComponent as UISprite;
				}
				else if(VipShowRightLv_Name == data.VariableName)
				{
					_VipShowRightLv = data.UIComponent as UISprite;
				}
				else if(WeekGrid_Name == data.VariableName)
				{
					_WeekGrid = data.UIComponent as UIGrid;
				}
				else if(WeekSelAnim_Name == data.VariableName)
				{
					_WeekSelAnim = tempData.gameObject;
				}
				else if(WeekTab_Name == data.VariableName)
				{
					_WeekTab = data.UIComponent as UITabCrtl;
				}
			}
		}
	}

	/// <summary>
	/// Destroys the bound panel root. Reading VipAwardPanel goes through the lazy getter, so an
	/// unbound field is first filled with the default object, and the comparison then excludes that
	/// object from destruction.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Delete()
	{
		if(null != VipAwardPanel && DefaultUIData.GetDefaultObject() != VipAwardPanel)
		{
			// DestroyImmediate removes the object and its children at once rather than at the end
			// of the frame. Afterwards, cached references to destroyed objects compare equal to
			// null, so the next property read returns the default object again.
			UnityEngine.Object.DestroyImmediate(VipAwardPanel);
		}
	}

	/// <summary>
	/// Active properties read activeSelf, the object's own flag, so a widget under an inactive
	/// parent can still report true. The setter does nothing when no object is available.
	/// </summary>
	public bool AlreadyBuy_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			// The short-circuit keeps activeSelf from being read when the getter produced null.
			return null != AlreadyBuy && AlreadyBuy.activeSelf;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != AlreadyBuy)
			{
				AlreadyBuy.SetActive(value);
			}
		}
	}

	/// <summary>
	/// For component widgets, Active toggles the whole GameObject the component sits on, which also
	/// hides its children.
	/// </summary>
	public bool AwardGrid_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != AwardGrid && AwardGrid.gameObject.activeSelf;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != AwardGrid)
			{
				AwardGrid.gameObject.SetActive(value);
			}
		}
	}

	/// <summary>
	/// enabled toggles only the UIGrid component; the GameObject and its children stay active,
	/// unlike with AwardGrid_Active.
	/// </summary>
	public bool AwardGrid_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != AwardGrid && AwardGrid.enabled;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != AwardGrid)
			{
				AwardGrid.enabled = value;
			}
		}
	}

	/// <summary>
	/// Calls the NGUI grid's Reposition to lay its children out again. It does nothing when no grid
	/// is available.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void AwardGrid_Reposition()
	{
		if(null != AwardGrid)
		{
			AwardGrid.Reposition();
		}
	}

	public bool AwardPanel_AwardPanel_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != AwardPanel_AwardPanel && AwardPanel_AwardPanel.gameObject.activeSelf;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != AwardPanel_AwardPanel)
			{
				AwardPanel_AwardPanel.gameObject.SetActive(value);
			}
		}
	}

	public bool AwardPanel_AwardPanel_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != AwardPanel_AwardPanel && AwardPanel_AwardPanel.enabled;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != AwardPanel_AwardPanel)
			{
				AwardPanel_AwardPanel.enabled = value;
			}
		}
	}

	public bool BuyBtn_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != BuyBtn && BuyBtn.activeSelf;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != BuyBtn)
			{
				BuyBtn.SetActive(value);
			}
		}
	}

	public bool CurSelVIPLv_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != CurSelVIPLv && CurSelVIPLv.gameObject.activeSelf;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != CurSelVIPLv)
			{
				CurSelVIPLv.gameObject.SetActive(value);
			}
		}
	}

	public bool CurSelVIPLv_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != CurSelVIPLv && CurSelVIPLv.enabled;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != CurSelVIPLv)
			{
				CurSelVIPLv.enabled = value;
			}
		}
	}

	/// <summary>
	/// Reads or swaps the sprite shown by the sliced sprite. The empty string comes back only when
	/// neither a bound nor a default sprite exists.
	/// </summary>
	public string CurSelVIPLv_spriteName
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null != CurSelVIPLv)
			{
				return CurSelVIPLv.spriteName;
			}
			return string.Empty;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != CurSelVIPLv)
			{
				CurSelVIPLv.spriteName = value;
			}
		}
	}

	public bool Discount_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != Discount && Discount.gameObject.activeSelf;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != Discount)
			{
				Discount.gameObject.SetActive(value);
			}
		}
	}

	public bool Discount_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != Discount && Discount.enabled;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != Discount)
			{
				Discount.enabled = value;
			}
		}
	}

	/// <summary>
	/// Text passthrough to the label. The getter returns string.Empty and the setter does nothing
	/// when the label is unavailable.
	/// </summary>
	public string Discount_Text
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null != Discount)
			{
				return Discount.text;
			}
			return string.Empty;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != Discount)
			{
				Discount.text = value;
			}
		}
	}

	/// <summary>
	/// Forwards the label's MsgId unchanged in both directions.
	/// </summary>
	public int Discount_MsgId
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null != Discount)
			{
				return Discount.MsgId;
			}
			// 0 is the fallback only when the label is null, so callers cannot tell it apart from
			// a label whose MsgId really is 0.
			return 0;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != Discount)
			{
				Discount.MsgId = value;
			}
		}
	}

	public bool IntroduceLabel_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != IntroduceLabel && IntroduceLabel.gameObject.activeSelf;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != IntroduceLabel)
			{
				IntroduceLabel.gameObject.SetActive(value);
			}
		}
	}

	public bool IntroduceLabel_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != IntroduceLabel && IntroduceLabel.enabled;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != IntroduceLabel)
			{
				IntroduceLabel.enabled = value;
			}
		}
	}

	public string IntroduceLabel_Text
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null != IntroduceLabel)
			{
				return IntroduceLabel.text;
			}
			return string.Empty;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != IntroduceLabel)
			{
				IntroduceLabel.text = value;
			}
		}
	}

	public int IntroduceLabel_MsgId
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null != IntroduceLabel)
			{
				return IntroduceLabel.MsgId;
			}
			return 0;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != IntroduceLabel)
			{
				IntroduceLabel.MsgId = value;
			}
		}
	}

	public bool ItemContent_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != ItemContent && ItemContent.gameObject.activeSelf;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != ItemContent)
			{
				ItemContent.gameObject.SetActive(value);
			}
		}
	}

	public bool ItemContent_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != ItemContent && ItemContent.enabled;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != ItemContent)
			{
				ItemContent.enabled = value;
			}
		}
	}

	public bool itemRootObj_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != itemRootObj && itemRootObj.gameObject.activeSelf;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != itemRootObj)
			{
				itemRootObj.gameObject.SetActive(value);
			}
		}
	}

	public bool itemRootObj_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != itemRootObj && itemRootObj.enabled;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != itemRootObj)
			{
				itemRootObj.enabled = value;
			}
		}
	}

	public bool LvAwardGrid_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != LvAwardGrid && LvAwardGrid.gameObject.activeSelf;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != LvAwardGrid)
			{
				LvAwardGrid.gameObject.SetActive(value);
			}
		}
	}

	public bool LvAwardGrid_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != LvAwardGrid && LvAwardGrid.enabled;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != LvAwardGrid)
			{
				LvAwardGrid.enabled = value;
			}
		}
	}

	/// <summary>
	/// Same wrapper as AwardGrid_Reposition, applied to the level award grid.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void LvAwardGrid_Reposition()
	{
		if(null != LvAwardGrid)
		{
			LvAwardGrid.Reposition();
		}
	}

	public bool LvAwardItemCopy_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != LvAwardItemCopy && LvAwardItemCopy.gameObject.activeSelf;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != LvAwardItemCopy)
			{
				LvAwardItemCopy.gameObject.SetActive(value);
			}
		}
	}

	public bool LvAwardItemCopy_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != LvAwardItemCopy && LvAwardItemCopy.enabled;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != LvAwardItemCopy)
			{
				LvAwardItemCopy.enabled = value;
			}
		}
	}

	public bool NewPrice_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != NewPrice && NewPrice.gameObject.activeSelf;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != NewPrice)
			{
				NewPrice.gameObject.SetActive(value);
			}
		}
	}

	public bool NewPrice_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != NewPrice && NewPrice.enabled;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != NewPrice)
			{
				NewPrice.enabled = value;
			}
		}
	}

	/// <summary>
	/// The old price, new price and discount labels are independent; setting one leaves the others
	/// unchanged.
	/// </summary>
	public string NewPrice_Text
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null != NewPrice)
			{
				return NewPrice.text;
			}
			return string.Empty;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != NewPrice)
			{
				NewPrice.text = value;
			}
		}
	}

	public int NewPrice_MsgId
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null != NewPrice)
			{
				return NewPrice.MsgId;
			}
			return 0;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != NewPrice)
			{
				NewPrice.MsgId = value;
			}
		}
	}

	public bool OldPrice_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != OldPrice && OldPrice.gameObject.activeSelf;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != OldPrice)
			{
				OldPrice.gameObject.SetActive(value);
			}
		}
	}

	public bool OldPrice_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != OldPrice && OldPrice.enabled;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != OldPrice)
			{
				OldPrice.enabled = value;
			}
		}
	}

	public string OldPrice_Text
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null != OldPrice)
			{
				return OldPrice.text;
			}
			return string.Empty;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != OldPrice)
			{
				OldPrice.text = value;
			}
		}
	}

	public int OldPrice_MsgId
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null != OldPrice)
			{
				return OldPrice.MsgId;
			}
			return 0;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != OldPrice)
			{
				OldPrice.MsgId = value;
			}
		}
	}

	/// <summary>
	/// Toggles the GameObject holding the RootObj component. This is a different binding from
	/// VipAwardPanel, which Delete destroys.
	/// </summary>
	public bool RootObj_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != RootObj && RootObj.gameObject.activeSelf;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != RootObj)
			{
				RootObj.gameObject.SetActive(value);
			}
		}
	}

	public bool RootObj_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != RootObj && RootObj.enabled;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != RootObj)
			{
				RootObj.enabled = value;
			}
		}
	}

	public bool TimeLabel_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != TimeLabel && TimeLabel.gameObject.activeSelf;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != TimeLabel)
			{
				TimeLabel.gameObject.SetActive(value);
			}
		}
	}

	public bool TimeLabel_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != TimeLabel && TimeLabel.enabled;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != TimeLabel)
			{
				TimeLabel.enabled = value;
			}
		}
	}

	/// <summary>
	/// Same text passthrough as the other labels. Writing while the label is unavailable is dropped
	/// rather than stored for later.
	/// </summary>
	public string TimeLabel_Text
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null != TimeLabel)
			{
				return TimeLabel.text;
			}
			return string.Empty;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != TimeLabel)
			{
				TimeLabel.text = value;
			}
		}
	}

	public int TimeLabel_MsgId
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null != TimeLabel)
			{
				return TimeLabel.MsgId;
			}
			return 0;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != TimeLabel)
			{
				TimeLabel.MsgId = value;
			}
		}
	}

	public bool TitleVIPLevel_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != TitleVIPLevel && TitleVIPLevel.gameObject.activeSelf;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != TitleVIPLevel)
			{
				TitleVIPLevel.gameObject.SetActive(value);
			}
		}
	}

	public bool TitleVIPLevel_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != TitleVIPLevel && TitleVIPLevel.enabled;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != TitleVIPLevel)
			{
				TitleVIPLevel.enabled = value;
			}
		}
	}

	public string TitleVIPLevel_spriteName
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null != TitleVIPLevel)
			{
				return TitleVIPLevel.spriteName;
			}
			return string.Empty;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != TitleVIPLevel)
			{
				TitleVIPLevel.spriteName = value;
			}
		}
	}

	/// <summary>
	/// TodayTag is a GameObject widget, so it only has an Active property and no enabled toggle.
	/// </summary>
	public bool TodayTag_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != TodayTag && TodayTag.activeSelf;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != TodayTag)
			{
				TodayTag.SetActive(value);
			}
		}
	}

	/// <summary>
	/// Toggles the same object that Delete destroys, after the getter has resolved it to the bound
	/// root or the default.
	/// </summary>
	public bool VipAwardPanel_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != VipAwardPanel && VipAwardPanel.activeSelf;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != VipAwardPanel)
			{
				VipAwardPanel.SetActive(value);
			}
		}
	}

	public bool VipShowLeftLv_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != VipShowLeftLv && VipShowLeftLv.gameObject.activeSelf;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != VipShowLeftLv)
			{
				VipShowLeftLv.gameObject.SetActive(value);
			}
		}
	}

	public bool VipShowLeftLv_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != VipShowLeftLv && VipShowLeftLv.enabled;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != VipShowLeftLv)
			{
				VipShowLeftLv.enabled = value;
			}
		}
	}

	/// <summary>
	/// The left and right level sprites are set separately; each wrapper touches only its own
	/// sprite.
	/// </summary>
	public string VipShowLeftLv_spriteName
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null != VipShowLeftLv)
			{
				return VipShowLeftLv.spriteName;
			}
			return string.Empty;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != VipShowLeftLv)
			{
				VipShowLeftLv.spriteName = value;
			}
		}
	}

	public bool VipShowRightLv_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != VipShowRightLv && VipShowRightLv.gameObject.activeSelf;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != VipShowRightLv)
			{
				VipShowRightLv.gameObject.SetActive(value);
			}
		}
	}

	public bool VipShowRightLv_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != VipShowRightLv && VipShowRightLv.enabled;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != VipShowRightLv)
			{
				VipShowRightLv.enabled = value;
			}
		}
	}

	public string VipShowRightLv_spriteName
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null != VipShowRightLv)
			{
				return VipShowRightLv.spriteName;
			}
			return string.Empty;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != VipShowRightLv)
			{
				VipShowRightLv.spriteName = value;
			}
		}
	}

	public bool WeekGrid_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != WeekGrid && WeekGrid.gameObject.activeSelf;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != WeekGrid)
			{
				WeekGrid.gameObject.SetActive(value);
			}
		}
	}

	public bool WeekGrid_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != WeekGrid && WeekGrid.enabled;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != WeekGrid)
			{
				WeekGrid.enabled = value;
			}
		}
	}

	/// <summary>
	/// Lays out the week grid's children again when a grid is available.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void WeekGrid_Reposition()
	{
		if(null != WeekGrid)
		{
			WeekGrid.Reposition();
		}
	}

	/// <summary>
	/// Toggles the object that carried the WeekSelAnim export.
	/// </summary>
	public bool WeekSelAnim_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != WeekSelAnim && WeekSelAnim.activeSelf;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != WeekSelAnim)
			{
				WeekSelAnim.SetActive(value);
			}
		}
	}

	/// <summary>
	/// WeekTab_Active hides the tab control's GameObject, while WeekTab_enabled below disables only
	/// the UITabCrtl component.
	/// </summary>
	public bool WeekTab_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != WeekTab && WeekTab.gameObject.activeSelf;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != WeekTab)
			{
				WeekTab.gameObject.SetActive(value);
			}
		}
	}

	/// <summary>
	/// Like every other wrapper, both accessors go through the lazy WeekTab getter. A read before
	/// Init therefore reports the default object's component state.
	/// </summary>
	public bool WeekTab_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != WeekTab && WeekTab.enabled;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != WeekTab)
			{
				WeekTab.enabled = value;
			}
		}
	}

}
