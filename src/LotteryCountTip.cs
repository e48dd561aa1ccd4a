/*
 * Polls LotteryMgr every five seconds, starting immediately, and shows the count badge only when
 * the egg count is positive.
 */
using UnityEngine;

[AddComponentMenu("welroro/Mail/NewMailCountTip")]
public class LotteryCountTip : CountTip
{
	private void Start()
	{
		base.InvokeRepeating("CheckNewMsgCount", 0f, 5f);
	}

	private void CheckNewMsgCount()
	{
		int num = LotteryMgr.Instance.HaveEggCount();
		base.Count = num;
		base.Visible = (num > 0);
	}

	/// <summary>
	/// Cancels the repeating poll so it stops when this component is destroyed.
	/// </summary>
	private void OnDestroy()
	{
		base.CancelInvoke("CheckNewMsgCount");
	}
}
