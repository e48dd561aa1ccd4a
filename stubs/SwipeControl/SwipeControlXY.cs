// Replacement for the SwipeControl plug-in's SwipeControlXY, written from the callers in src: while pressed, the
// pointer's movement, in steps of pxDistBetweenValues pixels, moves its value within 0..maxValue; smoothValue follows
// the value a bit each frame and settles on whole steps once released.
using UnityEngine;

public class SwipeControlXY : MonoBehaviour
{
	public Vector2 maxValue = Vector2.zero;
	public Vector2 pxDistBetweenValues = new Vector2(100f, 100f);
	public Vector2 smoothValue = Vector2.zero;

	Vector2 mValue = Vector2.zero;
	Vector2 mPressValue;
	Vector2 mPressPos;
	bool mPressed = false;

	static Vector2 MousePos()
	{
		Vector3 m = Input.mousePosition;
		return new Vector2(m.x, m.y);
	}

	public void Setup()
	{
		mValue = new Vector2(Mathf.Clamp(mValue.x, 0f, maxValue.x), Mathf.Clamp(mValue.y, 0f, maxValue.y));
		smoothValue = mValue;
	}

	public void SetPress(bool press)
	{
		mPressed = press;
		if (press)
		{
			mPressPos = MousePos();
			mPressValue = mValue;
		}
		else
		{
			mValue = new Vector2(Mathf.Round(mValue.x), Mathf.Round(mValue.y));
		}
	}

	void Update()
	{
		if (mPressed)
		{
			Vector2 d = MousePos() - mPressPos;
			float x = pxDistBetweenValues.x != 0f ? mPressValue.x - d.x / pxDistBetweenValues.x : mPressValue.x;
			float y = pxDistBetweenValues.y != 0f ? mPressValue.y + d.y / pxDistBetweenValues.y : mPressValue.y;
			mValue = new Vector2(Mathf.Clamp(x, 0f, maxValue.x), Mathf.Clamp(y, 0f, maxValue.y));
		}
		float t = Mathf.Clamp01(Time.deltaTime * 10f);
		smoothValue = new Vector2(Mathf.Lerp(smoothValue.x, mValue.x, t), Mathf.Lerp(smoothValue.y, mValue.y, t));
	}
}
