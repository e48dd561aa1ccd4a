/*
 * Keeps this object's world position on a followed target, lifted by half the target's
 * CharacterController height plus a vertical offset that eases toward the height of the target's
 * "Mesh" child. SetFollowTarget chooses the target and reads the two transition settings. It is
 * called from Start when the game is not running, or from outside. LateUpdate then moves the
 * camera each frame after the target has moved. Only position is written, so rotation stays with
 * whatever else sets it.
 */
using UnityEngine;
using System.Runtime.CompilerServices;

/// <summary>
/// 相机跟随游戏对象及缓慢跳转
/// </summary>
public class CameraFollow : MonoBehaviour
{
    private Transform FollowTarget; 
    private Transform FollowTargetMesh;
    private Transform CachedTransform;
    private float InitLocalY;
    private Vector3 SavePos;
    private Quaternion SaveRot;
    private float LastLocalY;
    private float TargetLocalY;
    private float TransitionTime;

    float TRANSITION_DELTA;
    float TRANSITION_TIME;


    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SetFollowTarget(GameObject TargetObject)
    {
        if (null != TargetObject)
        {
            FollowTarget = TargetObject.transform;
            FollowTargetMesh = FollowTarget.FindChild("Mesh");
            CharacterController TargetController = TargetObject.GetComponent<CharacterController>();
            if (null != TargetController)
            {
                // Stays at its previous value, 0 at first, when the target has no
                // CharacterController.
                InitLocalY = (TargetController.height * 0.5f);
            }
        }

        // Read even when TargetObject is null; LateUpdate returns early until a target exists, so
        // these are always set before they are used.
        TRANSITION_DELTA = DataLoader.GetInstance().GetDefaultIniFloat("Camera", "TransitionDelta", 0.3f);
        TRANSITION_TIME = DataLoader.GetInstance().GetDefaultIniFloat("Camera", "TransitionTime", 0.5f);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SaveCurPosRot()
    {
        SavePos = transform.localPosition;
        SaveRot = transform.localRotation;
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void RestoreLastSavePosRot()
    {
        // The restored local position lasts only until the next LateUpdate while a target is set;
        // the restored rotation is kept.
        transform.localPosition = SavePos;
        transform.localRotation = SaveRot;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void Start()
    {
        CachedTransform = transform;
        if (false == GlobalValue.IsGameRunning)
        {
            GameObject playerControl = GameObject.Find("/Player");
			if(playerControl!=null)
			{
				SetFollowTarget(playerControl);
			}
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
	void LateUpdate() 
    {
        Vector3 position;
        if (null == FollowTarget)
        {
            return;
        }
        else
        {
            position = FollowTarget.position;
            position.y += InitLocalY;
        }

        if (null != FollowTargetMesh)
        {
            Vector3 currLocalPos = FollowTargetMesh.localPosition;
            float currLocalY = currLocalPos.y;
            
            // Example with the defaults: LastLocalY is 0 and the mesh moves to 1.0. The gap of 1.0
            // exceeds 0.3, so TargetLocalY becomes 1 and TransitionTime 0.5. After 0.1 s,
            // waveScale is 0.8 and the offset is 0*0.8 + 1*0.2 = 0.2.
            if (TransitionTime > 0)
            {
                TransitionTime -= Time.deltaTime;
                
                if (TransitionTime <= 0)
                {
                    position.y += TargetLocalY;
                    LastLocalY = TargetLocalY;
                }
                else
                {
                    float waveScale = TransitionTime / TRANSITION_TIME;

                    float offsetY = LastLocalY * waveScale + TargetLocalY * (1.0f - waveScale);
                    position.y += offsetY;
                }
            }
            else
            {
                position.y += LastLocalY;
                // Mesh moves within TRANSITION_DELTA leave the offset at LastLocalY. A larger move
                // starts a transition that takes effect from the next frame; this frame still uses
                // LastLocalY.
                if (Mathf.Abs(currLocalY - LastLocalY) > TRANSITION_DELTA)
                {
                    TargetLocalY = currLocalY;
                    TransitionTime = TRANSITION_TIME;
                }
            }

        }

        CachedTransform.position = position;
    }
}
