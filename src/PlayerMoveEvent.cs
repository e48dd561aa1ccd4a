/*
 * A component that replays a server-sent click move on a player object. OnClickMove works out the
 * horizontal direction, velocity, duration and mesh facing, and Update then drives the
 * CharacterController until the time runs out or a side collision happens, then plays idle.
 * StopMove ends a move early. The CharacterController is enabled only while a move is running.
 * Speed and gravity come from the locally controlled player's PlayerEasyTouchEvent in Start.
 */
using UnityEngine;
using System;
using IxbeLix;

public class PlayerMoveEvent : MonoBehaviour
{
    //Common
    private DancePlayer m_DancePlayer = null;
    private Transform m_CachedTransform = null;
    private Transform m_ChildMeshTransform = null;
    private CharacterController m_Character = null;
    /// <summary>
    /// This default is used when Start finds no PlayerEasyTouchEvent on the controlled player.
    /// </summary>
    private float m_ClickMoveSpeed = 100;
    private float m_ClickMoveGravity = 0.0f;
    /// <summary>
    /// The reference direction in the XZ plane that heading angles are measured from.
    /// </summary>
    private Vector2 m_Up = new Vector2(0, 1);
    private Vector3 m_Rotation = new Vector3();
    private int m_iWalkLayer = 0;

    private bool m_bClickMoving = false;
    private Vector3 m_ClickMoveDelta = new Vector3();
    private float m_fClickMoveTime = 0.0f;
    private Vector2 m_XZVector = new Vector2();

    //Touch Trace
    private Vector2 m_TouchDownPos = new Vector2();
    private void Start()
    {
        // Speed and gravity are read from the locally controlled player, not from this object, so
        // every object with this component uses the local player's settings.
        GameObject playerObj = PlayerControl.GetInstance().GetControlPlayerObject();

        if (null != playerObj)
        {
            PlayerEasyTouchEvent moveEvent = playerObj.GetComponent<PlayerEasyTouchEvent>();
            if (null != moveEvent)
            {
                m_ClickMoveSpeed = moveEvent.ClickMoveSpeed;
                m_ClickMoveGravity = moveEvent.ClickMoveGravity;
            }
        }
        
        m_iWalkLayer = LayerMask.GetMask("Walk");

        m_Character = GetComponent<CharacterController>();
        m_DancePlayer = GetComponent<DancePlayer>();
        m_CachedTransform = transform;
        m_ChildMeshTransform = m_CachedTransform.FindChild("Mesh");
    }

    public void StopMove(bool bPlayIdle = false)
    {
        m_bClickMoving = false;
        EnableCharacterController(false);

        if (bPlayIdle)
        {
            PlayIdleAnimation();
        }
    }

    public bool IsMoving()
    {
        return m_bClickMoving;
    }

    private void EnableCharacterController(bool bEnabled)
    {
        if (null != m_Character)
        {
            m_Character.enabled = bEnabled;
        }
    }
    private void PlayIdleAnimation()
    {
        if (null != m_DancePlayer)
        {
            m_DancePlayer.PlayIdleAnimation();
        }
    }
    private void PlayMoveAnimation()
    {
        if (null != m_DancePlayer)
        {
            m_DancePlayer.PlayMovingAnimation();
        }
    }
    public void OnClickMove( SCClickMoveMsg MsgData  )
    {
        // Without a CharacterController the click move is ignored entirely, and no animation is
        // played.
        if (null == m_Character)
        {
            return;
        }

        EnableCharacterController(true);
        m_bClickMoving = true;

        Vector3 curPos = m_CachedTransform.position;
        Vector3 endPos = new Vector3((float)MsgData.EndX, (float)MsgData.EndY, (float)MsgData.EndZ);
        Vector3 startPos = new Vector3((float)MsgData.StartX, (float)MsgData.StartY, (float)MsgData.StartZ);

        // Height is zeroed so that the distance, direction and duration are all horizontal.
        curPos.y = 0;
        endPos.y = 0;
        startPos.y = 0;

        // Drift of more than 0.2 units from the reported start snaps the object to that start,
        // keeping its reported height. For example, current (1,0,0) against start (0,0,0) gives 1
        // > 0.2, so it snaps.
        float fOffset = Vector3.Distance(startPos, curPos);
        if ( fOffset > 0.2f)
        {
            curPos = startPos;
            startPos.y = (float)MsgData.StartY;
            m_CachedTransform.position = startPos;
        }

        float fDis = Vector3.Distance(curPos, endPos);
        // For example, a distance of 10 at the default speed of 100 gives 0.1 seconds.
        m_fClickMoveTime = fDis / m_ClickMoveSpeed;

        Vector3 forward = (endPos - curPos);

        // If the target equals the current position, Normalize yields a zero vector and the time
        // is 0, so Update stops the move on the first frame.
        forward.Normalize();
        m_ClickMoveDelta = forward * m_ClickMoveSpeed;
        // The vertical part of the velocity is replaced by a constant downward speed equal to the
        // gravity value.
        m_ClickMoveDelta.y = -m_ClickMoveGravity;

        if ( null != m_ChildMeshTransform )
        {
            m_XZVector.Set(forward.x, forward.z);
            // Vector2.Angle is unsigned (0 to 180), so a positive x flips it to 360 minus the
            // angle, and the yaw becomes that heading plus 180. For example, forward (1,0,0) gives
            // 90, then 270, then yaw 270; forward (-1,0,0) gives yaw 450, which is 90.
            float angle = Vector2.Angle(m_Up, m_XZVector);
            if (m_XZVector.x > 0 )
            {
                angle = 360 - angle;
            }

            m_Rotation.y = 360 - angle + 180;
            Quaternion Rot = Quaternion.Euler(m_Rotation);

            m_ChildMeshTransform.localRotation = Rot;

            if (null != m_DancePlayer)
            {
                m_DancePlayer.UpdateRideRotation( Rot );
            }
        }
 
        PlayMoveAnimation();
    }

	private void Update()
    {
        if ( !m_bClickMoving )
        {
            return;
        }

        if ( null != m_Character)
        {
            // The velocity is scaled by the frame time, so the move covers speed times elapsed
            // seconds.
            CollisionFlags flag = m_Character.Move(m_ClickMoveDelta * Time.deltaTime );

            // Any sideways collision ends the move at once, even if time remains.
            if ( ((int)flag & (int)CollisionFlags.Sides) != 0 )
            {
                m_bClickMoving = false;
            }

            m_fClickMoveTime -= Time.deltaTime;

            if( m_fClickMoveTime <= 0.0f )
            {
                m_bClickMoving = false;
            }

            // Both stop conditions end up here: the controller is turned off and the idle
            // animation plays.
            if( !m_bClickMoving )
            {
                EnableCharacterController(false);
                PlayIdleAnimation();
            }
        }
	}


}
