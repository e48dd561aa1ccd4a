// fb邀请列表数据
public class FBInviteDataItem
{
    public RalvilorFacebookFriendInfo friendInfo;       //好友信息
    /// <summary>
    /// 是否被选中
    /// </summary>
    public bool isChecked;

    /// <summary>
    /// isChecked starts false, so a new entry is unselected until something sets it.
    /// </summary>
    public FBInviteDataItem(RalvilorFacebookFriendInfo info)
    {
        friendInfo = info;
    }
}
