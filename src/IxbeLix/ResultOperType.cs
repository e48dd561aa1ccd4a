/*
 * Result operation codes numbered explicitly zero to thirteen, with OTHER_REASON set apart at 127.
 */
namespace IxbeLix
{
    public enum ResultOperType
    {
        CHECK_VERSION = 0,
        UPDATE_AVATAR = 1,
        ADJUST_AVATAR = 2,
        BUY_FROM_CART = 3,
        SAVE_FAVORITES = 4,
        PUT_FAVORITES = 5,
        GET_GM_PRIZE = 6,
        QUERY_IAP = 7,
        RECHARGE  = 8,
        /// <summary>
        /// Nine is CHECK_RESOURCEVERSION here, where OperType uses nine for SEND_VOICE_MAIL.
        /// </summary>
        CHECK_RESOURCEVERSION = 9,
        CREATE_ROOM = 10,
        CHANGE_NAME = 11,
        CHANGE_GUILD_NAME = 12,
        BUY_ITEM_FAILED = 13,
        OTHER_REASON = 127
    }
}
