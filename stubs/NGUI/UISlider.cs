// Replacement for NGUI's UISlider, written from the callers in src: it keeps sliderValue (0..1), sizes its foreground
// to the value (a filled sprite's fillAmount, another widget's scale along the direction, from the foreground's full
// scale), puts the thumb at the foreground's end as NGUI does, and calls onValueChange and sends functionName
// (OnSliderChange) to eventReceiver when the value changes.
using UnityEngine;

public class UISlider : MonoBehaviour
{
	public enum Direction
	{
		Horizontal,
		Vertical,
	}

	public delegate void OnValueChange(float val);

	public Transform foreground;
	public Transform thumb;
	public Direction direction = Direction.Horizontal;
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
				if (direction == Direction.Horizontal) scale.x *= v; else scale.y *= v;
				UIFilledSprite filled = foreground.GetComponent<UIFilledSprite>();
				if (filled != null) filled.fillAmount = v; else foreground.localScale = scale;
				if (thumb != null)
				{
					Vector3 pos = thumb.localPosition;
					if (direction == Direction.Horizontal) pos.x = scale.x; else pos.y = scale.y;
					thumb.localPosition = pos;
				}
			}
			if (onValueChange != null) onValueChange(mValue);
			if (eventReceiver != null && !string.IsNullOrEmpty(functionName))
				eventReceiver.SendMessage(functionName, mValue, SendMessageOptions.DontRequireReceiver);
		}
	}
}
