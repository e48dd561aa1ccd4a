/*
 * Holds the state of one wedding ceremony in a single shared instance, created lazily by
 * GetInstance: the groom, bride, emcee and guests, the couple's names, the current step, the photo
 * render textures and a saved camera transform. getInRoomPlayers builds the cast from match-room
 * seats 0 and 1, adds the remaining room players and creates the emcee NPC. ResetData undoes all
 * of this and restores the camera that SaveRoomCameraData stored, so SaveRoomCameraData must run
 * first or the camera is set to default zero values. BackRoom calls ResetData, then either closes
 * the match room UI or rebuilds it and re-enters the stage stored in preStageid.
 */
using System.Collections.Generic;
using UnityEngine;


public class WeddingData
{
    public const float WomenDifferFromMan = 0.02f; //女比男矮2厘米
    #region Init
    /// <summary>
    /// Backing field of GetInstance; it is assigned only there, with no locking, so the first
    /// access creates the instance.
    /// </summary>
    private static WeddingData instance = null;
    /// <summary>
    /// Name caches filled by getInRoomPlayers or lazily by the getters. ResetData does not clear
    /// them, so they keep the previous values until getInRoomPlayers assigns new ones.
    /// </summary>
    private string _ManName;
    private string _WomanName;

    /// <summary>
    /// Any value other than General tells ResetPlayerHeight that the couple's mesh positions were
    /// changed and must be restored from manOldPos and womenOldPos.
    /// </summary>
    public WeddingPlayerType weddingType = WeddingPlayerType.General;
    public WeddingAllPlayerInfo weddingPlayers = new WeddingAllPlayerInfo();

    public long manID = 0;
    public long womanID = 0;

    //感谢信状态
    public bool ManThanked = false;
    public bool WoManThanked = false;


    //接花球者charID
    public long getBallCharID = 0;

    //结婚进入时的场景
    public int preStageid = 0;

    //结婚场景
    public int roomStageId = 0;

    public bool blessNoNotice = false;

    /// <summary>
    /// Local transform of Camera.main captured by SaveRoomCameraData and written back by
    /// ResetRoomMainCameraData.
    /// </summary>
    private Vector3 gC_pos;
    private Quaternion gC_rot;
    private Vector3 gC_scale;

    public Vector3 manOldPos;
    public Vector3 womenOldPos;

    /// <summary>
    /// Read once, when the field initializer runs as the instance is created; a later change to
    /// MovieController.instance is not seen here.
    /// </summary>
    public MovieController movieInfo = MovieController.instance;


    public IxbeLix.WeddingStep curStep = IxbeLix.WeddingStep.WEDDING_INIT;

    public bool isFinished = false;

    public int WeddingvalidTime = default(int);

    public bool isWeddingDestroy = true;

    public int PhotoIndex = 0;
    /// <summary>
    /// These render textures are owned here: ResetData destroys each non-null entry, empties the
    /// list and sets PhotoIndex back to 0.
    /// </summary>
    public List<RenderTexture> photoTextureList = new List<RenderTexture>();

    public static WeddingData GetInstance
    {
        get {
            if (instance == null)
            {
                instance = new WeddingData();
            }
            return instance;
        }
    }

    public DancePlayer Man{
        get {
            return weddingPlayers.man;
        }
    }

    public DancePlayer Women{
        get {
            return weddingPlayers.women;
        }
    }

    public GameObject GetEmcee()
    {
        return weddingPlayers.emcee.gameObject;
    }

    /// <summary>
    /// When the cache is null or empty, the getter copies Man.PlayerName into it. If Man is null as
    /// well, it returns the empty or null value unchanged.
    /// </summary>
    public string ManName
    {
        get {
            if (string.IsNullOrEmpty(_ManName))
            {
                if (Man != null)
                {
                    _ManName = Man.PlayerName;
                }
            }
            return _ManName;
        }
        private set {
            _ManName = value;
        }
    }

    public string WomanName
    {
        get {
            if (string.IsNullOrEmpty(_WomanName))
            {
                if (Women != null)
                {
                    _WomanName = Women.PlayerName;
                }
            }
            return _WomanName;
        }
        private set {
            _WomanName = value;
        }
    }



    /// <summary>
    /// Seat 0 is taken as the groom and seat 1 as the bride, and each one found is moved to the
    /// world origin. If either seat is empty the method returns null before adding anything to the
    /// lists, although the other partner's name and position may already be set. The lists are
    /// appended to and are not cleared in this method.
    /// </summary>
    public WeddingAllPlayerInfo getInRoomPlayers()
    {
        weddingPlayers.man = MatchRoom.Instance.GetRoomPlayerFromSeatId(0);
        weddingPlayers.women = MatchRoom.Instance.GetRoomPlayerFromSeatId(1);

        if (null != weddingPlayers.man && null != weddingPlayers.man.gameObject)
        {
            ManName = weddingPlayers.man.PlayerName;
            weddingPlayers.man.gameObject.transform.position = Vector3.zero;
        }

        if (null != weddingPlayers.women && null != weddingPlayers.women.gameObject)
        {
            WomanName = weddingPlayers.women.PlayerName;
            weddingPlayers.women.gameObject.transform.position = Vector3.zero;
        }

        if (null == weddingPlayers.women || null == weddingPlayers.man)
        {
            return null;
        }

        // The order is bride, groom, emcee and then guests. The emcee's NPC id comes from
        // getMarryNpcID.
        weddingPlayers.allPlayerList.Add(weddingPlayers.women);
        weddingPlayers.allPlayerList.Add(weddingPlayers.man);

        weddingPlayers.emcee = PlayerControl.GetInstance().CreateNpcPlayer(getMarryNpcID(), false);
        weddingPlayers.allPlayerList.Add(weddingPlayers.emcee);
        for (int i = 0, max = MatchRoom.Instance.GetRoomPlayerCount(); i < max; ++i)
        {
            RoomPlayerInfo info = MatchRoom.Instance.GetRoomPlayerInfoByIndex(i);
            if (null == info || null == info.Player)
            {
                continue;
            }
            // The avatar-change flag and action status are reset for every room player with a
            // Player object, including the couple, because the check that skips them comes after.
            info.MemInfo.IsChangingAvatar = false;
            info.MemInfo.ActionStatus = 0;

            //新郎新娘不添加到机位追踪不上
            bool bWomanOrMan = info.GetCharId() == weddingPlayers.women.CharId || info.GetCharId() == weddingPlayers.man.CharId;
            if (bWomanOrMan)
            {
                continue;
            }
            weddingPlayers.allPlayerList.Add(info.Player);
            weddingPlayers.otherPlayerList.Add(info.Player);
        }

        // This loop covers the emcee as well. It moves every non-null player to layer 1, hides the
        // name board and sets up the wedding animation.
        for(int i =0;i<weddingPlayers.allPlayerList.Count;++i)
        {
            DancePlayer dancePlayer = weddingPlayers.allPlayerList[i];
            if(dancePlayer == null){
                continue;
            }
            dancePlayer.gameObject.layer = 1;

            //聊天，大头像，名字都关掉
            dancePlayer.EnableNameBoard(false, true, string.Empty);
            dancePlayer.SetupWeddingPlayAnim();
            dancePlayer.ClearWardrobeOperEffect();
        }
        return weddingPlayers;
    }

    /// <summary>
    /// A getBallCharID of 0 means nobody has caught the ball, so the emcee holds it. An id that
    /// matches no one in allPlayerList, such as 42 with no player of that id, also falls back to
    /// the emcee.
    /// </summary>
    public GameObject GetBallOwner()
    {
        if (getBallCharID == 0)
        {
            return GetEmcee();
        }

        foreach (DancePlayer player in weddingPlayers.allPlayerList)
        {
            if (player == null)
            {
                continue;
            }

            if (player.CharId == getBallCharID)
            {
                return player.gameObject;
            }
        }

        return GetEmcee();
    }
    #endregion

    public int getMarryNpcID()
    {
        // If the marry config or its witness entry is missing, a fixed NPC id is used.
        if(m_MarrayNewCfg == null || m_MarrayNewCfg.WitnessCfg == null)
        {
            return 13;
        }
        return m_MarrayNewCfg.WitnessCfg.NpcID;
    }

    /// <summary>
    /// The config is looked up again on every access and nothing is cached.
    /// </summary>
    public MarryCfg m_MarrayNewCfg
    {
        get {
            return DataLoader.GetInstance().GetNewBaseCfg().MarryCfg;
        }
    }

    /// <summary>
    /// 保存机位相机
    /// </summary>
    public void SaveRoomCameraData()
    {
        // Camera.main must exist, otherwise cam.transform throws.
        Camera cam = Camera.main;
        gC_pos = cam.transform.localPosition;
        gC_rot = cam.transform.localRotation;
        gC_scale = cam.transform.localScale;
    }

    /// <summary>
    /// 恢复机位相机
    /// </summary>
    public void ResetRoomMainCameraData()
    {
        Camera cam = Camera.main;
        cam.transform.localPosition = gC_pos;
        cam.transform.localRotation = gC_rot;
        cam.transform.localScale = gC_scale;
    }

    /// <summary>
    /// 获取当前阶段文字
    /// </summary>
    public string GetStepText(IxbeLix.WeddingStep eWeddingState)
    {
        string pString = "";
        // WEDDING_INIT, WEDDING_START and any step not listed all map to the WEDDING_STEP_START
        // message.
        switch (eWeddingState)
        {
            case IxbeLix.WeddingStep.WEDDING_ENTRANCE:
                pString = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxtString(MESSAGE_ID.WEDDING_STEP_ENTRANCE);
                break;

            case IxbeLix.WeddingStep.WEDDING_SWEAR:
                pString = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxtString(MESSAGE_ID.WEDDING_STEP_SWEAR);
                break;

            case IxbeLix.WeddingStep.WEDDING_EXCHANGE_RING:
                pString = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxtString(MESSAGE_ID.WEDDING_STEP_RING);
                break;

            case IxbeLix.WeddingStep.WEDDING_BECOME_COUPLE:
                pString = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxtString(MESSAGE_ID.WEDDING_STEP_BEHOME);
                break;

            case IxbeLix.WeddingStep.WEDDING_THANKS:
                pString = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxtString(MESSAGE_ID.WEDDING_STEP_THANK);
                break;

            case IxbeLix.WeddingStep.WEDDING_THROW_BALL:
                pString = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxtString(MESSAGE_ID.WEDDING_STEP_BALL);
                break;

            case IxbeLix.WeddingStep.WEDDING_PHOTO:
                pString = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxtString(MESSAGE_ID.WEDDING_STEP_PHOTO);
                break;

            case IxbeLix.WeddingStep.WEDDING_FIREWORK:
                pString = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxtString(MESSAGE_ID.WEDDING_STEP_FIREWORK);
                break;

            case IxbeLix.WeddingStep.WEDDING_END:
                pString = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxtString(MESSAGE_ID.WEDDING_STEP_END);
                break;

            case IxbeLix.WeddingStep.WEDDING_INIT:
                pString = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxtString(MESSAGE_ID.WEDDING_STEP_START);
                break;

            case IxbeLix.WeddingStep.WEDDING_START:
                pString = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxtString(MESSAGE_ID.WEDDING_STEP_START);
                break;

            default:
                pString = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxtString(MESSAGE_ID.WEDDING_STEP_START);
                break;
        }
        return pString;
    }

    /// <summary>
    /// 数据重置
    /// </summary>
    public void ResetData()
    {
        // ResetPlayerHeight runs first because it reads the bride and groom from weddingPlayers,
        // and ReleaseRoomPlayers below resets that container.
        ResetPlayerHeight();
        AnnounceManager.getInstance().StopObtainGlobalCamera();

        Action_PlayStory.StopLastSound();

        StoryManager.GetInstance().ExitStory(false);

        // The process logic returns to its first step and is marked as not started, so the next
        // wedding starts from the beginning.
        WeddingProcessLogic.Instance.InitStep();
        ReleaseRoomPlayers();
        WeddingProcessLogic.Instance.bStart = false;

        //清除已保存的结婚照照片
        for (int i = 0; i < photoTextureList.Count; ++i) {
            RenderTexture rt = photoTextureList[i];
            if (null != rt) {
                Object.Destroy(rt);
            }
        }
        photoTextureList.Clear();
        PhotoIndex = 0;

        // The camera gets the transform from the last SaveRoomCameraData call.
        ResetRoomMainCameraData();

        //感谢信
        WoManThanked = false;
        ManThanked = false;

        //清除机位之间切换拍照数据
        if (null != DynamicUI.GetInstance().MatchRoomUI) {
            DynamicUI.GetInstance().MatchRoomUI.ClearPhotoData();
        }

        // The wedding state machine and any items bound to bones are reset last, after the players
        // and UI data are cleared.
        Wedding_FSM.GetInstance.InitState();

        Action_BindingItemToBone.DeletAllObj();
    }


    /// <summary>
    /// 返回机位页面
    /// </summary>
    public void BackRoom(bool isBackToMain = false)
    {
        // ResetData runs before either branch, so both paths leave the wedding data cleared.
        ResetData();

        //设置其他玩家拖车显示类型
        MatchRoom.Instance.SetAllPlayerRideWingType(DataLoader.GetInstance().GetShowRideWingType(GUIDefines.UI_ASSET_ID.MatchRoom, 1), true);

        GUIMatchRoom uiLogic = DynamicUI.GetInstance().MatchRoomUI;
        if (null != uiLogic && uiLogic.IsCreate()) {
            uiLogic.ShowPhotoPanel(false);
        }

        // Going back to the main view clears the couple's ids and destroys the match room UI
        // without creating it again. This path also leaves isWeddingDestroy unchanged.
        if (isBackToMain)
        {
            womanID = 0;
            manID = 0;
            DynamicUI.GetInstance().DestroyUI(GUIDefines.UI_ASSET_ID.MatchRoom);
            return;
        }

        // The match room UI is destroyed and created again as the main UI, then the stage recorded
        // in preStageid is loaded with a wedding-type stage parameter.
        isWeddingDestroy = true;
        DynamicUI.GetInstance().DestroyUI(GUIDefines.UI_ASSET_ID.MatchRoom);
        DynamicUI.GetInstance().CreateUI(GUIDefines.UI_ASSET_ID.MatchRoom, GUIBase.EUIShowType.Main);

        StageMgr.Instance.EnterStage(preStageid, GlobalScriptInstanceMgr.Instance._DataLoader.GetDefaultCreatePlayerStageLightMap(), new ParamData(new LoadStageParam(EStageType.Wedding, 0)));
    }

    /// <summary>
    /// 恢复身高
    /// </summary>
    private void ResetPlayerHeight()
    {
        //数据已经没了
        if (!CheckPlayersDataIsRight())
        {
            return;
        }

        // Heights are restored only when weddingType was changed. Setting it back to General makes
        // a second call do nothing.
        if (weddingType != WeddingPlayerType.General)
        {
            weddingType = WeddingPlayerType.General;
            weddingPlayers.women.PlayerMeshTrans.localPosition = womenOldPos;
            weddingPlayers.man.PlayerMeshTrans.localPosition = manOldPos;
        }
    }


    private void ReleaseRoomPlayers()
    {
        // The emcee's NPC effects are cleared by NPC id before the emcee object is deleted and the
        // player container is reset.
        PlayerControl.GetInstance().ClearNpcAvtEvoEffectByNpcId(getMarryNpcID());
        PlayerControl.GetInstance().DeletePlayerObject(weddingPlayers.emcee);
        weddingPlayers.ResetData();
    }

    /// <summary>
    /// This returns true only while the container exists and holds both the groom and the bride;
    /// the emcee and guests are not checked.
    /// </summary>
    public bool CheckPlayersDataIsRight()
    {
        return weddingPlayers != null && weddingPlayers.man != null && weddingPlayers.women != null;
    }
}
