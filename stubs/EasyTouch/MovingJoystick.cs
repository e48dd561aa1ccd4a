// Replacement for EasyJoystick's MovingJoystick, written from the callers in src: the state of a joystick move.
using UnityEngine;

public class MovingJoystick
{
	public Vector2 joystickAxis;
}
