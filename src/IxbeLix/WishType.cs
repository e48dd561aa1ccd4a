/*
 * Wish states: NOT_OVER is zero, OVER one, DONATE two.
 */
namespace IxbeLix
{
    public enum WishType
    {
        NOT_OVER = 0,
        OVER = 1,
        DONATE = 2,
    }
}
