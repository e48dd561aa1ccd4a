/*
 * Keeps the client's achievement state and moves it between server messages and the achievement
 * UI. It holds a progress list with one version number, and a detail list for each achievement
 * type, each with its own version. Each Send_ request carries the cached version, and the matching
 * Recv_ handler stores the reply, sets the completion flag and refreshes the UI when it is open.
 * Sending a single prize claim sets a flag; the next detail-update message uses that flag to show
 * a success tip, then patches both caches in place instead of asking for the data again. Dispose
 * resets versions and caches and destroys the UI.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using IxbeLix;
using Thrift.Protocol;

public class AchievementMgr
{
    public int getAwardAchieveId = 0;
    /// <summary>
    /// Version of the last progress list received. It is sent with every progress request and set
    /// back to 0 by Dispose.
    /// </summary>
    private int m_achieveVersion;
    private List<AchieveProcessInfo> m_processInfosCache;
    /// <summary>
    /// Detail version for each type, sent with detail requests and replaced by each detail reply.
    /// </summary>
    private Dictionary<EAchieveType, int> m_reqVerDic = new Dictionary<EAchieveType, int>();
    /// <summary>
    /// Detail lists for each type, always stored after SortAchievementData has ordered them.
    /// </summary>
    private Dictionary<EAchieveType, List<AchieveDetailInfo>> m_detailInfoCacheDic = new Dictionary<EAchieveType, List<AchieveDetailInfo>>();
    private int m_iCompleteCount;
    /// <summary>
    /// Set when a single prize claim is sent and cleared by the next detail update, so the success
    /// tip appears once per claim.
    /// </summary>
    private bool m_isGetAward;
    static AchievementMgr _instance;
    /// <summary>
    /// Creates the shared instance on first use, without locking.
    /// </summary>
    public static AchievementMgr GetInstance()
    {
        if (_instance == null)
        {
            _instance = new AchievementMgr();
        }
        return _instance;
    }

    /// <summary>
    /// Fills both dictionaries with keys 1 to 5, giving each an empty list and version 0, so the
    /// next request for each type asks for the full data.
    /// </summary>
    private void InitAchieveDic()
    {
        m_reqVerDic.Clear();
        m_detailInfoCacheDic.Clear();
        for (int i = 1; i < 6; i++)
        {
            m_detailInfoCacheDic.Add((EAchieveType)i, new List<AchieveDetailInfo>());
            m_reqVerDic.Add((EAchieveType)i, 0);
        }
    }

    /// <summary>
    /// Does a linear search and returns the first entry whose AchieveType equals bType. Returns
    /// null before any progress reply has arrived or when no entry matches.
    /// </summary>
    public AchieveProcessInfo GetAchieveFromType(byte bType)
    {
        AchieveProcessInfo returnInfo;
        if(null!= m_processInfosCache)
        foreach (AchieveProcessInfo info in m_processInfosCache)
        {
            if (bType == info.AchieveType)
            {
                returnInfo = info;
                return returnInfo;
            }
        }
        return null;
    }

    public void SetCompleteAchievementCount(int iCount)
    {
        m_iCompleteCount = iCount;
        // Listeners are told about the change even when the value stays the same.
        EventMgr.Instance.FireEvent(EEventType.Achievement_UpdateCount, null);
    }

    public int GetCompleteAchievementCount()
    {
        return m_iCompleteCount;
    }
    public void ShowAchievementUI()
    {
        DynamicUI.GetInstance().DestroyAllUI();
        DynamicUI.GetInstance().CreateUI(GUIDefines.UI_ASSET_ID.AchievementUI, GUIBase.EUIShowType.Main);
    }
    /// <summary>
    /// 设置Btn 状态码
    /// </summary>
    public void StartSetBtnState()
    {
        // Applies the cached progress to the buttons right away, then asks for fresh data; the
        // reply calls SetBtnState again.
        SetBtnState();
        Send_CSReqAchieveProcessInfo();
    }

    private void SetBtnState()
    {
        
        GUIAchievement achieveUI = DynamicUI.GetInstance().AchievementUI;
        if (achieveUI != null)
        {
            if(null!= m_processInfosCache)
                achieveUI.SetAchievementBtnState(m_processInfosCache);
        }
    }
    /// <summary>
    /// 根据类型切换详细界面
    /// </summary>
    public void ChangeDetailInfoByType(EAchieveType type)
    {
        // Any cached list is shown first, then a request is always sent; the reply replaces the
        // cache and redraws the panel.
        if (!m_detailInfoCacheDic.ContainsKey(type))
        {
            Send_CSReqAchieveDetailInfo(type);
        }
        else
        {
            if (m_detailInfoCacheDic[type] != null)
                UpdateDetailByType(m_detailInfoCacheDic[type]);
            Send_CSReqAchieveDetailInfo(type);
        }
    }

    private void UpdateDetailByType(List<AchieveDetailInfo> infoList)
    {
        GUIAchievement achieveiUI = DynamicUI.GetInstance().AchievementUI;
        if (achieveiUI != null && null != infoList)
        {
            achieveiUI.UpdateDetailPanel(infoList);
        }
    }
#region 清理方法

    /// <summary>
    /// Caches and versions go back to empty and 0, so later requests fetch everything again.
    /// </summary>
    public void Dispose()
    {
        if (null != m_processInfosCache)
        {
            m_processInfosCache.Clear();
        }
        m_achieveVersion = 0;
        m_iCompleteCount = 0;
        InitAchieveDic();
        DynamicUI.GetInstance().DestroyUI(GUIDefines.UI_ASSET_ID.AchievementUI);
    }
#endregion

    //发送请求成就信息包 获取AchieveProcessInfos
    private void Send_CSReqAchieveProcessInfo()
    {
        CSReqAchieveProcessInfo msg = new CSReqAchieveProcessInfo();
        // A version of 0, at start or after Dispose, asks for the full progress list.
        msg.AchieveVersion = m_achieveVersion;
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(msg,1f, false);
    }

    //接收成就信息包
    public void Recv_SCAchieveProcessInfo(TBase _msg)
    {
        SCAchieveProcessInfo data = (SCAchieveProcessInfo)_msg;
        if (null == data)
            return;
        m_achieveVersion = data.AchieveVersion;     //更新ProcessInfo版本
        m_processInfosCache = data.AchieveProcessInfos;  //缓存ProcessInfo
        // The cache is stored before the completion check and the button refresh, because both
        // read it.
        CheckFinishAchievement();       //检查是否有完成的成就
        SetBtnState();
        
    }
    //检查是否完成成就 有则显示
    private void CheckFinishAchievement()
    {
        // count acts as a 0/1 flag, not a total. The loop stops at the first finished entry, so
        // three entries with only the second finished still give 1.
        int count = 0;
        for(int i=0;null != m_processInfosCache && i<m_processInfosCache.Count;i++)
        {
            if (null == m_processInfosCache[i])
                continue;
            if (m_processInfosCache[i].HasFinishAchieve)
            {
                count = 1;
                break;
            }
        }
        SetCompleteAchievementCount(count);
    }
    //发送成就详情界面
    private void Send_CSReqAchieveDetailInfo(EAchieveType type)
    {
        CSReqAchieveDetailInfo msg = new CSReqAchieveDetailInfo();
        msg.AchieveType = (byte)type;
        // Before InitAchieveDic has run the dictionary is empty, so a new type starts at version
        // 0, meaning a full request.
        if (!m_reqVerDic.ContainsKey(type))
            m_reqVerDic[type] = 0;
        msg.AchieveDetailVersion = m_reqVerDic[type];  //更新ProcessInfo版本
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(msg, .2f, true);
    }

    //接收成就详情
    public void Recv_SCAchieveDetailInfos(TBase _msg)
    {
        SCAchieveDetailInfos data = (SCAchieveDetailInfos)_msg;
        EAchieveType type = (EAchieveType)data.AchieveType;
        // Types 6 and above are ignored, matching the key range 1 to 5 that InitAchieveDic
        // creates.
        if ((int)type >= 6)
            return;
        m_reqVerDic[type] = data.AchieveDetailVersion;
        m_detailInfoCacheDic[type] = SortAchievementData(data.AchieveDetailInfos);
        UpdateDetailByType(m_detailInfoCacheDic[type]);
    }
    //请求领取奖励(单成就)
    public void Send_CSGetAchievePrize(int achieveID)
    {
        CSGetAchievePrize msg = new CSGetAchievePrize();
        msg.AchieveId = achieveID;
        // Only single claims set the flag; Send_CSGetAllAchievePrize leaves it alone, so claiming
        // all shows no tip.
        m_isGetAward = true;
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(msg);
    }
    //请求领取所有成就奖励
    public void Send_CSGetAllAchievePrize(EAchieveType type)
    {
        CSGetAllAchievePrize msg = new CSGetAllAchievePrize();
        msg.AchieveType = (byte)type;
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(msg);
    }

    //接收玩家成就详情更新 
    public void Recv_SCUpdateAchieveDetailInfos(TBase _msg)
    {
        SCUpdateAchieveDetailInfos data = (SCUpdateAchieveDetailInfos)_msg;
        if (m_isGetAward)
        {
            m_isGetAward = false;
            MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.ACHIEVE_GetAward_Success_Tips, 2f);
        }
        // The embedded progress message goes through the normal progress handler, so the cache,
        // flag and buttons update even while the UI is closed.
        Recv_SCAchieveProcessInfo(data.AchieveProcessInfo);
        List<int> getAwardIdList = new List<int>();
        GUIAchievement achievementUI = DynamicUI.GetInstance().AchievementUI;
        if (achievementUI == null)
            return;
        if (data.AchieveProcessInfo != null)
        {      //通知当前成就界面更新UI
            if(null!= data.AchieveProcessInfo.AchieveProcessInfos)
                foreach (AchieveProcessInfo pInfo in data.AchieveProcessInfo.AchieveProcessInfos.ToArray())
                {
                    if (null == pInfo)
                        continue;
                    if (pInfo.AchieveType == (byte)achievementUI.curType)
                    {
                        achievementUI.UpdateCurrentAchieveBtnInfo(pInfo);
                    }
                    UpdateProcessInfoCache(pInfo);  //更新缓存，而不用再次请求数据包
                }
        }
        if (null == data.UpdateInfos)
            return;
        //更新当前选中页的显示数据
        if (m_detailInfoCacheDic.ContainsKey(achievementUI.curType))
        {
            List<AchieveDetailInfo> infoList = m_detailInfoCacheDic[achievementUI.curType];
            foreach (var pair in data.UpdateInfos)
            {
                foreach (var detailInfo in infoList)
                {
                    if (detailInfo.AchieveId == pair.Key)
                    {
                        // The old entry is removed and the new one appended; the break right after
                        // stops the enumerator from moving on over the changed list. The sort
                        // below restores the order.
                        infoList.Remove(detailInfo);
                        infoList.Add(pair.Value);
                        if (pair.Value.HasGetPrized)
                        {
                            getAwardIdList.Add(pair.Value.AchieveId);
                        }
                        break;
                    }
                }
            }
            infoList = SortAchievementData(infoList);
            m_detailInfoCacheDic[achievementUI.curType] = infoList;
            achievementUI.UpdateDetailPanel(infoList);
        }
        
    }
    /// <summary>
    /// Replaces the first cached entry of the same type. An update whose type is not in the cache
    /// is dropped.
    /// </summary>
    private void UpdateProcessInfoCache(AchieveProcessInfo pInfo)
    {
        for(int i =0;null != m_processInfosCache && i< m_processInfosCache.Count;i++)
        {
            if (m_processInfosCache[i].AchieveType == pInfo.AchieveType)
            {
                m_processInfosCache[i] = pInfo;
                break;
            }
        }
    }

    /// <summary>
    /// Splits entries into three groups: claimable (not claimed and CurNum &gt;= MaxNum), in
    /// progress, and claimed. Each group is sorted by ascending AchieveId. Example: id 5 claimed,
    /// id 3 at 2/10, id 7 at 10/10 gives 7, 3, 5. A null list is returned unchanged.
    /// </summary>
    private List<AchieveDetailInfo> SortAchievementData(List<AchieveDetailInfo> list)
    {
        if (null == list)
            return list;
        List<AchieveDetailInfo> resultList = new List<AchieveDetailInfo>();
        List<AchieveDetailInfo> getList = new List<AchieveDetailInfo>();
        List<AchieveDetailInfo> unGetList = new List<AchieveDetailInfo>();
        List<AchieveDetailInfo> hasgetList = new List<AchieveDetailInfo>();
        foreach(AchieveDetailInfo info in list)
        {
            if (info.HasGetPrized)
            {
                hasgetList.Add(info);
            }
            else if(info.CurNum < info.MaxNum)
            {
                unGetList.Add(info);
            }
            else
            {
                getList.Add(info);
            }
        }
        getList.Sort(SortAchievementItem);
        unGetList.Sort(SortAchievementItem);
        hasgetList.Sort(SortAchievementItem);
        resultList.AddRange(getList);
        resultList.AddRange(unGetList);
        resultList.AddRange(hasgetList);
        return resultList;
    }

    /// <summary>
    /// Compares by AchieveId alone, so equal ids return 0.
    /// </summary>
    private int SortAchievementItem(AchieveDetailInfo data1, AchieveDetailInfo data2)
    {
        if (data1.AchieveId < data2.AchieveId)
        {
            return -1;
        }
        if (data1.AchieveId > data2.AchieveId)
        {
            return 1;
        }
        return 0;
    }

    //接收 成就领取奖励状态改变
    public void Recv_SCUpdateAchievePrizeStatus(TBase _msg)
    {
        SCUpdateAchievePrizeStatus data = (SCUpdateAchievePrizeStatus)_msg;
        // Any prize-status message sets the flag to 1, whatever its content.
        SetCompleteAchievementCount(1);
    }
}
