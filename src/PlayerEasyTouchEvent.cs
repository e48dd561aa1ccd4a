/*
 * Turns joystick drags and short screen taps into movement of the player character. Joystick
 * events set a joystick state, turn the child mesh relative to the camera's yaw, and report the
 * travelled segment at intervals. A tap steers toward another player hit on the Player layer, or
 * else toward a point hit on the Walk layer. ClickMoveTo stores a velocity and a time budget, and
 * Update spends them through the CharacterController until the time runs out or a side collision
 * occurs. Both modes share m_MovingState, m_Rotation and the ground-effect instance, and every
 * stop path disables the controller, plays idle and sends a stop message.
 */
using UnityEngine;

public class PlayerEasyTouchEvent : MonoBehaviour
{
    private enum EMovingState
    {
        None,
        JoystickMove,
        ClickMove,
    }
  
    public float                        ClickMoveSpeed;                     // 点击移动速度/m
    public float                        ClickMoveGravity;                   // 重力
    private DancePlayer                 m_DancePlayer;                      // 角色
    private Transform                   m_CachedTransform;                  // 默认transform
    private Transform                   m_CameraAxis;                       // 相机自转轴
    private Transform                   m_ChildMeshTransform;               // Mesh
    private CharacterController         m_Character;                        // CharacterController组件
    private GameObject                  m_ClickGroundEffectPrefab;          // 点击地面时显示的预设
    private GameObject                  m_ClickGroundEffectInst;            // 点击地面时显示的预设实例
    private EasyJoystick                m_PlayerJoystick;                   // 角色摇杆
    private Animation[]                 m_listAnimation;                    // 动作组件
    /// <summary>
    /// Reference direction for Vector2.Angle; that angle is unsigned (0 to 180), so callers flip it
    /// to 0 to 360 using the sign of x.
    /// </summary>
    private Vector2                     m_Up = new Vector2(0, 1);           // 向上的方向
    /// <summary>
    /// Shared by joystick and click steering; only its y component is ever written.
    /// </summary>
    private Vector3                     m_Rotation = new Vector3(0,0,0);    // 控制转动
    private int                         m_iWalkLayerMask;                   // 摇杆可以行走的地形掩码
    private int                         m_iPlayerLayerMask;                 // 玩家模型的掩码
    private EMovingState                m_MovingState = EMovingState.None;  // 移动的状态
    /// <summary>
    /// Velocity per second: horizontal speed along the move direction, with y set to minus
    /// ClickMoveGravity so the controller keeps pressing down.
    /// </summary>
    private Vector3                     m_ClickMoveDelta;                   // 点击移动的偏移量
    /// <summary>
    /// Seconds of click movement left; Update counts it down and ends the move at zero or below.
    /// </summary>
    private float                       m_fClickMoveTime;                   // 点击移动所用的时间
    private Vector2                     m_XZVector = new Vector2(0, 0);     // X-Z平面向量
    private Vector2                     m_TouchDownPos = new Vector2(0, 0); // 按下的位置
    private float                       m_JoystickSendMsgTime = 0.2f;       // 摇杆发送消息间隔
    private float                       m_ClickSendMsgTime = 0.5f;          // 点击发送消息间隔
    /// <summary>
    /// Realtime deadline for the next periodic joystick report in Update.
    /// </summary>
    private float                       m_JoystickTime;                     // 摇杆时时间
    /// <summary>
    /// Start of the segment reported on the next joystick report; it is reset after each report.
    /// </summary>
    private Vector3                     m_JoystickStartPos;                 // 摇杆控制开始点
    private bool                        m_bClickPlayerMoveTo = true;        // 可以点击人物来移动

    public bool IsMoving()
    {
        // True for both joystick and click movement.
        return EMovingState.None != m_MovingState;
    }

    public float GetClickSendMsgTime()
    {
        return m_ClickSendMsgTime;
    }

    // Use this for initialization
    void Start ()
    {
        // References are looked up once here; every later use checks them for null, so missing
        // scene objects only disable the features that need them.
        m_iPlayerLayerMask = LayerMask.GetMask("Player");
        m_Character = GetComponent<CharacterController>();
        m_DancePlayer = GetComponent<DancePlayer>();
        m_CachedTransform = transform;
        m_ChildMeshTransform = m_CachedTransform.FindChild("Mesh");
        GameObject obj = GameObject.Find("/PlayerMoveGroup");
        if (null != obj)
        {
            m_PlayerJoystick = obj.GetComponent<EasyJoystick>();
        }
        obj = GameObject.Find("/CameraAxis");
        if (null != obj)
        {
            m_CameraAxis = obj.transform;
        }
        m_iWalkLayerMask = LayerMask.GetMask("Walk");
        // Outside the running game only the Animation components are collected; in the game the
        // loader's values replace the field initializers and the public inspector values.
        if (!GlobalValue.IsGameRunning)
        {
            m_listAnimation = GetComponentsInChildren<Animation>();
        }
        else
        {
            DataLoader loader = DataLoader.GetInstance();
            m_JoystickSendMsgTime = loader.GetDefaultIniFloat("PlayerMove", "JoystickTime", 1.0f);
            m_ClickSendMsgTime = loader.GetDefaultIniFloat("PlayerMove", "ClickTime", 0.5f);
            ClickMoveSpeed = loader.GetDefaultIniFloat("PlayerMove", "MoveSpeed", 2.0f);
            ClickMoveGravity = loader.GetDefaultIniFloat("PlayerMove", "Gravity", 1.0f);
        }
        m_ClickGroundEffectPrefab = null;
        m_ClickGroundEffectInst = null;
    }

    // 停止角色移动
    public void StopMove(bool bPlayIdle = false)
    {
        // Clearing the state first stops the click branch in Update from moving the controller
        // again on this frame.
        m_MovingState = EMovingState.None;
        EnableCharacterController(false);
        if (bPlayIdle)
        {
            PlayIdleAnimation();
        }
        DeleteClickGroundEffectInst();
        // The only stop path that passes true; the joystick-end and Update paths pass false.
        PlayerMove.GetInstance().Send_CSStopMoveMsg(true);
    }

    // 设置点击地面显示的特效预设
    public void SetClickGroundEffectPrefab(GameObject Obj)
    {
        m_ClickGroundEffectPrefab = Obj;
        // Clearing the prefab also removes any effect still shown, so no instance outlives its
        // prefab.
        if ( null == m_ClickGroundEffectPrefab && null != m_ClickGroundEffectInst )
        {
            DeleteClickGroundEffectInst();
        }
    }

    // 删除点击地面显示的特效实例
    void DeleteClickGroundEffectInst()
    {
        while (null != m_ClickGroundEffectInst)
        {
            DestroyImmediate(m_ClickGroundEffectInst);
            m_ClickGroundEffectInst = null;
        }
    }

    // 播放静止动画
    void PlayIdleAnimation()
    {
        if (GlobalValue.IsGameRunning)
        {
            if (null != m_DancePlayer)
            {
                m_DancePlayer.PlayIdleAnimation();
            }
        }
        else
        {
            PlayAnimationInEditor(8);
        }
    }

    // 播放移动动画
    void PlayMoveAnimation()
    {
        if (GlobalValue.IsGameRunning)
        {
            if (null != m_DancePlayer)
            {
                m_DancePlayer.PlayMovingAnimation();
            }
        }
        else
        {
            PlayAnimationInEditor(621);
        }
    }

    // 在编辑器中播放动画
    void PlayAnimationInEditor(int iId)
    {
    }

    // 开启事件
    void OnEnable()
    {
        // Handlers are static events, so they are removed again in both OnDisable and OnDestroy;
        // removing a delegate that is not subscribed has no effect in C#.
        EasyJoystick.On_JoystickMove += On_JoystickMove;
        EasyJoystick.On_JoystickMoveStart += On_JoystickMoveStart;
        EasyJoystick.On_JoystickMoveEnd += On_JoystickMoveEnd;
        EasyTouch.On_TouchStart += On_TouchStart;
        EasyTouch.On_TouchUp += On_TouchUp;
    }

    // 关闭事件
    void OnDisable()
    {
        ClearTouchEventHandle();
    }

    // 禁用事件
    void OnDestroy()
    {
        ClearTouchEventHandle();
    }

    // 清空事件
    void ClearTouchEventHandle()
    {
        EasyTouch.On_TouchUp -= On_TouchUp;
        EasyJoystick.On_JoystickMove -= On_JoystickMove;
        EasyJoystick.On_JoystickMoveEnd -= On_JoystickMoveEnd;
        EasyJoystick.On_JoystickMoveStart -= On_JoystickMoveStart;
        EasyTouch.On_TouchStart -= On_TouchStart;
    }

    // 摇杆开始移动
    void On_JoystickMoveStart(MovingJoystick move)
    {
        if ( GlobalValue.IsGameRunning )
        {
            // Starts a new reported segment at the current position and schedules the first
            // periodic report one interval from now.
            m_JoystickStartPos = m_CachedTransform.position;
            m_JoystickTime = Time.realtimeSinceStartup + m_JoystickSendMsgTime;
        }
        DeleteClickGroundEffectInst();
    }

    // 摇杆移动结束
    void On_JoystickMoveEnd(MovingJoystick move)
    {
        // Only a joystick move is ended here; an active click move is left running.
        switch( m_MovingState )
        {
            case EMovingState.JoystickMove:
                m_MovingState = EMovingState.None;
                EnableCharacterController(false);
                PlayIdleAnimation();
                PlayerMove.GetInstance().Send_CSStopMoveMsg(false);
                break;
            default:
                break;
        }
        // Sends the last stretch since the previous periodic report, even when the state was not
        // JoystickMove.
        if ( GlobalValue.IsGameRunning )
        {
            PlayerMove.GetInstance().Send_ClickMoveMsg(m_JoystickStartPos, m_CachedTransform.position);
        }
    }

    // 摇杆移动
    void On_JoystickMove(MovingJoystick move)
    {
        // While riding with another player the joystick is ignored, and the state is left as it
        // was.
        if (GlobalValue.IsGameRunning && null != m_DancePlayer && m_DancePlayer.IsRideToOther())
        {
            return;
        }
        // Setting JoystickMove also stops any click move, since Update only advances ClickMove.
        m_MovingState = EMovingState.JoystickMove;
        EnableCharacterController(true);
        PlayMoveAnimation();
        if (null != m_ChildMeshTransform && null != m_CameraAxis)
        {
            // Example: axis (1, 0) gives 90, flipped to 270 because x > 0, so m_Rotation.y = 360 -
            // 270 + 180 = 270; axis (0, 1) gives 0 and a y of 540, which is 180.
            float byAngle = Vector2.Angle(m_Up, move.joystickAxis);
            if (move.joystickAxis.x > 0)
            {
                byAngle = 360 - byAngle;
            }
            m_Rotation.y = 360 - byAngle + 180;
            Vector3 euler = m_CameraAxis.eulerAngles;
            // Keeps only the camera's yaw, so the mesh stays upright and the joystick direction is
            // applied relative to where the camera faces.
            euler.z = euler.x = 0;
            m_ChildMeshTransform.eulerAngles = euler;
            m_ChildMeshTransform.Rotate(m_Rotation);
            if (null != m_DancePlayer)
            {
                m_DancePlayer.UpdateRideRotation(m_ChildMeshTransform.localRotation);
            }
        }
    }

    // 按下手指
    void On_TouchStart(Gesture gesture)
    {
        // 操作摇杆的手指不处理
        if (null != m_PlayerJoystick && m_PlayerJoystick.JoyStickIndex == gesture.fingerIndex)
        {
            return;
        }

        // Stored so On_TouchUp can tell a tap from a drag.
        m_TouchDownPos = gesture.position;
    }

    // 抬起手指
    void On_TouchUp(Gesture gesture)
    {
        // 操作摇杆的手指不处理
        if (null != m_PlayerJoystick)
        {
            if (m_PlayerJoystick.JoyStickIndex == gesture.fingerIndex)
            {
                return;
            }
        }

        // 没有角色控制器则不处理
        if (null == m_Character)
        {
            return;
        }

        // 如果按下手指和抬起手指屏幕坐标偏移超过5个像素则不移动角色
        if (Mathf.Abs(m_TouchDownPos.x - gesture.position.x) > 5 || Mathf.Abs(m_TouchDownPos.y - gesture.position.y) > 5)
        {
            return;
        }

        // Tap test: down at (100, 100) and up at (104, 106) differ by 6 in y, more than 5, so the
        // tap was already dropped above.
        RaycastHit ray;
        Ray rayCam;
        // When CheckSendMsg returns false the tap is dropped, which limits click moves to the
        // interval in m_ClickSendMsgTime.
        if (GlobalValue.IsGameRunning && !CommonHeader.CheckSendMsg(353, m_ClickSendMsgTime))
        {
            return;
        }

        if (GlobalValue.IsGameRunning && null != m_DancePlayer && m_DancePlayer.IsRideToOther())
        {
            return;
        }
        // The same screen ray, up to 100 units long, is tested against the Player layer first and
        // then the Walk layer.
        rayCam = Camera.main.ScreenPointToRay(gesture.position);
        // 是否点击了玩家
        if (m_bClickPlayerMoveTo && Physics.Raycast(rayCam, out ray, 100, m_iPlayerLayerMask)
            && null != ray.collider)
        {
            DancePlayer pCharacter = NGUITools.FindInParents<DancePlayer>(ray.collider.gameObject);
            // Hitting the controlled player itself falls through to the ground test below.
            if( null != pCharacter && !pCharacter.IsControlPlayer() )
            {
                ClickMoveTo(pCharacter.PlayerWorldPos, true);
                EventMgr.Instance.FireEvent(EEventType.Ground_SceneSelPlayer, pCharacter.CharId);
                return;
            }
        }
        // 是否点击了地面
        if (Physics.Raycast(rayCam, out ray, 100, m_iWalkLayerMask))
        {
            ClickMoveTo(ray.point, false);
        }
    }

    // 启用角色控制器
    void EnableCharacterController(bool bEnabled)
    {
        // Outside the running game the controller's enabled flag is never changed.
        if( GlobalValue.IsGameRunning )
        {
            if (null != m_Character)
            {
                m_Character.enabled = bEnabled;
            }
        }
    }

    // 点击移动
    public void ClickMoveTo(Vector3 ClickPos, bool bTargetIsPlayer)
    {
        Vector3 worldPos = m_CachedTransform.position;
        Vector3 targetPos = ClickPos;
        // Distances and direction are measured on the ground plane only.
        worldPos.y = targetPos.y = 0;
        if (bTargetIsPlayer)
        {
            // 如果距离太近则不会跑过去
            float distance = Vector3.Distance(worldPos, targetPos);
            // Example: from the origin to a player at (3, 0, 4) the distance is 5, above 0.5, so
            // the move goes ahead.
            if (distance <= 0.5f)
            {
                return;
            }
            Vector3 dir = worldPos - targetPos;
            dir.Normalize();
            // Stops 0.5 short of the other player: (3, 0, 4) moves back along (-0.6, 0, -0.8) to
            // (2.7, 0, 3.6), 4.5 away.
            targetPos += dir * 0.5f;
        }
        float fDistance = Vector3.Distance(worldPos, targetPos);
        // With the 4.5 above and a speed of 2 the move lasts 2.25 seconds, and the velocity is
        // (1.2, -gravity, 1.6).
        m_fClickMoveTime = fDistance / ClickMoveSpeed;
        Vector3 moveDir = targetPos - worldPos;
        moveDir.Normalize();
        m_ClickMoveDelta = moveDir * ClickMoveSpeed;
        m_ClickMoveDelta.y = -ClickMoveGravity;
        if (null != m_ChildMeshTransform)
        {
            m_XZVector.Set(moveDir.x, moveDir.z);
            // Same angle mapping as the joystick handler, but written to localRotation without the
            // camera's yaw, because the direction is already in world space.
            float byAngle = Vector2.Angle(m_Up, m_XZVector);
            if (m_XZVector.x > 0)
            {
                byAngle = 360 - byAngle;
            }
            m_Rotation.y = 360 - byAngle + 180;
            Quaternion rotation = Quaternion.Euler(m_Rotation);
            m_ChildMeshTransform.localRotation = rotation;
            if( null!=m_DancePlayer )
            {
                m_DancePlayer.UpdateRideRotation(rotation);
            }
        }
        m_MovingState = EMovingState.ClickMove;
        PlayMoveAnimation();
        EnableCharacterController(true);
        // Any previous effect is removed before a new one is placed at the unmodified click point,
        // so at most one instance exists.
        DeleteClickGroundEffectInst();
        if (null != m_ClickGroundEffectPrefab)
        {
            m_ClickGroundEffectInst = Instantiate(m_ClickGroundEffectPrefab) as GameObject;
            m_ClickGroundEffectInst.transform.position = ClickPos;
        }
        if (GlobalValue.IsGameRunning)
        {
            // Reports the start position and the raw click point, not the target shortened near a
            // player.
            PlayerMove.GetInstance().Send_ClickMoveMsg(m_CachedTransform.position, ClickPos);
        }
    }

    // 每帧刷新
    void Update ()
    {
        if (m_MovingState == EMovingState.ClickMove)
        {
            if (null == m_Character)
            {
                return;
            }
            // Move scales the per-second delta by the frame time; the gravity part keeps the
            // character on sloped ground.
            CollisionFlags flags = m_Character.Move(m_ClickMoveDelta * Time.deltaTime);
            // Hitting a wall sideways ends the move early instead of sliding for the rest of the
            // time.
            if((flags & CollisionFlags.Sides) != 0)
            {
                m_MovingState = EMovingState.None;                    
            }
            m_fClickMoveTime -= Time.deltaTime;
            if (m_fClickMoveTime <= 0)
            {
                m_MovingState = EMovingState.None;
            }
            // Either stop cause above falls into this single clean-up block.
            if (EMovingState.None == m_MovingState)
            {
                EnableCharacterController(false);
                PlayIdleAnimation();
                DeleteClickGroundEffectInst();
                PlayerMove.GetInstance().Send_CSStopMoveMsg(false);
            }
        }
        else if (m_MovingState == EMovingState.JoystickMove && GlobalValue.IsGameRunning
            && Time.realtimeSinceStartup > m_JoystickTime)
        {
            // Reports the segment covered since the last report, then starts the next one here so
            // the segments join end to end.
            PlayerMove.GetInstance().Send_ClickMoveMsg(m_JoystickStartPos, m_CachedTransform.position);
            m_JoystickTime = Time.realtimeSinceStartup + m_JoystickSendMsgTime;
            m_JoystickStartPos = m_CachedTransform.position;
        }
    }
}
