/*
 * Connects the game client to the mobile SDK of each publisher and to Android native code. On wake
 * it attaches one SDK callback receiver, chosen by the build flags. On Start it finds the
 * ClientNetwork component and initialises stat tracking plus one publisher SDK. Each frame it
 * handles the back key and, once configuration has loaded, retries sending the push token to the
 * server, driven by static flags that other code can set. Pause and resume send run-state messages
 * and save contact data, and static helpers reach the current Android activity through the
 * UnityPlayer Java class, logging and returning a fallback value when a call throws.
 */
using BrivoRix.Unity3d;
using System;
using System.Net.NetworkInformation;
using UnityEngine;

public class PlatformControl : MonoBehaviour
{
    public class AndroidUpdateBundle
    {
        /// <summary>
        /// AndroidCheckUpdateBundle copies these fields one by one into Java fields of the same
        /// name, except exitDownloadProcessTitle, which goes to exitDownloadProcessTips.
        /// </summary>
        public string downloadLink;
        public string downloadfilePath;
        public string errorTitle;
        public string errorMessage;
        public string errorPositiveMsg;
        public string errorNegativeMsg;
        public string downloadProcessTitle;
        public string exitDownloadProcessTitle;
        public string exitDownloadTitle;
        public string exitDownloadBTOK;
        public string exitDownloadBTCance;
        public string downloadBTCance;
    }

    /// <summary>
    /// Start finds this by its path. If that object is missing the field stays null, and both
    /// run-state senders then return without sending anything.
    /// </summary>
    private ClientNetwork m_ClientNetWork;

    /// <summary>
    /// SendToken sets this to true, and once it is true Update stops retrying the token.
    /// </summary>
    public static bool mSendToketen;

    /// <summary>
    /// Update only tries to send the token while this is true; nothing in this class sets it.
    /// </summary>
    public static bool mCanSendToken;

    /// <summary>
    /// The next token attempt waits until Time.time passes this value, and each attempt pushes it
    /// one second ahead.
    /// </summary>
    public static float m_fSendTokenTime;

    /// <summary>
    /// Counts every attempt, including those where the SDK returned no token; retries stop once it
    /// reaches 30.
    /// </summary>
    public static int m_iTrySendToken;

    private bool IsCreateMessageBox;

    /// <summary>
    /// A realtime deadline set 60 seconds after each pause. It starts at 0, so a resume before any
    /// pause always passes the check in SendActiveApplitation.
    /// </summary>
    private float m_fAppPauseTime;

    private void Awake()
    {
        // Each publisher build attaches its own SDK callback receiver. RALVILOR uses a separately
        // named object, presumably so native code can address it by that name.
        if (CommonDefines.IsZENVALORIOSVersion() || CommonDefines.isZenvalorAndroidVersion())
        {
            base.gameObject.AddComponent<SdkU3dCallbackMessage>();
        }
        else if (CommonDefines.IsRALVILORVersion())
        {
            GameObject gameObject = new GameObject("RalvilorCallBack");
            gameObject.AddComponent<RalvilorCallback>();
        }
        else if (CommonDefines.IsVNVersion())
        {
            base.gameObject.AddComponent<VNCallback>();
        }
    }

    private void Start()
    {
        GameObject gameObject = GameObject.Find("/CommonScript/ClientNetwork");
        if (null != gameObject)
        {
            this.m_ClientNetWork = gameObject.GetComponent<ClientNetwork>();
        }
        ClientLog.Instance.Log(" PlatformControl Start");
        this.AllChannelInit();
    }

    private void Update()
    {
        // Until configuration has loaded, only the Zenvalor Android back-key branch runs, and the
        // early return holds back token retries and the other back-key handling.
        if (!ConfigUpdate.Instance.bConfigLoadDone)
        {
            if (Input.GetKeyDown(KeyCode.Escape) && CommonDefines.isZenvalorAndroidVersion())
            {
                try
                {
                    // The exit view opens only if the SDK reports the feature, and an exception
                    // from the native call is logged instead of being passed on.
                    if (ChannelSdkController.zenvalor_hasFeature("FEATURE_EXIT_VIEW"))
                    {
                        ChannelSdkController.zenvalor_ntOpenExitView();
                    }
                }
                catch (Exception ex)
                {
                    ClientLog.Instance.Log("Escape kerr:" + ex.Message);
                }
            }
            return;
        }
        // Example: if mCanSendToken becomes true at Time.time 5.0, attempts run at about 5.0, 6.0,
        // 7.0 and so on, until a token is sent or 30 attempts are used. Builds other than Zenvalor
        // Android and VN Android use up their attempts without asking for a token.
        if (PlatformControl.mCanSendToken && !PlatformControl.mSendToketen && PlatformControl.m_iTrySendToken < 30 && Time.time > PlatformControl.m_fSendTokenTime)
        {
            PlatformControl.m_iTrySendToken++;
            PlatformControl.m_fSendTokenTime = Time.time + 1f;
            if (CommonDefines.isZenvalorAndroidVersion() || CommonDefines.IsVNAndroidVersion())
            {
                string text = ChannelSdkController.zenvalor_getPushToken();
                // A null or empty token leaves mSendToketen false, so the next attempt comes a
                // second later.
                if (text != null && text != string.Empty)
                {
                    this.SendToken(text);
                }
            }
        }
        // Once loaded, Zenvalor Android closes the notice view before opening its exit view.
        // RALVILOR shows the quit box only when CheckSystemKeyReturn returns false.
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            if (CommonDefines.isZenvalorAndroidVersion())
            {
                try
                {
                    LogoLogic.CloseNoticeView();
                    ZenvaLorChannelLogic.Instance.OpenExitView();
                }
                catch (Exception e)
                {
                    ClientLog.Instance.LogError("Escape kerr:" + e.Message);
                }
            }
            else if (CommonDefines.IsRALVILORVersion() && !DynamicUI.GetInstance().CheckSystemKeyReturn())
            {
                // The answer comes back through CommonQuitGame, which quits only when the player
                // confirms.
                MessageBox.Instance.CreateMessageIdBox(MESSAGE_ID.ANDROID_BACK, new MessageBox.MsgBoxCallback(this.CommonQuitGame), null);
            }
        }
    }

    private void AllChannelInit()
    {
        TXMTAStatControl.Instance.InitTXMTA();
        TXMTAStatControl.Instance.InitPigeon();
        // The two TXMTA calls always run. After them only one publisher SDK is initialised; App
        // Store iOS builds initialise none of the RALVILOR or VN SDKs.
        if (CommonDefines.IsZENVALORIOSVersion() || CommonDefines.isZenvalorAndroidVersion())
        {
            ZenvaLorChannelLogic.Instance.ZenvalorInit();
        }
        else if (!CommonDefines.IsAppStoreIOSVersion())
        {
            if (CommonDefines.IsRALVILORVersion())
            {
                RalvilorChannelLogic.Instance.RalvilorInit();
            }
            else if (CommonDefines.IsVNVersion())
            {
                VNChannelLogic.Instance.VNInit();
            }
        }
    }

    private void SendToken(string strToken)
    {
        // The flag is set before the message is built, so an exception further down still stops
        // the retries in Update.
        PlatformControl.mSendToketen = true;
        ClientLog.Instance.LogError("Send Toket to Server .........." + strToken);
        IxbeLix.CSDeviceTokenMsg cSDeviceTokenMsg = new IxbeLix.CSDeviceTokenMsg();
        if (CommonDefines.IsZenvalorVersion())
        {
            // ZenvaLor builds strip dashes from the token; VN iOS builds also lowercase it, while
            // VN Android tokens are sent unchanged.
            strToken = strToken.Replace("-", string.Empty);
            cSDeviceTokenMsg.DeviceName = ChannelSdkController.zenvalor_getAppChannel();
        }
        else if (CommonDefines.IsVNVersion())
        {
            if (CommonDefines.IsVNiOSVersion())
            {
                strToken = strToken.Replace("-", string.Empty);
                strToken = strToken.ToLower();
            }
            cSDeviceTokenMsg.DeviceName = PlatformControl.GetPlatformDeviceDesc();
        }
        // For builds that are neither Zenvalor nor VN, the token is sent unchanged and DeviceName
        // keeps its default value.
        cSDeviceTokenMsg.Token = strToken;
        // Sent through the GlobalScriptInstanceMgr network instance, not through the
        // m_ClientNetWork field that the run-state messages use.
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(cSDeviceTokenMsg);
    }

    private void OnApplicationPause(bool bPause)
    {
        // The event fires first, for both pause and resume, with bPause as its argument.
        EventMgr.Instance.FireEvent(EEventType.AppPause, bPause);
        if (bPause)
        {
            // Example: a pause at realtime 100 sets 160. Resuming at 170 triggers the server
            // connection check, while resuming at 150 does not.
            this.m_fAppPauseTime = Time.realtimeSinceStartup + 60f;
            // On pause the state-0 message goes out before contacts are saved and a new stat
            // session starts.
            this.SendQuitApplitation();
            ChatContactInfoMgr.Instance.SaveAllContactInfo();
            TXMTAStatControl.Instance.StartNewSession();
        }
        else
        {
            this.SendActiveApplitation();
        }
    }

    private void OnApplicationQuit()
    {
        // Quitting saves contacts and user info but sends no run-state message.
        ChatContactInfoMgr.Instance.SaveAllContactInfo();
        ClientLogin.SaveAllUserInfo();
    }

    private void SendActiveApplitation()
    {
        // This check comes before the early return, so it runs even when m_ClientNetWork is
        // missing or disconnected.
        if (Time.realtimeSinceStartup > this.m_fAppPauseTime)
        {
            OfflinePlay.GetInstance().CheckServerConnect();
        }
        if (null == this.m_ClientNetWork || !this.m_ClientNetWork.IsConnected())
        {
            return;
        }
        IxbeLix.CSRunStateMsg cSRunStateMsg = new IxbeLix.CSRunStateMsg();
        // State 1 marks a resume; SendQuitApplitation sends 0 for a pause.
        cSRunStateMsg.State = 1;
        this.m_ClientNetWork.StartSendMsg(cSRunStateMsg);
        ClientLog.Instance.LogEx(" Send CSRunStateMsg 1");
    }

    private void SendQuitApplitation()
    {
        if (null == this.m_ClientNetWork)
        {
            return;
        }
        if (!this.m_ClientNetWork.IsConnected())
        {
            return;
        }
        // Unlike the resume message, the pause message is held back while ClientLogin.FirstLogin
        // is true.
        if (ClientLogin.FirstLogin)
        {
            return;
        }
        IxbeLix.CSRunStateMsg cSRunStateMsg = new IxbeLix.CSRunStateMsg();
        cSRunStateMsg.State = 0;
        this.m_ClientNetWork.StartSendMsg(cSRunStateMsg);
        ClientLog.Instance.LogEx(" Send CSRunStateMsg 0");
    }

    /// <summary>
    /// Maps the runtime platform to a short name, which SendToken uses as the DeviceName for VN
    /// builds. Desktop editors and players all give "pc", and any platform not listed gives
    /// "other".
    /// </summary>
    public static string GetPlatformDeviceDesc()
    {
        switch (Application.platform)
        {
            case RuntimePlatform.IPhonePlayer:
                return "ios";
            case RuntimePlatform.Android:
                return "android";
            case RuntimePlatform.WP8Player:
                return "windowsphone";
            case RuntimePlatform.OSXEditor:
            case RuntimePlatform.OSXPlayer:
            case RuntimePlatform.WindowsPlayer:
            case RuntimePlatform.OSXWebPlayer:
            case RuntimePlatform.WindowsWebPlayer:
            case RuntimePlatform.WindowsEditor:
            case RuntimePlatform.LinuxPlayer:
            case RuntimePlatform.WSAPlayerX86:
            case RuntimePlatform.WSAPlayerX64:
            case RuntimePlatform.WSAPlayerARM:
                return "pc";
        }
        return "other";
    }

    private void CommonQuitGame(bool bOK, object param)
    {
        if (bOK)
        {
            Application.Quit();
        }
    }

    /// <summary>
    /// Stores a non-empty GPU string in GlobalValue.AndroidGLString. On null or empty input the old
    /// value is kept and the device name is logged.
    /// </summary>
    private void GetGPUInfo(string info)
    {
        if (!string.IsNullOrEmpty(info))
        {
            GlobalValue.AndroidGLString = info;
        }
        else
        {
            ClientLog.Instance.LogError("Android get GPU info error ! Device name : " + SystemInfo.deviceName);
        }
    }

    /// <summary>
    /// Copies each bundle field onto the current Android activity, then calls its update method.
    /// Any exception, including one from a null Bundle, is caught and dropped, so callers get no
    /// sign of failure.
    /// </summary>
    public static void AndroidCheckUpdateBundle(PlatformControl.AndroidUpdateBundle Bundle)
    {
        try
        {
            using (AndroidJavaClass androidJavaClass = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
            {
                using (AndroidJavaObject androidJavaObject = androidJavaClass.GetStatic<AndroidJavaObject>("currentActivity"))
                {
                    androidJavaObject.Set<string>("downloadLink", Bundle.downloadLink);
                    androidJavaObject.Set<string>("downloadfilePath", Bundle.downloadfilePath);
                    androidJavaObject.Set<string>("errorTitle", Bundle.errorTitle);
                    androidJavaObject.Set<string>("errorMessage", Bundle.errorMessage);
                    androidJavaObject.Set<string>("errorPositiveMsg", Bundle.errorPositiveMsg);
                    androidJavaObject.Set<string>("errorNegativeMsg", Bundle.errorNegativeMsg);
                    androidJavaObject.Set<string>("downloadProcessTitle", Bundle.downloadProcessTitle);
                    // The Java field name here differs from the C# field it is read from.
                    androidJavaObject.Set<string>("exitDownloadProcessTips", Bundle.exitDownloadProcessTitle);
                    androidJavaObject.Set<string>("exitDownloadTitle", Bundle.exitDownloadTitle);
                    androidJavaObject.Set<string>("exitDownloadBTOK", Bundle.exitDownloadBTOK);
                    androidJavaObject.Set<string>("exitDownloadBTCance", Bundle.exitDownloadBTCance);
                    androidJavaObject.Set<string>("downloadBTCance", Bundle.downloadBTCance);
                    androidJavaObject.Call("update", new object[0]);
                }
            }
        }
        catch (Exception)
        {
        }
    }

    /// <summary>
    /// msg is not read: the app quits only when ConfigUpdate reports a forced update, and otherwise
    /// nothing happens.
    /// </summary>
    private void AndroidCheckUpdateCallBack(string msg)
    {
        if (ConfigUpdate.Instance.IsForceUpdate())
        {
            Application.Quit();
        }
    }

    /// <summary>
    /// Calls reboot on the current activity and logs any exception instead of throwing it.
    /// </summary>
    public static void ReBootApplication()
    {
        try
        {
            using (AndroidJavaClass androidJavaClass = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
            {
                using (AndroidJavaObject androidJavaObject = androidJavaClass.GetStatic<AndroidJavaObject>("currentActivity"))
                {
                    Debug.Log("android logcat Call reboot");
                    androidJavaObject.Call("reboot", new object[0]);
                }
            }
        }
        catch (Exception ex)
        {
            ClientLog.Instance.LogError("reboot error ! " + ex.ToString());
        }
    }

    /// <summary>
    /// Appends "&amp;&amp;ipv4" to the host, so host "h" gives "h&amp;&amp;ipv4".
    /// </summary>
    public static string GetIPv6(string mHost, string mPort)
    {
        return mHost + "&&ipv4";
    }

    /// <summary>
    /// The helpers below share one pattern: get currentActivity, call the named Java method, and on
    /// an exception log it and return a fallback value.
    /// </summary>
    public static string GetBundleId()
    {
        try
        {
            using (AndroidJavaClass androidJavaClass = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
            {
                using (AndroidJavaObject androidJavaObject = androidJavaClass.GetStatic<AndroidJavaObject>("currentActivity"))
                {
                    return androidJavaObject.Call<string>("GetBundleId", new object[0]);
                }
            }
        }
        catch (Exception ex)
        {
            ClientLog.Instance.LogError("GetBundleId error ! " + ex.ToString());
        }
        return string.Empty;
    }

    /// <summary>
    /// The two numbered log lines show how far the bridge got before a failure; on failure it
    /// returns the empty string.
    /// </summary>
    public static string getDiskFilesDir()
    {
        string result = string.Empty;
        try
        {
            using (AndroidJavaClass androidJavaClass = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
            {
                ClientLog.Instance.Log("getDiskFilesDir 1");
                using (AndroidJavaObject androidJavaObject = androidJavaClass.GetStatic<AndroidJavaObject>("currentActivity"))
                {
                    ClientLog.Instance.Log("getDiskFilesDir 2");
                    result = androidJavaObject.Call<string>("getDiskFilesDir", new object[0]);
                }
            }
        }
        catch (Exception ex)
        {
            ClientLog.Instance.LogError("getDiskFilesDir error ! " + ex.ToString());
        }
        return result;
    }

    /// <summary>
    /// Returns 0 on failure, and CheckPhotoMemEnough treats 0 or less as enough memory.
    /// </summary>
    public static long GetFreeMemory()
    {
        try
        {
            using (AndroidJavaClass androidJavaClass = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
            {
                using (AndroidJavaObject androidJavaObject = androidJavaClass.GetStatic<AndroidJavaObject>("currentActivity"))
                {
                    return androidJavaObject.Call<long>("GetFreeMemory", new object[0]);
                }
            }
        }
        catch (Exception ex)
        {
            ClientLog.Instance.LogError("GetFreeMemory error ! " + ex.ToString());
        }
        return 0L;
    }

    /// <summary>
    /// Returns an int, while GetFreeMemory returns a long; returns 0 on failure.
    /// </summary>
    public static int GetTotalMemory()
    {
        try
        {
            using (AndroidJavaClass androidJavaClass = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
            {
                using (AndroidJavaObject androidJavaObject = androidJavaClass.GetStatic<AndroidJavaObject>("currentActivity"))
                {
                    return androidJavaObject.Call<int>("GetTotalMemory", new object[0]);
                }
            }
        }
        catch (Exception ex)
        {
            ClientLog.Instance.LogError("GetTotalMemory error ! " + ex.ToString());
        }
        return 0;
    }

    /// <summary>
    /// Returns true when free memory can't be read, or when free memory divided by 1,048,576 is at
    /// least the System/PhotoMem ini value (default 100). With the default, 104,857,600 gives 100
    /// and returns true, while 52,428,800 gives 50 and returns false, showing the
    /// MEM_NOT_ENOUGH_FOR_PHOTO tip only if showMsg is set.
    /// </summary>
    public static bool CheckPhotoMemEnough(bool showMsg)
    {
        float freeMemory = PlatformControl.GetFreeMemory();
        if (freeMemory <= 0f)
        {
            return true;
        }
        float defaultIniFloat = DataLoader.GetInstance().GetDefaultIniFloat("System", "PhotoMem", 100f);
        float num = freeMemory / 1.048576E+06f;
        if (num >= defaultIniFloat)
        {
            return true;
        }
        if (showMsg)
        {
            MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.MEM_NOT_ENOUGH_FOR_PHOTO, 3f);
        }
        return false;
    }

    public static void SetFileAttributeSkipBackupiOS(string szFileName)
    {
    }
}
