using UnityEngine;

/// <summary>
/// Base of the chat label widgets (sprite, texture, link ...): a click on the widget sends
/// functionName to target with the widget's userData.
/// </summary>
public class UILabelMessage : MonoBehaviour
{
	public GameObject target;
	public string functionName;
	public string userData;

	void OnClick()
	{
		if (string.IsNullOrEmpty(functionName)) return;
		GameObject go = (target != null) ? target : gameObject;
		go.SendMessage(functionName, userData, SendMessageOptions.DontRequireReceiver);
	}
}
