/*
 * Moves the target in a straight line from a start point to an end point at a fixed speed. Play
 * computes the travel time, places the target at the start and plays a start action. Update then
 * interpolates the position, and the rotation when enabled, until the time runs out. At that point
 * it snaps to the end and plays a second action.
 */
using UnityEngine;

public class Action_MoveToTarget : BaseAction
{
    private Transform mStartPoint;
    private Transform mEndPoint;

    private float mArriveTime;
    /// <summary>
    /// The default of 0.5 is overwritten by the data's moveSpeed in ReadField.
    /// </summary>
    private float mMoveSpeed = 0.5f;
    private Vector3 mDir;
    private Transform mCachDancerTran;

    private int mActionId;
    private int moveEndActionID;
    private bool isUseRotation;


    public override bool Play(ActionData data)
    {
		base.Play(data);

		if(targetObj == null)
		{
			return false;
		}

        if (mStartPoint == null || mEndPoint == null)
        {
            ClientLog.Instance.LogError("严重错误，Action_MoveToTarget没有开始点或结束点");
            return false;
        }

        mDir = mEndPoint.position - mStartPoint.position;
        // Travel time is distance divided by speed: a move from (0,0,0) to (3,0,4) at 0.5 gives 5
        // / 0.5 = 10.
        mArriveTime = mDir.magnitude / mMoveSpeed;

        mCachDancerTran = targetObj.transform;
        // The target starts from the start point wherever it was before, so the interpolation
        // begins from a known place.
        mCachDancerTran.position = mStartPoint.position;

        PlayAction(targetObj, mActionId);

        return true;
    }

    public override bool Update(float moviePassTime)
    {
        if (targetObj == null)
        {
            return true;
        }

		base.Update(moviePassTime);

        if (mCurTime < mArriveTime)
        {
            // Midway, with mCurTime 5 of 10, the ratio is 0.5 and the example move sits at
            // (1.5,0,2).
            float ratio = mCurTime / mArriveTime;
            mCachDancerTran.position = mStartPoint.position + mDir  * ratio;
            if (isUseRotation == true)
            {
                mCachDancerTran.rotation = Quaternion.Slerp(mStartPoint.rotation, mEndPoint.rotation, ratio);
            }
            return false;
        }
        else
        {
            // The last frame snaps exactly to the end point, so the target never stops short when
            // a step overshoots the time.
            mCachDancerTran.position = mEndPoint.position;
            if (isUseRotation == true)
            { 
                mCachDancerTran.rotation = mEndPoint.rotation;
            }
            PlayAction(targetObj, moveEndActionID);
        }

        return true;
    }

    protected override void ReadField(ActionData data)
    {
        mMoveSpeed = data.moveSpeed;
        mStartPoint = data.startPoint;
        mEndPoint = data.endPoint;
        mActionId = data.actionID;
        moveEndActionID = data.moveEndActionID;
        isUseRotation = data.isUseRotation;
		base.ReadField(data);
    }


}
