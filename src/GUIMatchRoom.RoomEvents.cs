/*
 * Keeps the match room's player and observer lists, and the room's header widgets, in step with
 * room events. Each handler takes a boxed object argument. Adding or removing a player or observer
 * clones a template row under its grid, records it in m_listRoomPlayer or m_listRoomObserver, and
 * then relays out the panels. The observer panel is placed below the player background, so the
 * player layout must run before the observer layout. The remaining handlers read current state
 * from MatchRoom.Instance and the data loader, then write it into labels, textures and m_UIData
 * flags.
 */
using UnityEngine;
using System.Collections.Generic;
using System;


public partial class GUIMatchRoom : GUIBase
{
	/// <summary>
	/// Scans the observer rows one by one for the row whose UI object is Obj, and returns 0 when no
	/// row matches.
	/// </summary>
	long GetCharIdFromObserverUIObject(GameObject Obj) {
		for (int nIndex = 0; nIndex < m_listRoomObserver.Count; nIndex++) {
			if(m_listRoomObserver[nIndex].GetUIObject() == Obj) {
				return	m_listRoomObserver[nIndex].GetCharId();
			}
		}
		
		return 0;
	}

	void AddRoomPlayer(object obj) 
	{
		if (null == obj)
			return;

		if ( null == m_PlayerCopyGroup)
			return;
			
        // This is an unboxing cast, so obj must hold a boxed long; a boxed int would throw
        // InvalidCastException.
        long CharId = (long)obj;

		RoomPlayerUIInfo PlayInfo = new RoomPlayerUIInfo();

        // Clones the player template row as a child of the player grid; the template itself stays
        // in place to be copied again.
        GameObject gameOb = NGUITools.AddChild(m_PlayerGridGroup, m_PlayerCopyGroup);
		if(null != gameOb) {
				
			gameOb.SetActive(true);
	
			PlayInfo.InitRoomPlayer(CharId, gameOb);

			m_listRoomPlayer.Add(PlayInfo);		

			// Players are laid out before observers because the observer layout reads the player
			// background's new height.
			UpdatePlayerListUI();
			
			UpdateObserverListUI();
		}

        // The leader icon and ready state are refreshed even when the row could not be created.
        MatchRoom.Instance.UpdateLeaderIcon();
		MatchRoom.Instance.UpdateReadyOrWaittingOrHide();
	}
	
	
	void DeleteRoomPlayer(object obj) 
	{
		if(null == obj)
			return ;
		
        long CharId = (long)obj;
        
		RoomPlayerUIInfo PlayInfo = GetPlayerUIInfoFromId(CharId );
		
		if(null == PlayInfo)
			return ;

		// The row is cleared before it leaves the list, so no row remains in the list after being
		// cleared.
		PlayInfo.Clear();
		
		m_listRoomPlayer.Remove(PlayInfo);

        // The player layout runs first here too, because the observer grid offset follows the
        // player background's new height.
        UpdatePlayerListUI();
        
        UpdateObserverListUI();
        
        return ;	    
	}
	
	
	void AddRoomObserver(object obj) 
	{
		if (null == obj)
			return;

		if ( null == m_ObserverCopyGroup)
			return;
			
        long CharId = (long)obj;
        
		RoomPlayerUIInfo PlayInfo = new RoomPlayerUIInfo();
        
        // Clones the observer template row under the observer grid, the same way player rows are
        // made.
        GameObject gameOb = NGUITools.AddChild(m_ObserverGridGroup, m_ObserverCopyGroup);
		if(null != gameOb) 
        {
			gameOb.SetActive(true);

            if (null != m_ObserverGrid)
            {
                // 刷新GRID，
                // 避免某一个观众离开房间时,GRID仍然认为子物体为2能，进而造成位置的错乱
                m_ObserverGrid.Reposition();
            }

			PlayInfo.InitRoomObserver(CharId, gameOb);

			m_listRoomObserver.Add(PlayInfo);		

			UpdateObserverListUI();
		}

        MatchRoom.Instance.UpdateLeaderIcon();
		MatchRoom.Instance.UpdateReadyOrWaittingOrHide();
	}
	
	
	void DeleteRoomObserver(object obj) 
	{
		if(null == obj)
			return ;
		
        // As with players, obj must be a boxed long, or the unboxing cast throws.
        long CharId = (long)obj;
		
		RoomPlayerUIInfo PlayInfo = GetObserverUIInfoFromId(CharId);
		
		if(null == PlayInfo)
			return ;

		PlayInfo.Clear();

        m_listRoomObserver.Remove(PlayInfo);

		UpdateObserverListUI();
	}

	
	void UpdatePlayerListUI()
	{


        if (null != m_PlayerGrid)
        {
            m_PlayerGrid.Reposition();
        }


        if (null != m_PlayerGridBack && null != m_PlayerGridSize)
        {
            // The background height is the row height, taken from m_PlayerGridSize's local y,
            // times the player count; for example, 80 × 3 players gives a y scale of 240.
            m_PlayerGridBack.transform.localScale = new Vector3(m_PlayerGridBack.transform.localScale.x,
                                                            m_PlayerGridSize.transform.localPosition.y * m_listRoomPlayer.Count,
                                                            m_PlayerGridBack.transform.localScale.z);
        }


	}



	void UpdateObserverListUI()
	{
        // 没有观众，需要将观众隐藏
        if (m_listRoomObserver.Count == 0)
        {
            if (null != m_ObserverGridGroup)
            {
                m_ObserverGridGroup.SetActive(false);
            }
        }
        else 
        {
            // 否则就更新位置
            // 有观众，需要将观众显示
            if (null != m_ObserverGridGroup)
            {
                m_ObserverGridGroup.SetActive(true);
            }

            if( null != m_ObserverGrid && null != m_PlayerGridBack && null != m_PlayerGridSize )
            {
                // Moves the observer grid down past the player background plus a gap taken from
                // m_PlayerGridSize's local x; for example, 240 + 20 places it at y = −260.
                m_ObserverGrid.transform.localPosition = new Vector3(m_ObserverGrid.transform.localPosition.x,
                                                                    0 - (m_PlayerGridBack.gameObject.transform.localScale.y + m_PlayerGridSize.transform.localPosition.x),
                                                                    m_ObserverGrid.transform.localPosition.z);
            }

            if(null != m_ObserverGridBack && null != m_PlayerGridSize && null != m_ObserverGridSize)
            {
                // The observer background height is the gap plus one observer row height per
                // observer; for example, 20 + 60 × 2 gives 140.
                m_ObserverGridBack.transform.localScale = new Vector3(m_ObserverGridBack.transform.localScale.x, 
                                                                    m_PlayerGridSize.transform.localPosition.x + m_ObserverGridSize.transform.localPosition.y * m_listRoomObserver.Count,
                                                                    m_ObserverGridBack.transform.localScale.z);
            }
        }

        // Repositions on both branches, so the grid's child layout is refreshed even after the
        // group has been hidden.
        if (null != m_ObserverGrid)
        {
            m_ObserverGrid.Reposition();
        }
	}


    #region DataControl

    void UpdateDownloadInfo(object obj)
    {
        if (obj == null)
            return;

        // A payload of any other type makes the as-cast yield null, and the update is skipped.
        MatchRoom.PlayerDownloadInfo info = obj as MatchRoom.PlayerDownloadInfo;

        if (info == null)
            return;

        if (null != info.Player)
        {
            // Process is on a 0–100 scale, and dividing by 100 passes the player a fraction, so 50
            // becomes 0.5.
            info.Player.UpdateMatchRoomMusicLoadProcess(info.Process / 100);

            // if current player
            if ( GUIBase.m_PlayerControl.IsControlPlayer( info.Player.CharId) )
            {
                // Any value above 99.99 counts as finished and hides the download group.
                if (info.Process > 99.99f)
                {

                    m_UIData.MusicDownInfoGroup_Active = false;
                }
                else
                {
                    m_UIData.MusicDownInfoGroup_Active = true;

                    // Truncates to whole percent, so 42.3 and 42.9 both give 42, and the label
                    // text is rebuilt only when that whole number changes.
                    int iCur = (int)info.Process;

                    if (m_iLastMusicDownProgress != iCur)
                    {
                        m_iLastMusicDownProgress = iCur;

                        m_UIData.MusicDownProgress_Text = StringFormat.Format("{0}%", m_iLastMusicDownProgress);
                    }
                }
            }
        }

    }

    void UpdatePlayerStatus(object obj)
    {
        // A null obj casts to null and takes the else branch, which refreshes the ready status of
        // every player row.
        DancePlayer player = (DancePlayer)obj;

		if(null != player) 
		{
			RoomPlayerInfo RoomInfo = MatchRoom.Instance.GetRoomPlayerInfoFromId( player.CharId);			

            RoomPlayerUIInfo UIInfo = GetPlayerUIInfoFromId(player.CharId);

            if (null == UIInfo || null == RoomInfo )
				return ;

			UIInfo.SetReadyInfoStatus(RoomInfo.GetStatus());			
		}
		else
        {
            foreach( RoomPlayerUIInfo uiInfo in m_listRoomPlayer)
            {               
                RoomPlayerInfo roomInfo = MatchRoom.Instance.GetRoomPlayerInfoFromId(uiInfo.GetCharId());

                if (null != roomInfo)
                {                    
                    uiInfo.SetReadyInfoStatus(roomInfo.GetStatus());                    
                }
            }
        }
    }

    void ShowTeamIcon(object obj)
    {
        // Every team id is reset to 0 first, so icons left from an earlier lovers mode are cleared
        // when the mode changes.
        for (int i = 0; i < m_listRoomPlayer.Count; i++)
        {
            m_listRoomPlayer[i].SetTeamId(0);            
        }

		EDanceMode danceMode = MatchRoom.Instance.DanceMode;
        if (MusicDanceMain.IsDynamicLoversMode(danceMode) ||
            MusicDanceMain.IsTraditionalLoversMode(danceMode) )
        {
            for (int i = 0; i < m_listRoomPlayer.Count; i++)
            {
                RoomPlayerUIInfo info = m_listRoomPlayer[i];

                // Players with no team keep the team id 0 set above.
                IxbeLix.TeamInfo t = TeamMgr.Instace.GetTeamByCharId(info.GetCharId());

                if (t != null)
                {
                    info.SetTeamId(t.TeamId);
                }
            }
        }
    }

    void UpdateCountDown(object obj)
    {
        if (obj == null)
            return;

        // obj must hold a boxed int.
        int iCountNum = (int)obj;

        // Only positive counts set IsShowCountDown; a count of 0 or below leaves it unchanged.
        if(iCountNum > 0)
            IsShowCountDown = true;

        // The value 100 hides the countdown and clears its text, and it leaves the start time and
        // the count untouched.
        if (iCountNum == 100)
        {
            VisiableCountDown = false;
            CountDownText = string.Empty;
            return;
        }

        m_fStartCountDownTime = Time.realtimeSinceStartup;

        // Counts above 3 keep the number hidden with the text fixed at "3"; for example, 5 stores
        // count 5, text "3" and hidden, while 2 shows "2".
        if (iCountNum > 3)
        {
            VisiableCountDown = false;
            CountDownText = "3";
         }
        else
        {
            VisiableCountDown = true;
            CountDownText = iCountNum.ToString();

        }

        m_CountDownCount = iCountNum;
    }

    public void UpdateRoomStyle(object obj)
    {
        string strStyle = string.Empty;


        // The checks run in order, so tour takes precedence over wedding, wedding over announce,
        // and any other room falls back to the lobby text.
        if (MatchRoom.Instance.IsTourRaidRoom())
        {
            strStyle = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxtString(MESSAGE_ID.ROOM_STYLE_TOUR);
        }
        else if (MatchRoom.Instance.IsWeddingRoom())
        {
            strStyle = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxtString(MESSAGE_ID.ROOM_STYLE_WEDDING);
        }
        else if (MatchRoom.Instance.IsAnnounceRoom())
        {
            strStyle = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxtString(MESSAGE_ID.ROOM_STYLE_ANOUNCE);
        }
        else
        {
            strStyle = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxtString(MESSAGE_ID.ROOM_STYLE_LOBBY);
        }

        if (null != m_RoomStyleLabel)
        {
            m_RoomStyleLabel.text = strStyle;
        }

        // Each style flag comes from its own room query rather than from the branch chosen above.
        m_UIData.RoomStyleTour_Active = MatchRoom.Instance.IsTourRaidRoom();

        m_UIData.RoomStyleWedding_Active = MatchRoom.Instance.IsWeddingRoom();

        m_UIData.RoomStyleAnnounce_Active = MatchRoom.Instance.IsAnnounceRoom();
        
        m_UIData.RoomStyleNormal_Active = MatchRoom.Instance.IsNormalRoom();
    }

    void ClickChangeScene(int iDir)
    {
        // A player who is not the leader gets a tip shown for 2 seconds, and no change is sent.
        if (MatchRoom.Instance.IsSelfLeader() == false)
        {
            MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.ROOM_CLICK_SETTING_TIP, 2.0f);
            return;
        }


        int iBaseStageId = MatchRoom.Instance.GetAthliceStageID();
        int iStageId = 0;

        // A direction of 0 picks a random dance stage; any other value steps through dance stages
        // in order from the current stage in that direction.
        if (iDir == 0)
        {
            StageCfg random = DataLoader.GetInstance().RandomStageCfgByType(EStageType.Dance);
            if (random != null)
            {
                iStageId = random.ID;
            }
        }
        else
        {

            iStageId = DataLoader.GetInstance().GetStageIdByTypeInOrder(EStageType.Dance, iBaseStageId, iDir, 1);
        }


        // Nothing is sent when no stage was found (0) or when the choice equals the current stage,
        // which can happen with a random pick.
        if (iStageId == 0 || iStageId == iBaseStageId)
            return;

        MatchRoom.Instance.SendChangeAthliceStage(iStageId);
        
    }

    void UpdateMode(object obj)
    {
        string strMode = string.Empty;

        if (null != m_ModeLabel)
        {
            IconCfg iconcfg = DataLoader.GetInstance().GetNewBaseCfg().IconCfg;

            EDanceMode danceMode = MatchRoom.Instance.DanceMode;

            // Modes not listed here leave strMode empty, so the label keeps its old text and the
            // icon is left unchanged.
            switch (danceMode)
            {
                case EDanceMode.DANCE_MODE_DYNAMIC:
                case EDanceMode.DANCE_MODE_PHOTO_DYNAMIC:
                case EDanceMode.DANCE_MODE_TSHOW_DYNAMIC:
                    {
                        strMode = iconcfg.DynamicModeIcon;
                        m_ModeLabel.text = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(MESSAGE_ID.MODE_DY);
                    }

                    break;
                case EDanceMode.DANCE_MODE_TRADITIONAL:
                case EDanceMode.DANCE_MODE_PHOTO_TRADITIONAL:
                case EDanceMode.DANCE_MODE_TSHOW_TRADITIONAL:
                    {
                        strMode = iconcfg.TrdModeIcon;
                        m_ModeLabel.text = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(MESSAGE_ID.MODE_TRAD);
                    }
                    break;
                case EDanceMode.DANCE_MODE_BATTLE:
                    {
                        strMode = iconcfg.BattleModeIcon;
                        m_ModeLabel.text = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(MESSAGE_ID.MODE_BATTLE);
                    }
                    break;
                case EDanceMode.DANCE_MODE_LOVERS_DYNAMIC:
                    {
                        strMode = iconcfg.LoverDynamicModeIcon;
                        m_ModeLabel.text = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(MESSAGE_ID.MODE_DYNLOVERS);
                    }
                    break;
                case EDanceMode.DANCE_MODE_LOVERS_TRADITIONAL:
                    {
                        strMode = iconcfg.LoverTrdModeIcon;
                        m_ModeLabel.text = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(MESSAGE_ID.MODE_TRADLOVERS);
                    }
                    break;
            }
        }

        // The icon is also left unchanged when m_ModeLabel is null, because strMode is filled only
        // inside that block.
        if (null != m_ModeTex && !string.IsNullOrEmpty(strMode))
        {            
            m_ModeWidget = UserHeadIconWidget.ChangeUserHeadIconWidget(m_ModeWidget, strMode, m_ModeTex);
        }
    }

    void UpdateLockInfo(object obj)
    {
        // The password marker is visible only when IsLock is exactly 1.
        VisiablePwd = (MatchRoom.Instance.IsLock == 1);

    }

    void ReleaseStageTex()
    {
        if( m_objCloneStageTex != null )
            GameObject.DestroyImmediate( m_objCloneStageTex );
        UserHeadIconWidget.ReleaseUserHeadIconWidget(m_StageWidget);
     }

    void UpdateMusicInfo(object obj)
    {
        MatchRoom var = MatchRoom.Instance;

        int iMusicId = var.MusicID;

        EMusicLevel level = (EMusicLevel)var.MusicLev;

        MusicListTabLine cfg = DataLoader.GetInstance().GetMusicList(iMusicId);

        // An unknown music id returns before any cover, name or difficulty is changed.
        if (cfg == null)
            return;

        if (null != m_MusicCoverTex)
        {
            // The previous cover is deleted before the new one is loaded, and its name is stored
            // so the next call can delete it in turn.
            if (!string.IsNullOrEmpty(m_szLastMusicCoverName))
            {
                // delete old cover mantainance        
                MusicCoverLoader.Instance.DeleteCover(m_szLastMusicCoverName, m_MusicCoverTex);
            }
            // load new cover
            MusicCoverLoader.Instance.LoadCover(cfg.M_szCover, m_MusicCoverTex);
            m_szLastMusicCoverName = cfg.M_szCover;
        }

        MusicNameLabel = cfg.M_szName;

        string strDiffLabel = GlobalFunction.GetDanceDifficultString(level);

        if (!string.IsNullOrEmpty(strDiffLabel))
        {
            DifficultLabel = strDiffLabel;
        }
        else
        {
            DifficultLabel = string.Empty;
        }    


        if (null != m_DifficultProgress)
        {
            // The fill amount comes from the star percentage for this music, dance mode and level.
            float progress = DataLoader.GetInstance().GetMusicDiffcultyStarPercent(iMusicId, var.DanceMode, level);

            m_DifficultProgress.fillAmount = progress;
        }
    }

    void UpdateAnnounceInfo(object obj)
    {        
        MatchRoom var = MatchRoom.Instance;

        int iMusicId = var.MusicID;

        EMusicLevel level = (EMusicLevel)var.MusicLev;

        // Rooms that are not announce rooms return here, before the announce manager is read.
        if( !MatchRoom.Instance.IsAnnounceRoom() )
            return;

        Announce cfg = AnnounceManager.getInstance().GetCurGamingAnnounce();
        
        if (cfg == null)
            return;

        // The no-times tag shows once the remaining count reaches 0 or goes below it.
        m_UIData.noTimesTag_Active = AnnounceManager.getInstance().GetAnnounceLeftTimes() <= 0;

        m_styleImage.SetIcon( cfg.Resource );
        
        MusicNameLabel = cfg.Name;

        string strDiffLabel = GlobalFunction.GetDanceDifficultString(level);

        if (!string.IsNullOrEmpty(strDiffLabel))
        {
            DifficultLabel = strDiffLabel;
        }
        else
        {
            DifficultLabel = string.Empty;
        }

        if (null != m_DifficultProgress)
        {
            // The difficulty fill still uses the room's music id and level, not the announce
            // entry.
            float progress = DataLoader.GetInstance().GetMusicDiffcultyStarPercent(iMusicId, var.DanceMode, level);

            m_DifficultProgress.fillAmount = progress;
        }
    }

    /// <summary>
    /// 刷新操作菜单UI
    /// </summary>
    void RefreshOperateMenu(object Obj)
    {
        // The menu is rebuilt only while its object is active and it is flagged open; otherwise
        // nothing happens.
        if (m_OperateMenuObject.activeSelf)
        {
            if (m_bOprateOpen)
            {
                OpenOperateMenu(Obj);
            }
        }

    }
    #endregion//DataControl
}
