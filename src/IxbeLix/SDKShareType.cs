/*
 * Share targets numbered from one, so zero matches no member.
 */
namespace IxbeLix
{
    public enum SDKShareType 
    {
        FACEBOOK = 1,
        LINE = 2,
    }
}
