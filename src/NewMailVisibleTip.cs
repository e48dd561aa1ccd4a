/*
 * Runs CheckNewMsgCount immediately and then every five seconds from Start, and again whenever the
 * new-mail-count event fires. OnDestroy unregisters that handler.
 */
using UnityEngine;


[AddComponentMenu("rrmusic/Mail/NewMailVisibleTip")]
public class NewMailVisibleTip : MonoBehaviour
{

    void Start()
    {
        InvokeRepeating("CheckNewMsgCount", 0, 5f);
        EventMgr.Instance.RegisterEvent(EEventType.Mail_UpdateNewMailCount, OnUpdateNewMailCount);
    }

    void CheckNewMsgCount()
    {
    }

    void OnDestroy()
    {
        EventMgr.Instance.UnRegisterEvent(EEventType.Mail_UpdateNewMailCount, OnUpdateNewMailCount);
    }
    void OnUpdateNewMailCount(object param)
    {
        CheckNewMsgCount();
    }
}
