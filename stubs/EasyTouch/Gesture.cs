// Replacement for EasyTouch's Gesture, written from the callers in src: what EasyTouch reports about one touch.
using UnityEngine;

public class Gesture
{
	public int fingerIndex;
	public Vector2 position;
	public Vector2 deltaPosition;
	public float deltaPinch;
}
