/*
 * Pooled wrapper around a flying energy effect in the UI. The first SetRuningInfo loads the effect
 * asynchronously and hands the start position and arrival callback to FlyEffectObjInstance through
 * the load parameter. Later calls reuse the loaded object, move it to the new start and restart
 * its SkillPowerMoveToTarget. PushCallBack and PopCallBack toggle isUse along with the object's
 * visibility. The instantiation callback checks isUse, so an item returned to the pool before
 * loading finished stays hidden.
 */
using System;
using UnityEngine;

public class SkillPowerEffectItem : IPoolItem
{
    /// <summary>
    /// 0 means no effect has been requested; Destory resets it, so the next SetRuningInfo loads
    /// again.
    /// </summary>
    private int effectInstID;
    private GameObject effectObj;
    private bool isUse = true;

    private class CreateEffectInfo
    {
        public Vector3 pos;

        public Action<SkillPowerEffectItem> callBack;
    }


    public void Destory()
    {
        if(effectInstID != 0)
        {
            effectObj = null;
            EffectTools.Instance.Delete(effectInstID);
            effectInstID = 0;
        }
    }

    public void PopCallBack()
    {
        isUse = true;
        if (effectObj != null)
        {
            effectObj.SetActive(true);
        }
    }

    public void PushCallBack()
    {
        isUse = false;
        if (effectObj != null)
        {
            effectObj.SetActive(false);
        }
    }

    public void SetRuningInfo(Vector3 startPos, Action<SkillPowerEffectItem> callBack)
    {
        // Both the parent root and the flight target come from this UI, so without it nothing is
        // started.
        if (DynamicUI.GetInstance().AthleticsPublicUI == null)
        {
            return;
        }
        
        if (effectInstID == 0)
        {
            EffLoadParam param = new EffLoadParam(int.MaxValue, true, DynamicUI.GetInstance().AthleticsPublicUI.GetSmokeSkillUIRoot());
            param.InstantiateCall = FlyEffectObjInstance;
            CreateEffectInfo info = new CreateEffectInfo();
            info.pos = startPos;
            info.callBack = callBack;
            param.instCBParam = info;
          
            effectInstID = EffectTools.Instance.AutoPlayAndDel((EFFECT_ID)DataLoader.GetInstance().GetNewBaseCfg().SkillCfg.SkillEffect.SkillEnergyPlus, param);
        } else
        {
            // While the load is still pending, effectObj is null and this call is dropped; the
            // first flight keeps its original start and callback.
            if(effectObj != null) {
                effectObj.transform.position = startPos;
                SkillPowerMoveToTarget script = effectObj.GetComponent<SkillPowerMoveToTarget>();
                if (script != null)
                {
                   script.SetTargetAndDir(DynamicUI.GetInstance().AthleticsPublicUI.GetSkillPowerTarget(), callBack,this);
                }
                effectObj.SetActive(true);
            }

        }
    }

    private void FlyEffectObjInstance(int iUniqueId, GameObject EffectInstObj, object param)
    {
        if (EffectInstObj != null)
        {
            effectObj = EffectInstObj;
            CreateEffectInfo info = (CreateEffectInfo)param;
            if (info == null)
            {
                return;
            }

            EffectInstObj.transform.position = info.pos;
            // The mover is added only here, on the first load; reuse finds it with GetComponent.
            SkillPowerMoveToTarget script = EffectInstObj.AddComponent<SkillPowerMoveToTarget>();
            script.SetTargetAndDir(DynamicUI.GetInstance().AthleticsPublicUI.GetSkillPowerTarget(), info.callBack, this);

            // The item may have been pushed back to the pool while loading, in which case the new
            // object is hidden straight away.
            if (!isUse)
            {
                effectObj.SetActive(false);
            }
        }
    }

}
