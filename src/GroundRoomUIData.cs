/*
 * Holds references to the controls of a ground-room UI screen. Each control is stored as a pair: a
 * name string and a private backing field. The first group of controls also has a public read-only
 * property. Each property getter checks its backing field and, when that field compares equal to
 * null, fills it from DefaultUIData.GetDefaultObject. It uses the generic overload for component
 * types and the parameterless one for GameObject. The result is stored, so later reads return the
 * same object without another call. The class is partial, so other declarations of it can add
 * members that work on these same private fields.
 */
using UnityEngine;

public partial class GroundRoomUIData {
	/// <summary>
	/// Public and assignable from outside. None of the getters in this declaration reads it; their
	/// fallback comes only from DefaultUIData.
	/// </summary>
	public GameObject ObjectRoot;
	/// <summary>
	/// Initialized to text equal to the property's own name, while many later _Name fields have no
	/// initializer and so hold null. No code in this declaration reads either kind.
	/// </summary>
	string ActBtn_Name = "ActBtn";
	GameObject _ActBtn;
	/// <summary>
	/// Read-only. With no setter, the only place this declaration changes _ActBtn is the fallback
	/// inside the getter.
	/// </summary>
	public GameObject ActBtn
	{
		get
		{
			// GameObject derives from UnityEngine.Object, whose == operator is overloaded. A
			// stored object that has since been destroyed therefore also compares equal to null,
			// and it is replaced here rather than returned.
			if(null == _ActBtn)
			{
				// Parameterless overload, used for plain GameObject fields. Its result is kept, so
				// later reads skip this call until the stored object again compares equal to null.
				_ActBtn = DefaultUIData.GetDefaultObject( );
			}
			return _ActBtn;
		}
	}
	/// <summary>
	/// No initializer, so this string is null. The same holds for every _Name field written without
	/// a value.
	/// </summary>
	string actionBtnsGrid_Name;
	UIGrid _actionBtnsGrid;
	public UIGrid actionBtnsGrid
	{
		get
		{
			// If GetDefaultObject returns null, nothing is cached. Every read of actionBtnsGrid
			// then repeats the call.
			if(null == _actionBtnsGrid)
			{
				// Generic overload, typed to the component the field holds, so no cast is needed
				// when storing the result.
				_actionBtnsGrid = DefaultUIData.GetDefaultObject<UIGrid>();
			}
			return _actionBtnsGrid;
		}
	}
	string ActivityBtn_Name;
	GameObject _ActivityBtn;
	public GameObject ActivityBtn
	{
		get
		{
			// Check-then-assign with no lock. Two threads reading at once could each make the
			// call, and the later assignment wins.
			if(null == _ActivityBtn)
			{
				_ActivityBtn = DefaultUIData.GetDefaultObject( );
			}
			return _ActivityBtn;
		}
	}
	string ActivityTips_Name;
	GameObject _ActivityTips;
	public GameObject ActivityTips
	{
		get
		{
			if(null == _ActivityTips)
			{
				_ActivityTips = DefaultUIData.GetDefaultObject( );
			}
			return _ActivityTips;
		}
	}
	string ActLabelState_Name;
	UIStateContents _ActLabelState;
	/// <summary>
	/// Same lazy shape as the GameObject properties, but the field is typed UIStateContents. The
	/// generic overload is used so the stored value already has that type.
	/// </summary>
	public UIStateContents ActLabelState
	{
		get
		{
			if(null == _ActLabelState)
			{
				_ActLabelState = DefaultUIData.GetDefaultObject<UIStateContents>();
			}
			return _ActLabelState;
		}
	}
	string AddFriendBtn_Name = "AddFriendBtn";
	GameObject _AddFriendBtn;
	public GameObject AddFriendBtn
	{
		get
		{
			// Trace: on the first read _AddFriendBtn is null, so the call runs and its result is
			// stored. On the second read the field is non-null and is returned directly, with no
			// call.
			if(null == _AddFriendBtn)
			{
				_AddFriendBtn = DefaultUIData.GetDefaultObject( );
			}
			return _AddFriendBtn;
		}
	}
	string AddFriendLabelState_Name;
	UIStateContents _AddFriendLabelState;
	public UIStateContents AddFriendLabelState
	{
		get
		{
			if(null == _AddFriendLabelState)
			{
				_AddFriendLabelState = DefaultUIData.GetDefaultObject<UIStateContents>();
			}
			return _AddFriendLabelState;
		}
	}
	/// <summary>
	/// Name used as it stands, BillboradBtn; the property keeps the same spelling, so any rename
	/// must change the field, property and _Name string together.
	/// </summary>
	string BillboradBtn_Name;
	GameObject _BillboradBtn;
	public GameObject BillboradBtn
	{
		get
		{
			if(null == _BillboradBtn)
			{
				_BillboradBtn = DefaultUIData.GetDefaultObject( );
			}
			return _BillboradBtn;
		}
	}
	string CardBtn_Name = "CardBtn";
	GameObject _CardBtn;
	/// <summary>
	/// Callers receive the stored reference itself. Changes they make to it, such as activating or
	/// moving it, are seen by every later reader of CardBtn.
	/// </summary>
	public GameObject CardBtn
	{
		get
		{
			if(null == _CardBtn)
			{
				_CardBtn = DefaultUIData.GetDefaultObject( );
			}
			return _CardBtn;
		}
	}
	string CardLabelState_Name;
	UIStateContents _CardLabelState;
	public UIStateContents CardLabelState
	{
		get
		{
			if(null == _CardLabelState)
			{
				_CardLabelState = DefaultUIData.GetDefaultObject<UIStateContents>();
			}
			return _CardLabelState;
		}
	}
	string ChatBtn_Name = "ChatBtn";
	GameObject _ChatBtn;
	public GameObject ChatBtn
	{
		get
		{
			// Only a value that compares equal to null triggers the fallback. A stored but
			// inactive GameObject is still returned as is.
			if(null == _ChatBtn)
			{
				_ChatBtn = DefaultUIData.GetDefaultObject( );
			}
			return _ChatBtn;
		}
	}
	string ChatLabelState_Name;
	UIStateContents _ChatLabelState;
	public UIStateContents ChatLabelState
	{
		get
		{
			if(null == _ChatLabelState)
			{
				_ChatLabelState = DefaultUIData.GetDefaultObject<UIStateContents>();
			}
			return _ChatLabelState;
		}
	}
	string chooseSongChannel_TabCtrl_Name = "chooseSongChannel_TabCtrl";
	UITabCrtl _chooseSongChannel_TabCtrl;
	/// <summary>
	/// Type spelled UITabCrtl, used as it stands in the field, property and generic argument.
	/// </summary>
	public UITabCrtl chooseSongChannel_TabCtrl
	{
		get
		{
			if(null == _chooseSongChannel_TabCtrl)
			{
				_chooseSongChannel_TabCtrl = DefaultUIData.GetDefaultObject<UITabCrtl>();
			}
			return _chooseSongChannel_TabCtrl;
		}
	}
	string chooseSongItemGO_Name = "chooseSongItemGO";
	GameObject _chooseSongItemGO;
	public GameObject chooseSongItemGO
	{
		get
		{
			if(null == _chooseSongItemGO)
			{
				_chooseSongItemGO = DefaultUIData.GetDefaultObject( );
			}
			return _chooseSongItemGO;
		}
	}
	/// <summary>
	/// The name string is null here, while the neighbouring chooseSongList_TabCtrl_Name is
	/// initialized. The two kinds differ only in that value.
	/// </summary>
	string chooseSongList_dragPanel_Name;
	UIDraggablePanel _chooseSongList_dragPanel;
	public UIDraggablePanel chooseSongList_dragPanel
	{
		get
		{
			if(null == _chooseSongList_dragPanel)
			{
				// Stores the UIDraggablePanel returned by the generic call. Later reads of
				// chooseSongList_dragPanel return that same component.
				_chooseSongList_dragPanel = DefaultUIData.GetDefaultObject<UIDraggablePanel>();
			}
			return _chooseSongList_dragPanel;
		}
	}
	string chooseSongList_TabCtrl_Name = "chooseSongList_TabCtrl";
	UITabCrtl _chooseSongList_TabCtrl;
	public UITabCrtl chooseSongList_TabCtrl
	{
		get
		{
			if(null == _chooseSongList_TabCtrl)
			{
				_chooseSongList_TabCtrl = DefaultUIData.GetDefaultObject<UITabCrtl>();
			}
			return _chooseSongList_TabCtrl;
		}
	}
	string chooseSongListGrid_Name = "chooseSongListGrid";
	UIGrid _chooseSongListGrid;
	public UIGrid chooseSongListGrid
	{
		get
		{
			if(null == _chooseSongListGrid)
			{
				_chooseSongListGrid = DefaultUIData.GetDefaultObject<UIGrid>();
			}
			return _chooseSongListGrid;
		}
	}
	string chooseSongPanelGO_Name = "chooseSongPanelGO";
	GameObject _chooseSongPanelGO;
	public GameObject chooseSongPanelGO
	{
		get
		{
			if(null == _chooseSongPanelGO)
			{
				_chooseSongPanelGO = DefaultUIData.GetDefaultObject( );
			}
			return _chooseSongPanelGO;
		}
	}
	string chooseSongPanelLoading_Name;
	GameObject _chooseSongPanelLoading;
	public GameObject chooseSongPanelLoading
	{
		get
		{
			if(null == _chooseSongPanelLoading)
			{
				_chooseSongPanelLoading = DefaultUIData.GetDefaultObject( );
			}
			return _chooseSongPanelLoading;
		}
	}
	/// <summary>
	/// Holds a UILabel, not its GameObject. A caller wanting the object goes through the component,
	/// for example its gameObject property.
	/// </summary>
	string chooseSongPresentInfo_Name = "chooseSongPresentInfo";
	UILabel _chooseSongPresentInfo;
	public UILabel chooseSongPresentInfo
	{
		get
		{
			if(null == _chooseSongPresentInfo)
			{
				_chooseSongPresentInfo = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _chooseSongPresentInfo;
		}
	}
	string danceAreaExpBonusTag_Name;
	GameObject _danceAreaExpBonusTag;
	public GameObject danceAreaExpBonusTag
	{
		get
		{
			// The GameObject equality overload applies here too. Destroying the object behind
			// _danceAreaExpBonusTag makes the next read fetch a replacement.
			if(null == _danceAreaExpBonusTag)
			{
				_danceAreaExpBonusTag = DefaultUIData.GetDefaultObject( );
			}
			return _danceAreaExpBonusTag;
		}
	}
	string danceMoneyGO_Name;
	GameObject _danceMoneyGO;
	public GameObject danceMoneyGO
	{
		get
		{
			if(null == _danceMoneyGO)
			{
				_danceMoneyGO = DefaultUIData.GetDefaultObject( );
			}
			return _danceMoneyGO;
		}
	}
	string danceMoneyLabel_Name;
	UILabel _danceMoneyLabel;
	public UILabel danceMoneyLabel
	{
		get
		{
			// The UILabel returned by the generic call is cached in _danceMoneyLabel, separate
			// from the GameObject cached for danceMoneyGO. The two are not linked by this code.
			if(null == _danceMoneyLabel)
			{
				_danceMoneyLabel = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _danceMoneyLabel;
		}
	}
	string danceTimeLabel_Name;
	UILabel _danceTimeLabel;
	public UILabel danceTimeLabel
	{
		get
		{
			if(null == _danceTimeLabel)
			{
				_danceTimeLabel = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _danceTimeLabel;
		}
	}
	string descLabel_Name;
	UILabel _descLabel;
	public UILabel descLabel
	{
		get
		{
			if(null == _descLabel)
			{
				_descLabel = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _descLabel;
		}
	}
	string DJMusicList_dragPanel_Name;
	UIDraggablePanel _DJMusicList_dragPanel;
	public UIDraggablePanel DJMusicList_dragPanel
	{
		get
		{
			// Same pattern as chooseSongList_dragPanel, with its own backing field. The two
			// draggable panels never share a cached value.
			if(null == _DJMusicList_dragPanel)
			{
				_DJMusicList_dragPanel = DefaultUIData.GetDefaultObject<UIDraggablePanel>();
			}
			return _DJMusicList_dragPanel;
		}
	}
	string DoubleActCopyObject_Name = "DoubleActCopyObject";
	GameObject _DoubleActCopyObject;
	public GameObject DoubleActCopyObject
	{
		get
		{
			if(null == _DoubleActCopyObject)
			{
				// A GameObject fetched once per null state. Code that clones this object should
				// read the property once and reuse the result, rather than call the property each
				// time.
				_DoubleActCopyObject = DefaultUIData.GetDefaultObject( );
			}
			return _DoubleActCopyObject;
		}
	}
	string DoubleActGroupGrid_Name = "DoubleActGroupGrid";
	UIGrid _DoubleActGroupGrid;
	public UIGrid DoubleActGroupGrid
	{
		get
		{
			if(null == _DoubleActGroupGrid)
			{
				_DoubleActGroupGrid = DefaultUIData.GetDefaultObject<UIGrid>();
			}
			return _DoubleActGroupGrid;
		}
	}
	string DoubleActIcon_Name;
	UISprite _DoubleActIcon;
	public UISprite DoubleActIcon
	{
		get
		{
			if(null == _DoubleActIcon)
			{
				// Generic overload returning UISprite. If the call yields null, the property
				// returns null, and callers must check before using DoubleActIcon.
				_DoubleActIcon = DefaultUIData.GetDefaultObject<UISprite>();
			}
			return _DoubleActIcon;
		}
	}
	string DoubleActInviteInfo_Name = "DoubleActInviteInfo";
	UILabel _DoubleActInviteInfo;
	public UILabel DoubleActInviteInfo
	{
		get
		{
			if(null == _DoubleActInviteInfo)
			{
				_DoubleActInviteInfo = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _DoubleActInviteInfo;
		}
	}
	string DoubleActLabelName_Name;
	UILabel _DoubleActLabelName;
	public UILabel DoubleActLabelName
	{
		get
		{
			if(null == _DoubleActLabelName)
			{
				_DoubleActLabelName = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _DoubleActLabelName;
		}
	}
	string DoubleActLock_Name;
	GameObject _DoubleActLock;
	public GameObject DoubleActLock
	{
		get
		{
			if(null == _DoubleActLock)
			{
				_DoubleActLock = DefaultUIData.GetDefaultObject( );
			}
			return _DoubleActLock;
		}
	}
	/// <summary>
	/// The event component is handed out by reference. Handlers a caller attaches stay on the same
	/// instance that later reads return, as long as the field keeps comparing non-null.
	/// </summary>
	string DoubleActMonoEvent_Name;
	MonoToScriptNoParamEvent _DoubleActMonoEvent;
	public MonoToScriptNoParamEvent DoubleActMonoEvent
	{
		get
		{
			if(null == _DoubleActMonoEvent)
			{
				_DoubleActMonoEvent = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>();
			}
			return _DoubleActMonoEvent;
		}
	}
	/// <summary>
	/// From here on, each name string is paired with a private backing field but has no property in
	/// this declaration. Code outside the class cannot reach these through this file.
	/// </summary>
	string DoubleActMonoEvent2_Name;
	MonoToScriptNoParamEvent _DoubleActMonoEvent2;
	/// <summary>
	/// Initialized name string. The backing field beside it has no initializer and starts as null.
	/// </summary>
	string DoubleActPanel_Name = "DoubleActPanel";
	GameObject _DoubleActPanel;
	string EnterActionEvent_Name = "EnterActionEvent";
	MonoToScriptNoParamEvent _EnterActionEvent;
	string EnterSceneAction_Name = "EnterSceneAction";
	GameObject _EnterSceneAction;
	string FingerGuessFadeoutEvent_Name;
	MonoToScriptNoParamEvent _FingerGuessFadeoutEvent;
	/// <summary>
	/// Both finger-guess anim fields share the type UIMoneySpin but have separate backing fields
	/// and separate name strings.
	/// </summary>
	string FingerGuessLoseAnim_Name = "FingerGuessLoseAnim";
	UIMoneySpin _FingerGuessLoseAnim;
	string FingerGuessWinAnim_Name = "FingerGuessWinAnim";
	UIMoneySpin _FingerGuessWinAnim;
	string fireworkDetailGO_Name;
	GameObject _fireworkDetailGO;
	string FireworksBarGO_Name = "FireworksBarGO";
	GameObject _FireworksBarGO;
	string fireworksFireBtn_Name;
	GameObject _fireworksFireBtn;
	string fireworksFireCDSprite_Name;
	/// <summary>
	/// Typed UIFilledSprite, unlike the UISprite and UISlicedSprite fields elsewhere. Code filling
	/// it must use that exact component type.
	/// </summary>
	UIFilledSprite _fireworksFireCDSprite;
	string FollowBtn_Name = "FollowBtn";
	GameObject _FollowBtn;
	string FollowLabelState_Name;
	UIStateContents _FollowLabelState;
	/// <summary>
	/// Typed UITabCrtl, like chooseSongChannel_TabCtrl, with a null name string.
	/// </summary>
	string fwBar_UITabCtrl_Name;
	UITabCrtl _fwBar_UITabCtrl;
	string fwBarGrid_Name = "fwBarGrid";
	UIGrid _fwBarGrid;
	string fwBarItemGO_Name = "fwBarItemGO";
	GameObject _fwBarItemGO;
	string fwBarItemIcon_Name;
	UISprite _fwBarItemIcon;
	string fwIcon_Name;
	/// <summary>
	/// UITexture, a different component type from the UISprite fields such as fwBarItemIcon just
	/// above.
	/// </summary>
	UITexture _fwIcon;
	string fwMoneyCount_Name = "fwMoneyCount";
	UILabel _fwMoneyCount;
	string fwMoneyIcon_Name = "fwMoneyIcon";
	UISlicedSprite _fwMoneyIcon;
	string fwName_Name;
	UILabel _fwName;
	string GameBtn_Name = "GameBtn";
	GameObject _GameBtn;
	string GameLabel_Name;
	UILabel _GameLabel;
	string GameLabelState_Name;
	UIStateContents _GameLabelState;
	string guildBtn_Name;
	GameObject _guildBtn;
	string GuildRedTips_Name;
	GameObject _GuildRedTips;
	string GuildTaskTimeDown_Name;
	UILabel _GuildTaskTimeDown;
	string GuildTaskTimer_Name;
	GameObject _GuildTaskTimer;
	string helpFairyBtn_Name;
	GameObject _helpFairyBtn;
	string hideSideBarBtn_Name;
	GameObject _hideSideBarBtn;
	string HideSideBarTabContent_Name;
	/// <summary>
	/// Type written UITabcrtlContents, used as it stands, distinct in spelling from UITabCrtl.
	/// </summary>
	UITabcrtlContents _HideSideBarTabContent;
	string inputWords_Name;
	UIInput _inputWords;
	string InviteBack_Name;
	UISlicedSprite _InviteBack;
	/// <summary>
	/// The four Joystick fields are plain GameObjects with null name strings. Nothing in this
	/// declaration sets or reads them.
	/// </summary>
	string JoystickMoveArea_Name;
	GameObject _JoystickMoveArea;
	string JoystickMoveCenter_Name;
	GameObject _JoystickMoveCenter;
	string JoystickMoveTouch_Name;
	GameObject _JoystickMoveTouch;
	string JoystickObject_Name;
	GameObject _JoystickObject;
	string KickAction_Name = "KickAction";
	GameObject _KickAction;
	string KickActionEvent_Name = "KickActionEvent";
	MonoToScriptNoParamEvent _KickActionEvent;
	string LeaderIcon_Name;
	UISprite _LeaderIcon;
	string LeaveActionEvent_Name = "LeaveActionEvent";
	MonoToScriptNoParamEvent _LeaveActionEvent;
	string LeaveSceneAction_Name = "LeaveSceneAction";
	GameObject _LeaveSceneAction;
	string LineID_Name;
	UILabel _LineID;
	string moneyIconGO_Name;
	GameObject _moneyIconGO;
	string MorraActionGroup_Name = "MorraActionGroup";
	GameObject _MorraActionGroup;
	string MorraActionGroupAnim_Name;
	UIAnimation _MorraActionGroupAnim;
	/// <summary>
	/// Two UIParams fields, one per sound variant, each with its own null name string.
	/// </summary>
	string MorraActionGroupFemaleSoundParam_Name;
	UIParams _MorraActionGroupFemaleSoundParam;
	string MorraActionGroupMaleSoundParam_Name;
	UIParams _MorraActionGroupMaleSoundParam;
	string MorraCountdown_Name = "MorraCountdown";
	UILabel _MorraCountdown;
	string MorraDiceEffectRoot_Name;
	GameObject _MorraDiceEffectRoot;
	string MorraDiceFont_Name = "MorraDiceFont";
	UISprite _MorraDiceFont;
	string MorraDiceObject_Name = "MorraDiceObject";
	GameObject _MorraDiceObject;
	string MorraDraw_Name = "MorraDraw";
	GameObject _MorraDraw;
	string MorraDrawAnim_Name;
	UIAnimation _MorraDrawAnim;
	string MorraGroup_Name = "MorraGroup";
	GameObject _MorraGroup;
	string MorraLose_Name = "MorraLose";
	GameObject _MorraLose;
	string MorraLoseAnim_Name;
	UIAnimation _MorraLoseAnim;
	string MorraOtherFingerSprite_Name = "MorraOtherFingerSprite";
	UISprite _MorraOtherFingerSprite;
	/// <summary>
	/// MorraOtherTween and MorraSelfTween are both TweenRotation, stored separately so each can
	/// hold its own component.
	/// </summary>
	string MorraOtherTween_Name;
	TweenRotation _MorraOtherTween;
	string MorraResultCloseAnim_Name;
	UIAnimation _MorraResultCloseAnim;
	string MorraResultGroup_Name = "MorraResultGroup";
	GameObject _MorraResultGroup;
	string MorraSelectMask_Name = "MorraSelectMask";
	GameObject _MorraSelectMask;
	string MorraSelfFingerSprite_Name = "MorraSelfFingerSprite";
	UISprite _MorraSelfFingerSprite;
	string MorraSelfTween_Name;
	TweenRotation _MorraSelfTween;
	string MorraStartAnim_Name;
	UIAnimation _MorraStartAnim;
	string MorraStartCountdown_Name = "MorraStartCountdown";
	GameObject _MorraStartCountdown;
	string MorraWin_Name = "MorraWin";
	GameObject _MorraWin;
	string MorraWinAnim_Name;
	UIAnimation _MorraWinAnim;
	/// <summary>
	/// Name used as it stands, mTaskButtionWarningSign, in both the string field and the backing
	/// field.
	/// </summary>
	string mTaskButtionWarningSign_Name;
	GameObject _mTaskButtionWarningSign;
	string MusicCopyClickObject_Name;
	GameObject _MusicCopyClickObject;
	string MusicCopyCover_Name;
	UITexture _MusicCopyCover;
	string MusicCopyDownGroup_Name;
	GameObject _MusicCopyDownGroup;
	string MusicCopyDownLabel_Name;
	UILabel _MusicCopyDownLabel;
	/// <summary>
	/// One of several MonoToScriptNoParamEvent fields in the MusicCopy group. Each has its own
	/// backing field, so none share an instance.
	/// </summary>
	string MusicCopyDownloadEvent_Name;
	MonoToScriptNoParamEvent _MusicCopyDownloadEvent;
	string MusicCopyDownProgress_Name;
	UIFilledSprite _MusicCopyDownProgress;
	string MusicCopyDownTag_Name;
	UISprite _MusicCopyDownTag;
	string MusicCopyEvent_Name;
	MonoToScriptNoParamEvent _MusicCopyEvent;
	string MusicCopyFavorite_Name;
	UISprite _MusicCopyFavorite;
	string MusicCopyFavoriteEvent_Name;
	MonoToScriptNoParamEvent _MusicCopyFavoriteEvent;
	string MusicCopyInfoBack_Name;
	GameObject _MusicCopyInfoBack;
	string MusicCopyLoading_Name;
	GameObject _MusicCopyLoading;
	string MusicCopyMusicBPM_Name;
	UILabel _MusicCopyMusicBPM;
	string MusicCopyMusicName_Name;
	UILabel _MusicCopyMusicName;
	string MusicCopyTag_Name;
	UISprite _MusicCopyTag;
	string MusicSelectBackCtrl_Name;
	TabSelectedBack _MusicSelectBackCtrl;
	string myChooseSongInfoLabel_Name;
	UILabel _myChooseSongInfoLabel;
	string myChooseSongTag_Name;
	GameObject _myChooseSongTag;
	string noMySongTag_Name;
	GameObject _noMySongTag;
	string OperateMenu_Name = "OperateMenu";
	GameObject _OperateMenu;
	string OperateRideLabel_Name;
	UILabel _OperateRideLabel;
	string paramEvt_Name;
	MonoToScriptNoParamEvent _paramEvt;
	string PerformanceBack_Name;
	UISlicedSprite _PerformanceBack;
	string PlayerClickEvent_Name;
	MonoToScriptNoParamEvent _PlayerClickEvent;
	string PlayerCopy_Name = "PlayerCopy";
	GameObject _PlayerCopy;
	string playerCountLabel_Name;
	UILabel _playerCountLabel;
	string playerCountTag_Name;
	GameObject _playerCountTag;
	string PlayerGrid_Name = "PlayerGrid";
	UIGrid _PlayerGrid;
	string PlayerGridTab_Name;
	UITabCrtl _PlayerGridTab;
	string PlayerListArrowAnim_Name;
	UIAnimation _PlayerListArrowAnim;
	/// <summary>
	/// Two TweenPosition fields whose names differ only in the case of the first letter. They are
	/// separate fields and must not be confused when adding accessors.
	/// </summary>
	string playerListGroupTweener_Name;
	TweenPosition _playerListGroupTweener;
	string PlayerListTweener_Name;
	TweenPosition _PlayerListTweener;
	string PlayerState_Name;
	UISprite _PlayerState;
	string PlayerTitle_Name;
	UIPlayerTitle _PlayerTitle;
	string playingTag_Name;
	GameObject _playingTag;
	string PresentBtn_Name = "PresentBtn";
	GameObject _PresentBtn;
	string PresentLabelState_Name;
	UIStateContents _PresentLabelState;
	string priceLabel_Name;
	UILabel _priceLabel;
	string RedBtnObj_Name;
	GameObject _RedBtnObj;
	string RideBtn_Name = "RideBtn";
	GameObject _RideBtn;
	string RideLabelState_Name;
	UIStateContents _RideLabelState;
	string rightBtnGroupGrid_Name;
	UIGrid _rightBtnGroupGrid;
	string RoomName_Name = "RoomName";
	UILabel _RoomName;
	string RoomPlayerCount_Name;
	UILabel _RoomPlayerCount;
	string ScaleBtnMover_Name;
	/// <summary>
	/// Typed UIMovePanelContents, the only field of that type in this class.
	/// </summary>
	UIMovePanelContents _ScaleBtnMover;
	string ScaleBtnTipsGroup_Name;
	GameObject _ScaleBtnTipsGroup;
	string ScaleBtnTipsGroupAnim_Name;
	UIAnimation _ScaleBtnTipsGroupAnim;
	string ScaleBtnWardrobe_Name;
	/// <summary>
	/// UIButtonMessage, unlike the other Scale fields, which are plain GameObjects.
	/// </summary>
	UIButtonMessage _ScaleBtnWardrobe;
	string ScaleMailBtn_Name;
	GameObject _ScaleMailBtn;
	string ScaleNoticeBtn_Name;
	GameObject _ScaleNoticeBtn;
	string ScaleRedPacket_Name;
	GameObject _ScaleRedPacket;
	string shareBtnNew_Name;
	GameObject _shareBtnNew;
	string shopBtnBtn_Name;
	GameObject _shopBtnBtn;
	string SingleActCopyObject_Name = "SingleActCopyObject";
	GameObject _SingleActCopyObject;
	string SingleActGroupGrid_Name = "SingleActGroupGrid";
	UIGrid _SingleActGroupGrid;
	string SingleActIcon_Name;
	UISprite _SingleActIcon;
	string SingleActLabelName_Name;
	UILabel _SingleActLabelName;
	string SingleActLock_Name;
	GameObject _SingleActLock;
	string SingleActMonoEvent_Name;
	MonoToScriptNoParamEvent _SingleActMonoEvent;
	/// <summary>
	/// Second event field for the single-act group, mirroring DoubleActMonoEvent2 with its own
	/// storage.
	/// </summary>
	string SingleActMonoEvent2_Name;
	MonoToScriptNoParamEvent _SingleActMonoEvent2;
	string SingleActPanel_Name = "SingleActPanel";
	GameObject _SingleActPanel;
	string songItemGO_Name = "songItemGO";
	GameObject _songItemGO;
	string songItemName_Name;
	UILabel _songItemName;
	string songItemNO_Label_Name;
	UILabel _songItemNO_Label;
	string songItemPlayerTitle_Name;
	UIPlayerTitle _songItemPlayerTitle;
	string songListGrid_Name = "songListGrid";
	UIGrid _songListGrid;
	string songListPanelGO_Name = "songListPanelGO";
	GameObject _songListPanelGO;
	string songName_Name;
	UILabel _songName;
	string songTopBtn_Name;
	GameObject _songTopBtn;
	string songTopBtn_ParamEvt_Name;
	MonoToScriptNoParamEvent _songTopBtn_ParamEvt;
	string springActionBar_UIAnim_Name;
	UIAnimation _springActionBar_UIAnim;
	string springActionBar_UIGrid_Name = "springActionBar_UIGrid";
	UIGrid _springActionBar_UIGrid;
	string springActionBarGO_Name = "springActionBarGO";
	GameObject _springActionBarGO;
	string springActionIcon_Name;
	UISprite _springActionIcon;
	string springActionItemGO_Name = "springActionItemGO";
	GameObject _springActionItemGO;
	string SpringExp_Name;
	GameObject _SpringExp;
	string springExpBonusTag_Name;
	GameObject _springExpBonusTag;
	string SpringExpLabel_Name;
	UILabel _SpringExpLabel;
	/// <summary>
	/// springStateCDSprite is a UIFilledSprite like fireworksFireCDSprite. They are two separate
	/// fields, and this code gives them no shared state.
	/// </summary>
	string springStateBtn_Name;
	GameObject _springStateBtn;
	string springStateCDSprite_Name;
	UIFilledSprite _springStateCDSprite;
	string springStateIcon_Name;
	UISlicedSprite _springStateIcon;
	string SpringTimeLabel_Name;
	UILabel _SpringTimeLabel;
	string StageFunctionGroup_Name;
	GameObject _StageFunctionGroup;
	string SweetTimeLabel_Name;
	UILabel _SweetTimeLabel;
	string SweetValue_Name;
	GameObject _SweetValue;
	string sweetValueBonusTag_Name;
	GameObject _sweetValueBonusTag;
	string SweetValueLabel_Name;
	UILabel _SweetValueLabel;
	string SysSettingRedTips_Name;
	GameObject _SysSettingRedTips;
	string systemSettingBtn_Name;
	GameObject _systemSettingBtn;
	string TaskBtn_Name;
	GameObject _TaskBtn;
	/// <summary>
	/// Last name-and-field pair. Like the others without an initializer, both members start as
	/// null.
	/// </summary>
	string TopSystemInfo_Name;
	GameObject _TopSystemInfo;
}
