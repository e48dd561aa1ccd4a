/*
 * Diamond kinds, with a single member, RED, equal to zero.
 */
namespace IxbeLix
{
    public enum VipDiamond 
    {
        RED = 0,
    }
}
