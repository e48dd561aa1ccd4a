/*
 * Holds one friend's character id, Facebook id, name, head address and appearance behind read-only
 * properties; only the online flag can be changed from outside, and HeadURL is a public field
 * separate from the private _headURL.
 */
using IxbeLix;

/// <summary>
/// 好友信息
/// </summary>
public class FBFriendInfo
{
    private long _charID;               //charID
    private string _fbID;               //fbID

    private string _name;               //玩家名字
    private string _headURL;            //头像地址
    public string HeadURL;

    private PlayerAppearanceInfo _playerAppInfo;    //玩家外形信息

    private bool online;                            //在线

    public long CharID
    {
        get { return _charID; }
    }
    public string FBID
    {
        get { return _fbID; }
    }
    public string Name
    {
        get { return _name; }
    }
    public PlayerAppearanceInfo PlayerAppInfo
    {
        get { return _playerAppInfo; }
    }
    public bool Online
    {
        get { return online; }
        set { online = value; }
    }

    
}
