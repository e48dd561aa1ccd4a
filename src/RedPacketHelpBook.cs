/*
 * Builds the help rows by cloning a template item under a grid, once for each string from
 * HelpInfoMgr. The clones are kept in m_itemList so the next Show or Destroy can remove them.
 * InitView must run first with a non-null panel; until then the visible setter does nothing.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Help page of the red packet screen: one label row per red packet note, rebuilt each time it
/// opens.
/// </summary>
public class RedPacketHelpBook
{
    private RedPacketHelpBook_UIData m_uiData = new RedPacketHelpBook_UIData();
    private List<GameObject> m_itemList = new List<GameObject>();
    private GameObject m_panelGO = null;

    public bool visible
    {
        set
        {
            if (m_panelGO != null)
                m_panelGO.SetActive(value);
        }
    }

    public void InitView(GameObject panelGO)
    {
        if (panelGO == null) return;
        m_panelGO = panelGO;

        m_uiData.Init(panelGO);
        // The template itself stays hidden; only its clones are shown.
        m_uiData.itemGO_helpBook_Active = false;

        visible = false;
    }

    public void Show()
    {
        visible = true;

        InitHelpBookInfoList();
    }

    private void InitHelpBookInfoList()
    {
        // Rows of an earlier opening go first, so each opening shows the list once.
        ClearData();

        List<string> tmpList = HelpInfoMgr.GetInstance().GetRedPacketHelpList();

        // Without a template or a grid no rows are made, although the old ones were still cleared.
        if (m_uiData.itemGO_helpBook != null && m_uiData.grid_helpBook != null)
        {
            for (int i = 0; i < tmpList.Count; i++)
            {
                GameObject newGO = GameObject.Instantiate(m_uiData.itemGO_helpBook) as GameObject;
                newGO.SetActive(true);
                newGO.transform.parent = m_uiData.grid_helpBook.transform;
                // Scale is copied from the template and position is zeroed, leaving placement to
                // the single grid reposition after the loop; for example, three strings give three
                // rows and then one reposition.
                newGO.transform.localScale = m_uiData.itemGO_helpBook.transform.localScale;
                newGO.transform.localPosition = Vector3.zero;

                UILabel label = NGUITools.FindChildComponent<UILabel>(newGO, "Label");
                if (label != null)
                {
                    label.text = tmpList[i];
                }

                m_itemList.Add(newGO);
            }

            m_uiData.grid_helpBook_Reposition();
        }
    }

    private void ClearData()
    {
        for (int i = 0, imax = m_itemList.Count; i < imax; ++i)
        {
            if (m_itemList[i] != null)
            {
                // DestroyImmediate removes the row at once rather than at the end of the frame.
                // Entries already destroyed compare equal to null and are passed over.
                GameObject.DestroyImmediate(m_itemList[i]);
            }
        }
        m_itemList.Clear();
    }

    public void Destroy()
    {
        ClearData();
        m_uiData.Delete();
        m_panelGO = null;
    }
}
