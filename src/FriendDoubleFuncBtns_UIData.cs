/*
 * Binds named UI elements found under a root object to typed references, and wraps each one in
 * accessors that tolerate a missing reference. Init walks every UIProgramData component beneath
 * the root and matches each export entry's VariableName against the private name strings. A match
 * stores either the owning GameObject or the exported component. The public getters substitute
 * DefaultUIData's default object whenever a field is unbound or its object was destroyed, and
 * every _Active, _enabled, _Text and similar property reads and writes through those getters. A
 * getter called before Init caches the default object, which Init later overwrites for any name it
 * finds.
 */
using UnityEngine;
using System;
using System.Runtime.CompilerServices;
public class FriendDoubleFuncBtns_UIData
{
	/// <summary>
	/// Each name string is the exact VariableName an export entry must carry to bind the field
	/// declared after it. If the entry's name differs from the string here, that field keeps the
	/// default object and no error is raised.
	/// </summary>
	private string actionOKBtn_Name = "ActionOKBtn";
	private GameObject _actionOKBtn;
	private string avtParent_1_Name = "AvtParent_1";
	private GameObject _avtParent_1;
	private string avtParent_2_Name = "AvtParent_2";
	private GameObject _avtParent_2;
	private string cardBtn_Double_Name = "CardBtn_Double";
	private GameObject _cardBtn_Double;
	private string changeActionBtn_Name = "ChangeActionBtn";
	private GameObject _changeActionBtn;
	private string changeActionCostLabel_Name = "ChangeActionCostLabel";
	/// <summary>
	/// Component-typed fields (label, sprite, grid, avatar controller) bind to the exported
	/// UIComponent rather than to the GameObject. Init casts them, so their getters may hand out a
	/// default component instead.
	/// </summary>
	private UILabel _changeActionCostLabel;
	private string changeActionIcon_Name = "ChangeActionIcon";
	private UISlicedSprite _changeActionIcon;
	private string doubleFunBtnsGO_Name = "DoubleFunBtnsGO";
	private GameObject _doubleFunBtnsGO;
	private string DoubleRightButtonGrid_Name = "DoubleRightButtonGrid";
	private UIGrid _DoubleRightButtonGrid;
	private string funcBtnsGO_Name = "FuncBtnsGO";
	private GameObject _funcBtnsGO;
	private string houseBtn_Name = "HouseBtn";
	private GameObject _houseBtn;
	private string loverBtn_Double_Name = "LoverBtn_Double";
	private GameObject _loverBtn_Double;
	private string nickNameBtn_Name = "NickNameBtn";
	private GameObject _nickNameBtn;
	private string playerAvtBodyCtrl_Double_Name = "PlayerAvtBodyCtrl_Double";
	private PlayerAvatarBodyDoubleCtrl _playerAvtBodyCtrl_Double;
	private string presentBtn_Double_Name = "PresentBtn_Double";
	private GameObject _presentBtn_Double;
	private string shareBtn_Name = "ShareBtn";
	private GameObject _shareBtn;
	private string socialActionPanelGO_Name = "SocialActionPanelGO";
	private GameObject _socialActionPanelGO;
	public GameObject actionOKBtn
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			// Unity's overloaded equality treats a destroyed object as null, so this check also
			// replaces a reference whose object was destroyed. The default object is written back
			// into the field, so later calls skip this branch until that object is destroyed too.
			if (null == _actionOKBtn)
			{
				_actionOKBtn = DefaultUIData.GetDefaultObject();
			}
			return _actionOKBtn;
		}
	}
	public GameObject avtParent_1
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _avtParent_1)
			{
				_avtParent_1 = DefaultUIData.GetDefaultObject();
			}
			return _avtParent_1;
		}
	}
	public GameObject avtParent_2
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _avtParent_2)
			{
				_avtParent_2 = DefaultUIData.GetDefaultObject();
			}
			return _avtParent_2;
		}
	}
	public GameObject cardBtn_Double
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _cardBtn_Double)
			{
				_cardBtn_Double = DefaultUIData.GetDefaultObject();
			}
			return _cardBtn_Double;
		}
	}
	public GameObject changeActionBtn
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _changeActionBtn)
			{
				_changeActionBtn = DefaultUIData.GetDefaultObject();
			}
			return _changeActionBtn;
		}
	}
	public UILabel changeActionCostLabel
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _changeActionCostLabel)
			{
				// The generic overload supplies a default of the component type. A field left null
				// because Init's cast failed also ends up here.
				_changeActionCostLabel = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _changeActionCostLabel;
		}
	}
	public UISlicedSprite changeActionIcon
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _changeActionIcon)
			{
				_changeActionIcon = DefaultUIData.GetDefaultObject<UISlicedSprite>();
			}
			return _changeActionIcon;
		}
	}
	public GameObject doubleFunBtnsGO
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _doubleFunBtnsGO)
			{
				_doubleFunBtnsGO = DefaultUIData.GetDefaultObject();
			}
			return _doubleFunBtnsGO;
		}
	}
	public UIGrid DoubleRightButtonGrid
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _DoubleRightButtonGrid)
			{
				_DoubleRightButtonGrid = DefaultUIData.GetDefaultObject<UIGrid>();
			}
			return _DoubleRightButtonGrid;
		}
	}
	public GameObject funcBtnsGO
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _funcBtnsGO)
			{
				_funcBtnsGO = DefaultUIData.GetDefaultObject();
			}
			return _funcBtnsGO;
		}
	}
	public GameObject houseBtn
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _houseBtn)
			{
				_houseBtn = DefaultUIData.GetDefaultObject();
			}
			return _houseBtn;
		}
	}
	public GameObject loverBtn_Double
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _loverBtn_Double)
			{
				_loverBtn_Double = DefaultUIData.GetDefaultObject();
			}
			return _loverBtn_Double;
		}
	}
	public GameObject nickNameBtn
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _nickNameBtn)
			{
				_nickNameBtn = DefaultUIData.GetDefaultObject();
			}
			return _nickNameBtn;
		}
	}
	public PlayerAvatarBodyDoubleCtrl playerAvtBodyCtrl_Double
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _playerAvtBodyCtrl_Double)
			{
				_playerAvtBodyCtrl_Double = DefaultUIData.GetDefaultObject<PlayerAvatarBodyDoubleCtrl>();
			}
			return _playerAvtBodyCtrl_Double;
		}
	}
	public GameObject presentBtn_Double
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _presentBtn_Double)
			{
				_presentBtn_Double = DefaultUIData.GetDefaultObject();
			}
			return _presentBtn_Double;
		}
	}
	public GameObject shareBtn
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _shareBtn)
			{
				_shareBtn = DefaultUIData.GetDefaultObject();
			}
			return _shareBtn;
		}
	}
	public GameObject socialActionPanelGO
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _socialActionPanelGO)
			{
				_socialActionPanelGO = DefaultUIData.GetDefaultObject();
			}
			return _socialActionPanelGO;
		}
	}
	/// <summary>
	/// Points the fields at real objects under InRoot. A null root returns at once and leaves every
	/// field as it was, including any default objects already cached.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Init(GameObject InRoot)
	{
		if (null == InRoot)
		{
			return;
		}
		// The root is switched on before the scan and stays on even when no exports are found. The
		// true argument below makes the search include inactive children as well.
		InRoot.SetActive(true);
		UIProgramData[] componentsInChildren = InRoot.GetComponentsInChildren<UIProgramData>(true);
		// An empty result leaves all fields unchanged, so the getters keep returning default
		// objects.
		if (componentsInChildren == null || componentsInChildren.Length < 1)
		{
			return;
		}
		for (int i = 0; i < componentsInChildren.Length; i++)
		{
			UIProgramData uIProgramData = componentsInChildren[i];
			// Components without an export list are skipped. One component may export several
			// names, and all the GameObject-typed ones bind to that same gameObject.
			if (uIProgramData.ExportData == null || uIProgramData.ExportData.Length <= 0)
			{
				continue;
			}
			for (int j = 0; j < uIProgramData.ExportData.Length; j++)
			{
				UIExportData uIExportData = uIProgramData.ExportData[j];
				if (uIExportData == null)
				{
					continue;
				}
				// The else-if chain lets each entry bind at most one field, and names matching
				// none of the strings are ignored. When two entries carry the same name, the one
				// visited last wins, because each match overwrites the field.
				if (actionOKBtn_Name == uIExportData.VariableName)
				{
					_actionOKBtn = uIProgramData.gameObject;
				}
				else if (avtParent_1_Name == uIExportData.VariableName)
				{
					_avtParent_1 = uIProgramData.gameObject;
				}
				else if (avtParent_2_Name == uIExportData.VariableName)
				{
					_avtParent_2 = uIProgramData.gameObject;
				}
				else if (cardBtn_Double_Name == uIExportData.VariableName)
				{
					_cardBtn_Double = uIProgramData.gameObject;
				}
				else if (changeActionBtn_Name == uIExportData.VariableName)
				{
					_changeActionBtn = uIProgramData.gameObject;
				}
				else if (changeActionCostLabel_Name == uIExportData.VariableName)
				{
					// as yields null when the exported component is not a UILabel. The getter then
					// substitutes a default label instead of throwing.
					_changeActionCostLabel = (uIExportData.UIComponent as UILabel);
				}
				else if (changeActionIcon_Name == uIExportData.VariableName)
				{
					_changeActionIcon = (uIExportData.UIComponent as UISlicedSprite);
				}
				else if (doubleFunBtnsGO_Name == uIExportData.VariableName)
				{
					_doubleFunBtnsGO = uIProgramData.gameObject;
				}
				else if (DoubleRightButtonGrid_Name == uIExportData.VariableName)
				{
					_DoubleRightButtonGrid = (uIExportData.UIComponent as UIGrid);
				}
				else if (funcBtnsGO_Name == uIExportData.VariableName)
				{
					_funcBtnsGO = uIProgramData.gameObject;
				}
				else if (houseBtn_Name == uIExportData.VariableName)
				{
					_houseBtn = uIProgramData.gameObject;
				}
				else if (loverBtn_Double_Name == uIExportData.VariableName)
				{
					_loverBtn_Double = uIProgramData.gameObject;
				}
				else if (nickNameBtn_Name == uIExportData.VariableName)
				{
					_nickNameBtn = uIProgramData.gameObject;
				}
				else if (playerAvtBodyCtrl_Double_Name == uIExportData.VariableName)
				{
					_playerAvtBodyCtrl_Double = (uIExportData.UIComponent as PlayerAvatarBodyDoubleCtrl);
				}
				else if (presentBtn_Double_Name == uIExportData.VariableName)
				{
					_presentBtn_Double = uIProgramData.gameObject;
				}
				else if (shareBtn_Name == uIExportData.VariableName)
				{
					_shareBtn = uIProgramData.gameObject;
				}
				else if (socialActionPanelGO_Name == uIExportData.VariableName)
				{
					_socialActionPanelGO = uIProgramData.gameObject;
				}
			}
		}
	}
	/// <summary>
	/// Tears down only the doubleFunBtnsGO hierarchy; the other fields are not cleared here.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Delete()
	{
		// Going through the getter means an unbound field first becomes the default object. The
		// inequality test then stops that shared default from being destroyed.
		if (null != doubleFunBtnsGO && DefaultUIData.GetDefaultObject() != doubleFunBtnsGO)
		{
			// DestroyImmediate removes the object and its children at once rather than at the end
			// of the frame. Afterwards the field compares equal to null, so the getter hands out
			// the default object again. Any other cached reference inside that hierarchy behaves
			// the same way.
			UnityEngine.Object.DestroyImmediate(doubleFunBtnsGO);
		}
	}
	/// <summary>
	/// The _Active properties report activeSelf, the object's own flag, which can be true while an
	/// inactive parent still hides it. Because the getter fills an unbound field, the setter on an
	/// unbound name toggles the default object.
	/// </summary>
	public bool actionOKBtn_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != actionOKBtn && actionOKBtn.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != actionOKBtn)
			{
				actionOKBtn.SetActive(value);
			}
		}
	}
	public bool avtParent_1_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != avtParent_1 && avtParent_1.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != avtParent_1)
			{
				avtParent_1.SetActive(value);
			}
		}
	}
	public bool avtParent_2_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != avtParent_2 && avtParent_2.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != avtParent_2)
			{
				avtParent_2.SetActive(value);
			}
		}
	}
	public bool cardBtn_Double_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != cardBtn_Double && cardBtn_Double.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != cardBtn_Double)
			{
				cardBtn_Double.SetActive(value);
			}
		}
	}
	public bool changeActionBtn_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != changeActionBtn && changeActionBtn.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != changeActionBtn)
			{
				changeActionBtn.SetActive(value);
			}
		}
	}
	/// <summary>
	/// For component fields, _Active switches the component's whole GameObject. The _enabled
	/// property below flips only the component, so the GameObject's active state is left as it was.
	/// </summary>
	public bool changeActionCostLabel_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != changeActionCostLabel && changeActionCostLabel.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != changeActionCostLabel)
			{
				changeActionCostLabel.gameObject.SetActive(value);
			}
		}
	}
	/// <summary>
	/// Reads false when no label is reachable; the setter then does nothing.
	/// </summary>
	public bool changeActionCostLabel_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != changeActionCostLabel && changeActionCostLabel.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != changeActionCostLabel)
			{
				changeActionCostLabel.enabled = value;
			}
		}
	}
	/// <summary>
	/// Reads return an empty string rather than null when no label is reachable, and writes are
	/// dropped in that case.
	/// </summary>
	public string changeActionCostLabel_Text
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != changeActionCostLabel)
			{
				return changeActionCostLabel.text;
			}
			return string.Empty;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != changeActionCostLabel)
			{
				changeActionCostLabel.text = value;
			}
		}
	}
	/// <summary>
	/// Reads give 0 when no label is reachable, and writes are dropped in that case.
	/// </summary>
	public int changeActionCostLabel_MsgId
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != changeActionCostLabel)
			{
				return changeActionCostLabel.MsgId;
			}
			return 0;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != changeActionCostLabel)
			{
				changeActionCostLabel.MsgId = value;
			}
		}
	}
	/// <summary>
	/// Toggles the sprite's GameObject, unlike changeActionIcon_enabled, which only turns the
	/// sprite component on or off.
	/// </summary>
	public bool changeActionIcon_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != changeActionIcon && changeActionIcon.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != changeActionIcon)
			{
				changeActionIcon.gameObject.SetActive(value);
			}
		}
	}
	public bool changeActionIcon_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != changeActionIcon && changeActionIcon.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != changeActionIcon)
			{
				changeActionIcon.enabled = value;
			}
		}
	}
	/// <summary>
	/// Reads return an empty string when no sprite is reachable, and assignments are dropped in
	/// that case.
	/// </summary>
	public string changeActionIcon_spriteName
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != changeActionIcon)
			{
				return changeActionIcon.spriteName;
			}
			return string.Empty;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != changeActionIcon)
			{
				changeActionIcon.spriteName = value;
			}
		}
	}
	/// <summary>
	/// After Delete this reports on the default object, because the destroyed reference is replaced
	/// on the next getter call.
	/// </summary>
	public bool doubleFunBtnsGO_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != doubleFunBtnsGO && doubleFunBtnsGO.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != doubleFunBtnsGO)
			{
				doubleFunBtnsGO.SetActive(value);
			}
		}
	}
	/// <summary>
	/// Hiding the grid's GameObject also hides every child laid out by it.
	/// </summary>
	public bool DoubleRightButtonGrid_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != DoubleRightButtonGrid && DoubleRightButtonGrid.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != DoubleRightButtonGrid)
			{
				DoubleRightButtonGrid.gameObject.SetActive(value);
			}
		}
	}
	/// <summary>
	/// Disabling the UIGrid component stops its own behaviour but leaves the grid and its children
	/// visible.
	/// </summary>
	public bool DoubleRightButtonGrid_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != DoubleRightButtonGrid && DoubleRightButtonGrid.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != DoubleRightButtonGrid)
			{
				DoubleRightButtonGrid.enabled = value;
			}
		}
	}
	/// <summary>
	/// Runs UIGrid.Reposition to lay out the grid's children again. When no grid is reachable the
	/// call does nothing.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void DoubleRightButtonGrid_Reposition()
	{
		if (null != DoubleRightButtonGrid)
		{
			DoubleRightButtonGrid.Reposition();
		}
	}
	public bool funcBtnsGO_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != funcBtnsGO && funcBtnsGO.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != funcBtnsGO)
			{
				funcBtnsGO.SetActive(value);
			}
		}
	}
	public bool houseBtn_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != houseBtn && houseBtn.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != houseBtn)
			{
				houseBtn.SetActive(value);
			}
		}
	}
	public bool loverBtn_Double_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != loverBtn_Double && loverBtn_Double.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != loverBtn_Double)
			{
				loverBtn_Double.SetActive(value);
			}
		}
	}
	public bool nickNameBtn_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != nickNameBtn && nickNameBtn.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != nickNameBtn)
			{
				nickNameBtn.SetActive(value);
			}
		}
	}
	/// <summary>
	/// Switches the avatar controller's whole GameObject, not just the component.
	/// </summary>
	public bool playerAvtBodyCtrl_Double_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != playerAvtBodyCtrl_Double && playerAvtBodyCtrl_Double.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != playerAvtBodyCtrl_Double)
			{
				playerAvtBodyCtrl_Double.gameObject.SetActive(value);
			}
		}
	}
	/// <summary>
	/// Flips only the controller component's enabled flag, leaving its GameObject and any children
	/// active.
	/// </summary>
	public bool playerAvtBodyCtrl_Double_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != playerAvtBodyCtrl_Double && playerAvtBodyCtrl_Double.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != playerAvtBodyCtrl_Double)
			{
				playerAvtBodyCtrl_Double.enabled = value;
			}
		}
	}
	public bool presentBtn_Double_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != presentBtn_Double && presentBtn_Double.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != presentBtn_Double)
			{
				presentBtn_Double.SetActive(value);
			}
		}
	}
	public bool shareBtn_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != shareBtn && shareBtn.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != shareBtn)
			{
				shareBtn.SetActive(value);
			}
		}
	}
	/// <summary>
	/// Like the other GameObject wrappers, this toggles only the object's own flag. A parent that
	/// is inactive keeps it hidden whatever value is set.
	/// </summary>
	public bool socialActionPanelGO_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != socialActionPanelGO && socialActionPanelGO.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != socialActionPanelGO)
			{
				socialActionPanelGO.SetActive(value);
			}
		}
	}
}
