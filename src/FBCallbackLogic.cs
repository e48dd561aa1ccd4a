/*
 * Drives the Facebook friend recall panel: it binds a paged friend list and progress widgets to a
 * UI data object, asks the server for recall status, and redraws when replies arrive. Recalling
 * runs as a loop: OnCallBack requests every recall id, Recv_GetAllCallbackFriends queues them,
 * SendRemainCallbackMessage hands a batch to the Facebook channel, and each OnCallbackSucceed
 * reports that batch to the server and sends the next. Init must run before UpdateList does
 * anything, and Clear undoes Init's registrations.
 */
using UnityEngine;
using System.Collections;
using System;
using System.Collections.Generic;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;
using IxbeLix;

public class FBCallbackLogic
{
    private static FBCallbackLogic mInstance = null;

    private CommonListPage m_FBCallbackPageList = null;

    private FBInviteUI_UIData m_UIData = null;

    /// <summary>
    /// Upper bound for the page counter in RefrshFBRankPage; it starts at 0 and is only read in
    /// this class.
    /// </summary>
    public int maxWeddingPageCount = 0;

    /// <summary>
    /// Daily recall prize from SetCallbackAward; both award display paths skip the panel while it
    /// is null.
    /// </summary>
    private IxbeLix.PrizeInfo m_CBPrize = null;

    /// <summary>
    /// True once the recall reward is taken, from the server flag or a daily claim; it overrides
    /// the count-based state in UpdateProgress.
    /// </summary>
    private bool m_bReceivedCbAward = false;

    private int m_TotalCbCount = 0;

    /// <summary>
    /// Derived as total minus the server's left number, so it counts recalled friends out of
    /// m_TotalCbCount.
    /// </summary>
    private int m_CbCount = 0;

    private float m_CbSuccRadio = 0f;

    private int m_CbFriendVersion = 0;

    /// <summary>
    /// Ids of the batch currently handed to the Facebook channel; reported to the server on
    /// success.
    /// </summary>
    private List<string> m_SendFBFriends;

    /// <summary>
    /// Ids still waiting to be sent, filled from the server's full recall list and drained 40 at a
    /// time.
    /// </summary>
    private Queue<string> m_RemainFBFriends;

    private List<string> m_SendPartFBFriends;

    private long key;

    private bool m_SendPartOrAll;

    public static FBCallbackLogic Instance
    {
        get
        {
            if (mInstance == null) {
                mInstance = new FBCallbackLogic();
            }
            return mInstance;
        }
    }

    /// <summary>
    /// Registers three script-callable handlers by string name; Clear must unregister the same
    /// names, and the UI methods do nothing until m_UIData is set here.
    /// </summary>
    public void Init(FBInviteUI_UIData uiData)
    {
        m_UIData = uiData;
        MonoToScript.GetInstance().RegisterFunction("FBCallbackLogic.OnCallBack", OnCallBack);
        MonoToScript.GetInstance().RegisterFunction("FBCallbackLogic.OnShowDailyAward", OnShowDailyAward);
        MonoToScript.GetInstance().RegisterFunction("FBCallbackLogic.OnGetDailyAward", OnGetDailyAward);
    }

    public void Clear()
    {
        m_FBCallbackPageList = null;
        m_UIData = null;
        MonoToScript.GetInstance().UnregisterFunction("FBCallbackLogic.OnCallBack");
        MonoToScript.GetInstance().UnregisterFunction("FBCallbackLogic.OnShowDailyAward");
        MonoToScript.GetInstance().UnregisterFunction("FBCallbackLogic.OnGetDailyAward");
    }

    /// <summary>
    /// Builds the paged list on first call from this class's page key, factories and page refresh,
    /// then refreshes it, requests recall status, and redraws from cached counts until the reply
    /// arrives.
    /// </summary>
    public void UpdateList(bool isToInit)
    {
        if (m_UIData == null) {
            return;
        }
        
        if(m_FBCallbackPageList == null)
        {
            m_FBCallbackPageList = new CommonListPage(
                CommonDataCache.GetFBCallbackListCacheInst(),
                m_UIData.m_CallbackDragPanel,
                m_UIData.m_CallbackUIPanel,
                m_UIData.m_CallBackUICenter,
                m_UIData.m_CallBackGrid,
                m_UIData.CallBackItemPageGrid,
                GetPageKeyFun, 
                CreateFBRankPageCopy,
                CreateFBRankItemCopy,
                null,
                RefrshFBRankPage,
                Constants.PAGE_FB_FRIEND_DIFF_LIST);
        }

        m_FBCallbackPageList.UpdateList(isToInit);

        // The reply goes to Recv_CallbackFriendInfo, which updates the counts and redraws again.
        Send_CSFBFriendRecallInfoMsg();

        UpdateGroupState();
        UpdateProgress();
    }

    private long GetPageKeyFun()
    {
        return 2L;
    }

    /// <summary>
    /// Forwards server page ids to the list page; ignored if UpdateList has not built it yet.
    /// </summary>
    public void OnRecvPageData(List<IxbeLix.CommonDataPageIds> PageIds, long iPageKey)
    {
        if (m_FBCallbackPageList != null)
        {
            m_FBCallbackPageList.OnRecvPageData(PageIds, iPageKey);
        }
    }

    public void UpdatePanel(SCFBFriendPageListMsg Msg)
    {
        if (m_UIData == null) {
            return;
        }

        //清空显示信息
        m_UIData.m_callBItemGo_Active = false;
    }

    /// <summary>
    /// Clones the page template under the callback grid, activates it and binds its widgets through
    /// fbCallBackPage_UIData.Init; returns null when the UI or a template is missing or cloning
    /// fails.
    /// </summary>
    public CommonListPageCopy CreateFBRankPageCopy()
    {
        if (m_UIData == null) {
            return null;
        }

        if (null == m_UIData.m_CallBackGrid || 
            null == m_UIData.CallBackItemPageObj) {
            return null;
        }

        GameObject pObj = NGUITools.AddCloneChild(m_UIData.m_CallBackGrid.gameObject, m_UIData.CallBackItemPageObj.gameObject);
        if (null == pObj) {
            return null;
        }
        fbCallBackPage_UIData objData = new fbCallBackPage_UIData();
        pObj.SetActive(true);
        objData.Init(pObj);

        return objData;
    }

    public CommonListItemCopy CreateFBRankItemCopy(CommonListPageCopy pParentPage, string szName)
    {
        if (m_UIData == null) {
            return null;
        }

        if (null == m_UIData.m_callBItemGo) {
            return null;
        }

        // Direct cast: a parent page of another type throws InvalidCastException rather than
        // reaching the null check.
        fbCallBackPage_UIData pPage = (fbCallBackPage_UIData)pParentPage;

        if (null == pPage || null == pPage.CallBackItemPageGrid) {
            return null;
        }

        GameObject pObj = NGUITools.AddCloneChild(pPage.CallBackItemPageGrid.gameObject, m_UIData.m_callBItemGo);
        if (null == pObj) {
            return null;
        }
        pObj.SetActive(true);
        pObj.name = szName;

        fbCallBackItem_UIData callBackItemData = new fbCallBackItem_UIData();
        callBackItemData.Init(pObj);

        return callBackItemData;
    }

    public void RefrshFBRankPage()
    {
        if (m_UIData == null) {
            return;
        }

        if (m_UIData.m_CallBackGrid != null) {
            // Clamps the current page to maxWeddingPageCount: page 4 with a count of 3 shows "3 /
            // 3".
            int nCurrPage = m_UIData.m_CallBackGrid.GetCurPageIndex();
            int totalPage = maxWeddingPageCount;
            if (nCurrPage > totalPage) {
                nCurrPage = totalPage;
            }
            m_UIData.mPageInfo_Text = nCurrPage.ToString() + " / " + totalPage.ToString();
        }
    }

    // Update state of group of send & finish.
    private void UpdateGroupState()
    {
        if (m_UIData == null) {
            return;
        }

        // The send group stays visible while recalls remain or no total is known: 3 of 5 or 0 of 0
        // shows it, 5 of 5 shows the finish group.
        if (m_CbCount < m_TotalCbCount || m_TotalCbCount == 0)
        {
            m_UIData.m_CBFriend_Active = true;
            m_UIData.m_CBFinish_Active = false;
        }
        else if (m_UIData != null)
        {
            m_UIData.m_CBFriend_Active = false;
            m_UIData.m_CBFinish_Active = true;
        }
    }

    // Update state of progress.
    public void UpdateProgress()
    {
        if (m_UIData != null) {
            
            float progress = 0.0f;
            if (m_TotalCbCount > 0) {
                // Recalled fraction, e.g. 3 of 5 gives 0.6; a zero total leaves 0 instead of
                // dividing by zero.
                progress = m_CbCount / (float)m_TotalCbCount;
            }

            m_UIData.m_CallbackProgressBar_sliderValue = progress;

            m_UIData.m_CallbackProgress_Text = DataLoader.GetInstance().GetMessageTxt(
                                            MESSAGE_ID.FaceBookInvite_InviteProgress,
                                            m_CbCount, m_TotalCbCount);
            // Three exclusive states: reward taken shows finish, all recalled with a nonzero total
            // shows claimable, anything else, including a zero total, shows in progress.
            if(m_bReceivedCbAward)
            {
                m_UIData.cb_Active_Active = false;
                m_UIData.cb_Going_Active = false;
                m_UIData.cb_Finish_Active = true;
            }
            else if (m_CbCount == m_TotalCbCount && m_TotalCbCount > 0)
            {//初始化已经完成
                m_UIData.cb_Active_Active = true;
                m_UIData.cb_Going_Active = false;
                m_UIData.cb_Finish_Active = false;
            }
            else
            {//进行中
                m_UIData.cb_Active_Active = false;
                m_UIData.cb_Going_Active = true;
                m_UIData.cb_Finish_Active = false;
            }
        }
    }

    public void SetCallbackAward(IxbeLix.PrizeInfo prize)
    {
        m_CBPrize = prize;
    }

    // 触发发送CSGetAllRecallFriendsMsg消息.
    public void OnCallBack(MonoToScriptBase MonoParam)
    {
        // Marks a full run, then requests every recall id; the reply goes to
        // Recv_GetAllCallbackFriends.
        m_SendPartOrAll = true;
        CSGetAllRecallFriendsMsg csfriendMsg = new CSGetAllRecallFriendsMsg();
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(csfriendMsg);
    }

    public void OnPartCallBack(MonoToScriptBase MonoParam)
    {
        m_SendPartOrAll = false;
    }

    private void SendRemainCallbackMessage()
    {
        // m_SendFBFriends is reused for the new batch, so the previous batch must be reported
        // first, as OnCallbackSucceed does.
        if (m_SendFBFriends == null) {
            m_SendFBFriends = new List<string>();
        } else {
            m_SendFBFriends.Clear();
        }

        List<RalvilorFacebookFriendInfo> friendList = new List<RalvilorFacebookFriendInfo>();
        if (m_RemainFBFriends != null && m_RemainFBFriends.Count > 0) {
            // At most 40 ids per batch: 95 queued ids go out as 40, 40 and 15; with the queue
            // empty the list is only cleared and the channel is not called, which ends the loop.
            int send_len = Mathf.Min(40, m_RemainFBFriends.Count);
            for (int idx = 0; idx < send_len; ++idx) {
                string key = m_RemainFBFriends.Dequeue();
                m_SendFBFriends.Add(key);

                RalvilorFacebookFriendInfo info = new RalvilorFacebookFriendInfo();
                info.ralvilor_fbid = key;
                friendList.Add(info);
            }

            RalvilorChannelLogic.Instance.FaceBook_CallBackFriends(friendList);
        }
    }

    public void OnShowDailyAward(MonoToScriptBase MonoParam)
    {
        // Does nothing until SetCallbackAward has supplied a prize.
        if (m_CBPrize == null) {
            return;
        }
        PublicUIMgr.Instance.UpdateAwardsByPrizeList(PublicAwardPanel.AwardsType.None,
                                                     m_CBPrize.NumberPrizes,
                                                     m_CBPrize.mergeItemPrize,
                                                     false,
                                                     MESSAGE_ID.FaceBookCallback_Daily_Prize_Tip);
    }

    public void OnGetDailyAward(MonoToScriptBase MonoParam)
    {
        CSReceiveRecallAwardEveryDayMsg msg = new CSReceiveRecallAwardEveryDayMsg();
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(msg);
    }

    public void SendCallbackList(List<string> callbackFriends)
    {
        CSRecallFBFriendSuccMsg msg = new CSRecallFBFriendSuccMsg();
        msg.RecallFBFriendList = callbackFriends;
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(msg);
    }

    private void Send_CSFBFriendRecallInfoMsg()
    {
        CSFBFriendRecallInfoMsg csRecallInfoMsg = new CSFBFriendRecallInfoMsg();
        csRecallInfoMsg.Version = m_CbFriendVersion;
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(csRecallInfoMsg);
    }

    /// <summary>
    /// 回调成功的返回消息处理.
    /// </summary>
    public void OnCallbackSucceed()
    {
        // Reports the finished batch before SendRemainCallbackMessage clears and refills
        // m_SendFBFriends.
        SendCallbackList(m_SendFBFriends);
        SendRemainCallbackMessage();
    }

    /// <summary>
    /// 处理接收到的官方FBFriend信息.
    /// </summary>
    /// <param name="_msg">SCFBFriendRecallInfoMsg.</param>
    public void Recv_CallbackFriendInfo(TBase _msg)
    {
        // Direct cast throws on another message type; only a null message reaches the return.
        SCFBFriendRecallInfoMsg scRecallInfoMsg = (SCFBFriendRecallInfoMsg)_msg;
        if (scRecallInfoMsg == null) {
            return;
        }

        if (scRecallInfoMsg.__isset.firstRecallPageInfo) {
            FBGiftLogic.Instance.Recv_FBGiftList(scRecallInfoMsg.FirstRecallPageInfo);
        }

        if (scRecallInfoMsg.__isset.totalNumber) {
            m_TotalCbCount = scRecallInfoMsg.TotalNumber;
        }

        // Total is read first so m_CbCount uses the new total: total 10 and left 4 give 6; a reply
        // with left but no total uses the previous total.
        if (scRecallInfoMsg.__isset.leftNumber) {
            m_CbCount = m_TotalCbCount - scRecallInfoMsg.LeftNumber;
        }

        if (scRecallInfoMsg.__isset.hasRecallFinish) {
            m_bReceivedCbAward = scRecallInfoMsg.HasRecallFinish;
        }

        // Version is taken even when the other fields are unset, and is sent with the next status
        // request.
        m_CbFriendVersion = scRecallInfoMsg.Version;

        UpdateProgress();
        UpdateGroupState();
    }

    /// <summary>
    /// 处理接收到的领取每日官方FBFriend返回奖励信息.
    /// </summary>
    /// <param name="_msg">SCReceiveRecallAwardEveryDayMsg.</param>
    public void Recv_GetCallbackDailyAward(TBase _msg)
    {
        SCReceiveRecallAwardEveryDayMsg scDailyAwardMsg = (SCReceiveRecallAwardEveryDayMsg)_msg;
        if (scDailyAwardMsg == null) {
            return;
        }

        // The prize panel needs m_CBPrize; the claim is recorded even without it.
        if(m_CBPrize != null) {
            PublicUIMgr.Instance.UpdateAwardsByPrizeList(PublicAwardPanel.AwardsType.None,
                                                         m_CBPrize.NumberPrizes,
                                                         m_CBPrize.mergeItemPrize,
                                                         false,
                                                         MESSAGE_ID.FaceBook_GetAwardSuccess_Tip);
        }

        m_bReceivedCbAward = true;
        UpdateProgress();
        UpdateGroupState();
    }

    /// <summary>
    /// 处理接收所有拉回列表.
    /// </summary>
    /// <param name="_msg">SCAllRecallFriendFbIds.</param>
    public void Recv_GetAllCallbackFriends(TBase _msg)
    {
        SCAllRecallFriendFbIds AllCbFriendFbIdsMsg = (SCAllRecallFriendFbIds)_msg;
        if (AllCbFriendFbIdsMsg == null || AllCbFriendFbIdsMsg.FbIdlist == null) {
            return;
        }

        if (m_RemainFBFriends == null) {
            m_RemainFBFriends = new Queue<string>();
        }
        // Clearing lets a new full list replace ids left from an earlier run; a null message or id
        // list leaves the queue untouched.
        m_RemainFBFriends.Clear();

        for (int idx = 0; idx < AllCbFriendFbIdsMsg.FbIdlist.Count; ++idx) {
            m_RemainFBFriends.Enqueue(AllCbFriendFbIdsMsg.FbIdlist[idx]);
        }

        SendRemainCallbackMessage();
    }
}
