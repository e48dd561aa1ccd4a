/*
 * Starts a named camera trail group on one of the movie's players, chosen by index, after stopping
 * any trail already running. It does nothing without a MovieController instance or a player at
 * that index, and always returns false.
 */
using UnityEngine;

public class Action_Camera : BaseAction
{

    private string groupName;

    private string name;

    private float cameraTime;

    private Vector3 offsetPos;

    private int targetIndex;

    private GameObject target;
    public override bool Play(ActionData data)
    {
        base.Play(data);

        if (MovieController.instance == null)
        {
            return false;
        }

        // Whatever target was set before is replaced by the player at targetIndex.
        targetObj = MovieController.instance.GetTargetPlayerByIndex(targetIndex);

		if(targetObj == null)
		{
			return false;
		}

        CameraTrailLogicMain.Instance.StopTrail();
        // The duration is scaled by 1000 and truncated to int, so a cameraTime of 1.5 becomes
        // 1500.
        CameraTrailLogicMain.Instance.PlayTrail(groupName, name, (int)(cameraTime * 1000f), targetObj, offsetPos);

        return false;
    }

    protected override void ReadField(ActionData data)
    {
        base.ReadField(data);
        name = data.name;
        groupName = data.groupName;
		cameraTime = data.cameraTime;	
        offsetPos = data.offsetPos;
        targetIndex = data.targetIndex;
    }
}
