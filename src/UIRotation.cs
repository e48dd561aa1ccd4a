using UnityEngine;

/// <summary>
/// Turns a UI object about its z axis; UIAnimation uses its styles: Smooth turns at a speed in
/// degrees per second, Frame turns a fixed step at each interval.
/// </summary>
public class UIRotation : MonoBehaviour
{
	public enum UIRotationStyle
	{
		Smooth,
		Frame,
	}
}
