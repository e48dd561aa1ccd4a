/*
 * Two status codes for music entries, numbered explicitly from one.
 */
namespace IxbeLix
{
    public enum NetGroundMusicStatus 
    {
        NEWADD = 1,
        PLAY = 2,
    }
}
