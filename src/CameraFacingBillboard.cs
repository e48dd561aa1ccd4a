/*
 * Each frame turns the object so its forward axis points opposite the main camera's view
 * direction, limited to the axes enabled in FacingAxis. On the UI2DLayer layer it is held at
 * identity rotation instead.
 */
using UnityEngine;

public class CameraFacingBillboard : MonoBehaviour
{
public Vector3 FacingAxis;
private Transform cameraToLookAt;
private Transform CachedTransform;
private GameObject CachedGameObject;
private int iUI2DLayer;
private Vector3 vForward = Vector3.back ;
private Vector3 vUp = Vector3.up ;


    void Start(){
		iUI2DLayer = GlobalFunction.GetLayer("UI2DLayer");
		cameraToLookAt = Camera.main.transform;
        CachedTransform = transform;
        CachedGameObject = gameObject;
    }
	
   void Update()
    {
        if(CachedGameObject.layer== iUI2DLayer)
        {
            CachedTransform.rotation = Quaternion.identity;
            return;
        }

        Vector3 myPos= CachedTransform.position;
        Quaternion camRot=cameraToLookAt.rotation;
        // Builds a point one unit from the object toward the camera's back. Each FacingAxis
        // component below 0.1 zeroes that axis of the look direction; for example (1,0,1) keeps
        // the direction horizontal.
        Vector3 v=myPos + camRot * vForward ;
        if(FacingAxis.x<0.1f)
            v.x=myPos.x;
        if(FacingAxis.y<0.1f)
            v.y=myPos.y;
        if(FacingAxis.z<0.1f)
            v.z=myPos.z;

        CachedTransform.LookAt(v, camRot * vUp);
    }
}
