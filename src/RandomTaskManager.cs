/*
 * Keeps the client-side state for the randomly drawn task panel in one lazily created instance:
 * remaining daily plays, coupon balances and the single currently drawn task. Button presses come
 * in as named callbacks registered with MonoToScript and become network requests. The matching
 * Recv_ and rev handlers rebuild or clear the drawn task, and most then call update to refresh
 * labels and buttons. The first open sends an info request, and the UI is created only when that
 * reply arrives; later opens create it directly. Assigning the panel property sets up callbacks,
 * and assigning null unregisters them and resets the open state.
 */
using UnityEngine;
using IxbeLix;
using System.Collections.Generic;
using Thrift.Protocol;

public class RandomTaskManager
{
    public const int CM_TYPE_MAINTASK = 0;
    public const int CM_TYPE_DAILYTASK = 1;
    public const int CM_TYPE_RANDTASK = 2;

    private GUIRandomTask mPanel = null;
    /// <summary>
    /// The one drawn task, or null when there is none; setSelectItem shows null as the Begin button
    /// with both reward labels at "0". Reply handlers replace or clear it before refreshing.
    /// </summary>
    public DynamicTaskData mCurrSelectTaskData = null;
	/// <summary>
	/// Set when initUI registers the six callbacks and cleared by sureClose, so each panel lifetime
	/// registers them once.
	/// </summary>
	public bool mIsRegisterKey = false;
	/// <summary>
	/// Becomes true after the first info reply; from then on open creates the UI at once instead of
	/// requesting info first.
	/// </summary>
	public bool mIsInitKey=false;
    private bool mDebugKey = false;
    private int m_iCompleteCount=0;
    private float mLastReqTaskInfoMsgTime;
    private float mLastGetTaskRewardMsTime;
    private float mLastRefRandTaskMsgTime;
    /// <summary>
    /// Set by open and cleared only in sureClose, not in close, so open returns early until the
    /// panel property has been set to null.
    /// </summary>
    private bool mIsOpenKey = false;
    /// <summary>
    /// These counters are kept even while no panel is attached, so a panel attached later shows
    /// them through update.
    /// </summary>
    public short mDailyLeftPlayCount;
    public int mPerfCoupon;
    public int mPerfPrizeCoupon;
    public int mStarLightLvlPrizeCoupon;

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void SetCompleteTaskCount(short iCount)
    {
        m_iCompleteCount = iCount;
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public int GetCompleteTaskCount()
    {
        return m_iCompleteCount;
    }

    #region 单例实现和界面的ui显示/确定的方法
    private static RandomTaskManager mInstance = null;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static RandomTaskManager getInstance()
    {
        if (mInstance == null)
            mInstance = new RandomTaskManager();
        return mInstance;
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void initUI()
    {
		// Does nothing until a panel is held, so the callbacks can only fire against a live panel.
		if(mPanel != null)
		{
			mPanel.GetUIObject().transform.localPosition = new Vector3(0,0,-5000);
            // The guard prevents double registration when initUI runs again; these names must
            // match those unregistered in sureClose.
            if (!mIsRegisterKey)
            {
                mIsRegisterKey = true;
                MonoToScript.GetInstance().RegisterFunction("RandomTaskManager::onBuyTimesHandler", onBuyTimesHandler);
                MonoToScript.GetInstance().RegisterFunction("RandomTaskManager::onQuickPassHandler", onQuickPassHandler);
                //创新页面相关
                MonoToScript.GetInstance().RegisterFunction("RandomTaskManager::onStartHandler", onStartHandler);
                MonoToScript.GetInstance().RegisterFunction("RandomTaskManager::onFinishHandler", onFinishHandler);
                MonoToScript.GetInstance().RegisterFunction("RandomTaskManager::onReturnHandler", onReturnHandler);
                MonoToScript.GetInstance().RegisterFunction("RandomTaskManager::onOpenShopHandler", onOpenShopHandler);
            }
		}
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private void setSelectItem(DynamicTaskData _dynamicTaskData)
    {
        // Copies the stored counters into the panel's bound data, then sets the button states for
        // the given task.
        if (mPanel != null)
        {
            mPanel.mGUIRandomTaskData.mNumLabel_Text = mDailyLeftPlayCount.ToString();
            mPanel.mGUIRandomTaskData.mPerfCouponLabel_Text = mPerfCoupon.ToString();
            if (mPanel.mRandomTaskSubPanel != null)
                mPanel.mRandomTaskSubPanel.setData(mCurrSelectTaskData);
            // Reward labels show the stored coupon values only while a task exists, otherwise "0".
            if (_dynamicTaskData != null)
            {
                mPanel.mGUIRandomTaskData.mReward1Label_Text = mPerfPrizeCoupon.ToString();
                mPanel.mGUIRandomTaskData.mReward2Label_Text = mStarLightLvlPrizeCoupon.ToString();
            }
            else
            {
                mPanel.mGUIRandomTaskData.mReward1Label_Text = "0";
                mPanel.mGUIRandomTaskData.mReward2Label_Text = "0";
            }
            updateTaskStateUI(_dynamicTaskData);
        }
    }
    #endregion
    //---------GET_Reward-------------
    #region 操作响应页面按钮系统
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void onGetTaskRewardHandler(MonoToScriptBase MonoParam)
    {
        Debug.Log("事件:TaskManager::onGetTaskRewardHandler");
        if (mCurrSelectTaskData != null)
        {
            // Settlement is requested only for a Complete task; any other state just logs.
            if (mCurrSelectTaskData.mCourTaskData.State == CourseTaskState.Complete)
            {
                SendCSCompleteCourseTaskMsg();
            }
            else
            {
                Debug.Log("当前任务未完成，无法领取奖励");
            }
        }
    }

    /// <summary>
    /// 购买次数
    /// </summary>
    /// <param name="MonoParam"></param>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void onBuyTimesHandler(MonoToScriptBase MonoParam)
    {
		Debug.Log("事件:RandomTaskManager::onBuyTimesHandler");
        // Status 0 asks the server for the price. Its reply opens a prompt, and confirming it
        // sends this again with Status 1.
        SendCSBuyImprovisePlayCount(false);
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void onQuickPassHandler(MonoToScriptBase MonoParam)
    {
        Debug.Log("事件:RandomTaskManager::onQuickPassHandler");
        string mQuickPassMsgContent = DataLoader.GetInstance().GetMessageTxt(49007);
        int _cost = 0;

        // The price is BuyRush of the first config entry; it stays 0 when the list is null or
        // empty.
        if (DataLoader.GetInstance().mImproviseConfMap.VImproviseConf != null && DataLoader.GetInstance().mImproviseConfMap.VImproviseConf.Count > 0)
        {
            _cost = DataLoader.GetInstance().mImproviseConfMap.VImproviseConf[0].BuyRush;
        }
        // For example, BuyRush 50 turns "{money}" in message 49007 into "50".
        string _msgsubContent = mQuickPassMsgContent.Replace("{money}", _cost.ToString());

        // The box reports the player's choice to SendCSQuickPassImproviseTask, which sends only
        // when it was confirmed.
        MessageBox.Instance.CreateMsgBox(_msgsubContent, SendCSQuickPassImproviseTask);
    } 

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public void onStartHandler(MonoToScriptBase MonoParam)
	{
        Debug.Log("事件:RandomTaskManager::onStartHandler");

        // The request is skipped while the panel's machine is still running.
        SendCSReqImproviseRandTasks();

	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public void onFinishHandler(MonoToScriptBase MonoParam)
	{
        Debug.Log("事件:RandomTaskManager::onFinishHandler");

        // Unlike onGetTaskRewardHandler, this sends settlement without checking the state; the
        // Finish button is shown for both Complete and Faild.
        SendCSCompleteCourseTaskMsg();
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public void onReturnHandler(MonoToScriptBase MonoParam)
	{
        Debug.Log("事件:RandomTaskManager::onReturnHandler");

        // Only returns to the root UI; callback removal and flag reset happen in sureClose once
        // the panel property is set to null.
        close();
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public void onOpenShopHandler(MonoToScriptBase MonoParam)
	{
        Debug.Log("事件:RandomTaskManager::onOpenShopHandler");
        //打开商城页面
        RandomTaskShopManager.getInstance().openAndCloseHandler();
	}

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void updateTaskStateUI(DynamicTaskData _dynamicTaskData)
    {
        if (mPanel != null)
        {
            if (_dynamicTaskData != null)
            {
                // Active shows only Quick Pass, Complete and Faild show only Finish, and NotActive
                // hides Begin and Finish while leaving Quick Pass as it was.
                switch (_dynamicTaskData.mCourTaskData.State)
                {
                    case CourseTaskState.Active:
                        mPanel.mGUIRandomTaskData.mQuickPassBtn_Active = true;
                        if (mPanel.mGUIRandomTaskData.mQuickPassBtn != null)
                            mPanel.mGUIRandomTaskData.mQuickPassBtn.transform.localScale = Vector3.one;
                        mPanel.mGUIRandomTaskData.mBeginBtn_Active = false;
                        mPanel.mGUIRandomTaskData.mFinishBtn_Active = false;
                        break;
                    case CourseTaskState.Complete:
                        mPanel.mGUIRandomTaskData.mQuickPassBtn_Active = false;
                        mPanel.mGUIRandomTaskData.mBeginBtn_Active = false;
                        mPanel.mGUIRandomTaskData.mFinishBtn_Active = true;
                        if (mPanel.mGUIRandomTaskData.mFinishBtn != null)
                            mPanel.mGUIRandomTaskData.mFinishBtn.transform.localScale = Vector3.one;
                        break;
                    case CourseTaskState.Faild:
                        mPanel.mGUIRandomTaskData.mQuickPassBtn_Active = false;
                        mPanel.mGUIRandomTaskData.mBeginBtn_Active = false;
                        mPanel.mGUIRandomTaskData.mFinishBtn_Active = true;
                        if (mPanel.mGUIRandomTaskData.mFinishBtn != null)
                            mPanel.mGUIRandomTaskData.mFinishBtn.transform.localScale = Vector3.one;
                        break;
                    case CourseTaskState.NotActive:
                        mPanel.mGUIRandomTaskData.mFinishBtn_Active = false;
                        mPanel.mGUIRandomTaskData.mBeginBtn_Active = false;
                        break;
                }
            }
            else
            {
                // With no task, only the Begin button is offered.
                mPanel.mGUIRandomTaskData.mQuickPassBtn_Active = false;
                mPanel.mGUIRandomTaskData.mBeginBtn_Active = true;
                if (mPanel.mGUIRandomTaskData.mBeginBtn != null)
                    mPanel.mGUIRandomTaskData.mBeginBtn.transform.localScale = Vector3.one;
                mPanel.mGUIRandomTaskData.mFinishBtn_Active = false;
            }
        }
    }
    #endregion
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void revDelTaskMsg(TBase _info)
    {
        // Each receive handler casts the base message to its expected type; a message of another
        // type throws InvalidCastException.
        SCDelCourseTaskMsg _msg = (SCDelCourseTaskMsg)_info;
        deleteTaskById(_msg.CourseId);
    }

    #region 当即完成下的本地操作自定义删除
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private void deleteTaskById(int _id)
    {
        mCurrSelectTaskData = null;
        setSelectItem(null);
    }
    #endregion

    #region 打开和关闭面板的代码完成
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void openAndCloseHandler()
    {
        // Toggles on mIsOpenKey, which stays set until sureClose runs.
        if (mIsOpenKey)
            close();
        else
            open();
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public void open()
    {
		if(mIsOpenKey)
		{
			return;
		}
		mIsOpenKey = true;
		// On the first open, UI creation is deferred until the info reply arrives; the flag tells
		// Recv_SCImproviseInfoMsg to create it then.
		if(!mIsInitKey)
		{
			mSendReqTaskInfoMsgByOpenPanelKey = true;
			SendCSReqImproviseInfoMsg();
		}else
		{
			DynamicUI.GetInstance().CreateUI(GUIDefines.UI_ASSET_ID.RandomTaskUI, GUIBase.EUIShowType.PopChild);
		}
    }

	/// <summary>
	/// True only between an open that sent the info request and the reply that creates the UI;
	/// sureClose also clears it.
	/// </summary>
	private bool mSendReqTaskInfoMsgByOpenPanelKey = false;

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void update()
    {

        setSelectItem(mCurrSelectTaskData);
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void close()
    {
		if(!mIsOpenKey)
		{
			return ;
		}
		// Does not touch mIsOpenKey; that is reset in sureClose when the panel is detached.
		DynamicUI.GetInstance().ReturnToRootUI();
    }

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public void sureClose()
	{
		// Resetting both flags lets the next open run again and keeps a late info reply from
		// creating the UI.
		mIsOpenKey = false;
		mSendReqTaskInfoMsgByOpenPanelKey = false;
		if (mIsRegisterKey)
        {
            mIsRegisterKey = false;
            MonoToScript.GetInstance().UnregisterFunction("RandomTaskManager::onBuyTimesHandler");
            MonoToScript.GetInstance().UnregisterFunction("RandomTaskManager::onQuickPassHandler");
            MonoToScript.GetInstance().UnregisterFunction("RandomTaskManager::onStartHandler");
            MonoToScript.GetInstance().UnregisterFunction("RandomTaskManager::onFinishHandler");
            MonoToScript.GetInstance().UnregisterFunction("RandomTaskManager::onReturnHandler");
            MonoToScript.GetInstance().UnregisterFunction("RandomTaskManager::onOpenShopHandler");
		}
	}
    #endregion

    #region 属性
    public GUIRandomTask panel
	{
		set
		{
			// A null value runs sureClose before the field is cleared, so callbacks are removed
			// while the old panel is still held.
			if(value == null)
			{
				sureClose();
                mPanel = value;
			}else
			{
				// A non-null value is stored, and initUI run, only when no panel is held; in every
				// non-null case update then refreshes the held panel.
				if(mPanel == null)
				{
					mPanel = value;
					initUI();
				}
				update();
			}
		}
		get
		{
			return mPanel;
		}
	}
    #endregion

    #region 购买改进次数的消息
    /// <summary>
    /// 回调方法购买改进次数
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private void onCallBuyImprovisePlayCount(bool bOK, object param)
    {
        // Only a confirmed prompt sends the actual purchase with Status 1; cancelling sends
        // nothing.
        if (bOK)
        {
            SendCSBuyImprovisePlayCount(true);
        }
    }
    #endregion

    #region 改进系统网络请求
    /// <summary>
    /// 发送改进任务的某个任务的信息
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void SendCSReqImproviseInfoMsg()
    {
        CSReqImproviseInfoMsg _info = new CSReqImproviseInfoMsg();
        // The reply is handled by Recv_SCImproviseInfoMsg, which fills the counters and the drawn
        // task.
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(_info);

        if (mDebugKey)
        {
            SCImproviseInfoMsg _msg = new SCImproviseInfoMsg();
            Recv_SCImproviseInfoMsg(_msg);
        }
    }

    /// <summary>
    /// 发送改进任务的生成任务
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void SendCSReqImproviseRandTasks()
    {
        // With no panel attached, the request is still sent.
        if (mPanel != null)
        {
            if (mPanel.isMachineRuning())
                return;
        }
        CSReqImproviseRandTasks _info = new CSReqImproviseRandTasks();
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(_info);

        if (mDebugKey)
        {
            SCImproviseRandTasks _msg = new SCImproviseRandTasks();
            _msg.RandTaskIds = new List<int>();
            _msg.RandTaskIds.Add(2001);
            _msg.RandTaskIds.Add(2002);
            _msg.RandTaskIds.Add(2003);
            _msg.RandTaskIds.Add(2004);
            _msg.RandTaskIds.Add(2005);
            _msg.ChoicedTaskId = 2003;
            Recv_SCImproviseRandTasks(_msg);
        }
    }

    /// <summary>
    /// 发送购买额外改进任务次数
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void SendCSBuyImprovisePlayCount(bool _key)
    {
        CSBuyImprovisePlayCount _info = new CSBuyImprovisePlayCount();
        
        // 1 marks the purchase the player confirmed; 0 is the first request that asks for the
        // price.
        if (_key)
            _info.Status=1;
        else
        {
            _info.Status=0;
            if (mDebugKey)
            {
                SCBuyImprovisePlayCountInfo _msg = new SCBuyImprovisePlayCountInfo();
                _msg.Cost = 1;
                _msg.AddedCount = 2;
                _msg.TodayBuyTimes = 3;
                Recv_SCBuyImprovisePlayCountInfo(_msg);
            }
        }
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(_info);
    }
    
    /// <summary>
    /// 发送使用RMBC果断完成任务的消息
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void SendCSQuickPassImproviseTask(bool bOK, object param)
    {
        // Nothing is sent when the player declines the quick-pass prompt.
        if (bOK)
        {
            CSQuickPassImproviseTask _info = new CSQuickPassImproviseTask();

            GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(_info);

            if (mDebugKey)
            {
                SCQuickPassImproviseTaskSucc _msg = new SCQuickPassImproviseTaskSucc();
                Recv_SCQuickPassImproviseTaskSucc(_msg);
            }
        }
    }
    
    /// <summary>
    /// 向服务器请求结算
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void SendCSCompleteCourseTaskMsg()
    {
        // Settlement uses the drawn task's course id; with no task or no course data, nothing is
        // sent.
        if (mCurrSelectTaskData != null)
        {
            if (mCurrSelectTaskData.mCourTaskData != null)
            {
                CSCompleteCourseTaskMsg _info = new CSCompleteCourseTaskMsg();
                _info.CourseId = mCurrSelectTaskData.mCourTaskData.CourseId;
                GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(_info);
            }
        }
    }
    #endregion

    #region 其他接口
    /// <summary>
    /// 获取改进任务的相关信息
    /// </summary>
    /// <param name="_msg"></param>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void Recv_SCImproviseInfoMsg(TBase _msg)
    {
        SCImproviseInfoMsg _info = (SCImproviseInfoMsg)_msg;
        mDailyLeftPlayCount = _info.DailyLeftPlayCount;
        mPerfCoupon = _info.PerfCoupon;
        RandomTaskShopManager.getInstance().setPerfCoupon(mPerfCoupon);
        mPerfPrizeCoupon = _info.PerfPrizeCoupon;
        mStarLightLvlPrizeCoupon=_info.StarLightLvlPrizeCoupon;
        // RandTaskId 0 means no task is held. FinishStatus 0 gives Active and any other value
        // gives Complete, so id 12 with status 2 becomes a Complete task for course 12.
        if (_info.RandTaskId != 0)
        {
            DynamicTaskData _dynamicTaskData = new DynamicTaskData();
            _dynamicTaskData.mCourTaskData = new CourseTaskData();
            _dynamicTaskData.mCourTaskData.CourseId=_info.RandTaskId;
            if (_info.FinishStatus == 0)
            {
                _dynamicTaskData.mCourTaskData.State = CourseTaskState.Active;
            }
            else
            {
                _dynamicTaskData.mCourTaskData.State = CourseTaskState.Complete;
            }
            // Static task definitions are looked up by the same course id.
            _dynamicTaskData.mBaseTask = DataLoader.GetInstance().GetBaseTask(_dynamicTaskData.mCourTaskData.CourseId);
            _dynamicTaskData.mImprovTask = DataLoader.GetInstance().getImproviseOccupation(_dynamicTaskData.mCourTaskData.CourseId);
            mCurrSelectTaskData = _dynamicTaskData;
        }
        else
        {
            mCurrSelectTaskData = null;
        }

		if(!mIsInitKey)
		{
			mIsInitKey = true;
		}
		// The UI is created only when this reply answers an open. Otherwise the fields change but
		// the panel is not refreshed here.
		if(mSendReqTaskInfoMsgByOpenPanelKey)
		{
			mSendReqTaskInfoMsgByOpenPanelKey = false;
			DynamicUI.GetInstance().CreateUI(GUIDefines.UI_ASSET_ID.RandomTaskUI, GUIBase.EUIShowType.PopChild);
		}
    }

    /// <summary>
    /// 获取改进任务领取奖励后的变化
    /// </summary>
    /// <param name="_msg"></param>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void Recv_SCUpdateImproviseTaskState(TBase _msg)
    {
        SCUpdateImproviseTaskState _info = (SCUpdateImproviseTaskState)_msg;
        // The update is ignored when no task is held or the ids differ.
        if (mCurrSelectTaskData != null)
        {
            if (mCurrSelectTaskData.mCourTaskData.CourseId == _info.RandTaskId)
            {
                if (_info.FinishStatus == 0)
                    mCurrSelectTaskData.mCourTaskData.State = CourseTaskState.Active;
                else//Finish
                    mCurrSelectTaskData.mCourTaskData.State = CourseTaskState.Complete;
                update();
            }
        }
    }

    /// <summary>
    /// 获取改进系统的生成任务列表及其选择
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void Recv_SCImproviseRandTasks(TBase _msg)
    {
        SCImproviseRandTasks _info = (SCImproviseRandTasks)_msg;
        // Only the prize coupon is taken from this reply; the chosen id always becomes a new
        // Active task.
        mPerfPrizeCoupon = _info.PerfPrizeCoupon;        
        DynamicTaskData _dynamicTaskData = new DynamicTaskData();
        _dynamicTaskData.mCourTaskData = new CourseTaskData();
        _dynamicTaskData.mCourTaskData.CourseId = _info.ChoicedTaskId;
        _dynamicTaskData.mCourTaskData.State = CourseTaskState.Active;
        _dynamicTaskData.mBaseTask = DataLoader.GetInstance().GetBaseTask(_dynamicTaskData.mCourTaskData.CourseId);
        _dynamicTaskData.mImprovTask = DataLoader.GetInstance().getImproviseOccupation(_dynamicTaskData.mCourTaskData.CourseId);
        mCurrSelectTaskData = _dynamicTaskData; 
        // Hands the machine the candidate ids and the chosen one; this handler does not call
        // update.
        if (mPanel!=null)
        {
            //开启转动任务
            mPanel.startMatchine(_info.RandTaskIds, _info.ChoicedTaskId);
        }
    }

    /// <summary>
    /// 提示是否增加改进系统的购买次数
    /// </summary>
    /// <param name="_msg"></param>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void Recv_SCBuyImprovisePlayCountInfo(TBase _msg)
    {
        SCBuyImprovisePlayCountInfo _info = (SCBuyImprovisePlayCountInfo)_msg;
        int _cost = _info.Cost;
        int _addCount = _info.AddedCount;
        int _todayBuyTimes = _info.TodayBuyTimes;
        string mQuickPassMsgContent = DataLoader.GetInstance().GetMessageTxt(49008);
        // Fills the three placeholders in message 49008; for example, cost 10, added 2 and bought
        // 3 today become "10", "2" and "3" in the text.
        string _msgsubContent = mQuickPassMsgContent.Replace("{cose}", _cost.ToString()).Replace("{addcount}",_addCount.ToString()).Replace("{todaybuytimes}",_todayBuyTimes.ToString());

        // The prompt's answer goes to onCallBuyImprovisePlayCount.
        MessageBox.Instance.CreateMsgBox(_msgsubContent, onCallBuyImprovisePlayCount);
    }

    /// <summary>
    /// 获取改进任务已经完成的消息
    /// </summary>
    /// <param name="_msg"></param>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void Recv_SCQuickPassImproviseTaskSucc(TBase _msg)
    {
        SCQuickPassImproviseTaskSucc _info = (SCQuickPassImproviseTaskSucc)_msg;
        // Clearing the task makes the refresh show the Begin button and zero rewards.
        if (mCurrSelectTaskData!=null)
        {
            mCurrSelectTaskData = null;
        }
        update();
    }
    #endregion

    #region 原始其他接口，同时也存放结算的请求和回信
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void revTaskRewardResultMsg(TBase _info)
    {
        SCCompleteCourseTaskResultMsg _msg = (SCCompleteCourseTaskResultMsg)_info;
        // The task is cleared only when the result's course id matches the drawn task, so replies
        // for other courses leave it in place.
        if (mCurrSelectTaskData!=null)
        {
            if (mCurrSelectTaskData.mCourTaskData!=null)
            {
                if (_msg.CourseId == mCurrSelectTaskData.mCourTaskData.CourseId)
                {
                    mCurrSelectTaskData = null;
                    update();
                }
            }
        }
    }
    /// <summary>
    /// Updates only the play count label, without a full refresh.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void setDailyLeftImproviseCount(short _value)
    {
        mDailyLeftPlayCount = _value;
        if (mPanel != null)
            mPanel.mGUIRandomTaskData.mNumLabel_Text = mDailyLeftPlayCount.ToString();
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void setImproviseCoupon(int _value)
    {
        mPerfCoupon = _value;
        if (mPanel != null)
            mPanel.mGUIRandomTaskData.mPerfCouponLabel_Text = mPerfCoupon.ToString();
        // The shop manager gets the same balance, just as it does from the info reply.
        RandomTaskShopManager.getInstance().setPerfCoupon(mPerfCoupon);
    }
    #endregion
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void setStarLightLvlPrizeCoupon(int _value)
    {
        // The label is set even when no task is held, where setSelectItem would show "0" on its
        // next refresh.
        mStarLightLvlPrizeCoupon = _value;
        if (mPanel != null)
            mPanel.mGUIRandomTaskData.mReward2Label_Text = mStarLightLvlPrizeCoupon.ToString();
    }
}
