/*
 * Extends a bag item with its BaseItem record and supplies static checks on a BaseItem: attribute
 * flags by EItemAttr index and category tests on its first type. Every check returns false for a
 * null record.
 */
using System;
using IxbeLix;
using UnityEngine;

public class PropsItem : Item
{
    public enum EItemAttr
    {
        NotDel,				//不可被丢弃
        Gift,				//可以赠送
        Wrap,				//可以被包装
        CanUse,             //可以使用
        AutoUse,			//可被自动使用
        RandGiftAutoAward,   //随机礼
        UseTarget,			//需要被使用者
        Broadcast,			//广播
        LeaveMsg,			//留言
        OverDueDel,			//过期删除
        Marry,				//跟结婚相关
        ItemChip,			//是否为装备碎片

        ForTradt,			//传统玩家送的东西
        ForDynimacLover,			//动感情人送的东西

        ForTradtLover,		//换发型道具(仅能变换成传统玩家形象)
        GiftBoxCanPreview, //礼物可预览

        /// <summary>
        /// The explicit 19 leaves 16 to 18 unassigned and places Max at 20.
        /// </summary>
        GuildAvatar = 19,

        Max					//Attribute最大值20,最大范围为0-19
    };

    BaseItem m_BaseItem;
    public BaseItem ItemBase { get { return m_BaseItem; } set { m_BaseItem = value; } }
    /// <summary>
    /// Passes the enum's integer value as the index into the record's Attribute field, so
    /// reordering members changes which attribute is tested.
    /// </summary>
    public static bool IsAtrr(BaseItem itembase, EItemAttr eAttr)
    {
        if (itembase == null) return false;
        return CommonHeader.IsAtrribute(itembase.Attribute, (int)eAttr);
    }

    public static bool IsVipCard(BaseItem itembase)
    {
        if (itembase == null) return false;
        if (itembase.EFirstType == ItemFirstType.ItemFirstType_VIP) return true;
        return false;
    }

    /// <summary>
    /// True only for the Laba, Rename, GuildRename and WeddingRoom first types.
    /// </summary>
    public static bool IsTrigger(BaseItem itembase)
    {
        if (itembase == null)
            return false;
        if (itembase.EFirstType == ItemFirstType.ItemFirstType_Laba)
            return true;
        if (itembase.EFirstType == ItemFirstType.ItemFirstType_Rename)
            return true;
        if (itembase.EFirstType == ItemFirstType.ItemFirstType_GuildRename)
            return true;
        if (itembase.EFirstType == ItemFirstType.ItemFirstType_WeddingRoom)
            return true;
        return false;
    }

    /// <summary>
    /// True only for the female, male and general lottery first types.
    /// </summary>
    public static bool IsLottery(BaseItem itembase)
    {
        if (itembase == null)
            return false;
        if (itembase.EFirstType == ItemFirstType.ItemFirstType_LotteryFemale)
            return true;
        if (itembase.EFirstType == ItemFirstType.ItemFirstType_LotteryMale)
            return true;
        if (itembase.EFirstType == ItemFirstType.ItemFirstType_Lottery)
            return true;
        return false;
    }

    /// <summary>
    /// Requires both a first type with integer value 0, Social or RandomGift, and a UseTarget of 0;
    /// if either condition fails the result is false.
    /// </summary>
    public static bool IsCanUseMore(BaseItem itembase)
    {
        if (itembase == null)
            return false;
        bool IsFirstTypeRight = ((int)(itembase.EFirstType) == 0 || itembase.EFirstType == ItemFirstType.ItemFirstType_Social || itembase.EFirstType == ItemFirstType.ItemFirstType_RandomGift);
        if (IsFirstTypeRight && itembase.UseTarget == 0)
            return true;
        return false;
    }
}
