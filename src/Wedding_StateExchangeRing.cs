/*
 * State for the exchange-ring step, using the base enter and exit behaviour unchanged.
 */
#region using


#endregion

/*
 * 交换戒指状态
 */

public class Wedding_StateExchangeRing : Wedding_BaseState
{
    #region Constructor & Deconstructor

    public Wedding_StateExchangeRing()
        : base(IxbeLix.WeddingStep.WEDDING_EXCHANGE_RING)
    {
    }

    #endregion
}
