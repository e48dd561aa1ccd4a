/*
 * Entering the throw-ball step shows the swear object again without a null check.
 */
using UnityEngine;

public class Wedding_StateThrowBall : Wedding_BaseState 
{
	public Wedding_StateThrowBall():base(IxbeLix.WeddingStep.WEDDING_THROW_BALL)
	{
	}
	
	public override void EnterState()
	{
        base.EnterState();
        matchRoomUI.bShowWeddingSwearObj(true);
	}
}
