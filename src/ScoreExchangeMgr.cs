/*
 * Singleton manager for the points mall: it sends request messages through the shared network
 * object, handles the matching replies and keeps state between them. An order query replaces a
 * cached list of order rows and fires ScoreMall_OrderInfo, and an appeal reply updates one cached
 * row's status. Mail binding runs a status machine whose check-code send time is saved in
 * ConfigDB, so CheckBindMailCheckCodeStatus can rebuild the status from it. Item exchange has two
 * steps: BuyScoreItem sends the item id, its reply stores an order id for that item in m_dicOrder,
 * and ExchangeItem confirms that order with an optional check code.
 */
using System;
using System.Collections.Generic;
using Thrift.Protocol;

public class ScoreExchangeMgr
{
    /// <summary>
    /// Init means no code is pending, GetCheckCode means a code was requested within the timeout,
    /// StartBind means a bind request was sent, and BindFisish means the player already has a bound
    /// mail.
    /// </summary>
    public enum EBindMainStatue
    {
        Init,
        GetCheckCode,
        StartBind,
        BindFisish
    }

    static readonly ScoreExchangeMgr s_Instance = new ScoreExchangeMgr();

    /// <summary>
    /// When true, QueryOrderInfo builds fake orders locally instead of sending a request.
    /// </summary>
    public static bool bDebug = false;

    EBindMainStatue m_eBindMailStatus;
    DateTime m_BindMailGetCheckCodeTime;
    /// <summary>
    /// Order rows, rebuilt from scratch on each query reply; each one is an OderCheckInfoData
    /// stored as an OptListItem.
    /// </summary>
    List<OptListCtrl.OptListItem> m_lstOrderInfo = new List<OptListCtrl.OptListItem>();
    /// <summary>
    /// Maps item id to the server's order id. RecvExchangeCheckCodeResult fills it, BuyScoreItem
    /// and ExchangeItem read it, and DelOrderId removes entries.
    /// </summary>
    Dictionary<int, long> m_dicOrder = new Dictionary<int, long>();

    public static ScoreExchangeMgr Instance
    {
        get
        {
            return s_Instance;
        }
    }

    public List<OptListCtrl.OptListItem> OrderList
    {
        get
        {
            return m_lstOrderInfo;
        }
    }

    /// <summary>
    /// Timeout in seconds, read from the ini on every access, with 120 passed as the default.
    /// </summary>
    public double BIND_MAIL_CHECKCODE_TIMEOUT
    {
        get
        {
            double dbTimeout = DataLoader.GetInstance().GetDefaultIniDouble("socremall", "bindmaincheckcode", 120);
            return dbTimeout;
        }
    }

    public EBindMainStatue BindMailStatus
    {
        get
        {
            return m_eBindMailStatus;
        }
        set
        {
            m_eBindMailStatus = value;
        }
    }

    public DateTime BindMailGetCheckCodeTime
    {
        get
        {
            return m_BindMailGetCheckCodeTime;
        }
        set
        {
            m_BindMailGetCheckCodeTime = value;
        }
    }

    //----------------------------------------
    //查询订单
    public void QueryOrderInfo()
    {
        // Builds 20 orders with ids 0 to 19, costs 100 to 119 and status 0, then feeds them
        // straight into the reply handler so the UI takes the same path as a real reply.
        if (bDebug == true)
        {
            IxbeLix.SCPointOrderMsg Msg = new IxbeLix.SCPointOrderMsg();
            List<IxbeLix.PointOrderInfo> lstOrders = new List<IxbeLix.PointOrderInfo>();
            Msg.Orders = lstOrders;
            for (int nIndex = 0; nIndex < 20; ++nIndex)
            {
                IxbeLix.PointOrderInfo info = new IxbeLix.PointOrderInfo();
                info.OrderId = nIndex;
                info.CreateTime = ConvertDateTimeInt(System.DateTime.Now);
                info.Status = 0;
                info.CostPoint = 100 + nIndex;
                Msg.Orders.Add(info);
            }

            RecvQueryOrderInfo(Msg);

            return;
        }

        IxbeLix.CSQueryPointOrderMsg msg = new IxbeLix.CSQueryPointOrderMsg();
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(msg);
    }

    //查询订单返回
    public void RecvQueryOrderInfo(TBase _msg)
    {
        // The list is cleared first, so a null reply or one without orders leaves it empty; the
        // event fires in every case.
        m_lstOrderInfo.Clear();
        if (_msg != null)
        {
            IxbeLix.SCPointOrderMsg msg = (IxbeLix.SCPointOrderMsg) _msg;
            if (msg.Orders != null)
            {
                for (int nIndex = 0; nIndex < msg.Orders.Count; nIndex++)
                {
                    OderCheckInfoData OCData = new OderCheckInfoData(msg.Orders[nIndex]);
                    m_lstOrderInfo.Add(OCData);
                }
            }   
        }
        EventMgr.Instance.FireEvent(EEventType.ScoreMall_OrderInfo, null);
    }

    //申诉订单
    public void SendAppealOrder(long strOrderId)
    {
        var appeal = new IxbeLix.CSPointOrderAppealMsg();
        appeal.OrderId = strOrderId;

        // CheckSendMsg is given the message type and a 2-second interval; when it returns false,
        // the appeal is dropped with a warning.
        if (!CommonHeader.CheckSendMsg(IxbeLix.CSMessageHelper.getMessageType(appeal.GetType()), 2f))
        {
            ClientLog.Instance.LogWarningEx("Send Join Room Message So Fast...");
            return;
        }

        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(appeal);
    }

    //申诉订单返回
    public void RecvAppealOrder(TBase _msg)
    {
        IxbeLix.SCPointOrderAppealMsg msg = (IxbeLix.SCPointOrderAppealMsg) _msg;
        if (msg == null)
        {
            return;
        }

        // Updates the cached row with the matching id, refreshes the list and stops; if no row
        // matches, the id is removed from m_dicOrder instead.
        foreach (OderCheckInfoData OCD in m_lstOrderInfo)
        {
            if (OCD == null || OCD.Data == null)
            {
                continue;
            }

            if (OCD.Data.OrderId == msg.OrderId)
            {
                OCD.Data.Status = msg.Status;
                EventMgr.Instance.FireEvent(EEventType.ScoreMall_OrderInfo, null);
                return;
            }
        }

        DelOrderId(msg.OrderId);
    }

    public static long ConvertDateTimeInt(System.DateTime time)
    {
        // The Unix epoch expressed in local time. Ticks are 100 ns, so dividing by 10000 gives
        // milliseconds: a time one second after it gives 10,000,000 / 10000 = 1000.
        System.DateTime startTime = TimeZone.CurrentTimeZone.ToLocalTime(new System.DateTime(1970, 1, 1, 0, 0, 0, 0));
        long t = (time.Ticks - startTime.Ticks)/10000;

        return t;
    }

    public double GetCheckCodeTime()
    {
        // Seconds elapsed on the server clock since the check code was requested.
        return (GlobalValue.ServerSysDateTime - BindMailGetCheckCodeTime).TotalSeconds;
    }

    public void CheckBindMailCheckCodeStatus()
    {
        // The stored value is in milliseconds and is converted back to a time; 0 means no code was
        // ever requested.
        long lTick = ConfigDB.GetScoreBindMailCheckCodeTime();
        BindMailGetCheckCodeTime = MathUtility.TransSrvTimeStampToLocalTime(lTick);
        // A player with a bound mail is finished. Otherwise a code counts as pending only if it
        // was requested less than the timeout ago: with 120 s, 90 s gives GetCheckCode and 150 s
        // gives Init.
        if (string.IsNullOrEmpty(PlayerControl.GetInstance().ControlPlayer.ScoreBindMail) == true)
        {
            if (lTick == 0)
            {
                BindMailStatus = EBindMainStatue.Init;
            }
            else
            {
                TimeSpan tsDValue = GlobalValue.ServerSysDateTime - BindMailGetCheckCodeTime;
                if (tsDValue.TotalSeconds < BIND_MAIL_CHECKCODE_TIMEOUT)
                {
                    BindMailStatus = EBindMainStatue.GetCheckCode;
                }
                else
                {
                    BindMailStatus = EBindMainStatue.Init;
                }
            }
        }
        else
        {
            BindMailStatus = EBindMainStatue.BindFisish;
        }
    }

    public bool SendGetCheckCode(string strMail)
    {
        // Rejects requesting a code for the non-empty mail that is already bound.
        if (strMail == PlayerControl.GetInstance().ControlPlayer.ScoreBindMail && string.IsNullOrEmpty(strMail) == false)
        {
            MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.SCORE_MALL_MailBinded, 1.0f);
            return false;
        }

        // For the mail that last got a code, a resend is blocked until the status is back at Init;
        // a different address passes and restarts the timer.
        string strSercerMail = ConfigDB.GetScoreMail();
        if (strMail == strSercerMail)
        {
            if (BindMailStatus != EBindMainStatue.Init)
            {
                MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.SCORE_MALL_CheckCodeSended, 1.0f);
                return false;
            }
        }

        // The request time is saved before sending, in milliseconds, so the timeout counts from
        // now; CheckBindMailCheckCodeStatus reads it back.
        BindMailGetCheckCodeTime = GlobalValue.ServerSysDateTime;
        ConfigDB.SetScoreBindMailCheckCodeTime(ConvertDateTimeInt(BindMailGetCheckCodeTime));
        BindMailStatus = EBindMainStatue.GetCheckCode;
        ConfigDB.SetScoreMail(strMail);

        IxbeLix.CSEmailCheckCodeMsg msg = new IxbeLix.CSEmailCheckCodeMsg();
        msg.Email = strMail;
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(msg);

        return true;
    }

    public void RecvMailCheckCodeResult(TBase msg)
    {
        // The reply is only cast and null-checked; no state changes.
        IxbeLix.SCEmailCheckCodeMsg recvMsg = (IxbeLix.SCEmailCheckCodeMsg)msg;
        if (recvMsg == null)
        {
            return;
        }
    }

    public void SendBindMail(string strCheckCode, string strMail)
    {
        // On success the result handler destroys the bind popup, and on failure it fires
        // ScoreMall_BindMailFailed.
        BindMailStatus = EBindMainStatue.StartBind;
        IxbeLix.CSBindEmailMsg msg = new IxbeLix.CSBindEmailMsg();
        msg.CheckCode = strCheckCode;
        msg.Email = strMail;
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(msg);
    }

    public void RecvBindMailResult(TBase msg)
    {
        IxbeLix.SCBindEmailMsg recvMsg = (IxbeLix.SCBindEmailMsg)msg;
        if (recvMsg == null)
        {
            return;
        }

        if (recvMsg.Result == 1)
        {
            DynamicUI.GetInstance().DestroyUI(GUIDefines.UI_ASSET_ID.Score_Mall_BindMail);
        }
        else
        {
            EventMgr.Instance.FireEvent(EEventType.ScoreMall_BindMailFailed, null);
        }

        return;
    }

	//----------------------------------------
    int m_nCurrItemID = 0;
    //进行商品兑换
    public void BuyScoreItem()
    {
        if (Mall.Instance.GetSelectedMallItem() == null)
        {
            return;
        }

        IxbeLix.CSBuyPointItemMsg msg = new IxbeLix.CSBuyPointItemMsg();
        // If an earlier exchange left an order id for this item, it is sent again; otherwise
        // OrderId keeps its default.
        msg.PointItem = m_nCurrItemID = Mall.Instance.GetSelectedMallItem().ItemId;

        long lOrderId = 0;
        if (m_dicOrder.TryGetValue(m_nCurrItemID, out lOrderId) == true)
        {
            msg.OrderId = lOrderId;
        }

        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(msg);
    }

    public void RecvExchangeCheckCodeResult(TBase msg)
    {
        IxbeLix.SCPointOrderIdMsg recvMsg = (IxbeLix.SCPointOrderIdMsg)msg;
        long lOrderId = 0;
        // Records or replaces the order id returned for the current item.
        if (m_dicOrder.TryGetValue(m_nCurrItemID, out lOrderId) == true)
        {
            m_dicOrder[m_nCurrItemID] = recvMsg.OrderId;
        }
        else
        {
            m_dicOrder.Add(m_nCurrItemID, recvMsg.OrderId);
        }

        // With the check-code switch off (default false), the order is confirmed at once with an
        // empty code; with it on, the exchange button is enabled instead.
        bool bOpenCheckCode = ServerInfoMgr.Instance.GetSystemSwitch(IxbeLix.ESystemSwitch.ScoreMallCheckCode, false);
        if (bOpenCheckCode == false)
        {
            ExchangeItem(string.Empty);
        }
        else
        {
            EventMgr.Instance.FireEvent(EEventType.ScoreMall_EnableExchangeBtn, null);
        }
    }

    public void ExchangeItem(string strCode)
    {
        IxbeLix.CSPointOrderCheckMsg msg = new IxbeLix.CSPointOrderCheckMsg();
        msg.CheckCode = strCode;

        bool bOpenCheckCode = ServerInfoMgr.Instance.GetSystemSwitch(IxbeLix.ESystemSwitch.ScoreMallCheckCode, false);
        long lOrderId = 0;
        // If no order is stored for the current item, OrderId keeps its default.
        if (m_dicOrder.TryGetValue(m_nCurrItemID, out lOrderId) == true)
        {
            msg.OrderId = lOrderId;
        }
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(msg);
    }

    public void RecvExchangeResult(TBase _msg)
    {
        IxbeLix.SCPointOrderCheckMsg msg = (IxbeLix.SCPointOrderCheckMsg) _msg;
        if (msg == null)
        {
            return;
        }

        // Success, and most failures, clear the current item, drop the order and close the
        // exchange popup. A failed code send or a wrong code returns early, keeping the popup and
        // the order for another attempt.
        if (msg.Result == 1)
        {
            m_nCurrItemID = 0;

            DelOrderId(msg.OrderId);

            DynamicUI.GetInstance().DestroyUI(GUIDefines.UI_ASSET_ID.Score_Mall_Exchange);
        }
        else
        {
            if (msg.ErrorCode == IxbeLix.PointMallErrorCode.SEND_ORDER_CODE_FAILE || msg.ErrorCode == IxbeLix.PointMallErrorCode.ORDER_CODE_ERROR)
            {
                return;
            }

            m_nCurrItemID = 0;

            DelOrderId(msg.OrderId);

            DynamicUI.GetInstance().DestroyUI(GUIDefines.UI_ASSET_ID.Score_Mall_Exchange);
        }
    }

    void DelOrderId(long orderid)
    {
        // Removes the first entry whose value equals the order id. The break is needed because
        // changing the dictionary during foreach would make the next step of the enumeration
        // throw. An unknown id leaves the dictionary unchanged.
        foreach (var aa in m_dicOrder)
        {
            if (aa.Value == orderid)
            {
                m_dicOrder.Remove(aa.Key);
                break;
            }
        }
    }
  
    public void SendExchangeLimit()
    {
        // Requests the server's exchange limit; the reply is only cast and null-checked.
        IxbeLix.CSServerPointLimitMsg msg = new IxbeLix.CSServerPointLimitMsg();
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(msg);
    }

    public void RecvExchangeLimit(TBase msg)
    {
        IxbeLix.SCServerPointLimitMsg recvMsg = (IxbeLix.SCServerPointLimitMsg)msg;
        if (recvMsg == null)
        {
            return;
        }
    }
}
