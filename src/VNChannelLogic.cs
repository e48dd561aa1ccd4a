/*
 * Wraps the Vietnam channel SDK calls behind a lazily created singleton that holds the session
 * state they share. After the native login returns, SaveLoginInfo stores the login data.
 * LoginedGetFriendList then picks Facebook or Zalo from the login type and sets the friend origin,
 * and the later friend, profile, authorization and invite calls branch on that origin string.
 * SaveRoleInfo caches role data whose server code Recharge_TrytoPay reads, so it has to run before
 * paying. The share image is copied to persistent storage on first use, and its path is handed to
 * the SDK inside JSON built with LitJson.
 */
using System;
using IxbeLix;
using System.IO;
using LitJson;
using UnityEngine;

/// <summary>
/// 越南渠道SDK逻辑控制类
/// </summary>
class VNChannelLogic
{

    /// <summary>
    /// Created on first access to Instance; the getter does no locking.
    /// </summary>
    static VNChannelLogic s_Instance = null;
    /// <summary>
    /// Set by SaveLoginInfo and null until then; every reader either checks for null or, in
    /// Recharge_TrytoPay, sits inside a try that catches the failure.
    /// </summary>
    public VNLoginInfo loginInfo;
    /// <summary>
    /// Profiles saved by SaveUserFBInfo, one slot per origin, both of the same type.
    /// </summary>
    private RalvilorFacebookFriendInfo userFBInfo;
    private RalvilorFacebookFriendInfo userZLInfo;
    /// <summary>
    /// Holds VN_FRIENDORIGIN_FB or VN_FRIENDORIGIN_ZL once set; while it is null or any other
    /// value, the origin-dependent methods do nothing or return false, and GetUserInfo returns the
    /// Facebook slot.
    /// </summary>
    string friendOrigin;
    /// <summary>
    /// Latched by EventButton: once a call passes true, later calls return at once.
    /// </summary>
    private bool hasOpen = false;

    public string vnInviteImageName;

    /// <summary>
    /// Filled by GetInvitePictureURL and read later by LoadInviteImageCallback, so the callback
    /// writes to whatever path the latest call built.
    /// </summary>
    string inviteImagePath;


    /// <summary>
    /// Set to true by LoginedGetFriendList before the friend request; nothing here resets it.
    /// </summary>
    public bool GetFriendWhenLogin;

    /// <summary>
    /// Created lazily by SaveRoleInfo; Recharge_TrytoPay reads its server code.
    /// </summary>
    private RalvilorRoleEntity roleEntity;

    public static VNChannelLogic Instance
    {
        get
        {
            if (s_Instance == null)
            {
                s_Instance = new VNChannelLogic();
            }
            return s_Instance;
        }
    }
    public RalvilorFacebookFriendInfo GetUserInfo()
    {
        // Any origin other than Zalo, including null, falls through to the Facebook profile.
        if (friendOrigin == VNCons.VN_FRIENDORIGIN_ZL)
        {
            return userZLInfo;
        }
        else
        {
            return userFBInfo;
        }
    }
    public string FriendOrigin
    {
        get
        {
            return friendOrigin;
        }
        set
        {
            friendOrigin = value;
        }
    }
    /// <summary>
    /// 初始化
    /// </summary>
    public void VNInit()
    {
        string build = CommonHeader.PUBLISH_VERSION_BUILD;
        // Hands the published build string to the native SDK's init.
        ChannelSdkController.vn_init(build);
    }

   /// <summary>
   /// Builds a query-string fragment that starts with '&amp;', so it can be appended to an existing
   /// URL. For example, on Android after login with user ID 'a b', the result starts
   /// '&amp;appChannel=vn_android&amp;channelName=vn_android&amp;platform=ad&amp;userID=a%20b'. The
   /// user fields and clientVersion stay empty unless loginInfo is set.
   /// </summary>
   public string GetChannelRegionRaram()
   {
       string userName = string.Empty;
       string userID = string.Empty;
       string sessionID = string.Empty;
       string gameId = "AUM";
       string appChannel = "vn";
       string platform = "all";
       string gameVersion = "";
       if(CommonDefines.IsVNiOSVersion())
       {
           appChannel = "vn_ios";
       }
       else
       {
           if(CommonDefines.IsVNAndroidVersion())
           {
               appChannel = "vn_android";
           }
           else
           {
               appChannel = "vn";
           }
       }
       // Only non-empty values replace the empty defaults, so a partial login still yields every
       // parameter, some with blank values.
       if(loginInfo != null)
       {
           if (!string.IsNullOrEmpty(loginInfo.userName))
           {
               userName = loginInfo.userName;
           }
           if (!string.IsNullOrEmpty(loginInfo.userID))
           {
               userID = loginInfo.userID;
           }
           if (!string.IsNullOrEmpty(loginInfo.sessionID))
           {
               sessionID = loginInfo.sessionID;
           }
           if (!string.IsNullOrEmpty(CommonHeader.PUBLISH_VERSION_BUILD))
           {
               gameVersion = CommonHeader.PUBLISH_VERSION_BUILD;
           }
       }
       platform = "ad";
       // The user ID, session ID, version and user name go through Uri.EscapeDataString;
       // appChannel, platform and gameID are fixed literals inserted unescaped, and appChannel
       // fills both appChannel and channelName.
       return StringFormat.Format("&appChannel={0}&channelName={1}&platform={2}&userID={3}&sessionID={4}&gameID={5}&clientVersion={6}&userName={7}", appChannel, appChannel, platform, Uri.EscapeDataString(userID), Uri.EscapeDataString(sessionID), gameId, Uri.EscapeDataString(gameVersion), Uri.EscapeDataString(userName));
   }
    /// <summary>
    /// vn登录
    /// </summary>
    public void VNLogin()
    {
        ChannelSdkController.vn_login();
    }
    /// <summary>
    /// 是否显示账号管理----获取本地账号，如果存在账号则显示，否则不显示
    /// </summary>
    /// <returns></returns>
    public bool IsShowManager()
    {
        // The account manager shows only when a user name is stored locally; a null or empty name
        // means no.
        string userName = ConfigDB.GetUserName();
        if (string.IsNullOrEmpty(userName))
        {
            return false;
        }
        return true;
    }
    /// <summary>
    /// vn登出
    /// </summary>
    public void VNLogout()
    {
        ChannelSdkController.vn_logout();
    }

    /// <summary>
    /// 本地缓存角色信息
    /// </summary>
    /// <param name="msg"></param>
    public void SaveRoleInfo(IxbeLix.SCUserInfoMsg msg)
    {
        // The entity is created even when msg or loginInfo is null, so after any call roleEntity
        // is non-null, but its fields are filled only when both inputs are present.
        if (roleEntity == null)
        {
            roleEntity = new RalvilorRoleEntity();
        }

        if (msg != null&&loginInfo!=null)
        {
            // Every field is stored as a string, so numeric message values are converted with
            // ToString.
            roleEntity.ralvilor_userid = loginInfo.userID; ;
            roleEntity.ralvilor_serverCode = msg.ServerGroupId.ToString();
            roleEntity.ralvilor_serverName = msg.GameServerName;
            roleEntity.ralvilor_roleId = msg.CharId.ToString();
            roleEntity.ralvilor_roleLevel = msg.Level.ToString();
            roleEntity.ralvilor_roleName = msg.Name;
            roleEntity.ralvilor_vipLevel = msg.VipLevel.ToString();
            roleEntity.ralvilor_remark = string.Empty;
        }
    }
    public void SaveLoginInfo(VNLoginInfo loginInfo)
    {
        // Replaces any earlier login; a null socialID becomes an empty string, so SendLoginMsg
        // sends a value rather than null.
        this.loginInfo = loginInfo;
        if (this.loginInfo.socialID == null)
        {
            this.loginInfo.socialID = string.Empty;
        }
    }
    /// <summary>
    /// 登录vn成功之后，用于获取渠道相关（facebook or zalo）好友列表
    /// </summary>
    public void LoginedGetFriendList()
    {
        // Outside the VN build this does nothing. The login type sets both the friend origin and
        // FBMgr's social type before the request, because GetFBFriendList chooses its SDK method
        // from the origin; any other login type leaves the origin unchanged and sends no request.
        if (CommonDefines.IsVNVersion())
        {
            GetFriendWhenLogin = true;
            if (loginInfo != null)
            {
                if (loginInfo.loginType == VNCons.VN_LOGINTYPE_FB)
                {
                    FriendOrigin = VNCons.VN_FRIENDORIGIN_FB;
                    FBMgr.GetInstance().socialType = SocialType.facebook;
                    GetFBFriendList();
                }
                else if (loginInfo.loginType == VNCons.VN_LOGINTYPE_ZL)
                {
                    FriendOrigin = VNCons.VN_FRIENDORIGIN_ZL;

                    FBMgr.GetInstance().socialType = SocialType.zalo;
                    GetFBFriendList();
                }
            }
        }
    }
    /// <summary>
    /// 发送登录包
    /// </summary>
    public void SendLoginMsg()
    {
        // Sends nothing until SaveLoginInfo has run.
        if (loginInfo != null)
        {
            IxbeLix.CSTokenLoginMsg msg = new IxbeLix.CSTokenLoginMsg();
            msg.DeviceId = ClientLogin.GetDeviceUniqueId();
            msg.DeviceType = ClientLogin.GetDeviceType();
            msg.DeviceVersion = ClientLogin.GetOSVersion();
            msg.Version = CommonHeader.PUBLISH_VERSION_BUILD;
            msg.DevicePlatform = PlatformControl.GetPlatformDeviceDesc();
            msg.DeviceModel = ClientLogin.GetDeciveDetailType();
            msg.GameSession = GlobalValue.GetGameSession();
            msg.DeviceHeight = Screen.height;
            msg.DeviceWidth = Screen.width;

            // AppChannel is the fixed pay channel constant, while ChannelPlatform repeats the
            // device platform description.
            msg.AppChannel = VNCons.VN_PAYCHANNEL;

            msg.ChannelPlatform = PlatformControl.GetPlatformDeviceDesc();//VN发送包时使用的平台参数仍然使用android或者ios

            msg.VnLoginType = loginInfo.loginType;
            msg.VnSocialId = loginInfo.socialID;

            // The same message object is sent over the network and then passed to OfflinePlay.
            GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(msg);
            OfflinePlay.GetInstance().OnSendChannelLoginMsg(msg);
        }
    }

    /// <summary>
    /// Builds the pay entity from the login user, the cached role's server code and the product,
    /// then hands it to the native pay call. A null productData is logged and skipped. Any
    /// exception while building or calling, such as one raised while loginInfo or roleEntity is
    /// still null, is caught and logged, so no payment starts.
    /// </summary>
    public void Recharge_TrytoPay(string pOrderID, GameProductData productData, string pExtParam)
    {
        //调用支付接口

        try
        {
            if (productData == null)
            {
                ClientLog.Instance.LogError("error!!! order generate return id wrong");
                return;
            }

            VNPayEntity vnpayEntity = new VNPayEntity();
            vnpayEntity.userID = loginInfo.userID;
            vnpayEntity.serverID = roleEntity.ralvilor_serverCode;
            vnpayEntity.itemID = productData.itemId;
            // Joins the SDK app channel and the controlled player's character ID with an
            // underscore; channel 'x' and ID 42 give 'x_42'.
            vnpayEntity.addInfo = ChannelSdkController.vn_GetAppChannel() + "_" + PlayerControl.GetInstance().GetControlPlayerCharId();
            vnpayEntity.amount = productData.price.ToString();
            vnpayEntity.itemdisplayname = productData.name;
            vnpayEntity.appTransID = pOrderID;
            ChannelSdkController.vn_pay(vnpayEntity);
            
        }
        catch (Exception e)
        {
            ClientLog.Instance.Log("Recharge_TrytoPay err:" + e);
        }


    }

    /// <summary>
    /// 获取当前用户FB信息
    /// </summary>
    public void Facebook_getUserProfile()
    {
        // Requests the profile for the current origin; with no origin set, nothing is requested.
        if (friendOrigin == VNCons.VN_FRIENDORIGIN_FB)
        {
            ChannelSdkController.vn_getUserProfile(VNCons.VN_METHOD_GETFBPROFILE);
        }
        else if (friendOrigin == VNCons.VN_FRIENDORIGIN_ZL)
        {

            ChannelSdkController.vn_getUserProfile(VNCons.VN_METHOD_GETZLPROFILE);
        }
    }
    /// <summary>
    /// 保存当前用户FB信息
    /// </summary>
    public void SaveUserFBInfo(RalvilorFacebookFriendInfo info)
    {
        // Stores the profile in the slot for the current origin; with no origin set, the info is
        // dropped.
        if (friendOrigin == VNCons.VN_FRIENDORIGIN_FB)
        {
            userFBInfo = info;
            return;
        }
        if (friendOrigin == VNCons.VN_FRIENDORIGIN_ZL)
        {
            userZLInfo = info;
        }
    }
    /// <summary>
    /// 判断是否已经授权
    /// </summary>
    /// <returns></returns>
    public bool IsFacebookAuthorized()
    {
        // Authorization means the cached info for the current origin has a non-empty ralvilor_fbid.
        // The Zalo info reuses that same field.
        if (friendOrigin == VNCons.VN_FRIENDORIGIN_FB)
        {
            if (userFBInfo != null)
            {
                return !string.IsNullOrEmpty(userFBInfo.ralvilor_fbid);
            }
            return false;
        }
        if(friendOrigin == VNCons.VN_FRIENDORIGIN_ZL)
        {
            if (userZLInfo != null)
            {
                return !string.IsNullOrEmpty(userZLInfo.ralvilor_fbid);
            }
            return false;
        }
        return false;
    }

    /// <summary>
    /// 获取fb好友列表
    /// </summary>
    public void GetFBFriendList()
    {
        // Clears FBMgr's done flag first; it is cleared even when no origin matches and no request
        // goes out.
        FBMgr.GetInstance().requestPlayingFriendsDone = false;
        if (friendOrigin == VNCons.VN_FRIENDORIGIN_FB)
        {
            ChannelSdkController.vn_GetFBFrientList(VNCons.VN_METHOD_GetFBFriendList);
            return;
        }
        if (friendOrigin == VNCons.VN_FRIENDORIGIN_ZL)
        {
            ChannelSdkController.vn_GetFBFrientList(VNCons.VN_METHOD_GetZLFriendList);
        }
    }
    /// <summary>
    /// 邀请fb好友
    /// </summary>
    public void VNInviteFBFriend()
    {
        // Packs the invite text, caption and local picture path into one JSON string; the picture
        // path may point to a file that the load callback has not written yet.
        RalvilorShareEntity info = new RalvilorShareEntity();
        info.ralvilor_share_description = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(MESSAGE_ID.VN_INVITE_FRIEND_MESSAGE);
        info.ralvilor_share_local_picture_url = GetInvitePictureURL();
        info.ralvilor_share_caption = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(MESSAGE_ID.VN_SHARE_TITLE);
        string jsonStr = JsonMapper.ToJson(info);
        if (friendOrigin == VNCons.VN_FRIENDORIGIN_FB)
        {
            ChannelSdkController.vn_InviteFBFriend(jsonStr, VNCons.VN_METHOD_INVITEFBFRIEND);
        }
        else if (friendOrigin == VNCons.VN_FRIENDORIGIN_ZL)
        {
            ChannelSdkController.vn_InviteFBFriend(jsonStr, VNCons.VN_METHOD_INVITEZLFRIEND);
        }
    }
    /// <summary>
    ///  获取本地分享图url
    /// </summary>
    /// <returns></returns>
    public string GetInvitePictureURL()
    {
        // The image name comes from the VNShare section of the default ini; with no entry it is
        // empty and the path ends in '/.png'.
        vnInviteImageName = DataLoader.GetInstance().GetDefaultIniString("VNShare", "InviteImageName", string.Empty);
        inviteImagePath = AssetPath.GetInstance().getPersistentDataPath() + "/" + vnInviteImageName + ".png";
        FileInfo info = new FileInfo(inviteImagePath);
        // If the file is missing, an asset bundle load starts and the path is returned at once;
        // the file exists only after LoadInviteImageCallback writes it.
        if (info.Exists)
        {
            return inviteImagePath;
        }
        AssetLoader.GetInstance().LoadAssetBundle(vnInviteImageName, EAssetType.ASSET_ICON, EAssetResType.Texture, new AssetLoadCallback(LoadInviteImageCallback), ParamData.Empty);
        return inviteImagePath;
    }
    /// <summary>
    /// 分享图加载完成后写入本地
    /// </summary>
    /// <param name="pInfo"></param>
    /// <param name="pParam"></param>
    private void LoadInviteImageCallback(AssetInfo pInfo, ParamData pParam)
    {
        // Encodes the loaded texture as PNG and writes it to the path stored by the latest
        // GetInvitePictureURL call; a null buffer writes nothing.
        byte[] listBuffer = pInfo.ResTex.EncodeToPNG();
        if (listBuffer != null)
        {
            FileIO.Instance.WriteToFile(inviteImagePath, listBuffer);
        }
    }
    /// <summary>
    /// 分享fb link
    /// </summary>
    /// <param name="shareLinkEntity"></param>
    public void VNShareFBLink(RalvilorShareEntity shareLinkEntity)
    {
        try
        {
            // Serialization and SDK errors are logged instead of thrown.
            string jsonStr = JsonMapper.ToJson(shareLinkEntity);
            ChannelSdkController.vn_ShareFBLink(jsonStr);
        }
        catch (Exception ex)
        {
            ClientLog.Instance.LogError("VNShareFBLink err:" + ex);
        }
    }
    /// <summary>
    /// 分享zalo feed
    /// </summary>
    /// <param name="shareInfo"></param>
    public void VNZLShareFeed(RalvilorShareEntity shareInfo)
    {
        // Fills in the shared invite image only when the caller gave no picture path; shareInfo is
        // changed in place.
        if (string.IsNullOrEmpty(shareInfo.ralvilor_share_local_picture_url))
        {
            shareInfo.ralvilor_share_local_picture_url = GetInvitePictureURL();
        }
        try
        {
            string jsonStr = JsonMapper.ToJson(shareInfo);
            ChannelSdkController.vn_ShareZLLink(jsonStr);
        }
        catch (Exception ex)
        {
            ClientLog.Instance.LogError("VNShareFBLink err:" + ex);
        }
    }


    /// <summary>
    /// 呼起客服
    /// </summary>
    public void VNCostomerSupport()
    {
        // Level and guild name come from the player's business card, or are empty strings without
        // one; the server ID field takes the selected server name.
        IxbeLix.BusinessCardInfo info = PlayerControl.GetInstance().GetSelfBusinessCardInfo();
        CustomerSupportEntity entity = new CustomerSupportEntity();
        entity.description = string.Empty;
        if (info != null)
        {
            entity.level = info.Level.ToString();
            entity.guildName = info.GuildName;
        }
        else
        {
            entity.level = string.Empty;
            entity.guildName = string.Empty;
        }
        entity.serverID = ClientLogin.SelSrvName;
        entity.roleName = PlayerControl.GetInstance().GetControlPlayerName();
        string jsonstr = JsonMapper.ToJson(entity);
        ChannelSdkController.vn_CostomerSupport(jsonstr);
    }

    /// <summary>
    /// Once a call with true has gone through, every later call returns early; calls with false
    /// pass through each time. The "8" argument is passed to the SDK unchanged.
    /// </summary>
    public void EventButton(bool isOpen)
    {
        if (hasOpen)
        {
            return;
        }
        string str = "8";
        hasOpen = isOpen;
        ChannelSdkController.vn_EventButton(isOpen,str);
    }
}
