/*
 * ALL is zero, so the default value covers every sex; MAX is three.
 */
namespace IxbeLix
{
    public enum Sex  
    {
        ALL = 0,
        MALE = 1,
        FEMALE = 2,
        MAX,
    }
}
