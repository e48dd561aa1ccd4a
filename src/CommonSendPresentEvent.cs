/*
 * Button handlers for the send-present window. The three buy-time handlers set a validity of a
 * week, a month or forever on the open window. Send asks PresentSystem to send the donation
 * message, and close destroys the window.
 */
using System.Runtime.CompilerServices;
using UnityEngine;

public class CommonSendPresentEvent : MonoBehaviour
{
    private void OnShopBuyTimeSeven()
    {
        GUICommonSendPresent ui = DynamicUI.GetInstance().CommonSendPresentUI;
        // An event may arrive after the window is gone or hidden, so each buy-time handler then
        // returns without change.
        if (ui == null || !ui.IsActive())
        {
            return;
        }
        ui.SetBuyTime(IxbeLix.EValidTimeType.WEEK);
    }

    private void OnShopBuyTimeThirty()
    {
        GUICommonSendPresent ui = DynamicUI.GetInstance().CommonSendPresentUI;
        if (ui == null || !ui.IsActive())
        {
            return;
        }
        ui.SetBuyTime(IxbeLix.EValidTimeType.MONTH);
    }

    private void OnShopBuyTimeForever()
    {
        GUICommonSendPresent ui = DynamicUI.GetInstance().CommonSendPresentUI;
        if (ui == null || !ui.IsActive())
        {
            return;
        }
        ui.SetBuyTime(IxbeLix.EValidTimeType.FOREVER);
    }

    private void OnSendBtnClick()
    {
        PresentSystem.Instance.Send_CSDonateItemCountMsg();
    }

    private void OnClose()
    {
        GUICommonSendPresent.Destory();
    }
}
