/*
 * Lists training notes in a panel by cloning a hidden template row once per note into a grid.
 * InitView binds the panel and hides it along with the template; Show makes it visible and
 * rebuilds the rows from HelpInfoMgr's note list, keeping the clones in m_itemList. OnClose and
 * Destroy remove those clones, and the visible property keeps the flag and the panel's active
 * state in step.
 */
using System.Collections.Generic;
using UnityEngine;
public class TrainingHelpBook
{
	private TrainingHelpBook_UIData m_uiData = new TrainingHelpBook_UIData();
	private GameObject m_panelGO;
	private bool m_visible;
	private List<GameObject> m_itemList;
	private void OnClose(MonoToScriptBase MonoParam)
	{
		visible = false;
		ClearData();
	}
	public void InitView(GameObject panelGO)
	{
		if (panelGO == null)
		{
			return;
		}
		m_panelGO = panelGO;
		m_uiData.Init(panelGO);
		// The template stays hidden so that only its active clones show in the grid.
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
		GameObject gameObject = null;
		List<string> trainingNoteList = HelpInfoMgr.GetInstance().GetTrainingNoteList();
		// A fresh list is built on every Show; rows from an earlier Show are cleared first.
		ClearData();
		m_itemList = new List<GameObject>();
		if (m_uiData.itemGO_helpBook != null && m_uiData.grid_helpBook != null)
		{
			int num = 0;
			int count = trainingNoteList.Count;
			while (num < count)
			{
				gameObject = Object.Instantiate(m_uiData.itemGO_helpBook) as GameObject;
				gameObject.SetActive(true);
				gameObject.transform.parent = m_uiData.grid_helpBook.transform;
				// Setting transform.parent keeps the world transform, which can alter localScale,
				// so the template's scale is copied back after reparenting.
				gameObject.transform.localScale = m_uiData.itemGO_helpBook.transform.localScale;
				gameObject.transform.localPosition = Vector3.zero;
				UILabel uILabel = NGUITools.FindChildComponent<UILabel>(gameObject, "Label");
				if (uILabel != null)
				{
					uILabel.text = trainingNoteList[num];
				}
				m_itemList.Add(gameObject);
				num++;
			}
			// Repositioning runs once, after every row is added, so the grid lays out the complete
			// list.
			m_uiData.grid_helpBook_Reposition();
		}
	}
	private void ClearData()
	{
		if (m_itemList != null)
		{
			int num = 0;
			int count = m_itemList.Count;
			while (num < count)
			{
				GameObject gameObject = m_itemList[num];
				if (gameObject != null)
				{
					// DestroyImmediate removes old rows at once rather than at frame end, so they
					// are gone before Show adds new rows and repositions the grid.
					Object.DestroyImmediate(gameObject);
				}
				num++;
			}
			m_itemList.Clear();
		}
	}
	public void Destroy()
	{
		ClearData();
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
			// The panel null check lets visible be set before InitView has bound a panel.
			m_visible = value;
			if (m_panelGO != null)
			{
				m_panelGO.SetActive(value);
			}
		}
	}
}
