/*
 * Option keys, grouped by blank lines into invites, stranger effects, social effects, stealth and
 * display switches, numbered implicitly from zero.
 */
namespace IxbeLix
{
    public enum OptionsType
    {
        FRIEND_INVITE,
        CLOSE_INVITE,
        LOVER_INVITE,
        STRANGER_ROOM_INVITE,
        STRANGER_SPRING_INVITE,
        STRANGER_GUILD_INVITE,

        STRANGER_SPORT_SPEAKER,
        STRANGER_GIFT_EFFECT,
        STRANGER_REDPACKET_EFFECT,

        SOCIAL_SPORT_SPEAKER,
        SOCIAL_GIFT_SPEAKER,
        SOCIAL_READPACKET_EFFECT,

        STEALTH_LINE,

        CARD_SHOW_MARRY,
        SPORT_FUNCTION_SHOW,

        /// <summary>
        /// MAX is fifteen, the number of options declared before it.
        /// </summary>
        MAX,
    }
}
