/*
 * Spawns a particle prefab named by effectID under a root transform for a set duration. Play
 * builds the asset path and hands it to EffectTools, which plays and removes it. Update reports
 * completion once the inherited time reaches the duration.
 */
using UnityEngine;

public class Action_PlayEffect : BaseAction
{
    private string effectID;

    private Transform rootTran;

    private float durTime;

    private Vector3 pos;

    private Vector3 rot;

    /// <summary>
    /// 客户端缩放 预留字段
    /// </summary>
    private Vector3 scale;

    private int id;

    public override bool Play(ActionData data)
    {
        string fileName;

        base.Play(data);

        if (string.IsNullOrEmpty(effectID))
        {
            return false;
        }

        // The effect ID is joined with a fixed folder and the .prefab extension to form the asset
        // path.
        fileName = "Assets/ResData/ResParticle/ParticlePKG/GamePlayParticle/" + effectID + ".prefab";

        EffectTools.Instance.AutoPlayAndDel(fileName, new EffLoadParam(durTime, false, rootTran, scale, pos, false, null, true, null));
        return true;
    }

    public override bool Update(float moviePassTime)
    {
        base.Update(moviePassTime);

        // Keeps returning false, meaning not finished, until durTime has elapsed.
        if (mCurTime < durTime)
        {
            return false;
        }

        EffectTools.Instance.Delete(id);
        return true;

    }

    protected override void ReadField(ActionData data)
    {
        scale = data.effectScale;
        base.ReadField(data);
        effectID = data.effectID;
        rootTran = data.effectRootTran;
        durTime = data.effectDurTime;
        pos = data.effectPos;
        rot = data.effectRot;
    }
}
