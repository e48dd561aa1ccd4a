/*
 * Kinds of numeric balances, numbered explicitly from zero to fourteen, with NONE set well apart
 * at 1000.
 */
namespace IxbeLix
{
    public enum NumberType 
    {
        COUPON = 0,
        IB = 1,
        FREE_IB = 2,
        EXP = 3,
        POP = 4,
        ANNOUNCE_IB = 5,
        GUILD_IB = 6,
        GUILD_EXP = 7,
        COUPLES_SWEETY = 8,
        CLOSED_FRIEND_INTIMACY = 9,
        FRIEND_AMITY = 10,
        GUILD_FUND = 11,
        TROPHY = 12,
        GUILD_DONATE = 13,
        GOLD = 14,
        NONE = 1000,
    }
}
