using UnityEngine;

/// <summary>
/// The red-packet gift effect of the public UI: shown on its own, or shown for a number of
/// seconds and then hidden again.
/// </summary>
public class RedPacketEffectCtrl : MonoBehaviour
{
	public bool Visible
	{
		set
		{
			CancelInvoke("HidePresentGroup");
			gameObject.SetActive(value);
		}
	}

	public void ShowPresentGroup(float showTime)
	{
		Visible = true;
		Invoke("HidePresentGroup", showTime);
	}

	private void HidePresentGroup()
	{
		gameObject.SetActive(false);
	}
}
