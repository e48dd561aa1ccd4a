/*
 * Receives the Vietnam channel's callbacks as one-string methods and routes them into game
 * systems. A successful login parses the payload, settles which user name to keep, stores the
 * login info and starts channel login. A profile callback builds a friend-info object from one of
 * three JSON layouts, chosen by friend origin and platform, then saves it and sends its ID.
 * Playing-friend lists are capped and passed to FBMgr. Invite, share and permission results are
 * forwarded, and the payment result is only logged.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;
using LitJson;

class VNCallback : MonoBehaviour
{

    /// <summary>
    /// 越南登陆成功回调
    /// </summary>
    /// <param name="loginInfoStr"></param>
    public void OnVNLoginSuccessCallback(string loginInfoStr)
    {
        // Stays null when the payload is empty or fails to parse; both cases end at the null check
        // below without any login.
        VNLoginInfo loginInfo = null;
        if (!string.IsNullOrEmpty(loginInfoStr))
        {
            ClientLog.Instance.LogEx("OnVMLoginCallback---> " + loginInfoStr);

            try
            {
                loginInfo = JsonMapper.ToObject<VNLoginInfo>(loginInfoStr);
            }
            catch (Exception ex)
            {
                ClientLog.Instance.LogError("VN login error: " + ex.Message);
            }
        }
        
        if (loginInfo == null)
        {
            return;
        }
        // For login type "GU_VN" the user ID becomes the user name and is stored. Otherwise an
        // empty name falls back to the stored one, and a non-empty name replaces the stored one.
        if (loginInfo.loginType == "GU_VN")
        {
            loginInfo.userName = loginInfo.userID;
            ConfigDB.SaveUserName(loginInfo.userID);
        }
        else if (string.IsNullOrEmpty(loginInfo.userName))
        {
            loginInfo.userName = ConfigDB.GetUserName();
        }
        else
        {
            ConfigDB.SaveUserName(loginInfo.userName);
        }
        VNChannelLogic.Instance.SaveLoginInfo(loginInfo);
        // Runs after SaveLoginInfo, so the channel login path is started only once the resolved
        // login info has been stored.
        GlobalScriptInstanceMgr.Instance._ClientLogin.OnStartLoginClick(ClientLogin.LoginType.LOGIN_TYPE_CHANNEL, string.Empty, string.Empty, 0);
    }

    /// <summary>
    /// 越南登陆失败回调
    /// </summary>
    /// <param name="message"></param>
    public void OnVNLoginFailedCallback(string message)
    {

    }

    public void onLogOut(string str)
    {

    }


    /// <summary>
    /// 越南充值回调
    /// </summary>
    /// <param name="msg"></param>
    public void onVNPayCallback(string msg)
    {
        // The three outcomes are only logged; no game state changes here. Strings are compared
        // with object.Equals, which compares their values.
        try
        {
            if (msg != null)
            {
                ClientLog.Instance.LogEx("onRalvilorPayCallback---> " + msg);
                if (object.Equals(VNCons.VN_SUCCESS, msg))
                {
                    ClientLog.Instance.Log("VN payment successed");
                }
                else if (object.Equals(VNCons.VN_CANCEL, msg))
                {
                    ClientLog.Instance.Log("VN payment Duplicate");
                }
                else
                {
                    ClientLog.Instance.Log("VN payment Failed");
                }
            }
        }
        catch (System.Exception e)
        {
            ClientLog.Instance.LogError("VN payment error: " + e.Message);
        }
    }

    /// <summary>
    /// 越南Facebook用户信息
    /// </summary>
    /// <param name="jsonstr"></param>
    public void onGetUserProfileSuccessCallback(string jsonstr)
    {
        if (string.IsNullOrEmpty(jsonstr))
        {
            return;
        }

        JsonData jsonData = null;
        try
        {
            jsonData = JsonMapper.ToObject(jsonstr);
        }
        catch (Exception ex)
        {
            ClientLog.Instance.LogError("VN facebook info error:" + ex.Message);
        }

        // Created before the parse check, so if parsing failed, SendFBAuthorizeID still runs with
        // the untouched ID of a fresh object.
        RalvilorFacebookFriendInfo info = new RalvilorFacebookFriendInfo();

        if (jsonData == null)
        {
            FBMgr.GetInstance().SendFBAuthorizeID(info.ralvilor_fbid);
            return;
        }

        // Facebook origin reads flat keys. Zalo origin reads flat Zalo keys on the iOS build and
        // keys nested under VN_ZLValue otherwise. Any other origin leaves info as created.
        if(VNChannelLogic.Instance.FriendOrigin == VNCons.VN_FRIENDORIGIN_FB )
        {
            //****[FaceBookInfo]**************
            try
            {
                // If one of these reads throws, fields set before it keep their values and later
                // fields stay at their defaults. The partly filled info is still saved and sent
                // below.
                if (jsonData[VNCons.VN_FBID] == null)
                {
                    info.ralvilor_fbid = string.Empty;
                }
                else
                {
                    info.ralvilor_fbid = jsonData[VNCons.VN_FBID].ToString();
                }

                if (jsonData[VNCons.VN_FBNAME] != null)
                {
                    info.ralvilor_fb_name = jsonData[VNCons.VN_FBNAME].ToString();
                }
                else
                {
                    info.ralvilor_fb_name = string.Empty;
                }

                if (jsonData[VNCons.VN_FBICON] != null)
                {
                    info.ralvilor_fb_icon_uri = jsonData[VNCons.VN_FBICON].ToString();
                }
                else
                {
                    info.ralvilor_fb_icon_uri = string.Empty;
                }
            }
            catch (Exception ex)
            {
                ClientLog.Instance.LogError("VN facebook info error2:" + ex.Message);
            }
        }
        else if (VNChannelLogic.Instance.FriendOrigin == VNCons.VN_FRIENDORIGIN_ZL)
        {
            // Only the Zalo layouts fill the gender field; the Facebook branch leaves it unset.
            if (CommonDefines.IsVNiOSVersion())
            {
                try
                {
                    if (jsonData[VNCons.VN_ZLID] == null)
                    {
                        info.ralvilor_fbid = string.Empty;
                    }
                    else
                    {
                        info.ralvilor_fbid = jsonData[VNCons.VN_ZLID].ToString();
                    }

                    if (jsonData[VNCons.VN_ZLNAME] == null)
                    {
                        info.ralvilor_fb_name = string.Empty;
                    }
                    else
                    {
                        info.ralvilor_fb_name = jsonData[VNCons.VN_ZLNAME].ToString();
                    }

                    if (jsonData[VNCons.VN_ZLICON] != null)
                    {
                        info.ralvilor_fb_icon_uri = jsonData[VNCons.VN_ZLICON].ToString();
                    }
                    else
                    {
                        info.ralvilor_fb_icon_uri = string.Empty;
                    }

                    if (jsonData[VNCons.VN_ZLGender] != null)
                    {
                        info.ralvilor_fb_gender = jsonData[VNCons.VN_ZLGender].ToString();
                    }
                    else
                    {
                        info.ralvilor_fb_gender = string.Empty;
                    }
                }
                catch (Exception ex)
                {
                    ClientLog.Instance.LogError("VN facebook info error3:" + ex.Message);
                }
            }
            else
            {
                // Android new version
                try
                {
                    JsonData params_jsondata = jsonData[VNCons.VN_ZLValue];
                    // When the nested object is absent, all four fields are left at their
                    // defaults.
                    if (params_jsondata != null)
                    {
                        if (params_jsondata[VNCons.VN_ZLID] != null)
                        {
                            info.ralvilor_fbid = params_jsondata[VNCons.VN_ZLID].ToString();
                        }
                        else
                        {
                            info.ralvilor_fbid = string.Empty;
                        }

                        if (params_jsondata[VNCons.VN_ZLNAME] != null)
                        {
                            info.ralvilor_fb_name = params_jsondata[VNCons.VN_ZLNAME].ToString();
                        }
                        else
                        {
                            info.ralvilor_fb_name = string.Empty;
                        }

                        if (params_jsondata[VNCons.VN_ZLICON] != null)
                        {
                            info.ralvilor_fb_icon_uri = params_jsondata[VNCons.VN_ZLICON].ToString();
                        }
                        else
                        {
                            info.ralvilor_fb_icon_uri = string.Empty;
                        }

                        if (params_jsondata[VNCons.VN_ZLGender] != null)
                        {
                            info.ralvilor_fb_gender = params_jsondata[VNCons.VN_ZLGender].ToString();
                        }
                        else
                        {
                            info.ralvilor_fb_gender = string.Empty;
                        }
                    }

                    // Logs the four values only when every one was set.
                    if (info.ralvilor_fbid != null && info.ralvilor_fb_name != null && info.ralvilor_fb_icon_uri != null && info.ralvilor_fb_gender != null)
                    {
                        ClientLog.Instance.LogEx(info.ralvilor_fbid + "|" + info.ralvilor_fb_name + "|" + info.ralvilor_fb_icon_uri + "|" + info.ralvilor_fb_gender);
                    }

                }
                catch (Exception ex)
                {
                    ClientLog.Instance.LogError("VN facebook info error4:" + ex.Message);
                }
                
            }
        }

        // These steps run for every origin and layout, so the ID is saved and sent even when no
        // branch filled it.
        ClientLog.Instance.LogEx(info.ralvilor_fbid);
        VNChannelLogic.Instance.SaveUserFBInfo(info);

        FBMgr.GetInstance().SendFBAuthorizeID(info.ralvilor_fbid); 
    }

    /// <summary>
    /// 越南获取Facebook玩家信息失败回调
    /// </summary>
    public void onGetUserProfileFailCallback(string str)
    {
        ClientLog.Instance.Log("Ralvilor getting info failed");
        // A failed profile fetch returns the player to the root UI.
        DynamicUI.GetInstance().ReturnToRootUI();
    }

    /// <summary>
    /// 越南获取Facebook好友信息(玩过该游戏)
    /// </summary>
    /// <param name="jsonstr"></param>
    public void onFBFetchPlayingFriendsSuccess(string jsonstr)
    {
        // Only acts when Facebook is the active social type, so a late result from the other
        // network is ignored.
        if (FBMgr.GetInstance().socialType == SocialType.facebook)
            onFetchPlayingFriendsSuccess(jsonstr);
    }

    /// <summary>
    /// 越南获取Zalo好友信息(玩过该游戏)
    /// </summary>
    /// <param name="jsonstr"></param>
    public void onZaloFetchPlayingFriendsSuccess(string jsonstr)
    {
        // The same filter as the Facebook handler, here applied to Zalo.
        if (FBMgr.GetInstance().socialType == SocialType.zalo)
            onFetchPlayingFriendsSuccess(jsonstr);
    }

    /// <summary>
    /// 越南获取Facebook好友信息(玩过该游戏)
    /// </summary>
    /// <param name="jsonstr"></param>
    public void onFetchPlayingFriendsSuccess(string jsonstr)
    {
        if (string.IsNullOrEmpty(jsonstr))
        {
            return;
        }

        // Both request flags are set before parsing, so a malformed list still marks the requests
        // as done. An empty payload returns earlier and leaves the flags unchanged.
        FBMgr.GetInstance().requestInvitableFriendsDone = true;
        FBMgr.GetInstance().requestPlayingFriendsDone = true;
        ClientLog.Instance.LogEx("onFetchPlayingFriendsSuccess---> " + jsonstr);

        RalvilorFriendList list = null;
        try
        {
            list = JsonMapper.ToObject<RalvilorFriendList>(jsonstr);
        }
        catch (Exception ex)
        {
            ClientLog.Instance.LogError("VN fetch playing facebook friends error: " + ex.Message);
        }
        
        if (list == null || list.ralvilor_fb_list == null)
        {
            return;
        }

        IList<RalvilorFacebookFriendInfo> friendlist = list.ralvilor_fb_list;

        int num = 0;

        //最大的好友数量
        int Maxfriendcount = DataLoader.GetInstance().GetDefaultIniInt("VNShare", "MaxFBFriendCount", 50);
        if(friendlist.Count > Maxfriendcount)
        {
            num = Maxfriendcount;
        }
        else
        {
            num = friendlist.Count;
        }
        List<RalvilorFacebookFriendInfo> templist = new List<RalvilorFacebookFriendInfo>();

        for (int i = 0; i < num;i++) //越南Facebook只能分享给前50个
        {
            if(friendlist[i]!=null)
            {
                templist.Add(friendlist[i]);
            }
        }

        ClientLog.Instance.LogError("PlayingFriendsCount:" + templist.Count);
        FBMgr.GetInstance().SavePlayList(templist);

        // GetFriendWhenLogin is a one-shot request: it is cleared before SendFriendList(true) is
        // called. Without it, the normal request-finished path runs instead.
        if (VNChannelLogic.Instance.GetFriendWhenLogin)
        {
            VNChannelLogic.Instance.GetFriendWhenLogin = false;
            FBMgr.GetInstance().SendFriendList(true);
        }
        else
        {
            FBMgr.GetInstance().requestFBFriendsDone();
        }
    }

    /// <summary>
    /// 越南获取Facebook好友信息(玩过该游戏)失败回调
    /// </summary>
    public void onFetchPlayingFriendsFail(string str)
    {
        // Clearing the flag here means a later successful fetch will not take the login send path.
        VNChannelLogic.Instance.GetFriendWhenLogin = false;
        ClientLog.Instance.Log("Fetching playing facebook friends failed");
    }

    /// <summary>
    /// 邀请Facebook好友的回调信息(没玩过该游戏)
    /// </summary>
    /// <param name="jsonstr"></param>
    public void onInviteFriendsSuccess(string jsonstr)
    {
        if (string.IsNullOrEmpty(jsonstr))
        {
            return;
        }
        ClientLog.Instance.LogEx("onInviteFriendsCallback---> " + jsonstr);
        RalvilorFriendList list = null;
        try
        {
            list = JsonMapper.ToObject<RalvilorFriendList>(jsonstr);
        }
        catch (Exception ex)
        {
            ClientLog.Instance.LogError("VN facebook invitation error: " + ex.Message);
        }

        if (list == null)
        {
            return;
        }
        List<RalvilorFacebookFriendInfo> friendlist = list.ralvilor_fb_list;
        // A null list is only logged; it is still passed to SendCSFBInvite, and RecInviteSuccess
        // still runs.
        if (friendlist == null)
        {
            ClientLog.Instance.LogError("InviteFriendsCallback: receive friends is null");
        }
        // Passes FBMgr's current isAllComplete value along with the received friends.
        FBMgr.GetInstance().SendCSFBInvite(friendlist, FBMgr.GetInstance().isAllComplete);
        FBMgr.GetInstance().RecInviteSuccess();
    }

    /// <summary>
    /// 邀请Facebook好友的回调信息(没玩过该游戏)失败回调
    /// </summary>
    public void onInviteFriendsFail(string str)
    {
        ClientLog.Instance.Log(str);
    }

    /// <summary>
    /// 分享照片成功回调
    /// </summary>
    /// <param name="str"></param>
    public void onShareSuccess(string str)
    {
        ClientLog.Instance.Log("FB Share Sucessed");
        // Forwards the share result to ShareManager as a bool: true here and false in onShareFail.
        ShareManager.m_Instance.FBShareCallBack(true);
    }

    /// <summary>
    /// 分享照片失败回调
    /// </summary>
    /// <param name="str"></param>
    public void onShareFail(string str)
    {
        ClientLog.Instance.Log("FB Share Failed");
        ShareManager.m_Instance.FBShareCallBack(false);
    }

    public void onRequestPermissionFailed(string permission)
    {
        // An empty or null permission name is ignored, so AndroidPermissionGranter only receives
        // named permissions.
        if (string.IsNullOrEmpty(permission))
        {
            return;
        }
        AndroidPermissionGranter.OnRequestPermissionFailed(permission);
    }

    public void onLocationGranted(string content)
    {
        AndroidPermissionGranter.OnLocationGranted();
    }
}
