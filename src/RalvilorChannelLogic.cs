/*
 * Bridges the game client to the Ralvilor channel SDK through one shared instance, forwarding
 * calls to ChannelSdkController and receiving its results through the public callback methods.
 * Login data saved by SaveLoginInfo feeds SendLoginMsg, the query fragment and SaveRoleInfo. The
 * role entity built by SaveRoleInfo then feeds the platform window, customer service and payment.
 * Facebook requests build LitJson payloads for the SDK, and their callbacks hand friend lists on
 * to FBMgr. A dialog type recorded when a dialog is shown decides what the confirm callback does.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using LitJson;
using System.Runtime.CompilerServices;
using GUIDefines;

class RalvilorChannelLogic{
    /// <summary>
    /// Created on first read of Instance. The constructor is public, so any other instance made
    /// with new keeps its own separate login, role and Facebook state.
    /// </summary>
    private static RalvilorChannelLogic s_Instance;

    public RalvilorChannelLogic() { }

    public static RalvilorChannelLogic Instance
    {
        get
        {
            if (s_Instance == null)
            {
                s_Instance = new RalvilorChannelLogic();
            }
            return s_Instance;
        }
    }

    #region Models

    /// <summary>
    /// Holds the object the SDK returned at login, not a copy, so ClearUserLoginInfo empties that
    /// same object in place.
    /// </summary>
    private RalvilorLoginInfo loginInfo;
    /// <summary>
    /// Built by SaveRoleInfo and read by RalvilorShowPlatform, OpenCustomerService and
    /// Recharge_TrytoPay; it stays null until SaveRoleInfo is first called.
    /// </summary>
    private RalvilorRoleEntity roleEntity;
    /// <summary>
    /// Set only by SaveUserFBInfo, and only with a non-empty Facebook id, so IsFacebookAuthorized
    /// is true exactly when this is non-null.
    /// </summary>
    private RalvilorFacebookFriendInfo userFBInfo;

    #endregion
    #region iOS|PC Interfaces

    public RalvilorFacebookFriendInfo GetFBInfo()
    {
        return userFBInfo;
    }

    /// <summary>
    /// RalviLor SDK 初始化
    /// </summary>
    public void RalvilorInit()
    {
        ChannelSdkController.ralvilor_init();
    }

    /// <summary>
    /// Builds the query-string fragment with the channel and login credentials; it starts with
    /// '&amp;' so it can be appended to an existing query. Channel defaults to "ralvilor" when no TW or
    /// HK build check matches, and every credential is an empty string until login info holds a
    /// value.
    /// </summary>
    public string GetChannelRegionRaram()
    {
        string userid = string.Empty;
        string sign = string.Empty;
        string timestamp = string.Empty;
        string channel = "ralvilor";
        string plat = "ad";
        // The checks run in order and the first match wins, so at most one channel override
        // applies.
        if (CommonDefines.IsTWiOSVersion())
        {
            channel = "ralvilor_tw_ios";
        }
        else if (CommonDefines.IsTWAndroidVersion())
        {
            channel = "ralvilor_tw_android";
        }
        else if (CommonDefines.IsHKiOSVersion())
        {
            channel = "ralvilor_hk_ios";
        }
        else if (CommonDefines.IsHKAndroidVersion())
        {
            channel = "ralvilor_hk_android";
        }
        if (loginInfo != null)
        {
            if (!string.IsNullOrEmpty(loginInfo.ralvilor_userid))
            {
                userid = loginInfo.ralvilor_userid;
            }
            if (!string.IsNullOrEmpty(loginInfo.ralvilor_sign))
            {
                sign = loginInfo.ralvilor_sign;
            }
            if (!string.IsNullOrEmpty(loginInfo.ralvilor_timestamp))
            {
                timestamp = loginInfo.ralvilor_timestamp;
            }
        }
        // The channel fills both appChannel and channelName, and platform is always "ad". With no
        // TW/HK match and no login this gives
        // "&appChannel=ralvilor&channelName=ralvilor&platform=ad&ralvilor_userid=&ralvilor_sign=&ralvilor_timestamp=".
        string region = StringFormat.Format("&appChannel={0}&channelName={1}&platform={2}&ralvilor_userid={3}&ralvilor_sign={4}&ralvilor_timestamp={5}", channel, channel, plat, userid, sign, timestamp);
        return region;
    }

	/// <summary>
	/// RalviLor SDK 登录
	/// </summary>
	public void RalvilorLogin()
	{
		ChannelSdkController.ralvilor_login();
	}

    /// <summary>
    /// 保存登录數據
    /// </summary>
    /// <param name="loginInfo">登录後所返回的數據。</param>
    public void SaveLoginInfo(RalvilorLoginInfo loginInfo)
    {
        // The argument must not be null, because the next line reads its fields.
        this.loginInfo = loginInfo;
        // A null Facebook id becomes an empty string so later reads of ralvilor_fbid get a string.
        this.loginInfo.ralvilor_fbid = (loginInfo.ralvilor_fbid != null) ? loginInfo.ralvilor_fbid : string.Empty;
    }

    /// <summary>
    /// 保存角色数据
    /// </summary>
    /// <param name="msg">玩家角色数据</param>
    public void SaveRoleInfo(IxbeLix.SCUserInfoMsg msg)
    {
        // One entity is reused across calls, and each later call overwrites its fields.
        if (roleEntity == null)
            roleEntity = new RalvilorRoleEntity();
        // Role data is pushed to the SDK only once login info exists; before that, only an empty
        // roleEntity is created, which RalvilorShowPlatform and OpenCustomerService still accept,
        // passing empty fields.
        if (msg != null && loginInfo != null)
        {
            // The user id comes from the stored login info rather than the role message, tying the
            // role to the SDK account.
            roleEntity.ralvilor_userid = loginInfo.ralvilor_userid;
            roleEntity.ralvilor_serverCode = msg.ServerGroupId.ToString();
            roleEntity.ralvilor_serverName = msg.GameServerName;
            roleEntity.ralvilor_roleId = msg.CharId.ToString();
            roleEntity.ralvilor_roleLevel = msg.Level.ToString();
            roleEntity.ralvilor_roleName = msg.Name;
            roleEntity.ralvilor_vipLevel = msg.VipLevel.ToString();
            roleEntity.ralvilor_remark = string.Empty;
            // The same roleEntity object is handed to the SDK each time.
            ChannelSdkController.ralvilor_setGameInfo(roleEntity);
        }
    }

    /// <summary>
    /// 発送Efun登入訊息。
    /// </summary>
    public void SendLoginMsg()
    { 
        // Without saved login info nothing is logged or sent.
        if (loginInfo == null)
        {
            return;
        }
        ClientLog.Instance.LogError("Send RalvilorLoginMsg start");
		IxbeLix.CSRalvilorUserLoginMsg msg = new IxbeLix.CSRalvilorUserLoginMsg();
        // Device details come from ClientLogin and the server line from the currently selected
        // GsId.
        msg.DeviceId = ClientLogin.GetDeviceUniqueId();
        msg.MacId = ClientLogin.GetMacAddr();
        msg.DeviceType = ClientLogin.GetDeviceType();
        msg.DeviceModel = ClientLogin.GetDeciveDetailType();
        msg.DeviceVersion = ClientLogin.GetOSVersion();
        msg.Version = CommonHeader.PUBLISH_VERSION_BUILD;
        msg.FVal = GlobalValue.GetChannelName();
        msg.DevicePlatform = PlatformControl.GetPlatformDeviceDesc();
        msg.GsId = ClientLogin.SelLineGsId;

		IxbeLix.ChannelRalvilorLoginParam param = new IxbeLix.ChannelRalvilorLoginParam();
        // Null or empty ids are sent as empty strings rather than null.
        param.SdkUId = !string.IsNullOrEmpty(loginInfo.ralvilor_userid) ? loginInfo.ralvilor_userid : string.Empty;
        param.FacebookId = !string.IsNullOrEmpty(loginInfo.ralvilor_fbid) ? loginInfo.ralvilor_fbid : string.Empty;
        try
        {
            // ralvilor_timestamp must parse as a long, so a null, empty or non-numeric value (for
            // example after ClearUserLoginInfo) logs the error and returns before anything is sent
            // to the server.
            param.RalvilorTimestamp = long.Parse(loginInfo.ralvilor_timestamp);
        }
        catch (Exception e)
        {
            ClientLog.Instance.LogError("Ralvilor login error: " + e.Message);
            return;
        }
        // The sign is copied unchecked, unlike the ids above.
        param.RalvilorSign = loginInfo.ralvilor_sign;
        // The region code is read from the ini default under key "RalvilorLoginRegionCode". If
        // neither the TW nor the HK check matches, GeologyRegion is left unset.
        if (CommonDefines.IsTWVersion())
        {
            param.GeologyRegion = DataLoader.GetInstance().GetDefaultIniString("RalvilorLoginRegionCode", "TW", string.Empty);
        }
        else if (CommonDefines.IsHKVersion())
        {
            param.GeologyRegion = DataLoader.GetInstance().GetDefaultIniString("RalvilorLoginRegionCode", "HK", string.Empty);
        }

        msg.RalvilorLoginParam = param;
        // The same message object is first sent over the network and then passed to OfflinePlay.
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(msg);
        OfflinePlay.GetInstance().OnSendRalvilorLoginMsg(msg);
    }

    #region FaceBook

    /// <summary>
    /// 保存Facebook基本信息
    /// </summary>
    /// <param name="info">玩家Facebook信息</param>
    public void SaveUserFBInfo(RalvilorFacebookFriendInfo info)
    {
        // Info without a Facebook id is ignored, and any earlier userFBInfo is kept.
        if (info != null && !string.IsNullOrEmpty(info.ralvilor_fbid))
        {
            userFBInfo = info;
            // Each accepted Facebook id is also passed to FBMgr for authorization.
            FBMgr.GetInstance().SendFBAuthorizeID(info.ralvilor_fbid);
        }
    }

    /// <summary>
    /// 判断用户是否登陆FaceBook
    /// </summary>
    public bool IsFacebookAuthorized()
    {
        return (userFBInfo != null && !string.IsNullOrEmpty(userFBInfo.ralvilor_fbid));
    }

    /// <summary>
    /// Ralvilor SDK管理界面
    /// </summary>
    public void OpenManager()
    {
        ChannelSdkController.ralvilor_accountManager();
    }

    /// <summary>
    /// Efun退出
    /// </summary>
    public void RalvilorLogout()
    {
        ChannelSdkController.ralvilor_logout();
    }

    /// <summary>
    /// 展示平台窗口
    /// </summary>
    public void RalvilorShowPlatform()
    {
        // Without a role entity nothing is shown. Server name and VIP level are not copied into
        // the platform entity.
        RalvilorPlatformEntity platEntity = null;

        if (roleEntity != null)
        {
            platEntity = new RalvilorPlatformEntity();
            platEntity.ralvilor_userid = roleEntity.ralvilor_userid;

            platEntity.ralvilor_serverCode = roleEntity.ralvilor_serverCode;
            platEntity.ralvilor_roleId = roleEntity.ralvilor_roleId;
            platEntity.ralvilor_roleLevel = roleEntity.ralvilor_roleLevel;
            platEntity.ralvilor_roleName = roleEntity.ralvilor_roleName;
            platEntity.ralvilor_remark = roleEntity.ralvilor_remark;

            ChannelSdkController.ralvilor_showPlatform(platEntity);
        }

    }

    /// <summary>
    /// Efun公共打點方法
    /// </summary>
    public void RalvilorTrackEvent(RalvilorTrackingEntity entity)
    {
        // A null entity is dropped silently.
        if (entity != null)
        {
            ChannelSdkController.ralvilor_trackingEvent(entity);
        }
    }

    /// <summary>
    /// 國際遊戲退出彈窗
    /// </summary>
    public void RalvilorShowDialog(RalvilorDialogType type)
    {
        JsonData data = new JsonData();

        // Only the Quit type adds the localized back-button message. For any other type no message
        // key is set.
        if (type == RalvilorDialogType.Quit)
        {
			string dataMessage = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(MESSAGE_ID.ANDROID_BACK);
			data[RalvilorCons.RALVILOR_MESSAGE] = dataMessage;
        }

        ChannelSdkController.ralvilor_showDialog(data.ToJson());
        // The type is recorded after the dialog is requested, so OnDialogComfirm knows what the
        // confirmation means.
        DialogType = type;
    }

    public enum RalvilorDialogType
    {
        None = 0,
        Quit = 1
    }

    RalvilorDialogType DialogType { get; set; }

    /// <summary>
    /// Only a confirmed Quit dialog exits the application. Both confirm and cancel reset the type
    /// to None, so a repeated callback has no further effect.
    /// </summary>
    public void OnDialogComfirm()
    {
        if (DialogType == RalvilorDialogType.Quit)
        {
            Application.Quit();
        }
        DialogType = RalvilorDialogType.None;
    }

    public void OnDialogCancel()
    {
        DialogType = RalvilorDialogType.None;
    }

    /// <summary>
    /// Closes the settings UI if it is open. It then either switches the existing login UI to its
    /// start group or rebuilds the login UI, and only afterwards empties the stored credentials.
    /// </summary>
    public void RestartLogin()
    {
        if (DynamicUI.GetInstance().IsUICreated(GUIDefines.UI_ASSET_ID.SYSSETTINGS))
        {
            DynamicUI.GetInstance().DestroyUI(GUIDefines.UI_ASSET_ID.SYSSETTINGS);
        }

        GUILogin loginUI = DynamicUI.GetInstance().LoginUI;
        if(loginUI != null && loginUI.IsCreate())
        {
            loginUI.SwitchGroup(GUILogin.GROUP_TYPE.GROUP_TYPE_START);
        }
        else
        {
            DynamicUI.GetInstance().ReturnToLoginUI();
        }

        ClearUserLoginInfo();
    }

    /// <summary>
    /// Fields are emptied but loginInfo stays non-null. GetChannelRegionRaram then emits empty
    /// credentials, and SendLoginMsg stops at the timestamp parse.
    /// </summary>
    private void ClearUserLoginInfo()
    {
        if(loginInfo != null)
        {
            string empty = string.Empty;
            loginInfo.ralvilor_fbid = empty;
            loginInfo.ralvilor_sign = empty;
            loginInfo.ralvilor_timestamp = empty;
            loginInfo.ralvilor_userid = empty;
        }
    }
    #endregion

    #region Log And Record

    /// <summary>
    /// 分享
    /// </summary>
    public void RalviLorShare(RalvilorShareEntity shareEntity)
    {
        // A null entity only logs a warning. Otherwise the entity is logged as JSON and then
        // passed to the SDK.
        if (shareEntity == null)
        {
            ClientLog.Instance.LogWarning("shareEntity is null");
            return;
        }
        ClientLog.Instance.LogEx("share fb________");
        ClientLog.Instance.LogEx(LitJson.JsonMapper.ToJson(shareEntity));
        ChannelSdkController.ralvilor_share(shareEntity);
    }

    #endregion

    #region Customer

    /// <summary>
    /// 进入客服
    /// </summary>
    public void OpenCustomerService()
    {
        // Customer service needs role data, so nothing opens before SaveRoleInfo has run at least
        // once.
        if (roleEntity == null)
        {
            return;
        }

        RalvilorCustomerServiceEntity cusEntity = new RalvilorCustomerServiceEntity();
        cusEntity.ralvilor_userid = roleEntity.ralvilor_userid;
        cusEntity.ralvilor_serverCode = roleEntity.ralvilor_serverCode;
        cusEntity.ralvilor_roleId = roleEntity.ralvilor_roleId;
        cusEntity.ralvilor_roleName = roleEntity.ralvilor_roleName;
        cusEntity.ralvilor_viplevel = roleEntity.ralvilor_vipLevel;

        ChannelSdkController.ralvilor_customService(cusEntity);
    }

    #endregion

    #region Replay

    /// <summary>
    /// Starts replay through the SDK. CanUseReplay reports whether it can be used.
    /// </summary>
    public void StartReplay()
    {
        ChannelSdkController.ralvilor_startReplay();
    }

    /// <summary>
    /// Availability depends only on the SDK's iOS-version check.
    /// </summary>
    public bool CanUseReplay()
    {
        return ChannelSdkController.ralvilor_isIOSSystemOverTen();
    }

    #endregion
    #endregion

    #region Andoird Interfaces

    #region FB

    /// <summary>
    /// Requests the user profile with a 300 by 300 icon size, sent as a JSON object.
    /// </summary>
    public void Facebook_getUserProfile()
    {
        JsonData dataJson = new JsonData();
        dataJson[RalvilorCons.RALVILOR_FBICON_WIDTH] = 300;
        dataJson[RalvilorCons.RALVILOR_FBICON_HEIGHT] = 300;
        string param = dataJson.ToJson();

        ChannelSdkController.ralvilor_getUserProfile(param);
    }

    /// <summary>
    /// Clears the done flag before the request so FBMgr can tell when a new result has arrived.
    /// </summary>
    public void FaceBook_fetchInvitableFriends()
    {
        FBMgr.GetInstance().requestInvitableFriendsDone = false;
        ClientLog.Instance.Log("調用獲取好友接口。");
        ChannelSdkController.ralvilor_fetchInvitableFriends();
    }

    /// <summary>
    /// Builds 500 fake friends with ids 100000000 through 100000499 and routes them through
    /// Receive_FetchFriends as a success. It then signals FBMgr that the request is done.
    /// </summary>
    private void PCTestFBPlayerData(object pObj)
    {
        FBMgr.GetInstance().requestInvitableFriendsDone = true;

        List<RalvilorFacebookFriendInfo> friendList = new List<RalvilorFacebookFriendInfo>();
        for (int i = 0; i < 500; i++)
        {
            RalvilorFacebookFriendInfo info = new RalvilorFacebookFriendInfo();
            info.ralvilor_fbid = (100000000 + i).ToString();
            info.ralvilor_fb_name = "FB_Test_" + info.ralvilor_fbid;
            info.ralvilor_fb_icon_uri = "FB_Icon_" + info.ralvilor_fbid;

            friendList.Add(info);
        }

        Instance.Receive_FetchFriends(true, friendList);
        FBMgr.GetInstance().requestFBFriendsDone();
    }

    /// <summary>
    /// Like the test above, but the ids run from 200000000 to 200000499 and the list goes straight
    /// to SavePlayList.
    /// </summary>
    private void PCTestGamePlayerData(object pObj)
    {
        FBMgr.GetInstance().requestPlayingFriendsDone = true;

        List<RalvilorFacebookFriendInfo> friendList = new List<RalvilorFacebookFriendInfo>();
        for (int i = 0; i < 500; i++)
        {
            RalvilorFacebookFriendInfo info = new RalvilorFacebookFriendInfo();
            info.ralvilor_fbid = (200000000 + i).ToString();
            info.ralvilor_fb_name = "Game_Test_" + info.ralvilor_fbid;
            info.ralvilor_fb_icon_uri = "Game_Icon_" + info.ralvilor_fbid;

            friendList.Add(info);
        }

        FBMgr.GetInstance().SavePlayList(friendList);
        FBMgr.GetInstance().requestFBFriendsDone();
    }

    /// <summary>
    /// On success the list is passed on even when null, after logging. On failure nothing is saved.
    /// </summary>
    public void Receive_FetchFriends(bool isSuccess, List<RalvilorFacebookFriendInfo> friendList)
    {
        if (isSuccess)
        {
            if (friendList == null)
            {
                ClientLog.Instance.Log("沒有好友");
            }
            FBMgr.GetInstance().SaveFBPlayerList(friendList);
        }
        else
        {
            ClientLog.Instance.Log("获取好友列表失败");
        }
    }

    public void FaceBook_fetchPlayingFriends()
    {
        FBMgr.GetInstance().requestPlayingFriendsDone = false;
        ChannelSdkController.ralvilor_fetchPlayingFriends();
    }

    /// <summary>
    /// A null list on success returns without saving, and a failed request is ignored.
    /// </summary>
    public void Receive_FetchPlayingFriends(bool isSuccess, List<RalvilorFacebookFriendInfo> friendList)
    {
        if (isSuccess)
        {
            if (friendList == null)
            {
                ClientLog.Instance.Log("Receive_FetchPlayingFriends::: receive friends is null");
                return;
            }

            FBMgr.GetInstance().SavePlayList(friendList);
        }
    }

    /// <summary>
    /// 邀请FB好友接口
    /// </summary>
    public void FaceBook_InviteFriends(List<RalvilorFacebookFriendInfo> friendList)
    {
        // A null or empty list sends nothing to the SDK.
        if (friendList == null || friendList.Count == 0)
        {
            return;
        }


        // At most 40 friends are invited per call. For example, 55 friends give size 40, so only
        // the first 40 in list order are sent.
        var size = friendList.Count <= 40 ? friendList.Count : 40;

        JsonData data = new JsonData();//ralvilor list

        for (int i = 0; i < size; i++)
        {
            // Each element carries only the Facebook id, so the SDK receives a JSON array of
            // single-key objects.
            JsonData classdata = new JsonData();
            classdata[RalvilorCons.RALVILOR_FBID] = friendList[i].ralvilor_fbid;
            data.Add(classdata);
        }

        ChannelSdkController.ralvilor_inviteFriends(LitJson.JsonMapper.ToJson(data));//ralvilor FB 接口
    }

    /// <summary>
    /// On success the list, possibly null, goes to FBMgr together with its isAllComplete flag, and
    /// then the success handler runs. Failures are ignored.
    /// </summary>
    public void InviteFriendsCallback(bool isSuccess, List<RalvilorFacebookFriendInfo> friendList)
    {
        if (isSuccess)
        {
            if (friendList == null)
            {
                ClientLog.Instance.LogError("InviteFriendsCallback:::: receive friends is null");
            }
            FBMgr.GetInstance().SendCSFBInvite(friendList, FBMgr.GetInstance().isAllComplete);
            FBMgr.GetInstance().RecInviteSuccess();
        }
    }

    /// <summary>
    /// FaceBook回调
    /// </summary>
    public void FaceBook_CallBackFriends(List<RalvilorFacebookFriendInfo> friendList)
    {
        // Sends the invite description from ShareManager to the returned friends. An empty or null
        // list sends nothing.
        if (friendList == null || friendList.Count == 0)
        {
            return;
        }

        RalvilorFackBookSendMessage(ShareManager.m_Instance.GetRalvilorInviteDescription(), friendList);
    }


    /// <summary>
    /// 通过EFUN向FB好友发送消息
    /// </summary>
    /// <param name="msg">消息内容</param>
    /// <param name="fbList">FB好友列表</param>
    public void RalvilorFackBookSendMessage(string msg, List<RalvilorFacebookFriendInfo> fbList)
    {
        // Needs a non-empty message and at least one list entry. The payload is one JSON object
        // holding the message and the friend-id list.
        if (string.IsNullOrEmpty(msg) || fbList == null || fbList.Count == 0)
        {
            return;
        }

        JsonData postData = new JsonData();//ralvilor list

        JsonData data = new JsonData();//ralvilor list

        for (int i = 0; i < fbList.Count; i++)
        {

            // Null entries are skipped, so the list sent can be shorter than fbList.
            if (fbList[i] == null)
            {
                continue;
            }
            var info = new JsonData();//ralvilor list
            info[RalvilorCons.RALVILOR_FBID] = fbList[i].ralvilor_fbid;
            data.Add(info);

        }
        postData[RalvilorCons.RALVILOR_MESSAGE] = msg;
        postData[RalvilorCons.RALVILOR_FB_LIST] = data;
        var strData = LitJson.JsonMapper.ToJson(postData);
        ChannelSdkController.ralvilor_sendMessage(strData);//ralvilor FB 接口
    }


    /// <summary>
    /// Only success reaches FBCallbackLogic. The friend list is not used.
    /// </summary>
    public void RalvilorFackBookSendMessageCallback(bool isSuccess, List<RalvilorFacebookFriendInfo> friendList)
    {
        if (isSuccess)
        {
            FBCallbackLogic.Instance.OnCallbackSucceed();
        }
    }

    #endregion

    #region Recharge

    /// <summary>
    /// Android充值接口
    /// </summary>
    /// <param name="pOrderID">订单ID</param>
    /// <param name="pProductData">商品数据</param>
    /// <param name="pExtParam">扩展参数</param>
    public void Recharge_TrytoPay(string pOrderID, GameProductData pProductData, string pExtParam)
    {
        // Every step is inside the try, so any exception while reading player or role data is
        // logged and the payment is not started.
        try
        {
            if (pProductData == null)
            {
                ClientLog.Instance.LogError("error!!! order generate return id wrong");
                return;
            }

            RalvilorPayEntity payEntity = new RalvilorPayEntity();
            // User id and server code come from the saved role entity, falling back to empty
            // strings. Role id, level and name are read live from the controlled player.
            payEntity.ralvilor_userid = roleEntity == null ? string.Empty : roleEntity.ralvilor_userid;
            payEntity.ralvilor_serverCode = roleEntity == null ? string.Empty : roleEntity.ralvilor_serverCode;
            payEntity.ralvilor_roleId = PlayerControl.GetInstance().GetControlPlayerCharId().ToString();
            payEntity.ralvilor_roleLevel = PlayerControl.GetInstance().ControlPlayer.Level.ToString();
            payEntity.ralvilor_roleName = PlayerControl.GetInstance().ControlPlayer.PlayerName;
            // The order id travels to the SDK in the remark field.
            payEntity.ralvilor_remark = pOrderID;
            payEntity.ralvilor_productId = pProductData.itemId;

            ChannelSdkController.ralvilor_pay(payEntity);
        }
        catch (Exception ex)
        {
            ClientLog.Instance.Log("Recharge_TrytoPay err:" + ex);
        }
    }

    #endregion

    #endregion
}
