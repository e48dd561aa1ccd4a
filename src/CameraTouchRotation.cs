/*
 * Turns this object by screen swipes: horizontal swipe movement yaws it and, when enabled,
 * vertical movement pitches it, both scaled by Speed. The swipe handler is attached to EasyTouch
 * while the component is enabled and skips the finger that drives the player joystick found in
 * Start. After each rotation it clamps pitch, optionally clamps yaw, and removes roll.
 */
using UnityEngine;
using System.Runtime.CompilerServices;

/// <summary>
/// 触屏控制镜头旋转
/// </summary>
public class CameraTouchRotation : MonoBehaviour
{
    public float Speed = 0.3f;

    public float AngleDownLimit = -40.0f;
    public float AngleUpLimit = 50.0f;

    public float AngleYMinLimit = -90.0f;
    public float AngleYMaxLimit = 135.0f;

    private Transform CachedTransform;
    private EasyJoystick PlayerJoystick;

    private Vector3 DeltaPos;
    private Vector3 EulerAngle;

	private bool m_verticalMoveEnabled;//是否开启垂直旋转，外部接口 控制开关
	private bool m_HMoveEnabled;//是否开启水平旋转，外部接口 控制开关
    [MethodImpl(MethodImplOptions.NoInlining)]
    void Start()
    {
        CachedTransform = transform;

        GameObject controlObj = GameObject.Find("/PlayerMoveGroup");
        if (null != controlObj)
        {
            PlayerJoystick = controlObj.GetComponent<EasyJoystick>();
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnEnable()
    {
        // Paired with the removals in OnDisable and OnDestroy; removing a handler that is not
        // attached does nothing, so both can run without effect.
        EasyTouch.On_Swipe += On_Swipe;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnDisable()
    {
        EasyTouch.On_Swipe -= On_Swipe;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnDestroy()
    {
        EasyTouch.On_Swipe -= On_Swipe;
    }

    //触发滑动事件
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void On_Swipe(Gesture gesture)
    {
		//左右滑动屏幕添加旋转
        if (null != PlayerJoystick && PlayerJoystick.JoyStickIndex == gesture.fingerIndex)
        {
            return;
        }

		// Vertical rotation stays off until SetVerticalMoveEnabled(true) is called, since the flag
		// starts false.
		float delta_pos_y = m_verticalMoveEnabled ? gesture.deltaPosition.y * Speed : 0;
        DeltaPos.Set(delta_pos_y, gesture.deltaPosition.x * Speed, 0);

        CachedTransform.Rotate(DeltaPos, Space.Self);

        EulerAngle = CachedTransform.eulerAngles;
        // eulerAngles gives 0..360, so pitch is made signed before clamping and wrapped back
        // afterwards. For example, 300 becomes -60, is clamped to -40 and stored as 320, while 350
        // becomes -10 and stays 350.
        if (EulerAngle.x > 180)
        {
            EulerAngle.x = EulerAngle.x - 360;
        }
        if (EulerAngle.x < AngleDownLimit)
        {
            EulerAngle.x = AngleDownLimit;
        }
        else if (EulerAngle.x > AngleUpLimit)
        {
            EulerAngle.x = AngleUpLimit;
        }
		if(EulerAngle.x < 0)
        {
			EulerAngle.x += 360;
        }

		if(EulerAngle.y > 180)
		{
			EulerAngle.y -= 360;
		}
		else if(EulerAngle.y > 360)
		{
			EulerAngle.y -= 360;
		}


		// Yaw is limited only while horizontal turning is off. Yaw is in -180..180 here, so it is
		// clamped to the -90..135 range.
		if(!m_HMoveEnabled)
		{
	        if (EulerAngle.y > AngleYMaxLimit)
	        {
	            EulerAngle.y = AngleYMaxLimit;
	        }
	        if (EulerAngle.y < AngleYMinLimit)
	        {
	            EulerAngle.y = AngleYMinLimit;
	        }
		}

        // Local rotations about tilted axes build up roll; zeroing z keeps the view level.
        EulerAngle.z = 0;

        CachedTransform.eulerAngles = EulerAngle;
    }

	/// <summary>
	/// 接口：设置是否开启垂直旋转
	/// </summary>
	/// <param name="isEnabled">If set to <c>true</c> enable.</param>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void SetVerticalMoveEnabled(bool isEnabled)
	{
		m_verticalMoveEnabled = isEnabled;
	}

	/// <summary>
	/// 设置开启水平旋转
	/// </summary>
	/// <param name="canMove">If set to <c>true</c> can move.</param>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void SetHorizontalMoveEnabled(bool canMove)
	{
		// True lifts the yaw limit; horizontal swipes rotate the view either way.
		m_HMoveEnabled = canMove;
	}
}
