/*
 * Forwards the password popup's close and confirm clicks to InputPasswordMgr.
 */
using UnityEngine;


public class InputPasswordEvent : MonoBehaviour {

	void OnClose()
	{
		InputPasswordMgr.Instance.CloseUI();
	}
	void OnOK()
	{
		InputPasswordMgr.Instance.OnOK();
	}
}
