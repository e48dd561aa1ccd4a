/*
 * Handles a button inside a friend summary row: in wishing mode it invites that row's friend, then
 * closes the friend list UI whenever a summary is found.
 */
using UnityEngine;

[AddComponentMenu("welroro/Friend/FriendListUIEvent")]
public class FriendListUIEvent : MonoBehaviour
{
    /// <summary>
    /// 邀请好友点击处理
    /// </summary>
    void OnButtonClick()
    {
        var fCtrl = NGUITools.FindInParents<FriendInfoSummary>(gameObject);
        if (null == fCtrl)
            return;

        if (FriendLogicMain.Instance.friendListUsage == EFriendListUsage.Wishing)
        {          
            WishingSystem.Instance.InviteAchieveWishing(fCtrl.CharId, fCtrl.Name);
        }
        OnClose();
    }

    //关闭好友面板的接口
    void OnClose()
    {
        FriendLogicMain.Instance.CloseFriendListUI();
    }
}
