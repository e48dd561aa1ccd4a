/*
 * Collects string keys and integer codes as compile-time constants. The string keys cover
 * configuration, user information, features, callbacks and channel identifiers. The integer codes
 * cover orientation, login state, engine, floating-button position, authentication kind and check
 * status. The class holds no state and no methods, and every member is a const. The C# compiler
 * therefore copies each value into any assembly that reads it, so changing a value means
 * recompiling those callers. Where a key takes a fixed set of codes, those codes are declared
 * right after it.
 */
using System.Xml.Serialization;
using UnityEngine;

namespace BrivoRix.Unity3d
{
	public class ConstProp
	{
		/// <summary>
		/// In most keys the string value equals the field name. A few below differ, and it is the
		/// value, not the field name, that appears in any key-value data.
		/// </summary>
		public const string SDK_NAME = "SDK_NAME";
		public const string CPID = "CPID";
		public const string USER_ID = "USER_ID";
		public const string MERUHANT_ID = "MERUHANT_ID";
		public const string APP_URL_SCHEME = "APP_URL_SCHEME";
		public const string APP_NAME = "APP_NAME";
		public const string APPID = "APPID";
		public const string APP_KEY = "APP_KEY";
		public const string APP_SECRET = "APP_SECRET";
		public const string SERVER_ID = "SERVER_ID";
		/// <summary>
		/// This key takes one of the E_SO_ codes declared next.
		/// </summary>
		public const string SCR_ORIENTATION = "SCR_ORIENTATION";

		/// <summary>
		/// The orientation codes are 1, 2 and 4, powers of two with one bit each, so any OR of them
		/// is unique. For example, portrait OR landscape gives 3, and all three together give 7.
		/// </summary>
		public const int E_SO_PORTRAIT = 1;
		public const int E_SO_LANDSCAPE = 2;
		public const int E_SO_AUTO = 4;
		/// <summary>
		/// The release and debug payment callback URLs are separate keys, so each can be set on its
		/// own.
		/// </summary>
		public const string PAY_CB_URL = "PAY_CB_URL";
		public const string PAY_CB_URL_DEBUG = "PAY_CB_URL_DEBUG";
		public const string SDK_UPDATE_CHECK_STRICT = "SDK_UPDATE_CHECK_STRICT";
		public const string APP_CHANNEL = "APP_CHANNEL";
		/// <summary>
		/// This key pairs with the E_LS_ codes below: 0 means not logged in and 1 means logged in.
		/// </summary>
		public const string LOGIN_STAT = "LOGIN_STAT";
		public const int E_LS_NOT_LOGIN = 0;
		public const int E_LS_LOGIN_OK = 1;
		/// <summary>
		/// This string session marker is separate from the integer login codes above. A session
		/// check compares strings, not these ints.
		/// </summary>
		public const string S_NOT_LOGIN_SESSION = "not_login";

		/// <summary>
		/// The device placeholder is a readable string, unlike the numeric PSEUDO_UID below.
		/// </summary>
		public const string INVALID_DEVICE_ID = "unknown_device";
		/// <summary>
		/// This limit is a float. 10000 is exactly representable in single precision, so the limit
		/// itself carries no rounding when prices are compared against it.
		/// </summary>
		public const float C_MAX_PRICE = 10000f;
		public const string INVALID_UID = "";
		/// <summary>
		/// PSEUDO_UID is the string "0", not a number, and it is a different value from
		/// INVALID_UID, so string equality tells the two apart.
		/// </summary>
		public const string PSEUDO_UID = "0";
		/// <summary>
		/// The value here is "UIN" rather than the field name, and FULL_UID likewise maps to
		/// "FULL_UIN". Raw data must be searched for these values, not for "UID".
		/// </summary>
		public const string UID = "UIN";
		public const string FULL_UID = "FULL_UIN";
		public const string DEVICE_ID = "DEVICE_ID";
		public const string USR_NAME = "USR_NAME";
		public const string SESSION = "SESSION";
		public const string GAME_UID = "GAME_UID";
		public const string GAME_NAME = "GAME_NAME";
		/// <summary>
		/// The five fields from here through MODE_EXIT_VIEW have values starting with FEATURE_,
		/// while MODE_HAS_GUEST and MODE_USE_IAP keep MODE_ in their values.
		/// </summary>
		public const string MODE_HAS_LOGOUT = "FEATURE_HAS_LOGOUT";
		public const string MODE_HAS_MANAGER = "FEATURE_HAS_MANAGER";
		public const string MODE_HAS_PAUSE_VIEW = "FEATURE_HAS_PAUSE_VIEW";
		public const string MODE_NEED_UNITED_LOGIN = "FEATURE_NEED_UNITED_LOGIN";
		public const string MODE_EXIT_VIEW = "FEATURE_EXIT_VIEW";
		public const string MODE_HAS_GUEST = "MODE_HAS_GUEST";
		public const string MODE_USE_IAP = "MODE_USE_IAP";
		/// <summary>
		/// This key takes one of the ENGINE_ codes that follow.
		/// </summary>
		public const string GAME_ENGINE = "GAME_ENGINE";

		/// <summary>
		/// Engine codes start at 0, so 0 is ENGINE_COCOS and cannot double as an "unset" marker.
		/// </summary>
		public const int ENGINE_COCOS = 0;
		public const int ENGINE_UNITY3D = 1;
		public const int ENGINE_NEOX = 2;
		public const string ENABLE_EXLOGIN_GUEST = "ENABLE_EXLOGIN_GUEST";
		public const string ENABLE_EXLOGIN_WEIBO = "ENABLE_EXLOGIN_WEIBO";
		/// <summary>
		/// The USERINFO_ keys name role and account attributes. Each value repeats its field name.
		/// </summary>
		public const string USERINFO_UID = "USERINFO_UID";
		public const string USERINFO_NAME = "USERINFO_NAME";
		public const string USERINFO_GRADE = "USERINFO_GRADE";
		public const string USERINFO_HOSTID = "USERINFO_HOSTID";
		public const string USERINFO_HOSTNAME = "USERINFO_HOSTNAME";
		public const string USERINFO_ROLE_TYPE_ID = "USERINFO_ROLE_TYPE_ID";
		public const string USERINFO_ROLE_TYPE_NAME = "USERINFO_ROLE_TYPE_NAME";
		public const string USERINFO_ROLE_CTIME = "USERINFO_ROLE_CTIME";
		public const string USERINFO_ROLE_LEVELMTIME = "USERINFO_ROLE_LEVELMTIME";
		public const string USERINFO_MENPAI_ID = "USERINFO_MENPAI_ID";
		public const string USERINFO_MENPAI_NAME = "USERINFO_MENPAI_NAME";
		public const string USERINFO_CAPABILITY = "USERINFO_CAPABILITY";
		public const string USERINFO_REGION_ID = "USERINFO_REGION_ID";
		public const string USERINFO_REGION_NAME = "USERINFO_REGION_NAME";
		public const string USERINFO_REGION = "USERINFO_REGION";
		public const string USERINFO_BALANCE = "USERINFO_BALANCE";
		public const string USERINFO_VIP = "USERINFO_VIP";
		/// <summary>
		/// This key takes one of the three USERINFO_STAGE_ strings that follow. Unlike the other
		/// value sets in this class, the stages are strings rather than ints.
		/// </summary>
		public const string USERINFO_STAGE = "USERINFO_STAGE";

		public const string USERINFO_STAGE_ENTER_SERVER = "USERINFO_STAGE_ENTER_SERVER";
		public const string USERINFO_STAGE_CREATE_ROLE = "USERINFO_STAGE_CREATE_ROLE";
		public const string USERINFO_STAGE_LEVEL_UP = "USERINFO_STAGE_LEVEL_UP";
		public const string USERINFO_ORG = "USERINFO_ORG";
		public const string USERINFO_DATATYPE = "USERINFO_DATATYPE";
		public const string IS_ANTI_ADDICTION = "IS_ANTI_ADDICTION";
		public const string FORUM_URL = "FORUM_URL";
		public const string FORUM_TITLE = "FORUM_TITLE";
		public const string ORIGIN_GUEST_UID = "ORIGIN_GUEST_UID";
		/// <summary>
		/// These four values are lowercase, unlike the uppercase keys around them. An exact-case
		/// string comparison needs the lowercase form.
		/// </summary>
		public const string CURRENCY = "currency";
		public const string RATE = "rate";
		public const string APP_DATA = "app_data";
		public const string SPLASH_COLOR = "splash_color";
		public const string JF_GAMEID = "JF_GAMEID";
		public const string JF_OPEN_LOG_URL = "JF_OPEN_LOG_URL";
		public const string JF_PAY_LOG_URL = "JF_PAY_LOG_URL";
		public const string JF_LOG_KEY = "JF_LOG_KEY";
		public const string NT_COMPACT_URL = "NT_COMPACT_URL";
		/// <summary>
		/// This key takes one of the FLOAT_BTN_POS_ codes 1 to 8. None of them is 0.
		/// </summary>
		public const string FLOAT_BTN_POS = "FLOAT_BTN_POS";
		/// <summary>
		/// The positions run along the left side as 1 to 3 and the right side as 4 to 6, each
		/// ordered top, center, bottom. Then come center-top at 7 and center-bottom at 8.
		/// </summary>
		public const int FLOAT_BTN_POS_LEFT_TOP = 1;
		public const int FLOAT_BTN_POS_LEFT_CENTER = 2;
		public const int FLOAT_BTN_POS_LEFT_BOTTOM = 3;
		public const int FLOAT_BTN_POS_RIGHT_TOP = 4;
		public const int FLOAT_BTN_POS_RIGHT_CENTER = 5;
		public const int FLOAT_BTN_POS_RIGHT_BOTTOM = 6;
		public const int FLOAT_BTN_POS_CENTER_TOP = 7;
		public const int FLOAT_BTN_POS_CENTER_BOTTOM = 8;
		public const string QUERY_RANK_LIMIT = "QUERY_RANK_LIMIT";

		/// <summary>
		/// These payment, role and user-switch keys repeat their field names as values.
		/// </summary>
		public const string PAYTYPE = "PAYTYPE";
		public const string PAYCODE = "PAYCODE";
		public const string GAME_INNER_SWITCH_USER = "GAME_INNER_SWITCH_USER";
		public const string CPCODE = "CPCODE";
		public const string CREATE_ROLE = "CREATE_ROLE";
		/// <summary>
		/// The AUTH_ codes 0 to 3 overlap numerically with the E_LS_, ENGINE_ and S_ codes. An int
		/// alone does not show which set it belongs to, so the key it came with decides.
		/// </summary>
		public const int AUTH_UNLOGIN = 0;
		public const int AUTH_NATIVE = 1;
		public const int AUTH_GUEST = 2;
		public const int AUTH_WEIBO = 3;
		/// <summary>
		/// The callback-type names are plain strings. A callback is matched by comparing against
		/// these exact values.
		/// </summary>
		public const string CALLBACKTYPE_OnFinishInit = "OnFinishInit";
		public const string CALLBACKTYPE_OnLoginDone = "OnLoginDone";
		public const string CALLBACKTYPE_OnLogoutDone = "onLogoutDone";
		public const string CALLBACKTYPE_OnLeaveSdk = "OnLeaveSdk";
		public const string CALLBACKTYPE_OnOrderCheck = "OnOrderCheck";
		public const string CALLBACKTYPE_OnContinue = "OnContinue";
		public const string CALLBACKTYPE_OnExitView = "OnExitView";
		public const string CALLBACKTYPE_OnQueryFriendList = "OnQueryFriendList";
		public const string CALLBACKTYPE_OnQueryAvailablesInvitees = "OnQueryAvailablesInvitees";
		public const string CALLBACKTYPE_OnQueryMyAccount = "OnQueryMyAccount";
		public const string CALLBACKTYPE_OnApplyFriend = "OnApplyFriend";
        public const string CALLBACKTYPE_OnIsDarenUpdated = "OnIsDarenUpdated";
		public const string CALLBACKTYPE_OnQueryRank = "OnQueryRank";
		public const string CALLBACKTYPE_OnShare = "OnShare";
		public const string CALLBACKTYPE_OnReceivedNotification = "OnReceivedNotification";
		/// <summary>
		/// This value is "OnExitViewFailed", which differs from the field suffix
		/// OnOpenExitViewFail. Matching must use the value.
		/// </summary>
		public const string CALLBACKTYPE_OnOpenExitViewFail = "OnExitViewFailed";

		/// <summary>
		/// The status codes go from preparing at 0, through the SDK check group at 1 to 3, to the
		/// GS check group at 4 to 6. Each group is ordered as checking, ok, error.
		/// </summary>
		public const int S_PREPARING = 0;
		public const int S_SDK_CHECKING = 1;
		public const int S_SDK_CHECK_OK = 2;
		public const int S_SDK_CHECK_ERR = 3;
		public const int S_GS_CHECKING = 4;
		public const int S_GS_CHECK_OK = 5;
		public const int S_GS_CHECK_ERR = 6;

		/// <summary>
		/// The channel identifiers are lowercase strings, and several begin with digits, so they
		/// only work as string values. Comparing against them requires the exact spelling and case.
		/// </summary>
		public const string SDK_ZENVALOR = "zenvalor";
		public const string SDK_YIXIN = "yixin";
		public const string SDK_360_ASSISTANT = "360_assistant";
		public const string SDK_DUOKU = "duoku";
		public const string SDK_XIAOMI_APP = "xiaomi_app";
		public const string SDK_UC_PLATFORM = "uc_platform";
		public const string SDK_DANGLE = "dangle";
		public const string SDK_91_ASSISTANT = "91_assistant";
		public const string SDK_BAIDU = "baidu";
		public const string SDK_BAIDUPX = "baidupx";
		public const string SDK_WANDOUJIA = "wandoujia";
		public const string SDK_HUAWEI = "huawei";
		public const string SDK_OPPO = "oppo";
        public const string SDK_OPPO_DANJI = "oppo_danji";
		public const string SDK_LENOVO_OPEN = "lenovo_open";
        public const string SDK_LENOVO_DANJI = "lenovo_danji";
		public const string SDK_NEARME_VIVO = "nearme_vivo";
		public const string SDK_ANZHI = "anzhi";
		public const string SDK_MEIZU_SDK = "meizu_sdk";
		public const string SDK_37YYB = "37yyb";
		public const string SDK_IAROUND = "iaround";
		public const string SDK_EWAN_SDK = "ewan_sdk";
		public const string SDK_APPCHINA = "appchina";
		public const string SDK_GFAN = "gfan";
		public const string SDK_5253 = "5253";
		public const string SDK_MUZHIWAN = "muzhiwan";
		public const string SDK_SNAIL = "snail";
		public const string SDK_4399COM = "4399com";
		public const string SDK_YOUKU = "youku";
		public const string SDK_LEDOU = "ledou";
		public const string SDK_PPTV = "pptv";
		public const string SDK_GIONEE = "gionee";
        public const string SDK_GIONEE_OFFLINE = "gionee_offline";
		public const string SDK_SOGOU = "sogou";
		public const string SDK_ZHANGYUE_SDK = "zhangyue_sdk";
		public const string SDK_COOLPAD_SDK = "coolpad_sdk";
		public const string SDK_COOLPADNEW_SDK = "coolpadnew_sdk";
		public const string SDK_BILIBILI_SDK = "bilibili_sdk";
		public const string SDK_XUNLEI = "xunlei";
		public const string SDK_3G = "3g";
		public const string SDK_EDG = "edg";
		public const string SDK_KUGOU_SDK = "kugou_sdk";
		public const string SDK_JINSHANZS_SDK = "jinshanzs_sdk";
		public const string SDK_SINA_SDK = "sina_sdk";
		public const string SDK_KUWO_SDK = "kuwo_sdk";
		public const string SDK_FEILIU_SDK = "feiliu_sdk";
		public const string SDK_GAMEFY_SDK = "gamefy_sdk";
		public const string SDK_C1WAN = "c1wan";
		public const string SDK_TONGBUTUI = "tongbutui";
		public const string SDK_MUMAYI_SDK = "mumayi_sdk";
		public const string SDK_49YOU = "49you";
		public const string SDK_49APP = "49app";
		public const string SDK_BAOFENG_SDK = "baofeng_sdk";
		public const string SDK_BAOFENG2_SDK = "baofeng2_sdk";
		public const string SDK_CAOHUA = "caohua";
		public const string SDK_3K_SDK = "3k_sdk";
		public const string SDK_HUPU_SDK = "hupu_sdk";
		public const string SDK_SWJOY_SDK = "swjoy_sdk";
		public const string SDK_OUWAN_SDK = "ouwan_sdk";
        public const string SDK_YOUXIQUN_SDK = "youxiqun_sdk";
        public const string SDK_WAPS_SDK = "waps_sdk";
        public const string SDK_LJSDK = "ljsdk";
        public const string SDK_PIPAW_SDK = "pipaw_sdk";
        public const string SDK_QIDIAN_SDK = "qidian_sdk";
        public const string SDK_XINYOU = "xinyou";
        public const string SDK_19196_SDK = "19196_sdk";
        public const string SDK_ALI_TV = "ali_tv";
        public const string SDK_KSYUN = "ksyun";
        public const string SDK_KUAIFA = "kuaifa";
        public const string SDK_HAOJIERU = "haojieru";
        public const string SDK_HXQSY = "hxqsy";
		public const string SDK_MYAPP = "myapp";
        public const string SDK_YZGAME = "yzgame";
        public const string SDK_IBUKA = "ibuka";
        public const string SDK_COCOS_CK = "cocos_ck";
        public const string SDK_SCGAMES = "scgames";
        public const string SDK_DOUYUTV = "douyutv";
        public const string SDK_DROID4X = "droid4x";
        public const string SDK_KAOPU_SDK = "kaopu_sdk";
        public const string SDK_9YOU = "9you";
        public const string SDK_FLYME = "flyme";
        public const string SDK_XYZS = "xyzs";
        public const string SDK_TOUTIAO_SDK = "toutiao_sdk";
        public const string SDK_01234 = "01234";
        public const string SDK_OPEN7659 = "open7659";
        public const string SDK_DIANHUN = "dianhun";
        public const string SDK_MITV = "mitv";
        public const string SDK_BENSHOUJI = "benshouji";
        public const string SDK_LINNYOU_SDK = "linnyou_sdk";
        public const string SDK_11BOX = "11box";
        public const string SDK_CCPLAY_SDK = "ccplay_sdk";
        public const string SDK_AIPAI = "aipai";
        public const string SDK_9GAME = "9game";
        public const string SDK_UC_9GAME = "uc_9game";
        public const string SDK_YYJIA = "yyjia";
        public const string SDK_1SDK = "1sdk";
        public const string SDK_GUOPAN = "guopan";
        public const string SDK_ZQGAME = "zqgame";
        public const string SDK_52TT = "52tt";
        public const string SDK_OPEN_LETV = "open_letv";
        public const string SDK_QUICKSDK = "quicksdk";
        public const string SDK_COSINE = "cosine";
        public const string SDK_GIONEEDJ = "gioneedj";
        public const string SDK_51508_SDK = "51508_sdk";
        public const string SDK_CHANGBA = "changba";
        public const string SDK_SINCETIMES = "sincetimes";
        public const string SDK_XBLM = "xblm";
        public const string SDK_SGUO = "sguo";
        public const string SDK_PENGYOUWAN = "pengyouwan";
        public const string SDK_51WAN = "51wan";
        public const string SDK_DATANG = "datang";
        public const string SDK_QMYXZS = "qmyxzs";
        public const string SDK_YYDUOWAN = "yyduowan";
        public const string SDK_LE4_SDK = "le4_sdk";
        public const string SDK_YUEWEN = "yuewen";
        public const string SDK_ZENVALOR_CODESCANNER = "zenvalor_codescanner";
        public const string SDK_6LAPP = "6lapp";
        public const string SDK_ICCGAME = "iccgame";
        public const string SDK_PPS = "pps";
        /// <summary>
        /// SDK_SINA has the same value, "sina_sdk", as SDK_SINA_SDK. A comparison against either
        /// constant matches both, so code cannot tell them apart by value.
        /// </summary>
        public const string SDK_SINA = "sina_sdk";
        /// <summary>
        /// SDK_KAOPU is "kaopu_sdk_2", a different value from SDK_KAOPU_SDK's "kaopu_sdk". The two
        /// constants therefore identify separate channels.
        /// </summary>
        public const string SDK_KAOPU = "kaopu_sdk_2";

		/// <summary>
		/// This key's value equals its field name, like most keys here.
		/// </summary>
		public const string EXTRA_DATA = "EXTRA_DATA";
	}
}
