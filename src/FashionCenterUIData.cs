/*
 * Binds the widgets of a fashion-center UI hierarchy to typed handles and wraps them with
 * accessors that tolerate null. Init walks every UIProgramData under a root, inactive ones
 * included. For each export entry whose VariableName equals one of the *_Name keys, it stores
 * either the GameObject carrying that UIProgramData or the entry's UIComponent in the matching
 * private field. Each public getter returns that field, and when the field is still null it fills
 * it from DefaultUIData.GetDefaultObject, so callers get a placeholder rather than null. The
 * *_Active, *_enabled, *_Text, *_MsgId, *_spriteName and *_mainTexture wrappers read and write
 * through those getters, return a neutral value when the handle is null and otherwise do nothing.
 * A getter read before Init caches its placeholder, and a later Init replaces it only for the
 * names it matches.
 */
using UnityEngine;
using System.Runtime.CompilerServices;

/// <summary>
/// Plain class with no Unity base type, so it gets no engine callbacks; its owner creates it and
/// must call Init with the root itself. Its whole state is ObjectRoot plus one key string and one
/// cached handle per widget.
/// </summary>
public class FashionCenterUIData
{
	/// <summary>
	/// Init assigns this before its null check, so Init(null) sets it to null while every cached
	/// widget field keeps its value; no other member of the class reads it.
	/// </summary>
	public GameObject ObjectRoot;
	/// <summary>
	/// Each *_Name string is the key that Init compares against UIExportData.VariableName using C#
	/// string equality, which is ordinal and case-sensitive; the paired underscore field caches
	/// what that match produced.
	/// </summary>
	private string avtParent_Name;
	/// <summary>
	/// Holds the bound avtParent object, or the default object once the getter has substituted it;
	/// it stays null until one of those happens.
	/// </summary>
	private GameObject _avtParent;
	private string businesscardbg_Name;
	private GameObject _businesscardbg;
	private string businesscardframe_Name;
	private GameObject _businesscardframe;
	private string businesscardrole_Name;
	private GameObject _businesscardrole;
	private string CardTabDefaut_Name;
	private GameObject _CardTabDefaut;
	private string CardTabDefautCtrl_Name;
	private GameObject _CardTabDefautCtrl;
	private string cardTips_Name;
	private GameObject _cardTips;
	private string chatbubbleTip_Name;
	private GameObject _chatbubbleTip;
	private string chatexpressTip_Name;
	private GameObject _chatexpressTip;
	private string ChatTabDefaut_Name;
	private GameObject _ChatTabDefaut;
	private string ChatTabDefautCtrl_Name;
	private GameObject _ChatTabDefautCtrl;
	private string chatTips_Name;
	private GameObject _chatTips;
	private string chatwordTip_Name;
	private GameObject _chatwordTip;
	private string danceenteractionTip_Name;
	private GameObject _danceenteractionTip;
	private string danceentereffectTip_Name;
	private GameObject _danceentereffectTip;
	private string dancefooteffectTip_Name;
	private GameObject _dancefooteffectTip;
	private string dancehandeffectTip_Name;
	private GameObject _dancehandeffectTip;
	private string default1Tab_Name;
	private GameObject _default1Tab;
	private string default1TabCtrl_Name;
	/// <summary>
	/// A typed field: Init stores the export entry's UIComponent here through an as cast, not the
	/// GameObject, so an exported component of another type leaves it null.
	/// </summary>
	private UITabcrtlContents _default1TabCtrl;
	private string delBtn_Name;
	private GameObject _delBtn;
	private string djdeskTip_Name;
	private GameObject _djdeskTip;
	private string FashionCenterPreview_Name;
	private GameObject _FashionCenterPreview;
	/// <summary>
	/// Literal key: an export entry must carry exactly this text, with the spelling and case as
	/// written, for Init to bind the detail panel GameObject.
	/// </summary>
	private string FashionResouceDetailPanel_Name = "FashionResouceDetailPanel";
	private GameObject _FashionResouceDetailPanel;
	/// <summary>
	/// Literal key for the grid; on a match Init stores the entry's UIComponent cast to UIGrid,
	/// which FashionResourceGrid_Reposition and the grid wrappers then use.
	/// </summary>
	private string FashionResourceGrid_Name = "FashionResourceGrid";
	/// <summary>
	/// Cached UIGrid; the FashionResourceGrid getter, its _Active and _enabled wrappers and the
	/// Reposition helper all read it through the getter.
	/// </summary>
	private UIGrid _FashionResourceGrid;
	private string FashionResourceItemBtnState_Name;
	private UIStateContents _FashionResourceItemBtnState;
	private string FashionResourceItemDate_Name;
	private UILabel _FashionResourceItemDate;
	private string FashionResourceItemHot_Name;
	private UISlicedSprite _FashionResourceItemHot;
	private string FashionResourceItemIcon_Name;
	private UITexture _FashionResourceItemIcon;
	private string FashionResourceItemName_Name;
	private UILabel _FashionResourceItemName;
	private string FashionResourceItemNew_Name;
	private UISlicedSprite _FashionResourceItemNew;
	private string FashionResourceItemRebuyBack_Name;
	private GameObject _FashionResourceItemRebuyBack;
	private string FashionResourceItemSelected_Name;
	private UIStateContents _FashionResourceItemSelected;
	/// <summary>
	/// Literal key; on a match the field takes the GameObject that owns the UIProgramData, not a
	/// component, so the whole template object is captured.
	/// </summary>
	private string FashionResourceItemTemplate_Name = "FashionResourceItemTemplate";
	private GameObject _FashionResourceItemTemplate;
	private string FashionResourceTabCtrl_Name;
	private UITabCrtl _FashionResourceTabCtrl;
	/// <summary>
	/// Literal key for the title label; a match stores the exported component cast to UILabel,
	/// which feeds the FashionResourceTitle_Text and _MsgId wrappers.
	/// </summary>
	private string FashionResourceTitle_Name = "FashionResourceTitle";
	private UILabel _FashionResourceTitle;
	private string FashionTab2CharGrid_Name;
	private GameObject _FashionTab2CharGrid;
	private string FashionTab2CharGridTabCtrl_Name;
	private UITabCrtl _FashionTab2CharGridTabCtrl;
	private string FashionTab2OtherGrid_Name;
	private GameObject _FashionTab2OtherGrid;
	private string FashionTab2OtherGridTabCtrl_Name;
	private UITabCrtl _FashionTab2OtherGridTabCtrl;
	private string FashionTabl2CardGrid_Name;
	private GameObject _FashionTabl2CardGrid;
	private string FashionTabl2CardGridTabCtrl_Name;
	private UITabCrtl _FashionTabl2CardGridTabCtrl;
	private string FashionTabl2PersonalGrid_Name;
	private GameObject _FashionTabl2PersonalGrid;
	private string FashionTabl2PersonalGridTabCtrl_Name;
	private UITabCrtl _FashionTabl2PersonalGridTabCtrl;
	private string headiconframe_Name;
	private GameObject _headiconframe;
	private string inviteroomTip_Name;
	private GameObject _inviteroomTip;
	private string ItemDetailInfoContent_Name;
	private UILabel _ItemDetailInfoContent;
	private string ItemDetailInfoDate_Name;
	private UILabel _ItemDetailInfoDate;
	private string ItemDetailInfoIcon_Name;
	private UITexture _ItemDetailInfoIcon;
	/// <summary>
	/// Literal key; like the item template key, it binds the GameObject carrying the UIProgramData
	/// rather than a component.
	/// </summary>
	private string ItemDetailInfoTemplate_Name = "ItemDetailInfoTemplate";
	private GameObject _ItemDetailInfoTemplate;
	private string ItemDetailInfoTitle_Name;
	private UILabel _ItemDetailInfoTitle;
	private string ItemDetailInfoTitle1_Name;
	private UILabel _ItemDetailInfoTitle1;
	private string mBgEffectPriview_Name;
	private GameObject _mBgEffectPriview;
	private string mFashionLockGroup_Name;
	private GameObject _mFashionLockGroup;
	private string namecolorTip_Name;
	private GameObject _namecolorTip;
	private string newTag_Name;
	private GameObject _newTag;
	private string OtherTabDefaut_Name;
	private GameObject _OtherTabDefaut;
	private string OtherTabDefautCtrl_Name;
	private GameObject _OtherTabDefautCtrl;
	private string otherTips_Name;
	private GameObject _otherTips;
	private string PersonTabDefaut_Name;
	private GameObject _PersonTabDefaut;
	private string PersonTabDefautCtrl_Name;
	private GameObject _PersonTabDefautCtrl;
	private string playerAvtCtrl_Name;
	/// <summary>
	/// Filled from the export entry's UIComponent, so the exporting side has to reference the
	/// PlayerAvatarBodyCtrl component itself for the cast to succeed.
	/// </summary>
	private PlayerAvatarBodyCtrl _playerAvtCtrl;
	private string playerInfoGO_Name;
	private GameObject _playerInfoGO;
	private string rebuyBtn_Name;
	private GameObject _rebuyBtn;
	private string rebuyTag_Name;
	private GameObject _rebuyTag;
	private string ResourceDragPanel_Name;
	private GameObject _ResourceDragPanel;
	private string rotaScript_Name;
	/// <summary>
	/// Typed like the avatar field: Init casts UIComponent with as, and a component of any other
	/// type leaves this null until the getter supplies a default.
	/// </summary>
	private PlayerRotationSliderEvent _rotaScript;
	private string showTips_Name;
	private GameObject _showTips;
	private string tab1Grid_Name;
	private GameObject _tab1Grid;
	private string tab1GridCtrl_Name;
	private UITabCrtl _tab1GridCtrl;
	private string usingTag_Name;
	private GameObject _usingTag;
	/// <summary>
	/// Lazy accessor. It returns the widget that Init bound; on first use with no binding, it
	/// stores DefaultUIData.GetDefaultObject() in the field, so later reads reuse it without
	/// another call.
	/// </summary>
	public GameObject avtParent
	{
		// NoInlining keeps this getter a real call that the JIT does not fold into its caller;
		// every accessor and method in the class carries the same attribute.
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			// For a GameObject this comparison uses UnityEngine.Object's overloaded equality, so a
			// destroyed object also counts as null and gets replaced by the default.
			if( null == _avtParent )
			{
				// If GetDefaultObject itself returns null, the field stays null and this call
				// repeats on every read.
				_avtParent = DefaultUIData.GetDefaultObject();
			}
			return _avtParent;
		}
	}
	/// <summary>
	/// Same lazy pattern. Once the default is cached here, only Init can replace it, and only when
	/// an export entry matches businesscardbg_Name.
	/// </summary>
	public GameObject businesscardbg
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _businesscardbg )
			{
				_businesscardbg = DefaultUIData.GetDefaultObject();
			}
			return _businesscardbg;
		}
	}
	/// <summary>
	/// Checks the field first, so a widget bound by Init comes back unchanged on every call and
	/// DefaultUIData is not consulted.
	/// </summary>
	public GameObject businesscardframe
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _businesscardframe )
			{
				_businesscardframe = DefaultUIData.GetDefaultObject();
			}
			return _businesscardframe;
		}
	}
	/// <summary>
	/// Returns the GameObject that carried the matching UIProgramData, not a child of it, because
	/// Init assigns the carrying object directly.
	/// </summary>
	public GameObject businesscardrole
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _businesscardrole )
			{
				_businesscardrole = DefaultUIData.GetDefaultObject();
			}
			return _businesscardrole;
		}
	}
	/// <summary>
	/// Lazy GameObject accessor; CardTabDefaut_Active reads the cached value through this getter
	/// before toggling it.
	/// </summary>
	public GameObject CardTabDefaut
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _CardTabDefaut )
			{
				_CardTabDefaut = DefaultUIData.GetDefaultObject();
			}
			return _CardTabDefaut;
		}
	}
	/// <summary>
	/// Declared as a GameObject, unlike the typed *TabCtrl handles, so Init stores the carrying
	/// object here and no component cast takes place.
	/// </summary>
	public GameObject CardTabDefautCtrl
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _CardTabDefautCtrl )
			{
				_CardTabDefautCtrl = DefaultUIData.GetDefaultObject();
			}
			return _CardTabDefautCtrl;
		}
	}
	/// <summary>
	/// Falls back to the default object, so cardTips_Active sees a non-null target even when the
	/// hierarchy lacks this widget, as long as the default is non-null.
	/// </summary>
	public GameObject cardTips
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _cardTips )
			{
				_cardTips = DefaultUIData.GetDefaultObject();
			}
			return _cardTips;
		}
	}
	/// <summary>
	/// Same lazy fill; a value placed in the field by either path persists for the life of this
	/// instance unless Init matches the key again.
	/// </summary>
	public GameObject chatbubbleTip
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _chatbubbleTip )
			{
				_chatbubbleTip = DefaultUIData.GetDefaultObject();
			}
			return _chatbubbleTip;
		}
	}
	/// <summary>
	/// Returns the cached handle; the placeholder from DefaultUIData comes from the untyped
	/// overload, matching the GameObject field type.
	/// </summary>
	public GameObject chatexpressTip
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _chatexpressTip )
			{
				_chatexpressTip = DefaultUIData.GetDefaultObject();
			}
			return _chatexpressTip;
		}
	}
	/// <summary>
	/// Lazy accessor paired with ChatTabDefautCtrl below; the two are bound independently, so one
	/// may be real while the other is a placeholder.
	/// </summary>
	public GameObject ChatTabDefaut
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _ChatTabDefaut )
			{
				_ChatTabDefaut = DefaultUIData.GetDefaultObject();
			}
			return _ChatTabDefaut;
		}
	}
	/// <summary>
	/// Another GameObject-typed *Ctrl handle; Init takes the carrying object for it, not
	/// ed.UIComponent.
	/// </summary>
	public GameObject ChatTabDefautCtrl
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _ChatTabDefautCtrl )
			{
				_ChatTabDefautCtrl = DefaultUIData.GetDefaultObject();
			}
			return _ChatTabDefautCtrl;
		}
	}
	/// <summary>
	/// The null test also catches an object destroyed after Init ran, and the default then takes
	/// its place in the field.
	/// </summary>
	public GameObject chatTips
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _chatTips )
			{
				_chatTips = DefaultUIData.GetDefaultObject();
			}
			return _chatTips;
		}
	}
	/// <summary>
	/// Unbound until Init matches chatwordTip_Name; before that, the first read caches the default
	/// object.
	/// </summary>
	public GameObject chatwordTip
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _chatwordTip )
			{
				_chatwordTip = DefaultUIData.GetDefaultObject();
			}
			return _chatwordTip;
		}
	}
	/// <summary>
	/// Lazy GameObject accessor; all four dance*Tip getters follow the same rule and are bound
	/// independently of one another.
	/// </summary>
	public GameObject danceenteractionTip
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _danceenteractionTip )
			{
				_danceenteractionTip = DefaultUIData.GetDefaultObject();
			}
			return _danceenteractionTip;
		}
	}
	/// <summary>
	/// Returns the bound object or the cached default; no other state is read.
	/// </summary>
	public GameObject danceentereffectTip
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _danceentereffectTip )
			{
				_danceentereffectTip = DefaultUIData.GetDefaultObject();
			}
			return _danceentereffectTip;
		}
	}
	/// <summary>
	/// Same lazy fill; repeated reads cost only the null test once a value is cached.
	/// </summary>
	public GameObject dancefooteffectTip
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _dancefooteffectTip )
			{
				_dancefooteffectTip = DefaultUIData.GetDefaultObject();
			}
			return _dancefooteffectTip;
		}
	}
	/// <summary>
	/// Returns whatever the field holds after the null test, so a placeholder cached here stays
	/// until Init overwrites it.
	/// </summary>
	public GameObject dancehandeffectTip
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _dancehandeffectTip )
			{
				_dancehandeffectTip = DefaultUIData.GetDefaultObject();
			}
			return _dancehandeffectTip;
		}
	}
	/// <summary>
	/// GameObject counterpart of default1TabCtrl; Init binds the two through separate keys.
	/// </summary>
	public GameObject default1Tab
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _default1Tab )
			{
				_default1Tab = DefaultUIData.GetDefaultObject();
			}
			return _default1Tab;
		}
	}
	/// <summary>
	/// Uses the generic GetDefaultObject&lt;UITabcrtlContents&gt; overload, so the fallback has the
	/// field's component type rather than being a bare GameObject.
	/// </summary>
	public UITabcrtlContents default1TabCtrl
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			// For a component handle the overloaded Unity null test also treats a destroyed
			// component as missing.
			if( null == _default1TabCtrl )
			{
				_default1TabCtrl = DefaultUIData.GetDefaultObject<UITabcrtlContents>();
			}
			return _default1TabCtrl;
		}
	}
	/// <summary>
	/// Lazy GameObject accessor for delBtn; delBtn_Active toggles whatever this returns.
	/// </summary>
	public GameObject delBtn
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _delBtn )
			{
				_delBtn = DefaultUIData.GetDefaultObject();
			}
			return _delBtn;
		}
	}
	/// <summary>
	/// Same lazy pattern; a placeholder cached here is shared by every later call on this instance.
	/// </summary>
	public GameObject djdeskTip
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _djdeskTip )
			{
				_djdeskTip = DefaultUIData.GetDefaultObject();
			}
			return _djdeskTip;
		}
	}
	/// <summary>
	/// Returns the bound preview object or the cached default, never re-querying the hierarchy.
	/// </summary>
	public GameObject FashionCenterPreview
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _FashionCenterPreview )
			{
				_FashionCenterPreview = DefaultUIData.GetDefaultObject();
			}
			return _FashionCenterPreview;
		}
	}
	/// <summary>
	/// Bound through the literal key set on its name field, so Init can match it by that exact
	/// text.
	/// </summary>
	public GameObject FashionResouceDetailPanel
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _FashionResouceDetailPanel )
			{
				_FashionResouceDetailPanel = DefaultUIData.GetDefaultObject();
			}
			return _FashionResouceDetailPanel;
		}
	}
	/// <summary>
	/// Generic fallback typed as UIGrid; FashionResourceGrid_Reposition and the grid wrappers all
	/// go through this getter.
	/// </summary>
	public UIGrid FashionResourceGrid
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _FashionResourceGrid )
			{
				_FashionResourceGrid = DefaultUIData.GetDefaultObject<UIGrid>();
			}
			return _FashionResourceGrid;
		}
	}
	/// <summary>
	/// Typed UIStateContents accessor; the default comes from the generic overload for that type.
	/// </summary>
	public UIStateContents FashionResourceItemBtnState
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _FashionResourceItemBtnState )
			{
				_FashionResourceItemBtnState = DefaultUIData.GetDefaultObject<UIStateContents>();
			}
			return _FashionResourceItemBtnState;
		}
	}
	/// <summary>
	/// UILabel accessor that backs the _Text and _MsgId wrappers for the item date.
	/// </summary>
	public UILabel FashionResourceItemDate
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _FashionResourceItemDate )
			{
				_FashionResourceItemDate = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _FashionResourceItemDate;
		}
	}
	/// <summary>
	/// UISlicedSprite accessor that backs the _spriteName wrapper for the hot marker.
	/// </summary>
	public UISlicedSprite FashionResourceItemHot
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _FashionResourceItemHot )
			{
				_FashionResourceItemHot = DefaultUIData.GetDefaultObject<UISlicedSprite>();
			}
			return _FashionResourceItemHot;
		}
	}
	/// <summary>
	/// UITexture accessor that backs both the mainTexture and mainTextureAlpha wrappers.
	/// </summary>
	public UITexture FashionResourceItemIcon
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _FashionResourceItemIcon )
			{
				_FashionResourceItemIcon = DefaultUIData.GetDefaultObject<UITexture>();
			}
			return _FashionResourceItemIcon;
		}
	}
	/// <summary>
	/// UILabel accessor for the item name; it falls back to a typed default label.
	/// </summary>
	public UILabel FashionResourceItemName
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _FashionResourceItemName )
			{
				_FashionResourceItemName = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _FashionResourceItemName;
		}
	}
	/// <summary>
	/// UISlicedSprite accessor; bound independently of FashionResourceItemHot even though both
	/// share the same type.
	/// </summary>
	public UISlicedSprite FashionResourceItemNew
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _FashionResourceItemNew )
			{
				_FashionResourceItemNew = DefaultUIData.GetDefaultObject<UISlicedSprite>();
			}
			return _FashionResourceItemNew;
		}
	}
	/// <summary>
	/// Declared as a GameObject, unlike the neighbouring FashionResourceItem* component handles, so
	/// Init stores the carrying object.
	/// </summary>
	public GameObject FashionResourceItemRebuyBack
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _FashionResourceItemRebuyBack )
			{
				_FashionResourceItemRebuyBack = DefaultUIData.GetDefaultObject();
			}
			return _FashionResourceItemRebuyBack;
		}
	}
	/// <summary>
	/// Second UIStateContents handle; it is bound through its own key, separate from
	/// FashionResourceItemBtnState.
	/// </summary>
	public UIStateContents FashionResourceItemSelected
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _FashionResourceItemSelected )
			{
				_FashionResourceItemSelected = DefaultUIData.GetDefaultObject<UIStateContents>();
			}
			return _FashionResourceItemSelected;
		}
	}
	/// <summary>
	/// Template object bound by its literal key; reading it before Init caches a placeholder that a
	/// later matching Init replaces.
	/// </summary>
	public GameObject FashionResourceItemTemplate
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _FashionResourceItemTemplate )
			{
				_FashionResourceItemTemplate = DefaultUIData.GetDefaultObject();
			}
			return _FashionResourceItemTemplate;
		}
	}
	/// <summary>
	/// UITabCrtl accessor; the fallback is typed via GetDefaultObject&lt;UITabCrtl&gt;.
	/// </summary>
	public UITabCrtl FashionResourceTabCtrl
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _FashionResourceTabCtrl )
			{
				_FashionResourceTabCtrl = DefaultUIData.GetDefaultObject<UITabCrtl>();
			}
			return _FashionResourceTabCtrl;
		}
	}
	/// <summary>
	/// Title label bound by its literal key, with a typed default label when Init found none.
	/// </summary>
	public UILabel FashionResourceTitle
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _FashionResourceTitle )
			{
				_FashionResourceTitle = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _FashionResourceTitle;
		}
	}
	/// <summary>
	/// GameObject grid handle; its tab control is held separately in FashionTab2CharGridTabCtrl.
	/// </summary>
	public GameObject FashionTab2CharGrid
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _FashionTab2CharGrid )
			{
				_FashionTab2CharGrid = DefaultUIData.GetDefaultObject();
			}
			return _FashionTab2CharGrid;
		}
	}
	/// <summary>
	/// UITabCrtl accessor paired with FashionTab2CharGrid; the two may resolve to a bound object
	/// and a placeholder respectively.
	/// </summary>
	public UITabCrtl FashionTab2CharGridTabCtrl
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _FashionTab2CharGridTabCtrl )
			{
				_FashionTab2CharGridTabCtrl = DefaultUIData.GetDefaultObject<UITabCrtl>();
			}
			return _FashionTab2CharGridTabCtrl;
		}
	}
	/// <summary>
	/// GameObject grid handle with the same lazy fill as the other grid objects.
	/// </summary>
	public GameObject FashionTab2OtherGrid
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _FashionTab2OtherGrid )
			{
				_FashionTab2OtherGrid = DefaultUIData.GetDefaultObject();
			}
			return _FashionTab2OtherGrid;
		}
	}
	/// <summary>
	/// UITabCrtl accessor; Init fills it only from an export entry whose UIComponent really is a
	/// UITabCrtl.
	/// </summary>
	public UITabCrtl FashionTab2OtherGridTabCtrl
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _FashionTab2OtherGridTabCtrl )
			{
				_FashionTab2OtherGridTabCtrl = DefaultUIData.GetDefaultObject<UITabCrtl>();
			}
			return _FashionTab2OtherGridTabCtrl;
		}
	}
	/// <summary>
	/// GameObject accessor; the name is used exactly as written, and Init must match
	/// FashionTabl2CardGrid_Name to bind it.
	/// </summary>
	public GameObject FashionTabl2CardGrid
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _FashionTabl2CardGrid )
			{
				_FashionTabl2CardGrid = DefaultUIData.GetDefaultObject();
			}
			return _FashionTabl2CardGrid;
		}
	}
	/// <summary>
	/// UITabCrtl accessor paired with FashionTabl2CardGrid, with a typed fallback.
	/// </summary>
	public UITabCrtl FashionTabl2CardGridTabCtrl
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _FashionTabl2CardGridTabCtrl )
			{
				_FashionTabl2CardGridTabCtrl = DefaultUIData.GetDefaultObject<UITabCrtl>();
			}
			return _FashionTabl2CardGridTabCtrl;
		}
	}
	/// <summary>
	/// GameObject grid handle bound through FashionTabl2PersonalGrid_Name.
	/// </summary>
	public GameObject FashionTabl2PersonalGrid
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _FashionTabl2PersonalGrid )
			{
				_FashionTabl2PersonalGrid = DefaultUIData.GetDefaultObject();
			}
			return _FashionTabl2PersonalGrid;
		}
	}
	/// <summary>
	/// UITabCrtl accessor for the personal grid; the _Active and _enabled wrappers below act on
	/// what this returns.
	/// </summary>
	public UITabCrtl FashionTabl2PersonalGridTabCtrl
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _FashionTabl2PersonalGridTabCtrl )
			{
				_FashionTabl2PersonalGridTabCtrl = DefaultUIData.GetDefaultObject<UITabCrtl>();
			}
			return _FashionTabl2PersonalGridTabCtrl;
		}
	}
	/// <summary>
	/// Lazy GameObject accessor; headiconframe_Active toggles the object this returns.
	/// </summary>
	public GameObject headiconframe
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _headiconframe )
			{
				_headiconframe = DefaultUIData.GetDefaultObject();
			}
			return _headiconframe;
		}
	}
	/// <summary>
	/// Returns the bound object or the default; repeated reads keep returning the same cached
	/// reference.
	/// </summary>
	public GameObject inviteroomTip
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _inviteroomTip )
			{
				_inviteroomTip = DefaultUIData.GetDefaultObject();
			}
			return _inviteroomTip;
		}
	}
	/// <summary>
	/// UILabel accessor for the detail content text, backing ItemDetailInfoContent_Text and _MsgId.
	/// </summary>
	public UILabel ItemDetailInfoContent
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _ItemDetailInfoContent )
			{
				_ItemDetailInfoContent = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _ItemDetailInfoContent;
		}
	}
	/// <summary>
	/// UILabel accessor for the detail date; its default is a typed label from DefaultUIData.
	/// </summary>
	public UILabel ItemDetailInfoDate
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _ItemDetailInfoDate )
			{
				_ItemDetailInfoDate = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _ItemDetailInfoDate;
		}
	}
	/// <summary>
	/// UITexture accessor for the detail icon, backing the texture wrappers further down.
	/// </summary>
	public UITexture ItemDetailInfoIcon
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _ItemDetailInfoIcon )
			{
				_ItemDetailInfoIcon = DefaultUIData.GetDefaultObject<UITexture>();
			}
			return _ItemDetailInfoIcon;
		}
	}
	/// <summary>
	/// Template object bound by its literal key as a GameObject.
	/// </summary>
	public GameObject ItemDetailInfoTemplate
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _ItemDetailInfoTemplate )
			{
				_ItemDetailInfoTemplate = DefaultUIData.GetDefaultObject();
			}
			return _ItemDetailInfoTemplate;
		}
	}
	/// <summary>
	/// UILabel accessor; bound separately from ItemDetailInfoTitle1, which has its own key.
	/// </summary>
	public UILabel ItemDetailInfoTitle
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _ItemDetailInfoTitle )
			{
				_ItemDetailInfoTitle = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _ItemDetailInfoTitle;
		}
	}
	/// <summary>
	/// Second title label; it falls back independently of ItemDetailInfoTitle.
	/// </summary>
	public UILabel ItemDetailInfoTitle1
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _ItemDetailInfoTitle1 )
			{
				_ItemDetailInfoTitle1 = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _ItemDetailInfoTitle1;
		}
	}
	/// <summary>
	/// GameObject accessor; the name is used as written, and binding it requires a match on
	/// mBgEffectPriview_Name.
	/// </summary>
	public GameObject mBgEffectPriview
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _mBgEffectPriview )
			{
				_mBgEffectPriview = DefaultUIData.GetDefaultObject();
			}
			return _mBgEffectPriview;
		}
	}
	/// <summary>
	/// Lazy GameObject accessor; mFashionLockGroup_Active shows or hides what this returns.
	/// </summary>
	public GameObject mFashionLockGroup
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _mFashionLockGroup )
			{
				_mFashionLockGroup = DefaultUIData.GetDefaultObject();
			}
			return _mFashionLockGroup;
		}
	}
	/// <summary>
	/// Same lazy pattern; once cached, the handle persists until Init matches its key.
	/// </summary>
	public GameObject namecolorTip
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _namecolorTip )
			{
				_namecolorTip = DefaultUIData.GetDefaultObject();
			}
			return _namecolorTip;
		}
	}
	/// <summary>
	/// Lazy GameObject accessor for newTag.
	/// </summary>
	public GameObject newTag
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _newTag )
			{
				_newTag = DefaultUIData.GetDefaultObject();
			}
			return _newTag;
		}
	}
	/// <summary>
	/// GameObject handle, bound separately from OtherTabDefautCtrl.
	/// </summary>
	public GameObject OtherTabDefaut
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _OtherTabDefaut )
			{
				_OtherTabDefaut = DefaultUIData.GetDefaultObject();
			}
			return _OtherTabDefaut;
		}
	}
	/// <summary>
	/// GameObject-typed *Ctrl handle; Init stores the carrying object for it, with no component
	/// cast.
	/// </summary>
	public GameObject OtherTabDefautCtrl
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _OtherTabDefautCtrl )
			{
				_OtherTabDefautCtrl = DefaultUIData.GetDefaultObject();
			}
			return _OtherTabDefautCtrl;
		}
	}
	/// <summary>
	/// Returns the bound object or the cached default.
	/// </summary>
	public GameObject otherTips
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _otherTips )
			{
				_otherTips = DefaultUIData.GetDefaultObject();
			}
			return _otherTips;
		}
	}
	/// <summary>
	/// GameObject handle, bound separately from PersonTabDefautCtrl.
	/// </summary>
	public GameObject PersonTabDefaut
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _PersonTabDefaut )
			{
				_PersonTabDefaut = DefaultUIData.GetDefaultObject();
			}
			return _PersonTabDefaut;
		}
	}
	/// <summary>
	/// GameObject-typed *Ctrl handle, filled like the other plain GameObject fields.
	/// </summary>
	public GameObject PersonTabDefautCtrl
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _PersonTabDefautCtrl )
			{
				_PersonTabDefautCtrl = DefaultUIData.GetDefaultObject();
			}
			return _PersonTabDefautCtrl;
		}
	}
	/// <summary>
	/// Typed PlayerAvatarBodyCtrl accessor; the fallback comes from the generic overload for that
	/// component type.
	/// </summary>
	public PlayerAvatarBodyCtrl playerAvtCtrl
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _playerAvtCtrl )
			{
				_playerAvtCtrl = DefaultUIData.GetDefaultObject<PlayerAvatarBodyCtrl>();
			}
			return _playerAvtCtrl;
		}
	}
	/// <summary>
	/// Lazy GameObject accessor for playerInfoGO.
	/// </summary>
	public GameObject playerInfoGO
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _playerInfoGO )
			{
				_playerInfoGO = DefaultUIData.GetDefaultObject();
			}
			return _playerInfoGO;
		}
	}
	/// <summary>
	/// Lazy GameObject accessor; rebuyBtn_Active toggles what this returns.
	/// </summary>
	public GameObject rebuyBtn
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _rebuyBtn )
			{
				_rebuyBtn = DefaultUIData.GetDefaultObject();
			}
			return _rebuyBtn;
		}
	}
	/// <summary>
	/// Same lazy fill; bound independently of rebuyBtn.
	/// </summary>
	public GameObject rebuyTag
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _rebuyTag )
			{
				_rebuyTag = DefaultUIData.GetDefaultObject();
			}
			return _rebuyTag;
		}
	}
	/// <summary>
	/// Lazy GameObject accessor for the drag panel object.
	/// </summary>
	public GameObject ResourceDragPanel
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _ResourceDragPanel )
			{
				_ResourceDragPanel = DefaultUIData.GetDefaultObject();
			}
			return _ResourceDragPanel;
		}
	}
	/// <summary>
	/// Typed PlayerRotationSliderEvent accessor with a generic-typed fallback.
	/// </summary>
	public PlayerRotationSliderEvent rotaScript
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _rotaScript )
			{
				_rotaScript = DefaultUIData.GetDefaultObject<PlayerRotationSliderEvent>();
			}
			return _rotaScript;
		}
	}
	/// <summary>
	/// Lazy GameObject accessor for showTips.
	/// </summary>
	public GameObject showTips
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _showTips )
			{
				_showTips = DefaultUIData.GetDefaultObject();
			}
			return _showTips;
		}
	}
	/// <summary>
	/// GameObject handle whose tab control is held separately in tab1GridCtrl.
	/// </summary>
	public GameObject tab1Grid
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _tab1Grid )
			{
				_tab1Grid = DefaultUIData.GetDefaultObject();
			}
			return _tab1Grid;
		}
	}
	/// <summary>
	/// UITabCrtl accessor paired with tab1Grid.
	/// </summary>
	public UITabCrtl tab1GridCtrl
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _tab1GridCtrl )
			{
				_tab1GridCtrl = DefaultUIData.GetDefaultObject<UITabCrtl>();
			}
			return _tab1GridCtrl;
		}
	}
	/// <summary>
	/// Last lazy accessor; it follows the same fill-once rule as all the others.
	/// </summary>
	public GameObject usingTag
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _usingTag )
			{
				_usingTag = DefaultUIData.GetDefaultObject();
			}
			return _usingTag;
		}
	}
	/// <summary>
	/// Binds widgets from the hierarchy under InRoot. It only assigns the fields it matches and
	/// never resets the rest, so calling it again with a new root keeps earlier bindings for any
	/// names the new root lacks.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Init(GameObject InRoot)
	{
		// Runs before the null check, so Init(null) clears ObjectRoot but returns without touching
		// any cached widget.
		ObjectRoot = InRoot;
		if( null != InRoot )
		{
			// Leaves the root active after Init returns; the lookup below includes inactive
			// children either way.
			InRoot.SetActive(true);
			// Passing true includes inactive objects, so widgets hidden in the prefab are still
			// found; the result also contains any UIProgramData on InRoot itself.
			UIProgramData[] dataArray = InRoot.GetComponentsInChildren<UIProgramData>(true);
			// When there is no UIProgramData under the root, every field keeps its prior value and
			// the getters fall back to defaults.
			if( null == dataArray || dataArray.Length < 1 )
			{
				return;
			}
			// Array order decides ties: if two entries share a VariableName, the one visited later
			// overwrites the earlier binding.
			for( int i = 0; i < dataArray.Length; i++ )
			{
				UIProgramData pd = dataArray[i];
				// A component with a null or empty ExportData contributes nothing and is skipped.
				if( null == pd.ExportData || pd.ExportData.Length <= 0 )
				{
					continue;
				}
				// One UIProgramData can export several names; each entry is matched on its own, so
				// one GameObject can fill more than one field.
				for( int j = 0; j < pd.ExportData.Length; ++j )
				{
					UIExportData ed = pd.ExportData[j];
					// Null slots inside ExportData are skipped rather than dereferenced.
					if( null == ed )
					{
						continue;
					}
					// The else-if chain stops at the first key equal to VariableName, so an entry
					// fills at most one field; a VariableName equal to no key is ignored.
					if( avtParent_Name == ed.VariableName )
					{
						// GameObject-typed fields take the object carrying the UIProgramData, not
						// the entry's UIComponent.
						_avtParent = pd.gameObject;
					}
					else if( businesscardbg_Name == ed.VariableName )
					{
						_businesscardbg = pd.gameObject;
					}
					else if( businesscardframe_Name == ed.VariableName )
					{
						_businesscardframe = pd.gameObject;
					}
					else if( businesscardrole_Name == ed.VariableName )
					{
						_businesscardrole = pd.gameObject;
					}
					else if( CardTabDefaut_Name == ed.VariableName )
					{
						_CardTabDefaut = pd.gameObject;
					}
					else if( CardTabDefautCtrl_Name == ed.VariableName )
					{
						// Stored as the carrying GameObject even though this key ends in Ctrl,
						// matching the field's declared type.
						_CardTabDefautCtrl = pd.gameObject;
					}
					else if( cardTips_Name == ed.VariableName )
					{
						_cardTips = pd.gameObject;
					}
					else if( chatbubbleTip_Name == ed.VariableName )
					{
						_chatbubbleTip = pd.gameObject;
					}
					else if( chatexpressTip_Name == ed.VariableName )
					{
						_chatexpressTip = pd.gameObject;
					}
					else if( ChatTabDefaut_Name == ed.VariableName )
					{
						_ChatTabDefaut = pd.gameObject;
					}
					else if( ChatTabDefautCtrl_Name == ed.VariableName )
					{
						_ChatTabDefautCtrl = pd.gameObject;
					}
					else if( chatTips_Name == ed.VariableName )
					{
						_chatTips = pd.gameObject;
					}
					else if( chatwordTip_Name == ed.VariableName )
					{
						_chatwordTip = pd.gameObject;
					}
					else if( danceenteractionTip_Name == ed.VariableName )
					{
						_danceenteractionTip = pd.gameObject;
					}
					else if( danceentereffectTip_Name == ed.VariableName )
					{
						_danceentereffectTip = pd.gameObject;
					}
					else if( dancefooteffectTip_Name == ed.VariableName )
					{
						_dancefooteffectTip = pd.gameObject;
					}
					else if( dancehandeffectTip_Name == ed.VariableName )
					{
						_dancehandeffectTip = pd.gameObject;
					}
					else if( default1Tab_Name == ed.VariableName )
					{
						_default1Tab = pd.gameObject;
					}
					else if( default1TabCtrl_Name == ed.VariableName )
					{
						// Component fields take UIComponent through an as cast. If the exported
						// component is not a UITabcrtlContents, the cast yields null, the field
						// stays null, and the getter later substitutes the default.
						_default1TabCtrl = ed.UIComponent as UITabcrtlContents;
					}
					else if( delBtn_Name == ed.VariableName )
					{
						_delBtn = pd.gameObject;
					}
					else if( djdeskTip_Name == ed.VariableName )
					{
						_djdeskTip = pd.gameObject;
					}
					else if( FashionCenterPreview_Name == ed.VariableName )
					{
						_FashionCenterPreview = pd.gameObject;
					}
					else if( FashionResouceDetailPanel_Name == ed.VariableName )
					{
						// Matched by the literal key on FashionResouceDetailPanel_Name, so the
						// entry's VariableName must read exactly FashionResouceDetailPanel.
						_FashionResouceDetailPanel = pd.gameObject;
					}
					else if( FashionResourceGrid_Name == ed.VariableName )
					{
						// Example: an entry with VariableName "FashionResourceGrid" and a UIGrid
						// as UIComponent matches the literal key and lands here. If UIComponent
						// were a UILabel, as UIGrid would give null instead.
						_FashionResourceGrid = ed.UIComponent as UIGrid;
					}
					else if( FashionResourceItemBtnState_Name == ed.VariableName )
					{
						// Both UIStateContents fields are filled from UIComponent, each through
						// its own key.
						_FashionResourceItemBtnState = ed.UIComponent as UIStateContents;
					}
					else if( FashionResourceItemDate_Name == ed.VariableName )
					{
						// A label whose UIComponent is some other type leaves this null, and the
						// date wrappers then act on the default label.
						_FashionResourceItemDate = ed.UIComponent as UILabel;
					}
					else if( FashionResourceItemHot_Name == ed.VariableName )
					{
						_FashionResourceItemHot = ed.UIComponent as UISlicedSprite;
					}
					else if( FashionResourceItemIcon_Name == ed.VariableName )
					{
						_FashionResourceItemIcon = ed.UIComponent as UITexture;
					}
					else if( FashionResourceItemName_Name == ed.VariableName )
					{
						_FashionResourceItemName = ed.UIComponent as UILabel;
					}
					else if( FashionResourceItemNew_Name == ed.VariableName )
					{
						_FashionResourceItemNew = ed.UIComponent as UISlicedSprite;
					}
					else if( FashionResourceItemRebuyBack_Name == ed.VariableName )
					{
						// Stored as the carrying GameObject, unlike the surrounding
						// FashionResourceItem* matches, which all cast UIComponent.
						_FashionResourceItemRebuyBack = pd.gameObject;
					}
					else if( FashionResourceItemSelected_Name == ed.VariableName )
					{
						_FashionResourceItemSelected = ed.UIComponent as UIStateContents;
					}
					else if( FashionResourceItemTemplate_Name == ed.VariableName )
					{
						// Bound through the literal key; the template field gets the carrying
						// GameObject.
						_FashionResourceItemTemplate = pd.gameObject;
					}
					else if( FashionResourceTabCtrl_Name == ed.VariableName )
					{
						_FashionResourceTabCtrl = ed.UIComponent as UITabCrtl;
					}
					else if( FashionResourceTitle_Name == ed.VariableName )
					{
						// Bound through the literal title key and cast to UILabel.
						_FashionResourceTitle = ed.UIComponent as UILabel;
					}
					else if( FashionTab2CharGrid_Name == ed.VariableName )
					{
						_FashionTab2CharGrid = pd.gameObject;
					}
					else if( FashionTab2CharGridTabCtrl_Name == ed.VariableName )
					{
						// Each *TabCtrl match casts UIComponent to UITabCrtl; a mismatched
						// component type silently yields null.
						_FashionTab2CharGridTabCtrl = ed.UIComponent as UITabCrtl;
					}
					else if( FashionTab2OtherGrid_Name == ed.VariableName )
					{
						_FashionTab2OtherGrid = pd.gameObject;
					}
					else if( FashionTab2OtherGridTabCtrl_Name == ed.VariableName )
					{
						_FashionTab2OtherGridTabCtrl = ed.UIComponent as UITabCrtl;
					}
					else if( FashionTabl2CardGrid_Name == ed.VariableName )
					{
						_FashionTabl2CardGrid = pd.gameObject;
					}
					else if( FashionTabl2CardGridTabCtrl_Name == ed.VariableName )
					{
						_FashionTabl2CardGridTabCtrl = ed.UIComponent as UITabCrtl;
					}
					else if( FashionTabl2PersonalGrid_Name == ed.VariableName )
					{
						_FashionTabl2PersonalGrid = pd.gameObject;
					}
					else if( FashionTabl2PersonalGridTabCtrl_Name == ed.VariableName )
					{
						_FashionTabl2PersonalGridTabCtrl = ed.UIComponent as UITabCrtl;
					}
					else if( headiconframe_Name == ed.VariableName )
					{
						_headiconframe = pd.gameObject;
					}
					else if( inviteroomTip_Name == ed.VariableName )
					{
						_inviteroomTip = pd.gameObject;
					}
					else if( ItemDetailInfoContent_Name == ed.VariableName )
					{
						_ItemDetailInfoContent = ed.UIComponent as UILabel;
					}
					else if( ItemDetailInfoDate_Name == ed.VariableName )
					{
						_ItemDetailInfoDate = ed.UIComponent as UILabel;
					}
					else if( ItemDetailInfoIcon_Name == ed.VariableName )
					{
						_ItemDetailInfoIcon = ed.UIComponent as UITexture;
					}
					else if( ItemDetailInfoTemplate_Name == ed.VariableName )
					{
						// Literal key, GameObject binding, handled the same way as the item
						// template above.
						_ItemDetailInfoTemplate = pd.gameObject;
					}
					else if( ItemDetailInfoTitle_Name == ed.VariableName )
					{
						_ItemDetailInfoTitle = ed.UIComponent as UILabel;
					}
					else if( ItemDetailInfoTitle1_Name == ed.VariableName )
					{
						_ItemDetailInfoTitle1 = ed.UIComponent as UILabel;
					}
					else if( mBgEffectPriview_Name == ed.VariableName )
					{
						_mBgEffectPriview = pd.gameObject;
					}
					else if( mFashionLockGroup_Name == ed.VariableName )
					{
						_mFashionLockGroup = pd.gameObject;
					}
					else if( namecolorTip_Name == ed.VariableName )
					{
						_namecolorTip = pd.gameObject;
					}
					else if( newTag_Name == ed.VariableName )
					{
						_newTag = pd.gameObject;
					}
					else if( OtherTabDefaut_Name == ed.VariableName )
					{
						_OtherTabDefaut = pd.gameObject;
					}
					else if( OtherTabDefautCtrl_Name == ed.VariableName )
					{
						_OtherTabDefautCtrl = pd.gameObject;
					}
					else if( otherTips_Name == ed.VariableName )
					{
						_otherTips = pd.gameObject;
					}
					else if( PersonTabDefaut_Name == ed.VariableName )
					{
						_PersonTabDefaut = pd.gameObject;
					}
					else if( PersonTabDefautCtrl_Name == ed.VariableName )
					{
						_PersonTabDefautCtrl = pd.gameObject;
					}
					else if( playerAvtCtrl_Name == ed.VariableName )
					{
						// Taken from UIComponent, so the exporting side must reference the
						// PlayerAvatarBodyCtrl component itself.
						_playerAvtCtrl = ed.UIComponent as PlayerAvatarBodyCtrl;
					}
					else if( playerInfoGO_Name == ed.VariableName )
					{
						_playerInfoGO = pd.gameObject;
					}
					else if( rebuyBtn_Name == ed.VariableName )
					{
						_rebuyBtn = pd.gameObject;
					}
					else if( rebuyTag_Name == ed.VariableName )
					{
						_rebuyTag = pd.gameObject;
					}
					else if( ResourceDragPanel_Name == ed.VariableName )
					{
						_ResourceDragPanel = pd.gameObject;
					}
					else if( rotaScript_Name == ed.VariableName )
					{
						// Cast with as, like the avatar control; any other component type leaves
						// the field for the getter to fill.
						_rotaScript = ed.UIComponent as PlayerRotationSliderEvent;
					}
					else if( showTips_Name == ed.VariableName )
					{
						_showTips = pd.gameObject;
					}
					else if( tab1Grid_Name == ed.VariableName )
					{
						_tab1Grid = pd.gameObject;
					}
					else if( tab1GridCtrl_Name == ed.VariableName )
					{
						_tab1GridCtrl = ed.UIComponent as UITabCrtl;
					}
					else if( usingTag_Name == ed.VariableName )
					{
						// usingTag is the last key tested, so it is reached only when none of the
						// earlier keys equals VariableName.
						_usingTag = pd.gameObject;
					}
				}
			}
		}
	}
	/// <summary>
	/// Reads activeSelf, the object's own flag, so it can report true while a parent is inactive
	/// and the object is not shown.
	/// </summary>
	public bool avtParent_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			// Because this goes through the getter, an unbound avtParent reports the default
			// object's flag; false comes back only when the getter itself yields null.
			return null != avtParent ? avtParent.activeSelf : false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			// Setting does nothing when the getter yields null; otherwise SetActive acts on the
			// default object whenever nothing was bound.
			if( null != avtParent )
			{
				avtParent.SetActive(value);
			}
		}
	}
	/// <summary>
	/// Same activeSelf read and SetActive write, routed through the businesscardbg getter.
	/// </summary>
	public bool businesscardbg_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != businesscardbg ? businesscardbg.activeSelf : false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if( null != businesscardbg )
			{
				businesscardbg.SetActive(value);
			}
		}
	}
	/// <summary>
	/// Reports the frame object's own active flag, ignoring the state of its parents.
	/// </summary>
	public bool businesscardframe_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != businesscardframe ? businesscardframe.activeSelf : false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if( null != businesscardframe )
			{
				businesscardframe.SetActive(value);
			}
		}
	}
	/// <summary>
	/// Toggles the bound role object, or the cached default when none was bound.
	/// </summary>
	public bool businesscardrole_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != businesscardrole ? businesscardrole.activeSelf : false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if( null != businesscardrole )
			{
				businesscardrole.SetActive(value);
			}
		}
	}
	/// <summary>
	/// Reads and writes the CardTabDefaut object's own active flag.
	/// </summary>
	public bool CardTabDefaut_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != CardTabDefaut ? CardTabDefaut.activeSelf : false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if( null != CardTabDefaut )
			{
				CardTabDefaut.SetActive(value);
			}
		}
	}
	/// <summary>
	/// Acts on the whole GameObject, since this handle is not a component and so has no enabled
	/// flag.
	/// </summary>
	public bool CardTabDefautCtrl_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != CardTabDefautCtrl ? CardTabDefautCtrl.activeSelf : false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if( null != CardTabDefautCtrl )
			{
				CardTabDefautCtrl.SetActive(value);
			}
		}
	}
	/// <summary>
	/// Returns false only when the getter yields null; an unbound widget reports the default's
	/// flag.
	/// </summary>
	public bool cardTips_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != cardTips ? cardTips.activeSelf : false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if( null != cardTips )
			{
				cardTips.SetActive(value);
			}
		}
	}
	/// <summary>
	/// SetActive on the chatbubbleTip object; nothing happens when the getter yields null.
	/// </summary>
	public bool chatbubbleTip_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != chatbubbleTip ? chatbubbleTip.activeSelf : false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if( null != chatbubbleTip )
			{
				chatbubbleTip.SetActive(value);
			}
		}
	}
	/// <summary>
	/// Reads activeSelf on the chatexpressTip object through its lazy getter.
	/// </summary>
	public bool chatexpressTip_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != chatexpressTip ? chatexpressTip.activeSelf : false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if( null != chatexpressTip )
			{
				chatexpressTip.SetActive(value);
			}
		}
	}
	/// <summary>
	/// Toggles ChatTabDefaut through its getter; ChatTabDefautCtrl has its own wrapper.
	/// </summary>
	public bool ChatTabDefaut_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != ChatTabDefaut ? ChatTabDefaut.activeSelf : false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if( null != ChatTabDefaut )
			{
				ChatTabDefaut.SetActive(value);
			}
		}
	}
	/// <summary>
	/// GameObject-level toggle for the *Ctrl handle, as with the other GameObject-typed fields.
	/// </summary>
	public bool ChatTabDefautCtrl_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != ChatTabDefautCtrl ? ChatTabDefautCtrl.activeSelf : false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if( null != ChatTabDefautCtrl )
			{
				ChatTabDefautCtrl.SetActive(value);
			}
		}
	}
	/// <summary>
	/// Same pattern for chatTips: activeSelf on read, SetActive on write.
	/// </summary>
	public bool chatTips_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != chatTips ? chatTips.activeSelf : false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if( null != chatTips )
			{
				chatTips.SetActive(value);
			}
		}
	}
	/// <summary>
	/// Routes through the chatwordTip getter, so a first call here may cache the default object.
	/// </summary>
	public bool chatwordTip_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != chatwordTip ? chatwordTip.activeSelf : false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if( null != chatwordTip )
			{
				chatwordTip.SetActive(value);
			}
		}
	}
	/// <summary>
	/// The four dance*Tip wrappers each toggle only their own object; none affects the others.
	/// </summary>
	public bool danceenteractionTip_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != danceenteractionTip ? danceenteractionTip.activeSelf : false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if( null != danceenteractionTip )
			{
				danceenteractionTip.SetActive(value);
			}
		}
	}
	/// <summary>
	/// Reads the own active flag of danceentereffectTip.
	/// </summary>
	public bool danceentereffectTip_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != danceentereffectTip ? danceentereffectTip.activeSelf : false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if( null != danceentereffectTip )
			{
				danceentereffectTip.SetActive(value);
			}
		}
	}
	/// <summary>
	/// SetActive on dancefooteffectTip, or nothing when no object is available.
	/// </summary>
	public bool dancefooteffectTip_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != dancefooteffectTip ? dancefooteffectTip.activeSelf : false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if( null != dancefooteffectTip )
			{
				dancefooteffectTip.SetActive(value);
			}
		}
	}
	/// <summary>
	/// Same pattern for dancehandeffectTip.
	/// </summary>
	public bool dancehandeffectTip_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != dancehandeffectTip ? dancehandeffectTip.activeSelf : false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if( null != dancehandeffectTip )
			{
				dancehandeffectTip.SetActive(value);
			}
		}
	}
	/// <summary>
	/// Toggles the default1Tab GameObject; default1TabCtrl has separate wrappers.
	/// </summary>
	public bool default1Tab_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != default1Tab ? default1Tab.activeSelf : false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if( null != default1Tab )
			{
				default1Tab.SetActive(value);
			}
		}
	}
	/// <summary>
	/// For a component handle, _Active toggles the whole GameObject, hiding every component and
	/// child on it.
	/// </summary>
	public bool default1TabCtrl_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != default1TabCtrl ? default1TabCtrl.gameObject.activeSelf : false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if( null != default1TabCtrl )
			{
				default1TabCtrl.gameObject.SetActive(value);
			}
		}
	}
	/// <summary>
	/// enabled switches only the UITabcrtlContents component; its GameObject and any sibling
	/// components stay as they are.
	/// </summary>
	public bool default1TabCtrl_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != default1TabCtrl ? default1TabCtrl.enabled : false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if( null != default1TabCtrl )
			{
				default1TabCtrl.enabled = value;
			}
		}
	}
	/// <summary>
	/// SetActive on the delBtn object through its getter.
	/// </summary>
	public bool delBtn_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != delBtn ? delBtn.activeSelf : false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if( null != delBtn )
			{
				delBtn.SetActive(value);
			}
		}
	}
	/// <summary>
	/// Reads and writes the own active flag of djdeskTip.
	/// </summary>
	public bool djdeskTip_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != djdeskTip ? djdeskTip.activeSelf : false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if( null != djdeskTip )
			{
				djdeskTip.SetActive(value);
			}
		}
	}
	/// <summary>
	/// Toggles the preview object; on read, it reports false only if the getter yields null.
	/// </summary>
	public bool FashionCenterPreview_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != FashionCenterPreview ? FashionCenterPreview.activeSelf : false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if( null != FashionCenterPreview )
			{
				FashionCenterPreview.SetActive(value);
			}
		}
	}
	/// <summary>
	/// Acts on the detail panel GameObject bound by the literal key, or on the default.
	/// </summary>
	public bool FashionResouceDetailPanel_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != FashionResouceDetailPanel ? FashionResouceDetailPanel.activeSelf : false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if( null != FashionResouceDetailPanel )
			{
				FashionResouceDetailPanel.SetActive(value);
			}
		}
	}
	/// <summary>
	/// Toggles the grid's GameObject, which hides the grid and all of its child items together.
	/// </summary>
	public bool FashionResourceGrid_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != FashionResourceGrid ? FashionResourceGrid.gameObject.activeSelf : false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if( null != FashionResourceGrid )
			{
				FashionResourceGrid.gameObject.SetActive(value);
			}
		}
	}
	/// <summary>
	/// Disables only the UIGrid component; the grid's children stay visible.
	/// </summary>
	public bool FashionResourceGrid_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != FashionResourceGrid ? FashionResourceGrid.enabled : false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if( null != FashionResourceGrid )
			{
				FashionResourceGrid.enabled = value;
			}
		}
	}
	/// <summary>
	/// Forwards to the grid's Reposition method; when the getter yields null it does nothing, and
	/// with no binding the call goes to the typed default grid.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void FashionResourceGrid_Reposition()
	{
		if( null != FashionResourceGrid )
		{
			FashionResourceGrid.Reposition()			;
		}
	}
	/// <summary>
	/// GameObject-level toggle for the button-state component's object.
	/// </summary>
	public bool FashionResourceItemBtnState_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != FashionResourceItemBtnState ? FashionResourceItemBtnState.gameObject.activeSelf : false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if( null != FashionResourceItemBtnState )
			{
				FashionResourceItemBtnState.gameObject.SetActive(value);
			}
		}
	}
	/// <summary>
	/// Flips only the UIStateContents component's enabled flag.
	/// </summary>
	public bool FashionResourceItemBtnState_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != FashionResourceItemBtnState ? FashionResourceItemBtnState.enabled : false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if( null != FashionResourceItemBtnState )
			{
				FashionResourceItemBtnState.enabled = value;
			}
		}
	}
	/// <summary>
	/// Shows or hides the date label's whole GameObject.
	/// </summary>
	public bool FashionResourceItemDate_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != FashionResourceItemDate ? FashionResourceItemDate.gameObject.activeSelf : false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if( null != FashionResourceItemDate )
			{
				FashionResourceItemDate.gameObject.SetActive(value);
			}
		}
	}
	/// <summary>
	/// Disables only the UILabel component, leaving its GameObject active.
	/// </summary>
	public bool FashionResourceItemDate_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != FashionResourceItemDate ? FashionResourceItemDate.enabled : false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if( null != FashionResourceItemDate )
			{
				FashionResourceItemDate.enabled = value;
			}
		}
	}
	/// <summary>
	/// Returns string.Empty rather than null when no label is available; in that case the setter
	/// drops the value.
	/// </summary>
	public string FashionResourceItemDate_Text
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != FashionResourceItemDate ? FashionResourceItemDate.text : string.Empty;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if( null != FashionResourceItemDate )
			{
				FashionResourceItemDate.text = value;
			}
		}
	}
	/// <summary>
	/// Reads as 0 when no label is available; writes are discarded in that case.
	/// </summary>
	public int FashionResourceItemDate_MsgId
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != FashionResourceItemDate ? FashionResourceItemDate.MsgId : 0;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if( null != FashionResourceItemDate )
			{
				FashionResourceItemDate.MsgId = value;
			}
		}
	}
	/// <summary>
	/// GameObject toggle for the hot sprite.
	/// </summary>
	public bool FashionResourceItemHot_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != FashionResourceItemHot ? FashionResourceItemHot.gameObject.activeSelf : false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if( null != FashionResourceItemHot )
			{
				FashionResourceItemHot.gameObject.SetActive(value);
			}
		}
	}
	/// <summary>
	/// Flips the UISlicedSprite component's enabled flag only.
	/// </summary>
	public bool FashionResourceItemHot_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != FashionResourceItemHot ? FashionResourceItemHot.enabled : false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if( null != FashionResourceItemHot )
			{
				FashionResourceItemHot.enabled = value;
			}
		}
	}
	/// <summary>
	/// Returns an empty string when no sprite is available; otherwise the setter passes the name
	/// straight to the sprite.
	/// </summary>
	public string FashionResourceItemHot_spriteName
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != FashionResourceItemHot ? FashionResourceItemHot.spriteName : string.Empty;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if( null != FashionResourceItemHot )
			{
				FashionResourceItemHot.spriteName = value;
			}
		}
	}
	/// <summary>
	/// Shows or hides the icon texture's GameObject.
	/// </summary>
	public bool FashionResourceItemIcon_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != FashionResourceItemIcon ? FashionResourceItemIcon.gameObject.activeSelf : false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if( null != FashionResourceItemIcon )
			{
				FashionResourceItemIcon.gameObject.SetActive(value);
			}
		}
	}
	/// <summary>
	/// Flips only the UITexture component's enabled flag.
	/// </summary>
	public bool FashionResourceItemIcon_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != FashionResourceItemIcon ? FashionResourceItemIcon.enabled : false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if( null != FashionResourceItemIcon )
			{
				FashionResourceItemIcon.enabled = value;
			}
		}
	}
	/// <summary>
	/// Returns null for a missing texture widget; a null assigned through the setter is passed on
	/// to the widget unchanged.
	/// </summary>
	public Texture FashionResourceItemIcon_mainTexture
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != FashionResourceItemIcon ? FashionResourceItemIcon.mainTexture : null;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if( null != FashionResourceItemIcon )
			{
				FashionResourceItemIcon.mainTexture = value;
			}
		}
	}
	/// <summary>
	/// Kept separate from mainTexture; it reads and writes the texture held in mainTextureAlpha,
	/// returning null when no widget is available.
	/// </summary>
	public Texture FashionResourceItemIcon_mainTextureAlpha
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != FashionResourceItemIcon ? FashionResourceItemIcon.mainTextureAlpha : null;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if( null != FashionResourceItemIcon )
			{
				FashionResourceItemIcon.mainTextureAlpha = value;
			}
		}
	}
	/// <summary>
	/// GameObject toggle for the item name label.
	/// </summary>
	public bool FashionResourceItemName_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != FashionResourceItemName ? FashionResourceItemName.gameObject.activeSelf : false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if( null != FashionResourceItemName )
			{
				FashionResourceItemName.gameObject.SetActive(value);
			}
		}
	}
	/// <summary>
	/// Component-level enabled flag for the item name label.
	/// </summary>
	public bool FashionResourceItemName_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != FashionResourceItemName ? FashionResourceItemName.enabled : false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if( null != FashionResourceItemName )
			{
				FashionResourceItemName.enabled = value;
			}
		}
	}
	/// <summary>
	/// Empty string when no label is available; otherwise it reads and writes the label's text
	/// directly.
	/// </summary>
	public string FashionResourceItemName_Text
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != FashionResourceItemName ? FashionResourceItemName.text : string.Empty;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if( null != FashionResourceItemName )
			{
				FashionResourceItemName.text = value;
			}
		}
	}
	/// <summary>
	/// Returns 0 when no label is available; otherwise it forwards to the label's MsgId.
	/// </summary>
	public int FashionResourceItemName_MsgId
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != FashionResourceItemName ? FashionResourceItemName.MsgId : 0;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if( null != FashionResourceItemName )
			{
				FashionResourceItemName.MsgId = value;
			}
		}
	}
	/// <summary>
	/// GameObject toggle for the new-item sprite.
	/// </summary>
	public bool FashionResourceItemNew_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != FashionResourceItemNew ? FashionResourceItemNew.gameObject.activeSelf : false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if( null != FashionResourceItemNew )
			{
				FashionResourceItemNew.gameObject.SetActive(value);
			}
		}
	}
	/// <summary>
	/// Component-level enabled flag for the UISlicedSprite.
	/// </summary>
	public bool FashionResourceItemNew_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != FashionResourceItemNew ? FashionResourceItemNew.enabled : false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if( null != FashionResourceItemNew )
			{
				FashionResourceItemNew.enabled = value;
			}
		}
	}
	/// <summary>
	/// Empty string when no sprite is available; otherwise it reads and writes spriteName directly.
	/// </summary>
	public string FashionResourceItemNew_spriteName
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != FashionResourceItemNew ? FashionResourceItemNew.spriteName : string.Empty;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if( null != FashionResourceItemNew )
			{
				FashionResourceItemNew.spriteName = value;
			}
		}
	}
	/// <summary>
	/// GameObject toggle; this handle was bound as a plain object, so it has no _enabled wrapper.
	/// </summary>
	public bool FashionResourceItemRebuyBack_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != FashionResourceItemRebuyBack ? FashionResourceItemRebuyBack.activeSelf : false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if( null != FashionResourceItemRebuyBack )
			{
				FashionResourceItemRebuyBack.SetActive(value);
			}
		}
	}
	/// <summary>
	/// Shows or hides the selected-state component's GameObject.
	/// </summary>
	public bool FashionResourceItemSelected_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != FashionResourceItemSelected ? FashionResourceItemSelected.gameObject.activeSelf : false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if( null != FashionResourceItemSelected )
			{
				FashionResourceItemSelected.gameObject.SetActive(value);
			}
		}
	}
	/// <summary>
	/// Flips only the selected-state UIStateContents component.
	/// </summary>
	public bool FashionResourceItemSelected_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != FashionResourceItemSelected ? FashionResourceItemSelected.enabled : false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if( null != FashionResourceItemSelected )
			{
				FashionResourceItemSelected.enabled = value;
			}
		}
	}
	/// <summary>
	/// Example: FashionResourceItemTemplate_Active = false calls SetActive(false) on the template
	/// object bound through the literal key, or on the default.
	/// </summary>
	public bool FashionResourceItemTemplate_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != FashionResourceItemTemplate ? FashionResourceItemTemplate.activeSelf : false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if( null != FashionResourceItemTemplate )
			{
				FashionResourceItemTemplate.SetActive(value);
			}
		}
	}
	/// <summary>
	/// GameObject toggle for the resource tab control.
	/// </summary>
	public bool FashionResourceTabCtrl_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != FashionResourceTabCtrl ? FashionResourceTabCtrl.gameObject.activeSelf : false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if( null != FashionResourceTabCtrl )
			{
				FashionResourceTabCtrl.gameObject.SetActive(value);
			}
		}
	}
	/// <summary>
	/// Enables or disables just the UITabCrtl component.
	/// </summary>
	public bool FashionResourceTabCtrl_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != FashionResourceTabCtrl ? FashionResourceTabCtrl.enabled : false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if( null != FashionResourceTabCtrl )
			{
				FashionResourceTabCtrl.enabled = value;
			}
		}
	}
	/// <summary>
	/// Shows or hides the title label's GameObject.
	/// </summary>
	public bool FashionResourceTitle_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != FashionResourceTitle ? FashionResourceTitle.gameObject.activeSelf : false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if( null != FashionResourceTitle )
			{
				FashionResourceTitle.gameObject.SetActive(value);
			}
		}
	}
	/// <summary>
	/// Enables or disables only the title UILabel component.
	/// </summary>
	public bool FashionResourceTitle_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != FashionResourceTitle ? FashionResourceTitle.enabled : false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if( null != FashionResourceTitle )
			{
				FashionResourceTitle.enabled = value;
			}
		}
	}
	/// <summary>
	/// Empty string when no title label is available; otherwise it reads and writes the label's
	/// text.
	/// </summary>
	public string FashionResourceTitle_Text
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != FashionResourceTitle ? FashionResourceTitle.text : string.Empty;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if( null != FashionResourceTitle )
			{
				FashionResourceTitle.text = value;
			}
		}
	}
	/// <summary>
	/// Returns 0 when no title label is available; otherwise it forwards MsgId.
	/// </summary>
	public int FashionResourceTitle_MsgId
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != FashionResourceTitle ? FashionResourceTitle.MsgId : 0;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if( null != FashionResourceTitle )
			{
				FashionResourceTitle.MsgId = value;
			}
		}
	}
	/// <summary>
	/// GameObject toggle for the grid object, separate from its tab control.
	/// </summary>
	public bool FashionTab2CharGrid_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != FashionTab2CharGrid ? FashionTab2CharGrid.activeSelf : false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if( null != FashionTab2CharGrid )
			{
				FashionTab2CharGrid.SetActive(value);
			}
		}
	}
	/// <summary>
	/// Toggles the tab control's GameObject, which may hold other components too.
	/// </summary>
	public bool FashionTab2CharGridTabCtrl_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != FashionTab2CharGridTabCtrl ? FashionTab2CharGridTabCtrl.gameObject.activeSelf : false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if( null != FashionTab2CharGridTabCtrl )
			{
				FashionTab2CharGridTabCtrl.gameObject.SetActive(value);
			}
		}
	}
	/// <summary>
	/// Component-level flag for this UITabCrtl.
	/// </summary>
	public bool FashionTab2CharGridTabCtrl_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != FashionTab2CharGridTabCtrl ? FashionTab2CharGridTabCtrl.enabled : false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if( null != FashionTab2CharGridTabCtrl )
			{
				FashionTab2CharGridTabCtrl.enabled = value;
			}
		}
	}
	/// <summary>
	/// GameObject toggle for FashionTab2OtherGrid.
	/// </summary>
	public bool FashionTab2OtherGrid_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != FashionTab2OtherGrid ? FashionTab2OtherGrid.activeSelf : false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if( null != FashionTab2OtherGrid )
			{
				FashionTab2OtherGrid.SetActive(value);
			}
		}
	}
	/// <summary>
	/// Toggles the GameObject of FashionTab2OtherGridTabCtrl.
	/// </summary>
	public bool FashionTab2OtherGridTabCtrl_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != FashionTab2OtherGridTabCtrl ? FashionTab2OtherGridTabCtrl.gameObject.activeSelf : false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if( null != FashionTab2OtherGridTabCtrl )
			{
				FashionTab2OtherGridTabCtrl.gameObject.SetActive(value);
			}
		}
	}
	/// <summary>
	/// Enables or disables only that UITabCrtl.
	/// </summary>
	public bool FashionTab2OtherGridTabCtrl_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != FashionTab2OtherGridTabCtrl ? FashionTab2OtherGridTabCtrl.enabled : false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if( null != FashionTab2OtherGridTabCtrl )
			{
				FashionTab2OtherGridTabCtrl.enabled = value;
			}
		}
	}
	/// <summary>
	/// GameObject toggle for FashionTabl2CardGrid.
	/// </summary>
	public bool FashionTabl2CardGrid_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != FashionTabl2CardGrid ? FashionTabl2CardGrid.activeSelf : false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if( null != FashionTabl2CardGrid )
			{
				FashionTabl2CardGrid.SetActive(value);
			}
		}
	}
	/// <summary>
	/// Toggles the GameObject of the card grid's tab control.
	/// </summary>
	public bool FashionTabl2CardGridTabCtrl_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != FashionTabl2CardGridTabCtrl ? FashionTabl2CardGridTabCtrl.gameObject.activeSelf : false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if( null != FashionTabl2CardGridTabCtrl )
			{
				FashionTabl2CardGridTabCtrl.gameObject.SetActive(value);
			}
		}
	}
	/// <summary>
	/// Component-level flag for the card grid's UITabCrtl.
	/// </summary>
	public bool FashionTabl2CardGridTabCtrl_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != FashionTabl2CardGridTabCtrl ? FashionTabl2CardGridTabCtrl.enabled : false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if( null != FashionTabl2CardGridTabCtrl )
			{
				FashionTabl2CardGridTabCtrl.enabled = value;
			}
		}
	}
	/// <summary>
	/// GameObject toggle for FashionTabl2PersonalGrid.
	/// </summary>
	public bool FashionTabl2PersonalGrid_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != FashionTabl2PersonalGrid ? FashionTabl2PersonalGrid.activeSelf : false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if( null != FashionTabl2PersonalGrid )
			{
				FashionTabl2PersonalGrid.SetActive(value);
			}
		}
	}
	/// <summary>
	/// Toggles the GameObject of the personal grid's tab control.
	/// </summary>
	public bool FashionTabl2PersonalGridTabCtrl_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != FashionTabl2PersonalGridTabCtrl ? FashionTabl2PersonalGridTabCtrl.gameObject.activeSelf : false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if( null != FashionTabl2PersonalGridTabCtrl )
			{
				FashionTabl2PersonalGridTabCtrl.gameObject.SetActive(value);
			}
		}
	}
	/// <summary>
	/// Component-level flag for the personal grid's UITabCrtl.
	/// </summary>
	public bool FashionTabl2PersonalGridTabCtrl_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != FashionTabl2PersonalGridTabCtrl ? FashionTabl2PersonalGridTabCtrl.enabled : false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if( null != FashionTabl2PersonalGridTabCtrl )
			{
				FashionTabl2PersonalGridTabCtrl.enabled = value;
			}
		}
	}
	/// <summary>
	/// Reads and writes the own active flag of headiconframe.
	/// </summary>
	public bool headiconframe_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != headiconframe ? headiconframe.activeSelf : false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if( null != headiconframe )
			{
				headiconframe.SetActive(value);
			}
		}
	}
	/// <summary>
	/// SetActive on inviteroomTip, or nothing when the getter yields null.
	/// </summary>
	public bool inviteroomTip_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != inviteroomTip ? inviteroomTip.activeSelf : false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if( null != inviteroomTip )
			{
				inviteroomTip.SetActive(value);
			}
		}
	}
	/// <summary>
	/// Shows or hides the detail content label's GameObject.
	/// </summary>
	public bool ItemDetailInfoContent_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != ItemDetailInfoContent ? ItemDetailInfoContent.gameObject.activeSelf : false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if( null != ItemDetailInfoContent )
			{
				ItemDetailInfoContent.gameObject.SetActive(value);
			}
		}
	}
	/// <summary>
	/// Component-level enabled flag for the content label.
	/// </summary>
	public bool ItemDetailInfoContent_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != ItemDetailInfoContent ? ItemDetailInfoContent.enabled : false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if( null != ItemDetailInfoContent )
			{
				ItemDetailInfoContent.enabled = value;
			}
		}
	}
	/// <summary>
	/// Empty string when no content label is available; otherwise it reads and writes the text
	/// directly.
	/// </summary>
	public string ItemDetailInfoContent_Text
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != ItemDetailInfoContent ? ItemDetailInfoContent.text : string.Empty;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if( null != ItemDetailInfoContent )
			{
				ItemDetailInfoContent.text = value;
			}
		}
	}
	/// <summary>
	/// Returns 0 when no content label is available; otherwise it forwards MsgId.
	/// </summary>
	public int ItemDetailInfoContent_MsgId
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != ItemDetailInfoContent ? ItemDetailInfoContent.MsgId : 0;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if( null != ItemDetailInfoContent )
			{
				ItemDetailInfoContent.MsgId = value;
			}
		}
	}
	/// <summary>
	/// GameObject toggle for the detail date label.
	/// </summary>
	public bool ItemDetailInfoDate_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != ItemDetailInfoDate ? ItemDetailInfoDate.gameObject.activeSelf : false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if( null != ItemDetailInfoDate )
			{
				ItemDetailInfoDate.gameObject.SetActive(value);
			}
		}
	}
	/// <summary>
	/// Component-level enabled flag for the detail date label.
	/// </summary>
	public bool ItemDetailInfoDate_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != ItemDetailInfoDate ? ItemDetailInfoDate.enabled : false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if( null != ItemDetailInfoDate )
			{
				ItemDetailInfoDate.enabled = value;
			}
		}
	}
	/// <summary>
	/// Empty string when no date label is available; otherwise it reads and writes the text.
	/// </summary>
	public string ItemDetailInfoDate_Text
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != ItemDetailInfoDate ? ItemDetailInfoDate.text : string.Empty;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if( null != ItemDetailInfoDate )
			{
				ItemDetailInfoDate.text = value;
			}
		}
	}
	/// <summary>
	/// Returns 0 when no date label is available; otherwise it forwards MsgId.
	/// </summary>
	public int ItemDetailInfoDate_MsgId
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != ItemDetailInfoDate ? ItemDetailInfoDate.MsgId : 0;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if( null != ItemDetailInfoDate )
			{
				ItemDetailInfoDate.MsgId = value;
			}
		}
	}
	/// <summary>
	/// GameObject toggle for the detail icon texture.
	/// </summary>
	public bool ItemDetailInfoIcon_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != ItemDetailInfoIcon ? ItemDetailInfoIcon.gameObject.activeSelf : false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if( null != ItemDetailInfoIcon )
			{
				ItemDetailInfoIcon.gameObject.SetActive(value);
			}
		}
	}
	/// <summary>
	/// Component-level enabled flag for the detail icon.
	/// </summary>
	public bool ItemDetailInfoIcon_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != ItemDetailInfoIcon ? ItemDetailInfoIcon.enabled : false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if( null != ItemDetailInfoIcon )
			{
				ItemDetailInfoIcon.enabled = value;
			}
		}
	}
	/// <summary>
	/// Returns null when no icon is available; otherwise it reads and writes mainTexture.
	/// </summary>
	public Texture ItemDetailInfoIcon_mainTexture
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != ItemDetailInfoIcon ? ItemDetailInfoIcon.mainTexture : null;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if( null != ItemDetailInfoIcon )
			{
				ItemDetailInfoIcon.mainTexture = value;
			}
		}
	}
	/// <summary>
	/// Returns null when no icon is available; otherwise it reads and writes mainTextureAlpha.
	/// </summary>
	public Texture ItemDetailInfoIcon_mainTextureAlpha
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != ItemDetailInfoIcon ? ItemDetailInfoIcon.mainTextureAlpha : null;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if( null != ItemDetailInfoIcon )
			{
				ItemDetailInfoIcon.mainTextureAlpha = value;
			}
		}
	}
	/// <summary>
	/// GameObject toggle for the detail template bound through its literal key.
	/// </summary>
	public bool ItemDetailInfoTemplate_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != ItemDetailInfoTemplate ? ItemDetailInfoTemplate.activeSelf : false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if( null != ItemDetailInfoTemplate )
			{
				ItemDetailInfoTemplate.SetActive(value);
			}
		}
	}
	/// <summary>
	/// GameObject toggle for ItemDetailInfoTitle.
	/// </summary>
	public bool ItemDetailInfoTitle_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != ItemDetailInfoTitle ? ItemDetailInfoTitle.gameObject.activeSelf : false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if( null != ItemDetailInfoTitle )
			{
				ItemDetailInfoTitle.gameObject.SetActive(value);
			}
		}
	}
	/// <summary>
	/// Component-level enabled flag for ItemDetailInfoTitle.
	/// </summary>
	public bool ItemDetailInfoTitle_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != ItemDetailInfoTitle ? ItemDetailInfoTitle.enabled : false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if( null != ItemDetailInfoTitle )
			{
				ItemDetailInfoTitle.enabled = value;
			}
		}
	}
	/// <summary>
	/// Empty string when no title label is available; otherwise it reads and writes the text.
	/// </summary>
	public string ItemDetailInfoTitle_Text
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != ItemDetailInfoTitle ? ItemDetailInfoTitle.text : string.Empty;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if( null != ItemDetailInfoTitle )
			{
				ItemDetailInfoTitle.text = value;
			}
		}
	}
	/// <summary>
	/// Returns 0 when no title label is available; otherwise it forwards MsgId.
	/// </summary>
	public int ItemDetailInfoTitle_MsgId
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != ItemDetailInfoTitle ? ItemDetailInfoTitle.MsgId : 0;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if( null != ItemDetailInfoTitle )
			{
				ItemDetailInfoTitle.MsgId = value;
			}
		}
	}
	/// <summary>
	/// GameObject toggle for ItemDetailInfoTitle1, independent of ItemDetailInfoTitle.
	/// </summary>
	public bool ItemDetailInfoTitle1_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != ItemDetailInfoTitle1 ? ItemDetailInfoTitle1.gameObject.activeSelf : false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if( null != ItemDetailInfoTitle1 )
			{
				ItemDetailInfoTitle1.gameObject.SetActive(value);
			}
		}
	}
	/// <summary>
	/// Component-level enabled flag for ItemDetailInfoTitle1.
	/// </summary>
	public bool ItemDetailInfoTitle1_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != ItemDetailInfoTitle1 ? ItemDetailInfoTitle1.enabled : false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if( null != ItemDetailInfoTitle1 )
			{
				ItemDetailInfoTitle1.enabled = value;
			}
		}
	}
	/// <summary>
	/// Empty string when this second title label is unavailable; otherwise it reads and writes the
	/// text.
	/// </summary>
	public string ItemDetailInfoTitle1_Text
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != ItemDetailInfoTitle1 ? ItemDetailInfoTitle1.text : string.Empty;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if( null != ItemDetailInfoTitle1 )
			{
				ItemDetailInfoTitle1.text = value;
			}
		}
	}
	/// <summary>
	/// Returns 0 when this second title label is unavailable; otherwise it forwards MsgId.
	/// </summary>
	public int ItemDetailInfoTitle1_MsgId
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != ItemDetailInfoTitle1 ? ItemDetailInfoTitle1.MsgId : 0;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if( null != ItemDetailInfoTitle1 )
			{
				ItemDetailInfoTitle1.MsgId = value;
			}
		}
	}
	/// <summary>
	/// Reads and writes the own active flag of mBgEffectPriview.
	/// </summary>
	public bool mBgEffectPriview_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != mBgEffectPriview ? mBgEffectPriview.activeSelf : false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if( null != mBgEffectPriview )
			{
				mBgEffectPriview.SetActive(value);
			}
		}
	}
	/// <summary>
	/// Shows or hides mFashionLockGroup together with all of its children.
	/// </summary>
	public bool mFashionLockGroup_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != mFashionLockGroup ? mFashionLockGroup.activeSelf : false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if( null != mFashionLockGroup )
			{
				mFashionLockGroup.SetActive(value);
			}
		}
	}
	/// <summary>
	/// SetActive on namecolorTip, routed through its lazy getter.
	/// </summary>
	public bool namecolorTip_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != namecolorTip ? namecolorTip.activeSelf : false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if( null != namecolorTip )
			{
				namecolorTip.SetActive(value);
			}
		}
	}
	/// <summary>
	/// Reads and writes the own active flag of newTag.
	/// </summary>
	public bool newTag_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != newTag ? newTag.activeSelf : false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if( null != newTag )
			{
				newTag.SetActive(value);
			}
		}
	}
	/// <summary>
	/// GameObject toggle for OtherTabDefaut.
	/// </summary>
	public bool OtherTabDefaut_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != OtherTabDefaut ? OtherTabDefaut.activeSelf : false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if( null != OtherTabDefaut )
			{
				OtherTabDefaut.SetActive(value);
			}
		}
	}
	/// <summary>
	/// GameObject toggle for the GameObject-typed OtherTabDefautCtrl.
	/// </summary>
	public bool OtherTabDefautCtrl_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != OtherTabDefautCtrl ? OtherTabDefautCtrl.activeSelf : false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if( null != OtherTabDefautCtrl )
			{
				OtherTabDefautCtrl.SetActive(value);
			}
		}
	}
	/// <summary>
	/// SetActive on otherTips, or nothing when no object is available.
	/// </summary>
	public bool otherTips_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != otherTips ? otherTips.activeSelf : false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if( null != otherTips )
			{
				otherTips.SetActive(value);
			}
		}
	}
	/// <summary>
	/// GameObject toggle for PersonTabDefaut.
	/// </summary>
	public bool PersonTabDefaut_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != PersonTabDefaut ? PersonTabDefaut.activeSelf : false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if( null != PersonTabDefaut )
			{
				PersonTabDefaut.SetActive(value);
			}
		}
	}
	/// <summary>
	/// GameObject toggle for the GameObject-typed PersonTabDefautCtrl.
	/// </summary>
	public bool PersonTabDefautCtrl_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != PersonTabDefautCtrl ? PersonTabDefautCtrl.activeSelf : false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if( null != PersonTabDefautCtrl )
			{
				PersonTabDefautCtrl.SetActive(value);
			}
		}
	}
	/// <summary>
	/// Toggles the avatar control's whole GameObject, including anything else attached to it.
	/// </summary>
	public bool playerAvtCtrl_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != playerAvtCtrl ? playerAvtCtrl.gameObject.activeSelf : false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if( null != playerAvtCtrl )
			{
				playerAvtCtrl.gameObject.SetActive(value);
			}
		}
	}
	/// <summary>
	/// Enables or disables just the PlayerAvatarBodyCtrl component.
	/// </summary>
	public bool playerAvtCtrl_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != playerAvtCtrl ? playerAvtCtrl.enabled : false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if( null != playerAvtCtrl )
			{
				playerAvtCtrl.enabled = value;
			}
		}
	}
	/// <summary>
	/// Reads and writes the own active flag of playerInfoGO.
	/// </summary>
	public bool playerInfoGO_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != playerInfoGO ? playerInfoGO.activeSelf : false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if( null != playerInfoGO )
			{
				playerInfoGO.SetActive(value);
			}
		}
	}
	/// <summary>
	/// SetActive on rebuyBtn through its getter.
	/// </summary>
	public bool rebuyBtn_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != rebuyBtn ? rebuyBtn.activeSelf : false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if( null != rebuyBtn )
			{
				rebuyBtn.SetActive(value);
			}
		}
	}
	/// <summary>
	/// Reads and writes the own active flag of rebuyTag.
	/// </summary>
	public bool rebuyTag_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != rebuyTag ? rebuyTag.activeSelf : false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if( null != rebuyTag )
			{
				rebuyTag.SetActive(value);
			}
		}
	}
	/// <summary>
	/// Shows or hides the drag panel object and its children.
	/// </summary>
	public bool ResourceDragPanel_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != ResourceDragPanel ? ResourceDragPanel.activeSelf : false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if( null != ResourceDragPanel )
			{
				ResourceDragPanel.SetActive(value);
			}
		}
	}
	/// <summary>
	/// Toggles the GameObject that holds the PlayerRotationSliderEvent.
	/// </summary>
	public bool rotaScript_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != rotaScript ? rotaScript.gameObject.activeSelf : false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if( null != rotaScript )
			{
				rotaScript.gameObject.SetActive(value);
			}
		}
	}
	/// <summary>
	/// Flips only the PlayerRotationSliderEvent component's enabled flag.
	/// </summary>
	public bool rotaScript_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != rotaScript ? rotaScript.enabled : false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if( null != rotaScript )
			{
				rotaScript.enabled = value;
			}
		}
	}
	/// <summary>
	/// SetActive on showTips, or nothing when the getter yields null.
	/// </summary>
	public bool showTips_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != showTips ? showTips.activeSelf : false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if( null != showTips )
			{
				showTips.SetActive(value);
			}
		}
	}
	/// <summary>
	/// GameObject toggle for tab1Grid, separate from tab1GridCtrl.
	/// </summary>
	public bool tab1Grid_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != tab1Grid ? tab1Grid.activeSelf : false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if( null != tab1Grid )
			{
				tab1Grid.SetActive(value);
			}
		}
	}
	/// <summary>
	/// Toggles the GameObject of tab1GridCtrl.
	/// </summary>
	public bool tab1GridCtrl_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != tab1GridCtrl ? tab1GridCtrl.gameObject.activeSelf : false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if( null != tab1GridCtrl )
			{
				tab1GridCtrl.gameObject.SetActive(value);
			}
		}
	}
	/// <summary>
	/// Component-level enabled flag for tab1GridCtrl.
	/// </summary>
	public bool tab1GridCtrl_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != tab1GridCtrl ? tab1GridCtrl.enabled : false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if( null != tab1GridCtrl )
			{
				tab1GridCtrl.enabled = value;
			}
		}
	}
	/// <summary>
	/// Reads and writes the own active flag of usingTag; like every wrapper here, it acts on the
	/// default object when Init bound nothing.
	/// </summary>
	public bool usingTag_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != usingTag ? usingTag.activeSelf : false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if( null != usingTag )
			{
				usingTag.SetActive(value);
			}
		}
	}
}
