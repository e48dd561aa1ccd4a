/*
 * Drives the daily sign-in window: UpdateAwardList builds one award row per entry, the sign-in
 * button is forwarded to SignInMgr, and SignInSuccess refreshes the matching row and the button.
 * The rows in m_itemList are shared by award clicks, sign-in success and every clear or close.
 * OnInitMainUI must run first, since it binds m_uiData to the window object and subscribes to
 * switch updates that OnDestroyUI later drops.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class GUISignIn : GUIBase
{
    private SignIn_UIData m_uiData = new SignIn_UIData();
    private List<SignInAwardItem> m_itemList = new List<SignInAwardItem>();
    private SignInDetailPanel m_detailPanel = new SignInDetailPanel();
    private SignInHelpBook m_helpBook = new SignInHelpBook();

    [MonoToScriptFunAttribute("GUISignIn.OnClickSignInBtn")]
    private void OnClickSignInBtn(MonoToScriptBase MonoParam)
    {
        SignInMgr.GetInstance().Send_CSReqSignIn();
    }

    [MonoToScriptFunAttribute("GUISignIn.OnClickHelpBookBtn")]
    private void OnClickHelpBookBtn(MonoToScriptBase MonoParam)
    {
        if (m_helpBook != null)
        {
            m_helpBook.Show();
        }
    }

    [MonoToScriptFunAttribute("GUISignIn.OnClickAwardItem")]
    private void OnClickAwardItem(MonoToScriptBase MonoParam)
    {
        GameObject obj = MonoParam.gameObject;
        // Matches the clicked object against each row's itemGO; a click on anything that is not a
        // row opens no panel.
        SignInAwardItem item = m_itemList.Find((awardItem) => awardItem.itemGO == obj);
        if (item != null && m_detailPanel != null)
        {
            m_detailPanel.Show(item.GetAwardInfo());
        }
    }

    private void CheckSystemSwitch(object objParam)
    {
        // Runs on each UpdateSystemSwitch event; when the Sign switch reads as off, with false
        // passed as the fallback, the window closes itself.
        if (!ServerInfoMgr.Instance.GetSystemSwitch(IxbeLix.ESystemSwitch.Sign, false))
        {
            OnClose(null);
        }
    }

    [MonoToScriptFunAttribute("GUISignIn.OnClose")]
    private void OnClose(MonoToScriptBase MonoParam)
    {
        ClearItemList();
        DynamicUI.GetInstance().ReturnToRootUI();
        // Comes after returning to the root UI so the next queued auto-show window can open in its
        // place.
        AutoShowUIMgr.GetInstance().CheckAutoShowNextUI();
    }

    public void UpdateAwardList(List<Sign> awardList)
    {
        // The rows of an earlier call (the cached list shown before the server's reply) are
        // cleared first, so each day is listed once.
        ClearItemList();
        for (int i = 0, count = awardList.Count; i < count; i++)
        {
            SignInAwardItem item = new SignInAwardItem(SignInAwardItem.SignInAwardItemType.Item);
            // Each row is cloned from the hidden template awardItemGO under the grid, which is
            // repositioned once after all rows exist.
            item.InitUI(m_uiData.awardItemGO, m_uiData.awardListGrid.gameObject, true);
            item.Update(awardList[i]);
            m_itemList.Add(item);
        }
        m_uiData.awardListGrid_Reposition();

        if (m_uiData.awardListTabCtrl != null)
        {
            m_uiData.awardListTabCtrl.RefreshChild();
        }
        SetSignInBtnState();
    }

    public void SetSignInBtnState()
    {
        SignInMgr mgr = SignInMgr.GetInstance();
        // A stored sign-in flag is rechecked: the midnight after systemDateAtGameStart goes to
        // CompareWithToday, and a false result clears the flag so the button is enabled again. If
        // that string fails to parse, the method returns before the button is touched.
        if (mgr.hasSigninToday)
        {
            string nextdate = (GlobalValue.systemDateAtGameStart.AddDays(1)).ToShortDateString() + " 00:00:00";
            DateTime dtm;
            if (!DateTime.TryParse(nextdate, out dtm)) return;
            bool bToday = GlobalFunction.CompareWithToday(dtm.ToString());
            if (!bToday)
            {
                mgr.hasSigninToday = false;
            }
        }

        if (m_uiData.TabCtrl_signInBtn != null)
        {
            if (!mgr.hasSigninToday)
            {
                m_uiData.TabCtrl_signInBtn.OnNormalState();
            }
            else
            {
                m_uiData.TabCtrl_signInBtn.OnDisableState(true);
                m_uiData.TabCtrl_signInBtn.DisableMsgId = 28215;
            }
        }
    }

    public void SignInSuccess()
    {
        // dayCount is one-based while rows are zero-based: a dayCount of 3 marks the third row
        // (index 2); 0, or a count past the rows, marks nothing, though the button is still
        // refreshed.
        int index = SignInMgr.GetInstance().dayCount - 1;
        if (m_itemList != null && index >= 0 && index < m_itemList.Count)
        {
            SignInAwardItem item = m_itemList[index];
            if (item != null)
            {
                item.CheckHasSignIn();
            }
        }
        SetSignInBtnState();
    }

    //=================================================================
    public override void OnInitMainUI()
    {
        m_uiData.Init(m_UIObject);
        m_uiData.awardItemGO_Active = false;
        m_detailPanel.InitView(m_uiData);
        m_helpBook.InitView(m_uiData.signInHelpBookGO);

        // Paired with the UnRegisterEvent in OnDestroyUI, which passes the same handler.
        EventMgr.Instance.RegisterEvent(EEventType.UpdateSystemSwitch, CheckSystemSwitch);
    }

    public override void OnInitMainUIResources()
    {
        SignInMgr.GetInstance().CheckSignInData();
    }

    private void ClearItemList()
    {
        if (m_itemList != null)
        {
            int count = m_itemList.Count;
            for (int i = 0; i < count; i++)
            {
                SignInAwardItem item = m_itemList[i];
                if (item == null) { continue; }
                item.Destroy();
            }
            m_itemList.Clear();
        }
    }

    public override void OnDestroyUI()
    {
        ClearItemList();
        EventMgr.Instance.UnRegisterEvent(EEventType.UpdateSystemSwitch, CheckSystemSwitch);
        m_detailPanel.Destroy();
        m_helpBook.Destroy();
    }

    public override bool OnSystemKeyReturn()
    {
        // The back key first closes an open detail panel and closes the window only when none is
        // shown; true is returned either way.
        if (m_detailPanel.visible)
        {
            m_detailPanel.ClosePanel();
        }
        else
        {
            OnClose(null);
        }

        return true;
    }
}
