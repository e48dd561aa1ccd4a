/// <summary>
/// Keeps the client's copy of server activity data in one lazily created instance and turns server
/// messages into UI events. Send_ methods build Thrift request messages and pass them to the
/// network layer; Recv_ handlers cast the incoming TBase, update the cached type-info list, the
/// detail dictionary keyed by activity id and the merged button states, then fire EventMgr events
/// so views can refresh. The list version from the last accepted list reply is sent back with list
/// and prize requests. Prize state flows upward: target statuses in cached details set each type
/// info's HasActivityPrize, and those flags set the main-UI button flag.
/// </summary>
public class ActivityMgr
{
    private static ActivityMgr	m_instance = null;

    /// <summary>
    /// Version of the last accepted activity list; it is 0 after construction or ClearData, so the
    /// next list reply with any other version is treated as new.
    /// </summary>
    private int							                    m_iVersion = 0;
    /// <summary>
    /// Detail shown first, taken from the list reply's FirstActivityInfo or picked by
    /// CustomSelectFirstDetailInfo; it can be null.
    /// </summary>
    private IxbeLix.ActivityDetailInfo                   m_FirstActivityDetailInfo;
    /// <summary>
    /// Holds the message's own list object, because Recv_SCActivityListMsg assigns the reference
    /// rather than building a new list.
    /// </summary>
    private System.Collections.Generic.List<IxbeLix.ActivityTypeInfo>    m_ActivityTypeInfoList;
    /// <summary>
    /// Details keyed by ActivityId. A new list version resets it to hold only the first detail, and
    /// each detail reply adds or replaces one entry.
    /// </summary>
    private System.Collections.Generic.Dictionary<int, IxbeLix.ActivityDetailInfo>   m_ActivityDetailInfoDic;
    /// <summary>
    /// Cached main-UI button flag, recomputed by CheckMainUIActivityBtnHasPrize and also set
    /// directly by SetActivityUIStatus and by progress updates.
    /// </summary>
    private bool                                            m_bMainUIActivityBtnHasPrize;
    /// <summary>
    /// Activity id to open when the prize-bearing activity has no cached detail; it is set to -1
    /// whenever a cached detail is chosen instead.
    /// </summary>
    private int                                             m_iFirstShowedActivityID;

    /// <summary>
    /// Creates the instance on the first call and returns that same instance on every later call.
    /// </summary>
    public static ActivityMgr GetInstance()
	{
        if (null == m_instance)
        {
            m_instance = new ActivityMgr();
        }
        return m_instance;
	}

    public void ClearData()
    {
        // Resetting the version to 0 makes the next Send_CSGetActivityListMsg report no known
        // version.
        m_iVersion = 0;
        if (null != m_ActivityTypeInfoList)
        {
            // Clearing in place also empties the list object held by the last list message, since
            // the field refers to that same object.
            m_ActivityTypeInfoList.Clear();
        }
        if (null != m_ActivityDetailInfoDic)
        {
            m_ActivityDetailInfoDic.Clear();
        }
        // Dropped so that the next button-state message rebuilds the merged cache from nothing.
        mSCActivityButtonStateMsg = null;
    }
    /// <summary>
    /// Accumulated button states across all button-state messages. It is null until the first such
    /// message arrives and again after ClearData.
    /// </summary>
    public IxbeLix.SCActivityButtonStateMsg mSCActivityButtonStateMsg;
    public void Update_SCActivityButtonStateMsg(IxbeLix.SCActivityButtonStateMsg mMsg)
    {
        // A message with no list is ignored entirely, so the cache keeps its previous states.
        if (mMsg == null || mMsg.ActivityButtonStateList == null)
            return;

        // On first use an empty container is created. Incoming objects are then stored into it
        // rather than the incoming message being kept.
        if (null == mSCActivityButtonStateMsg)
        {
            mSCActivityButtonStateMsg = new IxbeLix.SCActivityButtonStateMsg();
            mSCActivityButtonStateMsg.ActivityButtonStateList = new System.Collections.Generic.List<IxbeLix.ActivityButtonState>();
        }

        for (int i = 0; i < mMsg.ActivityButtonStateList.Count; i++)
        {
            IxbeLix.ActivityButtonState mNewObj = mMsg.ActivityButtonStateList[i];
            if (mNewObj == null)
                continue;
            bool isNew = true;
            // The loop does not break, so every cached entry with this ButtonType gets the new
            // IsOpen. Cached entries are never null because only non-null incoming states are
            // appended. Example: cached [A open, B closed] merged with incoming [B open, C closed]
            // gives [A open, B open, C closed].
            for (int j = 0; j < mSCActivityButtonStateMsg.ActivityButtonStateList.Count; j++)
            {
                if (mSCActivityButtonStateMsg.ActivityButtonStateList[j].ButtonType == mNewObj.ButtonType)
                {
                    mSCActivityButtonStateMsg.ActivityButtonStateList[j].IsOpen = mNewObj.IsOpen;
                    isNew = false;
                }
            }
            if(isNew)
            {
                // Appends the incoming object itself, so later IsOpen updates change that same
                // object.
                mSCActivityButtonStateMsg.ActivityButtonStateList.Add(mNewObj);
            }
        }
    }
    // --------------------- GetData --------------------------
    public System.Collections.Generic.List<IxbeLix.ActivityTypeInfo> GetActivityTypeInfos()
    {
        return m_ActivityTypeInfoList;
    }
    public IxbeLix.ActivityDetailInfo GetFirstActivityDetailInfo()
    {
        return m_FirstActivityDetailInfo;
    }
    public int GetFirstShowedActivityID()
    {
        return m_iFirstShowedActivityID;
    }    
    public bool GetMainUIActivityBtnHasPrize()
    {
        // Recomputes the flag from the type infos without firing an event. With a null or empty
        // list the recompute returns early and the previously stored flag is returned.
        CheckMainUIActivityBtnHasPrize(false);
        return m_bMainUIActivityBtnHasPrize;
    }
    // ------------------ ShowUI -------------------------
    public void ShowActivityUI()
    {
        DynamicUI.GetInstance().CreateUI(GUIDefines.UI_ASSET_ID.ActiveMenu, GUIBase.EUIShowType.Main);
    }
    /// <summary>
    /// Returns null when the dictionary has not been created yet or the id is not cached.
    /// </summary>
    public IxbeLix.ActivityDetailInfo GetActivityDetailInfo(int iActivityID)
    {
        if(null != m_ActivityDetailInfoDic) 
            if(m_ActivityDetailInfoDic.ContainsKey(iActivityID) )
            {
                return m_ActivityDetailInfoDic[iActivityID];
            }
        return null;
    }

    public IxbeLix.ActivityTypeInfo GetActivityTypeInfoByActivityID(int iActivityID)
    {
        // Uses a linear search by ActivityId, so the range check below also covers the -1 "not
        // found" result.
        int iIndex = GetActivityTypeInfoIndexByActivityID(iActivityID);
        if (null != m_ActivityTypeInfoList && 0 <= iIndex && iIndex < m_ActivityTypeInfoList.Count)
            return m_ActivityTypeInfoList[iIndex];
        return null;
    }
    /// <summary>
    /// Changes the status of one target in a cached detail and does nothing when the activity or
    /// target id is absent. It does not recompute prize flags; Recv_SCUpdateActivityProcessInfos
    /// calls CheckHasPrizeInActivityID afterwards.
    /// </summary>
    public void SetTargetStatus(int iActivityID, int iTargetID, IxbeLix.ActivityTargetStatus eTargetStatus)
    {
        if (null != m_ActivityDetailInfoDic && m_ActivityDetailInfoDic.ContainsKey(iActivityID) )
        {
            IxbeLix.ActivityDetailInfo pActivityDetailInfo = m_ActivityDetailInfoDic[iActivityID];
            if(null != pActivityDetailInfo)
            {
                if (null != pActivityDetailInfo.TargetInfos)
                {
                    int iLength = pActivityDetailInfo.TargetInfos.Count;
                    int iIndex = GetTargetIndexByTargetID(pActivityDetailInfo.TargetInfos, iTargetID);
                    if (0 <= iIndex && iIndex < iLength)
                    {
                        IxbeLix.ActivityTargetInfo pActivityTargetInfo = pActivityDetailInfo.TargetInfos[iIndex];
                        if (null != pActivityTargetInfo)
                        {
                            pActivityTargetInfo.TargetStatus = eTargetStatus;
                        }
                    }
                }
            }
        }
    }
    /// <summary>
    /// Returns the index of the first non-null target with a matching TargetId, or -1 for a null
    /// list or no match.
    /// </summary>
    public int GetTargetIndexByTargetID(System.Collections.Generic.List<IxbeLix.ActivityTargetInfo> ActivityTargetInfoList, int iTargetID)
    {
        int iIndex = -1;
        if (null == ActivityTargetInfoList)
            return iIndex;

        int iLength = ActivityTargetInfoList.Count;
        for (int i = 0; i < iLength; i++)
        {
            IxbeLix.ActivityTargetInfo pTargetInfo = ActivityTargetInfoList[i];
            if (null != pTargetInfo && pTargetInfo.TargetId == iTargetID)
            {
                iIndex = i;
                break;
            }
        }
        return iIndex;
    }
    public void SetActivityUIStatus(IxbeLix.ActivityUIStatus eActivityUIStatus)
    {
        // Both PRIZE statuses set the flag and fire true, but only NEED_AUTO_OPEN also queues the
        // activity menu for automatic showing. NOPRIZE_AND_NEED_AUTO_OPEN clears the flag without
        // queuing anything, and any other status is ignored.
        switch (eActivityUIStatus)
        {
            case IxbeLix.ActivityUIStatus.PRIZE_AND_NEED_AUTO_OPEN:
            case IxbeLix.ActivityUIStatus.PRIZE_AND_CANT_AUTO_OPEN:
                if (IxbeLix.ActivityUIStatus.PRIZE_AND_NEED_AUTO_OPEN == eActivityUIStatus)
                    AutoShowUIMgr.GetInstance().AddAutoShowFlag(GUIDefines.UI_ASSET_ID.ActiveMenu);
                m_bMainUIActivityBtnHasPrize = true;
                EventMgr.Instance.FireEvent(EEventType.Activity_RefreshMainUIActivityBtnPrizeStatus, true);
                break;
            case IxbeLix.ActivityUIStatus.NOPRIZE_AND_NEED_AUTO_OPEN:
                m_bMainUIActivityBtnHasPrize = false;
                EventMgr.Instance.FireEvent(EEventType.Activity_RefreshMainUIActivityBtnPrizeStatus, false);
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// Recomputes HasActivityPrize for one activity. It acts only when the activity is both in the
    /// type list and in the detail cache with targets; otherwise no flag changes and no event
    /// fires.
    /// </summary>
    public void CheckHasPrizeInActivityID(int iActivityID)
    {
        int iActivityTypeInfoIndex = GetActivityTypeInfoIndexByActivityID(iActivityID);
        if (0 <= iActivityTypeInfoIndex && null != m_ActivityTypeInfoList && iActivityTypeInfoIndex < m_ActivityTypeInfoList.Count
               && null != m_ActivityDetailInfoDic && m_ActivityDetailInfoDic.ContainsKey(iActivityID))
        {
            IxbeLix.ActivityDetailInfo pActivityDetailInfo = m_ActivityDetailInfoDic[iActivityID];
            if(null != pActivityDetailInfo && null != pActivityDetailInfo.TargetInfos)
            {
                System.Collections.Generic.List<IxbeLix.ActivityTargetInfo> TargetInfo = pActivityDetailInfo.TargetInfos;
                bool bHasPrize = false;

                int iTargetInfo = TargetInfo.Count;
                for (int iIndex = 0; iIndex < iTargetInfo; ++iIndex )
                {
                    IxbeLix.ActivityTargetInfo pTargetInfo = TargetInfo[iIndex];
                    // Once a target reports CAN_GET_PRIZE, later targets are skipped so the result
                    // stays true. Example: statuses [other, CAN_GET_PRIZE, other] give true, while
                    // all-other statuses or no targets give false.
                    if (null != pTargetInfo && !bHasPrize)
                    {
                        bHasPrize = (pTargetInfo.TargetStatus == IxbeLix.ActivityTargetStatus.STATUS_CAN_GET_PRIZE);
                    }
                }

                IxbeLix.ActivityTypeInfo pActivityTypeInfo = m_ActivityTypeInfoList[iActivityTypeInfoIndex];
                if (null != pActivityTypeInfo)
                {
                    pActivityTypeInfo.HasActivityPrize = bHasPrize;
                }

                EventMgr.Instance.FireEvent(EEventType.Activity_RefreshActivityListPrizeStatus, iActivityID);
            }
        }
    }

    /// <summary>
    /// Linear search that returns the index of the first non-null type info with this ActivityId,
    /// or -1.
    /// </summary>
    public int GetActivityTypeInfoIndexByActivityID(int iActivityID)
    {
        int iIndex = -1;
        if (null == m_ActivityTypeInfoList)
            return iIndex;
        int iLength = m_ActivityTypeInfoList.Count;
        for(int i = 0; i < iLength; ++i)
        {
            IxbeLix.ActivityTypeInfo pActivityTypeInfo = m_ActivityTypeInfoList[i];
            if(null !=pActivityTypeInfo && pActivityTypeInfo.ActivityId == iActivityID)
            {
                iIndex = i;
                break;
            }
        }
        return iIndex;
    }
    /// <summary>
    /// Sets the main flag to true if any type info reports a prize. A null or empty list returns
    /// early, which leaves the flag unchanged and fires nothing; bIsFire only controls whether
    /// listeners are told.
    /// </summary>
    public void CheckMainUIActivityBtnHasPrize(bool bIsFire)
    {
        if (null == m_ActivityTypeInfoList)
            return;
        int iLength = m_ActivityTypeInfoList.Count;
        if (0 == iLength)
            return;
        bool bHasPrizeInMainUI = false;
        for (int i = 0; i < iLength; ++i)
        {
            IxbeLix.ActivityTypeInfo pActivityTypeInfo = m_ActivityTypeInfoList[i];
            if (null != pActivityTypeInfo)
            {
                // Type infos whose hasActivityPrize field was not set in the message are skipped,
                // rather than being counted as false.
                if (pActivityTypeInfo.__isset.hasActivityPrize)
                {
                    if (!bHasPrizeInMainUI)
                    {
                        bHasPrizeInMainUI = pActivityTypeInfo.HasActivityPrize;
                    }
                }
            }
        }
        m_bMainUIActivityBtnHasPrize = bHasPrizeInMainUI;
        if (bIsFire)
        {
            EventMgr.Instance.FireEvent(EEventType.Activity_RefreshMainUIActivityBtnPrizeStatus, m_bMainUIActivityBtnHasPrize);
        }
    }

    public void Send_CSGetActivityListMsg()
    {
        IxbeLix.CSGetActivityListMsg pCSGetActivityListMsg = new IxbeLix.CSGetActivityListMsg();
        // Carries the cached version, which is 0 after ClearData.
        pCSGetActivityListMsg.ActivityVersion = m_iVersion;
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(pCSGetActivityListMsg);
    }

    /// <summary>
    /// Returns the FuncButton of the first matching type info, or 0 when the list is null or no
    /// entry matches.
    /// </summary>
    public int GetActivityFunctionByID(int activityID)
    {
        if(m_ActivityTypeInfoList == null)
            return 0;
        foreach(var v in m_ActivityTypeInfoList)
        {
            if(v == null)
                continue;
            if(v.ActivityId == activityID)
                return v.FuncButton;
        }
        return 0;
    }

    public void Recv_SCActivityListMsg(Thrift.Protocol.TBase Msg)
    {
        // An explicit cast of a message of another type throws InvalidCastException; a null
        // message casts to null and is skipped below.
        IxbeLix.SCActivityListMsg pSCActivityListMsg = (IxbeLix.SCActivityListMsg)Msg;
        if (null != pSCActivityListMsg)
        {
            // A changed version replaces the list (with an empty list if the message has none),
            // the first detail and the whole detail cache. An unchanged version keeps all cached
            // data and only picks again which detail is shown first.
            if (m_iVersion != pSCActivityListMsg.ActivityVersion)
            {
                m_iVersion = pSCActivityListMsg.ActivityVersion;
                m_ActivityTypeInfoList = (pSCActivityListMsg.ActivityTypeInfos == null) ? new System.Collections.Generic.List<IxbeLix.ActivityTypeInfo>() : pSCActivityListMsg.ActivityTypeInfos;
                m_FirstActivityDetailInfo = pSCActivityListMsg.FirstActivityInfo;
                if (null == m_ActivityDetailInfoDic)
                    m_ActivityDetailInfoDic = new System.Collections.Generic.Dictionary<int, IxbeLix.ActivityDetailInfo>();
                else
                    m_ActivityDetailInfoDic.Clear();

                if (m_FirstActivityDetailInfo != null)
                    m_ActivityDetailInfoDic.Add(m_FirstActivityDetailInfo.ActivityId, m_FirstActivityDetailInfo);

            }
            else
            {
                ClientLog.Instance.Log("CustomSelectFirstDetailInfo");
                CustomSelectFirstDetailInfo();
            }
            // Fired in both branches, so listeners refresh even when the version did not change.
            EventMgr.Instance.FireEvent(EEventType.Activity_RecvActivityList);
        }
    }
    // 拿到活动的按钮状态
    public void Recv_SCActivityButtonStateMsg(Thrift.Protocol.TBase Msg)
    {
        IxbeLix.SCActivityButtonStateMsg pSCActivityButtonStateMsg = (IxbeLix.SCActivityButtonStateMsg)Msg;
        if (null != pSCActivityButtonStateMsg)
        {
            // Merges first, then passes the accumulated cache to listeners, not the incoming
            // partial message.
            Update_SCActivityButtonStateMsg(pSCActivityButtonStateMsg);
            EventMgr.Instance.FireEvent(EEventType.UpdateActivityBtn, mSCActivityButtonStateMsg);
        }
    }

    // 自动挑选获奖数据
    private void CustomSelectFirstDetailInfo()
    {
        if (null == m_ActivityTypeInfoList)
        {
            ClientLog.Instance.LogWarningEx("ActiviryMgr.cs _m_ActivityTypeInfoList is null");
            return;
        }
        bool bFind = false;
        for (int i = 0; i < m_ActivityTypeInfoList.Count; ++i)
        {
            IxbeLix.ActivityTypeInfo pActivityTypeInfo = m_ActivityTypeInfoList[i];
            if (null != pActivityTypeInfo && pActivityTypeInfo.HasActivityPrize)
            {
                bFind = true;
                if (null != m_ActivityDetailInfoDic && m_ActivityDetailInfoDic.ContainsKey(pActivityTypeInfo.ActivityId))
                {
                    m_FirstActivityDetailInfo = m_ActivityDetailInfoDic[pActivityTypeInfo.ActivityId];
                    m_iFirstShowedActivityID = -1;
                }
                else
                {
                    m_FirstActivityDetailInfo = null;
                    m_iFirstShowedActivityID = pActivityTypeInfo.ActivityId;
                }
                break;
            }
        }
        if (!bFind)
        {
            // With no prize anywhere, the first non-null cached detail in dictionary enumeration
            // order is used. An empty dictionary leaves the previous choice unchanged.
            if (null != m_ActivityDetailInfoDic)
            {
                foreach (IxbeLix.ActivityDetailInfo each in m_ActivityDetailInfoDic.Values)
                {
                    if (null != each)
                    {
                        m_FirstActivityDetailInfo = each;
                        m_iFirstShowedActivityID = -1;
                        break;
                    }
                }
            }
        }
    }

    //服务器返回活动的详细信息( ia_loginday  ia_weekloginday   ia_continuousday...)
    public void Send_CSGetActivityDetailMsg(int iActivityID)
    {
        // The answer is handled by Recv_SCActivityDetailMsg, which caches it under this id.
        IxbeLix.CSGetActivityDetailMsg pCSGetActivityDetailMsg = new IxbeLix.CSGetActivityDetailMsg();
        pCSGetActivityDetailMsg.ActivityId = iActivityID;
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(pCSGetActivityDetailMsg);
    }
    public void Recv_SCActivityDetailMsg(Thrift.Protocol.TBase Msg)
    {
        IxbeLix.SCActivityDetailMsg pActivityDetailMsg = (IxbeLix.SCActivityDetailMsg)Msg;
        if (null != pActivityDetailMsg && null != pActivityDetailMsg.ActivityInfo)
        {
            int iActivityID = pActivityDetailMsg.ActivityInfo.ActivityId;
            if (null == m_ActivityDetailInfoDic)
            {
                m_ActivityDetailInfoDic = new System.Collections.Generic.Dictionary<int, IxbeLix.ActivityDetailInfo>();
            }
            // Adds the detail or replaces the existing entry, so the newest reply always wins for
            // an id.
            if(!m_ActivityDetailInfoDic.ContainsKey(iActivityID))
                m_ActivityDetailInfoDic.Add(iActivityID, pActivityDetailMsg.ActivityInfo); 
            else
            {
                m_ActivityDetailInfoDic.Remove(iActivityID);
                m_ActivityDetailInfoDic.Add(iActivityID, pActivityDetailMsg.ActivityInfo); 
            }
            // Listeners receive the new detail object that is now stored in the cache.
            EventMgr.Instance.FireEvent(EEventType.Activity_RecvActivityDetailInfo, pActivityDetailMsg.ActivityInfo);
        }
    }
    //更新活动的详细信息(leavecorps  asterisk time)
    public void Recv_SCUpdateActivityDetailMsg(Thrift.Protocol.TBase Msg)
    {
        // Applies a map of target id to status onto the cached detail's targets. Ids with no
        // matching target are ignored.
        IxbeLix.SCUpdateActivityDetailStateMsg pActivityProcessInfo = Msg as IxbeLix.SCUpdateActivityDetailStateMsg;
        if (null != pActivityProcessInfo.StateMap && null != m_ActivityDetailInfoDic && m_ActivityDetailInfoDic.ContainsKey(pActivityProcessInfo.ActivityId))
        {
            IxbeLix.ActivityDetailInfo pActivityDetailInfo = m_ActivityDetailInfoDic[pActivityProcessInfo.ActivityId];
            if (null != pActivityDetailInfo && null != pActivityDetailInfo.TargetInfos)
            {
                foreach (var updateTarget in pActivityProcessInfo.StateMap)
                {
                    var target = pActivityDetailInfo.TargetInfos.Find(p => p.TargetId == updateTarget.Key);
                    if (null != target)
                    {
                        target.TargetStatus = updateTarget.Value;
                    }
                }
                // Fires even when no target matched. Prize flags are not recomputed here.
                EventMgr.Instance.FireEvent(EEventType.Activity_RecvActivityDetailInfo, pActivityDetailInfo);
            }
        }
    }

    // 领奖
    public void Send_CSGetActivityTargetPrizeMsg(int iActivityID, int iTargetID)
    {
        IxbeLix.CSGetActivityTargetPrizeMsg pCSGetActivityTargetPrizeMsg = new IxbeLix.CSGetActivityTargetPrizeMsg();
        // The request carries the cached list version along with the activity and target ids.
        pCSGetActivityTargetPrizeMsg.ActivityVersion = this.m_iVersion;
        pCSGetActivityTargetPrizeMsg.ActivityId = iActivityID;
        pCSGetActivityTargetPrizeMsg.TargetId = iTargetID;
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(pCSGetActivityTargetPrizeMsg);
    }
    public void Recv_SCGetActivityTargetPrizeSucc(Thrift.Protocol.TBase Msg)
    {
        IxbeLix.SCGetActivityTargetPrizeSucc pSCGetActivityTargetPrizeSucc = (IxbeLix.SCGetActivityTargetPrizeSucc)Msg;
        // Only forwards the success message to listeners; no cached state changes here.
        EventMgr.Instance.FireEvent(EEventType.Activity_GetActivityTargetPrizeSucc, pSCGetActivityTargetPrizeSucc);
    }
    // 更新活动进度
    public void Recv_SCUpdateActivityProcessInfos(Thrift.Protocol.TBase Msg)
    {
        IxbeLix.SCUpdateActivityProcessInfos pSCUpdateActivityProcessInfos = (IxbeLix.SCUpdateActivityProcessInfos)Msg;
        // After processing each activity, its HasActivityPrize is recomputed. After all
        // activities, the main flag is aggregated and fired, even when the message is empty.
        if (null != pSCUpdateActivityProcessInfos && null != pSCUpdateActivityProcessInfos.UpdateInfos && pSCUpdateActivityProcessInfos.UpdateInfos.Count > 0)
        {
            System.Collections.Generic.List<IxbeLix.ActivityTargetProcessInfo> pActivityTargetInfoList = null;
            foreach (var iActivityID in pSCUpdateActivityProcessInfos.UpdateInfos.Keys)
            {
                pActivityTargetInfoList = pSCUpdateActivityProcessInfos.UpdateInfos[iActivityID];
                if (null != pActivityTargetInfoList)
                {
                    int iLength = pActivityTargetInfoList.Count;
                    for (int i = 0; i < iLength; ++i)
                    {
                        IxbeLix.ActivityTargetProcessInfo pProcessInfo = pActivityTargetInfoList[i];
                        if (null != pProcessInfo)
                        {
                            // A canGetPrize that is false or unset leaves the target status
                            // unchanged, so this loop never moves a target away from
                            // CAN_GET_PRIZE.
                            if (pProcessInfo.__isset.canGetPrize)
                            {
                                if (pProcessInfo.CanGetPrize)
                                {
                                    SetTargetStatus(iActivityID, pProcessInfo.TargetId, IxbeLix.ActivityTargetStatus.STATUS_CAN_GET_PRIZE);
                                    // When the type list exists but is empty, the flag is set
                                    // directly. CheckMainUIActivityBtnHasPrize at the end returns
                                    // early for an empty list, so this true remains. With a null
                                    // list, no direct update happens.
                                    if ((null != m_ActivityTypeInfoList) && (0 == m_ActivityTypeInfoList.Count))
                                    {
                                        m_bMainUIActivityBtnHasPrize = true;
                                        EventMgr.Instance.FireEvent(EEventType.Activity_RefreshMainUIActivityBtnPrizeStatus, true);
                                    }
                                }
                            }
                            // Progress is applied even when canGetPrize is unset, so CurNum stays
                            // current for every listed target.
                            UpdateProcessInfo(iActivityID, pProcessInfo);
                        }
                    }
                }
                CheckHasPrizeInActivityID(iActivityID);
            }
        }
        CheckMainUIActivityBtnHasPrize(true);
    }

    /// <summary>
    /// Copies CurNum onto the matching cached target and fires (activity id, target id). It does
    /// nothing when the activity or target is not cached.
    /// </summary>
    private void UpdateProcessInfo(int iActivityID, IxbeLix.ActivityTargetProcessInfo pProcessInfo)
    {
        if (null != m_ActivityDetailInfoDic && m_ActivityDetailInfoDic.ContainsKey(iActivityID))
        {
            IxbeLix.ActivityDetailInfo pActivityDetailInfo = m_ActivityDetailInfoDic[iActivityID];
            if (null == pActivityDetailInfo || null == pActivityDetailInfo.TargetInfos)
                return;
            if (null != pProcessInfo)
            {
                int iLength = pActivityDetailInfo.TargetInfos.Count;
                int iIndex = GetTargetIndexByTargetID(pActivityDetailInfo.TargetInfos, pProcessInfo.TargetId);
                if (0 <= iIndex && iIndex < iLength)
                {
                    IxbeLix.ActivityTargetInfo pActivityTargetInfo = pActivityDetailInfo.TargetInfos[iIndex];
                    if (null != pActivityTargetInfo)
                    {
                        pActivityTargetInfo.CurNum = pProcessInfo.CurNum;
                        EventMgr.Instance.FireEvent(EEventType.Activity_UpdateProcessInfo, new ParamData(iActivityID, pProcessInfo.TargetId));
                    }
                }
            }
        }
    }

    // ###########################新活动
    // ############### 使用活动码
    public void Send_CSUseActiveCodeMsg(string szSerialNo)
    {
        IxbeLix.CSUseActiveCodeMsg pDetailMsg = new IxbeLix.CSUseActiveCodeMsg();
        // The code string is sent exactly as given, with no trimming or validation here.
        pDetailMsg.Code = szSerialNo;
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(pDetailMsg);
    }

    public void Recv_SCActiveUseCodeResultMsg(Thrift.Protocol.TBase Msg)
    {
        IxbeLix.SCActiveUseCodeResultMsg pResultMsg = (IxbeLix.SCActiveUseCodeResultMsg)Msg;
        // The success tip shows for 2.0 seconds only when the result field is present and true;
        // nothing is shown here otherwise.
        if (pResultMsg.__isset.result && pResultMsg.Result)
        {
            MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.SerialNo_GetAwardSucc, 2.0f);
        }
    }
}
