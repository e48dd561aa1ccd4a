/*
 * Client-side state and network handling for a recall feature, where a player can be a returnee
 * (backer), a recaller (caller), or both. Send methods build Thrift requests from cached state.
 * Each RecvMsg handler casts the incoming TBase to the expected reply and ignores null; it then
 * caches panel data, opens the CallBack UI or fires CallBackUpdateAwardState.
 * RecvMsg_PlayerRecallState sets m_IsBacker and m_IsCaller, and RecvMsg_UpdateCache reads those
 * flags to decide which cached panel receives later server patches. The Update* helpers edit the
 * cached panel objects in place, so the UI reads the last server reply plus the patches applied
 * since.
 */
using UnityEngine;
using System.Collections.Generic;
using Thrift.Protocol;
using IxbeLix;

/// <summary>
/// Lazily created singleton reached through GetInstance; the constructor is private, so all callers
/// share one set of cached panel data and role flags.
/// </summary>
public class CallBackLogic
{
    private static CallBackLogic instance;

    /// <summary>
    /// Selects which panel the CallBack UI shows; OpenCallBack stores one before creating the UI.
    /// </summary>
    public enum CallBackPanelTag
    {
        TagBackerFirstPanel = 0,
        TagBackerAwardPanel = 1,
        TagCallerAwardPanel = 2,
    }

    /// <summary>
    /// Panel tag reported before any OpenCallBack call; starts as the caller panel.
    /// </summary>
    private CallBackPanelTag curPanelTag = CallBackPanelTag.TagCallerAwardPanel;

    /// <summary>
    /// Last returnee gift info from RecvMsg_ReturnGift, exposed through BackerFirstAwardPrize.
    /// </summary>
    private SCReturnessGiftInfoMsg m_BackerFirstAwardPrize;

    /// <summary>
    /// Cached returnee panel. Null means none has been received, which makes
    /// SendMsg_BackerAwardPanel send IsFirst true. RecvMsg_PlayerRecallState sets it back to null
    /// when the player is no longer a returnee.
    /// </summary>
    private SCReqReturnessPannelMsg m_BackerAwardPanelData;

    /// <summary>
    /// Cached recaller panel, following the same null rules as m_BackerAwardPanelData but tied to
    /// SendMsg_CallerAwardPanel and the recaller flag.
    /// </summary>
    private SCReqRecallerPannelMsg m_CallerAwardPanelData;

    /// <summary>
    /// Set from the server in RecvMsg_PlayerRecallState; RecvMsg_UpdateCache patches the returnee
    /// panel only while this is true.
    /// </summary>
    public bool m_IsBacker = false;

    /// <summary>
    /// Set from the server in RecvMsg_PlayerRecallState; RecvMsg_UpdateCache patches the recaller
    /// panel only while this is true.
    /// </summary>
    public bool m_IsCaller = false;

    /// <summary>
    /// Award chosen for claiming; SendMsg_GetAward reads its msgType to pick the request and copies
    /// only the fields that request uses.
    /// </summary>
    public CallBackAwardMsgData m_SelectAward = new CallBackAwardMsgData();

    public static CallBackLogic GetInstance()
    {
        if (instance == null)
        {
            instance = new CallBackLogic();
        }
        return instance;
    }

    private CallBackLogic() { }

    public CallBackPanelTag GetCurPanelTag()
    {
        return curPanelTag;
    }

    /// <summary>
    /// Stores the tag first, then asks DynamicUI to create CallBackUI as a PopMain popup;
    /// GetCurPanelTag reports the stored tag afterwards.
    /// </summary>
    public void OpenCallBack(CallBackPanelTag panelTag)
    {
        curPanelTag = panelTag;
        DynamicUI.GetInstance().CreateUI(GUIDefines.UI_ASSET_ID.CallBackUI, GUIBase.EUIShowType.PopMain);
    }

    public void ChangeCallBackPanel(CallBackPanelTag panelTag)
    {
    }

    public SCReturnessGiftInfoMsg BackerFirstAwardPrize { get { return m_BackerFirstAwardPrize; } }
    public SCReqReturnessPannelMsg BackerAwardPanelData { get { return m_BackerAwardPanelData; } }
    public SCReqRecallerPannelMsg CallerAwardPanelData { get { return m_CallerAwardPanelData; } }

    /// <summary>
    /// A wrong message type makes the cast throw; only a null message is ignored. A valid gift
    /// flags CallBackUI for automatic display through AutoShowUIMgr and is stored for
    /// BackerFirstAwardPrize.
    /// </summary>
    public void RecvMsg_ReturnGift(TBase _msg)
    {
        SCReturnessGiftInfoMsg tmpLogMsg = (SCReturnessGiftInfoMsg)_msg;

        if (tmpLogMsg == null)
        {
            return;
        }

        AutoShowUIMgr.GetInstance().AddAutoShowFlag(GUIDefines.UI_ASSET_ID.CallBackUI);

        m_BackerFirstAwardPrize = tmpLogMsg;
    }

    /// <summary>
    /// Sends the claim, returns the UI stack to its root and lets AutoShowUIMgr show the next
    /// queued UI, all without waiting for the server reply.
    /// </summary>
    public void SendMsg_GetReturnGift()
    {
        CSGetReturnessGiftMsg tmpMsg = new CSGetReturnessGiftMsg();
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(tmpMsg);

        DynamicUI.GetInstance().ReturnToRootUI();
        AutoShowUIMgr.GetInstance().CheckAutoShowNextUI();
    }

    public void RecvMsg_GetReturnGift(TBase _msg)
    {
        SCGetReturnessGiftMsg tmpLogMsg = (SCGetReturnessGiftMsg)_msg;

        if (tmpLogMsg == null)
        {
            return;
        }
    }

    /// <summary>
    /// Does nothing when m_SelectAward is null or its msgType matches none of the three branches.
    /// Total awards send taskID, task awards send index and taskID, and caller awards send charID
    /// and taskID.
    /// </summary>
    public void SendMsg_GetAward()
    {
        if(m_SelectAward != null)
        {
            CallBackAwardBtnGroup.GetAwardMsgType msgTyp = m_SelectAward.msgType;
            if (msgTyp == CallBackAwardBtnGroup.GetAwardMsgType.Type_BackerTotalAward)
            {
                CSGetReturneesTotalTaskRewardMsg tmpMsg = new CSGetReturneesTotalTaskRewardMsg();
                tmpMsg.TaskId = m_SelectAward.taskID;
                GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(tmpMsg);
            }
            else if (msgTyp == CallBackAwardBtnGroup.GetAwardMsgType.Type_BackerTaskAward)
            {
                CSGetReturneesTaskRewardMsg tmpMsg = new CSGetReturneesTaskRewardMsg();
                tmpMsg.Index = m_SelectAward.index;
                tmpMsg.TaskId = m_SelectAward.taskID;
                GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(tmpMsg);
            }
            else if (msgTyp == CallBackAwardBtnGroup.GetAwardMsgType.Type_CallerAward)
            {
                CSGetRecallTaskRewardMsg tmpMsg = new CSGetRecallTaskRewardMsg();
                tmpMsg.CharId = m_SelectAward.charID;
                tmpMsg.TaskId = m_SelectAward.taskID;
                GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(tmpMsg);
            }
        }
    }

    /// <summary>
    /// On IsSuccess, fires CallBackUpdateAwardState carrying the award type and the reply's TaskId;
    /// a failed reply fires nothing, and the cache is not changed here.
    /// </summary>
    public void RecvMsg_GetAwardBackerTotalAward(TBase _msg)
    {
        SCGetReturneesTotalTaskRewardMsg tmpLogMsg = (SCGetReturneesTotalTaskRewardMsg)_msg;

        if (tmpLogMsg == null)
        {
            return;
        }


        if(tmpLogMsg.IsSuccess)
        {
            CallBackAwardMsgData callBackAwardMsgData = new CallBackAwardMsgData();
            callBackAwardMsgData.msgType = CallBackAwardBtnGroup.GetAwardMsgType.Type_BackerTotalAward;
            callBackAwardMsgData.taskID = tmpLogMsg.TaskId;
            EventMgr.Instance.FireEvent(EEventType.CallBackUpdateAwardState, callBackAwardMsgData);
        }
    }

    /// <summary>
    /// On success, fires CallBackUpdateAwardState with type, TaskId and Index. It also sets
    /// ActiveStatues to 1 on the claimed prize inside the cached returnee panel.
    /// </summary>
    public void RecvMsg_GetAwardBackTaskAward(TBase _msg)
    {
        SCGetReturneesTaskRewardMsg tmpLogMsg = (SCGetReturneesTaskRewardMsg)_msg;

        if (tmpLogMsg == null)
        {
            return;
        }
        if(tmpLogMsg.IsSuccess)
        {
            CallBackAwardMsgData callBackAwardMsgData = new CallBackAwardMsgData();
            callBackAwardMsgData.msgType = CallBackAwardBtnGroup.GetAwardMsgType.Type_BackerTaskAward;
            callBackAwardMsgData.taskID = tmpLogMsg.TaskId;
            callBackAwardMsgData.index = tmpLogMsg.Index;
            EventMgr.Instance.FireEvent(EEventType.CallBackUpdateAwardState, callBackAwardMsgData);

            if(m_BackerAwardPanelData !=null && m_BackerAwardPanelData.Prizes != null)
            {
                for(int i = 0; i < m_BackerAwardPanelData.Prizes.Count; i ++)
                {
                    RecallerPrizeInfo tmpRecallerPrizeInfo = m_BackerAwardPanelData.Prizes[i];
                    if(tmpRecallerPrizeInfo.PrizeMap != null)
                    {
                        // The server Index is a position among the prize's PrizeMap keys in
                        // ascending order, not a key itself, so the keys are collected and sorted
                        // first.
                        List<int> keys = new List<int>();
                        foreach(KeyValuePair<int,RecallerSubPrizeInfo> var in tmpRecallerPrizeInfo.PrizeMap)
                        {
                            keys.Add(var.Key);
                        }
                       
                        keys.Sort();
                        // Only the prize whose TaskId matches is changed, and an Index at or past
                        // the key count is skipped. Example: keys 30, 10, 20 sort to 10, 20, 30,
                        // so Index 1 sets PrizeMap[20].ActiveStatues to 1.
                        if (tmpLogMsg.Index < keys.Count && tmpRecallerPrizeInfo.PrizeMap.ContainsKey(keys[tmpLogMsg.Index]) && tmpLogMsg.TaskId == tmpRecallerPrizeInfo.TaskId)
                        {
                            tmpRecallerPrizeInfo.PrizeMap[keys[tmpLogMsg.Index]].ActiveStatues = 1;
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// On success, fires CallBackUpdateAwardState with TaskId and CharId, as the returnee handlers
    /// do; no cached data is changed.
    /// </summary>
    public void RecvMsg_GetAwardCallerAward(TBase _msg)
    {
        SCGetRecallTaskRewardMsg tmpLogMsg = (SCGetRecallTaskRewardMsg)_msg;

        if (tmpLogMsg == null)
        {
            return;
        }
        if(tmpLogMsg.IsSuccess)
        {
            CallBackAwardMsgData callBackAwardMsgData = new CallBackAwardMsgData();
            callBackAwardMsgData.msgType = CallBackAwardBtnGroup.GetAwardMsgType.Type_CallerAward;
            callBackAwardMsgData.taskID = tmpLogMsg.TaskId;
            callBackAwardMsgData.charID = tmpLogMsg.CharId;
            EventMgr.Instance.FireEvent(EEventType.CallBackUpdateAwardState, callBackAwardMsgData);
        }
    }

    /// <summary>
    /// IsFirst is true only while no returnee panel is cached, for example on the first request or
    /// after RecvMsg_PlayerRecallState cleared it.
    /// </summary>
    public void SendMsg_BackerAwardPanel()
    {
        CSReqReturnessPannelMsg tmpMsg = new CSReqReturnessPannelMsg();
        tmpMsg.IsFirst = m_BackerAwardPanelData == null ? true : false;
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(tmpMsg);
    }

    /// <summary>
    /// Opens the UI on the returnee panel, then replaces the cached panel data with the reply.
    /// </summary>
    public void RecvMsg_BackerAwardPanel(TBase _msg)
    {
        SCReqReturnessPannelMsg tmpLogMsg = (SCReqReturnessPannelMsg)_msg;

        if (tmpLogMsg == null)
        {
            return;
        }

        OpenCallBack(CallBackPanelTag.TagBackerAwardPanel);

        m_BackerAwardPanelData = tmpLogMsg;
    }

    public void SendMsg_AddCallBackCode(string code)
    {
        CSAddRecallerCodeMsg tmpMsg = new CSAddRecallerCodeMsg();
        tmpMsg.RecallerCode = code;

        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(tmpMsg);
    }

    public void RecvMsg_AddCallBackCode(TBase _msg)
    {
        SCAddRecallerCodeMsg tmpLogMsg = (SCAddRecallerCodeMsg)_msg;

        if (tmpLogMsg == null)
        {
            return;
        }

    }

    /// <summary>
    /// Same IsFirst rule as SendMsg_BackerAwardPanel, based on the cached recaller panel.
    /// </summary>
    public void SendMsg_CallerAwardPanel()
    {
        CSReqRecallerPannelMsg tmpMsg= new CSReqRecallerPannelMsg();
        tmpMsg.IsFirst = m_CallerAwardPanelData == null ? true : false;
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(tmpMsg);
    }
    /// <summary>
    /// Opens the UI on the recaller panel, then replaces the cached recaller data with the reply.
    /// </summary>
    public void RecvMsg_CallerAwardPanel(TBase _msg)
    {
        SCReqRecallerPannelMsg tmpLogMsg = (SCReqRecallerPannelMsg)_msg;

        if (tmpLogMsg == null)
        {
            return;
        }

        OpenCallBack(CallBackPanelTag.TagCallerAwardPanel);

        m_CallerAwardPanelData = tmpLogMsg;
    }

    /// <summary>
    /// Copies both role flags and refreshes the main UI's recall button when the main UI is shown.
    /// An open CallBack UI is closed by returning to the root UI.
    /// </summary>
    public void RecvMsg_PlayerRecallState(TBase _msg)
    {
        SCPlayerRecallStatuesMsg tmpLogMsg = (SCPlayerRecallStatuesMsg)_msg;

        if (tmpLogMsg == null)
        {
            return;
        }

        m_IsBacker = tmpLogMsg.IsReturnees;
        m_IsCaller = tmpLogMsg.IsRecaller;

        if(DynamicUI.GetInstance().GameMainUI != null)
        {
            if(DynamicUI.GetInstance().GameMainUI.IsShow())
            {
                DynamicUI.GetInstance().GameMainUI.UpdateCallBackBtnState();
            }
        }

        if(DynamicUI.GetInstance().CallBackUI != null && DynamicUI.GetInstance().CallBackUI.IsShow())
        {
            DynamicUI.GetInstance().ReturnToRootUI();
        }

        // Cached panel data for a role the player no longer holds is dropped, so the next panel
        // request for that role sends IsFirst true.
        if (!tmpLogMsg.IsReturnees)
        {
            m_BackerAwardPanelData = null;
        }
        if (!tmpLogMsg.IsRecaller)
        {
            m_CallerAwardPanelData = null;
        }
    }

    /// <summary>
    /// Both helpers run on the same message when the player is both returnee and recaller; with
    /// neither flag set the update is ignored.
    /// </summary>
    public void RecvMsg_UpdateCache(TBase _msg)
    {
        SCRecallAndReturneesTaskUpdateMsg tmpLogMsg = (SCRecallAndReturneesTaskUpdateMsg)_msg;

        if (tmpLogMsg == null)
        {
            return;
        }

        if(m_IsBacker)
        {
            UpdateBackerCache(tmpLogMsg);
        }
        if(m_IsCaller)
        {
            UpdateCallerCache(tmpLogMsg);
        }
    }

    /// <summary>
    /// Patches the cached returnee panel from an update message, then shows it. If the UI is hidden
    /// it is opened on the returnee panel; otherwise it is refreshed with the cards this call
    /// added. With no cached panel the message is ignored. Each section runs only when its Thrift
    /// __isset flag is set, so fields the server left out keep their cached values.
    /// </summary>
    void UpdateBackerCache(SCRecallAndReturneesTaskUpdateMsg msg)
    {
        if (m_BackerAwardPanelData == null || msg == null)
            return;
        // Collects cards not yet in the cache; it is also the list handed to the UI, and may be
        // empty.
        List<BriefCardInfo> tmpCardInfos = new List<BriefCardInfo>();
        if (msg.__isset.recallTasks)
        {
            if(msg.RecallTasks != null && msg.RecallTasks.Count > 0)
            {
                for (int i = 0; i< msg.RecallTasks.Count; i++)
                {
                    RecallTaskTotal tmpData = msg.RecallTasks[i];
                    // Only the record for the local player's CharId updates the total prize;
                    // UpdateAwardDetail also requires the bar's TaskType to match.
                    if(tmpData.CharId == PlayerControl.GetInstance().ControlPlayer.CharId)
                    {
                        RecallerPrizeInfo tmpOldData = m_BackerAwardPanelData.TotalPrize;
                        // The helper writes fields of the cached object and never reassigns the
                        // ref parameter, so the change lands in the panel data itself.
                        UpdateAwardDetail(tmpData, ref tmpOldData);
                    }
                }
            }
        }
        if(msg.__isset.returneesTasks)
        {
            if(msg.ReturneesTasks != null && msg.ReturneesTasks.Count > 0)
            {
                for(int i = 0; i < msg.ReturneesTasks.Count; i ++)
                {
                    ReturneesTaskTotal tmpData = msg.ReturneesTasks[i];
                    if(m_BackerAwardPanelData.Prizes != null)
                    {
                        // Every task record is offered to every prize; UpdateBackerTaskAward
                        // changes only the prize with the same TaskId.
                        for(int j = 0; j < m_BackerAwardPanelData.Prizes.Count; j ++)
                        {
                            RecallerPrizeInfo tmpOldData = m_BackerAwardPanelData.Prizes[j];
                            UpdateBackerTaskAward(tmpData, ref tmpOldData);
                        }
                    }
                }
            }
        }
        if(msg.__isset.cardInfos)
        {
            if(msg.CardInfos != null && msg.CardInfos.Count > 0)
            {
                // The first pass refreshes cached cards with a matching CharId; the second pass
                // below collects cards whose CharId is not cached yet.
                if(m_BackerAwardPanelData.CharInfos != null)
                {
                    for (int i = 0; i < msg.CardInfos.Count; i ++)
                    {
                        BriefCardInfo tmpData = msg.CardInfos[i];
                        for(int j = 0; j < m_BackerAwardPanelData.CharInfos.Count; j ++)
                        {
                            BriefCardInfo tmpOld = m_BackerAwardPanelData.CharInfos[j];
                            UpdateCardInfoDetail(tmpData, ref tmpOld);
                        }
                    }
                }
                for(int i = 0; i < msg.CardInfos.Count; i ++)
                {
                    BriefCardInfo tmpCardInfo = msg.CardInfos[i];
                    bool isNewAdd = true;
                    if(m_BackerAwardPanelData.CharInfos != null)
                    {
                        for(int j = 0; j < m_BackerAwardPanelData.CharInfos.Count; j ++)
                        {
                            BriefCardInfo tmpAddedMsg = m_BackerAwardPanelData.CharInfos[j];
                            // Only the cache is searched, so a CharId repeated within one message
                            // is appended once per copy.
                            if(tmpCardInfo.CharId == tmpAddedMsg.CharId)
                            {
                                isNewAdd = false;
                                break;
                            }
                        }
                    }
                    if(isNewAdd)
                    {
                        tmpCardInfos.Add(tmpCardInfo);
                    }
                }
                // With no existing list, every incoming card counts as new and the new list object
                // itself becomes the cache.
                if(m_BackerAwardPanelData.CharInfos != null)
                {
                    m_BackerAwardPanelData.CharInfos.AddRange(tmpCardInfos);
                }
                else
                {
                    m_BackerAwardPanelData.CharInfos = tmpCardInfos;
                }
            }
        }
        // The returnee panel is opened whenever the UI is hidden, even if no section of the
        // message changed anything.
        if(!DynamicUI.GetInstance().CallBackUI.IsShow())
        {
            OpenCallBack(CallBackPanelTag.TagBackerAwardPanel);
        }
        else
        {
            UpdateUIBackerPanel(tmpCardInfos);
        }
    }

    /// <summary>
    /// Patches the cached recaller panel. It refreshes returnee card details and applies task
    /// progress either to the total prize (own CharId) or to the matching returnee's prizes. It
    /// also appends new returnees. Unlike the returnee path it adds no cards and sends no refresh
    /// to an open UI; it only opens the recaller panel when the UI is hidden.
    /// </summary>
    void UpdateCallerCache(SCRecallAndReturneesTaskUpdateMsg msg)
    {
        if (m_CallerAwardPanelData == null || msg == null)
            return;


        
        // Cards only update returnees already in the list; none are added here.
        if (msg.__isset.cardInfos && msg.CardInfos != null && msg.CardInfos.Count > 0 
            && m_CallerAwardPanelData.ReturneesList != null && m_CallerAwardPanelData.ReturneesList.Count > 0)
        {
            for(int i = 0; i < msg.CardInfos.Count; i ++)
            {
                BriefCardInfo tmpData = msg.CardInfos[i];
                for(int j = 0; j < m_CallerAwardPanelData.ReturneesList.Count; j++)
                {
                    if(m_CallerAwardPanelData.ReturneesList[j] != null)
                    {
                        BriefCardInfo tmpOldData = m_CallerAwardPanelData.ReturneesList[j].CharInfo;
                        UpdateCardInfoDetail(tmpData, ref tmpOldData);
                    }
                }
            }
        }

        if(msg.__isset.recallTasks)
        {
            if(msg.RecallTasks != null && msg.RecallTasks.Count > 0)
            {
                for(int i = 0; i < msg.RecallTasks.Count; i++)
                {
                    RecallTaskTotal tmpData = msg.RecallTasks[i];
                    // A task record for the local player updates the recaller's total prize; any
                    // other CharId is matched against the returnee list.
                    if(tmpData.CharId == PlayerControl.GetInstance().ControlPlayer.CharId)
                    {
                        RecallerPrizeInfo tmpOldData = m_CallerAwardPanelData.TotalPrize;
                        UpdateAwardDetail(tmpData, ref tmpOldData);
                    }
                    else
                    {
                        if(m_CallerAwardPanelData.ReturneesList != null && m_CallerAwardPanelData.ReturneesList.Count >0)
                        {
                            for(int j = 0; j < m_CallerAwardPanelData.ReturneesList.Count; j ++)
                            {
                                ReturneesInfo tmpReturneesInfo = m_CallerAwardPanelData.ReturneesList[j];
                                if (tmpData.CharId == tmpReturneesInfo.CharInfo.CharId)
                                {
                                    // Every prize of the matching returnee is offered the record;
                                    // UpdateAwardDetail applies it only where the bar's TaskType
                                    // matches.
                                    for(int k = 0; k < tmpReturneesInfo.Prizes.Count; k ++)
                                    {
                                        RecallerPrizeInfo tmpOldInfo = tmpReturneesInfo.Prizes[k];
                                        UpdateAwardDetail(tmpData, ref tmpOldInfo);
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        if(msg.__isset.toAddReturnees)
        {
            if(msg.ToAddReturnees != null && msg.ToAddReturnees.Count > 0)
            {
                // New returnees are appended only to an existing list; if the cached list is null
                // they are dropped.
                if(m_CallerAwardPanelData.ReturneesList != null)
                {
                    m_CallerAwardPanelData.ReturneesList.AddRange(msg.ToAddReturnees);
                }
            }
        }

        if(!DynamicUI.GetInstance().CallBackUI.IsShow())
        {
            OpenCallBack(CallBackPanelTag.TagCallerAwardPanel);
        }
        
    }

    /// <summary>
    /// Copies the display fields when the CharIds match; a different CharId or a null on either
    /// side leaves the old card untouched.
    /// </summary>
    void UpdateCardInfoDetail(BriefCardInfo NewCardInfos, ref BriefCardInfo OldCardData)
    {
        if (NewCardInfos == null || OldCardData == null)
            return;
        if(NewCardInfos.CharId == OldCardData.CharId)
        {
            OldCardData.Name = NewCardInfos.Name;
            OldCardData.Sex = NewCardInfos.Sex;
            OldCardData.HeadIconId = NewCardInfos.HeadIconId;
            OldCardData.VipLevel = NewCardInfos.VipLevel;
            OldCardData.TagId = NewCardInfos.TagId;
            OldCardData.GuildName = NewCardInfos.GuildName;
            OldCardData.CardFashionIds = NewCardInfos.CardFashionIds;
            OldCardData.IsOnline = NewCardInfos.IsOnline;
        }
    }

    /// <summary>
    /// Matches on the bar's TaskType, copies the progress Value, then copies each task's
    /// ActiveStatues into PrizeMap using the task's LimitParam as key. Example: a task with
    /// LimitParam 5 and ActiveStatues 2 sets PrizeMap[5].ActiveStatues to 2. LimitParams missing
    /// from the map are skipped, and no entries are added.
    /// </summary>
    void UpdateAwardDetail(RecallTaskTotal NewData, ref RecallerPrizeInfo OldData)
    {
        if (NewData == null || OldData == null)
            return;
        if(NewData.Bar != null && NewData.Bar.TaskType == OldData.TaskType)
        {
            OldData.Value = NewData.Bar.Value;
            if(OldData.PrizeMap !=null && NewData.Tasks != null)
            {
                for(int i = 0; i < NewData.Tasks.Count; i ++)
                {
                    RecallTaskProperties tmpData = NewData.Tasks[i];
                    if(OldData.PrizeMap.ContainsKey(tmpData.LimitParam))
                    {
                        OldData.PrizeMap[tmpData.LimitParam].ActiveStatues = tmpData.ActiveStatues;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Matches on TaskId and copies Value. Each entry of the reply's ActiveStatues map is then
    /// copied to the PrizeMap entry with the same key; unknown keys are skipped.
    /// </summary>
    void UpdateBackerTaskAward(ReturneesTaskTotal NewData, ref RecallerPrizeInfo OldData)
    {
        if (NewData == null || OldData == null)
            return;
        if(NewData.TaskId == OldData.TaskId)
        {
            OldData.Value = NewData.Value;
            if (NewData.ActiveStatues != null && OldData.PrizeMap != null)
                foreach(KeyValuePair<int,byte> var in NewData.ActiveStatues)
                {
                    if(OldData.PrizeMap.ContainsKey(var.Key))
                    {
                        OldData.PrizeMap[var.Key].ActiveStatues = var.Value;
                    }
                }
        }
    }

    /// <summary>
    /// Passes only the cards newly added by this update; nothing happens when CallBackUI does not
    /// exist.
    /// </summary>
    void UpdateUIBackerPanel(List<BriefCardInfo> cardInfos)
    {
        if(DynamicUI.GetInstance().CallBackUI != null)
        {
            DynamicUI.GetInstance().CallBackUI.UpdateBackerPanel(cardInfos);
        }
    }
}
