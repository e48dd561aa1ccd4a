/*
 * Sends and receives free-lottery-count and timed-lottery messages, and tracks the next upcoming
 * timed window for each of the two lottery kinds. A received count goes to LotteryMgr or
 * FruitSlotsMgr when its item id matches that manager's current one. A received timed list is
 * stored, then FindNearestActivity scans it for the soonest next start per kind and writes that
 * time into the chosen activity's dtNextTime. GetActivityTime turns those stored times into
 * remaining ticks, so it reflects only the list as of the last scan.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using Thrift.Protocol;
using IxbeLix;

// 抽奖次数
public class TimeLimitLotteryActivityMgr 
{
    static private TimeLimitLotteryActivityMgr s_Instance = null;
    static public TimeLimitLotteryActivityMgr Instance
    {
        get
        {
            // Created lazily on first access, and Init runs once at that point.
            if (null == TimeLimitLotteryActivityMgr.s_Instance)
            {
                TimeLimitLotteryActivityMgr.s_Instance = new TimeLimitLotteryActivityMgr();
                TimeLimitLotteryActivityMgr.s_Instance.Init();
            }
            return s_Instance;
        }
    }

    void Init()
    {
    }
    #region msg
    public void Send_CSGetFreeLotteryCountMsg(IxbeLix.LotteryType type, int itemId)
    {
        // Item ids of zero or below are never sent.
        if (itemId > 0)
        {
            IxbeLix.CSGetFreeLotteryCountMsg msg = new CSGetFreeLotteryCountMsg();
            msg.Type = type;
            msg.ItemId = itemId;
            GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(msg);
        }
    }

    public void Recv_SCGetFreeLotteryCountMsg(TBase msg)
    {
        SCGetFreeLotteryCountMsg rsp = (SCGetFreeLotteryCountMsg)msg;
        if (null == rsp)
            return;
        if (rsp.ItemId <= 0)
            return;
        // The two managers are checked independently, so if both hold the same item id, both
        // receive the count.
        if (LotteryMgr.Instance.CurrentItemId == rsp.ItemId)
        {
            LotteryMgr.Instance.SetLeftFreeTimes(rsp.Count);
        }
        if(FruitSlotsMgr.Instance.CurrentItemId == rsp.ItemId)
        {
            FruitSlotsMgr.Instance.SetLeftFreeTimes(rsp.Count);
        }
    }

    // timeLimit
    public void Send_CSGetTimingLotteryMsg()
    {
        IxbeLix.CSGetTimingLotteryMsg _msg = new CSGetTimingLotteryMsg();
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(_msg);
    }

    public void Recv_SCGetTimingLotteryMsg(TBase msg)
    {
        SCGetTimingLotteryMsg rsp = (SCGetTimingLotteryMsg)msg;
        // A null message, a null list and an empty list all clear the stored list.
        // FindNearestActivity still runs so the cached picks are reset to none.
        if (msg == null || rsp.TimingLotterys == null)
        {
            m_TimingLotterys = null;
            FindNearestActivity();
            return;
        }
        if (rsp.TimingLotterys.Count== 0)
        {
            m_TimingLotterys = null;
            FindNearestActivity();
            return;
        }
        m_TimingLotterys = rsp.TimingLotterys;
        FindNearestActivity();
    }

    public void Recv_SCStartFreeLotteryMsg(TBase msg)
    {
        if (msg == null)
            return;
        SCStartFreeLotteryMsg rsp = (SCStartFreeLotteryMsg)msg;
        if (rsp == null || rsp.ItemId <= 0)
            return;
		// A remaining count of zero or less shows no prompt.
		if (rsp.Count <= 0)
			return;

        string szName = string.Empty;
        // Any type other than LOTTERY is given the fruit slot name.
        if(rsp.Type != IxbeLix.LotteryType.LOTTERY)
        {
            szName = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(MESSAGE_ID.FRUITSLOT_NAME);
        }else
        {
            szName = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(MESSAGE_ID.LOTTERY_NAME);
        }

        string szMsg = StringFormat.Format(GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(MESSAGE_ID.TIME_LIMIT_TIP), szName, rsp.Count);
        FindNearestActivity();
        // The response itself is the callback parameter, so StartLotteryCallback can read its type
        // and item id.
        MessageBox.Instance.CreateMsgBox(szMsg, new MessageBox.MsgBoxCallback(StartLotteryCallback), rsp, MessageBox.MessageBoxType.None);
    }
    #endregion

    /// <summary>
    /// On confirm, opens the UI matching the response type with its item id. Types other than
    /// FRUITSLOT and LOTTERY do nothing.
    /// </summary>
    void StartLotteryCallback(bool bOK, object param)
    {
        if (!bOK)
            return;
        IxbeLix.SCStartFreeLotteryMsg rsp = param as IxbeLix.SCStartFreeLotteryMsg;
        if(rsp.Type == IxbeLix.LotteryType.FRUITSLOT)
        {
            FruitSlotsMgr.Instance.UseItemOpenUI(rsp.ItemId);
        }else if(rsp.Type == IxbeLix.LotteryType.LOTTERY)
        {
            LotteryMgr.Instance.UseLotteryItem(rsp.ItemId);
        }
    }
	#region

	/// <summary>
	/// Last timed list from the server; null when none was received or it was empty.
	/// </summary>
	private List<TimingLottery>  m_TimingLotterys;
	/// <summary>
	/// Picks made by FindNearestActivity. The entry's dtNextTime field holds the chosen start time.
	/// </summary>
	private IxbeLix.TimingLottery m_NearestLotteryActivity;
	private IxbeLix.TimingLottery m_NearestFruitActivity;
	private float m_NearestLotteryTimer=0;
	private float m_NearestFruitTimer = 0;
	private float m_LastUpdateTimer;

    /// <summary>
    /// timeLimit activities
    /// </summary>
    /// 
    public void FindNearestActivity()
    {
        // Results are cleared first, so a null or empty list leaves no picks and GetActivityTime
        // reports 0.
        m_NearestLotteryActivity = null;
        m_NearestFruitActivity = null;
        m_NearestLotteryTimer = 0;
        m_NearestFruitTimer = 0;
        if (m_TimingLotterys == null)
            return;
        if(m_TimingLotterys.Count == 0)
        {
            return;
        }
        DateTime now = DateTime.Now;
        DateTime today = now.Date;
        foreach (IxbeLix.TimingLottery lotteryTemp in m_TimingLotterys)
        {
            if (lotteryTemp.Type == IxbeLix.LotteryType.LOTTERY && m_NearestLotteryActivity != lotteryTemp && lotteryTemp!=null)
            {
                // These initial values are overwritten: a failed TryParse yields
                // DateTime.MinValue. So an unparseable start passes the start check, while an
                // unparseable end fails the end check.
                DateTime dateTimeStart = DateTime.MaxValue;
                DateTime dateTimeEnd = DateTime.MaxValue;
                DateTime.TryParse(lotteryTemp.StartDate, out dateTimeStart);
                DateTime.TryParse(lotteryTemp.EndDate, out dateTimeEnd);
                // Both sides compare as midnight, so the whole EndDate day still counts.
                if (today >= dateTimeStart && today <= dateTimeEnd)
                {
                    foreach (IxbeLix.LimitSaleTime lotteryTimeTemp in lotteryTemp.TimeRange)
                    {
                        DateTime dtStandLine = DateTime.Now;
                        DateTime todayNow = DateTime.Now.Date;
                        // Each StartTime is parsed as a time of day and placed on today's date;
                        // for example, "14:30" gives today at 14:30.
                        DateTime dtTimeLimit = todayNow.Add(TimeSpan.Parse(lotteryTimeTemp.StartTime));
                        if (dtStandLine < dtTimeLimit)
                        {
                            // Keeps the earliest candidate across all ranges and activities. It
                            // replaces the current pick when there is none yet, when the pick's
                            // time is still DateTime(0), or when the pick's time is later.
                            if (m_NearestLotteryActivity == null || m_NearestLotteryActivity.dtNextTime == new DateTime(0) || m_NearestLotteryActivity.dtNextTime > dtTimeLimit)
                            {
                                m_NearestLotteryActivity = lotteryTemp;
                                m_NearestLotteryActivity.dtNextTime = dtTimeLimit;
                            }
                        }
                        // The same time tomorrow is always after now, so every range also offers a
                        // next-day candidate. At 15:00, a 14:30 start is past today, which leaves
                        // tomorrow 14:30.
                        dtTimeLimit = dtTimeLimit.AddDays(1);
                        if (dtStandLine < dtTimeLimit)
                        {
                            if (m_NearestLotteryActivity == null || m_NearestLotteryActivity.dtNextTime == new DateTime(0) || m_NearestLotteryActivity.dtNextTime > dtTimeLimit)
                            {
                                m_NearestLotteryActivity = lotteryTemp;
                                m_NearestLotteryActivity.dtNextTime = dtTimeLimit;
                            }
                        }

                    }
                }
            }
            else if (lotteryTemp.Type == IxbeLix.LotteryType.FRUITSLOT)
            {
                // Same scan as the lottery branch, applied to fruit slot activities.
                if (m_NearestFruitActivity != lotteryTemp)
                {
                    DateTime dateTimeStart = DateTime.MaxValue;
                    DateTime dateTimeEnd = DateTime.MaxValue;
                    DateTime.TryParse(lotteryTemp.StartDate, out dateTimeStart);
                    DateTime.TryParse(lotteryTemp.EndDate, out dateTimeEnd);
                    if (today >= dateTimeStart && today <= dateTimeEnd)
                    {
                        foreach (IxbeLix.LimitSaleTime lotteryTimeTemp in lotteryTemp.TimeRange)
                        {
                            DateTime dtStandLine = DateTime.Now;
                            DateTime todayNow = DateTime.Now.Date;
                            DateTime dtTimeLimit = todayNow.Add(TimeSpan.Parse(lotteryTimeTemp.StartTime));
                            if (dtStandLine < dtTimeLimit)
                            {
                                if (m_NearestFruitActivity == null || m_NearestFruitActivity.dtNextTime == new DateTime(0) || m_NearestFruitActivity.dtNextTime > dtTimeLimit)
                                {
                                    m_NearestFruitActivity = lotteryTemp;
                                    m_NearestFruitActivity.dtNextTime = dtTimeLimit;
                                }
                            }
                            dtTimeLimit = dtTimeLimit.AddDays(1);
                            if (dtStandLine < dtTimeLimit)
                            {
                                if (m_NearestFruitActivity == null || m_NearestFruitActivity.dtNextTime == new DateTime(0) || m_NearestFruitActivity.dtNextTime > dtTimeLimit)
                                {
                                    m_NearestFruitActivity = lotteryTemp;
                                    m_NearestFruitActivity.dtNextTime = dtTimeLimit;
                                }
                            }
                        }
                    }
                }
            }
        }
    }

    public void GetActivityTime(out long fTimeLottery, out long fTimeFruit)
    {
        fTimeLottery = 0;
        fTimeFruit = 0;
        // Remaining time is returned in ticks of 100 ns; a start 90 seconds away gives
        // 900,000,000. It is measured against the current clock, so it turns negative once the
        // start passes and stays so until FindNearestActivity runs again.
        if(m_NearestLotteryActivity != null && m_NearestLotteryActivity.dtNextTime != new DateTime(0))
        {
            DateTime now = DateTime.Now;
            TimeSpan span = m_NearestLotteryActivity.dtNextTime - now;
            fTimeLottery = span.Ticks;
        }
        if(m_NearestFruitActivity != null)
        {
            if(m_NearestFruitActivity.dtNextTime != new DateTime(0))
            {
                DateTime now = DateTime.Now;
                TimeSpan span = m_NearestFruitActivity.dtNextTime - now;
                fTimeFruit = span.Ticks;
            }
        }
    }
	#endregion
}
