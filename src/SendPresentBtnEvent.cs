/*
 * Turns UI callbacks from the send-present dialog into global events or a close request. The
 * handlers are private and keep no state. Count buttons fire a signed delta rather than an
 * absolute count. The two validity toggles fire a time type only when switched on. Close goes
 * straight to the present system.
 */
using System.Runtime.CompilerServices;
using UnityEngine;

[AddComponentMenu("welroro/Present/SendPresentBtnEvent")]
public class SendPresentBtnEvent : MonoBehaviour
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public SendPresentBtnEvent()
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnIncPresentCount()
    {
        // The payload is a step of +1, so listeners add it to their current count.
        EventMgr.Instance.FireEvent(EEventType.Present_UpdateSendPresentCount, 1);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnDecPresentCount()
    {
        EventMgr.Instance.FireEvent(EEventType.Present_UpdateSendPresentCount, -1);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnShopBuyTimeSeven(bool isChecked)
    {
        // Acts only on the checked state, so unchecking one option fires nothing and the newly
        // checked option supplies the value.
        if (isChecked)
        {
            EventMgr.Instance.FireEvent(EEventType.Present_UpdateSendPresentCurrencyTimeType, IxbeLix.EValidTimeType.WEEK);
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnShopBuyTimeForever(bool isChecked)
    {
        if (isChecked)
        {
            EventMgr.Instance.FireEvent(EEventType.Present_UpdateSendPresentCurrencyTimeType, IxbeLix.EValidTimeType.FOREVER);
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnInputChanged(object obj)
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnClose()
    {
        PresentSystem.Instance.CloseSendPresentUI();
    }
}
