using UnityEngine;

/// <summary>
/// One friend entry inside RalvilorFriendList; property names follow the RALVILOR_FB_* key spellings so
/// fields line up with the SDK data.
/// </summary>
public class RalvilorFacebookFriendInfo
{
    private string fbId;
    private string fbName;
    private string fbIconUri;
    private string fbGender;

    public string ralvilor_fbid
    {
        get
        {
            return this.fbId;
        }
        set
        {
            this.fbId = value;
        }
    }
    
    public string ralvilor_fb_name
    {
        get
        {
            return this.fbName;
        }
        set
        {
            this.fbName = value;
        }
    }

    public string ralvilor_fb_icon_uri
    {
        get
        {
            return this.fbIconUri;
        }
        set
        {
            this.fbIconUri = value;
        }
    }

    public string ralvilor_fb_gender
    {
        get
        {
            return this.fbGender;
        }
        set
        {
            this.fbGender = value;
        }
    }
}
