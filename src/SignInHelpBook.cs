/*
 * Shows a list of sign-in help notes. InitView binds the panel, hides the row template and
 * registers the close callback. Each Show clones the template once per note under the grid, writes
 * the note into the clone's "Label" child, and repositions the grid. The clones are kept in
 * m_itemList so ClearData can destroy them on close, before each rebuild and on Destroy; Destroy
 * also unregisters the callback.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class SignInHelpBook
{
    signInHelpBook_UIData m_uiData = new signInHelpBook_UIData();
    List<GameObject> m_itemList;
    GameObject m_panelGO;
    bool m_visible = false;

    public bool visible
    {
        get
        {
            return m_visible;
        }
        set
        {
            m_visible = value;
            if (m_panelGO != null)
            {
                m_panelGO.SetActive(value);
            }
        }
    }

    void OnClose(MonoToScriptBase MonoParam)
    {
        visible = false;
        ClearData();
    }


    public void InitView( GameObject panelGO )
    {
        if (panelGO == null)
        {
            return;
        }

        m_panelGO = panelGO;
        m_uiData.Init(panelGO);
        m_uiData.itemGO_helpBook_Active = false;
        visible = false;
        MonoToScript.GetInstance().RegisterFunction("SignInHelpBook:OnClose", OnClose);
    }

    public void Show()
    {
        visible = true;

        // Rows are rebuilt on every Show; the earlier ones are cleared first.
        InitHelpBookInfoList();
    }

    void InitHelpBookInfoList()
    {
        // The note list is read before the old rows are cleared. Each string produces one row, so
        // an empty list leaves the grid empty.
        List<string> infoList = HelpInfoMgr.GetInstance().GetSignInNoteList();

        ClearData();
        m_itemList = new List<GameObject>();

        if (m_uiData.itemGO_helpBook != null && m_uiData.grid_helpBook != null)
        {
            for (int i = 0, count = infoList.Count; i < count; ++i)
            {
                GameObject itemGO = UnityEngine.Object.Instantiate(m_uiData.itemGO_helpBook) as GameObject;
                // The template was deactivated in InitView, so every clone has to be switched on
                // here.
                itemGO.SetActive(true);
                itemGO.transform.parent = m_uiData.grid_helpBook.transform;
                // Reparenting keeps the world transform, so the template's local scale is copied
                // back onto the clone.
                itemGO.transform.localScale = m_uiData.itemGO_helpBook.transform.localScale;
                itemGO.transform.localPosition = Vector3.zero;
                UILabel infoLab = NGUITools.FindChildComponent<UILabel>(itemGO, "Label");
                if (infoLab != null)
                {
                    infoLab.text = infoList[i];
                }
                m_itemList.Add(itemGO);
            }

            // The grid is repositioned once, after all the rows have been added.
            m_uiData.grid_helpBook_Reposition();
        }
    }

    void ClearData()
    {
        if (m_itemList != null)
        {
            for (int i = 0, count = m_itemList.Count; i < count; ++i)
            {
                GameObject itemGO = m_itemList[i];
                if (itemGO != null)
                {
                    // Rows are destroyed immediately rather than at the end of the frame.
                    UnityEngine.Object.DestroyImmediate(itemGO);
                }
            }
            m_itemList.Clear();
        }
    }

    public void Destroy()
    {
        ClearData();
        m_panelGO = null;
        m_uiData.Delete();
        // The name must match the one registered in InitView.
        MonoToScript.GetInstance().UnregisterFunction("SignInHelpBook:OnClose");
    }
}
