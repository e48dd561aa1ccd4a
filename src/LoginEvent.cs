/*
 * A Unity component whose handler methods turn login-screen input into calls on a ClientLogin
 * found under the scene path "/CommonScript/ClientNetwork". Handlers either switch the active
 * group of DynamicUI's LoginUI, or gather an account, password and character id and pass them to
 * OnStartLoginClick, SelectServerLogin, OnSelectRole or RegisterAccount. The ClientLogin lookup
 * runs in Start and again lazily in mClientLogin, so handlers that go through that property still
 * work if Start found nothing. Per-instance fields hold one entry's character id, server name,
 * line name, line id and line info, which OnSelectRole, OnSelectServer and ServerState read back.
 */
using UnityEngine;
using GUIDefines;

public class LoginEvent : MonoBehaviour
{

    /// <summary>
    /// Cached ClientLogin. It stays null until a lookup finds the ClientNetwork object and that
    /// object has the component.
    /// </summary>
    ClientLogin m_ClientLogin = null;

    private void Start()
    {
        GameObject clientLogin = GameObject.Find("/CommonScript/ClientNetwork");

        if (null != clientLogin)
        {
            m_ClientLogin = clientLogin.GetComponent<ClientLogin>();
        }

    }

    /// <summary>
    /// While the cache is null, each read repeats the Find. The result is null only if the object
    /// or component is still missing. Once found, the cached reference is returned with no further
    /// lookup.
    /// </summary>
    public ClientLogin mClientLogin
    {
        get
        {
            if (null == m_ClientLogin)
            {
                GameObject clientLogin = GameObject.Find("/CommonScript/ClientNetwork");

                if (null != clientLogin)
                {
                    m_ClientLogin = clientLogin.GetComponent<ClientLogin>();
                }
            }

            return m_ClientLogin;
        }
    }

    //立即开始游戏
    public void OnClick_ImmediatelyStart()
    {
        // Nothing happens when no ClientLogin can be found.
        if (null != mClientLogin)
        {
            string szAccount = string.Empty;
            string szPassword = string.Empty;
            long lCharId = 0;

            // With no last-login record, the login still starts, using empty account and password
            // and character id 0. A record without _SaveMsg also yields character id 0.
            if (null != ClientLogin.LastLoginUserData)
            {
                szAccount = ClientLogin.LastLoginUserData._szAccount;
                szPassword = ClientLogin.LastLoginUserData._szPassword;
                lCharId = (null == ClientLogin.LastLoginUserData._SaveMsg) ? 0 : ClientLogin.LastLoginUserData._SaveMsg.CharId;
            }

            mClientLogin.OnStartLoginClick(ClientLogin.LoginType.LOGIN_TYPE_NORMAL
                    , szAccount
                    , szPassword
                    , lCharId);
        }
    }

    //前往注册界面
    private void OnClick_GotoRegister()
    {
        // With no network, a NET_NOT_REACHABLE tip is shown and the register group is not opened.
        if (Application.internetReachability == NetworkReachability.NotReachable)
        {
            MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.NET_NOT_REACHABLE, 2.0f);
            return;
        }


        if (null != DynamicUI.GetInstance())
        {
            if (null != DynamicUI.GetInstance().LoginUI)
            {
                DynamicUI.GetInstance().LoginUI.SwitchGroup(GUILogin.GROUP_TYPE.GROUP_TYPE_REGISTER);
            }
        }
    }

    //返回登录界面
    private void OnClick_GotoLogin()
    {
        if (null != DynamicUI.GetInstance())
        {
            if (null != DynamicUI.GetInstance().LoginUI)
            {
                DynamicUI.GetInstance().LoginUI.SwitchGroup(GUILogin.GROUP_TYPE.GROUP_TYPE_ACCOUNT);
            }
        }
    }

    //返回帐号选择界面
    private void OnClick_GotoSelectRole()
    {
        if (null != DynamicUI.GetInstance())
        {
            if (null != DynamicUI.GetInstance().LoginUI)
            {
                DynamicUI.GetInstance().LoginUI.SwitchGroup(GUILogin.GROUP_TYPE.GROUP_TYPE_SELECTROLE);
            }
        }
    }

    //帐号管理
    private void OnClick_AccountMgr()
    {
        // SDK builds hand account management to the channel logic of the first version check that
        // passes, and do nothing if none match. Other builds return to the account group.
        if (CommonDefines.IsSDKVersion())
        {
            if (CommonDefines.IsZenvalorVersion())
            {
                ZenvaLorChannelLogic.Instance.OpenManager();
            }
            else if (CommonDefines.IsRALVILORVersion())
            {
                RalvilorChannelLogic.Instance.OpenManager();
            }
            else if(CommonDefines.IsVNVersion())
            {
                VNChannelLogic.Instance.VNLogout();
            }
        }
        else
        {
            DynamicUI.GetInstance().LoginUI.SwitchGroup(GUILogin.GROUP_TYPE.GROUP_TYPE_ACCOUNT);
        }
    }

    //登录
    private void OnClick_LoginStart()
    {
        if (null != mClientLogin)
        {
            if (null != DynamicUI.GetInstance())
            {
                if (null != DynamicUI.GetInstance().LoginUI)
                {
                    // The account is checked before the password. If both are empty, only the
                    // ACCOUNT_EMPTY tip appears. A manual login always sends character id 0.
                    if (string.IsNullOrEmpty(DynamicUI.GetInstance().LoginUI.LoginAcc))
                    {
                        MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.ACCOUNT_EMPTY, 2.0f);
                        return;
                    }

                    if (string.IsNullOrEmpty(DynamicUI.GetInstance().LoginUI.LoginPsw))
                    {
                        MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.PASSWORD_EMPTY, 2.0f);
                        return;
                    }

                    mClientLogin.OnStartLoginClick(ClientLogin.LoginType.LOGIN_TYPE_NORMAL
                            , DynamicUI.GetInstance().LoginUI.LoginAcc
                            , DynamicUI.GetInstance().LoginUI.LoginPsw
                            , 0);
                }
            }
        }
    }

    /// <summary>
    /// Submit handler for an input field. The submitted text is ignored, because OnClick_LoginStart
    /// reads both fields from LoginUI itself.
    /// </summary>
    void OnSubmit_LoginStart(string text)
    {
        OnClick_LoginStart();
    }

    /// <summary>
    /// Character id this entry represents. It defaults to 0 and is set from outside, then passed to
    /// OnSelectRole.
    /// </summary>
    private long m_lCharId = 0;

    public long CharId
    {
        get
        {
            return m_lCharId;
        }
        set
        {
            m_lCharId = value;
        }
    }

    /// <summary>
    /// Reports MAINT whenever no line info has been assigned through BaseUI.
    /// </summary>
    public IxbeLix.GameLineStatusType ServerState
    {
        get
        {
            if (null != m_LineInfo)
            {
                return m_LineInfo.ServerState;
            }
            return IxbeLix.GameLineStatusType.MAINT;
        }
    }

    private void OnSelectRole()
    {
        if (null != mClientLogin)
        {
            // Passes this object's local position along with the id.
            mClientLogin.OnSelectRole(CharId
                , gameObject.transform.localPosition);
        }
    }


    //账户选择登录
    private void OnClick_SelectRoleLogin()
    {
        if (null == mClientLogin)
        {
            return;
        }

        // Looks for the first saved user whose _SaveMsg.CharId equals SelectRoleId. Null entries
        // and entries without _SaveMsg are skipped. With no match, or a null list, no login is
        // started.
        if (null != ClientLogin.SaveUserLst)
        {
            SaveUserData data = null;

            foreach (SaveUserData v in ClientLogin.SaveUserLst)
            {
                if (null == v)
                {
                    continue;
                }

                if (null == v._SaveMsg)
                {
                    continue;
                }

                if (v._SaveMsg.CharId == mClientLogin.SelectRoleId)
                {
                    data = v;
                    break;
                }
            }

            if (null == data)
            {
                return;
            }

            // The two branches differ only in login type: SDK for SDK builds, NORMAL otherwise.
            if (CommonDefines.IsSDKVersion())
            {
                mClientLogin.OnStartLoginClick(ClientLogin.LoginType.LOGIN_TYPE_SDK
                            , data._szAccount
                            , data._szPassword
                            , data._SaveMsg == null? 0 : data._SaveMsg.CharId);
            }
            else
            {
                mClientLogin.OnStartLoginClick(ClientLogin.LoginType.LOGIN_TYPE_NORMAL
                        , data._szAccount
                        , data._szPassword
                        , data._SaveMsg == null ? 0 : data._SaveMsg.CharId);
            }
        }
    }

    /// <summary>
    /// Server name, line name, line id and line info for this entry, all assigned through the
    /// properties below. OnSelectServer forwards them unchanged.
    /// </summary>
    private string m_szSrvName = string.Empty;
    private string m_szLineName = string.Empty;
    private string m_szLineGsId = string.Empty;
    private LineInfoBaseUI m_LineInfo = null;


    public string SrvName
    {
        get
        {
            return m_szSrvName;
        }
        set
        {
            m_szSrvName = value;
        }
    }

    public string LineName
    {
        get
        {
            return m_szLineName;
        }
        set
        {
            m_szLineName = value;
        }
    }

    public string LineGsId
    {
        get
        {
            return m_szLineGsId;
        }
        set
        {
            m_szLineGsId = value;
        }
    }

    public LineInfoBaseUI BaseUI
    {
        get
        {
            return m_LineInfo;
        }
        set
        {
            m_LineInfo = value;
        }
    }


    public void OnSelectServer()
    {
        if (null != mClientLogin)
        {
            // Forwards this entry's stored values and its transform.
            mClientLogin.OnSelectServer(BaseUI, SrvName, LineName, LineGsId, gameObject.transform);
        }

    }

    //选择服务器进行登录
    private void OnClick_SelectServerLogin()
    {
        // The timestamp is recorded before the null check, so it is set even when no ClientLogin
        // exists.
        ZenvalorLog.instance.SetBeforRechGameMainTime();

        if (null != mClientLogin)
        {
            // Uses the static selection held by ClientLogin, not this instance's SrvName, LineName
            // or LineGsId.
            mClientLogin.SelectServerLogin(ClientLogin.SelSrvName, ClientLogin.SelLineName, ClientLogin.SelLineGsId);
        }
    }


    //前往注册界面
    private void OnClick_Register()
    {
        Register(mClientLogin, DynamicUI.GetInstance().LoginUI);
    }

    /// <summary>
    /// Static, so it can take any ClientLogin and GUILogin pair. If either is null it returns
    /// without registering. The three register fields are passed as read, with no emptiness check
    /// here.
    /// </summary>
    public static void Register(ClientLogin clientLogin, GUILogin loginUI)
    {
        if (null == clientLogin)
        {
            return;
        }
        if (null == loginUI)
        {
            return;
        }

        clientLogin.RegisterAccount(loginUI.RegisterAcc
            , loginUI.RegisterPsw
            , loginUI.RegisterRePsw);
    }

    //开始游戏选择渠道界面
    private void OnClick_GotoQuickStart()
    {
        if (null != DynamicUI.GetInstance())
        {
            if (null != DynamicUI.GetInstance().LoginUI)
            {
                // Clears the channel-logged-in flag before showing the start group.
                ZenvaLorChannelLogic.Instance.IsChannelLogined = false;

                DynamicUI.GetInstance().LoginUI.SwitchGroup(GUILogin.GROUP_TYPE.GROUP_TYPE_START);
            }
        }
    }

    //服务器选择向前遍历
    private void OnPrev()
    {
        UICenterOnChild RecentSrvCenter = null;

        if (null != DynamicUI.GetInstance().LoginUI)
        {
            RecentSrvCenter = DynamicUI.GetInstance().LoginUI.RecentCenter;
        }
        else
        {
            return;
        }

        if (null == RecentSrvCenter)
        {
            return;
        }

        // Steps one item back, clamped at 0. For example, index 0 gives -1, which becomes 0, so
        // the list stays on the first item.
        int nValue = RecentSrvCenter.CenterIndex - 1;

        if (nValue < 0)
        {
            nValue = 0;
        }

        RecentSrvCenter.MoveIndex(nValue);
    }

    //服务器选择向后遍历
    private void OnNext()
    {
        UICenterOnChild RecentSrvCenter = null;
        int RecentSrvCount = 0;

        if (null != DynamicUI.GetInstance().LoginUI)
        {
            RecentSrvCenter = DynamicUI.GetInstance().LoginUI.RecentCenter;
            RecentSrvCount = DynamicUI.GetInstance().LoginUI.RecentSrvCount;
        }
        else
        {
            return;
        }

        if (null == RecentSrvCenter)
        {
            return;
        }

        // An empty recent-server list gives no valid index, so nothing moves.
        if ( RecentSrvCount <= 0)
        {
            return;
        }

        // Steps one item forward, clamped to the last index. For example, with 5 servers at index
        // 4, the next index is 5, which becomes 4.
        int nValue = RecentSrvCenter.CenterIndex + 1;

        if (nValue >= RecentSrvCount)
        {
            nValue = RecentSrvCount - 1;
        }

        RecentSrvCenter.MoveIndex(nValue);
    }

    //重置服务器列表位置
    private void RepositionSrvLst()
    {
        if (null == DynamicUI.GetInstance())
        {
            return;
        }

        if (null == DynamicUI.GetInstance().LoginUI)
        {
            return;
        }

        // The actual repositioning is left to LoginUI. This handler only guards against a missing
        // DynamicUI or LoginUI.
        DynamicUI.GetInstance().LoginUI.ResetPositionSrvLst();
    }
}
