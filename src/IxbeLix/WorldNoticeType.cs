/*
 * World notice kinds; DEFALUT is zero and Slot is one.
 */
namespace IxbeLix
{
    public enum WorldNoticeType 
    {
        DEFALUT = 0,
        Slot = 1,
    }
}
