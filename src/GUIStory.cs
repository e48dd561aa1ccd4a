/*
 * Runs the story dialogue screen. Each story step arrives as a StoryInfoItem through the
 * Story_ShowStep event, and OnShowStoryStep places the player and up to two NPCs, picks their
 * animations, and shows the step as a bottom panel, an introduce panel or a chat bubble depending
 * on BoxSize. It then sets the background, effect and sound. A step advances when the player
 * clicks (ClickContinu) or when m_fAutoTime expires in Update. That timer is armed at once when
 * the step has no sound, and by OnStorySoundComplete once its sound ends. OnInitMainUI subscribes
 * the event handlers and OnDestroyUI removes them and releases the effect, sound and background.
 */
using UnityEngine;
using System.Collections.Generic;

public class GUIStory : GUIBase {
	// UI布局数据
	GUIStoryData m_UIData = new GUIStoryData();
	/// <summary>
	/// Draws the step background under mStoryBack. ShowBg changes it only when the name differs
	/// from m_szLastBGIconName.
	/// </summary>
	BaseIconDisplay m_BgIconDisplay = new BaseIconDisplay();

	// UI默认位置
	Vector3 m_SrcPos;

	// m_bIsClickedContinue 已经开始播放，显示立刻播放完毕。
	bool m_IsClickedContinue;

	/// <summary>
	/// Captured in OnInitMainUI. The NPC positions keep only their own x and take y and z from
	/// m_OnlyMePos, so mOnlyMe must be bound for them to be meaningful.
	/// </summary>
	Vector3 m_OnlyMePos;
	Vector3 m_OnlyNpcPos;

	Vector3 m_NpcAndMePos;

	// UI默认通道Z
	float m_PlayerLeft1Z;
	float m_PlayerLeft2Z;
	float m_PlayerRight1Z;
	float m_PlayerRight2Z;
	/// <summary>
	/// Depth that ShowIntroDuce moves the speaker's container to. RestorePlayerContainerZ puts the
	/// four stored depths back at the start of the next step.
	/// </summary>
	float m_IntroduceZ;

	// 和剧情其他玩家的数据
	DancePlayer m_Npc1;
	DancePlayer m_Npc2;
	DancePlayer m_PlayerMe;

	// main
	int m_iNpcId1;
	int m_iNpcId2;
	int m_iUniqueEffectId;  // idle Effect 这是一个唯一的Effect
	/// <summary>
	/// Together with a live m_iUniqueEffectId, this lets PlayEffectById leave the same effect
	/// running across consecutive steps instead of restarting it.
	/// </summary>
	int m_iCurEffectId;     // 当前的EffectId  如果为0那么不产生特效
	/// <summary>
	/// Sound id of the current step. It is 0 when the step has no sound or its name lookup failed,
	/// and 0 makes the step advance on the timer instead of on sound completion.
	/// </summary>
	int m_iCurSoundID;
	int m_iSkipGuideEndStep;   // 跳过指导的话 走到哪一句

	// 当前的一些状态值  
	float m_fAutoTime;		// 这个值只在没有音乐的时候启动，
	/// <summary>
	/// True while an introduce panel is typing. ClickContinu then finishes the typing instead of
	/// advancing, and the next step first plays the NPC's regain animation.
	/// </summary>
	bool m_bIntroducing;
	/// <summary>
	/// Incremented once per step. It is passed with every GetStoryPlayer call and to
	/// ProcessNotUsingPlayer at the end of the step.
	/// </summary>
	int m_iCounterId;
	/// <summary>
	/// Last background name shown, so a repeated name does not reload the icon.
	/// </summary>
	string m_szLastBGIconName;
	StoryInfoItem m_CurStoryInfoItem;

	private DancePlayer mIntroducePlayer; //NPC Introduce 的站大士
	
	private int mAutoShowNextTimeId = -1;

	private int mAutoChangeTimeId = -1;

	/// <summary>
	/// Records the default positions and depths before hiding any node, because later steps restore
	/// those stored values.
	/// </summary>
	public override void OnInitMainUI()
	{
		m_UIData.Init(m_UIObject);

		m_BgIconDisplay.Init(m_UIData.mStoryBack);
		if(null != m_UIData.mDownGroupAnim)
		{
			// The tween's fromParam is the shown place and toParam the hidden one. Parking the
			// group at toParam makes it start hidden, which TweenDownGroupUI then detects by
			// distance.
			m_SrcPos=m_UIData.mDownGroupAnim.fromParam;
			m_UIData.mDownGroupAnim.transform.localPosition=m_UIData.mDownGroupAnim.toParam;
		}

		if(null != m_UIData.mOnlyMe)
		{
			m_OnlyMePos = m_UIData.mOnlyMe.transform.localPosition;
		}
		if(null != m_UIData.mOnlyNpc)
		{
			m_OnlyNpcPos.Set(m_UIData.mOnlyNpc.transform.localPosition.x,m_OnlyMePos.y,m_OnlyMePos.z);
		}
		if(null != m_UIData.mNpcAndMe)
		{
			m_NpcAndMePos.Set(m_UIData.mNpcAndMe.transform.localPosition.x,m_OnlyMePos.y,m_OnlyMePos.z);
		}

		if(null!=m_UIData.mPlayerLeft1)
		{
			m_PlayerLeft1Z=m_UIData.mPlayerLeft1.transform.localPosition.z;
		}
		if(null!=m_UIData.mPlayerLeft2)
		{
			m_PlayerLeft2Z=m_UIData.mPlayerLeft2.transform.localPosition.z;
		}
		if(null!=m_UIData.mPlayerRight1)
		{
			m_PlayerRight1Z=m_UIData.mPlayerRight1.transform.localPosition.z;
		}
		if(null!=m_UIData.mPlayerRight2)
		{
			m_PlayerRight2Z=m_UIData.mPlayerRight2.transform.localPosition.z;
		}
		if(null!=m_UIData.mIntroduceZ)
		{
			m_IntroduceZ=m_UIData.mIntroduceZ.transform.localPosition.z;
		}
		
		// 默认关闭一些节点
		m_UIData.mLeftIntroduce_Active=false;
		m_UIData.mRightIntroduce_Active=false;
		m_UIData.mSkipGuideBtn_Active=false;
		m_UIData.mIntroduceBg_Active=false;
		m_UIData.mLeftChat_Active=false;
		m_UIData.mRightChat_Active=false;
		
		m_UIData.mStoryLabel_Text=string.Empty;
		
		// OnDestroyUI removes these handlers with freshly built delegates. They match because
		// delegate equality compares the target and the method.
		EventMgr.Instance.RegisterEvent(EEventType.MatchRoom_UpdateCountDown,new HandleEvent(UpdateCountDown));
		EventMgr.Instance.RegisterEvent(EEventType.Story_EnableClickBlock, new HandleEvent(OnEnableClickBlock));
		EventMgr.Instance.RegisterEvent(EEventType.Story_ShowStep, new HandleEvent(OnShowStoryStep));
		EventMgr.Instance.RegisterEvent(EEventType.Loader_IsLoading,new HandleEvent(OnLoadingChange));
		EventMgr.Instance.RegisterEvent(EEventType.Sound_playComplete, new HandleEvent(OnStorySoundComplete));
		
		// The manager is told the UI is ready before the check below. ExitStory(true) follows only
		// when the root UI state is GameState.None.
		StoryManager.GetInstance().OnStoryUIInited();
		// 剧情开始
		if(DynamicUI.GetInstance().GetRootUIState() == GameState.None)
		{
			StoryManager.GetInstance().ExitStory(true);
		}
	}
	
	/// <summary>
	/// Resets per-story state, deletes the running effect, stops the step sound, removes the
	/// background and calls TweenMusicVolume for PlayStory. It then informs StoryManager and
	/// unsubscribes the five events.
	/// </summary>
	public override void OnDestroyUI()
	{
		m_Npc1=null;
		m_Npc2=null;
		m_PlayerMe=null;
		m_iNpcId1=0;
		m_iNpcId2=0;
		m_iCurEffectId=0;
		m_fAutoTime=0f;
		m_CurStoryInfoItem=null;
		m_szLastBGIconName=string.Empty;
		
		if(0 < m_iUniqueEffectId)
		{
			EffectTools.Instance.Delete(m_iUniqueEffectId);
			m_iUniqueEffectId=0;
		}
		
		if(0 != m_iCurSoundID)
		{
			SoundTools.StopSound(m_iCurSoundID);
			m_iCurSoundID=0;
		}
		
		m_BgIconDisplay.Delete();
		
		SoundTools.TweenMusicVolume(SoundTools.EMusicVolumeType.PlayStory, false, true);

		StoryManager.GetInstance().OnStoryUIClosed();

		// remove event bundle
		EventMgr.Instance.UnRegisterEvent(EEventType.MatchRoom_UpdateCountDown,new HandleEvent(UpdateCountDown));
		EventMgr.Instance.UnRegisterEvent(EEventType.Story_EnableClickBlock, new HandleEvent(OnEnableClickBlock));
		EventMgr.Instance.UnRegisterEvent(EEventType.Story_ShowStep, new HandleEvent(OnShowStoryStep));
		EventMgr.Instance.UnRegisterEvent(EEventType.Loader_IsLoading, new HandleEvent(OnLoadingChange));
		EventMgr.Instance.UnRegisterEvent(EEventType.Sound_playComplete, new HandleEvent(OnStorySoundComplete));
	}
	
	/// <summary>
	/// m_fAutoTime is an absolute Time.time deadline, and 0 means disarmed. It is zeroed before
	/// ToNextStep, so each arming fires once. For example, a deadline armed at 12.0 with
	/// StoryEndTime 2500 becomes 14.5, and the step advances on the first frame after 14.5.
	/// </summary>
	public override void Update()
	{
		if(m_fAutoTime>0f)
		{
			// do auto
			if(Time.time>m_fAutoTime)
			{
				m_fAutoTime=0f;
				ToNextStep(null);
			}
		}
	}

	private void OnShowStoryStep(object objParam)
	{
		// A null payload passes the cast and returns below. A payload of any other type throws
		// InvalidCastException.
		StoryInfoItem pResultItem=(StoryInfoItem)objParam;

		if(null==pResultItem)
		{
			return;
		}
		// 如果有正在播放的NPC 那么他需要退出
		RestorePlayerContainerZ();

		// This must run before m_CurStoryInfoItem is replaced, because PlayIntroduceFinishAnim
		// reads the previous step's item to find the introducing NPC.
		if(m_bIntroducing)
		{
			// play introduce finish anim
			PlayIntroduceFinishAnim();
		}

		// set step data
		m_iCounterId++;
		m_CurStoryInfoItem=pResultItem;
		m_bIntroducing=false;

		StoryManager pManager=StoryManager.GetInstance();

		DancePlayer pNpcSayer=null;
		DancePlayer pPlayer = null;
		string szSayerName=string.Empty;
		int iSayerPosition=0;

		// play player
		if(m_CurStoryInfoItem.Player == 1)
		{
			// The controlled player is fetched by its char id like an NPC. It always uses the
			// first-row containers and gets PlayerAction with npc id 0, so the idle appended at
			// the end of its queue is the default id 10.
			pNpcSayer = pManager.GetStoryPlayer(PlayerControl.GetInstance().GetControlPlayerCharId(),m_iCounterId);

			if(null != pNpcSayer)
			{
				// Addresser picks the speaker: 1 is the player, 0 is NPC1 and 3 is NPC2. Only one
				// of the three blocks can match, so pPlayer, szSayerName and iSayerPosition
				// describe a single speaker.
				ShowPlayer(pNpcSayer,m_CurStoryInfoItem.PlayerPosition,false,1==m_CurStoryInfoItem.Addresser);
				pNpcSayer.PlayAnimation(GenerateAnimInfo(m_CurStoryInfoItem.PlayerAction,0));
				if(1==m_CurStoryInfoItem.Addresser)
				{
					pPlayer=pNpcSayer;
					szSayerName=pNpcSayer.PlayerName;
					iSayerPosition=m_CurStoryInfoItem.PlayerPosition;
				}
			}
		}

		// play npc1
		if(0 != m_CurStoryInfoItem.Npc1ID)
		{
			pNpcSayer = pManager.GetStoryPlayer(m_CurStoryInfoItem.Npc1ID,m_iCounterId);

			if(null != pNpcSayer)
			{
				ShowPlayer(pNpcSayer,m_CurStoryInfoItem.NPC1Position,false,0==m_CurStoryInfoItem.Addresser);
				if(0==m_CurStoryInfoItem.Addresser)
				{
					pPlayer=pNpcSayer;
					szSayerName=pNpcSayer.PlayerName;
					iSayerPosition=m_CurStoryInfoItem.NPC1Position;

					// StoryType 1 is an introduce step. The speaking NPC plays the NpcActionShow
					// and NpcActionLoop pair from its BaseNPC data and skips NPCAction.
					if(1 == m_CurStoryInfoItem.StoryType)
					{
						BaseNPC pIntroduceNPC = GetBaseNpcIntroduce(m_CurStoryInfoItem);
						if(null != pIntroduceNPC)
						{
							pNpcSayer.PlayAnimation(pIntroduceNPC.NpcActionShow, pIntroduceNPC.NpcActionLoop, CommonHeader.CROSS_FADE_TIME);
						}
					}
					else if(!string.IsNullOrEmpty(m_CurStoryInfoItem.NPCAction)&&!m_CurStoryInfoItem.NPCAction.Equals("0"))
					{
						// A scripted NPCAction expands into its action list followed by this NPC's
						// idle. A null, empty or "0" action takes the idle branch below.
						pNpcSayer.PlayAnimation(GenerateAnimInfo(m_CurStoryInfoItem.NPCAction,m_CurStoryInfoItem.Npc1ID));
					}
					else
					{
						pNpcSayer.PlayAnimation(GetIdleID(m_CurStoryInfoItem.Npc1ID), pNpcSayer.GetCrossFadeTime(-1, DancePlayer.EAnimLayer.ANIM_LAYER_BODY));
					}
				}
				else
				{
					// An NPC that is not speaking simply idles with the body layer's default cross
					// fade.
					pNpcSayer.PlayAnimation(GetIdleID(m_CurStoryInfoItem.Npc1ID), pNpcSayer.GetCrossFadeTime(-1, DancePlayer.EAnimLayer.ANIM_LAYER_BODY));
				}
			}
		}

		// play npc2
		if(0 != m_CurStoryInfoItem.Npc2ID)
		{
			pNpcSayer = pManager.GetStoryPlayer(m_CurStoryInfoItem.Npc2ID,m_iCounterId);

			if(null != pNpcSayer)
			{
				// NPC2 always uses the second-row containers. This matches ShowIntroDuce, which
				// raises the row-2 container when Addresser is 3.
				ShowPlayer(pNpcSayer,m_CurStoryInfoItem.NPC2Position,true,3==m_CurStoryInfoItem.Addresser);

				if(3==m_CurStoryInfoItem.Addresser)
				{
					pPlayer=pNpcSayer;
					szSayerName=pNpcSayer.PlayerName;
					iSayerPosition=m_CurStoryInfoItem.NPC2Position;

					if(1 == m_CurStoryInfoItem.StoryType)
					{
						BaseNPC pIntroduceNPC = GetBaseNpcIntroduce(m_CurStoryInfoItem);
						if(null != pIntroduceNPC)
						{
							pNpcSayer.PlayAnimation(pIntroduceNPC.NpcActionShow, pIntroduceNPC.NpcActionLoop, CommonHeader.CROSS_FADE_TIME);
						}
					}
					else if(!string.IsNullOrEmpty(m_CurStoryInfoItem.NPCAction)&&!m_CurStoryInfoItem.NPCAction.Equals("0"))
					{
						pNpcSayer.PlayAnimation(GenerateAnimInfo(m_CurStoryInfoItem.NPCAction,m_CurStoryInfoItem.Npc2ID));
					}
					else
					{
						pNpcSayer.PlayAnimation(GetIdleID(m_CurStoryInfoItem.Npc2ID), pNpcSayer.GetCrossFadeTime(-1, DancePlayer.EAnimLayer.ANIM_LAYER_BODY));
					}
				}
				else
				{
					pNpcSayer.PlayAnimation(GetIdleID(m_CurStoryInfoItem.Npc2ID), pNpcSayer.GetCrossFadeTime(-1, DancePlayer.EAnimLayer.ANIM_LAYER_BODY));
				}
			}
		}

		// When no one speaks (no Addresser matched, or the matching player was null), the name
		// label falls back to the STORYUI_SIDE message.
		if(!string.IsNullOrEmpty(szSayerName))
		{
			m_UIData.mNameLabel_Text=szSayerName;
		}
		else
		{
            m_UIData.mNameLabel_Text = DataLoader.GetInstance().GetMessageTxt(MESSAGE_ID.STORYUI_SIDE);
		}

		int iBoxSize = m_CurStoryInfoItem.BoxSize;
		string szName = PlayerControl.GetInstance().GetControlPlayerName();
		string szMessage = string.Empty;
		float fIntroduceTime = 0f;
		bool bShowHand = false;
		if (!string.IsNullOrEmpty(m_CurStoryInfoItem.GetStoryMessage()))
		{
			// Every occurrence of the STORY_ME message text is replaced with the controlled
			// player's name.
			szMessage = StringUtils.ReplaceAll(m_CurStoryInfoItem.GetStoryMessage(), DataLoader.GetInstance().GetMessageTxt(MESSAGE_ID.STORY_ME), szName);
		}

		// BoxSize 0 uses the bottom panel: plain text when StoryType is 0, otherwise the introduce
		// panel. BoxSize 1 to 4 hides the panel and uses a chat bubble. Any other value hides
		// both.
		if(0 == iBoxSize)
		{
			// show down group
			TweenDownGroupUI(true);
			// bubble
			HandleChatMsgShow(iBoxSize,string.Empty,string.Empty);


			bShowHand=true;

			m_UIData.mDownGroupAnim_Active=true;
			m_UIData.mLeftChat_Active=false;
			m_UIData.mRightChat_Active=false;

			if(0 == m_CurStoryInfoItem.StoryType)
			{
				m_UIData.mStoryLabel_Text=szMessage;
			}
			else
			{
				bShowHand=false;
				// The typing duration returned here becomes the minimum auto-advance delay below.
				fIntroduceTime=ShowIntroDuce(pPlayer,iSayerPosition);
			}
		}
		else if(1 == iBoxSize || 2 == iBoxSize || 3 == iBoxSize || 4 == iBoxSize)
		{
			// hide down group
			TweenDownGroupUI(false);

			// bubble
			HandleChatMsgShow(iBoxSize,szSayerName,szMessage);
		}
		else
		{
			// hide down group
			TweenDownGroupUI(false);

			// hide bubble
			m_UIData.mLeftChat_Active=false;
			m_UIData.mRightChat_Active=false;
		}

		// The introduce nodes are cleared whenever this step did not start an introduce, including
		// when ShowIntroDuce returned early because pPlayer was null.
		if(!m_bIntroducing)
		{
			m_UIData.mLeftIntroduce_Active=false;
			m_UIData.mRightIntroduce_Active=false;
			m_UIData.mIntroduceBg_Active=false;
		}

		// 设置箭头
		m_UIData.mHitBg_Active = true;
		// The hand cursor appears only for plain bottom-panel text.
		m_UIData.mHandCursor_Active=bShowHand;

		// skip guide btn
		m_iSkipGuideEndStep=m_CurStoryInfoItem.SkipToSentence;
		m_UIData.mSkipGuideBtn_Active=m_iSkipGuideEndStep>0;

		// show bg
		ShowBg(m_CurStoryInfoItem.BackGround);

		// play effect
		PlayEffectById(m_CurStoryInfoItem.Effect);

		// play sound
		if(0 != m_iCurSoundID)
		{
			// The previous step's sound is stopped before its id is overwritten, even when the new
			// step has no sound.
			SoundTools.StopSound(m_iCurSoundID);
		}
		
		m_iCurSoundID=m_CurStoryInfoItem.SoundID;
		
		if(0 != m_iCurSoundID)
		{
            string szSoundName = GlobalScriptInstanceMgr.Instance._DataLoader.GetSoundName(m_iCurSoundID);
            if (!string.IsNullOrEmpty(szSoundName))
            {
                // OnStorySoundComplete later compares the name it receives against this step's
                // sound name.
                SoundTools.PlaySound(szSoundName, 1f, false, new SoundCompleteParam(szSoundName, 5));
            }
            else
            {
                // An id whose name cannot be found is cleared, so the step falls back to the timer
                // below.
                m_iCurSoundID = 0;
            }
		}
		
		// With a sound, the timer waits for OnStorySoundComplete. Without one, the delay is the
		// larger of the typing time and StoryEndTime in milliseconds. For example, a typing time
		// of 3.2 s and StoryEndTime 1500 give max(3.2, 1.5) = 3.2 s.
		if(0 != m_iCurSoundID)
		{
			m_fAutoTime=0f;
		}
		else
		{
			m_fAutoTime=Time.time+Mathf.Max(fIntroduceTime,(float)(m_CurStoryInfoItem.StoryEndTime*0.001f));
		}
				
		// 多余下面的没有使用的npc 退出这里不处理
		StoryManager.GetInstance().ProcessNotUsingPlayer(m_iCounterId);
	}
	
	// 显示玩家移动
	private void ShowPlayer(DancePlayer pPlayer,int iPosition,bool IsParent2,bool bIsSayer)
	{
		// Position 0 selects the left containers and any other value the right; IsParent2 chooses
		// the second set. Without an in-container the player is left untouched.
		if(null == pPlayer || null == m_CurStoryInfoItem)
		{
			return;
		}

		Transform pInTransform=null;
		Transform pOutTransform=null;
		// 默认左右
		if(IsParent2)
		{
			if(0==iPosition)
			{
				pInTransform=(null==m_UIData.mLeftMoveIn2)?null:m_UIData.mLeftMoveIn2.transform;
				pOutTransform=(null==m_UIData.mLeftMoveOut2)?null:m_UIData.mLeftMoveOut2.transform;
			}
			else
			{
				pInTransform=(null==m_UIData.mRightMoveIn2)?null:m_UIData.mRightMoveIn2.transform;
				pOutTransform=(null==m_UIData.mRightMoveOut2)?null:m_UIData.mRightMoveOut2.transform;
			}
		}
		else
		{
			if(0==iPosition)
			{
				pInTransform=(null==m_UIData.mLeftMoveIn1)?null:m_UIData.mLeftMoveIn1.transform;
				pOutTransform=(null==m_UIData.mLeftMoveOut1)?null:m_UIData.mLeftMoveOut1.transform;
			}
			else
			{
				pInTransform=(null==m_UIData.mRightMoveIn1)?null:m_UIData.mRightMoveIn1.transform;
				pOutTransform=(null==m_UIData.mRightMoveOut1)?null:m_UIData.mRightMoveOut1.transform;
			}
		}

		if(null == pInTransform)
		{
			return;
		}

		// The out-container is handed to StoryManager before reparenting and may be null.
		StoryManager.GetInstance().SetPlayerMoveOutParent(pPlayer,pOutTransform);

		Transform pTransform=pPlayer.transform;
		
		// A player entering a new container is reparented, reset to an identity local transform,
		// and the container's move tween is restarted. A player already there keeps its place and
		// only resumes the tween.
		bool bSuport=(pTransform.parent==pInTransform);
		
		TweenPosition pTweenPosition=pInTransform.GetComponent<TweenPosition>();
		
		if(!bSuport)
		{
			if(null!=pTweenPosition)
			{
				pTweenPosition.PlayAndReset(true);
			}
			
			// 父节点需要移动
			// set new parent
			pTransform.parent=pInTransform;
			// 重置位置
			pTransform.localPosition=Vector3.zero;
			pTransform.localScale=Vector3.one;
			pTransform.localRotation=Quaternion.identity;
		}
		else if(null!=pTweenPosition)
		{
			if(!pTweenPosition.IsAtBeginOrEnd(true))
			{
				pTweenPosition.PlayAndReset(true);
			}
		}
		
		// The speaker's container scale tween plays forward and the others play backward, each
		// only when IsAtBeginOrEnd reports false for that direction.
		TweenScale pTweenScale=pInTransform.GetComponent<TweenScale>();
		
		if(null!=pTweenScale)
		{
			// 播放说话动画
			if(bIsSayer)
			{
				if(!pTweenScale.IsAtBeginOrEnd(true))
				{
					pTweenScale.PlayAndReset(true);
				}
			}
			else
			{
				if(!pTweenScale.IsAtBeginOrEnd(false))
				{
					pTweenScale.PlayAndReset(false);
				}
			}
		}
	}
	
	// 所有的动画最后一个必定是idle 但是如果解析的时候 如果当前为idle 那么下一个动画不播放
	// 依次播放的剧情保持 下一条剧情开始的时候 idle第一帧 
	// 相同动作连续播放 会有效果 动画上次切换第一帧
	private List<DancePlayer.AnimPlayInfo> GenerateAnimInfo(string iMainId, int pNpcID)
	{
		List<DancePlayer.AnimPlayInfo> pList = new List<DancePlayer.AnimPlayInfo>();
		
		// add action
		List<StoryPlayerAction> pActionList = StoryManager.GetInstance().GetActionList(iMainId);
		if(null == pActionList)
		{
			return pList;
		}
		
        for (int i = 0; i < pActionList.Count; i++ )
		{
			StoryPlayerAction pStoryPlayerAction=pActionList[i];
            DancePlayer.AnimPlayInfo pAnimPlayInfo = new DancePlayer.AnimPlayInfo();
			pAnimPlayInfo.iAnimId=pStoryPlayerAction.ActionID;
			pAnimPlayInfo.fSpeed=pStoryPlayerAction.ActionSpeed;
			pAnimPlayInfo.mNextCrossFadeTime = CommonHeader.CROSS_FADE_TIME;
			pAnimPlayInfo.FinishCall = null;
			
			
			pList.Add(pAnimPlayInfo);
		}
		
		// add idle on end
        DancePlayer.AnimPlayInfo pIdleAnimPlayInfo = new DancePlayer.AnimPlayInfo();
        pIdleAnimPlayInfo.iAnimId = GetIdleID(pNpcID);
        pIdleAnimPlayInfo.fSpeed = 1;
        pIdleAnimPlayInfo.mNextCrossFadeTime = CommonHeader.CROSS_FADE_TIME;
        pIdleAnimPlayInfo.FinishCall = null;
		
		
		pList.Add(pIdleAnimPlayInfo);
		
		return pList;
	}
	
	// 获取待机动作ID
	private int GetIdleID(int iNpcId)
	{
		// 有特殊的默认动作读取特殊的
		BaseNPC pNpc=null;
		// Ids of 0 or below, and ids with no BaseNPC, give the fixed idle 10; otherwise the NPC's
		// NpcActionIdle is used.
		if(0<iNpcId)
		{
			pNpc=DataLoader.GetInstance().getBaseNpc(iNpcId);
		}
		
		if(null != pNpc)
		{
			return pNpc.NpcActionIdle;
		}
		else
		{
			return 10;
		}
	}
	
	private void PlayIntroduceFinishAnim()
	{
		// Only introduce steps apply. The introducer is looked up with counter 0: Npc2ID when
		// Addresser is 3, otherwise Npc1ID. For Addresser 1, GetBaseNpcIntroduce yields null.
		if(null == m_CurStoryInfoItem || 1 != m_CurStoryInfoItem.StoryType)
		{
			return;
		}

		DancePlayer pNPCIntroducePlayer=StoryManager.GetInstance().GetStoryPlayer((m_CurStoryInfoItem.Addresser == 3)?m_CurStoryInfoItem.Npc2ID:m_CurStoryInfoItem.Npc1ID,0);
		
		BaseNPC pIntroduceNPC = GetBaseNpcIntroduce(m_CurStoryInfoItem);
		if(!ObjectExtendFunction.CheckDataIsNull(this, pIntroduceNPC, pNPCIntroducePlayer))
		{
			pNPCIntroducePlayer.PlayAnimation(pIntroduceNPC.NpcActionRegain, pIntroduceNPC.NpcActionIdle, CommonHeader.CROSS_FADE_TIME);
		}
	}
	
	private void ToNextStep(MonoToScriptBase MonoParam)
	{
		// This is the timer path for advancing. While the public loading screen is visible it does
		// nothing, and because Update already zeroed m_fAutoTime, the step then waits for a click.
		GUIPublic pGUIPublic=DynamicUI.GetInstance().PublicUI;
		if(null != pGUIPublic && pGUIPublic.GetLoadingVisible())
		{
			return ;
		}
		StoryManager.GetInstance().ShowNext(1);
	}
	
	private void PlayEffectById(int iEffectId,float fTime=10000f)
	{
		// Keeps one effect alive. The same nonzero id with a live handle keeps playing; otherwise
		// the old effect is deleted and a new one is started under mEffectRoot. Id 0 means no
		// effect.
		if(null == m_UIData.mEffectRoot)
		{
			return;
		}
		
		if(m_iCurEffectId == iEffectId && 0 != iEffectId && m_iUniqueEffectId>0)
		{
			return;
		}
		
		if(0 < m_iUniqueEffectId)
		{
			EffectTools.Instance.Delete(m_iUniqueEffectId);
			m_iUniqueEffectId=0;
		}
		
		m_iCurEffectId=iEffectId;

		// 如果当前的没有值 那么不做idle 播放
		if(0 != iEffectId)
		{
			EffLoadParam pLoadParam=new EffLoadParam(	fTime // 如果end为0 那么播放时间完毕的时候删除
			                                         ,true
			                                         ,m_UIData.mEffectRoot.transform
			                                         , Vector3.one
			                                         , Vector3.zero
			                                         , false
			                                         , null
			                                         , true
			                                         , null);
			m_iUniqueEffectId=EffectTools.Instance.AutoPlayAndDel(iEffectId,pLoadParam);
		}
	}
	
	private void TweenDownGroupUI(bool _Show)
	{
		if(null != m_UIData.mDownGroupAnim)
		{
			// Direction is chosen from the current distances to fromParam (shown) and toParam
			// (hidden). Showing plays backward only when nearer the hidden end, and hiding plays
			// forward only when nearer the shown end, so repeated calls do not restart the tween.
			// For example, sitting at toParam with distances 80 and 0, a show calls Play(false).
			Vector3 pLocalPos=m_UIData.mDownGroupAnim.transform.localPosition;
			Vector3 fromParamM=m_UIData.mDownGroupAnim.fromParam-pLocalPos;
			Vector3 toParamM=m_UIData.mDownGroupAnim.toParam-pLocalPos;
			
			float fFromSqr=fromParamM.magnitude;
			float fToSqr=toParamM.magnitude;
			
			if(_Show)
			{
				if(fFromSqr>fToSqr)
				{
					m_UIData.mDownGroupAnim.Play(false);
				}
			}
			else
			{
				if(fToSqr>fFromSqr)
				{
					m_UIData.mDownGroupAnim.Play(true);
				}
			}
		}
	}
	
	[MonoToScriptFunAttribute("GUIStory.ClickContinu")]
	private void ClickContinu(MonoToScriptBase MonoParam)
	{
		// Outside an introduce, the click plays both introduce show animations with false and asks
		// for the next step. During one, it completes the show tweens and the typed name and
		// content at once. The step stays on screen, but the auto timer armed from the typing time
		// remains set.
		if(!m_bIntroducing)
		{
			m_UIData.mLeftIntroduceAniShow_Play(false);
			m_UIData.mRightIntroduceAniShow_Play(false);
			
			StoryManager.GetInstance().ShowNext(1);
			return;
		}

		// 正在播放的那个立刻结束播放
		if(null  != m_UIData.mLeftIntroduceAniShow)
		{
			m_UIData.mLeftIntroduceAniShow.FinishImmediate(true);
		}
		m_UIData.mLeftIntroduceName_Finish();
		m_UIData.mLeftIntroduceContent_Finish();

		if(null  != m_UIData.mRightIntroduceAniShow)
		{
			m_UIData.mRightIntroduceAniShow.FinishImmediate(true);
		}
		m_UIData.mRightIntroduceName_Finish();
		m_UIData.mRightIntroduceContent_Finish();
		
		// 立刻结束播放
		PlayIntroduceFinishAnim();
		m_bIntroducing=false;
	}
	
	[MonoToScriptFunAttribute("GUIStory.ClickSkipGuide")]
	private void ClickSkipGuide(MonoToScriptBase MonoParam)
	{
		// pass guide btn
		if(null != m_UIData)
		{
			// The button is hidden before StoryManager.SkipGuide so it cannot be pressed twice
			// during the skip.
			m_UIData.mSkipGuideBtn_Active = false;
		}
		
		StoryManager.GetInstance().SkipGuide();
	}
	
	public void isShowOriginalContentUI(bool isContent, bool isCanClick)
	{
		// Without mStoryLabel nothing changes. Otherwise the hit background follows isCanClick and
		// the down group follows isContent.
		if(null == m_UIData.mStoryLabel)
		{
			return;
		}
		
		if(null != m_UIData.mHitBg)
		{
			m_UIData.mHitBg.SetActive(isCanClick);
		}
		
		m_UIData.mDownGroup_Active = isContent;
	}
	
	private float ShowIntroDuce(DancePlayer pPlayer,int iUIPosition)
	{
		if(null == m_CurStoryInfoItem || null == pPlayer)
		{
			return 0f;
		}

		float fTime=0f;
		// Iintroduces the speaker: sets m_bIntroducing, opens the side given by iUIPosition (0
		// left, 1 right), starts typing the name and message, and returns the content's total
		// duration.
		m_bIntroducing=true;

		// Values other than 0 and 1 show neither side node, while the else branch below still
		// drives the right-hand animations.
		m_UIData.mLeftIntroduce_Active=(0==iUIPosition);
		m_UIData.mRightIntroduce_Active=(1==iUIPosition);
		m_UIData.mIntroduceBg_Active=true;

		if(null != m_UIData.mIntroduceBgAni)
		{
			// Paired with RestorePlayerContainerZ, which sets FinishNotActive to true and plays
			// the same animation back at the next step.
			m_UIData.mIntroduceBgAni.FinishNotActive=false;
			m_UIData.mIntroduceBgAni.Play(true);
		}
		
		if(0==iUIPosition)
		{
			m_UIData.mLeftIntroduceAniShow_Play(true);
			m_UIData.mLeftIntroduceName_Play(pPlayer.PlayerName);
			m_UIData.mLeftIntroduceContent_Play(m_CurStoryInfoItem.GetStoryMessage());
			
			if(null != m_UIData.mLeftIntroduceContent)
			{
				fTime = m_UIData.mLeftIntroduceContent.GetTotalDuration();
			}
		}
		else
		{
			m_UIData.mRightIntroduceAniShow_Play(true);
			m_UIData.mRightIntroduceName_Play(pPlayer.PlayerName);
			m_UIData.mRightIntroduceContent_Play(m_CurStoryInfoItem.GetStoryMessage());
			
			if(null != m_UIData.mRightIntroduceContent)
			{
				fTime = m_UIData.mRightIntroduceContent.GetTotalDuration();
			}
		}

		GameObject pUINode=null;
		
		// Addresser 3 raises the row-2 container and every other value the row-1 container,
		// matching the rows ShowPlayer used.
		if(m_CurStoryInfoItem.Addresser == 3)
		{
			if(0==iUIPosition)
			{
				pUINode=m_UIData.mPlayerLeft2;
			}
			else
			{
				pUINode=m_UIData.mPlayerRight2;
			}
		}
		else
		{
			if(0==iUIPosition)
			{
				pUINode=m_UIData.mPlayerLeft1;
			}
			else
			{
				pUINode=m_UIData.mPlayerRight1;
			}
		}

		// 压在最前面
		if(null != pUINode)
		{
			ChangeGameObjectZ(pUINode,m_IntroduceZ);
		}

		return fTime;
	}
	
	private BaseNPC GetBaseNpcIntroduce(StoryInfoItem tInfo)
	{
		if(null == tInfo)
		{
			return null;
		}

		// 规定通过点击当前角色 Npc的时候 哪个角色说话的 就是Npc的Introduce
		if(0==tInfo.Addresser)
		{
			return DataLoader.GetInstance().getBaseNpc(tInfo.Npc1ID);
		}
		else if(3==tInfo.Addresser)
		{
			return DataLoader.GetInstance().getBaseNpc(tInfo.Npc2ID);
		}
		
		return null;
	}
	
	// 不解释这里的 chatbubble ——_——
	private void HandleChatMsgShow(int iBoxSize,string szName,string szMessage)
	{
		// BoxSize 1 and 2 use the left bubble, moved to mLeftChatUp or mLeftChatDown; 3 and 4 use
		// the right bubble, moved to mRightChatUp or mRightChatDown. Only x and y come from the
		// anchor, and a missing anchor leaves the bubble where it was. BoxSize 0 from the
		// bottom-panel path hits default and hides both.
		switch(iBoxSize)
		{
		case 2: // left
		case 1: // left up
			if(null != m_UIData.mLeftChat)
			{
				m_UIData.mLeftChat_Active=true;
				m_UIData.mLeftChatName_Text=szName;
				m_UIData.mLeftChatContent_Text=szMessage;
				Vector3 pSrcLeft=m_UIData.mLeftChat.transform.localPosition;
				Vector3 pLeft=pSrcLeft;
				
				
				if(null != m_UIData.mLeftChatUp && 1==iBoxSize)
				{
					pLeft=m_UIData.mLeftChatUp.transform.localPosition;
				}
				else if(null != m_UIData.mLeftChatDown && 2==iBoxSize)
				{
					pLeft=m_UIData.mLeftChatDown.transform.localPosition;
				}
				
				pLeft.z=pSrcLeft.z;
				m_UIData.mLeftChat.transform.localPosition=pLeft;
			}
			else
			{
				m_UIData.mLeftChat_Active=false;
			}
			m_UIData.mRightChat_Active=false;
			
			break;
		case 3: // right
		case 4: // right down
			m_UIData.mLeftChat_Active=false;
			if(null != m_UIData.mRightChat)
			{
				m_UIData.mRightChat_Active=true;
				
				m_UIData.mRightChatName_Text=szName;
				m_UIData.mRightChatContent_Text=szMessage;
				Vector3 pSrcRight=m_UIData.mRightChat.transform.localPosition;
				Vector3 pRight=pSrcRight;
				
				if(null != m_UIData.mRightChatUp && 3==iBoxSize)
				{
					pRight=m_UIData.mRightChatUp.transform.localPosition;
				}
				else if(null != m_UIData.mRightChatDown && 4==iBoxSize)
				{
					pRight=m_UIData.mRightChatDown.transform.localPosition;
				}
				pRight.z=pSrcRight.z;
				m_UIData.mRightChat.transform.localPosition=pRight;
			}
			else
			{
				m_UIData.mRightChat_Active=false;
			}
			
			break;
		default:
			m_UIData.mLeftChat_Active=false;
			m_UIData.mRightChat_Active=false;
			break;
		}
	}
	
	private void ShowBg(string szBGIcon)
	{
		// A null, empty or "0" name clears the background. A name equal to the last one is
		// ignored.
		if(string.IsNullOrEmpty(szBGIcon) || szBGIcon.Equals("0"))
		{
			m_szLastBGIconName=string.Empty;
			
			m_BgIconDisplay.Delete();
		}
		else if(m_szLastBGIconName != szBGIcon)
		{
			m_szLastBGIconName=szBGIcon;
			
			m_BgIconDisplay.SetIcon(szBGIcon);
		}
	}
	
	private void OnLoadingChange(object pIsLoading)
	{
		if(null != m_UIObject)
		{
			// The payload must be a boxed bool. The whole story UI is hidden while loading.
			bool bIsLoading=(bool)pIsLoading;
			m_UIObject.SetActive(!bIsLoading);
		}
	}
	
	private void OnStorySoundComplete(object pName)
	{
		// 这里过来的可能是上次的剧情
		if(0 == m_iCurSoundID)
		{
			return ;
		}
		
		if(null == m_CurStoryInfoItem || m_CurStoryInfoItem.SoundID != m_iCurSoundID || MatchRoom.Instance.IsWeddingRoom())
		{
			return;
		}
		
		string szName=GlobalScriptInstanceMgr.Instance._DataLoader.GetSoundName(m_iCurSoundID);
		
		if(!string.IsNullOrEmpty(szName) && szName == (string)pName)
		{
			m_fAutoTime=(Time.time+((float)(m_CurStoryInfoItem.StoryEndTime*0.001f)));
		}
	}

	private void RestorePlayerContainerZ()
	{
		// Puts every player container back at the depth recorded in OnInitMainUI and closes the
		// introduce background.
		ChangeGameObjectZ(m_UIData.mPlayerLeft1,m_PlayerLeft1Z);
		ChangeGameObjectZ(m_UIData.mPlayerLeft2,m_PlayerLeft2Z);
		ChangeGameObjectZ(m_UIData.mPlayerRight1,m_PlayerRight1Z);
		ChangeGameObjectZ(m_UIData.mPlayerRight2,m_PlayerRight2Z);

		if(null != m_UIData.mIntroduceBgAni)
		{
			m_UIData.mIntroduceBgAni.FinishNotActive=true;
			m_UIData.mIntroduceBgAni.Play(false);
		}
	}
	
	private void ChangeGameObjectZ(GameObject pObj,float fZ)
	{
		if(null == pObj)
		{
			return ;
		}
		
		// Only z changes; x and y keep the node's layout.
		Vector3 pPos=pObj.transform.localPosition;
		pPos.z=fZ;
		pObj.transform.localPosition=pPos;
	}
	
	/// <summary>
	/// Runs on every MatchRoom_UpdateCountDown event, whatever its payload.
	/// </summary>
	private void UpdateCountDown(object pObj)
	{
		//超时退出剧情
		StoryManager.GetInstance().ExitStory(false);
	}
	
	private void OnEnableClickBlock(object objParam)
	{
		// The payload must be a boxed bool. OnShowStoryStep turns the hit background back on at
		// every step.
		bool bEnable = (bool)objParam;
		m_UIData.mHitBg_Active = bEnable;
	}
}
