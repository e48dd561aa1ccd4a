/*
 * State for the become-couple step, using the base enter and exit behaviour unchanged.
 */
#region using

#endregion

/*
 * 情侣状态
 */

public class Wedding_StateBecomeCouple : Wedding_BaseState
{
    #region Constructor & Deconstructor

    public Wedding_StateBecomeCouple()
        : base(IxbeLix.WeddingStep.WEDDING_BECOME_COUPLE)
    {
    }

    #endregion
}
