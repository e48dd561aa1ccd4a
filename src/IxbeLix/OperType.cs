/*
 * Operation codes zero to nine; values zero to eight line up with ResultOperType's first nine
 * codes, nine differs.
 */
namespace IxbeLix
{
    public enum OperType
    {
        VERSION_CHECK = 0,
        CHANGE_AVATAR = 1,
        ADJUST_AVATAR = 2,
        BUF_FROM_SHOPCART = 3,
        SAVE_FAVORITES = 4,
        PUT_FAVORITES = 5,
        GET_GM_PRIZE = 6,
        QUERY_IAP = 7,
        RECHARGE = 8,
        SEND_VOICE_MAIL = 9,
    }
}
