/*
 * Turns the target's local rotation from its current value to a fixed angle about the world up
 * axis over rotationTime. Play captures the start and end rotations, and Update interpolates
 * between them with the inherited time.
 */
using UnityEngine;

public class Action_Rotation : BaseAction
{

    private float angle;
    private float rotationTime;
    private Transform cacheTargetTran;
    private Quaternion targetQuaternion;
    private Quaternion srcQuaternion;
    public override bool Play(ActionData data)
    {
        base.Play(data);

        if (targetObj == null)
        {
            return false;
        }

        cacheTargetTran = targetObj.transform;

        // The end rotation is absolute, not relative: an angle of 90 always ends at 90 degrees
        // about Y, whatever the starting rotation.
        targetQuaternion = Quaternion.AngleAxis(angle, new Vector3(0,1,0));
        srcQuaternion = targetObj.transform.localRotation;
    
        return true;
    }

    public override bool Update(float moviePassTime)
    {
		if(targetObj == null)
		{
			return true;
		}

        base.Update(moviePassTime);

        if (mCurTime < rotationTime)
        {
            // With rotationTime 2 and mCurTime 0.5, the ratio is 0.25, a quarter of the way to the
            // end rotation.
            float lerpRatio = mCurTime / rotationTime;
            cacheTargetTran.localRotation = Quaternion.Lerp(srcQuaternion,targetQuaternion ,lerpRatio);
            return false;
        }
        // Once the time is up, the target is set exactly to the end rotation and the action
        // reports completion.
        cacheTargetTran.localRotation = targetQuaternion;
        return true;

    }

    protected override void ReadField(ActionData data)
    {
        angle = data.rotationValue;
        base.ReadField(data);
        rotationTime = data.rotationTime;
    }
}
