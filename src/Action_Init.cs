/*
 * Snaps the target object to the world position and rotation of a configured transform; nothing
 * happens when there is no target.
 */
using UnityEngine;

public class Action_Init : BaseAction
{
    public Transform initTran;

    public override bool Play(ActionData data)
    {
		base.Play(data);

        if (targetObj == null)
            return false;

        targetObj.transform.position = initTran.position;
        targetObj.transform.rotation = initTran.rotation;

        return false;
    }

    protected override void ReadField(ActionData data)
    {
        base.ReadField(data);
        initTran = data.initTran;
    }
}
