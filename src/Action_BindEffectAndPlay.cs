/*
 * Plays a particle prefab, attached to a named child of the target object, with settings that
 * ReadField copies from ActionData. Play returns false when the duration is -1, so no per-frame
 * update is registered. Otherwise Update calls EffectTools.Delete once the action's elapsed time
 * reaches the duration.
 */
using UnityEngine;
/// <summary>
/// 绑定并播放
/// </summary>
public class Action_BindEffectAndPlay : BaseAction
{
    string effectID;
    string boneName;
    float durTime;
    Vector3 pos;
    Vector3 rot;
    Vector3 scale;
    int id;
    public override bool Play(ActionData data)
    {
        base.Play(data);
        if (string.IsNullOrEmpty(effectID))
            return false;

        if (targetObj == null)
            return false;

        // The prefab path is built from effectID alone, under a fixed particle folder.
        var path = "Assets/ResData/ResParticle/ParticlePKG/GamePlayParticle/" + effectID + ".prefab";
        Transform trans = GlobalFunction.FindChild(boneName, targetObj.transform);

        EffectTools.Instance.AutoPlayAndDel(path, new EffLoadParam(durTime, false, trans, scale, pos, false, null, true));
        // MovieController adds this action's Update to its update list only when Play returns
        // true.
        return durTime != -1;
    }
    public override bool Update(float moviePassTime)
    {
        base.Update(moviePassTime);
        // Returning false keeps this action in MovieController's update list; true removes it.
        if (mCurTime < durTime)
            return false;
        EffectTools.Instance.Delete(id);
        return true;
    }

    protected override void ReadField(ActionData data)
    {
        base.ReadField(data);
        effectID = data.effectID;
        boneName = data.boneName;
        durTime = data.effectDurTime;
        pos = data.effectPos;
        rot = data.effectRot;
        scale = data.effectScale;
    }
}
