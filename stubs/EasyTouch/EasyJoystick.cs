// Replacement for the EasyJoystick plug-in, written from the callers in src. It keeps its settings and the NGUI
// pieces it is drawn with; it has no touch zone here, so no finger holds it and its move events are never raised.
using UnityEngine;

public class EasyJoystick : MonoBehaviour
{
	public delegate void JoystickMoveHandler(MovingJoystick move);

	public static event JoystickMoveHandler On_JoystickMoveStart;
	public static event JoystickMoveHandler On_JoystickMove;
	public static event JoystickMoveHandler On_JoystickMoveEnd;

	public bool enable = true;
	/// <summary>The finger that holds the joystick, -1 when none.</summary>
	public int JoyStickIndex = -1;
	public Vector2 speed = Vector2.one;
	public float xAxisGravity = 0f;
	public float yAxisGravity = 0f;
	public bool showZone = true;
	public bool showTouch = true;
	public bool showDeadZone = true;
	public Transform XAxisTransform;
	public Transform YAxisTransform;

	Transform mGroupRoot;
	Transform mAreaTrans;
	Transform mTouchTrans;
	Transform mDeadTrans;

	/// <summary>The NGUI objects that draw the joystick: its group, area, knob and dead zone.</summary>
	public void SetNGUITransfrom(Transform groupRoot, Transform areaTrans, Transform touchTrans, Transform deadTrans)
	{
		mGroupRoot = groupRoot;
		mAreaTrans = areaTrans;
		mTouchTrans = touchTrans;
		mDeadTrans = deadTrans;
	}

}
