/*
 * Holds the game's shared constants (version strings, limits, timings, ID ranges, bone and layer
 * names) together with settings read lazily from configuration and a few small static helpers.
 * Most tuning values are compile-time constants. The settings backed by the default ini or the
 * base config load on first access into private static fields that double as "not loaded yet"
 * sentinels, so they need the data loader ready before they are read. The helpers cover page
 * counting, 2D distance, per-message send throttling and bit flags packed into an int.
 */
using UnityEngine;

public class CommonHeader
{
	public const string GAME_ID = "dance";

	public const string GAME_ID_ENV = "YOUR_GAME_ID_ENV";

	public const string RKEY_ENV = "YOUR_RKEY";

	public const int PUBLISH_ANDROID_VERSION_CODE = 46;

	/// <summary>
	/// Evaluated on every read rather than stored: the open music edit build supplies its own build
	/// string, and every other build falls back to the fixed literal.
	/// </summary>
	public static string PUBLISH_VERSION_BUILD
	{
		get
		{
			if (OpenMusicEdit.IsOpenMusicEditVersion())
			{
				return OpenMusicEdit.GetOpenMusicEditBuildVersion();
			}
			return "1.2.4";
		}
	}

	public const string VERSIONS_FILE_IOS = "versions_ios.txt";

	public const string VERSIONS_FILE_ANDROID = "versions_android.txt";

	public const string VERSION_NAME = "1.3.10";

	public const string VERSION_GAME = "1.2.5";

	public const short MAX_BUY_ITEM_COUNT = 999;

	/// <summary>
	/// A mutable static, unlike the constants around it; it starts false and any code may set it at
	/// run time.
	/// </summary>
	public static bool NEED_UPDATE_VERSION = false;

	/// <summary>
	/// Sex codes as bytes; SEX_ALL sits after the two single values so one byte can also mean
	/// "either".
	/// </summary>
	public const byte MALE = 0;

	public const byte FEMALE = 1;

	public const byte SEX_ALL = 2;

	public const int DECAL_COLOR_COUNT = 2;

	public const int DANCE_STATUS_ERROR = 0;

	public const int DANCE_STATUS_RIGHT = 1;

	/// <summary>
	/// Connection error codes, numbered 0 to 4 in sequence.
	/// </summary>
	public const int ERR_CONN_TIMEOUT = 0;

	public const int ERR_PASSWD_INVALID = 1;

	public const int ERR_SERVER_NOT_OPEN = 2;

	public const int ERR_PLAYER_IS_ONLINE = 3;

	public const int ERR_PLAYER_FULL = 4;

	public const int JPG_COMPRESS_QUALITY_PHOTO = 45;

	public const int JPG_COMPRESS_QUALITY_ICON = 65;

	public const float HTTP_REQUEST_TIME_OUT = 10f;

	public const int MAX_DOWNLOAD_SAME_TIME = 20;

	public const int DOWNLOAD_CONNECT_TIMEOUT = 20000;

	public const float DOWNLOAD_RECEIVE_TIMEOUT = 20f;

	public const int MAX_LOADING_WWW_COUNT = 30;

	public const float DELAY_RELEASE_ASSET_TIME = 5f;

	public const float PLAYER_LOADING_TIME_OUT = 300f;

	public const float UPDATE_ERROR_CHECK_TIME = 5f;

	public const float PAUSE_CHECK_CONNECT_TIME = 60f;

	public const float DECOMPRESS_TIME_OUT = 10f;

	/// <summary>
	/// Equals 30 × 1024 × 1024 bytes.
	/// </summary>
	public const int FILE_ERROR_SIZE = 31457280;

	/// <summary>
	/// Must stay equal to the length of LZMA_HEADER_CONTENT, which has 6 entries.
	/// </summary>
	public const int LZMA_FILE_INSERT_LEN = 6;

	public static byte[] LZMA_HEADER_CONTENT = new byte[] { 100, 168, 210, 99, 88, 66 };

	/// <summary>
	/// Must stay equal to the length of ASSET_HEADER_CONTENT, which has 8 entries.
	/// </summary>
	public const int ASSET_HEADER_LEN = 8;

	public static byte[] ASSET_HEADER_CONTENT = new byte[] { 85, 110, 105, 116, 121, 82, 97, 119 };

	public const string CHECK_ACCOUNT_URL = "";

	public const string REGISTER_ACCOUNT_URL = "";

	public const string RECharge_URL_DIS = "";

	public const string RECharge_URL_DEV = "";

	public const string GATEWAY_ACTIVE_URL_DIS = "";

	public const string GATEWAY_ACTIVE_URL_DEV = "http://10.248.33.34/login_gateway/advert/active.json?version=[pVersion]&fvalue=[pFvalue]&mac=[pMac]&idfa=[pIdfa]&devicedetail=[pDevicedetail]&osversion=[pOsversion]";

	/// <summary>
	/// Anchored at both ends and, under default regex options, accepts only lowercase letters,
	/// digits and underscore, 6 to 20 characters; "abc_12" matches, while "Abc123" and "abc12" do
	/// not. The password rule uses the same pattern.
	/// </summary>
	public const string CHECK_ACCOUNT_REGEX = "^[a-z0-9_]{6,20}$";

	public const string CHECK_PASSWORD_REGEX = "^[a-z0-9_]{6,20}$";

	public const int GAME_VALUE_RANDOM_MIN = 0;

	public const int GAME_VALUE_RANDOM_MAX = 1000000;

	public const int DISPLAY_COMBO_LIMIT = 2;

	public const float HOLD_PRESS_SHOW_INFO_TIME = 0.5f;

	public const int ShowCoverLocationCount = 7;

	public const int ShowCoverSpriteCount = 9;

	public const int ShowCoverCount = 11;

	/// <summary>
	/// With default numbering NONE is 0 and MAX is 3, the count of the members before it.
	/// </summary>
	public enum EVOICE_TYPE
	{
		NONE,
		COMMON,
		KEEP,
		MAX
	}

	public const int ShowMirrorCount = 3;

	public const int DEFUALT_MUSIC_INDEX = 6;

	public const int DEFUALT_MUSIC_MIDDLE_INDEX = 5;

	public const int FIRST_GAME_SONG_ID = 10;

	public const int MAX_MUSIC_STAR = 10;

	public const int MAX_ANNOUNCE_STAR = 5;

	public const int CAMERA_DIRECTION_MAX = 20;

	public const int CAMERA_DISTANCE_MAX = 20;

	/// <summary>
	/// Left and right are separate bits, so LEFTRIGHT is their OR: 1 | 2 = 3. INVALID is -1,
	/// outside every bit combination.
	/// </summary>
	public const int TAIKO_INPUT_INVALID = -1;

	public const int TAIKO_INPUT_LEFT = 1;

	public const int TAIKO_INPUT_RIGHT = 2;

	public const int TAIKO_INPUT_LEFTRIGHT = 3;

	/// <summary>
	/// The three windows grow in order (20 &lt; 40 &lt; 60), so a test against PERFECT, then GREAT,
	/// then COOL picks the tightest grade that fits.
	/// </summary>
	public const float TAIKO_INPUT_PERFECT = 20f;

	public const float TAIKO_INPUT_GREAT = 40f;

	public const float TAIKO_INPUT_COOL = 60f;

	public const byte MAX_FRAME_NUM = 127;

	public const byte MAX_DANCER_IN_ROOM = 4;

	public const byte MAX_DANCER_IN_WEDDINGROOM = 8;

	public const int MAX_OBSERVER_IN_ROOM = 4;

	public const float GAME_CAMERA_SHOW_TIME = 5f;

	// The idle animation every player loads first (DancePlayer.SetupBaseAni); a rest step of a dance has no animation.
	public const int IDLE_DANCE_ID = 10;
	public const int DANCE_REST_ID = 0;

	public const int GAME_ENDING_SHOW_DANCE_TIMES = 2;

	public const float GAME_RESULT_SHOW_TIME = 5f;

	public const float GAME_RESULT_SHOW_DELAY_TIME = 2f;

	public const float GAME_BEGIN_PLAYER_SHOW_TIME = 5f;

	/// <summary>
	/// Static and writable rather than const, so its value can change at run time; the same holds
	/// for BEGIN_STATE_BOSS_STEP1_TIME below.
	/// </summary>
	public static float CROSS_FADE_TIME = 0.5f;

	public const float BEGIN_STATE_PART1_TIME = 2f;

	public const float BEGIN_STATE_PART2_STEP1_TIME = 0.5f;

	public const float BEGIN_STATE_PART2_STEP2_TIME = 0.5f;

	public const float BEGIN_STATE_PART2_STEP3_TIME = 3f;

	public const float BEGIN_STATE_PART3_STEP1_TIME = 0.5f;

	public const float BEGIN_STATE_PART3_STEP2_TIME = 1f;

	public const float BEGIN_STATE_PART3_STEP3_TIME1 = 0.5f;

	public const float BEGIN_STATE_PART3_STEP3_TIME2 = 2f;

	public const float BEGIN_STATE_PART3_STEP4_TIME = 0.5f;

	public const float BEGIN_STATE_SHOWNOW_TIME = 3f;

	public const float BEGIN_COUNTDOWN_TIME = 4f;

	public const int BEGIN_COUNTDOWN_TIME_VALUE = 3;

	public static float BEGIN_STATE_BOSS_STEP1_TIME = 2f;

	public const float CONSTELLATION_LOTTERY_EFFECT_TIME = 99999f;

	public const int DYN_TOUCH_POINT_EFFECT_MAX = 4;

	public const int MAX_DYN_SLIDER_ARROW_NUM = 4;

	public const int DYN_BTN_UNIT_ANGULAR = 45;

	public const int DYN_START_DANCE_INPUT_COMBO_LIMIT = 1;

	public const int TRADITION_PERFECT_COMBO_LIMIT = 1;

	public const int DYNAMIC_PERFECT_COMBO_LIMIT = 3;

	public const int TRADITION_DEFAULT_PHASE_BEATS = 4;

	public const float SHOWTIME_DURATION = 3f;

	public const float SHOWTIME_PART3_TIME = 4f;

	public const float SHOWTIME_PART4_TIME = 1f;

	public const float DEFAULT_EFFECT_DURTIME = 1000f;

	/// <summary>
	/// Cache for DynMissEffTime. A value of 0 means "not read yet", and the getter only keeps a
	/// positive result.
	/// </summary>
	private static float DYNMISSEFF_DURTIME = 0f;

	private static float GOEFF_DURTIME = 0f;

	public const float MISS_EFFECT_DURATION = 3f;

	public const float MAX_FLOAT_VALUE = 999999f;

	/// <summary>
	/// Cache for HIDE_ATHLETICSEFF; -1 means "not read yet", and any non-negative ini value is
	/// kept.
	/// </summary>
	private static int Hide_AthleticsEff = -1;

	private static float Tra_HeadInputRlt_Time = 0f;

	private static int AthleticsDelay = -1;

	private static int DevAthleticsDelay = -1;

	public const int CREATE_PLAYER_UI_PLAYER_MAX = 4;

	public const int MAX_MODEL_PER_PART = 4;

	public const int MAX_MATERIAL_PER_MODEL = 3;

	public const int MAX_ATTACH_BONE = 4;

	/// <summary>
	/// Static, writable Unity value types used as preset transforms for the player model on the
	/// stat UI. There are two end positions and two scales as alternatives.
	/// </summary>
	public static Vector3 STAT_UI_PLAYER_START_POS = new Vector3(-628f, -280f, -100f);

	public static Vector3 STAT_UI_PLAYER_END_POS = new Vector3(-300f, -340f, -300f);

	public static Vector3 STAT_UI_PLAYER_END_POS1 = new Vector3(-300f, -270f, -300f);

	public static Quaternion STAT_UI_PLAYER_ROT = new Quaternion(0f, 0f, 0f, 1f);

	public static Vector3 STAT_UI_PLAYER_SCALE = new Vector3(350f, 350f, 350f);

	public static Vector3 STAT_UI_PLAYER_SCALE1 = new Vector3(300f, 300f, 300f);

	public const int RANKING_FIRST_TYPE_MAX = 6;

	public const int RANKING_SECOND_TYPE_MAX = 10;

	public const int RANKING_SECOND_TYPE_ATHLETICS_MAX = 9;

	public const int RANKING_SECOND_TYPE_COMPLEX_MAX = 9;

	public const int RANKING_SECOND_TYPE_SOCIAL_MAX = 5;

	public const int RANKING_SHOW_PHOTO_MAX_COUNT = 100;

	public const int RANKING_DOUBLE_PLAYER_COUNT = 2;

	public const int MUSIC_RANK_TIME_OUT_SECOND = 180;

	public const int PHOTO_CLIP_MAX_WIDTH = 1024;

	public const int PHOTO_CLIP_MAX_HEIGHT = 640;

	public const int PHOTO_CLIP_HEAD_ICON_WIDTH = 150;

	public const int PHOTO_CLIP_HEAD_ICON_HEIGHT = 150;

	public const int PHOTO_CLIP_HEAD_ICON_RANK_SECOND_WIDTH = 256;

	public const int PHOTO_CLIP_HEAD_ICON_RANK_SECOND_HEIGHT = 256;

	public const int USER_PIC_MAX_FILE_SIZE = 1048576;

	public const string USER_PIC_IN_REVIEW = "userpicinreview_iconpkg";

	public const string USER_PIC_REVIEW_FAILED = "userpicreviewfail_iconpkg";

	public const string ROOT_BONE_NAME = "Bip01";

	public const string HEAD_BONE_NAME = "head";

	public const string HEAD_TARGET_BONE_NAME = "HeadTarget";

	public const string ROOT_EFFECT_BONE_NAME = "RootBoneEffect";

	public const string HEAD_BADGE_BONE_NAME = "PlayerHeadBadge";

	public const string COMMON_BADGE_BONE_NAME = "CommonBadge";

	public const string HEAD_SPRITE_BONE_NAME = "PlayerHeadSprite";

	public const string NAME_LOW_BONE_NAME = "PlayerNameLow";

	public const string NAME_HEIGHT_BONE_NAME = "PlayerNameHeight";

	public const string SIMPLE_MESH_BONE_NAME = "SimpleMesh";

	public const string SIMPLE_ROOT_BONE_NAME = "SimpleRoot";

	public const string FOOT_TRANS_NAME = "FootTrans";

	public const string FOOT_TRANS_HEIGHT_NAME = "FootTransHeight";

	public const string FOOT_DANCE_MOTION_NAME = "GameDancingEmotion";

	public const string FOOT_LOVERMODE_NAME = "GameLoverMode";

	public const string SING_L_BONE_NAME = "Bip01 L Clavicle";

	public const string SING_R_BONE_NAME = "Bip01 R Clavicle";

	public const string MIC_BONE_NAME_EXT = "_1";

	public const string LAYER_UI_2D = "UI2DLayer";

	public const string LAYER_UI_3D = "UI3DLayer";

	public const float InputResultEffectHeigh = -0.3f;

	public const int FB_Show_Limit = 20;

	public const int FB_RANK_LIMIT = 20;

	public const float FB_RANK_TIMECACHE = 300f;

	public const int FB_INVITE_LIMIT = 40;

	/// <summary>
	/// Two teams of two give 4, matching MAX_DANCER_IN_ROOM.
	/// </summary>
	public const byte TEAM_PLAYER_NUM_MAX = 2;

	public const byte IN_ROOM_TEAM_MAX = 2;

	public const int SOUND_RECORD_HZ = 8000;

	public const int SOUND_RECORD_MAX_TIME = 10;

	public const int CHAT_MAX_STR_LEN = 100;

	public const int DEFUALT_STAGE_ID = 4;

	public const int DEFUALT_LIGHTMAP_ID = 1;

	public const int MAX_CAMERA_COUNT = 12;

	public const int MAX_SONG_LEVEL_STAT_NUM = 10;

	public const int MAX_SONG_RANK_NUM = 3;

	/// <summary>
	/// 999999999 stays below int.MaxValue (2147483647), so it fits in an int.
	/// </summary>
	public const int MAX_CARD_COUNT = 999999999;

	public const int BRIGHTNESSONAIR_COMBO_COUNT = 100;

	public const float RESET_LOGIN_TIME = 10f;

	/// <summary>
	/// LOCK is 1 and UNLOCK is 0, so a lock byte can be tested as non-zero.
	/// </summary>
	public const byte LOCK = 1;

	public const byte UNLOCK = 0;

	public const int ITEM_BEGIN_ID = 1;

	public const int AVATAR_BEGIN_ID = 1001;

	public const float RANDOM_SONG_TIME = 4f;

	public const float RANDOM_SONG_CHANGE_END_TIME = 3f;

	public const float RANDOM_SONG_CHANGE_STEP1_TIME = 2f;

	public const int RANDOM_SONG_ROUND1_TIMES = 16;

	public const bool CAN_DO_UIALIGN_RECORD = true;

	public const float CAMREA_REFRESH_BONE_TIME = 0.5f;

	public const int COMMON_PRELOAD_PAGE_COUNT = 1;

	public const int COMMON_PAGE_IN_CACHE = 3;

	public const int PRELOAD_WARDROBE_PAGE = 2;

	public const int WARDROBE_COUNT_PER_PAGE = 6;

	/// <summary>
	/// Base items take IDs 1 to 1000 and base avatars 1001 to 50000. ITEM_BEGIN_ID and
	/// AVATAR_BEGIN_ID repeat the lower bounds and must change along with them.
	/// </summary>
	public const int BASEITEM_ID_BEGIN = 1;

	public const int BASEITEM_ID_END = 1000;

	public const int BASEAVATAR_ID_BEGIN = 1001;

	public const int BASEAVATAR_ID_END = 50000;

	public const int MALLITEM_DIAMOND = 0;

	public const int MALLITEM_GOLD = 1;

	public const int MALLITEM_FREEDIAMOND = 2;

	public const int MALLITEM_POINT = 3;

	public const int SOLO_CARD_MAX_DANCE_STEP_COUNT = 2;

	public const float LOAD_AVATAR_TIME_OUT = 6f;

	/// <summary>
	/// Caches for the privity and touch-heart timings; 0 means "not read yet", and each getter only
	/// keeps a positive config value.
	/// </summary>
	private static float Privity_Game_BeginTime1 = 0f;

	private static float Privity_Game_BeginTime2 = 0f;

	private static float Privity_Game_MiddleTime1 = 0f;

	private static float Privity_Game_MiddleTime2 = 0f;

	private static float Privity_Game_ResultTime1 = 0f;

	private static float Privity_Game_ResultTime2 = 0f;

	private static float Privity_Game_ScoreRollTime = 0f;

	private static float TouchHeart_Game_BeginTime = 0f;

	private static float TouchHeart_Game_MiddleTime = 0f;

	private static float TouchHeart_Game_WaitTime = 0f;

	private static float TouchHeart_Game_ResultTime = 0f;

	public static float TOUCHHEART_MOVE_HEART_DURTIME = 0.5f;

	public static float TOUCHHEART_ADD_GAS_DURTIME = 0.2f;

	/// <summary>
	/// Cache for DEFAULT_CLICK_LIMIT_TIME; -1 means "not read yet".
	/// </summary>
	private static float DefaultClickLimitTime = -1f;

	/// <summary>
	/// Not cached: every read asks the data loader for the current music list count.
	/// </summary>
	public static int MusicTotal
	{
		get
		{
			return DataLoader.GetInstance().GetMusicListCount();
		}
	}

	/// <summary>
	/// Planar distance that uses only x and y and ignores z; for example (0,0,5) and (3,4,-2) give
	/// sqrt(9+16) = 5.
	/// </summary>
	public static float Dis(Vector3 pos1, Vector3 pos2)
	{
		return Mathf.Sqrt((pos1.x - pos2.x) * (pos1.x - pos2.x) + (pos1.y - pos2.y) * (pos1.y - pos2.y));
	}

	/// <summary>
	/// Reads the ini once and then serves the cached field. A stored value of 0 or below counts as
	/// missing, so if the ini gives 0 the lookup repeats on every call. GoEffTime and
	/// TRA_HEADINPUTRLT_TIME below work the same way with their own keys and defaults.
	/// </summary>
	public static float DynMissEffTime
	{
		get
		{
			if (DYNMISSEFF_DURTIME > 0f)
			{
				return DYNMISSEFF_DURTIME;
			}
			DYNMISSEFF_DURTIME = DataLoader.GetInstance().GetDefaultIniFloat("Athletics", "dynmissefftime", 3f);
			return DYNMISSEFF_DURTIME;
		}
	}

	public static float GoEffTime
	{
		get
		{
			if (GOEFF_DURTIME > 0f)
			{
				return GOEFF_DURTIME;
			}
			GOEFF_DURTIME = DataLoader.GetInstance().GetDefaultIniFloat("Athletics", "goefftime", 2f);
			return GOEFF_DURTIME;
		}
	}

	/// <summary>
	/// Loads the ini integer on first use, with a default of 0. Only a value of exactly 1 turns the
	/// flag on, so 2 or 0 both read as false. A negative ini value is never kept and is re-read on
	/// each access.
	/// </summary>
	public static bool HIDE_ATHLETICSEFF
	{
		get
		{
			if (Hide_AthleticsEff < 0)
			{
				Hide_AthleticsEff = DataLoader.GetInstance().GetDefaultIniInt("Athletics", "ishideathleticseff", 0);
			}
			return Hide_AthleticsEff == 1;
		}
	}

	public static float TRA_HEADINPUTRLT_TIME
	{
		get
		{
			if (Tra_HeadInputRlt_Time > 0f)
			{
				return Tra_HeadInputRlt_Time;
			}
			Tra_HeadInputRlt_Time = DataLoader.GetInstance().GetDefaultIniFloat("Athletics", "trainputrlttime", 2f);
			return Tra_HeadInputRlt_Time;
		}
	}

	/// <summary>
	/// Same int-sentinel caching as HIDE_ATHLETICSEFF: the ini is read once and only 1 means true.
	/// </summary>
	public static bool ATHLETICS_DELAY
	{
		get
		{
			if (AthleticsDelay < 0)
			{
				AthleticsDelay = DataLoader.GetInstance().GetDefaultIniInt("Athletics", "athleticsdelay", 0);
			}
			return AthleticsDelay == 1;
		}
	}

	public static bool DEVATHLETICS_DELAY
	{
		get
		{
			if (DevAthleticsDelay < 0)
			{
				DevAthleticsDelay = DataLoader.GetInstance().GetDefaultIniInt("Athletics", "devathleticsdelay", 0);
			}
			return DevAthleticsDelay == 1;
		}
	}

	/// <summary>
	/// Copies ReadyTimeOne from the base config only when the loader, the config, DancePartner and
	/// PrivityTest all exist. If any link is null, it returns the current field (0 before the first
	/// load) without caching, so a later read retries. A config value of 0 or below is also re-read
	/// on each call. The other six privity getters follow this pattern for their own PrivityTest
	/// fields.
	/// </summary>
	public static float PRIVITY_GAME_BEGINTIME1
	{
		get
		{
			if (Privity_Game_BeginTime1 <= 0f && GlobalScriptInstanceMgr.Instance._DataLoader != null && GlobalScriptInstanceMgr.Instance._DataLoader.GetBaseCfg() != null && GlobalScriptInstanceMgr.Instance._DataLoader.GetBaseCfg().DancePartner != null && GlobalScriptInstanceMgr.Instance._DataLoader.GetBaseCfg().DancePartner.PrivityTest != null)
			{
				Privity_Game_BeginTime1 = GlobalScriptInstanceMgr.Instance._DataLoader.GetBaseCfg().DancePartner.PrivityTest.ReadyTimeOne;
			}
			return Privity_Game_BeginTime1;
		}
	}

	public static float PRIVITY_GAME_BEGINTIME2
	{
		get
		{
			if (Privity_Game_BeginTime2 <= 0f && GlobalScriptInstanceMgr.Instance._DataLoader != null && GlobalScriptInstanceMgr.Instance._DataLoader.GetBaseCfg() != null && GlobalScriptInstanceMgr.Instance._DataLoader.GetBaseCfg().DancePartner != null && GlobalScriptInstanceMgr.Instance._DataLoader.GetBaseCfg().DancePartner.PrivityTest != null)
			{
				Privity_Game_BeginTime2 = GlobalScriptInstanceMgr.Instance._DataLoader.GetBaseCfg().DancePartner.PrivityTest.ReadyTimeTwo;
			}
			return Privity_Game_BeginTime2;
		}
	}

	public static float PRIVITY_GAME_MIDDLETIME1
	{
		get
		{
			if (Privity_Game_MiddleTime1 <= 0f && GlobalScriptInstanceMgr.Instance._DataLoader != null && GlobalScriptInstanceMgr.Instance._DataLoader.GetBaseCfg() != null && GlobalScriptInstanceMgr.Instance._DataLoader.GetBaseCfg().DancePartner != null && GlobalScriptInstanceMgr.Instance._DataLoader.GetBaseCfg().DancePartner.PrivityTest != null)
			{
				Privity_Game_MiddleTime1 = GlobalScriptInstanceMgr.Instance._DataLoader.GetBaseCfg().DancePartner.PrivityTest.StartTimeOne;
			}
			return Privity_Game_MiddleTime1;
		}
	}

	public static float PRIVITY_GAME_MIDDLETIME2
	{
		get
		{
			if (Privity_Game_MiddleTime2 <= 0f && GlobalScriptInstanceMgr.Instance._DataLoader != null && GlobalScriptInstanceMgr.Instance._DataLoader.GetBaseCfg() != null && GlobalScriptInstanceMgr.Instance._DataLoader.GetBaseCfg().DancePartner != null && GlobalScriptInstanceMgr.Instance._DataLoader.GetBaseCfg().DancePartner.PrivityTest != null)
			{
				Privity_Game_MiddleTime2 = GlobalScriptInstanceMgr.Instance._DataLoader.GetBaseCfg().DancePartner.PrivityTest.StartTimeTwo;
			}
			return Privity_Game_MiddleTime2;
		}
	}

	public static float PRIVITY_GAME_RESULTTIME1
	{
		get
		{
			if (Privity_Game_ResultTime1 <= 0f && GlobalScriptInstanceMgr.Instance._DataLoader != null && GlobalScriptInstanceMgr.Instance._DataLoader.GetBaseCfg() != null && GlobalScriptInstanceMgr.Instance._DataLoader.GetBaseCfg().DancePartner != null && GlobalScriptInstanceMgr.Instance._DataLoader.GetBaseCfg().DancePartner.PrivityTest != null)
			{
				Privity_Game_ResultTime1 = GlobalScriptInstanceMgr.Instance._DataLoader.GetBaseCfg().DancePartner.PrivityTest.FinishTimeOne;
			}
			return Privity_Game_ResultTime1;
		}
	}

	public static float PRIVITY_GAME_RESULTTIME2
	{
		get
		{
			if (Privity_Game_ResultTime2 <= 0f && GlobalScriptInstanceMgr.Instance._DataLoader != null && GlobalScriptInstanceMgr.Instance._DataLoader.GetBaseCfg() != null && GlobalScriptInstanceMgr.Instance._DataLoader.GetBaseCfg().DancePartner != null && GlobalScriptInstanceMgr.Instance._DataLoader.GetBaseCfg().DancePartner.PrivityTest != null)
			{
				Privity_Game_ResultTime2 = GlobalScriptInstanceMgr.Instance._DataLoader.GetBaseCfg().DancePartner.PrivityTest.FinishTimeTwo;
			}
			return Privity_Game_ResultTime2;
		}
	}

	public static float PRIVITY_GAME_SCOREROLLTIME
	{
		get
		{
			if (Privity_Game_ScoreRollTime <= 0f && GlobalScriptInstanceMgr.Instance._DataLoader != null && GlobalScriptInstanceMgr.Instance._DataLoader.GetBaseCfg() != null && GlobalScriptInstanceMgr.Instance._DataLoader.GetBaseCfg().DancePartner != null && GlobalScriptInstanceMgr.Instance._DataLoader.GetBaseCfg().DancePartner.PrivityTest != null)
			{
				Privity_Game_ScoreRollTime = GlobalScriptInstanceMgr.Instance._DataLoader.GetBaseCfg().DancePartner.PrivityTest.ScoreRollTime;
			}
			return Privity_Game_ScoreRollTime;
		}
	}

	/// <summary>
	/// Same guarded, retry-until-positive caching as the privity getters, but the chain ends at
	/// DancePartner.HeartBeat, and the four touch-heart getters each read their own HeartBeat
	/// field.
	/// </summary>
	public static float TOUCHHEART_GAME_BEGINTIME
	{
		get
		{
			if (TouchHeart_Game_BeginTime <= 0f && GlobalScriptInstanceMgr.Instance._DataLoader != null && GlobalScriptInstanceMgr.Instance._DataLoader.GetBaseCfg() != null && GlobalScriptInstanceMgr.Instance._DataLoader.GetBaseCfg().DancePartner != null && GlobalScriptInstanceMgr.Instance._DataLoader.GetBaseCfg().DancePartner.HeartBeat != null)
			{
				TouchHeart_Game_BeginTime = GlobalScriptInstanceMgr.Instance._DataLoader.GetBaseCfg().DancePartner.HeartBeat.ReadyTime;
			}
			return TouchHeart_Game_BeginTime;
		}
	}

	public static float TOUCHHEART_GAME_MIDDLETIME
	{
		get
		{
			if (TouchHeart_Game_MiddleTime <= 0f && GlobalScriptInstanceMgr.Instance._DataLoader != null && GlobalScriptInstanceMgr.Instance._DataLoader.GetBaseCfg() != null && GlobalScriptInstanceMgr.Instance._DataLoader.GetBaseCfg().DancePartner != null && GlobalScriptInstanceMgr.Instance._DataLoader.GetBaseCfg().DancePartner.HeartBeat != null)
			{
				TouchHeart_Game_MiddleTime = GlobalScriptInstanceMgr.Instance._DataLoader.GetBaseCfg().DancePartner.HeartBeat.StartTime;
			}
			return TouchHeart_Game_MiddleTime;
		}
	}

	public static float TOUCHHEART_GAME_WAITTIME
	{
		get
		{
			if (TouchHeart_Game_WaitTime <= 0f && GlobalScriptInstanceMgr.Instance._DataLoader != null && GlobalScriptInstanceMgr.Instance._DataLoader.GetBaseCfg() != null && GlobalScriptInstanceMgr.Instance._DataLoader.GetBaseCfg().DancePartner != null && GlobalScriptInstanceMgr.Instance._DataLoader.GetBaseCfg().DancePartner.HeartBeat != null)
			{
				TouchHeart_Game_WaitTime = GlobalScriptInstanceMgr.Instance._DataLoader.GetBaseCfg().DancePartner.HeartBeat.MiddleTime;
			}
			return TouchHeart_Game_WaitTime;
		}
	}

	public static float TOUCHHEART_GAME_RESULTTIME
	{
		get
		{
			if (TouchHeart_Game_ResultTime <= 0f && GlobalScriptInstanceMgr.Instance._DataLoader != null && GlobalScriptInstanceMgr.Instance._DataLoader.GetBaseCfg() != null && GlobalScriptInstanceMgr.Instance._DataLoader.GetBaseCfg().DancePartner != null && GlobalScriptInstanceMgr.Instance._DataLoader.GetBaseCfg().DancePartner.HeartBeat != null)
			{
				TouchHeart_Game_ResultTime = GlobalScriptInstanceMgr.Instance._DataLoader.GetBaseCfg().DancePartner.HeartBeat.FinishTime;
			}
			return TouchHeart_Game_ResultTime;
		}
	}

	/// <summary>
	/// Not cached, so every read queries the ini, with a default of 3; the same is true of
	/// MUSICLIST_LOADING_TICK_TIME.
	/// </summary>
	public static int RECORD_NUM
	{
		get
		{
			return DataLoader.GetInstance().GetDefaultIniInt("selectmusic", "recordnum", 3);
		}
	}

	public static float MUSICLIST_LOADING_TICK_TIME
	{
		get
		{
			return DataLoader.GetInstance().GetDefaultIniFloat("selectmusic", "musiclistloadingticktime", 5f);
		}
	}

	/// <summary>
	/// Unlike the positive-only caches, this one keeps any value read from the ini that is not
	/// negative, including 0, because its sentinel is -1.
	/// </summary>
	public static float DEFAULT_CLICK_LIMIT_TIME
	{
		get
		{
			if (DefaultClickLimitTime < 0f)
			{
				DefaultClickLimitTime = DataLoader.GetInstance().GetDefaultIniFloat("UI", "DefaultClickLimit", 0.5f);
			}
			return DefaultClickLimitTime;
		}
	}

	/// <summary>
	/// Ceiling division for the page count. For example, 12 items at 6 per page gives 2 pages, 13
	/// items gives 3, and 0 items gives 0. A per-page count of 0 throws DivideByZeroException.
	/// </summary>
	public static int CalcShowPage(int nItemCount, int nPerPageCount)
	{
		if (nItemCount % nPerPageCount == 0)
		{
			return nItemCount / nPerPageCount;
		}
		return nItemCount / nPerPageCount + 1;
	}

	public static void Swap(ref int item1, ref int item2)
	{
		int num = item1;
		item1 = item2;
		item2 = num;
	}

	public static void Vibrate()
	{
		if (SysSettingsLogic.Instance.SysSettingData.IsSwitch(ESysBaseSwitch.Power))
		{
		}
	}

	/// <summary>
	/// Maps each message ID to the realtimeSinceStartup moment from which it may be sent again;
	/// CheckSendMsg is its only reader and writer.
	/// </summary>
	private static System.Collections.Generic.Dictionary<short, float> gMap_SendMsgTick = new System.Collections.Generic.Dictionary<short, float>();

	/// <summary>
	/// Throttles sends per message ID on unscaled real time, so pausing or slowing Time.timeScale
	/// does not affect it. For example, with Interval 2: a call at t=10 returns true and stores 12,
	/// a call at t=11 returns false and leaves 12 in place, and a call at t=12 returns true and
	/// stores 14. Rejected calls never extend the wait, and a send is only allowed once the current
	/// time has reached the stored moment.
	/// </summary>
	public static bool CheckSendMsg(short MsgID, float Interval)
	{
		if (gMap_SendMsgTick.ContainsKey(MsgID))
		{
			if (Time.realtimeSinceStartup < gMap_SendMsgTick[MsgID])
			{
				return false;
			}
			gMap_SendMsgTick[MsgID] = Time.realtimeSinceStartup + Interval;
		}
		else
		{
			gMap_SendMsgTick.Add(MsgID, Time.realtimeSinceStartup + Interval);
		}
		return true;
	}

	/// <summary>
	/// Tests a single bit: with iAttribute 5 (binary 101), bit 2 gives mask 4 and returns true,
	/// while bit 1 gives mask 2 and returns false. C# masks the shift count of an int to its low 5
	/// bits, so bit 33 acts like bit 1.
	/// </summary>
	public static bool IsAtrribute(int iAttribute, int iBit)
	{
		int num = 1 << iBit;
		if ((iAttribute & num) == num)
		{
			return true;
		}
		return false;
	}

	/// <summary>
	/// Sets or clears one bit in place. For example, 5 with bit 1 set becomes 7, and 5 with bit 0
	/// cleared becomes 4. The explicit "&amp; 31" matches the wrapping that IsAtrribute gets
	/// implicitly from the shift, so both methods agree for any bit index.
	/// </summary>
	public static void SetAttri(ref int iAttribute, int iBit, bool bset)
	{
		if (bset)
		{
			iAttribute |= 1 << (iBit & 31);
		}
		else
		{
			iAttribute &= ~(1 << (iBit & 31));
		}
	}
}
