/*
 * Singleton state machine keyed by wedding step. The first GetInstance access builds it and
 * registers one state object for each step. SwitchState records the step in WeddingData and enters
 * the matching state, and ClickNextBtn forwards to whichever state is current. SwitchState never
 * calls ExitState on the previous state; ExitCurState does that separately.
 */
#region using

using System.Collections.Generic;
using UnityEngine;

#endregion

public class Wedding_FSM
{
    private Dictionary<IxbeLix.WeddingStep, Wedding_BaseState> stateDic =
        new Dictionary<IxbeLix.WeddingStep, Wedding_BaseState>();

    public Wedding_BaseState curState;
    private static Wedding_FSM instance;

    #region Constructor & Deconstructor

    private Wedding_FSM()
    {
    }

    #endregion

    public static Wedding_FSM GetInstance
    {
        get
        {
            if (instance == null)
            {
                instance = new Wedding_FSM();
                instance.RegisterState(new Wedding_StateInit());
                instance.RegisterState(new Wedding_StateStart());
                instance.RegisterState(new Wedding_StateEntrance());
                instance.RegisterState(new Wedding_StateSwear());
                instance.RegisterState(new Wedding_StateExchangeRing()); 
                instance.RegisterState(new Wedding_StateBecomeCouple());

                instance.RegisterState(new Wedding_StateThanks());
                instance.RegisterState(new Wedding_StateThrowBall());
                instance.RegisterState(new Wedding_StatePhoto());
                instance.RegisterState(new Wedding_StateFirework());
                instance.RegisterState(new Wedding_StateEnd());
            }

            return instance;
        }
    }

    public void RegisterState(Wedding_BaseState state)
    {
        if (state == null)
        {
            return;
        }

        // Indexer assignment means a second state for the same step replaces the first instead of
        // throwing.
        stateDic[state.myState] = state;
    }

    public void UnRegisterState(IxbeLix.WeddingStep step)
    {
        if (stateDic.ContainsKey(step))
        {
            stateDic.Remove(step);
        }
    }

    public void ExitCurState()
    {
        // Only runs the exit hook; curState still points at the same state afterwards.
        if (curState != null)
        {
            curState.ExitState();
        }
    }

    public void SwitchState(IxbeLix.WeddingStep step)
    {
        // Unknown steps are ignored, leaving curState and curStep unchanged.
        if (!stateDic.ContainsKey(step))
        {
            return;
        }

        Wedding_BaseState state = stateDic[step];
        if (state != null)
        {
            WeddingData.GetInstance.curStep = step;
            curState = state;
            curState.EnterState();
        }
    }

    public void ClickNextBtn()
    {
        if (curState != null)
        {
            curState.OnClick_NextBtn();
        }
    }


    /// <summary>
    /// Only moves the movie position; the current state and step are untouched.
    /// </summary>
    public void SetMovieStartTime(IxbeLix.WeddingStep step)
    {
        if (WeddingData.GetInstance.movieInfo != null)
        {
            WeddingData.GetInstance.movieInfo.SetTimeToSpecifyStep(step);
        }
    }

    public void InitState()
    {
        if (!stateDic.ContainsKey(IxbeLix.WeddingStep.WEDDING_INIT))
        {
            return;
        }

        // Unlike SwitchState, no EnterState call is made, so the init state's auto-leave check
        // does not run here.
        curState = stateDic[IxbeLix.WeddingStep.WEDDING_INIT];
        WeddingData.GetInstance.curStep = IxbeLix.WeddingStep.WEDDING_INIT;
    }
}
