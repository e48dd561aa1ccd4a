/*
 * Drives a close-friend help-book panel. InitView registers three click handlers by string name
 * with MonoToScript, binds the UI data, hides the template item and hides the panel. Show makes
 * the panel visible, clicks the first tab through the tab control and fills the special-day label.
 * A tab click parses a tab number and rebuilds the list by cloning the template item under the
 * grid, one clone per note string. ClearList destroys the earlier clones, and Destroy unregisters
 * the same names and releases the UI data.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class CloseFriendHelpBook
{
    private GameObject m_panelGO;
    private CloseFriendHelpBook_UIData m_uiData = new CloseFriendHelpBook_UIData();
    private List<GameObject> m_itemList;

    private bool m_visible;
    
    /// <summary>
    /// Param1 carries the tab number as text. It is parsed and passed straight to SetTabContent.
    /// </summary>
    void OnClickTab(MonoToScriptBase MonoParam)
    {
        int tabId = GlobalFunction.ParseInt(MonoParam.Param1);
        SetTabContent(tabId);
    }

    void OnClickDivorceBtn(MonoToScriptBase MonoParam)
    {
    }

    void OnClosePanel(MonoToScriptBase MonoParam)
    {
        visible = false;
    }

    public void InitView(GameObject panelGO)
    {
        // With a null panel nothing is registered and m_panelGO stays null, so later visible
        // changes only update the flag.
        if (panelGO == null) return;

        m_panelGO = panelGO;
        MonoToScript.GetInstance().RegisterFunction("CloseFriendHelpBook.OnClickTab", OnClickTab);
        MonoToScript.GetInstance().RegisterFunction("CloseFriendHelpBook.OnClickDivorceBtn", OnClickDivorceBtn);
        MonoToScript.GetInstance().RegisterFunction("CloseFriendHelpBook.OnClosePanel", OnClosePanel);

        m_uiData.Init(m_panelGO);

        // The template stays hidden so that only its clones appear in the grid.
        m_uiData.bookItemGO_cf_Active = false;
        visible = false;
    }

    public void Show()
    {
		visible = true;
		
        if(m_uiData.UITabCtrl_cf != null)
            m_uiData.UITabCtrl_cf.PerformClickByName("Tab1", true);

        SetSpecialDay();
    }                    
    
    private void SetSpecialDay()
    {
        if (m_uiData.closeDay == null)
            return;

        var info = CloseFriendLogicMain.Instance.GetCurCloseFriendInfo();
        if (info != null)
        {
            // The server timestamp is turned into local time, and the "yyyy.M.d" format prints
            // month and day without leading zeros.
            var date = MathUtility.TransSrvTimeStampToLocalTime(info.SpecialDay);
            m_uiData.closeDay_Text = date.ToString("yyyy.M.d");
        }
        else
        {
            m_uiData.closeDay_Text = String.Empty;
        }
    }
    
    private void SetTabContent(int tabId)
    {
        // Old clones are removed first so switching tabs does not stack items from several tabs.
        ClearList();
        List<string> strList = new List<string>();
        // A tab id outside 1 to 3 leaves strList empty, so the grid ends up cleared and empty.
        switch (tabId)
        {
            case 1:
                strList = HelpInfoMgr.GetInstance().GetCFriendNoteList();
                break;
            case 2:
                strList = HelpInfoMgr.GetInstance().GetCFriendTaskNoteList();
                break;
            case 3:
                strList = HelpInfoMgr.GetInstance().GetCFriendComposeNoteList();
                break;
        }

        // A fresh list is made on every call; if the template or grid is missing it stays empty.
        m_itemList = new List<GameObject>();
        if (m_uiData.bookItemGO_cf != null && m_uiData.bookGrid_cf != null)
        {
            for (int i = 0, max = strList.Count; i < max; i++)
            {
                GameObject ui = GameObject.Instantiate(m_uiData.bookItemGO_cf) as GameObject;
                ui.SetActive(true);
                // The clone is parented under the grid, gets the template's scale and is placed at
                // the grid origin; the Reposition call after the loop then lays the clones out.
                ui.transform.parent = m_uiData.bookGrid_cf.transform;
                ui.transform.localScale = m_uiData.bookItemGO_cf.transform.localScale;
                ui.transform.localPosition = Vector3.zero;

                UILabel label = NGUITools.FindChildComponent<UILabel>(ui, "Label");
                if (label != null)
                {
                    label.text = strList[i];
                }
                m_itemList.Add(ui);
            }
            m_uiData.bookGrid_cf_Reposition();
        }
    }

    private void ClearList()
    {
        if (m_itemList != null)
        {
            for (int i = 0, max = m_itemList.Count; i < max; i ++)
            {
                // DestroyImmediate removes each clone at once rather than at frame end.
                UnityEngine.Object.DestroyImmediate(m_itemList[i]);
            }
            m_itemList.Clear();
        }
    }

    public void Destroy()
    {
        MonoToScript.GetInstance().UnregisterFunction("CloseFriendHelpBook.OnClickTab");
        MonoToScript.GetInstance().UnregisterFunction("CloseFriendHelpBook.OnClickDivorceBtn");
        MonoToScript.GetInstance().UnregisterFunction("CloseFriendHelpBook.OnClosePanel");
        // Clones are destroyed before the UI data they hang under is released.
        ClearList();
        m_uiData.Delete();
        m_panelGO = null;
    }

    public bool visible
    {
        get
        {
            return m_visible;
        }
        set
        {
            m_visible = value;

            // Before InitView the panel is null, and only the flag changes.
            if (m_panelGO != null)
                m_panelGO.SetActive(value);
        }
    }
}
