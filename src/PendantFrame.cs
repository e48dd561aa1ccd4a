/*
 * Spawns a prop prefab named by a key frame and attaches it under a child transform of the parent
 * for a fixed time. Play reads the lifetime, local position, Euler rotation and scale from the
 * frame's params and resolves the root transform. Outside the editor it checks the asset name and
 * asks PlayerAssetMgr to load the prefab, with the EffLoadParam carried along in ParamData.
 * LoadPendantAssetCallBack then instantiates the loaded object, applies those local values and
 * schedules its destruction after the lifetime.
 */
using UnityEngine;
using System;

public partial class PendantFrame : AnimKeyFrameBase
{
    public override void Play(AnimationKeyFrame frame)
    {
        string rootName = string.Empty;
        float time = 0;
        float posX = 0;
        float posY = 0;
        float posZ = 0;
        float rotX = 0;
        float rotY = 0;
        float rotZ = 0;
        time = StringToFloat(frame.Param1, 0);
        posX = StringToFloat(frame.Param2, 0);
        posY = StringToFloat(frame.Param3, 0);
        posZ = StringToFloat(frame.Param4, 0);
        rotX = StringToFloat(frame.Param5, 0);
        rotY = StringToFloat(frame.Param6, 0);
        rotZ = StringToFloat(frame.Param7, 0);

        float scaleX = StringToFloat(frame.Param9, 1);
        float scaleY = StringToFloat(frame.Param10, 1);
        float scaleZ = StringToFloat(frame.Param11, 1);

        // A null or empty Param0 falls back to the parent's own name for the child lookup.
        if (string.IsNullOrEmpty(frame.Param0))
            rootName = parentTrans.name;
        else
            rootName = frame.Param0;

        Transform rootTrans = GlobalFunction.FindChild(rootName, parentTrans);

        if (AnimKeyFrameEventHandler.isInEditor)
        {
            ClientLog.Instance.LogEx("in Editor__" + frame.Style.ToString());
        }
        else
        {		

            // 执行时才需要
			ClientLog.Instance.LogEx("not in Editor__" + frame.Style.ToString());
            // 执行时才需要
            Quaternion rotation = Quaternion.Euler(new Vector3(rotX, rotY, rotZ));
			
			EffLoadParam param = new EffLoadParam(time, false, rootTrans, new Vector3(scaleX, scaleY, scaleZ), new Vector3(posX, posY, posZ), rotation);
            bool isValid = PlayerAssetMgr.IsValidAssetName(frame.Resource);

			// An invalid asset name ends the call before any load starts, so nothing appears.
			if (!isValid)
            {
                return;
            }

            ParamData data = new ParamData();
            data.LoadParam = param;
            PlayerAssetMgr.LoadAsset(frame.Resource, EAssetResType.Prefab, LoadPendantAssetCallBack, data);
        }
    }

    public void LoadPendantAssetCallBack(AssetInfo pInfo, ParamData paramData)
    {
        if (null == pInfo)
        {
            return;
        }

        EffLoadParam pLoadParam = (EffLoadParam)paramData.LoadParam;
        GameObject gameObject = null;
        if (null != pInfo.ResObject)
        {
            gameObject = UnityEngine.Object.Instantiate(pInfo.ResObject) as GameObject;
        }
        if (gameObject != null)
        {
            Transform objectTrans = gameObject.transform;

            // Parenting comes first, so the local scale, position and rotation that follow are
            // relative to the root. With no root the object stays unparented and those values act
            // in world space.
            if (pLoadParam.RootTrans != null)
            {
                objectTrans.parent = pLoadParam.RootTrans;
            }

            objectTrans.localScale = pLoadParam.vScale;
            objectTrans.localPosition = pLoadParam.vPos;
            objectTrans.localRotation = pLoadParam.rotation;

            // The delayed Destroy removes the instance after fDurTime seconds, which is the
            // lifetime read from Param1.
            UnityEngine.Object.Destroy(gameObject, pLoadParam.fDurTime);
        }
    }

    private void SetLayerRecurrence(GameObject Obj, string szLayerName)
    {
        if (null == Obj || string.IsNullOrEmpty(szLayerName))
        {
            return;
        }
        int nLayer = GlobalFunction.GetLayer(szLayerName);
        GlobalFunction.SetLayerRecurrence(Obj, nLayer);
    }
}
