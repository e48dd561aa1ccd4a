/*
 * State for the end step: after the base movie and title handling, entering it leaves the room
 * through BackRoom(false).
 */
#region using


#endregion

/*
 * 离场状态
 */

public class Wedding_StateEnd : Wedding_BaseState
{
    #region Constructor & Deconstructor

    public Wedding_StateEnd()
        : base(IxbeLix.WeddingStep.WEDDING_END)
    {
    }

    #endregion

    public override void EnterState()
    {
        base.EnterState();

        weddingData.BackRoom(false);
    }
}
