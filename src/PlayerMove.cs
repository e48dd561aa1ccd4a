/*
 * A single shared instance wires the local player's movement input (joystick, touch, virtual
 * screen) and the camera components it finds by scene path, switches them on and off together, and
 * relays click-move and stop-move network messages. Init has to run first. Until it does, every
 * component field is null and each method quietly skips the parts it cannot reach.
 * EnableOrDisableMove resets camera and player rotations, points the camera and joystick at the
 * controlled player or restores saved camera poses, and then hands the change to GroundRoom. The
 * Send methods build messages from positions, and the Recv methods ignore messages about the
 * locally controlled character and apply the rest to that player's PlayerMoveEvent.
 */
using UnityEngine;
using IxbeLix;
using Thrift.Collections;

public class PlayerMove
{
    /// <summary>
    /// These references stay null until Init, and any of them can stay null if its scene lookup or
    /// GetComponent fails. This is why every use below is null-checked.
    /// </summary>
    private GameObject						m_CameraAxis = null;
    private GameObject						m_CameraObject = null;
    private CameraFollow					m_CameraFollow = null;
    private CameraTouchRotation				m_CameraTouchRot = null;
    private CameraTwoFingerScale			m_CameraScale = null;
    private EasyJoystick					m_Joystick = null;
    private EasyTouch						m_EasyTouch = null;
    private VirtualScreen					m_VirtualScreen = null;
    
    /// <summary>
    /// Starts true and lets EnableOrDisableMove skip calls that would not change the state.
    /// </summary>
    private bool m_bMoveEnabled				= true;
    
    public PlayerMove()
    {
    }

    /// <summary>
    /// The instance is created eagerly when the type is first used. The constructor is still
    /// public, so other instances can exist but are never initialized through this accessor.
    /// </summary>
    private static PlayerMove s_Instance = new PlayerMove();
    public static PlayerMove GetInstance()
    {
        return s_Instance;
    }

    public void Init()
    {
        // A path that starts with "/" makes GameObject.Find match only a root-level object with
        // that name.
        GameObject MoveObj = GameObject.Find("/PlayerMoveGroup");
        if( null != MoveObj )
        {
            m_Joystick	= MoveObj.GetComponent<EasyJoystick>();
            m_EasyTouch = MoveObj.GetComponent<EasyTouch>();
            m_VirtualScreen = MoveObj.GetComponent<VirtualScreen>();
        }

        m_CameraAxis = GameObject.Find("/CameraAxis");
        if( null != m_CameraAxis )
        {
            m_CameraFollow	 = m_CameraAxis.GetComponent<CameraFollow>();
            m_CameraTouchRot = m_CameraAxis.GetComponent<CameraTouchRotation>();
        }

        m_CameraObject = GameObject.Find("/CameraAxis/MainCamera");
        if( null != m_CameraObject )
        {
            m_CameraScale = m_CameraObject.GetComponent<CameraTwoFingerScale>();
        }

        // These display flags are set again on every Init call, not only the first.
        if( null != m_Joystick )
        {
            m_Joystick.showZone      = true;
            m_Joystick.showTouch     = true;
            m_Joystick.showDeadZone  = true;
        }

    }

    public void SetNGUITransfrom( GameObject GroupRoot, GameObject AreaTrans, GameObject TouchTrans, GameObject DeadTrans )
    {

        if (null != m_Joystick)
        {
            // Missing GameObjects are passed on as null transforms instead of being rejected.
            m_Joystick.SetNGUITransfrom(null != GroupRoot ? GroupRoot.transform : null,
                                        null != AreaTrans ? AreaTrans.transform : null,
                                        null != TouchTrans ? TouchTrans.transform : null,
                                        null != DeadTrans ? DeadTrans.transform : null);
        }
    }

    public void EnableOrDisableMove(bool bEnable, bool bSelfOnly, bool bForceSet = false)
    {
        // Without bForceSet, asking for the current state returns here. That also skips the camera
        // reset and the GroundRoom call below.
        if ( m_bMoveEnabled == bEnable && !bForceSet    )
        {
            return;
        }
        m_bMoveEnabled = bEnable;

        if (null != m_Joystick)
        {
            m_Joystick.enable = bEnable;
        }

        if( null != m_EasyTouch )
        {
            m_EasyTouch.enable = bEnable;
        }

        if ( null != m_VirtualScreen )
        {
            m_VirtualScreen.enabled = bEnable;
        }

        if( null != m_CameraFollow )
        {
            m_CameraFollow.enabled = bEnable;
        }

        if( null != m_CameraTouchRot )
        {
            m_CameraTouchRot.enabled = bEnable;
        }

        if( null != m_CameraScale )
        {
            m_CameraScale.enabled = bEnable;
        }

        //防止相机Follow跟Rotation的旋转相加
        if (null != m_CameraAxis)
        {
            // The axis, camera and player rotations are reset whether movement is being enabled or
            // disabled. The reset happens before the enable branch saves poses and before the
            // disable branch restores them.
            m_CameraAxis.transform.position = Vector3.zero;
            m_CameraAxis.transform.rotation = Quaternion.identity;
        }

        if( null != m_CameraObject )
        {
            m_CameraObject.transform.rotation = Quaternion.identity;
        }

        GameObject playerObj = PlayerControl.GetInstance().GetControlPlayerObject();
        if (null != playerObj)
        {
            playerObj.transform.rotation = Quaternion.identity;

            // Only the direct child named "Mesh" is reset. That child holds the facing that
            // PlayerMoveEvent sets during click moves.
            Transform trans = playerObj.transform.FindChild("Mesh");
            if (null != trans)
            {
                trans.rotation = Quaternion.identity;
            }
        }


        // On enable, the follow target and joystick axes are bound to the controlled player. The
        // joystick's gravity and speed are copied from that player's PlayerEasyTouchEvent when it
        // has one.
        if (bEnable)
        {
            if (null != m_CameraFollow)
            {
                m_CameraFollow.SetFollowTarget(playerObj);
            }

            if (null != m_Joystick && null != playerObj)
            {
                m_Joystick.XAxisTransform = playerObj.transform;
                m_Joystick.YAxisTransform = playerObj.transform;

                PlayerEasyTouchEvent PlayerEvent = playerObj.GetComponent<PlayerEasyTouchEvent>();
                if (null != PlayerEvent)
                {
                    m_Joystick.xAxisGravity = PlayerEvent.ClickMoveGravity;
                    m_Joystick.yAxisGravity = PlayerEvent.ClickMoveGravity;
                    m_Joystick.speed.Set(PlayerEvent.ClickMoveSpeed, PlayerEvent.ClickMoveSpeed);
                }
            }

            if (null != m_CameraScale)
            {
                // The current pose is saved before the scale component resets itself, and the
                // disable branch below calls RestoreLastSavePosRot on the same two components.
                m_CameraScale.SaveCurPosRot();
                m_CameraScale.ResetInitPosition();
            }
            if (null != m_CameraFollow)
            {
                m_CameraFollow.SaveCurPosRot();
            }
        }
        else
        {
            if (null != m_CameraScale )
            {
                m_CameraScale.RestoreLastSavePosRot();
            }
            if (null != m_CameraFollow)
            {
                m_CameraFollow.RestoreLastSavePosRot();
            }
        }

        // When bSelfOnly is true, only the controlled player is changed and the all-players call
        // is skipped.
        if(bSelfOnly )
        {
            GroundRoom.GetInstance().EnableOrDisablePlayerMove(PlayerControl.GetInstance().ControlPlayer, bEnable, true);
            return;
        }
        GroundRoom.GetInstance().EnableOrDisableAllPlayerMove(bEnable);
    }

    /// <summary>
    /// This changes only the joystick and leaves m_bMoveEnabled alone. A later EnableOrDisableMove
    /// with the stored value therefore returns early and does not undo this change unless bForceSet
    /// is passed.
    /// </summary>
    public void SetJoystickEnabled(bool isEnabled)
    {
        if (null != m_Joystick)
        {
            m_Joystick.enable = isEnabled;
        }      
    }

    public void Send_ClickMoveMsg(Vector3 StartPos, Vector3 TargetPos )
    {
        // If the controlled player is in the spring action state, a clear request is sent and the
        // local state is reset before the move message goes out.
        GroundRoomPlayer  info = GroundRoom.GetInstance().GetRoomPlayerInfo(PlayerControl.GetInstance().GetControlPlayerCharId());
        if (null != info && info.GetActionStatus() == GroundActionStatus.ActionInSpring)
        {
            GroundRoom.GetInstance().Send_ClearGroundActionStatusReq();
            info.ResetSpringStateAction();
        }

        CSClickMoveMsg Msg = new CSClickMoveMsg();

        Msg.StartX	= StartPos.x;
        Msg.StartY	= StartPos.y;
        Msg.StartZ	= StartPos.z;

        Msg.EndX	= TargetPos.x;
        Msg.EndY	=  TargetPos.y;
        Msg.EndZ	= TargetPos.z;

        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(Msg);
    }

    public void Send_CSStopMoveMsg( bool bNeedBroadcast )
    {
        // The loop body runs at most once because of the break at its end, so the message is sent
        // only while GlobalValue.IsGameRunning is true.
        while ( GlobalValue.IsGameRunning )
        {
            Vector3 curCharWorldPos = PlayerControl.GetInstance().ControlPlayer.PlayerWorldPos;
            CSStopMoveMsg Msg = new CSStopMoveMsg();

            Msg.LastX = curCharWorldPos.x;
            Msg.LastY = curCharWorldPos.y;
            Msg.LastZ = curCharWorldPos.z;
            Msg.NeedBroadcast = bNeedBroadcast;
            GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(Msg, 0.5f, false);

            break;
        }
    }

   public void Recv_ClickMoveMsg(Thrift.Protocol.TBase _msg)
    {
        SCClickMoveMsg Msg = (SCClickMoveMsg)_msg;

        // Messages about the locally controlled character are dropped, as are messages for
        // characters not found in the room.
        if (PlayerControl.GetInstance().IsControlPlayer(Msg.CharId))
        {
            return;
        }

        DancePlayer Player = GroundRoom.GetInstance().GetRoomPlayer(Msg.CharId);
        if( null == Player )
        {
            return;
        }

        PlayerMoveEvent moveEvent = Player.GetPlayerMoveEvent();
        if (null != moveEvent)
        {
            moveEvent.OnClickMove(Msg);
        }
    }

    public void Recv_SCStopMoveMsg(Thrift.Protocol.TBase _BaseMsg)
    {
        SCStopMoveMsg StopMsg = (SCStopMoveMsg)_BaseMsg;
        if (PlayerControl.GetInstance().IsControlPlayer(StopMsg.CharId))
        {
            return;
        }

        GroundRoomPlayer Info = GroundRoom.GetInstance().GetRoomPlayerInfo(StopMsg.CharId);
        if (null != Info && Info.IsDoingAction())
        {
            //如果在做Action，不进行位移纠正
            return;
        }

        DancePlayer Player = GroundRoom.GetInstance().GetRoomPlayer(StopMsg.CharId);
        if (null != Player)
        {
            // The remote player is snapped to the reported last position. The fields are cast to
            // float for Vector3.
            Player.PlayerWorldPos = new Vector3((float)StopMsg.LastX, (float)StopMsg.LastY, (float)StopMsg.LastZ);

            PlayerMoveEvent moveEvent = Player.GetPlayerMoveEvent();
            if (null != moveEvent)
            {
                // Passing IsMoving() means the idle animation plays only if a click move was still
                // running.
                moveEvent.StopMove(moveEvent.IsMoving());
            }
        }
    }

}
