/*
 * Pairs one novice guide's info with its playback stage and a showing flag, with the stage
 * starting at None.
 */
using UnityEngine;

public class NoviceGuidePlayInfo
{
    public enum ENovicePlayState
    {
        None,
        Pre_Story,
        Cur_Guide_Story,
        Pos_Story,
        Finished,
    }

    public NoviceGuideInfo    Info;

    public ENovicePlayState PlayingState = ENovicePlayState.None;
    public bool IsShowing;
    public NoviceGuidePlayInfo(NoviceGuideInfo _Info)
    {
        Info = _Info;
    }
}
