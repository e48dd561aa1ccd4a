/*
 * Binds named parts of a wardrobe UI hierarchy to typed fields and wraps each part in accessors
 * that check for null first. Init walks every UIProgramData under a root and reads each of its
 * export entries, matching the entry's VariableName against the private name strings. On a match
 * it stores either the marker's own GameObject or the entry's UIComponent cast to the field's
 * type. Each public getter returns the bound field, and when that field is still null it caches
 * whatever DefaultUIData.GetDefaultObject supplies. The _Active, _enabled, text, texture and
 * action wrappers all read through those getters and do nothing when the getter yields null, so
 * Init should run before the view is driven.
 */
using System.Runtime.CompilerServices;
using UnityEngine;

/// <summary>
/// Holds one pair per bound UI part: a private key string that Init compares with export entries,
/// and a backing field that Init fills and the matching getter reads. Plain GameObject parts are
/// stored as the object that carries the UIProgramData marker. Component parts are stored as the
/// exported UIComponent, so their _Active wrappers reach the GameObject through .gameObject.
/// </summary>
public class GUIWardrobeNewData
{
	/// <summary>
	/// Set by Init before its null test, so Init(null) clears this reference but leaves every
	/// binding from an earlier Init in place.
	/// </summary>
	public GameObject ObjectRoot;

	/// <summary>
	/// Each *_Name string is the exact VariableName Init looks for. The comparison is ordinal and
	/// case-sensitive, so a key that differs from the exported name by spelling or case leaves its
	/// field unbound and its getter on the default.
	/// </summary>
	private string delBtn_Name = "delBtn";

	/// <summary>
	/// Stays null until Init binds it or the delBtn getter caches a default; no other code in this
	/// class writes it.
	/// </summary>
	private GameObject _delBtn;

	private string dragBG_Name = "dragBG";

	private GameObject _dragBG;

	private string fashionBtn_Name = "fashionBtn";

	private GameObject _fashionBtn;

	private string itemListPanelGO_Name = "itemListPanelGO";

	private GameObject _itemListPanelGO;

	private string itemListUIPanel_Name = "itemListUIPanel";

	/// <summary>
	/// Typed fields like this one are filled from UIExportData.UIComponent with an `as` cast, not
	/// from the marker's GameObject. An exported component of another type therefore leaves the
	/// field null.
	/// </summary>
	private UIPanel _itemListUIPanel;

	private string lockTag_Name = "lockTag";

	private GameObject _lockTag;

	private string Lv1TabCtrl_Name = "Lv1TabCtrl";

	private UITabCrtl _Lv1TabCtrl;

	private string lv3Panel_Name = "lv3Panel";

	private UIPanel _lv3Panel;

	private string mainPanelGO_Name = "mainPanelGO";

	private GameObject _mainPanelGO;

	private string maskBg_Name = "maskBg";

	private GameObject _maskBg;

	private string mCategoryLv2Grid_Name = "mCategoryLv2Grid";

	private UIGrid _mCategoryLv2Grid;

	private string mDetailInfo_Name = "mDetailInfo";

	private GameObject _mDetailInfo;

	private string mFirstCategoryAccessoriesButton_Name = "mFirstCategoryAccessoriesButton";

	private GameObject _mFirstCategoryAccessoriesButton;

	private string mFirstCategoryAllButton_Name = "mFirstCategoryAllButton";

	private GameObject _mFirstCategoryAllButton;

	private string mFirstCategoryAvatarButton_Name = "mFirstCategoryAvatarButton";

	private GameObject _mFirstCategoryAvatarButton;

	private string mFirstCategoryItemButton_Name = "mFirstCategoryItemButton";

	private GameObject _mFirstCategoryItemButton;

	private string mLv3TabCtrl_Name = "mLv3TabCtrl";

	private UITabCrtl _mLv3TabCtrl;

	private string playerAvtCtrl_Name = "playerAvtCtrl";

	/// <summary>
	/// Receives the exported component only when it is a PlayerAvatarBodyCtrl; any other component
	/// type yields null here and the getter later substitutes the default.
	/// </summary>
	private PlayerAvatarBodyCtrl _playerAvtCtrl;

	private string saveSuitBtn_Name = "saveSuitBtn";

	private GameObject _saveSuitBtn;

	private string suitAvtItemCopy_Name = "suitAvtItemCopy";

	private GameObject _suitAvtItemCopy;

	private string suitAvtItemIcon_Name = "suitAvtItemIcon";

	private UITexture _suitAvtItemIcon;

	private string suitAvtListGrid_Name = "suitAvtListGrid";

	private UIGrid _suitAvtListGrid;

	private string suitGrid_Name = "suitGrid";

	private UIGrid _suitGrid;

	private string suitIndexLabel_Name = "suitIndexLabel";

	private UILabel _suitIndexLabel;

	private string suitItemCopy_Name = "suitItemCopy";

	private GameObject _suitItemCopy;

	private string suitItemMonoEvt_Name = "suitItemMonoEvt";

	/// <summary>
	/// Two separate keys bind MonoToScriptNoParamEvent components, this one and
	/// suitPreviewBtnMonoEvt, so each needs its own exported entry.
	/// </summary>
	private MonoToScriptNoParamEvent _suitItemMonoEvt;

	private string suitItemUIDragPanel_Name = "suitItemUIDragPanel";

	private UIDraggablePanel _suitItemUIDragPanel;

	private string suitPanelGO_Name = "suitPanelGO";

	private GameObject _suitPanelGO;

	private string suitPreviewBtn_Name = "suitPreviewBtn";

	private GameObject _suitPreviewBtn;

	private string suitPreviewBtnMonoEvt_Name = "suitPreviewBtnMonoEvt";

	private MonoToScriptNoParamEvent _suitPreviewBtnMonoEvt;

	private string suitSelectedBg_UITabCtrlContent_Name = "suitSelectedBg_UITabCtrlContent";

	private UITabcrtlContents _suitSelectedBg_UITabCtrlContent;

	private string suitTabCtrl_Name = "suitTabCtrl";

	private UITabCrtl _suitTabCtrl;

	private string TweenPosition_mainPanel_Name = "TweenPosition_mainPanel";

	private TweenPosition _TweenPosition_mainPanel;

	private string UIAnim_suitPanel_Name = "UIAnim_suitPanel";

	private UIAnimation _UIAnim_suitPanel;

	private string unlockTips_Name = "unlockTips";

	private UILabel _unlockTips;

	private string useSuitBtn_Name = "useSuitBtn";

	private GameObject _useSuitBtn;

	private string usingTag_Name = "usingTag";

	private GameObject _usingTag;

	private string wardrobeCenterOnChild_Name = "wardrobeCenterOnChild";

	private UICenterOnChild _wardrobeCenterOnChild;

	/// <summary>
	/// Returns the bound object, falling back to DefaultUIData.GetDefaultObject when nothing is
	/// bound. The fallback is written back into the field, so later calls return the same cached
	/// object until Init assigns a real one.
	/// </summary>
	public GameObject delBtn
	{
		// NoInlining keeps this accessor a separate call that the JIT will not fold into its
		// callers; every accessor and wrapper in the class carries the same attribute.
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			// For UnityEngine.Object types, == null is also true for an object that has been
			// destroyed. A destroyed binding is therefore replaced with the default instead of
			// being returned.
			if (null == _delBtn)
			{
				// Caching matters because a getter used before Init stores the default. Init later
				// overwrites it on a match, but on a miss the default stays for the life of this
				// instance.
				_delBtn = DefaultUIData.GetDefaultObject();
			}
			return _delBtn;
		}
	}

	public GameObject dragBG
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _dragBG)
			{
				_dragBG = DefaultUIData.GetDefaultObject();
			}
			return _dragBG;
		}
	}

	public GameObject fashionBtn
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _fashionBtn)
			{
				_fashionBtn = DefaultUIData.GetDefaultObject();
			}
			return _fashionBtn;
		}
	}

	public GameObject itemListPanelGO
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _itemListPanelGO)
			{
				_itemListPanelGO = DefaultUIData.GetDefaultObject();
			}
			return _itemListPanelGO;
		}
	}

	/// <summary>
	/// Component getters use the generic GetDefaultObject&lt;T&gt; so the fallback has the
	/// property's type, which the _enabled and action wrappers rely on.
	/// </summary>
	public UIPanel itemListUIPanel
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _itemListUIPanel)
			{
				// The generic call is typed to UIPanel here; other component getters pass their
				// own type, for example UIGrid or UILabel.
				_itemListUIPanel = DefaultUIData.GetDefaultObject<UIPanel>();
			}
			return _itemListUIPanel;
		}
	}

	public GameObject lockTag
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _lockTag)
			{
				_lockTag = DefaultUIData.GetDefaultObject();
			}
			return _lockTag;
		}
	}

	public UITabCrtl Lv1TabCtrl
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _Lv1TabCtrl)
			{
				_Lv1TabCtrl = DefaultUIData.GetDefaultObject<UITabCrtl>();
			}
			return _Lv1TabCtrl;
		}
	}

	public UIPanel lv3Panel
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _lv3Panel)
			{
				_lv3Panel = DefaultUIData.GetDefaultObject<UIPanel>();
			}
			return _lv3Panel;
		}
	}

	public GameObject mainPanelGO
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _mainPanelGO)
			{
				_mainPanelGO = DefaultUIData.GetDefaultObject();
			}
			return _mainPanelGO;
		}
	}

	public GameObject maskBg
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _maskBg)
			{
				_maskBg = DefaultUIData.GetDefaultObject();
			}
			return _maskBg;
		}
	}

	public UIGrid mCategoryLv2Grid
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _mCategoryLv2Grid)
			{
				_mCategoryLv2Grid = DefaultUIData.GetDefaultObject<UIGrid>();
			}
			return _mCategoryLv2Grid;
		}
	}

	public GameObject mDetailInfo
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _mDetailInfo)
			{
				_mDetailInfo = DefaultUIData.GetDefaultObject();
			}
			return _mDetailInfo;
		}
	}

	public GameObject mFirstCategoryAccessoriesButton
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _mFirstCategoryAccessoriesButton)
			{
				_mFirstCategoryAccessoriesButton = DefaultUIData.GetDefaultObject();
			}
			return _mFirstCategoryAccessoriesButton;
		}
	}

	public GameObject mFirstCategoryAllButton
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _mFirstCategoryAllButton)
			{
				_mFirstCategoryAllButton = DefaultUIData.GetDefaultObject();
			}
			return _mFirstCategoryAllButton;
		}
	}

	public GameObject mFirstCategoryAvatarButton
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _mFirstCategoryAvatarButton)
			{
				_mFirstCategoryAvatarButton = DefaultUIData.GetDefaultObject();
			}
			return _mFirstCategoryAvatarButton;
		}
	}

	public GameObject mFirstCategoryItemButton
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _mFirstCategoryItemButton)
			{
				_mFirstCategoryItemButton = DefaultUIData.GetDefaultObject();
			}
			return _mFirstCategoryItemButton;
		}
	}

	public UITabCrtl mLv3TabCtrl
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _mLv3TabCtrl)
			{
				_mLv3TabCtrl = DefaultUIData.GetDefaultObject<UITabCrtl>();
			}
			return _mLv3TabCtrl;
		}
	}

	/// <summary>
	/// Same lazy pattern as the other component getters. If DefaultUIData yields null for this
	/// type, the null guards in playerAvtCtrl_Active and playerAvtCtrl_enabled make them read false
	/// and ignore writes.
	/// </summary>
	public PlayerAvatarBodyCtrl playerAvtCtrl
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _playerAvtCtrl)
			{
				_playerAvtCtrl = DefaultUIData.GetDefaultObject<PlayerAvatarBodyCtrl>();
			}
			return _playerAvtCtrl;
		}
	}

	public GameObject saveSuitBtn
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _saveSuitBtn)
			{
				_saveSuitBtn = DefaultUIData.GetDefaultObject();
			}
			return _saveSuitBtn;
		}
	}

	public GameObject suitAvtItemCopy
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _suitAvtItemCopy)
			{
				_suitAvtItemCopy = DefaultUIData.GetDefaultObject();
			}
			return _suitAvtItemCopy;
		}
	}

	public UITexture suitAvtItemIcon
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _suitAvtItemIcon)
			{
				_suitAvtItemIcon = DefaultUIData.GetDefaultObject<UITexture>();
			}
			return _suitAvtItemIcon;
		}
	}

	public UIGrid suitAvtListGrid
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _suitAvtListGrid)
			{
				_suitAvtListGrid = DefaultUIData.GetDefaultObject<UIGrid>();
			}
			return _suitAvtListGrid;
		}
	}

	public UIGrid suitGrid
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _suitGrid)
			{
				_suitGrid = DefaultUIData.GetDefaultObject<UIGrid>();
			}
			return _suitGrid;
		}
	}

	public UILabel suitIndexLabel
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _suitIndexLabel)
			{
				_suitIndexLabel = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _suitIndexLabel;
		}
	}

	public GameObject suitItemCopy
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _suitItemCopy)
			{
				_suitItemCopy = DefaultUIData.GetDefaultObject();
			}
			return _suitItemCopy;
		}
	}

	/// <summary>
	/// The preview button's event component has its own getter and backing field, so caching a
	/// default here does not affect suitItemMonoEvt.
	/// </summary>
	public MonoToScriptNoParamEvent suitItemMonoEvt
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _suitItemMonoEvt)
			{
				_suitItemMonoEvt = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>();
			}
			return _suitItemMonoEvt;
		}
	}

	public UIDraggablePanel suitItemUIDragPanel
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _suitItemUIDragPanel)
			{
				_suitItemUIDragPanel = DefaultUIData.GetDefaultObject<UIDraggablePanel>();
			}
			return _suitItemUIDragPanel;
		}
	}

	public GameObject suitPanelGO
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _suitPanelGO)
			{
				_suitPanelGO = DefaultUIData.GetDefaultObject();
			}
			return _suitPanelGO;
		}
	}

	public GameObject suitPreviewBtn
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _suitPreviewBtn)
			{
				_suitPreviewBtn = DefaultUIData.GetDefaultObject();
			}
			return _suitPreviewBtn;
		}
	}

	public MonoToScriptNoParamEvent suitPreviewBtnMonoEvt
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _suitPreviewBtnMonoEvt)
			{
				_suitPreviewBtnMonoEvt = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>();
			}
			return _suitPreviewBtnMonoEvt;
		}
	}

	public UITabcrtlContents suitSelectedBg_UITabCtrlContent
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _suitSelectedBg_UITabCtrlContent)
			{
				_suitSelectedBg_UITabCtrlContent = DefaultUIData.GetDefaultObject<UITabcrtlContents>();
			}
			return _suitSelectedBg_UITabCtrlContent;
		}
	}

	public UITabCrtl suitTabCtrl
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _suitTabCtrl)
			{
				_suitTabCtrl = DefaultUIData.GetDefaultObject<UITabCrtl>();
			}
			return _suitTabCtrl;
		}
	}

	/// <summary>
	/// Returns the main panel's TweenPosition, which the PlayAndReset and ResetToInit wrappers
	/// further down drive.
	/// </summary>
	public TweenPosition TweenPosition_mainPanel
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _TweenPosition_mainPanel)
			{
				_TweenPosition_mainPanel = DefaultUIData.GetDefaultObject<TweenPosition>();
			}
			return _TweenPosition_mainPanel;
		}
	}

	public UIAnimation UIAnim_suitPanel
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _UIAnim_suitPanel)
			{
				_UIAnim_suitPanel = DefaultUIData.GetDefaultObject<UIAnimation>();
			}
			return _UIAnim_suitPanel;
		}
	}

	public UILabel unlockTips
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _unlockTips)
			{
				_unlockTips = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _unlockTips;
		}
	}

	public GameObject useSuitBtn
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _useSuitBtn)
			{
				_useSuitBtn = DefaultUIData.GetDefaultObject();
			}
			return _useSuitBtn;
		}
	}

	public GameObject usingTag
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _usingTag)
			{
				_usingTag = DefaultUIData.GetDefaultObject();
			}
			return _usingTag;
		}
	}

	/// <summary>
	/// Returns the UICenterOnChild behind the three page and index movement wrappers at the end of
	/// the class.
	/// </summary>
	public UICenterOnChild wardrobeCenterOnChild
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _wardrobeCenterOnChild)
			{
				_wardrobeCenterOnChild = DefaultUIData.GetDefaultObject<UICenterOnChild>();
			}
			return _wardrobeCenterOnChild;
		}
	}

	/// <summary>
	/// Scans the subtree under InRoot once and binds every field whose key appears among the
	/// exported entries. Fields not found keep their previous value, whether that is an earlier
	/// binding, a cached default or null. Calling Init again with a new root rebinds only the names
	/// that root exports.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Init(GameObject InRoot)
	{
		// ObjectRoot is assigned before the null check so callers can read back exactly the root
		// they passed, even when it was null.
		ObjectRoot = InRoot;
		// A null root ends the call at once; nothing is activated or scanned.
		if (null == InRoot)
		{
			return;
		}
		// The root is switched on as a side effect, so after Init it is active even if it was
		// inactive before.
		InRoot.SetActive(value: true);
		// includeInactive:true also collects markers on inactive children. GetComponentsInChildren
		// includes components on InRoot itself, so a marker on the root is bound too.
		UIProgramData[] componentsInChildren = InRoot.GetComponentsInChildren<UIProgramData>(includeInactive: true);
		// With no markers found, the method returns after activating the root and every field
		// keeps its earlier state.
		if (componentsInChildren == null || componentsInChildren.Length < 1)
		{
			return;
		}
		// Markers are visited in the order GetComponentsInChildren returns them. When two entries
		// share a VariableName, the later one overwrites the earlier, so the last match in that
		// order wins.
		for (int i = 0; i < componentsInChildren.Length; i++)
		{
			UIProgramData uIProgramData = componentsInChildren[i];
			// A marker with a null or empty ExportData array binds nothing and is skipped.
			if (uIProgramData.ExportData == null || uIProgramData.ExportData.Length <= 0)
			{
				continue;
			}
			// One marker may export several names, for example its GameObject under one key and a
			// component under another; each entry is matched on its own.
			for (int j = 0; j < uIProgramData.ExportData.Length; j++)
			{
				UIExportData uIExportData = uIProgramData.ExportData[j];
				// Null slots in ExportData are skipped so a gap in the array does not stop the
				// remaining entries of that marker.
				if (uIExportData == null)
				{
					continue;
				}
				// Each comparison is a value comparison of strings. The first key that matches
				// stores its value and continues to the next entry, so later branches are not
				// tested for that entry. An entry matching no key is ignored.
				if (delBtn_Name == uIExportData.VariableName)
				{
					// GameObject fields store the object holding the UIProgramData marker, not
					// anything taken from UIComponent. A button exported this way is the marker's
					// own object.
					_delBtn = uIProgramData.gameObject;
					continue;
				}
				if (dragBG_Name == uIExportData.VariableName)
				{
					_dragBG = uIProgramData.gameObject;
					continue;
				}
				if (fashionBtn_Name == uIExportData.VariableName)
				{
					_fashionBtn = uIProgramData.gameObject;
					continue;
				}
				if (itemListPanelGO_Name == uIExportData.VariableName)
				{
					_itemListPanelGO = uIProgramData.gameObject;
					continue;
				}
				// Worked case: an entry named "itemListUIPanel" whose UIComponent is a UIPanel
				// binds it; if UIComponent were a UIGrid, the cast gives null and the
				// itemListUIPanel getter later caches the default instead.
				if (itemListUIPanel_Name == uIExportData.VariableName)
				{
					// The `as` cast never throws; a wrong type or a null UIComponent leaves the
					// field null, and Init still overwrites any earlier value or cached default
					// with that null.
					_itemListUIPanel = uIExportData.UIComponent as UIPanel;
					continue;
				}
				if (lockTag_Name == uIExportData.VariableName)
				{
					_lockTag = uIProgramData.gameObject;
					continue;
				}
				if (Lv1TabCtrl_Name == uIExportData.VariableName)
				{
					_Lv1TabCtrl = uIExportData.UIComponent as UITabCrtl;
					continue;
				}
				if (lv3Panel_Name == uIExportData.VariableName)
				{
					_lv3Panel = uIExportData.UIComponent as UIPanel;
					continue;
				}
				if (mainPanelGO_Name == uIExportData.VariableName)
				{
					_mainPanelGO = uIProgramData.gameObject;
					continue;
				}
				if (maskBg_Name == uIExportData.VariableName)
				{
					_maskBg = uIProgramData.gameObject;
					continue;
				}
				if (mCategoryLv2Grid_Name == uIExportData.VariableName)
				{
					_mCategoryLv2Grid = uIExportData.UIComponent as UIGrid;
					continue;
				}
				if (mDetailInfo_Name == uIExportData.VariableName)
				{
					_mDetailInfo = uIProgramData.gameObject;
					continue;
				}
				if (mFirstCategoryAccessoriesButton_Name == uIExportData.VariableName)
				{
					_mFirstCategoryAccessoriesButton = uIProgramData.gameObject;
					continue;
				}
				if (mFirstCategoryAllButton_Name == uIExportData.VariableName)
				{
					_mFirstCategoryAllButton = uIProgramData.gameObject;
					continue;
				}
				if (mFirstCategoryAvatarButton_Name == uIExportData.VariableName)
				{
					_mFirstCategoryAvatarButton = uIProgramData.gameObject;
					continue;
				}
				if (mFirstCategoryItemButton_Name == uIExportData.VariableName)
				{
					_mFirstCategoryItemButton = uIProgramData.gameObject;
					continue;
				}
				if (mLv3TabCtrl_Name == uIExportData.VariableName)
				{
					_mLv3TabCtrl = uIExportData.UIComponent as UITabCrtl;
					continue;
				}
				// The avatar controller is bound from the exported component, like the grids,
				// labels and tab controls, rather than from the marker's GameObject.
				if (playerAvtCtrl_Name == uIExportData.VariableName)
				{
					// A PlayerAvatarBodyCtrl bound here is what playerAvtCtrl returns, and through
					// it the playerAvtCtrl_Active and playerAvtCtrl_enabled wrappers act on it.
					_playerAvtCtrl = uIExportData.UIComponent as PlayerAvatarBodyCtrl;
					continue;
				}
				if (saveSuitBtn_Name == uIExportData.VariableName)
				{
					_saveSuitBtn = uIProgramData.gameObject;
					continue;
				}
				if (suitAvtItemCopy_Name == uIExportData.VariableName)
				{
					_suitAvtItemCopy = uIProgramData.gameObject;
					continue;
				}
				if (suitAvtItemIcon_Name == uIExportData.VariableName)
				{
					_suitAvtItemIcon = uIExportData.UIComponent as UITexture;
					continue;
				}
				if (suitAvtListGrid_Name == uIExportData.VariableName)
				{
					_suitAvtListGrid = uIExportData.UIComponent as UIGrid;
					continue;
				}
				if (suitGrid_Name == uIExportData.VariableName)
				{
					_suitGrid = uIExportData.UIComponent as UIGrid;
					continue;
				}
				if (suitIndexLabel_Name == uIExportData.VariableName)
				{
					_suitIndexLabel = uIExportData.UIComponent as UILabel;
					continue;
				}
				if (suitItemCopy_Name == uIExportData.VariableName)
				{
					_suitItemCopy = uIProgramData.gameObject;
					continue;
				}
				if (suitItemMonoEvt_Name == uIExportData.VariableName)
				{
					_suitItemMonoEvt = uIExportData.UIComponent as MonoToScriptNoParamEvent;
					continue;
				}
				if (suitItemUIDragPanel_Name == uIExportData.VariableName)
				{
					_suitItemUIDragPanel = uIExportData.UIComponent as UIDraggablePanel;
					continue;
				}
				if (suitPanelGO_Name == uIExportData.VariableName)
				{
					_suitPanelGO = uIProgramData.gameObject;
					continue;
				}
				if (suitPreviewBtn_Name == uIExportData.VariableName)
				{
					_suitPreviewBtn = uIProgramData.gameObject;
					continue;
				}
				if (suitPreviewBtnMonoEvt_Name == uIExportData.VariableName)
				{
					_suitPreviewBtnMonoEvt = uIExportData.UIComponent as MonoToScriptNoParamEvent;
					continue;
				}
				if (suitSelectedBg_UITabCtrlContent_Name == uIExportData.VariableName)
				{
					_suitSelectedBg_UITabCtrlContent = uIExportData.UIComponent as UITabcrtlContents;
					continue;
				}
				if (suitTabCtrl_Name == uIExportData.VariableName)
				{
					_suitTabCtrl = uIExportData.UIComponent as UITabCrtl;
					continue;
				}
				if (TweenPosition_mainPanel_Name == uIExportData.VariableName)
				{
					_TweenPosition_mainPanel = uIExportData.UIComponent as TweenPosition;
					continue;
				}
				if (UIAnim_suitPanel_Name == uIExportData.VariableName)
				{
					_UIAnim_suitPanel = uIExportData.UIComponent as UIAnimation;
					continue;
				}
				if (unlockTips_Name == uIExportData.VariableName)
				{
					_unlockTips = uIExportData.UIComponent as UILabel;
					continue;
				}
				if (useSuitBtn_Name == uIExportData.VariableName)
				{
					_useSuitBtn = uIProgramData.gameObject;
					continue;
				}
				if (usingTag_Name == uIExportData.VariableName)
				{
					_usingTag = uIProgramData.gameObject;
					continue;
				}
				// The last branch needs no continue because nothing follows it in the loop body.
				if (wardrobeCenterOnChild_Name == uIExportData.VariableName)
				{
					// Bound only when the exported component casts to UICenterOnChild; otherwise
					// the field becomes null and the getter later supplies the default.
					_wardrobeCenterOnChild = uIExportData.UIComponent as UICenterOnChild;
				}
			}
		}
	}

	/// <summary>
	/// Shows or hides the object through the delBtn getter, so a read before Init may create and
	/// cache the default object.
	/// </summary>
	public bool delBtn_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			// activeSelf reports the object's own flag only; it can be true while a parent is
			// inactive and nothing is visible.
			return null != delBtn && delBtn.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			// Writes are dropped when the getter yields null; no exception is raised and no state
			// is stored for later.
			if (null != delBtn)
			{
				delBtn.SetActive(value);
			}
		}
	}

	public bool dragBG_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != dragBG && dragBG.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != dragBG)
			{
				dragBG.SetActive(value);
			}
		}
	}

	public bool fashionBtn_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != fashionBtn && fashionBtn.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != fashionBtn)
			{
				fashionBtn.SetActive(value);
			}
		}
	}

	public bool itemListPanelGO_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != itemListPanelGO && itemListPanelGO.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != itemListPanelGO)
			{
				itemListPanelGO.SetActive(value);
			}
		}
	}

	/// <summary>
	/// For a component part, _Active toggles the whole GameObject that holds the UIPanel, which
	/// also switches off every other component and child on that object.
	/// </summary>
	public bool itemListUIPanel_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			// Reads the GameObject's own flag, not the UIPanel's enabled flag;
			// itemListUIPanel_enabled reports that one.
			return null != itemListUIPanel && itemListUIPanel.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != itemListUIPanel)
			{
				itemListUIPanel.gameObject.SetActive(value);
			}
		}
	}

	/// <summary>
	/// Toggles only the UIPanel component, leaving its GameObject, its children and its other
	/// components active. Setting it false while itemListUIPanel_Active stays true still shows the
	/// object with the panel component disabled.
	/// </summary>
	public bool itemListUIPanel_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			// Returns false both when the component is disabled and when the getter yields null,
			// so the two cases cannot be told apart from this property.
			return null != itemListUIPanel && itemListUIPanel.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != itemListUIPanel)
			{
				itemListUIPanel.enabled = value;
			}
		}
	}

	public bool lockTag_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != lockTag && lockTag.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != lockTag)
			{
				lockTag.SetActive(value);
			}
		}
	}

	public bool Lv1TabCtrl_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != Lv1TabCtrl && Lv1TabCtrl.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != Lv1TabCtrl)
			{
				Lv1TabCtrl.gameObject.SetActive(value);
			}
		}
	}

	public bool Lv1TabCtrl_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != Lv1TabCtrl && Lv1TabCtrl.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != Lv1TabCtrl)
			{
				Lv1TabCtrl.enabled = value;
			}
		}
	}

	public bool lv3Panel_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != lv3Panel && lv3Panel.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != lv3Panel)
			{
				lv3Panel.gameObject.SetActive(value);
			}
		}
	}

	public bool lv3Panel_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != lv3Panel && lv3Panel.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != lv3Panel)
			{
				lv3Panel.enabled = value;
			}
		}
	}

	public bool mainPanelGO_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != mainPanelGO && mainPanelGO.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mainPanelGO)
			{
				mainPanelGO.SetActive(value);
			}
		}
	}

	public bool maskBg_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != maskBg && maskBg.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != maskBg)
			{
				maskBg.SetActive(value);
			}
		}
	}

	public bool mCategoryLv2Grid_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != mCategoryLv2Grid && mCategoryLv2Grid.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mCategoryLv2Grid)
			{
				mCategoryLv2Grid.gameObject.SetActive(value);
			}
		}
	}

	public bool mCategoryLv2Grid_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != mCategoryLv2Grid && mCategoryLv2Grid.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mCategoryLv2Grid)
			{
				mCategoryLv2Grid.enabled = value;
			}
		}
	}

	/// <summary>
	/// Forwards to UIGrid.Reposition on the second-level category grid; callers use it after
	/// changing the grid's children.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void mCategoryLv2Grid_Reposition()
	{
		if (null != mCategoryLv2Grid)
		{
			mCategoryLv2Grid.Reposition();
		}
	}

	public bool mDetailInfo_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != mDetailInfo && mDetailInfo.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mDetailInfo)
			{
				mDetailInfo.SetActive(value);
			}
		}
	}

	public bool mFirstCategoryAccessoriesButton_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != mFirstCategoryAccessoriesButton && mFirstCategoryAccessoriesButton.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mFirstCategoryAccessoriesButton)
			{
				mFirstCategoryAccessoriesButton.SetActive(value);
			}
		}
	}

	public bool mFirstCategoryAllButton_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != mFirstCategoryAllButton && mFirstCategoryAllButton.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mFirstCategoryAllButton)
			{
				mFirstCategoryAllButton.SetActive(value);
			}
		}
	}

	public bool mFirstCategoryAvatarButton_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != mFirstCategoryAvatarButton && mFirstCategoryAvatarButton.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mFirstCategoryAvatarButton)
			{
				mFirstCategoryAvatarButton.SetActive(value);
			}
		}
	}

	public bool mFirstCategoryItemButton_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != mFirstCategoryItemButton && mFirstCategoryItemButton.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mFirstCategoryItemButton)
			{
				mFirstCategoryItemButton.SetActive(value);
			}
		}
	}

	public bool mLv3TabCtrl_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != mLv3TabCtrl && mLv3TabCtrl.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mLv3TabCtrl)
			{
				mLv3TabCtrl.gameObject.SetActive(value);
			}
		}
	}

	public bool mLv3TabCtrl_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != mLv3TabCtrl && mLv3TabCtrl.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mLv3TabCtrl)
			{
				mLv3TabCtrl.enabled = value;
			}
		}
	}

	public bool playerAvtCtrl_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != playerAvtCtrl && playerAvtCtrl.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != playerAvtCtrl)
			{
				playerAvtCtrl.gameObject.SetActive(value);
			}
		}
	}

	public bool playerAvtCtrl_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != playerAvtCtrl && playerAvtCtrl.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != playerAvtCtrl)
			{
				playerAvtCtrl.enabled = value;
			}
		}
	}

	public bool saveSuitBtn_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != saveSuitBtn && saveSuitBtn.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != saveSuitBtn)
			{
				saveSuitBtn.SetActive(value);
			}
		}
	}

	public bool suitAvtItemCopy_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != suitAvtItemCopy && suitAvtItemCopy.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != suitAvtItemCopy)
			{
				suitAvtItemCopy.SetActive(value);
			}
		}
	}

	public bool suitAvtItemIcon_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != suitAvtItemIcon && suitAvtItemIcon.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != suitAvtItemIcon)
			{
				suitAvtItemIcon.gameObject.SetActive(value);
			}
		}
	}

	public bool suitAvtItemIcon_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != suitAvtItemIcon && suitAvtItemIcon.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != suitAvtItemIcon)
			{
				suitAvtItemIcon.enabled = value;
			}
		}
	}

	/// <summary>
	/// Reads or replaces the UITexture's mainTexture. A null texture passed to the setter is
	/// forwarded as is.
	/// </summary>
	public Texture suitAvtItemIcon_mainTexture
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != suitAvtItemIcon)
			{
				// The getter returns the texture of whatever suitAvtItemIcon yields, which can be
				// the cached default component when nothing was bound.
				return suitAvtItemIcon.mainTexture;
			}
			return null;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != suitAvtItemIcon)
			{
				suitAvtItemIcon.mainTexture = value;
			}
		}
	}

	/// <summary>
	/// Same pattern for mainTextureAlpha: read and write go straight to the suitAvtItemIcon
	/// component, and the getter gives null when there is no component.
	/// </summary>
	public Texture suitAvtItemIcon_mainTextureAlpha
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != suitAvtItemIcon)
			{
				return suitAvtItemIcon.mainTextureAlpha;
			}
			return null;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != suitAvtItemIcon)
			{
				suitAvtItemIcon.mainTextureAlpha = value;
			}
		}
	}

	public bool suitAvtListGrid_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != suitAvtListGrid && suitAvtListGrid.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != suitAvtListGrid)
			{
				suitAvtListGrid.gameObject.SetActive(value);
			}
		}
	}

	public bool suitAvtListGrid_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != suitAvtListGrid && suitAvtListGrid.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != suitAvtListGrid)
			{
				suitAvtListGrid.enabled = value;
			}
		}
	}

	/// <summary>
	/// Forwards to UIGrid.Reposition on the suit avatar list grid; it is skipped when the getter
	/// yields null.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void suitAvtListGrid_Reposition()
	{
		if (null != suitAvtListGrid)
		{
			suitAvtListGrid.Reposition();
		}
	}

	public bool suitGrid_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != suitGrid && suitGrid.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != suitGrid)
			{
				suitGrid.gameObject.SetActive(value);
			}
		}
	}

	public bool suitGrid_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != suitGrid && suitGrid.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != suitGrid)
			{
				suitGrid.enabled = value;
			}
		}
	}

	/// <summary>
	/// Forwards to UIGrid.Reposition on the suit grid; it is skipped when the getter yields null.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void suitGrid_Reposition()
	{
		if (null != suitGrid)
		{
			suitGrid.Reposition();
		}
	}

	public bool suitIndexLabel_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != suitIndexLabel && suitIndexLabel.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != suitIndexLabel)
			{
				suitIndexLabel.gameObject.SetActive(value);
			}
		}
	}

	public bool suitIndexLabel_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != suitIndexLabel && suitIndexLabel.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != suitIndexLabel)
			{
				suitIndexLabel.enabled = value;
			}
		}
	}

	/// <summary>
	/// Reads and writes UILabel.text on the suit index label. The setter passes its value through
	/// unchanged.
	/// </summary>
	public string suitIndexLabel_Text
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != suitIndexLabel)
			{
				return suitIndexLabel.text;
			}
			// Without a label the getter gives string.Empty, never null, so callers can
			// concatenate or compare without a null check.
			return string.Empty;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != suitIndexLabel)
			{
				suitIndexLabel.text = value;
			}
		}
	}

	/// <summary>
	/// Passes a message id through to the label's MsgId property; this class does not look the id
	/// up or change the text itself.
	/// </summary>
	public int suitIndexLabel_MsgId
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != suitIndexLabel)
			{
				return suitIndexLabel.MsgId;
			}
			// Without a label the getter returns 0, which is also a value a bound label could
			// hold, so 0 alone does not show whether the label exists.
			return 0;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != suitIndexLabel)
			{
				suitIndexLabel.MsgId = value;
			}
		}
	}

	public bool suitItemCopy_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != suitItemCopy && suitItemCopy.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != suitItemCopy)
			{
				suitItemCopy.SetActive(value);
			}
		}
	}

	public bool suitItemMonoEvt_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != suitItemMonoEvt && suitItemMonoEvt.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != suitItemMonoEvt)
			{
				suitItemMonoEvt.gameObject.SetActive(value);
			}
		}
	}

	public bool suitItemMonoEvt_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != suitItemMonoEvt && suitItemMonoEvt.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != suitItemMonoEvt)
			{
				suitItemMonoEvt.enabled = value;
			}
		}
	}

	public bool suitItemUIDragPanel_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != suitItemUIDragPanel && suitItemUIDragPanel.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != suitItemUIDragPanel)
			{
				suitItemUIDragPanel.gameObject.SetActive(value);
			}
		}
	}

	public bool suitItemUIDragPanel_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != suitItemUIDragPanel && suitItemUIDragPanel.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != suitItemUIDragPanel)
			{
				suitItemUIDragPanel.enabled = value;
			}
		}
	}

	public bool suitPanelGO_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != suitPanelGO && suitPanelGO.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != suitPanelGO)
			{
				suitPanelGO.SetActive(value);
			}
		}
	}

	public bool suitPreviewBtn_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != suitPreviewBtn && suitPreviewBtn.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != suitPreviewBtn)
			{
				suitPreviewBtn.SetActive(value);
			}
		}
	}

	public bool suitPreviewBtnMonoEvt_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != suitPreviewBtnMonoEvt && suitPreviewBtnMonoEvt.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != suitPreviewBtnMonoEvt)
			{
				suitPreviewBtnMonoEvt.gameObject.SetActive(value);
			}
		}
	}

	public bool suitPreviewBtnMonoEvt_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != suitPreviewBtnMonoEvt && suitPreviewBtnMonoEvt.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != suitPreviewBtnMonoEvt)
			{
				suitPreviewBtnMonoEvt.enabled = value;
			}
		}
	}

	public bool suitSelectedBg_UITabCtrlContent_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != suitSelectedBg_UITabCtrlContent && suitSelectedBg_UITabCtrlContent.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != suitSelectedBg_UITabCtrlContent)
			{
				suitSelectedBg_UITabCtrlContent.gameObject.SetActive(value);
			}
		}
	}

	public bool suitSelectedBg_UITabCtrlContent_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != suitSelectedBg_UITabCtrlContent && suitSelectedBg_UITabCtrlContent.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != suitSelectedBg_UITabCtrlContent)
			{
				suitSelectedBg_UITabCtrlContent.enabled = value;
			}
		}
	}

	public bool suitTabCtrl_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != suitTabCtrl && suitTabCtrl.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != suitTabCtrl)
			{
				suitTabCtrl.gameObject.SetActive(value);
			}
		}
	}

	public bool suitTabCtrl_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != suitTabCtrl && suitTabCtrl.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != suitTabCtrl)
			{
				suitTabCtrl.enabled = value;
			}
		}
	}

	public bool TweenPosition_mainPanel_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != TweenPosition_mainPanel && TweenPosition_mainPanel.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != TweenPosition_mainPanel)
			{
				TweenPosition_mainPanel.gameObject.SetActive(value);
			}
		}
	}

	public bool TweenPosition_mainPanel_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != TweenPosition_mainPanel && TweenPosition_mainPanel.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != TweenPosition_mainPanel)
			{
				TweenPosition_mainPanel.enabled = value;
			}
		}
	}

	/// <summary>
	/// Hands the forward flag to TweenPosition.PlayAndReset on the main panel's tween; nothing is
	/// played when the tween is missing.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void TweenPosition_mainPanel_PlayAndReset(bool forward)
	{
		if (null != TweenPosition_mainPanel)
		{
			TweenPosition_mainPanel.PlayAndReset(forward);
		}
	}

	/// <summary>
	/// Only the direction is exposed; the second argument to ResetToInit is fixed below, so callers
	/// cannot choose it.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void TweenPosition_mainPanel_ResetToInit(bool forward)
	{
		if (null != TweenPosition_mainPanel)
		{
			// The literal false is always passed as the second ResetToInit argument.
			TweenPosition_mainPanel.ResetToInit(forward, false);
		}
	}

	public bool UIAnim_suitPanel_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != UIAnim_suitPanel && UIAnim_suitPanel.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != UIAnim_suitPanel)
			{
				UIAnim_suitPanel.gameObject.SetActive(value);
			}
		}
	}

	public bool UIAnim_suitPanel_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != UIAnim_suitPanel && UIAnim_suitPanel.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != UIAnim_suitPanel)
			{
				UIAnim_suitPanel.enabled = value;
			}
		}
	}

	/// <summary>
	/// The simplest Play overload, forwarding only the direction to UIAnimation.Play on the suit
	/// panel.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void UIAnim_suitPanel_Play(bool bForward)
	{
		if (null != UIAnim_suitPanel)
		{
			UIAnim_suitPanel.Play(bForward);
		}
	}

	/// <summary>
	/// Calls PlaySprite rather than Play, with the same direction flag and the same null guard.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void UIAnim_suitPanel_PlaySprite(bool bForward)
	{
		if (null != UIAnim_suitPanel)
		{
			UIAnim_suitPanel.PlaySprite(bForward);
		}
	}

	/// <summary>
	/// Passes bFinishNotActive and fTempDelay unchanged to the matching UIAnimation.Play overload;
	/// this class applies no defaults or range checks to the delay.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void UIAnim_suitPanel_Play(bool bForward, bool bFinishNotActive, float fTempDelay)
	{
		if (null != UIAnim_suitPanel)
		{
			UIAnim_suitPanel.Play(bForward, bFinishNotActive, fTempDelay);
		}
	}

	/// <summary>
	/// Four-argument form that also forwards bInitFromTo. The call only compiles if UIAnimation
	/// exposes a Play overload with this signature.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void UIAnim_suitPanel_Play(bool bForward, bool bFinishNotActive, bool bInitFromTo, float fTempDelay)
	{
		if (null != UIAnim_suitPanel)
		{
			UIAnim_suitPanel.Play(bForward, bFinishNotActive, bInitFromTo, fTempDelay);
		}
	}

	public bool unlockTips_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != unlockTips && unlockTips.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != unlockTips)
			{
				unlockTips.gameObject.SetActive(value);
			}
		}
	}

	public bool unlockTips_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != unlockTips && unlockTips.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != unlockTips)
			{
				unlockTips.enabled = value;
			}
		}
	}

	/// <summary>
	/// Text accessor for the unlock tip label. Like suitIndexLabel_Text, it returns string.Empty
	/// instead of null when the label is missing.
	/// </summary>
	public string unlockTips_Text
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != unlockTips)
			{
				return unlockTips.text;
			}
			return string.Empty;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != unlockTips)
			{
				unlockTips.text = value;
			}
		}
	}

	/// <summary>
	/// Reads or sets MsgId on the unlock tip label. The getter falls back to 0 when the label is
	/// missing, the same rule as suitIndexLabel_MsgId.
	/// </summary>
	public int unlockTips_MsgId
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != unlockTips)
			{
				return unlockTips.MsgId;
			}
			return 0;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != unlockTips)
			{
				unlockTips.MsgId = value;
			}
		}
	}

	public bool useSuitBtn_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != useSuitBtn && useSuitBtn.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != useSuitBtn)
			{
				useSuitBtn.SetActive(value);
			}
		}
	}

	public bool usingTag_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != usingTag && usingTag.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != usingTag)
			{
				usingTag.SetActive(value);
			}
		}
	}

	public bool wardrobeCenterOnChild_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != wardrobeCenterOnChild && wardrobeCenterOnChild.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != wardrobeCenterOnChild)
			{
				wardrobeCenterOnChild.gameObject.SetActive(value);
			}
		}
	}

	public bool wardrobeCenterOnChild_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != wardrobeCenterOnChild && wardrobeCenterOnChild.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != wardrobeCenterOnChild)
			{
				wardrobeCenterOnChild.enabled = value;
			}
		}
	}

	/// <summary>
	/// Calls MovePageTop on the center-on-child component; when the getter yields null the call is
	/// skipped.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void wardrobeCenterOnChild_MovePageTop()
	{
		if (null != wardrobeCenterOnChild)
		{
			wardrobeCenterOnChild.MovePageTop();
		}
	}

	/// <summary>
	/// Counterpart of wardrobeCenterOnChild_MovePageTop, with the same null guard.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void wardrobeCenterOnChild_MovePageBottom()
	{
		if (null != wardrobeCenterOnChild)
		{
			wardrobeCenterOnChild.MovePageBottom();
		}
	}

	/// <summary>
	/// Forwards a target index to UICenterOnChild.MoveIndex; any bounds handling for iIndex is left
	/// to that component.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void wardrobeCenterOnChild_MoveIndex(int iIndex)
	{
		if (null != wardrobeCenterOnChild)
		{
			// The index goes through unchanged. A value of 3 asks the component for index 3,
			// whether or not that many children exist.
			wardrobeCenterOnChild.MoveIndex(iIndex);
		}
	}
}
