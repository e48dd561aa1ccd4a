/*
 * Shows each step from StarPlanMgr.GetAllGuide as a tile cloned from a hidden template, with the
 * selected step's prizes and a claim button below. RefreshPlan rebuilds the tiles, picks the first
 * step when none is selected, then calls ShowPrize. ShowPrize draws only for the id held in
 * m_SelectId. When the manager has no prize for it yet, it sends a request and hides the button,
 * so a later call with that id fills the area in. The tile and prize rows are kept in lists and
 * deleted before each rebuild and on destroy.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using UnityEngine;
using IxbeLix;

/// <summary>
/// Super-star plan screen: one tile per system-opening step, the selected step's prizes and its
/// claim button. State comes from StarPlanMgr.
/// </summary>
public class GUIStarPlan : GUIBase
{
	private StarPlanUIData m_UIData = new StarPlanUIData();
	private List<StarPlanCopyUIData> m_PlanList = new List<StarPlanCopyUIData>();
	private List<StarPlanAwardUIData> m_AwardList = new List<StarPlanAwardUIData>();
	/// <summary>
	/// -1 means no step is selected. The first RefreshPlan sets it to the first guide's ID, and
	/// later rebuilds keep whatever is selected.
	/// </summary>
	private int m_SelectId = -1;

	[MethodImpl(MethodImplOptions.NoInlining)]
	public override void OnInitMainUI()
	{
		m_UIData.Init(m_UIObject);
		// The templates are hidden so only their clones show, and the prize detail pop-up starts
		// closed.
		m_UIData.PlanCopyObj_Active = false;
		m_UIData.ItemCopyObj_Active = false;
		m_UIData.DetailInfoObj_Active = false;
		RefreshPlan();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public override void OnDestroyUI()
	{
		ClearPlan();
		ClearAward();
		// After this reset, the next RefreshPlan falls back to the first step again.
		m_SelectId = -1;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public override bool OnSystemKeyReturn()
	{
		OnClickClose(null);
		return true;
	}

	/// <summary>
	/// Rebuilds the tiles from the table and the claim state; the selected step stays selected.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void RefreshPlan()
	{
		ClearPlan();
		List<OpenSystemGuide> guides = StarPlanMgr.Instance.GetAllGuide();
		for (int i = 0; i < guides.Count; i++)
		{
			GameObject go = NGUITools.AddChild(m_UIData.PlanGrid.gameObject, m_UIData.PlanCopyObj);
			go.SetActive(true);
			StarPlanCopyUIData copy = new StarPlanCopyUIData();
			copy.Init(go);
			copy.UpdateInfo(guides[i]);
			m_PlanList.Add(copy);
		}
		m_UIData.PlanGrid_Reposition();
		// With guide IDs 5, 7 and 9 and nothing selected, step 5 is chosen. With no guides the
		// value stays -1, and ShowPrize returns at once.
		if (m_SelectId < 0 && guides.Count > 0)
		{
			m_SelectId = guides[0].ID;
		}
		ShowPrize(m_SelectId);
	}

	/// <summary>
	/// Shows the prizes of a step, asking the server for them the first time.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void ShowPrize(int id)
	{
		// A prize for a step other than the selected one is kept by the manager but not shown.
		if (id < 0 || id != m_SelectId)
		{
			return;
		}
		// Old prize rows are cleared before the early return below, so a pending request leaves
		// the prize area empty.
		ClearAward();
		PrizeInfo prize = StarPlanMgr.Instance.GetPrize(id);
		if (prize == null)
		{
			// A request is sent on each call as long as the manager still holds no prize for this
			// id.
			StarPlanMgr.Instance.Send_ReqSuperStarPrize(id);
			m_UIData.GetAwardBt_Active = false;
			return;
		}
		if (prize.NumberPrizes != null)
		{
			for (int i = 0; i < prize.NumberPrizes.Count; i++)
			{
				AddAward().UpdateNumberPrize(prize.NumberPrizes[i]);
			}
		}
		if (prize.mergeItemPrize != null)
		{
			for (int i = 0; i < prize.mergeItemPrize.Count; i++)
			{
				AddAward().UpdateItemPrize(prize.mergeItemPrize[i]);
			}
		}
		m_UIData.awardGrid_Reposition();

		// If no guide has this id, the description label keeps its previous text.
		OpenSystemGuide guide = null;
		foreach (OpenSystemGuide g in StarPlanMgr.Instance.GetAllGuide())
		{
			if (g.ID == id)
			{
				guide = g;
				break;
			}
		}
		if (guide != null)
		{
			m_UIData.DesLabel_Text = guide.SystemName;
		}
		// The claim button shows only for an opened step whose prize is not yet claimed.
		m_UIData.GetAwardBt_Active = StarPlanMgr.Instance.IsOpen(guide) && !StarPlanMgr.Instance.GetRecieveStatus(id);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private StarPlanAwardUIData AddAward()
	{
		GameObject go = NGUITools.AddChild(m_UIData.awardGrid.gameObject, m_UIData.ItemCopyObj);
		go.SetActive(true);
		StarPlanAwardUIData award = new StarPlanAwardUIData();
		award.Init(go);
		m_AwardList.Add(award);
		return award;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void ClearPlan()
	{
		for (int i = 0; i < m_PlanList.Count; i++)
		{
			m_PlanList[i].Delete();
		}
		m_PlanList.Clear();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void ClearAward()
	{
		for (int i = 0; i < m_AwardList.Count; i++)
		{
			m_AwardList[i].Delete();
		}
		m_AwardList.Clear();
	}

	//点击某个步骤
	[MethodImpl(MethodImplOptions.NoInlining)]
	[MonoToScriptFun("GUIStarPlan.OnClickPlanCopy")]
	private void OnClickPlanCopy(MonoToScriptBase MonoParam)
	{
		// The step id comes from the tile's parameter. A missing parameter yields -1, and the
		// click is ignored.
		int id = MonoParam.GetProgramParam1Int(-1);
		if (id < 0)
		{
			return;
		}
		m_SelectId = id;
		ShowPrize(id);
	}

	//领取奖励
	[MethodImpl(MethodImplOptions.NoInlining)]
	[MonoToScriptFun("GUIStarPlan.OnClickGetAward")]
	private void OnClickGetAward(MonoToScriptBase MonoParam)
	{
		// Nothing is sent when no step is selected or its prize is already claimed.
		if (m_SelectId < 0 || StarPlanMgr.Instance.GetRecieveStatus(m_SelectId))
		{
			return;
		}
		StarPlanMgr.Instance.Send_RecieveSuperStarPrize(m_SelectId);
	}

	//奖励说明
	[MethodImpl(MethodImplOptions.NoInlining)]
	[MonoToScriptFun("GUIStarPlan.OnShowAwardDetail")]
	private void OnShowAwardDetail(MonoToScriptBase MonoParam)
	{
		m_UIData.DetailInfoObj_Active = true;
		// The parameter is either an ItemPrize or a NumberPrize. A number prize is shown as the
		// item of its money type. The pop-up opens even if the parameter is neither.
		ItemPrize item = MonoParam.GetProgramParam1() as ItemPrize;
		NumberPrize number = MonoParam.GetProgramParam1() as NumberPrize;
		if (item != null)
		{
			m_UIData.m_detail_itmeCopy.Init(item.ItemId, "x" + item.Count, PrizeTypeBase.ITEMPRIZE);
		}
		else if (number != null)
		{
			m_UIData.m_detail_itmeCopy.Init(GlobalFunction.GetMoneyItemId(number.Numbertype), "x" + number.Count, PrizeTypeBase.ITEMPRIZE);
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	[MonoToScriptFun("GUIStarPlan.OnHideAwardDetail")]
	private void OnHideAwardDetail(MonoToScriptBase MonoParam)
	{
		m_UIData.DetailInfoObj_Active = false;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void OnClickClose(MonoToScriptBase MonoParam)
	{
		// Both the back key and this handler leave by returning to the root UI.
		DynamicUI.GetInstance().ReturnToRootUI();
	}
}
