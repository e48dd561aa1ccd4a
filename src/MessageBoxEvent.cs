/*
 * Forwards hide, cancel and OK events to the MessageBox instance.
 */
using UnityEngine;


public class MessageBoxEvent : MonoBehaviour {
	void OnHide() {
		MessageBox.Instance.Hide();
	}

	void OnCancel() {
		MessageBox.Instance.Cancel();
	}

	void OnOK() {
		MessageBox.Instance.OK();
	}
}
