/*
 * UI handlers that quit the app or accept an update download without Wi-Fi.
 */
using UnityEngine;

public class LogoUIEvent : MonoBehaviour
{
	private void OnQuitGame()
	{
		Application.Quit();
	}

	private void OnAcceptUpdate()
	{
		LogoLogic.ShowNoWifiUpdate(false);
		ConfigUpdate.Instance.OnNonWifiDownloadOK();
	}
}
