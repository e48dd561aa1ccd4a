/*
 * Keeps one shared registry of loaded particle effects, keyed by a unique id from a static counter
 * that starts at 1, so 0 can signal failure. A load call hands an id and a ParamData to
 * ParticleAssetMgr; when the asset arrives, InitEffectToolList stores a template in EffectList
 * and, for timed loads, spawns a clone tracked in DelEffLst. OnUpdate then deletes each clone once
 * its real-time end passes. LoadingEffectList holds requests still in flight, so ShowEffect,
 * Delete and Clear can flag them before their assets arrive.
 */
using System.Collections.Generic;
using UnityEngine;

public partial class EffectTools
{
    /// <summary>
    /// Loaded templates by unique id; an entry exists only after its asset has finished loading.
    /// </summary>
    public Dictionary<int, EffectBaseInfo> EffectList = new Dictionary<int, EffectBaseInfo>();

    /// <summary>
    /// Timed clones awaiting automatic removal; a non-empty list keeps OnUpdate registered.
    /// </summary>
    public List<DelEffInfo> DelEffLst = new List<DelEffInfo>();


    /// <summary>
    /// Load requests whose assets have not arrived yet; InitEffectToolList removes each one as it
    /// completes.
    /// </summary>
    private List<EffLoadParam> LoadingEffectList = new List<EffLoadParam>();

    private static int m_iEffectIdCount;

    private static readonly EffectTools g_EffectInstance = new EffectTools();

    public static EffectTools Instance
    {
        get
        {
            return g_EffectInstance;
        }
    }

    /// <summary>
    /// Ids come from a static counter, so they are 1, 2, 3 and so on, and Delete can treat any
    /// value of 0 or less as no effect.
    /// </summary>
    private int MakeEffectUniqueId()
    {
        m_iEffectIdCount++;
        return m_iEffectIdCount;
    }

    public GameObject GetEffectObject(int iUniqId)
    {
        EffectTools.EffectBaseInfo effectBaseInfo = null;
        if (this.EffectList.ContainsKey(iUniqId))
        {
            effectBaseInfo = this.EffectList[iUniqId];
        }
        if (effectBaseInfo != null)
        {
            return effectBaseInfo.EffectObj;
        }
        return null;
    }

    /// <summary>
    /// Load-completion handler: paramData.iParam2 carries the unique id issued when the load was
    /// requested, and LoadParam is set only for AutoPlayAndDel requests.
    /// </summary>
    public void InitEffectToolList(AssetInfo pInfo, ParamData paramData)
    {
        if (pInfo == null || null == pInfo.ResObject)
        {
            return;
        }
        // A second arrival under an id already present is dropped and its asset reference
        // released, keeping one asset reference per EffectList entry.
        if (this.EffectList.ContainsKey(paramData.iParam2))
        {
            ClientLog.Instance.LogError("Load effect error! the same Uniqueid!");
            ParticleAssetMgr.DeleteAsset(pInfo.szName, true);
            return;
        }
        EffLoadParam effLoadParam = (EffLoadParam)paramData.LoadParam;
        if (effLoadParam != null)
        {
            this.LoadingEffectList.Remove(effLoadParam);
            // Delete or Clear ran while this asset was loading, so the result is discarded instead
            // of being registered.
            if (effLoadParam.AlreadyDeleted)
            {
                ParticleAssetMgr.DeleteAsset(pInfo.szName, true);
                return;
            }
        }
        EffectTools.EffectBaseInfo effectBaseInfo = new EffectTools.EffectBaseInfo();
        effectBaseInfo.szAsset = pInfo.szName;
        effectBaseInfo.ClearExitDance = paramData.bParam;
        effectBaseInfo.iEffectId = paramData.iParam;
        GameObject loadedObject = pInfo.ResObject;
        GameObject child = null;
        if (null != loadedObject)
        {
            // The stored template is the child named by szParam when one exists, otherwise the
            // whole loaded object.
            child = this.GetChildObject(loadedObject.transform, paramData.szParam);
        }
        if (null != child)
        {
            effectBaseInfo.EffectObj = child;
        }
        else
        {
            effectBaseInfo.EffectObj = loadedObject;
        }
        this.EffectList.Add(paramData.iParam2, effectBaseInfo);
        EventMgr.Instance.FireEvent(EEventType.EffectLoadSucess, paramData.iParam2);
        // Without a load param, or with a duration of 0 or less, only the template is kept;
        // callers clone it later through CreateEffectObject.
        if (effLoadParam == null || !(effLoadParam.fDurTime > 0f))
        {
            return;
        }
        EffectTools.DelEffInfo delEffInfo = new EffectTools.DelEffInfo();
        if (null != effectBaseInfo.EffectObj)
        {
            this.InitChildEffectAutoAligh(effectBaseInfo.EffectObj.transform);
        }
        delEffInfo.ObjInst = UnityEngine.Object.Instantiate(effectBaseInfo.EffectObj) as GameObject;
        Transform heightTrans = null;
        Vector3 vPos = effLoadParam.vPos;
        // When a controlled player exists, the effect may carry FemaleHigh or MaleHigh marker
        // children, and the one matching the player's sex supplies the local height in place of
        // vPos.y.
        if (null != PlayerControl.GetInstance().ControlPlayer)
        {
            if (PlayerControl.GetInstance().GetControlPlayerSex() == 1)
            {
                heightTrans = effectBaseInfo.EffectObj.transform.FindChild("FemaleHigh");
            }
            else
            {
                heightTrans = effectBaseInfo.EffectObj.transform.FindChild("MaleHigh");
            }
            if (null != heightTrans)
            {
                vPos.y = heightTrans.localPosition.y;
            }
        }
        Transform objTrans = delEffInfo.ObjInst.transform;
        // The layer is set on the clone and all its descendants before parenting, choosing the 2D
        // UI layer or Default from the load param.
        this.SetLayerRecurrence(delEffInfo.ObjInst, effLoadParam.b2Dlayer ? "UI2DLayer" : "Default");
        if (null != effLoadParam.RootTrans)
        {
            objTrans.parent = effLoadParam.RootTrans;
        }
        objTrans.localScale = effLoadParam.vScale;
        objTrans.localPosition = vPos;
        objTrans.localRotation = effLoadParam.rotation;
        delEffInfo.iEffectId = paramData.iParam;
        delEffInfo.iUniqueId = paramData.iParam2;
        // Real time ignores time scale; for example, a duration of 2 at realtime 10 gives an end
        // of 12, which OnUpdate checks.
        delEffInfo.fEndTime = Time.realtimeSinceStartup + effLoadParam.fDurTime;
        delEffInfo.finishCall = effLoadParam.finishCall;
        // Applies a hide requested through ShowEffect while the asset was still loading.
        if (effLoadParam.InitInvisible)
        {
            delEffInfo.ObjInst.SetActive(false);
        }
        this.DelEffLst.Add(delEffInfo);
        // Re-registers the tick that OnUpdate removes once DelEffLst empties.
        MainLoopScript.AddUpdateHandler(EUpdatePriority.Realtime, new MainLoopScript.UpdateHandler(this.OnUpdate));
        if (effLoadParam.InstantiateCall != null)
        {
            effLoadParam.InstantiateCall(delEffInfo.iUniqueId, delEffInfo.ObjInst, effLoadParam.instCBParam);
        }
    }

    /// <summary>
    /// Walks every descendant depth-first so each UIAutoAlign recomputes its alignment before the
    /// template is cloned.
    /// </summary>
    private void InitChildEffectAutoAligh(Transform trans)
    {
        for (int i = 0; i < trans.childCount; i++)
        {
            Transform child = trans.GetChild(i);
            if (null != child)
            {
                UIAutoAlign autoAlign = child.GetComponent<UIAutoAlign>();
                if (null != autoAlign)
                {
                    autoAlign.UpdateAlignValue();
                }
                this.InitChildEffectAutoAligh(child);
            }
        }
    }

    private void SetLayerRecurrence(GameObject Obj, string szLayerName)
    {
        if (null == Obj)
        {
            return;
        }
        if (!string.IsNullOrEmpty(szLayerName))
        {
            int layer = GlobalFunction.GetLayer(szLayerName);
            GlobalFunction.SetLayerRecurrence(Obj, layer);
            return;
        }
    }

    /// <summary>
    /// Handles both states: toggles an existing timed clone, and records the wish on a pending
    /// request so InitEffectToolList starts it hidden.
    /// </summary>
    public void ShowEffect(int iUniqueId, bool bShow)
    {
        for (int i = 0; i < this.DelEffLst.Count; i++)
        {
            if (this.DelEffLst[i].iUniqueId == iUniqueId)
            {
                if (null != this.DelEffLst[i].ObjInst)
                {
                    this.DelEffLst[i].ObjInst.SetActive(bShow);
                }
                break;
            }
        }
        for (int j = 0; j < this.LoadingEffectList.Count; j++)
        {
            if (this.LoadingEffectList[j] != null && this.LoadingEffectList[j].iUniqueId == iUniqueId)
            {
                this.LoadingEffectList[j].InitInvisible = !bShow;
                break;
            }
        }
    }

    /// <summary>
    /// Releases every trace of an id in turn: the timed clone, then the template and its asset
    /// reference, then any pending request.
    /// </summary>
    public void Delete(int iUniqueId)
    {
        if (iUniqueId <= 0)
        {
            return;
        }
        for (int i = 0; i < this.DelEffLst.Count; i++)
        {
            EffectTools.DelEffInfo delEff = this.DelEffLst[i];
            if (delEff.iUniqueId == iUniqueId)
            {
                this.DelEffLst.RemoveAt(i);
                if (null != delEff.ObjInst)
                {
                    // The clone is destroyed before finishCall runs, so the callback sees it
                    // already gone.
                    UnityEngine.Object.DestroyImmediate(delEff.ObjInst);
                    delEff.ObjInst = null;
                }
                if (delEff.finishCall != null)
                {
                    delEff.finishCall();
                }
                break;
            }
        }
        if (this.EffectList.ContainsKey(iUniqueId))
        {
            EffectTools.EffectBaseInfo effectBaseInfo = this.EffectList[iUniqueId];
            ParticleAssetMgr.DeleteAsset(effectBaseInfo.szAsset, true);
            this.EffectList.Remove(iUniqueId);
        }
        for (int j = 0; j < this.LoadingEffectList.Count; j++)
        {
            if (this.LoadingEffectList[j] != null && this.LoadingEffectList[j].iUniqueId == iUniqueId)
            {
                // The pending request is only flagged; InitEffectToolList releases the asset when
                // the load completes.
                this.LoadingEffectList[j].AlreadyDeleted = true;
                break;
            }
        }
    }

    /// <summary>
    /// With bForceClearAll false, only entries created with the clear flag set are deleted;
    /// AutoPlayAndDel always sets it.
    /// </summary>
    public void Clear(bool bForceClearAll)
    {
        List<int> idsToDelete = new List<int>();
        // Ids are collected first because Delete removes from EffectList, and changing a
        // dictionary during foreach throws.
        foreach (KeyValuePair<int, EffectTools.EffectBaseInfo> entry in this.EffectList)
        {
            if (entry.Value == null)
            {
                continue;
            }
            if (bForceClearAll || entry.Value.ClearExitDance)
            {
                idsToDelete.Add(entry.Key);
            }
        }
        for (int i = 0; i < idsToDelete.Count; i++)
        {
            this.Delete(idsToDelete[i]);
        }
        // Every pending request is flagged regardless of bForceClearAll.
        for (int j = 0; j < this.LoadingEffectList.Count; j++)
        {
            if (this.LoadingEffectList[j] != null)
            {
                this.LoadingEffectList[j].AlreadyDeleted = true;
            }
        }
        idsToDelete.Clear();
        this.DelEffLst.Clear();
    }

    /// <summary>
    /// Each call returns a new clone that the caller owns, or null when the id is not loaded or has
    /// no object.
    /// </summary>
    public GameObject CreateEffectObject(int iUniqueId, bool b2dLayer = true)
    {
        GameObject effectObject;
        if (this.EffectList.ContainsKey(iUniqueId))
        {
            EffectTools.EffectBaseInfo effectBaseInfo = this.EffectList[iUniqueId];
            effectObject = effectBaseInfo.EffectObj;
            if (null != effectObject)
            {
                effectObject = (UnityEngine.Object.Instantiate(effectObject) as GameObject);
                if (b2dLayer && null != effectObject)
                {
                    this.SetLayerRecurrence(effectObject, "UI2DLayer");
                }
                return effectObject;
            }
        }
        return null;
    }

    public GameObject GetChildObject(Transform Parent, string szName)
    {
        Transform child = Parent.FindChild(szName);
        if (null != child)
        {
            return child.gameObject;
        }
        return null;
    }

    public int LoadAsset(string szAssetName, EFFECT_ID EffectId, string szParticleName, bool bClearExitDance = true)
    {
        return this.LoadAsset(szAssetName, EffectId, szParticleName, bClearExitDance, string.Empty);
    }

    /// <summary>
    /// Returns the id immediately; the effect appears in EffectList only after ParticleAssetMgr
    /// finishes loading. The request carries no load param, so no timed clone is made.
    /// </summary>
    public int LoadAsset(string szAssetName, EFFECT_ID EffectId, string szParticleName, bool bClearExitDance, string strPreAsset)
    {
        int uniqueId = MakeEffectUniqueId();
        ParamData paramData = new ParamData((int)EffectId, uniqueId, szParticleName, bClearExitDance);
        paramData.szPreAsset = strPreAsset;
        ParticleAssetMgr.LoadAsset(szAssetName, paramData);
        return uniqueId;
    }

    public int AutoPlayAndDel(EFFECT_ID EffectId, EffLoadParam loadParam)
    {
        return this.AutoPlayAndDel((int)EffectId, loadParam);
    }

    /// <summary>
    /// Resolves the effect id through configuration data, which supplies the package to load and
    /// the child name to take from it.
    /// </summary>
    public int AutoPlayAndDel(int iEffectId, EffLoadParam loadParam)
    {
        if (iEffectId <= 0 || loadParam == null)
        {
            return 0;
        }
        EffectList effectList = DataLoader.GetInstance().GetEffectList(iEffectId);
        if (null == effectList)
        {
            return 0;
        }
        // For non-2D effects, when the caller opts in and gives a root, the root is replaced by
        // the descendant named in the configuration.
        if (!loadParam.b2Dlayer)
        {
            if (!string.IsNullOrEmpty(effectList.EffectRoot))
            {
                if (loadParam.useConfigRootBone && null != loadParam.RootTrans)
                {
                    loadParam.RootTrans = GlobalFunction.FindChild(effectList.EffectRoot, loadParam.RootTrans);
                }
            }
        }
        int uniqueId = MakeEffectUniqueId();
        ParamData paramData = new ParamData
        {
            iParam = iEffectId,
            iParam2 = uniqueId,
            bParam = true,
            szParam = effectList.M_szName,
            LoadParam = loadParam
        };
        if (loadParam != null)
        {
            // Stamping the id lets ShowEffect and Delete find this request before its asset
            // arrives; the Contains check avoids listing a reused load param twice.
            loadParam.iUniqueId = uniqueId;
            if (!this.LoadingEffectList.Contains(loadParam))
            {
                this.LoadingEffectList.Add(loadParam);
            }
        }
        ParticleAssetMgr.LoadAsset(effectList.M_szPKGName, paramData);
        return uniqueId;
    }

    /// <summary>
    /// Loads by asset name with effect id 0; the same name is also used as the child to pick out of
    /// the loaded object.
    /// </summary>
    public int AutoPlayAndDel(string EffectName, EffLoadParam loadParam)
    {
        if (string.IsNullOrEmpty(EffectName) || loadParam == null)
        {
            return 0;
        }
        int uniqueId = MakeEffectUniqueId();
        ParamData paramData = new ParamData
        {
            iParam = 0,
            iParam2 = uniqueId,
            bParam = true,
            szParam = EffectName,
            LoadParam = loadParam
        };
        if (loadParam != null)
        {
            loadParam.iUniqueId = uniqueId;
            if (!this.LoadingEffectList.Contains(loadParam))
            {
                this.LoadingEffectList.Add(loadParam);
            }
        }
        ParticleAssetMgr.LoadAsset(EffectName, paramData);
        return uniqueId;
    }

    /// <summary>
    /// Walks backward because Delete removes entries; the index guard skips slots lost when a
    /// finishCall removes further entries during the pass.
    /// </summary>
    public void OnUpdate(float delta)
    {
        if (this.DelEffLst != null)
        {
            if (this.DelEffLst.Count > 0)
            {
                for (int i = this.DelEffLst.Count - 1; i >= 0; i--)
                {
                    if (i >= this.DelEffLst.Count)
                    {
                        continue;
                    }
                    if (this.DelEffLst[i] == null)
                    {
                        this.DelEffLst.Remove(this.DelEffLst[i]);
                        continue;
                    }
                    if (this.DelEffLst[i].fEndTime <= Time.realtimeSinceStartup)
                    {
                        this.Delete(this.DelEffLst[i].iUniqueId);
                    }
                }
            }
            else
            {
                // Unregisters the tick once no timed clones remain.
                MainLoopScript.DelUpdateHandler(new MainLoopScript.UpdateHandler(this.OnUpdate));
            }
        }
    }


    /// <summary>
    /// Template record for a loaded asset: the name used to release it, the object to clone, and
    /// whether Clear(false) removes it.
    /// </summary>
    public class EffectBaseInfo
    {
        public string szAsset;

        public GameObject EffectObj;

        public bool ClearExitDance;

        public int iEffectId;
    }

    /// <summary>
    /// One timed clone: the id Delete matches on, its real-time end, and the callback run when it
    /// is destroyed.
    /// </summary>
    public class DelEffInfo
    {
        public int iEffectId;

        public int iUniqueId;

        public float fEndTime;

        public GameObject ObjInst;

        public EffLoadParam.PlayFinishCallBack finishCall;
    }
}
