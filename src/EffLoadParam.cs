#if UNITY_EDITOR
using UnityEditor;
#endif
using UnityEngine;


/// <summary>
/// 特效Load参数
/// </summary>
public class EffLoadParam : BaseLoadParam
{
    public float            fDurTime;               //现存时间
    public bool             b2Dlayer;			    //是否显示ios3d游戏UI层
    public Transform        RootTrans;              //根骨骼
    public Vector3          vScale;                 //特效缩放
    public Vector3          vPos;
    public Quaternion       rotation;
    public bool             InitInvisible;          //初始隐藏特效
    public bool             AlreadyDeleted;
    public int              iUniqueId;              //唯一ID，用于加载多个相同资源模型
    public bool             useConfigRootBone;

    public delegate void PlayFinishCallBack();
    public PlayFinishCallBack finishCall;

    public delegate void InstantiateCallback(int iUniqueId, GameObject EffectInstObj, object param);
    public InstantiateCallback InstantiateCall;

    // Unscaled and unmoved under the root unless the caller says otherwise.
    public EffLoadParam(float fDurTime, bool b2Dlayer, Transform RootTrans)
        : this(fDurTime, b2Dlayer, RootTrans, Vector3.one)
    {
    }

    public EffLoadParam(float fDurTime, bool b2Dlayer, Transform RootTrans, Vector3 vScale)
        : this(fDurTime, b2Dlayer, RootTrans, vScale, Vector3.zero)
    {
    }

    /// <summary>
    /// useConfigRootBone lets a 3D effect go under the bone its config names, below RootTrans;
    /// instCBParam is handed to InstantiateCall with the new instance.
    /// </summary>
    public EffLoadParam(float fDurTime, bool b2Dlayer, Transform RootTrans, Vector3 vScale, Vector3 vPos,
        bool InitInvisible = false, PlayFinishCallBack finishCall = null, bool useConfigRootBone = true,
        InstantiateCallback InstantiateCall = null, object instCBParam = null)
    {
        this.fDurTime = fDurTime;
        this.b2Dlayer = b2Dlayer;
        this.RootTrans = RootTrans;
        this.vScale = vScale;
        this.vPos = vPos;
        this.rotation = Quaternion.identity;
        this.InitInvisible = InitInvisible;
        this.finishCall = finishCall;
        this.useConfigRootBone = useConfigRootBone;
        this.InstantiateCall = InstantiateCall;
        this.instCBParam = instCBParam;
    }

    public EffLoadParam(float fDurTime, bool b2Dlayer, Transform RootTrans, Vector3 vScale, Vector3 vPos, Quaternion rotation,
        bool InitInvisible = false, PlayFinishCallBack finishCall = null, bool useConfigRootBone = true,
        InstantiateCallback InstantiateCall = null, object instCBParam = null)
        : this(fDurTime, b2Dlayer, RootTrans, vScale, vPos, InitInvisible, finishCall, useConfigRootBone, InstantiateCall, instCBParam)
    {
        this.rotation = rotation;
    }
}
