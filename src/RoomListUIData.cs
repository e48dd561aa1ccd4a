/*
 * Binds named UI elements found under a root GameObject to typed fields, then exposes them through
 * wrappers that tolerate missing elements. Init walks every UIProgramData below the root,
 * including inactive ones. It matches each export entry's VariableName against the private name
 * strings and stores either the GameObject that carries the entry or the exported component cast
 * to the expected type. Each public getter returns the cached reference; while that is still null,
 * it asks DefaultUIData for a fallback and caches that instead. The _Active, _enabled, _Text,
 * _MsgId, _spriteName and texture properties and the forwarding methods all read through those
 * getters.
 */
using UnityEngine;
/// <summary>
/// A plain class with no Unity base type, so it receives no lifecycle callbacks. A caller creates
/// it and calls Init with a root before the fields point at scene objects; until then every getter
/// returns DefaultUIData fallbacks.
/// </summary>
public class RoomListUIData
{
	/// <summary>
	/// Set by Init to whatever root it is given, null included. Nothing else in this class reads
	/// it.
	/// </summary>
	public GameObject ObjectRoot;
	/// <summary>
	/// Each _Name string is the key that Init compares with UIExportData.VariableName using C#
	/// string equality, which is ordinal and case-sensitive. The field declared right after the
	/// string receives the match. If the string changes but the exported VariableName in the scene
	/// does not, that field is never bound.
	/// </summary>
	private string announceBtn_Name = "announceBtn";
	/// <summary>
	/// GameObject-typed fields like this one are filled with the GameObject that carries the
	/// matching UIProgramData. The entry's UIComponent is not used for them.
	/// </summary>
	private GameObject _announceBtn;
	private string chatBtnCopy_Name = "chatBtnCopy";
	private GameObject _chatBtnCopy;
	private string ClickEvent_Name = "ClickEvent";
	/// <summary>
	/// Component-typed fields like this one are filled from UIExportData.UIComponent through an
	/// as-cast. An export whose component has another type therefore writes null here.
	/// </summary>
	private RoomListEvent _ClickEvent;
	private string createRoomBtn_Name = "createRoomBtn";
	private GameObject _createRoomBtn;
	private string DifficultLabel_Name = "DifficultLabel";
	private UILabel _DifficultLabel;
	private string gridGO_free_Name = "gridGO_free";
	private GameObject _gridGO_free;
	private string gridGO_show_Name = "gridGO_show";
	private GameObject _gridGO_show;
	private string LoadingObject_Name = "LoadingObject";
	private UISlicedSprite _LoadingObject;
	private string LockObject_Name = "LockObject";
	private GameObject _LockObject;
	private string ModeLabel_Name = "ModeLabel";
	private UILabel _ModeLabel;
	private string mPlayerAvatarBodyCtrl_Name = "mPlayerAvatarBodyCtrl";
	private PlayerAvatarBodyCtrl _mPlayerAvatarBodyCtrl;
	private string mPlayerRotSliderEvent_Name = "mPlayerRotSliderEvent";
	private PlayerRotationSliderEvent _mPlayerRotSliderEvent;
	private string PageCopyGrid_Name = "PageCopyGrid";
	private UIGrid _PageCopyGrid;
	private string pageCountLable_Name = "pageCountLable";
	private UILabel _pageCountLable;
	private string pinFuBtnCopy_Name = "pinFuBtnCopy";
	private GameObject _pinFuBtnCopy;
	private string pinQiBtnCopy_Name = "pinQiBtnCopy";
	private GameObject _pinQiBtnCopy;
	private string PlayerEmpty0_Name = "PlayerEmpty0";
	private UISprite _PlayerEmpty0;
	private string PlayerEmpty1_Name = "PlayerEmpty1";
	private UISprite _PlayerEmpty1;
	private string PlayerEmpty2_Name = "PlayerEmpty2";
	private UISprite _PlayerEmpty2;
	private string PlayerEmpty3_Name = "PlayerEmpty3";
	private UISprite _PlayerEmpty3;
	private string PlayerTitle_Name = "PlayerTitle";
	private UIPlayerTitle _PlayerTitle;
	private string recruitBtnCopy_Name = "recruitBtnCopy";
	private GameObject _recruitBtnCopy;
	private string RightTypePanel_Name = "RightTypePanel";
	private UIPanel _RightTypePanel;
	private string RoomCopyObject_Name = "RoomCopyObject";
	private GameObject _RoomCopyObject;
	private string RoomIDLabel_Name = "RoomIDLabel";
	private UILabel _RoomIDLabel;
	private string RoomInfoPlayerIcon_Name = "RoomInfoPlayerIcon";
	private UITexture _RoomInfoPlayerIcon;
	private string RoomListCenter_Name = "RoomListCenter";
	private UICenterOnChild _RoomListCenter;
	private string RoomListGrid_Name = "RoomListGrid";
	private UIGrid _RoomListGrid;
	private string RoomName_Name = "RoomName";
	private UILabel _RoomName;
	private string RoomPageCopy_Name = "RoomPageCopy";
	private GameObject _RoomPageCopy;
	private string RoomPageDragPanel_Name = "RoomPageDragPanel";
	private UIDraggablePanel _RoomPageDragPanel;
	private string RoomPagePanel_Name = "RoomPagePanel";
	private UIPanel _RoomPagePanel;
	private string StatePlaying_Name = "StatePlaying";
	private GameObject _StatePlaying;
	private string StateWaiting_Name = "StateWaiting";
	private GameObject _StateWaiting;
	private string subTabListGrid_free_Name = "subTabListGrid_free";
	private UIGrid _subTabListGrid_free;
	private string tabCtrl_free_Name = "tabCtrl_free";
	private UITabCrtl _tabCtrl_free;
	private string tabCtrl_show_Name = "tabCtrl_show";
	private UITabCrtl _tabCtrl_show;
	private string TopCard_Name = "TopCard";
	private GameObject _TopCard;
	private string tourBtn_Name = "tourBtn";
	private GameObject _tourBtn;
	private string VipHead_Name = "VipHead";
	private VipHeadIcon _VipHead;
	private string VipRoom_Name = "VipRoom";
	private VipInviteRoom _VipRoom;
	/// <summary>
	/// Lazy fallback. While the field is null, the getter stores DefaultUIData's object in the
	/// field and returns it. Unity's == also treats a destroyed UnityEngine.Object as null, so a
	/// destroyed element is replaced the same way. Once the fallback is stored the field is no
	/// longer null, so later reads return it until Init assigns a real match.
	/// </summary>
	public GameObject announceBtn
	{
		get
		{
			if(null == _announceBtn)
			{
				_announceBtn = DefaultUIData.GetDefaultObject();
			}
			return _announceBtn;
		}
	}
	
	public GameObject chatBtnCopy
	{
		get
		{
			if(null == _chatBtnCopy)
			{
				_chatBtnCopy = DefaultUIData.GetDefaultObject();
			}
			return _chatBtnCopy;
		}
	}
	
	/// <summary>
	/// Component-typed getters use the generic GetDefaultObject overload, so the fallback they
	/// cache has the type the property returns.
	/// </summary>
	public RoomListEvent ClickEvent
	{
		get
		{
			if(null == _ClickEvent)
			{
				_ClickEvent = DefaultUIData.GetDefaultObject<RoomListEvent>();
			}
			return _ClickEvent;
		}
	}
	
	public GameObject createRoomBtn
	{
		get
		{
			if(null == _createRoomBtn)
			{
				_createRoomBtn = DefaultUIData.GetDefaultObject();
			}
			return _createRoomBtn;
		}
	}
	
	/// <summary>
	/// The label getters follow the same pattern. DifficultLabel_Text, _MsgId and the related
	/// properties further down all read through this getter, so reading any of them can cache the
	/// fallback.
	/// </summary>
	public UILabel DifficultLabel
	{
		get
		{
			if(null == _DifficultLabel)
			{
				_DifficultLabel = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _DifficultLabel;
		}
	}
	
	public GameObject gridGO_free
	{
		get
		{
			if(null == _gridGO_free)
			{
				_gridGO_free = DefaultUIData.GetDefaultObject();
			}
			return _gridGO_free;
		}
	}
	
	public GameObject gridGO_show
	{
		get
		{
			if(null == _gridGO_show)
			{
				_gridGO_show = DefaultUIData.GetDefaultObject();
			}
			return _gridGO_show;
		}
	}
	
	public UISlicedSprite LoadingObject
	{
		get
		{
			if(null == _LoadingObject)
			{
				_LoadingObject = DefaultUIData.GetDefaultObject<UISlicedSprite>();
			}
			return _LoadingObject;
		}
	}
	
	public GameObject LockObject
	{
		get
		{
			if(null == _LockObject)
			{
				_LockObject = DefaultUIData.GetDefaultObject();
			}
			return _LockObject;
		}
	}
	
	public UILabel ModeLabel
	{
		get
		{
			if(null == _ModeLabel)
			{
				_ModeLabel = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _ModeLabel;
		}
	}
	
	/// <summary>
	/// The fallback is cached on first read even when nothing later uses it. The _Active and
	/// _enabled wrappers for this element trigger it as well.
	/// </summary>
	public PlayerAvatarBodyCtrl mPlayerAvatarBodyCtrl
	{
		get
		{
			if(null == _mPlayerAvatarBodyCtrl)
			{
				_mPlayerAvatarBodyCtrl = DefaultUIData.GetDefaultObject<PlayerAvatarBodyCtrl>();
			}
			return _mPlayerAvatarBodyCtrl;
		}
	}
	
	public PlayerRotationSliderEvent mPlayerRotSliderEvent
	{
		get
		{
			if(null == _mPlayerRotSliderEvent)
			{
				_mPlayerRotSliderEvent = DefaultUIData.GetDefaultObject<PlayerRotationSliderEvent>();
			}
			return _mPlayerRotSliderEvent;
		}
	}
	
	public UIGrid PageCopyGrid
	{
		get
		{
			if(null == _PageCopyGrid)
			{
				_PageCopyGrid = DefaultUIData.GetDefaultObject<UIGrid>();
			}
			return _PageCopyGrid;
		}
	}
	
	public UILabel pageCountLable
	{
		get
		{
			if(null == _pageCountLable)
			{
				_pageCountLable = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _pageCountLable;
		}
	}
	
	public GameObject pinFuBtnCopy
	{
		get
		{
			if(null == _pinFuBtnCopy)
			{
				_pinFuBtnCopy = DefaultUIData.GetDefaultObject();
			}
			return _pinFuBtnCopy;
		}
	}
	
	public GameObject pinQiBtnCopy
	{
		get
		{
			if(null == _pinQiBtnCopy)
			{
				_pinQiBtnCopy = DefaultUIData.GetDefaultObject();
			}
			return _pinQiBtnCopy;
		}
	}
	
	/// <summary>
	/// The four PlayerEmpty sprites are bound and exposed one by one. Nothing here groups them into
	/// an indexed set, so callers address each slot by its own property.
	/// </summary>
	public UISprite PlayerEmpty0
	{
		get
		{
			if(null == _PlayerEmpty0)
			{
				_PlayerEmpty0 = DefaultUIData.GetDefaultObject<UISprite>();
			}
			return _PlayerEmpty0;
		}
	}
	
	public UISprite PlayerEmpty1
	{
		get
		{
			if(null == _PlayerEmpty1)
			{
				_PlayerEmpty1 = DefaultUIData.GetDefaultObject<UISprite>();
			}
			return _PlayerEmpty1;
		}
	}
	
	public UISprite PlayerEmpty2
	{
		get
		{
			if(null == _PlayerEmpty2)
			{
				_PlayerEmpty2 = DefaultUIData.GetDefaultObject<UISprite>();
			}
			return _PlayerEmpty2;
		}
	}
	
	public UISprite PlayerEmpty3
	{
		get
		{
			if(null == _PlayerEmpty3)
			{
				_PlayerEmpty3 = DefaultUIData.GetDefaultObject<UISprite>();
			}
			return _PlayerEmpty3;
		}
	}
	
	public UIPlayerTitle PlayerTitle
	{
		get
		{
			if(null == _PlayerTitle)
			{
				_PlayerTitle = DefaultUIData.GetDefaultObject<UIPlayerTitle>();
			}
			return _PlayerTitle;
		}
	}
	
	public GameObject recruitBtnCopy
	{
		get
		{
			if(null == _recruitBtnCopy)
			{
				_recruitBtnCopy = DefaultUIData.GetDefaultObject();
			}
			return _recruitBtnCopy;
		}
	}
	
	public UIPanel RightTypePanel
	{
		get
		{
			if(null == _RightTypePanel)
			{
				_RightTypePanel = DefaultUIData.GetDefaultObject<UIPanel>();
			}
			return _RightTypePanel;
		}
	}
	
	/// <summary>
	/// Like every GameObject-typed element, this resolves to the UIProgramData's carrier object.
	/// Init adds no search of child objects by name.
	/// </summary>
	public GameObject RoomCopyObject
	{
		get
		{
			if(null == _RoomCopyObject)
			{
				_RoomCopyObject = DefaultUIData.GetDefaultObject();
			}
			return _RoomCopyObject;
		}
	}
	
	public UILabel RoomIDLabel
	{
		get
		{
			if(null == _RoomIDLabel)
			{
				_RoomIDLabel = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _RoomIDLabel;
		}
	}
	
	public UITexture RoomInfoPlayerIcon
	{
		get
		{
			if(null == _RoomInfoPlayerIcon)
			{
				_RoomInfoPlayerIcon = DefaultUIData.GetDefaultObject<UITexture>();
			}
			return _RoomInfoPlayerIcon;
		}
	}
	
	public UICenterOnChild RoomListCenter
	{
		get
		{
			if(null == _RoomListCenter)
			{
				_RoomListCenter = DefaultUIData.GetDefaultObject<UICenterOnChild>();
			}
			return _RoomListCenter;
		}
	}
	
	/// <summary>
	/// RoomListGrid_Reposition and the RoomListGrid wrappers below read through this getter, so
	/// they act on the fallback grid until Init binds a real one.
	/// </summary>
	public UIGrid RoomListGrid
	{
		get
		{
			if(null == _RoomListGrid)
			{
				_RoomListGrid = DefaultUIData.GetDefaultObject<UIGrid>();
			}
			return _RoomListGrid;
		}
	}
	
	public UILabel RoomName
	{
		get
		{
			if(null == _RoomName)
			{
				_RoomName = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _RoomName;
		}
	}
	
	public GameObject RoomPageCopy
	{
		get
		{
			if(null == _RoomPageCopy)
			{
				_RoomPageCopy = DefaultUIData.GetDefaultObject();
			}
			return _RoomPageCopy;
		}
	}
	
	public UIDraggablePanel RoomPageDragPanel
	{
		get
		{
			if(null == _RoomPageDragPanel)
			{
				_RoomPageDragPanel = DefaultUIData.GetDefaultObject<UIDraggablePanel>();
			}
			return _RoomPageDragPanel;
		}
	}
	
	public UIPanel RoomPagePanel
	{
		get
		{
			if(null == _RoomPagePanel)
			{
				_RoomPagePanel = DefaultUIData.GetDefaultObject<UIPanel>();
			}
			return _RoomPagePanel;
		}
	}
	
	public GameObject StatePlaying
	{
		get
		{
			if(null == _StatePlaying)
			{
				_StatePlaying = DefaultUIData.GetDefaultObject();
			}
			return _StatePlaying;
		}
	}
	
	public GameObject StateWaiting
	{
		get
		{
			if(null == _StateWaiting)
			{
				_StateWaiting = DefaultUIData.GetDefaultObject();
			}
			return _StateWaiting;
		}
	}
	
	public UIGrid subTabListGrid_free
	{
		get
		{
			if(null == _subTabListGrid_free)
			{
				_subTabListGrid_free = DefaultUIData.GetDefaultObject<UIGrid>();
			}
			return _subTabListGrid_free;
		}
	}
	
	public UITabCrtl tabCtrl_free
	{
		get
		{
			if(null == _tabCtrl_free)
			{
				_tabCtrl_free = DefaultUIData.GetDefaultObject<UITabCrtl>();
			}
			return _tabCtrl_free;
		}
	}
	
	public UITabCrtl tabCtrl_show
	{
		get
		{
			if(null == _tabCtrl_show)
			{
				_tabCtrl_show = DefaultUIData.GetDefaultObject<UITabCrtl>();
			}
			return _tabCtrl_show;
		}
	}
	
	public GameObject TopCard
	{
		get
		{
			if(null == _TopCard)
			{
				_TopCard = DefaultUIData.GetDefaultObject();
			}
			return _TopCard;
		}
	}
	
	public GameObject tourBtn
	{
		get
		{
			if(null == _tourBtn)
			{
				_tourBtn = DefaultUIData.GetDefaultObject();
			}
			return _tourBtn;
		}
	}
	
	public VipHeadIcon VipHead
	{
		get
		{
			if(null == _VipHead)
			{
				_VipHead = DefaultUIData.GetDefaultObject<VipHeadIcon>();
			}
			return _VipHead;
		}
	}
	
	/// <summary>
	/// This is the last of the lazy getters, and it follows the same null-then-fallback rule as the
	/// rest.
	/// </summary>
	public VipInviteRoom VipRoom
	{
		get
		{
			if(null == _VipRoom)
			{
				_VipRoom = DefaultUIData.GetDefaultObject<VipInviteRoom>();
			}
			return _VipRoom;
		}
	}
	
	/// <summary>
	/// Binds fields from the hierarchy under InRoot and may be called again for another root.
	/// Fields matched in the new pass are overwritten. Fields left unmatched keep whatever they
	/// held before, including DefaultUIData fallbacks that earlier getter calls cached.
	/// </summary>
	public void Init(GameObject InRoot)
	{
		// ObjectRoot is assigned before the null check, so passing null clears it but leaves every
		// bound field as it was.
		ObjectRoot = InRoot;
		if (null == InRoot)
			return;
		// Activates only the root object itself; children keep their own active flags. The search
		// below passes true, so it also finds UIProgramData on objects that are still inactive.
		InRoot.SetActive(true);
		// Collects every UIProgramData on the root and on all its descendants.
		UIProgramData[] aProgramData = InRoot.GetComponentsInChildren<UIProgramData>(true);
		if (aProgramData == null)
			return ;
		// When no UIProgramData is found there is nothing to bind, and every field keeps its
		// previous value.
		if (aProgramData.Length < 1)
		{
			return;
		}
		
		for (int iPrgData = 0;iPrgData < aProgramData.Length;iPrgData++)
		{
			UIProgramData instPrgData = aProgramData[iPrgData];
			// A UIProgramData with a null or empty ExportData array contributes nothing and is
			// skipped.
			if(instPrgData.ExportData == null || instPrgData.ExportData.Length <= 0)
			{
				continue;
			}
			
			// One UIProgramData may export several entries, and each entry can bind a different
			// field. All the GameObject-typed matches among them resolve to this same carrier
			// object.
			for(int iExport = 0;iExport < instPrgData.ExportData.Length;iExport++)
			{
				UIExportData instExportData = instPrgData.ExportData[iExport];
				// Null slots in ExportData are skipped rather than dereferenced.
				if(null == instExportData)
					continue;
				
				// The chain of ifs checks names in declaration order and continues on the first
				// match, so each entry binds at most one field. When two entries share a name, the
				// one visited later overwrites the earlier. Visiting order is the order
				// GetComponentsInChildren returns, then ExportData order within each carrier.
				if(announceBtn_Name == instExportData.VariableName)
				{
					// Stores the carrier GameObject; the entry's UIComponent plays no part for
					// this name.
					_announceBtn = instPrgData.gameObject;
					continue;
				}
				
				if(chatBtnCopy_Name == instExportData.VariableName)
				{
					_chatBtnCopy = instPrgData.gameObject;
					continue;
				}
				
				if(ClickEvent_Name == instExportData.VariableName)
				{
					// as yields null when UIComponent is not a RoomListEvent. That null overwrites
					// any earlier value, and the next read of ClickEvent then falls back to
					// DefaultUIData.
					_ClickEvent = instExportData.UIComponent as RoomListEvent;
					continue;
				}
				
				if(createRoomBtn_Name == instExportData.VariableName)
				{
					_createRoomBtn = instPrgData.gameObject;
					continue;
				}
				
				if(DifficultLabel_Name == instExportData.VariableName)
				{
					_DifficultLabel = instExportData.UIComponent as UILabel;
					continue;
				}
				
				if(gridGO_free_Name == instExportData.VariableName)
				{
					_gridGO_free = instPrgData.gameObject;
					continue;
				}
				
				if(gridGO_show_Name == instExportData.VariableName)
				{
					_gridGO_show = instPrgData.gameObject;
					continue;
				}
				
				if(LoadingObject_Name == instExportData.VariableName)
				{
					_LoadingObject = instExportData.UIComponent as UISlicedSprite;
					continue;
				}
				
				if(LockObject_Name == instExportData.VariableName)
				{
					_LockObject = instPrgData.gameObject;
					continue;
				}
				
				if(ModeLabel_Name == instExportData.VariableName)
				{
					_ModeLabel = instExportData.UIComponent as UILabel;
					continue;
				}
				
				if(mPlayerAvatarBodyCtrl_Name == instExportData.VariableName)
				{
					// Same cast rule: a mismatched component type stores null here, even if an
					// earlier Init had bound a valid PlayerAvatarBodyCtrl.
					_mPlayerAvatarBodyCtrl = instExportData.UIComponent as PlayerAvatarBodyCtrl;
					continue;
				}
				
				if(mPlayerRotSliderEvent_Name == instExportData.VariableName)
				{
					_mPlayerRotSliderEvent = instExportData.UIComponent as PlayerRotationSliderEvent;
					continue;
				}
				
				if(PageCopyGrid_Name == instExportData.VariableName)
				{
					_PageCopyGrid = instExportData.UIComponent as UIGrid;
					continue;
				}
				
				if(pageCountLable_Name == instExportData.VariableName)
				{
					_pageCountLable = instExportData.UIComponent as UILabel;
					continue;
				}
				
				if(pinFuBtnCopy_Name == instExportData.VariableName)
				{
					_pinFuBtnCopy = instPrgData.gameObject;
					continue;
				}
				
				if(pinQiBtnCopy_Name == instExportData.VariableName)
				{
					_pinQiBtnCopy = instPrgData.gameObject;
					continue;
				}
				
				if(PlayerEmpty0_Name == instExportData.VariableName)
				{
					_PlayerEmpty0 = instExportData.UIComponent as UISprite;
					continue;
				}
				
				if(PlayerEmpty1_Name == instExportData.VariableName)
				{
					_PlayerEmpty1 = instExportData.UIComponent as UISprite;
					continue;
				}
				
				if(PlayerEmpty2_Name == instExportData.VariableName)
				{
					_PlayerEmpty2 = instExportData.UIComponent as UISprite;
					continue;
				}
				
				if(PlayerEmpty3_Name == instExportData.VariableName)
				{
					_PlayerEmpty3 = instExportData.UIComponent as UISprite;
					continue;
				}
				
				if(PlayerTitle_Name == instExportData.VariableName)
				{
					_PlayerTitle = instExportData.UIComponent as UIPlayerTitle;
					continue;
				}
				
				if(recruitBtnCopy_Name == instExportData.VariableName)
				{
					_recruitBtnCopy = instPrgData.gameObject;
					continue;
				}
				
				if(RightTypePanel_Name == instExportData.VariableName)
				{
					_RightTypePanel = instExportData.UIComponent as UIPanel;
					continue;
				}
				
				if(RoomCopyObject_Name == instExportData.VariableName)
				{
					_RoomCopyObject = instPrgData.gameObject;
					continue;
				}
				
				if(RoomIDLabel_Name == instExportData.VariableName)
				{
					_RoomIDLabel = instExportData.UIComponent as UILabel;
					continue;
				}
				
				if(RoomInfoPlayerIcon_Name == instExportData.VariableName)
				{
					_RoomInfoPlayerIcon = instExportData.UIComponent as UITexture;
					continue;
				}
				
				if(RoomListCenter_Name == instExportData.VariableName)
				{
					_RoomListCenter = instExportData.UIComponent as UICenterOnChild;
					continue;
				}
				
				if(RoomListGrid_Name == instExportData.VariableName)
				{
					_RoomListGrid = instExportData.UIComponent as UIGrid;
					continue;
				}
				
				if(RoomName_Name == instExportData.VariableName)
				{
					_RoomName = instExportData.UIComponent as UILabel;
					continue;
				}
				
				if(RoomPageCopy_Name == instExportData.VariableName)
				{
					_RoomPageCopy = instPrgData.gameObject;
					continue;
				}
				
				if(RoomPageDragPanel_Name == instExportData.VariableName)
				{
					_RoomPageDragPanel = instExportData.UIComponent as UIDraggablePanel;
					continue;
				}
				
				if(RoomPagePanel_Name == instExportData.VariableName)
				{
					_RoomPagePanel = instExportData.UIComponent as UIPanel;
					continue;
				}
				
				if(StatePlaying_Name == instExportData.VariableName)
				{
					_StatePlaying = instPrgData.gameObject;
					continue;
				}
				
				if(StateWaiting_Name == instExportData.VariableName)
				{
					_StateWaiting = instPrgData.gameObject;
					continue;
				}
				
				if(subTabListGrid_free_Name == instExportData.VariableName)
				{
					_subTabListGrid_free = instExportData.UIComponent as UIGrid;
					continue;
				}
				
				if(tabCtrl_free_Name == instExportData.VariableName)
				{
					_tabCtrl_free = instExportData.UIComponent as UITabCrtl;
					continue;
				}
				
				if(tabCtrl_show_Name == instExportData.VariableName)
				{
					_tabCtrl_show = instExportData.UIComponent as UITabCrtl;
					continue;
				}
				
				if(TopCard_Name == instExportData.VariableName)
				{
					_TopCard = instPrgData.gameObject;
					continue;
				}
				
				if(tourBtn_Name == instExportData.VariableName)
				{
					_tourBtn = instPrgData.gameObject;
					continue;
				}
				
				if(VipHead_Name == instExportData.VariableName)
				{
					_VipHead = instExportData.UIComponent as VipHeadIcon;
					continue;
				}
				
				// An entry whose VariableName matches none of the names reaches the end of the
				// loop body and is ignored without any warning.
				if(VipRoom_Name == instExportData.VariableName)
				{
					_VipRoom = instExportData.UIComponent as VipInviteRoom;
					continue;
				}
				
			}
				
		}
	}
	
	/// <summary>
	/// Reads and writes the GameObject's own flag, activeSelf. The getter can return true even
	/// while a parent is inactive and the object is not shown. Because the value goes through the
	/// announceBtn getter, an unbound element is first replaced by the DefaultUIData fallback, so
	/// the null checks here only matter if that fallback is null.
	/// </summary>
	public bool announceBtn_Active
	{
		get
		{
			return null != announceBtn && announceBtn.activeSelf;
		}
		set
		{
			if(null != announceBtn)
				announceBtn.SetActive(value);
		}
	}
	
	public bool chatBtnCopy_Active
	{
		get
		{
			return null != chatBtnCopy && chatBtnCopy.activeSelf;
		}
		set
		{
			if(null != chatBtnCopy)
				chatBtnCopy.SetActive(value);
		}
	}
	
	/// <summary>
	/// For component-typed elements, _Active acts on the component's whole GameObject, which
	/// affects its children and every other component on it. The _enabled property that follows
	/// toggles only this one component.
	/// </summary>
	public bool ClickEvent_Active
	{
		get
		{
			return null != ClickEvent && ClickEvent.gameObject.activeSelf;
		}
		set
		{
			if(null != ClickEvent)
				ClickEvent.gameObject.SetActive(value);
		}
	}
	
	/// <summary>
	/// Toggles only the component's enabled flag and leaves the GameObject active. If the
	/// GameObject is inactive, the component does not run whatever this flag says.
	/// </summary>
	public bool ClickEvent_enabled
	{
		get
		{
			return null != ClickEvent && ClickEvent.enabled;
		}
		set
		{
			if(null != ClickEvent)
				ClickEvent.enabled = value;
		}
	}
	
	public bool createRoomBtn_Active
	{
		get
		{
			return null != createRoomBtn && createRoomBtn.activeSelf;
		}
		set
		{
			if(null != createRoomBtn)
				createRoomBtn.SetActive(value);
		}
	}
	
	public bool DifficultLabel_Active
	{
		get
		{
			return null != DifficultLabel && DifficultLabel.gameObject.activeSelf;
		}
		set
		{
			if(null != DifficultLabel)
				DifficultLabel.gameObject.SetActive(value);
		}
	}
	
	public bool DifficultLabel_enabled
	{
		get
		{
			return null != DifficultLabel && DifficultLabel.enabled;
		}
		set
		{
			if(null != DifficultLabel)
				DifficultLabel.enabled = value;
		}
	}
	
	/// <summary>
	/// Returns string.Empty, never null, when no label is available, so callers can compare or
	/// concatenate without their own check. The setter does nothing in that case.
	/// </summary>
	public string DifficultLabel_Text
	{
		get
		{
			if(null != DifficultLabel)
				return DifficultLabel.text;
			return string.Empty;
		}
		set
		{
			if(null != DifficultLabel)
				DifficultLabel.text = value;
		}
	}
	
	/// <summary>
	/// Returns 0 when no label is available, so a caller cannot tell a missing label from one whose
	/// MsgId is really 0.
	/// </summary>
	public int DifficultLabel_MsgId
	{
		get
		{
			if(null != DifficultLabel)
				return DifficultLabel.MsgId;
			return 0;
		}
		set
		{
			if(null != DifficultLabel)
				DifficultLabel.MsgId = value;
		}
	}
	
	public bool gridGO_free_Active
	{
		get
		{
			return null != gridGO_free && gridGO_free.activeSelf;
		}
		set
		{
			if(null != gridGO_free)
				gridGO_free.SetActive(value);
		}
	}
	
	public bool gridGO_show_Active
	{
		get
		{
			return null != gridGO_show && gridGO_show.activeSelf;
		}
		set
		{
			if(null != gridGO_show)
				gridGO_show.SetActive(value);
		}
	}
	
	public bool LoadingObject_Active
	{
		get
		{
			return null != LoadingObject && LoadingObject.gameObject.activeSelf;
		}
		set
		{
			if(null != LoadingObject)
				LoadingObject.gameObject.SetActive(value);
		}
	}
	
	public bool LoadingObject_enabled
	{
		get
		{
			return null != LoadingObject && LoadingObject.enabled;
		}
		set
		{
			if(null != LoadingObject)
				LoadingObject.enabled = value;
		}
	}
	
	/// <summary>
	/// Passes the sprite name straight through. It reads as an empty string when the sprite is
	/// missing, and a set is skipped then.
	/// </summary>
	public string LoadingObject_spriteName
	{
		get
		{
			if(null != LoadingObject)
				return LoadingObject.spriteName;
			return string.Empty;
		}
		set
		{
			if(null != LoadingObject)
				LoadingObject.spriteName = value;
		}
	}
	
	public bool LockObject_Active
	{
		get
		{
			return null != LockObject && LockObject.activeSelf;
		}
		set
		{
			if(null != LockObject)
				LockObject.SetActive(value);
		}
	}
	
	public bool ModeLabel_Active
	{
		get
		{
			return null != ModeLabel && ModeLabel.gameObject.activeSelf;
		}
		set
		{
			if(null != ModeLabel)
				ModeLabel.gameObject.SetActive(value);
		}
	}
	
	public bool ModeLabel_enabled
	{
		get
		{
			return null != ModeLabel && ModeLabel.enabled;
		}
		set
		{
			if(null != ModeLabel)
				ModeLabel.enabled = value;
		}
	}
	
	/// <summary>
	/// Same text handling as DifficultLabel_Text: an empty string on read and a skipped write when
	/// the label is missing.
	/// </summary>
	public string ModeLabel_Text
	{
		get
		{
			if(null != ModeLabel)
				return ModeLabel.text;
			return string.Empty;
		}
		set
		{
			if(null != ModeLabel)
				ModeLabel.text = value;
		}
	}
	
	public int ModeLabel_MsgId
	{
		get
		{
			if(null != ModeLabel)
				return ModeLabel.MsgId;
			return 0;
		}
		set
		{
			if(null != ModeLabel)
				ModeLabel.MsgId = value;
		}
	}
	
	public bool mPlayerAvatarBodyCtrl_Active
	{
		get
		{
			return null != mPlayerAvatarBodyCtrl && mPlayerAvatarBodyCtrl.gameObject.activeSelf;
		}
		set
		{
			if(null != mPlayerAvatarBodyCtrl)
				mPlayerAvatarBodyCtrl.gameObject.SetActive(value);
		}
	}
	
	public bool mPlayerAvatarBodyCtrl_enabled
	{
		get
		{
			return null != mPlayerAvatarBodyCtrl && mPlayerAvatarBodyCtrl.enabled;
		}
		set
		{
			if(null != mPlayerAvatarBodyCtrl)
				mPlayerAvatarBodyCtrl.enabled = value;
		}
	}
	
	public bool mPlayerRotSliderEvent_Active
	{
		get
		{
			return null != mPlayerRotSliderEvent && mPlayerRotSliderEvent.gameObject.activeSelf;
		}
		set
		{
			if(null != mPlayerRotSliderEvent)
				mPlayerRotSliderEvent.gameObject.SetActive(value);
		}
	}
	
	public bool mPlayerRotSliderEvent_enabled
	{
		get
		{
			return null != mPlayerRotSliderEvent && mPlayerRotSliderEvent.enabled;
		}
		set
		{
			if(null != mPlayerRotSliderEvent)
				mPlayerRotSliderEvent.enabled = value;
		}
	}
	
	public bool PageCopyGrid_Active
	{
		get
		{
			return null != PageCopyGrid && PageCopyGrid.gameObject.activeSelf;
		}
		set
		{
			if(null != PageCopyGrid)
				PageCopyGrid.gameObject.SetActive(value);
		}
	}
	
	public bool PageCopyGrid_enabled
	{
		get
		{
			return null != PageCopyGrid && PageCopyGrid.enabled;
		}
		set
		{
			if(null != PageCopyGrid)
				PageCopyGrid.enabled = value;
		}
	}
	
	/// <summary>
	/// Forwards to UIGrid.Reposition so the grid lays out its children again. It is typically
	/// called after children are added, removed or toggled, and it does nothing when the grid is
	/// missing.
	/// </summary>
	public void PageCopyGrid_Reposition()
	{
		if(null != PageCopyGrid)
			PageCopyGrid.Reposition();
	}
	
	/// <summary>
	/// Activation applies to the label's GameObject; pageCountLable_enabled below toggles only the
	/// label component.
	/// </summary>
	public bool pageCountLable_Active
	{
		get
		{
			return null != pageCountLable && pageCountLable.gameObject.activeSelf;
		}
		set
		{
			if(null != pageCountLable)
				pageCountLable.gameObject.SetActive(value);
		}
	}
	
	public bool pageCountLable_enabled
	{
		get
		{
			return null != pageCountLable && pageCountLable.enabled;
		}
		set
		{
			if(null != pageCountLable)
				pageCountLable.enabled = value;
		}
	}
	
	/// <summary>
	/// The page count text is written as given; any formatting, such as turning 2 and 5 into a page
	/// string, must be done by the caller.
	/// </summary>
	public string pageCountLable_Text
	{
		get
		{
			if(null != pageCountLable)
				return pageCountLable.text;
			return string.Empty;
		}
		set
		{
			if(null != pageCountLable)
				pageCountLable.text = value;
		}
	}
	
	public int pageCountLable_MsgId
	{
		get
		{
			if(null != pageCountLable)
				return pageCountLable.MsgId;
			return 0;
		}
		set
		{
			if(null != pageCountLable)
				pageCountLable.MsgId = value;
		}
	}
	
	public bool pinFuBtnCopy_Active
	{
		get
		{
			return null != pinFuBtnCopy && pinFuBtnCopy.activeSelf;
		}
		set
		{
			if(null != pinFuBtnCopy)
				pinFuBtnCopy.SetActive(value);
		}
	}
	
	public bool pinQiBtnCopy_Active
	{
		get
		{
			return null != pinQiBtnCopy && pinQiBtnCopy.activeSelf;
		}
		set
		{
			if(null != pinQiBtnCopy)
				pinQiBtnCopy.SetActive(value);
		}
	}
	
	/// <summary>
	/// Hiding a slot's sprite GameObject here also hides anything parented under it, unlike
	/// PlayerEmpty0_enabled, which affects only the sprite.
	/// </summary>
	public bool PlayerEmpty0_Active
	{
		get
		{
			return null != PlayerEmpty0 && PlayerEmpty0.gameObject.activeSelf;
		}
		set
		{
			if(null != PlayerEmpty0)
				PlayerEmpty0.gameObject.SetActive(value);
		}
	}
	
	public bool PlayerEmpty0_enabled
	{
		get
		{
			return null != PlayerEmpty0 && PlayerEmpty0.enabled;
		}
		set
		{
			if(null != PlayerEmpty0)
				PlayerEmpty0.enabled = value;
		}
	}
	
	/// <summary>
	/// Sprite name for slot 0. Slots 1 to 3 below repeat the same pattern, each with its own
	/// backing sprite.
	/// </summary>
	public string PlayerEmpty0_spriteName
	{
		get
		{
			if(null != PlayerEmpty0)
				return PlayerEmpty0.spriteName;
			return string.Empty;
		}
		set
		{
			if(null != PlayerEmpty0)
				PlayerEmpty0.spriteName = value;
		}
	}
	
	public bool PlayerEmpty1_Active
	{
		get
		{
			return null != PlayerEmpty1 && PlayerEmpty1.gameObject.activeSelf;
		}
		set
		{
			if(null != PlayerEmpty1)
				PlayerEmpty1.gameObject.SetActive(value);
		}
	}
	
	public bool PlayerEmpty1_enabled
	{
		get
		{
			return null != PlayerEmpty1 && PlayerEmpty1.enabled;
		}
		set
		{
			if(null != PlayerEmpty1)
				PlayerEmpty1.enabled = value;
		}
	}
	
	public string PlayerEmpty1_spriteName
	{
		get
		{
			if(null != PlayerEmpty1)
				return PlayerEmpty1.spriteName;
			return string.Empty;
		}
		set
		{
			if(null != PlayerEmpty1)
				PlayerEmpty1.spriteName = value;
		}
	}
	
	public bool PlayerEmpty2_Active
	{
		get
		{
			return null != PlayerEmpty2 && PlayerEmpty2.gameObject.activeSelf;
		}
		set
		{
			if(null != PlayerEmpty2)
				PlayerEmpty2.gameObject.SetActive(value);
		}
	}
	
	public bool PlayerEmpty2_enabled
	{
		get
		{
			return null != PlayerEmpty2 && PlayerEmpty2.enabled;
		}
		set
		{
			if(null != PlayerEmpty2)
				PlayerEmpty2.enabled = value;
		}
	}
	
	public string PlayerEmpty2_spriteName
	{
		get
		{
			if(null != PlayerEmpty2)
				return PlayerEmpty2.spriteName;
			return string.Empty;
		}
		set
		{
			if(null != PlayerEmpty2)
				PlayerEmpty2.spriteName = value;
		}
	}
	
	public bool PlayerEmpty3_Active
	{
		get
		{
			return null != PlayerEmpty3 && PlayerEmpty3.gameObject.activeSelf;
		}
		set
		{
			if(null != PlayerEmpty3)
				PlayerEmpty3.gameObject.SetActive(value);
		}
	}
	
	public bool PlayerEmpty3_enabled
	{
		get
		{
			return null != PlayerEmpty3 && PlayerEmpty3.enabled;
		}
		set
		{
			if(null != PlayerEmpty3)
				PlayerEmpty3.enabled = value;
		}
	}
	
	public string PlayerEmpty3_spriteName
	{
		get
		{
			if(null != PlayerEmpty3)
				return PlayerEmpty3.spriteName;
			return string.Empty;
		}
		set
		{
			if(null != PlayerEmpty3)
				PlayerEmpty3.spriteName = value;
		}
	}
	
	public bool PlayerTitle_Active
	{
		get
		{
			return null != PlayerTitle && PlayerTitle.gameObject.activeSelf;
		}
		set
		{
			if(null != PlayerTitle)
				PlayerTitle.gameObject.SetActive(value);
		}
	}
	
	public bool PlayerTitle_enabled
	{
		get
		{
			return null != PlayerTitle && PlayerTitle.enabled;
		}
		set
		{
			if(null != PlayerTitle)
				PlayerTitle.enabled = value;
		}
	}
	
	/// <summary>
	/// Acts on the carrier GameObject, so it also shows or hides every other exported element
	/// carried by that same UIProgramData.
	/// </summary>
	public bool recruitBtnCopy_Active
	{
		get
		{
			return null != recruitBtnCopy && recruitBtnCopy.activeSelf;
		}
		set
		{
			if(null != recruitBtnCopy)
				recruitBtnCopy.SetActive(value);
		}
	}
	
	/// <summary>
	/// Toggles the panel's GameObject and so everything drawn beneath it. RightTypePanel_enabled
	/// changes only the UIPanel component.
	/// </summary>
	public bool RightTypePanel_Active
	{
		get
		{
			return null != RightTypePanel && RightTypePanel.gameObject.activeSelf;
		}
		set
		{
			if(null != RightTypePanel)
				RightTypePanel.gameObject.SetActive(value);
		}
	}
	
	public bool RightTypePanel_enabled
	{
		get
		{
			return null != RightTypePanel && RightTypePanel.enabled;
		}
		set
		{
			if(null != RightTypePanel)
				RightTypePanel.enabled = value;
		}
	}
	
	public bool RoomCopyObject_Active
	{
		get
		{
			return null != RoomCopyObject && RoomCopyObject.activeSelf;
		}
		set
		{
			if(null != RoomCopyObject)
				RoomCopyObject.SetActive(value);
		}
	}
	
	public bool RoomIDLabel_Active
	{
		get
		{
			return null != RoomIDLabel && RoomIDLabel.gameObject.activeSelf;
		}
		set
		{
			if(null != RoomIDLabel)
				RoomIDLabel.gameObject.SetActive(value);
		}
	}
	
	public bool RoomIDLabel_enabled
	{
		get
		{
			return null != RoomIDLabel && RoomIDLabel.enabled;
		}
		set
		{
			if(null != RoomIDLabel)
				RoomIDLabel.enabled = value;
		}
	}
	
	public string RoomIDLabel_Text
	{
		get
		{
			if(null != RoomIDLabel)
				return RoomIDLabel.text;
			return string.Empty;
		}
		set
		{
			if(null != RoomIDLabel)
				RoomIDLabel.text = value;
		}
	}
	
	public int RoomIDLabel_MsgId
	{
		get
		{
			if(null != RoomIDLabel)
				return RoomIDLabel.MsgId;
			return 0;
		}
		set
		{
			if(null != RoomIDLabel)
				RoomIDLabel.MsgId = value;
		}
	}
	
	public bool RoomInfoPlayerIcon_Active
	{
		get
		{
			return null != RoomInfoPlayerIcon && RoomInfoPlayerIcon.gameObject.activeSelf;
		}
		set
		{
			if(null != RoomInfoPlayerIcon)
				RoomInfoPlayerIcon.gameObject.SetActive(value);
		}
	}
	
	public bool RoomInfoPlayerIcon_enabled
	{
		get
		{
			return null != RoomInfoPlayerIcon && RoomInfoPlayerIcon.enabled;
		}
		set
		{
			if(null != RoomInfoPlayerIcon)
				RoomInfoPlayerIcon.enabled = value;
		}
	}
	
	/// <summary>
	/// Returns null, not a default texture, when the icon is missing. Setting null passes null on
	/// to the UITexture.
	/// </summary>
	public Texture RoomInfoPlayerIcon_mainTexture
	{
		get
		{
			if(null != RoomInfoPlayerIcon)
				return RoomInfoPlayerIcon.mainTexture;
			return null;
		}
		set
		{
			if(null != RoomInfoPlayerIcon)
				RoomInfoPlayerIcon.mainTexture = value;
		}
	}
	
	/// <summary>
	/// Forwards the UITexture's mainTextureAlpha member with the same null handling as mainTexture
	/// above.
	/// </summary>
	public Texture RoomInfoPlayerIcon_mainTextureAlpha
	{
		get
		{
			if(null != RoomInfoPlayerIcon)
				return RoomInfoPlayerIcon.mainTextureAlpha;
			return null;
		}
		set
		{
			if(null != RoomInfoPlayerIcon)
				RoomInfoPlayerIcon.mainTextureAlpha = value;
		}
	}
	
	public bool RoomListCenter_Active
	{
		get
		{
			return null != RoomListCenter && RoomListCenter.gameObject.activeSelf;
		}
		set
		{
			if(null != RoomListCenter)
				RoomListCenter.gameObject.SetActive(value);
		}
	}
	
	public bool RoomListCenter_enabled
	{
		get
		{
			return null != RoomListCenter && RoomListCenter.enabled;
		}
		set
		{
			if(null != RoomListCenter)
				RoomListCenter.enabled = value;
		}
	}
	
	/// <summary>
	/// These three methods forward paging commands to the UICenterOnChild. Each one does nothing
	/// when that component is missing.
	/// </summary>
	public void RoomListCenter_MovePageTop()
	{
		if(null != RoomListCenter)
			RoomListCenter.MovePageTop();
	}
	
	public void RoomListCenter_MovePageBottom()
	{
		if(null != RoomListCenter)
			RoomListCenter.MovePageBottom();
	}
	
	/// <summary>
	/// iIndex is passed on unchecked. Any range rule, for example what happens with -1 or an index
	/// past the last child, is up to UICenterOnChild.MoveIndex.
	/// </summary>
	public void RoomListCenter_MoveIndex(int iIndex)
	{
		if(null != RoomListCenter)
			RoomListCenter.MoveIndex(iIndex);
	}
	
	public bool RoomListGrid_Active
	{
		get
		{
			return null != RoomListGrid && RoomListGrid.gameObject.activeSelf;
		}
		set
		{
			if(null != RoomListGrid)
				RoomListGrid.gameObject.SetActive(value);
		}
	}
	
	public bool RoomListGrid_enabled
	{
		get
		{
			return null != RoomListGrid && RoomListGrid.enabled;
		}
		set
		{
			if(null != RoomListGrid)
				RoomListGrid.enabled = value;
		}
	}
	
	/// <summary>
	/// Re-lays out the room list grid after its children change; it does nothing when the grid is
	/// missing.
	/// </summary>
	public void RoomListGrid_Reposition()
	{
		if(null != RoomListGrid)
			RoomListGrid.Reposition();
	}
	
	public bool RoomName_Active
	{
		get
		{
			return null != RoomName && RoomName.gameObject.activeSelf;
		}
		set
		{
			if(null != RoomName)
				RoomName.gameObject.SetActive(value);
		}
	}
	
	public bool RoomName_enabled
	{
		get
		{
			return null != RoomName && RoomName.enabled;
		}
		set
		{
			if(null != RoomName)
				RoomName.enabled = value;
		}
	}
	
	/// <summary>
	/// An empty string comes back when the name label is missing, which cannot be told apart from a
	/// room whose name really is empty.
	/// </summary>
	public string RoomName_Text
	{
		get
		{
			if(null != RoomName)
				return RoomName.text;
			return string.Empty;
		}
		set
		{
			if(null != RoomName)
				RoomName.text = value;
		}
	}
	
	public int RoomName_MsgId
	{
		get
		{
			if(null != RoomName)
				return RoomName.MsgId;
			return 0;
		}
		set
		{
			if(null != RoomName)
				RoomName.MsgId = value;
		}
	}
	
	/// <summary>
	/// RoomPageCopy is a GameObject-typed element, so it has only _Active and no _enabled wrapper.
	/// </summary>
	public bool RoomPageCopy_Active
	{
		get
		{
			return null != RoomPageCopy && RoomPageCopy.activeSelf;
		}
		set
		{
			if(null != RoomPageCopy)
				RoomPageCopy.SetActive(value);
		}
	}
	
	public bool RoomPageDragPanel_Active
	{
		get
		{
			return null != RoomPageDragPanel && RoomPageDragPanel.gameObject.activeSelf;
		}
		set
		{
			if(null != RoomPageDragPanel)
				RoomPageDragPanel.gameObject.SetActive(value);
		}
	}
	
	public bool RoomPageDragPanel_enabled
	{
		get
		{
			return null != RoomPageDragPanel && RoomPageDragPanel.enabled;
		}
		set
		{
			if(null != RoomPageDragPanel)
				RoomPageDragPanel.enabled = value;
		}
	}
	
	public bool RoomPagePanel_Active
	{
		get
		{
			return null != RoomPagePanel && RoomPagePanel.gameObject.activeSelf;
		}
		set
		{
			if(null != RoomPagePanel)
				RoomPagePanel.gameObject.SetActive(value);
		}
	}
	
	public bool RoomPagePanel_enabled
	{
		get
		{
			return null != RoomPagePanel && RoomPagePanel.enabled;
		}
		set
		{
			if(null != RoomPagePanel)
				RoomPagePanel.enabled = value;
		}
	}
	
	/// <summary>
	/// StatePlaying and StateWaiting are separate objects with independent flags. Setting one
	/// leaves the other unchanged, so switching state means setting both.
	/// </summary>
	public bool StatePlaying_Active
	{
		get
		{
			return null != StatePlaying && StatePlaying.activeSelf;
		}
		set
		{
			if(null != StatePlaying)
				StatePlaying.SetActive(value);
		}
	}
	
	public bool StateWaiting_Active
	{
		get
		{
			return null != StateWaiting && StateWaiting.activeSelf;
		}
		set
		{
			if(null != StateWaiting)
				StateWaiting.SetActive(value);
		}
	}
	
	public bool subTabListGrid_free_Active
	{
		get
		{
			return null != subTabListGrid_free && subTabListGrid_free.gameObject.activeSelf;
		}
		set
		{
			if(null != subTabListGrid_free)
				subTabListGrid_free.gameObject.SetActive(value);
		}
	}
	
	public bool subTabListGrid_free_enabled
	{
		get
		{
			return null != subTabListGrid_free && subTabListGrid_free.enabled;
		}
		set
		{
			if(null != subTabListGrid_free)
				subTabListGrid_free.enabled = value;
		}
	}
	
	/// <summary>
	/// Re-lays out the sub-tab grid, the third of the three grids with a Reposition forwarder here.
	/// </summary>
	public void subTabListGrid_free_Reposition()
	{
		if(null != subTabListGrid_free)
			subTabListGrid_free.Reposition();
	}
	
	/// <summary>
	/// tabCtrl_free and tabCtrl_show are two separate UITabCrtl bindings. Hiding one does not show
	/// the other.
	/// </summary>
	public bool tabCtrl_free_Active
	{
		get
		{
			return null != tabCtrl_free && tabCtrl_free.gameObject.activeSelf;
		}
		set
		{
			if(null != tabCtrl_free)
				tabCtrl_free.gameObject.SetActive(value);
		}
	}
	
	public bool tabCtrl_free_enabled
	{
		get
		{
			return null != tabCtrl_free && tabCtrl_free.enabled;
		}
		set
		{
			if(null != tabCtrl_free)
				tabCtrl_free.enabled = value;
		}
	}
	
	public bool tabCtrl_show_Active
	{
		get
		{
			return null != tabCtrl_show && tabCtrl_show.gameObject.activeSelf;
		}
		set
		{
			if(null != tabCtrl_show)
				tabCtrl_show.gameObject.SetActive(value);
		}
	}
	
	public bool tabCtrl_show_enabled
	{
		get
		{
			return null != tabCtrl_show && tabCtrl_show.enabled;
		}
		set
		{
			if(null != tabCtrl_show)
				tabCtrl_show.enabled = value;
		}
	}
	
	/// <summary>
	/// Like the other GameObject-typed elements, TopCard only has activation control.
	/// </summary>
	public bool TopCard_Active
	{
		get
		{
			return null != TopCard && TopCard.activeSelf;
		}
		set
		{
			if(null != TopCard)
				TopCard.SetActive(value);
		}
	}
	
	public bool tourBtn_Active
	{
		get
		{
			return null != tourBtn && tourBtn.activeSelf;
		}
		set
		{
			if(null != tourBtn)
				tourBtn.SetActive(value);
		}
	}
	
	public bool VipHead_Active
	{
		get
		{
			return null != VipHead && VipHead.gameObject.activeSelf;
		}
		set
		{
			if(null != VipHead)
				VipHead.gameObject.SetActive(value);
		}
	}
	
	public bool VipHead_enabled
	{
		get
		{
			return null != VipHead && VipHead.enabled;
		}
		set
		{
			if(null != VipHead)
				VipHead.enabled = value;
		}
	}
	
	/// <summary>
	/// Acts on the VipInviteRoom's whole GameObject, while VipRoom_enabled below changes only the
	/// component. Both go through the lazy getter, so they touch the fallback until Init binds a
	/// real VipInviteRoom.
	/// </summary>
	public bool VipRoom_Active
	{
		get
		{
			return null != VipRoom && VipRoom.gameObject.activeSelf;
		}
		set
		{
			if(null != VipRoom)
				VipRoom.gameObject.SetActive(value);
		}
	}
	
	/// <summary>
	/// Like every setter here, writes to a missing component are skipped without error, so a caller
	/// cannot tell from the setter alone whether anything changed.
	/// </summary>
	public bool VipRoom_enabled
	{
		get
		{
			return null != VipRoom && VipRoom.enabled;
		}
		set
		{
			if(null != VipRoom)
				VipRoom.enabled = value;
		}
	}
} //Script End
