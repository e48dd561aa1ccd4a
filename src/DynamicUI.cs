/*
 * Keeps one shared registry of game screens indexed by asset id, and opens and closes them through
 * a request queue that Update drains one entry per frame. CreateUI and DestroyUI only queue
 * events; ProcessEvent later calls CreateUIAsset or DestroyUIAsset, which build or close the
 * screen, add its id to or remove it from the ordered list of open screens, and pass focus to
 * whatever is now on top. A root state is derived from whichever root screen opens, and a change
 * of root state closes the other root screens. Around this sit a stack of hidden-screen layers for
 * VisibleAllUI, timed delayed destruction and two-stage late initialisation driven from Update and
 * LateUpdate, load-progress averaging, and the relogin teardown. InitUI must run before the
 * per-frame calls, because several of them use its lists without a null check.
 */
using UnityEngine;
using System.Collections.Generic;
using GUIDefines;

public partial class DynamicUI {
    /// <summary>
    /// One queued open or close request. Only the head of m_UIEventList is acted on each frame, so
    /// a request waits until every request ahead of it has finished.
    /// </summary>
    public class TGUIEVENT
	{
		/// <summary>
		/// Several requests may share an id; the lookups below only ever see the first one in the
		/// queue.
		/// </summary>
		public GUIDefines.UI_ASSET_ID id;
		public EGUIEventState eLoadState;
		/// <summary>
		/// Deadline in Time.time seconds, set only when the request moves to LOADING; for example,
		/// a load started at 3.0 expires at 13.0.
		/// </summary>
		public float time;
		/// <summary>
		/// Passed unchanged to the screen's CreateUI; close requests leave it null.
		/// </summary>
		public ParamData param;
		/// <summary>
		/// Close requests keep the default Max, because DestroyUIAsset never reads it.
		/// </summary>
		public GUIBase.EUIShowType eShowType = GUIBase.EUIShowType.Max;
	}
    
    /// <summary>
    /// States of a queued request: LOAD is waiting to start, LOADING has started and waits for
    /// IsLoaded or its deadline, and DESTORY closes the screen when it reaches the head.
    /// </summary>
    public enum EGUIEventState
	{
		GUI_EVENT_NULL = 0,
		GUI_EVENT_DESTORY,
		GUI_EVENT_LOAD,
		GUI_EVENT_LOADING,
	}
    
    /// <summary>
    /// A freshly built screen waiting for its two-stage start in LateUpdate: InitMainUIAfterStart
    /// on the first pass, then InitMainUIResources once DelayTime has run out.
    /// </summary>
    public class LateInitUI
    {
        public GUIBase TheUI;
        public BaseLoadParam LoadParam;
        /// <summary>
        /// Set to true by the first LateUpdate pass; the countdown only begins on the frame after
        /// that.
        /// </summary>
        public bool Inited = false;
        /// <summary>
        /// Seconds still to wait after the first stage, computed in AddUIForLateInit.
        /// </summary>
        public float DelayTime;
    }
    
    /// <summary>
    /// One layer of screens that VisibleAllUI moved off screen, kept with the return callback that
    /// was active when they were hidden so that it can be put back on restore.
    /// </summary>
    public class VisbleParams
    {
        public List<GUIDefines.UI_ASSET_ID> m_lstUI;
        public bool m_bOldShowChat;
        /// <summary>
        /// Restored into PublicUIMgr when this layer is brought back.
        /// </summary>
        public PublicUIMgr.Return m_OldReturn;
        public bool m_bShowMiniChat;
    }
    
    //Singleton
    static private DynamicUI s_Instance = null;
	
	/// <summary>
	/// Open screens in the order they were first added, the last being the top one; ids listed by
	/// IsIgnore are never stored here, and no id appears twice.
	/// </summary>
	private List<GUIDefines.UI_ASSET_ID> m_lstUIID = null;
	/// <summary>
	/// FIFO of pending open and close requests, processed only at its head.
	/// </summary>
	private List<TGUIEVENT> m_UIEventList = null;
    /// <summary>
    /// Screens waiting for their delayed start; LateUpdate removes each one after its second stage.
    /// </summary>
    private List<LateInitUI> m_LateInitUI = null;
	/// <summary>
	/// Number of assets that AssetDownloadProgress averages over; zero turns progress reporting off
	/// and keeps that method from dividing by zero.
	/// </summary>
	private int m_nLoadAssetCount = 0;
	/// <summary>
	/// Latest progress per asset name, summed on every callback.
	/// </summary>
	private Dictionary<string, float> m_dicLoading = new Dictionary<string, float>();
	
	/// <summary>
	/// Changed only by CheckRootUIStateChange; it decides which screen counts as root and where the
	/// return paths lead.
	/// </summary>
	private GUIDefines.ERootUIState m_eRootUIState = GUIDefines.ERootUIState.NULL;
	/// <summary>
	/// True only while ReturnToLoginUI runs the room-exit calls; EnterGameMainScene returns at once
	/// while it is set.
	/// </summary>
	private bool m_bDoingReturnToLogin = false;
	
	/// <summary>
	/// Set by ReturnToLoginUI once the login screens are queued.
	/// </summary>
	public bool isOnLoginUI = false;

	/// <summary>
	/// One slot per asset id, filled lazily by CreateGUIClass. DestroyUIAsset closes the screen but
	/// leaves the instance in its slot, so reopening an id reuses the same object.
	/// </summary>
	private GUIBase[] m_UIBase = new GUIBase[(int)GUIDefines.UI_ASSET_ID.Max];
	
	//Singleton
	static public DynamicUI GetInstance() { if (s_Instance == null) s_Instance = new DynamicUI(); return s_Instance; }

	/// <summary>
	/// Set-up at start: creates the open-screen, event and late-init lists.
	/// </summary>
	public void InitUI()
	{
		// Each list is created only if it is missing, so a second call keeps pending requests and
		// open screens. LateUpdate, AddUIForLateInit and DestroyLoadingUI read these lists without
		// a null check, so InitUI has to run before them.
		if (m_lstUIID == null) m_lstUIID = new List<GUIDefines.UI_ASSET_ID>();
		if (m_UIEventList == null) m_UIEventList = new List<TGUIEVENT>();
		if (m_LateInitUI == null) m_LateInitUI = new List<LateInitUI>();
	}
	
	#region Behaviour
	public GUIDefines.ERootUIState GetRootUIState() {return m_eRootUIState;}
	public List<GUIDefines.UI_ASSET_ID> GetListUIID() {return m_lstUIID;}
	public int GetListUIIDCount() {return m_lstUIID.Count;}
    /// <summary>
    /// Linear search that returns the first queued request for the id, or null when none is queued.
    /// </summary>
    private TGUIEVENT GetGUIEvent(GUIDefines.UI_ASSET_ID id)
	{
		for (int i = 0; i < m_UIEventList.Count; i++)
			if (m_UIEventList[i].id == id) return m_UIEventList[i];
		return null;
	}
	
	/// <summary>
	/// True only when the first queued request for this id is in the given state; a later request
	/// for the same id is not looked at.
	/// </summary>
	private bool EventListHasUIAssetID(GUIDefines.UI_ASSET_ID id, EGUIEventState state)
	{
		TGUIEVENT e = GetGUIEvent(id);
		if (e == null) return false;
		else return e.eLoadState == state;
	}
	
	/// <summary>
	/// True when the first queued request for the id is LOAD or LOADING, that is, an open is
	/// waiting or in progress; an id with no queued request counts as not loading.
	/// </summary>
	public bool IsUIAssetLoading(GUIDefines.UI_ASSET_ID id)
	{
		TGUIEVENT e = GetGUIEvent(id);
		if (null == e) return false;
		if (e.eLoadState == EGUIEventState.GUI_EVENT_LOAD)
			return true;
		else if (e.eLoadState == EGUIEventState.GUI_EVENT_LOADING)
			return true;
		else
			return false;
	}
	
	/// <summary>
	/// Gives focus to the top open screen if it is built, otherwise to the current root screen.
	/// With an empty list GetLastOpenUI yields Max, GetUIBase returns null for it, and focus falls
	/// to the root; nothing happens if neither screen is built.
	/// </summary>
	public void FocusUI(object obj)
	{
		GUIDefines.UI_ASSET_ID _id = GetLastOpenUI();
		GUIBase _base = GetUIBase(_id);
		if (null != _base && _base.IsCreate())
		{
			_base.OnGUIFocus(obj);
		}
		else
		{
			_base = this.GetCurrentRootUIBase();
			if (null == _base || !_base.IsCreate())
				return;
			_base.OnGUIFocus(obj);
		}
	}
	
	/// <summary>
	/// Handles at most the head of the queue per call, so requests run strictly in order, and a
	/// LOADING head holds back everything behind it until it is loaded, missing or timed out.
	/// </summary>
	private void ProcessEvent()
	{
		if (m_UIEventList == null) return;
		if (m_UIEventList.Count <= 0) return;
		TGUIEVENT e = m_UIEventList[0];
		if (null == e) return;
		
		switch(e.eLoadState)
		{
		case EGUIEventState.GUI_EVENT_DESTORY:
			// The request is removed before DestroyUIAsset runs, so the focus change made inside
			// that call already sees the queue without it.
			m_UIEventList.RemoveAt(0);
			DestroyUIAsset(e.id);
			break;
		case EGUIEventState.GUI_EVENT_LOAD:
			// The head stays in the queue while loading. This blocks duplicates, because
			// CreateUIEx sees LOADING through IsUIAssetLoading and ignores any new request for the
			// same id.
			e.eLoadState = EGUIEventState.GUI_EVENT_LOADING;
            e.time = Time.time + 10; //设置10s的超时时间
			CreateUIAsset(e.id, e.param, e.eShowType);
			break;
		case EGUIEventState.GUI_EVENT_LOADING:
			// After the deadline the request is dropped whether or not the screen has finished;
			// the screen itself is left as it is.
			if (Time.time > e.time)
			{
				m_UIEventList.RemoveAt(0);
			}
			else
			{
				GUIBase b = GetUIBase(e.id);
				// No instance means CreateGUIClass has no case for this id, so there is nothing to
				// wait for.
				if (null == b)
				{
					m_UIEventList.RemoveAt(0);
				}
				else
				{
					// Until IsLoaded reports true, the head is kept and checked again on the next
					// frame.
					if (b.IsLoaded()) m_UIEventList.RemoveAt(0);
				}
			}
			break;
		}
	}
	
	/// <summary>
	/// Closes the newest open screen whose show type is PopMain at once through DestroyUIAsset,
	/// bypassing the queue, and returns whether one was found. Only one screen closes per call.
	/// </summary>
	public bool ProcessPopMainUICloseImpl()
	{
		for (int i = m_lstUIID.Count-1; i > 0; --i)
		{
			GUIBase b = GetUIBase(m_lstUIID[i]);
			if (null == b) continue;
			if (b.ShowUIType != GUIBase.EUIShowType.PopMain) continue;
			ClientLog.Instance.LogEx("PopMainUI " + m_lstUIID[i].ToString());
			DestroyUIAsset(m_lstUIID[i]);
			return true;
		}
		
		return false;
	}
	/// <summary>
	/// Same search as ProcessPopMainUICloseImpl, but the close is queued through DestroyUI and
	/// takes effect on a later frame.
	/// </summary>
	public bool ProcessPopMainUIClose()
	{
		for (int i = m_lstUIID.Count-1; i > 0; --i)
		{
			GUIBase b = GetUIBase(m_lstUIID[i]);
			if (null == b) continue;
			if (b.ShowUIType != GUIBase.EUIShowType.PopMain) continue;
			ClientLog.Instance.LogEx("PopMainUI " + m_lstUIID[i].ToString());
			DestroyUI(m_lstUIID[i]);
			return true;
		}
		
		return false;
	}
	/// <summary>
	/// Maps a root screen id to its root state and fires the show or hide event for the common main
	/// back. Ids outside the switch return at once, with no event and no state change.
	/// </summary>
	public void CheckRootUIStateChange(GUIDefines.UI_ASSET_ID _id)
	{
		GUIDefines.ERootUIState eNewRootUIState = GUIDefines.ERootUIState.NULL;
        switch (_id)
		{
		case GUIDefines.UI_ASSET_ID.LOGINMAIN:
			eNewRootUIState = GUIDefines.ERootUIState.LOGIN;
			EventMgr.Instance.FireEvent(EEventType.PublicUI_ShowCommonMainBack, null);
			break;
		case GUIDefines.UI_ASSET_ID.GAMEMAIN:
			eNewRootUIState = GUIDefines.ERootUIState.MAIN;
			EventMgr.Instance.FireEvent(EEventType.PublicUI_ShowCommonMainBack, null);
			break;
		case GUIDefines.UI_ASSET_ID.MatchRoom:
			eNewRootUIState = GUIDefines.ERootUIState.INVITEROOM;
			EventMgr.Instance.FireEvent(EEventType.PublicUI_HideCommonMainBack, null);
			break;
        case GUIDefines.UI_ASSET_ID.GroundRoomUI:
            eNewRootUIState = GUIDefines.ERootUIState.GROUNDROOM;
            EventMgr.Instance.FireEvent(EEventType.PublicUI_HideCommonMainBack, null);
            break;
        case GUIDefines.UI_ASSET_ID.DYNAMIC:
		case GUIDefines.UI_ASSET_ID.TRADITION_MAIN:
		case GUIDefines.UI_ASSET_ID.TAIKOMAIN:
			eNewRootUIState = GUIDefines.ERootUIState.DANCING;
			EventMgr.Instance.FireEvent(EEventType.PublicUI_HideCommonMainBack, null);
			break;
		default: return;
		}
		// The event fires on every call, but teardown only happens on a real change; for example,
		// opening GAMEMAIN twice while in MAIN closes nothing.
		if (eNewRootUIState != m_eRootUIState)
		{
			m_eRootUIState = eNewRootUIState;
			// The old root screens are closed before DeleteAssetWhenChangeUIState is called.
			DeleteRootUIOnStateChange(_id);
			UIAssetManager.GetInstance().DeleteAssetWhenChangeUIState();
		}
	}
	
	/// <summary>
	/// For DANCING, the first built screen among DYNAMIC, TRADITION_MAIN and TAIKOMAIN wins, in
	/// that order. LOGIN, MAIN and the room states return their slot even when that screen is not
	/// built, and NULL returns null.
	/// </summary>
	public GUIBase GetCurrentRootUIBase()
	{
        GUIBase _base;

		switch (m_eRootUIState)
		{
		case GUIDefines.ERootUIState.LOGIN: return GetUIBase(GUIDefines.UI_ASSET_ID.LOGINMAIN);
		case GUIDefines.ERootUIState.MAIN: return GetUIBase(GUIDefines.UI_ASSET_ID.GAMEMAIN);
		case GUIDefines.ERootUIState.INVITEROOM: return GetUIBase(GUIDefines.UI_ASSET_ID.MatchRoom);
        case GUIDefines.ERootUIState.GROUNDROOM: return GetUIBase(GUIDefines.UI_ASSET_ID.GroundRoomUI);
        case GUIDefines.ERootUIState.DANCING:
			_base = GetUIBase(GUIDefines.UI_ASSET_ID.DYNAMIC);
			if (null != _base && _base.IsCreate()) return _base;
			_base = GetUIBase(GUIDefines.UI_ASSET_ID.TRADITION_MAIN);
			if (null != _base && _base.IsCreate()) return _base;
            _base = GetUIBase(GUIDefines.UI_ASSET_ID.TAIKOMAIN);
            if (null != _base && _base.IsCreate()) return _base;
			return null;
            
		}
		return null;
	}
	
	/// <summary>
	/// Id counterpart of GetCurrentRootUIBase with the same priority. Max stands for no root, both
	/// in the NULL state and in DANCING when none of its screens is built.
	/// </summary>
	public GUIDefines.UI_ASSET_ID GetCurrentRootUIId()
	{
		GUIBase _base;

		switch (m_eRootUIState)
		{
		case GUIDefines.ERootUIState.LOGIN: return GUIDefines.UI_ASSET_ID.LOGINMAIN;
		case GUIDefines.ERootUIState.MAIN: return GUIDefines.UI_ASSET_ID.GAMEMAIN;
		case GUIDefines.ERootUIState.INVITEROOM: return GUIDefines.UI_ASSET_ID.MatchRoom;
        case GUIDefines.ERootUIState.GROUNDROOM: return GUIDefines.UI_ASSET_ID.GroundRoomUI;
        case GUIDefines.ERootUIState.DANCING:
			_base = GetUIBase(GUIDefines.UI_ASSET_ID.DYNAMIC);
			if (null != _base && _base.IsCreate()) return GUIDefines.UI_ASSET_ID.DYNAMIC;
			_base = GetUIBase(GUIDefines.UI_ASSET_ID.TRADITION_MAIN);
			if (null != _base && _base.IsCreate()) return GUIDefines.UI_ASSET_ID.TRADITION_MAIN;
            _base = GetUIBase(GUIDefines.UI_ASSET_ID.TAIKOMAIN);
            if (null != _base && _base.IsCreate()) return GUIDefines.UI_ASSET_ID.TAIKOMAIN;
            return GUIDefines.UI_ASSET_ID.Max;
		}
		return GUIDefines.UI_ASSET_ID.Max;
	}
	
	/// <summary>
	/// Closes at once, not through the queue, every built root among GAMEMAIN, MatchRoom and
	/// GroundRoomUI except the one being opened; LOGINMAIN and the dancing screens are left alone.
	/// </summary>
	private void DeleteRootUIOnStateChange(GUIDefines.UI_ASSET_ID _id)
	{
		if (_id != GUIDefines.UI_ASSET_ID.GAMEMAIN)
		{
			if (IsUICreated(GUIDefines.UI_ASSET_ID.GAMEMAIN))
				DestroyUIAsset(GUIDefines.UI_ASSET_ID.GAMEMAIN);
		}
		if (_id != GUIDefines.UI_ASSET_ID.MatchRoom)
		{
			if (IsUICreated(GUIDefines.UI_ASSET_ID.MatchRoom))
				DestroyUIAsset(GUIDefines.UI_ASSET_ID.MatchRoom);
		}
        if (_id != GUIDefines.UI_ASSET_ID.GroundRoomUI)
        {
            if (IsUICreated(GUIDefines.UI_ASSET_ID.GroundRoomUI))
                DestroyUIAsset(GUIDefines.UI_ASSET_ID.GroundRoomUI);
        }
    }


    /// <summary>
    /// Runs once per frame in this order: the design-control timeout, message boxes, one queued
    /// request, delayed destruction, then the update of every open screen.
    /// </summary>
    public void Update()
    {
        // The timeout is set by SetRunDesignCtrlTimeOut. If the awaited screen reaches
        // AddUIForLateInit first, the timeout is cleared there and this branch never fires.
        if (m_RunDesignTimeout > 0)
        {
            m_RunDesignTimeout -= Time.deltaTime;
            if (m_RunDesignTimeout <= 0.0f)
            {
                if (null != m_LastRunDesignCtrl)
                {
                    // On expiry each stored control gets RunResetCommand(0), and the wait is then
                    // forgotten, so the reset happens only once.
                    for (int i = 0; i < m_LastRunDesignCtrl.Length; i++)
                        if (null != m_LastRunDesignCtrl[i])
                            m_LastRunDesignCtrl[i].RunResetCommand(0);
                }

                m_LastRunDesignCtrl = null;
                m_RunDesignWaitUI = string.Empty;
            }
        }


        //Message Box handle
        MessageBox.Instance.Update();
        
        //重复点击问题处理
        ProcessEvent();

        UpdateDelayProcessUI();

        GUIBase _base = null;
        if (m_lstUIID != null)
        {
            // Only built screens in the open list are updated here. DestroyUI only queues a
            // request, so a screen that closes itself from its own Update leaves m_lstUIID
            // unchanged while this foreach runs.
            foreach (GUIDefines.UI_ASSET_ID id in m_lstUIID)
            {
                _base = GetUIBase(id);
                if (_base == null) continue;

                if (!_base.IsCreate()) continue;
                _base.Update();
            }
        }

        // Every screen below except DownLoadUI is listed by IsIgnore, so none of them ever appears
        // in m_lstUIID; they are updated separately whenever they are active.
        _base = PublicUI;
        if (null != _base && _base.IsActive())
            _base.Update();

        _base = TopSystemNoticeUI;
        if (null != _base && _base.IsActive())
            _base.Update();

        _base = this.GameMainUI;
        if (null != _base && _base.IsActive())
            _base.Update();

        _base = this.MatchRoomUI;
        if (null != _base && _base.IsActive())
            _base.Update();

        _base = this.GroundRoomUI;
        if (null != _base && _base.IsActive())
            _base.Update();

        _base = this.ChatUI;
        if (null != _base && _base.IsActive())
            _base.Update();

        _base = this.GuideUI;

        if (null != _base && _base.IsActive())
            _base.Update();

        _base = GuideMainUI;
        if (null != _base && _base.IsActive())
            _base.Update();

        _base = this.StoryUI;
		if (null != _base && _base.IsActive())
            _base.Update();
    
		_base = this.DownLoadUI;
        if (null != _base && _base.IsActive())
            _base.Update();
	}


    /// <summary>
    /// Walks m_LateInitUI and advances the index only when an item stays, so RemoveAt does not skip
    /// the item that follows.
    /// </summary>
    public void LateUpdate()
    {
        float DeltaTime = Time.deltaTime;
        for (int i = 0; i < m_LateInitUI.Count; )
        {
            LateInitUI Item = m_LateInitUI[i];

            // The first stage runs on the first pass and the countdown starts on the next frame.
            // For example, a DelayTime of 0.5 with 0.25 s frames calls InitMainUIResources two
            // frames after InitMainUIAfterStart.
            if (!Item.Inited)
            {
                i++;
                Item.Inited = true;
                Item.TheUI.InitMainUIAfterStart(Item.LoadParam);
                continue;
            }

            Item.DelayTime -= DeltaTime;
            if (Item.DelayTime <= 0.0f)
            {
                // The item is removed before its second stage runs, so it can never run twice.
                m_LateInitUI.RemoveAt(i);
                Item.TheUI.InitMainUIResources();
            }
            else
            {
                i++;
            }
        }
    }
	#endregion
    
	#region UI Logic 系统按键返回时、退登录、关柜台、切换手机语言时、修改游戏记录时、
	/// <summary>
	/// Reopens the root screen for the current state without closing the open screens first; LOGIN,
	/// NULL and DANCING do nothing.
	/// </summary>
	public void ReturnToRootUIOfSystemSwitch()
	{
		switch (m_eRootUIState)
		{
		case GUIDefines.ERootUIState.MAIN:
			EnterGameMainScene(); break;
		case GUIDefines.ERootUIState.INVITEROOM:
			MatchRoom.Instance.OpenMatchRoomUI(false); break;
        case GUIDefines.ERootUIState.GROUNDROOM:
            GroundRoom.GetInstance().OpenGroundRoomUI(false); break;
        case GUIDefines.ERootUIState.DANCING:
			break;
		}
	}
	
	/// <summary>
	/// Closes every open non-root screen, then reopens the root for the current state; LOGIN,
	/// DANCING and NULL fall through to EnterGameMainScene.
	/// </summary>
	public void ReturnToRootUI()
	{
		DestroyAllUI();

		bool bIsDestoryProcess = false; //是否正在处于退出过程中
		// Set when the current root screen's first queued request is a close.
		if (m_eRootUIState == GUIDefines.ERootUIState.MAIN)
		{
			if (EventListHasUIAssetID(GUIDefines.UI_ASSET_ID.GAMEMAIN, EGUIEventState.GUI_EVENT_DESTORY))
				bIsDestoryProcess = true;
		}
		else if (m_eRootUIState == GUIDefines.ERootUIState.INVITEROOM)
		{
			if (EventListHasUIAssetID(GUIDefines.UI_ASSET_ID.MatchRoom, EGUIEventState.GUI_EVENT_DESTORY))
				bIsDestoryProcess = true;
		}
        else if (m_eRootUIState == GUIDefines.ERootUIState.GROUNDROOM)
        {
            if (EventListHasUIAssetID(GUIDefines.UI_ASSET_ID.GroundRoomUI, EGUIEventState.GUI_EVENT_DESTORY))
                bIsDestoryProcess = true;
        }
        else if (m_eRootUIState == GUIDefines.ERootUIState.NULL)
        {
            if (EventListHasUIAssetID(GUIDefines.UI_ASSET_ID.LOGINMAIN, EGUIEventState.GUI_EVENT_DESTORY))
                bIsDestoryProcess = true;
        }
		
		// While such a close is pending, the reopen is skipped if any root screen is still being
		// opened, so no further open is queued on top of one already in progress.
		if (bIsDestoryProcess)
		{
			if (IsUIAssetLoading(GUIDefines.UI_ASSET_ID.GAMEMAIN)) return;
			if (IsUIAssetLoading(GUIDefines.UI_ASSET_ID.MatchRoom) ||
				IsUIAssetLoading(GUIDefines.UI_ASSET_ID.GroundRoomUI) ||
				IsUIAssetLoading(GUIDefines.UI_ASSET_ID.LOGINMAIN)) return;
		}

		switch (m_eRootUIState)
		{
		case GUIDefines.ERootUIState.MAIN:
			EnterGameMainScene(); break;
		case GUIDefines.ERootUIState.INVITEROOM:
			MatchRoom.Instance.OpenMatchRoomUI(false); break;
        case GUIDefines.ERootUIState.GROUNDROOM:
            GroundRoom.GetInstance().OpenGroundRoomUI(false); break;
        default:
            EnterGameMainScene();
            break;
		}
	}
	
	//进入普通音游主界面
	public void EnterGameMainScene()
	{
		// Any call that reaches here while ReturnToLoginUI is exiting a room does nothing.
		if(m_bDoingReturnToLogin)
		{
            return;
        }

		DestroyAllUI();
        // Outside the music-edit build a random Main stage is entered; if no stage config of that
        // type exists, the UI still opens without a stage.
        if (OpenMusicEdit.IsOpenMusicEditVersion() == false)
        {
            StageCfg stageCfg = DataLoader.GetInstance().RandomStageCfgByType(EStageType.Main);
            if (stageCfg != null)
            {
                StageMgr.Instance.EnterStage(stageCfg.ID,
                    stageCfg.DefaultLightMapId,
                    new ParamData(new LoadStageParam(
                        EStageType.Main, 0)));
            }
        }

        // A GAMEMAIN that is already built is only faded in rather than rebuilt; otherwise its
        // creation is queued and happens on a later frame.
        if (IsUICreated(GUIDefines.UI_ASSET_ID.GAMEMAIN))
        {
            GameMainUI.SendFadeInMessage();
        }
        else
        {
            CreateUI(GUIDefines.UI_ASSET_ID.GAMEMAIN, GUIBase.EUIShowType.Main);
		}

        // The music-edit build queues its own main screen behind GAMEMAIN.
        if (OpenMusicEdit.IsOpenMusicEditVersion())
        {
            CreateUI(GUIDefines.UI_ASSET_ID.MusicEditMain, GUIBase.EUIShowType.Main);
        }

        // Clears the public return callback and parameters, so nothing from the previous screen
        // stack carries over.
        PublicUIMgr.Instance.FunReturn = null;

		PublicUIMgr.Instance.SetPublicUIParam(null);
    }
	
	public void ReturnToLoginUI() 
	{
        // The network cleanup happens before the loading check, so even a call that returns early
        // because login is already loading still clears received messages and disables the
        // reconnect timeout.
        ClientNetwork network = GlobalScriptInstanceMgr.Instance._NetWork;
        if (null != network)
        {
            network.ClearReceivedMsg();
            network.SetReconnectTimeoutEnable(false);
        }

        if (IsUIAssetLoading(GUIDefines.UI_ASSET_ID.LOGINMAIN)) return;

        ClientLogin.FirstLogin = false;
        ClientLogin.AutoReconnect = false;

        // The flag covers only the room exits and is reset before the stage and UI teardown; only
        // one room is exited, and the invite room takes precedence.
        m_bDoingReturnToLogin = true;
        if (MatchRoom.Instance.InInviteRoom)
        {
            MusicDanceMain.GetInstance().SelfExitDanceRoom(false);
        }
        else if (GroundRoom.GetInstance().IsInGroundRoom())
        {
            GroundRoom.GetInstance().DoExitGroundRoom();
        }
        m_bDoingReturnToLogin = false;

        StageMgr.Instance.DeleteStage();

        // The closes from DestroyAllUI and DestroyIgnoreUI are queued before the login screens are
        // created, and the queue runs in order, so the old screens go first.
        DestroyAllUI();
        DestroyIgnoreUI();
        // The music-edit build opens its own login screen in place of LOGINMAIN.
        if (OpenMusicEdit.IsOpenMusicEditVersion())
        {
            CreateUI(GUIDefines.UI_ASSET_ID.MusicEditLogin, GUIBase.EUIShowType.Main);
        }
        else
        {
            CreateUI(GUIDefines.UI_ASSET_ID.LOGINMAIN, GUIBase.EUIShowType.Main);
        }
        // LOGIN_GAMEINFO opens as a child screen, queued behind the login screen.
        CreateUI(GUIDefines.UI_ASSET_ID.LOGIN_GAMEINFO, GUIBase.EUIShowType.Child);

        OfflinePlay.GetInstance().ShowReconnectLoading(2);
        isOnLoginUI = true;
        // The managers are reset now, while the queued login screens are only built on later
        // frames.
        DisposeOnRelogin();
    }
	
	/// <summary>
	/// Resets the per-account managers and caches listed below before the next login; the method is
	/// static and reaches the UI through GetInstance.
	/// </summary>
	private static void DisposeOnRelogin()
	{
		// All the steps share one try, so an exception in any step skips every step after it, and
		// only its message is logged.
		try{
			//登出时必须设为false：解决重登出现Colossal Memory 报警问题
			GlobalValue.IsGameStart = false;
			
			//释放角色
			CatMgr.GetInstance().Dispose();

			OneMoneyMgr.GetInstance().Dispose();
            
			PlayerControl.GetInstance().Dispose();
            
			ChatContactInfoMgr.Instance.Dispose();
            
			FriendLogicMain.Instance.Dispose();
			// The private red packet's receiver is the friend last selected: none for the next account.
			RedPacketMgr.instance.setPersonInfo(0, null);

			BadgeMgr.GetInstance().Dispose();
			AchievementMgr.GetInstance().Dispose();
			TrainingMgr.GetInstance().Dispose();

            GroundRoom.GetInstance().Dispose();
			
			//释放任务
			TaskManager.getInstance().Dispose();

            BusinessCardMgr.Instance.Dispose();
            //释放签到
            SignInMgr.GetInstance().Dispose();
			
			RankingsLogic.Instance.Dispose();	
			
			//释放合成
			SynthMgr.GetInstance().Dispose();
			
			//释放套装信息
			SuitMgr.GetInstance().Dispose();
			
			//释放消息框，如果从设置切换语言，到选择角色界面会不会自动调用OnDestroy(),导致界面消息框无法赋值
			MessageBox.Instance.Dispose();
			MessageBox.Instance.ForceHideAll(true);
			
			//释放里用来保存区域的数据
			RechargeSystem.Instance.ClearCache();
            NoticeSystem.Instance.ClearCache();
            FashionCenterMgr.GetInstance().ClearCache();
			
            GuildLogicMain.Instance.ClearCache();

			// 登出的时候清除缓存的缓动
			SoundTools.ClearAllTweenVolume();
            //清除TweenVolume等效果
            SoundTools.StopAllLoopSound();

            //若正在进行新手引导，则重置新手引导
            if (NoviceGuideMgr.instance.IsPlayingGuide())
            {
                MiniVersionManager.Instance.UpdateGuideId(-1);
                NoviceGuideMgr.instance.ExitAndStartNewGuide(0);
            }
           
			MiniVersionManager.Instance.ClearCache();
			
			//释放剧情流程
			StoryManager.GetInstance().ExitStory(true);
			
			//释放邮件信息
			MailLogic.Instance.ClearLocalMail();
			
			//释放二周目缓存的数据
			TourRaidMgr.GetInstance().ClearCacheData();

            NewModuleMgr.instance.clearCacke();

			//重置强迫症加密步骤
			MessageCode.GetInstance().ClearEncryptOnRelogin();

			//清除星程缓存
			StarPlanMgr.Instance.ClearAll();

			// The level-up notices of the session left are dropped.
			LevUpWithUIMgr.Instance.panel = null;

            ActivityMgr.GetInstance().ClearData();

			CommonDataCache.GetMallInstance().ClearLocalCache();

            CommonDataCache.GetDanceRoomInstance().ClearLocalCache();
            CommonDataCache.GetGroundRoomInstance().ClearLocalCache();
            CommonDataCache.GetGuildInstance().ClearLocalCache();
            CommonDataCache.GetWeddingInstance().ClearLocalCache();
            CommonDataCache.GetSweetInstance().ClearLocalCache();
            CommonDataCache.GetGuildTaskRankInstance().ClearLocalCache();

            CommonDataCache.ClearOneMoneyCache();
            AnnounceShopManager.getInstance().ResetAnnounceShopVersion();

            // The public UI object is disposed directly, while InputNumber and ItemReward are only
            // queued for closing.
            GUIPublic publicUI = GetInstance().PublicUI;
            if (publicUI != null)
                publicUI.Dispose();

            GetInstance().DestroyUI(GUIDefines.UI_ASSET_ID.InputNumber);

            GetInstance().DestroyUI(GUIDefines.UI_ASSET_ID.ItemReward);
        }catch(System.Exception e) {ClientLog.Instance.LogEx("_________exception" + e.Message);}
	}

    //返回处理
    public bool CheckSystemKeyReturn()
    {
        // Returns false when the back key was not consumed, leaving the caller to apply its
        // default. It only applies in the RALVILOR version and never while the novice guide plays.
        if (!CommonDefines.IsRALVILORVersion())
            return false;

        if (NoviceGuideMgr.instance.IsPlayingGuide())
            return false;

        // A running story is ended here without consuming the key, and handling continues below.
        if (StoryManager.GetInstance().IsPlayingStory())
        {
            StoryManager.GetInstance().ExitStory(true);
        }

		// Handlers are tried in a fixed priority: message box, public UI, open screens from the
		// top down, chat, then the match and ground rooms. The first one that returns true ends
		// the search.
		if (MessageBoxUI != null && MessageBoxUI.OnSystemKeyReturn()) return true;

		if (PublicUI != null && PublicUI.OnSystemKeyReturn()) return true;

        //普通UI基类处理
        for (int i = m_lstUIID.Count - 1; i >= 0; --i)
        {
            GUIDefines.UI_ASSET_ID id = m_lstUIID[i];

            GUIBase b = GetUIBase(id);
            // Inactive screens are passed over, so the key reaches a visible screen further down.
            if (b != null && b.IsActive())
                if (b.OnSystemKeyReturn()) return true;

        }

		//在聊天界面标签编辑模式不允许跳转界面
		if (ChatUI != null && ChatUI.OnSystemKeyReturn()) return true;

        if (MatchRoomUI != null && MatchRoomUI.IsCreate() && MatchRoomUI.OnSystemKeyReturn()) return true;
        if (GroundRoomUI != null && GroundRoomUI.IsCreate() && GroundRoomUI.OnSystemKeyReturn()) return true;
        return false;
    }
    
    /// <summary>
    /// Builds the screen on this frame, bypassing the queue and its duplicate check; a request for
    /// the same id that is already queued still runs when it reaches the head.
    /// </summary>
    public void CreateUIImmediately(GUIDefines.UI_ASSET_ID id, GUIBase.EUIShowType eShowType)
    {
        CreateUIAsset(id, ParamData.Empty, eShowType);
    }

    public void CreateUIImmediately(GUIDefines.UI_ASSET_ID id, ParamData param, GUIBase.EUIShowType eShowType)
    {
        CreateUIAsset(id, param, eShowType);
    }
	
	//创建UI (立即创建不要用这个)
	public void CreateUIEx(GUIDefines.UI_ASSET_ID id, ParamData param, GUIBase.EUIShowType eType)
	{
        // The instance is created now, so GetUIBase and the typed accessors return it while the
        // request is still queued, even though nothing is loaded yet.
        CreateGUIClass(id);

        // Before InitUI there is no queue, so the screen is built at once.
        if (m_UIEventList == null)
        {
			CreateUIAsset(id, param, eType);
            return;
        }
        
        // An open that is already waiting or in progress for this id swallows the new request,
        // including its param and show type.
        if(IsUIAssetLoading(id))
        {
            return;
        }
        
        TGUIEVENT temp = new TGUIEVENT();
        if (temp == null) return;
        temp.id = id;
        temp.eLoadState = EGUIEventState.GUI_EVENT_LOAD;
        temp.param = param;
        
        temp.eShowType = eType;
        m_UIEventList.Add(temp);
	}
	
	//创建UI
	public void CreateUI(GUIDefines.UI_ASSET_ID id, GUIBase.EUIShowType eShowTpye)
	{
		CreateUIEx(id, ParamData.Empty, eShowTpye);
	}
	
	/// <summary>
	/// Returns the top open screen id as an int, or -1 when only root screens are open.
	/// </summary>
	public int GetCurShowUINotContainsRootUI()
	{
		if (m_lstUIID.Count > 0)
			return (int)m_lstUIID[m_lstUIID.Count - 1];
		return -1;
	}
	
	/// <summary>
	/// Falls back to the root id; in the NULL state, or in DANCING with nothing built, this yields
	/// (int)Max.
	/// </summary>
	public int GetCurShowUI()
	{
		int _id = GetCurShowUINotContainsRootUI();
		if (_id == -1)
			_id = (int)this.GetCurrentRootUIId();
		return _id;
	}
	
	//释放UI
	public void DestroyUI(GUIDefines.UI_ASSET_ID id)
	{
        // Without a queue the close happens at once.
        if (m_UIEventList == null)
        {
			DestroyUIAsset(id);
            return;
        }
	
		// Only the first queued request for the id is checked, so a close behind a queued open of
		// the same id is still added, while repeated closes with nothing else queued for the id
		// collapse into one.
		if (EventListHasUIAssetID(id, EGUIEventState.GUI_EVENT_DESTORY)) return;
		
		TGUIEVENT temp = new TGUIEVENT();
		if (temp != null)
		{
			temp.id = id;
			temp.eLoadState = EGUIEventState.GUI_EVENT_DESTORY;
			m_UIEventList.Add(temp);
		}
	}
    /// <summary>
    /// Builds the screen, records it in the open list and, for screens whose asset table entry has
    /// a main UI name, restarts load-progress tracking. It runs when a LOAD request reaches the
    /// head, or directly through CreateUIImmediately.
    /// </summary>
    void CreateUIAsset(GUIDefines.UI_ASSET_ID id, ParamData param, GUIBase.EUIShowType eShowType)
	{
		CreateGUIClass(id);
        if (m_UIBase[(int)id] != null)
            m_UIBase[(int)id].CreateUI(id, eShowType, param);
		
		ClientLog.Instance.LogEx( "Create UI :" + id );
		// The id is listed even when CreateGUIClass had no case for it and nothing was built.
		AddUIToList(id);
		UIAssetListTabLine pAsset = GlobalScriptInstanceMgr.Instance._DataLoader.GetUIAssetListData(id);
	    // Progress tracking only restarts when the main UI name is longer than two characters.
	    if (pAsset != null && pAsset.M_szMainUIName != null && pAsset.M_szMainUIName.Length > 2)
        {
		    m_dicLoading.Clear();
		    // The loader returns how many assets will report through AssetDownloadProgress; with
		    // none pending, progress is reported complete at once as 1.
		    m_nLoadAssetCount = AssetLoader.GetInstance().SetAllLoadFromFileAssetDownloadProgress(AssetDownloadProgress);
            if (m_nLoadAssetCount == 0)
            {
                EventMgr.Instance.FireEvent(EEventType.UpdateLoadingProgress, 1f);
            }
        }

        ClientLog.Instance.LogEx("m_nLoadAssetCount m_nLoadAssetCount m_nLoadAssetCount " + m_nLoadAssetCount.ToString());						
	}

	/// <summary>
	/// Creates the instance for an id the first time it is needed; later calls find the slot filled
	/// and do nothing. Ids without a case leave the slot null.
	/// </summary>
	private void CreateGUIClass(GUIDefines.UI_ASSET_ID id)
	{
		//在List在创建UI，将会在显示时真正创建对象
		if (m_UIBase[(int)id] == null)
		{
			switch (id)
			{
			case GUIDefines.UI_ASSET_ID.Active_SignIn: m_UIBase[(int)id] = new GUISignIn(); break;
            case GUIDefines.UI_ASSET_ID.ActiveMenu: m_UIBase[(int)id] = new GUIActivity(); break;
            case GUIDefines.UI_ASSET_ID.CatUI: m_UIBase[(int)id] = new GUICat(); break;


            //和弦聚会
            case GUIDefines.UI_ASSET_ID.COURSECONSTELLATION_0: m_UIBase[(int)id] = new GUICourseConstellation(); break;
            case GUIDefines.UI_ASSET_ID.COURSECONSTELLATION_1: m_UIBase[(int)id] = new GUICourseConstellation(); break;
            case GUIDefines.UI_ASSET_ID.COURSECONSTELLATION_2: m_UIBase[(int)id] = new GUICourseConstellation(); break;
            case GUIDefines.UI_ASSET_ID.COURSECONSTELLATION_3: m_UIBase[(int)id] = new GUICourseConstellation(); break;
            case GUIDefines.UI_ASSET_ID.COURSECONSTELLATION_4: m_UIBase[(int)id] = new GUICourseConstellation(); break;
            case GUIDefines.UI_ASSET_ID.COURSECONSTELLATION_5: m_UIBase[(int)id] = new GUICourseConstellation(); break;
            case GUIDefines.UI_ASSET_ID.COURSECONSTELLATION_6: m_UIBase[(int)id] = new GUICourseConstellation(); break;
            case GUIDefines.UI_ASSET_ID.COURSECONSTELLATION_7: m_UIBase[(int)id] = new GUICourseConstellation(); break;
            case GUIDefines.UI_ASSET_ID.COURSECONSTELLATION_8: m_UIBase[(int)id] = new GUICourseConstellation(); break;
            case GUIDefines.UI_ASSET_ID.COURSECONSTELLATION_9: m_UIBase[(int)id] = new GUICourseConstellation(); break;
            case GUIDefines.UI_ASSET_ID.COURSECONSTELLATION_10: m_UIBase[(int)id] = new GUICourseConstellation(); break;
            case GUIDefines.UI_ASSET_ID.COURSECONSTELLATION_11: m_UIBase[(int)id] = new GUICourseConstellation(); break;
            case GUIDefines.UI_ASSET_ID.SelectTarget: m_UIBase[(int)id] = new GUISelectTarget(); break;
            case GUIDefines.UI_ASSET_ID.InputNumber: m_UIBase[(int)id] = new GUIInputNumberUI(); break;
            case GUIDefines.UI_ASSET_ID.OberverList: m_UIBase[(int)id] = new GUIObserverList(); break;
            case GUIDefines.UI_ASSET_ID.ItemReward: m_UIBase[(int)id] = new GUIRewardListPanel(); break;
            case GUIDefines.UI_ASSET_ID.SeverBandUI: m_UIBase[(int)id] = new GUISeverBand(); break;
            case GUIDefines.UI_ASSET_ID.LOGIN_GAMEINFO: m_UIBase[(int)id] = new GUILoginGameInfo(); break;
            case GUIDefines.UI_ASSET_ID.BANDUI: m_UIBase[(int)id] = new GUIBandUI(); break;
            case GUIDefines.UI_ASSET_ID.WEDDING_WISHSELECT: m_UIBase[(int)id] = new GUIWishSelect(); break;
			case GUIDefines.UI_ASSET_ID.Score_Mall_Tip1: m_UIBase[(int)id] = new GUIScoreShopTip(); break;
			case GUIDefines.UI_ASSET_ID.Score_Mall_Exchange: m_UIBase[(int)id] = new GUIScoreShopExchange(); break;
			case GUIDefines.UI_ASSET_ID.Score_Mall_BindMail: m_UIBase[(int)id] = new GUIScoreShopBindMail(); break;
			case GUIDefines.UI_ASSET_ID.Score_Mall_OrderaInfo: m_UIBase[(int)id] = new GUIOrderCheck(); break;
			case GUIDefines.UI_ASSET_ID.ShopBuyItem: m_UIBase[(int)id] = new GUIBuyshopItem(); break;
            case GUIDefines.UI_ASSET_ID.CROSSCARD: m_UIBase[(int)id] = new GUICrossCard(); break;
			case GUIDefines.UI_ASSET_ID.SendPresentUI: m_UIBase[(int)id] = new GUICommonSendPresent(); break;
			case GUIDefines.UI_ASSET_ID.CREATE_PLAYER: m_UIBase[(int)id] = new GUICreatePlayerMain(); break;
			case GUIDefines.UI_ASSET_ID.WishingUI: m_UIBase[(int)id] = new GUIWishing(); break;
			case GUIDefines.UI_ASSET_ID.AchieveWishingUI: m_UIBase[(int)id] = new GUIAchieveWishing(); break;
			case GUIDefines.UI_ASSET_ID.CHAT: m_UIBase[(int)id] = new GUIChatMain(); break;
			case GUIDefines.UI_ASSET_ID.PublicUI: m_UIBase[(int)id] = new GUIPublic(); break;
			case GUIDefines.UI_ASSET_ID.MESSAGEBOX: m_UIBase[(int)id] = new GUIMessageBox(); break;
            case GUIDefines.UI_ASSET_ID.WEDDING_THANKSGUEST: m_UIBase[(int)id] = new GUIThanksGuest(); break;
			case GUIDefines.UI_ASSET_ID.GAMEMAIN: m_UIBase[(int)id] = new GUIGameMain(); break;
			case GUIDefines.UI_ASSET_ID.LOGINMAIN: m_UIBase[(int)id] = new GUILogin(); break;
			case GUIDefines.UI_ASSET_ID.SELECT_MUSIC: m_UIBase[(int)id] = new GUISelMusic(); break;
			case GUIDefines.UI_ASSET_ID.PLAYSTAT: m_UIBase[(int)id] = new GUIPlayStat(); break;
			case GUIDefines.UI_ASSET_ID.PLAYWAIT: m_UIBase[(int)id] = new GUIPlayWait(); break;
			case GUIDefines.UI_ASSET_ID.MUSICLOGO: m_UIBase[(int)id] = new GUIMusicLogoMain(); break;
			case GUIDefines.UI_ASSET_ID.FRIENDMAIN: m_UIBase[(int)id] = new GUIFriendMain(); break;
			case GUIDefines.UI_ASSET_ID.TRADITION_MAIN: m_UIBase[(int)id] = new GUITraditionMain(); break;
			case GUIDefines.UI_ASSET_ID.MODESELECTMAIN: m_UIBase[(int)id] = new GUIModeSelect(); break;
			case GUIDefines.UI_ASSET_ID.DYNAMIC: m_UIBase[(int)id] = new GUIDynamicMain(); break;
			case GUIDefines.UI_ASSET_ID.ESHOP: m_UIBase[(int)id] = new GUIShopMain(); break;
			case GUIDefines.UI_ASSET_ID.Recharge: m_UIBase[(int)id] = new GUIRecharge(); break;
			case GUIDefines.UI_ASSET_ID.ASSIST_MAIN: m_UIBase[(int)id] = new GUIAssistMain(); break;
            // This id takes the GUIPcUser shared instance instead of a new object.
            case GUIDefines.UI_ASSET_ID.PcUserUI: m_UIBase[(int)id] = GUIPcUser.GetInstance(); break;
            case GUIDefines.UI_ASSET_ID.TopSystemNoticeUI: m_UIBase[(int)id] = new GUITopSystemNotice(); break;
            case GUIDefines.UI_ASSET_ID.Renew: m_UIBase[(int)id] = new GUIRenew(); break;
			case GUIDefines.UI_ASSET_ID.WARDROBE_MENU_NEW: m_UIBase[(int)id] = new GUIWardrobeNew(); break;
			case GUIDefines.UI_ASSET_ID.AwardExchangeUI: m_UIBase[(int)id] = new GUIAwardExchange(); break;
            case GUIDefines.UI_ASSET_ID.ActivityCalendarUI: m_UIBase[(int)id] = new GUIActivityCalendar(); break;

            case GUIDefines.UI_ASSET_ID.AwardBag: m_UIBase[(int)id] = new GUIAwardBag(); break;
			case GUIDefines.UI_ASSET_ID.ROOMLIST: m_UIBase[(int)id] = new GUIRoomListNew(); break;
			case GUIDefines.UI_ASSET_ID.MatchRoom: m_UIBase[(int)id] = new GUIMatchRoom(); break;
			case GUIDefines.UI_ASSET_ID.InviteFriend: m_UIBase[(int)id] = new GUIInviteFriend(); break;
			case GUIDefines.UI_ASSET_ID.SHOPPINGCART: m_UIBase[(int)id] = new GUIShoppingCart(); break;
			case GUIDefines.UI_ASSET_ID.SYSSETTINGS: m_UIBase[(int)id] = new GUISysSettings(); break;
			case GUIDefines.UI_ASSET_ID.WIDGET_TEMPLATE: m_UIBase[(int)id] = new GUIWidgetTemplateMain(); break;
			case GUIDefines.UI_ASSET_ID.ASSIST_DETAIL: m_UIBase[(int)id] = new GUIAssistDetail(); break;
			case GUIDefines.UI_ASSET_ID.RankingMain: m_UIBase[(int)id] = new GUIRankingMain(); break;
			case GUIDefines.UI_ASSET_ID.RankingSongList: m_UIBase[(int)id] = new GUIRankingSongList(); break;
			case GUIDefines.UI_ASSET_ID.RankingDetailSingle: m_UIBase[(int)id] = new GUIRankingDetailSinglePlayer(); break;
			case GUIDefines.UI_ASSET_ID.RankingDetailDouble: m_UIBase[(int)id] = new GUIRankingDetailDoublePlayer(); break;
			case GUIDefines.UI_ASSET_ID.PhotoPicker: m_UIBase[(int)id] = new GUIPhotoPicker(); break;
			case GUIDefines.UI_ASSET_ID.BusinessCard: m_UIBase[(int)id] = new GUIBusinessCard(); break;
			case GUIDefines.UI_ASSET_ID.PresentUI: m_UIBase[(int)id] = new GUIPresent(); break;
			case GUIDefines.UI_ASSET_ID.Share: m_UIBase[(int)id] = new GUIShareNew(); break;
			case GUIDefines.UI_ASSET_ID.MusicPlayer: m_UIBase[(int)id] = new GUIMusicPlayer(); break;
			case GUIDefines.UI_ASSET_ID.PhotoAlbum: m_UIBase[(int)id] = new GUIPhotoAlbum(); break;
			case GUIDefines.UI_ASSET_ID.CreateRoomUI: m_UIBase[(int)id] = new GUICreateRoom(); break;
			case GUIDefines.UI_ASSET_ID.PasswordInputUI: m_UIBase[(int)id] = new GUIPasswordInput(); break;
			case GUIDefines.UI_ASSET_ID.RoomStageSelect: m_UIBase[(int)id] = new GUIRoomSetting(); break;
			case GUIDefines.UI_ASSET_ID.FriendListUI: m_UIBase[(int)id] = new GUIFriendListUI(); break;
			case GUIDefines.UI_ASSET_ID.MailUI: m_UIBase[(int)id] = new GUIMail(); break;
			case GUIDefines.UI_ASSET_ID.AthleticsPublicUI: m_UIBase[(int)id] = new GUIAthleticsPublic(); break;
			case GUIDefines.UI_ASSET_ID.CompetitionUI: m_UIBase[(int)id] = new GUICompetition(); break;
			case GUIDefines.UI_ASSET_ID.LotteryUI: m_UIBase[(int)id] = new GUILottery(); break;
			case GUIDefines.UI_ASSET_ID.PopularityUI: m_UIBase[(int)id] = new GUIPopularity(); break;
			case GUIDefines.UI_ASSET_ID.ReceiveActCodeUI: m_UIBase[(int)id] = new GUIReceiveActCode(); break;
			case GUIDefines.UI_ASSET_ID.NoticeUI: m_UIBase[(int)id] = new GUINotice(); break;
			case GUIDefines.UI_ASSET_ID.WebViewUI: m_UIBase[(int)id] = new GUIWebViewNew(); break;
			case GUIDefines.UI_ASSET_ID.RandMatchPlayer: m_UIBase[(int)id] = new GUIMatchPlayer(); break;
            case GUIDefines.UI_ASSET_ID.GuildMainUI: m_UIBase[(int)id] = new GUIGuildMain(); break;
			case GUIDefines.UI_ASSET_ID.CONSTELLATION_LOTTERY: m_UIBase[(int)id] = new GUIConstellatioLottery(); break;
			case GUIDefines.UI_ASSET_ID.CONSTELLATION_SWAP: m_UIBase[(int)id] = new GUIConstellationSwap(); break;
			case GUIDefines.UI_ASSET_ID.Compose: m_UIBase[(int)id] = new GUISynth(); break;
			case GUIDefines.UI_ASSET_ID.POPU_LEVUP: m_UIBase[(int)id] = new GUIPopilarLvUp(); break;
			case GUIDefines.UI_ASSET_ID.Empty: m_UIBase[(int)id] = new GUIEmpty(); break;
			case GUIDefines.UI_ASSET_ID.UpdateMessageBox: m_UIBase[(int)id] = new GUIUpdateMessageBox(); break;
            case GUIDefines.UI_ASSET_ID.RenameUI: m_UIBase[(int)id] = new GUIRename(); break;
			case GUIDefines.UI_ASSET_ID.RechargeRecord: m_UIBase[(int)id] = new GUIRechargeRecordMain(); break;
			case GUIDefines.UI_ASSET_ID.LEV_UP: m_UIBase[(int)id] = new GUILevUp(); break;
			case GUIDefines.UI_ASSET_ID.VIPLEV_UP: m_UIBase[(int)id] = new GUIVIPLevUp(); break;
            case GUIDefines.UI_ASSET_ID.GuildRenameUI: m_UIBase[(int)id] = new GUIGuildRename(); break;
            case GUIDefines.UI_ASSET_ID.ATHLETICSGAME_PRIVITY: m_UIBase[(int)id] = new GUIAthleticsGamePrivity(); break;
			case GUIDefines.UI_ASSET_ID.ATHLETICSGAME_TOUCHHEART: m_UIBase[(int)id] = new GUIAthleticsGameTouchHeart(); break;
			case GUIDefines.UI_ASSET_ID.WeddingAgeList: m_UIBase[(int)id] = new GUIWeddingAgeList(); break;
			case GUIDefines.UI_ASSET_ID.FruitSlotsUI: m_UIBase[(int)id] = new GUIFruitSlots(); break;
			case GUIDefines.UI_ASSET_ID.LimitBuyUI: m_UIBase[(int)id] = new GUILimitBuy(); break;
			case GUIDefines.UI_ASSET_ID.LevelAwardUI: m_UIBase[(int)id] = new GUILevelAward(); break;

			case GUIDefines.UI_ASSET_ID.GiftBoxUI: m_UIBase[(int)id] = new GUIGiftBox(); break;
			case GUIDefines.UI_ASSET_ID.TOURRAID: m_UIBase[(int)id] = new GUITourRaid(); break;
			case GUIDefines.UI_ASSET_ID.TaskUI: m_UIBase[(int)id] = new GUITask(); break;
			case GUIDefines.UI_ASSET_ID.StoryUI: m_UIBase[(int)id] = new GUIStory(); break;
			case GUIDefines.UI_ASSET_ID.AnnounceUI: m_UIBase[(int)id] = new GUIAnnounce(); break;
			case GUIDefines.UI_ASSET_ID.AchievementUI: m_UIBase[(int)id] = new GUIAchievement(); break;

			case GUIDefines.UI_ASSET_ID.MusicEditLogin: m_UIBase[(int)id] = new GUIMusicEditLogin(); break;
			case GUIDefines.UI_ASSET_ID.MusicEditMain: m_UIBase[(int)id] = new GUIMusicEditMain(); break;

			case GUIDefines.UI_ASSET_ID.RandomTaskUI: m_UIBase[(int)id] = new GUIRandomTask(); break;
			case GUIDefines.UI_ASSET_ID.RandomTaskShopUI: m_UIBase[(int)id] = new GUIRandomTaskShop(); break;
			case GUIDefines.UI_ASSET_ID.BadgeUI: m_UIBase[(int)id] = new GUIBadge(); break;
			case GUIDefines.UI_ASSET_ID.Trainning: m_UIBase[(int)id] = new GUITraining(); break;
			case GUIDefines.UI_ASSET_ID.ChangeLine: m_UIBase[(int)id] = new GUIChangeLine(); break;
			case GUIDefines.UI_ASSET_ID.FashionCenter: m_UIBase[(int)id] = new GuiFashionCenter(); break;
            case GUIDefines.UI_ASSET_ID.SweetChurch: m_UIBase[(int)id] = new GUISweetChurch(); break;
            case GUIDefines.UI_ASSET_ID.GroundRoomUI: m_UIBase[(int)id] = new GUIGroundRoom(); break;
            case GUIDefines.UI_ASSET_ID.HotSpringList: m_UIBase[(int)id] = new GUIHotSpringList(); break;
            case GUIDefines.UI_ASSET_ID.RedPacket: m_UIBase[(int)id] = new GuiRedPacket(); break;
            case GUIDefines.UI_ASSET_ID.NoviceGuideMain: m_UIBase[(int)id] = new GuiNoviceGuide(); break;
			case GUIDefines.UI_ASSET_ID.TutorialTradition: m_UIBase[(int)id] = new GUITutorialTradition(); break;
			case GUIDefines.UI_ASSET_ID.TutorialDynamic: m_UIBase[(int)id] = new GuiTutorialDynamic(); break;
			case GUIDefines.UI_ASSET_ID.TutorialNoviceLine: m_UIBase[(int)id] = new GUITutorialNoviceLine(); break;

			case GUIDefines.UI_ASSET_ID.FirstRechargeUI: m_UIBase[(int)id] = new GUIFirstRecharge(); break;
			case GUIDefines.UI_ASSET_ID.FunctionDirect: m_UIBase[(int)id] = new GUIFunctionGuide(); break;
			case GUIDefines.UI_ASSET_ID.BindPhoneUI: m_UIBase[(int)id] = new GUIBindPhone(); break;
			case GUIDefines.UI_ASSET_ID.LimitRechargeUI: m_UIBase[(int)id] = new GUILimitRecharge(); break;
			case GUIDefines.UI_ASSET_ID.OneMoneyWinUI: m_UIBase[(int)id] = new GUIOneMoneyActivity(); break;
			case GUIDefines.UI_ASSET_ID.AppstoreRateUI: m_UIBase[(int)id] = new GUIRateUI(); break;
			case GUIDefines.UI_ASSET_ID.StarPlanUI: m_UIBase[(int)id] = new GUIStarPlan(); break;
			case GUIDefines.UI_ASSET_ID.CameraUI: m_UIBase[(int)id] = new GUICamera(); break;
			case GUIDefines.UI_ASSET_ID.EntertainUI: m_UIBase[(int)id] = new GUIEntertain(); break;
            case GUIDefines.UI_ASSET_ID.LoginWaitInLineUI: m_UIBase[(int)id] = new GUILoginWaitInLine(); break;
            case GUIDefines.UI_ASSET_ID.DownLoadUI: m_UIBase[(int)id] = new GUIDownLoad(); break;
            case GUIDefines.UI_ASSET_ID.SearchPlayerUI: m_UIBase[(int)id] = new GUISearchPlayer(); break;
            case GUIDefines.UI_ASSET_ID.PreviewUI: m_UIBase[(int)id] = new GUIPreview(); break;
            case GUIDefines.UI_ASSET_ID.DecomposeUI: m_UIBase[(int)id] = new GUIDecompose(); break;
            case GUIDefines.UI_ASSET_ID.ChooseItemUI: m_UIBase[(int)id] = new GUIChooseItem(); break;
            case GUIDefines.UI_ASSET_ID.JigsawUI: m_UIBase[(int)id] = new GUIJigsaw(); break;
			case GUIDefines.UI_ASSET_ID.ActivityPreview_UI: m_UIBase[(int)id] = new GUIActivityPreview(); break;
            case GUIDefines.UI_ASSET_ID.ReportUI: m_UIBase[(int)id] = new GUIReport(); break;
            case GUIDefines.UI_ASSET_ID.FBInviteUI: m_UIBase[(int)id] = new GUIFBInvite(); break;
            case GUIDefines.UI_ASSET_ID.CallBackUI: m_UIBase[(int)id] = new GUICallBack(); break;
            case GUIDefines.UI_ASSET_ID.SelectMusicModeUI: m_UIBase[(int)id] = new GUISelectMusicModeUI();break;
		}
		}
	}
	
	/// <summary>
	/// Restarts progress tracking the same way CreateUIAsset does, but without its shortcut for a
	/// zero count.
	/// </summary>
	public void ShowAllLoadProgress()
 	{
 		m_dicLoading.Clear();
 		m_nLoadAssetCount = AssetLoader.GetInstance().SetAllLoadFromFileAssetDownloadProgress(AssetDownloadProgress);
 	}
	
	/// <summary>
	/// Stores the newest progress of one asset and reports the sum over all assets seen, divided by
	/// m_nLoadAssetCount. For example, with a count of 4 and assets at 1.0 and 0.5, it reports 1.5
	/// / 4 = 0.375; assets that have not reported yet count as zero, and bBeginDown is not read.
	/// </summary>
	private void AssetDownloadProgress(string szName, float fProgress, bool bBeginDown )
	{
		if (m_nLoadAssetCount == 0) return;
		float fAllRate = 0.0f;
		if (!m_dicLoading.ContainsKey(szName))
			m_dicLoading.Add(szName, fProgress);
		else
			m_dicLoading[szName] = fProgress;
		fAllRate = 0.0f;
		foreach (float var in m_dicLoading.Values)
			fAllRate += var;
		
		EventMgr.Instance.FireEvent(EEventType.UpdateLoadingProgress, fAllRate/m_nLoadAssetCount);
	}
	
	//卸载UI
	public void DestroyUIAsset(GUIDefines.UI_ASSET_ID id)
	{
		// The instance is taken before the id is removed from the open list; the id leaves the
		// list even when no instance exists.
		GUIBase _base = GetUIBase(id);
        RemoveUIFromList(id);

		if (_base == null) return;
		_base.DestroyUI();
        
        // This runs after the list update, so FocusUI gives focus to the screen that is now on
        // top, or to the root.
        FocusUI(true);
	}

    /// <summary>
    /// Max means there is no open non-root screen.
    /// </summary>
    public GUIDefines.UI_ASSET_ID GetLastOpenUI() 
    {
        if (m_lstUIID.Count <= 0) return GUIDefines.UI_ASSET_ID.Max;
        return m_lstUIID[m_lstUIID.Count - 1]; 
    }
	
	/// <summary>
	/// These ids are kept out of m_lstUIID by AddUIToList, so DestroyAllUI never closes them, and
	/// DestroyLoadingUI(false) leaves their requests alone.
	/// </summary>
	public bool IsIgnore( GUIDefines.UI_ASSET_ID id )
	{
		if (id == GUIDefines.UI_ASSET_ID.PublicUI ||
			id == GUIDefines.UI_ASSET_ID.MESSAGEBOX ||
			id == GUIDefines.UI_ASSET_ID.CHAT ||
			id == GUIDefines.UI_ASSET_ID.GAMEMAIN ||
			id == GUIDefines.UI_ASSET_ID.PLAYWAIT ||
			id == GUIDefines.UI_ASSET_ID.WIDGET_TEMPLATE ||
			id == GUIDefines.UI_ASSET_ID.MatchRoom ||
			id == GUIDefines.UI_ASSET_ID.MusicPlayer ||
			id == GUIDefines.UI_ASSET_ID.FunctionDirect ||
			id == GUIDefines.UI_ASSET_ID.StoryUI ||
			id == GUIDefines.UI_ASSET_ID.UpdateMessageBox ||
            id == GUIDefines.UI_ASSET_ID.NoviceGuideMain ||
            id == GUIDefines.UI_ASSET_ID.GroundRoomUI ||
            id == GUIDefines.UI_ASSET_ID.TopSystemNoticeUI)
		{
			return true;
		}
		
		return false;
	}
	
	/// <summary>
	/// A screen keeps its first position; rebuilding one that is already listed does not move it to
	/// the top.
	/// </summary>
	private void AddUIToList(GUIDefines.UI_ASSET_ID id)
	{
        if (IsIgnore(id)) return;
        if (!m_lstUIID.Contains(id))
            m_lstUIID.Add(id);
    }
	
	/// <summary>
	/// Removes only the first match, which is enough because AddUIToList never adds duplicates.
	/// </summary>
	private void RemoveUIFromList(GUIDefines.UI_ASSET_ID id)
	{
		for (int i = 0; i < m_lstUIID.Count; ++i)
		{
			if (m_lstUIID[i] == id)
			{
				m_lstUIID.RemoveAt(i);
				break;
			}
		}
	}
	
	//释放所有UI
	public void DestroyAllUI()
	{
		// The closes are queued newest first and the list is cleared at once, so the screens leave
		// the open list now while their DestroyUIAsset calls run on later frames.
		for (int i = m_lstUIID.Count -1; i >= 0; i--)
		{
			DestroyUI(m_lstUIID[i]);
		}
		m_lstUIID.Clear();

        // Clear List
        m_lstVisiables.Clear();
        // Pending opens of non-ignored screens are cancelled too, so none of them reappears after
        // the clear.
        DestroyLoadingUI(false);

        if (ChatUI!=null)
        {
            ChatUI.OnClearAllUI();
        }
    }
	
	//先只是卸载与音游相关的UI
	void DestroyIgnoreUI()
	{
		// Queues closes for four screens that DestroyAllUI spares, then cancels every pending
		// open, including those of ignored ids.
		DestroyUI(GUIDefines.UI_ASSET_ID.StoryUI);
        DestroyUI(GUIDefines.UI_ASSET_ID.NoviceGuideMain);
		DestroyUI(GUIDefines.UI_ASSET_ID.MusicPlayer);
		DestroyUI(GUIDefines.UI_ASSET_ID.CHAT);
        DestroyLoadingUI(true);
    }

	void DestroyLoadingUI(bool bIncludeIgnore)
	{
		// Walks the queue backwards so that RemoveAt keeps the remaining indices valid.
		for (int i = m_UIEventList.Count - 1; i >= 0; i--)
		{
			TGUIEVENT temp = m_UIEventList[i];

			if (!bIncludeIgnore && IsIgnore(temp.id)) continue;

			// A LOAD request has not started yet and is simply dropped.
			if (temp.eLoadState == EGUIEventState.GUI_EVENT_LOAD)
			{
                m_UIEventList.RemoveAt(i);
            }
            else if(temp.eLoadState == EGUIEventState.GUI_EVENT_LOADING)
            {
                // A LOADING request is already building its screen, so a close is queued behind it
                // instead.
                DestroyUI(temp.id);
            }
		}
	}
	//获取UI对象
	public GameObject GetUIObj(GUIDefines.UI_ASSET_ID id)
	{
		//大致上分3种处理状态
		//1、已经create，注意用IsCreate
		//2、list里未创建
		//3、list里未新增
		GUIBase _base = GetUIBase(id);
		// Null when the class was never created; a created class can still be without an object.
		if (_base == null) return null;
		return _base.GetUIObject();
	}

	//获取UI对象
	public GameObject GetUIObj3D(GUIDefines.UI_ASSET_ID id)
	{
		//大致上分3种处理状态
		//1、已经create，注意用IsCreate
		//2、list里未创建
		//3、list里未新增
		GUIBase _base = GetUIBase(id);
		if (_base == null) return null;
		return _base.GetUIObject3D();
	}
	
	//判断UI对象是否已经创建
	public bool IsUICreated(GUIDefines.UI_ASSET_ID id)
	{
		// An existing instance is not enough; IsCreate decides.
		GUIBase _base = GetUIBase(id);
		
		if (_base == null) return false;
		return _base.IsCreate();
	}
	
	public bool IsUIShow(GUIDefines.UI_ASSET_ID id)
	{
		// Null-safe check of IsShow.
		GUIBase _base = GetUIBase(id);
        if (_base == null) return false;
        return _base.IsShow();
    }
	#endregion
	
	#region UI System

	/// <summary>
	/// Scans every slot in id order and returns the first screen whose root object contains the
	/// given transform, using NGUITools.IsChild; slots without an object are skipped.
	/// </summary>
	public GUIBase FindUIBaseFromChildCtrl(Transform Child)
	{
		for(int i=0; i< (int)GUIDefines.UI_ASSET_ID.Max; i++)
		{
			GUIBase _base = m_UIBase[i];
			if ( _base == null )
				continue;
			if ( (null != _base.GetUIObject()) && NGUITools.IsChild(_base.GetUIObject().transform, Child) )
				return _base;
		}

		return null;
	}

	public GUIBase GetUIBase(GUIDefines.UI_ASSET_ID id)
	{
		// Max and other out-of-range values give null, so callers can pass the Max that
		// GetLastOpenUI returns directly.
		if ((int)id < 0 || (int)id >= (int)GUIDefines.UI_ASSET_ID.Max) return null;
		return m_UIBase[(int)id];
	}
	
	public T GetUIBase<T>(GUIDefines.UI_ASSET_ID id) where T : GUIBase
	{
		// Direct cast: a wrong T throws InvalidCastException, while an empty slot gives null.
		return (T)GetUIBase(id);
	}

	public static Rect GetIOSKeyboradHeight(Rect rRect)
	{
		Rect rect = rRect;
		return rect;
	}

	/// <summary>
	/// Each typed property below reads its slot through GetUIBase and casts it. The value is null
	/// until the class is created, and stays non-null while the screen is still queued or after it
	/// has closed, so check IsCreate or IsActive before use.
	/// </summary>
	public GUIInviteFriend InviteFriendMainUI
	{
		get
		{
			return (GUIInviteFriend)GetUIBase(GUIDefines.UI_ASSET_ID.InviteFriend);
		}
	}

	public GUIFunctionGuide FunctionGuideUI
	{
		get
		{
			return (GUIFunctionGuide)GetUIBase(GUIDefines.UI_ASSET_ID.FunctionDirect);
		}
	}

	public GUIAwardBag AwardBagMainUI
	{
		get
		{
			return (GUIAwardBag)GetUIBase(GUIDefines.UI_ASSET_ID.AwardBag);
		}
	}

	public GUIWardrobeNew WardrobeNewMainUI
	{
		get
		{
			return (GUIWardrobeNew)GetUIBase(GUIDefines.UI_ASSET_ID.WARDROBE_MENU_NEW);
		}
	}

	public GUIRecharge RechargeMainUI
	{
		get
		{
			return (GUIRecharge)GetUIBase(GUIDefines.UI_ASSET_ID.Recharge);
		}
	}

	public GUITraditionMain TrdtMainUI
	{
		get
		{
			return (GUITraditionMain)GetUIBase(GUIDefines.UI_ASSET_ID.TRADITION_MAIN);
		}
	}

	public GUIShopMain ShopMainUI
	{
		get
		{
			return (GUIShopMain)GetUIBase(GUIDefines.UI_ASSET_ID.ESHOP);
		}
	}

	public GUILogin LoginUI
	{
		get
		{
			return (GUILogin)GetUIBase(GUIDefines.UI_ASSET_ID.LOGINMAIN);
		}
	}

	public GUISelMusic SelectMusciUI
	{
		get
		{
			return (GUISelMusic)GetUIBase(GUIDefines.UI_ASSET_ID.SELECT_MUSIC);
		}
	}

	public GUIGameMain GameMainUI
	{
		get
		{
			return (GUIGameMain)GetUIBase(GUIDefines.UI_ASSET_ID.GAMEMAIN);
		}
	}
	
	public GUIMatchRoom MatchRoomUI
	{
		get
		{
		    return (GUIMatchRoom)GetUIBase(GUIDefines.UI_ASSET_ID.MatchRoom);
        }
    }

    public GUIGroundRoom GroundRoomUI
    {
        get
        {
            return (GUIGroundRoom)GetUIBase(GUIDefines.UI_ASSET_ID.GroundRoomUI);
        }
    }

    public GUIPlayStat PlayStatUI
	{
		get
		{
			return (GUIPlayStat)GetUIBase(GUIDefines.UI_ASSET_ID.PLAYSTAT);
		}
	}

	public GUIDynamicMain DynamicMainUI
	{
		get
		{
			return (GUIDynamicMain)GetUIBase(GUIDefines.UI_ASSET_ID.DYNAMIC);
		}
	}

	public GUIMusicLogoMain MusicLogoMain
	{
		get
		{
			return (GUIMusicLogoMain)GetUIBase(GUIDefines.UI_ASSET_ID.MUSICLOGO);
		}
	}

	public GUIModeSelect ModeSelectMainUI
	{
		get
		{
			return (GUIModeSelect)GetUIBase(GUIDefines.UI_ASSET_ID.MODESELECTMAIN);
		}
	}
	
	public GUIFriendMain FriendMainUI
	{
		get
		{
			return (GUIFriendMain)GetUIBase(GUIDefines.UI_ASSET_ID.FRIENDMAIN);
		}
	}
	
	public GUIChatMain ChatUI
	{
		get
		{
			return (GUIChatMain)GetUIBase(GUIDefines.UI_ASSET_ID.CHAT);
		}
	}
	
	public GUIOneMoneyActivity OneMoneyActivity
	{
		get
		{
			return (GUIOneMoneyActivity)GetUIBase(GUIDefines.UI_ASSET_ID.OneMoneyWinUI);
		}
	}
	/// <summary>
	/// Reads the same FunctionDirect slot as FunctionGuideUI.
	/// </summary>
	public GUIFunctionGuide GuideUI
    {
        get
        {
			return (GUIFunctionGuide)GetUIBase(GUIDefines.UI_ASSET_ID.FunctionDirect);
        }
    }
    
	public GUIStarPlan ChatStarPlanUI
	{
		get
		{
			return (GUIStarPlan)GetUIBase(GUIDefines.UI_ASSET_ID.StarPlanUI);
		}
	}
    
	public GUIDownLoad DownLoadUI
	{
		get
		{
			return (GUIDownLoad)GetUIBase(GUIDefines.UI_ASSET_ID.DownLoadUI);
		}
	}

	public GUIAssistMain AssistMainUI
	{
		get
		{
			return (GUIAssistMain)GetUIBase(GUIDefines.UI_ASSET_ID.ASSIST_MAIN);
		}
	}

	public GUIMessageBox MessageBoxUI
	{
		get
		{
			return (GUIMessageBox)GetUIBase(GUIDefines.UI_ASSET_ID.MESSAGEBOX);
		}
	}
	
	public GUISysSettings SysSettingsUI
	{
		get
		{
			return (GUISysSettings)GetUIBase(GUIDefines.UI_ASSET_ID.SYSSETTINGS);
		}
	}

	public GUIWidgetTemplateMain WidgetTemplateUI
	{
		get
		{
			return (GUIWidgetTemplateMain)GetUIBase(GUIDefines.UI_ASSET_ID.WIDGET_TEMPLATE);
		}
	}

	public GUIPublic PublicUI
	{
		get
		{
			return (GUIPublic)GetUIBase(GUIDefines.UI_ASSET_ID.PublicUI);
		}
	}

	public GUIFriendListUI FriendListUI
	{
		get
		{
			return (GUIFriendListUI)GetUIBase(GUIDefines.UI_ASSET_ID.FriendListUI);
		}
	}

	public GUIMail MailUI
	{
		get
		{
			return (GUIMail)GetUIBase(GUIDefines.UI_ASSET_ID.MailUI);
		}
	}
	
	public GUIAthleticsPublic AthleticsPublicUI
	{
		get
		{
			return (GUIAthleticsPublic)GetUIBase(GUIDefines.UI_ASSET_ID.AthleticsPublicUI);
		}
	}
	
	public GUIPhotoAlbum PhotoAlbum
	{
		get
		{
			return (GUIPhotoAlbum)GetUIBase(GUIDefines.UI_ASSET_ID.PhotoAlbum);
		}
	}

	public GUIPhotoPicker PhotoPicker
	{
		get
		{
			return (GUIPhotoPicker)GetUIBase(GUIDefines.UI_ASSET_ID.PhotoPicker);
		}
	}

	public GUIBusinessCard BusinessCard
	{
		get
		{
			return (GUIBusinessCard)GetUIBase(GUIDefines.UI_ASSET_ID.BusinessCard);
		}
	}
	
	public GUIRankingMain RankingMain
	{
		get
		{
			return (GUIRankingMain)GetUIBase(GUIDefines.UI_ASSET_ID.RankingMain);
		}
	}
	
	public GUIRankingSongList RankingSongList
	{
		get
		{
			return (GUIRankingSongList)GetUIBase(GUIDefines.UI_ASSET_ID.RankingSongList);
		}
	}
	
	public GUIRankingDetailSinglePlayer RankingDetailSingle
	{
		get
		{
			return (GUIRankingDetailSinglePlayer)GetUIBase(GUIDefines.UI_ASSET_ID.RankingDetailSingle);
		}
	}
	
	public GUIRankingDetailDoublePlayer RankingDetailDouble
	{
		get
		{
			return (GUIRankingDetailDoublePlayer)GetUIBase(GUIDefines.UI_ASSET_ID.RankingDetailDouble);
		}
	}

	public GUICommonSendPresent CommonSendPresentUI
    {
        get
        {
            return (GUICommonSendPresent)GetUIBase(GUIDefines.UI_ASSET_ID.SendPresentUI);
        }
    }
	
	public GUIWishing WishingUI
	{
	    get
	    {
	        return (GUIWishing)GetUIBase(GUIDefines.UI_ASSET_ID.WishingUI);
	    }
	}
	
	public GUIAchieveWishing AchieveWishingUI
	{
		get
		{
			return (GUIAchieveWishing)GetUIBase(GUIDefines.UI_ASSET_ID.AchieveWishingUI);
		}
	}
	
	public GUILottery LotteryUI
	{
		get
		{
			return (GUILottery)GetUIBase(GUIDefines.UI_ASSET_ID.LotteryUI);
		}
	}
	
	public GUIPopularity PopularityUI
	{
		get
		{
			return (GUIPopularity)GetUIBase(GUIDefines.UI_ASSET_ID.PopularityUI);
		}
	}
	
	public GUIReceiveActCode ReceiveActCodeUI
	{
		get
		{
			return (GUIReceiveActCode)GetUIBase(GUIDefines.UI_ASSET_ID.ReceiveActCodeUI);
		}
	}
	
	public GUINotice NoticeUI
	{
		get
		{
			return (GUINotice)GetUIBase(GUIDefines.UI_ASSET_ID.NoticeUI);
		}
	}
	
	public GUIWebViewNew WebViewUI
	{
		get
		{
			return (GUIWebViewNew)GetUIBase(GUIDefines.UI_ASSET_ID.WebViewUI);
        }
    }

    public GUIFBInvite FBInviteUI
	{
		get
		{
            return (GUIFBInvite)GetUIBase(GUIDefines.UI_ASSET_ID.FBInviteUI);
		}
	}

    public GUICallBack CallBackUI
	{
		get
		{
            return (GUICallBack)GetUIBase(GUIDefines.UI_ASSET_ID.CallBackUI);
		}
	}

	public GUIConstellatioLottery ConstellationLotteryUI
	{
		get
		{
			return (GUIConstellatioLottery)GetUIBase(GUIDefines.UI_ASSET_ID.CONSTELLATION_LOTTERY);
		}
	}

	public GUIConstellationSwap ConstellationSwapUI
	{
		get
		{
			return (GUIConstellationSwap)GetUIBase(GUIDefines.UI_ASSET_ID.CONSTELLATION_SWAP);
		}
	}
	
	public GUISeverBand SeverBandUI
	{
		get
		{
			return (GUISeverBand)GetUIBase(GUIDefines.UI_ASSET_ID.SeverBandUI);
		}
	}

	public GUIBandUI BandUI
	{
		get
		{
			return (GUIBandUI)GetUIBase(GUIDefines.UI_ASSET_ID.BANDUI);
		}
	}
	
	public GUIWishSelect WishSelect
	{
		get
		{
			return (GUIWishSelect)GetUIBase(GUIDefines.UI_ASSET_ID.WEDDING_WISHSELECT);
		}
	}

	public GUIThanksGuest ThanksGuest
	{
		get
		{
			return (GUIThanksGuest)GetUIBase(GUIDefines.UI_ASSET_ID.WEDDING_THANKSGUEST);
		}
	}

    public GUICrossCard CrossCard
    {
        get
        {
            return (GUICrossCard)GetUIBase(GUIDefines.UI_ASSET_ID.CROSSCARD);
        }
    }

    public GUICreateRoom CreateRoom
    {
        get
        {
            return (GUICreateRoom)GetUIBase(GUIDefines.UI_ASSET_ID.CreateRoomUI);
        }
    }

    public GUIGuildMain GuildMainUI
    {
        get
        {
            return (GUIGuildMain)GetUIBase(GUIDefines.UI_ASSET_ID.GuildMainUI);
        }
    }

	public GUICat CatUI
	{
		get
		{
			return (GUICat)GetUIBase(GUIDefines.UI_ASSET_ID.CatUI);
		}
	}

    public GUIJigsaw JigsawUI
    {
        get
        {
            return (GUIJigsaw)GetUIBase(GUIDefines.UI_ASSET_ID.JigsawUI);
        }
    }
    
    public GUIPreview PreviewUI
    {
        get
        {
            return (GUIPreview)GetUIBase(GUIDefines.UI_ASSET_ID.PreviewUI);
        }
    }
    
	public GUIRename RenameUI
    {
        get
        {
            return (GUIRename)GetUIBase(GUIDefines.UI_ASSET_ID.RenameUI);
        }
    }

	public GUIGuildRename GuildRenameUI
    {
        get
        {
            return (GUIGuildRename)GetUIBase(GUIDefines.UI_ASSET_ID.GuildRenameUI);
        }
    }
    public GUIAthleticsGamePrivity AthleticsGamePrivityUI
    {
        get
        {
            return (GUIAthleticsGamePrivity)GetUIBase(GUIDefines.UI_ASSET_ID.ATHLETICSGAME_PRIVITY);
        }
    }

    public GUIAthleticsGameTouchHeart AthleticsGameTouchHeart
    {
        get
        {
            return (GUIAthleticsGameTouchHeart)GetUIBase(GUIDefines.UI_ASSET_ID.ATHLETICSGAME_TOUCHHEART);
        }
    }

    public GUIWeddingAgeList WeddingAgeList
    {
        get
        {
            return (GUIWeddingAgeList)GetUIBase(GUIDefines.UI_ASSET_ID.WeddingAgeList);
        }
    }

    public GUIFruitSlots FruitSlotsUI
    {
        get
        {
            return (GUIFruitSlots)GetUIBase(GUIDefines.UI_ASSET_ID.FruitSlotsUI);
        }
    }

    public GUILimitBuy LimitBuyUI
    {
        get
        {
            return (GUILimitBuy)GetUIBase(GUIDefines.UI_ASSET_ID.LimitBuyUI);
        }
    }

    public GUIGiftBox GiftBoxUI
    {
        get
        {
            return (GUIGiftBox)GetUIBase(GUIDefines.UI_ASSET_ID.GiftBoxUI);
        }
    }

	public GUITourRaid TourRaidUI
	{
		get
		{
			return (GUITourRaid)GetUIBase(GUIDefines.UI_ASSET_ID.TOURRAID);
		}
	}

	public GUITopSystemNotice TopSystemNoticeUI
	{
		get
		{
			return (GUITopSystemNotice)GetUIBase(GUIDefines.UI_ASSET_ID.TopSystemNoticeUI);
		}
	}

	public GUILoginWaitInLine LoginWaitInLineUI
	{
		get
		{
			return (GUILoginWaitInLine)GetUIBase(GUIDefines.UI_ASSET_ID.LoginWaitInLineUI);
		}
	}

	public GUIMusicEditLogin MusicEditLoginUI
	{
		get
		{
			return (GUIMusicEditLogin)GetUIBase(GUIDefines.UI_ASSET_ID.MusicEditLogin);
		}
	}

	public GUIMusicEditMain MusicEditMainUI
	{
		get
		{
			return (GUIMusicEditMain)GetUIBase(GUIDefines.UI_ASSET_ID.MusicEditMain);
		}
	}

	public GUIAnnounce AnnounceUI
	{
		get
		{
			return (GUIAnnounce)GetUIBase(GUIDefines.UI_ASSET_ID.AnnounceUI);
		}
	}

	public GUIAchievement AchievementUI
	{
		get
		{
			return (GUIAchievement)GetUIBase(GUIDefines.UI_ASSET_ID.AchievementUI);
		}
	}

	public GUISynth SynthUI
	{
		get
		{
			return (GUISynth)GetUIBase(GUIDefines.UI_ASSET_ID.Compose);
		}
	}
	public GUIBadge BadgeUI
	{
		get
		{
			return (GUIBadge)GetUIBase(GUIDefines.UI_ASSET_ID.BadgeUI);
		}
	}

	public GUITask TaskUI
	{
		get
		{
			return (GUITask)GetUIBase(GUIDefines.UI_ASSET_ID.TaskUI);
		}
	}

	public GUITraining TrainingUI
	{
		get
		{
			return (GUITraining)GetUIBase(GUIDefines.UI_ASSET_ID.Trainning);
		}
	}

	public GUIChangeLine ChangeLineUI
	{
		get
		{
			return (GUIChangeLine)GetUIBase(GUIDefines.UI_ASSET_ID.ChangeLine);
		}
	}

	public GuiFashionCenter FashionCenterUI
	{
		get
		{
			return (GuiFashionCenter)GetUIBase(GUIDefines.UI_ASSET_ID.FashionCenter);
		}
	}

	public GUIStory StoryUI
	{
		get
		{
			return (GUIStory)GetUIBase(GUIDefines.UI_ASSET_ID.StoryUI);
		}
	}

	public GUITutorialTradition TutorialTraditionUI
	{
		get
		{
			return (GUITutorialTradition)GetUIBase(GUIDefines.UI_ASSET_ID.TutorialTradition);
		}
	}

	public GuiTutorialDynamic TutorialDynamicUI
	{
		get
		{
			return (GuiTutorialDynamic)GetUIBase(GUIDefines.UI_ASSET_ID.TutorialDynamic);
		}
	}

    public GUITutorialNoviceLine TutorialNoviceLineUI
    {
        get
        {
            return (GUITutorialNoviceLine)GetUIBase(GUIDefines.UI_ASSET_ID.TutorialNoviceLine);
        }
    }
    public GuiNoviceGuide GuideMainUI
    {
        get
        {
            return (GuiNoviceGuide)GetUIBase(GUIDefines.UI_ASSET_ID.NoviceGuideMain);
        }
    }

    public GuiRedPacket RedPacketUI
    {
        get
        {
            return (GuiRedPacket)GetUIBase(GUIDefines.UI_ASSET_ID.RedPacket);
        }
    }

    public GUISweetChurch SweetChurchUI
    {
        get
        {
            return (GUISweetChurch)GetUIBase(GUIDefines.UI_ASSET_ID.SweetChurch);
        }
    }

	public GUISelectTarget SelectTargetUI
	{
		get
		{
			return (GUISelectTarget)GetUIBase(GUIDefines.UI_ASSET_ID.SelectTarget);
		}
	}

	public GUISignIn SignInUI
	{
		get
		{
			return (GUISignIn)GetUIBase(GUIDefines.UI_ASSET_ID.Active_SignIn);
		}
	}

	public GUIAwardExchange AwardExchangeUI
	{
		get
		{
			return (GUIAwardExchange)GetUIBase(GUIDefines.UI_ASSET_ID.AwardExchangeUI);
		}
	}

	public GUIRenew RenewUI
	{
		get
		{
			return (GUIRenew)GetUIBase(GUIDefines.UI_ASSET_ID.Renew);
		}
	}

	public GUIBindPhone BindPhoneUI
	{
		get
		{
			return (GUIBindPhone)GetUIBase(GUIDefines.UI_ASSET_ID.BindPhoneUI);
		}
	}

	public GUILimitRecharge LimitRechargeUI
	{
		get
		{
			return (GUILimitRecharge)GetUIBase(GUIDefines.UI_ASSET_ID.LimitRechargeUI);
		}
	}
	public GUIEntertain EntertainUI
	{
		get
		{
			return (GUIEntertain)GetUIBase(GUIDefines.UI_ASSET_ID.EntertainUI);
		}
	}
	public GUIActivityCalendar ActivityCalendarUI
	{
		get
		{
			return (GUIActivityCalendar)GetUIBase(GUIDefines.UI_ASSET_ID.ActivityCalendarUI);
		}
	}

    public GUIReport ReportUI
    {
        get
        {
            return (GUIReport)GetUIBase(GUIDefines.UI_ASSET_ID.ReportUI);
        }
    }

    #endregion

    #region Dynamic

    /// <summary>
    /// Each accessor in this region forwards to the DYNAMIC screen and returns null when its class
    /// has not been created.
    /// </summary>
    public GameObject GetDynComboLabel()
	{
		if (DynamicMainUI == null) return null;
		return DynamicMainUI.GetDynComboLabel();
	}
	public GameObject GetDynComboSprite()
	{
		if (DynamicMainUI == null) return null;
		return DynamicMainUI.GetDynComboSprite();
	}
	public GameObject GetDynPoint(int iIndex)
	{
		if (DynamicMainUI == null) return null;
		return DynamicMainUI.GetDynPoint(iIndex);
	}
	public GameObject GetDynSlider(int iIndex)
	{
		if (DynamicMainUI == null) return null;
		return DynamicMainUI.GetDynSlider(iIndex);
	}
	public GameObject GetDynHold(int iIndex)
	{
		if (DynamicMainUI == null) return null;
		return DynamicMainUI.GetDynHold(iIndex);
	}
	public GameObject GetDynPointScale(int iIndex)
	{
		if (DynamicMainUI == null) return null;
		return DynamicMainUI.GetDynPointScale(iIndex);
	}
	public GameObject GetDynLongSliderTouch()
	{
		if (DynamicMainUI == null) return null;
		return DynamicMainUI.GetDynLongSliderTouch();
	}
	public GameObject GetDynHoldScale(int iIndex)
	{
		if (DynamicMainUI == null) return null;
		return DynamicMainUI.GetDynHoldScale(iIndex);
	}
	public GameObject GetDynDJ()
	{
		if (DynamicMainUI == null) return null;
		return DynamicMainUI.GetDynDJ();
	}
	public GameObject GetDynLinkLine()
	{
		if (DynamicMainUI == null) return null;
		return DynamicMainUI.GetDynLinkLine();
	}
    public UIFont GetDynBtnFont(int iIndex)
    {
        if (DynamicMainUI == null) return null;
        return DynamicMainUI.GetDynBtnFont(iIndex);
    }
	public GameObject GetDynFeedMiss()
	{
		if (DynamicMainUI == null) return null;
		return DynamicMainUI.GetDynFeedMiss();
	}
	public GameObject GetDynFeedGood()
	{
		if (DynamicMainUI == null) return null;
		return DynamicMainUI.GetDynFeedGood();
	}
	public GameObject GetDynFeedGreat()
	{
		if (DynamicMainUI == null) return null;
		return DynamicMainUI.GetDynFeedGreat();
	}
	public GameObject GetDynFeedPerfect()
	{
		if (DynamicMainUI == null) return null;
		return DynamicMainUI.GetDynFeedPerfect();
	}
	public GameObject GetDynFeedPerfectCombo()
	{
		if (DynamicMainUI == null) return null;
		return DynamicMainUI.GetDynFeedPerfectCombo();
	}
	public GameObject GetDynLongSliderBtn(int iIndex)
	{
		if (DynamicMainUI == null) return null;
		return DynamicMainUI.GetDynLongSliderBtn(iIndex);
	}
	public GameObject GetDynLongSliderNote(int iIndex)
	{
		if (DynamicMainUI == null) return null;
		return DynamicMainUI.GetDynLongSliderNote(iIndex);
	}
	#endregion
	
	/// <summary>
	/// Hiding also zeroes the asset count and clears per-asset progress, which silences
	/// AssetDownloadProgress; without a PublicUI nothing happens, not even that reset.
	/// </summary>
	public void ShowLoadWaitUI( bool bShow )
	{
		if( PublicUI != null )
		{
			if (!bShow)
			{
				m_nLoadAssetCount = 0;
				m_dicLoading.Clear();
			}

			PublicUI.VisiableLoadingWaitUI( bShow );
		}
	}
	
	/// <summary>
	/// Goes to the music-edit login screen in that build and to the normal login screen otherwise;
	/// a screen that does not exist is skipped.
	/// </summary>
	public void UpdateLoginUIProgress(float fProgress)
	{
		if(OpenMusicEdit.IsOpenMusicEditVersion())
		{
            if (MusicEditLoginUI != null)
            {
                MusicEditLoginUI.UpdateProgress(fProgress);
            }
		}
		else
		{
			if(LoginUI != null)
			{
				LoginUI.UpdateProgress(fProgress);
			}
		}
    }
	
	/// <summary>
	/// When a version update is shown the login screen is hidden; otherwise its login button
	/// appears. The build type decides which login screen is used.
	/// </summary>
	public void OnTxtDataLoadDone()
	{
		if (ConfigUpdate.Instance.ShowVersionUpdate())
		{
			if (OpenMusicEdit.IsOpenMusicEditVersion())
			{
				if(MusicEditLoginUI != null) MusicEditLoginUI.HideAll();
			}
			else
			{
				if (LoginUI != null) LoginUI.HideAll();
			}
		}
		else
		{
			if(OpenMusicEdit.IsOpenMusicEditVersion()) 
			{
				if(MusicEditLoginUI != null)
				{
					MusicEditLoginUI.ShowLoginButton();
				}
			}
			else
			{
				if (LoginUI != null) LoginUI.ShowLoginButton();
			}
		}
	}
	
	/// <summary>
	/// Hides (false) or restores (true) the open screens as a stack of layers kept in
	/// m_lstVisiables.
	/// </summary>
	public void VisibleAllUI(bool bVis)
	{
		if (bVis)
		{
			bool bRestored = false;
			// Layers are popped from the top. A layer whose screens are all gone or unbuilt is
			// discarded and the next one is tried; for example, with layer [A, B] below [C] and C
			// closed, [C] is dropped and A and B come back.
			while (m_lstVisiables.Count > 0)
			{
				VisbleParams tParams = m_lstVisiables[m_lstVisiables.Count - 1];
				if (tParams.m_lstUI.Count > 0)
				{
					foreach (var x in tParams.m_lstUI)
					{
						GUIBase uibase = GetUIBase(x);
						if (uibase == null) continue;

						if (!uibase.IsCreate()) continue;

						// Screens are moved back on screen without being rebuilt.
						uibase.MoveUIObjectOutScreen(false);
						bRestored = true;
					}
				}

				if (bRestored)
				{
					// The return callback saved with the layer is put back before the layer is
					// popped, and only one layer is restored per call.
					PublicUIMgr.Instance.FunReturn = tParams.m_OldReturn;
					m_lstVisiables.RemoveAt(m_lstVisiables.Count - 1);
					break;
				}

				m_lstVisiables.RemoveAt(m_lstVisiables.Count - 1);
			}

			// With no layer left to restore, the user is sent back to the root screen.
			if (!bRestored)
				ReturnToRootUI();
			return;
		}
		
		// A PopMain screen is closed at once before hiding, so it is not saved in the layer.
		ProcessPopMainUICloseImpl();
		
		//弹出界面管理，加进来必须检查只有包含List中的UI，才再装换到下一级栈中弹出
		VisbleParams temp = new VisbleParams();
		temp.m_lstUI = new List<GUIDefines.UI_ASSET_ID>();
		//拷贝
		if (m_lstUIID != null)
		{
			foreach (var x in m_lstUIID)
			{
				//是PopMain的需要缓存住，弹出完成后继续弹出到下一级
				if(HasTheVisibleUI(x)) continue;
				
				GUIBase uibase = GetUIBase(x);
				if (uibase == null) continue;
			
				if (!uibase.IsCreate()) continue;
			
				// Only screens that are built and active go into the layer.
				if (!uibase.IsActive()) continue;
			
				temp.m_lstUI.Add(x);
			
				// Hidden screens stay built and listed; they are only moved off screen.
				uibase.MoveUIObjectOutScreen(true);
			}
		}
		
		PlayerChat.Instance.EnableChat(true);
		// The callback is saved after chat is enabled and put back on restore.
		temp.m_OldReturn = PublicUIMgr.Instance.FunReturn;
		
		// An empty layer is not pushed, so a restore never has to pass over a layer with nothing
		// in it.
		if( temp.m_lstUI.Count > 0 )
		{
			m_lstVisiables.Add(temp);
		}
	}
	
	/// <summary>
	/// Linear search over every screen in every layer.
	/// </summary>
	private bool HasTheVisibleUI(GUIDefines.UI_ASSET_ID childID)
	{
		for (int i = 0; i < m_lstVisiables.Count; ++i)
		{
			VisbleParams tParams = m_lstVisiables[i];
			if (tParams == null || tParams.m_lstUI == null)
				continue;
			
			for (int j = 0; j < tParams.m_lstUI.Count; ++j)
			{
				if (tParams.m_lstUI[j] == childID)
					return true;
			}
		}
		
		return false;
	}

    #region 界面生命周期管理
    private partial class DelayDestroyUI
    {
        /// <summary>
        /// Seconds left before DoDestroyDelayUI runs for the stored objects.
        /// </summary>
        float m_fDelayTime;
        GUIBase m_BaseUI;
        GameObject m_Object;
        GameObject m_3DObject;
        UIAssetListTabLine m_TableData;
        public DelayDestroyUI(float fDelayTime, GUIBase BaseUI, GameObject UIObj, GameObject UIObj3D, UIAssetListTabLine TableData)
        {
            m_fDelayTime = fDelayTime;
            m_BaseUI = BaseUI;
            m_Object = UIObj;
            m_3DObject = UIObj3D;
            m_TableData = TableData;
        }
        /// <summary>
        /// Counts down by this frame's deltaTime and, at zero or below, hands the objects back to
        /// the owning screen's DoDestroyDelayUI. Returning true tells the caller to drop the entry,
        /// so the destruction runs only once.
        /// </summary>
        public bool DecTime()
        {
            m_fDelayTime -= Time.deltaTime;

            if (m_fDelayTime <= 0.0f)
            {
                m_BaseUI.DoDestroyDelayUI(m_Object, m_3DObject, m_TableData);
                return true;
            }

            return false;
        }
        public float GetDelayTime()
        {
            return m_fDelayTime;
        }
    }
	/// <summary>
	/// Stack of hidden-screen layers; the last entry is the top.
	/// </summary>
	List<VisbleParams> m_lstVisiables = new List<VisbleParams>();
    /// <summary>
    /// Longest fade-out still running, in seconds; UpdateDelayProcessUI decays it to zero.
    /// </summary>
    float m_MaxFadeOutTime = 0.0f;
    #endregion

    /// <summary>
    /// Queues the objects for destruction after fDelayTime seconds and tells every component under
    /// them to start fading out; DontRequireReceiver lets objects without an OnFadeOutMessage
    /// handler pass without error.
    /// </summary>
    public void AddDelayDestroyUI(float fDelayTime, GUIBase BaseUI, GameObject UIObj, GameObject UIObj3D, UIAssetListTabLine TableData)
    {
        DelayDestroyUI DData = new DelayDestroyUI(fDelayTime, BaseUI, UIObj, UIObj3D, TableData);
        m_listDelayDestroyUI.Add(DData);

        if (null != UIObj)
        {
            UIObj.BroadcastMessage("OnFadeOutMessage", SendMessageOptions.DontRequireReceiver);
        }
        if (null != UIObj3D)
        {
            UIObj3D.BroadcastMessage("OnFadeOutMessage", SendMessageOptions.DontRequireReceiver);
        }
    }

    List<DelayDestroyUI> m_listDelayDestroyUI = new List<DelayDestroyUI>();

    /// <summary>
    /// Only ever raises the value; for example, 0.3, then 0.5, then 0.2 leaves 0.5.
    /// </summary>
    public void SetMaxFadeOutTime(float fTime)
    {
        m_MaxFadeOutTime = Mathf.Max(fTime, m_MaxFadeOutTime);
    }

    /// <summary>
    /// Arms a countdown after which the given controls are reset, unless a screen whose main UI
    /// name matches szWaitOpenUI reaches AddUIForLateInit first. A time of zero or less never
    /// fires.
    /// </summary>
    public void SetRunDesignCtrlTimeOut(UIDesignControl[] pCtrl, string szWaitOpenUI, float fTimeSeconds)
    {
        m_LastRunDesignCtrl = pCtrl;
        m_RunDesignWaitUI = szWaitOpenUI;
        m_RunDesignTimeout = fTimeSeconds;
    }

    UIDesignControl[] m_LastRunDesignCtrl = null;
    string m_RunDesignWaitUI = string.Empty;
    float m_RunDesignTimeout = 0;

    /// <summary>
    /// Longest remaining wait among pending destructions and the shared fade-out time; 0 when
    /// nothing is pending.
    /// </summary>
    public float GetMaxDelayTime()
	{
		float fMaxTime = 0.0f;
		for ( int i=0; i<m_listDelayDestroyUI.Count; ++i )
		{
			DelayDestroyUI DelayUI = m_listDelayDestroyUI[i];
			if ( DelayUI.GetDelayTime() > fMaxTime)
				fMaxTime = DelayUI.GetDelayTime();
		}
		return Mathf.Max(fMaxTime, m_MaxFadeOutTime);
	}
    
    /// <summary>
    /// The fade-out timer is clamped at zero, and the delayed list is walked backwards so that
    /// removing an entry does not shift the entries still to visit.
    /// </summary>
    public void UpdateDelayProcessUI()
    {
        m_MaxFadeOutTime -= Time.deltaTime;
        if (m_MaxFadeOutTime <= 0.0f)
            m_MaxFadeOutTime = 0.0f;

        int iCount = m_listDelayDestroyUI.Count;
        if (iCount < 1)
            return;

        for (int i = iCount - 1; i >= 0; --i )
        {
            DelayDestroyUI DelayUI = m_listDelayDestroyUI[i];
            if ( DelayUI.DecTime() )
                m_listDelayDestroyUI.RemoveAt(i);
        } 
    }

    /// <summary>
    /// Queues a newly built screen for LateUpdate, with a delay so that its resource stage waits
    /// for the fades now on screen.
    /// </summary>
    public void AddUIForLateInit(GUIBase TheUI, GameObject UIRootObj, BaseLoadParam pLoadParam, string szMainUIName) 
    {
        LateInitUI NewItem = new LateInitUI();  
        NewItem.TheUI = TheUI;
        NewItem.LoadParam = pLoadParam;
        // Waits for pending destructions, but never more than 2 s; for example, a longest pending
        // delay of 3.5 s gives 2.0.
        NewItem.DelayTime = Mathf.Min(2.0f, GetMaxDelayTime()); 

        if (null != UIRootObj)
        {
            // GetComponentsInChildren returns an empty array rather than null, so a root without
            // fade controls still gets the extra 0.3 s. For example, fades of 0.4 and 0.6 on top
            // of 2.0 give 2.0 + 0.6 + 0.3 = 2.9.
            UIFadeInOutControl[] FadeList = UIRootObj.GetComponentsInChildren<UIFadeInOutControl>();
            if (null != FadeList)
            {
                float FadeInTime = 0.0f;
                for (int i = 0; i < FadeList.Length; ++i)
                {
                    UIFadeInOutControl FadeCtrl = FadeList[i];
                    float SingleFadeTime = FadeCtrl.GetFadeInTime();
                    if (SingleFadeTime > FadeInTime)
                        FadeInTime = SingleFadeTime;
                }

                //加0.3秒是为了保证所有的控件都已经动画完成
                NewItem.DelayTime += (FadeInTime + 0.3f);
            }
        }

        m_LateInitUI.Add(NewItem);
        NewItem = null;

        // A case-insensitive name match with the screen awaited by SetRunDesignCtrlTimeOut cancels
        // the pending reset, because that screen has now arrived.
        if (string.Compare(m_RunDesignWaitUI, szMainUIName, true) == 0)
        {
            m_RunDesignWaitUI = string.Empty;
            m_RunDesignTimeout = 0.0f;
            m_LastRunDesignCtrl = null;
        }
    }
}
