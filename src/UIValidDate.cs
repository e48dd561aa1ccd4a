using UnityEngine;

/// <summary>
/// Shows an item's valid time (one day ... forever) on its label.
/// </summary>
public class UIValidDate : MonoBehaviour
{
	public UILabel label;

	public void SetValidDate(IxbeLix.EValidTimeType timeType)
	{
		if (label == null) label = GetComponent<UILabel>();
		if (label != null) label.text = GlobalFunction.GetTimeLimitStr((int)timeType);
	}
}
