// Replacement for the EasyTouch plug-in, written from the callers in src: each frame it reads the mouse (finger 0)
// and, with two touches, the pinch, and raises On_TouchStart, On_Swipe (while the pointer moves down), On_TouchUp,
// On_PinchIn and On_PinchOut.
using UnityEngine;

public class EasyTouch : MonoBehaviour
{
	public delegate void TouchHandler(Gesture gesture);

	public static event TouchHandler On_TouchStart;
	public static event TouchHandler On_TouchUp;
	public static event TouchHandler On_Swipe;
	public static event TouchHandler On_PinchIn;
	public static event TouchHandler On_PinchOut;

	public bool enable = true;

	bool mDown = false;
	Vector2 mLastPos;
	float mLastPinch = -1f;

	static Vector2 MousePos()
	{
		Vector3 m = Input.mousePosition;
		return new Vector2(m.x, m.y);
	}

	void Update()
	{
		if (!enable) return;
		if (Input.touchCount >= 2)
		{
			Vector2 a = Input.GetTouch(0).position;
			Vector2 b = Input.GetTouch(1).position;
			float dist = (a - b).magnitude;
			if (mLastPinch >= 0f && dist != mLastPinch)
			{
				Gesture g = new Gesture();
				g.fingerIndex = 0;
				g.position = new Vector2((a.x + b.x) * 0.5f, (a.y + b.y) * 0.5f);
				g.deltaPinch = Mathf.Abs(dist - mLastPinch);
				TouchHandler handler = dist < mLastPinch ? On_PinchIn : On_PinchOut;
				if (handler != null) handler(g);
			}
			mLastPinch = dist;
			return;
		}
		mLastPinch = -1f;

		Vector2 pos = MousePos();
		if (Input.GetMouseButtonDown(0))
		{
			mDown = true;
			mLastPos = pos;
			Raise(On_TouchStart, pos, Vector2.zero);
		}
		else if (mDown && pos != mLastPos)
		{
			Raise(On_Swipe, pos, pos - mLastPos);
			mLastPos = pos;
		}
		if (Input.GetMouseButtonUp(0) && mDown)
		{
			mDown = false;
			Raise(On_TouchUp, pos, pos - mLastPos);
		}
	}

	static void Raise(TouchHandler handler, Vector2 pos, Vector2 delta)
	{
		if (handler == null) return;
		Gesture g = new Gesture();
		g.fingerIndex = 0;
		g.position = pos;
		g.deltaPosition = delta;
		handler(g);
	}
}
