/*
 * Moves the main camera in a slow random wander around a pivot, which is this component's own
 * transform. OnSceneLoadDone must run first: it finds the camera, saves its local pose and sets
 * the starting distance, height and yaw. Update counts down a random period of 1.0 to 2.9 s. When
 * the period runs out, HorizonMove, VerizonMove and AutoZoom each pick a direction again, then
 * step yaw, pitch and desired distance within their limits. LateUpdate eases the real distance
 * toward the desired one and places the camera behind the pivot, looking at it.
 */
using UnityEngine;
public class CameraAutoControl : MonoBehaviour
{
    Transform mainCamera;
    MusicDanceMain m_MusicDemoMain;

    private Vector3 SaveCameraPos = Vector3.zero;
    private Quaternion SaveCameraRot = Quaternion.identity;   


    /// <summary>
    /// Gates both Update and LateUpdate; EnableAutoControl switches it.
    /// </summary>
    bool bAutoControlCamera = true;
    


    // 目标ＰＯＳ		
    float targetDefaultPosY; // 在摄像机不变的情况下，相机根据距离相应调整高度
    float targetOffsetY; // 在摄像机不变的情况下，相机根据距离相应调整高度
    float distanceDamping = 15f;     // 距离阻力
    
    // 距离角度
    float targetInitDistance = 10f;   // 相机的初始距离
    float targetDistance = 0f;   // 相机的当先距离
    /// <summary>
    /// AutoZoom changes targetDistance in steps; LateUpdate eases currentDistance toward it, so
    /// zoom changes stay smooth.
    /// </summary>
    float currentDistance = 0f;   // 相机的当先距离
    
    // 初始相机旋转
    float targetInitAngle = 0f;

        
    // Print 变量
    public float RotateAngleDown;
    public float RotateAngleUp;
    public float RotateLeftRight;
    public float minDistance;
    public float maxDistance;
        
    /// <summary>
    /// Set to -RotateLeftRight and +RotateLeftRight in OnSceneLoadDone; they bound horizonDelta in
    /// degrees.
    /// </summary>
    private float minRotatingAngleY = 0f;
    private float maxRotatingAngleY = 0f;	
    /// <summary>
    /// LateUpdate never lets the camera's local y drop below this, which is half a unit under the
    /// pivot.
    /// </summary>
    float cameraPosBottomLimit = 0.0f;
    /// <summary>
    /// Zoom floor, recomputed every Update from minDistance and the player's root bone.
    /// </summary>
    float UsedMinDistance = 0;

    float horizonDelta; // 水平偏移
    bool horizonMinus = true; // 位移的方向加或减
    /// <summary>
    /// Records that an axis was clamped at a limit, so the next direction choice moves away from it
    /// instead of flipping a coin.
    /// </summary>
    enum EMoveState
    {
        MOVE_STATE_NONE = 0,
        MOVE_STATE_MIN = 1,
        MOVE_STATE_MAX = 2
    }
    EMoveState horizonState = EMoveState.MOVE_STATE_NONE; // 当前特殊状态状态最大最小

    float verizonDelta; // 垂直偏移
    bool verizonMinus = true; // 位移的方向加或减
    EMoveState verizonState = EMoveState.MOVE_STATE_NONE; // 当前特殊状态状态最大最小

    bool bZoomIn = true;    // 是否为放大或者缩小
    EMoveState ZoomState = EMoveState.MOVE_STATE_NONE; // 当前特殊状态状态最大最小

    float fEffectTime = 0;
    /// <summary>
    /// While positive, Update and LateUpdate leave the camera alone; only LateUpdate counts it
    /// down.
    /// </summary>
    float OutsideControlTime = 0;


    void Start()
    {
        m_MusicDemoMain = MusicDanceMain.GetInstance();
    }

    /// <summary>
    /// Copies the pivot pose from CamTarget and keeps the camera's local pose for
    /// EnableAutoControl(false). The starting distance and height are taken from how the camera
    /// sits relative to the pivot.
    /// </summary>
    public void OnSceneLoadDone(Transform CamTarget)
    {
        GameObject mainCameraObj = Camera.main.gameObject;

        if (mainCameraObj != null)
            mainCamera = mainCameraObj.transform;

        // 获得主相机
        if (null != mainCamera)
        {
            SaveCameraPos = mainCamera.transform.localPosition;
            SaveCameraRot = mainCamera.transform.localRotation;
        }

        transform.localPosition = CamTarget.localPosition;
        transform.localRotation = CamTarget.localRotation;

        // 离角色((CameraTarget)的初始距离)
        targetInitDistance = Vector3.Distance(mainCamera.localPosition, transform.localPosition);
        targetDistance = targetInitDistance;
        currentDistance = targetInitDistance;

        minRotatingAngleY = -RotateLeftRight;
        maxRotatingAngleY = RotateLeftRight;

        targetDefaultPosY = mainCamera.localPosition.y - transform.localPosition.y;

        cameraPosBottomLimit = transform.localPosition.y - 0.5f;
        // Copies the camera's rotation to the pivot, so pulling back along the pivot's forward
        // axis starts out along the camera's own line of sight.
        transform.localRotation = mainCamera.localRotation;

        //初始化围绕y旋转的角度（左右旋转）
        targetInitAngle = CamTarget.eulerAngles.y + 180;
        //把值重置在0-360度之间
        while (targetInitAngle > 360)
        {
            targetInitAngle -= 360;
        }
    }

    void Update()
    {
        if (bAutoControlCamera)
        {
            if (OutsideControlTime > 0)
                return;

            bool bInitState = false;
            fEffectTime -= Time.deltaTime;
            // Random.Range with ints returns 10 to 29, giving 1.0 to 2.9 s. Directions change only
            // on frames where this expires.
            if (fEffectTime < 0 )
            {
                fEffectTime = Random.Range(10, 30) * 0.1f;
                bInitState = true;
            }           


            // If the camera is inside minDistance of the player's root bone, the floor moves out
            // by the overlap: minDistance 3 with the camera 2 away gives 4.
            UsedMinDistance = minDistance;
            Transform roleBack = m_MusicDemoMain.GetPos0PlayerRootBone();
            if (null != roleBack)
            {
                float cameraToTarget = Vector3.Distance(mainCamera.position, roleBack.position);
                if (cameraToTarget < minDistance)
                {
                    UsedMinDistance += minDistance - cameraToTarget;
                }
            }
           
            // Horizontal runs before vertical because each rebuilds the pivot rotation and keeps
            // the axis the other one set.
            HorizonMove(bInitState);
            VerizonMove(bInitState);
            AutoZoom(bInitState);
        }
    }

	/// <summary>
	/// Turning auto control off puts the camera back at the local pose saved in OnSceneLoadDone.
	/// Turning it on does not reset the wander state.
	/// </summary>
	public void EnableAutoControl(bool bAuto)
    {
        bAutoControlCamera = bAuto;
        ClientLog.Instance.LogEx("!!!!!!!!!!!!CameraAutoControl   EnableAutoControl");
        if (!bAutoControlCamera && null != mainCamera)
        {
            mainCamera.localPosition = SaveCameraPos;
            mainCamera.localRotation = SaveCameraRot;
        }
    }

    public void SetOutsideControlTime(float fTime)
    {
        // Only lengthens a pending pause; a shorter request leaves the current one in place.
        if ( fTime > OutsideControlTime)
            OutsideControlTime = fTime;
    }

    // 水平固定点直线偏移
    private void HorizonMove(bool bInitState)
    {
        // After hitting a limit the axis reverses away from it; otherwise the direction is random.
        if (bInitState)
        {
            if (horizonState == EMoveState.MOVE_STATE_MIN)
            {
                horizonState = EMoveState.MOVE_STATE_NONE;
                horizonMinus = false;
            }
            else if (horizonState == EMoveState.MOVE_STATE_MAX)
            {
                horizonState = EMoveState.MOVE_STATE_NONE;
                horizonMinus = true;
            }
            else
            {
                horizonMinus = Random.Range(0, 2) == 0 ? true : false;
            }
        }

        // 30 degrees per second; at 60 fps that is 0.5 degrees per frame.
        if (horizonMinus)
            horizonDelta -= (2.0f * 15) * Time.deltaTime;
        else
            horizonDelta += (2.0f * 15) * Time.deltaTime;

        if (horizonDelta < minRotatingAngleY)
        {
            //保证ｂａｌｌ　已经转到最小的地位
            horizonDelta = minRotatingAngleY;
            horizonState = EMoveState.MOVE_STATE_MIN;
        }
        else if (horizonDelta > maxRotatingAngleY)
        {
            //保证ｂａｌｌ　已经转到最大的地位
            horizonDelta = maxRotatingAngleY;
            horizonState = EMoveState.MOVE_STATE_MAX;
        }
        // Keeps the x and z angles from VerizonMove and replaces yaw. Rotating from zero by these
        // Euler angles gives the same result as setting them directly.
        Vector3 targetEulerAngles = transform.eulerAngles;
        targetEulerAngles.y = targetInitAngle + horizonDelta;
        transform.eulerAngles = Vector3.zero;
        transform.Rotate(targetEulerAngles);
    }

    // 垂直固定点直线偏移
    private void VerizonMove(bool bInitState)
    {
        if (bInitState)
        {
            if (verizonState == EMoveState.MOVE_STATE_MIN)
            {
                verizonState = EMoveState.MOVE_STATE_NONE;
                verizonMinus = false;
            }
            else if (verizonState == EMoveState.MOVE_STATE_MAX)
            {
                verizonState = EMoveState.MOVE_STATE_NONE;
                verizonMinus = true;
            }
            else
            {
                verizonMinus = Random.Range(0, 2) == 0 ? true : false;
            }
        }

        // Pitch moves at 6 degrees per second. The limits RotateAngleDown and RotateAngleUp are
        // absolute pitch angles, not offsets.
        if (verizonMinus)
            verizonDelta -= (2.0f * 3) * Time.deltaTime;
        else
            verizonDelta += (2.0f * 3) * Time.deltaTime;

        if (verizonDelta < RotateAngleDown)
        {
            verizonDelta = RotateAngleDown;
            verizonState = EMoveState.MOVE_STATE_MIN;
        }
        else if (verizonDelta > RotateAngleUp)
        {
            verizonDelta = RotateAngleUp;
            verizonState = EMoveState.MOVE_STATE_MAX;
        }

        Vector3 targetPosition = transform.eulerAngles;
        targetPosition.x = verizonDelta;
        transform.eulerAngles = Vector3.zero;
        transform.Rotate(targetPosition);
    }

    /// <summary>
    /// Changes only the desired distance, at 0.8 units per second, within the range from
    /// UsedMinDistance to maxDistance. LateUpdate moves the camera.
    /// </summary>
    private void AutoZoom(bool bInitState)
    {
        if (bInitState)
        {
            if (ZoomState == EMoveState.MOVE_STATE_MIN)
            {
                ZoomState = EMoveState.MOVE_STATE_NONE;
                bZoomIn = false;
            }
            else if (ZoomState == EMoveState.MOVE_STATE_MAX)
            {
                ZoomState = EMoveState.MOVE_STATE_NONE;
                bZoomIn = true;
            }
            else
            {
                bZoomIn = Random.Range(0, 2) == 0 ? true : false;
            }
        }

        if (bZoomIn)
            targetDistance -= 0.8f * Time.deltaTime;
        else
            targetDistance += 0.8f * Time.deltaTime;

        if (targetDistance < UsedMinDistance)
        {
            // 保证相机焦距已经达到最小值
            targetDistance = UsedMinDistance;
            ZoomState = EMoveState.MOVE_STATE_MIN;
        }
        else if (targetDistance > maxDistance)
        {
            // 保证相机焦距已经达到最大值
            targetDistance = maxDistance;
            ZoomState = EMoveState.MOVE_STATE_MAX;
        }
    }



    /// <summary>
    /// Runs after Update, so the camera follows the pivot rotation set this frame.
    /// </summary>
    void LateUpdate()
    {
        if (bAutoControlCamera)
        {
            if (null == mainCamera)
                return;            
            
            if (OutsideControlTime > 0)
            {
                OutsideControlTime -= Time.deltaTime;
                return;
            }
            
            // At 60 fps, 15 * 1/60 = 0.25, so the camera closes a quarter of the gap each frame.
            // Lerp caps the factor at 1 once a frame lasts 1/15 s or more. A zero target is
            // skipped so the distance is not pulled to zero.
            if (targetDistance != currentDistance && targetDistance != 0)
            {
                currentDistance = Mathf.Lerp(currentDistance, targetDistance, distanceDamping * Time.deltaTime);
            }

            Vector3 targetPos = transform.localPosition;
            // Closer than the starting distance, height rises in proportion to how far the zoom
            // has gone toward the floor. With starting distance 10, floor 4 and current 7, the
            // fraction is (10-7)/(10-4) = 0.5.
            if (currentDistance < targetInitDistance)
                targetPos.y = targetDefaultPosY + targetOffsetY * (targetInitDistance - currentDistance) / (targetInitDistance - UsedMinDistance);
            else
                targetPos.y = targetDefaultPosY;
            mainCamera.localPosition = targetPos;
            // Pulls the camera back from the pivot along the pivot's forward axis by the current
            // distance.
            mainCamera.localPosition -= transform.localRotation * Vector3.forward * currentDistance;

            ClientLog.Instance.LogEx("!!!!!!!!!!!!CameraAutoControl   LateUpdate");
            Vector3 mainCamPos = mainCamera.localPosition;
            if (mainCamPos.y < cameraPosBottomLimit)
            {
                mainCamera.localPosition = new Vector3(mainCamera.localPosition.x, cameraPosBottomLimit, mainCamera.localPosition.z);
            }
            // Aiming is done last, so it also covers any clamp to the bottom limit.
            mainCamera.LookAt(transform);
        }
    }
	
	/// <summary>
	/// Stops only iTween animations on the camera; auto control stays as it was.
	/// </summary>
	public void StopCameraMove()
	{
        ClientLog.Instance.LogEx("!!!!!!!!!!!CameraAutoControl  StopCameraMove");
		iTween.Stop(mainCamera.gameObject);
	}
}
