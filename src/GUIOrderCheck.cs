/*
 * Shows score mall orders. On open it subscribes to the ScoreMall_OrderInfo event, shows a loading
 * indicator and asks ScoreExchangeMgr to query the orders. When the event fires, RefreshList hides
 * the indicator and fills the OptListCtrl from ScoreExchangeMgr.OrderList.
 */
using UnityEngine;

public class GUIOrderCheck : GUIBase
{
    private OptListCtrl m_OptList = null;
    private LoadingWaitEvent m_LoadingEvent = null;

    #region GUIBase override
    public override void OnInitMainUI()
    {
        // Registered before the query, so the handler is already in place whenever the response
        // event is raised.
        EventMgr.Instance.RegisterEvent(EEventType.ScoreMall_OrderInfo, new HandleEvent(RefreshList));

        GameObject obj = GameObject.Find(m_strUIRoot + "/Main/Panel");
        if (null != obj)
        {
            m_OptList = obj.GetComponent<OptListCtrl>();
        }

        obj = null;
        obj = GameObject.Find(m_strUIRoot + "/Main/Loading/Back");
        if (null != obj)
        {
            m_LoadingEvent = obj.GetComponent<LoadingWaitEvent>();
        }

        if (null != m_LoadingEvent)
        {
            m_LoadingEvent.Visiable = true;
        }

        ScoreExchangeMgr.Instance.QueryOrderInfo();
    }

    public override void OnDestroyUI()
    {
        // In C# a new HandleEvent for the same method and target compares equal to the one
        // registered in OnInitMainUI, which lets it match that registration.
        EventMgr.Instance.UnRegisterEvent(EEventType.ScoreMall_OrderInfo, new HandleEvent(RefreshList));
    }

    public override void OnFocus(object obj)
    {
    }
    #endregion

    private void RefreshList(object obj)
    {
        // The indicator is hidden before the list check, so it goes away even when no list control
        // was found.
        if (null != m_LoadingEvent)
        {
            m_LoadingEvent.Visiable = false;
        }

        if (null == m_OptList)
        {
            return;
        }

        m_OptList.UpdateItemList(ScoreExchangeMgr.Instance.OrderList, true);
    }
}
