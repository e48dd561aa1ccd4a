using UnityEngine;
using IxbeLix;

/// <summary>
/// 类名称：FriendListUpdate <br />
/// </summary>
public class FriendListUpdate
{
    #region public interface

    /// <summary>
    /// 好友列表类型
    /// </summary>
    public ERelationType type = ERelationType.Friend;

    /// <summary>
    /// 好友列表
    /// </summary>
    public System.Collections.Generic.List<FriendInfo> listFriend;
    #endregion

    #region 构造
    /// <summary>
    /// 构建好友列表项
    /// </summary>
    /// <param name="friends">好友列表</param>
    public FriendListUpdate(ERelationType eType, System.Collections.Generic.List<FriendInfo> friends)
    {
        type = eType;
        // Kept by reference; the panel sorts this list in place.
        listFriend = friends;
    }
    #endregion
}
