/*
 * Button handlers for a wedding-age row: claiming asks for the ring of the level held by a parent
 * summary, and closing destroys the window.
 */
using UnityEngine;

[AddComponentMenu("welroro/Wedding/WeddingAgeBtnEvent")]
public class WeddingAgeBtnEvent : MonoBehaviour 
{
	#region event

	void OnTakeClick()
	{
		var summary = NGUITools.FindInParents<WeddingAgeItemSummary>(gameObject);
		if(null == summary || null == summary.Exp)
			return;

		LoverLogicMain.Instance.TakeWeddingRing(summary.Exp.Level);
	}

	void OnClose()
	{
		DynamicUI.GetInstance().DestroyUI(GUIDefines.UI_ASSET_ID.WeddingAgeList);
	}

	#endregion
}
