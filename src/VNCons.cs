/*
 * Holds the string constants shared with the native SDK bridge: method names passed to
 * ChannelSdkController, result markers, the friend origins and login types that VNChannelLogic
 * compares, and key names for Facebook and Zalo profile data. The fields are static but not
 * readonly, so any code can reassign them.
 */
using UnityEngine;

/// <summary>
/// 越南的跟原生SDK交互的常量定义
/// </summary>
public class VNCons
{

    #region SDK相关
    #region 方法相关
    public static string VN_METHOD_INIT = "init";
    public static string VN_METHOD_LOGIN = "vnAutoLogin";
    public static string VN_METHOD_LOGOUT = "vnLogout";
    public static string VN_METHOD_SHOWPLATFORM = "vnShowPlatform";
    public static string VN_METHOD_PAY = "vnPay";
    /// <summary>
    /// Result markers rather than method names, kept in the same region.
    /// </summary>
    public static string VN_SUCCESS = "success";
    public static string VN_CANCEL = "cancel";
    public static string VN_METHOD_GetFBFriendList = "vnGetFBFriendList";
    public static string VN_METHOD_GetZLFriendList = "vnGetZLFriendList";
    //邀请fb好友接口
    public static string VN_METHOD_INVITEFBFRIEND = "vnInviteFBFriend";
    public static string VN_METHOD_INVITEZLFRIEND = "vnInviteZLFriend";
    //分享
    public static string VN_METHOD_SHAREFBLINK = "vnShareFBFeed";
    public static string VN_METHOD_SHAREZLLINK = "vnZLShareFeed";

    //获取FB用户信息
    public static string VN_METHOD_GETFBPROFILE = "vnGetFBProfile";
    public static string VN_METHOD_GETZLPROFILE = "vnGetZaloProfile";
    /// <summary>
    /// Sent as AppChannel in the token login message.
    /// </summary>
    public static string VN_PAYCHANNEL = "VNG";
    /// <summary>
    /// Compared against VNChannelLogic's friend origin to choose the Facebook or Zalo branch of
    /// each origin-dependent call.
    /// </summary>
    public static string VN_FRIENDORIGIN_FB = "facebook";
    public static string VN_FRIENDORIGIN_ZL = "zalo";
    public static string VN_CUSTOMER = "vnCustomerSuppport";
    public static string VN_EVENTBUTTON = "EventButton";
    public static string VN_HIDEEVENTBUTTON = "HideEventButton";
    #endregion
    #region 返回结果相关
    /// <summary>
    /// Matched against the login type in LoginedGetFriendList to choose the friend origin.
    /// </summary>
    public static string VN_LOGINTYPE_FB = "FB_VN";
    public static string VN_LOGINTYPE_ZL = "ZL_VN";

    /// <summary>
    /// Key names for Facebook profile fields.
    /// </summary>
    public static string VN_FBID = "vn_fbid";
    public static string VN_FBNAME = "vn_fb_name";
    public static string VN_FBICON = "vn_fb_icon_uri";

    /// <summary>
    /// Key names for Zalo profile data.
    /// </summary>
    public static string VN_ZLValue = "nameValuePairs";
    public static string VN_ZLID = "userId";
    public static string VN_ZLNAME = "displayName";
    public static string VN_ZLICON = "avatar";
    public static string VN_ZLGender = "userGender";
    #endregion
    #endregion

}
