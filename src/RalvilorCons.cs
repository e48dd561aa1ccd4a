/*
 * Holds the string constants shared by the platform layer: call identifiers, data keys, result
 * code strings, share targets and the tracking event names that RalvilorEventTrackMgr sends.
 * Several key values match the property names of the entity classes, such as ralvilor_fbid and
 * ralvilor_returncode, so a value and its property must change together. All fields are public
 * static rather than const or readonly, so any code can reassign them at runtime and every later
 * reader sees the new value.
 */
using UnityEngine;

public class RalvilorCons
{
    /// <summary>
    /// Call identifiers; the constant names do not always match their values, for example
    /// RALVILOR_METHOD_CUSTOMSERVICE holds ralvilorCustomerService, so search by value when tracing
    /// a call.
    /// </summary>
    public static string RALVILOR_METHOD_LOGIN = "ralvilorLogin";
    public static string RALVILOR_METHOD_PAY = "ralvilorPay";
    public static string RALVILOR_METHOD_SHOWPLATFORM = "ralvilorShowPlatform";
    public static string RALVILOR_METHOD_SHOWDIALOG = "ralvilorShowDialog";
    public static string RALVILOR_METHOD_CUSTOMSERVICE = "ralvilorCustomerService";
    public static string RALVILOR_METHOD_SHARE = "ralvilorShare";
    public static string RALVILOR_METHOD_GETUSERPROFILE = "ralvilorGetUserProfile";
    public static string RALVILOR_METHOD_INVITEFRIENDS = "ralvilorInviteFriends";
    public static string RALVILOR_METHOD_FETCHINVITABLEFRIENDS = "ralvilorFetchInvitableFriends";
    public static string RALVILOR_METHOD_FETCHPLAYINGFRIENDS = "ralvilorFetchPlayingFriends";
    public static string RALVILOR_METHOD_TRACKINGEVENT = "ralvilorTrackingEvent";
    public static string RALVILOR_METHOD_ACCOUNTMANAGER = "ralvilorAccountManager";
    public static string RALVILOR_METHOD_LOGOUT = "ralvilorLogout";
    public static string RALVILOR_METHOD_SENDMESSAGE = "ralvilorSendMessage";
    /// <summary>
    /// Unlike the other identifiers, this value has no ralvilor prefix; renaming the constant
    /// leaves the sent string unchanged.
    /// </summary>
    public static string RALVILOR_METHOD_COPYTOCLIPBOARD = "copyTextToClipboard";
    /// <summary>
    /// Same spelling as the ralvilor_fbid property on RalvilorFacebookFriendInfo and
    /// RalvilorFbUserInfo.
    /// </summary>
    public static string RALVILOR_FBID = "ralvilor_fbid";

    public static string RALVILOR_MESSAGE = "ralvilor_message";
    /// <summary>
    /// Same spelling as the ralvilor_returncode property on RalvilorFbUserInfo and
    /// RalvilorFriendList.
    /// </summary>
    public static string RALVILOR_RETURNCODE = "ralvilor_returncode";

    /// <summary>
    /// The tracking parent carries the event name; RalvilorEventTrackMgr sets only this key for plain
    /// click events.
    /// </summary>
    public static string RALVILOR_TRACKING_PARENT = "ralvilor_tracking_parent";
    public static string RALVILOR_TRACKING_CHILD = "ralvilor_tracking_child";
    /// <summary>
    /// Matches the value field that ConsumptionTrack fills with the diamond amount.
    /// </summary>
    public static string RALVILOR_TRACKING_VALUE = "value";

    /// <summary>
    /// Result codes are strings, so compare them with string equality: "1000" equals
    /// RALVILOR_SUCCESS, but the number 1000 does not.
    /// </summary>
    public static string RALVILOR_FAIL = "-1000";
    public static string RALVILOR_SUCCESS = "1000";
    public static string RALVILOR_SUCCESS_A = "1006";
    public static string RALVILOR_LOGIN_RETURN = "1101";


    /// <summary>
    /// Keys for friend and profile data; the name, icon and gender keys match the property names of
    /// the two friend entity classes.
    /// </summary>
    public static string RALVILOR_FBICON_WIDTH = "ralvilor_fbicon_width";
    public static string RALVILOR_FBICON_HEIGHT = "ralvilor_fbicon_height";
    public static string RALVILOR_FB_NAME = "ralvilor_fb_name";
    public static string RALVILOR_FB_ICON_URI = "ralvilor_fb_icon_uri";
    public static string RALVILOR_FB_GENDER = "ralvilor_fb_gender";
    public static string RALVILOR_FB_LIST = "ralvilor_fb_list";

    /// <summary>
    /// Share target values, upper case unlike the other keys; sent under RALVILOR_SHARE_TYPE.
    /// </summary>
    public static string RALVILOR_SHARE_FACEBOOK = "RALVILOR_SHARE_FACEBOOK";
    public static string RALVILOR_SHARE_TWITTER = "RALVILOR_SHARE_TWITTER";
    public static string RALVILOR_SHARE_GOOGLE = "RALVILOR_SHARE_GOOGLE";
    public static string RALVILOR_SHARE_WHATSAPP = "RALVILOR_SHARE_WHATSAPP";
    public static string RALVILOR_SHARE_LINE = "RALVILOR_SHARE_LINE";
    public static string RALVILOR_SHARE_TYPE = "ralvilor_share_type";


    /// <summary>
    /// Click event names passed to RalvilorEventTrackMgr.Track. Daily limiting stores each under
    /// "RALVILOR_" plus the name, so renaming one resets its daily record.
    /// </summary>
    public static string ACTIVITY_ENTER = "Click_activity_notice";
    public static string CLICK_EGGS_ONCE = "Click_eggs_once";
    public static string CLICK_EGGS_TENTH = "Click_eggs_tenth";
    public static string CLICK_EGGS_FIFTY = "Click_eggs_fifty";
    public static string ROOM_ENTER = "Click_room";
    public static string GROUNDROOM_ENTER = "Click_springs_squar";

    public static string SYNTH_SYNTH = "Click_cloth_compose";
    public static string SYNTH_EVOLUTION = "Click_cloth_evolution";
    public static string SYNTH_COLOR = "Click_cloth_color";

    public static string TOUR_RAID_ENTER = "Click_dream";

    /// <summary>
    /// These go through CommitConsumptionEvent, not Track, so they carry a success flag and an
    /// amount and are never limited to once per day. PRESENT_SHOP_GIFT has no free-diamond
    /// counterpart.
    /// </summary>
    public static string DIAMOND_SHOP_BUY = "Stored_diamond_myself";
    public static string DIAMOND_SHOP_GIFT = "Stored_diamond_gift";
    public static string FREE_DIAMOND_BUY = "Shop_diamond_myself";
    public static string FREE_DIAMOND_GIFT = "Shop_diamond_gift";
    public static string PRESENT_SHOP_GIFT = "Gift_diamond";
}
