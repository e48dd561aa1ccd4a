/*
 * Button handlers for the ranking screen: one opens the main ranking view at index 0, two move the
 * main loop panel one index back or forward, and OnReturn does nothing.
 */
using UnityEngine;

[AddComponentMenu("rrmusic/Ranking/RankingEvent")]
public class RankingEvent : MonoBehaviour
{
	private void OnReturn()
	{
	}

	private void OpenRankingMain()
	{
		RankingsLogic.Instance.OpenMainUI(0);
	}

	private void OnPrevRank()
	{
		if (DynamicUI.GetInstance() == null || DynamicUI.GetInstance().RankingMain == null)
		{
			return;
		}
		DraggableLoopPanel rankMainLoopPanel = DynamicUI.GetInstance().RankingMain.RankMainLoopPanel;
		if (null == rankMainLoopPanel)
		{
			return;
		}
		// The index is passed on without clamping, so how it is kept in range rests with
		// MoveIndex.
		rankMainLoopPanel.MoveIndex(rankMainLoopPanel.CurrIndex - 1);
	}

	private void OnNextRank()
	{
		if (DynamicUI.GetInstance() == null || DynamicUI.GetInstance().RankingMain == null)
		{
			return;
		}
		DraggableLoopPanel rankMainLoopPanel = DynamicUI.GetInstance().RankingMain.RankMainLoopPanel;
		if (null == rankMainLoopPanel)
		{
			return;
		}
		rankMainLoopPanel.MoveIndex(rankMainLoopPanel.CurrIndex + 1);
	}
}
