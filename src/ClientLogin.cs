/*
 * Runs the client's login flow: it asks an HTTP gateway for the region's server list, lets the
 * player pick a server line, connects the game socket, sends credentials and fades out the login
 * UI once user info arrives. HTTP callbacks only record results (state, success flag, error id)
 * under a shared static lock. Update reads those results each frame under the same lock and
 * advances a LoginEventState machine, so UI work runs from the frame loop. Saved accounts and the
 * last chosen server live in static fields and are persisted through ConfigDB. The saved accounts
 * are stored as a JSON array of Base64 fields, and the last server as a semicolon-separated
 * string. A separate reconnect mode, started by TryAutoReconnect, runs a shorter state machine
 * that is bounded by a 20-second deadline.
 */
using UnityEngine;
using Thrift.Protocol;
using IxbeLix;
using System.Collections;
using System.Collections.Generic;
using System;
using System.Net;
using GUIDefines;

/// <summary>
/// Unity calls Start once and Update every frame on this component; the static fields below are
/// shared by every instance and keep their values after the component is gone.
/// </summary>
public class ClientLogin : MonoBehaviour
{
    /// <summary>
    /// Taken by Update and by the three HTTP callbacks, so that a callback's writes to the login
    /// state, success flag and gateway error id are never seen half-done by Update.
    /// </summary>
    static object _LoginLock;
    /// <summary>
    /// Countdown in seconds used by two states: in LOGIN_EVENT_WAIT it delays ConnectToServer
    /// (OnLogin sets 0.001, so it fires on the next frame), and in LOGIN_EVENT_CONNECTED_ALPHA it
    /// is the 0.3-second fade of the login UI.
    /// </summary>
    private float m_fLoginTime;

    /// <summary>
    /// Current login step; LOGIN_EVENT_NONE means idle, which CanClickLogin requires before OnLogin
    /// will start a connection.
    /// </summary>
    private LoginEventState m_LoginState;

    /// <summary>
    /// While true, Update runs the reconnect branch instead of the normal login branch;
    /// TryAutoReconnect sets it, and it is cleared on success or on timeout.
    /// </summary>
    private static bool m_bAutoReconnect;
    /// <summary>
    /// Absolute deadline on Time.realtimeSinceStartup, set to the current time plus 20 seconds by
    /// TryAutoReconnect.
    /// </summary>
    private float m_fReconnectTimeout;

    /// <summary>
    /// Looked up by scene path in Start; while it is null, Update returns at once and CanClickLogin
    /// and IsConnected report false.
    /// </summary>
    ClientNetwork m_ClientNetwork;

    private DynamicUI m_DynamicUI;

    private UILabel m_AccountLabel;
    private UILabel m_PasswordLabel;

    /// <summary>
    /// Confirmed account and password of the logged-in player, copied from the temporary pair by
    /// SynchroAccAndPsw and written into each saved entry by SetUserInfo.
    /// </summary>
    private static string m_szAccount = "";
    private static string m_szPassword = "";

    /// <summary>
    /// Credentials of the login or registration in progress, set by OnStartLoginClick and
    /// RegisterAccount and read by SendLoginMsg once the socket is up.
    /// </summary>
    private string m_szTemporaryAcc;
    private string m_SzTemporaryPsw;

    // register right
    private bool m_bRegisterAccRight = false;
    /// <summary>
    /// The three registration input checks; Update enables the register button only while all three
    /// are true.
    /// </summary>
    private bool m_bRegisterPswRight = false;
    private bool m_bRegisterRePswRight = false;

    /// <summary>
    /// Starts true; OnRecv_UserInfo and the fade use it to choose between entering the main scene
    /// and finishing an offline re-login, and Send_UserPasswordMsg sends its negation as the
    /// Reconnect flag.
    /// </summary>
    private static bool m_bFirstLogin;

    /// <summary>
    /// Chooses how SendLoginMsg authenticates: LOGIN_TYPE_CHANNEL goes through the channel logic of
    /// the build, and every other value sends the temporary account and password.
    /// </summary>
    public enum LoginType
    {
        LOGIN_TYPE_NONE = 0,

        LOGIN_TYPE_NORMAL = 1,		//账号密码形式

        LOGIN_TYPE_CHANNEL = 2,		//渠道方式（91、UC等）

        /// <summary>
        /// SendLoginMsg does not check for this value separately, so it takes the account and
        /// password path like LOGIN_TYPE_NORMAL.
        /// </summary>
        LOGIN_TYPE_SDK = 3
    }
    /// <summary>
    /// Copied from the argument of OnStartLoginClick and read by SendLoginMsg after the socket
    /// connects.
    /// </summary>
    private LoginType m_LoginType = LoginType.LOGIN_TYPE_NONE;

    // account and password
    private bool m_bIsAccountRight = false;
    /// <summary>
    /// Set by RecvCheckAccount from the account-check callback and readable through AccountRight
    /// and PasswordRight.
    /// </summary>
    private bool m_bIsPasswordRight = false;

    // Save UserData
    private static List<SaveUserData> m_SaveUserInfo;

    /// <summary>
    /// Character chosen in the role list through OnSelectRole.
    /// </summary>
    private long m_lSelectRoleId;

    /// <summary>
    /// Rebuilt by GetServerLstCallback from the gateway's "regionList". The same list object is
    /// kept and cleared, so references obtained through GameServerLst see the new contents.
    /// </summary>
    private static List<GameServerInfo> m_GameServerLst;
    /// <summary>
    /// The player's current server choice: name, line name, line gs id, server type and group id.
    /// SaveLastServerInfo persists it and ReadLastServerInfo restores it, and the gs id is sent in
    /// the login message.
    /// </summary>
    private static string m_szSelSrvName;
    private static string m_szSelLineName;
    private static string m_szSelLineGsId = string.Empty;
    private static int m_iSelServerType = 0;
    private static int m_iSelGroupId = 0;
    /// <summary>
    /// Initialises the static state once per type load. m_SaveUserInfo is left null here and is
    /// only filled in Start.
    /// </summary>
    static ClientLogin()
    {
        _LoginLock = new object();

        m_bAutoReconnect = false;
        m_szAccount = string.Empty;
        m_szPassword = string.Empty;
        m_bFirstLogin = true;
        m_GameServerLst = new List<GameServerInfo>();
        m_szSelSrvName = string.Empty;
        m_szSelLineName = string.Empty;
    }

    /// <summary>
    /// Returns the Android detail string from GameReport, "-1" on iPhone, and "windows" for every
    /// other platform, including the editor and other desktops.
    /// </summary>
    public static string GetDeciveDetailType()
    {
        string szDeviceType = "-1";

        if (Application.platform == RuntimePlatform.Android)
        {
            szDeviceType = GameReport.GetDetailDeviceType();
        }
        else if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            szDeviceType = "-1";
        }
        else
        {
            szDeviceType = "windows";
        }

        return szDeviceType;
    }

    /// <summary>
    /// These thin wrappers over GameReport supply the device fields that Send_UserPasswordMsg puts
    /// into CSUserPasswdMsg.
    /// </summary>
    public static string GetDeviceType()
    {
        return GameReport.GetDeviceType();
    }

    public static string GetMacAddr()
    {
        return GameReport.GetMacAddr();
    }

    public static string GetOSVersion()
    {
        return GameReport.GetDeviceVersion();
    }

    public static string GetDeviceUniqueId()
    {
        return GameReport._getOpenUDID();
    }

    /// <summary>
    /// Returns the live list rather than a copy, so callers see each rebuild done by
    /// GetServerLstCallback.
    /// </summary>
    public static List<GameServerInfo> GameServerLst
    {
        get
        {
            return m_GameServerLst;
        }
    }

    /// <summary>
    /// Linear search that returns the first non-null entry whose SrvName matches exactly, or null
    /// when none does, including for an empty list.
    /// </summary>
    public static GameServerInfo GetGameServerInfo(string szServerName)
    {
        foreach (GameServerInfo GameInfo in m_GameServerLst)
        {
            if (GameInfo != null && GameInfo.SrvName == szServerName)
            {
                return GameInfo;
            }
        }

        return null;
    }

    /// <summary>
    /// Written by OnSelectRole and readable or overridable here.
    /// </summary>
    public long SelectRoleId
    {
        get
        {
            return m_lSelectRoleId;
        }
        set
        {
            m_lSelectRoleId = value;
        }
    }

    /// <summary>
    /// Null until Start has run ReadUserInfo.
    /// </summary>
    public static List<SaveUserData> SaveUserLst
    {
        get
        {
            return m_SaveUserInfo;
        }
    }

    /// <summary>
    /// Game Server
    /// </summary>
    public static string SelLineName
    {
        // Line name of the current selection. It is stored and persisted only; SelectServerLogin
        // finds the line by gs id, not by this name.
        get
        {
            return m_szSelLineName;
        }
        set
        {
            m_szSelLineName = value;
        }
    }

    public static string SelSrvName
    {
        get
        {
            return m_szSelSrvName;
        }
        set
        {
            m_szSelSrvName = value;
        }
    }

    public static string SelLineGsId
    {
        get
        {
            return m_szSelLineGsId;
        }
        set
        {
            m_szSelLineGsId = value;
        }
    }

    public static int SelServerType
    {
        get
        {
            return m_iSelServerType;
        }
        set
        {
            m_iSelServerType = value;
        }
    }

    public static int SelGroupId
    {
        get
        {
            return m_iSelGroupId;
        }
        set
        {
            m_iSelGroupId = value;
        }
    }

    /// <summary>
    /// The entry at index 0 is the last login, because SetUserInfo moves each updated entry to the
    /// front. Returns null when nothing is saved yet.
    /// </summary>
    public static SaveUserData LastLoginUserData
    {
        get
        {
            if (m_SaveUserInfo == null || m_SaveUserInfo.Count < 1)
            {
                return null;
            }
            return m_SaveUserInfo[0];
        }
    }

    /// <summary>
    /// Matches by character id alone, across all accounts, and returns the first hit; SetUserInfo
    /// uses it to find the entry to replace.
    /// </summary>
    public static SaveUserData IsHaveThisUserData(long lCharId)
    {
        if (null == m_SaveUserInfo)
        {
            return null;
        }

        for (int i = 0; i < m_SaveUserInfo.Count; ++i)
        {
            if (m_SaveUserInfo[i]._SaveMsg.CharId == lCharId)
            {
                return m_SaveUserInfo[i];
            }
        }

        return null;
    }

    /// <summary>
    /// Needs both the account and the character id to match, and skips entries without a message.
    /// OnStartLoginClick uses it to fill in blank credentials and the recent server.
    /// </summary>
    public static SaveUserData GetUserData(string szAccount, long lCharId)
    {
        if (null == m_SaveUserInfo)
        {
            return null;
        }

        foreach (SaveUserData Iter in m_SaveUserInfo)
        {
            if (Iter._szAccount == szAccount &&
               Iter._SaveMsg != null && Iter._SaveMsg.CharId == lCharId)
            {
                return Iter;
            }
        }

        return null;
    }

    /// <summary>
    /// Writes "b64(server);b64(line);b64(gsId);type;group;" to ConfigDB. For example, type 2 and
    /// group 7 end the string with "2;7;". If the line name, server name or gs id is empty, it
    /// returns before saving, so the previously stored value stays.
    /// </summary>
    public static void SaveLastServerInfo()
    {
        if (!string.IsNullOrEmpty(SelLineName))
        {
            string szSaveValue = "";
            if (!string.IsNullOrEmpty(SelSrvName))
            {
                byte[] bytes = System.Text.Encoding.UTF8.GetBytes(SelSrvName);
                // Each text field is Base64-encoded from UTF-8, which keeps a ';' inside a server
                // or line name from splitting the stored fields.
                szSaveValue = szSaveValue + Convert.ToBase64String(bytes) + ";";
            }
            else
            {
                return;
            }

            byte[] bytes1 = System.Text.Encoding.UTF8.GetBytes(SelLineName);
            szSaveValue = szSaveValue + Convert.ToBase64String(bytes1) + ";";

            if (!string.IsNullOrEmpty(SelLineGsId))
            {
                byte[] bytes2 = System.Text.Encoding.UTF8.GetBytes(SelLineGsId);
                szSaveValue = szSaveValue + Convert.ToBase64String(bytes2) + ";";
            }
            else
            {
                return;
            }

            // The two integers are written as plain decimal text, and ReadLastServerInfo parses
            // them back with int.TryParse.
            szSaveValue = szSaveValue + Convert.ToString(SelServerType) + ";";
            szSaveValue = szSaveValue + Convert.ToString(SelGroupId) + ";";

            ConfigDB.SaveDataString(RRM_SAVEDATA.RRM_SAVEDATA_LASTSERVER, szSaveValue);
        }
    }

    /// <summary>
    /// Reads the fields by position. Fields missing from a shorter string leave the current static
    /// values unchanged, so an older save with fewer fields still loads what it has.
    /// </summary>
    public static void ReadLastServerInfo()
    {
        string szSaveValue = ConfigDB.ReadDataString(RRM_SAVEDATA.RRM_SAVEDATA_LASTSERVER);
        if (string.IsNullOrEmpty(szSaveValue))
        {
            return;
        }

        // Because of the trailing ';', a full save splits into six parts, and the last one is
        // empty and ignored.
        string[] LastSeverInfo = szSaveValue.Split(";".ToCharArray());
        if (null == LastSeverInfo)
        {
            return;
        }

        if (LastSeverInfo.Length > 0)
        {
            SelSrvName = System.Text.Encoding.UTF8.GetString(System.Convert.FromBase64String(LastSeverInfo[0]));
        }

        if (LastSeverInfo.Length > 1)
        {
            SelLineName = System.Text.Encoding.UTF8.GetString(System.Convert.FromBase64String(LastSeverInfo[1]));
        }
        if (LastSeverInfo.Length > 2)
        {
            SelLineGsId = System.Text.Encoding.UTF8.GetString(System.Convert.FromBase64String(LastSeverInfo[2]));
        }

        if (LastSeverInfo.Length > 3)
        {
            int iTmpType = 0;
            // When the text does not parse as an int, SelServerType keeps its previous value
            // rather than being set to 0.
            if (int.TryParse(LastSeverInfo[3], out iTmpType))
            {
                SelServerType = iTmpType;
            }
        }

        if (LastSeverInfo.Length > 4)
        {
            int iTmpId = 0;
            if (int.TryParse(LastSeverInfo[4], out iTmpId))
            {
                SelGroupId = iTmpId;
            }
        }
    }

    /// <summary>
    /// Move-to-front update: an existing entry with the same character id is removed and refilled.
    /// It takes the current server selection and the confirmed Account and Password, is inserted at
    /// index 0, and the whole list is saved again. Does nothing before Start has loaded the list.
    /// </summary>
    public static void SetUserInfo(SCUserInfoMsg Msg)
    {
        if (null == m_SaveUserInfo)
        {
            return;
        }

        SaveUserData SaveInfo = IsHaveThisUserData(Msg.CharId);
        if (null == SaveInfo)
        {
            SaveInfo = new SaveUserData();
        }
        else
        {
            // Removing the old entry before inserting it again keeps a single entry per character
            // id.
            m_SaveUserInfo.Remove(SaveInfo);
        }

        SaveInfo._SaveMsg = Msg;
        SaveInfo._szServerName = SelSrvName;
        SaveInfo._szLineName = SelLineName;
        SaveInfo._szLineGsId = SelLineGsId;
        // Uses the static Account and Password, so SynchroAccAndPsw must run first for the entry
        // to carry the account that just logged in.
        SaveInfo._szAccount = Account;
        SaveInfo._szPassword = Password;

        m_SaveUserInfo.Insert(0, SaveInfo);

        SaveAllUserInfo();
    }

    /// <summary>
    /// Writes every saved entry with a message as one JSON object in an array. The object has keys
    /// UserMsg, SrvName, LineName, LineGsId, Account and Password. The text fields are Base64 of
    /// UTF-8, or "" when null or empty, and UserMsg is the Thrift-serialized message in Base64.
    /// Entries with no message are left out of the file.
    /// </summary>
    public static void SaveAllUserInfo()
    {
        if (null == m_SaveUserInfo)
        {
            return;
        }

        ArrayList SaveArray = new ArrayList();

        string szByte = string.Empty;

        for (int i = 0; i < m_SaveUserInfo.Count; ++i)
        {
            if (null == m_SaveUserInfo[i] || null == m_SaveUserInfo[i]._SaveMsg)
            {
                continue;
            }
            Dictionary<string, string> SaveHash = new Dictionary<string, string>();

            string szSrvName = m_SaveUserInfo[i]._szServerName;
            string szLineName = m_SaveUserInfo[i]._szLineName;
            string szLinegsId = m_SaveUserInfo[i]._szLineGsId;
            string szAccount = m_SaveUserInfo[i]._szAccount;
            string szPassword = m_SaveUserInfo[i]._szPassword;
            if (!string.IsNullOrEmpty(szSrvName))
            {
                szSrvName = Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(szSrvName));
            }
            else
            {
                szSrvName = string.Empty;
            }

            if (!string.IsNullOrEmpty(szLineName))
            {
                szLineName = Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(szLineName));
            }
            else
            {
                szLineName = string.Empty;
            }

            if (!string.IsNullOrEmpty(szLinegsId))
            {
                szLinegsId = Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(szLinegsId));
            }
            else
            {
                szLinegsId = string.Empty;
            }

            if (!string.IsNullOrEmpty(szAccount))
            {
                szAccount = Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(szAccount));
            }
            else
            {
                szAccount = string.Empty;
            }

            if (!string.IsNullOrEmpty(szPassword))
            {
                szPassword = Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(szPassword));
            }
            else
            {
                szPassword = string.Empty;
            }

            // The message is serialized with Thrift and then Base64-encoded so that the binary
            // bytes fit in a JSON string; ReadUserInfo reverses both steps.
            byte[] Buff = ClientThriftSerialize.Serialize(m_SaveUserInfo[i]._SaveMsg);
            szByte = Convert.ToBase64String(Buff);

            SaveHash["UserMsg"] = szByte;
            SaveHash["SrvName"] = szSrvName;
            SaveHash["LineName"] = szLineName;
            SaveHash["LineGsId"] = szLinegsId;
            SaveHash["Account"] = szAccount;
            SaveHash["Password"] = szPassword;
            SaveArray.Add(SaveHash);
        }

        string szjsonString = MiniJSON.jsonEncode(SaveArray);

        ConfigDB.SaveDataString(RRM_SAVEDATA.RRM_SAVEDATA_USERINFO, szjsonString);
    }

    /// <summary>
    /// Reverses SaveAllUserInfo and returns a new list. When nothing is stored it returns an empty
    /// list. When any step throws, the exception is logged and the entries already parsed are
    /// returned, so later entries are dropped.
    /// </summary>
    private static List<SaveUserData> ReadUserInfo()
    {
        List<SaveUserData> SaveUserInfo = new List<SaveUserData>();

        string szSaveValue = ConfigDB.ReadDataString(RRM_SAVEDATA.RRM_SAVEDATA_USERINFO);
        if (string.IsNullOrEmpty(szSaveValue))
        {
            return SaveUserInfo; ;
        }

        try
        {
            object Hash = MiniJSON.jsonDecode(szSaveValue);
            if (null == Hash)
            {
                return SaveUserInfo;
            }
            // If the decoded JSON is not an array, AnArray is null and the foreach throws, which
            // the catch below turns into an empty result.
            ArrayList AnArray = Hash as ArrayList;

            string szTmp = string.Empty;
            foreach (object Obj in AnArray)
            {
                // The cast throws for an element that is not a Hashtable, which ends parsing at
                // that element through the catch.
                System.Collections.Hashtable CurHash = (Hashtable)Obj;
                if (null == CurHash)
                {
                    continue;
                }

                SaveUserData SaveData = new SaveUserData();
                // A default message is created first, so an entry without "UserMsg" still has a
                // non-null _SaveMsg and is not skipped by SaveAllUserInfo later.
                SaveData._SaveMsg = new SCUserInfoMsg();
                if (CurHash.ContainsKey("UserMsg"))
                {
                    byte[] Buff = Convert.FromBase64String(CurHash["UserMsg"].ToString());
                    ClientThriftSerialize.DeSerialize(SaveData._SaveMsg, Buff);
                }

                if (CurHash.ContainsKey("SrvName"))
                {
                    SaveData._szServerName = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(CurHash["SrvName"].ToString()));
                }
                if (CurHash.ContainsKey("LineName"))
                {
                    SaveData._szLineName = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(CurHash["LineName"].ToString()));
                }
                if (CurHash.ContainsKey("LineGsId"))
                {
                    SaveData._szLineGsId = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(CurHash["LineGsId"].ToString()));
                }

                if (CurHash.ContainsKey("Account"))
                {
                    SaveData._szAccount = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(CurHash["Account"].ToString()));
                }
                if (CurHash.ContainsKey("Password"))
                {
                    SaveData._szPassword = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(CurHash["Password"].ToString()));
                }
                SaveUserInfo.Add(SaveData);
            }
        }
        catch (System.Exception E)
        {
            ClientLog.Instance.LogError(E.ToString());
        }

        return SaveUserInfo;
    }

    public static bool AutoReconnect
    {
        get
        {
            return m_bAutoReconnect;
        }
        set
        {
            m_bAutoReconnect = value;
        }
    }
    public static bool FirstLogin
    {
        get
        {
            return m_bFirstLogin;
        }
        set
        {
            m_bFirstLogin = value;
        }
    }

    /// <summary>
    /// Loads the saved logins and the last server choice here, so the static helpers that use
    /// m_SaveUserInfo have data only after this component has started.
    /// </summary>
    void Start()
    {
        GameObject Network = GameObject.Find("/CommonScript/ClientNetwork");
        if (null != Network)
        {
            m_ClientNetwork = Network.GetComponent<ClientNetwork>();
        }

        m_DynamicUI = DynamicUI.GetInstance();

        // Clears the login type and the three registration checks, so the register button starts
        // disabled.
        m_LoginType = ClientLogin.LoginType.LOGIN_TYPE_NONE;

        m_bRegisterAccRight = false;
        m_bRegisterPswRight = false;
        m_bRegisterRePswRight = false;

        m_SaveUserInfo = ReadUserInfo();
        ReadLastServerInfo();
    }

    private void AutoReconnected()
    {
        if (MatchRoom.Instance.InInviteRoom && MatchRoom.Instance.RoomState != MatchRoom.ERoomState.Dancing)
        {
            MatchRoom.Instance.ExitRoomToMainUI();
            return;
        }

        if (GroundRoom.GetInstance().IsInGroundRoom())
        {
            GroundRoom.GetInstance().DoExitGroundRoom();
        }
    }

    /// <summary>
    /// Re-login used by the reconnect branch: SDK builds go through OfflinePlay's channel re-login,
    /// and other builds resend the login message with the stored credentials.
    /// </summary>
    private void AllChannelReConnect()
    {
        if (CommonDefines.IsSDKVersion())
        {
            OfflinePlay.GetInstance().ChannelReLogin();
        }
        else
        {
            SendLoginMsg();
        }
    }

    /// <summary>
    /// Earliest time of the next OnStartLoginClick (5 seconds after a click). GetServerLstCallback
    /// resets it to 0 so that the player can retry as soon as the gateway answers.
    /// </summary>
    float m_fLoginTickTime = 0f;
    /// <summary>
    /// Earliest time of the next OnLogin, 5 seconds after the previous one. This is set even when
    /// CanClickLogin then refuses the call.
    /// </summary>
    float m_fConnectTickTime = 0f;
    /// <summary>
    /// 0 means no error, -1 means show the version update screen, and any other value is a
    /// MESSAGE_ID to show as a tip. Callbacks and SelectServerLogin set it, and Update shows it and
    /// clears it.
    /// </summary>
    private int m_GatewayErrorId = 0;
    private MESSAGE_ID m_LoginErrorId = MESSAGE_ID.NONE;
    /// <summary>
    /// Result of the account-check or registration callback. It is passed to RecvCheckAccount or
    /// RecvRegisterAccount on the next frame and then cleared.
    /// </summary>
    private bool m_bIsSucc = false;
    /// <summary>
    /// Runs the login state machine from the frame loop, so UI and network calls triggered by HTTP
    /// callbacks happen here rather than inside the callbacks. Each frame it handles one transition
    /// for the current state and then shows any pending gateway error.
    /// </summary>
    void Update()
    {
        if (null == m_ClientNetwork)
            return;

        lock (_LoginLock)
        {
            if (AutoReconnect)
            {
                // Reconnect mode ends when the network reports a connect timeout or the deadline
                // passes. For example, started at 100.0 s, it gives up once realtimeSinceStartup
                // exceeds 120.0 s. The state drops to NONE, so the switch below does nothing this
                // frame.
                if (m_ClientNetwork.IsConnectStateTimeout() || m_fReconnectTimeout < Time.realtimeSinceStartup)
                {
                    AutoReconnect = false;

                    m_LoginState = LoginEventState.LOGIN_EVENT_NONE;
                }

                switch (m_LoginState)
                {
                    // Once the socket reports connected, the state moves to waiting for user info
                    // and the re-login is sent once.
                    case LoginEventState.LOGIN_EVENT_TRY_CONNECT:
                        {
                            if (m_ClientNetwork.IsConnected())
                            {
                                m_LoginState = LoginEventState.LOGIN_EVENT_WAIT_USERINFO;
                                AllChannelReConnect();
                            }
                        }
                        break;
                    case LoginEventState.LOGIN_EVENT_WAIT_USERINFO:
                        break;
                    // In reconnect mode the fade is skipped: the state goes straight to CONNECTED
                    // and reconnect mode ends.
                    case LoginEventState.LOGIN_EVENT_CONNECTED_ALPHA:
                        m_LoginState = LoginEventState.LOGIN_EVENT_CONNECTED;
                        AutoReconnect = false;
                        break;
                    default:
                        break;
                }

                if (MESSAGE_ID.NONE != m_LoginErrorId)
                {
                    MessageBox.Instance.CreateTipIdBox(m_LoginErrorId, 3.0f);
                    m_LoginErrorId = MESSAGE_ID.NONE;
                }
            }
            else
            {
                LoginEventState curState = m_LoginState;
                switch (m_LoginState)
                {
                    // The check and register results arrive through callbacks; they are acted on
                    // here and the state is returned to idle in the same frame.
                    case LoginEventState.LOGIN_EVENT_CHECKACCOUNT:
                        RecvCheckAccount(m_bIsSucc);
                        m_LoginState = LoginEventState.LOGIN_EVENT_NONE;
                        m_bIsSucc = false;
                        break;
                    case LoginEventState.LOGIN_EVENT_REGISTERACCOUNT:
                        RecvRegisterAccount(m_bIsSucc);
                        m_LoginState = LoginEventState.LOGIN_EVENT_NONE;
                        m_bIsSucc = false;
                        break;
                    // The server list is ready, so the select-server panel is shown. Next frame,
                    // LOGIN_EVENT_SELSRV picks a default line.
                    case LoginEventState.LOGIN_EVENT_GETSERVERLST:
                        m_LoginState = LoginEventState.LOGIN_EVENT_SELSRV;
                        if (null != m_DynamicUI && null != m_DynamicUI.LoginUI)
                            DynamicUI.GetInstance().LoginUI.SwitchGroup(GUILogin.GROUP_TYPE.GROUP_TYPE_SELECTSERVER);
                        break;
                    // In C#, default only runs when no case label matches, so its place among the
                    // cases has no effect.
                    default:
                        break;
                    case LoginEventState.LOGIN_EVENT_WAIT:
                        {
                            // Counts down by frame time and starts the socket connect when it
                            // reaches zero. With OnLogin's 0.001 s, that happens on the first
                            // frame.
                            if (m_fLoginTime > 0.0f)
                            {
                                m_fLoginTime -= Time.deltaTime;
                                if (m_fLoginTime <= 0.0f)
                                {
                                    m_LoginState = LoginEventState.LOGIN_EVENT_TRY_CONNECT;
                                    m_ClientNetwork.ConnectToServer();
                                }
                            }
                        }
                        break;
                    case LoginEventState.LOGIN_EVENT_TRY_CONNECT:
                        {
                            if (m_ClientNetwork.IsConnected())
                            {
                                m_LoginState = LoginEventState.LOGIN_EVENT_WAIT_USERINFO;
                                SendLoginMsg();
                            }
                            else if (m_ClientNetwork.CanTryConnect())
                            {
                                ResetConnectEvent();
                            }
                        }
                        break;
                    // Fade-out: alpha is 3.3333333 times the time left. Starting from 0.3 s, alpha
                    // goes from about 1.0 down, reaching 0.5 when 0.15 s is left. When the time
                    // runs out, it falls through to the CONNECTED handling below.
                    case LoginEventState.LOGIN_EVENT_CONNECTED_ALPHA:
                        {
                            if (m_fLoginTime > 0.0f)
                            {
                                m_fLoginTime -= Time.deltaTime;

                                if (m_fLoginTime > 0.0f)
                                {
                                    // 销毁登陆UI显示
                                    GameObject LoginUIRoot = m_DynamicUI.GetUIObj(GUIDefines.UI_ASSET_ID.LOGINMAIN);
                                    if (null != LoginUIRoot)
                                    {
                                        SceneEventControl.RecursiveSetUIAlpha(LoginUIRoot, 3.3333333f * m_fLoginTime);
                                    }
                                    // The break leaves the case while time remains, so the scene
                                    // change below runs only once, on the frame the countdown
                                    // ends.
                                    break;
                                }
                            }

                            m_LoginState = LoginEventState.LOGIN_EVENT_CONNECTED;

                            if (m_DynamicUI != null)
                            {
                                if (FirstLogin)	// 首次进入游戏
                                {
                                    // 记得释放数据
                                    m_DynamicUI.DestroyAllUI();
                                    // GetTotalMemory divided by 1024 records the memory figure in
                                    // KB before the main scene loads.
                                    MemoryUseCheck.Instance.BeforeLoginMem = PlatformControl.GetTotalMemory() / 1024;
                                    MemoryUseCheck.Instance.OutputMemLog();
                                    DynamicUI.GetInstance().EnterGameMainScene();
                                }
                                else
                                {
                                    // 离线游戏重连
                                    OfflinePlay.GetInstance().OnReLoginSuccess();
                                }
                            }
                        }
                        break;
                    case LoginEventState.LOGIN_EVENT_WAIT_USERINFO:
                        break;
                    case LoginEventState.LOGIN_EVENT_SELSRV_LOGIN:
                        {
                            // The state is set back to NONE before the call, so a failed
                            // SelectServerLogin is not retried every frame.
                            m_LoginState = LoginEventState.LOGIN_EVENT_NONE;
                            SelectServerLogin(SelSrvName, SelLineName, SelLineGsId);
                        }
                        break;
                    // Auto-selects a default line, but only when a server name is already
                    // selected. It takes the first recent-server entry that has an event script
                    // and is not under maintenance. When the recent list is empty, it takes the
                    // first such line found in the full server list instead.
                    case LoginEventState.LOGIN_EVENT_SELSRV:
                        {
                            m_LoginState = LoginEventState.LOGIN_EVENT_NONE;
                            if (null != m_DynamicUI && null != m_DynamicUI.LoginUI && null != m_DynamicUI.LoginUI.RecentSrvLst && !string.IsNullOrEmpty(SelSrvName))
                            {
                                LineInfoBaseUI SrvBaseUI = null;
                                SrvInfoBaseUI lineBaseUI = null;
                                for (int i = 0; i < m_DynamicUI.LoginUI.RecentSrvLst.Count; i++)
                                {
                                    SrvBaseUI = m_DynamicUI.LoginUI.RecentSrvLst[i];
                                    if (null == SrvBaseUI || null == SrvBaseUI.EventScript)
                                    {
                                        continue;
                                    }
                                    if (SrvBaseUI.EventScript.ServerState == GameLineStatusType.MAINT)
                                    {
                                        continue;
                                    }

                                    SelSrvName = SrvBaseUI.ServerName;
                                    SelLineGsId = SrvBaseUI.GsId;
                                    OnSelectServer(SrvBaseUI, SelSrvName, SrvBaseUI.EventScript.LineName,
                                        SelLineGsId, (null == SrvBaseUI.MainObj) ? null : SrvBaseUI.MainObj.transform);
                                    break;
                                }

                                // The full list is searched only when the recent list is empty. If
                                // every recent entry is under maintenance, no default is chosen.
                                if (0 >= m_DynamicUI.LoginUI.RecentSrvLst.Count)
                                {
                                    bool bFind = false;
                                    for (int i = 0; i < m_DynamicUI.LoginUI.SrvLst.Count; i++)
                                    {
                                        lineBaseUI = m_DynamicUI.LoginUI.SrvLst[i];
                                        if (null == lineBaseUI || null == lineBaseUI.LineLst)
                                        {
                                            continue;
                                        }

                                        for (int j = 0; j < lineBaseUI.LineLst.Count; j++)
                                        {
                                            SrvBaseUI = lineBaseUI.LineLst[j];
                                            if (null == SrvBaseUI)
                                            {
                                                continue;
                                            }

                                            if (null == SrvBaseUI || null == SrvBaseUI.EventScript)
                                            {
                                                continue;
                                            }
                                            if (SrvBaseUI.EventScript.ServerState == GameLineStatusType.MAINT)
                                            {
                                                continue;
                                            }

                                            bFind = true;
                                            SelSrvName = SrvBaseUI.ServerName;
                                            SelLineGsId = SrvBaseUI.GsId;
                                            OnSelectServer(SrvBaseUI, SelSrvName, SrvBaseUI.EventScript.LineName,
                                                SelLineGsId, (null == SrvBaseUI.MainObj) ? null : SrvBaseUI.MainObj.transform);
                                            break;
                                        }
                                        // bFind carries the inner loop's success out to the outer
                                        // loop, because break only leaves the innermost loop.
                                        if (bFind)
                                        {
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                        break;
                }

                if (0 != m_GatewayErrorId)
                {
                    // -1 is set by GetServerLstCallback when the gateway returns a package URL,
                    // and it opens the forced version update.
                    if (-1 == m_GatewayErrorId)    // 跳转
                    {
                        ConfigUpdate.Instance.ShowVersionUpdate();
                    }
                    else
                    {
                        // For any other error, the login UI goes back to the start group before
                        // the tip is shown, so the player can start again.
                        GUILogin loginUI = DynamicUI.GetInstance().LoginUI;
                        if (loginUI != null)
                        {
                            loginUI.SwitchGroup(GUILogin.GROUP_TYPE.GROUP_TYPE_START);
                        }

                        MessageBox.Instance.CreateTipIdBox(m_GatewayErrorId, 2.0f);
                    }

                    m_GatewayErrorId = 0;
                }
            }
        }

        // Re-checked every frame while the login UI is active, so the register button follows the
        // three input checks as soon as they change.
        if (null != m_DynamicUI && null != m_DynamicUI.LoginUI && m_DynamicUI.LoginUI.IsActive())
        {
            if (RegisterAccRight && RegisterPswRight && RegisterRePswRight)
            {
                m_DynamicUI.LoginUI.EnableRegisterBtn(true);
            }
            else
            {
                m_DynamicUI.LoginUI.EnableRegisterBtn(false);
            }
        }
    }

    /// <summary>
    /// Starts reconnect mode with a 20-second window and begins a socket connect. m_ClientNetwork
    /// is used without a check, so Start must have found the network object first.
    /// </summary>
    public void TryAutoReconnect()
    {
        AutoReconnect = true;
        m_fReconnectTimeout = Time.realtimeSinceStartup + 20.0f;

        m_LoginState = LoginEventState.LOGIN_EVENT_TRY_CONNECT;
        m_ClientNetwork.ConnectToServer();
    }

    /// <summary>
    /// True only when a network component exists and the state machine is idle; OnLogin refuses to
    /// start unless this holds.
    /// </summary>
    public bool CanClickLogin()
    {
        if (null == m_ClientNetwork)
        {
            return false;
        }

        if (LoginEventState.LOGIN_EVENT_NONE != m_LoginState)
        {
            return false;
        }

        return true;
    }

    /// <summary>
    /// Reports that the whole login has completed, not just that the socket is open; the state
    /// reaches CONNECTED only after user info arrives and the fade ends.
    /// </summary>
    public bool IsConnected()
    {
        if (null == m_ClientNetwork)
        {
            return false;
        }

        if (LoginEventState.LOGIN_EVENT_CONNECTED != m_LoginState)
        {
            return false;
        }

        return true;
    }

    /// <summary>
    /// Usual order: GETSERVERLST (gateway callback), SELSRV (Update), then NONE. OnLogin then sets
    /// WAIT or TRY_CONNECT, SendLoginMsg sets WAIT_USERINFO, OnRecv_UserInfo sets CONNECTED_ALPHA,
    /// and the fade ends in CONNECTED. CHECKACCOUNT and REGISTERACCOUNT are one-frame handoffs from
    /// HTTP callbacks.
    /// </summary>
    private enum LoginEventState
    {
        LOGIN_EVENT_NONE = 0,
        LOGIN_EVENT_CHECKACCOUNT,
        LOGIN_EVENT_REGISTERACCOUNT,
        LOGIN_EVENT_GETSERVERLST,
        LOGIN_EVENT_SELSRV,
        LOGIN_EVENT_SELSRV_LOGIN,
        LOGIN_EVENT_WAIT,
        LOGIN_EVENT_TRY_CONNECT,
        LOGIN_EVENT_WAIT_USERINFO,
        LOGIN_EVENT_CONNECTED_ALPHA,
        LOGIN_EVENT_CONNECTED
    }

    /// <summary>
    /// Entry point of a login click. It throttles clicks, checks reachability, fills in blank
    /// credentials from a saved entry, restores that entry's server and asks the gateway for the
    /// server list. RecvRegisterAccount calls it with character id 0 after a successful
    /// registration.
    /// </summary>
    public void OnStartLoginClick(LoginType bType, string szAccount, string szPassword, long lCharId)
    {
        URLParams param;
        string szURL;
        SaveUserData CurData = null;

        MemoryUseCheck.Instance.BeforeLoginMem = PlatformControl.GetTotalMemory() / 1024;

        // Blocks clicks for 5 seconds. For example, a click at 10.0 s blocks until 15.0 s, unless
        // the gateway answers first and resets the timer.
        if (Time.realtimeSinceStartup < m_fLoginTickTime)
        {
            MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.LOGIN_LINK_LIMIT, 2.0f);
            return;
        }
        m_fLoginTickTime = Time.realtimeSinceStartup + 5;

        if (Application.internetReachability == NetworkReachability.NotReachable)
        {
            MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.NO_NETWORK_TIP, 3.0f);
            return;
        }

        param = new URLParams();
        szURL = string.Empty;

        // Both branches use the same region URL and callback; the non-channel branch also resolves
        // credentials and the recent server from saved data.
        if (bType == LoginType.LOGIN_TYPE_CHANNEL)
        {
            szURL = GlobalValue.GetRegionURL();
            param.Callback = new URLCallback(GetServerLstCallback);
        }
        else
        {
            CurData = GetUserData(szAccount, lCharId);
            // If either the account or the password is blank, both are replaced from the saved
            // entry for this account and character id. Without such an entry, or with blank saved
            // values, the account-entry panel is shown and nothing is sent.
            if (string.IsNullOrEmpty(szAccount) || string.IsNullOrEmpty(szPassword))
            {
                if (null == CurData || string.IsNullOrEmpty(CurData._szAccount) || string.IsNullOrEmpty(CurData._szPassword))
                {
                    DynamicUI.GetInstance().LoginUI.SwitchGroup(GUILogin.GROUP_TYPE.GROUP_TYPE_ACCOUNT);
                    return;
                }

                szAccount = CurData._szAccount;
                szPassword = CurData._szPassword;
            }

            szURL = GlobalValue.GetRegionURL();
            param.Callback = new URLCallback(GetServerLstCallback);

            // 最近使用服务器
            if (null != CurData)
            {
                // The saved server is restored only when its name, line name and gs id are all
                // present, so a partial record does not override the current choice.
                if (!string.IsNullOrEmpty(CurData._szServerName) && !string.IsNullOrEmpty(CurData._szLineName) && !string.IsNullOrEmpty(CurData._szLineGsId))
                {
                    SelSrvName = CurData._szServerName;
                    SelLineName = CurData._szLineName;
                    SelLineGsId = CurData._szLineGsId;
                }
            }
        }

        // Resets to idle so that OnLogin's CanClickLogin check passes later, once a server is
        // chosen.
        m_LoginState = LoginEventState.LOGIN_EVENT_NONE;

        // In this build type, the gateway is skipped and OnLogin connects to an address and line
        // id written in the code.
        if (CommonDefines.IsVersionOfDepartmentVersion())
        {
            m_szTemporaryAcc = szAccount;
            m_SzTemporaryPsw = szPassword;
            m_LoginType = bType;
            SelLineGsId = "199640";
            OnLogin("203.0.113.10", "8080", "m2.example");
            return;
        }

        // With an empty region URL nothing is sent and the state stays idle; only the 5-second
        // click throttle remains set.
        if (!string.IsNullOrEmpty(szURL))
        {
            m_szTemporaryAcc = szAccount;
            m_SzTemporaryPsw = szPassword;
            m_LoginType = bType;

            SendMsgToGateway(szURL, param);

            // These builds show a wait overlay with a 70-second timeout; GetServerLstCallback
            // removes it for the same builds.
            if (CommonDefines.IsRALVILORVersion() || CommonDefines.IsVNVersion())
            {
                string szMessageText = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(MESSAGE_ID.LOADING_WAIT_TIP);
                PlayWait.Instance.CreateWithTimeOutAndSprite(szMessageText, 70.0f);
            }
            return;
        }
    }

    /// <summary>
    /// Does nothing when the parameters are null or the URL is empty; otherwise it hands the
    /// request to HttpUtil, which calls Params.Callback with the result.
    /// </summary>
    public void SendMsgToGateway(string szUrl, URLParams Params)
    {
        if (null != Params && !string.IsNullOrEmpty(szUrl))
        {
            HttpUtil.Instance.RequestUrl(szUrl, Params, true);
        }
    }

    /// <summary>
    /// Turns the gateway's line objects into GameServerLine entries. It reads the keys gsId, name,
    /// onlines, state, new and recommend. A missing or unparsable key leaves that field at its
    /// default, null elements are skipped, and a null list gives an empty result.
    /// </summary>
    List<GameServerLine> ParseLines(ArrayList LinesLst)
    {
        List<GameServerLine> LineResult = new List<GameServerLine>();

        if (null == LinesLst)
        {
            return LineResult;
        }

        string szLineGsId = "gsId";
        string szLineName = "name";
        string szOnLines = "onlines";
        string szLineState = "state";
        string szLineNew = "new";
        string szRecommend = "recommend";

        foreach (System.Collections.Hashtable CurHash in LinesLst)
        {
            if (null == CurHash)
            {
                continue;
            }

            GameServerLine GameLine = new GameServerLine();

            if (CurHash.ContainsKey(szLineGsId))
            {
                GameLine.LineGsId = CurHash[szLineGsId].ToString();
            }

            if (CurHash.ContainsKey(szLineName))
            {
                GameLine.LineName = CurHash[szLineName].ToString();
            }

            if (CurHash.ContainsKey(szOnLines))
            {
                int iTmpValue = 0;
                // Going through ToString and TryParse accepts the value whether the JSON holds it
                // as a number or as numeric text.
                if (int.TryParse(CurHash[szOnLines].ToString(), out iTmpValue))
                {
                    GameLine.OnLinePlayerNum = iTmpValue;
                }
            }

            if (CurHash.ContainsKey(szLineState))
            {
                int iTmpState = 0;
                if (int.TryParse(CurHash[szLineState].ToString(), out iTmpState))
                {
                    // The parsed int is cast to GameLineStatusType without a range check, so an
                    // unknown state number is kept as that number.
                    GameLine.LineState = (GameLineStatusType)iTmpState;
                }
            }

            if (CurHash.ContainsKey(szLineNew))
            {
                bool bValue = false;
                // bool.TryParse ignores case, so both "true" and the "True" produced by a boxed
                // bool's ToString parse.
                if (bool.TryParse(CurHash[szLineNew].ToString(), out bValue))
                {
                    GameLine.IsNewLine = bValue;
                }
            }

            if (CurHash.ContainsKey(szRecommend))
            {
                bool bValue = false;
                if (bool.TryParse(CurHash[szRecommend].ToString(), out bValue))
                {
                    GameLine.IsRecommend = bValue;
                }
            }

            LineResult.Add(GameLine);
        }

        return LineResult;
    }

    /// <summary>
    /// Turns login-server objects into LoginServerInfo entries with ip, port and isOpen. Port stays
    /// text, and isOpen stays at its default unless it parses as a bool.
    /// </summary>
    List<LoginServerInfo> ParseLoginSrv(ArrayList LoginSrvLst)
    {
        List<LoginServerInfo> SrvResult = new List<LoginServerInfo>();
        if (null == LoginSrvLst)
        {
            return SrvResult;
        }

        string szLoginSrvIp = "ip";
        string szLoginSrvPort = "port";
        string szLoginSrvIsOpen = "isOpen";
        foreach (System.Collections.Hashtable CurHash in LoginSrvLst)
        {
            if (null == CurHash)
            {
                continue;
            }

            LoginServerInfo GameLoginSrv = new LoginServerInfo();

            if (CurHash.ContainsKey(szLoginSrvIp))
            {
                GameLoginSrv.LoginSrvIp = CurHash[szLoginSrvIp].ToString();
            }

            if (CurHash.ContainsKey(szLoginSrvPort))
            {
                GameLoginSrv.LoginSrvPort = CurHash[szLoginSrvPort].ToString();
            }

            if (CurHash.ContainsKey(szLoginSrvIsOpen))
            {
                bool bInTmp = false;
                if (bool.TryParse(CurHash[szLoginSrvIsOpen].ToString(), out bInTmp))
                {
                    GameLoginSrv.LoginSrvIsOpen = bInTmp;
                }
            }

            SrvResult.Add(GameLoginSrv);
        }

        return SrvResult;
    }

    /// <summary>
    /// Handles the gateway's reply. On an HTTP failure it retries the next gateway or records an
    /// error. It then handles error and status fields, and a package URL that forces an update.
    /// Otherwise it stores global session values, rebuilds the server list, reconciles the saved
    /// selection and hands over to Update through LOGIN_EVENT_GETSERVERLST.
    /// </summary>
    public void GetServerLstCallback(HttpStatusCode statusCode, System.Collections.Hashtable tabel, System.Collections.ArrayList list, object objParam)
    {
        if (CommonDefines.IsRALVILORVersion() || CommonDefines.IsVNVersion())
        {
            PlayWait.Instance.Destroy();
        }

        ClientLog.Instance.LogError("Get gateway callback, Status : " + statusCode.ToString());
        if (null != tabel)
        {
            foreach (string Key in tabel.Keys)
            {
                ClientLog.Instance.LogError("Get gateway table : " + Key + ":" + tabel[Key]);
            }
        }

        // Any reply, success or failure, lets the player click login again at once.
        m_fLoginTickTime = 0f;

        lock (_LoginLock)
        {
            if (HttpStatusCode.OK != statusCode || null == tabel)
            {
                // While ConfigUpdate reports another gateway, the request is repeated with this
                // same callback. Failures therefore chain through the gateways until ToNextGateWay
                // returns false, and then GATEWAY_CONNECT_FAIL is shown.
                if (ConfigUpdate.Instance.ToNextGateWay())
                {
                    // 请求下一个网关
                    string szURL = GlobalValue.GetRegionURL();
                    URLParams param = new URLParams();
                    param.Callback = new URLCallback(GetServerLstCallback);

                    SendMsgToGateway(szURL, param);
                }
                else
                {
                    m_GatewayErrorId = (int)MESSAGE_ID.GATEWAY_CONNECT_FAIL;
                }
                return;
            }

            const string szGwStatus = "status";
            const string szErrorType = "loginErrorType";

            // A non-zero loginErrorType is used directly as the message id to show. The value is
            // unboxed as double and then truncated to int.
            if (tabel.ContainsKey(szErrorType) && (double)tabel[szErrorType] != 0)
            {
                m_GatewayErrorId = (int)((double)tabel[szErrorType]);
                return;
            }

            // A non-zero status with no specific error type shows the generic connection-failure
            // tip.
            if (tabel.ContainsKey(szGwStatus) && (double)tabel[szGwStatus] != 0)
            {
                m_GatewayErrorId = (int)MESSAGE_ID.COMMON_NETWORK_CONNECT_FAIL;
                return;
            }

            // A package address means the client must update: it is passed as a forced version
            // update, and -1 makes Update open the update screen.
            const string szPackUrl = "pack_addr";
            if (tabel.ContainsKey(szPackUrl))
            {
                string szUrl = tabel[szPackUrl].ToString();
                if (string.IsNullOrEmpty(szUrl))
                {
                    m_GatewayErrorId = (int)MESSAGE_ID.COMMON_NETWORK_CONNECT_FAIL;
                }
                else
                {
                    SCCheckClientVersionMsg Msg = new SCCheckClientVersionMsg();
                    Msg.VersionType = VersionUpdateType.Force;
                    Msg.TipInfo = szUrl;
                    ConfigUpdate.Instance.Recv_CheckVersion(Msg, false);
                    m_GatewayErrorId = -1;
                }
                return;
            }

            string szTmp = "";

            // 语音上传服务器ID
            szTmp = "soundServerId";
            if (tabel.ContainsKey(szTmp))
            {
                GlobalValue.VoiceUploadServerId = tabel[szTmp].ToString();
            }

            // 图像上传服务器ID
            szTmp = "picServerId";
            if (tabel.ContainsKey(szTmp))
            {
                GlobalValue.PictureUploadServerId = tabel[szTmp].ToString();
            }

            szTmp = "gameNotice";
            if (tabel.ContainsKey(szTmp))
            {
                GlobalValue.GameNotice = System.Text.Encoding.UTF8.GetString(System.Text.Encoding.UTF8.GetBytes(tabel[szTmp].ToString()));
            }
            szTmp = "gameSession";
            if (tabel.ContainsKey(szTmp))
            {
                GlobalValue.SetGameSession(tabel[szTmp].ToString());
            }

            // The SDK token is stored only in the builds that isZenvalorAndroidVersion or
            // IsZENVALORIOSVersion select, and is ignored elsewhere.
            szTmp = "sdkToken";
            if (tabel.ContainsKey(szTmp))
            {
                if ((CommonDefines.isZenvalorAndroidVersion() || (CommonDefines.IsZENVALORIOSVersion())))
                {
                    ZenvaLorChannelLogic.Instance.SetToken(tabel[szTmp].ToString());
                }
            }

            // The account id is stored globally and recorded as the old guest id when the channel
            // logic reports a guest account. In the channel builds, the channel SDK then receives
            // the user properties and a login-success notice.
            szTmp = "accountId";
            if (tabel.ContainsKey(szTmp))
            {
                string szAccountId = tabel[szTmp].ToString();

                if (ZenvaLorChannelLogic.Instance.IsGuestAccount())
                {
                    ZenvaLorChannelLogic.Instance.OldGuestAcoundID = szAccountId;
                }

                GlobalValue.SetAccountId(szAccountId);
                if ((CommonDefines.isZenvalorAndroidVersion() || (CommonDefines.IsZENVALORIOSVersion())))
                {
                    // Three channel names get extra user properties; the UIN and HOSTID calls
                    // after this chain then run for every channel.
                    if (ChannelSdkController.zenvalor_getChannel() == "youku")
                    {
                        ChannelSdkController.zenvalor_setPropStr("UIN", ZenvalorLog.instance.GetUid());
                    }
                    else if (ChannelSdkController.zenvalor_getChannel() == "pps")
                    {
                        ChannelSdkController.zenvalor_setPropStr("USERINFO_HOSTID", "ppsmobile_s" + ZenvaLorChannelLogic.Instance.GameServerID);
                    }
                    else if (ChannelSdkController.zenvalor_getChannel() == "kugou_sdk")
                    {
                        ChannelSdkController.zenvalor_setUserInfo("USERINFO_HOSTID", ZenvaLorChannelLogic.Instance.GameServerID);
                        if (PlayerControl.GetInstance().ControlPlayer != null)
                        {
                            ChannelSdkController.zenvalor_setUserInfo("USERINFO_NAME", PlayerControl.GetInstance().ControlPlayer.PlayerName);
                            ChannelSdkController.zenvalor_setUserInfo("USERINFO_GRADE", PlayerControl.GetInstance().ControlPlayer.Level.ToString());
                        }
                    }

                    ChannelSdkController.zenvalor_setPropStr("UIN", ZenvalorLog.instance.GetUid());
                    ChannelSdkController.zenvalor_setPropStr("USERINFO_HOSTID", ZenvaLorChannelLogic.Instance.GameServerID);
                    ChannelSdkController.zenvalor_ntGameLoginSuccess();
                    ClientLog.Instance.LogError("SetToken: uid: " + ZenvalorLog.instance.GetUid() + " hostid: " + ZenvaLorChannelLogic.Instance.GameServerID);
                    // A failure to hide the compact view is only logged, so the server list below
                    // is still parsed.
                    try
                    {
                        ChannelSdkController.zenvalor_ntShowCompactView(false);
                    }
                    catch (Exception e)
                    {
                        ClientLog.Instance.LogError(e.Message);
                    }
                }
            }
            else
            {
                // Without an accountId in the reply, the channel builds show the compact view
                // instead of hiding it.
                if ((CommonDefines.isZenvalorAndroidVersion() || (CommonDefines.IsZENVALORIOSVersion())))
                {
                    ChannelSdkController.zenvalor_ntShowCompactView(true);
                }
            }

            #region 游戏服
            szTmp = "regionList";
            const string szServerName = "wsName";
            const string szGroupId = "groupid";
            const string szDomain = "domain";
            const string szGameLines = "gameLines";
            const string szLoginSrvs = "loginServers";
            const string szServerType = "serverType";

            // The list is cleared only when the reply contains "regionList"; otherwise the
            // previous server list is kept.
            if (null != m_GameServerLst && null != tabel && tabel.ContainsKey(szTmp))
            {
                m_GameServerLst.Clear();
                ArrayList CurServerList = (ArrayList)tabel[szTmp];
                foreach (System.Collections.Hashtable CurGameHash in CurServerList)
                {
                    if (null == CurGameHash)
                    {
                        continue;
                    }

                    GameServerInfo CurGameSrv = new GameServerInfo();

                    if (CurGameHash.ContainsKey(szServerName))
                    {
                        CurGameSrv.SrvName = CurGameHash[szServerName].ToString();
                    }

                    if (CurGameHash.ContainsKey(szDomain))
                    {
                        CurGameSrv.Domain = CurGameHash[szDomain].ToString();
                    }

                    if (CurGameHash.ContainsKey(szGameLines))
                    {
                        CurGameSrv.LineLst = ParseLines((ArrayList)CurGameHash[szGameLines]);
                    }

                    if (CurGameHash.ContainsKey(szLoginSrvs))
                    {
                        CurGameSrv.LoginSrvLst = ParseLoginSrv((ArrayList)CurGameHash[szLoginSrvs]);
                    }

                    if (CurGameHash.ContainsKey(szServerType))
                    {
                        // JSON numbers arrive boxed as double, so they are unboxed as double
                        // before truncation to int; 3.0 becomes 3.
                        CurGameSrv.ServerType = (int)((double)CurGameHash[szServerType]);
                    }

                    if (CurGameHash.ContainsKey(szGroupId))
                    {
                        CurGameSrv.GroupId = (int)((double)CurGameHash[szGroupId]);
                    }

                    // A server with no lines gets one maintenance line named after the server, so
                    // it can still be listed, and the auto-select in Update skips it.
                    if (null == CurGameSrv.LineLst || CurGameSrv.LineLst.Count < 1)
                    {
                        GameServerLine CurServerLine = new GameServerLine();
                        CurServerLine.LineState = GameLineStatusType.MAINT;
                        CurServerLine.LineName = CurGameSrv.SrvName;
                        CurGameSrv.LineLst = new List<GameServerLine>();
                        CurGameSrv.LineLst.Add(CurServerLine);
                    }

                    m_GameServerLst.Add(CurGameSrv);
                }
            }

            // The saved choice is checked against the new list. If the server and the line gs id
            // are both found, the line name and id are refreshed from the gateway; otherwise the
            // stored values are left unchanged.
            GameServerInfo SelServerInfo = GetGameServerInfo(SelSrvName);
            if (null != SelServerInfo)
            {
                GameServerLine SelLine = SelServerInfo.GetGameServerLine(SelLineGsId);
                if (null != SelLine)
                {
                    SelLineName = SelLine.LineName;
                    SelLineGsId = SelLine.LineGsId;
                }
            }

            #endregion 游戏服

            // Set last, inside the lock, so that Update switches to server selection only after
            // the list is complete.
            m_LoginState = LoginEventState.LOGIN_EVENT_GETSERVERLST;
        }
    }

    /// <summary>
    /// Comparison for List.Sort that orders lines by ascending online count; 100 against 250 gives
    /// -150, so the first line sorts first.
    /// </summary>
    public static int SortByOnlines(GameServerLine a, GameServerLine b)
    {
        return a.OnLinePlayerNum - b.OnLinePlayerNum;
    }

    /// <summary>
    /// Connects to a chosen line. The server must be open, the line is found by gs id (the line
    /// name is only stored) and must be open, and a random login server is taken from
    /// GetCanLoginSrv. Any failure records LOGIN_ERROR_TIMEOUT, which Update shows before returning
    /// to the start panel.
    /// </summary>
    public void SelectServerLogin(string szSrvName, string szLineName, string szGiId)
    {
        GameServerInfo CurInfo = GetGameServerInfo(szSrvName);
        if (null != CurInfo && CurInfo.IsOpen())
        {
            string szIp = string.Empty;
            string szPort = string.Empty;
            string szGsId = string.Empty;
            string szDomain = CurInfo.Domain;
            GameServerLine CurLine = CurInfo.GetGameServerLine(szGiId);
            if (null != CurLine && CurLine.IsOpen())
            {
                szGsId = CurLine.LineGsId;
                List<LoginServerInfo> _SrvList = CurInfo.GetCanLoginSrv();
                if (null != _SrvList)
                {
                    if (_SrvList.Count > 0)
                    {
                        // Random.Range with int bounds excludes the maximum, so with 3 login
                        // servers the index is 0, 1 or 2.
                        int iIndex = UnityEngine.Random.Range(0, _SrvList.Count);
                        szIp = _SrvList[iIndex].LoginSrvIp;
                        szPort = _SrvList[iIndex].LoginSrvPort;
                    }
                }
            }

            if (string.IsNullOrEmpty(szIp))
            {
                m_GatewayErrorId = (int)MESSAGE_ID.LOGIN_ERROR_TIMEOUT;
                return;
            }

            // The selection is stored only after an address is found, so a failed attempt keeps
            // the previous choice.
            SelSrvName = szSrvName;
            SelLineName = szLineName;
            SelLineGsId = szGsId;
            SelGroupId = CurInfo.GroupId;
            SelServerType = CurInfo.ServerType;
            OnLogin(szIp, szPort, szDomain);
        }
        else
        {
            m_GatewayErrorId = (int)MESSAGE_ID.LOGIN_ERROR_TIMEOUT;
        }
    }

    /// <summary>
    /// Starts the socket phase. It is throttled to once every 5 seconds and acts only when idle.
    /// With an open connection, the next Update sends the login message over it; otherwise WAIT
    /// with 0.001 s makes the next Update call ConnectToServer. Both happen after the address below
    /// is set.
    /// </summary>
    public void OnLogin(string szIp, string szPort, string szDomain)
    {
        if (Time.realtimeSinceStartup < m_fConnectTickTime)
        {
            MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.OPERATION_TOO_FREQUENCY, 2.0f);
            return;
        }
        m_fConnectTickTime = Time.realtimeSinceStartup + 5;

        if (CanClickLogin())
        {
            // 强制重连
            if (m_ClientNetwork.IsConnected())
            {
                m_LoginState = LoginEventState.LOGIN_EVENT_TRY_CONNECT;
            }
            else
            {
                m_LoginState = LoginEventState.LOGIN_EVENT_WAIT;
            }

            m_fLoginTime = 0.001f;

            m_ClientNetwork.IPAddr = szIp;
            m_ClientNetwork.ServerPort = szPort;
            GlobalValue.Domain = szDomain;
        }
    }

    public void OnAccountLoginClick()
    {
    }

    /// <summary>
    /// Handles the server's bind-user-name reply. It returns to the account panel with the account
    /// field set to the bound name and shows the bind error tip. A message of another type makes
    /// the cast throw; only a null message returns early.
    /// </summary>
    public void Recv_BindUserName(TBase _msg)
    {
        SCBindUserNameMsg Msg = (SCBindUserNameMsg)_msg;
        if (null == Msg)
        {
            return;
        }

        DynamicUI.GetInstance().LoginUI.SwitchGroup(GUILogin.GROUP_TYPE.GROUP_TYPE_ACCOUNT);
        DynamicUI.GetInstance().LoginUI.LoginAcc = Msg.Name;
        // 显示提示
        MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.BIND_LOGIN_ERROR, 3.0f);
    }

    // 发送用户
    private void Send_UserPasswordMsg(string szAcc, string szPsw)
    {
        if (null == m_ClientNetwork)
        {
            return;
        }

        CSUserPasswdMsg Msg = new CSUserPasswdMsg();

        if (!CommonHeader.CheckSendMsg(CSMessageHelper.getMessageType(Msg.GetType()), 2.0f))
        {
            // 弹出提示
            MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.LOGIN_LINK_LIMIT, 2.0f);
            return;
        }

        Msg.FVal = GlobalValue.GetChannelName();
        Msg.Name = szAcc;
        Msg.Passwd = szPsw;
        Msg.DeviceId = GetDeviceUniqueId();
        Msg.MacId = GetMacAddr();
        Msg.DeviceMode = GetDeciveDetailType();
        Msg.DeviceType = GetDeviceType();
        Msg.DeviceVersion = GetOSVersion();
        Msg.Device = PlatformControl.GetPlatformDeviceDesc();
        Msg.Version = CommonHeader.PUBLISH_VERSION_BUILD;
        Msg.GsId = SelLineGsId;

        Msg.Reconnect = !FirstLogin;

        m_ClientNetwork.StartSendMsg(Msg);
        ClientLog.Instance.LogWarning("Send CS_USER_PASSWD, Account = " + Msg.Name + ", Channel = " + Msg.FVal + ", LineGsId = " + SelLineGsId.ToString() + ", DataVersion = " + Msg.ResourceVersion.ToString() + ", LocalTime = " + System.DateTime.Now.ToString());
    }

    /// <summary>
    /// Sends the channel login through whichever channel logic matches the build; in a build that
    /// matches none of them, nothing is sent.
    /// </summary>
    private void AllChannelSendLoginMsg()
    {
        if (CommonDefines.isZenvalorAndroidVersion() || CommonDefines.IsZENVALORIOSVersion())
        {
            ClientLog.Instance.LogError("AllChannelSendLoginMsg");
            ZenvaLorChannelLogic.Instance.SendLoginMsg();
        }
        else if (CommonDefines.IsRALVILORVersion())
        {
            RalvilorChannelLogic.Instance.SendLoginMsg();
        }
        else if (CommonDefines.IsVNVersion())
        {
            VNChannelLogic.Instance.SendLoginMsg();
        }
    }

    /// <summary>
    /// Sends the login once the socket is connected: the channel path for LOGIN_TYPE_CHANNEL,
    /// otherwise the temporary credentials. After a send, it saves the last server, checks the data
    /// version and reports the start. With no usable credentials, it shows LOGIN_FAILD and skips
    /// those steps.
    /// </summary>
    private void SendLoginMsg()
    {
        ClientLog.Instance.LogError("SendLoginMsg");

        if (m_LoginType == LoginType.LOGIN_TYPE_CHANNEL)
        {
            ClientLog.Instance.LogError("SendLoginMsg1");
            AllChannelSendLoginMsg();
        }
        else if (!string.IsNullOrEmpty(m_szTemporaryAcc) && !string.IsNullOrEmpty(m_SzTemporaryPsw))
        {
            Send_UserPasswordMsg(m_szTemporaryAcc, m_SzTemporaryPsw);
        }
        else
        {
            MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.LOGIN_FAILD, 2.0f);
            return;
        }

        // 记录游戏服信息
        SaveLastServerInfo();

        ConfigUpdate.Instance.CheckDataVersionUpdate(false);

        GameReport.ReportGameInfo("dance", GlobalValue.GetChannelName(), GlobalValue.Domain);
        GameReport.ReportUMTrackOnStart();
    }

    /// <summary>
    /// Called when user info arrives. On the first login it starts the 0.3-second fade and tears
    /// down the login UI. On a re-login it fades only when OfflinePlay reports that the player was
    /// not last online; otherwise the state is left as it was.
    /// </summary>
    public void OnRecv_UserInfo()
    {
        // data complete, change to normal
        if (FirstLogin)
        {
            m_LoginState = LoginEventState.LOGIN_EVENT_CONNECTED_ALPHA;
            m_fLoginTime = 0.3f;
            OfflinePlay.GetInstance().OnLoginSuccess();
            DynamicUI.GetInstance().DestroyAllUI();
        }
        else
        {
            if (!OfflinePlay.GetInstance().IsLastOnline())
            {
                m_LoginState = LoginEventState.LOGIN_EVENT_CONNECTED_ALPHA;
                m_fLoginTime = 0.3f;
                OfflinePlay.GetInstance().OnReLoginSuccess();
            }
        }
    }

    /// <summary>
    /// Returns to idle without touching the socket, so the next login click can proceed.
    /// </summary>
    public void ResetConnectEvent()
    {
        m_LoginState = LoginEventState.LOGIN_EVENT_NONE;
    }

    /// <summary>
    /// Closes the socket as well as resetting the state, so the next OnLogin goes through WAIT and
    /// opens a new connection.
    /// </summary>
    public void ResetClientConnect()
    {
        if (null != m_ClientNetwork)
        {
            m_ClientNetwork.CloseConnect(false);
        }
        m_LoginState = LoginEventState.LOGIN_EVENT_NONE;
    }

    #region Account

    public bool AccountRight
    {
        get
        {
            return m_bIsAccountRight;
        }
        set
        {
            m_bIsAccountRight = value;
        }
    }

    public bool PasswordRight
    {
        get
        {
            return m_bIsPasswordRight;
        }
        set
        {
            m_bIsPasswordRight = value;
        }
    }

    public bool RegisterAccRight
    {
        get
        {
            return m_bRegisterAccRight;
        }
        set
        {
            m_bRegisterAccRight = value;
        }
    }
    public bool RegisterPswRight
    {
        get
        {
            return m_bRegisterPswRight;
        }
        set
        {
            m_bRegisterPswRight = value;
        }
    }
    public bool RegisterRePswRight
    {
        get
        {
            return m_bRegisterRePswRight;
        }
        set
        {
            m_bRegisterRePswRight = value;
        }
    }

    /// <summary>
    /// Reads the account-check reply. "valid" equal to "Y" counts as success and anything else as
    /// failure. A null table returns without changing the state, so Update then shows nothing; the
    /// status code is not read.
    /// </summary>
    public void CheckAccountCallback(HttpStatusCode statusCode, System.Collections.Hashtable tabel, System.Collections.ArrayList list, object objParam)
    {
        lock (_LoginLock)
        {
            if (null == tabel)
            {
                return;
            }

            m_bIsSucc = false;
            const string szValue = "valid";
            if (tabel.ContainsKey(szValue))
            {
                m_bIsSucc = tabel[szValue].ToString() == "Y";
            }

            m_LoginState = LoginEventState.LOGIN_EVENT_CHECKACCOUNT;
        }
    }

    /// <summary>
    /// A failed check shows the Registered error code on the login UI and marks the account as not
    /// acceptable.
    /// </summary>
    public void RecvCheckAccount(bool bIsSucc)
    {
        if (bIsSucc)
        {
            AccountRight = true;
        }
        else
        {
            ShowError(GUILogin.REGISTER_ERROR_CODE.Registered);
            AccountRight = false;
        }
    }

    /// <summary>
    /// Does nothing while the dynamic UI or its login panel is missing.
    /// </summary>
    public void ShowError(GUILogin.REGISTER_ERROR_CODE eCode)
    {
        if (null != m_DynamicUI && null != m_DynamicUI.LoginUI)
        {
            m_DynamicUI.LoginUI.ShowError(eCode);
        }
    }

    /// <summary>
    /// Checks for an empty account, empty passwords and a password mismatch, each with its own tip,
    /// then sends the registration request. The inputs are escaped with Uri.EscapeDataString, so
    /// "a&amp;b" is sent as "a%26b" and cannot split the query.
    /// </summary>
    public void RegisterAccount(string szAccount, string szPassword, string szRePassword)
    {
        if (string.IsNullOrEmpty(szAccount))
        {
            MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.ACCOUNT_EMPTY, 2.0f);
            return;
        }

        if (string.IsNullOrEmpty(szPassword) || string.IsNullOrEmpty(szRePassword))
        {
            MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.PASSWORD_EMPTY, 2.0f);
            return;
        }

        if (szPassword != szRePassword)
        {
            MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.PASSWORD_DIFFER, 2.0f);
            return;
        }

        m_szTemporaryAcc = szAccount;
        m_SzTemporaryPsw = szPassword;

        string szURL = string.Empty +
               Uri.EscapeDataString(szAccount) +
                "&password=" + Uri.EscapeDataString(szPassword) +
                "&repassword=" + Uri.EscapeDataString(szPassword) +
                "&user_agree=1&needCaptcha=N&f=" + GlobalValue.GetChannelName();

        URLParams Para = new URLParams();
        Para.Callback = new URLCallback(RegisterAccountCallback);
        HttpUtil.Instance.RequestUrl(szURL, Para, true);
    }

    /// <summary>
    /// Reads the registration reply. "result" equal to the text "true" counts as success. The state
    /// is handed to Update, which calls RecvRegisterAccount on the next frame.
    /// </summary>
    public void RegisterAccountCallback(HttpStatusCode statusCode, System.Collections.Hashtable tabel, System.Collections.ArrayList list, object objParam)
    {
        lock (_LoginLock)
        {
            if (null == tabel)
            {
                return;
            }

            m_bIsSucc = false;
            const string szValue = "result";
            if (tabel.ContainsKey(szValue))
            {
                m_bIsSucc = tabel[szValue].ToString() == "true";
            }

            m_LoginState = LoginEventState.LOGIN_EVENT_REGISTERACCOUNT;
        }
    }

    /// <summary>
    /// On success it starts a normal login with the credentials just registered, with character id
    /// 0. That login is still subject to the 5-second click throttle in OnStartLoginClick.
    /// </summary>
    public void RecvRegisterAccount(bool bIsSucc)
    {
        if (bIsSucc)
        {
            MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.REGISTER_SUCC, 2.0f);
            OnStartLoginClick(LoginType.LOGIN_TYPE_NORMAL, m_szTemporaryAcc, m_SzTemporaryPsw, 0L);
        }
        else
        {
            ShowError(GUILogin.REGISTER_ERROR_CODE.Registered);
        }
    }

    /// <summary>
    /// Moves the account management panel to the given position over 0.5 seconds when selected, and
    /// back to its stored original position when not.
    /// </summary>
    public void OnSelect(bool bIsSelect, Vector3 MovePos)
    {
        if (null != m_DynamicUI && null != m_DynamicUI.LoginUI)
        {
            if (bIsSelect)
            {
                m_DynamicUI.LoginUI.MoveAccountManageUI(new Vector3(MovePos.x, MovePos.y, MovePos.z), 0.5f);
            }
            else
            {
                m_DynamicUI.LoginUI.MoveAccountManageUI(m_DynamicUI.LoginUI.AccountMgrOldPos, 0.5f);
            }
        }
    }

    public void OnSelectRole(long lCharId, Vector3 vPos)
    {
        m_lSelectRoleId = lCharId;

        if (null != m_DynamicUI && null != m_DynamicUI.LoginUI)
        {
            m_DynamicUI.LoginUI.SetSelectRoleOkBtnState(true);
        }
    }

    /// <summary>
    /// Records the chosen line and enables the confirm button. Both the server list UI and the
    /// auto-select in Update call it.
    /// </summary>
    public void OnSelectServer(LineInfoBaseUI BaseUI, string szServerName, string szLineName, string szGsId, Transform transRoot)
    {
        if (null != m_DynamicUI && null != m_DynamicUI.LoginUI)
        {
            m_DynamicUI.LoginUI.SetSelectServer(BaseUI);
            m_DynamicUI.LoginUI.SetSelectServerOkBtnState(true);
        }

        SelSrvName = szServerName;
        SelLineName = szLineName;
        SelLineGsId = szGsId;
    }

    public static string Account
    {
        get
        {
            return m_szAccount;
        }
        set
        {
            m_szAccount = value;
        }
    }
    public static string Password
    {
        get
        {
            return m_szPassword;
        }
        set
        {
            m_szPassword = value;
        }
    }


    /// <summary>
    /// Promotes the in-progress credentials to the confirmed Account and Password that SetUserInfo
    /// saves with the character.
    /// </summary>
    public void SynchroAccAndPsw()
    {
        Account = m_szTemporaryAcc;
        Password = m_SzTemporaryPsw;
    }

    public string TemporaryAcc
    {
        get
        {
            return m_szTemporaryAcc;
        }
        set
        {
            m_szTemporaryAcc = value;
        }
    }

    public string TemporaryPsw
    {
        get
        {
            return m_SzTemporaryPsw;
        }
        set
        {
            m_SzTemporaryPsw = value;
        }
    }

    public LoginType eLoginType
    {
        get
        {
            return m_LoginType;
        }
        set
        {
            m_LoginType = value;
        }
    }

    #endregion Account

    /// <summary>
    /// The argument is ignored; Application.Quit closes the player and is ignored when running in
    /// the Unity editor.
    /// </summary>
    public void Quit(bool b)
    {
        Application.Quit();
    }
}
