/*
 * Spins each non-null listed target about its local Y axis while the left mouse button drags
 * horizontally, but only after a press whose TargetCamera raycast hits this object's collider;
 * Update keeps the drag state in mPressed across frames.
 */
using UnityEngine;
using System.Collections.Generic;

public class DragRotation : MonoBehaviour {

	public Camera TargetCamera;

	public List<GameObject> RotationTargets;

	private Collider mSelfCollider;
	private float mPressPosX;
	private bool mPressed;
	private Vector3 mAxis;

	// Use this for initialization
	void Start()
	{
		mSelfCollider = GetComponent<Collider>();

		mAxis = new Vector3(0, 1, 0);
	}
	
	// Update is called once per frame
	void Update () 
	{
		float offset = 0f;

		if (null == TargetCamera)
		{
			return;
		}

		if (null != RotationTargets)
		{
			if(RotationTargets.Count >= 1)
			{
				if(Input.GetMouseButtonDown(0))//press
				{
					Ray ray;
					RaycastHit hit;
				
					ray = TargetCamera.ScreenPointToRay(Input.mousePosition);
				
					if (Physics.Raycast(ray, out hit))
					{
						if (null != hit.collider)
						{
							if (hit.collider == mSelfCollider)
							{
								mPressed = true;
								this.mPressPosX = Input.mousePosition.x;
							}
						}
					}
				}
				else if(Input.GetMouseButtonUp(0))//release
				{
					mPressed = false;
				}
			
				if(mPressed)
				{
					offset = mPressPosX - Input.mousePosition.x;
					
					// Resetting the reference makes each offset the movement since the last frame:
					// 5 pixels right at deltaTime 0.02 gives -5 * 0.02 * 100 = -10 degrees.
					this.mPressPosX = Input.mousePosition.x;

					for (int i = 0, count = RotationTargets.Count; i < count; i++)
					{
						var rotationTarget = RotationTargets[i];

						if (null == rotationTarget)
                        {
                            continue;
                        }

						// Without a Space argument, Rotate uses the target's local axis.
						rotationTarget.transform.Rotate(mAxis, offset * Time.deltaTime * 100f);
					}
				}
			}
		}
	}
}
