/*
 * Pinch gestures zoom a child camera along its local z axis between FarDistance and NearDistance,
 * and each frame Update eases the camera toward that target distance while easing its local y back
 * to zero. The pinch handlers and Update share m_DistanceZ: the handlers change it and move the
 * camera at once, while Update only approaches it gradually. After each move, a raycast check from
 * the parent Transform pulls the camera to the first surface on the Block or CameraBlock layers
 * between the parent and the camera. Pinch events are subscribed in OnEnable and removed in
 * OnDisable and OnDestroy.
 */
using System;
using UnityEngine;
using System.Runtime.CompilerServices;

public class CameraTwoFingerScale : MonoBehaviour
{
    public float ScaleSpeed;                    //缩放速率
    public float FarDistance;                   //镜头离玩家最远的距离 
    public float NearDistance;                  //镜头离玩家最近的距离 

    private Transform CachedTransform;            //正在做动画的视角Tranforms
    private Transform ParentTransform;         //相机的上级Tranforms，通过它取得玩家角色，从而检测相机与角色间是否有阻挡

    private EasyJoystick PlayerJoystick;        

    /// <summary>
    /// The pinch handlers write this and snap local z to it, and Update eases local z toward it.
    /// </summary>
    private float m_DistanceZ;                  //当前镜头离玩家的距离距离 
    private int m_iCamBlockLayer;               //镜头阻挡物所在层
    [SerializeField]
    private float m_AutoStabSpeed = 5f;         //相机自动稳定速率

    private Vector3 SavePos;                    //保存的之前位置
    private Quaternion SaveRot;                 //保存的之前转向

    [MethodImpl(MethodImplOptions.NoInlining)]
    void Start()
    {
        CachedTransform = transform;
        // The parent acts as the player position for collision rays, and with no parent
        // ProcessCameraCollision always returns false.
        ParentTransform = transform.parent;
        m_iCamBlockLayer = LayerMask.GetMask("Block", "CameraBlock");
        // The target starts midway between the limits, for example Far -10 and Near -2 give -6.
        m_DistanceZ = (FarDistance + NearDistance) * 0.5f;

        GameObject go = GameObject.Find("/PlayerMoveGroup");
        if (null != go)
        {
            // If the object is not found, PlayerJoystick stays null and pinches are never ignored.
            PlayerJoystick = go.GetComponent<EasyJoystick>();
        }
    }

    /// <summary>
    /// 重置初始相机位置
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void ResetInitPosition()
    {
        // This also sets local x and y to zero, not only z.
        CachedTransform.localPosition = new Vector3(0, 0, m_DistanceZ);
    }

    /// <summary>
    /// 保存相机当前位置和方向
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SaveCurPosRot()
    {
        SavePos = transform.localPosition;
        SaveRot = transform.localRotation;
    }

    /// <summary>
    /// 恢复到上次保存的相机位置和方向
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void RestoreLastSavePosRot()
    {
        transform.localPosition = SavePos;
        transform.localRotation = SaveRot;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnEnable()
    {
        EasyTouch.On_PinchIn += On_PinchIn;
        EasyTouch.On_PinchOut += On_PinchOut;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnDisable()
    {
        EasyTouch.On_PinchIn -= On_PinchIn;
        EasyTouch.On_PinchOut -= On_PinchOut;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnDestroy()
    {
        EasyTouch.On_PinchIn -= On_PinchIn;
        EasyTouch.On_PinchOut -= On_PinchOut;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    void On_PinchIn(Gesture gesture)
    {
        // Pinches are ignored whenever the joystick's JoyStickIndex is anything other than -1.
        if (null != PlayerJoystick && PlayerJoystick.JoyStickIndex != -1)
        {
            return;
        }

        m_DistanceZ -= gesture.deltaPinch * ScaleSpeed;
        // Mathf.Clamp takes FarDistance as the minimum and NearDistance as the maximum, so
        // pinching in lowers z toward FarDistance: z -6, deltaPinch 4 and ScaleSpeed 0.5 give -8.
        m_DistanceZ = Mathf.Clamp(m_DistanceZ, FarDistance, NearDistance);

        Vector3 connectPos = CachedTransform.localPosition;
        connectPos.z = m_DistanceZ;
        CachedTransform.localPosition = connectPos;

        ProcessCameraCollision();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    void On_PinchOut(Gesture gesture)
    {
        if (null != PlayerJoystick && PlayerJoystick.JoyStickIndex != -1)
        {
            return;
        }

        // Pinching out raises z toward NearDistance: z -6 with deltaPinch 2 and ScaleSpeed 0.5
        // gives -5.
        m_DistanceZ += gesture.deltaPinch * ScaleSpeed;
        m_DistanceZ = Mathf.Clamp(m_DistanceZ, FarDistance, NearDistance);

        Vector3 connectPos = CachedTransform.localPosition;
        connectPos.z = m_DistanceZ;
        CachedTransform.localPosition = connectPos;

        ProcessCameraCollision();
    }

    // Update is called once per frame
    [MethodImpl(MethodImplOptions.NoInlining)]
    void Update()
    {
        // If the camera was pulled in this frame, easing is skipped so it stays in front of the
        // blocker.
        if (ProcessCameraCollision())
        {
            return;
        }

        Vector3 connectPos = CachedTransform.localPosition;
        Vector3 connectPos_saved = connectPos;
        if (Mathf.Abs(connectPos.z - m_DistanceZ) > 0.01f || Mathf.Abs(connectPos.y) > 0.01f)
        {
            float fDistanceZ = m_DistanceZ - connectPos.z;
            // Each frame closes a fraction of the gap: gap 2, deltaTime 0.02 and m_AutoStabSpeed 5
            // move z by 0.2, which is 10 percent.
            connectPos.z = connectPos.z + Time.deltaTime * fDistanceZ * m_AutoStabSpeed;
            connectPos.y = connectPos.y + Time.deltaTime * -connectPos.y * m_AutoStabSpeed;
            CachedTransform.localPosition = connectPos;

            if (ProcessCameraCollision())
            {
                // If the eased position is blocked, the camera returns to its pre-easing position
                // and does not keep the collision result.
                CachedTransform.localPosition = connectPos_saved;
            }
        }
    }

    /// <summary>
    /// 检测镜头碰撞
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private bool ProcessCameraCollision()
    {
        if (null == ParentTransform)
        {
            return false;
        }

        Vector3 player_pos = ParentTransform.position;
        Vector3 cam_pos = CachedTransform.position;
        Vector3 dist = cam_pos - player_pos;
        float dist_mag = Vector3.Distance(cam_pos, player_pos);
        dist.Normalize();

        bool first_hit = false;
        Vector3 up_player_pos = player_pos;         //玩家角色有时使用了模型之外的毕加索纹理偏移等方式，导致玩家角色明明没有被遮挡却碰撞产生相机推过近。这种问题看样子只能策划自己调整一下不合理的模型或者材质相关的数据才行
        up_player_pos.y += 0.8f;                    //此方法会使得相机会挤入已经在相机前方的角色中去而不产生剔除。如果的确相机和角色之间有阻挡则会产生相机拉近效果。

        Vector3 down_dir = player_pos - up_player_pos;
        down_dir.Normalize();

        RaycastHit hitInfo;
        // A ray cast 1 unit straight down from 0.8 above the parent checks for a blocker there,
        // and a hit makes the main ray start from the raised point.
        if (Physics.Raycast(up_player_pos, down_dir, out hitInfo, 1.0f, m_iCamBlockLayer))
        {
            first_hit = true;
        }

        if (!first_hit)
        {
            // The ray's length equals the parent-to-camera distance, so only blockers between them
            // count, and with no hit the camera is left where it is.
            if (!Physics.Raycast(player_pos, dist, out hitInfo, dist_mag, m_iCamBlockLayer))
            {
                return false;
            }
        }
        else
        {
            player_pos.y += 0.8f;
            dist = cam_pos - player_pos;
            dist_mag = Vector3.Distance(cam_pos, player_pos);
            dist.Normalize();

            if (!Physics.Raycast(player_pos, dist, out hitInfo, dist_mag, m_iCamBlockLayer))
            {
                return false;
            }
        }

        Vector3 modified_cam_pos_first = CachedTransform.localPosition;
        // The camera is placed at the world hit point, then its local x is restored.
        CachedTransform.position = hitInfo.point;
        Vector3 modified_cam_pos = CachedTransform.localPosition;
        modified_cam_pos.x = modified_cam_pos_first.x;
        // With Far -10 and Near -2, the pulled-in local z is limited to between -10 and -1.
        modified_cam_pos.z = Mathf.Clamp(modified_cam_pos.z, FarDistance, NearDistance * 0.5f);
        CachedTransform.localPosition = modified_cam_pos;

        // True tells Update that the camera was moved here.
        return true;
    }
}
