/*
 * Picture actions valued zero to five; MAX, six, counts them.
 */
namespace IxbeLix
{
    public enum PicAction 
    {
        UP,
        DOWN,
        DEL,
        GIFT,
        SHARE,
        HEAD,
        MAX,
    }
}
