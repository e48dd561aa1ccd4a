/*
 * Builds the wedding-age rows from the spouse-exp table and keeps their claim buttons current.
 * Awake hides the template row and subscribes to the wedding-age update event, and OnDestroy
 * removes that subscription. RefreshList clones the template once per table entry, fills it, sets
 * its claimed state, then lays out the grid. The update handler asks again for each recorded row.
 */
using UnityEngine;
using System.Collections.Generic;

[AddComponentMenu("welroro/Wedding/WeddingAgeListPanel")]
public class WeddingAgeListPanel : MonoBehaviour 
{
	#region variable

	private UIGrid grid = null;
	private WeddingAgeItemSummary cboTemplate = null;

	private List<WeddingAgeItemSummary> listWeddingAgeItemSummary = new List<WeddingAgeItemSummary>();

	#endregion

	#region unity event

	void Awake()
	{
		grid = NGUITools.FindChildComponent<UIGrid>(gameObject, "Offset");

		cboTemplate = NGUITools.FindChildComponent<WeddingAgeItemSummary>(gameObject, "Offset/Template");
		if(null != cboTemplate)
		{
			// The hidden template stays as the source for clones and is never itself a row.
			cboTemplate.gameObject.SetActive(false);
		}

		EventMgr.Instance.RegisterEvent(EEventType.Lover_UpdateWeddingAge, OnUpdateWeddingAge);
	}

	void OnDestroy()
	{
		EventMgr.Instance.UnRegisterEvent(EEventType.Lover_UpdateWeddingAge, OnUpdateWeddingAge);
	}

	#endregion

	#region public interface

	public void RefreshList()
	{
		if (null == DataLoader.GetInstance().mSpouseExpMap.VSpouseExp)
			return;

		foreach (var exp in DataLoader.GetInstance().mSpouseExpMap.VSpouseExp.Values)
		{
			if (null == exp)
				continue;

			var summary = CreateSummary();
			if(null != summary)
			{
				summary.SetInfo(exp);
				summary.IsTake = LoverLogicMain.Instance.IsWeddingRingTake(exp.Level);
				listWeddingAgeItemSummary.Add(summary);
			}
		}

		if (null != grid)
		{
			grid.Reposition();
		}
	}

	#endregion

	#region private methods

	WeddingAgeItemSummary CreateSummary()
	{
		if (null == cboTemplate)
			return null;

		// The clone goes under the template's parent so the grid arranges it, and it is activated
		// because the template it copies was hidden.
		var obj = NGUITools.AddCloneChild(cboTemplate.transform.parent.gameObject, cboTemplate.gameObject, false);
		if (null != obj)
		{
			obj.SetActive(true);
			return obj.GetComponent<WeddingAgeItemSummary>();
		}
		return null;
	}
	#endregion

	#region event

	void OnUpdateWeddingAge(object param)
	{
		// The parameter must be a boxed int or the cast throws; each row is then rechecked by its
		// own level.
		int level = (int)param;

		int index = 0;
		int count = listWeddingAgeItemSummary.Count;
		while (index < count)
		{
			var summary = listWeddingAgeItemSummary[index];
			if(null == summary)
			{
				index++;
				continue;
			}

			if(null == summary.Exp)
			{
				index++;
				continue;
			}

			var isTake = LoverLogicMain.Instance.IsWeddingRingTake(summary.Exp.Level);
			summary.IsTake = isTake;

			index++;
		}
	}

	#endregion
}
