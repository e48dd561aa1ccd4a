/*
 * Holds client-side state for a lucky-cat draw feature in a lazily created shared instance, filled
 * from server messages and read by the UI after an OnRefreshCatUI event. Send_CSLuckCatPanelMsg
 * asks for panel data using the cached version numbers. Recv_SCLuckCatInfoMsg then overwrites only
 * the fields whose isset flags are on. Send_CSDrawMoneyMsg sends m_curId to request a draw, and
 * Recv_SCDrawMoneyResultMsg records cost and gain, appends a success entry for the local player
 * and advances m_curId.
 */
using UnityEngine;
using System.Collections.Generic;
using IxbeLix;

public class CatMgr
{
    public int m_luckFreeDrawTime;
    public int m_luckSumTime;
    public List<short> m_listVip = new List<short>();
    public short m_version;
    public int m_versionMsg;

    public int m_curId;

    public LuckCatInfo m_info;
    public List<LuckCatSuccessInfo> m_infoList = new List<LuckCatSuccessInfo>();

    public long m_endTime;
    public float m_startTime;

    public bool m_bCallMoney;
    public int m_cost;
    public int m_get;

    public int m_leftCnt;
    public int m_totalCnt;
    public int m_drawCnt;
    public bool m_bTop;

    public SCDrawMoneyResultMsg lastMsg;

    private static CatMgr m_instance;
    public static CatMgr GetInstance()
    {
        if (m_instance == null)
        {
            m_instance = new CatMgr();
        }
        return m_instance;
    }
    public void Dispose()
    {
        // Only versions, flags and the two lists are reset, so the next panel request sends zero
        // for both versions; counters, m_info and m_curId keep their values.
        m_version = 0;
        m_versionMsg = 0;

        m_bTop = false;
        m_infoList.Clear();
        m_listVip.Clear();
        m_bCallMoney = false;
    }
    public void ShowUI()
    {
        DynamicUI.GetInstance().CreateUI(GUIDefines.UI_ASSET_ID.CatUI, GUIBase.EUIShowType.Main);
    }

    public void Send_CSDrawMoneyMsg()
    {
        CSDrawMoneyMsg msg = new CSDrawMoneyMsg();
        // m_curId comes from the panel message's drawId or from NextId of the previous draw
        // result.
        msg.Id = m_curId;
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(msg);
    }
    public void Recv_SCDrawMoneyResultMsg(Thrift.Protocol.TBase Msg)
    {
        SCDrawMoneyResultMsg scMsg = (SCDrawMoneyResultMsg)Msg;
        lastMsg = scMsg;
        if (scMsg.__isset.gainIbNumber)
        {
            // NextId, cost and gain are applied only when gainIbNumber is set.
            m_curId = scMsg.NextId;
            m_cost = scMsg.ConsumeIbNumber;
            m_get = scMsg.GainIbNumber;
            Debug.Log("m_cost:" + m_cost);
            Debug.Log("m_get:" + m_get);

            m_bCallMoney = true;

            // list is the same object as m_infoList, so the entry lands in whatever list the last
            // panel message assigned.
            List<LuckCatSuccessInfo> list = m_infoList;
            LuckCatSuccessInfo info = new LuckCatSuccessInfo();
            info.ConsumeIb = m_cost;
            info.ObtainIb = m_get;
            info.PlayerName = PlayerControl.GetInstance().ControlPlayer.PlayerName;
            list.Add(info);
        }
        if (scMsg.__isset.luckCatInfo)
        {
            m_info = scMsg.LuckCatInfo;
        }
        if(scMsg.__isset.totalDrawTimes)
        {
            m_totalCnt = scMsg.TotalDrawTimes;
            Debug.Log("m_totalCnt:" + m_totalCnt);
        }
        if (scMsg.__isset.drawTimes)
        {
            // Uses m_totalCnt possibly just updated above in the same message, e.g. total 10 and
            // DrawTimes 3 give 7 left.
            m_leftCnt = m_totalCnt - scMsg.DrawTimes;
            Debug.Log("m_leftCnt:" + m_leftCnt);
        }

        // IsTop is read without checking its isset flag.
        m_bTop = scMsg.IsTop;

        EventMgr.Instance.FireEvent(EEventType.OnRefreshCatUI, null);
    }
    public void Send_CSLuckCatPanelMsg()
    {
        {CSLuckCatPanelMsg msg = new CSLuckCatPanelMsg();
        msg.Version = m_version;
        msg.ShowVersion = m_versionMsg;
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(msg);
    }
    }
    public void Recv_SCLuckCatInfoMsg(Thrift.Protocol.TBase msg)
    {
        SCLuckCatInfoMsg luckMsg = msg as SCLuckCatInfoMsg;
        {
            m_version = luckMsg.Version;
            m_versionMsg = luckMsg.ShowVersion;
            if (luckMsg.__isset.vipTimesList)
            {
                // Assigns the message's list object to m_listVip.
                m_listVip = luckMsg.VipTimesList;
            }
            if (luckMsg.__isset.luckDrawTimes)
            {
                m_luckSumTime = luckMsg.LuckDrawTimes;
            }
            if (luckMsg.__isset.luckCatInfo)
            {
                m_info = luckMsg.LuckCatInfo;
            }
            if (luckMsg.__isset.successInfoList)
            {
                m_infoList = luckMsg.SuccessInfoList;
            }
            if (luckMsg.__isset.drawId)
            {
                m_curId = luckMsg.DrawId;
            }
        }
        if (luckMsg.__isset.leftTime)
        {
            m_endTime = luckMsg.LeftTime;
            // A non-positive LeftTime is treated as having no end.
            if (m_endTime <= 0)
            {
                m_endTime = long.MaxValue;
            }
            // Pairs the received left time with the realtime clock reading at arrival.
            m_startTime = Time.realtimeSinceStartup;
        }
        {
            if (luckMsg.__isset.totalDrawTimes)
            {
                m_totalCnt = luckMsg.TotalDrawTimes;
            }
            if (luckMsg.__isset.drawTimes)
            {
                m_leftCnt = m_totalCnt - luckMsg.DrawTimes;
                m_drawCnt = luckMsg.DrawTimes;
            }
            // m_bTop is only ever set true here, and m_drawCnt may be stale when drawTimes was not
            // sent.
            if (m_luckSumTime == m_drawCnt)
                m_bTop = true;
            if (luckMsg.__isset.luckDrawFreeTimes)
            {
                m_luckFreeDrawTime = luckMsg.LuckDrawFreeTimes;
            }
        }
        EventMgr.Instance.FireEvent(EEventType.OnRefreshCatUI, null);
    }

    public void Recv_SCLuckCatEndMsg(Thrift.Protocol.TBase objParam)
    {
        // The message content is ignored; only the end event is fired.
        EventMgr.Instance.FireEvent(EEventType.OnLuckCatEnd, null);
    }

}
