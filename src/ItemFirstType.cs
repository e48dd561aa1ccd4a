/// <summary>
/// Top-level item type codes, each given an explicit value, so reordering members never changes
/// their numbers. Values run from Normal at 0 to PrevenetKicked at 27.
/// </summary>
public enum ItemFirstType
{
    ItemFirstType_Normal = 0, //只代表flag和geti对应情侣道具，无其他业务意义
    ItemFirstType_Race = 1,
    ItemFirstType_Social = 2,
    ItemFirstType_Collect = 3,
    ItemFirstType_VIP = 4,
    ItemFirstType_Lottery = 5,
    ItemFirstType_VirtualGift = 6,
    ItemFirstType_WorldGift = 7,
    ItemFirstType_RandomGift = 8,
    ItemFirstType_SelectGift = 9,
    ItemFirstType_ToOthers = 10,
    ItemFirstType_Laba = 11,
    ItemFirstType_LotteryMale = 12,
    ItemFirstType_LotteryFemale = 13,
    ItemFirstType_StarKey = 14,
    ItemFirstType_VIPTaste = 15,
    ItemFirstType_Rename = 16,
    ItemFirstType_WeddingRoom = 17,
    ItemFirstType_WeddingRing = 18,
    ItemFirstType_GuildLaba = 19,
    ItemFirstType_Wardrobe = 20,//衣橱道具 第一类
    ItemFirstType_GuildRename = 21,//公会改名卡
    ItemFirstType_FruitSlots = 22,//水果机
    ItemFirstType_GiftBox=23,//礼包
    ItemFirstType_StickRoomCard = 24,//置顶房间卡
    /// <summary>
    /// The sequence jumps from StickRoomCard at 24 to this member at 26, and no member has 25.
    /// </summary>
    ItemFirstType_KickFromChair = 26,//踢爆木椅
    ItemFirstType_PrevenetKicked = 27,
}
