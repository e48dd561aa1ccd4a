/*
 * Runs an item-renewal panel where the player picks a validity period (week, month or forever),
 * sees its price and confirms the purchase. UpdatePanel stores the RenewData, fills the item
 * display, picks a default period through SetTimeLimitInfo and shows that period's price through
 * SetPriceInfo. OnSelectTime switches the check marks held in m_checkBoxDic, which OnInitMainUI
 * fills. Confirming in the message box asks RenewMgr to renew and then closes the panel. Closing
 * resets the selection and drops the panel data, so the next UpdatePanel chooses a default again.
 */
using System.Collections.Generic;
using UnityEngine;

public class GUIRenew : GUIBase
{
    private Renew_UIData m_uiData = new Renew_UIData();
    private UIItemContent m_uiItemContent;

    /// <summary>
    /// MAX stands for "no period selected"; SetTimeLimitInfo picks a default only while this holds
    /// MAX, and renewTimeType exposes the current value.
    /// </summary>
    private IxbeLix.EValidTimeType m_selectTime = IxbeLix.EValidTimeType.MAX;
    /// <summary>
    /// Maps each period to its check-mark object; it is filled in OnInitMainUI, so before that
    /// OnSelectTime has no marks to toggle.
    /// </summary>
    private Dictionary<IxbeLix.EValidTimeType, GameObject> m_checkBoxDic = new Dictionary<IxbeLix.EValidTimeType, GameObject>();
    private RenewData m_panelData;
    private bool m_isVisible = false;

    private void AddEvent()
    {
        SendEvent.GetInstance().EventHandleRegister(GameEvent.GAME_EVENT_UPDATE_ITEMINFO, OnUpdateItemInfo);
    }

    private void RemoveEvent()
    {
        SendEvent.GetInstance().EventHandleUnRegister(GameEvent.GAME_EVENT_UPDATE_ITEMINFO, OnUpdateItemInfo);
    }

    private void OnUpdateItemInfo(object obj)
    {
        // Item info changes are not applied from m_panelData here; the panel is refreshed by
        // asking RenewMgr to push its data again.
        RenewMgr.GetInstance().SetUIInfo();
        return;
    }

    [MonoToScriptFunAttribute("GUIRenew.OnClickRenewBtn")]
    private void OnClickRenewBtn(MonoToScriptBase MonoParam)
    {
        // Renewal happens only after the player answers the confirm box; RenewConfirmCall receives
        // the answer, and declining does nothing.
        MessageBox.Instance.CreateMessageIdBox(MESSAGE_ID.RENEW_CONFIRM, RenewConfirmCall, null);
    }

    private void RenewConfirmCall(bool isOk, object param)
    {
        if (isOk)
        {
            RenewMgr.GetInstance().ExcuteRenewCall();
            // Closing after the request resets the selected period and the marks, so a later
            // UpdatePanel starts from the default choice.
            OnClose(null);
        }
    }

    [MonoToScriptFunAttribute("GUIRenew.OnSelectTime")]
    private void OnSelectTime(MonoToScriptBase MonoParam)
    {
        if (m_panelData == null)
            return;

        // The first UI parameter is cast straight to the period enum; a period the panel data has
        // no price for is ignored.
        int timeType = MonoParam.GetUIParam1Int(0);
        IxbeLix.EValidTimeType type = (IxbeLix.EValidTimeType)timeType;
        if ( !m_panelData.HasMoneyType(type) )
        {
            return;
        }

        bool isRepeatClick = (type == m_selectTime);

        // The previous mark is hidden first, whether the click selects a new period or deselects
        // the current one.
        if (m_checkBoxDic.ContainsKey(m_selectTime))
        {
            GameObject lastCheckSprite = m_checkBoxDic[m_selectTime];
            if (lastCheckSprite != null)
            {
                lastCheckSprite.SetActive(false);
            }
        }


        // Clicking the already selected period deselects it: with WEEK selected, a second WEEK
        // click hides its mark, sets MAX and hides the renew button. The price text is left as it
        // was, because the method returns before SetPriceInfo.
        m_uiData.renewBtn_Active = !isRepeatClick;

        if (isRepeatClick)
        {
            m_selectTime = IxbeLix.EValidTimeType.MAX;
            return;
        }
        else
        {
            if (m_checkBoxDic.ContainsKey(type))
            {
                GameObject thisCheckSprite = m_checkBoxDic[type];
                if (thisCheckSprite != null)
                {
                    thisCheckSprite.SetActive(true);
                }
            }
        }

        m_selectTime = type;
        SetPriceInfo();
    }

    [MonoToScriptFunAttribute("GUIRenew.OnClose")]
    private void OnClose(MonoToScriptBase MonoParam)
    {
        // Only the check marks are cleared here; the time_*GO rows keep their state until
        // SetTimeLimitInfo runs again.
        m_selectTime = IxbeLix.EValidTimeType.MAX;
        m_uiData.mark_forever_Active = false;
        m_uiData.mark_30day_Active = false;
        m_uiData.mark_7day_Active = false;
        // The visible setter also deactivates the UI object.
        visible = false;
        m_panelData = null;
        return;
    }

    public override void OnInitMainUI()
    {
        if( null == m_UIObject )
            return;
        //事件监听
        AddEvent();

        //初始化数据
        m_uiData.Init(m_UIObject);
        m_uiItemContent = m_uiData.renewItemContent;

        //初始化
        m_uiData.moneyCount_Text = string.Empty;
        m_uiData.itemTips_Active = false;
        m_uiData.itemInfoLabel_Active = false;
        m_uiData.mark_forever_Active = false;
        m_uiData.mark_30day_Active = false;
        m_uiData.mark_7day_Active = false;

        m_checkBoxDic[IxbeLix.EValidTimeType.FOREVER] = m_uiData.mark_forever;
        m_checkBoxDic[IxbeLix.EValidTimeType.MONTH] = m_uiData.mark_30day;
        m_checkBoxDic[IxbeLix.EValidTimeType.WEEK] = m_uiData.mark_7day;

        // The item content is set up here only if UpdatePanel has already supplied panel data.
        if (m_uiItemContent != null && m_panelData != null)
        {
            m_uiItemContent.Init(m_panelData.itemId, string.Empty, IxbeLix.PrizeTypeBase.ITEMPRIZE);
        }

        m_uiData.renewBtn_Active = false;

        RenewMgr.GetInstance().SetUIInfo();
        return;
    }

    public override void OnDestroyUI()
    {
        RemoveEvent();
        m_panelData = null;
    }

    public void UpdatePanel(RenewData panelData)
    {
        if (m_uiData == null)
            return;

        if (panelData == null)
            return;

        m_panelData = panelData;

        visible = true;
        m_uiItemContent = m_uiData.renewItemContent;
        if (m_uiItemContent != null)
        {
            m_uiItemContent.Init(m_panelData.itemId, string.Empty, IxbeLix.PrizeTypeBase.ITEMPRIZE);
            m_uiItemContent.SetItemIcon(m_panelData.itemIcon);
            m_uiItemContent.SetItemName(m_panelData.itemName);
        }

        //设置倒计时信息
        SetTimeLimitInfo();
        // The price is set after SetTimeLimitInfo so that it uses the default period chosen there.
        SetPriceInfo();

        m_uiData.renewBtn_Active = true;
    }

    private void SetTimeLimitInfo()
    {
        if (m_panelData == null)
            return;

        m_uiData.time_7dayGO_Active = false;
        m_uiData.time_30dayGO_Active = false;
        m_uiData.time_foreverGO_Active = false;

        // The checks run in the order WEEK, MONTH, FOREVER, which gives the default's priority.
        // For data priced for MONTH and FOREVER, both rows are shown and MONTH is selected with
        // only its mark on. If a period is already selected, no default or mark is set.
        if ( m_panelData.HasMoneyType(IxbeLix.EValidTimeType.WEEK) )
        {
            m_uiData.time_7dayGO_Active = true;
            if (m_selectTime == IxbeLix.EValidTimeType.MAX)
            {
                m_selectTime = IxbeLix.EValidTimeType.WEEK;
                m_uiData.mark_7day_Active = true;
            }
        }

        if ( m_panelData.HasMoneyType(IxbeLix.EValidTimeType.MONTH) )
        {
            m_uiData.time_30dayGO_Active = true;
            if (m_selectTime == IxbeLix.EValidTimeType.MAX)
            {
                m_selectTime = IxbeLix.EValidTimeType.MONTH;
                m_uiData.mark_30day_Active = true;
            }
        }

        if ( m_panelData.HasMoneyType(IxbeLix.EValidTimeType.FOREVER) )
        {
            m_uiData.time_foreverGO_Active = true;
            if (m_selectTime == IxbeLix.EValidTimeType.MAX)
            {
                m_selectTime = IxbeLix.EValidTimeType.FOREVER;
                m_uiData.mark_forever_Active = true;
            }
        }
    }

    private void SetPriceInfo()
    {
        if (m_panelData == null)
            return;

        m_uiData.moneyIcon_spriteName = m_panelData.moneyIcon;
        // The price shown is the panel data's price for the currently selected period.
        m_uiData.moneyCount_Text = m_panelData.GetTimeTypeMoney(m_selectTime).ToString();
        m_uiData.btnIcon_spriteName = m_panelData.moneyIcon;
    }

    public bool visible
    {
        get
        {
            return m_isVisible;
        }

        set
        {
            m_isVisible = value;
            if (m_UIObject != null)
            {
                m_UIObject.SetActive(value);
            }
        }

    }

    public IxbeLix.EValidTimeType renewTimeType
    {
        get
        {
            return m_selectTime;
        }
    }

}
