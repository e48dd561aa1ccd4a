/*
 * Appeals the attached order through the score-exchange manager, doing nothing when no order is
 * set; close destroys the order-info popup.
 */
using UnityEngine;

public class OrederCheckEvent : MonoBehaviour
{
    public IxbeLix.PointOrderInfo info;

    void OnStatus()
    {
        if (info == null)
        {
            return;
        }

        ScoreExchangeMgr.Instance.SendAppealOrder(info.OrderId);
    }

    void OnClose()
    {
        DynamicUI.GetInstance().DestroyUI(GUIDefines.UI_ASSET_ID.Score_Mall_OrderaInfo);
    }
}
