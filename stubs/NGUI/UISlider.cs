// Replacement for NGUI's UISlider, written from the callers in src: it keeps sliderValue (0..1), sizes its foreground
// to the value (a filled sprite's fillAmount, another widget's horizontal scale, from the foreground's full scale),
// puts the thumb at the foreground's end as NGUI does, and calls onValueChange and sends functionName
// (OnSliderChange) to eventReceiver when the value changes.
using UnityEngine;

public class UISlider : MonoBehaviour
{
	public delegate void OnValueChange(float val);

	public Transform foreground;
	public Transform thumb;
	public GameObject eventReceiver;
	public string functionName = "OnSliderChange";
	public OnValueChange onValueChange;

	float mValue = 1f;
	Vector3 mSize = Vector3.zero;

	public float sliderValue
	{
		get { return mValue; }
		set
		{
			float v = Mathf.Clamp01(value);
			if (mValue == v) return;
			mValue = v;
			if (foreground != null)
			{
				if (mSize == Vector3.zero) mSize = foreground.localScale;
				Vector3 scale = mSize;
				scale.x *= v;
				UIFilledSprite filled = foreground.GetComponent<UIFilledSprite>();
				if (filled != null) filled.fillAmount = v; else foreground.localScale = scale;
				if (thumb != null)
				{
					Vector3 pos = thumb.localPosition;
					pos.x = scale.x;
					thumb.localPosition = pos;
				}
			}
			if (onValueChange != null) onValueChange(mValue);
			if (eventReceiver != null && !string.IsNullOrEmpty(functionName))
				eventReceiver.SendMessage(functionName, mValue, SendMessageOptions.DontRequireReceiver);
		}
	}
}
