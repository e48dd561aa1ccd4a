/*
 * Binds named pieces of one UI hierarchy to typed fields and offers null-guarded accessors for
 * them. Init walks every UIProgramData under a root and reads each of its ExportData entries. It
 * compares each entry's VariableName with the *_Name strings; on a match it stores either the host
 * GameObject or the entry's UIComponent cast to the field's type. Each typed getter returns the
 * bound reference or, when nothing is bound or Unity reports it destroyed, caches a fallback from
 * DefaultUIData.GetDefaultObject. The Active, enabled, text, sprite, texture and forwarding
 * members all read through those getters, so Init should run before them if they are to affect the
 * real widgets.
 */
using System.Runtime.CompilerServices;
using UnityEngine;

/// <summary>
/// SweetChurchUIData UI数据类.
/// </summary>
public class SweetChurchUIData
{
	/// <summary>
	/// Holds the root last passed to Init. It is assigned before the null check, so it becomes null
	/// when Init receives null. Nothing else in the class reads it: bindings are resolved once into
	/// the private fields below, not looked up again from this root on demand.
	/// </summary>
	public UnityEngine.GameObject ObjectRoot;

	/// UIName: 'BeginState'
	private string BeginState_Name;
	/// <summary>
	/// Backing field for BeginState. Init stores here the GameObject that carries the matching
	/// UIProgramData, not a component from the export entry. Until then it stays null and the
	/// BeginState getter substitutes a fallback.
	/// </summary>
	private UnityEngine.GameObject _BeginState;
	/// UIName: 'BlessButton'
	private string BlessButton_Name = "BlessButton";
	/// <summary>
	/// Backing field for BlessButton, matched in Init against the BlessButton_Name text above.
	/// Example: an export entry with VariableName "BlessButton" on a host object H sets this field
	/// to H, whatever UIComponent that entry carries.
	/// </summary>
	private UnityEngine.GameObject _BlessButton;
	/// UIName: 'ChurchFeMalePlayerTitle'
	private string ChurchFeMalePlayerTitle_Name;
	/// <summary>
	/// Component-typed backing fields such as this one are filled from the export entry's
	/// UIComponent through an as-cast. If the exported component is of another type, the cast
	/// yields null and the field is overwritten with null. The getter later falls back to
	/// DefaultUIData.
	/// </summary>
	private UIPlayerTitle _ChurchFeMalePlayerTitle;
	/// UIName: 'ChurchItemBG'
	private string ChurchItemBG_Name;
	private UISlicedSprite _ChurchItemBG;
	/// UIName: 'ChurchItemBtn'
	private string ChurchItemBtn_Name;
	private UnityEngine.GameObject _ChurchItemBtn;
	/// UIName: 'ChurchItemBtnEvt'
	private string ChurchItemBtnEvt_Name;
	/// <summary>
	/// Holds the MonoToScriptParam2Event component for ChurchItemBtnEvt. This class wraps only its
	/// GameObject activity and its enabled flag. Any use of the component's own members goes
	/// through the ChurchItemBtnEvt getter.
	/// </summary>
	private MonoToScriptParam2Event _ChurchItemBtnEvt;
	/// UIName: 'ChurchItemBtnSelected'
	private string ChurchItemBtnSelected_Name;
	private UIStateContents _ChurchItemBtnSelected;
	/// UIName: 'ChurchItemTabCtrl'
	private string ChurchItemTabCtrl_Name;
	private UITabcrtlContents _ChurchItemTabCtrl;
	/// UIName: 'ChurchItemTemplate'
	private string ChurchItemTemplate_Name = "ChurchItemTemplate";
	/// <summary>
	/// Template GameObject for church items, matched by the ChurchItemTemplate_Name text. Like
	/// every GameObject-typed binding, it resolves to the host of the UIProgramData. The exporting
	/// UIProgramData must therefore sit on the template object itself for this field to point at
	/// it.
	/// </summary>
	private UnityEngine.GameObject _ChurchItemTemplate;
	/// UIName: 'ChurchItemTop'
	private string ChurchItemTop_Name;
	private UnityEngine.GameObject _ChurchItemTop;
	/// UIName: 'ChurchListCenterOnChild'
	private string ChurchListCenterOnChild_Name = "ChurchListCenterOnChild";
	/// <summary>
	/// UICenterOnChild used by the ChurchListCenterOnChild_Move forwarders further down. Those
	/// forwarders do nothing only when this field is unset and the getter's fallback is null as
	/// well.
	/// </summary>
	private UICenterOnChild _ChurchListCenterOnChild;
	/// UIName: 'ChurchListGrid'
	private string ChurchListGrid_Name = "ChurchListGrid";
	/// <summary>
	/// Grid behind ChurchListGrid_Reposition. Its name text is set, so Init binds it from an export
	/// entry whose VariableName is "ChurchListGrid" and whose UIComponent is a UIGrid.
	/// </summary>
	private UIGrid _ChurchListGrid;
	/// UIName: 'ChurchListGridTab'
	private string ChurchListGridTab_Name;
	private UITabCrtl _ChurchListGridTab;
	/// UIName: 'ChurchMalePlayerTitle'
	private string ChurchMalePlayerTitle_Name;
	private UIPlayerTitle _ChurchMalePlayerTitle;
	/// UIName: 'ChurchReturnBtn'
	private string ChurchReturnBtn_Name = "ChurchReturnBtn";
	private UnityEngine.GameObject _ChurchReturnBtn;
	/// UIName: 'CreateRoomLabel'
	private string CreateRoomLabel_Name;
	private UILabel _CreateRoomLabel;
	/// UIName: 'CreateWeddingBtn'
	private string CreateWeddingBtn_Name = "CreateWeddingBtn";
	private UnityEngine.GameObject _CreateWeddingBtn;
	/// UIName: 'Empty0'
	private string Empty0_Name;
	/// <summary>
	/// Empty0 through Empty7 are eight separate UISprite bindings handled identically. Each has its
	/// own Active, enabled and spriteName wrapper and none is indexed, so code that walks them must
	/// name each property in turn.
	/// </summary>
	private UISprite _Empty0;
	/// UIName: 'Empty1'
	private string Empty1_Name;
	private UISprite _Empty1;
	/// UIName: 'Empty2'
	private string Empty2_Name;
	private UISprite _Empty2;
	/// UIName: 'Empty3'
	private string Empty3_Name;
	private UISprite _Empty3;
	/// UIName: 'Empty4'
	private string Empty4_Name;
	private UISprite _Empty4;
	/// UIName: 'Empty5'
	private string Empty5_Name;
	private UISprite _Empty5;
	/// UIName: 'Empty6'
	private string Empty6_Name;
	private UISprite _Empty6;
	/// UIName: 'Empty7'
	private string Empty7_Name;
	private UISprite _Empty7;
	/// UIName: 'EnterMyRoomBtn'
	private string EnterMyRoomBtn_Name = "EnterMyRoomBtn";
	private UnityEngine.GameObject _EnterMyRoomBtn;
	/// UIName: 'EnterOtherRoomBtn'
	private string EnterOtherRoomBtn_Name = "EnterOtherRoomBtn";
	private UnityEngine.GameObject _EnterOtherRoomBtn;
	/// UIName: 'femaleNameLabel'
	private string femaleNameLabel_Name;
	private UILabel _femaleNameLabel;
	/// UIName: 'femalePlayerNameLabel'
	private string femalePlayerNameLabel_Name;
	private UILabel _femalePlayerNameLabel;
	/// UIName: 'FemalePlayerTitle'
	private string FemalePlayerTitle_Name;
	private UIPlayerTitle _FemalePlayerTitle;
	/// UIName: 'FinishState'
	private string FinishState_Name;
	private UnityEngine.GameObject _FinishState;
	/// UIName: 'iconMono1'
	private string iconMono1_Name = "iconMono1";
	/// <summary>
	/// iconMono1 and iconMono2 hold MonoToScriptNoParamEvent components bound from UIComponent.
	/// Their wrappers below only toggle GameObject activity and the component's enabled flag.
	/// </summary>
	private MonoToScriptNoParamEvent _iconMono1;
	/// UIName: 'iconMono2'
	private string iconMono2_Name = "iconMono2";
	private MonoToScriptNoParamEvent _iconMono2;
	/// UIName: 'InfoBlessLabel'
	private string InfoBlessLabel_Name = "InfoBlessLabel";
	private UILabel _InfoBlessLabel;
	/// UIName: 'InfoBlessRankLabel'
	private string InfoBlessRankLabel_Name = "InfoBlessRankLabel";
	private UILabel _InfoBlessRankLabel;
	/// UIName: 'InfoBtn'
	private string InfoBtn_Name;
	private UnityEngine.GameObject _InfoBtn;
	/// UIName: 'InfoFemalePhoto'
	private string InfoFemalePhoto_Name;
	private UITexture _InfoFemalePhoto;
	/// UIName: 'InfoFemaleVipHead'
	private string InfoFemaleVipHead_Name;
	private VipHeadIcon _InfoFemaleVipHead;
	/// UIName: 'InfoMalePhoto'
	private string InfoMalePhoto_Name;
	private UITexture _InfoMalePhoto;
	/// UIName: 'InfoMaleVipHead'
	private string InfoMaleVipHead_Name;
	private VipHeadIcon _InfoMaleVipHead;
	/// UIName: 'maleNameLabel'
	private string maleNameLabel_Name;
	private UILabel _maleNameLabel;
	/// UIName: 'malePlayerNameLabel'
	private string malePlayerNameLabel_Name;
	private UILabel _malePlayerNameLabel;
	/// UIName: 'MalePlayerTitle'
	private string MalePlayerTitle_Name;
	private UIPlayerTitle _MalePlayerTitle;
	/// UIName: 'MySweetInfoBtn'
	private string MySweetInfoBtn_Name = "MySweetInfoBtn";
	private UnityEngine.GameObject _MySweetInfoBtn;
	/// UIName: 'NoticeDraggablePanel'
	private string NoticeDraggablePanel_Name = "NoticeDraggablePanel";
	private UIDraggablePanel _NoticeDraggablePanel;
	/// UIName: 'NoticePanel'
	private string NoticePanel_Name = "NoticePanel";
	private UIPanel _NoticePanel;
	/// UIName: 'pageGrid'
	private string pageGrid_Name = "pageGrid";
	private UIGrid _pageGrid;
	/// UIName: 'players'
	private string players_Name;
	/// <summary>
	/// Holds the PlayerAvatarBodyDoubleCtrl component exported as 'players'. Only activity and
	/// enabled are wrapped, so anything else on it is reached through the players getter.
	/// </summary>
	private PlayerAvatarBodyDoubleCtrl _players;
	/// UIName: 'ReadyState'
	private string ReadyState_Name;
	private UnityEngine.GameObject _ReadyState;
	/// UIName: 'RoomDraggablePanel'
	private string RoomDraggablePanel_Name = "RoomDraggablePanel";
	private UIDraggablePanel _RoomDraggablePanel;
	/// UIName: 'RoomIDLabel'
	private string RoomIDLabel_Name;
	private UILabel _RoomIDLabel;
	/// UIName: 'RoomNameLabel'
	private string RoomNameLabel_Name;
	private UILabel _RoomNameLabel;
	/// UIName: 'RoomPanel'
	private string RoomPanel_Name = "RoomPanel";
	private UIPanel _RoomPanel;
	/// UIName: 'RoomTop'
	private string RoomTop_Name;
	private UnityEngine.GameObject _RoomTop;
	/// UIName: 'SetTopButton'
	private string SetTopButton_Name = "SetTopButton";
	private UnityEngine.GameObject _SetTopButton;
	/// UIName: 'SweetChurchObj'
	private string SweetChurchObj_Name = "SweetChurchObj";
	/// <summary>
	/// SweetChurchObj resolves to a host GameObject. Every Active wrapper reads activeSelf, so
	/// hiding this object through SweetChurchObj_Active does not change what those wrappers report
	/// for objects beneath it.
	/// </summary>
	private UnityEngine.GameObject _SweetChurchObj;
	/// UIName: 'sweetLoadingObj'
	private string sweetLoadingObj_Name;
	private UnityEngine.GameObject _sweetLoadingObj;
	/// UIName: 'sweetPageLabel'
	private string sweetPageLabel_Name = "sweetPageLabel";
	private UILabel _sweetPageLabel;
	/// UIName: 'WeddingEntryObj'
	private string WeddingEntryObj_Name = "WeddingEntryObj";
	private UnityEngine.GameObject _WeddingEntryObj;
	/// UIName: 'weddingGrid'
	private string weddingGrid_Name = "weddingGrid";
	private UIGrid _weddingGrid;
	/// UIName: 'WeddingInfoCenterOnChild'
	private string WeddingInfoCenterOnChild_Name = "WeddingInfoCenterOnChild";
	private UICenterOnChild _WeddingInfoCenterOnChild;
	/// UIName: 'WeddingInfoGrid'
	private string WeddingInfoGrid_Name = "WeddingInfoGrid";
	private UIGrid _WeddingInfoGrid;
	/// UIName: 'WeddingInfoGridTab'
	private string WeddingInfoGridTab_Name;
	private UITabCrtl _WeddingInfoGridTab;
	/// UIName: 'WeddingInfoItemBG'
	private string WeddingInfoItemBG_Name;
	private UISlicedSprite _WeddingInfoItemBG;
	/// UIName: 'WeddingInfoItemBtn'
	private string WeddingInfoItemBtn_Name;
	private UnityEngine.GameObject _WeddingInfoItemBtn;
	/// UIName: 'WeddingInfoItemBtnEvt'
	private string WeddingInfoItemBtnEvt_Name;
	private MonoToScriptParam2Event _WeddingInfoItemBtnEvt;
	/// UIName: 'WeddingInfoItemBtnSelected'
	private string WeddingInfoItemBtnSelected_Name;
	private UIStateContents _WeddingInfoItemBtnSelected;
	/// UIName: 'WeddingInfoItemTemplate'
	private string WeddingInfoItemTemplate_Name = "WeddingInfoItemTemplate";
	/// <summary>
	/// Template GameObject for wedding info items. Like the church template, it resolves to the
	/// object that hosts the UIProgramData, not to a component.
	/// </summary>
	private UnityEngine.GameObject _WeddingInfoItemTemplate;
	/// UIName: 'WeddingInfoObj'
	private string WeddingInfoObj_Name = "WeddingInfoObj";
	private UnityEngine.GameObject _WeddingInfoObj;
	/// UIName: 'WeddingItemTabCtrl'
	private string WeddingItemTabCtrl_Name;
	private UITabcrtlContents _WeddingItemTabCtrl;
	/// UIName: 'weddingLoadingObj'
	private string weddingLoadingObj_Name;
	private UnityEngine.GameObject _weddingLoadingObj;
	/// UIName: 'weddingPageLabel'
	private string weddingPageLabel_Name = "weddingPageLabel";
	/// <summary>
	/// Last backing field. The weddingPageLabel wrappers at the end of the class expose its text
	/// and MsgId, falling back to an empty string and zero.
	/// </summary>
	private UILabel _weddingPageLabel;

	public UnityEngine.GameObject BeginState
	{
		// Asks the runtime not to inline this getter, so each read stays a separate method call.
		// Every property accessor and method in the class carries the same attribute.
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			// Compares through UnityEngine.Object's overloaded equality, so a GameObject destroyed
			// since Init also counts as null here. It is then replaced instead of being returned
			// as a dead reference that would throw when used.
			if( null == _BeginState )
			{
				// Fallback from DefaultUIData, cached in the field so later reads skip this call.
				// A later Init that finds a matching export overwrites the cached fallback; one
				// that finds none leaves it in place.
				_BeginState = DefaultUIData.GetDefaultObject();
			}
			// Returns the bound object, the cached fallback, or whatever GetDefaultObject
			// produced. The wrappers in this class still null-check the result, which matters only
			// if that fallback is null.
			return _BeginState;
		}
	}

	public UnityEngine.GameObject BlessButton
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			// Same lazy pattern for BlessButton. The first read before Init, or after the bound
			// object is destroyed, stores the DefaultUIData fallback into _BlessButton.
			if( null == _BlessButton )
			{
				_BlessButton = DefaultUIData.GetDefaultObject();
			}
			return _BlessButton;
		}
	}

	public UIPlayerTitle ChurchFeMalePlayerTitle
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _ChurchFeMalePlayerTitle )
			{
				// The generic overload is called with the property's own type, so the result can
				// be assigned to the UIPlayerTitle field without a cast.
				_ChurchFeMalePlayerTitle = DefaultUIData.GetDefaultObject<UIPlayerTitle>();
			}
			return _ChurchFeMalePlayerTitle;
		}
	}

	public UISlicedSprite ChurchItemBG
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _ChurchItemBG )
			{
				// Component fallback for ChurchItemBG. The spriteName and enabled wrappers below
				// act on whatever object this returns.
				_ChurchItemBG = DefaultUIData.GetDefaultObject<UISlicedSprite>();
			}
			return _ChurchItemBG;
		}
	}

	public UnityEngine.GameObject ChurchItemBtn
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _ChurchItemBtn )
			{
				_ChurchItemBtn = DefaultUIData.GetDefaultObject();
			}
			return _ChurchItemBtn;
		}
	}

    public MonoToScriptParam2Event ChurchItemBtnEvt
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _ChurchItemBtnEvt)
            {
                // Same check-then-cache logic as the other getters. The fallback is requested with
                // MonoToScriptParam2Event as the type argument.
                _ChurchItemBtnEvt = DefaultUIData.GetDefaultObject<MonoToScriptParam2Event>();
            }
            return _ChurchItemBtnEvt;
        }
    }

	public UIStateContents ChurchItemBtnSelected
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _ChurchItemBtnSelected )
			{
				_ChurchItemBtnSelected = DefaultUIData.GetDefaultObject<UIStateContents>();
			}
			return _ChurchItemBtnSelected;
		}
	}

	public UITabcrtlContents ChurchItemTabCtrl
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _ChurchItemTabCtrl )
			{
				_ChurchItemTabCtrl = DefaultUIData.GetDefaultObject<UITabcrtlContents>();
			}
			return _ChurchItemTabCtrl;
		}
	}

	public UnityEngine.GameObject ChurchItemTemplate
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _ChurchItemTemplate )
			{
				// Code that reads ChurchItemTemplate before Init binds it receives the
				// DefaultUIData object. That object stays cached until an Init finds a matching
				// export.
				_ChurchItemTemplate = DefaultUIData.GetDefaultObject();
			}
			return _ChurchItemTemplate;
		}
	}

	public UnityEngine.GameObject ChurchItemTop
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _ChurchItemTop )
			{
				_ChurchItemTop = DefaultUIData.GetDefaultObject();
			}
			return _ChurchItemTop;
		}
	}

	public UICenterOnChild ChurchListCenterOnChild
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _ChurchListCenterOnChild )
			{
				// Fallback for the centering component. The three ChurchListCenterOnChild_Move
				// forwarders reach the component only through this getter.
				_ChurchListCenterOnChild = DefaultUIData.GetDefaultObject<UICenterOnChild>();
			}
			return _ChurchListCenterOnChild;
		}
	}

	public UIGrid ChurchListGrid
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _ChurchListGrid )
			{
				// Fallback grid. ChurchListGrid_Reposition calls Reposition on whatever this
				// returns, bound grid or fallback.
				_ChurchListGrid = DefaultUIData.GetDefaultObject<UIGrid>();
			}
			return _ChurchListGrid;
		}
	}

	public UITabCrtl ChurchListGridTab
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _ChurchListGridTab )
			{
				// UITabCrtl and UITabcrtlContents are distinct types in this class. Each getter
				// requests a fallback of its own exact type.
				_ChurchListGridTab = DefaultUIData.GetDefaultObject<UITabCrtl>();
			}
			return _ChurchListGridTab;
		}
	}

	public UIPlayerTitle ChurchMalePlayerTitle
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _ChurchMalePlayerTitle )
			{
				// Male and female title bindings use separate fields and caches. A fallback cached
				// here does not affect ChurchFeMalePlayerTitle.
				_ChurchMalePlayerTitle = DefaultUIData.GetDefaultObject<UIPlayerTitle>();
			}
			return _ChurchMalePlayerTitle;
		}
	}

	public UnityEngine.GameObject ChurchReturnBtn
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _ChurchReturnBtn )
			{
				_ChurchReturnBtn = DefaultUIData.GetDefaultObject();
			}
			return _ChurchReturnBtn;
		}
	}

	public UILabel CreateRoomLabel
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _CreateRoomLabel )
			{
				// Label fallback. CreateRoomLabel_Text and CreateRoomLabel_MsgId read and write
				// through this getter.
				_CreateRoomLabel = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _CreateRoomLabel;
		}
	}

	public UnityEngine.GameObject CreateWeddingBtn
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _CreateWeddingBtn )
			{
				_CreateWeddingBtn = DefaultUIData.GetDefaultObject();
			}
			return _CreateWeddingBtn;
		}
	}

	public UISprite Empty0
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _Empty0 )
			{
				// Each EmptyN getter caches independently, so reading Empty0 before Init does not
				// give Empty1 through Empty7 a fallback.
				_Empty0 = DefaultUIData.GetDefaultObject<UISprite>();
			}
			return _Empty0;
		}
	}

	public UISprite Empty1
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _Empty1 )
			{
				_Empty1 = DefaultUIData.GetDefaultObject<UISprite>();
			}
			return _Empty1;
		}
	}

	public UISprite Empty2
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _Empty2 )
			{
				_Empty2 = DefaultUIData.GetDefaultObject<UISprite>();
			}
			return _Empty2;
		}
	}

	public UISprite Empty3
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _Empty3 )
			{
				_Empty3 = DefaultUIData.GetDefaultObject<UISprite>();
			}
			return _Empty3;
		}
	}

	public UISprite Empty4
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _Empty4 )
			{
				_Empty4 = DefaultUIData.GetDefaultObject<UISprite>();
			}
			return _Empty4;
		}
	}

	public UISprite Empty5
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _Empty5 )
			{
				_Empty5 = DefaultUIData.GetDefaultObject<UISprite>();
			}
			return _Empty5;
		}
	}

	public UISprite Empty6
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _Empty6 )
			{
				_Empty6 = DefaultUIData.GetDefaultObject<UISprite>();
			}
			return _Empty6;
		}
	}

	public UISprite Empty7
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _Empty7 )
			{
				_Empty7 = DefaultUIData.GetDefaultObject<UISprite>();
			}
			return _Empty7;
		}
	}

	public UnityEngine.GameObject EnterMyRoomBtn
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _EnterMyRoomBtn )
			{
				// GameObject fallback for EnterMyRoomBtn, requested through the non-generic
				// overload like every other GameObject-typed getter.
				_EnterMyRoomBtn = DefaultUIData.GetDefaultObject();
			}
			return _EnterMyRoomBtn;
		}
	}

	public UnityEngine.GameObject EnterOtherRoomBtn
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _EnterOtherRoomBtn )
			{
				_EnterOtherRoomBtn = DefaultUIData.GetDefaultObject();
			}
			return _EnterOtherRoomBtn;
		}
	}

	public UILabel femaleNameLabel
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _femaleNameLabel )
			{
				// Fallback label for femaleNameLabel. It is kept separate from
				// femalePlayerNameLabel, which has its own field, name and cache.
				_femaleNameLabel = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _femaleNameLabel;
		}
	}

	public UILabel femalePlayerNameLabel
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _femalePlayerNameLabel )
			{
				_femalePlayerNameLabel = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _femalePlayerNameLabel;
		}
	}

	public UIPlayerTitle FemalePlayerTitle
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _FemalePlayerTitle )
			{
				_FemalePlayerTitle = DefaultUIData.GetDefaultObject<UIPlayerTitle>();
			}
			return _FemalePlayerTitle;
		}
	}

	public UnityEngine.GameObject FinishState
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _FinishState )
			{
				_FinishState = DefaultUIData.GetDefaultObject();
			}
			return _FinishState;
		}
	}

	public MonoToScriptNoParamEvent iconMono1
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _iconMono1 )
			{
				// Event-component fallback. iconMono1 and iconMono2 do not share a cache even
				// though they have the same type.
				_iconMono1 = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>();
			}
			return _iconMono1;
		}
	}

	public MonoToScriptNoParamEvent iconMono2
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _iconMono2 )
			{
				_iconMono2 = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>();
			}
			return _iconMono2;
		}
	}

	public UILabel InfoBlessLabel
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _InfoBlessLabel )
			{
				_InfoBlessLabel = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _InfoBlessLabel;
		}
	}

	public UILabel InfoBlessRankLabel
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _InfoBlessRankLabel )
			{
				_InfoBlessRankLabel = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _InfoBlessRankLabel;
		}
	}

	public UnityEngine.GameObject InfoBtn
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _InfoBtn )
			{
				_InfoBtn = DefaultUIData.GetDefaultObject();
			}
			return _InfoBtn;
		}
	}

	public UITexture InfoFemalePhoto
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _InfoFemalePhoto )
			{
				// Texture fallback. The mainTexture and mainTextureAlpha wrappers for
				// InfoFemalePhoto go through this getter.
				_InfoFemalePhoto = DefaultUIData.GetDefaultObject<UITexture>();
			}
			return _InfoFemalePhoto;
		}
	}

	public VipHeadIcon InfoFemaleVipHead
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _InfoFemaleVipHead )
			{
				// VipHeadIcon fallback. Only activity and enabled are wrapped for this component,
				// so anything else is reached through this getter.
				_InfoFemaleVipHead = DefaultUIData.GetDefaultObject<VipHeadIcon>();
			}
			return _InfoFemaleVipHead;
		}
	}

	public UITexture InfoMalePhoto
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _InfoMalePhoto )
			{
				_InfoMalePhoto = DefaultUIData.GetDefaultObject<UITexture>();
			}
			return _InfoMalePhoto;
		}
	}

	public VipHeadIcon InfoMaleVipHead
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _InfoMaleVipHead )
			{
				_InfoMaleVipHead = DefaultUIData.GetDefaultObject<VipHeadIcon>();
			}
			return _InfoMaleVipHead;
		}
	}

	public UILabel maleNameLabel
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _maleNameLabel )
			{
				_maleNameLabel = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _maleNameLabel;
		}
	}

	public UILabel malePlayerNameLabel
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _malePlayerNameLabel )
			{
				_malePlayerNameLabel = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _malePlayerNameLabel;
		}
	}

	public UIPlayerTitle MalePlayerTitle
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _MalePlayerTitle )
			{
				_MalePlayerTitle = DefaultUIData.GetDefaultObject<UIPlayerTitle>();
			}
			return _MalePlayerTitle;
		}
	}

	public UnityEngine.GameObject MySweetInfoBtn
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _MySweetInfoBtn )
			{
				_MySweetInfoBtn = DefaultUIData.GetDefaultObject();
			}
			return _MySweetInfoBtn;
		}
	}

	public UIDraggablePanel NoticeDraggablePanel
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _NoticeDraggablePanel )
			{
				_NoticeDraggablePanel = DefaultUIData.GetDefaultObject<UIDraggablePanel>();
			}
			return _NoticeDraggablePanel;
		}
	}

	public UIPanel NoticePanel
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _NoticePanel )
			{
				_NoticePanel = DefaultUIData.GetDefaultObject<UIPanel>();
			}
			return _NoticePanel;
		}
	}

	public UIGrid pageGrid
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _pageGrid )
			{
				_pageGrid = DefaultUIData.GetDefaultObject<UIGrid>();
			}
			return _pageGrid;
		}
	}

	public PlayerAvatarBodyDoubleCtrl players
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _players )
			{
				// Fallback for the players component. players_Active and players_enabled both
				// reach the component only through this getter.
				_players = DefaultUIData.GetDefaultObject<PlayerAvatarBodyDoubleCtrl>();
			}
			return _players;
		}
	}

	public UnityEngine.GameObject ReadyState
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _ReadyState )
			{
				_ReadyState = DefaultUIData.GetDefaultObject();
			}
			return _ReadyState;
		}
	}

	public UIDraggablePanel RoomDraggablePanel
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _RoomDraggablePanel )
			{
				_RoomDraggablePanel = DefaultUIData.GetDefaultObject<UIDraggablePanel>();
			}
			return _RoomDraggablePanel;
		}
	}

	public UILabel RoomIDLabel
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _RoomIDLabel )
			{
				_RoomIDLabel = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _RoomIDLabel;
		}
	}

	public UILabel RoomNameLabel
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _RoomNameLabel )
			{
				_RoomNameLabel = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _RoomNameLabel;
		}
	}

	public UIPanel RoomPanel
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _RoomPanel )
			{
				_RoomPanel = DefaultUIData.GetDefaultObject<UIPanel>();
			}
			return _RoomPanel;
		}
	}

	public UnityEngine.GameObject RoomTop
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _RoomTop )
			{
				_RoomTop = DefaultUIData.GetDefaultObject();
			}
			return _RoomTop;
		}
	}

	public UnityEngine.GameObject SetTopButton
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _SetTopButton )
			{
				_SetTopButton = DefaultUIData.GetDefaultObject();
			}
			return _SetTopButton;
		}
	}

	public UnityEngine.GameObject SweetChurchObj
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _SweetChurchObj )
			{
				// Fallback for SweetChurchObj. Note that SweetChurchObj_Active then reports and
				// toggles the fallback object, not a hierarchy object.
				_SweetChurchObj = DefaultUIData.GetDefaultObject();
			}
			return _SweetChurchObj;
		}
	}

	public UnityEngine.GameObject sweetLoadingObj
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _sweetLoadingObj )
			{
				_sweetLoadingObj = DefaultUIData.GetDefaultObject();
			}
			return _sweetLoadingObj;
		}
	}

	public UILabel sweetPageLabel
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _sweetPageLabel )
			{
				_sweetPageLabel = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _sweetPageLabel;
		}
	}

	public UnityEngine.GameObject WeddingEntryObj
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _WeddingEntryObj )
			{
				_WeddingEntryObj = DefaultUIData.GetDefaultObject();
			}
			return _WeddingEntryObj;
		}
	}

	public UIGrid weddingGrid
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _weddingGrid )
			{
				// Fallback grid for weddingGrid. weddingGrid_Reposition forwards to whatever this
				// returns.
				_weddingGrid = DefaultUIData.GetDefaultObject<UIGrid>();
			}
			return _weddingGrid;
		}
	}

	public UICenterOnChild WeddingInfoCenterOnChild
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _WeddingInfoCenterOnChild )
			{
				// Fallback for the wedding info centering component, used by the three
				// WeddingInfoCenterOnChild forwarders.
				_WeddingInfoCenterOnChild = DefaultUIData.GetDefaultObject<UICenterOnChild>();
			}
			return _WeddingInfoCenterOnChild;
		}
	}

	public UIGrid WeddingInfoGrid
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _WeddingInfoGrid )
			{
				_WeddingInfoGrid = DefaultUIData.GetDefaultObject<UIGrid>();
			}
			return _WeddingInfoGrid;
		}
	}

	public UITabCrtl WeddingInfoGridTab
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _WeddingInfoGridTab )
			{
				_WeddingInfoGridTab = DefaultUIData.GetDefaultObject<UITabCrtl>();
			}
			return _WeddingInfoGridTab;
		}
	}

	public UISlicedSprite WeddingInfoItemBG
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _WeddingInfoItemBG )
			{
				_WeddingInfoItemBG = DefaultUIData.GetDefaultObject<UISlicedSprite>();
			}
			return _WeddingInfoItemBG;
		}
	}

	public UnityEngine.GameObject WeddingInfoItemBtn
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _WeddingInfoItemBtn )
			{
				_WeddingInfoItemBtn = DefaultUIData.GetDefaultObject();
			}
			return _WeddingInfoItemBtn;
		}
	}

    public MonoToScriptParam2Event WeddingInfoItemBtnEvt
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _WeddingInfoItemBtnEvt)
            {
                // Same check-then-cache logic as ChurchItemBtnEvt, applied to the wedding info
                // button's event component.
                _WeddingInfoItemBtnEvt = DefaultUIData.GetDefaultObject<MonoToScriptParam2Event>();
            }
            return _WeddingInfoItemBtnEvt;
        }
    }

	public UIStateContents WeddingInfoItemBtnSelected
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _WeddingInfoItemBtnSelected )
			{
				_WeddingInfoItemBtnSelected = DefaultUIData.GetDefaultObject<UIStateContents>();
			}
			return _WeddingInfoItemBtnSelected;
		}
	}

	public UnityEngine.GameObject WeddingInfoItemTemplate
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _WeddingInfoItemTemplate )
			{
				// Wedding info template fallback. Like the church template, it stays cached until
				// Init binds a real template.
				_WeddingInfoItemTemplate = DefaultUIData.GetDefaultObject();
			}
			return _WeddingInfoItemTemplate;
		}
	}

	public UnityEngine.GameObject WeddingInfoObj
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _WeddingInfoObj )
			{
				_WeddingInfoObj = DefaultUIData.GetDefaultObject();
			}
			return _WeddingInfoObj;
		}
	}

	public UITabcrtlContents WeddingItemTabCtrl
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _WeddingItemTabCtrl )
			{
				_WeddingItemTabCtrl = DefaultUIData.GetDefaultObject<UITabcrtlContents>();
			}
			return _WeddingItemTabCtrl;
		}
	}

	public UnityEngine.GameObject weddingLoadingObj
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _weddingLoadingObj )
			{
				// GameObject fallback for weddingLoadingObj. Its Active wrapper toggles whatever
				// object this returns.
				_weddingLoadingObj = DefaultUIData.GetDefaultObject();
			}
			return _weddingLoadingObj;
		}
	}

	public UILabel weddingPageLabel
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if( null == _weddingPageLabel )
			{
				// Last getter. weddingPageLabel_Text and weddingPageLabel_MsgId depend on it.
				_weddingPageLabel = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _weddingPageLabel;
		}
	}

	/// <summary>
	/// Binds fields by scanning the hierarchy under InRoot once. Call it after the root exists and
	/// before using the wrappers. Calling it again with another root rebinds only the names found
	/// there, because matches overwrite earlier bindings while unmatched fields keep their values.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Init( UnityEngine.GameObject InRoot )
	{
		// Records the root first, so ObjectRoot reflects this call even when the method returns
		// right below.
		ObjectRoot = InRoot;
		// With a null root nothing is activated or scanned. Bindings and cached fallbacks from any
		// earlier call stay in their fields.
		if( null == InRoot ) 
		{
			return;
		}
        
		// Activates the root before scanning. The scan below includes inactive children anyway
		// because of its true argument. The root stays active even when nothing ends up bound.
		InRoot.SetActive(true);
		// Collects every UIProgramData on InRoot and all its descendants, inactive ones included.
		// The order of this array decides which binding wins when two hosts export the same
		// VariableName.
		UIProgramData[] _vAllProgramData = InRoot.GetComponentsInChildren<UIProgramData>( true );
		// With no hosts found, returns without touching any field, leaving earlier bindings and
		// fallbacks intact.
		if(_vAllProgramData == null || _vAllProgramData.Length < 1)
		{
			return;
		}

		// Outer loop over hosts. A field assigned by an earlier host is overwritten by a later
		// host that exports the same name. Example: hosts A and then B both export
		// "ChurchListGrid"; after the loop, _ChurchListGrid holds B's component.
		for(int i = 0; i< _vAllProgramData.Length; ++i )
		{
			UIProgramData _tProgramData = _vAllProgramData[i];
			// Hosts with a null or empty ExportData array contribute nothing and are skipped.
			if(_tProgramData.ExportData == null || _tProgramData.ExportData.Length <= 0)
			{
				continue;
			}
			// Inner loop over export entries. One host may bind several names, for instance a
			// GameObject field and a component field from two entries on the same host.
			for(int n=0; n<_tProgramData.ExportData.Length; ++n)
			{
				UIExportData _tExportData = _tProgramData.ExportData[n];
				// Null slots in ExportData are skipped rather than dereferenced.
				if(_tExportData == null)
				{
					continue;
				}

                // Each entry is tested against the *_Name strings in one else-if chain using
                // string ==, an ordinal, case-sensitive comparison of values. Only the first equal
                // name in the chain is bound for a given entry. "blessbutton" would not match the
                // "BlessButton" held by BlessButton_Name.
                if (BeginState_Name == _tExportData.VariableName)
                {
                	// GameObject-typed bindings take the host's GameObject and ignore the entry's
                	// UIComponent.
                	_BeginState = _tProgramData.gameObject;
                }
                else if( BlessButton_Name == _tExportData.VariableName )
                {
                	// Worked example: a host H whose ExportData holds [null, an entry named
                	// "BlessButton"] skips the null slot, matches here on the second entry, and
                	// sets _BlessButton to H.
                	_BlessButton = _tProgramData.gameObject;
                }
                else if( ChurchFeMalePlayerTitle_Name == _tExportData.VariableName )
                {
                	// Component bindings use as, which yields null instead of throwing when
                	// UIComponent is some other type. That null then replaces any earlier binding
                	// for this field.
                	_ChurchFeMalePlayerTitle = _tExportData.UIComponent as UIPlayerTitle;
                }
                else if( ChurchItemBG_Name == _tExportData.VariableName )
                {
                	// UISlicedSprite cast. The ChurchItemBG spriteName wrapper later writes into
                	// this component.
                	_ChurchItemBG = _tExportData.UIComponent as UISlicedSprite;
                }
                else if( ChurchItemBtn_Name == _tExportData.VariableName )
                {
                	_ChurchItemBtn = _tProgramData.gameObject;
                }
                else if( ChurchItemBtnEvt_Name == _tExportData.VariableName )
                {
                	// Event component cast. A host whose entry names this field but carries some
                	// other component leaves _ChurchItemBtnEvt null, and the getter falls back.
                	_ChurchItemBtnEvt = _tExportData.UIComponent as MonoToScriptParam2Event;
                }
                else if( ChurchItemBtnSelected_Name == _tExportData.VariableName )
                {
                	_ChurchItemBtnSelected = _tExportData.UIComponent as UIStateContents;
                }
                else if( ChurchItemTabCtrl_Name == _tExportData.VariableName )
                {
                	_ChurchItemTabCtrl = _tExportData.UIComponent as UITabcrtlContents;
                }
                else if( ChurchItemTemplate_Name == _tExportData.VariableName )
                {
                	// The template resolves to its host. Exporting it from a UIProgramData on a
                	// parent object would bind the parent instead.
                	_ChurchItemTemplate = _tProgramData.gameObject;
                }
                else if( ChurchItemTop_Name == _tExportData.VariableName )
                {
                	_ChurchItemTop = _tProgramData.gameObject;
                }
                else if( ChurchListCenterOnChild_Name == _tExportData.VariableName )
                {
                	_ChurchListCenterOnChild = _tExportData.UIComponent as UICenterOnChild;
                }
                else if( ChurchListGrid_Name == _tExportData.VariableName )
                {
                	// Example: an entry named "ChurchListGrid" whose UIComponent is a UIGrid binds
                	// that grid. If UIComponent were a UILabel, the cast would give null and the
                	// getter would later substitute the fallback grid.
                	_ChurchListGrid = _tExportData.UIComponent as UIGrid;
                }
                else if( ChurchListGridTab_Name == _tExportData.VariableName )
                {
                	_ChurchListGridTab = _tExportData.UIComponent as UITabCrtl;
                }
                else if( ChurchMalePlayerTitle_Name == _tExportData.VariableName )
                {
                	_ChurchMalePlayerTitle = _tExportData.UIComponent as UIPlayerTitle;
                }
                else if( ChurchReturnBtn_Name == _tExportData.VariableName )
                {
                	_ChurchReturnBtn = _tProgramData.gameObject;
                }
                else if( CreateRoomLabel_Name == _tExportData.VariableName )
                {
                	_CreateRoomLabel = _tExportData.UIComponent as UILabel;
                }
                else if( CreateWeddingBtn_Name == _tExportData.VariableName )
                {
                	_CreateWeddingBtn = _tProgramData.gameObject;
                }
                else if( Empty0_Name == _tExportData.VariableName )
                {
                	// Empty0 to Empty7 each need their own branch because there is no loop over
                	// indices. Adding an Empty8 means a new field, name, getter, branch and set of
                	// wrappers.
                	_Empty0 = _tExportData.UIComponent as UISprite;
                }
                else if( Empty1_Name == _tExportData.VariableName )
                {
                	_Empty1 = _tExportData.UIComponent as UISprite;
                }
                else if( Empty2_Name == _tExportData.VariableName )
                {
                	_Empty2 = _tExportData.UIComponent as UISprite;
                }
                else if( Empty3_Name == _tExportData.VariableName )
                {
                	_Empty3 = _tExportData.UIComponent as UISprite;
                }
                else if( Empty4_Name == _tExportData.VariableName )
                {
                	_Empty4 = _tExportData.UIComponent as UISprite;
                }
                else if( Empty5_Name == _tExportData.VariableName )
                {
                	_Empty5 = _tExportData.UIComponent as UISprite;
                }
                else if( Empty6_Name == _tExportData.VariableName )
                {
                	_Empty6 = _tExportData.UIComponent as UISprite;
                }
                else if( Empty7_Name == _tExportData.VariableName )
                {
                	_Empty7 = _tExportData.UIComponent as UISprite;
                }
                else if( EnterMyRoomBtn_Name == _tExportData.VariableName )
                {
                	_EnterMyRoomBtn = _tProgramData.gameObject;
                }
                else if( EnterOtherRoomBtn_Name == _tExportData.VariableName )
                {
                	_EnterOtherRoomBtn = _tProgramData.gameObject;
                }
                else if( femaleNameLabel_Name == _tExportData.VariableName )
                {
                	_femaleNameLabel = _tExportData.UIComponent as UILabel;
                }
                else if( femalePlayerNameLabel_Name == _tExportData.VariableName )
                {
                	_femalePlayerNameLabel = _tExportData.UIComponent as UILabel;
                }
                else if( FemalePlayerTitle_Name == _tExportData.VariableName )
                {
                	_FemalePlayerTitle = _tExportData.UIComponent as UIPlayerTitle;
                }
                else if( FinishState_Name == _tExportData.VariableName )
                {
                	_FinishState = _tProgramData.gameObject;
                }
                else if( iconMono1_Name == _tExportData.VariableName )
                {
                	_iconMono1 = _tExportData.UIComponent as MonoToScriptNoParamEvent;
                }
                else if( iconMono2_Name == _tExportData.VariableName )
                {
                	_iconMono2 = _tExportData.UIComponent as MonoToScriptNoParamEvent;
                }
                else if( InfoBlessLabel_Name == _tExportData.VariableName )
                {
                	_InfoBlessLabel = _tExportData.UIComponent as UILabel;
                }
                else if( InfoBlessRankLabel_Name == _tExportData.VariableName )
                {
                	_InfoBlessRankLabel = _tExportData.UIComponent as UILabel;
                }
                else if( InfoBtn_Name == _tExportData.VariableName )
                {
                	// InfoBtn, like the other button bindings in this chain, is a GameObject taken
                	// from the host rather than from UIComponent.
                	_InfoBtn = _tProgramData.gameObject;
                }
                else if( InfoFemalePhoto_Name == _tExportData.VariableName )
                {
                	_InfoFemalePhoto = _tExportData.UIComponent as UITexture;
                }
                else if( InfoFemaleVipHead_Name == _tExportData.VariableName )
                {
                	_InfoFemaleVipHead = _tExportData.UIComponent as VipHeadIcon;
                }
                else if( InfoMalePhoto_Name == _tExportData.VariableName )
                {
                	_InfoMalePhoto = _tExportData.UIComponent as UITexture;
                }
                else if( InfoMaleVipHead_Name == _tExportData.VariableName )
                {
                	_InfoMaleVipHead = _tExportData.UIComponent as VipHeadIcon;
                }
                else if( maleNameLabel_Name == _tExportData.VariableName )
                {
                	_maleNameLabel = _tExportData.UIComponent as UILabel;
                }
                else if( malePlayerNameLabel_Name == _tExportData.VariableName )
                {
                	_malePlayerNameLabel = _tExportData.UIComponent as UILabel;
                }
                else if( MalePlayerTitle_Name == _tExportData.VariableName )
                {
                	_MalePlayerTitle = _tExportData.UIComponent as UIPlayerTitle;
                }
                else if( MySweetInfoBtn_Name == _tExportData.VariableName )
                {
                	_MySweetInfoBtn = _tProgramData.gameObject;
                }
                else if( NoticeDraggablePanel_Name == _tExportData.VariableName )
                {
                	_NoticeDraggablePanel = _tExportData.UIComponent as UIDraggablePanel;
                }
                else if( NoticePanel_Name == _tExportData.VariableName )
                {
                	_NoticePanel = _tExportData.UIComponent as UIPanel;
                }
                else if( pageGrid_Name == _tExportData.VariableName )
                {
                	_pageGrid = _tExportData.UIComponent as UIGrid;
                }
                else if( players_Name == _tExportData.VariableName )
                {
                	// Component cast for 'players'. A mismatched type yields null and the players
                	// getter falls back to DefaultUIData.
                	_players = _tExportData.UIComponent as PlayerAvatarBodyDoubleCtrl;
                }
                else if( ReadyState_Name == _tExportData.VariableName )
                {
                	_ReadyState = _tProgramData.gameObject;
                }
                else if( RoomDraggablePanel_Name == _tExportData.VariableName )
                {
                	_RoomDraggablePanel = _tExportData.UIComponent as UIDraggablePanel;
                }
                else if( RoomIDLabel_Name == _tExportData.VariableName )
                {
                	_RoomIDLabel = _tExportData.UIComponent as UILabel;
                }
                else if( RoomNameLabel_Name == _tExportData.VariableName )
                {
                	_RoomNameLabel = _tExportData.UIComponent as UILabel;
                }
                else if( RoomPanel_Name == _tExportData.VariableName )
                {
                	_RoomPanel = _tExportData.UIComponent as UIPanel;
                }
                else if( RoomTop_Name == _tExportData.VariableName )
                {
                	_RoomTop = _tProgramData.gameObject;
                }
                else if( SetTopButton_Name == _tExportData.VariableName )
                {
                	_SetTopButton = _tProgramData.gameObject;
                }
                else if( SweetChurchObj_Name == _tExportData.VariableName )
                {
                	// SweetChurchObj binds to whichever host exports "SweetChurchObj". If several
                	// do, the one visited last wins.
                	_SweetChurchObj = _tProgramData.gameObject;
                }
                else if( sweetLoadingObj_Name == _tExportData.VariableName )
                {
                	_sweetLoadingObj = _tProgramData.gameObject;
                }
                else if( sweetPageLabel_Name == _tExportData.VariableName )
                {
                	_sweetPageLabel = _tExportData.UIComponent as UILabel;
                }
                else if( WeddingEntryObj_Name == _tExportData.VariableName )
                {
                	_WeddingEntryObj = _tProgramData.gameObject;
                }
                else if( weddingGrid_Name == _tExportData.VariableName )
                {
                	_weddingGrid = _tExportData.UIComponent as UIGrid;
                }
                else if( WeddingInfoCenterOnChild_Name == _tExportData.VariableName )
                {
                	_WeddingInfoCenterOnChild = _tExportData.UIComponent as UICenterOnChild;
                }
                else if( WeddingInfoGrid_Name == _tExportData.VariableName )
                {
                	// WeddingInfoGrid and weddingGrid are separate bindings with separate names.
                	// Binding one never fills the other.
                	_WeddingInfoGrid = _tExportData.UIComponent as UIGrid;
                }
                else if( WeddingInfoGridTab_Name == _tExportData.VariableName )
                {
                	_WeddingInfoGridTab = _tExportData.UIComponent as UITabCrtl;
                }
                else if( WeddingInfoItemBG_Name == _tExportData.VariableName )
                {
                	_WeddingInfoItemBG = _tExportData.UIComponent as UISlicedSprite;
                }
                else if( WeddingInfoItemBtn_Name == _tExportData.VariableName )
                {
                	_WeddingInfoItemBtn = _tProgramData.gameObject;
                }
                else if( WeddingInfoItemBtnEvt_Name == _tExportData.VariableName )
                {
                	_WeddingInfoItemBtnEvt = _tExportData.UIComponent as MonoToScriptParam2Event;
                }
                else if( WeddingInfoItemBtnSelected_Name == _tExportData.VariableName )
                {
                	_WeddingInfoItemBtnSelected = _tExportData.UIComponent as UIStateContents;
                }
                else if( WeddingInfoItemTemplate_Name == _tExportData.VariableName )
                {
                	// The wedding template is resolved to its host GameObject, just as the church
                	// template is above.
                	_WeddingInfoItemTemplate = _tProgramData.gameObject;
                }
                else if( WeddingInfoObj_Name == _tExportData.VariableName )
                {
                	_WeddingInfoObj = _tProgramData.gameObject;
                }
                else if( WeddingItemTabCtrl_Name == _tExportData.VariableName )
                {
                	_WeddingItemTabCtrl = _tExportData.UIComponent as UITabcrtlContents;
                }
                else if( weddingLoadingObj_Name == _tExportData.VariableName )
                {
                	_weddingLoadingObj = _tProgramData.gameObject;
                }
                else if( weddingPageLabel_Name == _tExportData.VariableName )
                {
                	// Last branch. An entry whose VariableName matches none of the names falls
                	// through every test and is ignored without an error or a log.
                	_weddingPageLabel = _tExportData.UIComponent as UILabel;
                }
      		}
		}
    }
    /// UIName: 'BeginState' Active属性
    public bool      BeginState_Active
    {
        // The Active wrappers report and set the GameObject's own active flag, reaching the object
        // through the lazy getter.
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Reads activeSelf, not activeInHierarchy: if a parent is inactive, this still returns
            // true while the object is hidden. The property is read twice, but the first read
            // caches any fallback, so both reads see the same object.
            return null != BeginState && BeginState.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            // After the getter's fallback this is non-null unless DefaultUIData returned null. In
            // that case the write is dropped silently.
            if( null == BeginState ) {
        
             return;
            }

            // SetActive on a GameObject binding toggles the host object itself and, with it,
            // everything under it.
            BeginState.SetActive( value );
        }
    }
    /// UIName: 'BlessButton' Active属性
    public bool      BlessButton_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != BlessButton && BlessButton.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( null == BlessButton ) {
        
             return;
            }

            BlessButton.SetActive( value );
        }
    }
    /// UIName: 'ChurchFeMalePlayerTitle' Active属性
    public bool      ChurchFeMalePlayerTitle_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Component bindings expose two different switches. This one toggles the component's
            // whole GameObject, while the _enabled property below toggles only the component.
            return null != ChurchFeMalePlayerTitle && ChurchFeMalePlayerTitle.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( null == ChurchFeMalePlayerTitle ) {
        
             return;
            }

            ChurchFeMalePlayerTitle.gameObject.SetActive( value );
        }
    }
    /// UIName: 'ChurchFeMalePlayerTitle' Enabled属性
    public bool      ChurchFeMalePlayerTitle_enabled 
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Reads the component's enabled flag. It can be false while the GameObject is active,
            // and Active can be false while this stays true, so the two wrappers report
            // independent states.
            return null != ChurchFeMalePlayerTitle && ChurchFeMalePlayerTitle.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( null == ChurchFeMalePlayerTitle ) {
        
            return;}

            // Changes only the component's enabled flag. The GameObject and any other components
            // on it keep their active state.
            ChurchFeMalePlayerTitle.enabled = value;
        }
    }
    /// UIName: 'ChurchItemBG' Active属性
    public bool      ChurchItemBG_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != ChurchItemBG && ChurchItemBG.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( null == ChurchItemBG ) {
        
             return;
            }

            ChurchItemBG.gameObject.SetActive( value );
        }
    }
    /// UIName: 'ChurchItemBG' Enabled属性
    public bool      ChurchItemBG_enabled 
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != ChurchItemBG && ChurchItemBG.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( null == ChurchItemBG ) {
        
            return;}

            ChurchItemBG.enabled = value;
        }
    }
    /// UIName: 'ChurchItemBG' SpriteName属性
    public string    ChurchItemBG_spriteName 
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get 
        {
           // Sprite-name wrappers return an empty string instead of null when no sprite component
           // is available, so callers can compare or concatenate the result without a null check.
           if( null != ChurchItemBG )
           {
               return ChurchItemBG.spriteName;
            }
            // Reached only if the getter's fallback is null. A fallback sprite returns its own
            // spriteName instead.
            return string.Empty;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( null == ChurchItemBG ) {
        
            return;}

            // Writes the sprite name straight through. No check is made here that the name exists,
            // so any validation is left to the sprite component.
            ChurchItemBG.spriteName = value;
        }
    }
    /// UIName: 'ChurchItemBtn' Active属性
    public bool      ChurchItemBtn_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // GameObject binding, so the flag is read from ChurchItemBtn directly with no
            // .gameObject hop.
            return null != ChurchItemBtn && ChurchItemBtn.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( null == ChurchItemBtn ) {
        
             return;
            }

            ChurchItemBtn.SetActive( value );
        }
    }
    /// UIName: 'ChurchItemBtnEvt' Active属性
    public bool      ChurchItemBtnEvt_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Reports whether the event component's GameObject is active, regardless of the
            // component's enabled flag.
            return null != ChurchItemBtnEvt && ChurchItemBtnEvt.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( null == ChurchItemBtnEvt ) {
        
             return;
            }

            ChurchItemBtnEvt.gameObject.SetActive( value );
        }
    }
    /// UIName: 'ChurchItemBtnEvt' Enabled属性
    public bool      ChurchItemBtnEvt_enabled 
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Enabled flag of the event component, independent of the GameObject activity reported
            // just above.
            return null != ChurchItemBtnEvt && ChurchItemBtnEvt.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( null == ChurchItemBtnEvt ) {
        
            return;}

            ChurchItemBtnEvt.enabled = value;
        }
    }
    /// UIName: 'ChurchItemBtnSelected' Active属性
    public bool      ChurchItemBtnSelected_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // ChurchItemBtnSelected is a UIStateContents. This reports its GameObject's own
            // activity, not any state it holds.
            return null != ChurchItemBtnSelected && ChurchItemBtnSelected.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( null == ChurchItemBtnSelected ) {
        
             return;
            }

            ChurchItemBtnSelected.gameObject.SetActive( value );
        }
    }
    /// UIName: 'ChurchItemBtnSelected' Enabled属性
    public bool      ChurchItemBtnSelected_enabled 
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Component flag only. Disabling it leaves the selected-state object active in the
            // hierarchy.
            return null != ChurchItemBtnSelected && ChurchItemBtnSelected.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( null == ChurchItemBtnSelected ) {
        
            return;}

            ChurchItemBtnSelected.enabled = value;
        }
    }
    /// UIName: 'ChurchItemTabCtrl' Active属性
    public bool      ChurchItemTabCtrl_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Active flag of the tab-contents component's GameObject.
            return null != ChurchItemTabCtrl && ChurchItemTabCtrl.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( null == ChurchItemTabCtrl ) {
        
             return;
            }

            ChurchItemTabCtrl.gameObject.SetActive( value );
        }
    }
    /// UIName: 'ChurchItemTabCtrl' Enabled属性
    public bool      ChurchItemTabCtrl_enabled 
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Enabled flag of the UITabcrtlContents component. It is kept apart from the church
            // list tab, which is a UITabCrtl.
            return null != ChurchItemTabCtrl && ChurchItemTabCtrl.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( null == ChurchItemTabCtrl ) {
        
            return;}

            ChurchItemTabCtrl.enabled = value;
        }
    }
    /// UIName: 'ChurchItemTemplate' Active属性
    public bool      ChurchItemTemplate_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Reports the template's own active flag. A clone taken from it keeps whatever flag
            // the template had at that moment.
            return null != ChurchItemTemplate && ChurchItemTemplate.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( null == ChurchItemTemplate ) {
        
             return;
            }

            ChurchItemTemplate.SetActive( value );
        }
    }
    /// UIName: 'ChurchItemTop' Active属性
    public bool      ChurchItemTop_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // GameObject binding, read directly, as for the other objects resolved from their
            // host.
            return null != ChurchItemTop && ChurchItemTop.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( null == ChurchItemTop ) {
        
             return;
            }

            ChurchItemTop.SetActive( value );
        }
    }
    /// UIName: 'ChurchListCenterOnChild' Active属性
    public bool      ChurchListCenterOnChild_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Activity of the centering component's GameObject. Deactivating it also deactivates
            // anything under that object.
            return null != ChurchListCenterOnChild && ChurchListCenterOnChild.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( null == ChurchListCenterOnChild ) {
        
             return;
            }

            ChurchListCenterOnChild.gameObject.SetActive( value );
        }
    }
    /// UIName: 'ChurchListCenterOnChild' Enabled属性
    public bool      ChurchListCenterOnChild_enabled 
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Component-only switch for the church list centering behaviour.
            return null != ChurchListCenterOnChild && ChurchListCenterOnChild.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( null == ChurchListCenterOnChild ) {
        
            return;}

            ChurchListCenterOnChild.enabled = value;
        }
    }
    /// UIName: 'ChurchListCenterOnChild' 方法调用 MovePageTop
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void ChurchListCenterOnChild_MovePageTop()
    {
        if( null == ChurchListCenterOnChild ) {
        
         return;
        }
        // Forwards to MovePageTop on the bound UICenterOnChild. When the getter yields null, the
        // call does nothing instead of throwing.
        ChurchListCenterOnChild.MovePageTop();
    }
    /// UIName: 'ChurchListCenterOnChild' 方法调用 MovePageBottom
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void ChurchListCenterOnChild_MovePageBottom()
    {
        if( null == ChurchListCenterOnChild ) {
        
         return;
        }
        // Same guard and forwarding as the top variant, calling MovePageBottom instead.
        ChurchListCenterOnChild.MovePageBottom();
    }
    /// UIName: 'ChurchListCenterOnChild' 方法调用 MoveIndex
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void ChurchListCenterOnChild_MoveIndex(int iIndex)
    {
        if( null == ChurchListCenterOnChild ) {
        
         return;
        }
        // Passes iIndex through unchanged, with no range check here, so out-of-range handling
        // belongs to MoveIndex. Example: ChurchListCenterOnChild_MoveIndex(3) calls MoveIndex(3)
        // on the bound component.
        ChurchListCenterOnChild.MoveIndex(iIndex);
    }
    /// UIName: 'ChurchListGrid' Active属性
    public bool      ChurchListGrid_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != ChurchListGrid && ChurchListGrid.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( null == ChurchListGrid ) {
        
             return;
            }

            ChurchListGrid.gameObject.SetActive( value );
        }
    }
    /// UIName: 'ChurchListGrid' Enabled属性
    public bool      ChurchListGrid_enabled 
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != ChurchListGrid && ChurchListGrid.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( null == ChurchListGrid ) {
        
            return;}

            ChurchListGrid.enabled = value;
        }
    }
    /// UIName: 'ChurchListGrid' 方法调用 Reposition
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void ChurchListGrid_Reposition()
    {
        if( null == ChurchListGrid ) {
        
         return;
        }
        // Asks the grid to lay out its children again. Call it after children under ChurchListGrid
        // change; the wrapper adds only the null guard.
        ChurchListGrid.Reposition();
    }
    /// UIName: 'ChurchListGridTab' Active属性
    public bool      ChurchListGridTab_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Activity of the tab control's GameObject.
            return null != ChurchListGridTab && ChurchListGridTab.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( null == ChurchListGridTab ) {
        
             return;
            }

            ChurchListGridTab.gameObject.SetActive( value );
        }
    }
    /// UIName: 'ChurchListGridTab' Enabled属性
    public bool      ChurchListGridTab_enabled 
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != ChurchListGridTab && ChurchListGridTab.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( null == ChurchListGridTab ) {
        
            return;}

            ChurchListGridTab.enabled = value;
        }
    }
    /// UIName: 'ChurchMalePlayerTitle' Active属性
    public bool      ChurchMalePlayerTitle_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // The male title wrappers mirror the female ones but act on ChurchMalePlayerTitle's
            // own object.
            return null != ChurchMalePlayerTitle && ChurchMalePlayerTitle.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( null == ChurchMalePlayerTitle ) {
        
             return;
            }

            ChurchMalePlayerTitle.gameObject.SetActive( value );
        }
    }
    /// UIName: 'ChurchMalePlayerTitle' Enabled属性
    public bool      ChurchMalePlayerTitle_enabled 
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != ChurchMalePlayerTitle && ChurchMalePlayerTitle.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( null == ChurchMalePlayerTitle ) {
        
            return;}

            ChurchMalePlayerTitle.enabled = value;
        }
    }
    /// UIName: 'ChurchReturnBtn' Active属性
    public bool      ChurchReturnBtn_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Return button binding read directly as a GameObject.
            return null != ChurchReturnBtn && ChurchReturnBtn.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( null == ChurchReturnBtn ) {
        
             return;
            }

            ChurchReturnBtn.SetActive( value );
        }
    }
    /// UIName: 'CreateRoomLabel' Active属性
    public bool      CreateRoomLabel_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Activity of the label's GameObject. The enabled wrapper below is the component-level
            // switch.
            return null != CreateRoomLabel && CreateRoomLabel.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( null == CreateRoomLabel ) {
        
             return;
            }

            CreateRoomLabel.gameObject.SetActive( value );
        }
    }
    /// UIName: 'CreateRoomLabel' Enabled属性
    public bool      CreateRoomLabel_enabled 
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != CreateRoomLabel && CreateRoomLabel.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( null == CreateRoomLabel ) {
        
            return;}

            CreateRoomLabel.enabled = value;
        }
    }
    /// UIName: 'CreateRoomLabel' Text属性
    public string    CreateRoomLabel_Text 
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get 
        {
           if( null != CreateRoomLabel )
           {
               // Label text wrapper. A label obtained from the fallback returns its own text, so
               // an empty result does not show that Init bound nothing.
               return CreateRoomLabel.text;
            }
            // Empty string when no label is available, matching the sprite-name wrappers' default.
            return string.Empty;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( null == CreateRoomLabel ) {
        
            return;}

            CreateRoomLabel.text = value;
        }
    }
    /// UIName: 'CreateRoomLabel' MsgId属性
    public int   CreateRoomLabel_MsgId 
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get 
        {
           if( null != CreateRoomLabel )
           {
               // MsgId is passed through exactly as the label stores it. This class never converts
               // between MsgId and text, so setting one here does not update the other.
               return CreateRoomLabel.MsgId;
            }
            // Zero when no label is available. Callers cannot tell this apart from a label whose
            // MsgId really is zero.
            return 0;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set 
        {
            if( null == CreateRoomLabel ) {
       
            return;}

            // Assigns the value as given, with no range or validity check in this wrapper.
            CreateRoomLabel.MsgId = value;
        }
    }
    /// UIName: 'CreateWeddingBtn' Active属性
    public bool      CreateWeddingBtn_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != CreateWeddingBtn && CreateWeddingBtn.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( null == CreateWeddingBtn ) {
        
             return;
            }

            CreateWeddingBtn.SetActive( value );
        }
    }
    /// UIName: 'Empty0' Active属性
    public bool      Empty0_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Sprite slot 0 activity. Each EmptyN reads its own GameObject, and sprites sharing
            // one parent still report individually.
            return null != Empty0 && Empty0.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( null == Empty0 ) {
        
             return;
            }

            Empty0.gameObject.SetActive( value );
        }
    }
    /// UIName: 'Empty0' Enabled属性
    public bool      Empty0_enabled 
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Component-level flag for sprite slot 0, separate from its Active state.
            return null != Empty0 && Empty0.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( null == Empty0 ) {
        
            return;}

            Empty0.enabled = value;
        }
    }
    /// UIName: 'Empty0' SpriteName属性
    public string    Empty0_spriteName 
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get 
        {
           if( null != Empty0 )
           {
               // spriteName of slot 0, or an empty string when no sprite is available.
               return Empty0.spriteName;
            }
            return string.Empty;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( null == Empty0 ) {
        
            return;}

            // Writes slot 0's sprite name with no existence check, like the ChurchItemBG wrapper.
            Empty0.spriteName = value;
        }
    }
    /// UIName: 'Empty1' Active属性
    public bool      Empty1_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Slot 1 follows the same Active, enabled and spriteName pattern as slot 0, through
            // its own cached getter.
            return null != Empty1 && Empty1.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( null == Empty1 ) {
        
             return;
            }

            Empty1.gameObject.SetActive( value );
        }
    }
    /// UIName: 'Empty1' Enabled属性
    public bool      Empty1_enabled 
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != Empty1 && Empty1.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( null == Empty1 ) {
        
            return;}

            Empty1.enabled = value;
        }
    }
    /// UIName: 'Empty1' SpriteName属性
    public string    Empty1_spriteName 
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get 
        {
           if( null != Empty1 )
           {
               return Empty1.spriteName;
            }
            return string.Empty;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( null == Empty1 ) {
        
            return;}

            // Setting slot 1's sprite name does not touch slots 0 or 2 to 7.
            Empty1.spriteName = value;
        }
    }
    /// UIName: 'Empty2' Active属性
    public bool      Empty2_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != Empty2 && Empty2.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( null == Empty2 ) {
        
             return;
            }

            Empty2.gameObject.SetActive( value );
        }
    }
    /// UIName: 'Empty2' Enabled属性
    public bool      Empty2_enabled 
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != Empty2 && Empty2.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( null == Empty2 ) {
        
            return;}

            Empty2.enabled = value;
        }
    }
    /// UIName: 'Empty2' SpriteName属性
    public string    Empty2_spriteName 
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get 
        {
           if( null != Empty2 )
           {
               return Empty2.spriteName;
            }
            return string.Empty;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( null == Empty2 ) {
        
            return;}

            Empty2.spriteName = value;
        }
    }
    /// UIName: 'Empty3' Active属性
    public bool      Empty3_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Slot 3 activity. Because activeSelf is used, an inactive parent does not make this
            // false.
            return null != Empty3 && Empty3.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( null == Empty3 ) {
        
             return;
            }

            Empty3.gameObject.SetActive( value );
        }
    }
    /// UIName: 'Empty3' Enabled属性
    public bool      Empty3_enabled 
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != Empty3 && Empty3.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( null == Empty3 ) {
        
            return;}

            Empty3.enabled = value;
        }
    }
    /// UIName: 'Empty3' SpriteName属性
    public string    Empty3_spriteName 
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get 
        {
           if( null != Empty3 )
           {
               return Empty3.spriteName;
            }
            return string.Empty;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( null == Empty3 ) {
        
            return;}

            Empty3.spriteName = value;
        }
    }
    /// UIName: 'Empty4' Active属性
    public bool      Empty4_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != Empty4 && Empty4.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( null == Empty4 ) {
        
             return;
            }

            Empty4.gameObject.SetActive( value );
        }
    }
    /// UIName: 'Empty4' Enabled属性
    public bool      Empty4_enabled 
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != Empty4 && Empty4.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( null == Empty4 ) {
        
            return;}

            Empty4.enabled = value;
        }
    }
    /// UIName: 'Empty4' SpriteName属性
    public string    Empty4_spriteName 
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get 
        {
           if( null != Empty4 )
           {
               return Empty4.spriteName;
            }
            return string.Empty;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( null == Empty4 ) {
        
            return;}

            Empty4.spriteName = value;
        }
    }
    /// UIName: 'Empty5' Active属性
    public bool      Empty5_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != Empty5 && Empty5.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( null == Empty5 ) {
        
             return;
            }

            Empty5.gameObject.SetActive( value );
        }
    }
    /// UIName: 'Empty5' Enabled属性
    public bool      Empty5_enabled 
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != Empty5 && Empty5.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( null == Empty5 ) {
        
            return;}

            Empty5.enabled = value;
        }
    }
    /// UIName: 'Empty5' SpriteName属性
    public string    Empty5_spriteName 
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get 
        {
           if( null != Empty5 )
           {
               return Empty5.spriteName;
            }
            return string.Empty;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( null == Empty5 ) {
        
            return;}

            // Slot 5 sprite write, dropped silently only if the getter's fallback is null.
            Empty5.spriteName = value;
        }
    }
    /// UIName: 'Empty6' Active属性
    public bool      Empty6_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != Empty6 && Empty6.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( null == Empty6 ) {
        
             return;
            }

            Empty6.gameObject.SetActive( value );
        }
    }
    /// UIName: 'Empty6' Enabled属性
    public bool      Empty6_enabled 
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != Empty6 && Empty6.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( null == Empty6 ) {
        
            return;}

            Empty6.enabled = value;
        }
    }
    /// UIName: 'Empty6' SpriteName属性
    public string    Empty6_spriteName 
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get 
        {
           if( null != Empty6 )
           {
               return Empty6.spriteName;
            }
            return string.Empty;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( null == Empty6 ) {
        
            return;}

            Empty6.spriteName = value;
        }
    }
    /// UIName: 'Empty7' Active属性
    public bool      Empty7_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != Empty7 && Empty7.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( null == Empty7 ) {
        
             return;
            }

            Empty7.gameObject.SetActive( value );
        }
    }
    /// UIName: 'Empty7' Enabled属性
    public bool      Empty7_enabled 
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != Empty7 && Empty7.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( null == Empty7 ) {
        
            return;}

            Empty7.enabled = value;
        }
    }
    /// UIName: 'Empty7' SpriteName属性
    public string    Empty7_spriteName 
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get 
        {
           if( null != Empty7 )
           {
               return Empty7.spriteName;
            }
            return string.Empty;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( null == Empty7 ) {
        
            return;}

            // Writes the sprite name of the last slot, Empty7.
            Empty7.spriteName = value;
        }
    }
    /// UIName: 'EnterMyRoomBtn' Active属性
    public bool      EnterMyRoomBtn_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Button binding reported by its own active flag.
            return null != EnterMyRoomBtn && EnterMyRoomBtn.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( null == EnterMyRoomBtn ) {
        
             return;
            }

            EnterMyRoomBtn.SetActive( value );
        }
    }
    /// UIName: 'EnterOtherRoomBtn' Active属性
    public bool      EnterOtherRoomBtn_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != EnterOtherRoomBtn && EnterOtherRoomBtn.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( null == EnterOtherRoomBtn ) {
        
             return;
            }

            EnterOtherRoomBtn.SetActive( value );
        }
    }
    /// UIName: 'femaleNameLabel' Active属性
    public bool      femaleNameLabel_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Activity of femaleNameLabel's GameObject.
            return null != femaleNameLabel && femaleNameLabel.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( null == femaleNameLabel ) {
        
             return;
            }

            femaleNameLabel.gameObject.SetActive( value );
        }
    }
    /// UIName: 'femaleNameLabel' Enabled属性
    public bool      femaleNameLabel_enabled 
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != femaleNameLabel && femaleNameLabel.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( null == femaleNameLabel ) {
        
            return;}

            femaleNameLabel.enabled = value;
        }
    }
    /// UIName: 'femaleNameLabel' Text属性
    public string    femaleNameLabel_Text 
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get 
        {
           if( null != femaleNameLabel )
           {
               // Text of femaleNameLabel, or an empty string when no label is available.
               return femaleNameLabel.text;
            }
            return string.Empty;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( null == femaleNameLabel ) {
        
            return;}

            femaleNameLabel.text = value;
        }
    }
    /// UIName: 'femaleNameLabel' MsgId属性
    public int   femaleNameLabel_MsgId 
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get 
        {
           if( null != femaleNameLabel )
           {
               // Raw MsgId of femaleNameLabel, or zero when no label is available.
               return femaleNameLabel.MsgId;
            }
            return 0;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set 
        {
            if( null == femaleNameLabel ) {
       
            return;}

            femaleNameLabel.MsgId = value;
        }
    }
    /// UIName: 'femalePlayerNameLabel' Active属性
    public bool      femalePlayerNameLabel_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // femalePlayerNameLabel is a separate binding from femaleNameLabel, with its own
            // Active state.
            return null != femalePlayerNameLabel && femalePlayerNameLabel.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( null == femalePlayerNameLabel ) {
        
             return;
            }

            femalePlayerNameLabel.gameObject.SetActive( value );
        }
    }
    /// UIName: 'femalePlayerNameLabel' Enabled属性
    public bool      femalePlayerNameLabel_enabled 
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != femalePlayerNameLabel && femalePlayerNameLabel.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( null == femalePlayerNameLabel ) {
        
            return;}

            femalePlayerNameLabel.enabled = value;
        }
    }
    /// UIName: 'femalePlayerNameLabel' Text属性
    public string    femalePlayerNameLabel_Text 
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get 
        {
           if( null != femalePlayerNameLabel )
           {
               // Text of femalePlayerNameLabel, with the same empty-string default.
               return femalePlayerNameLabel.text;
            }
            return string.Empty;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( null == femalePlayerNameLabel ) {
        
            return;}

            femalePlayerNameLabel.text = value;
        }
    }
    /// UIName: 'femalePlayerNameLabel' MsgId属性
    public int   femalePlayerNameLabel_MsgId 
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get 
        {
           if( null != femalePlayerNameLabel )
           {
               return femalePlayerNameLabel.MsgId;
            }
            return 0;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set 
        {
            if( null == femalePlayerNameLabel ) {
       
            return;}

            femalePlayerNameLabel.MsgId = value;
        }
    }
    /// UIName: 'FemalePlayerTitle' Active属性
    public bool      FemalePlayerTitle_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Activity of FemalePlayerTitle's GameObject. It is separate from
            // ChurchFeMalePlayerTitle, which has its own field and cache.
            return null != FemalePlayerTitle && FemalePlayerTitle.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( null == FemalePlayerTitle ) {
        
             return;
            }

            FemalePlayerTitle.gameObject.SetActive( value );
        }
    }
    /// UIName: 'FemalePlayerTitle' Enabled属性
    public bool      FemalePlayerTitle_enabled 
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Component-level flag of FemalePlayerTitle.
            return null != FemalePlayerTitle && FemalePlayerTitle.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( null == FemalePlayerTitle ) {
        
            return;}

            FemalePlayerTitle.enabled = value;
        }
    }
    /// UIName: 'FinishState' Active属性
    public bool      FinishState_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // FinishState is a GameObject binding. Its flag is read directly, as for BeginState
            // and ReadyState.
            return null != FinishState && FinishState.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( null == FinishState ) {
        
             return;
            }

            FinishState.SetActive( value );
        }
    }
    /// UIName: 'iconMono1' Active属性
    public bool      iconMono1_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Activity of the GameObject holding iconMono1's event component.
            return null != iconMono1 && iconMono1.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( null == iconMono1 ) {
        
             return;
            }

            iconMono1.gameObject.SetActive( value );
        }
    }
    /// UIName: 'iconMono1' Enabled属性
    public bool      iconMono1_enabled 
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Enabled flag of iconMono1's event component.
            return null != iconMono1 && iconMono1.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( null == iconMono1 ) {
        
            return;}

            iconMono1.enabled = value;
        }
    }
    /// UIName: 'iconMono2' Active属性
    public bool      iconMono2_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // iconMono2 mirrors iconMono1 through its own field and cache.
            return null != iconMono2 && iconMono2.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( null == iconMono2 ) {
        
             return;
            }

            iconMono2.gameObject.SetActive( value );
        }
    }
    /// UIName: 'iconMono2' Enabled属性
    public bool      iconMono2_enabled 
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != iconMono2 && iconMono2.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( null == iconMono2 ) {
        
            return;}

            iconMono2.enabled = value;
        }
    }
    /// UIName: 'InfoBlessLabel' Active属性
    public bool      InfoBlessLabel_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Activity of InfoBlessLabel's GameObject.
            return null != InfoBlessLabel && InfoBlessLabel.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( null == InfoBlessLabel ) {
        
             return;
            }

            InfoBlessLabel.gameObject.SetActive( value );
        }
    }
    /// UIName: 'InfoBlessLabel' Enabled属性
    public bool      InfoBlessLabel_enabled 
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != InfoBlessLabel && InfoBlessLabel.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( null == InfoBlessLabel ) {
        
            return;}

            InfoBlessLabel.enabled = value;
        }
    }
    /// UIName: 'InfoBlessLabel' Text属性
    public string    InfoBlessLabel_Text 
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get 
        {
           if( null != InfoBlessLabel )
           {
               // Text of InfoBlessLabel, or an empty string when no label is available.
               return InfoBlessLabel.text;
            }
            return string.Empty;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( null == InfoBlessLabel ) {
        
            return;}

            InfoBlessLabel.text = value;
        }
    }
    /// UIName: 'InfoBlessLabel' MsgId属性
    public int   InfoBlessLabel_MsgId 
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get 
        {
           if( null != InfoBlessLabel )
           {
               // Raw MsgId of InfoBlessLabel, or zero when no label is available.
               return InfoBlessLabel.MsgId;
            }
            return 0;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set 
        {
            if( null == InfoBlessLabel ) {
       
            return;}

            InfoBlessLabel.MsgId = value;
        }
    }
    /// UIName: 'InfoBlessRankLabel' Active属性
    public bool      InfoBlessRankLabel_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != InfoBlessRankLabel && InfoBlessRankLabel.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( null == InfoBlessRankLabel ) {
        
             return;
            }

            InfoBlessRankLabel.gameObject.SetActive( value );
        }
    }
    /// UIName: 'InfoBlessRankLabel' Enabled属性
    public bool      InfoBlessRankLabel_enabled 
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != InfoBlessRankLabel && InfoBlessRankLabel.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( null == InfoBlessRankLabel ) {
        
            return;}

            InfoBlessRankLabel.enabled = value;
        }
    }
    /// UIName: 'InfoBlessRankLabel' Text属性
    public string    InfoBlessRankLabel_Text 
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get 
        {
           if( null != InfoBlessRankLabel )
           {
               return InfoBlessRankLabel.text;
            }
            return string.Empty;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( null == InfoBlessRankLabel ) {
        
            return;}

            InfoBlessRankLabel.text = value;
        }
    }
    /// UIName: 'InfoBlessRankLabel' MsgId属性
    public int   InfoBlessRankLabel_MsgId 
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get 
        {
           if( null != InfoBlessRankLabel )
           {
               return InfoBlessRankLabel.MsgId;
            }
            return 0;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set 
        {
            if( null == InfoBlessRankLabel ) {
       
            return;}

            InfoBlessRankLabel.MsgId = value;
        }
    }
    /// UIName: 'InfoBtn' Active属性
    public bool      InfoBtn_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // InfoBtn binding reported by its own active flag.
            return null != InfoBtn && InfoBtn.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( null == InfoBtn ) {
        
             return;
            }

            InfoBtn.SetActive( value );
        }
    }
    /// UIName: 'InfoFemalePhoto' Active属性
    public bool      InfoFemalePhoto_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Activity of the photo texture's GameObject, separate from the component's enabled
            // flag below.
            return null != InfoFemalePhoto && InfoFemalePhoto.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( null == InfoFemalePhoto ) {
        
             return;
            }

            InfoFemalePhoto.gameObject.SetActive( value );
        }
    }
    /// UIName: 'InfoFemalePhoto' Enabled属性
    public bool      InfoFemalePhoto_enabled 
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != InfoFemalePhoto && InfoFemalePhoto.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( null == InfoFemalePhoto ) {
        
            return;}

            InfoFemalePhoto.enabled = value;
        }
    }
    /// UIName: 'InfoFemalePhoto' MainTexture属性
    public UnityEngine.Texture   InfoFemalePhoto_mainTexture 
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get 
        {
           if( null != InfoFemalePhoto )
           {
               // Returns the UITexture's mainTexture, or null when no texture component is
               // available. Unlike the string wrappers, there is no non-null default.
               return InfoFemalePhoto.mainTexture;
            }
            // Null here means only that no component was available. A bound texture with nothing
            // assigned also returns null through the line above.
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set 
        {
            if( null == InfoFemalePhoto ) {
       
            return;}

            // Assigns the texture reference as given. This wrapper adds no cleanup of the
            // previously assigned texture.
            InfoFemalePhoto.mainTexture = value;
        }
    }
    /// UIName: 'InfoFemalePhoto' MainTextureAlpha属性
    public UnityEngine.Texture   InfoFemalePhoto_mainTextureAlpha 
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get 
        {
           if( null != InfoFemalePhoto )
           {
               // mainTextureAlpha is exposed with the same get and set shape as mainTexture,
               // returning null when no component is available.
               return InfoFemalePhoto.mainTextureAlpha;
            }
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set 
        {
            if( null == InfoFemalePhoto ) {
       
            return;}

            // Assigns mainTextureAlpha as given, guarded the same way as the mainTexture setter.
            InfoFemalePhoto.mainTextureAlpha = value;
        }
    }
    /// UIName: 'InfoFemaleVipHead' Active属性
    public bool      InfoFemaleVipHead_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Activity of the female VIP head icon's GameObject.
            return null != InfoFemaleVipHead && InfoFemaleVipHead.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( null == InfoFemaleVipHead ) {
        
             return;
            }

            InfoFemaleVipHead.gameObject.SetActive( value );
        }
    }
    /// UIName: 'InfoFemaleVipHead' Enabled属性
    public bool      InfoFemaleVipHead_enabled 
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Component-level flag of the female VIP head icon.
            return null != InfoFemaleVipHead && InfoFemaleVipHead.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( null == InfoFemaleVipHead ) {
        
            return;}

            InfoFemaleVipHead.enabled = value;
        }
    }
    /// UIName: 'InfoMalePhoto' Active属性
    public bool      InfoMalePhoto_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != InfoMalePhoto && InfoMalePhoto.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( null == InfoMalePhoto ) {
        
             return;
            }

            InfoMalePhoto.gameObject.SetActive( value );
        }
    }
    /// UIName: 'InfoMalePhoto' Enabled属性
    public bool      InfoMalePhoto_enabled 
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != InfoMalePhoto && InfoMalePhoto.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( null == InfoMalePhoto ) {
        
            return;}

            InfoMalePhoto.enabled = value;
        }
    }
    /// UIName: 'InfoMalePhoto' MainTexture属性
    public UnityEngine.Texture   InfoMalePhoto_mainTexture 
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get 
        {
           if( null != InfoMalePhoto )
           {
               // Male photo texture, with the same null default as the female photo.
               return InfoMalePhoto.mainTexture;
            }
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set 
        {
            if( null == InfoMalePhoto ) {
       
            return;}

            InfoMalePhoto.mainTexture = value;
        }
    }
    /// UIName: 'InfoMalePhoto' MainTextureAlpha属性
    public UnityEngine.Texture   InfoMalePhoto_mainTextureAlpha 
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get 
        {
           if( null != InfoMalePhoto )
           {
               // Male photo's mainTextureAlpha, or null when no component is available.
               return InfoMalePhoto.mainTextureAlpha;
            }
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set 
        {
            if( null == InfoMalePhoto ) {
       
            return;}

            InfoMalePhoto.mainTextureAlpha = value;
        }
    }
    /// UIName: 'InfoMaleVipHead' Active属性
    public bool      InfoMaleVipHead_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Activity of the male VIP head icon's GameObject.
            return null != InfoMaleVipHead && InfoMaleVipHead.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( null == InfoMaleVipHead ) {
        
             return;
            }

            InfoMaleVipHead.gameObject.SetActive( value );
        }
    }
    /// UIName: 'InfoMaleVipHead' Enabled属性
    public bool      InfoMaleVipHead_enabled 
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Component-level flag of the male VIP head icon.
            return null != InfoMaleVipHead && InfoMaleVipHead.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( null == InfoMaleVipHead ) {
        
            return;}

            InfoMaleVipHead.enabled = value;
        }
    }
    /// UIName: 'maleNameLabel' Active属性
    public bool      maleNameLabel_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Activity of maleNameLabel's GameObject.
            return null != maleNameLabel && maleNameLabel.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( null == maleNameLabel ) {
        
             return;
            }

            maleNameLabel.gameObject.SetActive( value );
        }
    }
    /// UIName: 'maleNameLabel' Enabled属性
    public bool      maleNameLabel_enabled 
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != maleNameLabel && maleNameLabel.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( null == maleNameLabel ) {
        
            return;}

            maleNameLabel.enabled = value;
        }
    }
    /// UIName: 'maleNameLabel' Text属性
    public string    maleNameLabel_Text 
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get 
        {
           if( null != maleNameLabel )
           {
               // Text of maleNameLabel, or an empty string when no label is available.
               return maleNameLabel.text;
            }
            return string.Empty;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( null == maleNameLabel ) {
        
            return;}

            maleNameLabel.text = value;
        }
    }
    /// UIName: 'maleNameLabel' MsgId属性
    public int   maleNameLabel_MsgId 
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get 
        {
           if( null != maleNameLabel )
           {
               // Raw MsgId of maleNameLabel, or zero when no label is available.
               return maleNameLabel.MsgId;
            }
            return 0;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set 
        {
            if( null == maleNameLabel ) {
       
            return;}

            maleNameLabel.MsgId = value;
        }
    }
    /// UIName: 'malePlayerNameLabel' Active属性
    public bool      malePlayerNameLabel_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Activity of malePlayerNameLabel's GameObject, separate from maleNameLabel.
            return null != malePlayerNameLabel && malePlayerNameLabel.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( null == malePlayerNameLabel ) {
        
             return;
            }

            malePlayerNameLabel.gameObject.SetActive( value );
        }
    }
    /// UIName: 'malePlayerNameLabel' Enabled属性
    public bool      malePlayerNameLabel_enabled 
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != malePlayerNameLabel && malePlayerNameLabel.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( null == malePlayerNameLabel ) {
        
            return;}

            malePlayerNameLabel.enabled = value;
        }
    }
    /// UIName: 'malePlayerNameLabel' Text属性
    public string    malePlayerNameLabel_Text 
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get 
        {
           if( null != malePlayerNameLabel )
           {
               // Text of malePlayerNameLabel, with the empty-string default.
               return malePlayerNameLabel.text;
            }
            return string.Empty;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( null == malePlayerNameLabel ) {
        
            return;}

            malePlayerNameLabel.text = value;
        }
    }
    /// UIName: 'malePlayerNameLabel' MsgId属性
    public int   malePlayerNameLabel_MsgId 
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get 
        {
           if( null != malePlayerNameLabel )
           {
               // Raw MsgId of malePlayerNameLabel, or zero.
               return malePlayerNameLabel.MsgId;
            }
            return 0;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set 
        {
            if( null == malePlayerNameLabel ) {
       
            return;}

            malePlayerNameLabel.MsgId = value;
        }
    }
    /// UIName: 'MalePlayerTitle' Active属性
    public bool      MalePlayerTitle_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Activity of MalePlayerTitle's GameObject.
            return null != MalePlayerTitle && MalePlayerTitle.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( null == MalePlayerTitle ) {
        
             return;
            }

            MalePlayerTitle.gameObject.SetActive( value );
        }
    }
    /// UIName: 'MalePlayerTitle' Enabled属性
    public bool      MalePlayerTitle_enabled 
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Component-level flag of MalePlayerTitle.
            return null != MalePlayerTitle && MalePlayerTitle.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( null == MalePlayerTitle ) {
        
            return;}

            MalePlayerTitle.enabled = value;
        }
    }
    /// UIName: 'MySweetInfoBtn' Active属性
    public bool      MySweetInfoBtn_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // MySweetInfoBtn binding reported by its own active flag.
            return null != MySweetInfoBtn && MySweetInfoBtn.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( null == MySweetInfoBtn ) {
        
             return;
            }

            MySweetInfoBtn.SetActive( value );
        }
    }
    /// UIName: 'NoticeDraggablePanel' Active属性
    public bool      NoticeDraggablePanel_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Activity of the notice draggable panel's GameObject.
            return null != NoticeDraggablePanel && NoticeDraggablePanel.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( null == NoticeDraggablePanel ) {
        
             return;
            }

            NoticeDraggablePanel.gameObject.SetActive( value );
        }
    }
    /// UIName: 'NoticeDraggablePanel' Enabled属性
    public bool      NoticeDraggablePanel_enabled 
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Enabled flag of the notice UIDraggablePanel component, independent of its
            // GameObject.
            return null != NoticeDraggablePanel && NoticeDraggablePanel.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( null == NoticeDraggablePanel ) {
        
            return;}

            NoticeDraggablePanel.enabled = value;
        }
    }
    /// UIName: 'NoticePanel' Active属性
    public bool      NoticePanel_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Activity of NoticePanel's GameObject. NoticeDraggablePanel has its own binding and
            // is not affected through this wrapper.
            return null != NoticePanel && NoticePanel.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( null == NoticePanel ) {
        
             return;
            }

            NoticePanel.gameObject.SetActive( value );
        }
    }
    /// UIName: 'NoticePanel' Enabled属性
    public bool      NoticePanel_enabled 
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Component-level flag of the NoticePanel UIPanel.
            return null != NoticePanel && NoticePanel.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( null == NoticePanel ) {
        
            return;}

            NoticePanel.enabled = value;
        }
    }
    /// UIName: 'pageGrid' Active属性
    public bool      pageGrid_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Activity of pageGrid's GameObject.
            return null != pageGrid && pageGrid.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( null == pageGrid ) {
        
             return;
            }

            pageGrid.gameObject.SetActive( value );
        }
    }
    /// UIName: 'pageGrid' Enabled属性
    public bool      pageGrid_enabled 
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Enabled flag of the pageGrid component.
            return null != pageGrid && pageGrid.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( null == pageGrid ) {
        
            return;}

            pageGrid.enabled = value;
        }
    }
    /// UIName: 'pageGrid' 方法调用 Reposition
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void pageGrid_Reposition()
    {
        if( null == pageGrid ) {
        
         return;
        }
        // Re-lays out pageGrid, with the same guard and forwarding as ChurchListGrid_Reposition.
        pageGrid.Reposition();
    }
    /// UIName: 'players' Active属性
    public bool      players_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Activity of the GameObject holding the players component.
            return null != players && players.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( null == players ) {
        
             return;
            }

            players.gameObject.SetActive( value );
        }
    }
    /// UIName: 'players' Enabled属性
    public bool      players_enabled 
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Enabled flag of the players component. Its GameObject stays active either way.
            return null != players && players.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( null == players ) {
        
            return;}

            players.enabled = value;
        }
    }
    /// UIName: 'ReadyState' Active属性
    public bool      ReadyState_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // ReadyState, with BeginState and FinishState, are three independent GameObject
            // bindings. Setting one active does not deactivate the others, so callers must switch
            // each one themselves.
            return null != ReadyState && ReadyState.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( null == ReadyState ) {
        
             return;
            }

            ReadyState.SetActive( value );
        }
    }
    /// UIName: 'RoomDraggablePanel' Active属性
    public bool      RoomDraggablePanel_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Activity of the room draggable panel's GameObject.
            return null != RoomDraggablePanel && RoomDraggablePanel.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( null == RoomDraggablePanel ) {
        
             return;
            }

            RoomDraggablePanel.gameObject.SetActive( value );
        }
    }
    /// UIName: 'RoomDraggablePanel' Enabled属性
    public bool      RoomDraggablePanel_enabled 
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Enabled flag of the room UIDraggablePanel component.
            return null != RoomDraggablePanel && RoomDraggablePanel.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( null == RoomDraggablePanel ) {
        
            return;}

            RoomDraggablePanel.enabled = value;
        }
    }
    /// UIName: 'RoomIDLabel' Active属性
    public bool      RoomIDLabel_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Activity of RoomIDLabel's GameObject.
            return null != RoomIDLabel && RoomIDLabel.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( null == RoomIDLabel ) {
        
             return;
            }

            RoomIDLabel.gameObject.SetActive( value );
        }
    }
    /// UIName: 'RoomIDLabel' Enabled属性
    public bool      RoomIDLabel_enabled 
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != RoomIDLabel && RoomIDLabel.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( null == RoomIDLabel ) {
        
            return;}

            RoomIDLabel.enabled = value;
        }
    }
    /// UIName: 'RoomIDLabel' Text属性
    public string    RoomIDLabel_Text 
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get 
        {
           if( null != RoomIDLabel )
           {
               // Text of RoomIDLabel, or an empty string when no label is available.
               return RoomIDLabel.text;
            }
            return string.Empty;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( null == RoomIDLabel ) {
        
            return;}

            RoomIDLabel.text = value;
        }
    }
    /// UIName: 'RoomIDLabel' MsgId属性
    public int   RoomIDLabel_MsgId 
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get 
        {
           if( null != RoomIDLabel )
           {
               // Raw MsgId of RoomIDLabel, or zero when no label is available.
               return RoomIDLabel.MsgId;
            }
            return 0;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set 
        {
            if( null == RoomIDLabel ) {
       
            return;}

            RoomIDLabel.MsgId = value;
        }
    }
    /// UIName: 'RoomNameLabel' Active属性
    public bool      RoomNameLabel_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Activity of RoomNameLabel's GameObject.
            return null != RoomNameLabel && RoomNameLabel.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( null == RoomNameLabel ) {
        
             return;
            }

            RoomNameLabel.gameObject.SetActive( value );
        }
    }
    /// UIName: 'RoomNameLabel' Enabled属性
    public bool      RoomNameLabel_enabled 
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != RoomNameLabel && RoomNameLabel.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( null == RoomNameLabel ) {
        
            return;}

            RoomNameLabel.enabled = value;
        }
    }
    /// UIName: 'RoomNameLabel' Text属性
    public string    RoomNameLabel_Text 
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get 
        {
           if( null != RoomNameLabel )
           {
               // Text of RoomNameLabel, with the empty-string default.
               return RoomNameLabel.text;
            }
            return string.Empty;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( null == RoomNameLabel ) {
        
            return;}

            RoomNameLabel.text = value;
        }
    }
    /// UIName: 'RoomNameLabel' MsgId属性
    public int   RoomNameLabel_MsgId 
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get 
        {
           if( null != RoomNameLabel )
           {
               // Raw MsgId of RoomNameLabel, or zero.
               return RoomNameLabel.MsgId;
            }
            return 0;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set 
        {
            if( null == RoomNameLabel ) {
       
            return;}

            RoomNameLabel.MsgId = value;
        }
    }
    /// UIName: 'RoomPanel' Active属性
    public bool      RoomPanel_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Activity of RoomPanel's GameObject. RoomDraggablePanel is a separate binding.
            return null != RoomPanel && RoomPanel.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( null == RoomPanel ) {
        
             return;
            }

            RoomPanel.gameObject.SetActive( value );
        }
    }
    /// UIName: 'RoomPanel' Enabled属性
    public bool      RoomPanel_enabled 
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Component-level flag of the RoomPanel UIPanel.
            return null != RoomPanel && RoomPanel.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( null == RoomPanel ) {
        
            return;}

            RoomPanel.enabled = value;
        }
    }
    /// UIName: 'RoomTop' Active属性
    public bool      RoomTop_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // RoomTop is a GameObject binding, read directly.
            return null != RoomTop && RoomTop.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( null == RoomTop ) {
        
             return;
            }

            RoomTop.SetActive( value );
        }
    }
    /// UIName: 'SetTopButton' Active属性
    public bool      SetTopButton_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // SetTopButton binding reported by its own active flag.
            return null != SetTopButton && SetTopButton.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( null == SetTopButton ) {
        
             return;
            }

            SetTopButton.SetActive( value );
        }
    }
    /// UIName: 'SweetChurchObj' Active属性
    public bool      SweetChurchObj_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Reports SweetChurchObj's own flag. Objects beneath it keep reporting their own
            // activeSelf whatever this returns.
            return null != SweetChurchObj && SweetChurchObj.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( null == SweetChurchObj ) {
        
             return;
            }

            // Deactivating SweetChurchObj hides its whole subtree, but the Active wrappers of
            // bound children still return their own flags.
            SweetChurchObj.SetActive( value );
        }
    }
    /// UIName: 'sweetLoadingObj' Active属性
    public bool      sweetLoadingObj_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // sweetLoadingObj binding reported by its own active flag.
            return null != sweetLoadingObj && sweetLoadingObj.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( null == sweetLoadingObj ) {
        
             return;
            }

            sweetLoadingObj.SetActive( value );
        }
    }
    /// UIName: 'sweetPageLabel' Active属性
    public bool      sweetPageLabel_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Activity of sweetPageLabel's GameObject.
            return null != sweetPageLabel && sweetPageLabel.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( null == sweetPageLabel ) {
        
             return;
            }

            sweetPageLabel.gameObject.SetActive( value );
        }
    }
    /// UIName: 'sweetPageLabel' Enabled属性
    public bool      sweetPageLabel_enabled 
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != sweetPageLabel && sweetPageLabel.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( null == sweetPageLabel ) {
        
            return;}

            sweetPageLabel.enabled = value;
        }
    }
    /// UIName: 'sweetPageLabel' Text属性
    public string    sweetPageLabel_Text 
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get 
        {
           if( null != sweetPageLabel )
           {
               // Text of sweetPageLabel, or an empty string when no label is available.
               return sweetPageLabel.text;
            }
            return string.Empty;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( null == sweetPageLabel ) {
        
            return;}

            sweetPageLabel.text = value;
        }
    }
    /// UIName: 'sweetPageLabel' MsgId属性
    public int   sweetPageLabel_MsgId 
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get 
        {
           if( null != sweetPageLabel )
           {
               // Raw MsgId of sweetPageLabel, or zero when no label is available.
               return sweetPageLabel.MsgId;
            }
            return 0;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set 
        {
            if( null == sweetPageLabel ) {
       
            return;}

            sweetPageLabel.MsgId = value;
        }
    }
    /// UIName: 'WeddingEntryObj' Active属性
    public bool      WeddingEntryObj_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // WeddingEntryObj binding reported by its own active flag.
            return null != WeddingEntryObj && WeddingEntryObj.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( null == WeddingEntryObj ) {
        
             return;
            }

            WeddingEntryObj.SetActive( value );
        }
    }
    /// UIName: 'weddingGrid' Active属性
    public bool      weddingGrid_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Activity of weddingGrid's GameObject.
            return null != weddingGrid && weddingGrid.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( null == weddingGrid ) {
        
             return;
            }

            weddingGrid.gameObject.SetActive( value );
        }
    }
    /// UIName: 'weddingGrid' Enabled属性
    public bool      weddingGrid_enabled 
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Enabled flag of the weddingGrid component.
            return null != weddingGrid && weddingGrid.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( null == weddingGrid ) {
        
            return;}

            weddingGrid.enabled = value;
        }
    }
    /// UIName: 'weddingGrid' 方法调用 Reposition
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void weddingGrid_Reposition()
    {
        if( null == weddingGrid ) {
        
         return;
        }
        // Re-lays out weddingGrid, with the same guard and forwarding as the other Reposition
        // wrappers.
        weddingGrid.Reposition();
    }
    /// UIName: 'WeddingInfoCenterOnChild' Active属性
    public bool      WeddingInfoCenterOnChild_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Activity of the wedding info centering component's GameObject.
            return null != WeddingInfoCenterOnChild && WeddingInfoCenterOnChild.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( null == WeddingInfoCenterOnChild ) {
        
             return;
            }

            WeddingInfoCenterOnChild.gameObject.SetActive( value );
        }
    }
    /// UIName: 'WeddingInfoCenterOnChild' Enabled属性
    public bool      WeddingInfoCenterOnChild_enabled 
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Component-only switch for the wedding info centering behaviour.
            return null != WeddingInfoCenterOnChild && WeddingInfoCenterOnChild.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( null == WeddingInfoCenterOnChild ) {
        
            return;}

            WeddingInfoCenterOnChild.enabled = value;
        }
    }
    /// UIName: 'WeddingInfoCenterOnChild' 方法调用 MovePageTop
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void WeddingInfoCenterOnChild_MovePageTop()
    {
        if( null == WeddingInfoCenterOnChild ) {
        
         return;
        }
        // Forwards MovePageTop to the wedding info centering component, doing nothing if the
        // getter yields null.
        WeddingInfoCenterOnChild.MovePageTop();
    }
    /// UIName: 'WeddingInfoCenterOnChild' 方法调用 MovePageBottom
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void WeddingInfoCenterOnChild_MovePageBottom()
    {
        if( null == WeddingInfoCenterOnChild ) {
        
         return;
        }
        // Forwards MovePageBottom, guarded the same way as the top variant.
        WeddingInfoCenterOnChild.MovePageBottom();
    }
    /// UIName: 'WeddingInfoCenterOnChild' 方法调用 MoveIndex
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void WeddingInfoCenterOnChild_MoveIndex(int iIndex)
    {
        if( null == WeddingInfoCenterOnChild ) {
        
         return;
        }
        // Passes iIndex unchanged to MoveIndex, with no range check here, just like the church
        // list variant.
        WeddingInfoCenterOnChild.MoveIndex(iIndex);
    }
    /// UIName: 'WeddingInfoGrid' Active属性
    public bool      WeddingInfoGrid_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Activity of WeddingInfoGrid's GameObject.
            return null != WeddingInfoGrid && WeddingInfoGrid.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( null == WeddingInfoGrid ) {
        
             return;
            }

            WeddingInfoGrid.gameObject.SetActive( value );
        }
    }
    /// UIName: 'WeddingInfoGrid' Enabled属性
    public bool      WeddingInfoGrid_enabled 
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != WeddingInfoGrid && WeddingInfoGrid.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( null == WeddingInfoGrid ) {
        
            return;}

            WeddingInfoGrid.enabled = value;
        }
    }
    /// UIName: 'WeddingInfoGrid' 方法调用 Reposition
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void WeddingInfoGrid_Reposition()
    {
        if( null == WeddingInfoGrid ) {
        
         return;
        }
        // Re-lays out WeddingInfoGrid, which is a separate grid from weddingGrid.
        WeddingInfoGrid.Reposition();
    }
    /// UIName: 'WeddingInfoGridTab' Active属性
    public bool      WeddingInfoGridTab_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Activity of the wedding info tab control's GameObject.
            return null != WeddingInfoGridTab && WeddingInfoGridTab.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( null == WeddingInfoGridTab ) {
        
             return;
            }

            WeddingInfoGridTab.gameObject.SetActive( value );
        }
    }
    /// UIName: 'WeddingInfoGridTab' Enabled属性
    public bool      WeddingInfoGridTab_enabled 
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != WeddingInfoGridTab && WeddingInfoGridTab.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( null == WeddingInfoGridTab ) {
        
            return;}

            WeddingInfoGridTab.enabled = value;
        }
    }
    /// UIName: 'WeddingInfoItemBG' Active属性
    public bool      WeddingInfoItemBG_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Activity of the wedding item background sprite's GameObject.
            return null != WeddingInfoItemBG && WeddingInfoItemBG.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( null == WeddingInfoItemBG ) {
        
             return;
            }

            WeddingInfoItemBG.gameObject.SetActive( value );
        }
    }
    /// UIName: 'WeddingInfoItemBG' Enabled属性
    public bool      WeddingInfoItemBG_enabled 
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != WeddingInfoItemBG && WeddingInfoItemBG.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( null == WeddingInfoItemBG ) {
        
            return;}

            WeddingInfoItemBG.enabled = value;
        }
    }
    /// UIName: 'WeddingInfoItemBG' SpriteName属性
    public string    WeddingInfoItemBG_spriteName 
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get 
        {
           if( null != WeddingInfoItemBG )
           {
               // Sprite name of the wedding item background, or an empty string when no sprite is
               // available.
               return WeddingInfoItemBG.spriteName;
            }
            return string.Empty;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( null == WeddingInfoItemBG ) {
        
            return;}

            // Writes the wedding item background's sprite name with no existence check.
            WeddingInfoItemBG.spriteName = value;
        }
    }
    /// UIName: 'WeddingInfoItemBtn' Active属性
    public bool      WeddingInfoItemBtn_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // WeddingInfoItemBtn binding reported by its own active flag.
            return null != WeddingInfoItemBtn && WeddingInfoItemBtn.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( null == WeddingInfoItemBtn ) {
        
             return;
            }

            WeddingInfoItemBtn.SetActive( value );
        }
    }
    /// UIName: 'WeddingInfoItemBtnEvt' Active属性
    public bool      WeddingInfoItemBtnEvt_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Activity of the GameObject holding the wedding item button's event component.
            return null != WeddingInfoItemBtnEvt && WeddingInfoItemBtnEvt.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( null == WeddingInfoItemBtnEvt ) {
        
             return;
            }

            WeddingInfoItemBtnEvt.gameObject.SetActive( value );
        }
    }
    /// UIName: 'WeddingInfoItemBtnEvt' Enabled属性
    public bool      WeddingInfoItemBtnEvt_enabled 
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Enabled flag of the wedding item button's event component.
            return null != WeddingInfoItemBtnEvt && WeddingInfoItemBtnEvt.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( null == WeddingInfoItemBtnEvt ) {
        
            return;}

            WeddingInfoItemBtnEvt.enabled = value;
        }
    }
    /// UIName: 'WeddingInfoItemBtnSelected' Active属性
    public bool      WeddingInfoItemBtnSelected_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Activity of WeddingInfoItemBtnSelected's GameObject, not any state the component
            // holds.
            return null != WeddingInfoItemBtnSelected && WeddingInfoItemBtnSelected.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( null == WeddingInfoItemBtnSelected ) {
        
             return;
            }

            WeddingInfoItemBtnSelected.gameObject.SetActive( value );
        }
    }
    /// UIName: 'WeddingInfoItemBtnSelected' Enabled属性
    public bool      WeddingInfoItemBtnSelected_enabled 
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Component-level flag of WeddingInfoItemBtnSelected.
            return null != WeddingInfoItemBtnSelected && WeddingInfoItemBtnSelected.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( null == WeddingInfoItemBtnSelected ) {
        
            return;}

            WeddingInfoItemBtnSelected.enabled = value;
        }
    }
    /// UIName: 'WeddingInfoItemTemplate' Active属性
    public bool      WeddingInfoItemTemplate_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Reports the wedding template's own active flag, which any clone taken from it
            // inherits at that moment.
            return null != WeddingInfoItemTemplate && WeddingInfoItemTemplate.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( null == WeddingInfoItemTemplate ) {
        
             return;
            }

            WeddingInfoItemTemplate.SetActive( value );
        }
    }
    /// UIName: 'WeddingInfoObj' Active属性
    public bool      WeddingInfoObj_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // WeddingInfoObj binding reported by its own active flag.
            return null != WeddingInfoObj && WeddingInfoObj.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( null == WeddingInfoObj ) {
        
             return;
            }

            WeddingInfoObj.SetActive( value );
        }
    }
    /// UIName: 'WeddingItemTabCtrl' Active属性
    public bool      WeddingItemTabCtrl_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Activity of WeddingItemTabCtrl's GameObject.
            return null != WeddingItemTabCtrl && WeddingItemTabCtrl.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( null == WeddingItemTabCtrl ) {
        
             return;
            }

            WeddingItemTabCtrl.gameObject.SetActive( value );
        }
    }
    /// UIName: 'WeddingItemTabCtrl' Enabled属性
    public bool      WeddingItemTabCtrl_enabled 
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Enabled flag of the WeddingItemTabCtrl component.
            return null != WeddingItemTabCtrl && WeddingItemTabCtrl.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( null == WeddingItemTabCtrl ) {
        
            return;}

            WeddingItemTabCtrl.enabled = value;
        }
    }
    /// UIName: 'weddingLoadingObj' Active属性
    public bool      weddingLoadingObj_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // weddingLoadingObj binding reported by its own active flag.
            return null != weddingLoadingObj && weddingLoadingObj.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( null == weddingLoadingObj ) {
        
             return;
            }

            weddingLoadingObj.SetActive( value );
        }
    }
    /// UIName: 'weddingPageLabel' Active属性
    public bool      weddingPageLabel_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Activity of weddingPageLabel's GameObject.
            return null != weddingPageLabel && weddingPageLabel.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( null == weddingPageLabel ) {
        
             return;
            }

            weddingPageLabel.gameObject.SetActive( value );
        }
    }
    /// UIName: 'weddingPageLabel' Enabled属性
    public bool      weddingPageLabel_enabled 
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Component-level flag of weddingPageLabel.
            return null != weddingPageLabel && weddingPageLabel.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( null == weddingPageLabel ) {
        
            return;}

            weddingPageLabel.enabled = value;
        }
    }
    /// UIName: 'weddingPageLabel' Text属性
    public string    weddingPageLabel_Text 
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get 
        {
           if( null != weddingPageLabel )
           {
               // Text of weddingPageLabel, or an empty string when no label is available.
               return weddingPageLabel.text;
            }
            return string.Empty;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( null == weddingPageLabel ) {
        
            return;}

            weddingPageLabel.text = value;
        }
    }
    /// UIName: 'weddingPageLabel' MsgId属性
    public int   weddingPageLabel_MsgId 
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get 
        {
           if( null != weddingPageLabel )
           {
               // Raw MsgId of weddingPageLabel, or zero when no label is available.
               return weddingPageLabel.MsgId;
            }
            return 0;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set 
        {
            if( null == weddingPageLabel ) {
       
            return;}

            // Assigns MsgId as given. Nothing in this class refreshes the label's text afterwards.
            weddingPageLabel.MsgId = value;
        }
    }
}
