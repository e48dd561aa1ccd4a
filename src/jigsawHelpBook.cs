/*
 * Shows a help list. InitView binds the UI data to a panel, hides the template row and the panel,
 * and registers OnClose under a string key. Show makes the panel visible, then rebuilds the rows
 * from the jigsaw help strings. It clones one row per string and puts the text in the row's child
 * "Label". Closing hides the panel and destroys the rows; Destroy does the same cleanup, releases
 * the UI data and unregisters the key.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 帮助界面
/// </summary>
public class JigsawHelpBook
{
    private jigsawHelpBook_UIData m_uiData = new jigsawHelpBook_UIData();
    /// <summary>
    /// Null until the first Show; ClearData checks for that.
    /// </summary>
    private List<GameObject> m_itemList = null;             // 存储动态产生的GameObject  
    private GameObject m_panelGO = null;
    private bool m_visible = false;

    public bool visible { 
        get { return m_visible; }
        set {
            m_visible = value;
            if (m_panelGO != null)
                m_panelGO.SetActive(value);
        }
    }

    private void OnClose(MonoToScriptBase MonoParam)
    {
        visible = false;
        ClearData();    
    }

    public void InitView(GameObject panelGO)
    {
        if (panelGO == null) return;
        m_panelGO = panelGO;

        m_uiData.Init(panelGO);
        m_uiData.itemGO_helpBook_Active = false;

        visible = false;
        MonoToScript.GetInstance().RegisterFunction("JigsawHelpBook.OnClose", OnClose);
    }

    public void Show()
    {
        visible = true;

        InitHelpBookInfoList();
    }

    private void InitHelpBookInfoList()
    {
        List<string> tmpList = HelpInfoMgr.GetInstance().GetJigsawHelpList();

        // A fresh list each call; rows from an earlier Show without OnClose are cleared first.
        ClearData();
        m_itemList = new List<GameObject>();

        // If the template or the grid is missing, no rows are made, but the panel stays visible.
        if (m_uiData.itemGO_helpBook != null && m_uiData.grid_helpBook != null)
        {
            for (int i = 0; i < tmpList.Count; i++)
            {
                GameObject newGO = GameObject.Instantiate(m_uiData.itemGO_helpBook) as GameObject;
                newGO.SetActive(true);
                newGO.transform.parent = m_uiData.grid_helpBook.transform;
                // Assigning transform.parent keeps the world transform, so the template's local
                // scale is copied back to keep the row its size.
                newGO.transform.localScale = m_uiData.itemGO_helpBook.transform.localScale;
                // The grid reposition below places each row; zero is only a starting point.
                newGO.transform.localPosition = Vector3.zero;

                UILabel label = NGUITools.FindChildComponent<UILabel>(newGO, "Label");

                if (label != null)
                {
                    label.text = tmpList[i];
                }

                // 将新创建GO加入到容器
                m_itemList.Add(newGO);
            }

            // 刷新Grid
            m_uiData.grid_helpBook_Reposition();

        }
    }

    private void ClearData()
    {
        if (m_itemList != null)
        {
            for (int i = 0, imax = m_itemList.Count; i < imax; ++i)
            {
                GameObject itemGO = m_itemList[i];
                if (itemGO != null)
                {
                    // Immediate destruction lets Show remove old rows before it adds new ones and
                    // repositions the grid in the same call.
                    GameObject.DestroyImmediate(itemGO);
                }
            }

            m_itemList.Clear();
        }
    }

    public void Destroy()
    {

        ClearData();
        m_uiData.Delete();
        // Cleared here, so a later visible assignment only caches the value.
        m_panelGO = null;
        MonoToScript.GetInstance().UnregisterFunction("JigsawHelpBook.OnClose");
    }
}
