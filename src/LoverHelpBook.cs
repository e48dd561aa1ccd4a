/*
 * Runs a help panel whose tabs list note strings. InitView binds the panel, registers three click
 * handlers by name with MonoToScript, hides the item template and the divorce button, and starts
 * hidden. Show makes the panel visible, clicks Tab1 (which reaches SetTabContent through
 * OnClickTab) and fills the day label. SetTabContent destroys the previous rows and clones the
 * template once per note under the grid. Destroy unregisters the same names and releases the rows
 * and UI data.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
public class LoverHelpBook
{
	private GameObject m_panelGO;

	private LoverHelpBook_UIData m_uiData = new LoverHelpBook_UIData();

	private List<GameObject> m_itemList;

	private bool m_visible;

	/// <summary>
	/// The flag is stored even before InitView, but the panel is only toggled once a panel object
	/// is bound.
	/// </summary>
	public bool visible
	{
		get
		{
			return this.m_visible;
		}
		set
		{
			this.m_visible = value;
			if (this.m_panelGO != null)
			{
				this.m_panelGO.SetActive(value);
			}
		}
	}

	/// <summary>
	/// Param1 carries the tab number as text: 1, 2 and 3 pick a note list, and any other value
	/// leaves the tab empty.
	/// </summary>
	private void OnClickTab(MonoToScriptBase MonoParam)
	{
		int tabId = GlobalFunction.ParseInt(MonoParam.Param1);
		this.SetTabContent(tabId);
	}

	private void OnClickDivorceBtn(MonoToScriptBase MonoParam)
	{
	}

	private void OnClosePanel(MonoToScriptBase MonoParam)
	{
		this.visible = false;
	}

	public void InitView(GameObject panelGO)
	{
		if (panelGO == null)
		{
			return;
		}
		this.m_panelGO = panelGO;
		MonoToScript.GetInstance().RegisterFunction("LoverHelpBook.OnClickTab", this.OnClickTab);
		MonoToScript.GetInstance().RegisterFunction("LoverHelpBook.OnClickDivorceBtn", this.OnClickDivorceBtn);
		MonoToScript.GetInstance().RegisterFunction("LoverHelpBook.OnClosePanel", this.OnClosePanel);
		this.m_uiData.Init(this.m_panelGO);
		// The template stays inactive so that it never shows as a row itself; each clone is
		// activated separately.
		this.m_uiData.loverBookItemGO_Active = false;
		GameObject divorceButton = NGUITools.FindChild(panelGO, "DivorceButton");
		if (divorceButton != null)
		{
			divorceButton.SetActive(false);
		}
		this.visible = false;
	}

	public void Show()
	{
		this.visible = true;
		if (this.m_uiData.loverBookTabCtrl != null)
		{
			this.m_uiData.loverBookTabCtrl.PerformClickByName("Tab1", true, false);
		}
		if (PlayerControl.GetInstance().ControlPlayer.isMarryed)
		{
			this.SetSpecialDay();
		}
		else
		{
			// An unmarried player sees message 39423 in place of a date.
			this.m_uiData.loverDay_Text = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(39423);
		}
	}

	private void SetSpecialDay()
	{
		if (this.m_uiData.loverDay != null)
		{
			string text = string.Empty;
			IxbeLix.CloseFriendInfo currLoverInfo = LoverLogicMain.Instance.CurrLoverInfo;
			if (currLoverInfo != null)
			{
				// Converts the server timestamp to local time, printed as year, month and day
				// without leading zeros.
				DateTime dateTime = MathUtility.TransSrvTimeStampToLocalTime(currLoverInfo.SpecialDay);
				this.m_uiData.loverDay_Text = dateTime.ToString("yyyy.M.d");
			}
			else
			{
				this.m_uiData.loverDay_Text = string.Empty;
			}
		}
	}

	private void SetTabContent(int tabId)
	{
		this.ClearList();
		List<string> list = new List<string>();
		int num = tabId;
		if (num != 1)
		{
			if (num != 2)
			{
				if (num == 3)
				{
					list = HelpInfoMgr.GetInstance().GetLoverComposeNoteList();
				}
			}
			else
			{
				list = HelpInfoMgr.GetInstance().GetLoverTaskNoteList();
			}
		}
		else
		{
			list = HelpInfoMgr.GetInstance().GetLoverNoteList();
		}
		this.m_itemList = new List<GameObject>();
		if (this.m_uiData.loverBookItemGO != null && this.m_uiData.loverBookGrid != null)
		{
			int i = 0;
			int count = list.Count;
			while (i < count)
			{
				// Each clone takes the template's scale and starts at the grid origin, and the
				// grid reposition afterwards lays the rows out.
				GameObject gameObject = UnityEngine.Object.Instantiate(this.m_uiData.loverBookItemGO) as GameObject;
				gameObject.SetActive(true);
				gameObject.transform.parent = this.m_uiData.loverBookGrid.transform;
				gameObject.transform.localScale = this.m_uiData.loverBookItemGO.transform.localScale;
				gameObject.transform.localPosition = Vector3.zero;
				UILabel uILabel = NGUITools.FindChildComponent<UILabel>(gameObject, "Label");
				if (uILabel != null)
				{
					uILabel.text = list[i];
				}
				this.m_itemList.Add(gameObject);
				i++;
			}
			this.m_uiData.loverBookGrid_Reposition();
		}
	}

	private void ClearList()
	{
		if (this.m_itemList != null)
		{
			int i = 0;
			int count = this.m_itemList.Count;
			while (i < count)
			{
				// DestroyImmediate removes the old rows at once, not at frame end, so they are
				// gone before the new rows are repositioned.
				UnityEngine.Object.DestroyImmediate(this.m_itemList[i]);
				i++;
			}
			this.m_itemList.Clear();
		}
	}

	public void Destroy()
	{
		// These names must match the ones registered in InitView.
		MonoToScript.GetInstance().UnregisterFunction("LoverHelpBook.OnClickTab");
		MonoToScript.GetInstance().UnregisterFunction("LoverHelpBook.OnClickDivorceBtn");
		MonoToScript.GetInstance().UnregisterFunction("LoverHelpBook.OnClosePanel");
		this.ClearList();
		this.m_uiData.Delete();
		this.m_panelGO = null;
	}
}
