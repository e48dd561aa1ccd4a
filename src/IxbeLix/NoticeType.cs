/*
 * Notice categories with explicit codes one to five, so zero matches none.
 */
namespace IxbeLix
{
    public enum NoticeType
    {
        SYSTEM = 1,
        VIP_ONLINE = 2,
        MARRY = 3,
        LOTTERY = 4,
        GUILD_UP_LEVEL = 5,
    }
}
