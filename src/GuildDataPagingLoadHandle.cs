/*
 * Loads guild members page by page for a scrollable list. Init resets the start index, clears the
 * Company contact list, subscribes to the guild-data event and the panel's move event, and
 * requests the first page. Each server reply updates the start index and total, clears the waiting
 * flag and runs the supplied callback. Scrolling near the end then asks for the next page.
 * OnDestoryResetData undoes the subscriptions made in Init.
 */
using UnityEngine;
using System.Collections.Generic;

//公会板块带翻页、分页查询功能的公用功能类
public class GuildDataPagingLoadHandle
{
    /// <summary>
    /// When the local player's CharId is in the guild member list, one is taken off the start
    /// index, floored at zero, so 5 becomes 4 and 0 stays 0.
    /// </summary>
    public int curStartIndexNotHasSelf
    {
        get
        {
            if (GuildLogicMain.Instance.GuildMemInfoList != null)
            {
                foreach (IxbeLix.GuildMemInfo iGuildMem in GuildLogicMain.Instance.GuildMemInfoList)
                {
                    //如果联系人列表中有自己，那么显示开始索引抵消自己的那一个算进去
                    if (iGuildMem.PlayBaseInfo.CharId == PlayerControl.GetInstance().ControlPlayer.CharId)
                    {
                        return Mathf.Max(0, curStartIndex - 1);
                    }
                }
            }

            return curStartIndex;
        }
    }

    public bool isFirstWaitGuildDataBack = false;

    public bool isWaitGuildDataBack = false;

    //目前从哪个下标开始的
    public int curStartIndex = 0;
    //总共有多少条数据
    private int totalCount = 0;
    //每次查询的数量
    public int oneTimeQueryCount = 5;

    private System.Action OnGuildDataBack;
    private UIDraggablePanel m_Panel;
    private ICheckCurTypeIsCompany iCheck;

    /// <summary>
    /// 初始化
    /// </summary>
    public void Init(UIDraggablePanel m_Panel, System.Action OnGuildDataBack, ICheckCurTypeIsCompany iCheck, bool isChat = false)
    {
        if (isChat)
        {
            // Chat mode asks for every member in one page.
            oneTimeQueryCount = int.MaxValue;
        }

        this.curStartIndex = 0;
        ChatContactInfoMgr.Instance.GetContactInfoList(ERelationType.Company).Clear();

        EventMgr.Instance.RegisterEvent(EEventType.Invite_GuildDataBack, OnDataBack);

        GuildLogicMain.Send_CSQueryGuildMemListMsg(0, oneTimeQueryCount, curStartIndex);

        this.OnGuildDataBack = OnGuildDataBack;
        // Detaches from the previously stored panel first, so a repeated Init does not leave
        // OnPanelMove subscribed twice.
        if (null != this.m_Panel)
        {
            this.m_Panel.onPanelMove -= OnPanelMove;
        }
        this.m_Panel = m_Panel;
        this.iCheck = iCheck;

        if (null != m_Panel)
        {
            m_Panel.onPanelMove += OnPanelMove;
        }
    }

    private void OnDataBack(object obj)
    {
        IxbeLix.SCGuildMemListResultMsg reply = obj as IxbeLix.SCGuildMemListResultMsg;
        // The server's start index and total drive the next page request and the end-of-list
        // check.
        curStartIndex = reply.StartIndex;
        totalCount = reply.TotalCount;
        isWaitGuildDataBack = false;

        if (null != OnGuildDataBack)
        {
            OnGuildDataBack();
        }
    }

    private void OnPanelMove(ref Vector3 offset, int nFlag)
    {
        if (isWaitGuildDataBack)
        {
            return;
        }

        if (null != iCheck && iCheck.IsCompany())
        {
            float m_CurPanelVerValue = m_Panel.CalculateVerticalValue();

            // A vertical value of 0.8 or more counts as scrolled near the end.
            if (m_CurPanelVerValue >= 0.8f)
            {
                List<InvitePersonInfo> curReqList = InvitePlayerMgr.Instance.GetInvitePersonInfoListByType(ERelationType.Company);

                // Stops when all is loaded, allowing one missing entry: total 10 with 9 in the
                // list sends nothing.
                if (null != curReqList && totalCount <= curReqList.Count + 1)
                {
                    return;
                }

                // Set before sending, so move events are ignored until OnDataBack clears it. The
                // next page starts one page on, e.g. 0 + 5 = 5.
                isWaitGuildDataBack = true;
                GuildLogicMain.Send_CSQueryGuildMemListMsg(0, oneTimeQueryCount, curStartIndex + oneTimeQueryCount);
            }
        }
    }

    /// <summary>
    /// 当列表刚构建出来的时候调用一下
    /// </summary>
    public void QueryGuildMemList()
    {
        GuildLogicMain.Send_CSQueryGuildMemListMsg( 0, short.MaxValue, 0);
    }

    public void OnSelectResetData()
    {
        if (iCheck.IsCompany())
        {
            ChatContactInfoMgr.Instance.GetContactInfoList(ERelationType.Company).Clear();
            curStartIndex = 0;
            GuildLogicMain.Send_CSQueryGuildMemListMsg(0, oneTimeQueryCount, curStartIndex);
        }
    }

    public void OnDestoryResetData()
    {
        isWaitGuildDataBack = false;
        isFirstWaitGuildDataBack = true;
        
        // Removes the handlers registered in Init.
        EventMgr.Instance.UnRegisterEvent(EEventType.Invite_GuildDataBack, OnDataBack);
        if (null != m_Panel)
        {
            m_Panel.onPanelMove -= OnPanelMove;
        }

        ChatContactInfoMgr.Instance.GetContactInfoList(ERelationType.Company).Clear();
    }
}
