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

}
