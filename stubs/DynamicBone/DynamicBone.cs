// Replacement for the Dynamic Bone component, written from the callers in src: it keeps the root its collider bones
// are looked up under; the bone physics is animation, which is nothing here.
using UnityEngine;

public class DynamicBone : MonoBehaviour
{
	Transform mColliderRoot;

	public void InitColliderBones(Transform root)
	{
		mColliderRoot = root;
	}
}
