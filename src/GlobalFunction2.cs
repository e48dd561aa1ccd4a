/*
 * Static helper methods for UI, currency, avatar equipment, scene hierarchy and parsing, with no
 * instance state. The currency helpers turn a NumberType into item ids, icons and message text,
 * reading the icon config from DataLoader and balances from Bag. The avatar helpers fill empty
 * equipment slots with a model's initial parts, then use the results to pick nude leg and feet
 * models. The coordinate helpers project scene points through Camera.main into screen space, then
 * into the NGUI camera's world space. The only shared state is two static fields: a layer-name
 * cache used by GetLayer, and a reusable vertex buffer used by GetNGUISizeFromScenePosition.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using UnityEngine;

public partial class GlobalFunction
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public GlobalFunction()
    {
    }

    //在有不可见的边界框内所有点到屏幕上的位置列表
    private static List<Vector3> allSceneVertexPos = new List<Vector3>();

    /// <summary>
    /// Cache of layer name to LayerMask.NameToLayer result. GetLayer fills it lazily and never
    /// evicts entries, so each distinct name is looked up only once.
    /// </summary>
    private static Dictionary<string, int> mapLayer = new Dictionary<string, int>();

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static String GetUITextureShader(bool bHasAlphaTexture)
    {
        // Picks between two shader names depending on whether the texture carries a separate alpha
        // texture.
        if (bHasAlphaTexture)
        {
            return "Unlit/Transparent Colored2";
        }
        else
        {
            return "Unlit/Transparent Colored";
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static int GetMoneyItemId(IxbeLix.NumberType eType)
    {
        // Returns 0 when the base config or its IconCfg is missing. Any NumberType not listed in
        // the switch also leaves iReturn at 0, so callers must treat 0 as "no item".
        if (DataLoader.GetInstance().GetNewBaseCfg() == null)
            return 0;

        IconCfg iconCfg = DataLoader.GetInstance().GetNewBaseCfg().IconCfg;
        if (iconCfg == null)
            return 0;

        int iReturn = 0;
        switch (eType)
        {
            case IxbeLix.NumberType.COUPON:
                iReturn = iconCfg.GoldItemId;
                break;
            case IxbeLix.NumberType.FREE_IB:
                iReturn = iconCfg.BindDiamondItemId;
                break;
            case IxbeLix.NumberType.IB:
                iReturn = iconCfg.DiamondItemId;
                break;
            case IxbeLix.NumberType.ANNOUNCE_IB:
                iReturn = iconCfg.AnnounceCoinItemId;
                break;
            case IxbeLix.NumberType.GUILD_EXP:
                iReturn = iconCfg.GuildExpId;
                break;
            case IxbeLix.NumberType.GUILD_FUND:
                iReturn = iconCfg.GuildFundId;
                break;
            case IxbeLix.NumberType.COUPLES_SWEETY:
                iReturn = iconCfg.LoverExpId;
                break;
            case IxbeLix.NumberType.TROPHY:
                iReturn = iconCfg.TrophyId;
                break;
            case IxbeLix.NumberType.EXP:
                iReturn = iconCfg.ExpItemId;
                break;
            case IxbeLix.NumberType.POP:
                iReturn = iconCfg.PopItemId;
                break;
            case IxbeLix.NumberType.GUILD_DONATE:
                iReturn = iconCfg.GuildDonateId;
                break;
            case IxbeLix.NumberType.GUILD_IB:
                iReturn = iconCfg.GuildCoinItemId;
                break;
        }

        return iReturn;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static string GetMoneyAtlasIcon(IxbeLix.NumberType type)
    {
        // When GetMoneyItemId returns 0 (no config or an unmapped type), the lookup below uses id
        // 0. The result is empty unless an item with that id exists.
        int itemId = GetMoneyItemId(type);
        BaseItem item = DataLoader.GetInstance().GetBaseItem(itemId);
        if (item != null)
        {
            return item.AtlasIcon;
        }

        return string.Empty;
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static string GetMoneyIcon(int iType)
    {
        // Only the four main currencies have fixed sprite names here; every other integer type
        // yields an empty string.
        if (iType == (int)IxbeLix.NumberType.COUPON)
        {
            return "Common-GoldIcon";
        }
        else if (iType == (int)IxbeLix.NumberType.FREE_IB)
        {
            return "Common-BindDiamond";
        }
        else if (iType == (int)IxbeLix.NumberType.IB)
        {
            return "Common-DiamondIcon";
        }
        else if (iType == (int)IxbeLix.NumberType.ANNOUNCE_IB)
        {
            return "Common-VoucherIcon";
        }

        return string.Empty;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static IxbeLix.NumberType GetNumberTypeByCostType(int costType)
    {
        IxbeLix.NumberType numType = IxbeLix.NumberType.COUPON;

        // Maps a cost type code to a currency: 0 gives IB, 1 gives COUPON, 2 gives FREE_IB. Any
        // other code also falls back to COUPON.
        switch (costType)
        {
            case 0:
                numType = IxbeLix.NumberType.IB;
                break;
            case 1:
                numType = IxbeLix.NumberType.COUPON;
                break;
            case 2:
                numType = IxbeLix.NumberType.FREE_IB;
                break;
            default:
                numType = IxbeLix.NumberType.COUPON;
                break;
        }

        return numType;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static IxbeLix.NumberType GetBindDiamondOrDiamondType(IxbeLix.NumberType t, int cost)
    {
        switch (t)
        {
            //在后台配置绑钻或者钻石
            case IxbeLix.NumberType.IB:
            case IxbeLix.NumberType.FREE_IB:
                // Bound diamonds are preferred whenever they cover the cost. Plain diamonds are
                // chosen only if the bound balance is short and the diamond balance is enough.
                // Example with cost 50: BindDiamond 30 and Diamond 100 gives IB; BindDiamond 60
                // gives FREE_IB. If neither balance covers the cost, FREE_IB is returned. Types
                // other than IB and FREE_IB pass through unchanged.
                if (Bag.Instance.BindDiamond >= cost)
                {
                    t = IxbeLix.NumberType.FREE_IB;
                }
                else if (Bag.Instance.Diamond >= cost)
                {
                    t = IxbeLix.NumberType.IB;
                }
                else
                {
                    t = IxbeLix.NumberType.FREE_IB;
                }
                break;
        }
        return t;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static bool IsMoneyEnough(IxbeLix.NumberType moneyType, int cost)
    {
        // Only COUPON, FREE_IB and IB are checked against Bag balances. Every other currency type
        // reports false even when the cost is zero.
        switch (moneyType)
        {
            case IxbeLix.NumberType.COUPON:
                return Bag.Instance.Gold >= cost;
            case IxbeLix.NumberType.FREE_IB:
                return Bag.Instance.BindDiamond >= cost;
            case IxbeLix.NumberType.IB:
                return Bag.Instance.Diamond >= cost;
            default:
                return false;
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static IxbeLix.NumberType GetMoneyType(int eType)
    {
        // Scans every defined NumberType value for one whose integer equals eType and returns it.
        // An integer with no matching enum member falls back to COUPON, so the result is always a
        // defined value.
        Type numberType = typeof(IxbeLix.NumberType);
        Array NumberTypes;
        NumberTypes = System.Enum.GetValues(numberType);
        for (int i = 0; i < NumberTypes.LongLength; i++)
        {
            if ((int)NumberTypes.GetValue(i) == eType)
            {
                return (IxbeLix.NumberType)((int)NumberTypes.GetValue(i));
            }
        }

        return IxbeLix.NumberType.COUPON;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void GetIconAssetName(IxbeLix.NumberType eType, out String szIconAssetName, out String szDisplayName)
    {
        // Both out strings start empty, so callers get empty names when the config is missing or
        // the type is not one of the six handled below.
        MESSAGE_ID eDisplayName = MESSAGE_ID.NONE;
        szIconAssetName = string.Empty;
        szDisplayName = string.Empty;
        if (DataLoader.GetInstance().GetNewBaseCfg() == null)
            return;
        if (DataLoader.GetInstance().GetNewBaseCfg().IconCfg == null)
            return;
        eDisplayName = MESSAGE_ID.NONE;
        IconCfg iconCfg = DataLoader.GetInstance().GetNewBaseCfg().IconCfg;
        switch (eType)
        {
            case IxbeLix.NumberType.ANNOUNCE_IB:
                szIconAssetName = iconCfg.AnnounceIcon;
                eDisplayName = MESSAGE_ID.COURSE_ANNOUNCE_IB;
                break;
            case IxbeLix.NumberType.COUPON:
                szIconAssetName = iconCfg.CheckIcon;
                eDisplayName = MESSAGE_ID.COURSE_COUPON;
                break;
            case IxbeLix.NumberType.IB:
                szIconAssetName = iconCfg.IBIcon;
                eDisplayName = MESSAGE_ID.COURSE_IB;
                break;
            case IxbeLix.NumberType.FREE_IB:
                szIconAssetName = iconCfg.FreeIBIcon;
                eDisplayName = MESSAGE_ID.COURSE_FREEIB;
                break;
            case IxbeLix.NumberType.EXP:
                szIconAssetName = iconCfg.ExpIcon;
                eDisplayName = MESSAGE_ID.COURSE_EXP;
                break;
            case IxbeLix.NumberType.POP:
                szIconAssetName = iconCfg.PopIcon;
                eDisplayName = MESSAGE_ID.COURSE_POP;
                break;
            default:
                break;
        }
        // Message text is only fetched when a case above chose an id, which avoids looking up
        // NONE.
        if (MESSAGE_ID.NONE != eDisplayName)
        {
            szDisplayName = DataLoader.GetInstance().GetMessageTxt((int)eDisplayName);
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static MESSAGE_ID GetMoneyDisplayMsgId(int iMoneyType)
    {
        MESSAGE_ID msgId;

        // Only IB, COUPON, FREE_IB and TROPHY have display message ids; every other money type
        // maps to NONE.
        switch (iMoneyType)
        {
            case (int)IxbeLix.NumberType.IB:
                msgId = MESSAGE_ID.COURSE_IB;
                break;
            case (int)IxbeLix.NumberType.COUPON:
                msgId = MESSAGE_ID.COURSE_COUPON;
                break;
            case (int)IxbeLix.NumberType.FREE_IB:
                msgId = MESSAGE_ID.COURSE_FREEIB;
                break;
            case (int)IxbeLix.NumberType.TROPHY:
                msgId = MESSAGE_ID.COURSE_SOCRE;
                break;
            default:
                msgId = MESSAGE_ID.NONE;
                break;
        }


        return msgId;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static String GetGroundPlayerActionTagName(IxbeLix.GroundActionStatus actionStatus)
    {
        String szTagName = String.Empty;
        IxbeLix.GroundActionStatus gStatus = actionStatus;

        // Several statuses share one tag name, for example all four point statuses use the same
        // tag. Statuses not listed return an empty string.
        switch (gStatus)
        {
            case IxbeLix.GroundActionStatus.FingerGuess:
                szTagName = "Main-State03";
                break;
            case IxbeLix.GroundActionStatus.RichPoint:
            case IxbeLix.GroundActionStatus.PopularityPoint:
            case IxbeLix.GroundActionStatus.CupPoint:
            case IxbeLix.GroundActionStatus.LevelPoint:
                szTagName = "Main-State02";
                break;
            case IxbeLix.GroundActionStatus.FireWorksArea:
                szTagName = "Main-State04"; 
                break;
            case IxbeLix.GroundActionStatus.ActionPlayer:
                szTagName = "Main-State03";
                break;
            case IxbeLix.GroundActionStatus.ActionObject:
                szTagName = "Main-State06";
                break;
            case IxbeLix.GroundActionStatus.SitObject:
                szTagName = "Main-State06";
                break;
            case IxbeLix.GroundActionStatus.SitSpringPoint:
            case IxbeLix.GroundActionStatus.ActionInSpring:
                szTagName = "Main-State01";
                break;
            case IxbeLix.GroundActionStatus.BeinvitedAction:
                szTagName = "Main-State05";
                break;
        }

        return szTagName;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static String GetChatChannelName(ECHAT_CHANNEL Channel)
    {
        MESSAGE_ID eChannelNameId;
        // Placing default in the middle of the switch does not change matching. Any channel not
        // named in a case, including world, gets the world channel text.
        switch (Channel)
        {
            //私聊
            case ECHAT_CHANNEL.CHAT_CHANNEL_WHISPER:
                eChannelNameId = MESSAGE_ID.CHAT_CHANNEL_WHISPER;
                break;

            //宗会
            case ECHAT_CHANNEL.CHAT_CHANNEL_GUILD:
                eChannelNameId = MESSAGE_ID.CHAT_CHANNEL_GUILD;
                break;

            //系统
            case ECHAT_CHANNEL.CHAT_CHANNEL_SYSTEM:
                eChannelNameId = MESSAGE_ID.CHAT_CHANNEL_SYSTEM;
                break;

            //世界
            default:
                eChannelNameId = MESSAGE_ID.CHAT_CHANNEL_WORLD;
                break;

            //房间
            case ECHAT_CHANNEL.CHAT_CHANNEL_ROOM:
                eChannelNameId = MESSAGE_ID.CHAT_CHANNEL_ROOM;
                break;

            //扩音器
            case ECHAT_CHANNEL.CHAT_CHANNEL_SPEAKER:
                eChannelNameId = MESSAGE_ID.CHAT_CHANNEL_SPEAKER;
                break;
        }

        return DataLoader.GetInstance().GetMessageTxt(eChannelNameId);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ParseItemPrize(List<IxbeLix.ItemPrize> ItemPrizeList, bool isBonus, ref List<CourseAwardItem> awardList)
    {
        // A null list adds nothing. awardList must already exist, because items are appended to it
        // rather than replacing it.
        if (ItemPrizeList == null)
            return;

        for (int i = 0, iCount = ItemPrizeList.Count; i < iCount; i++)
        {
            IxbeLix.ItemPrize tPrize = ItemPrizeList[i];
            if (tPrize == null)
                continue;
            
            // The original list index i is passed even when earlier entries were skipped as null,
            // so each award keeps its source position.
            CourseAwardItem tItem = new CourseAwardItem();
            tItem.isBonus = isBonus;
            tItem.setItemPrize(i, tPrize);

            awardList.Add(tItem);
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ParseNumberTypePrize(List<IxbeLix.NumberPrize> NumberPrizeList, bool isBonus, ref List<CourseAwardItem> awardList)
    {
        // Same walk as ParseItemPrize but for number prizes. Null entries are skipped while i
        // still tracks the original index, and results are appended to the existing awardList.
        if (NumberPrizeList == null)
            return;
        
        for(int i = 0 , iCount = NumberPrizeList.Count; i < iCount ; i++)
        {
            IxbeLix.NumberPrize tPrize = NumberPrizeList[i];
            if (tPrize == null)
                continue;

            CourseAwardItem tItem = new CourseAwardItem();
            tItem.isBonus = isBonus;
            tItem.setNumberPrize(i, tPrize);

            awardList.Add(tItem);
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static String GetDanceModeString(EDanceMode Mode)
    {
        MESSAGE_ID ModeName;
        // Each photo variant shares its base mode's name. Touch-beat, reverse-gesture, question
        // and unknown modes map to NONE, whose message text is what gets returned for them.
        switch (Mode)
        {
            case EDanceMode.DANCE_MODE_DYNAMIC:
            case EDanceMode.DANCE_MODE_PHOTO_DYNAMIC:
            {
                ModeName = MESSAGE_ID.MODE_DY;
            } break;

            case EDanceMode.DANCE_MODE_TRADITIONAL:
            case EDanceMode.DANCE_MODE_PHOTO_TRADITIONAL:
            {
                ModeName = MESSAGE_ID.MODE_TRAD;
            } break;

            case EDanceMode.DANCE_MODE_BATTLE:
            {
                ModeName = MESSAGE_ID.MODE_BATTLE;
            } break;

            case EDanceMode.DANCE_MODE_LOVERS_DYNAMIC:
            {
                ModeName = MESSAGE_ID.MODE_DYNLOVERS;
            } break;

            case EDanceMode.DANCE_MODE_LOVERS_TRADITIONAL:
            {
                ModeName = MESSAGE_ID.MODE_TRADLOVERS;
            } break;

            case EDanceMode.DANCE_MODE_TOUCHBEAT:
            case EDanceMode.DANCE_MODE_REVERSEGESTURE:
            case EDanceMode.DANCE_MODE_QUESTION:
            default:
                ModeName = MESSAGE_ID.NONE;
                break;

        }
        return DataLoader.GetInstance().GetMessageTxt((int)ModeName);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static String GetDanceDifficultString(EMusicLevel Lev)
    {
        MESSAGE_ID DifficultName;
        // Only the four listed levels have names; any other level returns the text stored for
        // NONE.
        switch (Lev)
        {
            case EMusicLevel.EMusicLevel_Easy:
            {
                DifficultName = MESSAGE_ID.DIFF_LEVEL_EASY;
            } break;

            case EMusicLevel.EMusicLevel_Normal:
            {
                DifficultName = MESSAGE_ID.DIFF_LEVEL_NORMAL;
            } break;

            case EMusicLevel.EMusicLevel_Hard:
            {
                DifficultName = MESSAGE_ID.DIFF_LEVEL_HARD;
            } break;

            case EMusicLevel.EMusicLevel_Crazy:
            {
                DifficultName = MESSAGE_ID.DIFF_LEVEL_CRAZY;
            } break;

            default:
                DifficultName = MESSAGE_ID.NONE;
                break;

        }
        return DataLoader.GetInstance().GetMessageTxt((int)DifficultName);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static String GetJobName(ETrainOccupation jobType)
    {
        String szJobTypeName = String.Empty;
        // Occupations other than singer, dancer and model return an empty string.
        switch (jobType)
        {
            case ETrainOccupation.SINGER:

                szJobTypeName = DataLoader.GetInstance().GetMessageTxt(MESSAGE_ID.ANNOUNCE_OCCUPATION_SINGER);
                break;

            case ETrainOccupation.DANCER:

                szJobTypeName = DataLoader.GetInstance().GetMessageTxt(MESSAGE_ID.ANNOUNCE_OCCUPATION_DANCER);
                break;

            case ETrainOccupation.MODEL:

                szJobTypeName = DataLoader.GetInstance().GetMessageTxt(MESSAGE_ID.ANNOUNCE_OCCUPATION_MODEL);
                break;
        }

        return szJobTypeName;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static String GetTimeLimitStr(int timeType)
    {
        MESSAGE_ID messageId = MESSAGE_ID.NONE;

        // The integer is cast to EValidTimeType. Values outside the six handled durations leave
        // messageId at NONE, and that id's text is returned.
        switch ((IxbeLix.EValidTimeType)timeType)
        {
            case IxbeLix.EValidTimeType.ONE_DAY:
                messageId = MESSAGE_ID.Day_1;
                break;
            case IxbeLix.EValidTimeType.THREE_DAY:
                messageId = MESSAGE_ID.Day_3;
                break;
            case IxbeLix.EValidTimeType.WEEK:
                messageId = MESSAGE_ID.Day_7;
                break;
            case IxbeLix.EValidTimeType.FIFTEEN_DAY:
                messageId = MESSAGE_ID.Day_15;
                break;
            case IxbeLix.EValidTimeType.MONTH:
                messageId = MESSAGE_ID.Day_30;
                break;
            case IxbeLix.EValidTimeType.FOREVER:
                messageId = MESSAGE_ID.Day_Forever;
                break;
        }


        return GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(messageId);

    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static String GetItemRemainTimeInfo(int itemId, EBagItemType itemType, int remainTime)
    {
        // remainTime packs an end time as decimal two-digit groups YY MM DD hh mm, read from the
        // most significant end. Dividing by 100000000 takes the year group, which is added to
        // 2000, and each following modulo/division pair peels off the next two digits.
        int year = 2000 + remainTime / 100000000;
        int month = (remainTime % 100000000) / 1000000;
        int day = (remainTime % 100000000) % 1000000 / 10000;

        int hour = (remainTime % 100000000) % 1000000 % 10000 / 100;
        int minute = (remainTime % 100000000) % 1000000 % 10000 % 100;

        String szRemainTime = String.Empty;

        DateTime serverDateTime = GlobalValue.ServerSysDateTime;
        // The fields are rebuilt into a text date and parsed with the current culture's
        // DateTime.Parse. An impossible combination such as month 13 makes Parse throw.
        DateTime endTime = DateTime.Parse(year + "-" + month + "-" + day + " " + hour + ":" + minute + ":00");

        TimeSpan st = new TimeSpan(serverDateTime.Ticks);
        TimeSpan et = new TimeSpan(endTime.Ticks);

        // Subtracting tick spans gives the time left from the server clock to the end time.
        TimeSpan ts1 = et.Subtract(st);

        int lastDays = ts1.Days;
        // Below one whole day (Days of 0 or less), the hour component of the remaining span is
        // shown. Otherwise whole days are shown, dropping the leftover hours.
        if (lastDays < 1)
        {
            int lastHours = ts1.Hours;
            szRemainTime = StringFormat.Format(MESSAGE_ID.ITEM_REMAIN_HOURS, new object[] { lastHours.ToString() });
        }
        else
        {
            String szTip = StringFormat.Format(MESSAGE_ID.ITEM_REMAIN_DAYS, new object[] { lastDays.ToString() });

            szRemainTime = szTip;
        }

        return szRemainTime;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static bool CompareWithToday(String dateInfo)
    {
        DateTime time;
        // An unparseable dateInfo returns false.
        if (DateTime.TryParse(dateInfo, out time))
        {
            DateTime now;
            // The comparison point is the last second of the server's current day. It is built
            // from the short date string and parsed back, both using the current culture.
            if (!DateTime.TryParse(GlobalValue.ServerSysDateTime.ToShortDateString() + " 23:59:59", out now))
                return false;

            // True when the given time is at or after the end of today. A moment earlier on the
            // same day returns false.
            if (DateTime.Compare(time, now) >= 0)
                return true;
        }

        return false;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static Transform FindChild(String szChildName, Transform Parent)
    {
        // Depth-first pre-order search. Parent itself is tested first, then each child's name,
        // then that child's subtree, before the next sibling is examined. Example: if children are
        // A (which contains X) followed by X, the X under A is returned.
        if (null == Parent)
            return null;

        if (Parent.name == szChildName)
            return Parent;

        for (int i = 0; i < Parent.childCount; i++)
        {
            Transform tChild = Parent.GetChild(i);
            if (null == tChild)
                continue;

            if (tChild.name == szChildName)
                return tChild;

            if (tChild.childCount > 0)
            {
                tChild = FindChild(szChildName, tChild);
                if (null != tChild)
                    return tChild;
            }
        }

        return null;
    }

    //查找含有字符串
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static Transform FindChildContainsName(String szChildNameKey, Transform Parent)
    {
        // Same pre-order walk as FindChild, but matches any transform whose name contains the key
        // (ordinal, case-sensitive). An empty key matches Parent immediately; a null key returns
        // null.
        if (null == Parent) return null;

        if (szChildNameKey == null) return null;

        if (Parent.name.Contains(szChildNameKey))
            return Parent;

        for (int i = 0; i < Parent.childCount; i++)
        {
            Transform tChild = Parent.GetChild(i);
            if (null == tChild)
                continue;

            if (tChild.name.Contains(szChildNameKey))
                return tChild;

            if (tChild.childCount > 0)
            {
                tChild = FindChildContainsName(szChildNameKey, tChild);
                if (null != tChild)
                    return tChild;
            }
        }

        return null;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static Transform FindParentContainsName(Transform Self, string szNameKey)
    {
        // Case-insensitive ancestor search. Self itself is never tested, only its parents upward
        // to the root. Self and szNameKey must be non-null, since their members are read before
        // any check.
        String szLowerNameKey = szNameKey.ToLower();

        String szSelfName;
        Transform tParent = Self.parent;
        while (null != tParent)
        {
            szSelfName = tParent.name.ToLower();
            if (szSelfName.Contains(szLowerNameKey))
                return tParent;

            tParent = tParent.parent;
        }

        return null;
    }

    //可以脱下的皮肤部位
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static bool IsCanTakeoffSkinPart(EAvatarParts ePart)
    {
        // Only the necklace and Skin_1 parts count as removable.
        return (ePart == EAvatarParts.Necklace || ePart == EAvatarParts.Skin_1);
    }

    //检查装备属性和是否飞行
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static bool IsAttachHideByLow(EAvatarParts ePart, int iAvatarId)
    {
        // A wing's visibility depends on its config: it is hidden in low mode only when it cannot
        // fly. If no config is found for the id, the wing falls through to the list below, which
        // does not include Wing, so false is returned.
        if (ePart == EAvatarParts.Wing)
        {
            BaseAvatar pBaseAvatar = DataLoader.GetInstance().GetBaseAvatar(iAvatarId);
            if (pBaseAvatar != null)
                return !pBaseAvatar.CanFly();
        }
        return (ePart == EAvatarParts.Head ||
                ePart == EAvatarParts.HandLeft ||
                ePart == EAvatarParts.HandRight ||
                ePart == EAvatarParts.LegLeft ||
                ePart == EAvatarParts.LegRight ||
                ePart == EAvatarParts.Masks ||
                ePart == EAvatarParts.Arm ||
                ePart == EAvatarParts.Tail ||
                ePart == EAvatarParts.Pet ||
                ePart == EAvatarParts.Effect);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    //T_T, 粒子效果为什么在是在低配模式下，也要关闭呢，比如翅膀上的粒子就应该保留吧..
    public static bool IsParticleHideByLow(EAvatarParts ePart)
    {
        // Returns true for every part; ePart is not read.
        return true;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static bool IsNeedProcessConflict(EAvatarParts ePart)
    {
        // The parts listed here (hair, body, hand, leg, stockings, shoes) are the ones reported as
        // needing conflict handling; all others return false.
        if (ePart == EAvatarParts.Hair || ePart == EAvatarParts.Body
            || ePart == EAvatarParts.Hand || ePart == EAvatarParts.Leg || ePart == EAvatarParts.Stockings
            || ePart == EAvatarParts.Shoes)
        {
            return true;
        }
        return false;
    }


    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void CheckEquipComplete(int iModelId , byte bSex , AvatarEquip[] Equips , List<int> OutPutOn = null)
    {
        //1.获得必要的部位 -- 身体
        DataLoader pLoader = DataLoader.GetInstance();
        // Equips is indexed by (int)EAvatarParts and edited in place. Both the array and every
        // slot read below must be non-null. OutPutOn, when given, collects ids newly put on, with
        // no duplicates and no zeros.
        BaseAvatar pBodyAvatar = pLoader.GetBaseAvatar(Equips[(int)EAvatarParts.Body].nAvatarID);
        if (null == pBodyAvatar)
        {
            int iOldBodyId = Equips[(int)EAvatarParts.Body].nAvatarID;
            //身体都为空 -- 强行带上初始身体装备
            int iInitBodyAvatarId = pLoader.GetInitAvatarByModelId(iModelId, EAvatarParts.Body);
            // The initial body id is reported only when it is non-zero and differs from the
            // invalid id it replaces.
            if (OutPutOn != null && iInitBodyAvatarId != 0 && iInitBodyAvatarId != iOldBodyId && !OutPutOn.Contains(iInitBodyAvatarId))
                OutPutOn.Add(iInitBodyAvatarId);

            Equips[(int)EAvatarParts.Body].nAvatarID = iInitBodyAvatarId;
            pBodyAvatar = pLoader.GetBaseAvatar(iInitBodyAvatarId);
            // If even the model's initial body has no config, the method stops here. The face and
            // exchange fill and the nude leg and feet fill are all skipped.
            if (null == pBodyAvatar)
            {
                ClientLog.Instance.LogErrorEx("==> Check Equip Complete, The Init Body Avatar Is Null. ModelId = " + iModelId.ToString());
                return;
            }
        }

        //2.如果没有脸部 , 强行带上初始脸部装备.
        int iInitEquip = 0;
        // Slot 1 receives the model's initial face when it is empty, unless the body's exchange
        // mode is the no-face variant.
        if (Equips[1].nAvatarID == 0 && pBodyAvatar.AvatarExchange != EAvatarExchanges.Exchange_Nothing_No_Face)
        {
            iInitEquip = pLoader.GetInitAvatarByModelId(iModelId, EAvatarParts.Face);
            Equips[1].nAvatarID = iInitEquip;

            if (OutPutOn != null && iInitEquip != 0 && !OutPutOn.Contains(iInitEquip))
                OutPutOn.Add(iInitEquip);
        }

        // The body's AvatarExchange decides which empty slots get the model's initial parts. Slots
        // 0, 5, 8 and 6 are filled with hair, hand, shoes and leg defaults respectively. The two
        // Nothing modes return here without computing nude leg or feet.
        if (pBodyAvatar.AvatarExchange == EAvatarExchanges.Exchange_Nothing || pBodyAvatar.AvatarExchange == EAvatarExchanges.Exchange_Nothing_No_Face)
        {
            return;
        }
        else if (pBodyAvatar.AvatarExchange == EAvatarExchanges.Exchange_All || pBodyAvatar.AvatarExchange == EAvatarExchanges.Exchange_All_No_Hair)
        {
            // Exchange_All fills hair, hand, shoes and leg. Exchange_All_No_Hair shares this
            // branch but leaves hair empty.
            if (Equips[0].nAvatarID == 0 && pBodyAvatar.AvatarExchange != EAvatarExchanges.Exchange_All_No_Hair)
            {
                iInitEquip = pLoader.GetInitAvatarByModelId(iModelId, EAvatarParts.Hair);
                Equips[0].nAvatarID = iInitEquip;

                if (OutPutOn != null && iInitEquip != 0 && !OutPutOn.Contains(iInitEquip))
                    OutPutOn.Add(iInitEquip);
            }
            if (Equips[5].nAvatarID == 0)
            {
                iInitEquip = pLoader.GetInitAvatarByModelId(iModelId, EAvatarParts.Hand);
                Equips[5].nAvatarID = iInitEquip;

                if (OutPutOn != null && iInitEquip != 0 && !OutPutOn.Contains(iInitEquip))
                    OutPutOn.Add(iInitEquip);
            }
            if (Equips[8].nAvatarID == 0)
            {
                iInitEquip = pLoader.GetInitAvatarByModelId(iModelId, EAvatarParts.Shoes);
                Equips[8].nAvatarID = iInitEquip;

                if (OutPutOn != null && iInitEquip != 0 && !OutPutOn.Contains(iInitEquip))
                    OutPutOn.Add(iInitEquip);
            }
            if (Equips[6].nAvatarID == 0)
            {
                iInitEquip = pLoader.GetInitAvatarByModelId(iModelId, EAvatarParts.Leg);
                Equips[6].nAvatarID = iInitEquip;

                if (OutPutOn != null && iInitEquip != 0 && !OutPutOn.Contains(iInitEquip))
                    OutPutOn.Add(iInitEquip);
            }
        }
        else if (pBodyAvatar.AvatarExchange == EAvatarExchanges.Exchange_Hair)
        {
            if (Equips[0].nAvatarID == 0)
            {
                iInitEquip = pLoader.GetInitAvatarByModelId(iModelId, EAvatarParts.Hair);
                Equips[0].nAvatarID = iInitEquip;

                if (OutPutOn != null && iInitEquip != 0 && !OutPutOn.Contains(iInitEquip))
                    OutPutOn.Add(iInitEquip);
            }
        }
        else if (pBodyAvatar.AvatarExchange == EAvatarExchanges.Exchange_Hair_Hand)
        {
            if (Equips[0].nAvatarID == 0)
            {
                iInitEquip = pLoader.GetInitAvatarByModelId(iModelId, EAvatarParts.Hair);
                Equips[0].nAvatarID = iInitEquip;

                if (OutPutOn != null && iInitEquip != 0 && !OutPutOn.Contains(iInitEquip))
                    OutPutOn.Add(iInitEquip);
            }
            if (Equips[5].nAvatarID == 0)
            {
                iInitEquip = pLoader.GetInitAvatarByModelId(iModelId, EAvatarParts.Hand);
                Equips[5].nAvatarID = iInitEquip;

                if (OutPutOn != null && iInitEquip != 0 && !OutPutOn.Contains(iInitEquip))
                    OutPutOn.Add(iInitEquip);
            }
        }
        else if (pBodyAvatar.AvatarExchange == EAvatarExchanges.Exchange_Hair_Hand_Stocking_Shoes)
        {
            if (Equips[0].nAvatarID == 0)
            {
                iInitEquip = pLoader.GetInitAvatarByModelId(iModelId, EAvatarParts.Hair);
                Equips[0].nAvatarID = iInitEquip;

                if (OutPutOn != null && iInitEquip != 0 && !OutPutOn.Contains(iInitEquip))
                    OutPutOn.Add(iInitEquip);
            }
            if (Equips[5].nAvatarID == 0)
            {
                iInitEquip = pLoader.GetInitAvatarByModelId(iModelId, EAvatarParts.Hand);
                Equips[5].nAvatarID = iInitEquip;

                if (OutPutOn != null && iInitEquip != 0 && !OutPutOn.Contains(iInitEquip))
                    OutPutOn.Add(iInitEquip);
            }
            if (Equips[8].nAvatarID == 0)
            {
                iInitEquip = pLoader.GetInitAvatarByModelId(iModelId, EAvatarParts.Shoes);
                Equips[8].nAvatarID = iInitEquip;

                if (OutPutOn != null && iInitEquip != 0 && !OutPutOn.Contains(iInitEquip))
                    OutPutOn.Add(iInitEquip);
            }
        }
        else if (pBodyAvatar.AvatarExchange == EAvatarExchanges.Exchange_Hair_Shoes)
        {
            if (Equips[0].nAvatarID == 0)
            {
                iInitEquip = pLoader.GetInitAvatarByModelId(iModelId, EAvatarParts.Hair);
                Equips[0].nAvatarID = iInitEquip;

                if (OutPutOn != null && iInitEquip != 0 && !OutPutOn.Contains(iInitEquip))
                    OutPutOn.Add(iInitEquip);
            }
            if (Equips[8].nAvatarID == 0)
            {
                iInitEquip = pLoader.GetInitAvatarByModelId(iModelId, EAvatarParts.Shoes);
                Equips[8].nAvatarID = iInitEquip;

                if (OutPutOn != null && iInitEquip != 0 && !OutPutOn.Contains(iInitEquip))
                    OutPutOn.Add(iInitEquip);
            }
        }
        else if (pBodyAvatar.AvatarExchange == EAvatarExchanges.Exchange_Hand_Leg_Stocking_Shoes)
        {
            if (Equips[5].nAvatarID == 0)
            {
                iInitEquip = pLoader.GetInitAvatarByModelId(iModelId, EAvatarParts.Hand);
                Equips[5].nAvatarID = iInitEquip;

                if (OutPutOn != null && iInitEquip != 0 && !OutPutOn.Contains(iInitEquip))
                    OutPutOn.Add(iInitEquip);
            }
            if (Equips[8].nAvatarID == 0)
            {
                iInitEquip = pLoader.GetInitAvatarByModelId(iModelId, EAvatarParts.Shoes);
                Equips[8].nAvatarID = iInitEquip;

                if (OutPutOn != null && iInitEquip != 0 && !OutPutOn.Contains(iInitEquip))
                    OutPutOn.Add(iInitEquip);
            }
            if (Equips[6].nAvatarID == 0)
            {
                iInitEquip = pLoader.GetInitAvatarByModelId(iModelId, EAvatarParts.Leg);
                Equips[6].nAvatarID = iInitEquip;

                if (OutPutOn != null && iInitEquip != 0 && !OutPutOn.Contains(iInitEquip))
                    OutPutOn.Add(iInitEquip);
            }
        }

        // These reads happen after the default parts are filled in, so the nude models are chosen
        // from the final leg, stockings and shoes.
        BaseAvatar pLegAvatar = pLoader.GetBaseAvatar(Equips[(int)EAvatarParts.Leg].nAvatarID);
        BaseAvatar pStockingAvatar = pLoader.GetBaseAvatar(Equips[(int)EAvatarParts.Stockings].nAvatarID);
        BaseAvatar pShoesAvatar = pLoader.GetBaseAvatar(Equips[(int)EAvatarParts.Shoes].nAvatarID);

        // The NudeLeg and NudeFeet slots are always overwritten, and may be set to 0 when no
        // suitable config entry exists.
        int iNudeLeg = GetFillNudeLegId(pLegAvatar, pBodyAvatar, pStockingAvatar, bSex);
        Equips[(int)EAvatarParts.NudeLeg].nAvatarID = iNudeLeg;

        int iNudeFeet = GetFillNudeFeetId(pShoesAvatar);
        Equips[(int)EAvatarParts.NudeFeet].nAvatarID = iNudeFeet;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static int GetFillNudeFeetId(BaseAvatar pShoesAvatar)
    {
        // Returns 0 (no nude feet) when there are no shoes or the shoes hide the foot.
        if (pShoesAvatar == null)
            return 0;

        if (pShoesAvatar.HeelType == EHeelTypes.Heel_Invisible_Foot)
        {
            return 0;
        }

        // The config is chosen by the shoes' own sex, not by the wearer's.
        NudeLegConfig pLegCfg = DataLoader.GetInstance().GetNudeLegCfg((byte)pShoesAvatar.ESex);
        if (pLegCfg == null)
        {
            return 0;
        }

        // Slots 3 to 5 of LegModelList hold foot models. The default is 3, low heels use 4 and
        // high heels use 5. If the list has no entry at that index, 0 is returned; for example,
        // high heels with a five-entry list.
        int index = 3;
        if (pShoesAvatar.HeelType == EHeelTypes.Heel_Low)
        {
            index = 4;
        }
        else if (pShoesAvatar.HeelType == EHeelTypes.Heel_High)
        {
            index = 5;
        }

        if (pLegCfg.LegModelList.Count <= index)
        {
            return 0;
        }

        int iNudeFeetId = pLegCfg.LegModelList[index];
        
        return iNudeFeetId;
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static int GetFillNudeLegId(BaseAvatar pLegAvatar, BaseAvatar pBodyAvatar, BaseAvatar pStockingAvatar, byte iSex)
    {
        int nType = 0;
        // With no leg, body or stockings config there is nothing to base the choice on, so 0 is
        // returned.
        if (pLegAvatar == null && pBodyAvatar == null && pStockingAvatar == null)
            return 0;

        //这个是裸腿配置，会根据裤子类型返回相对于的模型Id--位置顺序定的
        NudeLegConfig legCfg = null;

        //配置都没有
        if (pLegAvatar != null && pLegAvatar.LegType == ELegType.NOTUSED)
        {
            return 0;
        }

        // Unlike the feet lookup, the config here is chosen by the sex passed in.
        legCfg = DataLoader.GetInstance().GetNudeLegCfg(iSex);
        if ( null == legCfg )
        {
            return 0;
        }

        
        nType = 0;
        ELegType legType = ELegType.Trousers;
        // The leg type comes from the first source present: leg avatar, then body, then stockings
        // (treated as a skirt). The early return above guarantees one of them exists, so the
        // Trousers default is always replaced.
        if ( pLegAvatar != null )
            legType = pLegAvatar.LegType;
        else if (pBodyAvatar != null)
            legType = pBodyAvatar.LegType;
        else if (pStockingAvatar != null)
            legType = ELegType.Skirt;
        
        //手绘类型
        if (legType == ELegType.Skirt)
        {
            nType = 0;
        }
        else if (legType == ELegType.Pants)
        {
            nType = 1;
        }
        else if (legType == ELegType.CroppedTrousers)
        {
            nType = 2;
        }
        else if(legType == ELegType.NOTUSED)
        {
            return 0;
        }

        if (legCfg.LegModelList.Count <= nType)
        {
            return 0;
        }

        int iNudeLegId = legCfg.LegModelList[nType];

        return iNudeLegId;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ScenePosToNGUIPos(Vector3 Pos, Transform UIObject, bool bOverritePosZ = false)
    {
        //1.将scene中的3D点ScenePos转换成NGUI的上的位置点
        Camera UICamera = GlobalScriptInstanceMgr.Instance._UI2DCamera;
        // Requires both the target and the NGUI camera. Camera.main is also dereferenced and must
        // exist.
        if ((null == UIObject) || (null == UICamera))
            return;

        //现在的屏幕坐标
        Vector3 ScreenPoint = Camera.main.WorldToScreenPoint(Pos);
        // A point behind the main camera has screen z of 0 or less. It is pushed 10000 pixels up,
        // which places the UI object far off screen rather than at a mirrored position.
        if (ScreenPoint.z <= 0)//不比范围外的
        {
            ScreenPoint += new Vector3(0, 10000f, 0);
        }

        Vector3 UIPos = UICamera.ScreenToWorldPoint(ScreenPoint);

        //2. 得到NGUI上的位置UIPos给挂点更新位置
        if (!bOverritePosZ)
        {
            Vector3 vPos = UIObject.position;
            UIPos.z = vPos.z;
        }
        UIObject.position = UIPos;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static Vector3 GetNGUIPosFromScenePos(Vector3 Pos)
    {
        // Returns Vector3.zero when there is no UI camera. Unlike ScenePosToNGUIPos, points behind
        // the main camera are not shifted.
        Camera UICamera = GlobalScriptInstanceMgr.Instance._UI2DCamera;
        if (null == UICamera)
            return Vector3.zero;

        Vector3 ScreenPoint = Camera.main.WorldToScreenPoint(Pos);
        Vector3 UIPos = UICamera.ScreenToWorldPoint(ScreenPoint);

        return UIPos;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static Vector3 GetNGUISizeFromSceneBounds(Bounds pBounds, bool bSetZToOne = true)
    {
        UIRoot pRoot = GlobalScriptInstanceMgr.Instance._UIRoot;
        if (null == pRoot)
            return Vector3.zero;

        // The UIRoot's scale converts NGUI world units into UI pixel units.
        Vector3 size = pRoot.transform.localScale;

        Vector3 minPos = GetNGUIPosFromScenePos(pBounds.min);
        Vector3 maxPos = GetNGUIPosFromScenePos(pBounds.max);

        // Each projected span is divided by the root scale. Example: an x span of 0.5 world units
        // with root scale 0.0025 gives 200. Because only the min and max corners are projected,
        // perspective may make this differ from the projected extent of the whole box.
        size.Set((maxPos.x - minPos.x) / size.x, (maxPos.y - minPos.y) / size.y, bSetZToOne ? 1 : (maxPos.z - minPos.z) / size.z);
        return size;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private static int MinToMaxByVector3X(Vector3 left, Vector3 right)
    {
        // Comparison delegates that order points by ascending x or y for the sorts in
        // GetNGUISizeFromScenePosition.
        return left.x.CompareTo(right.x);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private static int MinToMaxByVector3Y(Vector3 left, Vector3 right)
    {
        return left.y.CompareTo(right.y);
    }
	
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static Vector3 GetNGUISizeFromScenePosition(Vector3[] allVertexPos, ref Vector3 centerPos, bool bSetZToOne = true)
    {
        if (allVertexPos == null ||  null == GlobalScriptInstanceMgr.Instance._UIRoot || allVertexPos.Length < 1)
            return Vector3.zero;

        // The static buffer is reused across calls to avoid allocating. Its contents are
        // overwritten each time, so calls must not overlap.
        allSceneVertexPos.Clear();
        allSceneVertexPos.Capacity = allVertexPos.Length;

        //将SceneVector3点转为NGUI坐标点
        for (int i = 0; i < allVertexPos.Length; i++)
        {
            Vector3 scencenPos = allVertexPos[i];
            Vector3 pos = GetNGUIPosFromScenePos(scencenPos);
            // z is zeroed so that only the 2D UI extent counts.
            pos.z = 0;//直接忽略z
            allSceneVertexPos.Add(pos);
        }

        //获取NGUI坐标点的x的2个极限值
        allSceneVertexPos.Sort(MinToMaxByVector3X);
        Vector3 vMinX = allSceneVertexPos[0];
        float minPosx = vMinX.x;
        Vector3 vMaxX = allSceneVertexPos[allSceneVertexPos.Count - 1];
        float maxPosx = vMaxX.x;

        //获取NGUI坐标点的y的2个极限值
        allSceneVertexPos.Sort(MinToMaxByVector3Y);
        Vector3 vMinY = allSceneVertexPos[0];
        float minPosy = vMinY.y;
        Vector3 vMaxY = allSceneVertexPos[allSceneVertexPos.Count - 1];
        float maxPosy = vMaxY.y;

        //计算新的缩放值设置到NGUI的私人头像上
        Vector3 size = GlobalScriptInstanceMgr.Instance._UIRoot.transform.localScale;
        Vector3 minPos = new Vector3(minPosx, minPosy, 0);
        Vector3 maxPos = new Vector3(maxPosx, maxPosy, 0);
        // The centre is the midpoint of the 2D extent. Example: extremes (0,0) and (2,1) give a
        // centre of (1,0.5).
        centerPos = (minPos - maxPos) * 0.5f + maxPos;

        // Because z was zeroed for every point, the z ratio is 0 when bSetZToOne is false.
        size.Set((maxPos.x - minPos.x) / size.x, (maxPos.y - minPos.y) / size.y, bSetZToOne ? 1 : (maxPos.z - minPos.z) / size.z);
        return size;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ScreenPosToNGUIPos(Vector3 ScreenPoint, Transform UIObject, bool bOverritePosZ = false)
    {
        Camera UICamera = GlobalScriptInstanceMgr.Instance._UI2DCamera;
        if (null == UIObject || null == UICamera)
            return;

        // Same as ScenePosToNGUIPos but starts from a screen point, so no main-camera projection
        // or behind-camera handling is done.
        Vector3 UIPos = UICamera.ScreenToWorldPoint(ScreenPoint);

        if (!bOverritePosZ)
        {
            Vector3 vPos = UIObject.position;
            UIPos.z = vPos.z;
        }

        UIObject.position = UIPos;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static AssetBundle ReadAssetBundleInEditor(String szFile)
    {
        // Reads the whole file into memory and builds the bundle from the bytes. A missing file
        // returns null.
        if (!System.IO.File.Exists(szFile))
        {
            return null;
        }
        System.IO.FileStream tFileStream = System.IO.File.Open(szFile, System.IO.FileMode.Open);
        if (tFileStream == null)
        {
            Debug.LogError("==> ReadAssetBundle : Can't open the file - " + szFile);
            return null;
        }

        byte[] bufferFile = new byte[tFileStream.Length];
        // A single Read call must return the full length; a shorter read is treated as an error.
        // The cast to int limits this path to files under 2 GB.
        if (tFileStream.Length != tFileStream.Read(bufferFile, 0, (int)tFileStream.Length))
        {
            tFileStream.Dispose();
            tFileStream.Close();
            Debug.LogError("==> ReadAssetBundle : Read file error - " + szFile);
            return null;
        }
        tFileStream.Dispose();
        tFileStream.Close();

        // The stream is closed before the bundle is created, because the bundle is built from the
        // buffer rather than the file.
        return AssetBundle.CreateFromMemoryImmediate(bufferFile);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static AnimationClip LoadAnimationFromAssetInEditor(String szAnimName, out KeyFrameArray outKeyFrame)
    {
        // Sets the key-frame output to null and returns null for any name.
        outKeyFrame = null;
        return null;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static bool CheckIndexIsLegal(int index, IList list)
    {
        // True only for a non-null list with 0 <= index < Count.
        if (index < 0 || list == null || list.Count <= index) return false;

        return true;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static bool CheckIndexIsLegal(int index, Array array)
    {
        // Same bounds rule as the IList overload, using the array's Length.
        if (index < 0 || array == null || index >= array.Length) return false;

        return true;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static int GetHeight8BitByLong(long value)
    {
        // The long is split into its machine-order bytes and bytes 4 to 7 are read back as an int.
        // On little-endian platforms these are the upper 32 bits of the value.
        byte[] arr = BitConverter.GetBytes(value);
        int low = BitConverter.ToInt32(arr, 4);

        return low;
    }

    //查询或添加一个脸c装b
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static AvatarEquip[] ChangeFaceToDefaule(AvatarEquip[] tAvatarList)
    {
        // Entries are rebuilt as new AvatarEquip objects, so changing an id below does not alter
        // the caller's array. Capacity allows for one appended entry. The input array and its
        // entries must be non-null.
        List<AvatarEquip> tList = new List<AvatarEquip>(tAvatarList.Length + 1);
        int iAvatarLen = tAvatarList.Length;
        for (int i = 0; i < iAvatarLen; ++i)
        {
            AvatarEquip tAvatar = tAvatarList[i];
            tList.Add(new AvatarEquip(tAvatar.nAvatarID, tAvatar.colorDiyData, tAvatar.evolutionData));
        }

        // The replacement comes from the expression part currently equipped in the bag, or 0 if
        // none is equipped.
        int nExpressionId = GetBagEquipPartID(EAvatarParts.Expression);
        bool bHasExpression = false;
        foreach (AvatarEquip avatar in tList)
        {
            if (avatar == null)
                continue;

            BaseAvatar bAvater = DataLoader.GetInstance().GetBaseAvatar(avatar.nAvatarID);
            if (bAvater == null)
                continue;

            // Only the first entry whose config part is Expression is replaced.
            if (bAvater.Part == EAvatarParts.Expression)
            {
                avatar.nAvatarID = nExpressionId;
                bHasExpression = true;
                break;
            }
        }

        // With no expression entry, one is appended carrying the bag's expression id, so the
        // result is one longer than the input.
        if (!bHasExpression)
            tList.Add(new AvatarEquip(nExpressionId, null, null));

        return tList.ToArray();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static List<IxbeLix.AvatarInfo> ChangeFaceToDefaule(List<IxbeLix.AvatarInfo> tAvatarList)
    {
        // List version of the same rule. Each entry is rebuilt through the AvatarInfo constructor
        // taking the original, then the first expression template is replaced or one is appended.
        List<IxbeLix.AvatarInfo> tList = new List<IxbeLix.AvatarInfo>(tAvatarList.Count + 1);
        foreach (IxbeLix.AvatarInfo tAvatar in tAvatarList)
        {
            tList.Add(new IxbeLix.AvatarInfo(tAvatar));
        }

        int nExpressionId = GetBagEquipPartID(EAvatarParts.Expression);
        bool bHasExpression = false;
        foreach (IxbeLix.AvatarInfo avatar in tList)
        {
            if (avatar == null) continue;

            BaseAvatar bAvater = DataLoader.GetInstance().GetBaseAvatar(avatar.TemplateId);
            if (bAvater == null) continue;

            if (bAvater.Part == EAvatarParts.Expression)
            {
                avatar.TemplateId = nExpressionId;
                bHasExpression = true;
                break;
            }
        }

        if (!bHasExpression)
            tList.Add(new IxbeLix.AvatarInfo(nExpressionId));

        return tList;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static int GetBagEquipPartID(EAvatarParts part)
    {
        int ret = 0;
        // Returns the config id of the first equipped bag avatar whose part matches, or 0 when
        // none does.
        foreach (var item in Bag.Instance.EquipsAvatar)
        {
            if (item != null && item.AvatarBase != null && item.AvatarBase.Part == part)
            {
                ret = item.AvatarBase.NId;
                break;
            }
        }

        return ret;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static Bounds CalculateBoxColliderMaxSize(Transform tran)
    {
        //边界框
        BoxCollider[] allBoxCollider = tran.GetComponentsInChildren<BoxCollider>(true);
        if (allBoxCollider.Length <= 0) return new Bounds(tran.position, Vector3.zero);

        Vector3 min = new Vector3(float.MaxValue, float.MaxValue, float.MaxValue);
        Vector3 max = new Vector3(float.MinValue, float.MinValue, float.MinValue);
        for (int i = 0; i < allBoxCollider.Length; ++i)
        {
            BoxCollider box = allBoxCollider[i];
            if (box == null) continue;
            // bounds are world-space, so the result is the world-space union of all child boxes.
            min = Vector3.Min(min, box.bounds.min);
            max = Vector3.Max(max, box.bounds.max);
        }

        // A zero-size box at the minimum corner, grown to include the maximum corner, spans
        // exactly from min to max.
        Bounds bound = new Bounds(min, Vector3.zero);
        bound.Encapsulate(max);
        return bound;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static int GetLayer(String szLayerName)
    {
        if (String.IsNullOrEmpty(szLayerName))
            return 0;

        // Names are cached after the first lookup, including names that do not exist (stored with
        // NameToLayer's result). A null or empty name returns layer 0 without caching.
        if (mapLayer.ContainsKey(szLayerName))
            return mapLayer[szLayerName];

        int LayerIndex = LayerMask.NameToLayer(szLayerName);
        mapLayer.Add(szLayerName, LayerIndex);

        return LayerIndex;
    }

    /// <summary>
    /// A build version such as "1.2.35" as one comparable number: each dot-separated group counts
    /// a thousand times the one after it (1.2.35 gives 1002035); characters other than digits and
    /// dots (the header's padding) are ignored.
    /// </summary>
    public static int BuildVersionToInt(string szVersion)
    {
        if (string.IsNullOrEmpty(szVersion))
            return 0;

        long lValue = 0;
        foreach (string szPart in szVersion.Split('.'))
        {
            long lPart = 0;
            foreach (char c in szPart)
            {
                if (c >= '0' && c <= '9')
                    lPart = lPart * 10 + (c - '0');
            }
            lValue = lValue * 1000 + lPart;
            if (lValue > int.MaxValue)
                return int.MaxValue;
        }
        return (int)lValue;
    }

    // Puts Obj and everything under it on the layer.
    public static void SetLayerRecurrence(GameObject Obj, int iLayer)
    {
        if (null == Obj)
            return;

        Obj.layer = iLayer;
        Transform trans = Obj.transform;
        for (int i = 0; i < trans.childCount; i++)
        {
            // Recursion depth equals the hierarchy depth; Obj is set before its children.
            SetLayerRecurrence(trans.GetChild(i).gameObject, iLayer);
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void SetLayerRecurrence(GameObject Obj, string szLayerName)
    {
        // An empty name leaves the layers unchanged instead of moving everything to layer 0.
        if (String.IsNullOrEmpty(szLayerName))
            return;

        SetLayerRecurrence(Obj, GetLayer(szLayerName));
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void SetActiveRecursively(GameObject Obj, bool bActive)
    {
        if (null == Obj)
            return;

        // The parent is set before its children. SetActive on each child applies to that child's
        // own active flag.
        Obj.SetActive(bActive);
        Transform t = Obj.transform;
        int iCount = t.childCount;
        for (int i = 0; i < iCount; i++)
        {
            Transform tChild = t.GetChild(i);
            if (null == tChild)
                continue;

            SetActiveRecursively(tChild.gameObject, bActive);
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void RemoveComponent(MonoBehaviour Comp, bool bRemoveImmediately = false)
    {
        if (null == Comp)
            return;

        // Destroy is deferred until the end of the current frame; DestroyImmediate removes the
        // component at once.
        if (bRemoveImmediately)
        {
            GameObject.DestroyImmediate(Comp);
        }
        else
        {
            GameObject.Destroy(Comp);
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void DestroyObject(UnityEngine.Object Obj, bool bDestroyImmediate = false, bool allowDestroyingAssets = false)
    {
        if (null == Obj)
            return;

        // allowDestroyingAssets is passed only to DestroyImmediate; the deferred Destroy path
        // ignores it.
        if (bDestroyImmediate)
        {
            GameObject.DestroyImmediate(Obj, allowDestroyingAssets);
        }
        else
        {
            GameObject.Destroy(Obj);
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static bool CanShowWebView(MessageBox.MsgBoxCallback Callback, String szURL)
    {
        // Returns true for any callback and URL; neither argument is read.
        return true;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static int ParseInt(String szVal)
    {
        // Null, empty or unparseable text all give 0, because TryParse leaves 0 in the output when
        // it fails.
        if (string.IsNullOrEmpty(szVal))
            return 0;
        int iVal = 0;
        Int32.TryParse(szVal, out iVal);
        return iVal;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static float ParseFloat(String szVal)
    {
        if (string.IsNullOrEmpty(szVal))
            return 0f;
        float fVal;
        // TryParse uses the current culture, so the decimal separator depends on the device's
        // settings. Failure gives 0.
        if (!float.TryParse(szVal, out fVal))
            fVal = 0.0f;

        return fVal;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static bool ParseBool(String szVal)
    {
        if (String.IsNullOrEmpty(szVal))
            return false;

        bool bReturn;
        // Only "true" or "false" (ignoring case and surrounding whitespace) parse. Anything else
        // leaves bReturn false.
        bool.TryParse(szVal, out bReturn);

        return bReturn;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static byte ParseByte(String szVal)
    {
        if (String.IsNullOrEmpty(szVal))
            return 0;

        byte bVal;
        // Values outside 0 to 255, or non-numeric text, give 0.
        if (!byte.TryParse(szVal, out bVal))
            bVal = 0;

        return bVal;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static object ParseEnum(Type eEnumType, String szVal, object Default)
    {
        object ret = Default;

        try
        {
            if (!String.IsNullOrEmpty(szVal))
            {
                // Enum.Parse is case-sensitive by default and also accepts numeric strings.
                // Example: "Foo", which is not a member, throws, the exception is swallowed, and
                // Default is returned; a null type or a type that is not an enum likewise returns
                // Default.
                ret = System.Enum.Parse(eEnumType, szVal);
            }
        }
        catch (System.Exception)
        {
        }

        return ret;
    }
}
