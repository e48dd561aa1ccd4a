/*
 * Holds one entry for an action-point return: a friend's Facebook profile, a character id and that
 * character's appearance from BusinessCardMgr. The two-argument UpdateInfo sets all three, while
 * the other overloads set one field and leave the appearance as it was.
 */
using UnityEngine;

/// <summary>
/// 行动力返还
/// </summary>
public class FBGiftInfo
{

    private RalvilorFacebookFriendInfo _userInfo = null;
    private long _charID = 0L;
    private IxbeLix.PlayerAppearanceInfo _playerAppInfo = null;

    public RalvilorFacebookFriendInfo userInfo { get { return this._userInfo; } }
    public long CharID
    {
        get
        {
            return this._charID;
        }
        set
        {
            this._charID = value;
        }
    }
    public IxbeLix.PlayerAppearanceInfo PlayerAppInfo { get { return this._playerAppInfo; } }

    public void UpdateInfo(RalvilorFacebookFriendInfo info, long charID)
    {
        if (info != null)
        {
            this._userInfo = info;
        }

        // A zero id counts as absent, so the id and the appearance keep their earlier values.
        if (charID != 0L)
        {
            this.CharID = charID;

            BusinessCardMgr businessCardMgr = BusinessCardMgr.Instance;
            this._playerAppInfo = businessCardMgr.GetPlayerAvtShowInfo(charID);
        }
    }

    public void UpdateInfo(RalvilorFacebookFriendInfo ralvilorFacebookFriendInfo)
    {
        if (ralvilorFacebookFriendInfo != null)
        {
            this._userInfo = ralvilorFacebookFriendInfo;
        }
    }

    public void UpdateInfo(long charID)
    {
        // Any value, zero included, is stored here, and PlayerAppInfo is not refreshed, so it can
        // describe a different character than CharID.
        this.CharID = charID;
    }
}
