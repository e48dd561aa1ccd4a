/*
 * Marks the wedding finished and swaps the swear UI for thanks, shown only to the couple.
 */
using UnityEngine;

public class Wedding_StateThanks : Wedding_BaseState 
{
	public Wedding_StateThanks():base(IxbeLix.WeddingStep.WEDDING_THANKS)
	{
	}
	
	public override void EnterState()
	{
		base.EnterState();		
		WeddingData.GetInstance.isFinished = true;
		if(matchRoomUI != null && matchRoomUI.IsShow())
		{
			long charId = PlayerControl.GetInstance().ControlPlayer.CharId;
			// Guests' own character id matches neither partner, so they see no thanks object.
			if(weddingData.manID == charId || weddingData.womanID == charId)
			{
				matchRoomUI.bShowWeddingThankObj(true);
			}
			matchRoomUI.bShowWeddingSwearObj(false);
		}
	}
	
}
