/*
 * The partial GUIMatchRoom class here tears down the room screen, ticks it each frame and lays out
 * the wedding-room view. Null-guarded setter properties push countdown, mode, password and
 * start-button text either into labels directly or into m_UIData fields. Update runs a one-second
 * countdown from m_CountDownCount and m_fStartCountDownTime, and every 0.2 seconds shows or
 * removes lover effects for pairs present in the room. OnDestroyUI unregisters the screen's
 * callbacks and releases covers, widgets, icons and list entries. InitWeddingRoomToWaiting repeats
 * most of that cleanup, then rebuilds the main UI in wedding mode.
 */
using System;
using System.Collections.Generic;
using IxbeLix;

public partial class GUIMatchRoom : GUIBase
{

	#region 房间倒计时
	/// <summary>
	/// Setter only; a write is dropped when m_CountDownLabel is not bound, so callers need no null
	/// check.
	/// </summary>
	string CountDownText
	{
		set
		{
			if( null != m_CountDownLabel )
			{
				m_CountDownLabel.text = value;
			}
		}
	}

	/// <summary>
	/// Toggles only the label's GameObject, while IsShowCountDown hides or shows the whole
	/// m_objCountDownGroup.
	/// </summary>
	bool VisiableCountDown
	{
		set
		{
			if( null != m_CountDownLabel )
			{
				m_CountDownLabel.gameObject.SetActive( value );
			}
		}
	}

	bool IsShowCountDown
	{
		set
		{
			if( null != m_objCountDownGroup )
			{
				m_objCountDownGroup.SetActive( value );
			}
		}
	}
	#endregion

	#region 模式信息
	string DifficultLabel
	{
		set
		{
			if( null != m_DifficultLabel )
			{
				m_DifficultLabel.text = value;
			}
		}
	}
	string MusicNameLabel
	{
		set
		{
			if( null != m_MusicNameLabel )
			{
				m_MusicNameLabel.text = value;
			}
		}
	}
	#endregion

	#region 上方信息
	/// <summary>
	/// True shows the lock icon and the password read from MatchRoom at this moment; false shows
	/// the unlock icon and a "-" placeholder. The text is taken when set, so a later password
	/// change needs another assignment.
	/// </summary>
	bool VisiablePwd
	{
		set
		{
			m_UIData.SceneLock_spriteName = ( false == value ) ? "Common-UnlockIcon" : "Common-LockIcon";
			m_UIData.RoomPasswordLabel_Text = ( false == value ) ? "-" : MatchRoom.Instance.GetRoomPassword();
		}
	}

	/// <summary>
	/// The ID is padded to at least four digits: 7 becomes "ID 0007", while 12345 stays "ID 12345".
	/// </summary>
	private void SetRoomName( string Name , int ID )
	{
		UILabel lableTemp = m_UIData.RoomName.GetComponent<UILabel>();
		lableTemp.AutoMove = true;//部分客户端刷新较慢 会导致名字字数很长时 label无法正常刷新自身
		m_UIData.RoomName_Text = Name;
		m_UIData.RoomID_Text = "ID " + ID.ToString("D4");
	}

	#endregion

	#region 开始按钮组件
	/// <summary>
	/// Writes the same text to each of the three start-button labels that is bound and skips any
	/// that are null.
	/// </summary>
	public string StartButtonText
	{
		set
		{
			if( null != m_StartBtnLabel1 )
			{
				m_StartBtnLabel1.text = value;
			}
			if( null != m_StartBtnLabel2 )
			{
				m_StartBtnLabel2.text = value;
			}
			if( null != m_StartBtnLabel3 )
			{
				m_StartBtnLabel3.text = value;
			}
		}
	}
	#endregion

	#region 天籁合唱组件
	public void VisibleMusicDownload( bool bVis )
	{
		m_UIData.MusicDownInfoGroup_Active = bVis;
	}
	#endregion

	#region 系统设置
	/// <summary>
	/// Handler for UpdateSystemSwitch; objParam is not read. Each switch is queried with a default
	/// of false, so a switch with no server value hides its button.
	/// </summary>
	void CheckSystemSwitch( object objParam )
	{
		if( null == m_UIData )
		{
			return;
		}
		m_UIData.helpFariyBtn_Active = ServerInfoMgr.Instance.GetSystemSwitch( ESystemSwitch.Help, false );
		// The task button also stays hidden while WeddingProcessLogic reports a wedding in
		// progress.
		m_UIData.TaskBtnObj_Active = ServerInfoMgr.Instance.GetSystemSwitch( ESystemSwitch.Task, false ) && !WeddingProcessLogic.Instance.bStart;
		m_UIData.mailBtn_Active = ServerInfoMgr.Instance.GetSystemSwitch( ESystemSwitch.Market, false );
		m_UIData.guildBtn_Active = ServerInfoMgr.Instance.GetSystemSwitch( ESystemSwitch.Guild, false );
		// The in-room red packet needs both the LuckyMoney and the LuckyMoneyRoom switch.
		m_UIData.scaleRedPacket_Active = ServerInfoMgr.Instance.GetSystemSwitch( ESystemSwitch.LuckyMoney, false ) && ServerInfoMgr.Instance.GetSystemSwitch( ESystemSwitch.LuckyMoneyRoom, false );
		m_UIData.mailBtn_Active = ServerInfoMgr.Instance.GetSystemSwitch( ESystemSwitch.Mail, false );
		m_UIData.noticeBtn_Active = ServerInfoMgr.Instance.GetSystemSwitch( ESystemSwitch.Notice, false );
		m_UIData.BillboradBtn_Active = ServerInfoMgr.Instance.GetSystemSwitch( ESystemSwitch.GameNotice, false );
		m_UIData.systemSettingBtn_Active = ServerInfoMgr.Instance.GetSystemSwitch( ESystemSwitch.SystemSettings, false );

		// RedBtnObj is only ever forced off here; when LuckyMoney is on, its state is left as
		// other code set it.
		if( false == ServerInfoMgr.Instance.GetSystemSwitch( ESystemSwitch.LuckyMoney, false ) )
		{
			m_UIData.RedBtnObj_Active = false;
		}
		// Re-lays out the right button grid after the visibility changes above so it matches the
		// buttons now active.
		m_UIData.rightBtnGroupGrid_Reposition();
	}
	#endregion

	/// <summary>
	/// Unregisters the screen's MonoToScript, Frame and EventMgr callbacks, then releases the music
	/// cover, head widgets, icons, timers and per-player entries and restores the controlled
	/// player.
	/// </summary>
	public override void OnDestroyUI()
	{
		MonoToScript.GetInstance().UnregisterFunction( "GUIMatchRoom.ResetMatchRoomTopSystemInfo" );

		Frame.Instance.RemoveEventCallBack<GuildTaskStateUpdateEvent>(Recv_GuildTaskNotice);
		Frame.Instance.RemoveEventCallBack<EventSettingRefreshRedTips>(Recv_SettingNotice);

		EventMgr.Instance.UnRegisterEvent( EEventType.MatchRoom_UpdateMode , UpdateMode );
		EventMgr.Instance.UnRegisterEvent( EEventType.MatchRoom_UpdateMusicInfo , UpdateMusicInfo );
		EventMgr.Instance.UnRegisterEvent( EEventType.MatchRoom_UpdateAnnounceInfo, UpdateAnnounceInfo );
		EventMgr.Instance.UnRegisterEvent( EEventType.MatchRoom_UpdateAnnounceTimesTag, UpdateAnnounceTimesTag );
		EventMgr.Instance.UnRegisterEvent( EEventType.MatchRoom_UpdateLockInfo , UpdateLockInfo );
		EventMgr.Instance.UnRegisterEvent( EEventType.MatchRoom_UpdateCountDown , UpdateCountDown );

		EventMgr.Instance.UnRegisterEvent( EEventType.MatchRoom_OpenOperateMenu , OpenOperateMenu );
		EventMgr.Instance.UnRegisterEvent( EEventType.MatchRoom_RefreshOperateMenu , RefreshOperateMenu );
		EventMgr.Instance.UnRegisterEvent( EEventType.MatchRoom_UpdateLeaderRight , UpdateLeaderRight );
		EventMgr.Instance.UnRegisterEvent( EEventType.MatchRoom_ShowTeamIcon , ShowTeamIcon );
		EventMgr.Instance.UnRegisterEvent( EEventType.MatchRoom_UpdatePlayerStatus , UpdatePlayerStatus );
		EventMgr.Instance.UnRegisterEvent( EEventType.MatchRoom_AddRoomPlayer , AddRoomPlayer );

		EventMgr.Instance.UnRegisterEvent( EEventType.MatchRoom_AddRoomObserver, AddRoomObserver);
		EventMgr.Instance.UnRegisterEvent( EEventType.MatchRoom_UpdateDownloadInfo , UpdateDownloadInfo );
		EventMgr.Instance.UnRegisterEvent( EEventType.MatchRoom_DeleteRoomPlayer , DeleteRoomPlayer );
		EventMgr.Instance.UnRegisterEvent( EEventType.MatchRoom_DeleteRoomObserver , DeleteRoomObserver );

		EventMgr.Instance.UnRegisterEvent( EEventType.MatchRoom_UpdateTourInfo , UpdateTourInfo );

		EventMgr.Instance.UnRegisterEvent( EEventType.MatchRoom_UpdateAthlicesStage , UpdateAthlicesStageIcon );
		EventMgr.Instance.UnRegisterEvent( EEventType.TaskStateChange, UpdateTaskState );

		EventMgr.Instance.UnRegisterEvent( EEventType.MatchRoom_ChangeRoomName , ChangeRoomName );
		EventMgr.Instance.UnRegisterEvent( EEventType.Recv_Chat_Msg , ShowChatMsgInMatchRoom );

		EventMgr.Instance.UnRegisterEvent( EEventType.UpdateSystemSwitch, CheckSystemSwitch );

		EventMgr.Instance.UnRegisterEvent( EEventType.Activity_RefreshMainUIActivityBtnPrizeStatus, RefreshActivitBtnPrizeStatus );

		// The cover is deleted only when a cover name was recorded.
		if( false == string.IsNullOrEmpty( m_szLastMusicCoverName ) )
		{
			MusicCoverLoader.Instance.DeleteCover( m_szLastMusicCoverName , null );
		}
		if( null != m_StageWidget )
		{
			UserHeadIconWidget.ReleaseUserHeadIconWidget( m_StageWidget );
		}

		if(m_ModeWidget != null)
			UserHeadIconWidget.ReleaseUserHeadIconWidget(m_ModeWidget);

		m_SceneIconDisplay.Delete();
		MatchRoom.Instance.ResetSelectPlayer();

		// The controlled player is made visible again unless the room is still an invite room.
		if( !MatchRoom.Instance.InInviteRoom && null != PlayerControl.GetInstance().ControlPlayer )
		{
			PlayerControl.GetInstance().ControlPlayer.Visiable(true);
		}

		SoundTools.StopMusic();	//退出房间时 停止背景音乐 以免舞台改变导致背景音乐没有停止
		
		TimeMgr.Instance.unRegister(m_weddingTimer);

		MatchRoom.Instance.DeletePlayerPosEffect();
		StageMgr.Instance.EnableOrDisableMatchRoomCol( false );

		// Each entry's own Clear or Delete runs before the lists are emptied; once the lists are
		// cleared, the entries can no longer be reached from here.
		for( int i=0;i<m_listRoomPlayer.Count;++i )
		{
			m_listRoomPlayer[i].Clear();
		}

		for( int i=0;i<m_listRoomObserver.Count;++i )
		{
			m_listRoomObserver[i].Clear();
		}

		for( int i = 0; i < m_listSingleAction.Count; ++i )
		{
			m_listSingleAction[i].Delete();
		}
		m_listRoomPlayer.Clear();
		m_listRoomObserver.Clear();
		m_listSingleAction.Clear();

		if(m_styleImage != null)
		{
			m_styleImage.Delete();
		}

		// 舞台结婚恩爱特效
		Sington<LoverEffect>.Instance.DestoryAllEffect();
		ClearNameItemList();

		if(null != femaleIcon)
		{
			femaleIcon.Delete();
		}
		
		if(null != maleIcon)
		{
			maleIcon.Delete();
		}

		// Unless a wedding teardown flagged this destroy, and while still in the same invite room
		// without dancing, an SCExitRoomMsg is built for the controlled player and handed to
		// Recv_ExitRoom as if the exit had been received.
		if(false == WeddingData.GetInstance.isWeddingDestroy)
		{
			if(MatchRoom.Instance.InInviteRoomNotDancing && m_RoomId == MatchRoom.Instance.RoomID)
			{
				SCExitRoomMsg msg = new SCExitRoomMsg();
				msg.CharId = PlayerControl.GetInstance().GetControlPlayerCharId();
				MusicDanceMain.GetInstance().Recv_ExitRoom(msg);
			}
			m_RoomId = 0;
		}

		// The flag is reset on every destroy, so it applies to a single teardown only.
		WeddingData.GetInstance.isWeddingDestroy = false;
	}

	/// <summary>
	/// Back key: closes the action panel when it is open, otherwise passes the return to
	/// InviteRoomEvent; returns true in both branches.
	/// </summary>
	public override bool OnSystemKeyReturn()
	{
		if( m_UIData.ActAreaPanel_Active )
		{
			OpenActionPanel( false, false );
		}
		else
		{
			InviteRoomEvent.OnReturn();
		}
		return true;
	}


	#region 2文件处理
	public override void OnFocus( object obj )
	{
	}
	#endregion

	/// <summary>
	/// Enters the invite stage named by the asset and always returns 0.
	/// </summary>
	public override int OnPreLoadUI( string strAsset )
	{
		MatchRoom.Instance.EnterInvitStage( strAsset );
		
		return 0;
	}

	#region 更新
	/// <summary>
	/// Lover effects are refreshed before the countdown check, so they keep updating when no
	/// countdown runs.
	/// </summary>
	public override void Update()
	{
		UpdatePlayerLoverEffect();

		if( m_CountDownCount <= 0 )
		{
			return;
		}

		// Uses real time, so the tick is unaffected by time scale. Each tick fires on the first
		// frame after more than a second since the last tick, and the timestamp is reset to that
		// frame, so small delays add up.
		if( UnityEngine.Time.realtimeSinceStartup - m_fStartCountDownTime > 1.0f )
		{
			m_CountDownCount--;

			// Starting from 5: the ticks give 4 (hidden), then 3, 2, 1 and 0 shown; at 0
			// UpdateCountDown(0) is called and later frames return early.
			if( m_CountDownCount <= 3 )
			{
				VisiableCountDown = true;
				CountDownText = m_CountDownCount.ToString();
			}
			else
			{
				VisiableCountDown = false;
			}

			if( m_CountDownCount < 1 )
			{
				UpdateCountDown(0);
			}
			m_fStartCountDownTime = UnityEngine.Time.realtimeSinceStartup;
		}
	}
	
	/// <summary>
	/// Adds frame time and runs the pair check once curTime reaches 0.2 s. curTime is reset to zero
	/// rather than reduced by 0.2, so any overshoot is dropped.
	/// </summary>
	void UpdatePlayerLoverEffect()
	{
		curTime += UnityEngine.Time.deltaTime;
		if(curTime >= 0.2f)
		{
			curTime = 0;
			List<RoomPlayerInfo> roomPalyerList = MatchRoom.Instance.GetAllRoomPlyaer();

			if( Sington<LoverEffect>.Instance.relationEffectList == null || Sington<LoverEffect>.Instance.relationEffectList.Count <= 0)
				return;
			
			// A pair is skipped when its template id is unset, when either player is missing from
			// the room list, or when no LoversAvatar exists for the template.
			foreach(var item in Sington<LoverEffect>.Instance.relationEffectList)
			{
				if(item.__isset.templateId == false)
					continue;

				RoomPlayerInfo playerA = roomPalyerList.Find (po => po.Player.CharId == item.PlayerACharId);
				RoomPlayerInfo playerB = roomPalyerList.Find(pp => pp.Player.CharId== item.PlayerBCharId);
				LoversAvatar lovers = DataLoader.GetInstance().GetLoversAvatarDataByID(item.TemplateId);

				if(playerA == null)
					continue;

				if(playerB == null)
					continue;

				if(lovers == null)
					continue;

				// 如果是婚礼，且求婚或者抛花期间。
				bool bShow = false;
				// During a started wedding, distance is checked against the lovers template;
				// otherwise the room-player distance check decides. The effect is shown or removed
				// by the pair's two char ids.
				if(MatchRoom.Instance.IsWeddingRoom() && WeddingProcessLogic.Instance.bStart)
				{
					bShow = Sington<LoverEffect>.Instance.CheckPlayerDistance (playerA.Player,playerB.Player,lovers);
				}else{
					bShow = Sington<LoverEffect>.Instance.CheckRoomPlayerDistance(playerA, playerB);
				}
				
				if(bShow)	
				{
					Sington<LoverEffect>.Instance.Show3DLoverEffect(item.SpecialId, lovers, playerA.Player, playerB.Player);
				}
				else
				{
					Sington<LoverEffect>.Instance.DestoryEffectByOwnerKey(item.PlayerACharId, item.PlayerBCharId);
				}
			}
		}
	}
	#endregion

	#region 更新房间当前状态
	public void ShowPhotoPanel( bool isShow )
	{
		m_UIData.StepPhotoObj_Active = isShow;
	}

	/// <summary>
	/// When the wedding is finished, the label shows the "over" message at y 0 and the title hides.
	/// Otherwise the label keeps its text, moves to y -11 and the title shows.
	/// </summary>
	public void bShowWeddingTime()
	{
		if(WeddingData.GetInstance.isFinished == true)
		{
			m_UIData.WeddingWaitTimeLabel_Text = DataLoader.GetInstance().GetMessageTxt(MESSAGE_ID.WEDDING_ISOVER);
			m_UIData.WeddingWaitTimeLabel.transform.transform.localPosition = new UnityEngine.Vector3(0.0f , 0.0f , -100.0f);
		}else{
			m_UIData.WeddingWaitTimeLabel.transform.transform.localPosition = new UnityEngine.Vector3(0.0f , -11.0f , -100.0f);
		}

		m_UIData.WeddingTimeTitle_Active = ((WeddingData.GetInstance.isFinished == false) ? true : false);
	}

	/// <summary>
	/// Enabling or disabling the box collider turns taps on the bless object on or off. The bless
	/// count is refreshed either way.
	/// </summary>
	public void bShowWeddingBlessing( bool bShow )
	{
		if( null != m_UIData.WeddingBlessObj )
		{
			var collider = m_UIData.WeddingBlessObj.GetComponent<UnityEngine.BoxCollider>();
			if( null != collider ) collider.enabled = bShow;
		}
		
		m_UIData.WeddingBlessCountLabel_Text = WeddingProcessLogic.Instance.BlessCount.ToString();
	}

	/// <summary>
	/// Repeats OnDestroyUI's room cleanup without unregistering events or releasing the cover and
	/// widgets, then rebuilds the main UI and switches it to the wedding layout.
	/// </summary>
	public void InitWeddingRoomToWaiting()
	{
		MatchRoom.Instance.ResetSelectPlayer();

		if(!MatchRoom.Instance.InInviteRoom && null != PlayerControl.GetInstance().ControlPlayer )
		{
			PlayerControl.GetInstance().ControlPlayer.Visiable(true);
		}
		SoundTools.StopMusic();	//退出房间时 停止背景音乐 以免舞台改变导致背景音乐没有停止
		TimeMgr.Instance.unRegister(m_weddingTimer);
		MatchRoom.Instance.DeletePlayerPosEffect();
		StageMgr.Instance.EnableOrDisableMatchRoomCol( false );

		for( int i = 0; i < m_listRoomPlayer.Count; ++i )
		{
			m_listRoomPlayer[i].Clear();
		}

		for( int i=0; i<m_listRoomObserver.Count; ++i )
		{
			m_listRoomObserver[i].Clear();
		}

		for( int i = 0; i < m_listSingleAction.Count; ++i )
		{
			m_listSingleAction[i].Delete();
		}
		m_listRoomPlayer.Clear();
		m_listRoomObserver.Clear();

		m_listSingleAction.Clear();

		Sington<LoverEffect>.Instance.DestoryAllEffect();
		ClearNameItemList();
		
		OnInitMainUI();
		setWeddingRoomUI(true);
	}

	#endregion
	
	/// <summary>
	/// The head icon and VIP frame are set only when the man is found among the room members or
	/// observers. PlayerSex 0 selects the male licence sprite, and any other value selects the
	/// female one.
	/// </summary>
	public void SetWeddingMaleIcon()
	{
		if(WeddingData.GetInstance.Man != null)
		{
			RoomMemberInfo memberInfo = MatchRoom.Instance.GetMemberInfoFromRoomOrObserver(WeddingData.GetInstance.Man.CharId);
			if(memberInfo != null){
				setIcon(memberInfo.PlayerBaseInfo , maleIcon , m_UIData.Wedding_VipHeadMale );
			}

			string sprite = string.Empty;
			
			if(WeddingData.GetInstance.Man.PlayerSex == 0)
			{
				sprite = DataLoader.GetInstance().GetNewBaseCfg().MarryCfg.BlessCfg.MaleMarryLisenceSprite;
			}else{
				sprite = DataLoader.GetInstance().GetNewBaseCfg().MarryCfg.BlessCfg.FemaleMarryLisenceSprite;				
			}
			m_UIData.Wedding_SexMale_spriteName = sprite;
		}
	}
	
	/// <summary>
	/// Same steps as SetWeddingMaleIcon for the woman; returns early when she is not set.
	/// </summary>
	public void SetWeddingFemaleIcon()
	{
		if(WeddingData.GetInstance.Women == null)
		{
			return;
		}

		RoomMemberInfo memberInfo = MatchRoom.Instance.GetMemberInfoFromRoomOrObserver(WeddingData.GetInstance.Women.CharId);
		if(memberInfo != null){
			setIcon(memberInfo.PlayerBaseInfo , femaleIcon , m_UIData.Wedding_VipHeadFemale);
		}

		string sexIcon = string.Empty;
		if(WeddingData.GetInstance.Women.PlayerSex == 0 )
		{
			sexIcon = DataLoader.GetInstance().GetNewBaseCfg().MarryCfg.BlessCfg.MaleMarryLisenceSprite;
		}else{
			sexIcon = DataLoader.GetInstance().GetNewBaseCfg().MarryCfg.BlessCfg.FemaleMarryLisenceSprite;
		}
		m_UIData.Wedding_SexFemale_spriteName = sexIcon;
	}

	/// <summary>
	/// Does nothing if any argument is null. The VIP frame is reset only when BaseFashionIds holds
	/// a VIPFRAME entry, whose long id is converted through longTo2int. The head icon is set either
	/// way.
	/// </summary>
	private void setIcon(PlayerBaseInfo pPlayerInfo , BaseIconDisplay pBaseIcon , VipHeadIcon pVipHeadIcon)
	{
		if(pPlayerInfo == null || null == pBaseIcon || null == pVipHeadIcon){
			return;
		}
		if(pPlayerInfo.BaseFashionIds != null && pPlayerInfo.BaseFashionIds.ContainsKey((byte)EBASEFashion_Type.E_BASEFASHION_VIPFRAME))
		{
			long id = pPlayerInfo.BaseFashionIds[(byte)EBASEFashion_Type.E_BASEFASHION_VIPFRAME];
			
			int fashionId = FashionCenterMgr.longTo2int (id, false);
			pVipHeadIcon.Reset(fashionId);
		}
		pBaseIcon.SetIcon(pPlayerInfo.HeadIcon);
	}
}
