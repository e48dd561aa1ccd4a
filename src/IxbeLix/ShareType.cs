/*
 * Share entry points, implicitly numbered zero to five in declaration order.
 */
namespace IxbeLix
{
    public enum ShareType
    {
        InfoCard,
        Friend,
        Ground,
        Recommend,
        Facebook,
        RecallBack,
    }
}
