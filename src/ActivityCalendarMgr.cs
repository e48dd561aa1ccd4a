/*
 * Keeps the client's copy of the weekly activity calendar and passes calendar, detail and red-dot
 * replies from the server to the UI. The calendar request sends the cached version. The reply
 * rebuilds the per-weekday dictionary only when the server's version differs, then hands today's
 * weekday and the dictionary to the calendar panel. A detail request stores its id, time text,
 * content and texture, and the matching reply shows them with the server data. The red-dot reply
 * sets the main-screen button flag and keeps the ids that SaveActivityCalendarIdStatus writes to
 * ConfigDB.
 */
using IxbeLix;
using System;
using System.Collections.Generic;
using System.Linq;
using Thrift.Protocol;
using UnityEngine;

public class ActivityCalendarMgr
{
    private static ActivityCalendarMgr m_instance;

    /// <summary>
    /// Activity entries grouped by their Week value; rebuilt only when the server reports a new
    /// version, otherwise reused as is.
    /// </summary>
    private Dictionary<int, List<ActivityTimeWeekData>> m_activeTimeDataDic = new Dictionary<int, List<ActivityTimeWeekData>>();

    private int m_dayInWeek;

    /// <summary>
    /// Sent with both kinds of request; it starts at the int default of 0.
    /// </summary>
    private int m_version;

    private string m_timeSpanStr;
    private string m_content;
    private Texture2D m_texture2D;

    /// <summary>
    /// Id of the most recent detail request; replies carrying any other id are ignored.
    /// </summary>
    private int m_activityId;

    // 主界面活动日历按钮红点状态
    private bool m_bMainUIActivityCalendarBtnStatus;

    private List<int> m_acitivityIdList = new List<int>();
    //------------------------------------------------------

    public static ActivityCalendarMgr GetInstance()
    {
        if(null == m_instance)
            m_instance = new ActivityCalendarMgr();
        return m_instance;
    }

    //------------------------------------------------------
    // 请求活动日历信息
    public void Send_CSReqActivityCalendarInfoMsg()
    {
        CSGetAllActiveTimeMsg tMsg = new CSGetAllActiveTimeMsg();
        tMsg.Version = m_version;
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(tMsg);
    }

    // 接收服务器返回：活动日历信息
    public void Recv_SCActivityCalendarMsg(TBase _msg)
    {
        SCGetAllActiveTimeMsg tMsg = (SCGetAllActiveTimeMsg)_msg;
        if(null == tMsg) return;

        m_dayInWeek = tMsg.DayInWeek;

        // When the version matches, the cached dictionary is kept and only the weekday is
        // refreshed before the UI update.
        if(true == (tMsg.Version != m_version))
        {
            m_activeTimeDataDic.Clear();
            m_version = tMsg.Version;

            if(null != tMsg.ActiveTimeList)
            {
                for(int i = 0; i < tMsg.ActiveTimeList.Count; ++i)
                {
                    ActivityTimeWeekData tData = tMsg.ActiveTimeList[i];

                    if(tData == null) continue;

                    // Example: entries with Week 1, 1 and 3 give key 1 with two entries and key 3
                    // with one; an entry its list already contains, by List.Contains equality, is
                    // not added again.
                    if(true == m_activeTimeDataDic.ContainsKey(tData.Week))
                    {
                        List<ActivityTimeWeekData> tList;
                        m_activeTimeDataDic.TryGetValue(tData.Week, out tList);

                        if(tList != null && false == tList.Contains(tData))
                        {
                            tList.Add(tData);
                        }
                    }
                    else
                    {
                        List<ActivityTimeWeekData> tList = new List<ActivityTimeWeekData>();
                        tList.Add(tData);
                        m_activeTimeDataDic.Add(tData.Week, tList);
                    }
                }
            }
        }

        // The panel is redrawn even when the cache was not rebuilt, so a repeat reply still
        // updates today's highlight.
        GUIActivityCalendar gui = DynamicUI.GetInstance().ActivityCalendarUI;

        if(null != gui)
        {
            gui.MarkTodayHighlightTag(m_dayInWeek, true);
            gui.ShowActivityCalendar(m_dayInWeek, m_activeTimeDataDic, true);
        }
    }

    //------------------------------------------------------
    // 请求活动详情
    public void Send_CSReqGetActiveTimeDetailMsg(int activityId, string timeSpanStr, string content, Texture2D texture)
    {
        // Held until the matching reply arrives; a second request before then replaces them.
        m_timeSpanStr = timeSpanStr;
        m_content = content;
        m_texture2D = texture;
        CSGetActiveTimeDetailMsg tMsg = new CSGetActiveTimeDetailMsg();
        tMsg.ActivityId = activityId;
        m_activityId = activityId;
        tMsg.Version = m_version;
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(tMsg);
    }

    // 接收服务器返回活动详情
    public void Recv_SCGetActiveTimeDetailMsg(TBase _msg)
    {
        SCGetActiveTimeDetailMsg tMsg = (SCGetActiveTimeDetailMsg)_msg;

        if(null == tMsg || null == tMsg.ActiveTimeDetail)
        {
            ClientLog.Instance.Log("=============》》》》》SCGetActiveTimeDetailMsg：null == tMsg || tMsg.ActiveTimeDetail == null ");
            return;
        }

        // Drops a late reply to an earlier request, since the stored strings and texture belong to
        // m_activityId only.
        if (m_activityId == tMsg.ActiveTimeDetail.ActiviyId)
        {
            ActiveTimeDetailData tData = tMsg.ActiveTimeDetail;

            PanelActivityCalendarDetail.GetInstance().Show(tData, m_timeSpanStr, m_content, m_texture2D);
        }
    }

    //------------------------------------------------------
    public void Recv_SCActivityCalendarRedPointMsg(TBase _msg)//服务器返回 是否有活动日历红点提示
    {
        SCActivityCalendarRedPointMsg tMsg = (SCActivityCalendarRedPointMsg)_msg;
        if (tMsg == null || tMsg.ActivityIdList == null)
            return;

        // ServerSysTime is counted in seconds from the Unix epoch moved eight hours forward,
        // giving a clock time eight hours ahead of UTC for the read check.
        System.DateTime baseTime = new System.DateTime(1970, 1, 1, 8, 0, 0);
        System.DateTime currentTime = baseTime.AddSeconds(GlobalValue.ServerSysTime);

        ClientLog.Instance.LogEx("@@@@@@@@@@@@@@@@@@@@tMsg.ActivityIdList.Count: " + tMsg.ActivityIdList.Count);

        // True, meaning show the red dot, only when ConfigDB does not report these ids as read at
        // currentTime.
        m_bMainUIActivityCalendarBtnStatus = (true == ConfigDB.HasReadActivityCalendar(tMsg.ActivityIdList, currentTime)) ? false : true;

        // The ids are copied, so a later save stores the list from the latest reply.
        m_acitivityIdList.Clear();
        for (int i = 0, count = tMsg.ActivityIdList.Count; i < count; i++)
        {
            m_acitivityIdList.Add(tMsg.ActivityIdList[i]);
        }
        //=== 刷新主主界面红点
        GUIGameMain guiGameMain = DynamicUI.GetInstance().GameMainUI;
        if(null != guiGameMain)
        {
            guiGameMain.RefreshActivityCalendarBtnStatus(m_bMainUIActivityCalendarBtnStatus);
        }
    }
    //------------------------------------------------------
    // 获取主界面是否显示红点提示
    public bool GetMainUIActivityCalendarBtnStatus()
    {
        return m_bMainUIActivityCalendarBtnStatus;
    }

    public void SetMainUIActivityCalendarBtnStatus(bool hasRead)
    {
        m_bMainUIActivityCalendarBtnStatus = hasRead;
    }

    public void SaveActivityCalendarIdStatus() 
    {
        ConfigDB.SavaActivityCalendarID(m_acitivityIdList);
    }

    // 以服务器为标准 【1 ~ 7: 周一 ...】
    private int ConvertDayInWeek(int dayInWeek)
    {
        // Example: server 1 (Monday) gives 2, 6 gives 7, 7 gives 1; any value outside 1 to 7 gives
        // 2.
        int ret = 2;
        if(dayInWeek > 7) return ret;
        if(dayInWeek < 1) return ret;

        if(dayInWeek == 7)
        {
            ret = 1;
        }
        else
        {
            ret = dayInWeek + 1;
        }

        return ret;
    }
}
