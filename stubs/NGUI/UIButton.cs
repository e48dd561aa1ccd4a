// Replacement for NGUI's UIButton, written from the callers in src: a button is enabled while its collider is, and
// shows disabledColor on its target widget while it is not.
using UnityEngine;

public class UIButton : UIButtonColor
{
	public Color disabledColor = Color.gray;

	public bool isEnabled
	{
		get
		{
			Collider col = GetComponent<Collider>();
			return col != null && col.enabled;
		}
		set
		{
			Collider col = GetComponent<Collider>();
			if (col == null) return;
			col.enabled = value;
			UpdateColor(value, false);
		}
	}

	/// <summary>Gives the target widget its normal or its disabled colour (at once; there is no fade here).</summary>
	public void UpdateColor(bool shouldBeEnabled, bool immediate)
	{
		UIWidget w = targetWidget;
		if (w != null) w.color = shouldBeEnabled ? defaultColor : disabledColor;
	}
}
