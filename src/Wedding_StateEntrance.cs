/*
 * State for the entrance step, using the base enter and exit behaviour unchanged.
 */
#region using


#endregion

/*
 * 入场状态
 */

public class Wedding_StateEntrance : Wedding_BaseState
{
    #region Constructor & Deconstructor

    public Wedding_StateEntrance()
        : base(IxbeLix.WeddingStep.WEDDING_ENTRANCE)
    {
    }

    #endregion
}
