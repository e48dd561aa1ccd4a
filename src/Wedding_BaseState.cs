/*
 * Base class for each wedding step state. On entry it resumes the wedding movie, synced to this
 * step, and shows the step's name as the match room title. On exit it pauses the movie. Subclasses
 * override these hooks, and the next-button handler does nothing here.
 */
#region using

using UnityEngine;


#endregion

public class Wedding_BaseState
{
    public IxbeLix.WeddingStep myState;

    #region Constructor & Deconstructor

    public Wedding_BaseState(IxbeLix.WeddingStep myState)
    {
        this.myState = myState;
    }

    #endregion

    /// <summary>
    /// Read from the shared WeddingData instance on every access rather than stored.
    /// </summary>
    protected WeddingData weddingData
    {
        get { return WeddingData.GetInstance; }
    }

    protected GUIMatchRoom matchRoomUI
    {
        get { return DynamicUI.GetInstance().MatchRoomUI; }
    }

    public virtual void EnterState()
    {
        if (weddingData.movieInfo != null)
        {
            weddingData.movieInfo.ContinueMovieAndSyncByTime(myState);
        }

        if (matchRoomUI != null)
        {
            matchRoomUI.SetTittleStepName(weddingData.GetStepText(myState));
        }
    }

    public virtual void ExitState()
    {
        if (weddingData.movieInfo != null)
        {
            weddingData.movieInfo.PauseMovie();
        }
    }

    public virtual void OnClick_NextBtn()
    {
    }
}
