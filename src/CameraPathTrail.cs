/*
 * Moves either the main camera or this object along an iTween path by animating a proxy transform
 * found under a fixed scene hierarchy, then copying the proxy's pose onto the real transform with
 * a smoothed bone offset and a caller offset added. Play can first run a timed cross-fade in
 * Update that blends from the current camera pose toward the first path node, and then calls
 * DoPlay. DoPlay builds the iTween argument table and starts the move, either at once or after
 * rotating the proxy to the first node. Once any cross-fade is over, UpdateManually copies the
 * proxy pose each call, pulling the camera in front of anything on the block layer. iTween calls
 * OnMoveEnd on completion; it fires the callback and StopTrail, which unregisters from
 * CameraPathTrailMgr and deactivates the object.
 */
using UnityEngine;
using System;
using System.Collections;

public class CameraPathTrail : MonoBehaviour
{
    /// <summary>
    /// Camera mode drives Camera.main through the CameraParent proxies; target mode drives this
    /// transform through the TargetParent proxies.
    /// </summary>
    public enum ETrailType
    {
        ETrail_Camera,
        ETrail_Target,
    };

    /// <summary>
    /// 移动摄像机的回调函数类型
    /// </summary>
    public delegate void MoveCameraCallback();

    /// <summary>
    /// 移动摄像机的回调函数
    /// </summary>
    MoveCameraCallback MoveEndCallback = null;
      

    /// <summary>
    /// Awake reads this only on its first run, so changing it afterwards does not change which
    /// proxies are used.
    /// </summary>
    public ETrailType TrailObjType = ETrailType.ETrail_Camera;

    /// <summary>
    /// 摄像机位置变化的easetype
    /// </summary>
    public iTween.EaseType PathMoveType = iTween.EaseType.linear;

    /// <summary>
    /// 摄像机位置变化时间
    /// </summary>
    public float PathMoveTime = 2.0f;

    /// <summary>
    /// 移动到第一个点
    /// </summary>
    public bool SmoothToFirstNode = true;

    /// <summary>
    /// 旋转朝向
    /// </summary>
    public bool OrientToPath = false;

    /// <summary>
    /// 旋转到第一个点
    /// </summary>
    public bool RotateToFirstNode = false;

    /// <summary>
    /// 开始前旋转时间
    /// </summary>
    public float RotateFirstNodeTime = 0.5f;

    /// <summary>
    /// When set, its local position is copied onto the look-at proxy, which the moving proxy (and,
    /// in camera mode, the camera) faces.
    /// </summary>
    public Transform LookTarget = null;

    /// <summary>
    /// Fallback path, used only when PathObjects is empty or its first entry is null.
    /// </summary>
    public Vector3[] ManualNodes = null;

    /// <summary>
    /// 移动路径节点
    /// </summary>
    public Transform[] PathObjects = null;

    /// <summary>
    /// 主摄像机
    /// </summary>
    Transform MainCamera = null;

    /// <summary>
    /// 摄像机路径移动的时间
    /// </summary>
    float m_PlayTime = 2.0f;

    /// <summary>
    /// Countdown checked in Update; when it reaches zero the stored argument table is handed to
    /// iTween.MoveTo, which delays the path move until the first-node rotation has finished.
    /// </summary>
    float m_fWaitMovePathTime = 0.2f;

    /// <summary>
    /// Deferred MoveTo arguments and target, filled only when RotateToFirstNode is set, and cleared
    /// after use.
    /// </summary>
    Hashtable m_WaitMovePathHash = null;
    GameObject m_WaitMovePathObj = null;

    /// <summary>
    /// Follow target; its position is the centre of the radius blend during the cross-fade, and its
    /// rotation is added in UpdateManually when m_bFollowRot is set.
    /// </summary>
    Transform m_FollowObj = null;

    /// <summary>
    /// Child transform whose local position supplies the smoothed bone offset; null means the
    /// offset is zero.
    /// </summary>
    Transform m_FollowBone = null;
    bool m_bFollowRot = false;
    //是否跟随骨骼

    bool m_bFollowBoneIsBipChild = false; 

    /// <summary>
    /// Subtracted from the bone's y when the bone name is anything other than "FootTrans".
    /// </summary>
    float m_Bip01Height = 0;

    /// <summary>
    /// Extra offset added to every position this component writes.
    /// </summary>
    Vector3 m_OffsetPos = Vector3.zero;

    /// <summary>
    /// Proxy that iTween actually moves; its pose is copied to MainCamera.
    /// </summary>
    Transform m_Camera2Obj = null;
    /// <summary>
    /// Look-at proxy that takes LookTarget's local position.
    /// </summary>
    Transform m_Target2Obj = null;
    /// <summary>
    /// Gates both Update and UpdateManually; StopTrail clears it.
    /// </summary>
    bool m_bPlayTrail = false;

    bool m_bInited = false;

    /// <summary>
    /// Cross-fade state: m_CurTransTime counts down from m_TransitionTime, so the ratio dt falls
    /// from 1 to 0 and start*dt + end*(1-dt) moves from the start value to the end value.
    /// </summary>
    Vector3 m_TransitionStart;
    Vector3 m_TransitionEnd;
    Vector3 m_TransRotStart;
    Vector3 m_TransRotEnd;
    Vector3 m_TransCam2Start;
    Vector3 m_TransCam2End;
    float m_TransRadiusStart;
    float m_TransRadiusEnd;
    float m_TransitionTime;
    float m_CurTransTime;

    /// <summary>
    /// Bone smoothing: m_bonePos moves linearly from m_boneStartPos to m_boneEndPos over 0.5 s,
    /// then a new end is sampled.
    /// </summary>
    float m_refreshBoneTime;
    Vector3 m_bonePos;
    Vector3 m_boneStartPos;
    Vector3 m_boneEndPos;

	/// <summary>
	/// Guarded by m_bInited because Play also calls it directly, and lookups must not repeat.
	/// </summary>
	void Awake()
    {
        if (m_bInited)
            return;

        m_bInited = true;
        if (MainCamera == null)
            MainCamera = this.transform;

        if (TrailObjType == ETrailType.ETrail_Camera)
        {
            // Camera mode needs Camera.main to exist; both proxies found are reset to their
            // parent's origin.
            MainCamera = Camera.main.transform;
            GameObject obj = GameObject.Find("CommonScript/CameraGroup/CameraParent");
            if (obj != null)
            {
                m_Camera2Obj = obj.transform;
                m_Camera2Obj.localPosition = Vector3.zero;
            }

            obj = GameObject.Find("CommonScript/CameraGroup/CameraParent2");
            if (obj != null)
            {
                m_Target2Obj = obj.transform;
                m_Target2Obj.localPosition = Vector3.zero;
            }
        }
        else if (TrailObjType == ETrailType.ETrail_Target)
        {
            MainCamera = this.transform;
            GameObject obj = GameObject.Find("CommonScript/CameraGroup/TargetParent");
            if (obj != null)
            {
                m_Camera2Obj = obj.transform;
                m_Camera2Obj.localPosition = Vector3.zero;
            }

            obj = GameObject.Find("CommonScript/CameraGroup/TargetParent2");
            if (obj != null)
            {
                m_Target2Obj = obj.transform;
                m_Target2Obj.localPosition = Vector3.zero;
            }
        }
	}

    /// <summary>
    /// 当移动结束后要执行的回调函数
    /// </summary>
    public void OnMoveEnd()
    {
        // The callback fires only in camera mode, while StopTrail runs in both modes.
        if (TrailObjType == ETrailType.ETrail_Camera)
        {
            if (null != MoveEndCallback)
            {
                MoveEndCallback();
            }
        }

        StopTrail();
    }

    /// <summary>
    /// 设置摄像机跟随对象
    /// </summary>
    /// <param name="FollowTarget">跟随对象,</param>
    /// <param name="bFollowRot">是否跟随对象朝向</param>
    public void SetFollowObj(Transform FollowTarget, string szFollowBone, bool bFollowRot)
    {
        m_FollowObj = FollowTarget;
        if (m_FollowObj != null && !string.IsNullOrEmpty(szFollowBone))
        {
            // "FootTrans" is treated as not needing the height correction; any other bone name
            // gets m_Bip01Height subtracted from its y. A null target or empty name clears the
            // bone.
            if (szFollowBone == "FootTrans")
            {
                m_bFollowBoneIsBipChild = false;
            }            
            else
            {
                m_bFollowBoneIsBipChild = true;                
            }
           
            m_FollowBone = GlobalFunction.FindChild(szFollowBone, m_FollowObj);
        }
        else
        {
            m_FollowBone = null;
        }
        
        m_bFollowRot = bFollowRot;
    }

	/// <summary>
	/// 启动摄像机轨迹或者摄像机跟随轨迹
	/// </summary>
	/// <param name="fTimeMulti">速度倍率</param>
	/// <param name="callback">移动结束后的回调函数</param>
	public void Play(float fTimeMulti,MoveCameraCallback callback,Vector3 _offsetPos, int iCrossFadeTimeMS = 0)
    {
        // Ensures the proxies are found even if Play runs before Unity's own Awake.
        Awake();

        m_Bip01Height = CameraTrailLogicMain.Instance.GetBip01Height();
        m_OffsetPos = _offsetPos;

        MoveEndCallback = callback;

        // Example: multiplier 1.5 with PathMoveTime 2 gives 3, less 0.1 gives 2.9. A product of
        // 0.05 is clamped to 0.1, while 0.15 becomes 0.05.
        m_PlayTime = fTimeMulti * PathMoveTime;

        if (m_PlayTime < 0.1f)
            m_PlayTime = 0.1f;
        else
            m_PlayTime -= 0.1f;

        // With a cross-fade, Play only prepares the blend and returns; Update runs the blend and
        // calls DoPlay when the time runs out. For example, 500 ms becomes 0.5 s.
        if (iCrossFadeTimeMS > 0)
        {
            m_bPlayTrail = true;
            m_TransitionTime = iCrossFadeTimeMS * 0.001f;
            m_CurTransTime = m_TransitionTime;

            if (TrailObjType == ETrailType.ETrail_Camera)
            {
                // Samples the bone first, so that m_bonePos is valid for the starting radius
                // below.
                ResetPlayerBonePos();

                // The blend ends at the first path object's world position, then falls back to the
                // first manual node, then to the camera's own position.
                if (PathObjects.Length > 0 && null != PathObjects[0])
                {
                    m_TransitionEnd = PathObjects[0].position;
                }
                else if (ManualNodes.Length > 0)
                {
                    m_TransitionEnd = ManualNodes[0];
                }
                else
                {
                    m_TransitionEnd = MainCamera.position;
                }
                m_TransitionStart = MainCamera.position;

                // The distance from the camera to the follow point; the blend keeps the camera on
                // a sphere whose radius moves from this value to the end radius.
                m_TransRadiusStart = null != m_FollowObj ? Vector3.Distance(m_TransitionStart, m_FollowObj.position + m_bonePos + m_OffsetPos) : 0;

                if (null != LookTarget && null != m_Camera2Obj && null != m_Target2Obj)
                {
                    // Places the proxies at the end pose, so that LookAt yields the rotation the
                    // camera must blend to.
                    m_Target2Obj.localPosition = LookTarget.localPosition;

                    if (PathObjects.Length > 0 && null != PathObjects[0])
                    {
                        m_Camera2Obj.localPosition = PathObjects[0].localPosition;
                    }
                    else if (ManualNodes.Length > 0)
                    {
                        m_Camera2Obj.localPosition = ManualNodes[0];
                    }

                    m_Camera2Obj.LookAt(m_Target2Obj);

                    m_TransRotStart = MainCamera.eulerAngles;
                    m_TransRotEnd = m_Camera2Obj.eulerAngles;

                    // Brings each start and end angle into [0,360). C# % keeps the sign of the
                    // dividend, so -30 % 360 is -30, and adding 360 gives 330.
                    m_TransRotStart.x = m_TransRotStart.x % 360;
                    if (m_TransRotStart.x < 0)
                        m_TransRotStart.x += 360;
                    m_TransRotStart.y = m_TransRotStart.y % 360;
                    if (m_TransRotStart.y < 0)
                        m_TransRotStart.y += 360;
                    m_TransRotStart.z = m_TransRotStart.z % 360;
                    if (m_TransRotStart.z < 0)
                        m_TransRotStart.z += 360;
                    m_TransRotEnd.x = m_TransRotEnd.x % 360;
                    if (m_TransRotEnd.x < 0)
                        m_TransRotEnd.x += 360;
                    m_TransRotEnd.y = m_TransRotEnd.y % 360;
                    if (m_TransRotEnd.y < 0)
                        m_TransRotEnd.y += 360;
                    m_TransRotEnd.z = m_TransRotEnd.z % 360;
                    if (m_TransRotEnd.z < 0)
                        m_TransRotEnd.z += 360;

                    // Moves the end angle by 360 so that the linear blend takes the short way.
                    // Example: start 350 and end 10 differ by 340, so the end becomes 370 and the
                    // blend passes through 360 instead of swinging back through 180.
                    if (m_TransRotStart.x - m_TransRotEnd.x < -180)
                    {
                        m_TransRotEnd.x -= 360;
                    }
                    else if (m_TransRotStart.x - m_TransRotEnd.x > 180)
                    {
                        m_TransRotEnd.x += 360;
                    }
                    if (m_TransRotStart.y - m_TransRotEnd.y < -180)
                    {
                        m_TransRotEnd.y -= 360;
                    }
                    else if (m_TransRotStart.y - m_TransRotEnd.y > 180)
                    {
                        m_TransRotEnd.y += 360;
                    }
                    if (m_TransRotStart.z - m_TransRotEnd.z < -180)
                    {
                        m_TransRotEnd.z -= 360;
                    }
                    else if (m_TransRotStart.z - m_TransRotEnd.z > 180)
                    {
                        m_TransRotEnd.z += 360;
                    }
                }
            }
            else if (TrailObjType == ETrailType.ETrail_Target)
            {
                // Target mode snaps its proxy and this transform to the first node at once; Update
                // blends nothing for this mode.
                if (null != m_Camera2Obj && null != m_Target2Obj)
                {
                    if (PathObjects.Length > 0 && null != PathObjects[0])
                    {
                        Vector3 toPos = PathObjects[0].localPosition;

                        m_Camera2Obj.localPosition = toPos;
                    }
                    else if (ManualNodes.Length > 0)
                    {
                        m_Camera2Obj.localPosition = ManualNodes[0];
                    }

                    MainCamera.localPosition = m_Camera2Obj.localPosition + m_bonePos + m_OffsetPos;
                }
            }

            return;
        }

        // Without a cross-fade the path starts immediately.
        m_CurTransTime = 0;
        DoPlay();
    }

    void DoPlay()
    {
        ResetPlayerBonePos();

        Hashtable hashtable = iTween.Hash(
            "OrientToPath", OrientToPath,
            "easetype", PathMoveType.ToString(),
            "MoveToPath", SmoothToFirstNode);

        // The rotation time is taken out of the move time. Example: 2.9 - 0.5 = 2.4 s.
        float fRotateTime = RotateToFirstNode ? RotateFirstNodeTime : 0.0f;
        hashtable.Add("time", m_PlayTime - fRotateTime);

        if (null != LookTarget && null != m_Target2Obj)
        {
            hashtable.Add("looktarget", m_Target2Obj);
        }

        // iTween calls OnMoveEnd on this GameObject when the move completes.
        hashtable.Add("oncomplete", "OnMoveEnd");
        hashtable.Add("oncompletetarget", this.gameObject);
        hashtable.Add("oncompleteparams", this);

        if (null != m_Camera2Obj)
        {     
            if (PathObjects.Length > 0 && null != PathObjects[0])
            {
                // Only this branch sets m_bPlayTrail and registers with the manager; the
                // ManualNodes branch does neither.
                hashtable.Add("path", PathObjects);

                m_bPlayTrail = true;

                CameraPathTrailMgr.GetInstance().AddPathTrail(this, TrailObjType);

                // Rotates the proxy to the first node, then leaves the path move to the Update
                // countdown, which is set to the same duration.
                if (RotateToFirstNode)
                {
                    Vector3 toAngle = PathObjects[0].localEulerAngles;

                    iTween.RotateTo(m_Camera2Obj.gameObject, toAngle, RotateFirstNodeTime);

                    m_fWaitMovePathTime = RotateFirstNodeTime;
                    m_WaitMovePathObj = m_Camera2Obj.gameObject;
                    m_WaitMovePathHash = hashtable;
                }
                else
                {
                    if (null != LookTarget && TrailObjType == ETrailType.ETrail_Camera)
                    {
                        m_Camera2Obj.LookAt(LookTarget);
                    }

                    // Snaps the proxy to the first node before the path move starts.
                    Vector3 toPos = PathObjects[0].localPosition;

                    m_Camera2Obj.localPosition = toPos;

                    iTween.MoveTo(m_Camera2Obj.gameObject, hashtable);
                }
            }
            // 添加兼容手写节点
            else if (ManualNodes.Length > 0)
            {
                hashtable.Add("path", ManualNodes);

                iTween.MoveTo(m_Camera2Obj.gameObject, hashtable);
            }
        }
    }

    /// <summary>
    /// 手动停止摄像机跟随轨迹
    /// </summary>
    public void StopTrail()
    {
        // Resets the trail state, unregisters from the manager and stops iTween on both proxies.
        // It then deactivates the parent if there is one, otherwise this object, which also stops
        // Update.
        m_bPlayTrail = false;
        m_CurTransTime = 0;

        CameraPathTrailMgr.GetInstance().DeletaPathTrail(this,TrailObjType);

        if (m_Camera2Obj != null)
        {
            iTween.Stop(m_Camera2Obj.gameObject);
        }
        if (m_Target2Obj != null)
        {
            iTween.Stop(m_Target2Obj.gameObject);
        }

        if (null != base.transform.parent)
        {
            base.transform.parent.gameObject.SetActive(false);
        }
        else
        {
            gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// Shifts the previous end to the start and samples a new end. Small changes are flattened to
    /// suppress jitter: a y within 0.3 of zero becomes 0, and an x or z change under 0.3 keeps the
    /// old value (x going from 1.0 to 1.2 stays at 1.0).
    /// </summary>
    void ResetPlayerBonePos()
    {
        if (null != m_FollowBone)
        {
            m_boneStartPos = m_boneEndPos;
            m_boneEndPos = m_FollowBone.localPosition;

            if (m_bFollowBoneIsBipChild)
            {
                m_boneEndPos.y -= m_Bip01Height;
            }

            if (Mathf.Abs(m_boneEndPos.y) < 0.3f)
            {
                m_boneEndPos.y = 0;
            }
            if (Mathf.Abs(m_boneEndPos.x - m_boneStartPos.x) < 0.3f)
            {
                m_boneEndPos.x = m_boneStartPos.x;
            }
            if (Mathf.Abs(m_boneEndPos.z - m_boneStartPos.z) < 0.3f)
            {
                m_boneEndPos.z = m_boneStartPos.z;
            }
        }
        else
        {
            m_boneStartPos = Vector3.zero;
            m_boneEndPos = Vector3.zero;
        }

        // Restarts the 0.5 s smoothing window from the new start.
        m_refreshBoneTime = 0;
        m_bonePos = m_boneStartPos;
    }

	void Update()
    {
        if (!m_bPlayTrail)
            return;

        if (m_CurTransTime > 0)
        {
            // Computed before the decrement, so the first frame gives dt = 1, which is exactly the
            // start pose.
            float dt = m_CurTransTime / m_TransitionTime;
            m_CurTransTime -= Time.deltaTime;

            if (m_CurTransTime <= 0)
            {
                DoPlay();
            }
            else
            {
                if (TrailObjType == ETrailType.ETrail_Camera)
                {
                    CalcFollowBonePos();

                    Vector3 toPos = m_TransitionEnd + m_bonePos + m_OffsetPos;
                    Vector3 curPos = m_TransitionStart * dt + (1-dt) * toPos;

                    // Moves the blended point back onto a sphere around the follow point with the
                    // blended radius, so the camera circles the target instead of cutting through
                    // it.
                    if (null != m_FollowObj)
                    {
                        Vector3 followPos = m_FollowObj.position + m_bonePos + m_OffsetPos;
                        m_TransRadiusEnd = Vector3.Distance(toPos, followPos);
                        float radius = m_TransRadiusStart * dt + (1 - dt) * m_TransRadiusEnd;
                        Vector3 dir = curPos - followPos;
                        dir.Normalize();
                        curPos = followPos + dir * radius;
                    }

                    Vector3 camPos = MainCamera.position;
                    Vector3 interval = curPos - camPos;
                    int layerBit = CameraTrailLogicMain.Instance.GetCameraBlockLayer();
                    float camDist = Vector3.Distance(curPos, camPos);
                    interval.Normalize();
                    RaycastHit oHit;

                    // Casts from 0.1 behind the camera along the direction of motion, reaching 0.1
                    // past the goal. A hit on the block layer replaces the goal with the hit
                    // point, so the camera stops in front of the blocker.
                    if (Physics.Raycast(camPos - interval * 0.1f, interval, out oHit, camDist + 0.1f, layerBit))
                    {
                        curPos = oHit.point;
                    }

                    MainCamera.position = curPos;

                    if (null != LookTarget)
                    {
                        // Blends the unwrapped angles prepared in Play.
                        MainCamera.eulerAngles = m_TransRotStart * dt + (1 - dt) * m_TransRotEnd;
                    }
                }
            }

            return;
        }

        // Counts down the deferred path move set by DoPlay; once the counter is below zero it
        // stops changing.
        if (m_fWaitMovePathTime >= 0)
        {
            m_fWaitMovePathTime -= Time.deltaTime;

            if (m_fWaitMovePathTime <= 0)
            {
                if (null != m_WaitMovePathObj && null != m_WaitMovePathHash)
                {
                    iTween.MoveTo(m_WaitMovePathObj, m_WaitMovePathHash);
                }

                m_WaitMovePathHash = null;
                m_WaitMovePathObj = null;
            }
        }

        // Keeps bone smoothing running after the cross-fade ends.
        CalcFollowBonePos();
    }

    /// <summary>
    /// Advances the bone offset through its 0.5 s window, then ResetPlayerBonePos starts the next
    /// window from the previous end. It does nothing without a follow target.
    /// </summary>
    void CalcFollowBonePos()
    {
        if (null != m_FollowObj)
        {
            if (m_refreshBoneTime <= 0.5f)
            {
                m_refreshBoneTime += Time.deltaTime;
                m_bonePos = (m_boneEndPos - m_boneStartPos) * (m_refreshBoneTime / 0.5f) + m_boneStartPos;
            }
            else
            {
                ResetPlayerBonePos();
            }
        }
    }

    /// <summary>
    /// 手动更新,针对所有摄像机都是子节点的情况(必须遍历所有活动的摄像机)
    /// </summary>
    public void UpdateManually()
    {
        if (!m_bPlayTrail)
        {
            return;
        }

        // Does nothing during the cross-fade, where Update drives the camera itself.
        if (m_CurTransTime > 0)
        {
            return;
        }

        if (TrailObjType == ETrailType.ETrail_Camera)
        {
            if (null != m_Camera2Obj)
            {
                Vector3 camPos = MainCamera.position;

                // Uses the same block-layer raycast as the cross-fade, so the camera cannot be
                // placed behind an obstacle between its current and next position.
                Vector3 toPos = m_Camera2Obj.position + m_bonePos + m_OffsetPos;
                Vector3 interval = toPos - camPos;

                int layerBit = CameraTrailLogicMain.Instance.GetCameraBlockLayer();
                float camDist = Vector3.Distance(toPos, camPos);
                interval.Normalize();
                RaycastHit oHit;

                if (Physics.Raycast(camPos - interval * 0.1f, interval, out oHit, camDist + 0.1f, layerBit))
                {
                    toPos = oHit.point;
                }

                MainCamera.position = toPos;
            }
        }
        else if (TrailObjType == ETrailType.ETrail_Target)
        {
            if (null != m_Camera2Obj)
            {
                // Target mode uses local positions and skips the raycast.
                MainCamera.localPosition = m_Camera2Obj.localPosition + m_bonePos + m_OffsetPos;
            }
        }

        if (null != LookTarget && TrailObjType == ETrailType.ETrail_Camera && null != m_Camera2Obj && null != m_Target2Obj)
        {
            // Re-aims the proxy at the target every call, so a moving LookTarget is tracked.
            m_Target2Obj.localPosition = LookTarget.localPosition;

            m_Camera2Obj.LookAt(m_Target2Obj);

            // With follow rotation set, the follow object's Euler angles are added component by
            // component to the proxy's angles.
            if (m_bFollowRot && null != m_FollowObj)
            {
                MainCamera.eulerAngles = m_Camera2Obj.eulerAngles + m_FollowObj.eulerAngles;
            }
            else
            {
                MainCamera.eulerAngles = m_Camera2Obj.eulerAngles;
            }
        }
    }
}
