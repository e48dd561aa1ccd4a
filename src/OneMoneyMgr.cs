/*
 * Keeps the client-side state of a periodic betting activity in one lazily created instance. That
 * state covers the current period and its open date, the remaining time, the item table keyed by
 * slot index, per-item version stamps, last period's winners, scrolling messages and a luck
 * ranking. Send_ methods build Thrift requests from this state and hand them to the network layer.
 * The receive handlers cast each server reply, merge it into the cache and fire an EventMgr event
 * so panels can redraw. Version stamps gathered from list replies flow back into the next
 * open-panel request, and the purchase result handler relies on _currCheckBetIdx naming the slot
 * that was bet on.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;
using UnityEngine;
using IxbeLix;

public class OneMoneyMgr
{
    #region variable
    public bool BNeedReposition = false;
    public int pageCount = 0;
    #endregion

    #region member
    private static OneMoneyMgr m_instance;

    private int m_iQueryType;
    
    private List<int> _itemVersionList = new List<int>();
    /// <summary>
    /// Holds the last known version of each item, keyed by item index; it is filled only when a
    /// cached item is patched, and Send_CSGetOneMoneyWinInfo sends it back whole.
    /// </summary>
    private Dictionary<byte, DeposerVersionInfo> m_dicVersion = new Dictionary<byte, DeposerVersionInfo>();

    //currly screoller info
    public DeposerScroller CurScroller = null;

    private bool _firstVersion = true;
    public bool BNeedClearOldMsg = false;
    public bool BNewMsg = false;
    public bool BHasNewMsg = false;
    /// <summary>
    /// Holds the version from the latest item list reply, which the next open-panel request echoes
    /// back.
    /// </summary>
    public Int16 NewVersion;

    public int _times; //当前期号
    public Int64 _leftTime = 0;//剩余时间
    public DateTime _openDate;//开启时间
    public DateTime _lastOpenDate;//上一次开启的时间
    public int _lastTimes; //上次期号
    public List<DeposerResult> _rewardList = new List<DeposerResult>(); //上次中奖列表 
    public Dictionary<int, DeposerInfo> _oneMoneyList = new Dictionary<int, DeposerInfo>();
    public DeposerActivityState ActivityState = DeposerActivityState.GOING;


    public DeposerInfo _currBuyInfo; //当前所选的下注商品
    public int _currBuyCount = 1; // 当前下注次数
    /// <summary>
    /// Names the item index the purchase result handler updates; -1 means none, and GetQueryType
    /// returns this value.
    /// </summary>
    public int _currCheckBetIdx = -1; //查看记录商品id

    public int _lastCost;  //上次中奖花费金币数

    public List<DeposerScroller> _scrollTxtList = new List<DeposerScroller>();

    public List<DeposerLuckRank> luckRankList = new List<DeposerLuckRank>();
    #endregion

    #region method
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static OneMoneyMgr GetInstance()
    {
        if (m_instance == null)
        {
            m_instance = new OneMoneyMgr();
        }

        return m_instance;
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public int GetQueryType()
    {
        return _currCheckBetIdx;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Dispose()
    {
        // Drops version stamps, item, reward, scroller and rank lists and the period, but keeps
        // the selection fields, dates and NewVersion; ClearAll below keeps version stamps and
        // resets the selection and dates instead.
        m_dicVersion.Clear();
        _itemVersionList.Clear();

        _rewardList.Clear();
        _oneMoneyList.Clear();
        _times = 0;
        _scrollTxtList.Clear();
        luckRankList.Clear();
        this.BNewMsg = false;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void ClearAll()
    {
        _rewardList.Clear();
        _oneMoneyList.Clear();
        _currBuyInfo = null;
        _lastTimes = 0;
        _currBuyCount = 1;
        // Resetting the open date to the epoch makes the next list reply see a different day and
        // clear the item table.
        _openDate = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
        _leftTime = 0;
        _firstVersion = true;
        _times = 0;
        _currCheckBetIdx = -1;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Send_CSGetOneMoneyWinInfo()
    {
        CSOpenDeposerPanelMsg msg = new CSOpenDeposerPanelMsg();
        // The period is narrowed to Int16 for the request.
        msg.Period = (Int16)this._times;

        List<DeposerVersionInfo> tempList = null;
        // With no version stamps the list is sent as null rather than empty.
        if (m_dicVersion.Count > 0)
        {
            tempList = new List<DeposerVersionInfo>();
            foreach (DeposerVersionInfo item in this.m_dicVersion.Values)
            {
                tempList.Add(item);
            }
        }
        msg.VersionList = tempList;
        msg.Version = this.NewVersion;


        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(msg);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Recv_SCOneMoneyListMsg(Thrift.Protocol.TBase Msg)
    {
        SCDeposerAllInfoMsg msg = (SCDeposerAllInfoMsg)Msg;

        if (msg == null)
        {
            return;
        }

        //初始化缓存的列表
        if (msg.DeposerInfos != null && msg.DeposerInfos.Count > 0)
        {
            // The page list is built from the raw reply, before the cache below is reset or
            // merged.
            GUIOneMoneyActivity _parentGUI = DynamicUI.GetInstance().OneMoneyActivity;

            if (_parentGUI != null)
            {
                _parentGUI.InitlistListPage(msg.DeposerInfos);
            }
        }

        NewVersion = msg.Version;

        // Server times are seconds since the Unix epoch in UTC; for example, 86400 gives 2 January
        // 1970 00:00 UTC.
        DateTime dtSeed = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
        DateTime currTime = dtSeed.AddSeconds(msg.CurrenyPeriodTime);
        Debug.Log("_times:" + this._times);
        Debug.Log("msg.CurrencyPeriod:" + msg.CurrencyPeriod);
        // Empties the item table when the calendar day of the period start or the period number
        // differs from the cached one, so items from an older period are never patched; the new
        // date and period are stored right after.
        if (!this.compareDate(currTime, this._openDate) || this._times != msg.CurrencyPeriod)
        {
            this._oneMoneyList.Clear();
            Debug.Log(" _oneMoneyList.Clear()");
        }
        this._openDate = currTime;
        this._times = msg.CurrencyPeriod;
        this._leftTime = msg.RemainderTime;


        // A message without DeposerInfos adds or patches no item.
        for (int i = 0; msg.DeposerInfos != null && i < msg.DeposerInfos.Count; i++)
        {
            DeposerInfo item = msg.DeposerInfos[i];
            if (item == null)
            {
                continue;
            }

            // Patches a cached slot in place only when the message's deposerInfos flag is off. Its
            // version stamp is then added or updated, each optional field is copied only when its
            // isset flag is on, and the three bet counters are always overwritten. Otherwise the
            // received object adds or replaces the slot whole.
            if (this._oneMoneyList.ContainsKey(item.Index) && !msg.__isset.deposerInfos)
            {
                if (!this.m_dicVersion.ContainsKey(item.Index))
                {
                    DeposerVersionInfo versionInfo = new DeposerVersionInfo();
                    versionInfo.Index = item.Index;
                    versionInfo.Version = item.Version;
                    this.m_dicVersion.Add(item.Index, versionInfo);
                }
                else
                {
                    this.m_dicVersion[item.Index].Version = item.Version;
                }

                if (item.__isset.state)
                {
                    this._oneMoneyList[item.Index].State = item.State;
                }
                if (item.__isset.itemId)
                {
                    this._oneMoneyList[item.Index].ItemId = item.ItemId;
                    Debug.Log("modify,id:" + item.ItemId + ",index:" + item.Index + ",type:" + item.ItemType);
                }
                if (item.__isset.betingNum)
                {
                    this._oneMoneyList[item.Index].BetingNum = item.BetingNum;
                }
                this._oneMoneyList[item.Index].TotalBetNum = item.TotalBetNum;
                this._oneMoneyList[item.Index].PlayerBetNumber = item.PlayerBetNumber;
                this._oneMoneyList[item.Index].PlayerTotelBetNumber = item.PlayerTotelBetNumber;
                if (item.__isset.itemType)
                {
                    this._oneMoneyList[item.Index].ItemType = item.ItemType;
                }
                if (item.__isset.itemTime)
                {
                    this._oneMoneyList[item.Index].ItemTime = item.ItemTime;
                }
                if (item.__isset.itemNumber)
                {
                    this._oneMoneyList[item.Index].ItemNumber = item.ItemNumber;
                }
                if (item.__isset.unitPrice)
                {
                    this._oneMoneyList[item.Index].UnitPrice = item.UnitPrice;
                }
                if (item.__isset.attributeFlag)
                {
                    this._oneMoneyList[item.Index].AttributeFlag = item.AttributeFlag;
                }
                if (item.__isset.itemTimeType)
                {
                    this._oneMoneyList[item.Index].ItemTimeType = item.ItemTimeType;
                }
            }
            else
            {
                this._oneMoneyList[item.Index] = item;
                Debug.Log("add,id:" + item.ItemId + ",index:" + item.Index + ",type:" + item.ItemType);
            }
        }

       

        //=================================================================
        if (msg.__isset.activityState)
        {
            ActivityState = msg.ActivityState;
        }

        //最近获奖信息
        if (msg.__isset.lastDeposerResult)
        {
            _lastOpenDate = dtSeed.AddSeconds(msg.LastPeriodTime);
            _lastTimes = msg.Lastperiod;
            _rewardList = msg.LastDeposerResult;
        }
        else //没有发，上次中次信息
        {
            _lastOpenDate = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
            _lastTimes = 0;
            _rewardList.Clear();
        }

        // Scroll messages are replaced, not merged: they are cleared, then taken from the reply if
        // it has any.
        _scrollTxtList.Clear();
        if (msg.ScrollerInfo != null && msg.ScrollerInfo.Count > 0)
        {
            _scrollTxtList = msg.ScrollerInfo;
        }
        if (msg.__isset.isNewScroller)
        {
            BNewMsg = msg.IsNewScroller;
        }

        // The event payload tells listeners whether last-draw results came with this reply.
        EventMgr.Instance.FireEvent(EEventType.OneMoneyUpdateMainPanelInfo, msg.__isset.lastDeposerResult);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private bool compareDate(DateTime date1, DateTime date2)
    {
        // Only the date parts are compared: 08:00 and 23:00 on the same day are equal, while 23:59
        // and 00:00 the next day differ.
        return date1.Year == date2.Year && date1.Month == date2.Month && date1.Day == date2.Day;
    }

    /// <summary>
    /// 根据index获取对应的商品
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public DeposerInfo GetWardInfoByIndexKey(int idx)
    {
        if (_oneMoneyList.ContainsKey(idx))
        {
            return _oneMoneyList[idx];
        }
        return null;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public string FormatOpenDate(DateTime dat, int time, MESSAGE_ID msgid)
    {
        // Passes year, month, day and the period number to the format text, in that order.
        return StringFormat.Format(msgid, dat.Year, dat.Month, dat.Day, time);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public string FormatLeftTime(Int64 t, MESSAGE_ID msgid)
    {
        // The hours are taken from the minutes rounded up, so 3599 seconds gives 1 hour 0 minutes.
        int hour = Mathf.CeilToInt(t / 60f) / 60; //小时
        // Example: 7260 seconds is 121 minutes, giving 2 hours 1 minute; 30 seconds rounds up to 0
        // hours 1 minute.
        int min = Mathf.CeilToInt(t / 60f) % 60;  //分钟
        return StringFormat.Format(msgid, hour, min);
    }

    /// <summary>
    /// 下注
    /// </summary>
    /// <param name="postion">位置</param>
    /// <param name="betTimes">次数</param>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Send_CSOneMoneyBuy(int postion, int betTimes)
    {
        CSDeposerMsg msg = new CSDeposerMsg();

        // Position and period are narrowed to Int16 and bet times to byte, so betTimes must stay
        // within 0..255 to arrive unchanged.
        msg.Postion = (Int16)postion;
        msg.BetTimes = (byte)betTimes;
        msg.PeriodId = (Int16)_times;

        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(msg);
    }

    /// <summary>
    /// 下注结果
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Recv_SCOneMonyBuyResult(Thrift.Protocol.TBase Msg)
    {
        SCDeposerResultMsg msg = (SCDeposerResultMsg)Msg;
        if (msg == null)
        {
            return;
        }
        if (msg.Result)
        {
            // The slot updated is the one named by _currCheckBetIdx; if that slot is not cached,
            // only _lastCost is recorded.
            if (_oneMoneyList.ContainsKey(_currCheckBetIdx))
            {
                // Derives the bets the player has placed from the total and what is left; for
                // example, a total of 10 with 7 left stores 3.
                _oneMoneyList[_currCheckBetIdx].PlayerBetNumber = (Int16)(_oneMoneyList[_currCheckBetIdx].PlayerTotelBetNumber - msg.LeftTimes);
                _oneMoneyList[_currCheckBetIdx].BetingNum = msg.CurrentNumber;
                _oneMoneyList[_currCheckBetIdx].State = msg.State;
                Debug.Log("_currCheckBetIdx:" + _currCheckBetIdx);
                Debug.Log("msg.State:" + msg.State);
            }
            GetInstance()._lastCost = msg.IbNumber;
        }
        if (msg.__isset.scroller)
        {
            // The first scroller that arrives while BNewMsg is false replaces the list and sets
            // BNeedClearOldMsg; while BNewMsg stays true, later scrollers are appended.
            if (this.BNewMsg)
            {
            }
            else
            {
                this._scrollTxtList.Clear();
                this.BNeedClearOldMsg = true;
            }
            this.BNewMsg = true;
            this.BHasNewMsg = true;
            this._scrollTxtList.Add(msg.Scroller);
            this.CurScroller = msg.Scroller;
        }

        // Reset on every reply, whatever the result.
        BNeedReposition = false;
        EventMgr.Instance.FireEvent(EEventType.OneMoneyUpdateResultInfo, msg.Result);
    }

    #region 幸运榜
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Send_CSGetOneMoneyRank()
    {
        CSDeposerLuckRankMsg msg = new CSDeposerLuckRankMsg();
        msg.CharId = ControlPlayer.UserInfo.CharId;
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(msg);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Revc_SCOneMoneyRank(Thrift.Protocol.TBase Msg)
    {
        SCDeposerLuckRankMsg msg = (SCDeposerLuckRankMsg)Msg;
        // Only a non-empty list replaces the cache and notifies listeners; otherwise the cached
        // ranking stays and a message box is shown.
        if (msg != null && msg.__isset.luckRankList && msg.LuckRankList.Count > 0)
        {
            luckRankList.Clear();
            luckRankList = msg.LuckRankList;
            EventMgr.Instance.FireEvent(EEventType.OneMoneyUpdateLuckInfo, luckRankList);
        }
        else
        {
            string strMsg = StringFormat.Format(MESSAGE_ID.ONEMONEY_FIRST_RANKLIST);
            MessageBox.Instance.CreateMsgBoxOnlyBtn(strMsg);
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Reve_SCActivityEnd(TBase msg)
    {
        SCDeposerActivityEndMsg m = (SCDeposerActivityEndMsg)msg;

        // Listeners receive the end event with no payload.
        EventMgr.Instance.FireEvent(EEventType.OneMoneyActivityEnd, null);
    }
    #endregion
    #endregion

}
