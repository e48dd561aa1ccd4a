/*
 * Holds the player's own profile as one object: a result code plus name, icon address, gender and
 * id, each a plain string property over a private field with no checks. The property names match
 * the RalvilorCons key strings, such as ralvilor_fb_name. Every field starts null until it is set.
 */
using UnityEngine;

/// <summary>
/// Profile result holding the player's own data and its result code; compare ralvilor_returncode with
/// the RalvilorCons codes before reading the fields.
/// </summary>
public class RalvilorFbUserInfo
{
    private string returnCode;
    private string fbName;
    private string fbIconUri;
    private string fbGender;
    private string fbId;

    /// <summary>
    /// Holds a RalvilorCons code string such as "1000", not a number.
    /// </summary>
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
}
