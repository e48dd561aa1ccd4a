/*
 * Runs the lucky-cat panel. Init registers event handlers and resets the call flags, then panel
 * data is requested from CatMgr. Each OnRefreshCatUI event lands in RefreshUI, which either
 * redraws the labels or, after a draw, spins the digit sprites to the won amount. It then polls
 * until they stop, shows the award box, and redraws only once that box is dismissed. m_bIsCalling
 * blocks repeated draw requests, spinning sprites or a live poll timer block drawing and closing,
 * and m_bNeedCallAgain defers a VIP-triggered reload until the view is set up. OnDestroyUI must
 * undo every registration from OnInitMainUI and stop both timers.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using IxbeLix;

public class GUICat : GUIBase
{
    /// <summary>
    /// Grid rows reused across refreshes; row i shows the i-th newest log entry, and surplus rows
    /// are hidden rather than destroyed.
    /// </summary>
    public List<GameObject> m_listGoMsg = new List<GameObject>();
    LuckyCatUIData m_UIData = new LuckyCatUIData();
    private static GUICat m_Instance = null;

    /// <summary>
    /// Countdown timer tag; 0 means no timer is registered.
    /// </summary>
    private int _timerTag = 0;
    /// <summary>
    /// Tag of the spin-end poll; while it is nonzero, drawing and closing are refused.
    /// </summary>
    private int _timerTagForAni = 0;
    /// <summary>
    /// Set when the VIP level changes mid-spin; SetupView consumes it and requests panel data then.
    /// </summary>
    private bool m_bNeedCallAgain = false;
    /// <summary>
    /// True from a draw request until RefreshUI runs or a not-enough-diamond/VIP box is closed.
    /// </summary>
    private bool m_bIsCalling = false;

    public static GUICat GetInstance()
    {
        if(m_Instance == null)
        {
            m_Instance = new GUICat();
        }
        return m_Instance;
    }

    public override void OnInitMainUI()
    {
        m_UIData.Init(m_UIObject);
        EventMgr.Instance.RegisterEvent(EEventType.OnLuckCatEnd, OnLuckCatEnd);
        EventMgr.Instance.RegisterEvent(EEventType.OnRefreshCatUI, RefreshUI);
        EventMgr.Instance.RegisterEvent(EEventType.CatNoMoney, ShowDiamondNotEnough);
        EventMgr.Instance.RegisterEvent(EEventType.CatNoVip, ShowVipNotEnough);

        EventMgr.Instance.RegisterEvent(EEventType.UpdateSystemSwitch, CheckSystemSwitch);
        EventMgr.Instance.RegisterEvent(EEventType.UpdateActivityBtn, CheckActivityBtn);
        EventMgr.Instance.RegisterEvent(EEventType.Refresh_VIPLEVEL, OnVipLvUp);

        m_UIData.gridItem.SetActive(false);
        m_UIData.InitList();
        CatMgr.GetInstance().m_bCallMoney = false;
        m_bNeedCallAgain = false;
        m_bIsCalling = false;
    }

    private void OnVipLvUp(object objParam)
    {
        // Reloading now would redraw the panel under the spinning digits, so the reload is
        // deferred through m_bNeedCallAgain.
        if (IsPlayingAni())
        {
            m_bNeedCallAgain = true;
            return;
        }
        else
        {
            OnInitMainUIResources();
        }
    }

    public override void OnInitMainUIResources()
    {
        CatMgr.GetInstance().Send_CSLuckCatPanelMsg();
    }

    public override void OnDestroyUI()
    {
        EventMgr.Instance.UnRegisterEvent(EEventType.OnLuckCatEnd, OnLuckCatEnd);
        EventMgr.Instance.UnRegisterEvent(EEventType.OnRefreshCatUI, RefreshUI);
        EventMgr.Instance.UnRegisterEvent(EEventType.CatNoMoney, ShowDiamondNotEnough);
        EventMgr.Instance.UnRegisterEvent(EEventType.CatNoVip, ShowVipNotEnough);

        EventMgr.Instance.UnRegisterEvent(EEventType.UpdateSystemSwitch, CheckSystemSwitch);
        EventMgr.Instance.UnRegisterEvent(EEventType.UpdateActivityBtn, CheckActivityBtn);
        EventMgr.Instance.UnRegisterEvent(EEventType.Refresh_VIPLEVEL, OnVipLvUp);
        // Unregistering both timers keeps TimerUpdate and CheckAniFinished from firing against a
        // destroyed panel.
        if(_timerTag > 0)
        {
            TimeMgr.Instance.unRegister(_timerTag);
            _timerTag = 0;
        }
        StopCheckAniFinished();

        m_listGoMsg.Clear();
        CatMgr.GetInstance().lastMsg = null;
    }


    public override bool OnSystemKeyReturn()
    {
        OnCloseActivity(null);
        return true;
    }

    [MonoToScriptFunAttribute("GUICat.OnCloseActivity")]
    private void OnCloseActivity(MonoToScriptBase pMonoParam)
    {
        // Closing is refused while the result animation runs, so the award box and the post-award
        // refresh are not skipped.
        if (_timerTagForAni > 0)
        {
            return;
        }
        if (IsPlayingAni())
        {
            return;
        }
        DynamicUI.GetInstance().ReturnToRootUI();
    }


    private void CheckSystemSwitch(object objParam)
    {
        bool bShow = ServerInfoMgr.Instance.GetSystemSwitch(ESystemSwitch.LuckyCat, false);
        if (!bShow)
        {
            OnCloseActivity(null);
        }
    }

    private void CheckActivityBtn(object objParam)
    {
        SCActivityButtonStateMsg pMsg = objParam as SCActivityButtonStateMsg;
        if (pMsg == null)
        {
            return;
        }
        for (int i = 0; i < pMsg.ActivityButtonStateList.Count; i++)
        {
            ActivityButtonState state = pMsg.ActivityButtonStateList[i];
            EActivityButtonType type = state.ButtonType;
            if (type == EActivityButtonType.LUCK_CAT)
            {
                bool bShow = ServerInfoMgr.Instance.GetSystemSwitch(ESystemSwitch.LuckyCat, false);
                // Only closes when the system switch is on but the button is closed; a switch that
                // is off is handled by CheckSystemSwitch.
                if (bShow && !state.IsOpen)
                {
                    OnCloseActivity(null);
                }
            }
        }
    }

    private bool IsPlayingAni()
    {
        for(int i=0;i<m_UIData.m_listSS.Count;i++)
        {
            if(m_UIData.m_listSS[i].IsPlaying)
            {
                return true;
            }
        }
        return false;
    }

    [MonoToScriptFunAttribute("GUICat.OnCallMoney")]
    private void OnCallMoney(MonoToScriptBase pMonoParam)
    {
        if (IsPlayingAni())
        {
            return;
        }
        if(_timerTagForAni > 0)
        {
            return;
        }
        // When m_bTop is set, clicks bypass this guard and only show the done message, sending
        // nothing.
        if(m_bIsCalling && !CatMgr.GetInstance().m_bTop)
        {
            return;
        }
        m_bIsCalling = true;
        if (CatMgr.GetInstance().m_bTop)
        {
            MessageBox.Instance.CreateMessageIdBoxOnlyOk(MESSAGE_ID.LUCKYCAT_DONE);
        }
        else
        {
            CatMgr.GetInstance().Send_CSDrawMoneyMsg();
        }
    }

    private void SetupView()
    {
        LuckCatInfo info = CatMgr.GetInstance().m_info;
        // info is read only in the else branch; in the top state every label comes from fixed
        // message texts.
        if (CatMgr.GetInstance().m_bTop)
        {
            m_UIData.lblCost_Text =DataLoader.GetInstance().GetMessageTxt(MESSAGE_ID.LUCKYCAT_FULL_TXT);
            m_UIData.lblGetRange_Text = DataLoader.GetInstance().GetMessageTxt(MESSAGE_ID.LUCKYCAT_FULL_TXT);
            m_UIData.lblCallCnt_Text = DataLoader.GetInstance().GetMessageTxt(MESSAGE_ID.LUCKYCAT_DONE_MIAO);
            m_UIData.lblDiamond_Text = Bag.Instance.Diamond.ToString();
        }
        else
        {
            m_UIData.lblCost_Text = info.PayIb.ToString();
            m_UIData.lblGetRange_Text = StringFormat.Format("{0} - {1}", info.ShowMinIb, info.ShowMaxIb);
            m_UIData.lblCallCnt_Text = DataLoader.GetInstance().GetMessageTxt(MESSAGE_ID.LUCKYCAT_LEFT_CALL_CNT,CatMgr.GetInstance().m_leftCnt);
            m_UIData.lblDiamond_Text = Bag.Instance.Diamond.ToString();
        }
        RefreshMsgGrid();
        // Pending VIP reload from OnVipLvUp, issued only after the view has been redrawn.
        if (m_bNeedCallAgain)
        {
            m_bNeedCallAgain = false;
            OnInitMainUIResources();
        }
    }

    private void OnLuckCatEnd(object objParam)
    {
        MessageBox.Instance.CreateMessageIdBox(MESSAGE_ID.LUCKYCAT_DONE_MIAO);
        OnCloseActivity(null);
    }

    private void RefreshUI(object objParam)
    {
        m_bIsCalling = false;
        // After a draw, SetupView waits for the award box (OnClickGetAwardOk) so the labels don't
        // show new values before the digits stop.
        if (!CatMgr.GetInstance().m_bCallMoney)
        {
            SetupView();
        }

        // The tip needs four VIP values; with fewer, the old tip text stays.
        if(CatMgr.GetInstance().m_listVip.Count >= 4)
        {
            m_UIData.lblTipVip_Text = DataLoader.GetInstance().GetMessageTxt(MESSAGE_ID.LUCKYCAT_VIP_TIP,
                CatMgr.GetInstance().m_listVip[0],
                CatMgr.GetInstance().m_listVip[1],
                CatMgr.GetInstance().m_listVip[2],
                CatMgr.GetInstance().m_listVip[3]);
        }
        m_UIData.lblCallSumCnt_Text = DataLoader.GetInstance().GetMessageTxt(MESSAGE_ID.LUCKYCAT_CALL_SUM_CNT, CatMgr.GetInstance().m_luckFreeDrawTime);

        // The previous countdown is dropped so only one exists; calling TimerUpdate first paints
        // the time at once instead of at the first tick.
        if(_timerTag > 0)
        {
            TimeMgr.Instance.unRegister(_timerTag);
            _timerTag = 0;
        }
        TimerUpdate(null);
        _timerTag = TimeMgr.Instance.register((int)CatMgr.GetInstance().m_endTime, 10, TimerUpdate);

        if (CatMgr.GetInstance().m_bCallMoney)
        {
            int get = CatMgr.GetInstance().m_get;
            // Sprite i shows the i-th decimal digit counting from the ones place: get=352 with
            // four sprites plays 2, 5, 3, 0. Digits beyond the sprite count are dropped.
            for (int i = 0; i < m_UIData.m_listSS.Count; i++)
            {
                UISpinSprite sp = m_UIData.m_listSS[i];
                int remaind = get % 10;
                sp.Play(remaind.ToString());
                get = get / 10;
            }
            // Clearing the flag makes the next RefreshUI go through SetupView again.
            CatMgr.GetInstance().m_bCallMoney = false;
            StopCheckAniFinished();
            // Starts a repeating check that stops itself once no sprite is playing.
            _timerTagForAni = TimeMgr.Instance.register(100, 0.3f, CheckAniFinished);
        }
    }

    private void StopCheckAniFinished()
    {
        if (_timerTagForAni > 0)
        {
            TimeMgr.Instance.unRegister(_timerTagForAni);
            _timerTagForAni = 0;
        }
    }

    private void CheckAniFinished(object objParam)
    {
        if (!IsPlayingAni())
        {
            StopCheckAniFinished();
            // The award box shows the amount drawn; its OK handler does the delayed redraw.
            MessageBox.Instance.CreateMessageIdWithFormatBoxOnlyOk(MESSAGE_ID.LUCKYCAT_TIP_GET, OnClickGetAwardOk, CatMgr.GetInstance().m_get);
        }
    }

    private void OnClickGetAwardOk(bool pResult, System.Object pPrame)
    {
        // The only place a draw result reaches the labels and the message grid.
        SetupView();
        PushGradeManager.GetInstance.CheckForPushGrade<SCDrawMoneyResultMsg>(PushGradeType.FortuneCat, CatMgr.GetInstance().lastMsg);
    }

    /// <summary>
    /// Empty; RefreshMsgGrid reuses and hides rows instead of clearing them.
    /// </summary>
    private void CleadMsg()
    {

    }

    private void RefreshMsgGrid()
    {
        CleadMsg();
        List<LuckCatSuccessInfo> infoList = CatMgr.GetInstance().m_infoList;
        if (infoList != null)
        {
            int i = 0;
            for (; i < infoList.Count; i++)
            {
                // Reads the list from its end, so row 0 shows the last entry.
                LuckCatSuccessInfo info = infoList[infoList.Count-i-1];
                GameObject obj = null;
                if (i < m_listGoMsg.Count)
                {
                    // A slot holding a destroyed object is re-cloned in place, keeping indices
                    // aligned.
                    if (m_listGoMsg[i] == null)
                    {
                        m_listGoMsg[i] = NGUITools.AddCloneChild(m_UIData.grid.gameObject, m_UIData.gridItem);
                    }
                    obj = m_listGoMsg[i];
                }
                else
                {
                    obj = NGUITools.AddCloneChild(m_UIData.grid.gameObject, m_UIData.gridItem);
                    m_listGoMsg.Add(obj);
                }

                LuckCatLeftGridItem item = new LuckCatLeftGridItem();
                item.Init(obj);
                item.lblLog_Text = DataLoader.GetInstance().GetMessageTxt(MESSAGE_ID.LUCKYCAT_REWARD_LOG,
                    info.PlayerName, info.ConsumeIb, info.ObtainIb);

                obj.name = "item" + i;
                obj.SetActive(true);
            }
            // Rows left over from a longer earlier list are hidden.
            for (; i < m_listGoMsg.Count; i++)
            {
                m_listGoMsg[i].SetActive(false);
            }
        }
        // Reposition runs after the active states change so hidden rows leave no gaps.
        m_UIData.grid.Reposition();
    }

    public void TimerUpdate(System.Object obj)
    {
        // Remaining seconds are m_endTime minus whole real seconds elapsed since m_startTime. With
        // endTime=100, startTime=50 and now=80.7, elapsed truncates to 30 and left=70.
        long left = CatMgr.GetInstance().m_endTime - (long)(Time.realtimeSinceStartup - CatMgr.GetInstance().m_startTime);
        if (left < 0)
        {
            left = 0;
        }
        m_UIData.lblTimeLeft_Text = FormatLeftTime(left);

        // At zero, panel data is requested again, on every tick for as long as left stays 0.
        if(left == 0)
        {
            CatMgr.GetInstance().Send_CSLuckCatPanelMsg();
        }
    }

    public string FormatLeftTime(long t)
    {
        string text = string.Empty;

        // Under a day the text shows hours and minutes: t=3725 gives hour 1, min floor(125/60)=2.
        // Below one minute it shows 1 minute instead of 0.
        if (t < 86400)
        {
            int hour = (int)(t / 3600);
            long min = Mathf.FloorToInt((t - hour * 3600) / 60f);

            if(hour == 0 && min == 0)
            {
                min = 1;
            }
            text = DataLoader.GetInstance().GetMessageTxt(MESSAGE_ID.LUCKYCAT_TIME_HOUR, hour, min);
        }
        else
        {
            // From a day up it shows days and hours: t=90000 gives day 1, hour floor(3600/3600)=1.
            int day = (int)(t / 86400);
            long hour = Mathf.FloorToInt((t - day * 86400) / 3600f);
            text = DataLoader.GetInstance().GetMessageTxt(MESSAGE_ID.LUCKYCAT_TIME_DAY, day, hour);
        }
        return text;
    }


    public void ShowCostConfirm()
    {
        string strTxt = DataLoader.GetInstance().GetMessageTxt(MESSAGE_ID.ONEMONEY_DIAMOND_NOTENOUGH, 88);
        // OK runs OnCallMoney; the checkbox callback saves its state as 1 or 0 under the LuckyCat
        // cost-confirm key.
        MessageBox.Instance.CreateMsgBoxCheck(strTxt, (bOk, p1) => { if (bOk) { OnCallMoney(null); } }, (bOk, b, o) => { ConfigDB.SaveDataInt(RRM_SAVEDATA.RRM_LuckyCatShowCostConfirm, b ? 1 : 0); });
    }

    public void ShowDiamondNotEnough(object p)
    {
        // Either button clears m_bIsCalling so another draw can be tried; OK also opens the
        // diamond recharge UI.
        MessageBox.Instance.CreateMessageIdBox(MESSAGE_ID.ONEMONEY_DIAMOND_NOTENOUGH, (b, p1) => { if (b) { RechargeSystem.Instance.OpenRechargeUI(false, RechargeSystem.ExchargeFor.diamond); } m_bIsCalling = false; });
    }

    public void ShowVipNotEnough(System.Object p)
    {
        // Same handling as ShowDiamondNotEnough: the lock is released and OK opens diamond
        // recharge.
        MessageBox.Instance.CreateMessageIdBox(MESSAGE_ID.LUCKYCAT_VIP_NOT_ENOUGH, (b, p1) => { if (b) { RechargeSystem.Instance.OpenRechargeUI(false, RechargeSystem.ExchargeFor.diamond); } m_bIsCalling = false; });
    }
}
