/*
 * Starts a wedding: EnterState requires players in seats 0 and 1, undresses, saves room camera
 * data and the previous stage id, then loads the wedding stage. Loading fires EventInitStage,
 * which the constructor subscribed to; InitStage then takes the stage's MovieController as
 * weddingData.movieInfo, which later steps reuse. It sets the ride-wing type, wedding type and
 * animation types, strips DJ desk parts and starts the movie with the swear UI. If either seat is
 * empty, only a message is shown and no stage loads.
 */
using UnityEngine;

public class Wedding_StateStart : Wedding_BaseState 
{
	public Wedding_StateStart():base(IxbeLix.WeddingStep.WEDDING_START)
	{
		Frame.Instance.RegisterEvent(new System.Action<EventInitStage>(InitStage));
	}
	
	public override void EnterState()
	{
		base.EnterState();
		
		DancePlayer manPlayer = MatchRoom.Instance.GetRoomPlayerFromSeatId(0);
		DancePlayer womanPlayer = MatchRoom.Instance.GetRoomPlayerFromSeatId(1);
		if(manPlayer == null)
		{
			MessageBox.Instance.CreateMessageIdBox(MESSAGE_ID.WEDDING_MAN_OFFLINE, null, new object[]{WeddingData.GetInstance.ManName});
			return;
		}
		if(womanPlayer == null)
		{
			MessageBox.Instance.CreateMessageIdBox(MESSAGE_ID.WEDDING_WOMAN_OFFLINE, null, new object[]{WeddingData.GetInstance.WomanName});
			return;
		}
		
		// The steps below run only when both seats are filled.
		MatchRoom.Instance.SendWardrobeOperMsg(WardrobeOperCmd.UNDRESS);
		WeddingData.GetInstance.SaveRoomCameraData();
		WeddingData.GetInstance.preStageid = MatchRoom.Instance.GetRoomStageID();
		GUIMatchRoom MatchRoomUi = DynamicUI.GetInstance().MatchRoomUI;
		if(MatchRoomUi != null)
		{
			MatchRoomUi.setWeddingRoomUI(false);
		}
		StageCfg stagecfg = DataLoader.GetInstance().GetStageCfg(weddingData.roomStageId);
		if(stagecfg!=null)
		{
			StageMgr.Instance.EnterStage(stagecfg.ID, stagecfg.DefaultLightMapId, new ParamData(new LoadStageParam(EStageType.Wedding)));
		}
		if(DynamicUI.GetInstance().PublicUI != null)
		{
			DynamicUI.GetInstance().PublicUI.visbleCourseBtn(false);
		}
	}

	private void InitStage(EventInitStage data)
	{
		// Stage loads that happen during the init step are ignored, as are stages without a
		// MovieController.
		if(WeddingData.GetInstance.curStep == IxbeLix.WeddingStep.WEDDING_INIT)
		{
			return;
		}
		if(data == null || data.stageObj == null)
		{
			return;
		}
		MovieController movioInfo = data.stageObj.GetComponentInChildren<MovieController>();
		if(movioInfo == null)
		{
			return;
		}
		
		WeddingProcessLogic.Instance.bStart = true;
		weddingData.movieInfo = movioInfo;
        MatchRoom.Instance.SetAllPlayerRideWingType(DataLoader.GetInstance().GetShowRideWingType(GUIDefines.UI_ASSET_ID.MatchRoom,3),true);
		WeddingAllPlayerInfo allPlayers = weddingData.getInRoomPlayers();
		weddingData.weddingType = GetWeddingTypeBySex(allPlayers);
		SetAllPlayerAnimType(allPlayers);
		movioInfo.SetDiyPlayer(allPlayers);
		PlayerControl.GetInstance().TakeOffAvatar(allPlayers.man,EAvatarParts.DJ_Desk);
		PlayerControl.GetInstance().TakeOffAvatar(allPlayers.women,EAvatarParts.DJ_Desk);
		int index = 0;
		int roomPlayerCount = MatchRoom.Instance.GetRoomPlayerCount();
		// Covers every room player, so the couple's desks are removed a second time here.
		while(index < roomPlayerCount)
		{
			RoomPlayerInfo playerInfo = MatchRoom.Instance.GetRoomPlayerInfoByIndex(index);
			if(null != playerInfo && null != playerInfo.Player)
			{
				PlayerControl.GetInstance().TakeOffAvatar(playerInfo.Player,EAvatarParts.DJ_Desk);
			}
			index++;
		}
		movioInfo.StartMovie();
		matchRoomUI.bShowWeddingSwearObj(true);
		matchRoomUI.ShowDialogPanel(false);
		matchRoomUI.bShowWeddingStartObj(false);
	}
	
	/// <summary>
	/// Defaults to General; only when the data check passes and both have the same sex does it
	/// return Femina for two females or Male otherwise.
	/// </summary>
	private WeddingPlayerType GetWeddingTypeBySex(WeddingAllPlayerInfo players)
	{
		WeddingPlayerType type = WeddingPlayerType.General;
        if (weddingData.CheckPlayersDataIsRight())
        {
            if (players.women.PlayerSex == players.man.PlayerSex)
            {
                type = players.women.PlayerSex == (int)IxbeLix.Sex.FEMALE ? WeddingPlayerType.Femina : WeddingPlayerType.Male;
            }
        }
        return type;
	}
		
	/// <summary>
	/// Couple gets fixed male and female tables regardless of sex; guests keep their own.
	/// </summary>
	private void SetAllPlayerAnimType(WeddingAllPlayerInfo players)
	{
		if(weddingData.CheckPlayersDataIsRight())
		{
			players.man.weddingAnimType = ANIM_TAB_TYPE.ANIM_TAB_TYPE_MALE;
			players.women.weddingAnimType = ANIM_TAB_TYPE.ANIM_TAB_TYPE_FEMALE;
			foreach(DancePlayer temp in players.otherPlayerList)
			{
				temp.weddingAnimType = temp.GetAnimTabType();
			}
		}
	}
}
