/*
 * Passes UI events for the constellation lottery (rolling, closing, opening, moving the
 * constellation index, closing the star award and avatar clicks) to the
 * ConstellationLotteryLogicMain singleton. Each frame's LateUpdate also uses the singleton's
 * bNextTick flag to reset the index.
 */
using System;
using UnityEngine;

public class ConstellationLotteryEvent : MonoBehaviour
{
	/// <summary>
	/// A value of -1 marks no constellation, and OnScrollBar skips any value outside 0..11.
	/// </summary>
	public int ConstellationType = -1;

	private void Start()
	{
	}

	private void Update()
	{
	}

	private void LateUpdate()
	{
		// The index reset runs once per raised flag, because clearing the flag right after stops
		// it from repeating on the next frame.
		if (ConstellationLotteryLogicMain.Instance.bNextTick)
		{
			ConstellationLotteryLogicMain.Instance.ResetCurrentConsIndex();
			ConstellationLotteryLogicMain.Instance.bNextTick = false;
		}
	}

	private void OnStartRoll()
	{
		ConstellationLotteryLogicMain.Instance.TryRollLottery();
	}

	private void CloseLottery()
	{
		ConstellationLotteryLogicMain.Instance.CloseLottery();
	}

	private void OpenLotteryUI()
	{
		ConstellationLotteryLogicMain.Instance.OpenLotteryUI();
	}

	private void OnScrollBar(int nIndex)
	{
		DraggableLoopPanel draggableLoopPanel = base.transform.gameObject.GetComponent<DraggableLoopPanel>();
		// Returns when there is no panel or nIndex is past the end of the list. For example,
		// nIndex 5 with 5 entries returns.
		if (draggableLoopPanel == null || draggableLoopPanel.TransList.Count <= nIndex)
		{
			return;
		}
		Transform transform = draggableLoopPanel.TransList[nIndex];
		if (transform == null)
		{
			return;
		}
		ConstellationLotteryEvent constellationLotteryEvent = transform.gameObject.GetComponent<ConstellationLotteryEvent>();
		// Acts only on a component with a type in 0..11, the range cast to
		// IxbeLix.Constellation, and only when it differs from the current one, so scrolling
		// over the same entry never re-sets it.
		if (constellationLotteryEvent != null && constellationLotteryEvent.ConstellationType >= 0 && constellationLotteryEvent.ConstellationType < 12 && ConstellationLotteryLogicMain.Instance.CurrentConstellation != (IxbeLix.Constellation)constellationLotteryEvent.ConstellationType)
		{
			ConstellationLotteryLogicMain.Instance.SetCurrentConstellation((IxbeLix.Constellation)constellationLotteryEvent.ConstellationType);
		}
	}

	private void MoveConsIndexUp()
	{
		ConstellationLotteryLogicMain.Instance.MoveConsIndexUp();
	}

	private void MoveConsIndexDown()
	{
		ConstellationLotteryLogicMain.Instance.MoveConsIndexDown();
	}

	private void CloseStarAward()
	{
		ConstellationLotteryLogicMain.Instance.CloseStarAward();
	}

	public void ShowAvatarLeft()
	{
		// Passes -1 for the left direction and 1 for the right one below.
		ConstellationLotteryLogicMain.Instance.ShowAvatarClick(-1);
	}

	public void ShowAvatarRight()
	{
		ConstellationLotteryLogicMain.Instance.ShowAvatarClick(1);
	}
}
