/*
 * Connects the game client to the ChannelSdkController bridge and to game-server messages for
 * channel login, account switching, payment and player-info reporting. ZenvalorInit pushes
 * properties to the bridge before starting it. ZenvalorLogin starts a channel login, and SetToken
 * keeps the returned token and copies it into the bridge's SESSION property, where SendLoginMsg
 * and GetChannelRegionParam read it back. SendUserInfoToPlatform records the game server id, which
 * later reports and payment calls reuse, and the pause and level-up handlers wired in Start report
 * again. Products are registered once by RegProducts and each purchase goes through
 * Recharge_TrytoPay, with most branches keyed on the bridge's channel string.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using Thrift.Protocol;
using IxbeLix;
using GUIDefines;

/// <summary>
/// Singleton glue between the game and the channel SDK bridge: login token, account switch, product
/// registration, orders, per-channel user-info upload, exit prompt and the token verification page.
/// Most branches key off the string returned by zenvalor_getChannel().
/// </summary>
public class ZenvaLorChannelLogic
{
    /// <summary>
    /// Used as the gameId value in GetChannelRegionParam; an unset value becomes an empty string
    /// there.
    /// </summary>
    private string mAppid;
    private string mAppkey;
    /// <summary>
    /// ZenvalorInit copies this and the three JF_* fields below into bridge properties of the same
    /// names before the bridge starts.
    /// </summary>
    public string mJF_GAMEID;
    private string mJF_OPEN_LOG_URL;
    private string mJF_PAY_LOG_URL;
    private string mJF_LOG_KEY;

 

    /// <summary>
    /// Set by the first RegProducts call so that later calls skip product registration; it is never
    /// cleared here.
    /// </summary>
    private bool m_regproducted = false;
    /// <summary>
    /// Holds the channel login token given to SetToken; SendLoginMsg sends it as AccessToken, so it
    /// is null until SetToken runs.
    /// </summary>
    public string ClientToken { get; set; }
    public string ClientSecret { get; set; }
    /// <summary>
    /// Filled from the server's token reply and appended to mCustom_URL by GetVerifyTokenUrl.
    /// </summary>
    public string CustomToken { get; set; }
    /// <summary>
    /// Stored by Send_CSTokenMsg and added to the verify URL as a q parameter only when
    /// JumpToGameSprite is also set.
    /// </summary>
    public string ExtraParameter { get; set; } //兼容带参数的token认证

    /// <summary>
    /// ZenvalorInit returns at once while this is true.
    /// </summary>
    public bool IsInited = false;

    /// <summary>
    /// Gates Handle_ntSetFloatBtnVisible; ZenvalorLogin resets it to false at the start of each
    /// login.
    /// </summary>
    public bool IsChannelLogined = false;

    private static ZenvaLorChannelLogic mInstance = null;

    public bool IsLogOut = false;
  
    /// <summary>
    /// Account id cached by SetToken at the moment a token arrives.
    /// </summary>
    public string LastUID = null;

    private IxbeLix.SCUserInfoMsg mUserInfo = null;
    /// <summary>
    /// Server id taken from the player-info message; it is sent as USERINFO_HOSTID in reports and
    /// some payment branches, and stays null until SendUserInfoToPlatform runs.
    /// </summary>
    public string GameServerID = null;

    /// <summary>
    /// Mirrors the latest flag from OnMsgFromSdk, so listeners of that event can read the new value
    /// from here.
    /// </summary>
    public bool IsUserRedPoint = false;

    public string OldGuestAcoundID;

    public static ZenvaLorChannelLogic Instance
    {
        get
        {
            // Creates the single instance on first access; every later access returns the same
            // object.
            if (mInstance == null)
            {
                mInstance = new ZenvaLorChannelLogic();
            }
            return mInstance;
        }
    }

    public object Channel { get; private set; }

    /// <summary>
    /// Moments at which player info is reported; LoginedSendUserInfoToPlatform decides per channel
    /// which keys each moment sends.
    /// </summary>
    public enum SendUserInfoTime
    {
        EnterGameMain = 0,
        CreateRole,
        RoleLvUp,
        PauseGame,
        QuitGame,
        Max
    }

    /// <summary>
    /// Until this runs, pause and level-change events do not reach OnAppPause or OnLevelUp.
    /// </summary>
    public void Start()
    {
        EventMgr.Instance.RegisterEvent(EEventType.AppPause, OnAppPause);
        EventMgr.Instance.RegisterEvent(EEventType.Refresh_LEVEL, OnLevelUp);
    }
    public void Send_CSChangeAccountMsg()
    {
        // The while with an unconditional break acts as a single if: nothing is sent when the
        // network object is null.
        while (null != GlobalScriptInstanceMgr.Instance._NetWork)
        {
            CSChangeAccountMsg msg = new CSChangeAccountMsg();
            GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(msg);
            break;
        }
    }

    public void Recv_SCChangeAccountSucc(TBase Msg)
    {
        // Teardown runs in this order: offline play is told first, then the client connection is
        // reset, then the login UI is moved to its start group and shown.
        OfflinePlay.GetInstance().OnSelfReturnToLogin();
        while (null != GlobalScriptInstanceMgr.Instance._NetWork)
        {
            ClientLogin ss = GlobalScriptInstanceMgr.Instance._NetWork.GetClientLogin();
            if (null != ss)
            {
                ss.ResetClientConnect();
            }
            break;
        }
        // 切换账号成功，返回登录界面
        while (null != DynamicUI.GetInstance().LoginUI)
        {
            DynamicUI.GetInstance().LoginUI.SwitchGroup(GUILogin.GROUP_TYPE.GROUP_TYPE_START);
            break;
        }
        // Runs even when LoginUI is null, since only the group switch above depends on it.
        DynamicUI.GetInstance().ReturnToLoginUI();
    }

    /// <summary>
    /// Set by Send_CSTokenMsg and read by GetVerifyTokenUrl when the token reply arrives.
    /// </summary>
    public bool JumpToGameSprite = false;
    public void Send_CSTokenMsg(bool _JumpToGameSprite, string extra = null)
    {
        // Both values are kept on the instance rather than put in the message, because the URL is
        // built later in Recv_SCTokenMsg.
        ExtraParameter = extra;

        JumpToGameSprite = _JumpToGameSprite;
        CSTokenMsg msg = new CSTokenMsg();

        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(msg);
    }
	
    public void Recv_SCTokenMsg(TBase _BaseMsg)
    {
        // The cast assumes the dispatcher routes only SCTokenMsg here; any other type throws
        // InvalidCastException.
        SCTokenMsg msg = (SCTokenMsg)_BaseMsg;
        CustomToken = msg.Token;
        string urlStr = GetVerifyTokenUrl();
        // The page opens here directly when CanShowWebView returns true; otherwise opening is left
        // to OpenWebViewCallback.
        if (GlobalFunction.CanShowWebView(this.OpenWebViewCallback, urlStr))
            ChannelSdkController.zenvalor_ntOpenGMView(urlStr);
    }

    private void OpenWebViewCallback(bool bOK, object param)
    {
        // Opens the page with the URL passed back as param, only when the callback reports false.
        if (!bOK) ChannelSdkController.zenvalor_ntOpenGMView((string)param);
    }



    private void OnAppPause(object pObj)
    {
        // The event payload must be a boxed bool; true means the app is pausing and false means it
        // is resuming.
        bool pPause=(bool)pObj;
        if (pPause)
        {
            Handle_ntSetFloatBtnVisible(false);
            // Reporting happens only on pause; resume just shows the float button again.
            LoginedSendUserInfoToPlatform(SendUserInfoTime.PauseGame);
            return;
        }
        else
        {
            Handle_ntSetFloatBtnVisible(true);
        }
    }
	
    private void OnLevelUp(object pObj)
    {
        string ChannelName = ChannelSdkController.zenvalor_getChannel();
        // The level-up report carries the player's current values, read when
        // LoginedSendUserInfoToPlatform runs.
        LoginedSendUserInfoToPlatform(SendUserInfoTime.RoleLvUp);
    }

    public void ZenvalorInit()
    {
        if (IsInited) return;

        
        // The JF_* properties and the callback module are set before zenvalor_init, so the SDK has
        // them when it starts.
        ChannelSdkController.zenvalor_setPropStr("JF_GAMEID", mJF_GAMEID);
        ChannelSdkController.zenvalor_setPropStr("JF_OPEN_LOG_URL", mJF_OPEN_LOG_URL);
        ChannelSdkController.zenvalor_setPropStr("JF_PAY_LOG_URL", mJF_PAY_LOG_URL);
        ChannelSdkController.zenvalor_setPropStr("JF_LOG_KEY", mJF_LOG_KEY);

        ChannelSdkController.zenvalor_setCallbackModule("PlatformMgr");

        ClientLog.Instance.Log("====start initChanel====:"+ChannelSdkController.zenvalor_getChannel());

        // For this channel the game name from config is also pushed before init, and it is skipped
        // when the config or its SDKCfg is missing.
        if (ChannelSdkController.zenvalor_getChannel() == "kaopu_sdk_2")
        {
            NewBaseCfg tCfg = DataLoader.GetInstance().GetNewBaseCfg();
            if (tCfg != null)
            {
                if (tCfg.SDKCfg != null)
                {
                    ChannelSdkController.zenvalor_setPropStr("GAME_NAME", tCfg.SDKCfg.GameName);
                }
            }
        }


        ChannelSdkController.zenvalor_init();
        // Started only after zenvalor_init, so the bridge is already running when this runs.
        ZenvalorLog.instance.StartCheckSendActive();

    }

    public void RegProducts(List<GameProductData> pList)
    {
        // The UIN property is refreshed on every call, before the one-time guard below.
        ChannelSdkController.zenvalor_setPropStr("UIN", ZenvalorLog.instance.GetUid());
        if (m_regproducted) return;
        // The flag is set before the loop, so an empty list on the first call also blocks every
        // later registration.
        m_regproducted = true;
        GameProductData tDataCfg;
        string ChannelName = ChannelSdkController.zenvalor_getChannel();
        for (int i = 0; i < pList.Count; i++)
        {
            tDataCfg = pList[i];
            // This channel registers through NtOrderInfo.regProduct with a goods map and the
            // config exchange rate, and a product is skipped when the config or RechargeCfg is
            // missing.
            if(ChannelName== "yixin")
            {
                Dictionary<string, string> goodsMap = new Dictionary<string, string>();
                goodsMap.Add("yixin", tDataCfg.itemId);
                NewBaseCfg tCfg = DataLoader.GetInstance().GetNewBaseCfg();
                if (tCfg != null)
                {
                    if (tCfg.RechargeCfg != null)
                    {
                        NtOrderInfo.regProduct(tDataCfg.itemId, tDataCfg.ib.ToString(), tDataCfg.price, tCfg.RechargeCfg.RMBExchangeRate, goodsMap);
                    }
                }
            }
            else
            {
                // The ib-per-price ratio is truncated to int; for example, ib 650 and price 6 give
                // 108.
                int stockGold = (int)(tDataCfg.ib / tDataCfg.price);
                ChannelSdkController.zenvalor_regProduct(tDataCfg.itemId, tDataCfg.name, tDataCfg.price, stockGold);
            }

            // Logged for every product in both branches, including ones skipped for missing
            // config.
            ClientLog.Instance.Log("regProducts:" + tDataCfg.itemId + "  " + tDataCfg.name + "  " + tDataCfg.price);
        }
        

    }
    
    // 点击物品图标，请求充值开始
    public void Recharge_TrytoPay(string pOrderID, GameProductData pProductData, string pExtParam)
    {
        // Any exception inside is logged, and zenvalor_ntCheckOrder is then not reached for this
        // order.
        try
        {
            if (pProductData == null)
            {
                ClientLog.Instance.LogError("error!!! order generate return id wrong");
                return;
            }

            NtOrderInfo OrderInfo = new NtOrderInfo();

            // Concatenating with string.Empty turns a null order id into "" instead of null.
            OrderInfo.orderId = string.Empty + pOrderID;
            OrderInfo.orderDesc = pProductData.des;
            OrderInfo.productId = pProductData.itemId;
            OrderInfo.productCount = 1;
            OrderInfo.productCurrentPrice = pProductData.price;
            OrderInfo.orderChannel = ChannelSdkController.zenvalor_getChannel();
            // Starts empty and may be replaced by pExtParam, by the split extra below, or by the
            // product description for two channel names.
            OrderInfo.orderEtc = string.Empty;
            // The controlled player's character id rides along as the order's user data.
            OrderInfo.userData = PlayerControl.GetInstance().GetControlPlayerCharId().ToString();

            string ChanelName = ChannelSdkController.zenvalor_getChannel();
            if (!string.IsNullOrEmpty(pExtParam))
            {
                if (ChanelName == "yixin")
                {
                    try {
                        // For "A|B", sdkOrderId becomes "A" and orderEtc becomes "B"; for "A"
                        // alone, sdkOrderId is set, reading split[1] throws, the inner catch logs
                        // it, and orderEtc stays empty.
                        string[] split = pExtParam.Split("|".ToCharArray());
                        OrderInfo.sdkOrderId = split[0];
                        OrderInfo.orderEtc = split[1];
                    }
                    catch (System.Exception ex) { ClientLog.Instance.Log("yixin extr wrong:" + ex.Message); }
                }
                else
                {
                    // For every other channel the whole extra string is passed through unchanged.
                    OrderInfo.orderEtc = pExtParam;
                }
            }

            //安智网游的订单号，由于长度大于512， 需使用orderEtc字段存储订单号。
            if (ChanelName == "anzhi" || ChanelName == "zenvalor")
            {
                OrderInfo.orderEtc = pProductData.des;
            }
            // The per-channel user info and properties below are only pushed on the ZenvaLor
            // Android build. Every channel still reaches zenvalor_ntCheckOrder.
            if (CommonDefines.isZenvalorAndroidVersion())
            {
                if (ChanelName == "pptv")
                {
                    // Server id and character id are pushed as user info just before the order
                    // check.
                    ChannelSdkController.zenvalor_setUserInfo("USERINFO_HOSTID",GameServerID);
                    ChannelSdkController.zenvalor_setUserInfo("USERINFO_UID",""+PlayerControl.GetInstance().GetControlPlayerCharId());
                }
                else if (ChanelName == "sogou")
                {
                    NewBaseCfg tCfg = DataLoader.GetInstance().GetNewBaseCfg();
                    if (tCfg != null)
                    {
                        if (tCfg.RechargeCfg != null)
                        {
                            // Currency unit and exchange rate are set only when the config and
                            // RechargeCfg exist.
                            ChannelSdkController.zenvalor_setPropStr("currency", tCfg.RechargeCfg.CurrencyUnit);
                            ChannelSdkController.zenvalor_setPropStr("rate", "" + tCfg.RechargeCfg.RMBExchangeRate);
                        }
                    }

                }
                else if (ChanelName == "meizu_sdk")
                {
                    NewBaseCfg tCfg = DataLoader.GetInstance().GetNewBaseCfg();
                    if (tCfg != null)
                    {
                        if (tCfg.RechargeCfg != null)
                        {
                            // This channel registers the product at purchase time rather than in
                            // RegProducts, then pushes server, character and player details.
                            NtOrderInfo.regProduct(pProductData.itemId, pProductData.ib.ToString(), pProductData.price, tCfg.RechargeCfg.RMBExchangeRate);
                        }
                    }

                    ChannelSdkController.zenvalor_setUserInfo("USERINFO_HOSTID",GameServerID);
                    ChannelSdkController.zenvalor_setUserInfo("USERINFO_HOSTNAME", ClientLogin.SelSrvName);
                    ChannelSdkController.zenvalor_setPropStr("USERINFO_UID", "" + PlayerControl.GetInstance().GetControlPlayerCharId());
                    ControlPlayer tPlayer = PlayerControl.GetInstance().ControlPlayer;
                    // Name and level are pushed only when a controlled player exists; the ids
                    // above are pushed regardless.
                    if (null!=tPlayer)
                    {
                        ChannelSdkController.zenvalor_setUserInfo("USERINFO_NAME", tPlayer.PlayerName);
                        ChannelSdkController.zenvalor_setUserInfo("USERINFO_GRADE", "" + tPlayer.Level);
                    }

                }
                else if (ChanelName == "pps")
                {
                    // The host id gets a fixed prefix: a GameServerID of "12" is sent as
                    // "ppsmobile_s12".
                    ChannelSdkController.zenvalor_setPropStr("USERINFO_HOSTID", "ppsmobile_s" + GameServerID);
                    ChannelSdkController.zenvalor_setUserInfo("USERINFO_UID", "" + PlayerControl.GetInstance().GetControlPlayerCharId());
                }
                else if (ChanelName == "kugou_sdk")
                {
                    // The same server id is pushed under two keys.
                    ChannelSdkController.zenvalor_setUserInfo("USERINFO_HOSTID", GameServerID);
                    ChannelSdkController.zenvalor_setUserInfo("SERVER_ID", GameServerID);
                    ControlPlayer tPlayer = PlayerControl.GetInstance().ControlPlayer;
                    if (null != tPlayer)
                    {
                        ChannelSdkController.zenvalor_setUserInfo("USERINFO_NAME", tPlayer.PlayerName);
                    }
                }
                else if (ChanelName == "kaopu_sdk_2")
                {
                    // The game name is pushed again here, as in ZenvalorInit, when config allows.
                    NewBaseCfg tCfg = DataLoader.GetInstance().GetNewBaseCfg();
                    if (tCfg != null)
                    {
                        if (tCfg.SDKCfg != null)
                        {
                            ChannelSdkController.zenvalor_setPropStr("GAME_NAME", tCfg.SDKCfg.GameName);
                        }
                    }
                    ChannelSdkController.zenvalor_setUserInfo("USERINFO_HOSTNAME", ClientLogin.SelSrvName);
                    ChannelSdkController.zenvalor_setPropStr("USERINFO_UID", "" + PlayerControl.GetInstance().GetControlPlayerCharId());
                    ControlPlayer tPlayer = PlayerControl.GetInstance().ControlPlayer;
                    if (null != tPlayer)
                    {
                        ChannelSdkController.zenvalor_setUserInfo("USERINFO_NAME", tPlayer.PlayerName);
                    }
                }
                else if (ChanelName == "yixin")
                {
                    // Same registration as RegProducts does for this channel, repeated here for
                    // the product being bought.
                    Dictionary<string, string> goodsMap = new Dictionary<string, string>();
                    goodsMap.Add("yixin", pProductData.itemId);
                    NewBaseCfg tCfg = DataLoader.GetInstance().GetNewBaseCfg();
                    if (tCfg != null)
                    {
                        if (tCfg.RechargeCfg != null)
                        {
                            NtOrderInfo.regProduct(pProductData.itemId, pProductData.ib.ToString(), pProductData.price, tCfg.RechargeCfg.RMBExchangeRate, goodsMap);
                        }
                    }
                }
            }

            // Submits the order for every channel and build once the fields above are filled.
            ChannelSdkController.zenvalor_ntCheckOrder(OrderInfo);
        }
        catch (System.Exception ex)
        {
            ClientLog.Instance.Log("Recharge_TrytoPay err:" + ex);
        }
    }

    public void OnMsgFromSdk(bool pHasNews)
    {

        // The flag is stored before the event fires, so handlers see the new value.
        IsUserRedPoint = pHasNews; EventMgr.Instance.FireEvent(EEventType.SDK_ZENVALOR_HASUSERMSG, pHasNews);
    }



    /// <summary>
    /// Static cache so that every registration hands TimeMgr the same delegate instance.
    /// </summary>
    private static HandleEvent mAnnouncementHandler;

    public void Handle_ntGetAnnouncementInfo()
    {
        // Only this channel schedules the announcement request; every other channel does nothing
        // here.
        if (ChannelSdkController.zenvalor_getChannel() == "baidu")
        {
            TimeMgr.Instance.register(1L, 2.5f, mAnnouncementHandler ?? (mAnnouncementHandler = DelayGetAnnouncementInfo), false);
        }
    }

    private static void DelayGetAnnouncementInfo(object tObj)
    {
        // Called through TimeMgr, not directly; the timer argument is ignored.
        ChannelSdkController.zenvalor_ntGetAnnouncementInfo();
    }
    public void Handle_ntSetFloatBtnVisible(bool pVisible)
    {
        // The float button is only touched after a successful channel login. ZenvalorLogin clears
        // that flag first.
        if (!IsChannelLogined) return;
        ChannelSdkController.zenvalor_ntSetFloatBtnVisible(pVisible);
    }

    //发出登录请求
    public void ZenvalorLogin()
    {
        // The loop runs its body once and breaks.
        while (true)
        {
            // Flags are reset on the singleton before the login call, so float-button calls stay
            // ignored until a login succeeds again.
            Instance.IsLogOut = false;
            Instance.IsChannelLogined = false;
            ChannelSdkController.zenvalor_ntIsDarenUpdated();
            ChannelSdkController.zenvalor_ntLogin();
            // The login-UI log is sent right after the login request, without waiting for its
            // result.
            ZenvalorLog.instance.Send_LoginUI();
            break;
        }
    }

    /// <summary>
    /// Builds a query fragment of fourteen keys, each starting with "&amp;", from bridge
    /// properties, device data and mAppid.
    /// </summary>
    public string GetChannelRegionParam()
    {
        string appChannel = ChannelSdkController.zenvalor_getAppChannel();
        string deviceId = ChannelSdkController.zenvalor_getPropStr("DEVICE_ID");
        string platform = ChannelSdkController.zenvalor_getPlatform();
        string sdkVersion = ChannelSdkController.zenvalor_getSDKVersion(ChannelSdkController.zenvalor_getChannel());
        string sessionId = ChannelSdkController.zenvalor_getPropStr("SESSION");
        string udid = ChannelSdkController.zenvalor_getUdid();
        string ip4 = ZenvalorLog.instance.GetIp4();

        string gameId = mAppid;
        string sdkUId = null;
        string sdkCpid = null;
        string sdkUserid = null;
        string sdkTime = null;
        string redirectUri = null;

        // Four bridge properties are read as strings, each may be null, and the format call below
        // replaces null with "".
        sdkUId = ChannelSdkController.zenvalor_getPropStr("UIN");
        sdkCpid = ChannelSdkController.zenvalor_getPropStr("CPID"); 
        sdkUserid = ChannelSdkController.zenvalor_getPropStr("USER_ID"); 
        sdkTime = ChannelSdkController.zenvalor_getPropStr("TIMESTAMP"); 
        redirectUri = string.Empty;

        // Only this channel supplies a redirect URI; its ampersands are escaped so the value does
        // not split the query, and every other channel sends it empty.
        if (ChannelSdkController.zenvalor_getChannel() == "kaopu_sdk")
        {
            string extraData = ChannelSdkController.zenvalor_getPropStrFromSdkMgr("EXTRA_DATA");
            ClientLog.Instance.Log("redirect_uri url_________________" + extraData);
            redirectUri = EncodingUrl(extraData);
        }

        // When the string UIN is missing or empty, the integer property is used instead, with 0 as
        // the default, so sdkUId is never null.
        if (string.IsNullOrEmpty(sdkUId))
        {
            int tempUin = ChannelSdkController.zenvalor_getPropInt("UIN", 0);
            sdkUId = tempUin.ToString(); 
        }


        // With appChannel "a" and every other value empty, the result starts
        // "&appChannel=a&channelName=" followed by the channel name, then empty values for the
        // remaining keys.
        string param = StringFormat.Format(
            "&appChannel={0}" +
            "&channelName={1}" +
            "&deviceId={2}" +
            "&gameId={3}" +
            "&ip={4}" +
            "&platform={5}" +
            "&sdkUId={6}" +
            "&sdkVersion={7}" +
            "&sessionId={8}" +
            "&udid={9}" +
            "&sdkCpid={10}" +
            "&sdkUserid={11}" +
            "&sdkTime={12}" +
            "&redirect_uri={13}",
            (appChannel == null ? string.Empty : appChannel),
            GlobalValue.GetChannelName(),
            (deviceId == null ? string.Empty : deviceId),
            (gameId == null ? string.Empty : gameId),
            (ip4 == null ? string.Empty : ip4),
            (platform == null ? string.Empty : platform),
            sdkUId,
            (sdkVersion == null ? string.Empty : sdkVersion),
            (sessionId == null ? string.Empty : sessionId),
            (udid == null ? string.Empty : udid), 
            (sdkCpid == null ? string.Empty : sdkCpid),
            (sdkUserid == null ? string.Empty : sdkUserid),
            (sdkTime == null ? string.Empty : sdkTime),
            redirectUri
            );
        return param;
    }
    //对url进行编码
    private string EncodingUrl(string url)
    {
        // Null or empty input yields "", and otherwise only "&" is escaped: "x=1&y=2" becomes
        // "x=1%26y=2".
        string strUrl = string.Empty;
        if (!string.IsNullOrEmpty(url))
        {
            strUrl = url.Replace("&", "%26");
        }
        return strUrl;
    }

    public void SendLoginMsg()
    {
        ClientLog.Instance.LogError("Send ChannelLoginMsg start");
        CSTokenLoginMsg msg = new CSTokenLoginMsg();
        // The bridge udid fills both ChannelUdid and DeviceId.
        msg.ChannelUdid = ChannelSdkController.zenvalor_getUdid();
        msg.GsId = ClientLogin.SelLineGsId;
        msg.GameSession = GlobalValue.GetGameSession();
        // This path always sends a fresh login, never a reconnect.
        msg.IsReconnect = false;
        msg.NetworkIsp = ZenvalorLog.instance.GetNetworkISP();
        msg.NetworkType = ZenvalorLog.instance.GetNetType();
        msg.DeviceHeight = UnityEngine.Screen.height;
        msg.DeviceWidth = UnityEngine.Screen.width;
        msg.RootMark = ZenvalorLog.instance.GetIsRootInt();
        msg.SdkVersion = ChannelSdkController.zenvalor_getSDKVersion(ChannelSdkController.zenvalor_getChannel());
        msg.Cpid = ChannelSdkController.zenvalor_getPropStr("CPID");
        // ClientToken comes from SetToken, which must run first or the token field is null.
        msg.AccessToken = ClientToken;
        msg.DeviceId = ChannelSdkController.zenvalor_getUdid();
        msg.MacId = ZenvalorLog.instance.GetMac();
        msg.DeviceModel = ZenvalorLog.instance.GetDeviceModel();
        msg.DeviceType = ClientLogin.GetDeviceType();
        msg.DeviceVersion = ZenvalorLog.instance.GetOsVer();
        msg.Version = CommonHeader.PUBLISH_VERSION_BUILD;
        msg.DevicePlatform = ZenvalorLog.instance.GetOsName();
        msg.AppChannel = ChannelSdkController.zenvalor_getAppChannel();
        msg.ChannelName = GlobalValue.GetChannelName();
        msg.ChannelPlatform = ChannelSdkController.zenvalor_getPlatform();
        // The message is sent before OfflinePlay is handed the same object.
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(msg);
        OfflinePlay.GetInstance().OnSendChannelLoginMsg(msg);
        ClientLog.Instance.LogError("Send ChannelLoginMsg, Channel = " + msg.AppChannel + ", LocalTime = " + System.DateTime.Now);
    }

    public void SetToken(string szToken)
    {
        // The token is kept for SendLoginMsg and also written to the SESSION property, which
        // GetChannelRegionParam reads back as sessionId.
        ClientToken = szToken;
        LastUID = ZenvalorLog.instance.GetAcountID(); // 缓存账户的UID
        ChannelSdkController.zenvalor_setPropStr("SESSION", ClientToken); 
    }

    public void SendUserInfoToPlatform(IxbeLix.SCUserInfoMsg Msg)
    {
        // A null message is ignored, and the server id and stored info keep their previous values.
        if (null == Msg) return;
        mUserInfo = Msg;
        // The server id must be stored before reporting, because the report reads it as
        // USERINFO_HOSTID.
        GameServerID = Msg.GameServerId;
        LoginedSendUserInfoToPlatform(SendUserInfoTime.EnterGameMain);
    }

    public void LoginedSendUserInfoToPlatform(SendUserInfoTime pSendUserInfoTime)
    {
        // Only ZenvaLor iOS or Android builds report to a channel. All other builds return at once.
        if (!CommonDefines.IsZENVALORIOSVersion() && !CommonDefines.isZenvalorAndroidVersion())
        {
            return;
        }

        // Nothing is reported when there is no controlled player.
        ControlPlayer player = PlayerControl.GetInstance().ControlPlayer;

        if (null != player)
        {
            string ChannelName = ChannelSdkController.zenvalor_getChannel();

            // CreateRole reports continue for only one channel name; every other channel returns
            // here.
            if (pSendUserInfoTime == SendUserInfoTime.CreateRole && ChannelName != "zqgame")
            {
                return;
            }

            // Entries are either field keys to fill or USERINFO_STAGE_* markers that select the
            // stage value; an empty list means nothing is uploaded at the end.
            List<String> userInfoList = new System.Collections.Generic.List<string>();

            // Only EnterGameMain, CreateRole and RoleLvUp add a stage marker, while every moment
            // still adds the field keys and leads to an upload.
            if (ChannelName== "meizu_sdk")
            {
                if (pSendUserInfoTime == SendUserInfoTime.EnterGameMain)
                {
                    userInfoList.Add("USERINFO_STAGE_ENTER_SERVER");
                }
                else if(pSendUserInfoTime == SendUserInfoTime.CreateRole)
                {
                    userInfoList.Add("USERINFO_STAGE_CREATE_ROLE");
                }
                else if(pSendUserInfoTime == SendUserInfoTime.RoleLvUp)
                {
                    userInfoList.Add("USERINFO_STAGE_LEVEL_UP");
                }
                userInfoList.Add("USERINFO_HOSTID");
                userInfoList.Add("USERINFO_HOSTNAME");
                userInfoList.Add("USERINFO_UID");
                userInfoList.Add("USERINFO_NAME");
                userInfoList.Add("USERINFO_GRADE");
                userInfoList.Add("USERINFO_BALANCE");
                userInfoList.Add("USERINFO_ORG");
                userInfoList.Add("USERINFO_VIP");
            }
            else if(ChannelName=="anzhi")
            {
                userInfoList.Add("APP_NAME");
                userInfoList.Add("USERINFO_HOSTID");
                userInfoList.Add("USERINFO_UID");
                userInfoList.Add("USERINFO_GRADE");
            }
            else if(ChannelName=="iaround")
            {
                userInfoList.Add("USERINFO_DATATYPE");
                userInfoList.Add("USERINFO_HOSTID");
                userInfoList.Add("USERINFO_HOSTNAME");
                userInfoList.Add("USERINFO_UID");
                userInfoList.Add("USERINFO_NAME");
                userInfoList.Add("USERINFO_GRADE");
            }
            else if(ChannelName=="zenvalor")
            {
                userInfoList.Add("USERINFO_UID");
                userInfoList.Add("USERINFO_NAME");
                userInfoList.Add("USERINFO_GRADE");
                userInfoList.Add("USERINFO_HOSTID");
                userInfoList.Add("USERINFO_HOSTNAME");
                userInfoList.Add("USERINFO_ROLE_TYPE_ID");
                userInfoList.Add("USERINFO_ROLE_TYPE_NAME");
                userInfoList.Add("USERINFO_MENPAI_ID");
                userInfoList.Add("USERINFO_MENPAI_NAME");
                userInfoList.Add("USERINFO_CAPABILITY");
                userInfoList.Add("USERINFO_VIP");
                userInfoList.Add("USERINFO_REGION_ID");
                userInfoList.Add("USERINFO_REGION_NAME");
            }
            else if(ChannelName=="oppo")
            {
                userInfoList.Add("USERINFO_HOSTID");
                userInfoList.Add("USERINFO_UID");
                userInfoList.Add("USERINFO_GRADE");
            }
            else if(ChannelName== "nearme_vivo")
            {
                userInfoList.Add("USERINFO_HOSTID");
                userInfoList.Add("USERINFO_UID");
                userInfoList.Add("USERINFO_NAME");
                userInfoList.Add("USERINFO_GRADE");
            }
            else if (ChannelName == "pptv")
            {
                // This channel sets the stage and uploads directly, leaving the list empty so the
                // shared upload below is skipped; other moments send nothing.
                if (pSendUserInfoTime == SendUserInfoTime.EnterGameMain)
                {
                    ChannelSdkController.zenvalor_setPropStr("USERINFO_STAGE", "USERINFO_STAGE_ENTER_SERVER");
                    ChannelSdkController.zenvalor_ntUpLoadUserInfo();
                }
                else if (pSendUserInfoTime == SendUserInfoTime.CreateRole)
                {
                    ChannelSdkController.zenvalor_setPropStr("USERINFO_STAGE", "USERINFO_STAGE_CREATE_ROLE");
                    ChannelSdkController.zenvalor_ntUpLoadUserInfo();
                }
            }
            else if(ChannelName=="xiaomi_app")
            {
                userInfoList.Add("USERINFO_BALANCE");
                userInfoList.Add("USERINFO_VIP");
                userInfoList.Add("USERINFO_GRADE");
                userInfoList.Add("USERINFO_ORG");
                userInfoList.Add("USERINFO_NAME");
                userInfoList.Add("USERINFO_HOSTNAME");
            }
            else if (ChannelName == "zqgame")
            {
                // The stage property is changed only for the three listed moments, and pause or
                // quit reports keep whatever stage was set last.
                if (pSendUserInfoTime == SendUserInfoTime.EnterGameMain)
                {
                    ChannelSdkController.zenvalor_setPropStr("USERINFO_STAGE", "USERINFO_STAGE_ENTER_SERVER");
                }
                else if (pSendUserInfoTime == SendUserInfoTime.CreateRole)
                {
                    ChannelSdkController.zenvalor_setPropStr("USERINFO_STAGE", "USERINFO_STAGE_CREATE_ROLE");
                }
                else if (pSendUserInfoTime == SendUserInfoTime.RoleLvUp)
                {
                    ChannelSdkController.zenvalor_setPropStr("USERINFO_STAGE", "USERINFO_STAGE_LEVEL_UP");
                }
                userInfoList.Add("USERINFO_HOSTID");
                userInfoList.Add("USERINFO_HOSTNAME");
                userInfoList.Add("USERINFO_UID");
                userInfoList.Add("USERINFO_GRADE");
                userInfoList.Add("USERINFO_NAME");
                userInfoList.Add("USERINFO_ORG");
            }
            else if(ChannelName=="kuaifa")
            {
                userInfoList.Add("USERINFO_UID");
                userInfoList.Add("USERINFO_NAME");
                userInfoList.Add("USERINFO_GRADE");
                userInfoList.Add("USERINFO_HOSTID");
                userInfoList.Add("USERINFO_HOSTNAME");
            }
            else if(ChannelName=="quicksdk")
            {
                userInfoList.Add("USERINFO_UID");
                userInfoList.Add("USERINFO_NAME");
                userInfoList.Add("USERINFO_GRADE");
                userInfoList.Add("USERINFO_HOSTID");
                userInfoList.Add("USERINFO_HOSTNAME");
                userInfoList.Add("USERINFO_VIP");
                userInfoList.Add("USERINFO_BALANCE");
                userInfoList.Add("USERINFO_ORG");
            }
            else if (ChannelName == "pps")
            {
                // Only a CreateRole moment adds an entry here; otherwise the list stays empty and
                // nothing is uploaded.
                if (pSendUserInfoTime == SendUserInfoTime.CreateRole)
                {
                    userInfoList.Add("USERINFO_STAGE_CREATE_ROLE");
                    ChannelSdkController.zenvalor_setPropStr("USERINFO_HOSTID", "ppsmobile_s" + GameServerID);
                }
            }
            else if(ChannelName=="uc_platform")
            {
                userInfoList.Add("USERINFO_UID");
                userInfoList.Add("USERINFO_NAME");
                userInfoList.Add("USERINFO_GRADE");
                userInfoList.Add("USERINFO_HOSTID");
                userInfoList.Add("USERINFO_HOSTNAME");
                userInfoList.Add("USERINFO_ROLE_CTIME");
                // The level-change time key is added only on level-up, and its value is set below
                // from server time.
                if (pSendUserInfoTime == SendUserInfoTime.RoleLvUp)
                    userInfoList.Add("USERINFO_ROLE_LEVELMTIME");
            }
            else if(ChannelName == "kaopu_sdk_2")
            {
                // Only the character id is set for this channel, with no upload, since the list
                // stays empty.
                ChannelSdkController.zenvalor_setUserInfo("USERINFO_UID", "" + player.CharId);
            }
            else if(ChannelName == "huawei")
            {
                userInfoList.Add("USERINFO_HOSTNAME");
                userInfoList.Add("USERINFO_NAME");
                userInfoList.Add("USERINFO_GRADE");
            }
            

            // Each key in the list triggers one setter below; keys not in the list are left
            // untouched in the bridge.
            if (userInfoList != null && userInfoList.Count > 0)
            {
                if (pSendUserInfoTime == SendUserInfoTime.RoleLvUp)
                {
                    if (userInfoList.Contains("USERINFO_ROLE_LEVELMTIME"))
                    {
                        // Server system time is used as the level-change timestamp.
                        ChannelSdkController.zenvalor_setPropStr("USERINFO_ROLE_LEVELMTIME", "" + GlobalValue.ServerSysTime);
                    }

                }
                //设置游戏渠道的基础信息  
                if (userInfoList.Contains("USERINFO_UID"))
                {
                    ChannelSdkController.zenvalor_setUserInfo("USERINFO_UID", "" + player.CharId);
                }

                if (userInfoList.Contains("USERINFO_NAME"))
                {
                    ChannelSdkController.zenvalor_setUserInfo("USERINFO_NAME", player.PlayerName);
                }

                if(userInfoList.Contains("USERINFO_GRADE"))
                {
                    ChannelSdkController.zenvalor_setUserInfo("USERINFO_GRADE", "" + player.Level);
                }

                if (userInfoList.Contains("USERINFO_HOSTID"))
                {
                    ChannelSdkController.zenvalor_setUserInfo("USERINFO_HOSTID", GameServerID);
                }

                if (userInfoList.Contains("USERINFO_HOSTNAME"))
                {
                    ChannelSdkController.zenvalor_setUserInfo("USERINFO_HOSTNAME", ClientLogin.SelSrvName);
                }

                if (userInfoList.Contains("USERINFO_ROLE_TYPE_ID"))
                {
                    ChannelSdkController.zenvalor_setUserInfo("USERINFO_ROLE_TYPE_ID", "" + player.PlayerSex);
                }

                if (userInfoList.Contains("USERINFO_ROLE_TYPE_NAME"))
                {
                    ChannelSdkController.zenvalor_setUserInfo("USERINFO_ROLE_TYPE_NAME", "" + player.PlayerSex);
                }

                if (userInfoList.Contains("USERINFO_MENPAI_ID"))
                {
                    ChannelSdkController.zenvalor_setUserInfo("USERINFO_MENPAI_ID", "" + player.PlayerSex);
                }

                if (userInfoList.Contains("USERINFO_MENPAI_NAME"))
                {
                    ChannelSdkController.zenvalor_setUserInfo("USERINFO_MENPAI_NAME", "" + player.PlayerSex);
                }

                if (userInfoList.Contains("USERINFO_CAPABILITY"))
                {
                    ChannelSdkController.zenvalor_setUserInfo("USERINFO_CAPABILITY", "" + player.GetStarLights());
                }

                if (userInfoList.Contains("USERINFO_REGION_ID"))
                {
                    // Region id and name come from the selected server line.
                    ChannelSdkController.zenvalor_setUserInfo("USERINFO_REGION_ID", GUIChangeLine.GetServerLineId());
                }

                if (userInfoList.Contains("USERINFO_REGION_NAME"))
                {
                    ChannelSdkController.zenvalor_setUserInfo("USERINFO_REGION_NAME", GUIChangeLine.GetServerLineName());
                    // iOS builds also receive the region name under a second key.
                    if (CommonDefines.IsZENVALORIOSVersion())
                        ChannelSdkController.zenvalor_setUserInfo("USERINFO_REGION", GUIChangeLine.GetServerLineName());
                }

                if (userInfoList.Contains("USERINFO_BALANCE"))
                {
                    // Balance is the bag's diamond count at the time of reporting.
                    ChannelSdkController.zenvalor_setUserInfo("USERINFO_BALANCE", "" + Bag.Instance.Diamond);
                }
                if (userInfoList.Contains("USERINFO_VIP"))
                {
                    ChannelSdkController.zenvalor_setUserInfo("USERINFO_VIP", "" + player.VipLvl);
                }

                if (userInfoList.Contains("USERINFO_ORG"))
                {
                    ChannelSdkController.zenvalor_setUserInfo("USERINFO_ORG", player.GuildName);
                }

                if (userInfoList.Contains("USERINFO_DATATYPE"))
                {
                    // A fixed data type of "1" is sent.
                    ChannelSdkController.zenvalor_setUserInfo("USERINFO_DATATYPE", "1");
                }

                if (userInfoList.Contains("USERINFO_ROLE_CTIME"))
                {
                    ChannelSdkController.zenvalor_setPropStr("USERINFO_ROLE_CTIME", "" + GlobalValue.RoleCreateTime);
                }

                if (userInfoList.Contains("APP_NAME"))
                {
                    // The app name is pushed only when config and SDKCfg exist; otherwise it is
                    // skipped and the upload still happens.
                    NewBaseCfg tCfg = DataLoader.GetInstance().GetNewBaseCfg();
                    if (tCfg != null)
                    {
                        if (tCfg.SDKCfg != null)
                        {
                            ChannelSdkController.zenvalor_setPropStr("APP_NAME", tCfg.SDKCfg.GameName);
                        }
                    }
                }

                // Each marker sets USERINFO_STAGE; at most one marker is added per call, so only
                // one of these three runs.
                if (userInfoList.Contains("USERINFO_STAGE_CREATE_ROLE"))
                {
                    ChannelSdkController.zenvalor_setPropStr("USERINFO_STAGE", "USERINFO_STAGE_CREATE_ROLE");
                }

                if (userInfoList.Contains("USERINFO_STAGE_ENTER_SERVER"))
                {
                    ChannelSdkController.zenvalor_setPropStr("USERINFO_STAGE", "USERINFO_STAGE_ENTER_SERVER");
                }

                if (userInfoList.Contains("USERINFO_STAGE_LEVEL_UP"))
                {
                    ChannelSdkController.zenvalor_setPropStr("USERINFO_STAGE", "USERINFO_STAGE_LEVEL_UP");
                }

                // A single upload sends everything set above; it runs only when the list had
                // entries.
                ChannelSdkController.zenvalor_ntUpLoadUserInfo();
            }


        }
    }

    //Channel callback
    public void OpenManager()
    {
        // Schedules checkRedPoint through TimeMgr before opening the manager view.
        TimeMgr.Instance.register(1L, 3f, checkRedPoint, false);
        ChannelSdkController.zenvalor_ntOpenManager();
    }

    //Channel callback
    public void checkRedPoint(object bRed)
    {
        // The timer argument is ignored; it only asks the bridge for update status again.
        ChannelSdkController.zenvalor_ntIsDarenUpdated();
    }

    //Channel callback
    public void OpenExitView()
    {
        // When the bridge has its own exit view it is used; otherwise the game's message box asks,
        // and channelQuitGame handles the answer.
        if (ChannelSdkController.zenvalor_hasFeature("FEATURE_EXIT_VIEW"))
        {
            ChannelSdkController.zenvalor_ntOpenExitView();
        }
        else
        {
            MessageBox.Instance.CreateMessageIdBox(MESSAGE_ID.ANDROID_BACK, channelQuitGame, null);
        }
    }

    public void OpenExitMessageBox()
    {
        // Does nothing until config loading is done.
        if (ConfigUpdate.Instance.bConfigLoadDone)
            MessageBox.Instance.CreateMessageIdBox(MESSAGE_ID.ANDROID_BACK, channelQuitGame, null);
    }

    public void OpenNoActiveUser()
    {
        // The loop runs once; the group switch happens only when LoginUI exists.
        while (true)
        {
            if (null != DynamicUI.GetInstance().LoginUI)
            {
                DynamicUI.GetInstance().LoginUI.SwitchGroup(GUILogin.GROUP_TYPE.GROUP_TYPE_START);
                break;
            }
            break;
        }

        DynamicUI.GetInstance().ReturnToLoginUI();
        // The OK-only notice leads to gotoActiveUserUrl when confirmed.
        MessageBox.Instance.CreateMessageIdBoxOnlyOk(MESSAGE_ID.Login_NoticeActiveAccount, gotoActiveUserUrl, null);
    }

    private void gotoActiveUserUrl(bool pResult, System.Object pPrame)
    {
        // A false result closes the notice without opening anything.
        if (!pResult)
        {
            return;
        }

        string URL = string.Empty;

        while (true)
        {
            DataLoader dataLoader = DataLoader.GetInstance();
            // The activation URL comes from default ini settings, and an empty default means no
            // URL is configured.
            URL = dataLoader.GetDefaultIniString("ZenvalorURL", "ActiveAcountURL", string.Empty);
            ClientLog.Instance.Log(URL);
            break;
        }

        while(true)
        {
            // The browser opens only for a non-empty URL.
            if(!string.IsNullOrEmpty(URL))
            {
                Application.OpenURL(URL);
                break;
            }
            
            break; 
        }
    }

    private void channelQuitGame(bool bOK, object param)
    {
        // Runs once only when the player confirmed, in this order: report QuitGame, shut down the
        // bridge, then quit the app.
        while (bOK)
        {
            LoginedSendUserInfoToPlatform(SendUserInfoTime.QuitGame);
            ChannelSdkController.zenvalor_exit();
            Application.Quit();
        break;
        }
    }

    //是否需要显示论坛
    public bool IsShowManager()
    {
        // Driven purely by the bridge's feature flag.
        return ChannelSdkController.zenvalor_hasFeature("FEATURE_HAS_MANAGER");
    }

    /// <summary>
    /// Base of the token verification URL; the token is appended directly with no separator.
    /// </summary>
    public string mCustom_URL;

    public bool IsGuestAccount()
    {
        // Always reports a non-guest account.
        return false;
    }

    public string GetVerifyTokenUrl()
    {
     // With base "U", token "T", JumpToGameSprite set and extra "x", the result is
     // "UT&refer=/sprite.html?q=x"; without the flag it is just "UT".
     String   url = mCustom_URL + CustomToken;
        if (JumpToGameSprite)
        {
           url+="&refer=/sprite.html";
            if (!string.IsNullOrEmpty(ExtraParameter))
            {
                url = url + "?q=" + ExtraParameter;
            }
        }
        // Logs only whether a token exists, never the token itself.
        ClientLog.Instance.Log("CustomToken received: " + !string.IsNullOrEmpty(CustomToken));
        ClientLog.Instance.Log("tokenurl: " + mCustom_URL);
        return url;
    }
}
