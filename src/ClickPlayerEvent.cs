/*
 * Fires a ClickPlayer event carrying the assigned player when this object's collider is clicked.
 */
using UnityEngine;

public class ClickPlayerEvent : MonoBehaviour {
	public DancePlayer mPlayer;
	
	void OnMouseDown()
	{
		EventMgr.Instance.FireEvent(EEventType.ClickPlayer, mPlayer);
	}
}
