/*
 * Button handlers that close the award bag, OnSure passing false and OnClose passing true.
 */
using UnityEngine;

public class AwardBagEvent : MonoBehaviour
{
	void OnSure()
	{
		AwardBagMgr.Instance.Destory(false);
	}
	
	void OnClose()
	{
		AwardBagMgr.Instance.Destory(true);
	}
}
