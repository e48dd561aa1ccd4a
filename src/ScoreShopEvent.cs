/*
 * Forwards score-mall button actions to the global event manager: each handler with a body fires
 * one EEventType with a null payload, so listeners must find any data they need themselves.
 */
using UnityEngine;
using System.Resources;

public class ScoreShopEvent : MonoBehaviour {
    //绑定邮箱
    void OnBindMail() {
        EventMgr.Instance.FireEvent(EEventType.ScoreMall_SureBindMail, null);
    }

    //获取验证码
    void OnGetCode() {
        // Only signals the request for a code; nothing here holds or reads the mail address.
        EventMgr.Instance.FireEvent(EEventType.ScoreMall_MailGetCode, null); 
    }

    //兑换物品
    void OnExchange() {
        EventMgr.Instance.FireEvent(EEventType.ScoreMall_ExchangeItem, null);
    }

    //修改邮箱
    void OnModify() {
        EventMgr.Instance.FireEvent(EEventType.ScoreMall_ModifyMail, null);
    }
    
    //获取卡密
    void OnGetExchangeCode() {
        EventMgr.Instance.FireEvent(EEventType.ScoreMall_GetItemCode, null);
    }
    
    //关闭订单
    void OnCloseOrderInfo() {
    }
}
