/*
 * Holds lazily filled references to the widgets, event components and game objects that a UI
 * script reads, each exposed through a read-only property. Every getter follows one pattern: if
 * the private backing field is null, fill it from DefaultUIData.GetDefaultObject, then return the
 * field. Component-typed fields use the generic overload and GameObject fields use the non-generic
 * one. Each fallback is stored in its field, so later reads reuse it instead of asking
 * DefaultUIData again. No getter takes arguments or reads another property, so the properties can
 * be read in any order and none depends on another being read first.
 */
using System.Xml.Serialization;
using UnityEngine;
using System.Runtime.CompilerServices;

public partial class FBInviteUI_UIData 
{
	#region members
	
	/// <summary>
	/// Backing field for m_CallbackUIPanel. It starts null, and the getter below fills it on the
	/// first read that finds it empty.
	/// </summary>
	private UIPanel _m_CallbackUIPanel;

	/// <summary>
	/// Every property in the class is getter-only, so code outside the class cannot replace a
	/// reference through the property. The private field is the only storage, and within these
	/// getters it is written only by the null fallback.
	/// </summary>
	public UIPanel m_CallbackUIPanel
	{
		// NoInlining keeps this getter as a real method call instead of letting the JIT copy its
		// body into callers. The same attribute sits on every getter here, so each property read
		// goes through its own method.
		[MethodImpl(MethodImplOptions.NoInlining)]
		get{
			// On the first read the field is null, is filled once, and is returned. Any later read
			// with the field already set skips straight to the return, so DefaultUIData is
			// consulted at most once per non-null fallback.
			if(null == _m_CallbackUIPanel){
				// The generic overload is instantiated with UIPanel, so its result assigns to this
				// field without a cast. Passing a type that does not match the field would fail to
				// compile rather than at run time.
				_m_CallbackUIPanel = DefaultUIData.GetDefaultObject<UIPanel>();
			}
			// Returns the cached reference, which is the fallback itself if nothing else filled
			// the field. Callers cannot tell a placed widget from a default one by this value
			// alone.
			return _m_CallbackUIPanel;
		}
	}
	
	private UnityEngine.GameObject _m_callBItemGo;

	/// <summary>
	/// A GameObject property. Its getter uses the non-generic GetDefaultObject, whose result must
	/// be assignable to GameObject for the assignment below to compile.
	/// </summary>
	public UnityEngine.GameObject m_callBItemGo
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get{
			// GameObject is a UnityEngine.Object, so this comparison uses Unity's overloaded
			// equality, which also reports a destroyed object as null. If the cached object is
			// destroyed, the next read replaces it with a fresh fallback instead of returning the
			// dead reference.
			if(null == _m_callBItemGo){
				_m_callBItemGo = DefaultUIData.GetDefaultObject();
			}
			return _m_callBItemGo;
		}
	}
	
	/// <summary>
	/// The event component for m_callBItemGo is cached separately from that GameObject. Each of the
	/// two fields gets its own fallback, so this component is not necessarily attached to the
	/// object m_callBItemGo returns.
	/// </summary>
	private MonoToScriptNoParamEvent _m_callBItemGoMono;

	public MonoToScriptNoParamEvent m_callBItemGoMono
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get{
			if(null == _m_callBItemGoMono){
				// Asking for MonoToScriptNoParamEvent here and MonoToScriptParam1Event for
				// m_MonoGetAwardEvent yields separate fallbacks. Each property's cache is
				// independent of the others.
				_m_callBItemGoMono = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>();
			}
			return _m_callBItemGoMono;
		}
	}
	
	private UnityEngine.GameObject _m_CBFinish;

	public UnityEngine.GameObject m_CBFinish
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get{
			// Same lazy check as the other GameObject fields. For example, reading m_CBFinish and
			// then m_CBFriend with both fields empty makes two separate GetDefaultObject calls,
			// and each result is cached in its own field.
			if(null == _m_CBFinish){
				_m_CBFinish = DefaultUIData.GetDefaultObject();
			}
			return _m_CBFinish;
		}
	}
	
	private UnityEngine.GameObject _m_CBFriend;

	public UnityEngine.GameObject m_CBFriend
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get{
			if(null == _m_CBFriend){
				_m_CBFriend = DefaultUIData.GetDefaultObject();
			}
			return _m_CBFriend;
		}
	}
	
	private UnityEngine.GameObject _m_CBInviteDailyAwardPanel;

	public UnityEngine.GameObject m_CBInviteDailyAwardPanel
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get{
			if(null == _m_CBInviteDailyAwardPanel){
				_m_CBInviteDailyAwardPanel = DefaultUIData.GetDefaultObject();
			}
			return _m_CBInviteDailyAwardPanel;
		}
	}
	
	private UnityEngine.GameObject _m_CBItemGroup;

	public UnityEngine.GameObject m_CBItemGroup
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get{
			if(null == _m_CBItemGroup){
				_m_CBItemGroup = DefaultUIData.GetDefaultObject();
			}
			return _m_CBItemGroup;
		}
	}
	
	/// <summary>
	/// UIPlayerTitle reference, filled by the generic overload like the other component types. Its
	/// type differs from every other field here, so its default comes from a different generic
	/// instantiation.
	/// </summary>
	private UIPlayerTitle _m_CbPlayer;

	public UIPlayerTitle m_CbPlayer
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get{
			if(null == _m_CbPlayer){
				_m_CbPlayer = DefaultUIData.GetDefaultObject<UIPlayerTitle>();
			}
			return _m_CbPlayer;
		}
	}
	
	private UnityEngine.GameObject _m_CbProgressFore;

	public UnityEngine.GameObject m_CbProgressFore
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get{
			if(null == _m_CbProgressFore){
				_m_CbProgressFore = DefaultUIData.GetDefaultObject();
			}
			return _m_CbProgressFore;
		}
	}
	
	private UIInput _m_CBSearchNameInput;

	/// <summary>
	/// Text input component. A caller reading it before any real input is stored receives the
	/// DefaultUIData fallback, not null, and must treat it like any other UIInput.
	/// </summary>
	public UIInput m_CBSearchNameInput
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get{
			if(null == _m_CBSearchNameInput){
				_m_CBSearchNameInput = DefaultUIData.GetDefaultObject<UIInput>();
			}
			return _m_CBSearchNameInput;
		}
	}
	
	private UnityEngine.GameObject _m_charmRankBtnGo;

	public UnityEngine.GameObject m_charmRankBtnGo
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get{
			if(null == _m_charmRankBtnGo){
				_m_charmRankBtnGo = DefaultUIData.GetDefaultObject();
			}
			return _m_charmRankBtnGo;
		}
	}
	
	private UnityEngine.GameObject _m_DayRankBtn;

	public UnityEngine.GameObject m_DayRankBtn
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get{
			if(null == _m_DayRankBtn){
				_m_DayRankBtn = DefaultUIData.GetDefaultObject();
			}
			return _m_DayRankBtn;
		}
	}
	
	/// <summary>
	/// Grid for the bottom drop menu. It is cached independently of m_DropMenuBottomTab, so filling
	/// one leaves the other's field null until it is read.
	/// </summary>
	private UIGrid _m_DropMenuBottomGrid;

	public UIGrid m_DropMenuBottomGrid
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get{
			if(null == _m_DropMenuBottomGrid){
				_m_DropMenuBottomGrid = DefaultUIData.GetDefaultObject<UIGrid>();
			}
			return _m_DropMenuBottomGrid;
		}
	}
	
	private UITabCrtl _m_DropMenuBottomTab;

	/// <summary>
	/// Uses UITabCrtl, a different type from UITabcrtlContents used by m_GetAwardBtnCtrl. The two
	/// fall back through different generic instantiations and never share a cached value.
	/// </summary>
	public UITabCrtl m_DropMenuBottomTab
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get{
			if(null == _m_DropMenuBottomTab){
				_m_DropMenuBottomTab = DefaultUIData.GetDefaultObject<UITabCrtl>();
			}
			return _m_DropMenuBottomTab;
		}
	}
	
	private UnityEngine.GameObject _m_FailedGroupGo;

	public UnityEngine.GameObject m_FailedGroupGo
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get{
			if(null == _m_FailedGroupGo){
				_m_FailedGroupGo = DefaultUIData.GetDefaultObject();
			}
			return _m_FailedGroupGo;
		}
	}
	
	/// <summary>
	/// Item content paired by name with m_FBGetAwardItemGo. The two fields fall back independently,
	/// so this component need not belong to that GameObject when both hold defaults.
	/// </summary>
	private UIItemContent _m_FBGetAwardItemContent;

	public UIItemContent m_FBGetAwardItemContent
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get{
			if(null == _m_FBGetAwardItemContent){
				_m_FBGetAwardItemContent = DefaultUIData.GetDefaultObject<UIItemContent>();
			}
			return _m_FBGetAwardItemContent;
		}
	}
	
	private UnityEngine.GameObject _m_FBGetAwardItemGo;

	public UnityEngine.GameObject m_FBGetAwardItemGo
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get{
			if(null == _m_FBGetAwardItemGo){
				_m_FBGetAwardItemGo = DefaultUIData.GetDefaultObject();
			}
			return _m_FBGetAwardItemGo;
		}
	}
	
	/// <summary>
	/// Checkbox reference. Like every component getter here, it returns whatever was cached first,
	/// so a fallback stays in place until something assigns the private field.
	/// </summary>
	private UICheckbox _m_fbInvSeleAll;

	public UICheckbox m_fbInvSeleAll
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get{
			if(null == _m_fbInvSeleAll){
				_m_fbInvSeleAll = DefaultUIData.GetDefaultObject<UICheckbox>();
			}
			return _m_fbInvSeleAll;
		}
	}
	
	private UILabel _m_FBpageInfo;

	public UILabel m_FBpageInfo
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get{
			if(null == _m_FBpageInfo){
				_m_FBpageInfo = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _m_FBpageInfo;
		}
	}
	
	/// <summary>
	/// Grid component whose GameObject is cached separately in m_FbPrizeGridGo. For example, if
	/// _m_FbPrizeGrid is already set and _m_FbPrizeGridGo is null, reading m_FbPrizeGridGo returns
	/// the default GameObject, not the grid's own object.
	/// </summary>
	private UIGrid _m_FbPrizeGrid;

	public UIGrid m_FbPrizeGrid
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get{
			if(null == _m_FbPrizeGrid){
				_m_FbPrizeGrid = DefaultUIData.GetDefaultObject<UIGrid>();
			}
			return _m_FbPrizeGrid;
		}
	}
	
	private UnityEngine.GameObject _m_FbPrizeGridGo;

	public UnityEngine.GameObject m_FbPrizeGridGo
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get{
			// The null check runs on every read, but it only calls DefaultUIData while the field
			// is empty or holds a destroyed object. A live cached value makes this branch a single
			// comparison.
			if(null == _m_FbPrizeGridGo){
				_m_FbPrizeGridGo = DefaultUIData.GetDefaultObject();
			}
			return _m_FbPrizeGridGo;
		}
	}
	
	private UnityEngine.GameObject _m_FBShareBtn;

	public UnityEngine.GameObject m_FBShareBtn
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get{
			if(null == _m_FBShareBtn){
				_m_FBShareBtn = DefaultUIData.GetDefaultObject();
			}
			return _m_FBShareBtn;
		}
	}
	
	private UnityEngine.GameObject _m_FinishGroupGo;

	public UnityEngine.GameObject m_FinishGroupGo
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get{
			if(null == _m_FinishGroupGo){
				_m_FinishGroupGo = DefaultUIData.GetDefaultObject();
			}
			return _m_FinishGroupGo;
		}
	}
	
	private UnityEngine.GameObject _m_friendBtnGo;

	public UnityEngine.GameObject m_friendBtnGo
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get{
			if(null == _m_friendBtnGo){
				_m_friendBtnGo = DefaultUIData.GetDefaultObject();
			}
			return _m_friendBtnGo;
		}
	}
	
	private UILabel _m_friendName;

	public UILabel m_friendName
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get{
			if(null == _m_friendName){
				_m_friendName = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _m_friendName;
		}
	}
	
	/// <summary>
	/// Grid for the friend page, one of several UIGrid fields. Each has its own backing field, so
	/// reading one UIGrid property never fills another.
	/// </summary>
	private UIGrid _m_FriendpageGrid;

	public UIGrid m_FriendpageGrid
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get{
			if(null == _m_FriendpageGrid){
				_m_FriendpageGrid = DefaultUIData.GetDefaultObject<UIGrid>();
			}
			return _m_FriendpageGrid;
		}
	}
	
	/// <summary>
	/// Tab controller for the friend page. It falls back through the same generic instantiation as
	/// m_DropMenuBottomTab but caches into a different field, so the two can hold distinct or
	/// identical objects depending on what DefaultUIData returns.
	/// </summary>
	private UITabCrtl _m_FriendpageTabCTRL;

	public UITabCrtl m_FriendpageTabCTRL
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get{
			if(null == _m_FriendpageTabCTRL){
				_m_FriendpageTabCTRL = DefaultUIData.GetDefaultObject<UITabCrtl>();
			}
			return _m_FriendpageTabCTRL;
		}
	}
	
	private UnityEngine.GameObject _m_FriendPanelGo;

	public UnityEngine.GameObject m_FriendPanelGo
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get{
			if(null == _m_FriendPanelGo){
				_m_FriendPanelGo = DefaultUIData.GetDefaultObject();
			}
			return _m_FriendPanelGo;
		}
	}
	
	private UITabcrtlContents _m_GetAwardBtnCtrl;

	public UITabcrtlContents m_GetAwardBtnCtrl
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get{
			if(null == _m_GetAwardBtnCtrl){
				_m_GetAwardBtnCtrl = DefaultUIData.GetDefaultObject<UITabcrtlContents>();
			}
			return _m_GetAwardBtnCtrl;
		}
	}
	
	/// <summary>
	/// The first of three related award-item references: content, GameObject and event component.
	/// Each is read and filled separately, so reading one of them leaves the other two fields
	/// untouched.
	/// </summary>
	private UIItemContent _m_GetAwardItemContent;

	public UIItemContent m_GetAwardItemContent
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get{
			if(null == _m_GetAwardItemContent){
				_m_GetAwardItemContent = DefaultUIData.GetDefaultObject<UIItemContent>();
			}
			return _m_GetAwardItemContent;
		}
	}
	
	private UnityEngine.GameObject _m_GetAwardItemGo;

	public UnityEngine.GameObject m_GetAwardItemGo
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get{
			if(null == _m_GetAwardItemGo){
				_m_GetAwardItemGo = DefaultUIData.GetDefaultObject();
			}
			return _m_GetAwardItemGo;
		}
	}
	
	/// <summary>
	/// No-parameter event component for the award item. It is cached apart from m_GetAwardItemGo,
	/// matching the pattern used for m_callBItemGoMono.
	/// </summary>
	private MonoToScriptNoParamEvent _m_GetAwardItemMono;

	public MonoToScriptNoParamEvent m_GetAwardItemMono
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get{
			if(null == _m_GetAwardItemMono){
				_m_GetAwardItemMono = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>();
			}
			return _m_GetAwardItemMono;
		}
	}
	
	private UnityEngine.GameObject _m_giftBtnGo;

	public UnityEngine.GameObject m_giftBtnGo
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get{
			if(null == _m_giftBtnGo){
				_m_giftBtnGo = DefaultUIData.GetDefaultObject();
			}
			return _m_giftBtnGo;
		}
	}
	
	private UnityEngine.GameObject _m_giftUIGo;

	public UnityEngine.GameObject m_giftUIGo
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get{
			if(null == _m_giftUIGo){
				_m_giftUIGo = DefaultUIData.GetDefaultObject();
			}
			return _m_giftUIGo;
		}
	}
	
	private UnityEngine.GameObject _m_GoAwardBtn;

	public UnityEngine.GameObject m_GoAwardBtn
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get{
			if(null == _m_GoAwardBtn){
				_m_GoAwardBtn = DefaultUIData.GetDefaultObject();
			}
			return _m_GoAwardBtn;
		}
	}
	
	private UnityEngine.GameObject _m_GoAwardBtnTips;

	public UnityEngine.GameObject m_GoAwardBtnTips
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get{
			if(null == _m_GoAwardBtnTips){
				_m_GoAwardBtnTips = DefaultUIData.GetDefaultObject();
			}
			return _m_GoAwardBtnTips;
		}
	}
	
	private UnityEngine.GameObject _m_GoAwardPageTips;

	public UnityEngine.GameObject m_GoAwardPageTips
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get{
			if(null == _m_GoAwardPageTips){
				_m_GoAwardPageTips = DefaultUIData.GetDefaultObject();
			}
			return _m_GoAwardPageTips;
		}
	}
	
	private UnityEngine.GameObject _m_HasInvitedBtn;

	public UnityEngine.GameObject m_HasInvitedBtn
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get{
			if(null == _m_HasInvitedBtn){
				_m_HasInvitedBtn = DefaultUIData.GetDefaultObject();
			}
			return _m_HasInvitedBtn;
		}
	}
	
	private UnityEngine.GameObject _m_HasRecalled;

	public UnityEngine.GameObject m_HasRecalled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get{
			if(null == _m_HasRecalled){
				_m_HasRecalled = DefaultUIData.GetDefaultObject();
			}
			return _m_HasRecalled;
		}
	}
	
	private UnityEngine.GameObject _m_InviteAwardGo;

	public UnityEngine.GameObject m_InviteAwardGo
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get{
			if(null == _m_InviteAwardGo){
				_m_InviteAwardGo = DefaultUIData.GetDefaultObject();
			}
			return _m_InviteAwardGo;
		}
	}
	
	private UILabel _m_InviteAwardTitleLabel;

	public UILabel m_InviteAwardTitleLabel
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get{
			if(null == _m_InviteAwardTitleLabel){
				_m_InviteAwardTitleLabel = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _m_InviteAwardTitleLabel;
		}
	}
	
	private UnityEngine.GameObject _m_inviteBtnGo;

	public UnityEngine.GameObject m_inviteBtnGo
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get{
			if(null == _m_inviteBtnGo){
				_m_inviteBtnGo = DefaultUIData.GetDefaultObject();
			}
			return _m_inviteBtnGo;
		}
	}
	
	/// <summary>
	/// The daily-award group is spread over several GameObject fields: panel, active, finish and
	/// going. Reading one fills only its own field.
	/// </summary>
	private UnityEngine.GameObject _m_InviteDailyAward;

	public UnityEngine.GameObject m_InviteDailyAward
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get{
			if(null == _m_InviteDailyAward){
				_m_InviteDailyAward = DefaultUIData.GetDefaultObject();
			}
			return _m_InviteDailyAward;
		}
	}
	
	private UnityEngine.GameObject _m_InviteDailyAwardActive;

	public UnityEngine.GameObject m_InviteDailyAwardActive
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get{
			if(null == _m_InviteDailyAwardActive){
				_m_InviteDailyAwardActive = DefaultUIData.GetDefaultObject();
			}
			return _m_InviteDailyAwardActive;
		}
	}
	
	private UnityEngine.GameObject _m_InviteDailyAwardFinish;

	public UnityEngine.GameObject m_InviteDailyAwardFinish
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get{
			if(null == _m_InviteDailyAwardFinish){
				_m_InviteDailyAwardFinish = DefaultUIData.GetDefaultObject();
			}
			return _m_InviteDailyAwardFinish;
		}
	}
	
	private UnityEngine.GameObject _m_InviteDailyAwardGoing;

	public UnityEngine.GameObject m_InviteDailyAwardGoing
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get{
			if(null == _m_InviteDailyAwardGoing){
				_m_InviteDailyAwardGoing = DefaultUIData.GetDefaultObject();
			}
			return _m_InviteDailyAwardGoing;
		}
	}
	
	private UnityEngine.GameObject _m_InviteDailyAwardPanel;

	public UnityEngine.GameObject m_InviteDailyAwardPanel
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get{
			if(null == _m_InviteDailyAwardPanel){
				_m_InviteDailyAwardPanel = DefaultUIData.GetDefaultObject();
			}
			return _m_InviteDailyAwardPanel;
		}
	}
	
	/// <summary>
	/// One of two UIDraggablePanel references. It and m_preDragPanel have separate caches, so
	/// reading this property leaves _m_preDragPanel null until m_preDragPanel is read.
	/// </summary>
	private UIDraggablePanel _m_inviteDragPanel;

	public UIDraggablePanel m_inviteDragPanel
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get{
			if(null == _m_inviteDragPanel){
				_m_inviteDragPanel = DefaultUIData.GetDefaultObject<UIDraggablePanel>();
			}
			return _m_inviteDragPanel;
		}
	}
	
	private UILabel _m_inviteFBName;

	public UILabel m_inviteFBName
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get{
			if(null == _m_inviteFBName){
				_m_inviteFBName = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _m_inviteFBName;
		}
	}
	
	private UIGrid _m_inviteGrid;

	public UIGrid m_inviteGrid
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get{
			if(null == _m_inviteGrid){
				_m_inviteGrid = DefaultUIData.GetDefaultObject<UIGrid>();
			}
			return _m_inviteGrid;
		}
	}
	
	private UnityEngine.GameObject _m_InviteGroupGo;

	public UnityEngine.GameObject m_InviteGroupGo
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get{
			if(null == _m_InviteGroupGo){
				_m_InviteGroupGo = DefaultUIData.GetDefaultObject();
			}
			return _m_InviteGroupGo;
		}
	}
	
	/// <summary>
	/// Texture widget reference. Like the labels and sprites, it is a component fetched with the
	/// generic overload rather than a GameObject.
	/// </summary>
	private UITexture _m_inviteHeadIcon;

	public UITexture m_inviteHeadIcon
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get{
			if(null == _m_inviteHeadIcon){
				_m_inviteHeadIcon = DefaultUIData.GetDefaultObject<UITexture>();
			}
			return _m_inviteHeadIcon;
		}
	}
	
	private UnityEngine.GameObject _m_inviteItemCopyGo;

	public UnityEngine.GameObject m_inviteItemCopyGo
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get{
			if(null == _m_inviteItemCopyGo){
				_m_inviteItemCopyGo = DefaultUIData.GetDefaultObject();
			}
			return _m_inviteItemCopyGo;
		}
	}
	
	private UnityEngine.GameObject _m_inviteListCenter;

	public UnityEngine.GameObject m_inviteListCenter
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get{
			if(null == _m_inviteListCenter){
				_m_inviteListCenter = DefaultUIData.GetDefaultObject();
			}
			return _m_inviteListCenter;
		}
	}
	
	/// <summary>
	/// A second UIPanel field beside m_CallbackUIPanel. Both call GetDefaultObject&lt;UIPanel&gt;,
	/// but each stores the result in its own field.
	/// </summary>
	private UIPanel _m_invitePanel;

	public UIPanel m_invitePanel
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get{
			if(null == _m_invitePanel){
				_m_invitePanel = DefaultUIData.GetDefaultObject<UIPanel>();
			}
			return _m_invitePanel;
		}
	}
	
	private UILabel _m_inviteProgress;

	public UILabel m_inviteProgress
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get{
			if(null == _m_inviteProgress){
				_m_inviteProgress = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _m_inviteProgress;
		}
	}
	
	/// <summary>
	/// Foreground object of a progress display, kept as a GameObject rather than a widget
	/// component. Its getter therefore uses the non-generic fallback and Unity's destroyed-object
	/// equality.
	/// </summary>
	private UnityEngine.GameObject _m_InviteProgressFore;

	public UnityEngine.GameObject m_InviteProgressFore
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get{
			if(null == _m_InviteProgressFore){
				_m_InviteProgressFore = DefaultUIData.GetDefaultObject();
			}
			return _m_InviteProgressFore;
		}
	}
	
	private UILabel _m_InviteProgressLabel;

	public UILabel m_InviteProgressLabel
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get{
			if(null == _m_InviteProgressLabel){
				_m_InviteProgressLabel = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _m_InviteProgressLabel;
		}
	}
	
	private UIInput _m_InviteSearchNameInput;

	public UIInput m_InviteSearchNameInput
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get{
			if(null == _m_InviteSearchNameInput){
				_m_InviteSearchNameInput = DefaultUIData.GetDefaultObject<UIInput>();
			}
			return _m_InviteSearchNameInput;
		}
	}
	
	private UnityEngine.GameObject _m_InviteUIGo;

	public UnityEngine.GameObject m_InviteUIGo
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get{
			if(null == _m_InviteUIGo){
				_m_InviteUIGo = DefaultUIData.GetDefaultObject();
			}
			return _m_InviteUIGo;
		}
	}
	
	private UILabel _m_lblRank;

	public UILabel m_lblRank
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get{
			if(null == _m_lblRank){
				_m_lblRank = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _m_lblRank;
		}
	}
	
	/// <summary>
	/// Despite the lbl prefix, this field holds a UISprite, and the getter requests a UISprite
	/// fallback to match. Code should go by the declared type, not the name.
	/// </summary>
	private UISprite _m_lblRankSprite;

	public UISprite m_lblRankSprite
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get{
			if(null == _m_lblRankSprite){
				_m_lblRankSprite = DefaultUIData.GetDefaultObject<UISprite>();
			}
			return _m_lblRankSprite;
		}
	}
	
	private UnityEngine.GameObject _m_leftPanelGo;

	public UnityEngine.GameObject m_leftPanelGo
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get{
			if(null == _m_leftPanelGo){
				_m_leftPanelGo = DefaultUIData.GetDefaultObject();
			}
			return _m_leftPanelGo;
		}
	}
	
	private UnityEngine.GameObject _m_LineShareBtn;

	public UnityEngine.GameObject m_LineShareBtn
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get{
			if(null == _m_LineShareBtn){
				_m_LineShareBtn = DefaultUIData.GetDefaultObject();
			}
			return _m_LineShareBtn;
		}
	}
	
	private UnityEngine.GameObject _m_lvRankBtnGo;

	public UnityEngine.GameObject m_lvRankBtnGo
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get{
			if(null == _m_lvRankBtnGo){
				_m_lvRankBtnGo = DefaultUIData.GetDefaultObject();
			}
			return _m_lvRankBtnGo;
		}
	}
	
	private UnityEngine.GameObject _m_mainPanelGo;

	public UnityEngine.GameObject m_mainPanelGo
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get{
			if(null == _m_mainPanelGo){
				_m_mainPanelGo = DefaultUIData.GetDefaultObject();
			}
			return _m_mainPanelGo;
		}
	}
	
	/// <summary>
	/// Event component with a different type from the no-parameter event fields. Its fallback comes
	/// from GetDefaultObject&lt;MonoToScriptParam1Event&gt;, cached the same way.
	/// </summary>
	private MonoToScriptParam1Event _m_MonoGetAwardEvent;

	public MonoToScriptParam1Event m_MonoGetAwardEvent
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get{
			if(null == _m_MonoGetAwardEvent){
				_m_MonoGetAwardEvent = DefaultUIData.GetDefaultObject<MonoToScriptParam1Event>();
			}
			return _m_MonoGetAwardEvent;
		}
	}
	
	private UILabel _m_MyRankLabel;

	public UILabel m_MyRankLabel
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get{
			if(null == _m_MyRankLabel){
				_m_MyRankLabel = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _m_MyRankLabel;
		}
	}
	
	private UnityEngine.GameObject _m_OnHasRecalledBtn;

	public UnityEngine.GameObject m_OnHasRecalledBtn
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get{
			if(null == _m_OnHasRecalledBtn){
				_m_OnHasRecalledBtn = DefaultUIData.GetDefaultObject();
			}
			return _m_OnHasRecalledBtn;
		}
	}
	
	private UILabel _m_pageInfo;

	public UILabel m_pageInfo
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get{
			if(null == _m_pageInfo){
				_m_pageInfo = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _m_pageInfo;
		}
	}
	
	private UnityEngine.GameObject _m_popRankBtnGo;

	public UnityEngine.GameObject m_popRankBtnGo
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get{
			if(null == _m_popRankBtnGo){
				_m_popRankBtnGo = DefaultUIData.GetDefaultObject();
			}
			return _m_popRankBtnGo;
		}
	}
	
	/// <summary>
	/// The second draggable panel. Its getter mirrors m_inviteDragPanel's, so the two are filled
	/// independently on first read.
	/// </summary>
	private UIDraggablePanel _m_preDragPanel;

	public UIDraggablePanel m_preDragPanel
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get{
			if(null == _m_preDragPanel){
				_m_preDragPanel = DefaultUIData.GetDefaultObject<UIDraggablePanel>();
			}
			return _m_preDragPanel;
		}
	}
	
	private UILabel _m_preFBName;

	public UILabel m_preFBName
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get{
			// Like every getter in the class, it fills the field only when it finds it null and
			// otherwise returns the cached label unchanged.
			if(null == _m_preFBName){
				_m_preFBName = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _m_preFBName;
		}
	}
	#endregion
	
}
