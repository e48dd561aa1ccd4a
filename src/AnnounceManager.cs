/*
 * Runs as a lazily created singleton driven from three sides: named button handlers, server
 * replies, and calls from room and show scripts. The button handlers are registered with
 * MonoToScript when a panel is assigned, and the server replies arrive through the recv methods.
 * Opening the screen creates the UI and requests the gig list. The reply caches the list, the play
 * count and the cooldown deadline, and UpdatePanel pushes them to the screen; selecting a gig
 * stores an index that Go, quick play and refresh all read. Paid actions take two steps: ask the
 * server for the cost, show a confirm box, and send the real request only on OK. Per-room state is
 * set by onStartAnnounce and reset by SetIsInAnnounce(false), while the show section tracks
 * per-owner update handlers and the camera pose to restore.
 */
using System.Collections.Generic;
using UnityEngine;
using IxbeLix;
using Thrift.Protocol;

/// <summary>
/// Announcements (notice-board gigs): the gigs on offer, the plays left, free room creations, the gig
/// being danced in the room with its cheer state and result, the announcement screen, and the
/// fashion show (T-show) the gig's dance plays on. A single instance.
/// </summary>
public class AnnounceManager
{
    /// <summary>
    /// How the screen was opened: from the main screen to pick a gig (Star), by the room leader
    /// (Normal) or by another room member (Redstone).
    /// </summary>
    public class AnnounceType
    {
        /// <summary>
        /// These values are compared with mType. Only Star lets Go create a room; with the other
        /// two, Go just closes the screen.
        /// </summary>
        public const int AnnounceType_Star = 0;
        public const int AnnounceType_Normal = 1;
        public const int AnnounceType_Redstone = 2;
    }

    /// <summary>
    /// The extra pass conditions of the gig being danced; shown as their description text.
    /// </summary>
    public class CRaceNumberExtraData
    {
        /// <summary>
        /// Records which gig the conditions belong to. GetAnnounceLimintInfo uses the conditions
        /// only when this matches the AnnounceId of the gig being asked about.
        /// </summary>
        public int mAnnounceId;
        public List<PassCond> mExtraPassConds;

        /// <summary>
        /// Returns an empty string when no conditions were sent. Otherwise it hands the list, with
        /// the separator "; ", to TourRaidMgr's limit text builder.
        /// </summary>
        public string GetDesc()
        {
            if (mExtraPassConds == null)
            {
                return string.Empty;
            }
            return TourRaidMgr.GetInstance().GetLimitDesc(mExtraPassConds, "; ");
        }

        /// <summary>
        /// Lets an instance be used where a string is expected. A null reference converts to an
        /// empty string instead of throwing.
        /// </summary>
        public static implicit operator string(CRaceNumberExtraData data)
        {
            return data == null ? string.Empty : data.GetDesc();
        }
    }

    /// <summary> Fashion show scene test mode: test dummies stand in for the room's players. </summary>
    public static bool SM_EDITMODE = false;

    /// <summary>
    /// Created on the first getInstance call and never reset in this class.
    /// </summary>
    static AnnounceManager mInstance = null;

    private GUIAnnounce mPanel = null;
    /// <summary>
    /// True from open until close or sureClose. While it is false, close returns at once and
    /// RecvMsgAnnounceChange does not refetch the list.
    /// </summary>
    private bool mIsOpenKey = false;
    /// <summary>
    /// Makes repeated panel assignments register the handler names only once, and makes sureClose
    /// unregister only when a registration happened.
    /// </summary>
    private bool mIsRegisterKey = false;

    /// <summary> 打开方式 (AnnounceType) </summary>
    public int mType = AnnounceType.AnnounceType_Star;

    /// <summary> 声援值比例 (0..1) of the gig being danced </summary>
    public float mCheerValRatio = 0f;

    /// <summary> 额外条件是否达成 </summary>
    public bool mExtendsConditionCompleteKey = false;

    private List<IxbeLix.AnnounceData> mAnnounceList = new List<IxbeLix.AnnounceData>();
    private int mLeftTimes = 0;
    private int mRefreshTime = 0;
    private int mFreeCountsCreateRoom = 0;
    /// <summary>
    /// Absolute Time.realtimeSinceStartup at which the create-room cooldown ends. It starts at 0,
    /// which means no cooldown.
    /// </summary>
    private float mCDEndTime = 0f;
    /// <summary>
    /// Index into mAnnounceList of the gig shown in detail, or -1 when none is shown. It is reset
    /// on open and when the detail closes.
    /// </summary>
    private int mSelectIndex = -1;
    private int mAnnounceMoney = 0;

    private bool mIsInAnnounce = false;
    /// <summary>
    /// Gig of the room the player is in; null outside a gig room.
    /// </summary>
    private IxbeLix.AnnounceData mCurGamingData = null;
    private AnnouncePassInfo mPassInfo = null;
    /// <summary>
    /// Each extra-info message replaces this whole object. Leaving a room does not clear it, so it
    /// is matched by gig ID before use.
    /// </summary>
    private CRaceNumberExtraData mExtraLimitInfo = null;

    // Fashion show
    private FashionShowPackScript mFashionPack = null;
    /// <summary>
    /// Keyed by the owning object, so removeUpdateHandler can find the delegate to detach from
    /// MainLoopScript given only that owner.
    /// </summary>
    private Dictionary<object, MainLoopScript.UpdateHandler> mUpdateHandlers = new Dictionary<object, MainLoopScript.UpdateHandler>();
    /// <summary>
    /// Paths currently in HANDUP state, held without duplicates; the list is emptied by
    /// EndFashionShow.
    /// </summary>
    private List<ShowScript> mHandUpList = new List<ShowScript>();
    private float mMusicTotalTime = 0f;
    private int mInputCount = 0;
    private int mLoopNum = 1;
    /// <summary>
    /// Non-null while the show holds the main camera. mCameraPos and mCameraRot store the pose from
    /// before the first ObtainGlobalCamera call.
    /// </summary>
    private Transform mCameraTrans = null;
    private Vector3 mCameraPos;
    private Quaternion mCameraRot;

    public static AnnounceManager getInstance()
    {
        if (mInstance == null)
        {
            mInstance = new AnnounceManager();
        }
        return mInstance;
    }

    #region screen

    /// <summary>
    /// The shop manager receives the same reference first. A non-null panel registers the handlers
    /// and is filled from the cached data. Null unregisters the handlers and clears the open flag.
    /// </summary>
    public GUIAnnounce panel
    {
        get { return mPanel; }
        set
        {
            mPanel = value;
            AnnounceShopManager.getInstance().panel = value;
            if (value == null)
            {
                sureClose();
                return;
            }
            initUI();
        }
    }

    /// <summary> 活动是否已解锁 (by the open level of its building) </summary>
    public bool AnnonceIsUnLock()
    {
        // A player exactly at the open level passes. For example, with an open level of 20, a
        // level 20 player is unlocked, while a level 19 player gets the tip and false.
        int openLevel = DataLoader.GetInstance().GetOpenLevel("stage100CompetitiveCompany");
        if (openLevel > PlayerControl.GetInstance().ControlPlayer.Level)
        {
            MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.FUNC_IS_NOT_OPEN, 2f);
            return false;
        }
        return true;
    }

    /// <summary>
    /// Opens the announcement screen and asks for the gigs; bCheckUnLock checks the unlock level
    /// first (the main screen's button is only shown once unlocked).
    /// </summary>
    public void open(int type = AnnounceType.AnnounceType_Star, bool bCheckUnLock = true)
    {
        if (bCheckUnLock && !AnnonceIsUnLock())
        {
            return;
        }
        mType = type;
        mIsOpenKey = true;
        // Clearing the selection keeps an old detail index from outliving a reopen. The list is
        // refetched, and until the reply arrives the panel shows the cached one.
        mSelectIndex = -1;
        DynamicUI.GetInstance().CreateUI(GUIDefines.UI_ASSET_ID.AnnounceUI, GUIBase.EUIShowType.Main);
        SendCSReqAnnounceInfo();
    }

    public void close()
    {
        if (!mIsOpenKey)
        {
            return;
        }
        mIsOpenKey = false;
        AnnounceShopManager.getInstance().sureClose();
        // Inside an announce room only this screen is destroyed; anywhere else the UI returns to
        // its root.
        if (MatchRoom.Instance.IsAnnounceRoom())
        {
            DynamicUI.GetInstance().DestroyUI(GUIDefines.UI_ASSET_ID.AnnounceUI);
        }
        else
        {
            DynamicUI.GetInstance().ReturnToRootUI();
        }
    }

    public bool IsOpen()
    {
        return mIsOpenKey;
    }

    private void initUI()
    {
        if (mPanel == null)
        {
            return;
        }
        if (!mIsRegisterKey)
        {
            mIsRegisterKey = true;
            // These strings are the names the screen's buttons call. They must match exactly in
            // both RegisterFunction and UnregisterFunction.
            MonoToScript.GetInstance().RegisterFunction("AnnounceManager::onSelectHandler", onSelectHandler);
            MonoToScript.GetInstance().RegisterFunction("AnnounceManager::onGoHandler", onGoHandler);
            MonoToScript.GetInstance().RegisterFunction("AnnounceManager::onQuickPlayHandler", onQuickPlayHandler);
            MonoToScript.GetInstance().RegisterFunction("AnnounceManager::onRefreshHandler", onRefreshHandler);
            MonoToScript.GetInstance().RegisterFunction("AnnounceManager::onAddTimesHandler", onAddTimesHandler);
            MonoToScript.GetInstance().RegisterFunction("AnnounceManager::onCloseDetailHandler", onCloseDetailHandler);
            MonoToScript.GetInstance().RegisterFunction("AnnounceManager::onReturnHandler", onReturnHandler);
            MonoToScript.GetInstance().RegisterFunction("AnnounceManager::onShopHandler", onShopHandler);
            MonoToScript.GetInstance().RegisterFunction("AnnounceManager::onShowInstructionHandler", onShowInstructionHandler);
            MonoToScript.GetInstance().RegisterFunction("AnnounceManager::onHideInstructionHandler", onHideInstructionHandler);
            MonoToScript.GetInstance().RegisterFunction("AnnounceManager::onShowPreviewHandler", onShowPreviewHandler);
            MonoToScript.GetInstance().RegisterFunction("AnnounceManager::onHidePreviewHandler", onHidePreviewHandler);
        }
        UpdatePanel();
    }

    private void sureClose()
    {
        if (mIsRegisterKey)
        {
            mIsRegisterKey = false;
            MonoToScript.GetInstance().UnregisterFunction("AnnounceManager::onSelectHandler");
            MonoToScript.GetInstance().UnregisterFunction("AnnounceManager::onGoHandler");
            MonoToScript.GetInstance().UnregisterFunction("AnnounceManager::onQuickPlayHandler");
            MonoToScript.GetInstance().UnregisterFunction("AnnounceManager::onRefreshHandler");
            MonoToScript.GetInstance().UnregisterFunction("AnnounceManager::onAddTimesHandler");
            MonoToScript.GetInstance().UnregisterFunction("AnnounceManager::onCloseDetailHandler");
            MonoToScript.GetInstance().UnregisterFunction("AnnounceManager::onReturnHandler");
            MonoToScript.GetInstance().UnregisterFunction("AnnounceManager::onShopHandler");
            MonoToScript.GetInstance().UnregisterFunction("AnnounceManager::onShowInstructionHandler");
            MonoToScript.GetInstance().UnregisterFunction("AnnounceManager::onHideInstructionHandler");
            MonoToScript.GetInstance().UnregisterFunction("AnnounceManager::onShowPreviewHandler");
            MonoToScript.GetInstance().UnregisterFunction("AnnounceManager::onHidePreviewHandler");
        }
        // Cleared even when nothing was registered, so a panel dropped without close still counts
        // as closed.
        mIsOpenKey = false;
    }

    // Pushes the list, times, refresh time and money to the open screen.
    private void UpdatePanel()
    {
        // Does nothing until the panel exists and reports created. Data received before that stays
        // cached, and initUI shows it once the panel is set.
        if (mPanel == null || !mPanel.IsCreate())
        {
            return;
        }
        mPanel.UpdateAnnounceList(mAnnounceList);
        mPanel.SetAnnounceTimes(mLeftTimes);
        mPanel.SetRefreshTime(mRefreshTime);
        mPanel.SetAnnounceMoney(mAnnounceMoney);
    }

    //选中某个活动
    private void onSelectHandler(MonoToScriptBase MonoParam)
    {
        // A missing parameter reads as -1, so it and any out-of-range index are ignored and the
        // previous selection stays.
        int index = MonoParam.GetProgramParam1Int(-1);
        if (index < 0 || index >= mAnnounceList.Count || mPanel == null)
        {
            return;
        }
        mSelectIndex = index;
        mPanel.ShowDetailPanel(mAnnounceList[index]);
    }

    //创建活动舞室
    private void onGoHandler(MonoToScriptBase MonoParam)
    {
        IxbeLix.AnnounceData data = GetSelectAnnounce();
        if (data == null)
        {
            return;
        }
        // Opened as room leader or member: Go only closes the screen and creates no room.
        if (mType != AnnounceType.AnnounceType_Star)
        {
            close();
            return;
        }
        // With no plays left, Go asks the server for the price of extra plays instead of creating
        // a room, which leads to a confirm box.
        if (mLeftTimes <= 0)
        {
            sendCSAddAnnounceCost();
            return;
        }
        // InCDTime shows the cooldown tip itself, so this just stops.
        if (InCDTime())
        {
            return;
        }
        CSCreateDanceRoomMsg msg = new CSCreateDanceRoomMsg();
        msg.RoomType = CreateRoomType.ANNOUNCE;
        // Mode and music level are narrowed to byte; values outside 0 to 255 keep only their low 8
        // bits.
        msg.Mode = (byte)data.Mode;
        msg.Lvl = (byte)data.MusicLvl;
        msg.Title = string.Empty;
        msg.Password = string.Empty;
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(msg);
    }

    //快速加入活动舞室
    private void onQuickPlayHandler(MonoToScriptBase MonoParam)
    {
        if (mSelectIndex < 0 || mSelectIndex >= mAnnounceList.Count)
        {
            return;
        }
        if (mLeftTimes <= 0)
        {
            sendCSAddAnnounceCost();
            return;
        }
        CSQuickJoinAnnounceRoom msg = new CSQuickJoinAnnounceRoom();
        // Sends the list position rather than a gig ID, so it relies on mAnnounceList having the
        // server's order.
        msg.AnnounceIndex = (byte)mSelectIndex;
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(msg);
    }

    //刷新选中的活动 (asks its cost first)
    private void onRefreshHandler(MonoToScriptBase MonoParam)
    {
        if (mSelectIndex < 0 || mSelectIndex >= mAnnounceList.Count)
        {
            return;
        }
        // Only asks for the price. Recv_SCRefreshAnnounceCost shows the price, and
        // OnRefreshConfirm sends the actual refresh.
        CSRefreshAnnounceCost msg = new CSRefreshAnnounceCost();
        msg.AnnounceIndex = (byte)mSelectIndex;
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(msg);
    }

    private void onAddTimesHandler(MonoToScriptBase MonoParam)
    {
        sendCSAddAnnounceCost();
    }

    private void onCloseDetailHandler(MonoToScriptBase MonoParam)
    {
        mSelectIndex = -1;
        if (mPanel != null)
        {
            mPanel.CloseDetailPanel();
        }
    }

    private void onReturnHandler(MonoToScriptBase MonoParam)
    {
        if (mPanel != null)
        {
            mPanel.OnSystemKeyReturn();
        }
    }

    private void onShopHandler(MonoToScriptBase MonoParam)
    {
        AnnounceShopManager.getInstance().openAndCloseHandler();
    }

    private void onShowInstructionHandler(MonoToScriptBase MonoParam)
    {
        if (mPanel != null)
        {
            mPanel.ShowInstructionPanel();
        }
    }

    private void onHideInstructionHandler(MonoToScriptBase MonoParam)
    {
        if (mPanel != null)
        {
            mPanel.HideInstructionPanel();
        }
    }

    private void onShowPreviewHandler(MonoToScriptBase MonoParam)
    {
        if (mPanel != null)
        {
            // CurPanelIndex on the shop manager stays 1 while the preview is up;
            // ClosePanelPreviewReward and OpenShop set it back to 0.
            AnnounceShopManager.getInstance().CurPanelIndex = 1;
            mPanel.ShowPreviewReward();
        }
    }

    private void onHidePreviewHandler(MonoToScriptBase MonoParam)
    {
        ClosePanelPreviewReward();
    }

    public void OpenShop()
    {
        if (mPanel != null)
        {
            AnnounceShopManager.getInstance().CurPanelIndex = 0;
            // The shop manager updates its contents before the shop panel is shown.
            AnnounceShopManager.getInstance().update();
            mPanel.ShowShopPanel();
        }
    }

    public void CloseShop()
    {
        AnnounceShopManager.getInstance().sureClose();
        // sureClose drops the shop's button handlers with its open flag; the shop stays on this screen, so they come back.
        AnnounceShopManager.getInstance().initUI();
        if (mPanel != null)
        {
            mPanel.HideShopPanel();
        }
    }

    public void ClosePanelPreviewReward()
    {
        AnnounceShopManager.getInstance().CurPanelIndex = 0;
        if (mPanel != null)
        {
            mPanel.HidePreviewReward();
        }
    }

    private IxbeLix.AnnounceData GetSelectAnnounce()
    {
        if (mSelectIndex < 0 || mSelectIndex >= mAnnounceList.Count)
        {
            return null;
        }
        return mAnnounceList[mSelectIndex];
    }

    #endregion

    #region state

    /// <summary> 报幕币 </summary>
    public int AnnounceMoney
    {
        get { return mAnnounceMoney; }
        set
        {
            // Stored first, then pushed straight to the screen if it is created; otherwise
            // UpdatePanel shows the value later.
            mAnnounceMoney = value;
            if (mPanel != null && mPanel.IsCreate())
            {
                mPanel.SetAnnounceMoney(value);
            }
        }
    }

    public int GetAnnounceLeftTimes()
    {
        return mLeftTimes;
    }

    public int GetFreeCountsCreateRoom()
    {
        return mFreeCountsCreateRoom;
    }

    /// <summary> 进入活动舞室时是否还有活动次数 </summary>
    public bool CheckJointRoomState()
    {
        // A count of zero or below means no plays.
        return mLeftTimes > 0;
    }

    /// <summary> 活动冷却中 (a tip tells the player) </summary>
    public bool InCDTime()
    {
        // Uses realtimeSinceStartup, the same clock that set mCDEndTime. For example, CdLeftTime
        // 30 received at 100 s blocks creation until 130 s.
        if (Time.realtimeSinceStartup < mCDEndTime)
        {
            MessageBox.Instance.CreateTipIdBox((int)LangType.ANNOUNCE_IS_IN_CD, 2f);
            return true;
        }
        return false;
    }

    /// <summary>
    /// The gig's requirement: the job and its level, or its extra pass conditions when the server
    /// has sent them.
    /// </summary>
    public string GetAnnounceLimintInfo(IxbeLix.AnnounceData data)
    {
        if (data == null)
        {
            return string.Empty;
        }
        // The extra conditions win only for the same gig. For example, info for gig 7 while gig 8
        // is asked falls back to the job text.
        if (mExtraLimitInfo != null && mExtraLimitInfo.mAnnounceId == data.AnnounceId && mExtraLimitInfo.mExtraPassConds != null)
        {
            return mExtraLimitInfo.GetDesc();
        }
        MESSAGE_ID occupation;
        // Any occupation other than singer or dancer, including an unknown value, is shown as
        // model.
        switch ((ETrainOccupation)data.OccupationType)
        {
            case ETrainOccupation.SINGER:
                occupation = MESSAGE_ID.ANNOUNCE_OCCUPATION_SINGER;
                break;
            case ETrainOccupation.DANCER:
                occupation = MESSAGE_ID.ANNOUNCE_OCCUPATION_DANCER;
                break;
            default:
                occupation = MESSAGE_ID.ANNOUNCE_OCCUPATION_MODEL;
                break;
        }
        // Fills the tip with the localized job name and the required job level.
        return StringFormat.Format(MESSAGE_ID.ANNOUNCE_LIMIT_TIPS, DataLoader.GetInstance().GetMessageTxt(occupation), data.OccupationLvl);
    }

    public bool IsInAnnounce()
    {
        return mIsInAnnounce;
    }

    public void SetIsInAnnounce(bool bIn)
    {
        mIsInAnnounce = bIn;
        // Leaving clears the gig, the cheer ratio and the extra-condition flag. mPassInfo and
        // mExtraLimitInfo are kept.
        if (!bIn)
        {
            mCurGamingData = null;
            mCheerValRatio = 0f;
            mExtendsConditionCompleteKey = false;
        }
    }

    /// <summary> The room's gig, from the room join message. </summary>
    public void onStartAnnounce(List<IxbeLix.AnnounceData> infos)
    {
        mIsInAnnounce = true;
        // Only the first entry is used. A null or empty list leaves no current gig but still marks
        // the player as in a gig room.
        mCurGamingData = (infos != null && infos.Count > 0) ? infos[0] : null;
        mCheerValRatio = 0f;
        mExtendsConditionCompleteKey = false;
        // Clearing the pass info keeps IsAnnounceComplete false until a new result is set.
        mPassInfo = null;
    }

    public IxbeLix.AnnounceData GetCurGamingAnnounceData()
    {
        return mCurGamingData;
    }

    public Announce GetCurGamingAnnounce()
    {
        if (mCurGamingData == null)
        {
            return null;
        }
        // Looks up the static config row by ID on every call.
        return DataLoader.GetInstance().GetAnnounce(mCurGamingData.AnnounceId);
    }

    public CRaceNumberExtraData GetCurAnnounceExtraLimitInfo()
    {
        // Created on demand so callers always get an object. A fresh one has ID 0 and null
        // conditions, so GetAnnounceLimintInfo ignores it.
        if (mExtraLimitInfo == null)
        {
            mExtraLimitInfo = new CRaceNumberExtraData();
        }
        return mExtraLimitInfo;
    }

    public void SetAnnouncePassInfo(AnnouncePassInfo info)
    {
        mPassInfo = info;
    }

    public AnnouncePassInfo GetAnnouncePassInfo()
    {
        return mPassInfo;
    }

    /// <summary> 活动是否通过 (a pass rank was given) </summary>
    public bool IsAnnounceComplete()
    {
        // A PassRank of 0 or below counts as not passed.
        return mPassInfo != null && mPassInfo.PassRank > 0;
    }

    #endregion

    #region send

    private void SendCSReqAnnounceInfo()
    {
        CSReqAnnounceInfoMsg msg = new CSReqAnnounceInfoMsg();
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(msg);
    }

    //请求增加活动次数的花费
    public void sendCSAddAnnounceCost()
    {
        CSAddAnnounceCost msg = new CSAddAnnounceCost();
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(msg);
    }

    //特分继续
    public void sendCSAnnounceSpecialVal(short val)
    {
        CSAnnounceSpecialVal msg = new CSAnnounceSpecialVal();
        msg.SpecialVal = val;
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(msg);
    }

    private void OnAddTimesConfirm(bool bOK, object param)
    {
        if (bOK)
        {
            // Sent only on OK; the new count comes back through recvSC_ADD_ANNOUNCE_TIMES_SUCC.
            CSAddAnnounceTimesMsg msg = new CSAddAnnounceTimesMsg();
            GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(msg);
        }
    }

    private void OnRefreshConfirm(bool bOK, object param)
    {
        if (bOK && param != null)
        {
            CSRefreshAnnounceMsg msg = new CSRefreshAnnounceMsg();
            // param carries the index that Recv_SCRefreshAnnounceCost passed to the box.
            msg.AnnounceIndex = (byte)param;
            GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(msg);
        }
    }

    #endregion

    #region receive

    public void recvSC_ALL_ANNOUNCE_INFOS(TBase _msg)
    {
        SCAllAnnounceInfos msg = _msg as SCAllAnnounceInfos;
        if (msg == null)
        {
            return;
        }
        // A null list becomes empty, so the Count checks in the handlers need no null guard.
        mAnnounceList = msg.AnnounceInfos ?? new List<IxbeLix.AnnounceData>();
        mLeftTimes = msg.LeftTimes;
        mRefreshTime = msg.RefreshTime;
        mFreeCountsCreateRoom = msg.FreeCreateTimes;
        // Turns the remaining seconds into an absolute deadline on the local clock.
        mCDEndTime = Time.realtimeSinceStartup + msg.CdLeftTime;
        UpdatePanel();
    }

    public void recvSC_UPDATE_ANNOUNCE_INFOS(TBase _msg)
    {
        SCUpdateAnnounceInfos msg = _msg as SCUpdateAnnounceInfos;
        if (msg == null)
        {
            return;
        }
        // A null list keeps the old one, but the play count is always taken.
        if (msg.AnnounceInfos != null)
        {
            mAnnounceList = msg.AnnounceInfos;
        }
        mLeftTimes = msg.LeftTimes;
        // Inside a gig room, an event is fired so the room UI refreshes its play-count tag.
        if (MatchRoom.Instance.IsAnnounceRoom())
        {
            EventMgr.Instance.FireEvent(EEventType.MatchRoom_UpdateAnnounceTimesTag);
        }
        UpdatePanel();
    }

    public void recvSC_ADD_ANNOUNCE_COST(TBase _msg)
    {
        SCAddAnnounceCost msg = _msg as SCAddAnnounceCost;
        if (msg == null)
        {
            return;
        }
        // The cost fills the message, and OnAddTimesConfirm receives the player's answer.
        MessageBox.Instance.CreateMessageIdBox(MESSAGE_ID.ANNOUNCE_COST_NUMBER, OnAddTimesConfirm, null, msg.Cost);
    }

    public void recvSC_ADD_ANNOUNCE_TIMES_SUCC(TBase _msg)
    {
        SCAddAnnounceTimesSucc msg = _msg as SCAddAnnounceTimesSucc;
        if (msg == null)
        {
            return;
        }
        mLeftTimes = msg.LeftTimes;
        if (MatchRoom.Instance.IsAnnounceRoom())
        {
            EventMgr.Instance.FireEvent(EEventType.MatchRoom_UpdateAnnounceTimesTag);
        }
        if (mPanel != null && mPanel.IsCreate())
        {
            mPanel.SetAnnounceTimes(mLeftTimes);
        }
    }

    public void Recv_SCRefreshAnnounceCost(TBase _msg)
    {
        SCRefreshAnnounceCost msg = _msg as SCRefreshAnnounceCost;
        if (msg == null)
        {
            return;
        }
        // The index travels as the box's parameter so the refresh goes to the slot that was asked.
        string hint = DataLoader.GetInstance().GetMessageTxt(MESSAGE_ID.ANNOUNCE_SHOP_REFRESH_TIPS).Replace("{money}", msg.Cost.ToString());
        MessageBox.Instance.CreateMsgBox(hint, OnRefreshConfirm, msg.AnnounceIndex);
    }

    public void recvSC_REFRESH_ANNOUNCE_SUCC(TBase _msg)
    {
        SCRefreshAnnounceSucc msg = _msg as SCRefreshAnnounceSucc;
        if (msg == null || msg.AnnounceInfo == null)
        {
            return;
        }
        int index = msg.AnnounceIndex;
        // An out-of-range index is dropped, but the panel is still refreshed.
        if (index >= 0 && index < mAnnounceList.Count)
        {
            mAnnounceList[index] = msg.AnnounceInfo;
        }
        UpdatePanel();
        // When the refreshed slot is the one in detail view, the detail reopens with the new data.
        if (mPanel != null && mPanel.IsCreate() && index == mSelectIndex)
        {
            mPanel.CloseDetailPanel();
            mPanel.ShowDetailPanel(msg.AnnounceInfo);
        }
    }

    public void recvSC_ANNOUNCE_DANCE_EXTRA_INFOS(TBase _msg)
    {
        SCAnnounceDanceExtraInfos msg = _msg as SCAnnounceDanceExtraInfos;
        if (msg == null)
        {
            return;
        }
        // A new object replaces the old one, so code still holding the earlier instance keeps its
        // old conditions.
        CRaceNumberExtraData data = new CRaceNumberExtraData();
        data.mAnnounceId = msg.AnnounceId;
        data.mExtraPassConds = msg.ExtraPassConds;
        mExtraLimitInfo = data;
    }

    public void recvSC_SYNC_ANNOUNCE_CHEER_INFO(TBase _msg)
    {
        SCSyncAnnounceCheerInfo msg = _msg as SCSyncAnnounceCheerInfo;
        if (msg == null)
        {
            return;
        }
        // Kept within 0 to 1. For example, 1.3 becomes 1 and -0.2 becomes 0.
        mCheerValRatio = Mathf.Clamp01((float)msg.CheerValRatio);
        mExtendsConditionCompleteKey = msg.ExtendsConditionComplete;
    }

    public void recvSC_CHANGE_ANNOUNCE_TASK_IN_ROOM(TBase _msg)
    {
        SCChangeAnnounceInRoom msg = _msg as SCChangeAnnounceInRoom;
        if (msg == null || msg.AnnounceInfo == null)
        {
            return;
        }
        // Replaces the room's gig. The boss is pushed to BossManager only when the gig's config
        // row is found.
        mCurGamingData = msg.AnnounceInfo;
        Announce announce = GetCurGamingAnnounce();
        if (announce != null)
        {
            BossManager.GetInstance().SetAnnounceBoss(announce.BossID);
        }
        UpdatePanel();
    }

    public void Recv_UpdateFreeCountsCreateRoom(TBase _msg)
    {
        SCUpdateAnnounceFreeCreateTimes msg = _msg as SCUpdateAnnounceFreeCreateTimes;
        if (msg == null)
        {
            return;
        }
        mFreeCountsCreateRoom = msg.FreeCreateTimes;
    }

    public void RecvMsgQuickJionRoomFail(TBase _msg)
    {
        // No room of this gig to join: creating one is offered instead.
        MessageBox.Instance.CreateMessageIdBox(MESSAGE_ID.ANNOUNCE_BUY_CREATEROOM, OnCreateRoomConfirm);
    }

    private void OnCreateRoomConfirm(bool bOK, object param)
    {
        if (bOK)
        {
            // Reuses Go with the current selection, so all of Go's checks still apply. No
            // selection, a non-Star opening, no plays left or an active cooldown each stop it.
            onGoHandler(null);
        }
    }

    //活动刷新了，重新请求
    public void RecvMsgAnnounceChange(TBase _msg)
    {
        // Refetches only while the screen is open; otherwise the next open requests the list
        // anyway.
        if (mIsOpenKey)
        {
            SendCSReqAnnounceInfo();
        }
    }

    #endregion

    #region fashion show

    public void setStaticData(FashionShowPackScript pack)
    {
        // StartFashionShow and EndFashionShow forward to this pack and do nothing while it is
        // null.
        mFashionPack = pack;
    }

    public void StartFashionShow()
    {
        if (mFashionPack != null)
        {
            mFashionPack.StartFashionShow();
        }
    }

    public void EndFashionShow()
    {
        if (mFashionPack != null)
        {
            mFashionPack.EndFashionShow();
        }
        // Hand-up tracking is emptied even when no pack is set.
        mHandUpList.Clear();
    }

    public int GetLoopNum()
    {
        // Returns mLoopNum, which starts at 1 and is not changed in this class.
        return mLoopNum;
    }

    public void SetMusicTotalTime(float time)
    {
        mMusicTotalTime = time;
    }

    //开始拼接走秀的输入段
    public void InitData()
    {
        mInputCount = 0;
    }

    /// <summary> The song whose chart the next input section of the show takes: the room's song. </summary>
    public int GetNextInputId()
    {
        // Counts requests since InitData, while always returning the song currently set in the
        // room.
        mInputCount++;
        return MatchRoom.Instance.MusicID;
    }

    public int GetRoomPlayerCount()
    {
        return MatchRoom.Instance.GetRoomPlayerCount();
    }

    public DancePlayer GetRoomPlayerByIndex(int index)
    {
        return MatchRoom.Instance.GetRoomPlayerByIndex(index);
    }

    /// <summary> A robot of the show from an NPC (the room has fewer players than paths). </summary>
    public DancePlayer CreatePlayer(BaseNPC npc)
    {
        if (npc == null)
        {
            return null;
        }
        return PlayerControl.GetInstance().CreateNpcPlayer((int)npc.ID);
    }

    public GameObject GetTestPlayer(int index)
    {
        // Test index 0 asks for NPC 1. If no player is made, an empty GameObject named from the
        // index is returned instead, for example TestPlayer0.
        DancePlayer player = PlayerControl.GetInstance().CreateNpcPlayer(index + 1);
        return player != null ? player.gameObject : new GameObject("TestPlayer" + index);
    }

    public void PlayAction(DancePlayer player, int actionId)
    {
        // An action ID of zero or below is ignored, as is a missing player.
        if (player == null || actionId <= 0)
        {
            return;
        }
        player.PlayAnimation(actionId, 0.2f, null);
    }

    /// <summary> A path changed state: walking plays its walk action, stopping its idle one. </summary>
    public void ChangeState(ShowScript script)
    {
        if (script == null)
        {
            return;
        }
        ShowScript.LoopType state = script.getCurrState();
        // HANDUP is only recorded once and plays no action here; StopHandUp removes it.
        if (state == ShowScript.LoopType.HANDUP)
        {
            if (!mHandUpList.Contains(script))
            {
                mHandUpList.Add(script);
            }
            return;
        }
        // Scripts without the default-action flag, or without a player, get no action from here.
        if (script.mUseDefaultActionKey && script.DancePlayer != null)
        {
            if (state == ShowScript.LoopType.MAIN)
            {
                PlayAction(script.DancePlayer, script.mDefaultWalkAction);
            }
            else if (state == ShowScript.LoopType.STOP)
            {
                PlayAction(script.DancePlayer, script.mDefaultIdleAction);
            }
        }
    }

    public void StopHandUp(ShowScript script)
    {
        mHandUpList.Remove(script);
    }

    public void addUpdateHandler(ShowScript script)
    {
        // Adding the same owner again replaces its handler; see AddUpdateHandler.
        AddUpdateHandler(script, script.updateRotation);
    }

    public void addUpdateHandler(FashionShowEvent showEvent)
    {
        AddUpdateHandler(showEvent, showEvent.updateRotation);
    }

    public void removeUpdateHandler(object owner)
    {
        MainLoopScript.UpdateHandler handler;
        if (owner != null && mUpdateHandlers.TryGetValue(owner, out handler))
        {
            // Dropped from the map before being detached from MainLoopScript, so the owner can be
            // added again afterwards.
            mUpdateHandlers.Remove(owner);
            MainLoopScript.DelUpdateHandler(handler);
        }
    }

    // One per-frame rotation update per owner; adding again replaces the running one.
    private void AddUpdateHandler(object owner, MainLoopScript.UpdateHandler handler)
    {
        // Removing first keeps MainLoopScript from running two handlers for one owner.
        removeUpdateHandler(owner);
        mUpdateHandlers[owner] = handler;
        MainLoopScript.AddUpdateHandler(EUpdatePriority.Normal, handler);
    }

    /// <summary> Moves the main camera to the show's overview point until StopObtainGlobalCamera. </summary>
    public void ObtainGlobalCamera(int cameraId, GameObject point)
    {
        Camera cam = Camera.main;
        if (cam == null || point == null)
        {
            return;
        }
        // Only the first call saves the pose, so moving between points never overwrites the pose
        // to restore.
        if (mCameraTrans == null)
        {
            mCameraTrans = cam.transform;
            mCameraPos = mCameraTrans.position;
            mCameraRot = mCameraTrans.rotation;
        }
        mCameraTrans.position = point.transform.position;
        mCameraTrans.rotation = point.transform.rotation;
    }

    public void StopObtainGlobalCamera()
    {
        if (mCameraTrans == null)
        {
            return;
        }
        mCameraTrans.position = mCameraPos;
        mCameraTrans.rotation = mCameraRot;
        // Setting this to null lets the next ObtainGlobalCamera save a fresh pose and makes a
        // second stop call do nothing.
        mCameraTrans = null;
    }

    #endregion
}
