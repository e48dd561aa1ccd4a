// Replacement for NGUI's UICheckbox, written from the callers in src: it keeps isChecked, toggles on click, and on a
// change calls onStateChange and sends functionName (OnActivate) with the new state to eventReceiver (or, when none is
// set, to its own object), as NGUI does.
using UnityEngine;

public class UICheckbox : MonoBehaviour
{
	public delegate void OnStateChange(bool state);

	public GameObject eventReceiver;
	public string functionName = "OnActivate";
	public OnStateChange onStateChange;

	bool mChecked = false;

	public bool isChecked
	{
		get { return mChecked; }
		set { Set(value, true); }
	}

	void OnClick()
	{
		if (enabled) isChecked = !isChecked;
	}

	/// <summary>Sets the state; notify tells whether the change is reported (delegate and message).</summary>
	public void Set(bool state, bool notify)
	{
		if (mChecked == state) return;
		mChecked = state;
		if (!notify) return;
		if (onStateChange != null) onStateChange(mChecked);
		GameObject target = eventReceiver != null ? eventReceiver : gameObject;
		if (!string.IsNullOrEmpty(functionName))
			target.SendMessage(functionName, mChecked, SendMessageOptions.DontRequireReceiver);
	}

	/// <summary>Sets the state without reporting it.</summary>
	public void SetCheckState(bool state)
	{
		Set(state, false);
	}
}
