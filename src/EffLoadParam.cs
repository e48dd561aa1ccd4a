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

    public delegate void InstantiateCallback(int iUniqueId, GameObject EffectInstObj);
    public InstantiateCallback InstantiateCall;

    public EffLoadParam(float fDurTime, bool b2Dlayer, Transform RootTrans)
        : this(fDurTime, b2Dlayer, RootTrans, Vector3.one, Vector3.zero)
    {
    }

    public EffLoadParam(float fDurTime, bool b2Dlayer, Transform RootTrans, Vector3 vScale)
        : this(fDurTime, b2Dlayer, RootTrans, vScale, Vector3.zero)
    {
    }

    public EffLoadParam(float fDurTime, bool b2Dlayer, Transform RootTrans, Vector3 vScale, Vector3 vPos,
        bool InitInvisible = false, PlayFinishCallBack finishCall = null, bool useConfigRootBone = true,
        InstantiateCallback InstantiateCall = null, object instCBParam = null)
        : this(fDurTime, b2Dlayer, RootTrans, vScale, vPos, Quaternion.identity, InitInvisible, finishCall, useConfigRootBone, InstantiateCall, instCBParam)
    {
    }

    /// <summary>
    /// The effect is placed under RootTrans with the given local scale, position and rotation, lives
    /// fDurTime seconds, and with useConfigRootBone a 3D effect goes to the root bone its table line
    /// names.
    /// </summary>
    public EffLoadParam(float fDurTime, bool b2Dlayer, Transform RootTrans, Vector3 vScale, Vector3 vPos, Quaternion rotation,
        bool InitInvisible = false, PlayFinishCallBack finishCall = null, bool useConfigRootBone = true,
        InstantiateCallback InstantiateCall = null, object instCBParam = null)
    {
        this.fDurTime = fDurTime;
        this.b2Dlayer = b2Dlayer;
        this.RootTrans = RootTrans;
        this.vScale = vScale;
        this.vPos = vPos;
        this.rotation = rotation;
        this.InitInvisible = InitInvisible;
        this.finishCall = finishCall;
        this.useConfigRootBone = useConfigRootBone;
        this.InstantiateCall = InstantiateCall;
        this.instCBParam = instCBParam;
    }
}
