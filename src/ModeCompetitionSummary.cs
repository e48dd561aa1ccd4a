/*
 * One row of the competition window. Awake finds its Mode, TotalCount and WinRate labels, and
 * SetInfo fills them for one dance mode.
 */
using System.Runtime.CompilerServices;
using UnityEngine;

[AddComponentMenu("welroro/Competition/ModeCompetitionSummary")]
public class ModeCompetitionSummary : MonoBehaviour
{
    private UILabel txtModeName;

    private UILabel txtTotalCount;

    private UILabel txtWinRate;

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SetInfo(EDanceMode mode, int totalCount, int winCount)
    {
        // Win rate is a fraction of total games, and zero games gives 0 instead of dividing by
        // zero. For example, 3 wins out of 8 gives 0.375, shown as 37.50%.
        float num = ((totalCount != 0) ? (winCount / (float)totalCount) : 0f);
        // Mode values map to consecutive message IDs: mode 1 gives 88 and mode 2 gives 89.
        MESSAGE_ID msgID = (MESSAGE_ID)(88 + ((int)mode - 1));
        this.txtModeName.text = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(msgID);
        this.txtTotalCount.text = totalCount.ToString();
        this.txtWinRate.text = StringFormat.Format("{0:F2}%", new object[] { num * 100f });
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void Awake()
    {
        this.txtModeName = NGUITools.FindChildComponent<UILabel>(base.gameObject, "Mode");
        this.txtTotalCount = NGUITools.FindChildComponent<UILabel>(base.gameObject, "TotalCount");
        this.txtWinRate = NGUITools.FindChildComponent<UILabel>(base.gameObject, "WinRate");
    }
}
