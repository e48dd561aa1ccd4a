/// <summary>
/// Binds named widgets under a UI root to typed fields for the player search screen, and wraps them
/// in accessors that check for null. Init walks every UIProgramData beneath the root, including
/// inactive ones. It matches each export entry's VariableName against the fixed *_Name strings and
/// stores either the host GameObject or the exported component, cast to the field's type. Each
/// public getter returns the bound reference. If nothing is bound, or the bound Unity object was
/// destroyed, it caches and returns DefaultUIData.GetDefaultObject instead. The state wrappers at
/// the bottom go through those getters, so Init must run first for them to reach the real scene
/// objects; a cached fallback stays until a later Init overwrites it.
/// </summary>
public class SearchPlayer_UIData
{
	/// <summary>
	/// The root passed to the last Init call, stored even when it is null. Nothing else in this
	/// class reads it, so callers may use it to reach the whole screen.
	/// </summary>
	public UnityEngine.GameObject ObjectRoot;
	//FieldDeclaration
	private string addFriendBtn_Name = "addFriendBtn";
	/// <summary>
	/// Backing fields start as null. Only Init assigns scene objects to them, and only the getters
	/// assign fallbacks. The properties below never write them otherwise.
	/// </summary>
	private UnityEngine.GameObject _addFriendBtn;
	private string avtParent_Name = "avtParent";
	private UnityEngine.GameObject _avtParent;
	private string businessCardBtn_Name = "businessCardBtn";
	private UnityEngine.GameObject _businessCardBtn;
	private string buyAllBtn_Name = "buyAllBtn";
	private UnityEngine.GameObject _buyAllBtn;
	private string empty_Tips_Name = "empty_Tips";
	private UILabel _empty_Tips;
	private string followTargetBtn_Name = "followTargetBtn";
	private UnityEngine.GameObject _followTargetBtn;
	private string itemGridGo_Name = "itemGridGo";
	private UnityEngine.GameObject _itemGridGo;
	private string OnLineCheckbox_Name = "OnLineCheckbox";
	private UICheckbox _OnLineCheckbox;
	private string PhotoCheckBox_Name = "PhotoCheckBox";
	private UICheckbox _PhotoCheckBox;
	private string playerAvtBodyCtrl_Single_Name = "playerAvtBodyCtrl_Single";
	private PlayerAvatarBodyCtrl _playerAvtBodyCtrl_Single;
	private string playerRotationSlider_Name = "playerRotationSlider";
	private PlayerRotationSliderEvent _playerRotationSlider;
	private string returnBtn_Name = "returnBtn";
	private UnityEngine.GameObject _returnBtn;
	private string seachPanel_Name = "seachPanel";
	private UnityEngine.GameObject _seachPanel;
	private string searchArea0Label_Name = "searchArea0Label";
	private UILabel _searchArea0Label;
	private string searchArea1Label_Name = "searchArea1Label";
	private UILabel _searchArea1Label;
	private string searchAreaLabel_Name = "searchAreaLabel";
	private UILabel _searchAreaLabel;
	private string searchAreamono_Name = "searchAreamono";
	private MonoToScriptParam1Event _searchAreamono;
	private string searchAreaOption_Name = "searchAreaOption";
	private UnityEngine.GameObject _searchAreaOption;
	private string searchItemGrid_Name = "searchItemGrid";
	private UIGrid _searchItemGrid;
	private string searchNameInput_Name = "searchNameInput";
	private UIInput _searchNameInput;
	private string searchSex0Label_Name = "searchSex0Label";
	private UILabel _searchSex0Label;
	private string searchSex1Label_Name = "searchSex1Label";
	private UILabel _searchSex1Label;
	private string searchSex2Label_Name = "searchSex2Label";
	private UILabel _searchSex2Label;
	private string searchSexLabel_Name = "searchSexLabel";
	private UILabel _searchSexLabel;
	private string searchSexmono_Name = "searchSexmono";
	private MonoToScriptParam1Event _searchSexmono;
	private string searchSexOption_Name = "searchSexOption";
	private UnityEngine.GameObject _searchSexOption;
	private string SearchSummary_Name = "SearchSummary";
	private UnityEngine.GameObject _SearchSummary;
	private string tabCtrl_Name = "tabCtrl";
	private UITabCrtl _tabCtrl;
	private string templateSelectBack_Name = "templateSelectBack";
	private UnityEngine.GameObject _templateSelectBack;
	/// <summary>
	/// Lazy getter pattern shared by every GameObject-typed property. Because the field is a
	/// UnityEngine.Object, the null comparison uses Unity's overloaded equality, so a destroyed
	/// GameObject also counts as null and is replaced by the fallback.
	/// </summary>
	public UnityEngine.GameObject addFriendBtn
	{
		// The fallback is cached in the same field. After that, the field stays non-null until
		// Init replaces it or the cached object itself is destroyed.
		get
		{
			if(null == _addFriendBtn)
			{
				_addFriendBtn = DefaultUIData.GetDefaultObject();
			}
			return _addFriendBtn;
		}
	}
	public UnityEngine.GameObject avtParent
	{
		get
		{
			if(null == _avtParent)
			{
				_avtParent = DefaultUIData.GetDefaultObject();
			}
			return _avtParent;
		}
	}
	public UnityEngine.GameObject businessCardBtn
	{
		get
		{
			if(null == _businessCardBtn)
			{
				_businessCardBtn = DefaultUIData.GetDefaultObject();
			}
			return _businessCardBtn;
		}
	}
	public UnityEngine.GameObject buyAllBtn
	{
		get
		{
			if(null == _buyAllBtn)
			{
				_buyAllBtn = DefaultUIData.GetDefaultObject();
			}
			return _buyAllBtn;
		}
	}
	/// <summary>
	/// Component-typed getters use the generic overload so the fallback has the declared type. A
	/// caller then gets a UILabel-shaped object to talk to even when the export was missing or had
	/// the wrong component type.
	/// </summary>
	public UILabel empty_Tips
	{
		get
		{
			if(null == _empty_Tips)
			{
				_empty_Tips = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _empty_Tips;
		}
	}
	public UnityEngine.GameObject followTargetBtn
	{
		get
		{
			if(null == _followTargetBtn)
			{
				_followTargetBtn = DefaultUIData.GetDefaultObject();
			}
			return _followTargetBtn;
		}
	}
	public UnityEngine.GameObject itemGridGo
	{
		get
		{
			if(null == _itemGridGo)
			{
				_itemGridGo = DefaultUIData.GetDefaultObject();
			}
			return _itemGridGo;
		}
	}
	/// <summary>
	/// The same lazy pattern applies to both checkboxes. The *_isChecked and *_enabled wrappers
	/// below therefore act on the fallback instance when OnLineCheckbox or PhotoCheckBox was not
	/// bound.
	/// </summary>
	public UICheckbox OnLineCheckbox
	{
		get
		{
			if(null == _OnLineCheckbox)
			{
				_OnLineCheckbox = DefaultUIData.GetDefaultObject<UICheckbox>();
			}
			return _OnLineCheckbox;
		}
	}
	public UICheckbox PhotoCheckBox
	{
		get
		{
			if(null == _PhotoCheckBox)
			{
				_PhotoCheckBox = DefaultUIData.GetDefaultObject<UICheckbox>();
			}
			return _PhotoCheckBox;
		}
	}
	/// <summary>
	/// This field and the rotation slider field are bound through the exported component rather
	/// than the host GameObject. A wrong component type in the export therefore also leaves them to
	/// the fallback.
	/// </summary>
	public PlayerAvatarBodyCtrl playerAvtBodyCtrl_Single
	{
		get
		{
			if(null == _playerAvtBodyCtrl_Single)
			{
				_playerAvtBodyCtrl_Single = DefaultUIData.GetDefaultObject<PlayerAvatarBodyCtrl>();
			}
			return _playerAvtBodyCtrl_Single;
		}
	}
	public PlayerRotationSliderEvent playerRotationSlider
	{
		get
		{
			if(null == _playerRotationSlider)
			{
				_playerRotationSlider = DefaultUIData.GetDefaultObject<PlayerRotationSliderEvent>();
			}
			return _playerRotationSlider;
		}
	}
	public UnityEngine.GameObject returnBtn
	{
		get
		{
			if(null == _returnBtn)
			{
				_returnBtn = DefaultUIData.GetDefaultObject();
			}
			return _returnBtn;
		}
	}
	public UnityEngine.GameObject seachPanel
	{
		get
		{
			if(null == _seachPanel)
			{
				_seachPanel = DefaultUIData.GetDefaultObject();
			}
			return _seachPanel;
		}
	}
	public UILabel searchArea0Label
	{
		get
		{
			if(null == _searchArea0Label)
			{
				_searchArea0Label = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _searchArea0Label;
		}
	}
	public UILabel searchArea1Label
	{
		get
		{
			if(null == _searchArea1Label)
			{
				_searchArea1Label = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _searchArea1Label;
		}
	}
	public UILabel searchAreaLabel
	{
		get
		{
			if(null == _searchAreaLabel)
			{
				_searchAreaLabel = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _searchAreaLabel;
		}
	}
	/// <summary>
	/// Both *mono fields hold MonoToScriptParam1Event components. This class only exposes them; it
	/// never subscribes to them or raises them.
	/// </summary>
	public MonoToScriptParam1Event searchAreamono
	{
		get
		{
			if(null == _searchAreamono)
			{
				_searchAreamono = DefaultUIData.GetDefaultObject<MonoToScriptParam1Event>();
			}
			return _searchAreamono;
		}
	}
	public UnityEngine.GameObject searchAreaOption
	{
		get
		{
			if(null == _searchAreaOption)
			{
				_searchAreaOption = DefaultUIData.GetDefaultObject();
			}
			return _searchAreaOption;
		}
	}
	/// <summary>
	/// The grid getter backs searchItemGrid_Reposition. With a fallback instance, Reposition acts
	/// on that object instead of the screen's grid.
	/// </summary>
	public UIGrid searchItemGrid
	{
		get
		{
			if(null == _searchItemGrid)
			{
				_searchItemGrid = DefaultUIData.GetDefaultObject<UIGrid>();
			}
			return _searchItemGrid;
		}
	}
	public UIInput searchNameInput
	{
		get
		{
			if(null == _searchNameInput)
			{
				_searchNameInput = DefaultUIData.GetDefaultObject<UIInput>();
			}
			return _searchNameInput;
		}
	}
	public UILabel searchSex0Label
	{
		get
		{
			if(null == _searchSex0Label)
			{
				_searchSex0Label = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _searchSex0Label;
		}
	}
	public UILabel searchSex1Label
	{
		get
		{
			if(null == _searchSex1Label)
			{
				_searchSex1Label = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _searchSex1Label;
		}
	}
	public UILabel searchSex2Label
	{
		get
		{
			if(null == _searchSex2Label)
			{
				_searchSex2Label = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _searchSex2Label;
		}
	}
	public UILabel searchSexLabel
	{
		get
		{
			if(null == _searchSexLabel)
			{
				_searchSexLabel = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _searchSexLabel;
		}
	}
	public MonoToScriptParam1Event searchSexmono
	{
		get
		{
			if(null == _searchSexmono)
			{
				_searchSexmono = DefaultUIData.GetDefaultObject<MonoToScriptParam1Event>();
			}
			return _searchSexmono;
		}
	}
	public UnityEngine.GameObject searchSexOption
	{
		get
		{
			if(null == _searchSexOption)
			{
				_searchSexOption = DefaultUIData.GetDefaultObject();
			}
			return _searchSexOption;
		}
	}
	public UnityEngine.GameObject SearchSummary
	{
		get
		{
			if(null == _SearchSummary)
			{
				_SearchSummary = DefaultUIData.GetDefaultObject();
			}
			return _SearchSummary;
		}
	}
	public UITabCrtl tabCtrl
	{
		get
		{
			if(null == _tabCtrl)
			{
				_tabCtrl = DefaultUIData.GetDefaultObject<UITabCrtl>();
			}
			return _tabCtrl;
		}
	}
	public UnityEngine.GameObject templateSelectBack
	{
		get
		{
			if(null == _templateSelectBack)
			{
				_templateSelectBack = DefaultUIData.GetDefaultObject();
			}
			return _templateSelectBack;
		}
	}
	/// <summary>
	/// Binds references from a prefab instance. It can be called again: fields matched in the new
	/// tree are overwritten, but fields not matched keep their earlier references or fallbacks,
	/// because nothing is cleared first.
	/// </summary>
	public void Init(UnityEngine.GameObject InRoot)
	{
		// ObjectRoot is assigned before the null check. Init(null) therefore clears ObjectRoot but
		// leaves every previously bound field untouched.
		ObjectRoot = InRoot;
		if(null == InRoot)
		{
			return;
		}
		// As a side effect, Init leaves the root active. A caller that wants the screen hidden
		// must deactivate it after Init.
		InRoot.SetActive(true);
		// Passing true includes components on inactive children. Widgets hidden in the prefab,
		// such as option panels, are still bound.
		UIProgramData[] componentsInChildren = InRoot.GetComponentsInChildren<UIProgramData>(true);
		if(null == componentsInChildren)
		{
			return;
		}
		// With no UIProgramData under the root, nothing is bound, and every getter later returns
		// its DefaultUIData fallback.
		if(componentsInChildren.Length < 1)
		{
			return;
		}
		// The array comes in hierarchy traversal order. If two exports share a VariableName, the
		// one visited later wins, because each match simply overwrites the field.
		for(int i = 0; i < componentsInChildren.Length; i++)
		{
			UIProgramData uIProgramData = componentsInChildren[i];
			// Components with a null or empty ExportData array are skipped without stopping the
			// scan of the remaining components.
			if(null == uIProgramData.ExportData || uIProgramData.ExportData.Length <= 0)
			{
				continue;
			}
			// One UIProgramData can carry several export entries. Each entry is matched on its
			// own, so one host object can bind several fields.
			for(int j = 0; j < uIProgramData.ExportData.Length; j++)
			{
				UIExportData uIExportData = uIProgramData.ExportData[j];
				// Null entries in ExportData are skipped rather than failing the whole bind.
				if(null == uIExportData)
				{
					continue;
				}
				// The if-chain stops at the first matching name via continue. Each entry binds at
				// most one field, and an unknown VariableName falls through every test and is
				// ignored.
				if(addFriendBtn_Name == uIExportData.VariableName)
				{
					// GameObject-typed fields take the UIProgramData's own gameObject, not
					// uIExportData.UIComponent. The export entry only selects the field; the host
					// object is what gets stored.
					_addFriendBtn = uIProgramData.gameObject;
					continue;
				}
				if(avtParent_Name == uIExportData.VariableName)
				{
					_avtParent = uIProgramData.gameObject;
					continue;
				}
				if(businessCardBtn_Name == uIExportData.VariableName)
				{
					_businessCardBtn = uIProgramData.gameObject;
					continue;
				}
				if(buyAllBtn_Name == uIExportData.VariableName)
				{
					_buyAllBtn = uIProgramData.gameObject;
					continue;
				}
				if(empty_Tips_Name == uIExportData.VariableName)
				{
					// Component-typed fields use an 'as' cast on UIComponent. For example, if an
					// entry named "empty_Tips" exports a UIGrid, the cast yields null, _empty_Tips
					// stays null, and the getter later substitutes the fallback label.
					_empty_Tips = uIExportData.UIComponent as UILabel;
					continue;
				}
				if(followTargetBtn_Name == uIExportData.VariableName)
				{
					_followTargetBtn = uIProgramData.gameObject;
					continue;
				}
				if(itemGridGo_Name == uIExportData.VariableName)
				{
					_itemGridGo = uIProgramData.gameObject;
					continue;
				}
				if(OnLineCheckbox_Name == uIExportData.VariableName)
				{
					_OnLineCheckbox = uIExportData.UIComponent as UICheckbox;
					continue;
				}
				if(PhotoCheckBox_Name == uIExportData.VariableName)
				{
					_PhotoCheckBox = uIExportData.UIComponent as UICheckbox;
					continue;
				}
				if(playerAvtBodyCtrl_Single_Name == uIExportData.VariableName)
				{
					_playerAvtBodyCtrl_Single = uIExportData.UIComponent as PlayerAvatarBodyCtrl;
					continue;
				}
				if(playerRotationSlider_Name == uIExportData.VariableName)
				{
					// Same cast rule: a component that is not a PlayerRotationSliderEvent leaves
					// the slider unbound, and playerRotationSlider_enabled then toggles the
					// fallback's flag.
					_playerRotationSlider = uIExportData.UIComponent as PlayerRotationSliderEvent;
					continue;
				}
				if(returnBtn_Name == uIExportData.VariableName)
				{
					_returnBtn = uIProgramData.gameObject;
					continue;
				}
				if(seachPanel_Name == uIExportData.VariableName)
				{
					_seachPanel = uIProgramData.gameObject;
					continue;
				}
				if(searchArea0Label_Name == uIExportData.VariableName)
				{
					_searchArea0Label = uIExportData.UIComponent as UILabel;
					continue;
				}
				if(searchArea1Label_Name == uIExportData.VariableName)
				{
					_searchArea1Label = uIExportData.UIComponent as UILabel;
					continue;
				}
				if(searchAreaLabel_Name == uIExportData.VariableName)
				{
					_searchAreaLabel = uIExportData.UIComponent as UILabel;
					continue;
				}
				if(searchAreamono_Name == uIExportData.VariableName)
				{
					_searchAreamono = uIExportData.UIComponent as MonoToScriptParam1Event;
					continue;
				}
				if(searchAreaOption_Name == uIExportData.VariableName)
				{
					_searchAreaOption = uIProgramData.gameObject;
					continue;
				}
				if(searchItemGrid_Name == uIExportData.VariableName)
				{
					// A UIGrid bound here must be the component itself. A GameObject export named
					// searchItemGrid cannot satisfy it, because only the cast result is stored.
					_searchItemGrid = uIExportData.UIComponent as UIGrid;
					continue;
				}
				if(searchNameInput_Name == uIExportData.VariableName)
				{
					_searchNameInput = uIExportData.UIComponent as UIInput;
					continue;
				}
				if(searchSex0Label_Name == uIExportData.VariableName)
				{
					_searchSex0Label = uIExportData.UIComponent as UILabel;
					continue;
				}
				if(searchSex1Label_Name == uIExportData.VariableName)
				{
					_searchSex1Label = uIExportData.UIComponent as UILabel;
					continue;
				}
				if(searchSex2Label_Name == uIExportData.VariableName)
				{
					_searchSex2Label = uIExportData.UIComponent as UILabel;
					continue;
				}
				if(searchSexLabel_Name == uIExportData.VariableName)
				{
					_searchSexLabel = uIExportData.UIComponent as UILabel;
					continue;
				}
				if(searchSexmono_Name == uIExportData.VariableName)
				{
					_searchSexmono = uIExportData.UIComponent as MonoToScriptParam1Event;
					continue;
				}
				if(searchSexOption_Name == uIExportData.VariableName)
				{
					_searchSexOption = uIProgramData.gameObject;
					continue;
				}
				if(SearchSummary_Name == uIExportData.VariableName)
				{
					_SearchSummary = uIProgramData.gameObject;
					continue;
				}
				if(tabCtrl_Name == uIExportData.VariableName)
				{
					_tabCtrl = uIExportData.UIComponent as UITabCrtl;
					continue;
				}
				// templateSelectBack is the last name tested. An entry reaching past this check
				// matched no field and is dropped.
				if(templateSelectBack_Name == uIExportData.VariableName)
				{
					_templateSelectBack = uIProgramData.gameObject;
					continue;
				}
			}
		}
	}
	//PropertyDeclaration
	public bool addFriendBtn_Active
	{
		// Reads activeSelf, the object's own flag, not activeInHierarchy. It can report true while
		// a parent such as seachPanel is hidden, so the widget may still not be visible.
		get
		{
			// The null test guards only the case where the getter itself returns null. Because the
			// getter substitutes a fallback, this usually checks the fallback's state rather than
			// returning false.
			return null != addFriendBtn && addFriendBtn.activeSelf;
		}
		set
		{
			if(null != addFriendBtn)
			{
				addFriendBtn.SetActive(value);
			}
		}
	}
	public bool avtParent_Active
	{
		get
		{
			return null != avtParent && avtParent.activeSelf;
		}
		set
		{
			if(null != avtParent)
			{
				avtParent.SetActive(value);
			}
		}
	}
	public bool businessCardBtn_Active
	{
		get
		{
			return null != businessCardBtn && businessCardBtn.activeSelf;
		}
		set
		{
			if(null != businessCardBtn)
			{
				businessCardBtn.SetActive(value);
			}
		}
	}
	public bool buyAllBtn_Active
	{
		get
		{
			return null != buyAllBtn && buyAllBtn.activeSelf;
		}
		set
		{
			if(null != buyAllBtn)
			{
				buyAllBtn.SetActive(value);
			}
		}
	}
	public bool empty_Tips_Active
	{
		get
		{
			// For component-backed widgets, Active toggles the owning GameObject, which hides the
			// label together with every sibling component and child.
			return null != empty_Tips && empty_Tips.gameObject.activeSelf;
		}
		set
		{
			if(null != empty_Tips)
			{
				empty_Tips.gameObject.SetActive(value);
			}
		}
	}
	/// <summary>
	/// Unlike empty_Tips_Active, this toggles only the UILabel component. The GameObject and its
	/// other components stay active.
	/// </summary>
	public bool empty_Tips_enabled
	{
		get
		{
			return null != empty_Tips && empty_Tips.enabled;
		}
		set
		{
			if(null != empty_Tips)
			{
				empty_Tips.enabled = value;
			}
		}
	}
	/// <summary>
	/// When the label resolves to null, the getter returns string.Empty and the setter discards the
	/// value. Callers cannot tell a missing label from one showing no text.
	/// </summary>
	public string empty_Tips_Text
	{
		get
		{
			if(null != empty_Tips)
			{
				return empty_Tips.text;
			}
			return string.Empty;
		}
		set
		{
			if(null != empty_Tips)
			{
				empty_Tips.text = value;
			}
		}
	}
	/// <summary>
	/// MsgId is read and written on the label as-is. 0 is returned when no label resolves, so 0 is
	/// ambiguous between "unset" and "missing".
	/// </summary>
	public int empty_Tips_MsgId
	{
		get
		{
			if(null != empty_Tips)
			{
				return empty_Tips.MsgId;
			}
			return 0;
		}
		set
		{
			if(null != empty_Tips)
			{
				empty_Tips.MsgId = value;
			}
		}
	}
	public bool followTargetBtn_Active
	{
		get
		{
			return null != followTargetBtn && followTargetBtn.activeSelf;
		}
		set
		{
			if(null != followTargetBtn)
			{
				followTargetBtn.SetActive(value);
			}
		}
	}
	public bool itemGridGo_Active
	{
		get
		{
			return null != itemGridGo && itemGridGo.activeSelf;
		}
		set
		{
			if(null != itemGridGo)
			{
				itemGridGo.SetActive(value);
			}
		}
	}
	public bool OnLineCheckbox_Active
	{
		get
		{
			return null != OnLineCheckbox && OnLineCheckbox.gameObject.activeSelf;
		}
		set
		{
			if(null != OnLineCheckbox)
			{
				OnLineCheckbox.gameObject.SetActive(value);
			}
		}
	}
	public bool OnLineCheckbox_enabled
	{
		get
		{
			return null != OnLineCheckbox && OnLineCheckbox.enabled;
		}
		set
		{
			if(null != OnLineCheckbox)
			{
				OnLineCheckbox.enabled = value;
			}
		}
	}
	/// <summary>
	/// Setting isChecked goes straight to the checkbox. Whatever UICheckbox does on a state change
	/// happens here as well, including when it acts on the fallback.
	/// </summary>
	public bool OnLineCheckbox_isChecked
	{
		get
		{
			return null != OnLineCheckbox && OnLineCheckbox.isChecked;
		}
		set
		{
			if(null != OnLineCheckbox)
			{
				OnLineCheckbox.isChecked = value;
			}
		}
	}
	public bool PhotoCheckBox_Active
	{
		get
		{
			return null != PhotoCheckBox && PhotoCheckBox.gameObject.activeSelf;
		}
		set
		{
			if(null != PhotoCheckBox)
			{
				PhotoCheckBox.gameObject.SetActive(value);
			}
		}
	}
	public bool PhotoCheckBox_enabled
	{
		get
		{
			return null != PhotoCheckBox && PhotoCheckBox.enabled;
		}
		set
		{
			if(null != PhotoCheckBox)
			{
				PhotoCheckBox.enabled = value;
			}
		}
	}
	/// <summary>
	/// Same as OnLineCheckbox_isChecked: it reads false when the checkbox resolves to null.
	/// </summary>
	public bool PhotoCheckBox_isChecked
	{
		get
		{
			return null != PhotoCheckBox && PhotoCheckBox.isChecked;
		}
		set
		{
			if(null != PhotoCheckBox)
			{
				PhotoCheckBox.isChecked = value;
			}
		}
	}
	public bool playerAvtBodyCtrl_Single_Active
	{
		get
		{
			return null != playerAvtBodyCtrl_Single && playerAvtBodyCtrl_Single.gameObject.activeSelf;
		}
		set
		{
			if(null != playerAvtBodyCtrl_Single)
			{
				playerAvtBodyCtrl_Single.gameObject.SetActive(value);
			}
		}
	}
	/// <summary>
	/// Toggles only the PlayerAvatarBodyCtrl component. The avatar's GameObject stays active,
	/// unlike playerAvtBodyCtrl_Single_Active.
	/// </summary>
	public bool playerAvtBodyCtrl_Single_enabled
	{
		get
		{
			return null != playerAvtBodyCtrl_Single && playerAvtBodyCtrl_Single.enabled;
		}
		set
		{
			if(null != playerAvtBodyCtrl_Single)
			{
				playerAvtBodyCtrl_Single.enabled = value;
			}
		}
	}
	public bool playerRotationSlider_Active
	{
		get
		{
			return null != playerRotationSlider && playerRotationSlider.gameObject.activeSelf;
		}
		set
		{
			if(null != playerRotationSlider)
			{
				playerRotationSlider.gameObject.SetActive(value);
			}
		}
	}
	public bool playerRotationSlider_enabled
	{
		get
		{
			return null != playerRotationSlider && playerRotationSlider.enabled;
		}
		set
		{
			if(null != playerRotationSlider)
			{
				playerRotationSlider.enabled = value;
			}
		}
	}
	public bool returnBtn_Active
	{
		get
		{
			return null != returnBtn && returnBtn.activeSelf;
		}
		set
		{
			if(null != returnBtn)
			{
				returnBtn.SetActive(value);
			}
		}
	}
	/// <summary>
	/// seachPanel is spelled as in its _Name key. Renaming the property alone does not affect
	/// binding, but renaming seachPanel_Name does.
	/// </summary>
	public bool seachPanel_Active
	{
		get
		{
			return null != seachPanel && seachPanel.activeSelf;
		}
		set
		{
			if(null != seachPanel)
			{
				seachPanel.SetActive(value);
			}
		}
	}
	public bool searchArea0Label_Active
	{
		get
		{
			return null != searchArea0Label && searchArea0Label.gameObject.activeSelf;
		}
		set
		{
			if(null != searchArea0Label)
			{
				searchArea0Label.gameObject.SetActive(value);
			}
		}
	}
	public bool searchArea0Label_enabled
	{
		get
		{
			return null != searchArea0Label && searchArea0Label.enabled;
		}
		set
		{
			if(null != searchArea0Label)
			{
				searchArea0Label.enabled = value;
			}
		}
	}
	/// <summary>
	/// The three sibling wrappers for searchArea1Label and searchAreaLabel follow this pattern,
	/// each bound to its own label field.
	/// </summary>
	public string searchArea0Label_Text
	{
		get
		{
			if(null != searchArea0Label)
			{
				return searchArea0Label.text;
			}
			return string.Empty;
		}
		set
		{
			if(null != searchArea0Label)
			{
				searchArea0Label.text = value;
			}
		}
	}
	public int searchArea0Label_MsgId
	{
		get
		{
			if(null != searchArea0Label)
			{
				return searchArea0Label.MsgId;
			}
			return 0;
		}
		set
		{
			if(null != searchArea0Label)
			{
				searchArea0Label.MsgId = value;
			}
		}
	}
	public bool searchArea1Label_Active
	{
		get
		{
			return null != searchArea1Label && searchArea1Label.gameObject.activeSelf;
		}
		set
		{
			if(null != searchArea1Label)
			{
				searchArea1Label.gameObject.SetActive(value);
			}
		}
	}
	public bool searchArea1Label_enabled
	{
		get
		{
			return null != searchArea1Label && searchArea1Label.enabled;
		}
		set
		{
			if(null != searchArea1Label)
			{
				searchArea1Label.enabled = value;
			}
		}
	}
	public string searchArea1Label_Text
	{
		get
		{
			if(null != searchArea1Label)
			{
				return searchArea1Label.text;
			}
			return string.Empty;
		}
		set
		{
			if(null != searchArea1Label)
			{
				searchArea1Label.text = value;
			}
		}
	}
	public int searchArea1Label_MsgId
	{
		get
		{
			if(null != searchArea1Label)
			{
				return searchArea1Label.MsgId;
			}
			return 0;
		}
		set
		{
			if(null != searchArea1Label)
			{
				searchArea1Label.MsgId = value;
			}
		}
	}
	public bool searchAreaLabel_Active
	{
		get
		{
			return null != searchAreaLabel && searchAreaLabel.gameObject.activeSelf;
		}
		set
		{
			if(null != searchAreaLabel)
			{
				searchAreaLabel.gameObject.SetActive(value);
			}
		}
	}
	public bool searchAreaLabel_enabled
	{
		get
		{
			return null != searchAreaLabel && searchAreaLabel.enabled;
		}
		set
		{
			if(null != searchAreaLabel)
			{
				searchAreaLabel.enabled = value;
			}
		}
	}
	public string searchAreaLabel_Text
	{
		get
		{
			if(null != searchAreaLabel)
			{
				return searchAreaLabel.text;
			}
			return string.Empty;
		}
		set
		{
			if(null != searchAreaLabel)
			{
				searchAreaLabel.text = value;
			}
		}
	}
	public int searchAreaLabel_MsgId
	{
		get
		{
			if(null != searchAreaLabel)
			{
				return searchAreaLabel.MsgId;
			}
			return 0;
		}
		set
		{
			if(null != searchAreaLabel)
			{
				searchAreaLabel.MsgId = value;
			}
		}
	}
	public bool searchAreamono_Active
	{
		get
		{
			return null != searchAreamono && searchAreamono.gameObject.activeSelf;
		}
		set
		{
			if(null != searchAreamono)
			{
				searchAreamono.gameObject.SetActive(value);
			}
		}
	}
	public bool searchAreamono_enabled
	{
		get
		{
			return null != searchAreamono && searchAreamono.enabled;
		}
		set
		{
			if(null != searchAreamono)
			{
				searchAreamono.enabled = value;
			}
		}
	}
	public bool searchAreaOption_Active
	{
		get
		{
			return null != searchAreaOption && searchAreaOption.activeSelf;
		}
		set
		{
			if(null != searchAreaOption)
			{
				searchAreaOption.SetActive(value);
			}
		}
	}
	public bool searchItemGrid_Active
	{
		get
		{
			return null != searchItemGrid && searchItemGrid.gameObject.activeSelf;
		}
		set
		{
			if(null != searchItemGrid)
			{
				searchItemGrid.gameObject.SetActive(value);
			}
		}
	}
	public bool searchItemGrid_enabled
	{
		get
		{
			return null != searchItemGrid && searchItemGrid.enabled;
		}
		set
		{
			if(null != searchItemGrid)
			{
				searchItemGrid.enabled = value;
			}
		}
	}
	/// <summary>
	/// Asks the grid to lay out its children again. Callers typically need this after adding or
	/// removing result entries under it; without it the layout does not change here.
	/// </summary>
	public void searchItemGrid_Reposition()
	{
		if(null != searchItemGrid)
		{
			searchItemGrid.Reposition();
		}
	}
	public bool searchNameInput_Active
	{
		get
		{
			return null != searchNameInput && searchNameInput.gameObject.activeSelf;
		}
		set
		{
			if(null != searchNameInput)
			{
				searchNameInput.gameObject.SetActive(value);
			}
		}
	}
	public bool searchNameInput_enabled
	{
		get
		{
			return null != searchNameInput && searchNameInput.enabled;
		}
		set
		{
			if(null != searchNameInput)
			{
				searchNameInput.enabled = value;
			}
		}
	}
	/// <summary>
	/// Reads and writes UIInput.text directly. An unbound input yields string.Empty, so an empty
	/// search name and a missing field look the same.
	/// </summary>
	public string searchNameInput_Text
	{
		get
		{
			if(null != searchNameInput)
			{
				return searchNameInput.text;
			}
			return string.Empty;
		}
		set
		{
			if(null != searchNameInput)
			{
				searchNameInput.text = value;
			}
		}
	}
	public bool searchSex0Label_Active
	{
		get
		{
			return null != searchSex0Label && searchSex0Label.gameObject.activeSelf;
		}
		set
		{
			if(null != searchSex0Label)
			{
				searchSex0Label.gameObject.SetActive(value);
			}
		}
	}
	public bool searchSex0Label_enabled
	{
		get
		{
			return null != searchSex0Label && searchSex0Label.enabled;
		}
		set
		{
			if(null != searchSex0Label)
			{
				searchSex0Label.enabled = value;
			}
		}
	}
	/// <summary>
	/// The sex-option labels 0 to 2 and searchSexLabel each get their own copy of this text
	/// wrapper, with the same string.Empty fallback.
	/// </summary>
	public string searchSex0Label_Text
	{
		get
		{
			if(null != searchSex0Label)
			{
				return searchSex0Label.text;
			}
			return string.Empty;
		}
		set
		{
			if(null != searchSex0Label)
			{
				searchSex0Label.text = value;
			}
		}
	}
	public int searchSex0Label_MsgId
	{
		get
		{
			if(null != searchSex0Label)
			{
				return searchSex0Label.MsgId;
			}
			return 0;
		}
		set
		{
			if(null != searchSex0Label)
			{
				searchSex0Label.MsgId = value;
			}
		}
	}
	public bool searchSex1Label_Active
	{
		get
		{
			return null != searchSex1Label && searchSex1Label.gameObject.activeSelf;
		}
		set
		{
			if(null != searchSex1Label)
			{
				searchSex1Label.gameObject.SetActive(value);
			}
		}
	}
	public bool searchSex1Label_enabled
	{
		get
		{
			return null != searchSex1Label && searchSex1Label.enabled;
		}
		set
		{
			if(null != searchSex1Label)
			{
				searchSex1Label.enabled = value;
			}
		}
	}
	public string searchSex1Label_Text
	{
		get
		{
			if(null != searchSex1Label)
			{
				return searchSex1Label.text;
			}
			return string.Empty;
		}
		set
		{
			if(null != searchSex1Label)
			{
				searchSex1Label.text = value;
			}
		}
	}
	public int searchSex1Label_MsgId
	{
		get
		{
			if(null != searchSex1Label)
			{
				return searchSex1Label.MsgId;
			}
			return 0;
		}
		set
		{
			if(null != searchSex1Label)
			{
				searchSex1Label.MsgId = value;
			}
		}
	}
	public bool searchSex2Label_Active
	{
		get
		{
			return null != searchSex2Label && searchSex2Label.gameObject.activeSelf;
		}
		set
		{
			if(null != searchSex2Label)
			{
				searchSex2Label.gameObject.SetActive(value);
			}
		}
	}
	public bool searchSex2Label_enabled
	{
		get
		{
			return null != searchSex2Label && searchSex2Label.enabled;
		}
		set
		{
			if(null != searchSex2Label)
			{
				searchSex2Label.enabled = value;
			}
		}
	}
	public string searchSex2Label_Text
	{
		get
		{
			if(null != searchSex2Label)
			{
				return searchSex2Label.text;
			}
			return string.Empty;
		}
		set
		{
			if(null != searchSex2Label)
			{
				searchSex2Label.text = value;
			}
		}
	}
	public int searchSex2Label_MsgId
	{
		get
		{
			if(null != searchSex2Label)
			{
				return searchSex2Label.MsgId;
			}
			return 0;
		}
		set
		{
			if(null != searchSex2Label)
			{
				searchSex2Label.MsgId = value;
			}
		}
	}
	public bool searchSexLabel_Active
	{
		get
		{
			return null != searchSexLabel && searchSexLabel.gameObject.activeSelf;
		}
		set
		{
			if(null != searchSexLabel)
			{
				searchSexLabel.gameObject.SetActive(value);
			}
		}
	}
	public bool searchSexLabel_enabled
	{
		get
		{
			return null != searchSexLabel && searchSexLabel.enabled;
		}
		set
		{
			if(null != searchSexLabel)
			{
				searchSexLabel.enabled = value;
			}
		}
	}
	public string searchSexLabel_Text
	{
		get
		{
			if(null != searchSexLabel)
			{
				return searchSexLabel.text;
			}
			return string.Empty;
		}
		set
		{
			if(null != searchSexLabel)
			{
				searchSexLabel.text = value;
			}
		}
	}
	public int searchSexLabel_MsgId
	{
		get
		{
			if(null != searchSexLabel)
			{
				return searchSexLabel.MsgId;
			}
			return 0;
		}
		set
		{
			if(null != searchSexLabel)
			{
				searchSexLabel.MsgId = value;
			}
		}
	}
	public bool searchSexmono_Active
	{
		get
		{
			return null != searchSexmono && searchSexmono.gameObject.activeSelf;
		}
		set
		{
			if(null != searchSexmono)
			{
				searchSexmono.gameObject.SetActive(value);
			}
		}
	}
	/// <summary>
	/// Disabling the component stops its Unity callbacks but leaves the GameObject active, as
	/// opposed to searchSexmono_Active.
	/// </summary>
	public bool searchSexmono_enabled
	{
		get
		{
			return null != searchSexmono && searchSexmono.enabled;
		}
		set
		{
			if(null != searchSexmono)
			{
				searchSexmono.enabled = value;
			}
		}
	}
	public bool searchSexOption_Active
	{
		get
		{
			return null != searchSexOption && searchSexOption.activeSelf;
		}
		set
		{
			if(null != searchSexOption)
			{
				searchSexOption.SetActive(value);
			}
		}
	}
	/// <summary>
	/// SearchSummary is a GameObject binding, so only an Active wrapper exists, with no enabled or
	/// text accessor.
	/// </summary>
	public bool SearchSummary_Active
	{
		get
		{
			return null != SearchSummary && SearchSummary.activeSelf;
		}
		set
		{
			if(null != SearchSummary)
			{
				SearchSummary.SetActive(value);
			}
		}
	}
	public bool tabCtrl_Active
	{
		get
		{
			return null != tabCtrl && tabCtrl.gameObject.activeSelf;
		}
		set
		{
			if(null != tabCtrl)
			{
				tabCtrl.gameObject.SetActive(value);
			}
		}
	}
	public bool tabCtrl_enabled
	{
		get
		{
			return null != tabCtrl && tabCtrl.enabled;
		}
		set
		{
			if(null != tabCtrl)
			{
				tabCtrl.enabled = value;
			}
		}
	}
	/// <summary>
	/// The last of the Active wrappers. Like the others, it acts on the cached fallback when
	/// templateSelectBack was never bound.
	/// </summary>
	public bool templateSelectBack_Active
	{
		get
		{
			return null != templateSelectBack && templateSelectBack.activeSelf;
		}
		set
		{
			if(null != templateSelectBack)
			{
				templateSelectBack.SetActive(value);
			}
		}
	}
}
