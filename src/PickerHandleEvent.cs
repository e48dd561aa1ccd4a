/*
 * Turns two-finger pinches and mouse-wheel scrolling on the handle into scale deltas for
 * PhotoPickHandleCtrl. Update keeps the last positions of the first two touches and, whenever
 * either one moves, sends the change in their distance. OnPress and Update share touchTwo, so the
 * starting positions are taken once when a second finger arrives.
 */
using UnityEngine;
using System.Runtime.CompilerServices;

[AddComponentMenu("welroro/PhotoPicker/PickerHandleEvent")]
public class PickerHandleEvent : MonoBehaviour
{
	public PhotoPickHandleCtrl ctrl;
	UIDragPanelContents dragContents;
	bool touchTwo = false;
	Vector2 vLastTouchPos1;
	Vector2 vLastTouchPos2;
	// Use this for initialization
	[MethodImpl(MethodImplOptions.NoInlining)]
	void Start()
	{
		dragContents = this.gameObject.GetComponent<UIDragPanelContents>();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	void OnPress(bool pressed)
	{
		if (pressed)
		{
			if (Input.touchCount == 2)
			{
				vLastTouchPos1 = Input.GetTouch(0).position;
				vLastTouchPos2 = Input.GetTouch(1).position;
			}

			touchTwo = true;
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	void Update()
	{
		// Dropping to one touch clears the flag, so the next two-finger gesture measures from
		// fresh positions instead of old ones.
		if (Input.touchCount <= 1)
		{
			touchTwo = false;
			return;
		}

		if (!touchTwo)
		{
			vLastTouchPos1 = Input.GetTouch(0).position;
			vLastTouchPos2 = Input.GetTouch(1).position;
			touchTwo = true;
		}

		if (Input.GetTouch(0).phase != TouchPhase.Moved && Input.GetTouch(1).phase != TouchPhase.Moved)
			return;

		Vector2 newPos1 = Input.GetTouch(0).position;
		Vector2 newPos2 = Input.GetTouch(1).position;
		// Example: fingers 100 apart that move to 130 apart give 30, sent as (30, 30). Pinching
		// inward gives a negative value.
		float val = getEnlargeSize(vLastTouchPos1, vLastTouchPos2, newPos1, newPos2);
		if (null != ctrl)
			ctrl.OnDragScale(new Vector2(val, val));

		vLastTouchPos1 = newPos1;
		vLastTouchPos2 = newPos2;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	void OnScroll(float delta)
	{
		// The wheel delta is scaled by 100, so 0.1 becomes (10, 10).
		if (null != ctrl)
			ctrl.OnDragScale(new Vector2(delta * 100, delta * 100));
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	float getEnlargeSize(Vector2 oP1, Vector2 oP2, Vector2 nP1, Vector2 nP2)
	{
		float oDis = Mathf.Sqrt((oP1.x - oP2.x) * (oP1.x - oP2.x) + (oP1.y - oP2.y) * (oP1.y - oP2.y));
		float nDis = Mathf.Sqrt((nP1.x - nP2.x) * (nP1.x - nP2.x) + (nP1.y - nP2.y) * (nP1.y - nP2.y));
		// This is the signed difference of the two Euclidean distances, not a ratio.
		return (nDis - oDis);
	}
}
