/*
 * Runs a dance match's opening and ending as a chain of timed states. Each UpdateState_ method is
 * called with the current time and runs its one-shot setup behind a boolean latch. Once fCurrTime
 * reaches the shared m_fEndTime deadline, it calls SetAthleticsState and usually writes the next
 * deadline. The opening goes PART3_STEP1 to STEP4, then SHOWNOW and COUNTDOWN, and then hands off
 * to section play. The ending goes END_STATE_WAIT, WAIT_RESULT, RESULT, CURTAINCALL and CROSSCARD
 * to RESULT_UI. Lovers mode leaves the opening chain at STEP1.
 */
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using UnityEngine;
using GUIDefines;

public partial class MusicDanceMain
{
	/// <summary>
	/// 开场子阶段1
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void UpdateState_BEGIN_STATE_PART3_STEP1(float fCurrTime)
	{
		//情侣模式特殊场景处理
		if(IsLoversMode())
		{
			// Lovers mode resets LoverMode data, switches to BEGIN_STATE_LOVER, marks the lover
			// state as waiting for the server and sends the begin-choose message. It returns
			// before the latch, so none of the camera, name or boss setup below runs.
			LoverMode.GetInstance().InitData();
			
			SetAthleticsState(EAthleticsState.BEGIN_STATE_LOVER);
			LoverMode.GetInstance().SetLoverAthleticState(LoverMode.LoverModeAthleticsState.STATE_WAIT_SERVER);
			LoverMode.GetInstance().SendMsg_BeginChoose();
			return;
		}
		
		if (!m_bBeginPart3_Step1)
		{
			// The latch keeps the setup to one run while the method is called again each update
			// until the deadline passes.
			m_bBeginPart3_Step1 = true;
			// An id of 0 means no camera trail is played; photo mode plays its own default camera
			// instead and leaves the id at 0.
			int iEffId = 0;
			//加载开场镜头
			CameraCfg camCfg = DataLoader.GetInstance().GetNewBaseCfg().CameraCfg;
            if(camCfg != null)
            {
				if (IsPhotoMode(DanceMode))
				{                    
                    PhotoModeLogic.GetInstance().PlayDefaultCamera(false);
				    iEffId = 0;
				}
				else if (IsDynamicStyleMode(DanceMode))
				{
				    iEffId = camCfg.DynEnterAfterCamera;
				}
				else if (IsTraditionalStyleMode(DanceMode))
				{
				    iEffId = camCfg.TraEnterAfterCamera;
				}
				// 情侣模式
				else if(IsLoversMode())
				{
				    iEffId = camCfg.PartnerEnterAfterCamera;
				}
				if(iEffId != 0)
				{
				   CameraTrailLogicMain.Instance.PlayTrail(iEffId, 0, MatchRoom.Instance.GetCameraFollowTarget(false)); 
				}				
            }
            
            MatchRoom matchRoom = MatchRoom.Instance;
            //房间玩家名字和tag显示预处理
            matchRoom.ShowAllRoomPlayerName(false,true);
			matchRoom.UpdateReadyOrWaittingOrHide(false);
            //带有BOssnpc的时候要处理一下BOSSnpc
            DancePlayer bossNpc = matchRoom.GetBossNPC();
            // With a boss NPC its name board is disabled and players are placed at the start
            // points now. SHOWNOW only repositions players when there is no boss.
            if(null != bossNpc)
            {
            	bossNpc.EnableNameBoard(false, true, string.Empty, false, ELoverChooseBtnState.STATE_NONE);
            	ChangePlayerPos(DanceMode , EPointType.EPointType_Start , 0 , 0, MatchRoom.Instance.GetMiddlePlayer(false), false , false);
            	matchRoom.SwitchShowPlayerOrTourBoss(true, true);
            }
            
			// Only photo mode with a boss plays the begin idle animation here.
			if (IsPhotoMode(DanceMode) && ((null != matchRoom.GetBossNPC())))
			{
                PlayBeginIdleAnim();
			}
			
            //排行榜特效清除处理
			if (null != m_iRankEffUniqueIdLst)
			{
				// Each rank effect is deleted by its unique id; the list itself keeps its entries.
				for(int iTbl=0; iTbl<m_iRankEffUniqueIdLst.Count; iTbl++)
				{
					EffectTools.Instance.Delete(m_iRankEffUniqueIdLst[iTbl]);
				}
			}
		}
		
		// STEP2 gets a one-second deadline counted from the moment of the switch. For example, a
		// switch at 10.0 gives 11.0.
		if (fCurrTime >= m_fEndTime)
        {
        	// 第2小阶段
            SetAthleticsState(EAthleticsState.BEGIN_STATE_PART3_STEP2);   
        	m_fEndTime = fCurrTime+1.0f;
        }
	}
	
	/// <summary>
	/// 开场子阶段2
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void UpdateState_BEGIN_STATE_PART3_STEP2(float fCurrTime)
	{
		if (!m_bBeginPart3_Step2)
		{
			m_bBeginPart3_Step2 = true;
			
			// Four seconds is the effect lifetime given to AutoPlayAndDel, so the music-info
			// effect outlives the one-second STEP2.
			float fWaitTime = 4f;
			
			if(IsLoversMode())
			{
				NewBaseCfg newBasCfg = DataLoader.GetInstance().GetNewBaseCfg();
				// If any config level is null, lovers mode plays no music-info effect at all;
				// other modes always play the common one.
				if(null != newBasCfg)
				{
					if(null != newBasCfg.LoverModeCfg)
					{
						if(null != newBasCfg.LoverModeCfg.LoverModeEffectCfg)
						{
							EffLoadParam effLoadParamIn = new EffLoadParam( fWaitTime, true, m_DynamicUI.AthleticsPublicUI.MusicEffRoot, Vector3.one, Vector3.zero);
		                    EffectTools.Instance.AutoPlayAndDel( newBasCfg.LoverModeCfg.LoverModeEffectCfg.LoverModeEffectLoveBar11, effLoadParamIn);
						}
					}
					
				}
				
			}
			else
			{
			    EffLoadParam effLoadParamIn = new EffLoadParam( fWaitTime, true, m_DynamicUI.AthleticsPublicUI.MusicEffRoot, Vector3.one, Vector3.zero);
                EffectTools.Instance.AutoPlayAndDel(EFFECT_ID.EFFECT_ID_COMMON_ATHLETICS_MUSICINFO, effLoadParamIn);
			}
			

			// The acclaim and music-info sounds play together, and only when the sound config is
			// loaded.
			if (m_ClientDataLoader.soundCfg != null)
            {
                SoundTools.PlaySound((SOUND_ID)m_ClientDataLoader.soundCfg.Acclaim);
				SoundTools.PlaySound((SOUND_ID)m_ClientDataLoader.soundCfg.MusicInfo);
            }
		}
		
		if (fCurrTime >= m_fEndTime)
		{
		    // 第3小阶段
		    SetAthleticsState(EAthleticsState.BEGIN_STATE_PART3_STEP3);   
		    // STEP3 lasts 2.5 seconds: a switch at 11.0 gives a deadline of 13.5.
		    m_fEndTime = fCurrTime+0.5f+2f;
		}
	}
	
	/// <summary>
	/// 开场子阶段3
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void UpdateState_BEGIN_STATE_PART3_STEP3(float fCurrTime)
	{
		if (!m_bBeginPart3_Step3)
		{
			m_bBeginPart3_Step3 = true;
			// Starts the music group tween with a 0.5-second duration, once per entry.
			m_DynamicUI.AthleticsPublicUI.TpMusicGroup(0.5f);
		}
		
		if (fCurrTime >= m_fEndTime)
        {
        	SetAthleticsState(EAthleticsState.BEGIN_STATE_PART3_STEP4);   
			m_fEndTime = fCurrTime + 0.5f;
        }
	}
	
	/// <summary>
	/// 开场子阶段4
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void UpdateState_BEGIN_STATE_PART3_STEP4(float fCurrTime)
	{
		if (!m_bBeginPart3_Step4)
		{
			m_bBeginPart3_Step4 = true;
			// Starts the second music group tween with a 0.5-second duration, once per entry.
			m_DynamicUI.AthleticsPublicUI.TcMusicGroup(0.5f);
		}
		
		if (fCurrTime >= m_fEndTime)
        {
			// Ending step 4 hides the music info, stops music and sends the show-finish message.
			// It leaves the deadline alone because SHOWNOW sets its own deadline in its latch.
			m_DynamicUI.AthleticsPublicUI.VisbleMusicInfo(false);
        
            SoundTools.StopMusic();
            Send_ShowFinish();
			
			SetAthleticsState(EAthleticsState.BEGIN_STATE_SHOWNOW);
        }
	}
	
	/// <summary>
	/// 开场 进入状态 
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void UpdateState_BEGIN_STATE_SHOWNOW(float fCurrTime)
	{
		if (!m_bBeginShowNow)
		{
			m_bBeginShowNow = true;
			
			// The deadline is set inside the latch because STEP4 does not provide one; the three
			// seconds match the show-now effect lifetime.
			m_fEndTime = fCurrTime + 3.0f;
			EffLoadParam effLoadParamIn = new EffLoadParam( 3.0f, true, m_DynamicUI.AthleticsPublicUI.ShowNowRoot, Vector3.one, Vector3.zero);
            EffectTools.Instance.AutoPlayAndDel((EFFECT_ID)m_iShowNowEffId, effLoadParamIn);
			StageMgr.Instance.SwitchStageState(SceneStateControl.ESceneState.Normal);
			
			SoundCfg soundCfg = m_ClientDataLoader.soundCfg;
            if (soundCfg != null)
            {
                SoundTools.PlaySound((SOUND_ID)soundCfg.ShowNow);
            }

			// Announce rooms and tour raid rooms do not show the player list.
			if (!MatchRoom.Instance.IsAnnounceRoom() && !MatchRoom.Instance.IsTourRaidRoom())
			{
			    m_DynamicUI.AthleticsPublicUI.ShowPlayerList(true);
			}
			WeddingProcessLogic.Instance.visbleLoversEffectAllWhenDancing(false);
		}
		
		if (fCurrTime >= m_fEndTime)
        {
            // 进入倒计时状态
            m_fEndTime = fCurrTime + FirstInputTime - 4f; //减4表示倒计时4秒
            SetAthleticsState(EAthleticsState.BEGIN_STATE_COUNTDOWN);
            // Music is stopped first so the dance song, when played, starts from offset 0.
            SoundTools.StopMusic();
			
			// While WaitingDownloadMusicSS is true the song is not started here.
			if (!WaitingDownloadMusicSS)
            {
                // 播放音乐
                SoundTools.PlayMusic(m_iDanceSongId, 0f, false, SoundTools.EMusicPlayType.Athletics);
            }
            
            bool bLoverMode = false;
			// Plain traditional and traditional lovers modes start TraditionMode; dynamic lovers
			// mode does not.
			if (DanceMode == EDanceMode.DANCE_MODE_TRADITIONAL)
			{
				TraditionMode.Instance.StartTrd();
			}
			else if (IsDynamicLoversMode(DanceMode))
			{
				bLoverMode = true;
			}
			else if (IsTraditionalLoversMode(DanceMode))
			{
				bLoverMode = true;
				TraditionMode.Instance.StartTrd();
			}
            // Players are only repositioned here without a boss, because STEP1 already placed them
            // when a boss is present.
            if (null == MatchRoom.Instance.GetBossNPC())
            {
                // Lovers mode places players at Lovers1, and all other modes at the start points.
                int iPointType = IsLoversMode() ? (int)EPointType.EPointType_Lovers1 : (int)EPointType.EPointType_Start;
                ChangePlayerPos(DanceMode, (EPointType)iPointType , 0 , 0, MatchRoom.Instance.GetMiddlePlayer(false), false, false);
            }
			
			UpdatePlayerInfo(false);
			
			MatchRoom matchRoom = MatchRoom.Instance;
            // The player count is read once; null slots are skipped, and idle animations play only
            // when IsRALVILORVersion is false.
            for(int i = 0, iCount = MatchRoom.Instance.GetRoomPlayerCount(); i < iCount; ++i)
            {
			    DancePlayer dp = matchRoom.GetRoomPlayerByIndex(i);
			    if (null == dp)
			    {
			        continue;
			    }
				if (!CommonDefines.IsRALVILORVersion())
				{
					dp.PlayIdleAnimation();
				}
            }
			
            // 开场镜头
            CameraCfg camCfg = DataLoader.GetInstance().GetNewBaseCfg().CameraCfg;
            if(camCfg != null)
            {
                int iEffId = 0;
                if (IsPhotoMode(DanceMode))
                {
                    iEffId = 0;
                }
                else if (IsDynamicStyleMode(DanceMode))
                {
                    iEffId = camCfg.DynCountDownAfterCamera;
                }
                else if (IsTraditionalStyleMode(DanceMode))
                {
                    iEffId = camCfg.TraCountDownAfterCamera;
                }
                // 情侣模式
                else if(IsLoversMode())
                {
                    iEffId = camCfg.PartnerCountDownAfterCamera;
                }
                
                if(iEffId != 0)
                {
                    CameraTrailLogicMain.Instance.PlayTrail(iEffId, 0, MatchRoom.Instance.GetCameraFollowTarget(false));
                }
            }
			
			// The fixed button is enabled only on higher-performance devices; the hide button is
			// enabled whenever the UI exists.
			if (m_DynamicUI != null && m_DynamicUI.AthleticsPublicUI != null)
			{
				if (!Performance.Instance.IsMiddleOrLowPerformance())
				{
					m_DynamicUI.AthleticsPublicUI.ActiveFixedButton(true);
				}
				m_DynamicUI.AthleticsPublicUI.ActiveHideButton(true);
			}
			
			// The camera is refreshed last, after positions and the camera trail are set.
			RefreshCam();
        }
	}

	/// <summary>
	/// 开场 倒计时阶段
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void UpdateState_BEGIN_STATE_COUNTDOWN(float fCurrTime)
	{
		// There is no latch: everything happens in the single call that reaches the deadline, and
		// the state changes right after.
		if (fCurrTime >= m_fEndTime)
        {
			if(IsPhotoMode(DanceMode))
			{
				PhotoModeLogic.GetInstance().StartPhotoMode();
			}
			
			// The self foot effect plays only outside lovers mode, for a controlled player without
			// a DANCE_FOOT_EFFECT decal, and when the local player is not an observer.
			if (!IsLoversMode()
			    && m_PlayerControl != null
			    && null != m_PlayerControl.ControlPlayer
			    && m_PlayerControl.ControlPlayer.GetVipDecal(IxbeLix.FashionSubType.DANCE_FOOT_EFFECT) == 0
			    && MatchRoom.Instance.IsSelfObserver() == false)
			{
                EffLoadParam effLoadParamIn = new EffLoadParam( 1000.0f, false, m_PlayerControl.ControlPlayer.transform, Vector3.one, Vector3.zero);
                EffectTools.Instance.AutoPlayAndDel((EFFECT_ID)m_iSelfEffId, effLoadParamIn);
			}
			
			// The deadline is cleared when section play takes over.
			m_fEndTime = 0.0f;
			
			ESectionType sectionType = GetSectionType(SectionIndex);
			// GetSectionType returning ESectionType_Max means SectionIndex has no section to play,
			// so the match jumps straight to END_STATE_END.
			if (sectionType == ESectionType.ESectionType_Max)
            {
                SetAthleticsState(EAthleticsState.END_STATE_END);
            }
            else
            {
                // 初始化段内
                InitSection(sectionType);
            }
			if (IsTShowMode(DanceMode))
			{
				AnnounceManager.getInstance().StartFashionShow();
			}
		}
	}
	
	/// <summary>
	/// 结束状态_结束等待
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void UpdateState_END_STATE_WAIT(float fCurrTime)
	{
		// END_STATE_WAIT has no latch because it switches to WAIT_RESULT before returning, so its
		// body runs once. The dance info sync is sent before the finish message.
		Send_SyncDanceInfo();
		Send_DanceFinish();
		
		//停止爆炸效果
		LoverMode.GetInstance().BreakBurstAndWing();
		
		AnnounceManager.getInstance().EndFashionShow();
		
		//动态和传统等待结束 do
		PlayWaitEnd();
    
		MatchRoom.Instance.ShowAllRoomPlayerName(true , false);
		
		// 清理技能buff表现 
        BossManager.GetInstance().ClearCurrentSkill();
		// The dancing music volume and the common music volume are tweened with opposite flags as
		// the dance ends.
		SoundTools.TweenMusicVolume(SoundTools.EMusicVolumeType.Dancing, false, true);
		SoundTools.TweenMusicVolume(SoundTools.EMusicVolumeType.Common, true, true);
		
		int iEffId = 0;
		// pointType stays None when the camera config is missing, and that value reaches
		// ChangePlayerPos in the non-boss branch.
		EPointType pointType = EPointType.EPointType_None;
		NewBaseCfg baseCfg = DataLoader.GetInstance().GetNewBaseCfg();
		
		CameraCfg camCfg = null;
		if (baseCfg != null)
		{
			camCfg = baseCfg.CameraCfg;
		}
	    if(camCfg != null)
    	{
            pointType = EPointType.EPointType_End1;
            
            // Photo mode uses the boss ending camera only when a boss exists; without one it falls
            // through to the style checks.
            if (IsPhotoMode(DanceMode) && (null != MatchRoom.Instance.GetBossNPC()))
            {
                iEffId = camCfg.PhotoBossEndingCameraID;
            }
            else if (IsDynamicStyleMode(DanceMode))
            {
                iEffId = camCfg.DynEnterBeforeCamera;
            }
            else if (IsTraditionalStyleMode(DanceMode))
            {
                iEffId = camCfg.TraEnterBeforeCamera;
            }
            // 情侣模式
            else if(IsLoversMode())
            {
                iEffId = camCfg.LoverModeCameraCfg.LvEndingCamera;
            }
            
            if(iEffId != 0)
            {
                CameraTrailLogicMain.Instance.PlayTrail(iEffId, 0, MatchRoom.Instance.GetCameraFollowTarget(false));
            }
    	}
		
		MatchRoom matchRoom = MatchRoom.Instance;
    	// With a boss, players go to the start points and the boss is shown with its name board;
    	// otherwise players go to pointType around the middle player.
    	if (null != matchRoom.GetBossNPC())
        {
            ChangePlayerPos_Boss(EPointType.EPointType_Start, false);
            matchRoom.SwitchShowPlayerOrTourBoss(true, false);
			matchRoom.ShowTourBossNpc(true);
			matchRoom.GetBossNPC().EnableNameBoard(true, false, string.Empty, false, ELoverChooseBtnState.STATE_NONE);
        }
		else
		{
			ChangePlayerPos(DanceMode, pointType, 0, 0, MatchRoom.Instance.GetMiddlePlayer(true), false, true);
		}
		
		// 情侣模式的END动作
		if (IsLoversMode() && m_LoverMarkInfos != null) 
		{
			DancePlayer player = null;
			
			// The waiting-end animation id stays 0 when any lover config level is null.
			int iLoverModeDanceAnimWaitingEndID = 0;
			if(null != baseCfg)
			{
				if(null != baseCfg.LoverModeCfg)
				{
					if(null != baseCfg.LoverModeCfg.LoverModeActionCfg)
					{
						iLoverModeDanceAnimWaitingEndID = baseCfg.LoverModeCfg.LoverModeActionCfg.LoverModeDanceAnimWaitingEndID;
					}
				}
			}
			
			// Each lover mark names two character ids; each player found plays the waiting-end
			// animation, and missing players are skipped.
			for(int it=0; it<m_LoverMarkInfos.Count; it++)
			{
			    player = MatchRoom.Instance.GetRoomPlayerFromId(m_LoverMarkInfos[it].m_charID_1);
				if (player != null)
				{
					player.PlayLoverOneOfDoubleAni(iLoverModeDanceAnimWaitingEndID, LoverMode.GetInstance().GetLoverAniType(player));
				}
				player = MatchRoom.Instance.GetRoomPlayerFromId(m_LoverMarkInfos[it].m_charID_2);
				if (player != null)
				{
					player.PlayLoverOneOfDoubleAni(iLoverModeDanceAnimWaitingEndID, LoverMode.GetInstance().GetLoverAniType(player));
				}
			}
		}
		
		// 切换状态机
		SetAthleticsState(EAthleticsState.END_STATE_WAIT_RESULT);
		
		// The fade-out deadline is checked by RESULT, not WAIT_RESULT. With MusicFadeout 3 at time
		// 100 the deadline is 103, and without a time config it is now.
		int sleepTime = (m_ClientDataLoader.timeCfg == null ? 0 : m_ClientDataLoader.timeCfg.MusicFadeout);
		m_fEndTime = fCurrTime + sleepTime;
		
		// The timeout-box deadline comes from the Athletics endticktime ini value, defaulting to 5
		// seconds.
		float clockTime = DataLoader.GetInstance().GetDefaultIniFloat("Athletics", "endticktime", 5.0f);
		m_fEndTickTime= fCurrTime + clockTime;
	}

	/// <summary>
	/// 结束状态__等待服务器结果
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void UpdateState_END_STATE_WAIT_RESULT(float fCurrTime)
	{
		// The id is reset to -1 on every call, including calls after a box was created on an
		// earlier update.
		m_WaitResultMsgBoxID = -1;
		
		// A received result message, or the music-edit version, moves on to RESULT and cancels any
		// open message box.
		if (m_bRecvRltMsg || OpenMusicEdit.IsOpenMusicEditVersion())
        {
            SetAthleticsState(EAthleticsState.END_STATE_RESULT);
		    MessageBox.Instance.Cancel();
            return;
        }
        
        // The timeout box appears at most once per deadline because m_fEndTickTime is zeroed and
        // fails the > 0 check afterward; it waits while a story is playing.
        if (!StoryManager.GetInstance().IsPlayingStory()
            && m_fEndTickTime > 0.0f
            && fCurrTime >= m_fEndTickTime)
        {
            m_fEndTickTime = 0.0f;
			
			// Rooms with more than one player get the waiting-for-players message; a solo room
			// gets the plain timeout message.
			if (MatchRoom.Instance.GetRoomPlayerCount() > 1)
			{
			    m_WaitResultMsgBoxID = MessageBox.Instance.CreateMessageIdBoxOnlyOk(MESSAGE_ID.GAME_END_TIMEOUT_WAIT_PLAYER, new MessageBox.MsgBoxCallback(EndTickCallback), null);
			}
			else
			{
			    m_WaitResultMsgBoxID = MessageBox.Instance.CreateMessageIdBoxOnlyOk(MESSAGE_ID.GAME_END_TIMEOUT, new MessageBox.MsgBoxCallback(EndTickCallback), null);
			}
        }
	}

	/// <summary>
	/// 结束状态_显示结果等待
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void UpdateState_END_STATE_RESULT(float fCurrTime)
	{
		// RESULT waits for the fade-out deadline from END_STATE_WAIT; if waiting for the result
		// took longer, it passes at once.
		if (fCurrTime < m_fEndTime)
		{
			return;
		}
		
		//动态和传统结束表演阶段 do
		PlayEnd();

		SoundTools.StopMusic();
		
		// 动作播放结束
		SetAthleticsState(EAthleticsState.END_STATE_CURTAINCALL);
		// The win action wait is WinAction seconds, or 0 without a time config.
		float fWaitSec = (m_ClientDataLoader.timeCfg == null ? 0 : m_ClientDataLoader.timeCfg.WinAction);
		m_fEndTime = fCurrTime + fWaitSec;
	}

	/// <summary>
	/// 结束状态__谢幕状态
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void UpdateState_END_STATE_CURTAINCALL(float fCurrTime)
	{
		if (fCurrTime < m_fEndTime)
        {
            return;
        }
        
        // Lover effects hidden during dancing are made visible again.
        WeddingProcessLogic.Instance.visbleLoversEffectAllWhenDancing(true);

        // 结束完毕，清除掉了当前公屏UI
        ClearWinUIEff();
        
		LoverModeClearWinEffect();
		
		if (m_ClientDataLoader.soundCfg != null)
        {
			// The curtain call sound needs both the sound config and a controlled player.
			if (null != m_PlayerControl.ControlPlayer)
			{
				SoundTools.PlaySound((SOUND_ID)m_ClientDataLoader.soundCfg.GamePlayCurtaincallSound);
			}
        }
		
		// 切换状态机
		SetAthleticsState(EAthleticsState.END_STATE_CROSSCARD);
		// CROSSCARD waits Curtaincall seconds before acting.
		float fWaitSec = (m_ClientDataLoader.timeCfg == null ? 0 : m_ClientDataLoader.timeCfg.Curtaincall);
		m_fEndTime = fCurrTime + fWaitSec;
	}
	
	/// <summary>
	/// 结束状态__跨服卡牌阶段
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void UpdateState_END_STATE_CROSSCARD(float fCurrTime)
	{
		// 等待卡牌飞完
		if (fCurrTime < m_fEndTime)
        {
            return;
        }
		
        // This runs on every call after the deadline while the state stays CROSSCARD.
        if (IsDynamicStyleMode(DanceMode, true))
        {
            DynamicUI.GetInstance().DestroyUI(GUIDefines.UI_ASSET_ID.DYNAMIC);
        }
        
        // 跨服卡牌
        if (null == CrossCardLogic.Instance.m_CardPrizeLst
            || CrossCardLogic.Instance.m_CardPrizeLst.Count <= 0)
        {
            // Without card prizes the card stage is skipped and the result UI state follows.
            SetAthleticsState(EAthleticsState.END_STATE_RESULT_UI);
            return;
        }
		
        // The card UI is created only from STATE_NONE. Later calls while the card state is
        // anything else change nothing here.
        if (CrossCardLogic.Instance.m_CrossCardState == CrossCardLogic.CrossCardState.STATE_NONE)
        {
			CrossCardLogic.Instance.bClick = false;
			
			// 开始卡牌界面的动画，跨服卡牌
			CrossCardLogic.Instance.m_CrossCardState = CrossCardLogic.CrossCardState.STATE_START;
		    
			DynamicUI.GetInstance().CreateUI(GUIDefines.UI_ASSET_ID.CROSSCARD, GUIBase.EUIShowType.Child);
			
            // The Curtaincall time is reused as the new deadline for the card animation.
            float fWaitSec = (m_ClientDataLoader.timeCfg == null ? 0 : m_ClientDataLoader.timeCfg.Curtaincall);
			m_fEndTime = fCurrTime + fWaitSec;
        }
	}
}
