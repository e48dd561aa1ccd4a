/// <summary>
/// Holds client-wide values as static members: session and account ids, server time, channel name,
/// region URLs, platform and device strings. Server time is stored as an offset from Unity's
/// realtimeSinceStartup, so reads move forward with the local clock without new server messages.
/// The region list URL joins a base URL, or a per-build override, with the build number and channel
/// name. The channel name is worked out from the build flags on first need. The instance
/// constructor does nothing.
/// </summary>
public class GlobalValue
{
    public const bool RECORD_CHAT = false;
    public static System.DateTime systemDateAtGameStart;

    public GlobalValue()
    {
    }
    /// <summary>
    /// ServerSysTime and ServerSysDateTime recompute m_ServerSysTime on every read from
    /// m_RecvServerTime. That field holds the server clock minus the local whole seconds since
    /// startup at the moment the value arrived.
    /// </summary>
    private static int m_ServerSysTime;
    //创建角色的时间 
    private static int m_CreateRoleTime;
    private static System.DateTime m_ServerSysDateTime;
    private static int m_RecvServerTime;
    private static string m_szVoiceUploadServerId;
    private static string m_szPictureUploadServerId;
    private static string m_szGameChannel;
    private static string m_szRegionURL;
    private static string m_szPlatformId;
    private static string m_szDomain;
    private static string m_AndroidGLString;
    private static string m_AndroidDataFolder;
    private static string m_szDeviceVersion;
    private static string m_szGameNotice;
    private static string m_GameSession;
    private static string m_AccountId;
    private static bool m_bGameRunning;
    private static System.Collections.Generic.Dictionary<string, string> m_VersionRegionURL;
    private static bool m_isLogin;

    /// <summary>
    /// The channel starts null, so the first GetChannelName call resolves it. Both upload server
    /// ids start at "1" and the Android data folder at "AssetBundlesAndroid". The other strings
    /// start empty and the override table starts empty.
    /// </summary>
    static GlobalValue()
    {
        m_szPlatformId = string.Empty;
        m_szDomain = string.Empty;
        m_AndroidGLString = string.Empty;
        m_AndroidDataFolder = "AssetBundlesAndroid";
        m_szDeviceVersion = string.Empty;
        m_szGameNotice = string.Empty;
        m_GameSession = string.Empty;
        m_AccountId = string.Empty;
        m_ServerSysTime = 0;
        m_CreateRoleTime = 0;
        m_RecvServerTime = 0;
        m_szVoiceUploadServerId = "1";
        m_szPictureUploadServerId = "1";
        m_szGameChannel = null;
        m_szRegionURL = string.Empty;
        m_bGameRunning = false;
        m_VersionRegionURL = new System.Collections.Generic.Dictionary<string, string>();
        m_isLogin = false;
    }

    public static void SetGameSession(string szValue)
    {
        m_GameSession = szValue;
    }

    public static void SetAccountId(string szValue)
    {
        m_AccountId = szValue;
    }

    public static string GetGameSession()
    {
        return m_GameSession;
    }

    public static string GetAccountId()
    {
        return m_AccountId;
    }

    public static int GetFrameCount()
    {
        return UnityEngine.Time.frameCount;
    }


    public static bool IsGameStart
    {
        get { return m_isLogin; }
        set { m_isLogin = value; }
    }

    private static void CheckServerSysTime()
    {
        // Example: a server time of 1000000 received at 30.7 s gives an offset of 1000000 - 30 =
        // 999970, and a read at 100.2 s yields 999970 + 100 = 1000070. Before any value arrives
        // the offset is 0, so the result is just whole seconds since startup.
        m_ServerSysTime = m_RecvServerTime + (int)UnityEngine.Time.realtimeSinceStartup;
    }

    public static string GameNotice
    {
        get
        {
            return m_szGameNotice;
        }
        set
        {
            m_szGameNotice = value;
        }
    }

    public static int RecvServerTime
    {
        set
        {
            // Values not above the elapsed whole seconds are ignored and the previous offset is
            // kept, so a zero or negative server value changes nothing.
            if (value > (int)UnityEngine.Time.realtimeSinceStartup)
            {
                m_RecvServerTime = value - (int)UnityEngine.Time.realtimeSinceStartup;
            }
        }
    }

    public static int ServerSysTime
    {
        get
        {
            // The getter rebuilds m_ServerSysTime from the offset first, so a value passed to the
            // setter is replaced before it can be returned.
            CheckServerSysTime();
            return m_ServerSysTime;
        }
        set
        {
            m_ServerSysTime = value;
        }
    }

    public static int RoleCreateTime
    {
        get
        {
            return m_CreateRoleTime;
        }
        set
        {
            m_CreateRoleTime = value;
        }
    }

    public static System.DateTime ServerSysDateTime
    {
        get
        {
            // This is also rebuilt from the server offset on each read, then turned into a
            // DateTime by MathUtility.TransSrvTimeStampToLocalTime, so a value from the setter is
            // overwritten here.
            CheckServerSysTime();
            m_ServerSysDateTime = MathUtility.TransSrvTimeStampToLocalTime(m_ServerSysTime);
            return m_ServerSysDateTime;
        }
        set
        {
            m_ServerSysDateTime = value;
        }
    }

    public static string VoiceUploadServerId
    {
        get
        {
            return m_szVoiceUploadServerId;
        }
        set
        {
            m_szVoiceUploadServerId = value;
        }
    }

    public static string PictureUploadServerId
    {
        get
        {
            return m_szPictureUploadServerId;
        }
        set
        {
            m_szPictureUploadServerId = value;
        }
    }

    public static string GetChannelName()
    {
        // The result is cached in m_szGameChannel, but a null or empty cache is resolved again on
        // every call. A Zenvalor SDK that reports nothing leaves it empty. A Ralvilor build that
        // matches none of the four regions leaves it null. Builds of neither family get "1001".
        if (string.IsNullOrEmpty(m_szGameChannel))
        {
            if (CommonDefines.isZenvalorAndroidVersion() || CommonDefines.IsZENVALORIOSVersion())
            {
                m_szGameChannel = ChannelSdkController.zenvalor_getChannel();
                if (m_szGameChannel == null)
                    m_szGameChannel = string.Empty;
            }
            else if (CommonDefines.IsRALVILORVersion())
            {
                if (CommonDefines.IsTWiOSVersion())
                {
                    m_szGameChannel = "ralvilor_tw_ios";
                }
                else if (CommonDefines.IsTWAndroidVersion())
                {
                    m_szGameChannel = "ralvilor_tw_android";
                }
                else if (CommonDefines.IsHKiOSVersion())
                {
                    m_szGameChannel = "ralvilor_hk_ios";
                }
                else if (CommonDefines.IsHKAndroidVersion())
                {
                    m_szGameChannel = "ralvilor_hk_android";
                }
            }
            else
            {
                m_szGameChannel = "1001";
            }
        }

        return m_szGameChannel;
    }

    public static string GetRegionURL()
    {
        string url = m_szRegionURL;
        string finalUrl = "";
        // A URL registered through SetVersionRegionURL for the current publish build replaces the
        // base URL set by SetRegionURL.
        if (m_VersionRegionURL.ContainsKey(CommonHeader.PUBLISH_VERSION_BUILD))
        {
            url = m_VersionRegionURL[CommonHeader.PUBLISH_VERSION_BUILD];
        }
        // Both sources end with a slash, so a base of "A/" gives
        // "A/gateway/region_list_v3.json?version=" plus the build, then "&f_val=" plus the channel
        // name. Zenvalor, Ralvilor and VN builds then append their channel's own parameter string.
        finalUrl = url + "gateway/region_list_v3.json?version=" + CommonHeader.PUBLISH_VERSION_BUILD + "&f_val=" + GetChannelName();

        if (CommonDefines.isZenvalorAndroidVersion() || CommonDefines.IsZENVALORIOSVersion())
        {
            finalUrl += ZenvaLorChannelLogic.Instance.GetChannelRegionParam();
        }
        else if (CommonDefines.IsRALVILORVersion())
        {
            finalUrl += RalvilorChannelLogic.Instance.GetChannelRegionRaram();
        }
        else if (CommonDefines.IsVNVersion())
        {
            finalUrl += VNChannelLogic.Instance.GetChannelRegionRaram();
        }
        // The finished URL is written through ClientLog's LogError on every call.
        ClientLog.Instance.LogError("netgate url_________________" + finalUrl);

        return finalUrl;
    }

    public static void SetRegionURL(string szURL)
    {
        // Null or empty input is ignored. Otherwise a trailing slash is added, so "A" is stored as
        // "A/".
        if (!string.IsNullOrEmpty(szURL))
        {
            m_szRegionURL = szURL;
            if (!m_szRegionURL.EndsWith("/"))
            {
                m_szRegionURL += "/";
            }
        }
    }

    public static void ClearVersionRegionURL()
    {
        m_VersionRegionURL.Clear();
    }

    public static void SetVersionRegionURL(string szVer, string szURL)
    {
        if (!string.IsNullOrEmpty(szVer))
        {
            if (!string.IsNullOrEmpty(szURL))
            {
                // Removing an existing key first lets a second call for the same version replace
                // its URL. Dictionary.Add alone would throw on the duplicate key.
                if (m_VersionRegionURL.ContainsKey(szVer))
                {
                    m_VersionRegionURL.Remove(szVer);
                }
                string newurl = szURL;
                if (!newurl.EndsWith("/"))
                {
                    newurl += "/";
                }
                m_VersionRegionURL.Add(szVer, newurl);
            }
        }
    }

    public static string PlatformId
    {
        get
        {
            return m_szPlatformId;
        }
        set
        {
            // PlatformId and Domain ignore null or empty values, so once set they can be changed
            // but never cleared.
            if (!string.IsNullOrEmpty(value))
            {
                m_szPlatformId = value;
            }
        }
    }

    public static string Domain
    {
        get
        {
            return m_szDomain;
        }
        set
        {
            if (!string.IsNullOrEmpty(value))
            {
                m_szDomain = value;
            }
        }
    }

    public static bool IsGameRunning
    {
        get
        {
            return m_bGameRunning;
        }
        set
        {
            m_bGameRunning = value;
        }
    }

    public static string DeviceVersion
    {
        get
        {
            // The value is fetched from GameReport on first read and cached. An empty result is
            // fetched again on the next read.
            if (string.IsNullOrEmpty(m_szDeviceVersion))
            {
                m_szDeviceVersion = GameReport.GetDeviceVersion();
            }

            return m_szDeviceVersion;
        }
    }

    public static string AndroidGLString
    {
        get
        {
            return m_AndroidGLString;
        }
        set
        {
            m_AndroidGLString = value;
        }
    }

    public static string AndroidDataFolder
    {
        get
        {
            return m_AndroidDataFolder;
        }
        set
        {
            m_AndroidDataFolder = value;
        }
    }

    public static bool GetThePhoneIsConnectNetWork()
    {
        bool tag;
        UnityEngine.NetworkReachability network = UnityEngine.NetworkReachability.NotReachable;
        network = UnityEngine.Application.internetReachability;
        // Only carrier data and local area reachability count as connected. NotReachable and any
        // other value give false.
        switch (network)
        {
            case UnityEngine.NetworkReachability.ReachableViaCarrierDataNetwork:
                {
                    tag = true;
                }
                break;
            case UnityEngine.NetworkReachability.ReachableViaLocalAreaNetwork:
                {
                    tag = true;
                }
                break;
            case UnityEngine.NetworkReachability.NotReachable:
                {
                    tag = false;
                }
                break;
            default:
                {
                    tag = false;
                }
                break;
        }
        return tag;
    }

    public static string GetPlatform()
    {
        string platformValue = string.Empty;
        platformValue = "android";
        return platformValue;
    }


    /// <summary>
    /// On Android this depends on the SDK reporting exactly "zenvalor", with a case-sensitive
    /// comparison.
    /// </summary>
    public static bool isZenvalorVersion()
    {
        bool isZenvalor = false;
        // When IsZENVALORIOSVersion is true, the SDK channel is not queried, because the || stops
        // at the first true test.
        if (CommonDefines.IsZENVALORIOSVersion() || ChannelSdkController.zenvalor_getChannel() == "zenvalor")
        {
            isZenvalor = true;
        }
        return isZenvalor;
    }
}
