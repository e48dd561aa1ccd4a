/*
 * Button handlers forward use and close to GiftBoxMgr. The two scroll handlers fire the direction
 * event, true for previous and false for next.
 */
using UnityEngine;


public class GiftBoxUIEvent : MonoBehaviour
{
	private void OnUse()
    {
        // 使用道具
        GiftBoxMgr.Instance.UseCurrItem();
    }

    private void OnClose()
    {
        // 关闭领取界面
        GiftBoxMgr.Instance.CloseGiftBoxUI();
    }

    private void OnPrevAward()
    {
		EventMgr.Instance.FireEvent(EEventType.GiftBox_OnGiftBoxAwardDir, true);
	}

    private void OnNextAward()
    {
		EventMgr.Instance.FireEvent(EEventType.GiftBox_OnGiftBoxAwardDir, false);
	}
}
