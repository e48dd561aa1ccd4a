/*
 * Plays the configured action ID on the target object, and always returns false; with no target or
 * an ID of zero nothing is played.
 */
using UnityEngine;

public class Action_PlayAction : BaseAction
{
    public int mActionID;
    public override bool Play(ActionData data)
    {
		base.Play(data);

		if(targetObj == null)
		{
			return false;
		}

		if(mActionID !=0)
		{
			PlayAction(targetObj, mActionID);
		}

        return false;
    }

    protected override void ReadField(ActionData data)
    {
        base.ReadField(data);
        mActionID = data.actionID;
    }
}
