/*
 * Holds one friend's entry for a callback card: the friend's Facebook profile, the server-side
 * friend record and an appearance looked up from that record's CharId. UpdateInfo fills them, and
 * a null argument leaves the earlier value in place.
 */
using UnityEngine;

/// <summary>
/// 资料卡回流
/// </summary>
public class FBCallBackInfo
{

    private RalvilorFacebookFriendInfo _userInfo = null;
    private IxbeLix.FBFriend _fbInfo = null;
    private IxbeLix.PlayerAppearanceInfo _playerAppInfo = null;

    public RalvilorFacebookFriendInfo userInfo { get { return this._userInfo; } }
    public IxbeLix.FBFriend FBInfo { get { return this._fbInfo; } set{ this._fbInfo = value; }}
    public IxbeLix.PlayerAppearanceInfo PlayerAppInfo { get { return this._playerAppInfo; } }

    public void UpdateInfo(RalvilorFacebookFriendInfo info, IxbeLix.FBFriend fbinfo)
    {
        if (info != null)
        {
            this._userInfo = info;
        }

        if (fbinfo != null)
        {
            this.FBInfo = fbinfo;

            // Appearance is refreshed only when a new friend record arrives.
            BusinessCardMgr businessCardMgr = BusinessCardMgr.Instance;
            this._playerAppInfo = businessCardMgr.GetPlayerAvtShowInfo(fbinfo.CharId);
        }
    }

}
