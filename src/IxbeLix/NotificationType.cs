/*
 * Notification kinds with implicit values counting up from zero in declaration order, so inserting
 * or reordering members shifts every later value.
 */
namespace IxbeLix
{
    public enum NotificationType
    {
        ADD_FRIEND,
        GIFT,
        SELF_RANK,
        PIC_LIKE,
        DROPEGG_LOTTERY,
        CONSTELLATION_LOTTERY,
        GUILD_ADD_REUSE,
        GUILD_INVITE,
        WEDDING_SUCCESS,
        ADD_CLOSE_FRIEND,
        REFUSE_ADD_CLOSE_FRIEND,
        STRANGER_VIEW_BUSINESS_CARD,
        DELETE_CLOSE_FRIEND,
        TOUCH_FRIEND,
        BE_MY_LOVER,
        GUILD_BROAD_LEVEL_UP,
        DIVORCE_SUCCESS,
    }
}
