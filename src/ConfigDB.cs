/*
 * Stores client settings and per-player records in Unity PlayerPrefs. Almost every key starts from
 * the g_SaveDataKey table, which FindKey indexes by the integer value of an RRM_SAVEDATA member.
 * Most methods then append an account id, the currently controlled character id, or another
 * suffix, so one base key holds separate entries per player. Structured values are flattened into
 * delimited strings on save and split back on read, so each reader must use the same separators
 * and suffix layout as its writer. The skill settings use fixed key strings of their own instead
 * of the table.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System;

public static class ConfigDB {
    /// <summary>
    /// Indexed by RRM_SAVEDATA's integer value: the entry at position n is the base key for the
    /// enum member whose value is n. Inserting, removing or reordering entries shifts every later
    /// key, so data already saved would be read under the wrong name.
    /// </summary>
    static private string[] g_SaveDataKey = new string[] {
        "RRM_FirstLogin",
        "RRM_UserData",
        "RRM_LastSrvInfo",
        "RRM_SelfBest",
        "RRM_NeedSendDanceRecord",
        "RRM_CurrGame_Score",
        "RRM_CurrGame_MaxPerfectCombo",
        "RRM_CurrGame_MaxCombo",
        "RRM_CurrGame_MaxPerfect",
        "RRM_CurrGame_MaxGreat",
        "RRM_CurrGame_MaxGood",
        "RRM_CurrGame_MaxMiss",
        "RRM_LastOnline_Avatar",
        "RRM_HelpUI_Flag",
        "RRM_GameVolume",
        "RRM_VoiceVolume",
        "RRM_EfxVolume",
        "RRM_GameVolume_Flag",
        "RRM_SYSSETTING",
        "RRM_MATCH_INVITE",
        "RRM_SAME_LEV",
        "RRM_SAME_MUSIC",
        "RRM_ContactInfo",
        "RRM_FRIEND_DYN",
        "RRM_FavoriteMusic",
        "RRM_TUTORIAL_FLAG",
        "RRM_ActiveNotice_Switch",
        "RRM_ActiveNotice_Version",
        "RRM_MusicLockInfo",
        "RRM_PLHR",
        "RRM_PCR",
        "RRM_Last_Update_Version",
        "RRM_Show_Update_Time",
        "RRM_Show_Update_Limit",
        "RRM_Init_Location",
        "RRM_Invite_MusicInfo_ID",
        "RRM_Invite_MusicInfo_Mode",
        "RRM_Invite_MusicInfo_Lev",
        "RRM_RankNormalCache",
        "RRM_RankMusicCache",
        "RRM_RoomListChannel",
        "RRM_RoomListFilter",
        "RRM_SaveMailInfos",
        "RRM_LevelUpDatas",
        "RRM_SaveFWQMailStates",
        "RRM_ConsLotteryNotice",
        "RRM_RAND_MUSIC_INFO",
        "RRM_CreateRoomName",
        "RRM_USERGRADE_TIME",
        "RRM_CRC_Update_VERSION",
        "RRM_CRC_Base_VERSION",
        "RRM_Update_VERSION",
        "RRM_Base_VERSION",
        "RRM_Conversion",
        "RRM_FPS_Check",
        "RRM_Athletics_HideType",
        "RRM_Athletics_FixedCam",
        "RRM_InviteRoom_HideType",
        "RRM_GroundRoom_HideType",
        "RRM_RechargeInfo",
        "RRM_ScoreMail",
        "RRM_ScoreBindMailCheckCode",
        "RRM_ChatRecordNew",
        "RRM_SendAutoSpeakerIndex",
        "RRM_SendAutoSpeakerCount",
        "RRM_SendAutoSpeakerContent",
        "RRM_LuckyCatShowCostConfirm",
        "RRM_Appstore_Popup_Times",
        "RRM_Appstore_Finish",
        "RRM_Appstore_Day_Mark",
        "RRM_persistentDataPath",
        "RRM_MiniVerDownLoadDone",
        "RRM_HighLvSettingTips",
        "RRM_ActivityPreviewDate",
        "RRM_GuildChatOfflineGuildID",
        "RRM_GuildDoingTaskID",
        "RPM_ActivityCalendarID",
        "RRM_UserName"
    };

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static string FindKey(RRM_SAVEDATA eType) {
        // Both ends are checked, so an out-of-range cast returns string.Empty instead of throwing
        // IndexOutOfRangeException.
        if ((int)eType < 0 || (int)eType >= g_SaveDataKey.Length)
            return string.Empty;

        return g_SaveDataKey[(int)eType];
    }

    #region Room List Channel and Filter

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void SetRoomListFilter(IxbeLix.RoomChannel eChannel, RoomListMgrNew.ERoomFilter eFilter) {
        // Channel and filter are kept as two separate int keys, and GetRoomListFilter reads them
        // back under the same two keys.
        string strKey = FindKey(RRM_SAVEDATA.RRM_ROOM_LIST_CHANNEL);
        PlayerPrefs.SetInt(strKey, (int)eChannel);

        strKey = FindKey(RRM_SAVEDATA.RRM_ROOM_LIST_FILTER);
        PlayerPrefs.SetInt(strKey, (int)eFilter);
    }

    #endregion

    #region 转换

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static string GetConversion() {
        // Returns what SetConversion stored; PlayerPrefs.GetString gives an empty string when
        // nothing was saved.
        string strKey = FindKey(RRM_SAVEDATA.RRM_Conversion);
        return PlayerPrefs.GetString(strKey);
    }

    #endregion

    #region Skill setting (room skill chosen last, SelectSkill)

    // Kept under keys of their own, outside the RRM_SAVEDATA table.
    private const string SKILL_TYPE_KEY = "RRM_SkillType";
    private const string SKILL_TRIGGER_TYPE_KEY = "RRM_SkillTriggerType";
    private const string SKILL_LV_KEY = "RRM_SkillLv";
    private const string SKILL_STATE_KEY = "RRM_SkillState";

    public static void SetSkillType(int iType) {
        PlayerPrefs.SetInt(SKILL_TYPE_KEY, iType);
    }
    /// <summary>
    /// A missing key reads as 0 here, and the same holds for GetSkillTriggerType and GetSkillLv.
    /// </summary>
    public static int GetSkillType() {
        return PlayerPrefs.GetInt(SKILL_TYPE_KEY);
    }
    public static void SetSkillTriggerType(int iType) {
        PlayerPrefs.SetInt(SKILL_TRIGGER_TYPE_KEY, iType);
    }
    public static int GetSkillTriggerType() {
        return PlayerPrefs.GetInt(SKILL_TRIGGER_TYPE_KEY);
    }
    public static void SetSkillLv(int iLv) {
        PlayerPrefs.SetInt(SKILL_LV_KEY, iLv);
    }
    public static int GetSkillLv() {
        return PlayerPrefs.GetInt(SKILL_LV_KEY);
    }
    public static void SetSkillState(bool bUseSkill) {
        // Saved as 1 or 0 so that GetSkillState can compare against 1.
        PlayerPrefs.SetInt(SKILL_STATE_KEY, bUseSkill ? 1 : 0);
    }
    public static bool GetSkillState() {
        // A missing key reads as 0, so this reports false both when the switch was saved off and
        // when it was never saved; IsHaveUseSkillKey tells the two apart.
        return PlayerPrefs.GetInt(SKILL_STATE_KEY) == 1;
    }
    // False until the on/off switch has been saved once (first launch).
    public static bool IsHaveUseSkillKey() {
        return PlayerPrefs.HasKey(SKILL_STATE_KEY);
    }

    #endregion

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static int GetDoingGuildTaskID() {
        // Returns 0 when no task id has been saved.
        string strKey = FindKey(RRM_SAVEDATA.RRM_GuildDoingTaskID);
        return PlayerPrefs.GetInt(strKey);
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void SetDoingGuildTaskID(int id) {
        string strKey = FindKey(RRM_SAVEDATA.RRM_GuildDoingTaskID);
        PlayerPrefs.SetInt(strKey, id);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static long GetScoreBindMailCheckCodeTime() {
        string strKey = FindKey(RRM_SAVEDATA.RRM_ScoreBindMailCheckCode);
        string strTime = PlayerPrefs.GetString(strKey);
        // The time is kept as decimal text because PlayerPrefs has no long setter; a missing key
        // or unparsable text leaves lTime at 0, since TryParse sets its out value to 0 on failure.
        long lTime = 0;
        long.TryParse(strTime, out lTime);

        return lTime;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void SetScoreBindMailCheckCodeTime(long lTime) {
        string strKey = FindKey(RRM_SAVEDATA.RRM_ScoreBindMailCheckCode);
        // Writes the number as text for GetScoreBindMailCheckCodeTime to parse back.
        PlayerPrefs.SetString(strKey, lTime.ToString());
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static string GetScoreMail() {
        string strKey = FindKey(RRM_SAVEDATA.RRM_ScoreMail);
        return PlayerPrefs.GetString(strKey);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void SetScoreMail(string strMail) {
        // A null mail is ignored and the stored value stays as it was; SetConversion,
        // SaveFavoriteMusic, SetRandMusicInfo and SetCreateRoomName follow the same rule.
        if (strMail == null) return;

        string strKey = FindKey(RRM_SAVEDATA.RRM_ScoreMail);
        PlayerPrefs.SetString(strKey, strMail);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void SetConversion(string strInfo) {
        if (strInfo == null) {
            return;
        }

        string key = FindKey(RRM_SAVEDATA.RRM_Conversion);
        PlayerPrefs.SetString(key, strInfo);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void GetRoomListFilter(ref IxbeLix.RoomChannel eChannel, ref RoomListMgrNew.ERoomFilter eFilter) {
        string strKey = FindKey(RRM_SAVEDATA.RRM_ROOM_LIST_CHANNEL);
        int nFilter = 99;
        nFilter = PlayerPrefs.GetInt(strKey);
        // A missing key reads as 0 and any negative value is raised to 0, so the channel cast
        // always receives a non-negative value; for example, a stored -3 becomes channel 0.
        nFilter = nFilter >= 0 ? nFilter : 0;
        eChannel = (IxbeLix.RoomChannel)nFilter;

        strKey = FindKey(RRM_SAVEDATA.RRM_ROOM_LIST_FILTER);
        nFilter = PlayerPrefs.GetInt(strKey);
        // The filter is capped only from above: a stored 150 becomes 99, while a negative stored
        // value goes to the cast unchanged.
        if (nFilter >= 99) {
            nFilter = 99;
        }

        eFilter = (RoomListMgrNew.ERoomFilter)nFilter;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void SaveFavoriteMusic(long lAccId, ref string strMusicList) {
        if (strMusicList == null) {
            return;
        }
        // The account id comes before the base key here, e.g. "1001" + base key, whereas most
        // per-account keys in this class append "_" and the id after the base key;
        // GetFavoriteMusic builds the same form.
        string strPreKey = lAccId.ToString() + FindKey(RRM_SAVEDATA.RRM_FAVORITE);
        PlayerPrefs.SetString(strPreKey, strMusicList);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void SetRandMusicInfo(string strInfo) {
        if (strInfo == null) {
            return;
        }

        string key = FindKey(RRM_SAVEDATA.RRM_RAND_MUSIC_INFO);
        PlayerPrefs.SetString(key, strInfo); 
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static string GetRandMusicInfo() {
        string key = FindKey(RRM_SAVEDATA.RRM_RAND_MUSIC_INFO);
        return PlayerPrefs.GetString(key);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static string GetFavoriteMusic(long lAccId) {
        string strPreKey = lAccId.ToString() + FindKey(RRM_SAVEDATA.RRM_FAVORITE);
        return PlayerPrefs.GetString(strPreKey);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static string GetCreateRoomName() {
        string strPreKey = FindKey(RRM_SAVEDATA.RRM_CREATE_ROOM_NAME);
        // The suffix comes from whichever character PlayerControl reports at call time, so a name
        // saved by one character is not seen by another; for example, character 900 gives base key
        // + "_900".
        strPreKey = strPreKey + "_" + SelfCharId;
        return PlayerPrefs.GetString(strPreKey);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void SetCreateRoomName(string strInfo) {
        if (strInfo == null) {
            return;
        }

        string strKey = FindKey(RRM_SAVEDATA.RRM_CREATE_ROOM_NAME);
        strKey = strKey + "_" + SelfCharId;
        PlayerPrefs.SetString(strKey, strInfo);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static int GetInviteMatchMusicID() {
        string strKey = FindKey(RRM_SAVEDATA.RRM_INVITE_MATCH_MUSICINFO_ID);
        int nOldID = PlayerPrefs.GetInt(strKey);
        // Zero or below, which includes the 0 read for a missing key, is reported as 0, while
        // positive ids pass through.
        if (nOldID <= 0)
            return 0;

        return nOldID;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void SaveInviteMatchMusicID(int nId) {
        string strKey = FindKey(RRM_SAVEDATA.RRM_INVITE_MATCH_MUSICINFO_ID);
        PlayerPrefs.SetInt(strKey, nId);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static EDanceMode GetInviteMatchMusicMode() {
        string strKey = FindKey(RRM_SAVEDATA.RRM_INVITE_MATCH_MUSICINFO_MODE);
        int nMode = PlayerPrefs.GetInt(strKey);
        // A stored value of 0 or below, including a missing key, falls back to DANCE_MODE_DYNAMIC.
        // Any positive value is cast as it is, even one that matches no EDanceMode member.
        if (nMode <= 0)
            return EDanceMode.DANCE_MODE_DYNAMIC;

        return (EDanceMode)nMode;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void SaveInviteMatchMusicMode(EDanceMode eMode) {
        string strKey = FindKey(RRM_SAVEDATA.RRM_INVITE_MATCH_MUSICINFO_MODE);
        PlayerPrefs.SetInt(strKey, (int)eMode);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static EMusicLevel GetInviteMatchMusicLev()
    {
        string strKey = FindKey(RRM_SAVEDATA.RRM_INVITE_MATCH_MUSICINFO_LEV);
        int nLev = PlayerPrefs.GetInt(strKey);
        // Same fallback rule as the mode: values of 0 or below give EMusicLevel_Easy.
        if (nLev <= 0)
            return EMusicLevel.EMusicLevel_Easy;

        return (EMusicLevel)nLev;

    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void SaveInviteMatchMusicLev(EMusicLevel eLev) {
        string strKey = FindKey(RRM_SAVEDATA.RRM_INVITE_MATCH_MUSICINFO_LEV);
        PlayerPrefs.SetInt(strKey, (int)eLev);
    }

    #region SysSetting

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static string ReadSysSetting() {
        // The whole system-setting block is one string whose format is decided by the callers.
        string key = FindKey(RRM_SAVEDATA.RRM_SETTING);
        return PlayerPrefs.GetString(key);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void SaveSysSetting(string strValue) {
        string key = FindKey(RRM_SAVEDATA.RRM_SETTING);
        PlayerPrefs.SetString(key, strValue);
    }

    #endregion

    #region Music Lock

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void SaveMusicLockInfo(long lAccId, Dictionary<short, byte> dic) {
        if (dic == null) {
            return;
        }

        // Flattens the dictionary into "key,value;" pairs in enumeration order; for example,
        // {12:1, 40:0} becomes "12,1;40,0;".
        string strValue = string.Empty;
        foreach (KeyValuePair<short, byte> node in dic) {
            strValue += node.Key.ToString();
            strValue += ","; //分割字符
            strValue += node.Value.ToString();
            strValue += ";"; //分割字符
        }

        // Base key followed by the account id with no separator, e.g. base key + "1001";
        // ReadMusicLockInfo must build the identical key.
        string strPreKey = FindKey(RRM_SAVEDATA.RRM_MUSIC_LOCK) + lAccId.ToString();
        PlayerPrefs.SetString(strPreKey, strValue);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static Dictionary<short, byte> ReadMusicLockInfo(long lAccId) {
        Dictionary<short, byte> dicMusicLock = new Dictionary<short, byte>();
        string strPreKey = FindKey(RRM_SAVEDATA.RRM_MUSIC_LOCK) + lAccId.ToString();
        string strValue = PlayerPrefs.GetString(strPreKey);
        if (string.IsNullOrEmpty(strPreKey)) {
            return dicMusicLock;
        }

        char[] splitChar1 = { ',' };
        char[] splitChar2 = { ';' };
        // Splitting "12,1;40,0;" on ';' yields "12,1", "40,0" and a trailing empty piece, which
        // splits into a single element and is dropped by the length check below.
        string[] strNodeList = strValue.Split(splitChar2);
        string[] strNode = new string[2];
        foreach (string str in strNodeList) {
            strNode = str.Split(splitChar1);
            if (strNode.Length != 2) {
                continue;
            }

            short key = 0;
            byte value = 0;
            // A pair is added only if both halves parse, the key as a short and the value as a
            // byte from 0 to 255; "12,300" is therefore skipped.
            if (short.TryParse(strNode[0], out key)
                && byte.TryParse(strNode[1], out value)) {
                dicMusicLock.Add(key, value);
            }
        }

        return dicMusicLock;
    }

    #endregion

    #region 二级界面活动一览

    /**
     *    iDate 活动一览预览的时间=当天的:年月日
     */
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void SaveActivityPreviewDate(long iCharId, int iDate) {
        // Key is base key, underscore and character id; ReadActivityPreviewDate returns 0 when
        // nothing is stored under it.
        string strKey = FindKey(RRM_SAVEDATA.RRM_ActivityPreviewDate) + "_" + iCharId.ToString();
        PlayerPrefs.SetInt(strKey, iDate);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static int ReadActivityPreviewDate(long iCharId) {
        string strKey = FindKey(RRM_SAVEDATA.RRM_ActivityPreviewDate) + "_" + iCharId.ToString();
        return PlayerPrefs.GetInt(strKey);
    }

    #endregion

    #region SelfBest

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void SaveSelfBestData(int iMode, int iMusicId, int iLevel, long lAccId, int iGameValue, bool bIsUnlock, EScoreRank eRank) {
        string strPreKey = FindKey(RRM_SAVEDATA.RRM_SAVEDATA_SELFBEST);
        strPreKey = strPreKey + "_" + lAccId.ToString() + "_" + iMode.ToString() + "_";
        // Key layout is base_account_mode_music_level with the music id zero-padded to four
        // digits. For example, account 1001, mode 2, music 37 and level 3 give base +
        // "_1001_2_0037_3".
        strPreKey += iMusicId.ToString("D4") + "_" + iLevel.ToString(); //补齐4位
        // Value is score_unlock_rank; for example, score 98500, unlocked, rank byte 4 gives
        // "98500_True_4", because bool.ToString writes True or False.
        PlayerPrefs.SetString(strPreKey, iGameValue.ToString() + "_" + bIsUnlock.ToString() + "_" + ((byte)eRank).ToString());
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ReadSelfBestData(int iMode, int iMusicId, long lAccId, int iMusicLvl, ref int iScore, ref bool bIsUnlock, ref EScoreRank eRank) {
        string strPreKey = FindKey(RRM_SAVEDATA.RRM_SAVEDATA_SELFBEST);
        strPreKey = strPreKey + "_" + lAccId.ToString() + "_" + iMode.ToString() + "_";
        strPreKey += iMusicId.ToString("D4") + "_" + iMusicLvl.ToString();
        string strValue = PlayerPrefs.GetString(strPreKey);
        char[] splitChar = { '_' };
        // When nothing is stored, or the value does not split into exactly three parts, the ref
        // arguments keep whatever the caller passed in, so callers must preset their defaults.
        if (string.IsNullOrEmpty(strValue)) {
            return;
        }

        string[] strValueList = strValue.Split(splitChar, StringSplitOptions.RemoveEmptyEntries);
        if (strValueList == null || strValueList.Length != 3) {
            return;
        }

        // The rank is parsed as a byte and cast back to EScoreRank, mirroring the (byte) cast used
        // when saving.
        iScore = GlobalFunction.ParseInt(strValueList[0]);
        bIsUnlock = GlobalFunction.ParseBool(strValueList[1]);
        eRank = (EScoreRank)GlobalFunction.ParseByte(strValueList[2]);
    }

    #endregion

    #region LastOnlineAvatar相关数据

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void SaveLastAvatarDataString(RRM_SAVEDATA eType, long lAccId, byte bSex, byte bModeId, string value) {
        string strKey = FindKey(eType);
        strKey = strKey + "_" + lAccId.ToString();
        // Saved as sex_mode_value under base key + "_" + account id, e.g. sex 1, mode 3, value
        // "abc" gives "1_3_abc"; the eType argument chooses which table entry is written.
        PlayerPrefs.SetString(strKey, bSex.ToString() + "_" + bModeId.ToString() + "_" + value);
    }

    #endregion

    #region ChatContactInfo

    /**
     *    index   历史记录 采用id计算索引
     */
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static ChatContactInfo ReadChatContactInfo(int index, ERelationType eType) {
        // Suffix is character id, the ERelationType member's name from ToString, and the index,
        // e.g. character 900 and index 5 give "900_<member name>_5". Renaming an enum member
        // changes this key, and records saved under the old name are no longer found.
        string strCharIndex = SelfCharId + "_" + eType.ToString() + "_" + index;
        string strData = ReadDataString(RRM_SAVEDATA.RRM_CONTACT_INFO, strCharIndex);
        // How an empty or malformed string is handled is left to ChatContactInfo.ParseFromString.
        return ChatContactInfo.ParseFromString(strData);
    }

    /**
     *    info    要更新的聊天对象结构
     *    
     *    index   Chat记录 采用id计算
     */
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void SaveChatContactInfo(ChatContactInfo info, ERelationType eType, int index) {
        // The suffix must be built exactly as in ReadChatContactInfo and DeleteChatContactInfo, or
        // the three methods address different keys.
        string strCharIndex = SelfCharId + "_" + eType.ToString() + "_" + index;
        string strValue = ChatContactInfo.SerialToString(info);
        SaveDataString(RRM_SAVEDATA.RRM_CONTACT_INFO, strCharIndex, strValue);
    }

    /**
     *    index   Chat记录 采用id计算
     */
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void DeleteChatContactInfo(ERelationType eType, int index) {
        string strCharIndex = SelfCharId + "_" + eType.ToString() + "_" + index;
        DeleteKey(RRM_SAVEDATA.RRM_CONTACT_INFO, strCharIndex);
    }

    #endregion

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void SaveDataString(RRM_SAVEDATA eType, string value) {
        // Writes under the bare base key with no suffix; ReadDataString(eType) reads the same key.
        string key = FindKey(eType);
        PlayerPrefs.SetString(key, value);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void SaveDataInt(RRM_SAVEDATA eType, int value) {
        string key = FindKey(eType);
        PlayerPrefs.SetInt(key, value);
    }

    /// <summary>
    /// The per-account overloads join base key, "_" and id, so SaveDataInt(type, 42, v) and
    /// ReadDataInt(type, 42) meet at base + "_42".
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void SaveDataInt(RRM_SAVEDATA eType, long lAccId, int value) {
        string key = FindKey(eType);
        key = key + "_" + lAccId.ToString();
        PlayerPrefs.SetInt(key, value);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void SaveDataString(RRM_SAVEDATA eType, long lAccId, string value) {
        string key = FindKey(eType);
        key = key + "_" + lAccId.ToString();
        PlayerPrefs.SetString(key, value);
    }

    /// <summary>
    /// The string-suffix overloads use the same "_" join, so the suffix "42" addresses the same key
    /// as account id 42 in the long overloads.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void SaveDataString(RRM_SAVEDATA eType, string szKeyValue, string value) {
        string key = FindKey(eType);
        key = key + "_" + szKeyValue;
        PlayerPrefs.SetString(key, value);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void SaveDataFloat(RRM_SAVEDATA eType, float value) {
        string key = FindKey(eType);
        // Pairs with ReadDataFloat, which returns 0 for a missing key.
        PlayerPrefs.SetFloat(key, value);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static string ReadDataString(RRM_SAVEDATA eType) {
        string key = FindKey(eType);
        string value = PlayerPrefs.GetString(key);
        return value;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static string ReadDataString(RRM_SAVEDATA eType, long lAccId) {
        string key = FindKey(eType);
        key = key + "_" + lAccId.ToString();
        string value = PlayerPrefs.GetString(key);
        return value;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static string ReadDataString(RRM_SAVEDATA eType, string szKeyValue) {
        string key = FindKey(eType);
        key = key + "_" + szKeyValue;
        string value = PlayerPrefs.GetString(key);
        return value;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static int ReadDataInt(RRM_SAVEDATA eType) {
        string key = FindKey(eType);
        // A missing key reads as 0, so use IsHasKey to tell an unset value from a stored 0.
        int value = PlayerPrefs.GetInt(key);
        return value;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static int ReadDataInt(RRM_SAVEDATA eType, long lAccId) {
        string key = FindKey(eType);
        key = key + "_" + lAccId.ToString();
        int value = PlayerPrefs.GetInt(key);
        return value;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static float ReadDataFloat(RRM_SAVEDATA eType) {
        string key = FindKey(eType);
        float value = PlayerPrefs.GetFloat(key);
        return value;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static bool IsHasKey(RRM_SAVEDATA eType) {
        string key = FindKey(eType);

        return PlayerPrefs.HasKey(key);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static bool IsHasKey(RRM_SAVEDATA eType, string szKeyValue) {
        string key = FindKey(eType);
        // Checks base + "_" + suffix, the form written by SaveDataString(eType, szKeyValue,
        // value).
        key = key + "_" + szKeyValue;

        return PlayerPrefs.HasKey(key);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void DeleteKey(RRM_SAVEDATA eType) {
        string key = FindKey(eType);

        PlayerPrefs.DeleteKey(key);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void DeleteKey(RRM_SAVEDATA eType, string szKeyValue) {
        string key = FindKey(eType);
        // Removes base + "_" + suffix; DeleteChatContactInfo relies on this matching the key
        // SaveChatContactInfo wrote.
        key = key + "_" + szKeyValue;

        PlayerPrefs.DeleteKey(key);
    }

    // 下面方法涉及了场景信息 CharID

    #region 玩家角色ID

    private static long SelfCharId {
        // Evaluated on every access, not cached, so keys built from it follow the character
        // controlled at the moment of the call.
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return PlayerControl.GetInstance().GetControlPlayerCharId(); }
    }

    #endregion

    #region 聊天记录

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void SaveChatRecord(List<string> RecordList) {
        string szKey = string.Empty;
        for (int i = 0; i < RecordList.Count; ++i) {
            // Slots are numbered from 1 with no separator, e.g. base key + "1", base key + "2".
            // Each entry is UTF-8 encoded and then Base64 encoded before storing.
            szKey = FindKey(RRM_SAVEDATA.RRM_ChatRecordNew) + (i + 1).ToString();
            string szContext = RecordList[i];
            // An empty entry is skipped without writing, so its slot keeps what it held before;
            // slots numbered above RecordList.Count are not touched either.
            if (string.IsNullOrEmpty(szContext))
                continue;
            byte[] szBase64 = System.Text.Encoding.UTF8.GetBytes(szContext);
            PlayerPrefs.SetString(szKey, System.Convert.ToBase64String(szBase64));
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ReadChatRecord(ref List<string> RecordList) {
        string szKey = string.Empty;
        string szRecordBase64 = string.Empty;
        // Cleared first so that the result holds only what is read from storage.
        RecordList.Clear();

        // Reads slots 1 through UISetting.MaxSaveChatMessage; empty slots are skipped, so the
        // returned list is packed together and can be shorter than that limit.
        for (int i = 0; i < GlobalScriptInstanceMgr.Instance.UISetting.MaxSaveChatMessage; ++i) {
            szKey = FindKey(RRM_SAVEDATA.RRM_ChatRecordNew) + (i + 1).ToString();
            szRecordBase64 = PlayerPrefs.GetString(szKey);
            
            // Decoding reverses the save: Base64 to bytes, then bytes to text as UTF-8.
            if (!string.IsNullOrEmpty(szRecordBase64))
                RecordList.Add(System.Text.Encoding.UTF8.GetString(System.Convert.FromBase64String(szRecordBase64)));
        }
    }

    #endregion

    #region 公会聊天的集合

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void SaveGuildChatOfflineID(string id) {
        string strKey = FindKey(RRM_SAVEDATA.RRM_GuildChatOfflineGuildID);
        // Calling ToString on a string returns that same string.
        PlayerPrefs.SetString(strKey, id.ToString());
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static string ReadGuildChatOfflineID() {
        string strKey = FindKey(RRM_SAVEDATA.RRM_GuildChatOfflineGuildID);
        string id = PlayerPrefs.GetString(strKey);
        return id;
    }

    #endregion

    // 保存活动一览的信息(已读或未读)
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void SavaActivityCalendarID(List<int> activityIdList) {
        // A null or empty list writes nothing.
        if(activityIdList == null || activityIdList.Count == 0)
            return;

        string strKey = string.Empty;
        DateTime calBaseTime = new DateTime(1970, 1, 1, 8, 0, 0);
        DateTime now = calBaseTime.AddSeconds(GlobalValue.ServerSysTime);
        // The day stamp is a fixed base time plus GlobalValue.ServerSysTime seconds, written as
        // year:month:day without zero padding; HasReadActivityCalendar splits it on ':' into three
        // integers.
        string dateString = now.Year + ":" + now.Month + ":" + now.Day;

        // The same value the SelfCharId property returns, read directly.
        long charID = PlayerControl.GetInstance().GetControlPlayerCharId();
        // 活动一览已读的缓存，键中包含当前角色ID
        for(int i = 0, cnt = activityIdList.Count; i < cnt; i++) {
            // Key is base key, activity id and character id joined with no separator, e.g.
            // activity 12 and character 900 give base + "12900"; HasReadActivityCalendar must
            // build the identical key.
            strKey = FindKey(RRM_SAVEDATA.RPM_ActivityCalendarID) + activityIdList[i].ToString();
            strKey += charID.ToString();
            PlayerPrefs.SetString(strKey, dateString);
        }
    }

    /**
     *    nowTime  当前系统时间
     */
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static bool HasReadActivityCalendar(List<int> activityIdList, DateTime nowTime) {
        string strKey = string.Empty;
        string dateString = string.Empty;
        int year = 0;
        int month = 0;
        int day = 0;
        long charID = PlayerControl.GetInstance().GetControlPlayerCharId();
        // Returns false at the first id that has no key or whose stamp fails the date test below.
        // An empty list skips the loop and returns true.
        for(int i = 0, cnt = activityIdList.Count; i < cnt; i++) {
            strKey = FindKey(RRM_SAVEDATA.RPM_ActivityCalendarID) + activityIdList[i].ToString();
            strKey += charID.ToString();
            if(PlayerPrefs.HasKey(strKey) == false) {
                return false;
            } else {
                dateString = PlayerPrefs.GetString(strKey);
                // A stored value that is empty or contains no ':' is not compared, and that id
                // counts as read.
                if(!string.IsNullOrEmpty(dateString) && dateString.Contains(":")) {
                    string[] dataArray = dateString.Split(new char[] { ':' });
                    if(dataArray.Length == 3) {
                        year = GlobalFunction.ParseInt(dataArray[0]);
                        month = GlobalFunction.ParseInt(dataArray[1]);
                        day = GlobalFunction.ParseInt(dataArray[2]);
                    }
                    // 判断年月日
                    if(year != nowTime.Year ||
                        (year == nowTime.Year && month < nowTime.Month) ||
                        (year == nowTime.Year && month == nowTime.Month && day < nowTime.Day)) {
                        return false;
                    }
                }
            }

        }
        return true;
    }

    //保存用户界面上输入的名字
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void SaveUserName(string userName) {
        // Stored under a single table entry with no per-player suffix, so one name is shared by
        // all accounts on the device.
        string key = FindKey(RRM_SAVEDATA.RRM_UserName);
        PlayerPrefs.SetString(key, userName);
    }

    //获取用户界面上输入的名字
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static string GetUserName() {
        string key = FindKey(RRM_SAVEDATA.RRM_UserName);
        // Returns an empty string when nothing has been saved.
        return PlayerPrefs.GetString(key);
    }
}
