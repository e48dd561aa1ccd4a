/*
 * Story type, task or tour, and whether playback is running or finished.
 */
namespace IxbeLix
{
    public enum PlayStoryType 
    {
        Task = 0,
        Tour = 1,
    }

    public enum StoryPlayStatus
    {
        PLAYING,
        FINISH,
    }
}
