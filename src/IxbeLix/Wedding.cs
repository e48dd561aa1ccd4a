/*
 * Wedding notice states, init, start and end, and the explicitly numbered steps of a wedding.
 */
namespace IxbeLix
{
    public enum WeddingNoticeState
    {
        WED_INIT = 0,
        WED_START = 1,
        WED_END = 2,
    }
    /// <summary>
    /// Steps run zero to ten in ceremony order, from entrance and vows to photo and fireworks.
    /// </summary>
    public enum WeddingStep 
    {
        WEDDING_INIT = 0,
        WEDDING_START = 1,
        WEDDING_ENTRANCE = 2,
        WEDDING_SWEAR = 3,
        WEDDING_EXCHANGE_RING = 4,
        WEDDING_BECOME_COUPLE = 5,
        WEDDING_THANKS = 6,
        WEDDING_THROW_BALL = 7,
        WEDDING_PHOTO = 8,
        WEDDING_FIREWORK = 9,
        WEDDING_END = 10,
    }
}
