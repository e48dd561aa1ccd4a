using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Friend-fetch result. ralvilor_fb_list is never created here and stays null until it is set.
/// </summary>
public class RalvilorFriendList
{
    private string returnCode;
    private List<RalvilorFacebookFriendInfo> fbList;

    public string ralvilor_returncode
    {
        get
        {
            return this.returnCode;
        }
        set
        {
            this.returnCode = value;
        }
    }

    public List<RalvilorFacebookFriendInfo> ralvilor_fb_list
    {
        get
        {
            return this.fbList;
        }
        set
        {
            this.fbList = value;
        }
    }
}
