/*
 * Prize sources, numbered zero to three, and prize content kinds.
 */
namespace IxbeLix
{
    public enum PrizeType 
    {
        CONTINUE_LOGIN = 0,
        GM_PRIZE = 1,
        GM_PUBILSH = 2,
        PLATFORM_PRIZE = 3,
    }
    public enum PrizeTypeBase 
    {
        NUMBERPRIZE = 0,
        BADGEPRIZE = 1,
        FASHIONPRIZE = 2,
        ITEMPRIZE = 3,
        /// <summary>
        /// NONE is minus one, outside the zero-based range, so zero still means a number prize.
        /// </summary>
        NONE = -1,
    };
}
