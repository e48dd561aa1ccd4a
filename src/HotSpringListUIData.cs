/*
 * Binds a set of named UI widgets found under one root object so screen code can read and drive
 * them through typed properties. Init walks the UIProgramData components under the root, inactive
 * ones included, and copies each export whose VariableName equals one of the *_Name keys into the
 * matching private field. Each widget getter returns that field; when the field compares equal to
 * null, it first caches the object from DefaultUIData.GetDefaultObject in it. The *_Active,
 * *_enabled, *_Text, *_MsgId and similar wrappers read through those getters and do nothing when
 * the result is null. Call order matters: before Init runs, every getter falls back to the
 * DefaultUIData object.
 */
using System.Runtime.CompilerServices;
using UnityEngine;

// * Data class for HotSpringListUIData
public class HotSpringListUIData
{
	/// <summary>
	/// Holds the root passed to the latest Init call. It is assigned before Init's null check, so
	/// Init(null) sets it to null but leaves every bound widget field as it was.
	/// </summary>
	public GameObject ObjectRoot;

	/// <summary>
	/// Each *_Name string is the key that Init compares against UIExportData.VariableName, using
	/// ordinal, case-sensitive string equality. If a name differs here or on the exported data, the
	/// widget is not bound and its getter drops back to the DefaultUIData object. These are plain
	/// private fields rather than constants, but nothing in this class writes to them after
	/// construction.
	/// </summary>
	private string CreateRoomGroup_Name = "CreateRoomGroup";

	/// <summary>
	/// Init fills this field with the GameObject that owns the matching UIProgramData, not with
	/// UIExportData.UIComponent. _LoadingObject, _RoomCopyObject, _RoomPageCopy, _Timer and
	/// _topCard are bound the same way.
	/// </summary>
	private GameObject _CreateRoomGroup;

	private string CreateRoomName_Name = "CreateRoomName";

	/// <summary>
	/// Component-typed fields like this one receive UIExportData.UIComponent through an 'as' cast.
	/// An export whose component is not a UILabel leaves the field null instead of throwing.
	/// </summary>
	private UILabel _CreateRoomName;

	private string CreateRoomPassword_Name = "CreateRoomPassword";

	private UILabel _CreateRoomPassword;

	private string LoadingObject_Name = "LoadingObject";

	private GameObject _LoadingObject;

	private string LockSwitchSprite_Name = "LockSwitchSprite";

	private UISprite _LockSwitchSprite;

	private string mPlayerRotSliderEvent_Name = "mPlayerRotSliderEvent";

	/// <summary>
	/// Bound only when the exported component is a PlayerRotationSliderEvent or derives from it.
	/// Any other component writes null here.
	/// </summary>
	private PlayerRotationSliderEvent _mPlayerRotSliderEvent;

	private string pageCountLabel_Name = "pageCountLabel";

	private UILabel _pageCountLabel;

	private string PlayerShowCtrl_Name = "PlayerShowCtrl";

	/// <summary>
	/// Like the other component fields, this ends up null when the exported UIComponent has a
	/// different type. The PlayerShowCtrl getter then substitutes the default object.
	/// </summary>
	private PlayerAvatarBodyCtrl _PlayerShowCtrl;

	private string roomCardGrid_Name = "roomCardGrid";

	/// <summary>
	/// This grid, RoomListGrid and RoomPageGrid use separate keys. The root must export all three
	/// names for all three fields to reference real grids; a missing one falls back on its own.
	/// </summary>
	private UIGrid _roomCardGrid;

	private string RoomCopyBoyCount_Name = "RoomCopyBoyCount";

	private UILabel _RoomCopyBoyCount;

	private string RoomCopyGirlCount_Name = "RoomCopyGirlCount";

	private UILabel _RoomCopyGirlCount;

	private string RoomCopyObject_Name = "RoomCopyObject";

	private GameObject _RoomCopyObject;

	private string RoomCopyPlayer_Name = "RoomCopyPlayer";

	/// <summary>
	/// Receives an exported UIPlayerTitle. It has only _Active and _enabled wrappers, so any other
	/// use goes through the RoomCopyPlayer getter.
	/// </summary>
	private UIPlayerTitle _RoomCopyPlayer;

	private string RoomCopyPlayerIcon_Name = "RoomCopyPlayerIcon";

	/// <summary>
	/// Receives an exported UITexture. Its texture wrappers further down read and write mainTexture
	/// and mainTextureAlpha through the RoomCopyPlayerIcon getter.
	/// </summary>
	private UITexture _RoomCopyPlayerIcon;

	private string RoomCopyRoomEvent_Name = "RoomCopyRoomEvent";

	/// <summary>
	/// Receives an exported MonoToScriptNoParamEvent. This class only toggles it; it never invokes
	/// it.
	/// </summary>
	private MonoToScriptNoParamEvent _RoomCopyRoomEvent;

	private string RoomCopyRoomId_Name = "RoomCopyRoomId";

	private UILabel _RoomCopyRoomId;

	private string RoomCopyRoomName_Name = "RoomCopyRoomName";

	private UILabel _RoomCopyRoomName;

	private string RoomCopyTotalCount_Name = "RoomCopyTotalCount";

	private UILabel _RoomCopyTotalCount;

	private string RoomCopyVipHead_Name = "RoomCopyVipHead";

	/// <summary>
	/// Receives an exported VipHeadIcon. Only the activation and enabled flags are wrapped for it.
	/// </summary>
	private VipHeadIcon _RoomCopyVipHead;

	private string roomIDTitle_Name = "roomIDTitle";

	private UILabel _roomIDTitle;

	private string RoomListCenter_Name = "RoomListCenter";

	/// <summary>
	/// Receives the UICenterOnChild whose MovePageTop, MovePageBottom and MoveIndex are forwarded
	/// by the RoomListCenter_* methods.
	/// </summary>
	private UICenterOnChild _RoomListCenter;

	private string RoomListGrid_Name = "RoomListGrid";

	private UIGrid _RoomListGrid;

	private string RoomPageCopy_Name = "RoomPageCopy";

	private GameObject _RoomPageCopy;

	private string RoomPageDragPanel_Name = "RoomPageDragPanel";

	/// <summary>
	/// Receives the UIDraggablePanel. Only its GameObject activation and component enabled flag are
	/// wrapped.
	/// </summary>
	private UIDraggablePanel _RoomPageDragPanel;

	private string RoomPageGrid_Name = "RoomPageGrid";

	private UIGrid _RoomPageGrid;

	private string RoomPagePanel_Name = "RoomPagePanel";

	private UIPanel _RoomPagePanel;

	private string TimeLabel_Name = "TimeLabel";

	private UILabel _TimeLabel;

	private string Timer_Name = "Timer";

	private GameObject _Timer;

	private string topCard_Name = "topCard";

	private GameObject _topCard;

	/// <summary>
	/// The fallback is lazy. When the field is unset or holds a destroyed object, the result of
	/// DefaultUIData.GetDefaultObject() is stored in the field. Later reads return that cached
	/// object without asking again, until it too compares equal to null.
	/// </summary>
	public GameObject CreateRoomGroup
	{
		// NoInlining keeps this accessor a separate call at JIT time. Every accessor and method in
		// this class carries the same attribute.
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			// The field is a UnityEngine.Object, so Unity's overloaded == runs here, and a widget
			// destroyed after Init also triggers the fallback. Example: once the bound
			// CreateRoomGroup object is destroyed, the next read replaces it in the field with the
			// default object, and the old reference is lost.
			if (null == _CreateRoomGroup)
			{
				_CreateRoomGroup = DefaultUIData.GetDefaultObject();
			}
			return _CreateRoomGroup;
		}
	}

	/// <summary>
	/// Uses the same lazy pattern through the generic GetDefaultObject&lt;UILabel&gt;(). The type
	/// argument matches the field, so the cached result needs no cast.
	/// </summary>
	public UILabel CreateRoomName
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _CreateRoomName)
			{
				// Runs only on a miss. A label bound by Init is returned as is until it is
				// destroyed.
				_CreateRoomName = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _CreateRoomName;
		}
	}

	public UILabel CreateRoomPassword
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _CreateRoomPassword)
			{
				_CreateRoomPassword = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _CreateRoomPassword;
		}
	}

	public GameObject LoadingObject
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _LoadingObject)
			{
				_LoadingObject = DefaultUIData.GetDefaultObject();
			}
			return _LoadingObject;
		}
	}

	/// <summary>
	/// The sprite wrappers LockSwitchSprite_Active, _enabled and _spriteName all resolve through
	/// this getter. Before Init, they all act on the same cached default sprite.
	/// </summary>
	public UISprite LockSwitchSprite
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _LockSwitchSprite)
			{
				_LockSwitchSprite = DefaultUIData.GetDefaultObject<UISprite>();
			}
			return _LockSwitchSprite;
		}
	}

	public PlayerRotationSliderEvent mPlayerRotSliderEvent
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _mPlayerRotSliderEvent)
			{
				_mPlayerRotSliderEvent = DefaultUIData.GetDefaultObject<PlayerRotationSliderEvent>();
			}
			return _mPlayerRotSliderEvent;
		}
	}

	public UILabel pageCountLabel
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _pageCountLabel)
			{
				_pageCountLabel = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _pageCountLabel;
		}
	}

	/// <summary>
	/// The fallback is requested with the concrete PlayerAvatarBodyCtrl type. What comes back for a
	/// type missing from the defaults depends on DefaultUIData, and the wrappers skip their work if
	/// it is null.
	/// </summary>
	public PlayerAvatarBodyCtrl PlayerShowCtrl
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _PlayerShowCtrl)
			{
				_PlayerShowCtrl = DefaultUIData.GetDefaultObject<PlayerAvatarBodyCtrl>();
			}
			return _PlayerShowCtrl;
		}
	}

	public UIGrid roomCardGrid
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _roomCardGrid)
			{
				_roomCardGrid = DefaultUIData.GetDefaultObject<UIGrid>();
			}
			return _roomCardGrid;
		}
	}

	public UILabel RoomCopyBoyCount
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _RoomCopyBoyCount)
			{
				_RoomCopyBoyCount = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _RoomCopyBoyCount;
		}
	}

	public UILabel RoomCopyGirlCount
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _RoomCopyGirlCount)
			{
				_RoomCopyGirlCount = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _RoomCopyGirlCount;
		}
	}

	/// <summary>
	/// This is a GameObject key, so it uses the non-generic GetDefaultObject(), like the other
	/// GameObject-typed getters.
	/// </summary>
	public GameObject RoomCopyObject
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _RoomCopyObject)
			{
				_RoomCopyObject = DefaultUIData.GetDefaultObject();
			}
			return _RoomCopyObject;
		}
	}

	public UIPlayerTitle RoomCopyPlayer
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _RoomCopyPlayer)
			{
				_RoomCopyPlayer = DefaultUIData.GetDefaultObject<UIPlayerTitle>();
			}
			return _RoomCopyPlayer;
		}
	}

	public UITexture RoomCopyPlayerIcon
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _RoomCopyPlayerIcon)
			{
				_RoomCopyPlayerIcon = DefaultUIData.GetDefaultObject<UITexture>();
			}
			return _RoomCopyPlayerIcon;
		}
	}

	public MonoToScriptNoParamEvent RoomCopyRoomEvent
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _RoomCopyRoomEvent)
			{
				_RoomCopyRoomEvent = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>();
			}
			return _RoomCopyRoomEvent;
		}
	}

	public UILabel RoomCopyRoomId
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _RoomCopyRoomId)
			{
				_RoomCopyRoomId = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _RoomCopyRoomId;
		}
	}

	public UILabel RoomCopyRoomName
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _RoomCopyRoomName)
			{
				_RoomCopyRoomName = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _RoomCopyRoomName;
		}
	}

	public UILabel RoomCopyTotalCount
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _RoomCopyTotalCount)
			{
				_RoomCopyTotalCount = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _RoomCopyTotalCount;
		}
	}

	public VipHeadIcon RoomCopyVipHead
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _RoomCopyVipHead)
			{
				_RoomCopyVipHead = DefaultUIData.GetDefaultObject<VipHeadIcon>();
			}
			return _RoomCopyVipHead;
		}
	}

	public UILabel roomIDTitle
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _roomIDTitle)
			{
				_roomIDTitle = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _roomIDTitle;
		}
	}

	/// <summary>
	/// The three RoomListCenter_* forwarding methods call this getter, so before Init they drive
	/// whatever default UICenterOnChild it yields.
	/// </summary>
	public UICenterOnChild RoomListCenter
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _RoomListCenter)
			{
				_RoomListCenter = DefaultUIData.GetDefaultObject<UICenterOnChild>();
			}
			return _RoomListCenter;
		}
	}

	public UIGrid RoomListGrid
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _RoomListGrid)
			{
				_RoomListGrid = DefaultUIData.GetDefaultObject<UIGrid>();
			}
			return _RoomListGrid;
		}
	}

	/// <summary>
	/// Init binds this to the GameObject of the UIProgramData exported as "RoomPageCopy".
	/// RoomPageCopy_Active toggles that whole object.
	/// </summary>
	public GameObject RoomPageCopy
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _RoomPageCopy)
			{
				_RoomPageCopy = DefaultUIData.GetDefaultObject();
			}
			return _RoomPageCopy;
		}
	}

	public UIDraggablePanel RoomPageDragPanel
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _RoomPageDragPanel)
			{
				_RoomPageDragPanel = DefaultUIData.GetDefaultObject<UIDraggablePanel>();
			}
			return _RoomPageDragPanel;
		}
	}

	public UIGrid RoomPageGrid
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _RoomPageGrid)
			{
				_RoomPageGrid = DefaultUIData.GetDefaultObject<UIGrid>();
			}
			return _RoomPageGrid;
		}
	}

	public UIPanel RoomPagePanel
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _RoomPagePanel)
			{
				_RoomPagePanel = DefaultUIData.GetDefaultObject<UIPanel>();
			}
			return _RoomPagePanel;
		}
	}

	public UILabel TimeLabel
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _TimeLabel)
			{
				_TimeLabel = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _TimeLabel;
		}
	}

	public GameObject Timer
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _Timer)
			{
				_Timer = DefaultUIData.GetDefaultObject();
			}
			return _Timer;
		}
	}

	public GameObject topCard
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _topCard)
			{
				_topCard = DefaultUIData.GetDefaultObject();
			}
			return _topCard;
		}
	}

	/// <summary>
	/// Rebinds the widget fields from the UIProgramData components found under InRoot. A field
	/// whose key is not exported under this root keeps its earlier value, so two calls with
	/// different roots can mix widgets from both. When a key appears more than once, the last match
	/// in GetComponentsInChildren order wins.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Init(GameObject InRoot)
	{
		// Stored first, so ObjectRoot reflects the argument even when the method returns early on
		// null.
		ObjectRoot = InRoot;
		// A null root ends Init here. The root is not activated and no widget field is touched.
		if (null == InRoot)
		{
			return;
		}
		// Activates the root itself. It stays active after Init returns, even when no
		// UIProgramData is found below it.
		InRoot.SetActive(value: true);
		// includeInactive: true lets inactive children be bound as well. The search covers InRoot
		// itself along with its descendants, so a UIProgramData on the root is included.
		UIProgramData[] componentsInChildren = InRoot.GetComponentsInChildren<UIProgramData>(includeInactive: true);
		// An empty result ends Init with no widget field changed. Only ObjectRoot and the root's
		// active state have been updated.
		if (componentsInChildren == null || componentsInChildren.Length < 1)
		{
			return;
		}
		for (int i = 0; i < componentsInChildren.Length; i++)
		{
			UIProgramData uIProgramData = componentsInChildren[i];
			// A UIProgramData with a null or empty ExportData array contributes nothing. One
			// component can carry several exports, and each is bound independently, possibly to
			// different fields.
			if (uIProgramData.ExportData != null && 0 < uIProgramData.ExportData.Length)
			{
				for (int j = 0; j < uIProgramData.ExportData.Length; j++)
				{
					UIExportData uIExportData = uIProgramData.ExportData[j];
					// Null entries inside ExportData are skipped rather than dereferenced.
					if (uIExportData != null)
					{
						// The else-if chain stops at the first key equal to VariableName. The keys
						// are all distinct, so each export sets at most one field, and a name
						// matching no key is ignored. Example: an export named "topcard" matches
						// nothing, because "topCard" differs in case.
						if (CreateRoomGroup_Name == uIExportData.VariableName)
						{
							// GameObject keys bind uIProgramData.gameObject, so the UIComponent of
							// such an export is never read.
							_CreateRoomGroup = uIProgramData.gameObject;
						}
						else if (CreateRoomName_Name == uIExportData.VariableName)
						{
							// The cast gives null when UIComponent is not a UILabel. That null
							// overwrites any earlier binding of _CreateRoomName, and the getter
							// then falls back to the default label.
							_CreateRoomName = uIExportData.UIComponent as UILabel;
						}
						else if (CreateRoomPassword_Name == uIExportData.VariableName)
						{
							_CreateRoomPassword = uIExportData.UIComponent as UILabel;
						}
						else if (LoadingObject_Name == uIExportData.VariableName)
						{
							_LoadingObject = uIProgramData.gameObject;
						}
						else if (LockSwitchSprite_Name == uIExportData.VariableName)
						{
							_LockSwitchSprite = uIExportData.UIComponent as UISprite;
						}
						else if (mPlayerRotSliderEvent_Name == uIExportData.VariableName)
						{
							// Example: an export named mPlayerRotSliderEvent whose component is
							// some other MonoBehaviour writes null here.
							// mPlayerRotSliderEvent_Active then reports on the DefaultUIData
							// object, or false if that is null.
							_mPlayerRotSliderEvent = uIExportData.UIComponent as PlayerRotationSliderEvent;
						}
						else if (pageCountLabel_Name == uIExportData.VariableName)
						{
							_pageCountLabel = uIExportData.UIComponent as UILabel;
						}
						else if (PlayerShowCtrl_Name == uIExportData.VariableName)
						{
							// Binds the avatar control only if the component's runtime type fits
							// PlayerAvatarBodyCtrl. Otherwise the field is cleared.
							_PlayerShowCtrl = uIExportData.UIComponent as PlayerAvatarBodyCtrl;
						}
						else if (roomCardGrid_Name == uIExportData.VariableName)
						{
							_roomCardGrid = uIExportData.UIComponent as UIGrid;
						}
						else if (RoomCopyBoyCount_Name == uIExportData.VariableName)
						{
							_RoomCopyBoyCount = uIExportData.UIComponent as UILabel;
						}
						else if (RoomCopyGirlCount_Name == uIExportData.VariableName)
						{
							_RoomCopyGirlCount = uIExportData.UIComponent as UILabel;
						}
						else if (RoomCopyObject_Name == uIExportData.VariableName)
						{
							// Binds the owning GameObject, as with the other GameObject-typed
							// keys. RoomCopyObject_Active toggles this object directly.
							_RoomCopyObject = uIProgramData.gameObject;
						}
						else if (RoomCopyPlayer_Name == uIExportData.VariableName)
						{
							_RoomCopyPlayer = uIExportData.UIComponent as UIPlayerTitle;
						}
						else if (RoomCopyPlayerIcon_Name == uIExportData.VariableName)
						{
							_RoomCopyPlayerIcon = uIExportData.UIComponent as UITexture;
						}
						else if (RoomCopyRoomEvent_Name == uIExportData.VariableName)
						{
							_RoomCopyRoomEvent = uIExportData.UIComponent as MonoToScriptNoParamEvent;
						}
						else if (RoomCopyRoomId_Name == uIExportData.VariableName)
						{
							_RoomCopyRoomId = uIExportData.UIComponent as UILabel;
						}
						else if (RoomCopyRoomName_Name == uIExportData.VariableName)
						{
							_RoomCopyRoomName = uIExportData.UIComponent as UILabel;
						}
						else if (RoomCopyTotalCount_Name == uIExportData.VariableName)
						{
							_RoomCopyTotalCount = uIExportData.UIComponent as UILabel;
						}
						else if (RoomCopyVipHead_Name == uIExportData.VariableName)
						{
							_RoomCopyVipHead = uIExportData.UIComponent as VipHeadIcon;
						}
						else if (roomIDTitle_Name == uIExportData.VariableName)
						{
							_roomIDTitle = uIExportData.UIComponent as UILabel;
						}
						else if (RoomListCenter_Name == uIExportData.VariableName)
						{
							// Binds the UICenterOnChild used by the three RoomListCenter_*
							// forwarding methods.
							_RoomListCenter = uIExportData.UIComponent as UICenterOnChild;
						}
						else if (RoomListGrid_Name == uIExportData.VariableName)
						{
							_RoomListGrid = uIExportData.UIComponent as UIGrid;
						}
						else if (RoomPageCopy_Name == uIExportData.VariableName)
						{
							// Binds the owning GameObject of the RoomPageCopy export, not a
							// component on it.
							_RoomPageCopy = uIProgramData.gameObject;
						}
						else if (RoomPageDragPanel_Name == uIExportData.VariableName)
						{
							_RoomPageDragPanel = uIExportData.UIComponent as UIDraggablePanel;
						}
						else if (RoomPageGrid_Name == uIExportData.VariableName)
						{
							_RoomPageGrid = uIExportData.UIComponent as UIGrid;
						}
						else if (RoomPagePanel_Name == uIExportData.VariableName)
						{
							_RoomPagePanel = uIExportData.UIComponent as UIPanel;
						}
						else if (TimeLabel_Name == uIExportData.VariableName)
						{
							_TimeLabel = uIExportData.UIComponent as UILabel;
						}
						else if (Timer_Name == uIExportData.VariableName)
						{
							// Binds the owning GameObject of the Timer export. The label shown for
							// the time is bound separately, under the TimeLabel key.
							_Timer = uIProgramData.gameObject;
						}
						else if (topCard_Name == uIExportData.VariableName)
						{
							// This is the last key in the chain. An export matching none of the
							// keys above falls through without effect.
							_topCard = uIProgramData.gameObject;
						}
					}
				}
			}
		}
	}

	/// <summary>
	/// Reads activeSelf, which is the object's own flag. Example: with the group's parent inactive
	/// but its own flag set, this still returns true. Both accessors go through the CreateRoomGroup
	/// getter, so before Init they act on the DefaultUIData object.
	/// </summary>
	public bool CreateRoomGroup_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			// The getter is called twice. If the first call cached the fallback, the second call
			// sees that same object.
			return null != CreateRoomGroup && CreateRoomGroup.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			// The assignment is dropped silently when the getter yields null, so reading the
			// property back afterwards returns false.
			if (null != CreateRoomGroup)
			{
				CreateRoomGroup.SetActive(value);
			}
		}
	}

	/// <summary>
	/// For widgets backed by a component, _Active toggles the whole GameObject holding the label.
	/// _enabled toggles only the UILabel component on it.
	/// </summary>
	public bool CreateRoomName_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != CreateRoomName && CreateRoomName.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != CreateRoomName)
			{
				CreateRoomName.gameObject.SetActive(value);
			}
		}
	}

	/// <summary>
	/// Example: setting CreateRoomName_enabled = false leaves the GameObject active, so
	/// CreateRoomName_Active stays true, but the label component is disabled.
	/// </summary>
	public bool CreateRoomName_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != CreateRoomName && CreateRoomName.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != CreateRoomName)
			{
				CreateRoomName.enabled = value;
			}
		}
	}

	/// <summary>
	/// Returns string.Empty when no label resolves. An empty result can therefore mean either a
	/// missing label or blank text.
	/// </summary>
	public string CreateRoomName_Text
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != CreateRoomName)
			{
				return CreateRoomName.text;
			}
			return string.Empty;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			// A null value is passed straight to UILabel.text. How an empty or null assignment is
			// shown is up to the label.
			if (null != CreateRoomName)
			{
				CreateRoomName.text = value;
			}
		}
	}

	/// <summary>
	/// Returns 0 when no label resolves, which callers cannot tell apart from a label whose MsgId
	/// is 0.
	/// </summary>
	public int CreateRoomName_MsgId
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != CreateRoomName)
			{
				return CreateRoomName.MsgId;
			}
			return 0;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != CreateRoomName)
			{
				CreateRoomName.MsgId = value;
			}
		}
	}

	/// <summary>
	/// Follows the same activeSelf pattern as CreateRoomName_Active, applied to the password
	/// label's GameObject.
	/// </summary>
	public bool CreateRoomPassword_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != CreateRoomPassword && CreateRoomPassword.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != CreateRoomPassword)
			{
				CreateRoomPassword.gameObject.SetActive(value);
			}
		}
	}

	public bool CreateRoomPassword_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != CreateRoomPassword && CreateRoomPassword.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != CreateRoomPassword)
			{
				CreateRoomPassword.enabled = value;
			}
		}
	}

	/// <summary>
	/// Reads the password label's text, or returns string.Empty when no label resolves.
	/// </summary>
	public string CreateRoomPassword_Text
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != CreateRoomPassword)
			{
				return CreateRoomPassword.text;
			}
			return string.Empty;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != CreateRoomPassword)
			{
				CreateRoomPassword.text = value;
			}
		}
	}

	public int CreateRoomPassword_MsgId
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != CreateRoomPassword)
			{
				return CreateRoomPassword.MsgId;
			}
			return 0;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != CreateRoomPassword)
			{
				CreateRoomPassword.MsgId = value;
			}
		}
	}

	/// <summary>
	/// LoadingObject is a GameObject key, so only activation is wrapped. There is no _enabled flag
	/// for it.
	/// </summary>
	public bool LoadingObject_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != LoadingObject && LoadingObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != LoadingObject)
			{
				LoadingObject.SetActive(value);
			}
		}
	}

	/// <summary>
	/// Toggles the GameObject under the lock sprite. LockSwitchSprite_enabled, by contrast, leaves
	/// the object active and switches only the UISprite component.
	/// </summary>
	public bool LockSwitchSprite_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != LockSwitchSprite && LockSwitchSprite.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != LockSwitchSprite)
			{
				LockSwitchSprite.gameObject.SetActive(value);
			}
		}
	}

	public bool LockSwitchSprite_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != LockSwitchSprite && LockSwitchSprite.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != LockSwitchSprite)
			{
				LockSwitchSprite.enabled = value;
			}
		}
	}

	/// <summary>
	/// Returns string.Empty when no sprite resolves, the same value as a sprite with no name set.
	/// </summary>
	public string LockSwitchSprite_spriteName
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != LockSwitchSprite)
			{
				return LockSwitchSprite.spriteName;
			}
			return string.Empty;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != LockSwitchSprite)
			{
				// Passes the name straight to UISprite.spriteName; the sprite resolves it against
				// its atlas.
				LockSwitchSprite.spriteName = value;
			}
		}
	}

	/// <summary>
	/// Deactivating this GameObject also stops the slider event component on it, regardless of
	/// mPlayerRotSliderEvent_enabled.
	/// </summary>
	public bool mPlayerRotSliderEvent_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != mPlayerRotSliderEvent && mPlayerRotSliderEvent.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mPlayerRotSliderEvent)
			{
				mPlayerRotSliderEvent.gameObject.SetActive(value);
			}
		}
	}

	public bool mPlayerRotSliderEvent_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != mPlayerRotSliderEvent && mPlayerRotSliderEvent.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mPlayerRotSliderEvent)
			{
				mPlayerRotSliderEvent.enabled = value;
			}
		}
	}

	public bool pageCountLabel_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != pageCountLabel && pageCountLabel.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != pageCountLabel)
			{
				pageCountLabel.gameObject.SetActive(value);
			}
		}
	}

	public bool pageCountLabel_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != pageCountLabel && pageCountLabel.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != pageCountLabel)
			{
				pageCountLabel.enabled = value;
			}
		}
	}

	/// <summary>
	/// Unlike the count labels below, this label has no paired GameObject-only variant. All four of
	/// its wrappers act on the same UILabel.
	/// </summary>
	public string pageCountLabel_Text
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != pageCountLabel)
			{
				return pageCountLabel.text;
			}
			return string.Empty;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != pageCountLabel)
			{
				pageCountLabel.text = value;
			}
		}
	}

	public int pageCountLabel_MsgId
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != pageCountLabel)
			{
				return pageCountLabel.MsgId;
			}
			return 0;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != pageCountLabel)
			{
				pageCountLabel.MsgId = value;
			}
		}
	}

	/// <summary>
	/// Toggles the GameObject holding the avatar control. Children of that object are deactivated
	/// along with it.
	/// </summary>
	public bool PlayerShowCtrl_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != PlayerShowCtrl && PlayerShowCtrl.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != PlayerShowCtrl)
			{
				PlayerShowCtrl.gameObject.SetActive(value);
			}
		}
	}

	public bool PlayerShowCtrl_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != PlayerShowCtrl && PlayerShowCtrl.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != PlayerShowCtrl)
			{
				PlayerShowCtrl.enabled = value;
			}
		}
	}

	public bool roomCardGrid_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != roomCardGrid && roomCardGrid.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != roomCardGrid)
			{
				roomCardGrid.gameObject.SetActive(value);
			}
		}
	}

	public bool roomCardGrid_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != roomCardGrid && roomCardGrid.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != roomCardGrid)
			{
				roomCardGrid.enabled = value;
			}
		}
	}

	/// <summary>
	/// Lays out the grid's children through NGUI's UIGrid.Reposition. The call is skipped when
	/// roomCardGrid resolves to null.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void roomCardGrid_Reposition()
	{
		if (null != roomCardGrid)
		{
			roomCardGrid.Reposition();
		}
	}

	public bool RoomCopyBoyCount_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != RoomCopyBoyCount && RoomCopyBoyCount.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != RoomCopyBoyCount)
			{
				RoomCopyBoyCount.gameObject.SetActive(value);
			}
		}
	}

	public bool RoomCopyBoyCount_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != RoomCopyBoyCount && RoomCopyBoyCount.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != RoomCopyBoyCount)
			{
				RoomCopyBoyCount.enabled = value;
			}
		}
	}

	/// <summary>
	/// Example: setting RoomCopyBoyCount_Text = "3" and then reading it back returns "3" when the
	/// label is bound. With no label, the read returns string.Empty.
	/// </summary>
	public string RoomCopyBoyCount_Text
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != RoomCopyBoyCount)
			{
				return RoomCopyBoyCount.text;
			}
			return string.Empty;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != RoomCopyBoyCount)
			{
				RoomCopyBoyCount.text = value;
			}
		}
	}

	public int RoomCopyBoyCount_MsgId
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != RoomCopyBoyCount)
			{
				return RoomCopyBoyCount.MsgId;
			}
			return 0;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != RoomCopyBoyCount)
			{
				RoomCopyBoyCount.MsgId = value;
			}
		}
	}

	public bool RoomCopyGirlCount_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != RoomCopyGirlCount && RoomCopyGirlCount.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != RoomCopyGirlCount)
			{
				RoomCopyGirlCount.gameObject.SetActive(value);
			}
		}
	}

	public bool RoomCopyGirlCount_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != RoomCopyGirlCount && RoomCopyGirlCount.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != RoomCopyGirlCount)
			{
				RoomCopyGirlCount.enabled = value;
			}
		}
	}

	/// <summary>
	/// Paired with RoomCopyBoyCount_Text and RoomCopyTotalCount_Text. Each writes its own label,
	/// and this class keeps no relation between the three values.
	/// </summary>
	public string RoomCopyGirlCount_Text
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != RoomCopyGirlCount)
			{
				return RoomCopyGirlCount.text;
			}
			return string.Empty;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != RoomCopyGirlCount)
			{
				RoomCopyGirlCount.text = value;
			}
		}
	}

	public int RoomCopyGirlCount_MsgId
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != RoomCopyGirlCount)
			{
				return RoomCopyGirlCount.MsgId;
			}
			return 0;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != RoomCopyGirlCount)
			{
				RoomCopyGirlCount.MsgId = value;
			}
		}
	}

	/// <summary>
	/// RoomCopyObject is a GameObject key, so only activation is wrapped.
	/// </summary>
	public bool RoomCopyObject_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != RoomCopyObject && RoomCopyObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != RoomCopyObject)
			{
				RoomCopyObject.SetActive(value);
			}
		}
	}

	/// <summary>
	/// Activation of the title's GameObject. RoomCopyPlayer_enabled below switches just the
	/// UIPlayerTitle component.
	/// </summary>
	public bool RoomCopyPlayer_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != RoomCopyPlayer && RoomCopyPlayer.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != RoomCopyPlayer)
			{
				RoomCopyPlayer.gameObject.SetActive(value);
			}
		}
	}

	public bool RoomCopyPlayer_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != RoomCopyPlayer && RoomCopyPlayer.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != RoomCopyPlayer)
			{
				RoomCopyPlayer.enabled = value;
			}
		}
	}

	public bool RoomCopyPlayerIcon_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != RoomCopyPlayerIcon && RoomCopyPlayerIcon.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != RoomCopyPlayerIcon)
			{
				RoomCopyPlayerIcon.gameObject.SetActive(value);
			}
		}
	}

	public bool RoomCopyPlayerIcon_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != RoomCopyPlayerIcon && RoomCopyPlayerIcon.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != RoomCopyPlayerIcon)
			{
				RoomCopyPlayerIcon.enabled = value;
			}
		}
	}

	/// <summary>
	/// Returns null when no texture widget resolves, the same value as an unassigned texture.
	/// </summary>
	public Texture RoomCopyPlayerIcon_mainTexture
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != RoomCopyPlayerIcon)
			{
				return RoomCopyPlayerIcon.mainTexture;
			}
			return null;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != RoomCopyPlayerIcon)
			{
				// Assigns the texture onto the resolved UITexture. Before Init, that is the cached
				// default UITexture, if one exists.
				RoomCopyPlayerIcon.mainTexture = value;
			}
		}
	}

	/// <summary>
	/// Returns null when no texture widget resolves. The setter writes only when RoomCopyPlayerIcon
	/// is non-null.
	/// </summary>
	public Texture RoomCopyPlayerIcon_mainTextureAlpha
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != RoomCopyPlayerIcon)
			{
				return RoomCopyPlayerIcon.mainTextureAlpha;
			}
			return null;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != RoomCopyPlayerIcon)
			{
				RoomCopyPlayerIcon.mainTextureAlpha = value;
			}
		}
	}

	/// <summary>
	/// Hiding this GameObject also stops the MonoToScriptNoParamEvent component on it from running.
	/// </summary>
	public bool RoomCopyRoomEvent_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != RoomCopyRoomEvent && RoomCopyRoomEvent.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != RoomCopyRoomEvent)
			{
				RoomCopyRoomEvent.gameObject.SetActive(value);
			}
		}
	}

	public bool RoomCopyRoomEvent_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != RoomCopyRoomEvent && RoomCopyRoomEvent.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != RoomCopyRoomEvent)
			{
				RoomCopyRoomEvent.enabled = value;
			}
		}
	}

	public bool RoomCopyRoomId_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != RoomCopyRoomId && RoomCopyRoomId.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != RoomCopyRoomId)
			{
				RoomCopyRoomId.gameObject.SetActive(value);
			}
		}
	}

	public bool RoomCopyRoomId_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != RoomCopyRoomId && RoomCopyRoomId.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != RoomCopyRoomId)
			{
				RoomCopyRoomId.enabled = value;
			}
		}
	}

	/// <summary>
	/// The room id is handled as text here; any number formatting is left to the caller.
	/// </summary>
	public string RoomCopyRoomId_Text
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != RoomCopyRoomId)
			{
				return RoomCopyRoomId.text;
			}
			return string.Empty;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != RoomCopyRoomId)
			{
				RoomCopyRoomId.text = value;
			}
		}
	}

	public int RoomCopyRoomId_MsgId
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != RoomCopyRoomId)
			{
				return RoomCopyRoomId.MsgId;
			}
			return 0;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != RoomCopyRoomId)
			{
				RoomCopyRoomId.MsgId = value;
			}
		}
	}

	public bool RoomCopyRoomName_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != RoomCopyRoomName && RoomCopyRoomName.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != RoomCopyRoomName)
			{
				RoomCopyRoomName.gameObject.SetActive(value);
			}
		}
	}

	public bool RoomCopyRoomName_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != RoomCopyRoomName && RoomCopyRoomName.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != RoomCopyRoomName)
			{
				RoomCopyRoomName.enabled = value;
			}
		}
	}

	/// <summary>
	/// Returns string.Empty when no label resolves. The setter is a no-op in that case.
	/// </summary>
	public string RoomCopyRoomName_Text
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != RoomCopyRoomName)
			{
				return RoomCopyRoomName.text;
			}
			return string.Empty;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != RoomCopyRoomName)
			{
				RoomCopyRoomName.text = value;
			}
		}
	}

	public int RoomCopyRoomName_MsgId
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != RoomCopyRoomName)
			{
				return RoomCopyRoomName.MsgId;
			}
			return 0;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != RoomCopyRoomName)
			{
				RoomCopyRoomName.MsgId = value;
			}
		}
	}

	public bool RoomCopyTotalCount_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != RoomCopyTotalCount && RoomCopyTotalCount.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != RoomCopyTotalCount)
			{
				RoomCopyTotalCount.gameObject.SetActive(value);
			}
		}
	}

	public bool RoomCopyTotalCount_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != RoomCopyTotalCount && RoomCopyTotalCount.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != RoomCopyTotalCount)
			{
				RoomCopyTotalCount.enabled = value;
			}
		}
	}

	public string RoomCopyTotalCount_Text
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != RoomCopyTotalCount)
			{
				return RoomCopyTotalCount.text;
			}
			return string.Empty;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != RoomCopyTotalCount)
			{
				RoomCopyTotalCount.text = value;
			}
		}
	}

	/// <summary>
	/// Returns 0 when no label resolves; the setter forwards only when the label exists.
	/// </summary>
	public int RoomCopyTotalCount_MsgId
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != RoomCopyTotalCount)
			{
				return RoomCopyTotalCount.MsgId;
			}
			return 0;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != RoomCopyTotalCount)
			{
				RoomCopyTotalCount.MsgId = value;
			}
		}
	}

	/// <summary>
	/// Toggles the VIP head icon's GameObject. RoomCopyVipHead_enabled switches only the
	/// VipHeadIcon component.
	/// </summary>
	public bool RoomCopyVipHead_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != RoomCopyVipHead && RoomCopyVipHead.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != RoomCopyVipHead)
			{
				RoomCopyVipHead.gameObject.SetActive(value);
			}
		}
	}

	public bool RoomCopyVipHead_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != RoomCopyVipHead && RoomCopyVipHead.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != RoomCopyVipHead)
			{
				RoomCopyVipHead.enabled = value;
			}
		}
	}

	public bool roomIDTitle_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != roomIDTitle && roomIDTitle.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != roomIDTitle)
			{
				roomIDTitle.gameObject.SetActive(value);
			}
		}
	}

	public bool roomIDTitle_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != roomIDTitle && roomIDTitle.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != roomIDTitle)
			{
				roomIDTitle.enabled = value;
			}
		}
	}

	/// <summary>
	/// Reads and writes the text of the roomIDTitle label, with string.Empty as the read result
	/// when none resolves.
	/// </summary>
	public string roomIDTitle_Text
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != roomIDTitle)
			{
				return roomIDTitle.text;
			}
			return string.Empty;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != roomIDTitle)
			{
				roomIDTitle.text = value;
			}
		}
	}

	public int roomIDTitle_MsgId
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != roomIDTitle)
			{
				return roomIDTitle.MsgId;
			}
			return 0;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != roomIDTitle)
			{
				roomIDTitle.MsgId = value;
			}
		}
	}

	public bool RoomListCenter_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != RoomListCenter && RoomListCenter.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != RoomListCenter)
			{
				RoomListCenter.gameObject.SetActive(value);
			}
		}
	}

	public bool RoomListCenter_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != RoomListCenter && RoomListCenter.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != RoomListCenter)
			{
				RoomListCenter.enabled = value;
			}
		}
	}

	/// <summary>
	/// Forwards to MovePageTop on the resolved RoomListCenter. Nothing happens when it resolves to
	/// null.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void RoomListCenter_MovePageTop()
	{
		if (null != RoomListCenter)
		{
			RoomListCenter.MovePageTop();
		}
	}

	/// <summary>
	/// Forwards to MovePageBottom on the resolved RoomListCenter, with the same null skip.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void RoomListCenter_MovePageBottom()
	{
		if (null != RoomListCenter)
		{
			RoomListCenter.MovePageBottom();
		}
	}

	/// <summary>
	/// iIndex is passed through unchecked. Any range handling is left to RoomListCenter.MoveIndex.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void RoomListCenter_MoveIndex(int iIndex)
	{
		if (null != RoomListCenter)
		{
			RoomListCenter.MoveIndex(iIndex);
		}
	}

	public bool RoomListGrid_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != RoomListGrid && RoomListGrid.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != RoomListGrid)
			{
				RoomListGrid.gameObject.SetActive(value);
			}
		}
	}

	public bool RoomListGrid_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != RoomListGrid && RoomListGrid.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != RoomListGrid)
			{
				RoomListGrid.enabled = value;
			}
		}
	}

	/// <summary>
	/// Runs NGUI's Reposition on the room list grid when one resolves. The page grid has its own
	/// method, RoomPageGrid_Reposition.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void RoomListGrid_Reposition()
	{
		if (null != RoomListGrid)
		{
			RoomListGrid.Reposition();
		}
	}

	/// <summary>
	/// RoomPageCopy is a GameObject key, so only activation is wrapped.
	/// </summary>
	public bool RoomPageCopy_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != RoomPageCopy && RoomPageCopy.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != RoomPageCopy)
			{
				RoomPageCopy.SetActive(value);
			}
		}
	}

	public bool RoomPageDragPanel_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != RoomPageDragPanel && RoomPageDragPanel.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != RoomPageDragPanel)
			{
				RoomPageDragPanel.gameObject.SetActive(value);
			}
		}
	}

	public bool RoomPageDragPanel_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != RoomPageDragPanel && RoomPageDragPanel.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != RoomPageDragPanel)
			{
				RoomPageDragPanel.enabled = value;
			}
		}
	}

	public bool RoomPageGrid_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != RoomPageGrid && RoomPageGrid.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != RoomPageGrid)
			{
				RoomPageGrid.gameObject.SetActive(value);
			}
		}
	}

	public bool RoomPageGrid_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != RoomPageGrid && RoomPageGrid.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != RoomPageGrid)
			{
				RoomPageGrid.enabled = value;
			}
		}
	}

	/// <summary>
	/// Lays out the page grid's children through UIGrid.Reposition, or does nothing if RoomPageGrid
	/// resolves to null.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void RoomPageGrid_Reposition()
	{
		if (null != RoomPageGrid)
		{
			RoomPageGrid.Reposition();
		}
	}

	/// <summary>
	/// Deactivating the panel's GameObject hides all its children, while RoomPagePanel_enabled
	/// switches only the UIPanel component.
	/// </summary>
	public bool RoomPagePanel_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != RoomPagePanel && RoomPagePanel.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != RoomPagePanel)
			{
				RoomPagePanel.gameObject.SetActive(value);
			}
		}
	}

	public bool RoomPagePanel_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != RoomPagePanel && RoomPagePanel.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != RoomPagePanel)
			{
				RoomPagePanel.enabled = value;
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
			if (null != TimeLabel)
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
			if (null != TimeLabel)
			{
				TimeLabel.enabled = value;
			}
		}
	}

	public string TimeLabel_Text
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != TimeLabel)
			{
				return TimeLabel.text;
			}
			return string.Empty;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != TimeLabel)
			{
				TimeLabel.text = value;
			}
		}
	}

	/// <summary>
	/// Returns 0 when no TimeLabel resolves, indistinguishable from a stored MsgId of 0.
	/// </summary>
	public int TimeLabel_MsgId
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != TimeLabel)
			{
				return TimeLabel.MsgId;
			}
			return 0;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != TimeLabel)
			{
				TimeLabel.MsgId = value;
			}
		}
	}

	/// <summary>
	/// Timer is a GameObject key, so only activation is wrapped. Its activeSelf can be true while a
	/// parent keeps it hidden.
	/// </summary>
	public bool Timer_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != Timer && Timer.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != Timer)
			{
				Timer.SetActive(value);
			}
		}
	}

	/// <summary>
	/// topCard is a GameObject key, so only activation is wrapped. The setter does nothing when
	/// topCard resolves to null.
	/// </summary>
	public bool topCard_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != topCard && topCard.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != topCard)
			{
				topCard.SetActive(value);
			}
		}
	}
}
