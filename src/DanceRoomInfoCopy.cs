/*
 * Binds the widgets of one room-list row to fields by matching export names found under a root
 * object, then fills, resets, hides and deletes that row from room data. Init must run first: it
 * scans UIProgramData entries and stores each matched component or GameObject. Any field left
 * unbound, or bound to a component of another type, falls back lazily to DefaultUIData's default
 * object. The wrapper properties guard each access with a null check, so the rest of the class can
 * set visibility and text without testing each widget. OnSetCellData decodes the room's state,
 * ids, leader info and an 8-bit seat mask into those widgets, OnSetInitShow and OnHideList clear
 * them, and Delete frees the icon and the row object.
 */
using System;
using UnityEngine;

/// <summary>
/// 房间信息List Item拷贝
/// </summary>
public class DanceRoomInfoCopy : CommonListItemCopy
{
	/// <summary>
	/// Init hands this the RoomInfoPlayerIcon texture, and OnSetCellData sets the leader's head
	/// icon through it. OnSetInitShow(true), OnHideList and Delete clear it.
	/// </summary>
	public BaseIconDisplay IconDisplay = new BaseIconDisplay();
		
	/// <summary>
	/// Each *_Name string is the export name Init compares, by ordinal string equality, against
	/// UIExportData.VariableName. Renaming one unbinds its widget unless the exported name is
	/// changed to match.
	/// </summary>
	private string ClickEvent_Name = "点击事件";
	private RoomListEvent _ClickEvent;
	public RoomListEvent ClickEvent
	{
		get
		{
			// The same pattern is used by every widget getter. It falls back to DefaultUIData's
			// default when Init found no match, or when the 'as' cast in Init gave null, and
			// caches that fallback in the field.
			if (null == _ClickEvent)
				_ClickEvent = DefaultUIData.GetDefaultObject<RoomListEvent>();
			return _ClickEvent;
		}
	}
	
	private string DifficultLabel_Name = "难度文字";
	private UILabel _DifficultLabel;
	public UILabel DifficultLabel
	{
		get
		{
			if (null == _DifficultLabel)
				_DifficultLabel = DefaultUIData.GetDefaultObject<UILabel>();
			return _DifficultLabel;
		}
	}
	
	private string LockObject_Name = "上锁对象";
	/// <summary>
	/// Bound to the GameObject that carries the matching UIProgramData, not to a component, like
	/// RoomCopyObject, StatePlaying, StateWaiting and TopCard.
	/// </summary>
	private GameObject _LockObject;
	public GameObject LockObject
	{
		get
		{
			if (null == _LockObject)
				_LockObject = DefaultUIData.GetDefaultObject();
			return _LockObject;
		}
	}
	
	private string ModeLabel_Name = "模式文字";
	private UILabel _ModeLabel;
	public UILabel ModeLabel
	{
		get
		{
			if (null == _ModeLabel)
				_ModeLabel = DefaultUIData.GetDefaultObject<UILabel>();
			return _ModeLabel;
		}
	}
	
	/// <summary>
	/// The four PlayerEmpty sprites are seat icons that OnSetCellData fills in order, packed from
	/// sprite 0, not by seat number.
	/// </summary>
	private string PlayerEmpty0_Name = "玩家0";
	private UISprite _PlayerEmpty0;
	public UISprite PlayerEmpty0
	{
		get
		{
			if (null == _PlayerEmpty0)
				_PlayerEmpty0 = DefaultUIData.GetDefaultObject<UISprite>();
			return _PlayerEmpty0;
		}
	}
	
	private string PlayerEmpty1_Name = "玩家1";
	private UISprite _PlayerEmpty1;
	public UISprite PlayerEmpty1
	{
		get
		{
			if (null == _PlayerEmpty1)
				_PlayerEmpty1 = DefaultUIData.GetDefaultObject<UISprite>();
			return _PlayerEmpty1;
		}
	}
	
	private string PlayerEmpty2_Name = "玩家2";
	private UISprite _PlayerEmpty2;
	public UISprite PlayerEmpty2
	{
		get
		{
			if (null == _PlayerEmpty2)
				_PlayerEmpty2 = DefaultUIData.GetDefaultObject<UISprite>();
			return _PlayerEmpty2;
		}
	}
	
	private string PlayerEmpty3_Name = "玩家3";
	private UISprite _PlayerEmpty3;
	public UISprite PlayerEmpty3
	{
		get
		{
			if (null == _PlayerEmpty3)
				_PlayerEmpty3 = DefaultUIData.GetDefaultObject<UISprite>();
			return _PlayerEmpty3;
		}
	}
	
	private string PlayerTitle_Name = "玩家称号";
	private UIPlayerTitle _PlayerTitle;
	public UIPlayerTitle PlayerTitle
	{
		get
		{
			if (null == _PlayerTitle)
				_PlayerTitle = DefaultUIData.GetDefaultObject<UIPlayerTitle>();
			return _PlayerTitle;
		}
	}
	
	private string RoomCopyObject_Name = "房间信息对象";
	private GameObject _RoomCopyObject;
	public GameObject RoomCopyObject
	{
		get
		{
			if (null == _RoomCopyObject)
				_RoomCopyObject = DefaultUIData.GetDefaultObject();
			return _RoomCopyObject;
		}
	}
	
	private string RoomIDLabel_Name = "房间ID文字";
	private UILabel _RoomIDLabel;
	public UILabel RoomIDLabel
	{
		get
		{
			if (null == _RoomIDLabel)
				_RoomIDLabel = DefaultUIData.GetDefaultObject<UILabel>();
			return _RoomIDLabel;
		}
	}
	
	private string RoomInfoPlayerIcon_Name = "房间信息玩家头像";
	private UITexture _RoomInfoPlayerIcon;
	public UITexture RoomInfoPlayerIcon
	{
		get
		{
			if (null == _RoomInfoPlayerIcon)
				_RoomInfoPlayerIcon = DefaultUIData.GetDefaultObject<UITexture>();
			return _RoomInfoPlayerIcon;
		}
	}
	
	private string RoomName_Name = "房间名子文字";
	private UILabel _RoomName;
	public UILabel RoomName
	{
		get
		{
			if (null == _RoomName)
				_RoomName = DefaultUIData.GetDefaultObject<UILabel>();
			return _RoomName;
		}
	}
	
	private string StatePlaying_Name = "房间状态需要";
	private GameObject _StatePlaying;
	public GameObject StatePlaying
	{
		get
		{
			if (null == _StatePlaying)
				_StatePlaying = DefaultUIData.GetDefaultObject();
			return _StatePlaying;
		}
	}
	
	private string StateWaiting_Name = "房间状态等待";
	private GameObject _StateWaiting;
	public GameObject StateWaiting
	{
		get
		{
			if (null == _StateWaiting)
				_StateWaiting = DefaultUIData.GetDefaultObject();
			return _StateWaiting;
		}
	}
	
	private string TopCard_Name = "置顶卡片";
	private GameObject _TopCard;
	public GameObject TopCard
	{
		get
		{
			if (null == _TopCard)
				_TopCard = DefaultUIData.GetDefaultObject();
			return _TopCard;
		}
	}
	
	private string VipHead_Name = "特权头像";
	private VipHeadIcon _VipHead;
	public VipHeadIcon VipHead
	{
		get
		{
			if (null == _VipHead)
				_VipHead = DefaultUIData.GetDefaultObject<VipHeadIcon>();
			return _VipHead;
		}
	}
	
	private string VipRoom_Name = "特权房间";
	private VipInviteRoom _VipRoom;
	public VipInviteRoom VipRoom
	{
		get
		{
			if (null == _VipRoom)
				_VipRoom = DefaultUIData.GetDefaultObject<VipInviteRoom>();
			return _VipRoom;
		}
	}
	
	/// <summary>
	/// 初始化
	/// </summary>
	/// <param name="InRoot"></param>
	public void Init(GameObject InRoot)
	{
	   // With a null root nothing is bound and IconDisplay.Init is skipped, so every getter later
	   // yields DefaultUIData's objects.
	   if( null == InRoot )
		   return ;

	   InRoot.SetActive(true);

	   // Passing true includes components on inactive children, so widgets hidden in the prefab
	   // are still bound.
	   UIProgramData[] tDatas = InRoot.GetComponentsInChildren<UIProgramData>(true);
	   // With no UIProgramData found, the method returns before IconDisplay.Init as well.
	   if( null == tDatas || tDatas.Length < 1 )
	   	return ;

	   for( int i = 0; i < tDatas.Length; i++ )
	   {
	   		UIProgramData tData = tDatas[i];
	   		// Entries that export nothing are skipped.
	   		if( null == tData.ExportData || 0 >= tData.ExportData.Length )
	   		 	continue ;

	   		 for( int k = 0; k < tData.ExportData.Length; k++ )
	   		 {
	   		 	UIExportData eData = tData.ExportData[k];
	   		 	if( null == eData )
	   		 	 continue ;

	   		 	// The chain stops at the first matching name, and an unknown VariableName is
	   		 	// ignored. If two exports share a name, the one scanned later overwrites the
	   		 	// earlier.
	   		 	if(ClickEvent_Name == eData.VariableName )
	   		 	{ 
	   		 		// 'as' yields null when the exported component has another type. That leaves
	   		 		// the field null, so the getter falls back to the default.
	   		 		_ClickEvent = eData.UIComponent as RoomListEvent;
	   		 	} 
	   		 	else if(DifficultLabel_Name == eData.VariableName )
	   		 	{ 
	   		 		_DifficultLabel = eData.UIComponent as UILabel;
	   		 	} 
	   		 	else if(LockObject_Name == eData.VariableName )
	   		 	{ 
	   		 		// Uses the owning GameObject rather than eData.UIComponent, so the exported
	   		 		// component's type does not matter for this entry.
	   		 		_LockObject = tData.gameObject;
	   		 	} 
	   		 	else if(ModeLabel_Name == eData.VariableName )
	   		 	{ 
	   		 		_ModeLabel = eData.UIComponent as UILabel;
	   		 	} 
	   		 	else if(PlayerEmpty0_Name == eData.VariableName )
	   		 	{ 
	   		 		_PlayerEmpty0 = eData.UIComponent as UISprite;
	   		 	} 
	   		 	else if(PlayerEmpty1_Name == eData.VariableName )
	   		 	{ 
	   		 		_PlayerEmpty1 = eData.UIComponent as UISprite;
	   		 	} 
	   		 	else if(PlayerEmpty2_Name == eData.VariableName )
	   		 	{ 
	   		 		_PlayerEmpty2 = eData.UIComponent as UISprite;
	   		 	} 
	   		 	else if(PlayerEmpty3_Name == eData.VariableName )
	   		 	{ 
	   		 		_PlayerEmpty3 = eData.UIComponent as UISprite;
	   		 	} 
	   		 	else if(PlayerTitle_Name == eData.VariableName )
	   		 	{ 
	   		 		_PlayerTitle = eData.UIComponent as UIPlayerTitle;
	   		 	} 
	   		 	else if(RoomCopyObject_Name == eData.VariableName )
	   		 	{ 
	   		 		_RoomCopyObject = tData.gameObject;
	   		 	} 
	   		 	else if(RoomIDLabel_Name == eData.VariableName )
	   		 	{ 
	   		 		_RoomIDLabel = eData.UIComponent as UILabel;
	   		 	} 
	   		 	else if(RoomInfoPlayerIcon_Name == eData.VariableName )
	   		 	{ 
	   		 		_RoomInfoPlayerIcon = eData.UIComponent as UITexture;
	   		 	} 
	   		 	else if(RoomName_Name == eData.VariableName )
	   		 	{ 
	   		 		_RoomName = eData.UIComponent as UILabel;
	   		 	} 
	   		 	else if(StatePlaying_Name == eData.VariableName )
	   		 	{ 
	   		 		_StatePlaying = tData.gameObject;
	   		 	} 
	   		 	else if(StateWaiting_Name == eData.VariableName )
	   		 	{ 
	   		 		_StateWaiting = tData.gameObject;
	   		 	} 
	   		 	else if(TopCard_Name == eData.VariableName )
	   		 	{ 
	   		 		_TopCard = tData.gameObject;
	   		 	} 
	   		 	else if(VipHead_Name == eData.VariableName )
	   		 	{ 
	   		 		_VipHead = eData.UIComponent as VipHeadIcon;
	   		 	} 
	   		 	else if(VipRoom_Name == eData.VariableName )
	   		 	{ 
	   		 		_VipRoom = eData.UIComponent as VipInviteRoom;
	   		 	} 
	   		 }
	   }
	   // Runs after the scan so IconDisplay receives the bound texture, or the default one if no
	   // matching export was found.
	   IconDisplay.Init(RoomInfoPlayerIcon);
	}

	/// <summary>
	/// _Active properties toggle the widget's GameObject and read activeSelf, which ignores whether
	/// parents are active. _enabled properties toggle only the component. Getters report false, and
	/// setters do nothing, when the widget is null.
	/// </summary>
	public bool ClickEvent_Active
	{
		get
		{
			return null != ClickEvent && ClickEvent.gameObject.activeSelf;
		}
		set
		{
			if (null != ClickEvent)
				ClickEvent.gameObject.SetActive(value);
		}
	}
	
	public bool ClickEvent_enabled
	{
		get
		{
			return null != ClickEvent && ClickEvent.enabled;
		}
		set
		{
			if (null != ClickEvent)
				ClickEvent.enabled = value;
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
			if (null != DifficultLabel)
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
			if (null != DifficultLabel)
				DifficultLabel.enabled = value;
		}
	}
	/// <summary>
	/// When the label is null, Text getters return string.Empty, MsgId getters return 0, and
	/// setters are ignored.
	/// </summary>
	public string DifficultLabel_Text
	{
		get
		{
			return null != DifficultLabel ? DifficultLabel.text : string.Empty;
		}
		set
		{
			if (null != DifficultLabel)
				DifficultLabel.text = value;
		}
	}
	public int DifficultLabel_MsgId 
	{
		get
		{
			return null != DifficultLabel ? DifficultLabel.MsgId : 0;
		}
		set
		{
			if (null != DifficultLabel)
				DifficultLabel.MsgId = value;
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
			if (null != LockObject)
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
			if (null != ModeLabel)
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
			if (null != ModeLabel)
				ModeLabel.enabled = value;
		}
	}
	public string ModeLabel_Text
	{
		get
		{
			return null != ModeLabel ? ModeLabel.text : string.Empty;
		}
		set
		{
			if (null != ModeLabel)
				ModeLabel.text = value;
		}
	}
	public int ModeLabel_MsgId 
	{
		get
		{
			return null != ModeLabel ? ModeLabel.MsgId : 0;
		}
		set
		{
			if (null != ModeLabel)
				ModeLabel.MsgId = value;
		}
	}
	public bool PlayerEmpty0_Active
	{
		get
		{
			return null != PlayerEmpty0 && PlayerEmpty0.gameObject.activeSelf;
		}
		set
		{
			if (null != PlayerEmpty0)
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
			if (null != PlayerEmpty0)
				PlayerEmpty0.enabled = value;
		}
	}
	/// <summary>
	/// Returns string.Empty when the sprite is null.
	/// </summary>
	public string PlayerEmpty0_spriteName
	{
		get
		{
			return null != PlayerEmpty0 ? PlayerEmpty0.spriteName : string.Empty;
		}
		set
		{
			if (null != PlayerEmpty0)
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
			if (null != PlayerEmpty1)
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
			if (null != PlayerEmpty1)
				PlayerEmpty1.enabled = value;
		}
	}
	public string PlayerEmpty1_spriteName
	{
		get
		{
			return null != PlayerEmpty1 ? PlayerEmpty1.spriteName : string.Empty;
		}
		set
		{
			if (null != PlayerEmpty1)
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
			if (null != PlayerEmpty2)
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
			if (null != PlayerEmpty2)
				PlayerEmpty2.enabled = value;
		}
	}
	public string PlayerEmpty2_spriteName
	{
		get
		{
			return null != PlayerEmpty2 ? PlayerEmpty2.spriteName : string.Empty;
		}
		set
		{
			if (null != PlayerEmpty2)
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
			if (null != PlayerEmpty3)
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
			if (null != PlayerEmpty3)
				PlayerEmpty3.enabled = value;
		}
	}
	public string PlayerEmpty3_spriteName
	{
		get
		{
			return null != PlayerEmpty3 ? PlayerEmpty3.spriteName : string.Empty;
		}
		set
		{
			if (null != PlayerEmpty3)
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
			if (null != PlayerTitle)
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
			if (null != PlayerTitle)
				PlayerTitle.enabled = value;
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
			if (null != RoomCopyObject)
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
			if (null != RoomIDLabel)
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
			if (null != RoomIDLabel)
				RoomIDLabel.enabled = value;
		}
	}
	public string RoomIDLabel_Text
	{
		get
		{
			return null != RoomIDLabel ? RoomIDLabel.text : string.Empty;
		}
		set
		{
			if (null != RoomIDLabel)
				RoomIDLabel.text = value;
		}
	}
	public int RoomIDLabel_MsgId 
	{
		get
		{
			return null != RoomIDLabel ? RoomIDLabel.MsgId : 0;
		}
		set
		{
			if (null != RoomIDLabel)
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
			if (null != RoomInfoPlayerIcon)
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
			if (null != RoomInfoPlayerIcon)
				RoomInfoPlayerIcon.enabled = value;
		}
	}
	/// <summary>
	/// Texture getters return null when the texture widget is null.
	/// </summary>
	public Texture RoomInfoPlayerIcon_mainTexture
	{
		get
		{
			return null != RoomInfoPlayerIcon ? RoomInfoPlayerIcon.mainTexture : null;
		}
		set
		{
			if (null != RoomInfoPlayerIcon)
				RoomInfoPlayerIcon.mainTexture = value;
		}
	}
	public Texture RoomInfoPlayerIcon_mainTextureAlpha
	{
		get
		{
			return null != RoomInfoPlayerIcon ? RoomInfoPlayerIcon.mainTextureAlpha : null;
		}
		set
		{
			if (null != RoomInfoPlayerIcon)
				RoomInfoPlayerIcon.mainTextureAlpha = value;
		}
	}
	public bool RoomName_Active
	{
		get
		{
			return null != RoomName && RoomName.gameObject.activeSelf;
		}
		set
		{
			if (null != RoomName)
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
			if (null != RoomName)
				RoomName.enabled = value;
		}
	}
	public string RoomName_Text
	{
		get
		{
			return null != RoomName ? RoomName.text : string.Empty;
		}
		set
		{
			if (null != RoomName)
				RoomName.text = value;
		}
	}
	public int RoomName_MsgId 
	{
		get
		{
			return null != RoomName ? RoomName.MsgId : 0;
		}
		set
		{
			if (null != RoomName)
				RoomName.MsgId = value;
		}
	}
	public bool StatePlaying_Active
	{
		get
		{
			return null != StatePlaying && StatePlaying.activeSelf;
		}
		set
		{
			if (null != StatePlaying)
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
			if (null != StateWaiting)
				StateWaiting.SetActive(value);
		}
	}
	public bool TopCard_Active
	{
		get
		{
			return null != TopCard && TopCard.activeSelf;
		}
		set
		{
			if (null != TopCard)
				TopCard.SetActive(value);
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
			if (null != VipHead)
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
			if (null != VipHead)
				VipHead.enabled = value;
		}
	}
	public bool VipRoom_Active
	{
		get
		{
			return null != VipRoom && VipRoom.gameObject.activeSelf;
		}
		set
		{
			if (null != VipRoom)
				VipRoom.gameObject.SetActive(value);
		}
	}
	
	public bool VipRoom_enabled
	{
		get
		{
			return null != VipRoom && VipRoom.enabled;
		}
		set
		{
			if (null != VipRoom)
				VipRoom.enabled = value;
		}
	}

	/// <summary>
	/// List-driven deletion and direct calls to Delete share one path.
	/// </summary>
	public override void OnDelete()
	{
		Delete ();
	}

	public override void OnSetInitShow(bool bClearIcon)
	{
		// Clearing the icon is optional, so a caller can keep the loaded head icon while the rest
		// of the row is reset.
		if (bClearIcon)
		{
			//清除icon
			IconDisplay.Delete();
		}
		// Per-room parts are hidden or blanked, but RoomCopyObject, VipHead and VipRoom are left
		// untouched here.
		StatePlaying_Active = false;
		StateWaiting_Active = false;
		LockObject_Active = false;
		
		TopCard_Active = false;
		
		PlayerTitle_Active = false;
		PlayerEmpty0_Active = false;
		
		PlayerEmpty1_Active = false;
		PlayerEmpty2_Active = false;
		PlayerEmpty3_Active = false;
		
		RoomIDLabel_Text = string.Empty;
		ModeLabel_Text = string.Empty;
		DifficultLabel_Text = string.Empty;
		RoomName_Text = string.Empty;
		
		// Clearing InfoRoom stops the click handler from holding the previous room's data.
		if(null != ClickEvent)
			ClickEvent.InfoRoom = null;
	}

	public override void OnHideList()
	{
		VipHead.Reset(-1);
		
		//删除玩家头像
		IconDisplay.Delete();
		// Only the row object is hidden. State, seat and text widgets keep their values until
		// OnSetInitShow or OnSetCellData runs.
		RoomCopyObject_Active = false;
	}

	public override void OnSetCellData(Thrift.Protocol.TBase pData)
	{
		//解析数据
		IxbeLix.DanceRoomInfo tInfo = (IxbeLix.DanceRoomInfo)pData;
		// The direct cast throws InvalidCastException for another TBase type. Null data, or data
		// without leader info, returns before any widget changes, so the row keeps its previous
		// content.
		if (null == tInfo || null == tInfo.LeaderBaseInfo)
			return;

		RoomCopyObject_Active = true;
		PlayerTitle_Active = true;

		// Any state other than WAIT counts as playing, so exactly one of the two state objects is
		// shown.
		bool bPlay = (IxbeLix.RoomState.WAIT != tInfo.State );
		StatePlaying_Active = bPlay;
		StateWaiting_Active = !bPlay;

		// Only the value 1 shows the lock; any other value hides it.
		LockObject_Active = tInfo.LockState == 1;

      //是否置顶
      TopCard_Active = tInfo.IsStick;
      // "D4" pads to at least four digits: RoomId 7 gives "ID 0007", and 12345 gives "ID 12345".
      RoomIDLabel_Text = "ID " + tInfo.RoomId.ToString("D4");
      // The raw Mode and Lvl integers are cast to enums without range checks before GlobalFunction
      // maps them to display strings.
      ModeLabel_Text = GlobalFunction.GetDanceModeString((EDanceMode)tInfo.Mode);
      DifficultLabel_Text = GlobalFunction.GetDanceDifficultString((EMusicLevel)tInfo.Lvl);

      //房主头像
      IconDisplay.SetIcon(tInfo.LeaderBaseInfo.HeadIcon);
      if (null != PlayerTitle)
      {
          PlayerTitle.ResetInfo(tInfo.LeaderBaseInfo);
      }

		if (null != VipHead)
		{
			// GetVipDecalId is asked for the leader's head-frame subtype here and for the
			// room-invite subtype for VipRoom below, and each result feeds that widget's Reset.
			VipHead.Reset(DiamondMemberMgr.Instance.GetVipDecalId(tInfo.LeaderBaseInfo, IxbeLix.FashionSubType.HEAD_ICON_FRAME));
		}
		//房间邀请特权头像
		if (null != VipRoom)
		{
			VipRoom.Reset(DiamondMemberMgr.Instance.GetVipDecalId(tInfo.LeaderBaseInfo, IxbeLix.FashionSubType.INVITE_ROOM));
		}
		// InfoRoom holds this row's current room until OnSetInitShow clears it.
		if(null != ClickEvent)
			ClickEvent.InfoRoom = tInfo;

		string Title = tInfo.Title;

		// In the PERFORMANCE channel, text up to and including the first space is dropped: "Ab
		// Show" becomes "Show" and "Ab Cd Ef" becomes "Cd Ef". "Ab " has nothing after the space
		// and stays whole, and a title without a space is unchanged.
		if (RoomListMgrNew.Instance.RoomChannel == IxbeLix.RoomChannel.PERFORMANCE && !string.IsNullOrEmpty(Title))
		{
			int nSpace = Title.IndexOf(" ");
			if (-1 != nSpace && nSpace + 1 < Title.Length)
				Title = Title.Substring(nSpace + 1, Title.Length - (nSpace + 1));
		}
			
		RoomName_Text = Title;

		bool bEmpty0 = false;
		bool bEmpty1 = false;
		bool bEmpty2 = false;
		bool bEmpty3 = false;
		// Counts occupied seats from the even bits of MemberSexInfo, at most 4.
		int nCount = GetMemberCount( tInfo );
		// The count only says how many seats are filled, so filled seats are drawn from sprite 0
		// upward in order. A filled seat at bit 4 with seat 0 empty is still drawn as sprite 0,
		// and its sex is read from bit 5, the odd bit of its own pair.
		int nSeat = -1;
		// Iteration i fills sprite i. Because nCount equals the number of occupied seats, the
		// do-while always reaches the i-th occupied seat before nSeat hits 4.
		for( int i = 0; i < nCount; i++ )
		{
			// Example: MemberSexInfo 0x2C sets nBit 2, 4 and 5. For i=0, nSeat skips seat 0 and
			// stops at seat 1, which is male because nBit 3 is clear. For i=1 it stops at seat 2,
			// which is female because nBit 5 is set. Sprites 2 and 3 are then hidden.
			do { nSeat++; } while( nSeat < 4 && 0 == GetFlag( tInfo, nSeat * 2 ) );
			UISprite tSprite = null;
			// bEmpty0..3 record which sprites received a seat in this call.
			if(0 == i)
			{ 
				tSprite = PlayerEmpty0;
				bEmpty0 = true;
			}else if(1 == i)
			{ 
				tSprite = PlayerEmpty1;
				bEmpty1 = true;
			}else if(2 == i)
			{ 
				tSprite = PlayerEmpty2;
				bEmpty2 = true;
			}else if(3 == i)
			{ 
				tSprite = PlayerEmpty3;
				bEmpty3 = true;
			}

			if( null == tSprite )
				continue;

			tSprite.gameObject.SetActive(true);
			// Sex is read for nSeat, the actual seat, not for the sprite index i.
			if( IsMemberMale( tInfo, nSeat ) )
			{
				tSprite.spriteName = "RoomList-UserMale";
			}
			else
			{
				tSprite.spriteName = "RoomList-UserFemale";
			}
		}

		// Sprites that received no seat are hidden, so a row reused from a fuller room does not
		// keep old seat icons.
		if(!bEmpty0)
			PlayerEmpty0_Active = false;
		if(!bEmpty1)
			PlayerEmpty1_Active = false;
		if(!bEmpty2)
			PlayerEmpty2_Active = false;
		if(!bEmpty3)
			PlayerEmpty3_Active = false;
	}

	//判定这个flag,是否为1
	int GetFlag(IxbeLix.DanceRoomInfo pInfo, int nBit)
	{
		// Bits are numbered from the top of the low byte: nBit 0 tests 0x80, nBit 1 tests 0x40,
		// and nBit 7 tests 0x01. Higher bits of MemberSexInfo are never read here. A null pInfo
		// gives 0.
		int nFlag = 1 << ( 8 - nBit - 1 );
		if(null != pInfo && (nFlag & pInfo.MemberSexInfo) == nFlag)
			return 1;

		return 0;
	}
	//判定有多少个成员
	int GetMemberCount(IxbeLix.DanceRoomInfo pInfo)
	{
		int nCnt = 0;
		// Only the even bits 0, 2, 4 and 6 mark occupancy, so the count ranges from 0 to 4.
		for (int i = 0; i < 8; i += 2)
		{
			if (GetFlag(pInfo, i) == 1)
			{
				nCnt++;
			}
		}
		return nCnt;
	}
	//判定每一个成员
	bool IsMemberMale(IxbeLix.DanceRoomInfo pInfo, int nIndex)
	{
		// Seats 0 to 3 map to the odd bits 1, 3, 5 and 7, and a clear bit means male. For example,
		// seat 2 reads nBit 5, mask 0x04.
		int nBit = nIndex * 2 + 1;
		return 0 == GetFlag(pInfo, nBit);
	}

	public void Delete()
	{
		// The icon is cleared first, whether or not a row object exists.
		IconDisplay.Delete();
		if( null != RoomCopyObject )
		{
		  // Destruction is skipped when RoomCopyObject equals what
		  // DefaultUIData.GetDefaultObject() returns, which is what the getter caches when Init
		  // bound nothing. After DestroyImmediate, Unity's overloaded == makes the cached field
		  // compare equal to null, so a later getter call falls back to the default again.
		  if(DefaultUIData.GetDefaultObject() != RoomCopyObject)
         	GameObject.DestroyImmediate(RoomCopyObject);
		}
    }
}
