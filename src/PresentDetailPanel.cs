using UnityEngine;

/// <summary>
/// The business card's present panel: the received and the sent present lists.
/// </summary>
public class PresentDetailPanel : MonoBehaviour
{
	/// <summary> Removes the entries of both lists; they are queried again when the panel opens. </summary>
	public void ClearListData()
	{
		foreach (PresentRecvInfoSummary item in GetComponentsInChildren<PresentRecvInfoSummary>(true))
		{
			Destroy(item.gameObject);
		}
		foreach (PresentSendInfoSummary item in GetComponentsInChildren<PresentSendInfoSummary>(true))
		{
			Destroy(item.gameObject);
		}
	}
}
