/*
 * Button handlers for the top-up screens, forwarding to the RechargeSystem singleton or to
 * DynamicUI to open or close the records popup. ListSelectIndex and mInfo are set per button and
 * pick the product or the recorded order to act on.
 */
using UnityEngine;
using GUIDefines;

/// <summary>
/// 充值按钮事件
/// </summary>
public class RechargeEvent : MonoBehaviour
{
    /// <summary>
    /// -1 selects nothing, because Click ignores any index outside the product list.
    /// </summary>
    public int ListSelectIndex = -1;

    /// <summary>
    /// When this is null, OnCheck and OnCopyOrder do nothing.
    /// </summary>
    public IxbeLix.TransactionInfo mInfo;

    void OnClose()
    {
        RechargeSystem.Instance.CloseRechargeUI();
    }
    void OnWebRecharge()
    {
    }
    void OnUserRecharge()
    {
        RechargeSystem.Instance.Click(ListSelectIndex, false);
    }
    void OnClickRecrod()
    {
        DynamicUI.GetInstance().CreateUI(UI_ASSET_ID.RechargeRecord, GUIBase.EUIShowType.PopMain);
    }
    void OnClickVipPrivilege()
    {
    }

    void OnCheck()
    {
        RechargeSystem.Instance.Check(mInfo);
    }

    void OnCopyOrder()
    {
        RechargeSystem.Instance.CopyOrderToClipBoard(mInfo);
    }

    void OnCloseRecord()
    {
        DynamicUI.GetInstance().DestroyUI(UI_ASSET_ID.RechargeRecord);
    }
}
